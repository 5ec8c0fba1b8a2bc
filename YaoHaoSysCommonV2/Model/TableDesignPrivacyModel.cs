namespace YaoHaoSysCommonV2.Model
{
    /// <summary>
    ///功能说明：打印隐私字段设计的数据模型
    /// </summary> 
    public class TableDesignPrivacyModel
    {
        /// <summary>
        /// 隐藏方向(X-从左往右隐藏,Y-从右往左隐藏)
        /// </summary>
        public string HideDirection { get; set; }
        /// <summary>
        /// 隐藏位置(X:从左往右隐藏数部分;Y:从右往左隐藏部分)
        /// </summary>
        public string HidePos { get; set; }
        /// <summary>
        /// 隐藏数量
        /// </summary>
        public string HideCount { get; set; }
    }
}
