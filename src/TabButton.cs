/*
 * Paints a ribbon tab on top of ButtonZ's painting, choosing its colours from its own hover and
 * pressed flags rather than from ButtonZ's colour swaps. Each mouse override calls the base first,
 * so ButtonZ still updates its own fill colour, but TabButton always paints over that fill. The
 * text position and the click and hover colours are read through ButtonZ's properties.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelleMex
{
    /// <summary>
    /// A flat ribbon tab drawn in the manner of ButtonZ, whose text, position, hover and click
    /// colours it keeps. Hover recolouring happens only while ChangeColorMouseHC is true, so the
    /// selected tab keeps its colours.
    /// </summary>
    public class TabButton : ButtonZ
    {
        private Color backColorTB = Color.Black;
        private Color borderColor = Color.Black;
        /// <summary>
        /// This field is separate from ButtonZ's private field of the same name; only this one
        /// colours the text of a hovered tab.
        /// </summary>
        private Color txt_hovercolor = SystemColors.ButtonFace;
        private bool changeColor = true;
        private bool showBorder;
        private bool hover;
        private bool pressed;

        public Color BackColorTB
        {
            set { backColorTB = value; this.Invalidate(); }
            get { return backColorTB; }
        }
        public Color BorderColor
        {
            set { borderColor = value; this.Invalidate(); }
            get { return borderColor; }
        }
        public Color MouseHoverForeColor
        {
            set { txt_hovercolor = value; this.Invalidate(); }
            get { return txt_hovercolor; }
        }
        public bool ChangeColorMouseHC
        {
            set { changeColor = value; this.Invalidate(); }
            get { return changeColor; }
        }
        public bool ShowBorder
        {
            set { showBorder = value; this.Invalidate(); }
            get { return showBorder; }
        }

        /// <summary>
        /// Only the flag is set here; whether hover changes any colour is decided in OnPaint.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            hover = true;
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hover = false;
        }
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            pressed = true;
        }
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            pressed = false;
        }
        protected override void OnPaint(PaintEventArgs pe)
        {
            // ButtonZ paints first; its face is then covered with the tab's colours.
            base.OnPaint(pe);
            var hot = hover && changeColor;
            // Pressed wins over hover. A tab held down shows MouseClickColor even when
            // ChangeColorMouseHC is false, while a hovered tab with that flag false keeps
            // BackColorTB and ForeColor.
            var fill = pressed ? MouseClickColor : hot ? MouseHoverColor : backColorTB;
            using (var back = new SolidBrush(fill))
            using (var fore = new SolidBrush(hot ? txt_hovercolor : this.ForeColor))
            {
                pe.Graphics.FillRectangle(back, this.ClientRectangle);
                // TextLocation is read after base.OnPaint, which may just have replaced the pair
                // (100, 25) with size-based values.
                pe.Graphics.DrawString(this.Text, this.Font, fore, new Point(TextLocation_X, TextLocation_Y));
            }
            // Width - 1 and Height - 1 keep the one-pixel outline inside the client area, since
            // DrawRectangle covers one pixel more than the size it is given.
            if (showBorder)
                using (var pen = new Pen(borderColor))
                    pe.Graphics.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
        }
    }
}
