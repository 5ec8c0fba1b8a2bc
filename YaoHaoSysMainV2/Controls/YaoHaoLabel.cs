using System.Windows.Forms;

namespace YaoHaoControlsV2.Ex
{
    /// <summary>
    /// 摇号界面上的文字标签（标题、轮次、表格单元格等）
    /// </summary>
    public class YaoHaoLabel : Label
    {
    }
}
