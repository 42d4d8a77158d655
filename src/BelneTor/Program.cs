/*
 * Entry point. It allows one running instance through a named mutex, then builds the main form. It
 * shows or hides the test page option according to whether the page file exists under the base
 * directory. Finally it runs the message loop.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.IO;

namespace BelneTor
{
    static class Program
    {
        /// <summary>
        /// 判断是否启动
        /// </summary>
        public static bool bOnlyOneInstance;
        
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            bOnlyOneInstance = false;
            // The mutex is requested as initially owned. A false createdNew means another process
            // already holds the name, so this instance shows a notice and exits.
            System.Threading.Mutex mutex = new System.Threading.Mutex(true, "bsd_brower_printer_by_jdoe", out bOnlyOneInstance);

            //判断是否已在运行
            if (!bOnlyOneInstance)
            {
                MessageBox.Show("系统已经运行!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Environment.Exit(0);
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);


            BelneTor.F_Main F_Main = new BelneTor.F_Main();

            // This check runs after the F_Main constructor has already started the service.
            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "SolmenixBrowserPrintExamples\\webapps\\solmenix\\index.html"))
            {
                F_Main.printTestToolStrip.Visible = true;
                F_Main.showTestPage = true;
            }
            else 
            {
                F_Main.printTestToolStrip.Visible = false;
                F_Main.showTestPage = false;
            }

            Application.Run(F_Main);

            // Keeps the mutex reachable until Application.Run returns, so it is not collected, and
            // its name released, while the app is still running.
            GC.KeepAlive(mutex);
        }
    }
}
