/*
 * Helpers shared by the checks and forms. They cover IPv4 patterns and validation, conversion
 * between dotted addresses and long values ordered like the addresses, adapter filters, and
 * message-box checks of user-entered fields. They also load and save the XML configuration,
 * compute an MD5 digest of its file, reorder profile lists, build radio buttons for profiles, and
 * resolve host names to IPv4. The long form packs each octet into three decimal digits, so
 * comparing numbers follows address order. The parameterless load, save and digest overloads all
 * use Param.STR_XML_CONFIG_FILE inside XmlConfig.GetXmlConfigDir().
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Xml.Serialization;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Drawing;
using System.Xml;
using IntraNetCheck.Properties;

namespace IntraNetCheck
{
    class clsFunc
    {
        //Regex extended-Perl
        public static readonly string STR_REG_IP = @"^(([1-9]?[0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])\.){3}([1-9]?[0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])$";
        /// <summary>
        /// The same address pattern without anchors, for finding an address inside longer text.
        /// </summary>
        public static readonly string STR_REG_IPSearch = @"(([1-9]?[0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])\.){3}([1-9]?[0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])";
        /// <summary>
        /// Two anchored addresses joined by exactly " - ", which is the form ConvertToIpv4Range
        /// returns when both ends are valid.
        /// </summary>
        public static readonly string STR_REG_RANGE_IP= @"^(([1-9]?[0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])\.){3}([1-9]?[0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5]) - (([1-9]?[0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])\.){3}([1-9]?[0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])$";
        public static readonly string STR_REG_SUBNET_MASK = @"(255|254|252|248|240|224|192|128|0)\.0\.0\.0|255\.(255|254|252|248|240|224|192|128)\.0\.0|255\.255\.(255|254|252|248|240|224|192|128)\.0|255\.255\.255\.(255|254|252|248|240|224|192|128)";


        //IP check(IPv4)
        public static bool IsIpv4(string argStrIp)
        {
            if (Regex.IsMatch(argStrIp, STR_REG_IP))
            {
                return true;
            }
            return false;
        }

        //IP Range Converter(IPv4)
        public static string ConvertToIpv4Range(string argStrIpStart, string argStrIpEnd)
        {
            // Ends are trimmed first, so surrounding spaces do not fail the anchored pattern.
            argStrIpStart = argStrIpStart.Trim();
            argStrIpEnd = argStrIpEnd.Trim();
            if (!Regex.IsMatch(argStrIpStart, STR_REG_IP)) { argStrIpStart = string.Empty; }
            if (!Regex.IsMatch(argStrIpEnd, STR_REG_IP)) { argStrIpEnd = string.Empty; }
            if (argStrIpStart == string.Empty)
            {
                if(argStrIpEnd==string.Empty)
                {
                    return string.Empty;
                }
                return argStrIpEnd;
            }
            if (argStrIpEnd == string.Empty)
            {
                return argStrIpStart;
            }
            return argStrIpStart + " - " + argStrIpEnd;
        }

        //============ NIC
        //Nic type check (Desc>Type)
        public static bool IsTargetNic(bool boolDoCheck, string strRegDesc, string strDesc)
        {
            //This function class execution check
            if (boolDoCheck == false)
            {
                // With the filter turned off, every adapter is accepted.
                return true;
            }
            //RegExp filter
            if (strRegDesc != string.Empty)
            {
                // The match is unanchored, so the pattern need only appear somewhere in the text;
                // the pattern "Ethernet" accepts "Ethernet Adapter #2". An empty pattern accepts
                // everything.
                if (!Regex.IsMatch(strDesc, strRegDesc))
                {
                    return false;
                }
            }
            return true;
        }
        //Physical NIC
        public static bool IsPhysicalNic(string strNicType)
        {
            // Compares against enum names, so only the exact texts "Loopback" and "Tunnel" are
            // rejected and any other text counts as physical.
            if ((strNicType == NetworkInterfaceType.Loopback.ToString()) || (strNicType == NetworkInterfaceType.Tunnel.ToString()))
            {
                return false;
            }
            return true;
        }

        //============ Message
        //Regex{
        public static bool IsRegExp(string argStrValue)
        {
            try
            {
                // Matching against a fixed sample forces the pattern to be parsed. A pattern that
                // does not parse throws and yields false, and the match result itself is ignored.
                Regex.IsMatch("test", argStrValue);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public static void MsgCheckRegExp(string argStrValue, string argStrLabel)
        {
            // Both outcomes show the same item label and value lines; only the heading, title and
            // icon differ.
            string strMessage = Resources.MSG_4204_FIELD_Item + Param.Space + argStrLabel + Param.vbCrLf + Resources.MSG_4201_FIELD_Value + Param.Space + argStrValue;
            if (IsRegExp(argStrValue))
            {
                MessageBox.Show(Resources.MSG_4006_FORM_OK + Param.vbCrLf + strMessage, Resources.MSG_4007_FORM_Success, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(Resources.MSG_4005_FORM_IncorrectRexExp + Param.vbCrLf + strMessage, Resources.MSG_4008_FORM_Failed, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }//}

        //Globalip(http)
        public static void MsgCheckGlobalipUrl(string argStrGlobalUrl, string argStrLabel)
        {
            // The check reaches the internet, so it runs only after the user confirms, and
            // answering No returns without contacting anything.
            if (MessageBox.Show(Resources.MSG_4062_BTN_AccessInternet, Resources.MSG_4008_FORM_ExecConfirm, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            TcpAccessInfo TAI = new TcpAccessInfo(argStrGlobalUrl);
            // The protocol is set on the parsed address before AnalyzeGlobalipUrl runs.
            TAI.setHttpsProtocol();
            GlobalIpUrlCheckResult Result = TAI.AnalyzeGlobalipUrl();
            string strMessage = Resources.MSG_4204_FIELD_Item + Param.Space + argStrLabel + Param.vbCrLf + Resources.MSG_4201_FIELD_Value + Param.Space + argStrGlobalUrl;
            if (!Result.boolError)
            {
                MessageBox.Show(Resources.MSG_4006_FORM_OK + Param.vbCrLf + strMessage, Resources.MSG_4007_FORM_Success, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // On failure the analysis text takes the place of the OK heading.
                MessageBox.Show(Result.strResult + Param.vbCrLf + strMessage, Resources.MSG_4008_FORM_Failed, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        //============ long Base
        //convert to a long igroup(by comma,)
        public static List<long> ConvertToLngIpv4List(string argStrIpAddress)
        {
            List<long> lngIpAddress = new List<long>();
            if (argStrIpAddress.Trim()==string.Empty)
            {
                return lngIpAddress;
            }
            string[] strText= argStrIpAddress.Split(',');
            foreach (string S in strText)
            {
                string[] st = S.Split('-');
                long lmin = 0;
                long lmax = 0;
                if (st.Length == 2)
                {
                    lmin = StrToLngIp(st[0]);
                    lmax = StrToLngIp(st[1]);
                }
                else if (st.Length == 1)
                {
                    lmin = StrToLngIp(st[0]);
                    lmax = StrToLngIp(st[0]);
                }
                lngIpAddress.Add(lmin);
                lngIpAddress.Add(lmax);
            }
            return lngIpAddress;
        }

        //converter to a long
        public static long StrToLngIp(string argStrIp)
        {
            long lngIp = 0;

            argStrIp = argStrIp.Trim();
            // Text that is not a full dotted IPv4 address returns 0, the same value as 0.0.0.0.
            if (!IsIpv4(argStrIp))
            {
                return lngIp;
            }

            //only 4-digit IP
            string[] strIp = argStrIp.Split('.');
            if (strIp.Length == 4)
            {
                lngIp = long.Parse(strIp[0]) * (long)Math.Pow(1000, 3) + long.Parse(strIp[1]) * (long)Math.Pow(1000, 2) + long.Parse(strIp[2]) * 1000L + long.Parse(strIp[3]);
            }
            return lngIp;
        }

        //long converter to IP address(IPv4)
        public static string LngToStrIp(long argLngIp)
        {
            string strIp = string.Empty;
            // Negative input gives an empty string.
            if (0<=argLngIp)
            {
                strIp = Convert.ToInt32(argLngIp / (long)Math.Pow(1000, 3)).ToString() + "." + Convert.ToInt32((argLngIp % (long)Math.Pow(1000, 3)) / (long)Math.Pow(1000, 2)).ToString() + "." + Convert.ToInt32((argLngIp % (long)Math.Pow(1000, 2)) / 1000L).ToString() + "." + Convert.ToInt32(argLngIp % 1000L).ToString();
            }
            return strIp;
        }

        //prefix the current time
        public static string addNowString(string argMsg)
        {
            // Uses a 24-hour clock, with Param.Space between the time and the message.
            return DateTime.Now.ToString("HH:mm:ss") + Param.Space + argMsg;
        }

        #region  -- XML
        //load xml
        public static XmlConfig XmlLoadSetting2(string argStrXmlFile, bool argBoolThrow = false)
        {
            XmlConfig cfg = new XmlConfig();
            if (!File.Exists(argStrXmlFile))
            {
                // A missing file gives a new default XmlConfig and raises no error.
                return cfg;
            }

            XmlSerializer serializer = new XmlSerializer(typeof(XmlConfig));
            // FileMode.Open requires an existing file and never creates one.
            FileStream fs = new FileStream(argStrXmlFile, FileMode.Open);
            try
            {
                // Unreadable content is swallowed, so a corrupt file returns the same defaults as
                // a missing one; on import (argBoolThrow) the error reaches the caller instead.
                cfg = (XmlConfig)serializer.Deserialize(fs);
            }
            catch(Exception)
            {
                if (argBoolThrow)
                {
                    // The stream is closed before rethrowing, so the file is not left open for the
                    // caller.
                    fs.Close();
                    throw;
                }
            }
            fs.Close();
            return cfg;
        }
        public static XmlConfig XmlLoadSetting2()
        {
            return XmlLoadSetting2(XmlConfig.GetXmlConfigDir() + Path.DirectorySeparatorChar + Param.STR_XML_CONFIG_FILE);
        }
        //load md5
        public static string XmlGetMd5()
        {
            return XmlGetMd5(XmlConfig.GetXmlConfigDir() + Path.DirectorySeparatorChar + Param.STR_XML_CONFIG_FILE);
        }
        public static string XmlGetMd5(string argStrXmlFile)
        {
            MD5 md5 = MD5.Create();        
            if (!File.Exists(argStrXmlFile))
            {
                // A missing file gives this text in place of a digest, so callers always get a
                // string.
                return "Config file is not found";
            }
            FileStream fs = File.Open(argStrXmlFile, FileMode.Open, FileAccess.Read);
            byte[] bytes = md5.ComputeHash(fs);
            fs.Close();
            // The 16 digest bytes become 47 characters: uppercase hex pairs joined by hyphens.
            return BitConverter.ToString(bytes);
        }

        //save xml
        public static void XmlWriteSetting2(XmlConfig cfg)
        {
            XmlWriteSetting2(cfg, XmlConfig.GetXmlConfigDir() + Path.DirectorySeparatorChar + Param.STR_XML_CONFIG_FILE);
        }
        public static void XmlWriteSetting2(XmlConfig cfg, string strFileName)
        {
            //store the version to config.xml 
            FileVersionInfo FVI = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            // The caller's object is changed: it gets the product version of the running
            // executable, which is then written with every save.
            cfg.productVersion = FVI.ProductVersion;

            XmlSerializer serializer = new XmlSerializer(typeof(XmlConfig));
            // FileMode.Create empties an existing file before serialization starts.
            FileStream fs = new FileStream(strFileName, FileMode.Create);
            try
            {
                serializer.Serialize(fs, cfg);
            }
            catch(Exception)
            {
                // A serialization failure is shown in a message box instead of being thrown, and
                // the stream is still closed afterwards.
                MessageBox.Show("Failed to write the file" + Param.vbCrLf + strFileName);
            }
            fs.Close();
        }
        #endregion

        #region  -- List Index
        public static List<XmlProfile> XmlSwapListIndex(List<XmlProfile> lstXml, int intSrc, int intDest)
        {
            // Indexes out of range, or equal indexes, return the list unchanged.
            if((intSrc<0)||(lstXml.Count<=intSrc))
            {
                return lstXml;
            }
            if((intDest<0)||(lstXml.Count<=intDest))
            {
                return lstXml;
            }
            if(intSrc==intDest)
            {
                return lstXml;
            }
            // Swaps in place, and the returned list is the same object that was passed in.
            // Example: [A, B, C] with 0 and 2 becomes [C, B, A].
            XmlProfile SrcXml = lstXml[intSrc];
            XmlProfile DestXml = lstXml[intDest];
            lstXml[intDest] = SrcXml;
            lstXml[intSrc] = DestXml;
            return lstXml;
        }
        public static RadioButton[] InitRadioButtons(List<XmlProfile> lstXml)
        {
            // A null list gives null rather than an empty array.
            if (lstXml == null)
            {
                return null;
            }
            RadioButton[] RadioButtons = new RadioButton[lstXml.Count];
            for(int i=0; i<lstXml.Count; i++)
            {
                XmlProfile Xml = lstXml[i];
                RadioButton rdo = new RadioButton();
                rdo.Text = Xml.strSetName;
                // Buttons are stacked 20 pixels apart from y = 3, so the third one sits at y = 43.
                // They are not added to any container here.
                rdo.Location = new Point(5, 3 + 20 * i);
                rdo.AutoSize = true;
                // Selecting the first button means one profile is always selected when the list is
                // not empty.
                if(i==0)
                {
                    rdo.Checked=true;
                }
                RadioButtons[i] = rdo;
            }
            return RadioButtons;
        }
        #endregion

        //Hostname convert to IP-Address
        public static string GetFirstIpv4Address(string argStrHost)
        {
            // A literal IPv4 address is returned as it is, without a lookup.
            if (Regex.IsMatch(argStrHost, STR_REG_IP))
            {
                return argStrHost;
            }
            IPHostEntry host;
            try
            {
                host = Dns.GetHostEntry(argStrHost);
            }
            catch (SocketException)
            {
                // A failed lookup gives an empty string instead of an exception.
                return string.Empty;
            }
            IPAddress[] ips = host.AddressList;
            for (int i = 0; i < ips.Length; i++)
            {
                // Skips addresses that are not dotted IPv4, such as IPv6 entries, and returns the
                // first one that matches.
                if (Regex.IsMatch(ips[i].ToString(), STR_REG_IP))
                {
                    return ips[i].ToString();
                }
            }
            return string.Empty;
        }

        //open reference config
        public static XmlConfig OpenConfigFile()
        {
            OpenFileDialog OFD = new OpenFileDialog();
            OFD.FileName = Param.STR_XML_CONFIG_FILE;
            // The dialog opens in the configuration folder with the default file name already
            // filled in.
            OFD.InitialDirectory = XmlConfig.GetXmlConfigDir();
            OFD.Filter = Resources.MSG_4031_BTN_ImportFilter;
            OFD.FilterIndex = 1;
            OFD.Title = Resources.MSG_4032_BTN_ImportTitle;
            OFD.RestoreDirectory = true;
            OFD.CheckFileExists = true;
            OFD.CheckPathExists = true;
            if (OFD.ShowDialog() != DialogResult.OK)
            {
                // Null means the user cancelled the dialog, or the file did not load.
                return null;
            }
            // A file that does not deserialize is reported and, like a cancel, keeps the config
            // the caller has.
            XmlConfig Xml;
            try
            {
                // Passing true lets a file that does not deserialize reach the catch below instead
                // of quietly giving default values.
                Xml = XmlLoadSetting2(OFD.FileName, true);
            }
            catch (Exception)
            {
                MessageBox.Show(OFD.FileName, Resources.MSG_4008_FORM_Failed, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            MessageBox.Show(Resources.MSG_4033_BTN_ImportAfter, Resources.MSG_4007_FORM_Success, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return Xml;
        }
    }
}
