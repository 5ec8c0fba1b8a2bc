namespace YaoHaoSysMainV2.Model
{
    /// <summary>
    /// One person row read from the import file.
    /// </summary>
    public class yhpersonnelModel
    {
        public string username { get; set; }

        public string cardid { get; set; }

        public string street { get; set; }
    }
}
