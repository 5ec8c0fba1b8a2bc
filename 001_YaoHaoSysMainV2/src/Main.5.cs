using System.Data;

namespace YaoHaoSysMainV2
{
    public partial class Main
    {
        /// <summary>
        /// 本轮可抽取的房源（未摇中）
        /// </summary>
        public DataTable Housedt { get { return _Housedt; } }

        /// <summary>
        /// 本轮可抽取的人员（未摇中）
        /// </summary>
        public DataTable Persondt { get { return _Persondt; } }
    }
}
