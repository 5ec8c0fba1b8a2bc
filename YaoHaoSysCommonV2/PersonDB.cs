/*
 * Reads and writes the yh_personnel table of applicants through SQLiteHelper, with each method
 * running one statement on its own connection. New people are inserted with isextract 0. The
 * count, list and IsAllExtract queries all test that flag, so they agree on who has not yet been
 * drawn. Duplicate detection works on cardid: the existence check compares it exactly, while the
 * search matches it as a substring.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace YaoHaoSysCommonV2
{
    /// <summary>
    /// 人员名单（yh_personnel）
    /// </summary>
    public class PersonDB
    {
        /// <summary>
        /// 获取全部名单
        /// </summary>
        public DataTable GetPersonList()
        {
            return SQLiteHelper.GetTable("select ID,username,cardid,street,addtime from yh_personnel order by ID");
        }
        /// <summary>
        /// 按身份证号查询名单
        /// </summary>
        public DataTable GetPersonListByCardid(string cardid)
        {
            // Because of the '%' concatenation, an empty string matches every row whose cardid is
            // not null, so typing part of a number such as a birth year narrows the list.
            return SQLiteHelper.GetTable("select ID,username,cardid,street,addtime from yh_personnel where cardid like '%'||@cardid||'%' order by ID", new SQLiteParameter("@cardid", cardid));
        }
        /// <summary>
        /// 获取重复的身份证号
        /// </summary>
        public DataTable GetRepeatCardids()
        {
            // Returns one row per ID number stored more than once; an empty result means there are
            // no duplicates.
            return SQLiteHelper.GetTable("select cardid from yh_personnel group by cardid having count(*)>1");
        }
        /// <summary>
        /// 此身份证号是否已存在
        /// </summary>
        public bool IsCardIDExist(string cardid)
        {
            // This is an exact, case-sensitive comparison; AddPerson upper-cases the number before
            // calling, so stored and checked values share one form.
            return Convert.ToInt32(SQLiteHelper.GetSingle("select count(*) from yh_personnel where cardid=@cardid", new SQLiteParameter("@cardid", cardid))) > 0;
        }
        /// <summary>
        /// 新增人员（未摇号）
        /// </summary>
        public void AddItem(string username, string cardid, string street, string addtime)
        {
            SQLiteHelper.ExecuteSql("insert into yh_personnel(username,cardid,street,addtime,isextract) values(@username,@cardid,@street,@addtime,0)",
                new SQLiteParameter("@username", username), new SQLiteParameter("@cardid", cardid),
                new SQLiteParameter("@street", street), new SQLiteParameter("@addtime", addtime));
        }
        /// <summary>
        /// 删除一个人员
        /// </summary>
        public void DeleteItem(int id)
        {
            // An ID that does not exist deletes nothing and raises no error.
            SQLiteHelper.ExecuteSql("delete from yh_personnel where ID=@id", new SQLiteParameter("@id", id));
        }
        /// <summary>
        /// 人数：2 未摇号，3 全部
        /// </summary>
        public decimal GetPersonCount(int type)
        {
            // Any type other than 2 falls through to the total, so 1 and 3 both count every row.
            if (type == 2)
            {
                return Convert.ToDecimal(SQLiteHelper.GetSingle("select count(*) from yh_personnel where isextract=0"));
            }
            return Convert.ToDecimal(SQLiteHelper.GetSingle("select count(*) from yh_personnel"));
        }
        /// <summary>
        /// 表结构（列按表中顺序）
        /// </summary>
        public DataTable GetDatatableSchema()
        {
            // The always-false condition returns no rows but keeps the column list, which gives an
            // empty table shaped like yh_personnel.
            return SQLiteHelper.GetTable("select * from yh_personnel where 1=0");
        }
        /// <summary>
        /// 是否所有人都已摇中
        /// </summary>
        public bool IsAllExtract()
        {
            // Returns true when no row has isextract 0, which includes an empty table.
            return Convert.ToInt32(SQLiteHelper.GetSingle("select count(*) from yh_personnel where isextract=0")) == 0;
        }
        /// <summary>
        /// 名单：0 未摇号，1 已摇号
        /// </summary>
        public DataTable GetPersonRandomList(int isextract)
        {
            // Pass 0 for people not yet drawn and 1 for those already drawn; other values simply
            // match no rows unless such flags are stored.
            return SQLiteHelper.GetTable("select ID,username,cardid,street,addtime,isextract from yh_personnel where isextract=@isextract order by ID", new SQLiteParameter("@isextract", isextract));
        }
    }
}
