/*
 * Stores and reads draw results in the SQLite table yh_Result, and keeps the isextract flags of
 * yh_personnel and yh_hose in step with them. Save writes one batch of winners for a round (cishu)
 * in a single transaction, and calls GetMax when numbering should carry on from the round's
 * highest ordernum. The readers return rounds, counts and display tables ordered by ordernum, and
 * the existence checks look up a card or house number in every round. ClearYaoHaoResult and
 * InvalidResult undo results, each inside its own transaction, and DeleteDuplicate passes the rows
 * it selects to InvalidResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SQLite;

namespace YaoHaoSysCommonV2
{
    public class yhResultDB
    {
        /// <summary>
        /// 插入一条记录数据表中指定的字段。并保存序列
        /// </summary>
        /// <param name="dtResult">指定的数据表</param>
        /// <param name="saveField">要保存的列</param>
        public bool Save(List<Result> results, string lunci, DataTable dtResult, string saveField, bool IsBY)
        {
            int startNum = 0;
            using (SQLiteConnection con = new SQLiteConnection(SQLiteHelper.connectionString))
            {
                con.Open();
                // The flag updates and inserts for every row of the batch share this transaction,
                // so a failure on any row also undoes the flags already set for earlier rows.
                SQLiteTransaction tx = con.BeginTransaction();
                try
                {
                    if (IsBY)//如果接着本轮的最大序号编号
                    {
                        // The rows of this batch are numbered on from the current maximum for the
                        // round. With a maximum of 7, they get 8, 9 and so on. Otherwise each row
                        // keeps its own result.ordernum.
                        startNum = GetMax(lunci) + 1;
                    }
                    // One timestamp serves the whole batch, in the sortable "s" pattern
                    // (yyyy-MM-ddTHH:mm:ss), so text ordering by addtime in GetAllWinners follows
                    // time.
                    string addtime = System.DateTime.Now.ToString("s");
                    // results[i] and dtResult.Rows[i] are read together, so the table must have at
                    // least as many rows as results, in the same order.
                    for (int i = 0; i < results.Count; i++) {
                        Result result = results[i];
                        //更新这个人已经被抽取
                        SQLiteHelper.ExecuteSql(tx, @"update yh_personnel set isextract=1 where id=@id", new SQLiteParameter("@id", result.yh_personnel_ID));
                        SQLiteHelper.ExecuteSql(tx, @"update yh_hose set isextract=1 where id=@id", new SQLiteParameter("@id", result.yh_hose_ID));
                        string sqlcolval = "";
                        List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                        // Adds one parameter for each saveField name that matches a dtResult
                        // column, compared case-insensitively; for example, "username,cardid"
                        // yields "@p0,@p1". A name with no matching column adds no parameter, so
                        // the value list no longer lines up with the column list and the insert
                        // throws. With no match at all, Substring(1) on the empty string throws.
                        // Either way the catch rolls back.
                        foreach (string column in saveField.Split(','))
                        {
                            foreach (DataColumn dc in dtResult.Columns)
                            {
                                if (column.ToLower() == dc.ColumnName.ToLower())
                                {
                                    string paramName = "@p" + parameters.Count;
                                    sqlcolval += "," + paramName;
                                    // Every value is stored as text through ToString, and a DBNull
                                    // cell becomes the empty string.
                                    parameters.Add(new SQLiteParameter(paramName, dtResult.Rows[i][column].ToString()));
                                }
                            }
                        }
                        // The round is bound as a parameter and is shared by every row of the
                        // batch.
                        parameters.Add(new SQLiteParameter("@cishu", lunci));
                        // A startNum of 0 sends the row down the else branch, which uses
                        // result.ordernum. This happens when IsBY is false.
                        if (startNum != 0)
                        {
                            // CID is a new GUID written as 32 hex digits without hyphens; with
                            // startNum 8, three rows get ordernum 8, 9 and 10 in list order.
                            SQLiteHelper.ExecuteSql(tx, string.Format(@"insert into yh_Result(CID,{0},ordernum,addtime,cishu) values('{1}',{2},{3},'{4}',@cishu)", saveField ,Guid.NewGuid().ToString("N"), sqlcolval.Substring(1), startNum + i, addtime), parameters.ToArray());
                        }
                        else
                        {
                            SQLiteHelper.ExecuteSql(tx, string.Format(@"insert into yh_Result(CID,{0},ordernum,addtime,cishu) values('{1}',{2},{3},'{4}',@cishu)", saveField ,Guid.NewGuid().ToString("N"), sqlcolval.Substring(1), result.ordernum, addtime), parameters.ToArray());
                        }

                    }
                    tx.Commit();
                    return true;
                }
                catch (Exception)
                {
                    // Any exception is swallowed, whether it comes from SQL or from the string
                    // building, so the caller sees only false.
                    tx.Rollback();
                    return false;
                }
            }
        }
        /// <summary>
        /// 获取有几轮
        /// </summary>
        public int GetCountLunCi()
        {
            // Grouping counts distinct rounds, so three rounds with any number of rows give 3; a
            // null table or one with no rows gives 0.
            DataTable dt = SQLiteHelper.GetTable("select cishu from yh_Result group by cishu");
            if (dt == null || dt.Rows.Count <= 0)
            {
                return 0;
            }
            else
            {
                return dt.Rows.Count;
            }
        }
        public object GetLastCishu()
        {
            // The sort is descending, so the value GetSingle returns is the highest cishu in the
            // column's sort order; GetCurrentDt treats null as meaning there are no results yet.
            return SQLiteHelper.GetSingle("select cishu from yh_Result order by cishu desc");
        }
        /// <summary>
        /// 获取指定轮次数据
        /// </summary>
        public DataTable GetLunCi(string LunCi, string saveField)
        {
            // saveField goes straight into the select list, so it must be comma-separated
            // yh_Result column names; rows come back in pick order.
            return QueryTable(@"select " + saveField + " from yh_Result where cishu=@cishu order by ordernum", new SQLiteParameter("@cishu", LunCi));
        }
        /// <summary>
        /// The connection is never opened here because Fill opens and closes it itself; a query
        /// that matches nothing gives an empty table, not null.
        /// </summary>
        private static DataTable QueryTable(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection con = new SQLiteConnection(SQLiteHelper.connectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, con))
            {
                cmd.Parameters.AddRange(parameters);
                DataTable dt = new DataTable();
                using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
                return dt;
            }
        }
        /// <summary>
        /// 根据轮次，获取当前最大的序号
        /// </summary>
        /// <param name="lunci">轮次</param>
        public int GetMax(string lunci)
        {
            // max over no rows is NULL, which comes back as DBNull, so an unknown or empty round
            // gives 0 and Save then starts numbering at 1.
            object lastResult = SQLiteHelper.GetSingle("select max(ordernum) from yh_Result where cishu=@cishu", new SQLiteParameter("@cishu", lunci));
            if (lastResult != DBNull.Value)
            {
                return Convert.ToInt32(lastResult);
            }
            return 0;
        }
        /// <summary>
        ///  获取当前轮的数据表
        /// </summary>
        public DataTable GetCurrentDt()
        {
            object lastCishu = GetLastCishu();
            // With no result rows at all, the method returns an empty table that has no columns.
            if (lastCishu == null)
            {
                return new DataTable();
            }
            else
            {
                // SQLite's || turns round 2 into the display text 第2轮; the columns match those of
                // GetAllDt.
                DataTable dt=QueryTable(@"select '0' as rn, username,cardid,street,hoseAddr,hoseArea,'第'||cishu||'轮' as cishu from yh_Result where cishu=@cishu order by ordernum asc", new SQLiteParameter("@cishu", lastCishu.ToString()));
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // rn is a display row number from 1 to n in pick order (ordernum). The
                        // '0' from SQL is only a placeholder.
                        dt.Rows[i]["rn"] = i + 1;
                    }
                }
                return dt;
            }
        }
        /// <summary>
        /// 获取全部结果表
        /// </summary>
        public DataTable GetAllDt()
        {
            DataTable dt = SQLiteHelper.GetTable(@"select '0' as rn, username,cardid,street,hoseAddr,hoseArea,'第'||cishu||'轮' as cishu from yh_Result order by cishu asc,ordernum asc");
            if (dt != null && dt.Rows.Count > 0)
            {
                // Numbering runs on across rounds: with 3 rows in round 1 and 2 in round 2, rn
                // goes from 1 to 5.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["rn"] = i + 1;
                }
            }
            return dt;
        }
        /// <summary>
        /// 获取摇中总数量
        /// </summary>
        public int GetCount()
        {          
            return Convert.ToInt32(SQLiteHelper.GetSingle("select count(*) from yh_Result"));
        }
        /// <summary>
        /// 此证件号是否已摇中过
        /// </summary>
        /// <param name="cardid">证件号</param>
        public bool IsExistPersonIdResult(string cardid)
        {
            // Looks at the whole table, so a card drawn in any earlier round returns true.
            return Convert.ToInt32(SQLiteHelper.GetSingle("select count(CID) from yh_Result where cardid = @cardid", new SQLiteParameter("@cardid", cardid))) > 0;
        }
        /// <summary>
        /// 此房间号是否已摇中过
        /// </summary>
        /// <param name="hoseAddr">房间号</param>
        public bool IsExistHouseIdResult(string hoseAddr)
        {
            return Convert.ToInt32(SQLiteHelper.GetSingle("select count(CID) from yh_Result where hoseAddr = @hoseAddr", new SQLiteParameter("@hoseAddr", hoseAddr))) > 0;
        }
        /// <summary>
        /// 获取全部中签结果
        /// </summary>
        public DataTable GetAllWinners()
        {
            // addtime is the batch time set by Save, so batches are listed in time order and each
            // batch by ordernum.
            return SQLiteHelper.GetTable("select username,cardid,street,hoseAddr,hoseArea,cishu,addtime,CID,ordernum from yh_Result order by addtime,ordernum");
        }
        /// <summary>
        /// 获取指定轮次的中签结果
        /// </summary>
        public DataTable GetWinnersByLunci(string lunci)
        {
            return SQLiteHelper.GetTable("select username,cardid,street,hoseAddr,hoseArea,cishu,addtime,CID,ordernum from yh_Result where cishu=@cishu order by ordernum", new SQLiteParameter("@cishu", lunci));
        }
        /// <summary>
        /// 清除全部摇号结果，人员和房源都回到未摇号
        /// </summary>
        public void ClearYaoHaoResult()
        {
            using (SQLiteConnection con = new SQLiteConnection(SQLiteHelper.connectionString))
            {
                con.Open();
                // The delete and both flag resets share one transaction; if any statement throws,
                // disposing the uncommitted transaction undoes all three.
                using (SQLiteTransaction tx = con.BeginTransaction())
                {
                    SQLiteHelper.ExecuteSql(tx, "delete from yh_Result");
                    SQLiteHelper.ExecuteSql(tx, "update yh_personnel set isextract=0");
                    SQLiteHelper.ExecuteSql(tx, "update yh_hose set isextract=0");
                    tx.Commit();
                }
            }
        }
        /// <summary>
        /// 作废中签结果：删除结果，房源回到未摇号，人员仍为已摇号。返回删除的条数
        /// </summary>
        /// <param name="cids">结果的CID</param>
        public int InvalidResult(List<string> cids)
        {
            int count = 0;
            using (SQLiteConnection con = new SQLiteConnection(SQLiteHelper.connectionString))
            {
                con.Open();
                using (SQLiteTransaction tx = con.BeginTransaction())
                {
                    foreach (string cid in cids)
                    {
                        // This must run before the delete below, because its subquery reads the
                        // house address from the result row; in the other order the house would
                        // stay flagged. The person keeps isextract=1.
                        SQLiteHelper.ExecuteSql(tx, "update yh_hose set isextract=0 where hoseAddr=(select hoseAddr from yh_Result where CID=@cid)", new SQLiteParameter("@cid", cid));
                        // count adds up the values ExecuteSql returns; a CID with no row deletes
                        // nothing.
                        count += SQLiteHelper.ExecuteSql(tx, "delete from yh_Result where CID=@cid", new SQLiteParameter("@cid", cid));
                    }
                    tx.Commit();
                }
            }
            return count;
        }
        /// <summary>
        /// 消重：同一身份证号只保留最早的中签结果，其余作废
        /// </summary>
        public void DeleteDuplicate()
        {
            // For each cardid, keeps the row with the smallest rowid and selects the others, so
            // three rows for one card yield two CIDs. Rows with an empty cardid are never
            // selected, and cardid<>'' is also false for NULL.
            DataTable dt = SQLiteHelper.GetTable("select CID from yh_Result where cardid<>'' and rowid not in (select min(rowid) from yh_Result group by cardid)");
            List<string> cids = new List<string>();
            foreach (DataRow row in dt.Rows)
            {
                cids.Add(row["CID"].ToString());
            }
            // Each duplicate goes through InvalidResult, so its house is released while the person
            // stays marked as drawn; an empty list commits an empty transaction.
            InvalidResult(cids);
        }
    }
}
