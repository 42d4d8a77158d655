using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

// Port 888 is one per machine: the tests take it in turn.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BelneTor.Tests
{
    /// <summary>
    /// What a browser does with the print service: ask for a page, post a line.
    /// </summary>
    static class Web
    {
        public const string TestPage = "http://127.0.0.1:888/solmenix/index.html";

        /// <summary>
        /// The status and body of a request, or null when nothing answers on port 888.
        /// </summary>
        public static string Ask(string url, string post = null)
        {
            WebClient client = new WebClient();
            client.Encoding = Encoding.UTF8;
            try
            {
                return "200 " + (post == null ? client.DownloadString(url) : client.UploadString(url, post));
            }
            catch (WebException e) when (e.Response != null)
            {
                return (int)((HttpWebResponse)e.Response).StatusCode + " ";
            }
            catch (WebException)
            {
                return null;
            }
        }

        /// <summary>
        /// The test page, asked for until it answers or the time is up.
        /// </summary>
        public static string WaitForTestPage(int seconds)
        {
            for (int i = 0; i < seconds * 4; i++)
            {
                string page = Ask(TestPage);
                if (page != null)
                {
                    return page;
                }
                Thread.Sleep(250);
            }
            return null;
        }

        /// <summary>
        /// Whether this process could take port 888 itself.
        /// </summary>
        public static bool PortFree()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 888);
            try
            {
                probe.Start();
                probe.Stop();
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }
}
