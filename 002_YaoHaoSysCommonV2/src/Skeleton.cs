// SKELETON: to be replaced by the data-layer work (issue 3). Not a final file.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using YaoHaoSysCommonV2.Model;

namespace YaoHaoSysCommonV2
{
    public static class SqlLetOra
    {
        public static string connectionString = "";
        public static int ExecuteSql(SQLiteTransaction tx, string sql, params SQLiteParameter[] ps) { throw new NotImplementedException(); }
        public static DataTable GetTable(string sql) { throw new NotImplementedException(); }
        public static object GetSingle(string sql, params SQLiteParameter[] ps) { throw new NotImplementedException(); }
    }
    public class PersonDB
    {
        public DataTable GetPersonList() { throw new NotImplementedException(); }
        public DataTable GetRepeatCardids() { throw new NotImplementedException(); }
        public bool IsCardIDExist(string cardid) { throw new NotImplementedException(); }
        public void AddItem(string username, string cardid, string street, string addtime) { throw new NotImplementedException(); }
        public DataTable GetPersonListByCardid(string cardid) { throw new NotImplementedException(); }
        public decimal GetPersonCount(int type) { throw new NotImplementedException(); }
        public DataTable GetDatatableSchma() { throw new NotImplementedException(); }
        public bool IsAllExtract() { throw new NotImplementedException(); }
        public DataTable GetPersonRandomList(int isextract) { throw new NotImplementedException(); }
    }
    public class HouseDB
    {
        public DataTable GetHouseList() { throw new NotImplementedException(); }
        public DataTable GetRepeatHoseAddrs() { throw new NotImplementedException(); }
        public bool IsHoseAddrExist(string hoseAddr) { throw new NotImplementedException(); }
        public void AddItem(string hoseAddr, string hoseArea, string addtime) { throw new NotImplementedException(); }
        public DataTable GetHouseListByHoseAddr(string hoseAddr) { throw new NotImplementedException(); }
        public decimal GetHouseCount(int type) { throw new NotImplementedException(); }
        public DataTable GetDatatableSchma() { throw new NotImplementedException(); }
    }
    public class configDB
    {
        public yhconfigModel GetModel() { throw new NotImplementedException(); }
    }
    public static class Utils
    {
        public static string basePath = AppDomain.CurrentDomain.BaseDirectory;
        public static string GetAppName { get { return ""; } }
        public static string CheckIdCard(string cardid) { throw new NotImplementedException(); }
        public static void WriteYaohaoLog(string title, List<string> lines) { throw new NotImplementedException(); }
        public static void WriteYaohaoLogLunci(string title, List<string> lines) { throw new NotImplementedException(); }
        public static Dictionary<string, int> GetColumnMaxLength(DataTable dt) { throw new NotImplementedException(); }
    }
    public static class PdfHelper
    {
        public static void ExportPDF(string filePath, DataTable dt, string title) { throw new NotImplementedException(); }
    }
}
namespace YaoHaoSysCommonV2
{
    public static class yhResultDBSkeleton
    {
        public static DataTable GetAllWinners(this yhResultDB db) { throw new NotImplementedException(); }
        public static DataTable GetWinnersByLunci(this yhResultDB db, string lunci) { throw new NotImplementedException(); }
        public static void ClearYaoHaoResult(this yhResultDB db) { throw new NotImplementedException(); }
        public static void DeleteDuplicate(this yhResultDB db) { throw new NotImplementedException(); }
    }
}
