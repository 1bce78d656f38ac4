/*
 * Drives the profile dialog through reflection against the per-test copy of the device file. Each
 * test chooses the adapter, opens a dialog on a stored profile, sets controls and calls private
 * click handlers, then checks the dialog state, the saved file text or rendered pixels. To show
 * that an edit was saved, the test reopens a fresh dialog on the same profile, so only the file
 * carries state between the two. The tab-control test paints into a bitmap instead of showing a
 * window.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Pritebex.DCWlan;
using Xunit;

namespace Client.Tests
{
    public class ProfileTests : TestDevice
    {
        /// <summary>
        /// Looks the profile up through the handler's VAdapter. Every caller here runs
        /// ChooseWifiStation first, because the base constructor clears the chosen adapter.
        /// </summary>
        private static ProfileDlg Open(string name)
        {
            return new ProfileDlg(WlanHandler.GetInstance().VAdapter.GetProfile(name));
        }

        [Fact]
        public void SecuritySettingsRoundTripInPlace()
        {
            ChooseWifiStation();
            using (ProfileDlg dlg = Open("Home"))
            {
                Get<CheckBox>(dlg, "chkAutoConnect").Checked = false;
                Get<RadioButton>(dlg, "rdoNwAdhoc").Checked = true;
                // Enum values are used directly as combo indexes, so the combo items must be
                // listed in the enum's order.
                Get<ComboBox>(dlg, "cboAuth").SelectedIndex = (int)DCAuthMethod.Shared;
                Get<ComboBox>(dlg, "cboEncryption").SelectedIndex = (int)DCEncryptionMethod.WEP;
                Get<RadioButton>(dlg, "rdoKeyAscii").Checked = true;
                Get<TextBox>(dlg, "txtKey2").Text = "abcde";
                Get<RadioButton>(dlg, "rdoKey2").Checked = true;
                // Calls the private OK handler directly with a null sender and never shows the
                // dialog, so DialogResult is the only sign that the input was accepted.
                Call(dlg, "btnOk_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
            }

            // Editing in place must not add, drop, rename or reorder profiles.
            Assert.Equal(new[] { "Home", "Guest", "Office" }, ProfileNames());
            // Choosing the second key radio saves keyIndex 1, so the stored index is zero-based,
            // and the unused key1 is still written, as an empty value.
            Assert.Contains("auth=\"Shared\" encryption=\"WEP\" keyType=\"Ascii\" keyIndex=\"1\" key1=\"\" key2=\"abcde\"", File.ReadAllText(DevicePath));
            // A fresh dialog reads everything back from the file, so these checks prove that the
            // values were persisted and not merely held by the first dialog.
            using (ProfileDlg dlg = Open("Home"))
            {
                Assert.Equal("Home", Get<TextBox>(dlg, "txtProfileName").Text);
                // An existing profile's name field is read-only during an edit.
                Assert.True(Get<TextBox>(dlg, "txtProfileName").ReadOnly);
                Assert.False(Get<CheckBox>(dlg, "chkAutoConnect").Checked);
                // The SSID was not touched above, so it keeps the sample file's value.
                Assert.Equal("HomeNet", Get<TextBox>(dlg, "txtSsid").Text);
                Assert.True(Get<RadioButton>(dlg, "rdoNwAdhoc").Checked);
                Assert.Equal((int)DCAuthMethod.Shared, Get<ComboBox>(dlg, "cboAuth").SelectedIndex);
                Assert.Equal((int)DCEncryptionMethod.WEP, Get<ComboBox>(dlg, "cboEncryption").SelectedIndex);
                Assert.True(Get<RadioButton>(dlg, "rdoKeyAscii").Checked);
                Assert.Equal("abcde", Get<TextBox>(dlg, "txtKey2").Text);
                Assert.True(Get<RadioButton>(dlg, "rdoKey2").Checked);
                // The key radios exclude each other, so choosing key 2 must clear key 1.
                Assert.False(Get<RadioButton>(dlg, "rdoKey1").Checked);
            }
        }

        [Fact]
        public void CancelChangesNothing()
        {
            ChooseWifiStation();
            // Raw file text captured before the edits; after cancel it must be identical, not
            // merely equivalent.
            string before = File.ReadAllText(DevicePath);
            using (ProfileDlg dlg = Open("Office"))
            {
                // Two fields are changed so that a cancel that saved anything would alter the
                // text.
                Get<TextBox>(dlg, "txtSsid").Text = "Elsewhere";
                Get<ComboBox>(dlg, "cboAuth").SelectedIndex = (int)DCAuthMethod.Shared;
                Call(dlg, "btnCancel_Click", null, EventArgs.Empty);
            }
            Assert.Equal(before, File.ReadAllText(DevicePath));
        }

        [Fact]
        public void TabControlExDrawsItsTabsAndBorderByDefault()
        {
            // Built without a form or a window. CreateControl gives it a handle so that tab
            // geometry can be queried.
            using (TabControlEx tabs = new TabControlEx())
            using (Bitmap shown = new Bitmap(200, 100))
            {
                tabs.Size = shown.Size;
                tabs.TabPages.Add("General");
                tabs.CreateControl();
                using (Graphics graphics = Graphics.FromImage(shown))
                {
                    // Paints straight into the bitmap's Graphics. A new Bitmap starts fully
                    // transparent, so alpha 255 at a pixel means something was drawn there.
                    Call(tabs, "OnPaint", new PaintEventArgs(graphics, tabs.ClientRectangle));
                }
                Rectangle tab = tabs.GetTabRect(0);
                Rectangle page = tabs.DisplayRectangle;
                // The first point is the first tab's top-left corner. The second lies two pixels
                // left of and one below the page area, where a border is expected.
                Assert.Equal(255, shown.GetPixel(tab.Left, tab.Top).A);
                Assert.Equal(255, shown.GetPixel(page.Left - 2, page.Bottom + 1).A);
            }
        }

        [Fact]
        public void PageButtonsSwitchPagesAndMarkTheCurrentOne()
        {
            ChooseWifiStation();
            using (ProfileDlg dlg = Open("Home"))
            {
                TabControl pages = Get<TabControl>(dlg, "tabPages");
                // Returns the top-left pixel of a button label's image. Comparing it with a
                // resource image's corner pixel tells which On/Off image is set, provided the two
                // images differ at that pixel.
                Func<string, Color> shown = button => ((Bitmap)Get<Label>(dlg, button).Image).GetPixel(0, 0);
                Assert.Same(Get<TabPage>(dlg, "tabGeneral"), pages.SelectedTab);
                // On open, the General page is selected and Basic shows its On image.
                Assert.Equal(Properties.Resources.Wizard_Basic_Btn_On.GetPixel(0, 0), shown("btnBasic"));

                Call(dlg, "btnSecurity_Click", null, EventArgs.Empty);
                Assert.Same(Get<TabPage>(dlg, "tabSecurity"), pages.SelectedTab);
                Assert.Equal(Properties.Resources.Wizard_Security_Btn_On.GetPixel(0, 0), shown("btnSecurity"));
                Assert.Equal(Properties.Resources.Wizard_Basic_Btn_Off.GetPixel(0, 0), shown("btnBasic"));

                // Advanced selects tabNetwork and turns Security's image Off.
                Call(dlg, "btnAdvanced_Click", null, EventArgs.Empty);
                Assert.Same(Get<TabPage>(dlg, "tabNetwork"), pages.SelectedTab);
                Assert.Equal(Properties.Resources.Wizard_Advanced_Btn_On.GetPixel(0, 0), shown("btnAdvanced"));
                Assert.Equal(Properties.Resources.Wizard_Security_Btn_Off.GetPixel(0, 0), shown("btnSecurity"));
            }
        }
    }
}
