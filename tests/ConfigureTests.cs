/*
 * Checks the adapter-choice, new-profile and profile-order dialogs against the device file through
 * the shared adapter holder. What a dialog changes is checked by reading the file back, either raw
 * or through the chosen adapter's profile calls. The assertions therefore show what was stored,
 * not what a dialog holds in memory.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Pritebex.DCWlan;
using Xunit;

namespace Client.Tests
{
    public class ConfigureTests : TestDevice
    {
        [Fact]
        public void ChosenAdapterIsShownAndStillChosenAfterRestart()
        {
            using (ClientDlg main = new ClientDlg())
            using (ConfigureDlg dlg = new ConfigureDlg())
            {
                main.Show();
                // The list offers both adapters in the file and selects none until the user or a
                // saved choice does.
                Call(dlg, "ConfigureDlg_Load", null, EventArgs.Empty);
                ComboBox adapters = Get<ComboBox>(dlg, "cboAdapter");
                Assert.Equal(2, adapters.Items.Count);
                Assert.Equal(-1, adapters.SelectedIndex);

                // Choosing an adapter fills its profiles in file order and becomes the selection
                // that the main window's next tick shows.
                adapters.SelectedIndex = 0;
                Assert.Equal(new[] { "Home", "Guest", "Office" }, Items(Get<ListBox>(dlg, "lstProfiles")));
                Call(main, "timer_Tick", null, EventArgs.Empty);
                Assert.Equal(Str("WifiStation"), Get<Label>(main, "lblAdapter").Text);
                main.Close();
            }

            // Clearing the shared holder's adapter acts as a restart: the main window must now
            // find the choice in the saved settings, and the adapter list must preselect it.
            WlanHandler.GetInstance().Adapter = null;
            using (ClientDlg main = new ClientDlg())
            using (ConfigureDlg dlg = new ConfigureDlg())
            {
                Call(main, "timer_Tick", null, EventArgs.Empty);
                Assert.Equal(Str("WifiStation"), Get<Label>(main, "lblAdapter").Text);
                Call(dlg, "ConfigureDlg_Load", null, EventArgs.Empty);
                Assert.Equal(0, Get<ComboBox>(dlg, "cboAdapter").SelectedIndex);
            }
        }

        [Fact]
        public void NewProfileIsCreatedAsTickedAndListed()
        {
            ChooseWifiStation();
            string before = File.ReadAllText(DevicePath);
            // Cancelling a dialog opened with a name and SSID leaves no profile and the device
            // file unchanged, byte for byte.
            using (NewProfileDlg dlg = new NewProfileDlg("Cafe", "CafeNet"))
            {
                Call(dlg, "btnCancel_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.Cancel, dlg.DialogResult);
                Assert.Null(dlg.profile);
            }
            Assert.Equal(before, File.ReadAllText(DevicePath));

            using (NewProfileDlg dlg = new NewProfileDlg())
            {
                // The padded name is looked up below as Cafe, so the spaces are expected to be
                // trimmed before the profile is stored.
                Get<TextBox>(dlg, "txtProfileName").Text = " Cafe ";
                Get<TextBox>(dlg, "txtSsid").Text = "CafeNet";
                Get<RadioButton>(dlg, "rdoNwAdhoc").Checked = true;
                Get<CheckBox>(dlg, "chkAllUsersProfile").Checked = false;
                Call(dlg, "btnOk_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
            }

            // The stored profile follows the dialog: ad hoc from the radio button, group user from
            // the unticked box, and no automatic connection, which no control here sets.
            DCProfile profile = WlanHandler.GetInstance().VAdapter.GetProfile("Cafe");
            Assert.Equal("CafeNet", profile.ssid);
            Assert.False(profile.autoConnect);
            Assert.Equal(DCNetworkType.Adhoc, profile.networkType);
            Assert.Equal(DCProfileUserType.GroupUser, profile.userType);
            Assert.Contains("name=\"Cafe\"", File.ReadAllText(DevicePath));
            using (ConfigureDlg dlg = new ConfigureDlg())
            {
                Call(dlg, "ConfigureDlg_Load", null, EventArgs.Empty);
                // A created profile is added at the end of the priority list.
                Assert.Equal(new[] { "Home", "Guest", "Office", "Cafe" }, Items(Get<ListBox>(dlg, "lstProfiles")));
            }
        }

        [Fact]
        public void TakenNamesAreFoundAndFreeNamesThrow()
        {
            ChooseWifiStation();
            Assert.Equal("HomeNet", WlanHandler.GetInstance().VAdapter.GetProfile("Home").ssid);
            // GetProfile throws for a name the adapter does not hold, so a lookup doubles as a
            // check that a name is free.
            Assert.ThrowsAny<Exception>(() => WlanHandler.GetInstance().VAdapter.GetProfile("Cafe"));
        }

        [Fact]
        public void OrderStoresTheMovedOrderAroundOtherProfiles()
        {
            ChooseWifiStation();
            using (OrderProfilesDlg dlg = new OrderProfilesDlg())
            {
                // The dialog lists only Home and Office; saving them unmoved still stores those
                // two first, in list order, with Guest after them.
                Call(dlg, "OrderProfilesDlg_Load", null, EventArgs.Empty);
                Call(dlg, "btnOk_Click", null, EventArgs.Empty);
            }
            Assert.Equal(new[] { "Home", "Office", "Guest" }, ProfileNames());

            using (OrderProfilesDlg dlg = new OrderProfilesDlg())
            {
                Call(dlg, "OrderProfilesDlg_Load", null, EventArgs.Empty);
                ListBox list = Get<ListBox>(dlg, "lstProfiles");
                Assert.Equal(new[] { "Home", "Office" }, Items(list));

                list.SelectedIndex = 1;
                // Moving down from the last place and up from the first leave the list as it is;
                // moving up swaps with the item above and keeps the moved item selected.
                Call(dlg, "btnMoveDown_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Home", "Office" }, Items(list));
                Call(dlg, "btnMoveUp_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Office", "Home" }, Items(list));
                Assert.Equal(0, list.SelectedIndex);
                Call(dlg, "btnMoveUp_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Office", "Home" }, Items(list));

                Call(dlg, "btnOk_Click", null, EventArgs.Empty);
            }
            Assert.Equal(new[] { "Office", "Home", "Guest" }, ProfileNames());
        }

        [Fact]
        public void OrderCancelStoresNothing()
        {
            ChooseWifiStation();
            using (OrderProfilesDlg dlg = new OrderProfilesDlg())
            {
                Call(dlg, "OrderProfilesDlg_Load", null, EventArgs.Empty);
                Get<ListBox>(dlg, "lstProfiles").SelectedIndex = 1;
                // Moves made before Cancel stay in the dialog and never reach the file.
                Call(dlg, "btnMoveUp_Click", null, EventArgs.Empty);
                Call(dlg, "btnCancel_Click", null, EventArgs.Empty);
            }
            Assert.Equal(new[] { "Home", "Guest", "Office" }, ProfileNames());
        }
    }
}
