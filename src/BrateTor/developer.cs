/*
 * A borderless window the user can drag by holding the left button anywhere on its surface. Mouse
 * down records the grab offset, move repositions the window, and mouse up ends the drag. The X
 * button closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrateTor
{
    public partial class developer : System.Windows.Forms.Form
    {

          private Point mouseOff;//鼠标移动位置变量  
          private bool leftFlag;//标签是否为左键  
        public developer()
        {
            InitializeComponent();
           
        }
        #region APP界面移动
        /// <summary>
        /// 移动主界面相关代码
        /// </summary>
        private void Frm_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Stores the negated click position inside the form. Example: a click at (30,10),
                // then the cursor at screen (500,300), gives Location (470,290), so the grab point
                // stays under the cursor.
                mouseOff = new Point(-e.X, -e.Y); //得到变量的值  
                leftFlag = true;                  //点击左键按下时标注为true;  
            }
        }

        private void Frm_MouseMove(object sender, MouseEventArgs e)
        {
            if (leftFlag)
            {
                Point mouseSet = Control.MousePosition;
                mouseSet.Offset(mouseOff.X, mouseOff.Y);  //设置移动后的位置  
                // Uses the screen cursor position, not e.X/e.Y, which are relative to the form
                // being moved.
                Location = mouseSet;
            }
        }

        private void Frm_MouseUp(object sender, MouseEventArgs e)
        {
            if (leftFlag)
            {
                leftFlag = false;//释放鼠标后标注为false;  
            }
        }

        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            // Click handlers already run on the UI thread, so Invoke calls Close synchronously
            // here.
            this.Invoke((MethodInvoker)delegate
            {
                this.Close();
            });
        }
    }
}
