// Stand-in for the Windows system master volume (a device this machine lacks): it only keeps
// the range and the value that the program sets, so the program's own volume code runs.
namespace YaoHaoSysMainV2.AssistClass
{
    public static class SystemMultimediaController
    {
        public static int MinValue { get { return 0; } }

        public static int MaxValue { get { return 65535; } }

        public static int CurrentValue { get; set; }
    }
}
