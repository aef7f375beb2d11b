/*
 * Holds the configuration model: an XmlConfig with global settings and a list of XmlProfile
 * entries. Each profile carries adapter match patterns, address lists, a browser proxy setting
 * snapshot and access-test lists. IESetting reads the current user's Internet Settings from the
 * registry and renders them as text. The two IP range classes parse "a-b" or single-address
 * strings into text or numeric bounds, and GetXmlConfigDir picks a working folder, redirecting
 * away from some system and source locations.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.NetworkInformation;
using IntraNetCheck.Properties;

namespace IntraNetCheck
{
   public class XmlConfig
   {
      public string productVersion = string.Empty;
      public string strComment = string.Empty;

      /// <summary>
      /// v1.1.5以降
      /// </summary>
      public string txtGlobalUrl = string.Empty;

      /// <summary>
      /// v1.1.5以降
      /// </summary>
      public string txtGlobalIpReg = string.Empty;

      public List<XmlProfile> lstXmls = new List<XmlProfile>();


      /// <summary>
      /// Returns the current directory unless its path contains, ignoring case, the Program Files
      /// (x86), System32 or user source folder path; in that case the Documents folder is returned.
      /// For example, a current directory under &lt;UserProfile&gt;\source\app\bin gives Documents.
      /// </summary>
      public static string GetXmlConfigDir()
      {
         string CurDir = Directory.GetCurrentDirectory();
         string strX86Docs = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal); // 取得：<Documents> デフォルトドキュメントフォルダ
         string strX86Path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFilesX86);
         string sys32Path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.System);
         string strSrc = System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile) + @"\source"; // 取得：<UserProfile>\source
         string strExeDir = CurDir;
         if (CurDir.IndexOf(strX86Path, StringComparison.OrdinalIgnoreCase) >= 0)
         {
            strExeDir = strX86Docs;// Program Files (x86) => Documents
         }
         else if (CurDir.IndexOf(sys32Path, StringComparison.OrdinalIgnoreCase) >= 0)
         {
            strExeDir = strX86Docs;// System32 => Documents
         }
         else if (CurDir.IndexOf(strSrc, StringComparison.OrdinalIgnoreCase) >= 0)
         {
            strExeDir = strX86Docs;// ソースディレクトリ => Documents
         }
         return strExeDir;
      }

   }

   /// <summary>
   /// One named profile; its defaults are "New Profile", empty strings, unchecked flags, zero
   /// counts and empty lists.
   /// </summary>
   public class XmlProfile
   {
      public string strSetName = "New Profile";
      public string strComment = string.Empty;
      public string strNicRegDesc = string.Empty;
      public bool boolRegDesc = false;
      public string strNicRegType = string.Empty;
      public bool boolRegType = false;
      public List<string> lstStrGatewayServerIp = new List<string>();
      public bool chkGateway = false;
      public int intGateway = 0;
      public List<string> lstStrDnsIpRange = new List<string>();
      public bool chkDnsIp = false;
      public int intDnsIp = 0;
      public List<string> lstStrDhcpServerIp = new List<string>();
      public bool chkDhcp = false;
      public int intDhcp = 0;
      public List<string> lstStrDhcpClientIp = new List<string>();
      public List<string> lstStrStaticIpRange = new List<string>();
      public bool chkStaticIp = false;
      public int intStaticIp = 0;
      public List<string> lstStrStaticMaskRange = new List<string>();
      /// <summary>
      /// Each new profile gets its own IESetting from the parameterless constructor, with all flags
      /// false and an empty address.
      /// </summary>
      public IESetting ieSetting = new IESetting();
      public ClsAccessTest InternetButton = new ClsAccessTest();
      public ClsAccessTest IntraButton = new ClsAccessTest();

      /// <summary>
      /// v1.1.5以降
      /// </summary>
      public string txtGlobalUrl = string.Empty;

      /// <summary>
      /// v1.1.5以降
      /// </summary>
      public string txtGlobalIpReg = string.Empty;

      /// <summary>
      /// MemberwiseClone copies only the top level. The lists, ieSetting and both ClsAccessTest
      /// objects stay shared with the original, so changing one of them through the clone changes
      /// the original too; strings and value fields are independent.
      /// </summary>
      public XmlProfile Clone()
      {
         return (XmlProfile)this.MemberwiseClone();
      }
   }

   public class IESetting
   {
      public bool chkIeSetting;
      public bool boolAutoDetect;
      public bool boolAutoConfig;
      public string strAutoConfig;
      public bool boolProxyUse;
      /// <summary>
      /// chkIeSetting is not set here and keeps its default false.
      /// </summary>
      public IESetting(bool boolAutoDetect, bool boolAutoConfig, string strAutoConfig, bool boolProxyUse)
      {
         this.boolAutoDetect = boolAutoDetect;
         this.boolAutoConfig = boolAutoConfig;
         this.strAutoConfig = strAutoConfig;
         this.boolProxyUse = boolProxyUse;
      }

      public IESetting()
      {
         this.chkIeSetting = false;
         this.boolAutoDetect = false;
         this.boolAutoConfig = false;
         this.strAutoConfig = String.Empty;
         this.boolProxyUse = false;
      }

      public void ReadIE11Options()
      {
         // Opened writable though only read; a missing key makes OpenSubKey return null and the
         // next line throw. Each key is closed after its read: Mono keeps serving an open key's
         // values as first read, so a reload would not see a changed setting.
         Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Internet Settings", true);
         object value = key.GetValue("AutoConfigURL");
         key.Close();
         // A missing AutoConfigURL value clears strAutoConfig rather than keeping the old one.
         if (value != null)
         {
            this.strAutoConfig = value.ToString();
         }
         else
         {
            this.strAutoConfig = string.Empty;
         }
         key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Internet Settings\Connections", true);
         value = key.GetValue("DefaultConnectionSettings");
         key.Close();
         // When DefaultConnectionSettings is absent, the three flags keep their previous values; a
         // value that is not a byte array, or is shorter than nine bytes, throws.
         if (value != null)
         {
            byte b = ((byte[])value)[8];
            // Each flag takes the value of its bit, so reading again into a reused instance also
            // clears a flag that was turned off.
            this.boolAutoDetect = (b & 8) == 8;
            this.boolAutoConfig = (b & 4) == 4;
            this.boolProxyUse = (b & 2) == 2;
         }
      }
      /// <summary>
      /// Bools render through string concatenation as True or False; the block starts with the same
      /// separator line as the adapter blocks.
      /// </summary>
      public string getClipboardText()
      {
         string strRet = string.Empty;
         strRet = strRet
                                  + Param.STR_SEP_Equals + Param.vbCrLf
                                  + Resources.MSG_4101_IE11_AutoDetect + Param.STR_SEP_Column + boolAutoDetect + Param.vbCrLf
                                  + Resources.MSG_4102_IE11_UseAutoScript + Param.STR_SEP_Column + boolAutoConfig + Param.vbCrLf
                                  + Resources.MSG_4103_IE11_AutoAddress + Param.STR_SEP_Column + strAutoConfig + Param.vbCrLf
                                  + Resources.MSG_4104_IE11_UseProxy + Param.STR_SEP_Column + boolProxyUse + Param.vbCrLf;
         return (strRet);
      }
   }

   /// <summary>
   /// Keeps the range bounds as trimmed text: "a-b" fills both, a single address fills strStart and
   /// leaves strEnd empty, and text matching neither pattern leaves both null.
   /// </summary>
   public class ClsStrIpRange
   {
      public string strStart;
      public string strEnd;

      public ClsStrIpRange(string argStrIpRange)
      {
         argStrIpRange = argStrIpRange.Trim();
         if (System.Text.RegularExpressions.Regex.IsMatch(argStrIpRange, clsFunc.STR_REG_RANGE_IP))
         {
            var iprange = argStrIpRange.Split(new Char[] { '-' });
            strStart = iprange[0].Trim();
            strEnd = iprange[1].Trim();
         }
         else if (System.Text.RegularExpressions.Regex.IsMatch(argStrIpRange, clsFunc.STR_REG_IP))
         {
            strStart = argStrIpRange;
            strEnd = string.Empty;
         }
      }
   }

   /// <summary>
   /// Numeric form of a range as converted by clsFunc.StrToLngIp: a single address gives lngMin
   /// equal to lngMax, and unrecognised text gives -1 for both.
   /// </summary>
   public class ClsLngIpRange
   {
      public long lngMin;
      public long lngMax;

      public ClsLngIpRange(string argStrIpRange)
      {
         argStrIpRange = argStrIpRange.Trim();
         if (System.Text.RegularExpressions.Regex.IsMatch(argStrIpRange, clsFunc.STR_REG_RANGE_IP))
         {
            var iprange = argStrIpRange.Split(new Char[] { '-' });
            lngMin = clsFunc.StrToLngIp(iprange[0]);
            lngMax = clsFunc.StrToLngIp(iprange[1]);
         }
         else if (System.Text.RegularExpressions.Regex.IsMatch(argStrIpRange, clsFunc.STR_REG_IP))
         {
            lngMin = clsFunc.StrToLngIp(argStrIpRange);
            lngMax = clsFunc.StrToLngIp(argStrIpRange);
         }
         else
         {
            lngMin = -1;
            lngMax = -1;
         }
      }
   }

      /// <summary>
      /// Per-profile lists of ping and TCP targets; both start empty.
      /// </summary>
      public class ClsAccessTest
   {
      public List<PingConfig> lstPingConfig = new List<PingConfig>();
      public List<TcpConfig> lstTcpConfig = new List<TcpConfig>();
   }
}
