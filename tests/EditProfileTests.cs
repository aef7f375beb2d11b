/*
 * Tests the profile editor form: it is loaded with a profile, changed through its controls and
 * closed, and the profile it hands back is checked. Profiles are compared by their XML
 * serialization, so every serialized field counts without a field-by-field equality.
 */
using System.IO;
using System.Xml.Serialization;
using Xunit;

namespace IntraNetCheck.Tests
{
    [Collection("app")]
    public class EditProfileTests
    {
        static string Xml(XmlProfile p)
        {
            var sw = new StringWriter();
            new XmlSerializer(typeof(XmlProfile)).Serialize(sw, p);
            return sw.ToString();
        }

        /// <summary>
        /// Sets every kind of setting the editor shows, including ping and TCP lists for both test
        /// buttons and entries with an empty timeout, so a round trip that dropped or changed any
        /// of them would alter the XML.
        /// </summary>
        static XmlProfile Full()
        {
            var p = new XmlProfile { strSetName = "Office", strComment = "3F", txtGlobalUrl = "http://localhost:8080/", txtGlobalIpReg = "^127", strNicRegDesc = "Intel", boolRegDesc = true,
                chkGateway = true, intGateway = 1, chkDnsIp = true, intDnsIp = 2, chkDhcp = true, intDhcp = 1, chkStaticIp = true, intStaticIp = 1 };
            p.lstStrGatewayServerIp.Add("192.168.1.1");
            p.lstStrDnsIpRange.Add("192.168.1.50 - 192.168.1.60");
            p.lstStrDhcpServerIp.Add("192.168.1.1");
            p.lstStrDhcpClientIp.Add("192.168.1.100 - 192.168.1.200");
            p.lstStrStaticIpRange.Add("10.0.0.1 - 10.0.0.9");
            p.lstStrStaticMaskRange.Add("255.255.255.0");
            p.ieSetting = new IESetting(true, true, "http://proxy/proxy.pac", false) { chkIeSetting = true };
            p.InternetButton.lstPingConfig.Add(new PingConfig("www.example.com", "3"));
            p.InternetButton.lstTcpConfig.Add(new TcpConfig("www.example.com", "2", "443"));
            p.IntraButton.lstPingConfig.Add(new PingConfig("intra.example", ""));
            p.IntraButton.lstTcpConfig.Add(new TcpConfig("intra.example", "", "8080"));
            return p;
        }

        [Fact]
        public void CloseGivesBackTheProfileItWasOpenedWith()
        {
            XmlProfile p = Full();
            var frm = new frmSubEditProfile { gProfile = p };
            frm.Show();
            frm.btnClose.PerformClick();
            // The editor must hand back a different profile object from the one it was given, yet
            // with identical content.
            Assert.NotSame(p, frm.gProfile);
            Assert.Equal(Xml(p), Xml(frm.gProfile));
        }

        [Fact]
        public void RowsAddedWithThePlusButtonsAreSaved()
        {
            var frm = new frmSubEditProfile { gProfile = Full() };
            frm.Show();
            // AppFixture.Click raises the click even on a tab page that is not shown. Each plus
            // button adds a row, and the test then fills the boxes of the new row by index.
            AppFixture.Click(frm, "btnAddDns");
            frm.gTxtDnsIp[2].Text = "10.0.0.53";
            AppFixture.Click(frm, "btnIntraTcpAdd");
            frm.gTxtIntraTcpUrl[1].Text = "db.intra";
            frm.gTxtIntraTcpPort[1].Text = "5432";
            frm.btnClose.PerformClick();
            Assert.Equal(new[] { "192.168.1.50 - 192.168.1.60", "10.0.0.53" }, frm.gProfile.lstStrDnsIpRange);
            Assert.Equal(5432, frm.gProfile.IntraButton.lstTcpConfig[1].IntTcpPort);
            Assert.Equal("db.intra", frm.gProfile.IntraButton.lstTcpConfig[1].txtTcpUrl);
        }
    }
}
