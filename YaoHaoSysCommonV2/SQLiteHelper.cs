/*
 * Runs SQL against the SQLite file yaohao.db in the program directory. Each overload without a
 * transaction opens its own connection and disposes it before returning. The transaction overload
 * runs on the caller's connection and leaves committing and closing to the caller. Values are
 * bound as SQLiteParameter objects to named placeholders rather than spliced into the SQL text.
 */
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace YaoHaoSysCommonV2
{
    /// <summary>
    /// 数据库访问（程序目录下的 yaohao.db）。每次调用打开并关闭自己的连接，事务中的语句除外。
    /// </summary>
    public static class SQLiteHelper
    {
        /// <summary>
        /// Built from Utils.basePath when the class is first used; a value assigned later affects
        /// only calls made afterwards.
        /// </summary>
        public static string connectionString = "Data Source=" + Path.Combine(Utils.basePath, "yaohao.db") + ";Version=3;";

        /// <summary>
        /// 在调用者的事务中执行一条语句
        /// </summary>
        public static int ExecuteSql(SQLiteTransaction tx, string sql, params SQLiteParameter[] ps)
        {
            // The command joins the caller's transaction, so its change is undone if the caller
            // rolls back.
            using (SQLiteCommand cmd = new SQLiteCommand(sql, tx.Connection, tx))
            {
                cmd.Parameters.AddRange(ps);
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行一条语句
        /// </summary>
        public static int ExecuteSql(string sql, params SQLiteParameter[] ps)
        {
            using (SQLiteConnection con = new SQLiteConnection(connectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, con))
            {
                con.Open();
                cmd.Parameters.AddRange(ps);
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 查询数据表
        /// </summary>
        public static DataTable GetTable(string sql, params SQLiteParameter[] ps)
        {
            using (SQLiteConnection con = new SQLiteConnection(connectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, con))
            {
                // There is no Open call here because the data adapter opens the closed connection
                // for Fill and closes it again.
                cmd.Parameters.AddRange(ps);
                DataTable dt = new DataTable();
                using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
                return dt;
            }
        }

        /// <summary>
        /// 查询单个值：无记录时为 null，max() 等无值时为 DBNull
        /// </summary>
        public static object GetSingle(string sql, params SQLiteParameter[] ps)
        {
            using (SQLiteConnection con = new SQLiteConnection(connectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, con))
            {
                con.Open();
                cmd.Parameters.AddRange(ps);
                // ExecuteScalar returns the first column of the first row, for example the number
                // from a count(*) query.
                return cmd.ExecuteScalar();
            }
        }
    }
}
