// Stand-in for the printer maker's SolmeNixUtility.exe, which can't be had here: a window that
// lists the installed printers and marks the default one, and nothing more.
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SolmeNixUtility
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            string defaultPrinter = new PrinterSettings().PrinterName;
            ListBox printers = new ListBox();
            printers.Dock = DockStyle.Fill;
            foreach (string name in PrinterSettings.InstalledPrinters)
            {
                printers.Items.Add(name == defaultPrinter ? name + " (默认/Default)" : name);
            }
            Form form = new Form();
            form.Text = "打印机设置/Printer Configuration";
            form.Controls.Add(printers);
            Application.Run(form);
        }
    }
}
