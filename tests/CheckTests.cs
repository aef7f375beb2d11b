using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using IntraNetCheck.Properties;
using Xunit;

namespace IntraNetCheck.Tests
{
    public class CheckTests
    {
        /// <summary>
        /// Builds a filled-in adapter with one address on a /24 mask, one gateway, one DNS server
        /// and zero or more DHCP servers; callers add further addresses to the address and mask
        /// lists together.
        /// </summary>
        static NInfo Adapter(string ip, string gateway, string dns, params string[] dhcp)
        {
            var n = new NInfo { strName = "eth0", strDesc = "Intel Ethernet", strType = "Ethernet", strStatus = "Up" };
            n.lstStrIp.Add(ip);
            n.lstStrMask.Add("255.255.255.0");
            n.lstStrDefaultGateway.Add(gateway);
            n.lstStrDns.Add(dns);
            n.lstStrDhcpServer.AddRange(dhcp);
            return n;
        }

        /// <summary>The analyze job's checks, in frmMain's order.</summary>
        static List<string> Analyze(XmlProfile xml, IESetting ie, List<NInfo> nics)
        {
            var lst = new List<ErrorMessage>();
            lst.AddRange(clsCheck.CheckIeSetting(xml.ieSetting, ie));
            lst.AddRange(clsCheck.CheckGateway(nics, xml));
            lst.AddRange(clsCheck.CheckDns(nics, xml));
            lst.AddRange(clsCheck.CheckDhcp(nics, xml));
            lst.AddRange(clsCheck.CheckStaticIp(nics, xml));
            // Joining each message to its adapter value as "message|value" lets one sequence
            // comparison check the text, the offending value and the order in which the five
            // checks report.
            return lst.Select(m => m.strErrMsg + "|" + m.strLaptopValue).ToList();
        }

        [Fact]
        public void AnalyzeReportsEachSettingOutsideTheProfile()
        {
            var xml = new XmlProfile { chkGateway = true, intGateway = 1, chkDnsIp = true, intDnsIp = 1, chkDhcp = true, intDhcp = 1, chkStaticIp = true, intStaticIp = 0 };
            xml.lstStrGatewayServerIp.Add("192.168.1.1");
            xml.lstStrDnsIpRange.Add("192.168.1.50 - 192.168.1.60");
            xml.lstStrDhcpServerIp.Add("192.168.1.1");
            xml.lstStrDhcpClientIp.Add("192.168.1.100 - 192.168.1.200");
            xml.ieSetting.chkIeSetting = true;
            xml.ieSetting.boolProxyUse = true;
            var nics = new List<NInfo> { Adapter("192.168.1.20", "192.168.1.1", "8.8.8.8", "192.168.1.1") };

            Assert.Equal(new[] {
                Resources.ERR_1114_IE_bUseProxyForLan + "|False",
                Resources.ERR_1042_DNS_IpAddress + "|8.8.8.8",
                Resources.ERR_1033_DHCP_ClientIpAddress + "|192.168.1.20",
            }, Analyze(xml, new IESetting(), nics));

            // Moving the address to .120 and the DNS server to .55 puts both inside their ranges;
            // with an IE value that meets the proxy rule, the list must be empty.
            nics = new List<NInfo> { Adapter("192.168.1.120", "192.168.1.1", "192.168.1.55", "192.168.1.1") };
            Assert.Empty(Analyze(xml, new IESetting(false, false, "", true), nics));
        }

        [Fact]
        public void EachStaticAddressAndEachDhcpServerIsJudgedOnItsOwn()
        {
            var xml = new XmlProfile { chkStaticIp = true, intStaticIp = 2, chkDhcp = true, intDhcp = 2 };
            xml.lstStrStaticIpRange.Add("10.0.0.1 - 10.0.0.9");
            xml.lstStrStaticMaskRange.Add("255.255.255.0");
            xml.lstStrDhcpServerIp.Add("192.168.1.1");
            var fixedNic = Adapter("10.0.0.5", "10.0.0.254", "10.0.0.254");
            fixedNic.lstStrIp.Add("10.0.1.5");
            fixedNic.lstStrMask.Add("255.255.255.0");
            var dhcpNic = Adapter("192.168.1.20", "192.168.1.1", "192.168.1.1", "192.168.1.1", "172.16.0.1");
            dhcpNic.lstStrIp.Add("192.168.1.21");
            dhcpNic.lstStrMask.Add("255.255.255.0");

            Assert.Equal(new[] {
                Resources.ERR_1032_DHCP_ServerIpAddress + "|172.16.0.1",
                Resources.ERR_1022_STATIC_IpAddress + "|10.0.1.5",
            }, Analyze(xml, new IESetting(), new List<NInfo> { fixedNic, dhcpNic }));
        }

        [Fact]
        public void InternetTestReachesAListenerAndReportsAPortWhereNoneListens()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // Starting and stopping a second listener yields a port that was just free and now has
            // nothing listening, used as the refused target.
            var closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            int closedPort = ((IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            try
            {
                // Null_TIMEOUT is passed with the internet defaults alongside; success reports the
                // value as host and port joined by a colon.
                var ok = clsCheck.testTcpAccess("127.0.0.1", port, Param.Null_TIMEOUT, Param.Inet_DEFAULT_PORT, Param.Inet_DEFAULT_TIMEOUT);
                Assert.Equal(Resources.OK_8022_TcpSuccess, ok.strErrMsg);
                Assert.Equal("127.0.0.1:" + port, ok.strLaptopValue);

                // A port left unset is taken from the address.
                var failed = clsCheck.testTcpAccess("127.0.0.1:" + closedPort, Param.Null_PORT, 1, Param.Inet_DEFAULT_PORT, Param.Inet_DEFAULT_TIMEOUT);
                Assert.Equal(Resources.ERR_2022_TcpFailed, failed.strErrMsg);
                Assert.EndsWith(":" + closedPort, failed.strLaptopValue);
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void IntranetTestPingsWithTheDefaultTimeoutAndTellsAnUnknownHost()
        {
            var ping = clsCheck.testPing("127.0.0.1", Param.Null_TIMEOUT, Param.Intra_DEFAULT_TIMEOUT);
            Assert.Equal(Resources.OK_8021_PingSuccess, ping.strErrMsg);

            // A name under .invalid does not resolve, so the TCP check ends at name resolution and
            // reports that error instead of a connection failure.
            var unknown = clsCheck.testTcpAccess("no-such-host.invalid", Param.Null_PORT, Param.Null_TIMEOUT, Param.Intra_DEFAULT_PORT, Param.Intra_DEFAULT_TIMEOUT);
            Assert.Equal(Resources.ERR_1210_HostResolve, unknown.strErrMsg);
            // A hyphen belongs to the host name, with or without a path after it.
            Assert.Equal("no-such-host.invalid", unknown.strLaptopValue);
            Assert.Equal("no-such-host.invalid", clsCheck.testPing("http://no-such-host.invalid/ip", Param.Null_TIMEOUT, Param.Intra_DEFAULT_TIMEOUT).strLaptopValue);
        }
    }
}
