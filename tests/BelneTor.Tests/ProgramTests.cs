/*
 * Starts BelneTor.exe under mono as a separate process and checks that it serves the test page
 * within 30 seconds while still running; the finally block kills it so port 888 is freed.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace BelneTor.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void TheStartedProgramServesTheTestPage()
        {
            Process program = Process.Start(new ProcessStartInfo("mono", "BelneTor.exe")
            {
                UseShellExecute = false,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
            });
            try
            {
                string page = Web.WaitForTestPage(30);
                Assert.False(program.HasExited);
                Assert.StartsWith("200 ", page);
                Assert.Contains("打印测试", page);
            }
            finally
            {
                program.Kill();
                program.WaitForExit();
            }
        }
    }
}
