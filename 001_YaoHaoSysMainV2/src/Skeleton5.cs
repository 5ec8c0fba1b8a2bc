// SKELETON (layout editing): replaced by its own files by issue 5. Not a final file.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;

namespace YaoHaoSysMainV2
{
    public partial class Main
    {
        private void bindMove() { }
        private void unbindMove() { }
        private void tsmi_title_tzztAuto(XmlNode n) { }
        private void tsmi_subtitle_zdbjAuto(XmlNode n) { }
        private void tsmi_lunci_zdbjAuto(XmlNode n) { }
        private void tsmi_gundongdata_zdbjAuto(XmlNode n) { }
        private void tsmi_logo_tzbjAuto(XmlNode n) { }
        private void tsmi_myself_zdbjAuto(XmlNode n) { }
        private void tsmi_time_zdbjAuto(XmlNode n) { }
        private void tsmi_yhiinfo_zdbjAuto(XmlNode n) { }
    }
}
