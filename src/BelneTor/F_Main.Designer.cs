namespace BelneTor
{
    partial class F_Main
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button StartBrowerPrint_Btn;
        private System.Windows.Forms.Button StopBrowerPrint_Btn;
        private System.Windows.Forms.NotifyIcon printer;
        private System.Windows.Forms.ContextMenuStrip NotifyMenu;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于aboutsettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 重启RestartToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem printTestToolStrip;
        private System.Windows.Forms.ToolStripMenuItem 打印机设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 开发者DeveloperToolStripMenuItem;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Main));
            this.StartBrowerPrint_Btn = new System.Windows.Forms.Button();
            this.StopBrowerPrint_Btn = new System.Windows.Forms.Button();
            this.printer = new System.Windows.Forms.NotifyIcon(this.components);
            this.NotifyMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.printTestToolStrip = new System.Windows.Forms.ToolStripMenuItem();
            this.打印机设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.开发者DeveloperToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重启RestartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于aboutsettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NotifyMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // StartBrowerPrint_Btn
            // 
            this.StartBrowerPrint_Btn.Location = new System.Drawing.Point(12, 13);
            this.StartBrowerPrint_Btn.Name = "StartBrowerPrint_Btn";
            this.StartBrowerPrint_Btn.Size = new System.Drawing.Size(115, 44);
            this.StartBrowerPrint_Btn.TabIndex = 0;
            this.StartBrowerPrint_Btn.Text = "启动打印服务";
            this.StartBrowerPrint_Btn.UseVisualStyleBackColor = true;
            this.StartBrowerPrint_Btn.Click += new System.EventHandler(this.StartBrowerPrint_Btn_Click);
            // 
            // StopBrowerPrint_Btn
            // 
            this.StopBrowerPrint_Btn.Location = new System.Drawing.Point(167, 13);
            this.StopBrowerPrint_Btn.Name = "StopBrowerPrint_Btn";
            this.StopBrowerPrint_Btn.Size = new System.Drawing.Size(126, 44);
            this.StopBrowerPrint_Btn.TabIndex = 1;
            this.StopBrowerPrint_Btn.Text = "关闭打印服务";
            this.StopBrowerPrint_Btn.UseVisualStyleBackColor = true;
            this.StopBrowerPrint_Btn.Click += new System.EventHandler(this.StopBrowerPrint_Btn_Click);
            // 
            // printer
            // 
            this.printer.ContextMenuStrip = this.NotifyMenu;
            this.printer.Icon = ((System.Drawing.Icon)(resources.GetObject("printer.Icon")));
            this.printer.Text = "SOLMENIX Print Server";
            this.printer.Visible = true;
            this.printer.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.printer_MouseDoubleClick);
            // 
            // NotifyMenu
            // 
            this.NotifyMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printTestToolStrip,
            this.打印机设置ToolStripMenuItem,
            this.开发者DeveloperToolStripMenuItem,
            this.重启RestartToolStripMenuItem,
            this.关于aboutsettingsToolStripMenuItem,
            this.退出ToolStripMenuItem});
            this.NotifyMenu.Name = "NotifyMenu";
            this.NotifyMenu.ShowCheckMargin = true;
            this.NotifyMenu.Size = new System.Drawing.Size(319, 206);
            // 
            // printTestToolStrip
            // 
            this.printTestToolStrip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.printTestToolStrip.Image = ((System.Drawing.Image)(resources.GetObject("打印测试ToolStripMenuItem.Image")));
            this.printTestToolStrip.Name = "打印测试ToolStripMenuItem";
            this.printTestToolStrip.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.printTestToolStrip.Size = new System.Drawing.Size(318, 30);
            this.printTestToolStrip.Text = "打印测试/Printing Test";
            this.printTestToolStrip.Click += new System.EventHandler(this.printTest_Click);
            // 
            // 打印机设置ToolStripMenuItem
            // 
            this.打印机设置ToolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.打印机设置ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("打印机设置ToolStripMenuItem.Image")));
            this.打印机设置ToolStripMenuItem.Name = "打印机设置ToolStripMenuItem";
            this.打印机设置ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.打印机设置ToolStripMenuItem.Size = new System.Drawing.Size(318, 30);
            this.打印机设置ToolStripMenuItem.Text = "打印机设置/Printer Configuration";
            this.打印机设置ToolStripMenuItem.Click += new System.EventHandler(this.打印机设置ToolStripMenuItem_Click);
            // 
            // 开发者DeveloperToolStripMenuItem
            // 
            this.开发者DeveloperToolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.开发者DeveloperToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("开发者DeveloperToolStripMenuItem.Image")));
            this.开发者DeveloperToolStripMenuItem.Name = "开发者DeveloperToolStripMenuItem";
            this.开发者DeveloperToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.开发者DeveloperToolStripMenuItem.Size = new System.Drawing.Size(318, 30);
            this.开发者DeveloperToolStripMenuItem.Text = "开发者/Developer";
            this.开发者DeveloperToolStripMenuItem.Visible = false;
            this.开发者DeveloperToolStripMenuItem.Click += new System.EventHandler(this.开发者DeveloperToolStripMenuItem_Click);
            // 
            // 重启RestartToolStripMenuItem
            // 
            this.重启RestartToolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.重启RestartToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("重启RestartToolStripMenuItem.Image")));
            this.重启RestartToolStripMenuItem.Name = "重启RestartToolStripMenuItem";
            this.重启RestartToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.重启RestartToolStripMenuItem.Size = new System.Drawing.Size(318, 30);
            this.重启RestartToolStripMenuItem.Text = "重启/Restart";
            this.重启RestartToolStripMenuItem.Click += new System.EventHandler(this.重启RestartToolStripMenuItem_Click);
            // 
            // 关于aboutsettingsToolStripMenuItem
            // 
            this.关于aboutsettingsToolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.关于aboutsettingsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("关于aboutsettingsToolStripMenuItem.Image")));
            this.关于aboutsettingsToolStripMenuItem.Name = "关于aboutsettingsToolStripMenuItem";
            this.关于aboutsettingsToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.关于aboutsettingsToolStripMenuItem.Size = new System.Drawing.Size(318, 30);
            this.关于aboutsettingsToolStripMenuItem.Text = "关于/About";
            this.关于aboutsettingsToolStripMenuItem.Click += new System.EventHandler(this.关于aboutsettingsToolStripMenuItem_Click);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.退出ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("退出ToolStripMenuItem.Image")));
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(318, 30);
            this.退出ToolStripMenuItem.Text = "退出/Exit";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // F_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 64);
            this.Controls.Add(this.StopBrowerPrint_Btn);
            this.Controls.Add(this.StartBrowerPrint_Btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "F_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "POSTEK打印服务";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_Main_FormClosing);
            this.SizeChanged += new System.EventHandler(this.F_Main_SizeChanged);
            this.NotifyMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
