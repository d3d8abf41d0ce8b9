/*
 * Runs the helper library's culture, restart and log routines against real processes and files.
 * The culture test compiles a small host program into a fresh temporary folder and runs it under
 * mono with different first arguments. Each run appends its culture to a shared file, which the
 * test reads back. The log tests write through ZzLogic.Log and read the log file back, or block
 * the file with a directory so the write fails.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Microsoft.CSharp;
using Xunit;

namespace DalvoDor.Tests
{
    public class CultureTests
    {
        [Fact]
        public void FirstArgumentSetsTheCultureAndRestartUsesAnotherLcid()
        {
            // A host program that calls SetupCultureInfo, records its culture and, when asked,
            // restarts itself with LCID 1033.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The library is copied next to Host.exe so the compiled host can load it from its own
            // folder.
            string library = typeof(AppliationHelper).Assembly.Location;
            File.Copy(library, Path.Combine(dir, Path.GetFileName(library)));
            CompilerParameters options = new CompilerParameters(new[] { "System.dll", "System.Windows.Forms.dll", library }, Path.Combine(dir, "Host.exe"));
            options.GenerateExecutable = true;
            CompilerResults built = new CSharpCodeProvider().CompileAssemblyFromSource(options,
                "class Host { static void Main(string[] args) {" +
                " DalvoDor.AppliationHelper.SetupCultureInfo();" +
                " System.IO.File.AppendAllText(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, \"culture.txt\"), System.Threading.Thread.CurrentThread.CurrentCulture.Name + \"\\n\");" +
                " if (args.Length > 1) DalvoDor.AppliationHelper.Restart(1033); } }");
            Assert.Empty(built.Errors);
            string culture = Path.Combine(dir, "culture.txt");

            // Only the first process is awaited. The instance started by Restart runs on its own,
            // so the loop below polls up to 100 times at 100 ms for its line. With 1028 the first
            // line is zh-TW, and the restarted instance with 1033 writes en-US.
            Process.Start(new ProcessStartInfo("mono", "Host.exe 1028 restart") { WorkingDirectory = dir, UseShellExecute = false }).WaitForExit();
            for (int i = 0; i < 100 && File.ReadAllLines(culture).Length < 2; i++) Thread.Sleep(100);
            // A first argument that is not a number leaves the culture at the machine default, so
            // the third expected line is taken from the test process's own culture.
            Process.Start(new ProcessStartInfo("mono", "Host.exe 中文") { WorkingDirectory = dir, UseShellExecute = false }).WaitForExit();
            Assert.Equal(new[] { "zh-TW", "en-US", System.Globalization.CultureInfo.CurrentCulture.Name }, File.ReadAllLines(culture));
        }
    }

    public class LogTests
    {
        const string LogFile = "c:\\ZzSyslog.txt";

        [Fact]
        public void AppendsATimeStampedLine()
        {
            File.Delete(LogFile);
            // Log returns 1 when the line was written.
            Assert.Equal(1, ZzLogic.Log("第一条"));
            Assert.Equal(1, ZzLogic.Log("第二条"));
            string[] lines = File.ReadAllLines(LogFile);
            // Each line starts with the current culture's short date and ends with the message,
            // and earlier lines stay in the file.
            Assert.EndsWith("第二条", lines[lines.Length - 1]);
            Assert.StartsWith(DateTime.Now.ToShortDateString(), lines[lines.Length - 1]);
            Assert.Contains(lines, l => l.EndsWith("第一条"));
        }

        [Fact]
        public void ReturnsZeroWhenTheFileCannotBeWritten()
        {
            File.Delete(LogFile);
            // A directory with the log file's name makes the write fail, and Log then returns 0
            // instead of throwing.
            Directory.CreateDirectory(LogFile);
            try { Assert.Equal(0, ZzLogic.Log("写不进")); }
            finally { Directory.Delete(LogFile); }
        }
    }
}
