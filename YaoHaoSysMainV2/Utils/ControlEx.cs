/*
 * Extension method that collects a control's direct children of one exact type, optionally
 * filtered by Tag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace YaoHaoSysMainV2.Utils
{
    public static class ControlEx
    {
        /// <summary>
        /// 按类型（及 Tag）查找直接子控件，保持 Controls 中的顺序
        /// </summary>
        public static List<Control> GetWhere(this Control parent, Type type, string tag = null)
        {
            List<Control> list = new List<Control>();
            foreach (Control c in parent.Controls)
            {
                // GetType() == type excludes subclasses, and string.Equals(object) is true only
                // for a string Tag with the same text.
                if (c.GetType() == type && (tag == null || tag.Equals(c.Tag)))
                {
                    list.Add(c);
                }
            }
            return list;
        }
    }
}
