/*
 * Tests Service directly, without any window: serving the test page and 404s, printing a posted
 * line, and sharing one server between instances.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using BrateTor;
using Xunit;

namespace BelneTor.Tests
{
    public class ServiceTests
    {
        [Fact]
        public void ServesTheTestPageAndAnswers404ForOtherPaths()
        {
            Service service = new Service();
            service.startPrinter();
            try
            {
                string page = Web.Ask(Web.TestPage);
                Assert.StartsWith("200 ", page);
                Assert.Contains("<textarea", page);
                // For an error answer Web.Ask returns only the status and a space, so "404 " is
                // the whole result.
                Assert.Equal("404 ", Web.Ask("http://127.0.0.1:888/solmenix/missing.html"));
            }
            finally
            {
                service.stopPrinter();
            }
        }

        [Fact]
        public void PrintsAPostedLineOnTheDefaultPrinter()
        {
            // The printed output is looked for as PDF files in the home folder's PDF directory.
            string folder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            // Digits only: the PDF may set letter pairs such as "ff" as one ligature glyph.
            string line = "Printed line " + DateTime.Now.Ticks;
            Service service = new Service();
            service.startPrinter();
            try
            {
                // The answer comes once the print call returns, but the PDF may be written later,
                // hence the wait below.
                Assert.StartsWith("200 已打印/Printed on", Web.Ask("http://127.0.0.1:888/print", line));
            }
            finally
            {
                service.stopPrinter();
            }
            // Polls up to 30 seconds, 120 tries 250 ms apart, extracting every PDF's text on each
            // try.
            for (int i = 0; i < 120; i++)
            {
                if (Directory.Exists(folder) && Directory.GetFiles(folder, "*.pdf").Any(pdf => PdfText(pdf).Contains(line)))
                {
                    return;
                }
                Thread.Sleep(250);
            }
            Assert.Fail("no PDF in " + folder + " holds the posted line");
        }

        static string PdfText(string pdf)
        {
            // With - as output, pdftotext writes the text to standard output, read to the end
            // before waiting for exit.
            Process pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            string text = pdftotext.StandardOutput.ReadToEnd();
            pdftotext.WaitForExit();
            return text;
        }

        [Fact]
        public void StartsAndStopsTheOneServerOfTheProcessInAnyOrder()
        {
            Service tray = new Service();
            Service other = new Service();
            tray.startPrinter();
            // A second start does nothing, a stop through the other instance closes the shared
            // server, and a repeated stop does nothing.
            tray.startPrinter();
            other.stopPrinter();
            Assert.True(Web.PortFree());
            other.stopPrinter();
            tray.startPrinter();
            Assert.StartsWith("200 ", Web.Ask(Web.TestPage));
            tray.stopPrinter();
            Assert.True(Web.PortFree());
        }
    }
}
