/*
 * Calls the scan dialog's private load handler directly, then reads its adapter label and network
 * list, once with the sample adapter chosen and once with none.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Client.Tests
{
    public class ScanTests : TestDevice
    {
        [Fact]
        public void ListsTheNetworksInRangeWithTypeAndSignal()
        {
            ChooseWifiStation();
            using (ScanDlg dlg = new ScanDlg())
            {
                Call(dlg, "ScanDlg_Load", null, EventArgs.Empty);
                Assert.Equal("Drateto WifiStation 54g USB Adapter", Get<Label>(dlg, "lblAdapter").Text);
                // Each row's subitem texts are joined with "|" so that a whole row compares as one
                // string. Network types and signal words come from string resources, so the
                // expected rows follow the localized text, in this order.
                string[] rows = Get<ListView>(dlg, "lvNetworks").Items.Cast<ListViewItem>()
                    .Select(item => string.Join("|", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
                Assert.Equal(new[] {
                    "HomeNet|" + Str("NewProfileDlgNwInfra") + "|" + Str("Strong"),
                    "CoffeeShop|" + Str("NewProfileDlgNwInfra") + "|" + Str("Weak"),
                    "LanParty|" + Str("NewProfileDlgNwAdhoc") + "|" + Str("Good") }, rows);
            }
        }

        [Fact]
        public void WithoutAdapterShowsNoAdapterAndNoNetworks()
        {
            // ChooseWifiStation is not called, so the adapter stays null, as the base constructor
            // left it.
            using (ScanDlg dlg = new ScanDlg())
            {
                Call(dlg, "ScanDlg_Load", null, EventArgs.Empty);
                Assert.Equal(Str("NoAdapter"), Get<Label>(dlg, "lblAdapter").Text);
                Assert.Empty(Get<ListView>(dlg, "lvNetworks").Items);
            }
        }
    }
}
