namespace YaoHaoSysCommonV2.Model
{
    /// <summary>
    ///功能说明：配置管理的数据格式
    /// </summary> 
    public class yhconfigModel
    {
        /// <summary>
        /// 表主键
        /// </summary>
        public decimal ID { get; set; }
        /// <summary>
        /// getcount
        /// </summary>
        public decimal maxnu { get; set; }
        /// <summary>
        /// company
        /// </summary>
        public string Company { get; set; }
        /// <summary>
        /// report_name
        /// </summary>
        public string ReportName { get; set; }
        /// <summary>
        /// regcode
        /// </summary>
        public string regcode { get; set; }
        /// <summary>
        /// event_subject
        /// </summary>
        public string EventSubject { get; set; }
        /// <summary>
        /// setingfile
        /// </summary>
        public string setingfile { get; set; }
        /// <summary>
        /// yaohaobg
        /// </summary>
        public string yaohaobg { get; set; }

    }
}
