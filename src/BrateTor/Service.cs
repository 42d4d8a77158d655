using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace BrateTor
{
    /// <summary>
    /// 本地打印服务（端口888）
    /// </summary>
    public class Service
    {
        /// <summary>
        /// One listener per process, so the tray's Service and the restart window's Service start
        /// and stop the same server.
        /// </summary>
        static HttpListener listener;

        /// <summary>
        /// 测试页面目录
        /// </summary>
        static readonly string webapps = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SolmenixBrowserPrintExamples", "webapps");

        /// <summary>
        /// 启动打印服务
        /// </summary>
        public void startPrinter()
        {
            // Calls on any instance share this lock, so checking and setting the static listener
            // cannot interleave.
            lock (typeof(Service))
            {
                if (listener != null)
                {
                    // A second start while running does nothing; the running server is kept as it
                    // is.
                    return;
                }
                listener = new HttpListener();
                listener.Prefixes.Add("http://127.0.0.1:888/");
                listener.Start();
                Thread thread = new Thread(listen);
                thread.IsBackground = true;
                // The thread gets its own reference to the listener, so clearing the field in
                // stopPrinter does not affect it; only closing the listener ends it.
                thread.Start(listener);
            }
        }

        /// <summary>
        /// 关闭打印服务
        /// </summary>
        public void stopPrinter()
        {
            lock (typeof(Service))
            {
                if (listener != null)
                {
                    listener.Close();
                    // Cleared so a later startPrinter builds a new listener instead of returning
                    // early.
                    listener = null;
                }
            }
        }

        /// <summary>
        /// 接收请求，直到服务关闭
        /// </summary>
        static void listen(object state)
        {
            HttpListener server = (HttpListener)state;
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = server.GetContext();
                }
                catch (Exception)
                {
                    // GetContext throws once stopPrinter closes the listener.
                    return;
                }
                try
                {
                    answer(context);
                    // Closing sends the response, including a 404 answer, which has no body.
                    context.Response.Close();
                }
                catch (Exception)
                {
                    // The browser went away before the answer was written.
                }
            }
        }

        /// <summary>
        /// GET: 测试页面文件；POST: 打印发来的文字
        /// </summary>
        static void answer(HttpListenerContext context)
        {
            HttpListenerResponse response = context.Response;
            byte[] body;
            if (context.Request.HttpMethod == "POST")
            {
                // The whole body is read as UTF-8 and printed before any answer is written, so the
                // browser waits for the print call to finish.
                string text = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                body = Encoding.UTF8.GetBytes(print(text));
                response.ContentType = "text/plain; charset=utf-8";
            }
            else
            {
                // The URL path without its leading slash is taken relative to webapps; for example
                // /solmenix/index.html maps to webapps/solmenix/index.html.
                string file = Path.Combine(webapps, context.Request.Url.AbsolutePath.TrimStart('/'));
                if (!File.Exists(file))
                {
                    response.StatusCode = 404;
                    return;
                }
                body = File.ReadAllBytes(file);
                if (file.EndsWith(".html"))
                {
                    response.ContentType = "text/html; charset=utf-8";
                }
            }
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
        }

        /// <summary>
        /// 在默认打印机上打印，返回结果
        /// </summary>
        static string print(string text)
        {
            PrintDocument document = new PrintDocument();
            // With no valid default printer nothing is sent and the reason becomes the answer
            // text.
            if (!document.PrinterSettings.IsValid)
            {
                return "打印失败/Not printed: 没有默认打印机/no default printer";
            }
            document.PrintPage += delegate (object sender, PrintPageEventArgs e)
            {
                using (Font font = new Font(FontFamily.GenericSansSerif, 12F))
                {
                    // The whole text is drawn on one page inside the margins; HasMorePages is left
                    // false, so only that page prints.
                    e.Graphics.DrawString(text, font, Brushes.Black, e.MarginBounds);
                }
            };
            try
            {
                document.Print();
            }
            catch (Exception e1)
            {
                // A print failure becomes the answer text, so the POST still gets a 200 status.
                return "打印失败/Not printed: " + e1.Message;
            }
            return "已打印/Printed on " + document.PrinterSettings.PrinterName;
        }
    }
}
