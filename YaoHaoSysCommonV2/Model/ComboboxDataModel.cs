namespace YaoHaoSysCommonV2.Model
{
    /// <summary>
    ///功能说明：组合框模型
    /// </summary> 
    public class ComboboxDataModel
    {
        /// <summary>
        /// 组合框项显示的文本
        /// </summary>
        public string Text { get; set; }
        /// <summary>
        /// 组合框项的实际值
        /// </summary>
        public string Value { get; set; }
    }
}
