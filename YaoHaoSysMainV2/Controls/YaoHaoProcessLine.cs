/*
 * A flat progress bar. Value is clamped to 0–100 and every change repaints the control. OnPaint
 * fills the left part of the control in ForeColor, in proportion to Value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace YaoHaoControlsV2.Ex
{
    /// <summary>
    /// 进度条：Value 0-100，底色 BackColor，进度 ForeColor
    /// </summary>
    public class YaoHaoProcessLine : Control
    {
        private int _value = 0;

        public YaoHaoProcessLine()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public int Value
        {
            get { return _value; }
            set
            {
                // Values outside the range are clamped: 150 becomes 100 and -5 becomes 0.
                _value = Math.Max(0, Math.Min(100, value));
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (SolidBrush brush = new SolidBrush(ForeColor))
            {
                // Multiplying before dividing keeps integer precision. With a width of 460 and a
                // value of 37, this gives 17020 / 100 = 170 pixels.
                e.Graphics.FillRectangle(brush, 0, 0, Width * _value / 100, Height);
            }
        }
    }
}
