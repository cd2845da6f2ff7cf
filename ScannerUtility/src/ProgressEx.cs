/*
 * An owner-drawn progress bar. Value is clamped into the minimum-to-maximum range, and changing
 * any visual property invalidates the control. OnPaint draws an optional border and then fills a
 * left-aligned bar whose width is the integer percentage of the inner width.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ProgressEx
{
    public class ProgressEx : Control
    {
        public enum PercentageDrawingMode { None };

        private int _value = 0;
        private int _minimum = 0;
        private int _maximum = 100;
        private int _step = 10;
        private Color _drawingColor = Color.Green;
        private BorderStyle _borderStyle = BorderStyle.None;
        private PercentageDrawingMode _percentageMode = PercentageDrawingMode.None;

        public ProgressEx()
        {
            // UserPaint with AllPaintingInWmPaint and OptimizedDoubleBuffer puts all drawing in
            // OnPaint into an off-screen buffer, which avoids flicker; ResizeRedraw repaints on
            // resize because the bar width depends on the size.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public int Value
        {
            get { return _value; }
            set
            {
                // With the default range 0 to 100, setting 150 stores 100 and setting -5 stores 0;
                // changing Minimum or Maximum later does not re-clamp the stored value.
                _value = Math.Max(_minimum, Math.Min(_maximum, value));
                Invalidate();
            }
        }

        public int Minimum
        {
            get { return _minimum; }
            set { _minimum = value; Invalidate(); }
        }

        public int Maximum
        {
            get { return _maximum; }
            set { _maximum = value; Invalidate(); }
        }

        public int Step
        {
            get { return _step; }
            set { _step = value; }
        }

        public Color DrawingColor
        {
            get { return _drawingColor; }
            set { _drawingColor = value; Invalidate(); }
        }

        public BorderStyle BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; Invalidate(); }
        }

        public PercentageDrawingMode PercentageMode
        {
            get { return _percentageMode; }
            set { _percentageMode = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle rect = ClientRectangle;
            if (_borderStyle == BorderStyle.Fixed3D)
            {
                ControlPaint.DrawBorder3D(e.Graphics, rect, Border3DStyle.Sunken);
                // The sunken 3D border takes two pixels on each side, so the fill stays inside it.
                rect.Inflate(-2, -2);
            }
            else if (_borderStyle == BorderStyle.FixedSingle)
            {
                ControlPaint.DrawBorder(e.Graphics, rect, Color.Black, ButtonBorderStyle.Solid);
                rect.Inflate(-1, -1);
            }

            int range = _maximum - _minimum;
            // Integer math truncates: Value 37 in a range of 0 to 200 gives 37*100/200 = 18. An
            // empty or inverted range paints no bar instead of dividing by zero.
            int percent = (range > 0) ? (_value - _minimum) * 100 / range : 0;
            using (SolidBrush brush = new SolidBrush(_drawingColor))
            {
                e.Graphics.FillRectangle(brush, rect.X, rect.Y, rect.Width * percent / 100, rect.Height);
            }
            base.OnPaint(e);
        }
    }
}
