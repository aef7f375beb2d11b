/*
 * Tests the adapter window, its clipboard copy and the about box; each form gets its data through
 * public fields before Show. Nic gives every adapter the same address, so only name, type and
 * status differ.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace IntraNetCheck.Tests
{
    [Collection("app")]
    public class SubFormTests
    {
        static NInfo Nic(string name, string type, string status)
        {
            var n = new NInfo { strName = name, strDesc = name, strType = type, strStatus = status };
            n.lstStrIp.Add("10.0.0.1");
            n.lstStrMask.Add("255.0.0.0");
            return n;
        }

        [Fact]
        public void NicWindowSplitsUpAdaptersFromTheOthersAndTheLoopbackBoxShowsLoopback()
        {
            using (var frm = new frmSubNic())
            {
                // There are three adapters: eth0 up, wlan0 down, and lo, a loopback that is up.
                // eth0 must appear with the IE auto-detect line among the active adapters, wlan0
                // only among the inactive ones, and lo in neither until the loopback box is
                // ticked.
                frm.glstNinfo = new List<NInfo> { Nic("eth0", "Ethernet", "Up"), Nic("wlan0", "Wireless80211", "Down"), Nic("lo", "Loopback", "Up") };
                frm.gIeSetting = new IESetting(true, false, "", false);
                frm.Show();
                Assert.Contains(": eth0", frm.txtActNicInfo.Text);
                Assert.Contains(Properties.Resources.MSG_4101_IE11_AutoDetect + ": True", frm.txtActNicInfo.Text);
                Assert.DoesNotContain(": wlan0", frm.txtActNicInfo.Text);
                Assert.DoesNotContain(": lo", frm.txtActNicInfo.Text);
                Assert.Contains(": wlan0", frm.txtInactNicInfo.Text);
                Assert.DoesNotContain(": eth0", frm.txtInactNicInfo.Text);

                // Ticking the box updates the active text at once, with no further call.
                AppFixture.Get<CheckBox>(frm, "chkLoopback").Checked = true;
                Assert.Contains(": lo", frm.txtActNicInfo.Text);
            }
        }

        [Fact]
        public void CopyingAnEmptyInactiveListEmptiesTheClipboard()
        {
            using (var frm = new frmSubNic())
            {
                frm.glstNinfo = new List<NInfo> { Nic("eth0", "Ethernet", "Up") };
                frm.gIeSetting = new IESetting();
                frm.Show();
                Assert.Equal("", frm.txtInactNicInfo.Text);
                // Putting old text on the clipboard first makes its clearing observable; the
                // prompt the copy shows is answered Yes.
                Clipboard.SetText("old");
                AppFixture.Answer(DialogResult.Yes);
                AppFixture.Click(frm, "btnInactCopy");
                Assert.False(Clipboard.ContainsText());
            }
        }

        [Fact]
        public void AboutTextNamesTheProgramAndItsVersion()
        {
            using (var frm = new frmSubAbout())
            {
                frm.strAppName = "IntraNetCheck 1.0.0 - ネットワーク診断";
                frm.Show();
                string text = AppFixture.Get<TextBox>(frm, "txtSoftware").Text;
                Assert.StartsWith("IntraNetCheck 1.0.0 - ネットワーク診断", text);
                // The version part is checked as " Ver. 1.0.0" anywhere in the text after the
                // given name.
                Assert.Contains(" Ver. 1.0.0", text);
            }
        }
    }
}
