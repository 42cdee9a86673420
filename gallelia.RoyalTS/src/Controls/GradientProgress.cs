/*
 * Draws a progress bar with its own painting. Each property setter stores its value and calls
 * Invalidate, and OnPaint works out the filled width again from Minimum, Maximum and Value on
 * every paint. With fewer than two colours in ColorList the filled part is one solid colour. With
 * two or more colours, a horizontal gradient is built over the whole client area and only the
 * filled rectangle is painted with it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace gallelia.RoyalTS.Controls
{
    /// <summary>
    /// A progress bar whose filled part is painted with a gradient over ColorList.
    /// </summary>
    public class GradientProgress : UserControl
    {
        #region Enumerations

        /// <summary>
        /// How the gradient is laid over the bar.
        /// </summary>
        public enum BarStyle
        {
            /// <summary>
            /// The gradient runs across the whole bar; the filled part shows as much of it as the
            /// value reaches.
            /// </summary>
            Flow
        }

        #endregion

        #region Fields

        private int _Minimum = 0;
        private int _Maximum = 100;
        private int _Value = 0;
        private List<Color> _ColorList;
        private BarStyle _Style = BarStyle.Flow;

        #endregion

        public GradientProgress()
        {
            // UserPaint hands all drawing to OnPaint. ResizeRedraw repaints on every resize, so
            // the filled width follows the new client width. Double buffering keeps the repaint
            // after each setter from flickering.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        #region Properties

        public int Minimum
        {
            get { return _Minimum; }
            set { _Minimum = value; Invalidate(); }
        }

        public int Maximum
        {
            get { return _Maximum; }
            set { _Maximum = value; Invalidate(); }
        }

        public int Value
        {
            get { return _Value; }
            set { _Value = value; Invalidate(); }
        }

        /// <summary>
        /// The gradient's colours from left to right; null or empty paints the bar in ForeColor.
        /// </summary>
        public List<Color> ColorList
        {
            get { return _ColorList; }
            set { _ColorList = value; Invalidate(); }
        }

        public BarStyle Style
        {
            get { return _Style; }
            set { _Style = value; Invalidate(); }
        }

        #endregion

        #region Events/Event Handlers

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Rectangle bar = ClientRectangle;
            int range = _Maximum - _Minimum;
            // Value is clamped into the range. With Maximum 100, a Value of 150 paints a full bar
            // and a Value of -5 paints nothing.
            int value = Math.Max(_Minimum, Math.Min(_Maximum, _Value));
            // The product is taken in long so that width times offset cannot overflow int. For
            // example, width 200, Minimum 0, Maximum 100 and Value 30 give 200 * 30 / 100 = 60
            // pixels. A Maximum at or below Minimum fills nothing.
            int filled = range > 0 ? (int)((long)bar.Width * (value - _Minimum) / range) : 0;

            if (filled <= 0 || bar.Height <= 0)
                return;

            Rectangle fill = new Rectangle(bar.X, bar.Y, filled, bar.Height);

            if (_ColorList == null || _ColorList.Count < 2)
            {
                // A single colour in ColorList paints the fill in that colour. A null or empty
                // list paints it in ForeColor.
                using (SolidBrush brush = new SolidBrush(_ColorList != null && _ColorList.Count == 1 ? _ColorList[0] : ForeColor))
                    e.Graphics.FillRectangle(brush, fill);
                return;
            }

            // The brush spans the whole bar rather than the fill. Each colour therefore stays at a
            // fixed place along the bar, and a rising value uncovers more of the gradient.
            using (LinearGradientBrush brush = new LinearGradientBrush(bar, _ColorList[0], _ColorList[_ColorList.Count - 1], LinearGradientMode.Horizontal))
            {
                ColorBlend blend = new ColorBlend(_ColorList.Count);
                for (int i = 0; i < _ColorList.Count; i++)
                {
                    blend.Colors[i] = _ColorList[i];
                    // Positions are spread evenly from 0 to 1, as InterpolationColors expects.
                    // Three colours sit at 0, 0.5 and 1.
                    blend.Positions[i] = (float)i / (_ColorList.Count - 1);
                }
                brush.InterpolationColors = blend;
                e.Graphics.FillRectangle(brush, fill);
            }
        }

        #endregion
    }
}
