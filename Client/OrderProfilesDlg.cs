/*
 * Shows the names of the WLAN profiles whose autoConnect flag is set, lets the user reorder them,
 * and on OK writes each name's list position back to the adapter. Load reads the profiles from the
 * VAdapter of the WlanHandler singleton, keeping the order of the returned array. The list box is
 * the only state shared by the load, move and OK handlers. Labels act as buttons through the base
 * class handlers. Nothing reaches the adapter until OK is clicked.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace Client
{
    public class OrderProfilesDlg : ClickableBitmapDlg
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.Label lblAvailableProfiles;
        private System.Windows.Forms.ListBox lstProfiles;
        private System.Windows.Forms.Label btnMoveUp;
        private System.Windows.Forms.Label btnMoveDown;
        private System.Windows.Forms.Label btnOk;
        private System.Windows.Forms.Label btnCancel;

        /// <summary>
        /// The shared resource manager supplies every visible string. A missing key makes GetString
        /// return null, so that control shows no text.
        /// </summary>
        private System.Resources.ResourceManager rm = Client.ClientConfig.StringResourceManager;


        public OrderProfilesDlg()
            : base()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Places the base class close control near the top right of the 285-pixel-wide client
            // area.
            SetCloseButtonPosition(264, 4);

            // Each label used as a button gets the base class's generic handlers. Its Click
            // handler is wired separately in InitializeComponent.
            SetGenericButtonHandlers(btnCancel);
            SetGenericButtonHandlers(btnMoveDown);
            SetGenericButtonHandlers(btnMoveUp);
            SetGenericButtonHandlers(btnOk);


            // Runs after InitializeComponent, so these resource strings replace the designer's
            // default texts.
            LoadStringResources();
        }

        private void LoadStringResources()
        {
            this.lblCaption.Text = rm.GetString("OrderProfileDlgCaption");
            this.lblAvailableProfiles.Text = rm.GetString("OrderProfileDlgAvailProfiles");

            this.btnMoveUp.Text = rm.GetString("BtnMoveUp");
            this.btnMoveDown.Text = rm.GetString("BtnMoveDown");
            this.btnOk.Text = rm.GetString("BtnOK");
            this.btnCancel.Text = rm.GetString("BtnCancel");
        }

        private void OrderProfilesDlg_Load(object sender, EventArgs e)
        {
            //Populate the lstProfiles with profiles that have auto-connect enabled. (sorted by their order in the stack)
            try
            {
                WlanHandler wlanHandler = WlanHandler.GetInstance();

                // Without an adapter the list stays empty. OK then shows the adapter-missing
                // message instead of saving.
                if (wlanHandler.VAdapter == null)
                {
                    return;
                }

                // Profiles without autoConnect are left out, so OK repositions only auto-connect
                // profiles, to positions 0 through n-1.
                Pritebex.DCWlan.DCProfile[] profileArray = wlanHandler.VAdapter.GetProfileArray();
                foreach (Pritebex.DCWlan.DCProfile profile in profileArray)
                {
                    if (profile.autoConnect)
                    {
                        lstProfiles.Items.Add(profile.profileName);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure only goes to the console. The dialog still opens, with an empty list,
                // so OK stores no order taken from an incomplete list.
                System.Console.WriteLine(ex.Message);
                lstProfiles.Items.Clear();
            }
        }

        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            //Move selected profile one step closer to the head of the list box.

            if (lstProfiles.SelectedIndex < 0)
            {
                System.Windows.Forms.MessageBox.Show(rm.GetString("OrderProfileSelection"),
                     rm.GetString("OrderProfileMoveUpCaption"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The head item cannot move further up, so nothing happens and no message is shown.
            if (lstProfiles.SelectedIndex == 0)
            {
                return;
            }

            //Remove item and insert it one step earlier
            int index = lstProfiles.SelectedIndex;
            // Items are profile name strings, so ToString gives the same name back. With [A,B,C]
            // and C selected, removing index 2 gives [A,B], inserting at 1 gives [A,C,B], and
            // index 1 is reselected.
            String itemString = lstProfiles.Items[index].ToString();
            lstProfiles.Items.RemoveAt(index);
            lstProfiles.Items.Insert(index - 1, itemString);

            //Select the item that was moved.
            lstProfiles.SelectedIndex = index - 1;
        }

        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            //Move selected profile one step closer to the tail of the list box.

            if (lstProfiles.SelectedIndex < 0)
            {
                System.Windows.Forms.MessageBox.Show(rm.GetString("OrderProfileSelection"),
                      rm.GetString("OrderProfileMoveDownCaption"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The tail item cannot move further down.
            if (lstProfiles.SelectedIndex == lstProfiles.Items.Count - 1)
            {
                return;
            }

            //Remove item and insert it one step later
            int index = lstProfiles.SelectedIndex;
            // With [A,B,C] and A selected, removing index 0 gives [B,C], inserting at 1 gives
            // [B,A,C], and index 1 is reselected.
            String itemString = lstProfiles.Items[index].ToString();
            lstProfiles.Items.RemoveAt(index);
            lstProfiles.Items.Insert(index + 1, itemString);

            //Select the item that was moved.
            lstProfiles.SelectedIndex = index + 1;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                WlanHandler wlanHandler = WlanHandler.GetInstance();

                if (wlanHandler.VAdapter == null)
                {
                    System.Windows.Forms.MessageBox.Show(rm.GetString("OrderProfilesAdapterMissing"),
                        rm.GetString("OrderProfilesAdapterMissingCaption"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Cancel tells the caller that no order was written.
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    return;
                }

                //Go through profiles in list box (sorted earlier). The first one in the lost is in the hightest priority place and so on.
                for (int i = 0; i < lstProfiles.Items.Count; i++)
                {
                    // The loop index becomes the position. For example, [C,A] gives C position 0
                    // and A position 1. If a call throws, the profiles before it already have
                    // their new positions.
                    wlanHandler.VAdapter.SetProfilePosition(lstProfiles.Items[i].ToString(), (uint)i);
                }


                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // The error only goes to the console. The dialog still closes, with Cancel.
                System.Console.WriteLine(ex.Message);
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Moves changed only the list box, so cancelling leaves the adapter's order untouched.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The base class handles the rest.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCaption = new System.Windows.Forms.Label();
            this.lblAvailableProfiles = new System.Windows.Forms.Label();
            this.lstProfiles = new System.Windows.Forms.ListBox();
            this.btnMoveUp = new System.Windows.Forms.Label();
            this.btnMoveDown = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblCaption.Location = new System.Drawing.Point(87, 5);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(110, 14);
            this.lblCaption.TabIndex = 7;
            this.lblCaption.Text = "Auto Profile Selection";
            this.lblCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAvailableProfiles
            // 
            this.lblAvailableProfiles.AutoSize = true;
            this.lblAvailableProfiles.BackColor = System.Drawing.Color.Transparent;
            this.lblAvailableProfiles.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblAvailableProfiles.Location = new System.Drawing.Point(58, 31);
            this.lblAvailableProfiles.Name = "lblAvailableProfiles";
            this.lblAvailableProfiles.Size = new System.Drawing.Size(90, 14);
            this.lblAvailableProfiles.TabIndex = 8;
            this.lblAvailableProfiles.Text = "Available Profiles";
            this.lblAvailableProfiles.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lstProfiles
            // 
            this.lstProfiles.BackColor = System.Drawing.Color.Gray;
            this.lstProfiles.FormattingEnabled = true;
            this.lstProfiles.ItemHeight = 14;
            this.lstProfiles.Location = new System.Drawing.Point(18, 48);
            this.lstProfiles.Name = "lstProfiles";
            this.lstProfiles.Size = new System.Drawing.Size(179, 228);
            this.lstProfiles.TabIndex = 13;
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnMoveUp.Image = global::Client.Properties.Resources.generic_btn_up;
            this.btnMoveUp.Location = new System.Drawing.Point(203, 127);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Size = new System.Drawing.Size(71, 23);
            this.btnMoveUp.TabIndex = 18;
            this.btnMoveUp.Text = "Move Up";
            this.btnMoveUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnMoveDown.Image = global::Client.Properties.Resources.generic_btn_up;
            this.btnMoveDown.Location = new System.Drawing.Point(203, 176);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Size = new System.Drawing.Size(71, 23);
            this.btnMoveDown.TabIndex = 19;
            this.btnMoveDown.Text = "Move Down";
            this.btnMoveDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            // 
            // btnOk
            // 
            this.btnOk.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnOk.Image = global::Client.Properties.Resources.generic_btn_up;
            this.btnOk.Location = new System.Drawing.Point(133, 295);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(64, 23);
            this.btnOk.TabIndex = 20;
            this.btnOk.Text = "OK";
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnCancel.Image = global::Client.Properties.Resources.generic_btn_up;
            this.btnCancel.Location = new System.Drawing.Point(203, 295);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(64, 23);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // OrderProfilesDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Client.Properties.Resources.OrderProfilesDialog_bg;
            this.ClientSize = new System.Drawing.Size(285, 327);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnMoveDown);
            this.Controls.Add(this.btnMoveUp);
            this.Controls.Add(this.lstProfiles);
            this.Controls.Add(this.lblAvailableProfiles);
            this.Controls.Add(this.lblCaption);
            this.Name = "OrderProfilesDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "OrderProfilesDlg";
            this.Load += new System.EventHandler(this.OrderProfilesDlg_Load);
            this.Controls.SetChildIndex(this.lblClose, 0);
            this.Controls.SetChildIndex(this.lblCaption, 0);
            this.Controls.SetChildIndex(this.lblAvailableProfiles, 0);
            this.Controls.SetChildIndex(this.lstProfiles, 0);
            this.Controls.SetChildIndex(this.btnMoveUp, 0);
            this.Controls.SetChildIndex(this.btnMoveDown, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
