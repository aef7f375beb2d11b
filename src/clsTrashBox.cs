/*
 * Scratch connectivity probes. One makes a plain TCP connect on port 80 and reports it as a
 * one-message list, one sends a request over TLS and reads the stream to its end, and one sends a
 * single ping summarised as text. They do not use the range checks or the configuration; they
 * share only ErrorMessage, the resource strings and Param.vbCrLf.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace IntraNetCheck
{
    /// <summary>
    /// Test helpers. The two connection tests overwrite their argument, so the caller's value never
    /// reaches the connection.
    /// </summary>
    class clsTrashBox
    {
        //=============================== Access from tcp // test
        public static List<ErrorMessage> CheckHttpConnection(string argStrUrl)
        {
            List<ErrorMessage> errMsg = new List<ErrorMessage>();

            //error-message try-catch(just in case)
            argStrUrl = "8.8.8.1";
            TcpClient client = new TcpClient();
            try
            {
                // The connect blocks with no timeout set here. Either way exactly one message is
                // added, and the client is closed on both paths.
                client.Connect(argStrUrl, 80);
                client.Close();
                errMsg.Add(new ErrorMessage(Properties.Resources.OK_8022_TcpSuccess, argStrUrl));
            }
            catch (Exception)
            {
                client.Close();
                errMsg.Add(new ErrorMessage(Properties.Resources.ERR_2022_TcpFailed, argStrUrl));
            }

            return errMsg;
        }

        //データ取得  // test
        public static string getHttpData2(string argStrUrl)
        {
            string result = string.Empty;
            argStrUrl = "www.myglobalip.com/";
            try
            {
                string target = "encrypted.google.com";
                string ip = "127.0.0.1";
                int port = 443;
                var client = new TcpClient(ip,port);
                var ssl = new SslStream(client.GetStream());

                ssl.AuthenticateAsClient(target);

                // The request names the target in both the request line and the Host header, and
                // the blank line ends the headers.
                byte[] bytes = Encoding.UTF8.GetBytes(string.Format("GET https://{0}/ HTTP/1.1\r\nHost: {0}\r\n\r\n", target));
                ssl.Write(bytes);
                ssl.Flush();

                // The same 2048-byte buffer is reused for every read.
                byte[] recvBytes = new byte[2048];

                int recv;
                // Each chunk received is appended; the last read returns 0 bytes and adds nothing.
                do
                {
                    recv = ssl.Read(recvBytes, 0, recvBytes.Length);
                    result += Encoding.UTF8.GetString(recvBytes, 0, recv);
                } while (recv != 0);
                client.Close();
            }
            catch (Exception)
            {
            }
            // Any failure, in the handshake or while reading, is swallowed, and the text gathered
            // so far is returned; it is empty if the failure came before the first read.
            return result;
        }

        //ping the host and report success and average round-trip time
        public static string testPing(string argStrUrl)
        {
            string msg = "";
            Ping sender = new Ping();
            List<PingReply> replies = new List<PingReply>();

            // The loop runs once, so replies holds one entry, and Any and Average reduce to that
            // reply's status and round-trip time.
            for (int i = 0; i < 1; i++)
            {
                PingReply reply = sender.Send(argStrUrl);
                replies.Add(reply);
            }

            bool allSuccess = replies.Any(reply => reply.Status == IPStatus.Success);
            msg += string.Format("ping succeeded is {0}", allSuccess) + Param.vbCrLf;

            double averageTime = replies.Average(reply => reply.RoundtripTime);
            return msg + string.Format("ping average time is {0}", averageTime) + Param.vbCrLf;
        }
    }
}
