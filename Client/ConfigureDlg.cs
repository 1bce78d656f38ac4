/*
 * Lets the user choose which adapter WlanHandler treats as current, and lists that adapter's
 * profiles. Load fills cboAdapter from WlanHandler.Adapters and keeps the array in adapters, so a
 * combo index maps back to its adapter. It also preselects the current adapter. Each selection
 * change writes the adapter back to WlanHandler and reloads the profile list. The New, Order and
 * Properties buttons reload the list too, once their modal dialogs close. Properties finds the
 * selected profile by its listed name, edits it in ProfileDlg and then disposes it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using Pritebex.DCWlan;

namespace Client
{
    /// <summary>
    /// Chooses the adapter that the main window shows and manages that adapter's profiles.
    /// </summary>
    public class ConfigureDlg : ClickableBitmapDlg
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.Label lblAdapter;
        private System.Windows.Forms.ComboBox cboAdapter;
        private System.Windows.Forms.Label lblProfiles;
        private System.Windows.Forms.ListBox lstProfiles;
        private System.Windows.Forms.Label btnNew;
        private System.Windows.Forms.Label btnOrder;
        private System.Windows.Forms.Label btnProperties;

        private System.Resources.ResourceManager rm = Client.ClientConfig.StringResourceManager;

        /// <summary>
        /// The adapters listed in cboAdapter, in the same order.
        /// </summary>
        private DCAdapter[] adapters;

        public ConfigureDlg()
            : base()
        {
            InitializeComponent();

            // Puts the close label near the right edge of the 400-pixel-wide client area.
            SetCloseButtonPosition(378, 4);

            // The label-buttons get hover and press bitmaps here; their Click handlers are wired
            // in InitializeComponent.
            SetGenericButtonHandlers(btnNew);
            SetGenericButtonHandlers(btnOrder);
            SetGenericButtonHandlers(btnProperties);

            LoadStringResources();
        }

        private void LoadStringResources()
        {
            this.lblCaption.Text = rm.GetString("ConfigureDlgCaption");
            this.lblAdapter.Text = rm.GetString("ConfigureDlgAdapter");
            this.lblProfiles.Text = rm.GetString("ConfigureDlgProfiles");

            this.btnNew.Text = rm.GetString("BtnNew");
            this.btnOrder.Text = rm.GetString("BtnOrder");
            this.btnProperties.Text = rm.GetString("BtnProperties");
        }

        private void ConfigureDlg_Load(object sender, EventArgs e)
        {
            WlanHandler wlanHandler = WlanHandler.GetInstance();

            // With no adapters both lists stay empty.
            adapters = wlanHandler.Adapters;
            if (adapters == null)
            {
                return;
            }

            foreach (DCAdapter adapter in adapters)
            {
                // Items are added in the order of adapters, so combo index i and adapters[i]
                // always name the same adapter.
                cboAdapter.Items.Add(adapter.dcAdapterName);

                // Selecting the chosen adapter fills the profile list through the selection
                // handler.
                if ((wlanHandler.Adapter != null) && (adapter.guid == wlanHandler.Adapter.guid))
                {
                    // Count - 1 is the item just added. Setting it raises SelectedIndexChanged at
                    // once. If no guid matches, nothing is selected and the profile list stays
                    // empty until the user picks an adapter.
                    cboAdapter.SelectedIndex = cboAdapter.Items.Count - 1;
                }
            }
        }

        /// <summary>
        /// The main window shows the adapter chosen here from its next tick on, and saves it when
        /// it closes.
        /// </summary>
        private void cboAdapter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexing adapters with SelectedIndex relies on the combo and the array having one
            // order.
            WlanHandler.GetInstance().Adapter = adapters[cboAdapter.SelectedIndex];

            LoadProfiles();
        }

        /// <summary>
        /// Lists the chosen adapter's profiles in its priority order.
        /// </summary>
        private void LoadProfiles()
        {
            // Cleared first, so a reload, or a failure partway through, shows none of the earlier
            // listing.
            lstProfiles.Items.Clear();

            try
            {
                WlanHandler wlanHandler = WlanHandler.GetInstance();

                if (wlanHandler.VAdapter == null)
                {
                    return;
                }

                // The list holds only names; btnProperties later turns the selected name back into
                // a profile with GetProfile.
                foreach (DCProfile profile in wlanHandler.VAdapter.GetProfileArray())
                {
                    lstProfiles.Items.Add(profile.profileName);
                }
            }
            catch (Exception ex)
            {
                // A failure is only written to the console, and the list keeps the names added
                // before it.
                System.Console.WriteLine(ex.Message);
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            NewProfileDlg n = new NewProfileDlg();
            // ShowDialog blocks until the dialog closes. Closing a form shown this way doesn't
            // dispose it, hence the Dispose call that follows.
            n.ShowDialog();
            n.Dispose();

            // Reloaded whatever the dialog's result, so a new profile shows without reopening this
            // dialog.
            LoadProfiles();
        }

        private void btnOrder_Click(object sender, EventArgs e)
        {
            OrderProfilesDlg o = new OrderProfilesDlg();
            o.ShowDialog();
            o.Dispose();

            // Reloaded so the list shows the profiles as they stand after the dialog.
            LoadProfiles();
        }

        private void btnProperties_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected; the user is then asked to choose a
            // profile, and no dialog opens.
            if (lstProfiles.SelectedIndex < 0)
            {
                System.Windows.Forms.MessageBox.Show(rm.GetString("OrderProfileSelection"),
                     rm.GetString("ProfileDlgCaption"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                // The profile is found by its listed name. A failure here or in the dialog is only
                // written to the console.
                DCProfile profile = WlanHandler.GetInstance().VAdapter.GetProfile(lstProfiles.SelectedItem.ToString());

                ProfileDlg p = new ProfileDlg(profile);
                p.ShowDialog();
                p.Dispose();
                // The profile taken from the adapter is disposed once the dialog closes, whether
                // the user saved or cancelled.
                profile.Dispose();
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }

            // Runs even after a failure, so the list shows the adapter's profiles as they are now.
            LoadProfiles();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            this.lblAdapter = new System.Windows.Forms.Label();
            this.cboAdapter = new System.Windows.Forms.ComboBox();
            this.lblProfiles = new System.Windows.Forms.Label();
            this.lstProfiles = new System.Windows.Forms.ListBox();
            this.btnNew = new System.Windows.Forms.Label();
            this.btnOrder = new System.Windows.Forms.Label();
            this.btnProperties = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblCaption.Location = new System.Drawing.Point(150, 5);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(96, 14);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "Configure Adapter";
            // 
            // lblAdapter
            // 
            this.lblAdapter.AutoSize = true;
            this.lblAdapter.BackColor = System.Drawing.Color.Transparent;
            this.lblAdapter.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblAdapter.Location = new System.Drawing.Point(18, 34);
            this.lblAdapter.Name = "lblAdapter";
            this.lblAdapter.Size = new System.Drawing.Size(46, 14);
            this.lblAdapter.TabIndex = 1;
            this.lblAdapter.Text = "Adapter";
            // 
            // cboAdapter
            // 
            this.cboAdapter.BackColor = System.Drawing.Color.Gray;
            this.cboAdapter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAdapter.FormattingEnabled = true;
            this.cboAdapter.Location = new System.Drawing.Point(18, 52);
            this.cboAdapter.Name = "cboAdapter";
            this.cboAdapter.Size = new System.Drawing.Size(364, 22);
            this.cboAdapter.TabIndex = 2;
            this.cboAdapter.SelectedIndexChanged += new System.EventHandler(this.cboAdapter_SelectedIndexChanged);
            // 
            // lblProfiles
            // 
            this.lblProfiles.AutoSize = true;
            this.lblProfiles.BackColor = System.Drawing.Color.Transparent;
            this.lblProfiles.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblProfiles.Location = new System.Drawing.Point(18, 86);
            this.lblProfiles.Name = "lblProfiles";
            this.lblProfiles.Size = new System.Drawing.Size(43, 14);
            this.lblProfiles.TabIndex = 3;
            this.lblProfiles.Text = "Profiles";
            // 
            // lstProfiles
            // 
            this.lstProfiles.BackColor = System.Drawing.Color.Gray;
            this.lstProfiles.FormattingEnabled = true;
            this.lstProfiles.ItemHeight = 14;
            this.lstProfiles.Location = new System.Drawing.Point(18, 104);
            this.lstProfiles.Name = "lstProfiles";
            this.lstProfiles.Size = new System.Drawing.Size(280, 200);
            this.lstProfiles.TabIndex = 4;
            // 
            // btnNew
            // 
            this.btnNew.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnNew.Image = global::Client.Properties.Resources.generic_btn_up;
            this.btnNew.Location = new System.Drawing.Point(310, 104);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(71, 23);
            this.btnNew.TabIndex = 5;
            this.btnNew.Text = "New";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnOrder
            // 
            this.btnOrder.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnOrder.Image = global::Client.Properties.Resources.generic_btn_up;
            this.btnOrder.Location = new System.Drawing.Point(310, 134);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(71, 23);
            this.btnOrder.TabIndex = 6;
            this.btnOrder.Text = "Order";
            this.btnOrder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // btnProperties
            // 
            this.btnProperties.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnProperties.Image = global::Client.Properties.Resources.generic_btn_up;
            this.btnProperties.Location = new System.Drawing.Point(310, 164);
            this.btnProperties.Name = "btnProperties";
            this.btnProperties.Size = new System.Drawing.Size(71, 23);
            this.btnProperties.TabIndex = 7;
            this.btnProperties.Text = "Properties";
            this.btnProperties.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnProperties.Click += new System.EventHandler(this.btnProperties_Click);
            // 
            // ConfigureDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Client.Properties.Resources.ConfigureDialog_bg;
            this.ClientSize = new System.Drawing.Size(400, 330);
            this.ControlBox = false;
            this.Controls.Add(this.btnProperties);
            this.Controls.Add(this.btnOrder);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.lstProfiles);
            this.Controls.Add(this.lblProfiles);
            this.Controls.Add(this.cboAdapter);
            this.Controls.Add(this.lblAdapter);
            this.Controls.Add(this.lblCaption);
            this.Name = "ConfigureDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ConfigureDlg";
            this.Load += new System.EventHandler(this.ConfigureDlg_Load);
            this.Controls.SetChildIndex(this.lblClose, 0);
            this.Controls.SetChildIndex(this.lblCaption, 0);
            this.Controls.SetChildIndex(this.lblAdapter, 0);
            this.Controls.SetChildIndex(this.cboAdapter, 0);
            this.Controls.SetChildIndex(this.lblProfiles, 0);
            this.Controls.SetChildIndex(this.lstProfiles, 0);
            this.Controls.SetChildIndex(this.btnNew, 0);
            this.Controls.SetChildIndex(this.btnOrder, 0);
            this.Controls.SetChildIndex(this.btnProperties, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
