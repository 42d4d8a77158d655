/*
 * Drives the tray window F_Main through its buttons, menu items and private handlers, reached by
 * reflection, and checks the print service on port 888 and the windows it opens. Open shows the
 * form, Field reads a private instance field by name, and Handle calls a private handler with the
 * form as sender. The tests end by closing the form or clicking its exit item, so the next test
 * finds the port free.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrateTor;
using Xunit;

namespace BelneTor.Tests
{
    /// <summary>
    /// What the tray window does, run through F_Main as Program creates it.
    /// </summary>
    public class FMainTests
    {
        static F_Main Open()
        {
            F_Main main = new F_Main();
            main.Show();
            return main;
        }

        static T Field<T>(F_Main main, string name)
        {
            // If no private instance field has that name, GetField yields null and GetValue
            // throws, failing the test at the lookup.
            return (T)typeof(F_Main).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
        }

        static void Handle(Form form, string handler, EventArgs e)
        {
            // The event arguments are passed as given, so a test can fake a double click or a drag
            // without real input.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, e });
        }

        [Fact]
        public void StartsTheServiceAndTheButtonsStopAndStartIt()
        {
            F_Main main = Open();
            // Web.Ask puts "200 " before a successful body, so this shows the server is up once
            // the form is shown.
            Assert.StartsWith("200 ", Web.Ask(Web.TestPage));
            Field<Button>(main, "StopBrowerPrint_Btn").PerformClick();
            // PortFree binds port 888 itself, which succeeds only after the listener has been
            // closed.
            Assert.True(Web.PortFree());
            Field<Button>(main, "StartBrowerPrint_Btn").PerformClick();
            Assert.StartsWith("200 ", Web.Ask(Web.TestPage));
            main.Close();
        }

        [Fact]
        public void MinimizingHidesTheTaskbarButtonAndKeepsTheTrayIcon()
        {
            // Not shown, the form keeps the minimized state its constructor set; Windows resizes a
            // window as it minimizes it.
            F_Main main = new F_Main();
            // Setting the opposite values first makes the asserts below show what the resize
            // handling changed.
            main.ShowInTaskbar = true;
            Field<NotifyIcon>(main, "printer").Visible = false;
            main.Width += 10;
            Assert.False(main.ShowInTaskbar);
            Assert.True(Field<NotifyIcon>(main, "printer").Visible);
            main.WindowState = FormWindowState.Normal;
            main.ShowInTaskbar = true;
            main.Width += 10;
            Assert.True(main.ShowInTaskbar);
            Field<ToolStripItem>(main, "退出ToolStripMenuItem").PerformClick();
        }

        [Fact]
        public void WithoutTheTestPageOnlyTheMinimizedDoubleClickShowsTheMessage()
        {
            F_Main main = new F_Main();
            main.showTestPage = false;
            int boxes = 0;
            // A message box blocks the handler call, so a WinForms timer, which still ticks in the
            // box's own message loop, counts and closes every modal form each 500 ms.
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer();
            closer.Interval = 500;
            closer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    boxes++;
                    box.Close();
                }
            };
            closer.Start();
            MouseEventArgs doubleClick = new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0);
            Handle(main, "printer_MouseDoubleClick", doubleClick);
            // Exactly one box appeared, for the double click made while minimized.
            Assert.Equal(1, boxes);
            main.WindowState = FormWindowState.Normal;
            Handle(main, "printer_MouseDoubleClick", doubleClick);
            main.printTestToolStrip.PerformClick();
            closer.Stop();
            // Still one: the double click in the normal state and the test item opened no box
            // while showTestPage was false.
            Assert.Equal(1, boxes);
            Field<ToolStripItem>(main, "退出ToolStripMenuItem").PerformClick();
        }

        [Fact]
        public void ClosingTheWindowStopsTheServiceAndEndsTheForm()
        {
            F_Main main = Open();
            // Starts true so the assert fails if FormClosed never fires.
            bool disposedWhileClosing = true;
            main.FormClosed += delegate { disposedWhileClosing = main.IsDisposed; };
            main.Close();
            // The form is not yet disposed while FormClosed runs, but is afterwards.
            Assert.False(disposedWhileClosing);
            Assert.True(Web.PortFree());
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void ExitStopsTheServiceAndEndsTheForm()
        {
            F_Main main = Open();
            Field<ToolStripItem>(main, "退出ToolStripMenuItem").PerformClick();
            Assert.True(Web.PortFree());
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void TheProgramShowsTheTestItemAndAboutShowsTheVersionFiguresOfTheExe()
        {
            // About reads the entry assembly, so Program.Main runs BelneTor.exe as the entry of a domain of its own.
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BelneTor.exe");
            // Copying the current setup keeps the test's configuration, with only the base
            // directory changed.
            AppDomainSetup setup = AppDomain.CurrentDomain.SetupInformation;
            // As for a started exe, the base directory ends with a separator.
            setup.ApplicationBase = Path.GetDirectoryName(exe) + Path.DirectorySeparatorChar;
            AppDomain program = AppDomain.CreateDomain("BelneTor", null, setup);
            // ExecuteAssembly blocks while the program's message loop runs, so it gets its own
            // thread, in the STA apartment that WinForms needs.
            Thread ui = new Thread(() => program.ExecuteAssembly(exe));
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // DoCallBack runs ClickAboutThenExit inside the new domain on this thread and returns
            // once the exit item has been clicked.
            program.DoCallBack(ClickAboutThenExit);
            // Waits up to 20 seconds for ExecuteAssembly to return after the exit click.
            Assert.True(ui.Join(20000));
            // Results cross the domain boundary as a string and a bool stored with SetData, read
            // before the domain is unloaded.
            string text = (string)program.GetData("About");
            Assert.True((bool)program.GetData("TestItem"));
            AppDomain.Unload(program);
            // The expected figures come from the exe itself: assembly version from its metadata,
            // file and product versions from its version resource.
            FileVersionInfo file = FileVersionInfo.GetVersionInfo(exe);
            Assert.Contains("AssemblyVersion: " + AssemblyName.GetAssemblyName(exe).Version, text);
            Assert.Contains("AssemblyFileVersion: " + file.FileVersion, text);
            Assert.Contains("AssemblyInformationalVersion: " + file.ProductVersion, text);
        }

        static void ClickAboutThenExit()
        {
            F_Main main = null;
            // Polls every 250 ms until F_Main exists and has a window handle, since Invoke needs
            // one.
            while (main == null || !main.IsHandleCreated)
            {
                Thread.Sleep(250);
                main = Application.OpenForms.OfType<F_Main>().FirstOrDefault();
            }
            // Invoke runs the clicks on the program's UI thread, which owns the forms, and waits
            // for them to finish.
            main.Invoke((MethodInvoker)delegate
            {
                AppDomain.CurrentDomain.SetData("TestItem", main.showTestPage && main.printTestToolStrip.Available);
                Field<ToolStripItem>(main, "关于aboutsettingsToolStripMenuItem").PerformClick();
                // Single fails the test unless the About click opened exactly one About window.
                About about = Application.OpenForms.OfType<About>().Single();
                AppDomain.CurrentDomain.SetData("About", about.Controls.OfType<Label>().Single().Text);
                about.Controls.OfType<Button>().Single().PerformClick();
                Field<ToolStripItem>(main, "退出ToolStripMenuItem").PerformClick();
            });
        }

        [Fact]
        public void RestartStartsTheServiceAgain()
        {
            F_Main main = Open();
            Field<Button>(main, "StopBrowerPrint_Btn").PerformClick();
            Field<ToolStripItem>(main, "重启RestartToolStripMenuItem").PerformClick();
            restart window = Application.OpenForms.OfType<restart>().Single();
            // The button is picked by its text because the dialog also has a Cancel button.
            window.Controls.OfType<Button>().Single(b => b.Text == "确定/OK").PerformClick();
            Assert.True(window.IsDisposed);
            Assert.StartsWith("200 ", Web.Ask(Web.TestPage));
            main.Close();
        }

        [Fact]
        public void PrinterSettingsStartsTheUtility()
        {
            F_Main main = Open();
            Field<ToolStripItem>(main, "打印机设置ToolStripMenuItem").PerformClick();
            Process utility = null;
            // Looks for up to 10 seconds, 40 tries 250 ms apart, for a process whose /proc command
            // line names the utility executable.
            for (int i = 0; i < 40 && utility == null; i++)
            {
                Thread.Sleep(250);
                utility = Process.GetProcesses().FirstOrDefault(p => File.Exists("/proc/" + p.Id + "/cmdline")
                    && File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains("SolmeNixUtility.exe"));
            }
            Assert.NotNull(utility);
            utility.Kill();
            main.Close();
        }

        [Fact]
        public void DeveloperStaysHiddenAndItsWindowIsDraggedAndClosed()
        {
            F_Main main = Open();
            // The item is not available in the menu, yet its click handler is called directly
            // below.
            Assert.False(Field<ToolStripItem>(main, "开发者DeveloperToolStripMenuItem").Available);
            Handle(main, "开发者DeveloperToolStripMenuItem_Click", EventArgs.Empty);
            developer window = Application.OpenForms.OfType<developer>().Single();
            // Pressing at (10, 20) in the window and then moving must place the window at the
            // cursor minus (10, 20), keeping that point under the cursor.
            Handle(window, "Frm_MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 20, 0));
            Handle(window, "Frm_MouseMove", new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0));
            Point cursor = Control.MousePosition;
            Assert.Equal(new Point(cursor.X - 10, cursor.Y - 20), window.Location);
            window.Controls.OfType<Button>().Single(b => b.Text == "X").PerformClick();
            Assert.True(window.IsDisposed);
            main.Close();
        }
    }
}
