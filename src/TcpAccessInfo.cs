/*
 * Parses a URL-like string into host, port, path and scheme, fetches that resource with a raw
 * HTTP/1.0 GET over a TCP socket or TLS stream, and inspects the returned text for IP addresses.
 * The constructor fills the fields that every later call reads. GetWebContents picks plain or TLS
 * transport by strProtocol. AnalyzeGlobalipUrl calls it and reports the first IP found, or an
 * error when none or several distinct ones appear.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using IntraNetCheck.Properties;

namespace IntraNetCheck
{
   public class TcpAccessInfo
   {
      public string strHostname;
      public string strIp;
      public string strProtocol;
      public string strPath = "/";
      /// <summary>
      /// Stays Param.Null_PORT when the URL has neither a known scheme nor a :port part;
      /// setHttpsProtocol tests for this value.
      /// </summary>
      public int intPort = Param.Null_PORT;

      public string GetDebugInfo()
      {
         string[] ss = new string[] {strHostname,strPath,intPort.ToString()};
         return String.Join("::",ss)+Param.vbCrLf;
      }

      public TcpAccessInfo(string argStrUrl)
      {
         string strUrl = argStrUrl;

         //
         // Protocolの判別
         //
         if (Regex.IsMatch(strUrl, "https://"))
         {
            strUrl = strUrl.Replace("https://", String.Empty);
            intPort = 443;
            strProtocol = "https://";
         }
         else if (Regex.IsMatch(strUrl, "http://"))
         {
            strUrl = strUrl.Replace("http://", String.Empty);
            intPort = 80;
            strProtocol = "http://";
         }

         //
         // :\d+ 形式のPort番号を取得して、Port番号に格納
         //
         MatchCollection match;
         if (Regex.IsMatch(strUrl, @":(\d+)"))
         {
            var reg = new Regex(@":(\d+)", RegexOptions.IgnoreCase);
            match = reg.Matches(strUrl);
            if (match.Count > 0)
            {
               // Only the first :digits match sets the port; a number too large for int makes
               // TryParse set intPort to 0.
               int.TryParse(match[0].Groups[1].Value, out intPort);
            }
            // Removes every :digits occurrence, including any later in the path, before host and
            // path are split.
            strUrl = Regex.Replace(strUrl, @":(\d+)", String.Empty);
         }

         //
         // url/path形式のpath情報を取得して、strPathに格納
         //
         var reg2 = new Regex(@"([\w\.\-]+)(/.*)", RegexOptions.IgnoreCase);
         // The path starts at the first slash after the host characters; the pattern is
         // unanchored, so leading characters other than letters, digits, dots and dashes are
         // skipped.
         match = reg2.Matches(strUrl);
         if (match.Count > 0)
         {
            strHostname = match[0].Groups[1].Value;
            strPath = match[0].Groups[2].Value;
            return;
         }

         //
         // urlからHostnameを取得して、strHostnameに格納
         //
         var reg3 = new Regex(@"([\w\.\-]+)", RegexOptions.IgnoreCase);
         // Reached only when no slash follows the host; if even this finds nothing, strHostname
         // stays null and GetWebContents returns an empty string.
         match = reg3.Matches(strUrl);
         if (match.Count > 0)
         {
            strHostname = match[0].Groups[1].Value;
            strPath = "/";
            return;
         }
      }

      public void setHttpsProtocol()
      {
         if (strProtocol == string.Empty)
         {
            strProtocol = "https://";
         }
         if (intPort == Param.Null_PORT)
         {
            intPort = 443;
         }
      }

      public string GetWebContents()
      {
         string strResult = string.Empty;
         if (strHostname == null || strHostname.Trim() == string.Empty)
         {
            return string.Empty;
         }
         if (strPath.Trim() == string.Empty)
         {
            strPath = "/";
         }
         if (strProtocol == "http://")
         {
            strResult = getSimpleHttpData();
         }
         else
         {
            strResult = getSecureHttpsData();
         }

         return strResult;
      }

      /// <summary>
      /// Accepts the server certificate only when SslStream reports no policy error. Otherwise
      /// AuthenticateAsClient throws, and getSecureHttpsData catches it and returns an empty
      /// string.
      /// </summary>
      private static bool RemoteCertificateValidationCallback(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
      {
         return sslPolicyErrors == SslPolicyErrors.None;
      }

      /// <summary>
      /// 単一URLから情報取得、所属プロキシではダメ
      /// </summary>
      public string getSimpleHttpData()
      {
         string result = string.Empty;
         using (TcpClient tcpClient = new TcpClient())
         {
            try
            {
               tcpClient.Connect(strHostname, intPort);
               NetworkStream networkStream = tcpClient.GetStream();
               // HTTP/1.0 has the server close the connection after the response, which is what
               // ends the read loop when Read returns 0.
               byte[] request = Encoding.ASCII.GetBytes(string.Format("GET {0} HTTP/1.0\r\nHost: {1}\r\n\r\n", strPath, strHostname));
               networkStream.Write(request, 0, request.Length);

               byte[] readBuffer = new byte[1024];
               int bytesRead;

               // Chunks are decoded as ASCII and appended; an exception mid-read leaves the text
               // read so far as the result.
               while ((bytesRead = networkStream.Read(readBuffer, 0, readBuffer.Length)) > 0)
               {
                  string str = Encoding.ASCII.GetString(readBuffer, 0, bytesRead);
                  result = result + str;
               }

               tcpClient.Close();
            }
            catch (Exception)
            {
            }
         }
         return result;
      }

      /// <summary>
      /// 単一URLから情報取得、所属プロキシではダメ
      /// </summary>
      public string getSecureHttpsData()
      {
         string strResult = string.Empty;
         // Connects to the address clsFunc.GetFirstIpv4Address gives for the host, while the host
         // name is still used for the certificate name check and the Host header.
         string strIp = clsFunc.GetFirstIpv4Address(strHostname);
         if (strIp == string.Empty)
         {
            return string.Empty;
         }
         IPAddress address = IPAddress.Parse(strIp);
         using (TcpClient client = new TcpClient())
         {
            try
            {
               client.Connect(new IPEndPoint(address, intPort));
               using (SslStream sslStream = new SslStream(client.GetStream(), false, RemoteCertificateValidationCallback))
               {
                  sslStream.AuthenticateAsClient(strHostname);
                  byte[] request = Encoding.ASCII.GetBytes(string.Format("GET {0} HTTP/1.0\r\nHost: {1}\r\n\r\n", strPath, strHostname));
                  sslStream.Write(request);
                  sslStream.Flush();
                  byte[] readBuffer = new byte[1024];
                  while (true)
                  {
                     int bytesRead = sslStream.Read(readBuffer, 0, readBuffer.Length);
                     if (bytesRead <= 0)
                     {
                        break;
                     }
                     string text = Encoding.ASCII.GetString(readBuffer, 0, bytesRead);
                     strResult = strResult + text;
                  }
               }
            }
            catch (Exception)
            {
            }
         }
         return strResult;
      }

      /// <summary>
      /// A page with one distinct address, even repeated, gives no error and leaves strResult null.
      /// Several distinct addresses give an error listing at most three: matches A, B, A, C, D
      /// reduce to A B C D, and the message ends with "A B C ".
      /// </summary>
      public GlobalIpUrlCheckResult AnalyzeGlobalipUrl()
      {
         GlobalIpUrlCheckResult ret = new GlobalIpUrlCheckResult();
         string strGlobalContent = GetWebContents();
         if(Regex.IsMatch(strGlobalContent, clsFunc.STR_REG_IPSearch))
         {
            Match m = Regex.Match(strGlobalContent, clsFunc.STR_REG_IPSearch);
            ret.strFirstGlobalIp = m.Value;
            ret.boolError = false;

            Regex r = new Regex(clsFunc.STR_REG_IPSearch, RegexOptions.IgnoreCase);
            MatchCollection matches = r.Matches(strGlobalContent);
            if( matches.Count > 1)
            {
               List<string> lstUniqIps = new List<string>();
               for (int i = 0; i < matches.Count; i++)
               {
                  bool isExist = false;
                  string strTemp = matches[i].Groups[0].Value;
                  for (int j = 0; j < lstUniqIps.Count; j++)
                  {
                     if (strTemp == lstUniqIps[j])
                     {
                        isExist = true;
                     }
                  }
                  if(!isExist)
                  {
                     lstUniqIps.Add(strTemp);
                  }
               }
               var cnt = lstUniqIps.Count;
               if(cnt > 1)
               {
                  string strSp = "";
                  if(cnt> 3)
                  {
                     cnt = 3;
                  }
                  for (int i = 0; i < cnt; i++)
                  {
                     strSp += lstUniqIps[i] + Param.Space;
                  }
                  ret.strResult = Resources.ERR_1212_GIP_MultiIP + Param.Space + strSp;
                  ret.boolError = true;
               }
            }
            return ret;
         }
         ret.strResult = Resources.ERR_1213_GIP_NoIP;
         ret.boolError = true;
         return ret;
      }

   }

   public class GlobalIpUrlCheckResult
   {
      public string strResult;
      public string strFirstGlobalIp = string.Empty;
      public bool boolError = false;
   }
}
