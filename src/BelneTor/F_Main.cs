/*
 * Runs the app as a tray-only window that starts the print service when built and stops it when
 * closed or exited. One BrateTor.Service instance is driven by the constructor, the two buttons,
 * the close handler and the exit menu item. The tray icon's double-click and the test menu item
 * hand a local test page URL to the shell. The showTestPage flag gates that. Other menu items
 * launch a utility executable or open the About, restart and developer windows.
 */
using System;
using System.Windows.Forms;

namespace BelneTor
{
    /// <summary>
    /// Maim_Window类
    /// </summary>
    public partial class F_Main : Form
    {
        /// <summary>
        /// Every start and stop call in the form goes through this one instance.
        /// </summary>
        BrateTor.Service service = new BrateTor.Service();

        /// <summary>
        /// Defaults to true, but Program.Main overwrites it after construction, depending on
        /// whether the test page file exists. Code running inside the constructor therefore sees
        /// only the default.
        /// </summary>
        public bool showTestPage = true;


        /// <summary>
        /// 构造
        /// </summary>
        public F_Main()
        {
            InitializeComponent();

            // Starting minimized with no taskbar button leaves the tray icon as the only way in.
            // The double-click handler below acts only in this minimized state.
            this.WindowState = FormWindowState.Minimized;
            this.ShowInTaskbar = false;
            this.printer.Visible = true;
            service.startPrinter();
            // Blocks for three seconds after starting the service, before the constructor returns.
            // This delays the file check and Application.Run in Program.Main by the same amount.
            System.Threading.Thread.Sleep(3000);
        }



        #region========启动加入================

        /// <summary>
        /// 启动服务
        /// </summary>
        private void StartBrowerPrint_Btn_Click(object sender, System.EventArgs e)
        {
            service.startPrinter();
        }

        /// <summary>
        /// 关闭服务
        /// </summary>
        private void StopBrowerPrint_Btn_Click(object sender, System.EventArgs e)
        {
            service.stopPrinter();
        }

        /// <summary>
        /// 双击运行主程序（打印测试页）
        /// </summary>
        private void printer_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // While the window is restored, a double-click on the tray icon does nothing.
            if (this.WindowState == FormWindowState.Minimized)
            {
                if (showTestPage)
                {
                    System.Diagnostics.Process.Start("http://127.0.0.1:888/solmenix/index.html");
                }
                else 
                {
                    MessageBox.Show(" 未安装测试页面，请重新安装打印服务。\r\nThe test page is missing. Please reinstall the print service. ");
                }
            }
        }



        /// <summary>
        /// 主界面最小化
        /// </summary>
        private void F_Main_SizeChanged(object sender, System.EventArgs e)
        {
            // Minimizing hides the taskbar button again and keeps the tray icon visible, restoring
            // the state set in the constructor.
            if (this.WindowState == FormWindowState.Minimized)
            {

                this.ShowInTaskbar = false;
                this.printer.Visible = true;
            }
        }

        /// <summary>
        /// 关闭主界面
        /// </summary>
        private void F_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            service.stopPrinter();
            // Waits two seconds on the UI thread after stopping the service; the form is closed
            // and disposed once this event returns.
            System.Threading.Thread.Sleep(2000);
        }
        /// <summary>
        /// 托盘退出菜单
        /// </summary>
        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Follows the same stop-then-wait order as the FormClosing handler before tearing the
            // form down.
            service.stopPrinter();
            System.Threading.Thread.Sleep(2000);
            this.Dispose();
            this.Close();
        }
        /// <summary>
        /// 托盘关于菜单
        /// </summary>
        private void 关于aboutsettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click creates a new non-modal window, so repeated clicks open several copies.
            BrateTor.About about = new BrateTor.About();
            about.Show();
        }
        //重启/Restart
        private void 重启RestartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BrateTor.restart restart = new BrateTor.restart();
            restart.Show();
        }
        /// <summary>
        /// 打印测试
        /// </summary>
               private void printTest_Click(object sender, EventArgs e)
        {
            // Unlike the double-click handler, this shows no message when the flag is false.
            // Program.Main also hides this item in that case.
            if (showTestPage)
            {
                System.Diagnostics.Process.Start("http://127.0.0.1:888/solmenix/index.html");
            }
            
        }
        //托盘菜单打开打印机设置
        private void 打印机设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The path is built from the application's base directory. A failure to start the
                // process, such as a missing file, is caught and its message is shown instead of
                // ending the app.
                System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\Utility\\SolmeNixUtility.exe");
            }
            catch (Exception e1)
            {

                MessageBox.Show(e1.Message);
            }
        }
        //开发者
        private void 开发者DeveloperToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a new non-modal window per click. The menu item starts hidden, per the
            // designer settings.
            BrateTor.developer developer = new BrateTor.developer();
            developer.Show();
        }


        #endregion

}
}
