/*
 * Loads one settings row from yh_config into a yhconfigModel; when several rows exist, only the
 * one with the smallest ID is used.
 */
using System;
using System.Data;
using YaoHaoSysCommonV2.Model;

namespace YaoHaoSysCommonV2
{
    /// <summary>
    /// 配置（yh_config）
    /// </summary>
    public class configDB
    {
        /// <summary>
        /// 获取配置
        /// </summary>
        public yhconfigModel GetModel()
        {
            // Rows[0] throws when yh_config is empty, so the table must hold at least one row.
            DataRow row = SQLiteHelper.GetTable("select ID,maxnu,Company,ReportName,regcode,EventSubject,setingfile,yaohaobg from yh_config order by ID limit 1").Rows[0];
            yhconfigModel model = new yhconfigModel();
            model.ID = Convert.ToDecimal(row["ID"]);
            // A null maxnu becomes 0, while the text fields below turn null into an empty string
            // through ToString.
            model.maxnu = row["maxnu"] == DBNull.Value ? 0 : Convert.ToDecimal(row["maxnu"]);
            model.Company = row["Company"].ToString();
            model.ReportName = row["ReportName"].ToString();
            model.regcode = row["regcode"].ToString();
            model.EventSubject = row["EventSubject"].ToString();
            model.setingfile = row["setingfile"].ToString();
            model.yaohaobg = row["yaohaobg"].ToString();
            return model;
        }
    }
}
