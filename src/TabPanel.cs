using System.Drawing;
using System.Windows.Forms;

namespace SelleMex
{
    /// <summary>
    /// The panel under the ribbon tabs. Its top edge is drawn in BorderColor except between
    /// SkipXRange.X and SkipXRange.Y, the span of the selected tab, so that tab reads as joined to
    /// the panel.
    /// </summary>
    public class TabPanel : Panel
    {
        private Color borderColor = SystemColors.ActiveCaptionText;
        private Point skipXRange;

        public Color BorderColor
        {
            set { borderColor = value; this.Invalidate(); }
            get { return borderColor; }
        }
        public Point SkipXRange
        {
            set { skipXRange = value; this.Invalidate(); }
            get { return skipXRange; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var pen = new Pen(borderColor))
            {
                if (skipXRange.X > 0) e.Graphics.DrawLine(pen, 0, 0, skipXRange.X, 0);
                e.Graphics.DrawLine(pen, skipXRange.Y, 0, this.Width, 0);
            }
        }
    }
}
