using System.Windows.Forms;

namespace YaoHaoControlsV2.Ex
{
    /// <summary>
    /// 摇号界面上的区域面板（底部栏、滚动名单、logo 等）
    /// </summary>
    public class YaoHaoPanel : Panel
    {
    }
}
