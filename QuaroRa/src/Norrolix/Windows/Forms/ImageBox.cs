using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Shows an image scaled to fit the box, keeping its proportions; ControlHelperIG treats it
    /// as its own kind of control (CTRLName.ImageBox).
    /// </summary>
    public class ImageBox : Control
    {
        private Image image = null;

        public ImageBox()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, true);
        }

        public Image Image
        {
            get { return image; }
            set { image = value; this.Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (image == null || image.Width == 0 || image.Height == 0)
            {
                return;
            }
            float lScale = Math.Min((float)this.ClientSize.Width / image.Width, (float)this.ClientSize.Height / image.Height);
            int w = (int)(image.Width * lScale);
            int h = (int)(image.Height * lScale);
            e.Graphics.DrawImage(image, (this.ClientSize.Width - w) / 2, (this.ClientSize.Height - h) / 2, w, h);
        }
    }
}
