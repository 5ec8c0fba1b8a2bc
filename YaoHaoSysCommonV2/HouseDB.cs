/*
 * Reads and writes the yh_hose table of housing units through SQLiteHelper, with each method
 * running one statement on its own connection. New units are inserted with isextract 0. The count
 * and random-list queries split rows on that flag, so GetHouseCount(2) and GetHouseRandomList(0)
 * look at the same set of rows. The duplicate and existence checks compare hoseAddr exactly, while
 * the search matches it as a substring.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace YaoHaoSysCommonV2
{
    /// <summary>
    /// 房源（yh_hose）
    /// </summary>
    public class HouseDB
    {
        /// <summary>
        /// 获取全部房源
        /// </summary>
        public DataTable GetHouseList()
        {
            return SQLiteHelper.GetTable("select ID,hoseAddr,hoseArea,addtime from yh_hose order by ID");
        }
        /// <summary>
        /// 按房源查询
        /// </summary>
        public DataTable GetHouseListByHoseAddr(string hoseAddr)
        {
            // The parameter is wrapped in % by SQLite string concatenation, so an empty string
            // matches every row with a non-null address, and a % or _ in the input still acts as a
            // wildcard.
            return SQLiteHelper.GetTable("select ID,hoseAddr,hoseArea,addtime from yh_hose where hoseAddr like '%'||@hoseAddr||'%' order by ID", new SQLiteParameter("@hoseAddr", hoseAddr));
        }
        /// <summary>
        /// 获取重复的房源
        /// </summary>
        public DataTable GetRepeatHoseAddrs()
        {
            // Returns one row per address stored more than once; an empty result means there are
            // no duplicates.
            return SQLiteHelper.GetTable("select hoseAddr from yh_hose group by hoseAddr having count(*)>1");
        }
        /// <summary>
        /// 此房源是否已存在
        /// </summary>
        public bool IsHoseAddrExist(string hoseAddr)
        {
            // This is an exact comparison, unlike the LIKE search, so part of an address counts as
            // absent.
            return Convert.ToInt32(SQLiteHelper.GetSingle("select count(*) from yh_hose where hoseAddr=@hoseAddr", new SQLiteParameter("@hoseAddr", hoseAddr))) > 0;
        }
        /// <summary>
        /// 新增房源（未摇号）
        /// </summary>
        public void AddItem(string hoseAddr, string hoseArea, string addtime)
        {
            SQLiteHelper.ExecuteSql("insert into yh_hose(hoseAddr,hoseArea,addtime,isextract) values(@hoseAddr,@hoseArea,@addtime,0)",
                new SQLiteParameter("@hoseAddr", hoseAddr), new SQLiteParameter("@hoseArea", hoseArea), new SQLiteParameter("@addtime", addtime));
        }
        /// <summary>
        /// 删除一个房源
        /// </summary>
        public void DeleteItem(int id)
        {
            SQLiteHelper.ExecuteSql("delete from yh_hose where ID=@id", new SQLiteParameter("@id", id));
        }
        /// <summary>
        /// 房源数：2 未摇号，3 全部
        /// </summary>
        public decimal GetHouseCount(int type)
        {
            // Any type other than 2 falls through to the total, so 1 and 3 both count every row.
            if (type == 2)
            {
                return Convert.ToDecimal(SQLiteHelper.GetSingle("select count(*) from yh_hose where isextract=0"));
            }
            return Convert.ToDecimal(SQLiteHelper.GetSingle("select count(*) from yh_hose"));
        }
        /// <summary>
        /// 表结构（列按表中顺序）
        /// </summary>
        public DataTable GetDatatableSchema()
        {
            // The always-false condition returns no rows but still fills in the columns, which
            // gives callers an empty table shaped like yh_hose.
            return SQLiteHelper.GetTable("select * from yh_hose where 1=0");
        }
        /// <summary>
        /// 房源：0 未摇号，1 已摇号
        /// </summary>
        public DataTable GetHouseRandomList(int isextract)
        {
            return SQLiteHelper.GetTable("select ID,hoseAddr,hoseArea,addtime,isextract from yh_hose where isextract=@isextract order by ID", new SQLiteParameter("@isextract", isextract));
        }
    }
}
