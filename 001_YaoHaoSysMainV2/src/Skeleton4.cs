// SKELETON (main window): replaced by its own files by issue 4. Not a final file.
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
    }
}
