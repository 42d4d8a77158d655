/*
 * Shows a fixed dialog whose label lists the product name and three version strings read from
 * MainFileVersion; the OK button closes it.
 */
using System;
using System.Windows.Forms;

namespace BrateTor
{
    /// <summary>
    /// 关于窗口
    /// </summary>
    public partial class About : System.Windows.Forms.Form
    {
        public About()
        {
            // The designer controls must exist before label1's text can be set.
            InitializeComponent();
            //程序名称和版本号
            this.label1.Text = Application.ProductName
                + "\r\nAssemblyVersion: " + MainFileVersion.AssemblyVersion
                + "\r\nAssemblyFileVersion: " + MainFileVersion.AssemblyFileVersion
                + "\r\nAssemblyInformationalVersion: " + MainFileVersion.AssemblyInformationalVersion;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
