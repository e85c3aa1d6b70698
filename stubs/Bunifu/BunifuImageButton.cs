// Stands in for the Bunifu UI library, which no package registry here serves: its image button,
// a PictureBox that, while the pointer is over it, shows ImageActive and grows by Zoom pixels.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Bunifu.Framework.UI
{
    public class BunifuImageButton : PictureBox
    {
        Image image;

        public Image ImageActive { get; set; }

        public int Zoom { get; set; }

        protected override void OnMouseEnter(EventArgs e)
        {
            image = Image;
            if (ImageActive != null)
                Image = ImageActive;
            Bounds = Rectangle.Inflate(Bounds, Zoom / 2, Zoom / 2);
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            Image = image;
            Bounds = Rectangle.Inflate(Bounds, -(Zoom / 2), -(Zoom / 2));
            base.OnMouseLeave(e);
        }
    }
}
