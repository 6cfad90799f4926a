/*
 * Shows a color swatch that the user changes by double-clicking, which opens a color dialog.
 * Drawing goes to an off-screen buffer, BG, which is filled with BackColor, gets a white outline
 * while the mouse is over the control, and is copied to the screen on paint. Resize allocates a
 * new buffer of the new size, and the BackColor setter keeps the dialog and the buffer matching
 * the panel.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Pololu.Jrk
{
    public class ColorSelector : System.Windows.Forms.Panel
    {
        private ColorDialog dialog;
        private System.Drawing.BufferedGraphics BG;

        public ColorSelector()
        {

            dialog = new System.Windows.Forms.ColorDialog();

            // Changing the size raises Resize, which allocates BG; the BackColor setter on the
            // next lines uses BG, so it must exist first.
            this.ClientSize = new Size(20, 20);
            this.BorderStyle = BorderStyle.FixedSingle;
            this.BackColor = System.Drawing.Color.Blue;

            AllocateBG();
        }

        ~ColorSelector()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                BG.Dispose();
                dialog.Dispose();
            }
            base.Dispose(disposing);
        }

        private void AllocateBG()
        {
            if (BG != null)
            {
                BG.Dispose();
            }

            Graphics g = this.CreateGraphics();
            // The buffer covers only the current client area, which is why OnResize replaces it.
            BG = BufferedGraphicsManager.Current.Allocate(g, this.ClientRectangle);

            BG.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            BG.Graphics.Clear(this.BackColor);

            g.Dispose();
        }

        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
                dialog.Color = value;
                this.BG.Graphics.Clear(value);
                this.Invalidate();
            }
        }
        protected override void OnDoubleClick(EventArgs e)
        {
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.BackColor = dialog.Color;
                this.Invalidate();
            }
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            // Width and height are one less so the outline's right and bottom edges fall inside
            // the client area, for example 0 to 19 on a 20-pixel panel.
            BG.Graphics.DrawRectangle(System.Drawing.Pens.White, 0, 0, this.ClientSize.Width - 1, this.ClientSize.Height - 1);
            this.Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Refilling with the color erases the hover outline.
            BG.Graphics.Clear(this.BackColor);
            this.Invalidate();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            BG.Render(e.Graphics);
        }

        protected override void OnResize(EventArgs eventargs)
        {
            AllocateBG();
            base.OnResize(eventargs);
        }

    }
}
