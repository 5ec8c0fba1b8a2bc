/*
 * A plain data holder with a field name, a direction string, and two integers for position and
 * length; no logic lives here.
 */
namespace YaoHaoSysMainV2.Model
{
    public class PrivacySetting
    {
        public string FieldName { get; set; }

        public string Direction { get; set; }

        public int Position { get; set; }

        public int Length { get; set; }
    }
}
