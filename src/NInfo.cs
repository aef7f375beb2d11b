/*
 * Collects a snapshot of each network adapter's IPv4 settings, orders the snapshots and turns them
 * into text. ReadNetworkInterfaces builds one NInfo per adapter that has at least one kept IPv4
 * address, filling the lists from IPInterfaceProperties, then sorts them with Compare.
 * getTextInformation renders one snapshot. The getClipboardText overloads filter the sorted list
 * by status and type and join the rendered blocks with separator lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using IntraNetCheck.Properties;

namespace IntraNetCheck
{
   public class NInfo
   {
      public string strName;
      public string strDesc;
      public string strType;
      public long lngSpeed;
      public string strMac;
      public string strStatus;

      /// <summary>
      /// lstStrIp and lstStrMask are filled together, so entry i of each belongs to the same
      /// address; getTextInformation reads the mask list with the address index.
      /// </summary>
      public List<string> lstStrIp = new List<string>();
      public List<string> lstStrMask = new List<string>();
      public List<string> lstStrDns = new List<string>();
      public List<string> lstStrDhcpServer = new List<string>();
      public List<string> lstStrDefaultGateway = new List<string>();
      public List<string> lstStrWins = new List<string>();

      /// <summary>
      /// Writes one labelled line per scalar field, then one address and mask pair per IPv4
      /// address, then the DNS, DHCP, gateway and WINS lists; an empty list adds no lines.
      /// </summary>
      public string getTextInformation()
      {
         string strText = string.Empty;
         strText += Resources.MSG_4131_NIC_Name + Param.STR_SEP_Column + strName + Param.vbCrLf;
         strText += Resources.MSG_4132_NIC_Desc + Param.STR_SEP_Column + strDesc + Param.vbCrLf;
         strText += Resources.MSG_4133_NIC_Type + Param.STR_SEP_Column + strType + Param.vbCrLf;
         strText += Resources.MSG_4134_NIC_Speed + Param.STR_SEP_Column  + lngSpeed + "Mbps" + Param.vbCrLf;
         strText += Resources.MSG_4135_NIC_MacAddr + Param.STR_SEP_Column  + strMac + Param.vbCrLf;
         strText += "Status" + Param.STR_SEP_Column + strStatus + Param.vbCrLf;
         for (var i = 0; i < lstStrIp.Count; i++)
         {
            strText += Resources.MSG_4151_NIC_IpAddr + Param.STR_SEP_Column + lstStrIp[i] + Param.vbCrLf;
            strText += Resources.MSG_4152_NIC_IpMask + Param.STR_SEP_Column + lstStrMask[i] + Param.vbCrLf;
         }
         for (var i = 0; i < lstStrDns.Count; i++)
         {
            strText += "DNS" + Param.STR_SEP_Column + lstStrDns[i] + Param.vbCrLf;
         }
         for (var i = 0; i < lstStrDhcpServer.Count; i++)
         {
            strText += "DHCP" + Param.STR_SEP_Column + lstStrDhcpServer[i] + Param.vbCrLf;
         }
         for (var i = 0; i < lstStrDefaultGateway.Count; i++)
         {
            strText += "Gateway" + Param.STR_SEP_Column + lstStrDefaultGateway[i] + Param.vbCrLf;
         }
         for (var i = 0; i < lstStrWins.Count; i++)
         {
            strText += "WINS" + Param.STR_SEP_Column + lstStrWins[i] + Param.vbCrLf;
         }
         return (strText);
      }

      public static List<NInfo> ReadNetworkInterfaces()
      {
         List<NInfo> lstNinfo = new List<NInfo>();
         foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
         {
            NInfo ninfo = new NInfo();
            ninfo.strName = ni.Name;
            ninfo.strDesc = ni.Description;
            ninfo.strType = ni.NetworkInterfaceType.ToString();
            // Speed is in bits per second; integer division by 1,000,000 gives whole Mbps, so
            // 1,000,000,000 becomes 1000 and 1,500,000 becomes 1.
            ninfo.lngSpeed = ni.Speed / (long)Math.Pow(1000, 2);
            ninfo.strMac = ni.GetPhysicalAddress().ToString();
            ninfo.strStatus = ni.OperationalStatus.ToString();

            IPInterfaceProperties ipProperties = ni.GetIPProperties();
            if (ipProperties != null)
            {
               foreach (UnicastIPAddressInformation info in ipProperties.UnicastAddresses)
               {
                  // Only addresses that clsFunc.IsIpv4 accepts are kept, here and in each list
                  // below.
                  if (clsFunc.IsIpv4(info.Address.ToString()))
                  {
                     ninfo.lstStrIp.Add(info.Address.ToString());
                     ninfo.lstStrMask.Add(info.IPv4Mask.ToString());
                  }
               }
               foreach (IPAddress address in ipProperties.DnsAddresses)
               {
                  if (clsFunc.IsIpv4(address.ToString()))
                  {
                     ninfo.lstStrDns.Add(address.ToString());
                  }
               }
               foreach (IPAddress address in ipProperties.DhcpServerAddresses)
               {
                  if (clsFunc.IsIpv4(address.ToString()))
                  {
                     ninfo.lstStrDhcpServer.Add(address.ToString());
                  }
               }
               foreach (GatewayIPAddressInformation address in ipProperties.GatewayAddresses)
               {
                  if (clsFunc.IsIpv4(address.Address.ToString()))
                  {
                      ninfo.lstStrDefaultGateway.Add(address.Address.ToString());
                  }
               }
               foreach (IPAddress address in ipProperties.WinsServersAddresses)
               {
                  if (clsFunc.IsIpv4(address.ToString()))
                  {
                      ninfo.lstStrWins.Add(address.ToString());
                  }
               }
            }
            // Adapters with no kept IPv4 address are left out of the result.
            if (ninfo.lstStrIp.Count() > 0)
            {
                lstNinfo.Add(ninfo);
            }
         }

         // Sorting happens once here, so every clipboard text lists adapters in Compare order.
         lstNinfo.Sort(Compare);
         return lstNinfo;
      }

      /// <summary>
      /// Puts Up adapters before all others. It then ranks types as ordinary 3, Loopback 4 and
      /// Tunnel 5, so ordinary adapters come first and tunnels last, and finally orders by name.
      /// For example, an Up Tunnel still precedes a Down Ethernet adapter.
      /// </summary>
      private static int Compare(NInfo a, NInfo b)
      {
         if (a.strStatus != b.strStatus)
         {
            // Any status other than "Up" counts as equal here, so two non-Up statuses that differ
            // go on to the type and name order.
            if (a.strStatus == "Up")
            {
               return -1;
            }
            else if (b.strStatus == "Up")
            {
               return 1;
            }
         }
         // Two different types that both rank 3 give a difference of 0 and fall through to the
         // name order.
         if (a.strType != b.strType)
         {
            int intA = (a.strType == "Tunnel") ? 5 : ((a.strType == "Loopback") ? 4 : 3);
            int intB = (b.strType == "Tunnel") ? 5 : ((b.strType == "Loopback") ? 4 : 3);
            int intRet = intA - intB;
            if (intRet != 0)
            {
               return intRet;
            }
            return string.Compare(a.strName, b.strName);
         }
         return string.Compare(a.strName, b.strName);
      }

      /// <summary>
      /// Builds a two-section report: adapters picked with argBoolActive true go under an Up
      /// heading, then those picked with false go under a Down heading, with loopback and tunnel
      /// adapters always included.
      /// </summary>
      public static string getClipboardText(List<NInfo> glstNinfo)
      {
         return Param.STR_SEP_Equals + Param.vbCrLf
                                     + Param.vbCrLf
                                     + "### Status: Up   ###" + Param.vbCrLf
                                     + Param.vbCrLf + getClipboardText(glstNinfo, true, true, true) + Param.STR_SEP_Equals + Param.vbCrLf
                                     + Param.vbCrLf
                                     + "### Status: Down ###" + Param.vbCrLf
                                     + Param.vbCrLf + getClipboardText(glstNinfo, false, true, true);
      }
      /// <summary>
      /// The two status tests are not complements: true skips only "Down" and false skips only
      /// "Up", so an adapter with another status such as "Unknown" appears in both selections. Each
      /// kept adapter gets a separator line before its block; no match returns an empty string.
      /// </summary>
      public static string getClipboardText(List<NInfo> glstNinfo, bool argBoolActive, bool argDispLoopback, bool argDispTunnel)
      {
         string strRet = String.Empty;
         foreach (NInfo ninfo in glstNinfo)
         {
            if (!argBoolActive && ninfo.strStatus == "Up")
            {
               continue;
            }
            if (argBoolActive && ninfo.strStatus == "Down")
            {
               continue;
            }
            if (!argDispLoopback && ninfo.strType == "Loopback")
            {
               continue;
            }
            if (!argDispTunnel && ninfo.strType == "Tunnel")
            {
               continue;
            }
            strRet += Param.STR_SEP_Equals + Param.vbCrLf;
            strRet += ninfo.getTextInformation();
         }
         return (strRet);
      }
   }
}
