using System;
using System.Drawing;
using System.Windows.Forms;

namespace Client
{
    /// <summary>
    /// Base of every dialog: a borderless form drawn by its BackgroundImage and moved by dragging
    /// its background, with a close button of its own.
    /// </summary>
    public class ClickableBitmapDlg : Form
    {
        protected System.Windows.Forms.Label lblClose;

        private Point DragStart;

        public ClickableBitmapDlg()
        {
            this.lblClose = new System.Windows.Forms.Label();
            this.lblClose.BackColor = System.Drawing.Color.Transparent;
            this.lblClose.Image = global::Client.Properties.Resources.button_close_up;
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new System.Drawing.Size(15, 14);
            this.lblClose.Click += new System.EventHandler(this.lblClose_Click);
            SetButtonHandlers(lblClose, Properties.Resources.button_close_up, Properties.Resources.button_close_down);

            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Controls.Add(this.lblClose);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ClickableBitmapDlg_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ClickableBitmapDlg_MouseMove);
        }

        public void SetCloseButtonPosition(int x, int y)
        {
            lblClose.Location = new Point(x, y);
        }

        /// <summary>
        /// Gives a label-button the generic bitmaps: the down one while the mouse is over it, the
        /// up one while it is pressed or away.
        /// </summary>
        public void SetGenericButtonHandlers(Label button)
        {
            SetButtonHandlers(button, Properties.Resources.generic_btn_up, Properties.Resources.generic_btn_down);
        }

        private static void SetButtonHandlers(Label button, Bitmap up, Bitmap down)
        {
            button.MouseDown += delegate { button.Image = up; };
            button.MouseUp += delegate { button.Image = down; };
            button.MouseEnter += delegate { button.Image = down; };
            button.MouseHover += delegate { button.Image = down; };
            button.MouseLeave += delegate { button.Image = up; };
        }

        private void lblClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ClickableBitmapDlg_MouseDown(object sender, MouseEventArgs e)
        {
            DragStart = e.Location;
        }

        /// <summary>
        /// The form follows the mouse while the left button is held on its background.
        /// </summary>
        private void ClickableBitmapDlg_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Location = new Point(Left + e.X - DragStart.X, Top + e.Y - DragStart.Y);
            }
        }
    }
}
