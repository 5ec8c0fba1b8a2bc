/*
 * Holds one draw result, linking a person row ID and a housing row ID with the order number of the
 * win.
 */
namespace YaoHaoSysCommonV2
{
    /// <summary>
    ///功能说明：一条中签结果（人员、房源与中签序号）
    /// </summary>
    public class Result
    {
        public decimal yh_personnel_ID { get; set; }

        public decimal yh_hose_ID { get; set; }

        public decimal ordernum { get; set; }
    }
}
