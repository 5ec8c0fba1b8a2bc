/*
 * Names where the mouse pointer sits relative to a window: nowhere on it, on one of its four
 * edges, on one of its four corners, or inside the border, where MouseDrag applies. The edges and
 * corners are resize positions, and MouseDrag is the move position.
 */
using System.Windows.Forms;

namespace YaoHaoSysMainV2.Utils
{
    #region  
    public enum EnumMousePointPosition
    {
        MouseSizeNone,        // 鼠标即不在边框上，也不在窗体上
        MouseSizeRight,        // 鼠标在窗体右边框
        MouseSizeLeft,         // 鼠标在窗体左边框
        MouseSizeBottom,      // 鼠标在窗体底边框
        MouseSizeTop,         // 鼠标在窗体顶边框        
        MouseSizeTopLeft,      // 鼠标在窗体左上角
        MouseSizeTopRight,     // 鼠标在窗体右上角 
        MouseSizeBottomLeft,   // 鼠标在窗体左下角
        MouseSizeBottomRight, // 鼠标在窗体右下角
        MouseDrag,            // 鼠标在窗体非边框处
    }
  
    #endregion
}
