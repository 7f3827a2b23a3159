// A stand-in for the UI library that Form1 uses: a frameless form shaped by its Shape, and the items of a ribbon.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum RadAutoSizeMode
    {
        WrapAroundChildren
    }

    public class RadItem
    {
        public string Text { get; set; }
        public string AccessibleDescription { get; set; }
        public string KeyTip { get; set; }
        public string ToolTipText { get; set; }
        public string Class { get; set; }
        public bool CanFocus { get; set; }
        public RadAutoSizeMode AutoSizeMode { get; set; }
        public List<RadItem> Items { get; } = new List<RadItem>();
    }

    public class RoundRectShape
    {
        /// <summary>
        /// This stub fixes the corner radius at 6, whereas the library's RoundRectShape exposes a
        /// settable Radius.
        /// </summary>
        private const int Radius = 6;

        public GraphicsPath CreatePath(Rectangle bounds)
        {
            int diameter = 2 * Radius;
            GraphicsPath path = new GraphicsPath();
            path.AddArc(bounds.Left, bounds.Top, diameter, diameter, 180, 90);
            path.AddArc(bounds.Right - diameter, bounds.Top, diameter, diameter, 270, 90);
            path.AddArc(bounds.Right - diameter, bounds.Bottom - diameter, diameter, diameter, 0, 90);
            path.AddArc(bounds.Left, bounds.Bottom - diameter, diameter, diameter, 90, 90);
            path.CloseFigure();
            return path;
        }
    }

    /// <summary>
    /// A form with no frame of its own, whose Region is the outline of Shape over its bounds, drawn in BorderColor.
    /// </summary>
    public class ShapedForm : Form
    {
        private RoundRectShape shape;

        public ShapedForm()
        {
            this.FormBorderStyle = FormBorderStyle.None;
        }

        public Color BorderColor { get; set; }

        public RoundRectShape Shape
        {
            get
            {
                return this.shape;
            }
            set
            {
                this.shape = value;
                this.UpdateRegion();
            }
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            this.UpdateRegion();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.shape != null)
            {
                using (Pen pen = new Pen(this.BorderColor))
                using (GraphicsPath path = this.shape.CreatePath(new Rectangle(0, 0, this.Width - 1, this.Height - 1)))
                {
                    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    e.Graphics.DrawPath(pen, path);
                }
            }
        }

        private void UpdateRegion()
        {
            if (this.shape != null)
            {
                using (GraphicsPath path = this.shape.CreatePath(new Rectangle(Point.Empty, this.Size)))
                {
                    this.Region = new Region(path);
                }
            }
            this.Invalidate();
        }
    }
}
