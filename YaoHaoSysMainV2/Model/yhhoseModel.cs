/*
 * A plain record with ID, hoseAddr, hoseArea, addtime and isextract; tool.GetExcelHouse fills only
 * hoseAddr and hoseArea from spreadsheet rows.
 */
namespace YaoHaoSysMainV2.Model
{
    public class yhhoseModel
    {
        public decimal ID { get; set; }

        public string hoseAddr { get; set; }

        public string hoseArea { get; set; }

        public string addtime { get; set; }

        public bool isextract { get; set; }
    }
}
