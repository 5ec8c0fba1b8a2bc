// SKELETON: every type here is replaced by its own file by the open issues. Not a final file.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;

namespace YaoHaoSysMainV2.Utils
{
    public static class MusicPlay
    {
        public static string Current_MusicFile { get; set; }
        public static bool IsPlaying { get; private set; }
        public static void PlayMusic(string file) { }
        public static void PlayMusic_Repeat(string file) { }
        public static void PauseMusic(string s) { }
        public static void ResumeMusic(string s) { }
    }
}

namespace YaoHaoControlsV2.Ex
{
    public class YaoHaoProcessLine : Control
    {
        public int Value { get; set; }
    }
}

namespace YaoHaoSysMainV2
{
    public partial class Main
    {
        private void InitializeComponent() { throw new NotImplementedException(); }
        public DataTable Housedt { get { return _Housedt; } }
        public DataTable Persondt { get { return _Persondt; } }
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
    public class Seting : Form { public Seting() { Name = "Seting"; } }
    class SelectShowTurn : Form { }
    class TableDesign : Form { }
    class SoftwareInfo : Form { }
    class AddPerson : Form { }
    class AddHouse : Form { }
    class RemoveRepeat : Form
    {
        public int TableType { get; set; }
        public List<int> RowIndexs { get; set; }
        public DataTable DataSource { get; set; }
    }
    class AppendTurn : Form { }
    class GiveupTurn : Form { }
    class InvalidTurn : Form { }
    class SupplementForm : Form { }
}
