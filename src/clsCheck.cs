/*
 * Compares a machine's browser proxy settings and network adapter addresses against an expected
 * profile, and offers ping and TCP reachability probes. The gateway, DNS, DHCP and static-address
 * checks share one flow. Each returns an empty list when its profile flag is off. Otherwise it
 * counts the relevant addresses across all adapters and compares the total with an expected count.
 * It then tests each address against the profile's ranges, turning the address into a number with
 * clsFunc.StrToLngIp, and runs the adapter description and type filters through
 * clsFunc.IsTargetNic for every address that falls in a range. The ping and TCP probes look up the
 * host through testResolveHostname before any network attempt, and each returns a single
 * ErrorMessage whose resource string tells success from failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using IntraNetCheck.Properties;

namespace IntraNetCheck
{
    class clsCheck
    {
        //=============================================================================== IN-1
        public static List<ErrorMessage> CheckIeSetting(IESetting ieXml, IESetting ieLaptop)
        {
            // The caller always receives a list; it stays empty when the settings agree or when
            // this check is switched off.
            List<ErrorMessage> errMsg = new List<ErrorMessage>();
            // A missing expected setting leaves nothing to compare against, so no messages are
            // produced.
            if (ieXml == null)
            {
                return errMsg;
            }
            //function class exchange flag
            if (ieXml.chkIeSetting == false)
            {
                return errMsg;
            }
            //target-item error check and error-message making
            if (ieLaptop.boolAutoDetect != ieXml.boolAutoDetect)
            {
                // The actual laptop value is passed first and the expected profile value second;
                // every mismatch message in these IN checks uses that order.
                errMsg.Add(new ErrorMessage(Resources.ERR_1111_IE_bAutoDetect, ieLaptop.boolAutoDetect, ieXml.boolAutoDetect));
            }
            if (ieLaptop.boolAutoConfig != ieXml.boolAutoConfig)
            {
                errMsg.Add(new ErrorMessage(Resources.ERR_1112_IE_bAutoConfigScript, ieLaptop.boolAutoConfig, ieXml.boolAutoConfig));
            }
            // The script address is compared only when the profile turns auto config on and names
            // a script. For example, a profile with auto config on and an empty script string
            // accepts any laptop script value.
            if ((ieXml.boolAutoConfig) && (ieXml.strAutoConfig != string.Empty))
            {
                if (ieLaptop.strAutoConfig != ieXml.strAutoConfig)
                {
                    errMsg.Add(new ErrorMessage(Resources.ERR_1113_IE_strAutoConfigScript, ieLaptop.strAutoConfig, ieXml.strAutoConfig));
                }
            }
            if (ieLaptop.boolProxyUse != ieXml.boolProxyUse)
            {
                errMsg.Add(new ErrorMessage(Resources.ERR_1114_IE_bUseProxyForLan, ieLaptop.boolProxyUse, ieXml.boolProxyUse));
            }
            return errMsg;
        }

        //=============================================================================== IN-2
        public static List<ErrorMessage> CheckGateway(List<NInfo> lstNInfo, XmlProfile xml)
        {
            // Holds the messages for this check only; callers get it back even when nothing is
            // wrong.
            List<ErrorMessage> errMsgGW = new List<ErrorMessage>();
            // i ends as the number of default-gateway entries summed over all adapters, so one
            // adapter with two gateways adds 2.
            int i = 0;

            //function class exchange flag
            if (xml.chkGateway == false)
            {
                return errMsgGW;
            }
            //count the number of clients
            foreach (NInfo N in lstNInfo)
            {
                foreach (string S in N.lstStrDefaultGateway)
                {
                    ++i;
                }
            }
            //target-item error check and error-message making
            if (xml.intGateway != i)
            {
                // Example: one adapter with a gateway and one without give i = 1; a profile
                // expecting 2 adds ERR_1011 with 1 and 2.
                errMsgGW.Add(new ErrorMessage(Resources.ERR_1011_GW_Count, i, xml.intGateway));
            }
            // With no configured ranges the per-address test is skipped, and only the count
            // message can appear.
            if (xml.lstStrGatewayServerIp.Count>0)
            {
                foreach (NInfo N in lstNInfo)
                {
                    foreach (string S in N.lstStrDefaultGateway)
                    {
                        bool boolOk = false;
                        // The joined profile entries are used only as the expected text in the
                        // out-of-range message.
                        string strGw = String.Join(", ", xml.lstStrGatewayServerIp);
                        long lngGw = clsFunc.StrToLngIp(S);
                        // Every range is tried without stopping at the first match. A gateway
                        // inside two overlapping ranges therefore gets the adapter checks, and any
                        // adapter messages, once for each matching range.
                        for (int j = 0; j < xml.lstStrGatewayServerIp.Count; j++)
                        {
                            ClsLngIpRange lngRange = new ClsLngIpRange(xml.lstStrGatewayServerIp[j]);
                            if ((lngGw >= lngRange.lngMin) && (lngGw <= lngRange.lngMax))
                            {
                                boolOk = true;
                                // An address in range on an adapter that fails the description or
                                // type filter is reported as a wrong adapter, not as an address
                                // outside the ranges.
                                if (clsFunc.IsTargetNic(xml.boolRegDesc, xml.strNicRegDesc, N.strDesc) == false)
                                {
                                    errMsgGW.Add(new ErrorMessage(Resources.ERR_1016_GW_NicModel, N.strDesc, xml.strNicRegDesc));
                                }
                                if (clsFunc.IsTargetNic(xml.boolRegType, xml.strNicRegType, N.strType) == false)
                                {
                                    errMsgGW.Add(new ErrorMessage(Resources.ERR_1017_GW_NicType, N.strType, xml.strNicRegType));
                                }
                            }
                        }
                        // Reported once for each gateway that lies in no range, and the message
                        // lists all the configured ranges.
                        if (boolOk == false)
                        {
                            errMsgGW.Add(new ErrorMessage(Resources.ERR_1012_GW_IpAddress, S, strGw));
                        }
                    }
                }
            }

            return errMsgGW;
        }

        //=============================================================================== IN-3
        public static List<ErrorMessage> CheckDns(List<NInfo> lstNInfo, XmlProfile xml)
        {
            List<ErrorMessage> errMsgDns = new List<ErrorMessage>();
            // i counts every DNS server entry on every adapter, so an adapter with a primary and a
            // secondary server adds 2.
            int i = 0;

            //function class exchange flag
            if (xml.chkDnsIp == false)
            {
                return errMsgDns;
            }
            //count the number of workstation
            foreach (NInfo N in lstNInfo)
            {
                foreach (string S in N.lstStrDns)
                {
                    ++i;
                }
            }
            //target-item error check and error-message making
            if (xml.intDnsIp != i)
            {
                errMsgDns.Add(new ErrorMessage(Resources.ERR_1041_DNS_Count, i, xml.intDnsIp));
            }
            // As in the gateway check, an empty range list leaves only the count comparison.
            if (xml.lstStrDnsIpRange.Count > 0)
            {
                foreach (NInfo N in lstNInfo)
                {
                    foreach (string S in N.lstStrDns)
                    {
                        bool boolOk = false;
                        string strDns = String.Join(", ", xml.lstStrDnsIpRange);
                        long lngDns = clsFunc.StrToLngIp(S);
                        // Overlapping ranges repeat the adapter description and type messages once
                        // for each range that contains the server.
                        for (int j = 0; j < xml.lstStrDnsIpRange.Count; j++)
                        {
                            ClsLngIpRange lngRange = new ClsLngIpRange(xml.lstStrDnsIpRange[j]);
                            if ((lngDns >= lngRange.lngMin) && (lngDns <= lngRange.lngMax))
                            {
                                boolOk = true;
                                if (clsFunc.IsTargetNic(xml.boolRegDesc, xml.strNicRegDesc, N.strDesc) == false)
                                {
                                    errMsgDns.Add(new ErrorMessage(Resources.ERR_1046_DNS_NicModel, N.strDesc, xml.strNicRegDesc));
                                }
                                if (clsFunc.IsTargetNic(xml.boolRegType, xml.strNicRegType, N.strType) == false)
                                {
                                    errMsgDns.Add(new ErrorMessage(Resources.ERR_1047_DNS_NicType, N.strType, xml.strNicRegType));
                                }
                            }
                        }
                        // A DNS server outside every range gets ERR_1042, naming the server and
                        // all configured ranges.
                        if (boolOk == false)
                        {
                            errMsgDns.Add(new ErrorMessage(Resources.ERR_1042_DNS_IpAddress, S, strDns));
                        }
                    }
                }
            }

            return errMsgDns;
        }

        //=============================================================================== IN-4
        public static List<ErrorMessage> CheckDhcp(List<NInfo> lstNInfo, XmlProfile xml)
        {
            List<ErrorMessage> errMsgDhcp = new List<ErrorMessage>();
            // i counts DHCP server entries across all adapters.
            int i = 0;
            List<long> lstLngRangeMin = new List<long>();
            List<long> lstLngRangeMax = new List<long>();

            //function class exchange flag
            if (xml.chkDhcp == false)
            {
                return errMsgDhcp;
            }
            //count the number of client
            foreach (NInfo N in lstNInfo)
            {
                foreach (string S in N.lstStrDhcpServer)
                {
                    ++i;
                }
            }
            //target-item error check and error-message making
            if (xml.intDhcp != i)
            {
                errMsgDhcp.Add(new ErrorMessage(Resources.ERR_1031_DHCP_Count, i, xml.intDhcp));
            }
            if (xml.lstStrDhcpServerIp.Count > 0)
            {
                foreach (NInfo N in lstNInfo)
                {
                    // Adapters with no DHCP server, which are statically addressed, are skipped
                    // here; CheckStaticIp counts and tests those.
                    if (N.lstStrDhcpServer.Count >= 1)
                    {
                        for (int j = 0; j < N.lstStrDhcpServer.Count; j++)
                        {
                            // boolOk is reset for each server, so each one is judged on its own.
                            bool boolOk = false;
                            long lngServerIp = clsFunc.StrToLngIp(N.lstStrDhcpServer[j]);
                            // The address at the same index j as the server is taken as the client
                            // address from that server, so lstStrIp must hold at least as many
                            // entries as lstStrDhcpServer.
                            long lngClientIp = clsFunc.StrToLngIp(N.lstStrIp[j]);
                            string strServerIp = String.Join(", ", xml.lstStrDhcpServerIp);
                            for (int k = 0; k < xml.lstStrDhcpServerIp.Count; k++)
                            {
                                ClsLngIpRange lngRange = new ClsLngIpRange(xml.lstStrDhcpServerIp[k]);
                                if ((lngServerIp >= lngRange.lngMin) && (lngServerIp <= lngRange.lngMax))
                                {
                                    boolOk = true;
                                    if (clsFunc.IsTargetNic(xml.boolRegDesc, xml.strNicRegDesc, N.strDesc) == false)
                                    {
                                        errMsgDhcp.Add(new ErrorMessage(Resources.ERR_1036_DHCP_NicModel, N.strDesc, xml.strNicRegDesc));
                                    }
                                    if (clsFunc.IsTargetNic(xml.boolRegType, xml.strNicRegType, N.strType) == false)
                                    {
                                        errMsgDhcp.Add(new ErrorMessage(Resources.ERR_1037_DHCP_NicType, N.strType, xml.strNicRegType));
                                    }
                                    // The client address is checked only for a server that lies in
                                    // a configured server range, and once for each range that
                                    // matches. Example: server inside a range, client outside
                                    // every client range gives ERR_1033 with the client address
                                    // and the joined client ranges.
                                    if (xml.lstStrDhcpClientIp.Count > 0)
                                    {
                                        bool boolClient = false;
                                        string strClientIp = String.Join(", ", xml.lstStrDhcpClientIp);
                                        for (int m = 0; m < xml.lstStrDhcpClientIp.Count; m++)
                                        {
                                            ClsLngIpRange lngClient = new ClsLngIpRange(xml.lstStrDhcpClientIp[m]);
                                            if ((lngClientIp >= lngClient.lngMin) && (lngClientIp <= lngClient.lngMax))
                                            {
                                                boolClient = true;
                                            }
                                        }
                                        if (boolClient == false)
                                        {
                                            errMsgDhcp.Add(new ErrorMessage(Resources.ERR_1033_DHCP_ClientIpAddress, N.lstStrIp[j], strClientIp));
                                        }
                                    }
                                }
                            }
                            // A server outside every range gets ERR_1032, and its client address
                            // is then not checked at all.
                            if (boolOk == false)
                            {
                                errMsgDhcp.Add(new ErrorMessage(Resources.ERR_1032_DHCP_ServerIpAddress, N.lstStrDhcpServer[j], strServerIp));
                            }
                        }
                    }
                }
            }

            return errMsgDhcp;
        }

        //=============================================================================== IN-5
        public static List<ErrorMessage> CheckStaticIp(List<NInfo> lstNInfoDesk, XmlProfile xml)
        {
            // Collects count, address, mask and adapter messages for adapters without DHCP.
            List<ErrorMessage> errMsgStatic = new List<ErrorMessage>();
            int i = 0;

            //function class exchange flag
            if (xml.chkStaticIp == false)
            {
                return errMsgStatic;
            }
            //count the number of clients
            foreach (NInfo N in lstNInfoDesk)
            {
                // An adapter counts as static when it lists no DHCP server, and each of its
                // addresses adds one. For example, such an adapter holding two addresses adds 2.
                if (N.lstStrDhcpServer.Count <= 0)
                {
                    for (int j = 0; j < N.lstStrIp.Count; j++)
                    {
                        ++i;
                    }
                }
            }
            //goal error check
            if (xml.intStaticIp != i)
            {
                errMsgStatic.Add(new ErrorMessage(Resources.ERR_1021_STATIC_Count, i, xml.intStaticIp));
            }
            // Unlike the other checks, an empty range list returns here, and the count message
            // added above is still returned.
            if (xml.lstStrStaticIpRange.Count <= 0)
            {
                return errMsgStatic;
            }
            foreach (NInfo N in lstNInfoDesk)
            {
                if (N.lstStrDhcpServer.Count <= 0)
                {
                    string strStatic = String.Join(", ", xml.lstStrStaticIpRange);
                    for (int j = 0; j < N.lstStrIp.Count; j++)
                    {
                        // boolOk is reset for each address, so each one is judged on its own.
                        bool boolOk = false;
                        long lngIp = clsFunc.StrToLngIp(N.lstStrIp[j]);
                        string strIp = N.lstStrIp[j];
                        // The mask at index j belongs to the address at index j, so lstStrMask
                        // must be at least as long as lstStrIp.
                        long lngMask = clsFunc.StrToLngIp(N.lstStrMask[j]);
                        string strMask = N.lstStrMask[j];
                        for (int k = 0; k < xml.lstStrStaticIpRange.Count; k++)
                        {
                            ClsLngIpRange lngRangeIp = new ClsLngIpRange(xml.lstStrStaticIpRange[k]);
                            if ((lngIp >= lngRangeIp.lngMin) && (lngIp <= lngRangeIp.lngMax))
                            {
                                boolOk = true;
                                if (clsFunc.IsTargetNic(xml.boolRegDesc, xml.strNicRegDesc, N.strDesc) == false)
                                {
                                    errMsgStatic.Add(new ErrorMessage(Resources.ERR_1026_STATIC_NicModel, N.strDesc, xml.strNicRegDesc));
                                }
                                if (clsFunc.IsTargetNic(xml.boolRegType, xml.strNicRegType, N.strType) == false)
                                {
                                    errMsgStatic.Add(new ErrorMessage(Resources.ERR_1027_STATIC_NicType, N.strType, xml.strNicRegType));
                                }
                                // The mask range at the same index k as the matched address range
                                // is used, so lstStrStaticMaskRange needs an entry for every
                                // address range. Example: an address matching range 1 has its mask
                                // tested against mask range 1, and a mask outside those bounds
                                // adds ERR_1023.
                                ClsLngIpRange lngRangeMask = new ClsLngIpRange(xml.lstStrStaticMaskRange[k]);
                                if ((lngMask < lngRangeMask.lngMin) || (lngMask > lngRangeMask.lngMax))
                                {
                                    errMsgStatic.Add(new ErrorMessage(Resources.ERR_1023_STATIC_SubnetMask, N.lstStrMask[j], xml.lstStrStaticMaskRange[k]));
                                }
                            }
                        }
                        // An address in no range gets ERR_1022 and skips both the mask test and
                        // the adapter filters.
                        if (boolOk == false)
                        {
                            errMsgStatic.Add(new ErrorMessage(Resources.ERR_1022_STATIC_IpAddress, N.lstStrIp[j], strStatic));
                        }
                    }
                }
            }

            return errMsgStatic;
        }

        //===============================================================================
        //=============================================================================== CHECK function
        //===============================================================================
        //=============================================================================== PING
        public static ErrorMessage testPing(string argStrHostname, int argIntTimeoutSec, int argIntDefaultTimeoutSec)
        {
            // The host name parsed by TcpAccessInfo, not the raw argument, is used for both the
            // lookup and the ping.
            string strHostname = new TcpAccessInfo(argStrHostname).strHostname;
            int Timeout = argIntTimeoutSec;
            // The timeout is in seconds. A value below Param.Min_TIMEOUT or above
            // Param.Max_TIMEOUT is replaced by the caller's default, and the default itself is not
            // range-checked.
            if ((Timeout<Param.Min_TIMEOUT)||(Timeout>Param.Max_TIMEOUT))
            {
                Timeout = argIntDefaultTimeoutSec;
            }
            //Resolve Hostname and new error-message if error occur
            ErrorMessage errMsgHost = testResolveHostname(strHostname);
            // When the host cannot be resolved, the lookup message is returned and no ping is
            // sent.
            if (errMsgHost != null)
            {
                return errMsgHost;
            }
            Ping sender = new Ping();
            // Seconds are turned into the milliseconds that Ping.Send expects; 5 seconds becomes
            // 5000.
            PingReply reply = sender.Send(strHostname, Timeout * 1000);
            // Any status other than Success, such as a timeout, gives the failure message.
            if (reply.Status == IPStatus.Success)
            {
                return new ErrorMessage(Resources.OK_8021_PingSuccess, strHostname);
            }
            else
            {
                return new ErrorMessage(Resources.ERR_2021_PingFailed, strHostname);
            }
        }

        //=============================================================================== TCP
        public static ErrorMessage testTcpAccess(string argStrHostname, int argIntPort, int argIntTimeoutSec, int argIntDefaultPort, int argIntDefaultTimeoutSec)
        {
            TcpAccessInfo TAI = new TcpAccessInfo(argStrHostname);
            string strHostname = TAI.strHostname;

            //Resolve Hostname and new error-message if error occur
            ErrorMessage errMsgHost = testResolveHostname(strHostname);
            if (errMsgHost != null)
            {
                return errMsgHost;
            }

            // The port comes from the argument when it lies between Param.Min_PORT and
            // Param.Max_PORT. Otherwise it comes from the port that TcpAccessInfo parsed from the
            // host string, unless that port is Param.Null_PORT, and in that case from the caller's
            // default.
            int intPort = argIntPort;
            if ((intPort < Param.Min_PORT ) || (Param.Max_PORT < intPort))
            {
                if (TAI.intPort != Param.Null_PORT)
                {
                    intPort = TAI.intPort;
                }
                else
                {
                    intPort = argIntDefaultPort;
                }
            }
            int Timeout = argIntTimeoutSec;
            if ((Timeout < Param.Min_TIMEOUT) || (Param.Max_TIMEOUT < Timeout))
            {
                Timeout = argIntDefaultTimeoutSec;
            }

            // The message text pairs the argument exactly as given, not the parsed host name, with
            // the port that was chosen.
            string strHostPort = argStrHostname + ":" + intPort.ToString();
            try
            {
                // Disposing the client closes any connection that was made, so the probe never
                // keeps a socket open.
                using (TcpClient client = new TcpClient())
                {
                    //TimeOut
                    if (!client.ConnectAsync(strHostname, intPort).Wait(Timeout * 1000))
                    {
                        // Wait returns false when the connect has not finished in time. Raising a
                        // SocketException here sends a timeout through the same catch as a refused
                        // or failed connection.
                        client.Close();
                        throw new SocketException((int)SocketError.TimedOut);
                    }
                }
            }
            catch (Exception)
            {
                //this error-message is made 
                return new ErrorMessage(Resources.ERR_2022_TcpFailed, strHostPort);
            }
            // Reached only when the connect finished within the timeout.
            return new ErrorMessage(Resources.OK_8022_TcpSuccess, strHostPort);

        }

        //=============================================================================== Resolve Hostname
        public static ErrorMessage testResolveHostname(string argStrUrl)
        {
            // A literal dotted IPv4 address needs no lookup and always passes.
            if (!Regex.IsMatch(argStrUrl, clsFunc.STR_REG_IP))
            {
                try
                {
                    // Only whether the lookup succeeds matters; the entry it returns is discarded.
                    Dns.GetHostEntry(argStrUrl);
                }
                catch (SocketException)
                {
                    //if occur error, return error-message
                    return new ErrorMessage(Resources.ERR_1210_HostResolve, argStrUrl);
                }
            }
            //if not occur error, return null
            return null;
        }


    }
}
