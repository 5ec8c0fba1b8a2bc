/*
 * Exposes the person and house tables for the current round; LoadRandomList replaces both from the
 * two data layers.
 */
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

        /// <summary>
        /// 每轮开始时重新读取未摇中的人员和房源，本轮只从中抽取
        /// </summary>
        private void LoadRandomList()
        {
            // Both tables are replaced, not merged, so the getters return the new objects after
            // each call.
            _Persondt = pdb.GetPersonRandomList(0);
            _Housedt = hdb.GetHouseRandomList(0);
        }
    }
}
