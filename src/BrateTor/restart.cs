/*
 * A confirmation dialog: OK stops and then starts the shared print server through a new Service
 * instance and closes; Cancel only closes.
 */
using System;

namespace BrateTor
{
    /// <summary>
    /// 重启打印服务窗口
    /// </summary>
    public partial class restart : System.Windows.Forms.Form
    {
        public restart()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 确定：关闭并重新启动打印服务
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // A fresh instance works because the listener is static and shared.
            Service service = new Service();
            service.stopPrinter();
            service.startPrinter();
            this.Close();
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
