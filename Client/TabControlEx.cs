/*
 * A TabControl that paints its own tab headers and page border, and stops the native control from
 * handling one window message when headers are hidden; both depend on the ShowTabHeaders flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Client
{
	/* Extended tab control */
	public class TabControlEx : TabControl
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only when disposing is true; base disposal runs
			// either way.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.TabControlEx_DrawItem);
			this.ResumeLayout(false);
		}

		[Description("Gets or sets a value indicating whether the tab headers should be drawn"),
		DefaultValue(true)]
		public bool ShowTabHeaders { get; set; } = true;

		public TabControlEx()
		{
			// With UserPaint the control paints itself instead of the native control painting it, so
			// OnPaint draws the tab headers and the border.
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			if (this.ShowTabHeaders)
			{
				for (int i = 0; i < this.TabCount; i++)
				{
					Rectangle tab = this.GetTabRect(i);
					// Each tab's rectangle gets a raised border when it is the selected tab and an
					// etched one otherwise, and its text is drawn inside that same rectangle.
					ControlPaint.DrawBorder3D(e.Graphics, tab, (i == this.SelectedIndex) ? Border3DStyle.Raised : Border3DStyle.Etched);
					TextRenderer.DrawText(e.Graphics, this.TabPages[i].Text, this.Font, tab, this.ForeColor);
				}
			}

			Rectangle page = this.DisplayRectangle;
			// Inflate adds 2 pixels on every side, so a 100x50 display area gets a 104x54 border.
			page.Inflate(2, 2);
			ControlPaint.DrawBorder3D(e.Graphics, page, Border3DStyle.Raised);
		}

		protected override void WndProc(ref Message m)
		{
			// When headers are hidden outside the designer, message 0x1328 is answered with 1 and
			// never reaches the base window procedure.
			if (!this.ShowTabHeaders && (m.Msg == 0x1328 && !DesignMode))
			{
				m.Result = (IntPtr)1;
			}
			else
				base.WndProc(ref m);
		}
		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
			base.OnPaintBackground(pevent);
		}

		private void TabControlEx_DrawItem(object sender, DrawItemEventArgs e)
		{
		}
	}
}
