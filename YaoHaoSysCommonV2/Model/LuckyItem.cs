namespace YaoHaoSysCommonV2.Model
{
    /// <summary>
    ///功能说明：中签模板的数据模型
    /// </summary> 
    public class LuckyItem
    {
        /// <summary>
        /// 中签标题
        /// </summary>
        public string LuckyTitle { get; set; }
        /// <summary>
        /// 中签数量
        /// </summary>
        public string LuckyCount { get; set; }
        /// <summary>
        /// 中签显示数量
        /// </summary>
        public string LuckyShowCount { get; set; }
        /// <summary>
        /// 中签列数
        /// </summary>
        public string LuckyColumnCount { get; set; }
        /// <summary>
        /// 是否有滚动轴：0-没有，1-有；默认为没有
        /// </summary>
        public string IsShowScroll { get; set; } = "0";
    }
}
