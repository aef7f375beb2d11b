using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using IntraNetCheck.Properties;
using Xunit;

namespace IntraNetCheck.Tests
{
    [Collection("app")]
    public class GlobalIpTests
    {
        /// <summary>Serves one HTTP/1.0 answer with the given body on a port of 127.0.0.1.</summary>
        static string Url(string body, out Task served)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // The request is read once, up to 1024 bytes, before answering. With HTTP/1.0 and no
            // length header, closing the client marks the end of the body.
            served = Task.Run(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    stream.Read(new byte[1024], 0, 1024);
                    byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Type: text/plain\r\n\r\n" + body);
                    stream.Write(answer, 0, answer.Length);
                }
                listener.Stop();
            });
            return "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/ip";
        }

        [Fact]
        public async Task TheAddressOnThePageIsTheGlobalIp()
        {
            Task served;
            var tai = new TcpAccessInfo(Url("Your IP address: 127.0.0.1", out served));
            tai.setHttpsProtocol();
            GlobalIpUrlCheckResult result = tai.AnalyzeGlobalipUrl();
            // Awaiting the server task brings out any exception thrown on the listener side.
            await served;
            Assert.False(result.boolError);
            Assert.Equal("127.0.0.1", result.strFirstGlobalIp);
        }

        [Fact]
        public void GlobalIpButtonShowsAFailedLookUpInRedAndComparesIt()
        {
            // The listener is stopped at once, so the config's URL points at a port with nothing
            // listening and the lookup fails.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            listener.Stop();
            var cfg = new XmlConfig { txtGlobalUrl = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/", txtGlobalIpReg = @"^127\.0\.0\.1$" };
            cfg.lstXmls.Add(new XmlProfile { strSetName = "Office" });
            clsFunc.XmlWriteSetting2(cfg);
            using (var frm = new frmMain())
            {
                frm.Show();
                // The first dialog the button raises is answered Yes. The result box must then
                // start with the not-match error, and the address box must turn red.
                AppFixture.Answer(DialogResult.Yes);
                AppFixture.Click(frm, "btnGlobalIp");
                Assert.Equal(Color.Red, AppFixture.Get<TextBox>(frm, "txtGlobalIp").ForeColor);
                Assert.StartsWith(Resources.ERR_1214_GIP_NotMatch, AppFixture.Get<TextBox>(frm, "txtResult").Text);
            }
        }

        [Fact]
        public void TwoDifferentAddressesOnThePageAreAnError()
        {
            Task served;
            // The page holds two distinct addresses, one of them repeated. The error lists each
            // distinct address once, in order of appearance, each followed by a space.
            GlobalIpUrlCheckResult result = new TcpAccessInfo(Url("203.0.113.5 203.0.113.5 198.51.100.7", out served)).AnalyzeGlobalipUrl();
            Assert.True(result.boolError);
            Assert.Equal(Resources.ERR_1212_GIP_MultiIP + " 203.0.113.5 198.51.100.7 ", result.strResult);
        }

        [Fact]
        public void UrlCheckSaysOkForThePageAndFailsWhereNothingListens()
        {
            Task served;
            string url = Url("Your IP address: 127.0.0.1", out served);
            string caption = null;
            // Two dialogs follow the check: the first is answered Yes, and the caption of the
            // second, which shows the outcome, is recorded.
            AppFixture.Dialogs(f => DialogResult.Yes, f => { caption = f.Text; return DialogResult.OK; });
            clsFunc.MsgCheckGlobalipUrl(url, "URL");
            Assert.Equal(Resources.MSG_4007_FORM_Success, caption);

            // The listener answered once and has stopped.
            AppFixture.Dialogs(f => DialogResult.Yes, f => { caption = f.Text; return DialogResult.OK; });
            clsFunc.MsgCheckGlobalipUrl(url, "URL");
            Assert.Equal(Resources.MSG_4008_FORM_Failed, caption);
        }

        [Fact]
        public void RegexCheckFailsForAnInvalidPattern()
        {
            string caption = null;
            AppFixture.Dialogs(f => { caption = f.Text; return DialogResult.OK; });
            // The pattern has an unclosed group, so it cannot compile and the check reports
            // failure.
            clsFunc.MsgCheckRegExp(@"^(10\.", "IP");
            Assert.Equal(Resources.MSG_4008_FORM_Failed, caption);
        }
    }
}
