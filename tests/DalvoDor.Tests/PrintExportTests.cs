using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DalvoDor.Tests
{
    public class PrintExportTests
    {
        [Fact]
        public void PrintSendsTheGridRowsToTheInstalledPrinter()
        {
            Form host; DataGridView grid;
            CNavigator nav = Ui.Host(Ui.Students(), out host, out grid);
            string pdfs = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            DateTime start = DateTime.Now.AddSeconds(-1);
            Ui.Answer(
                preview => ((Button)Ui.Find(preview, "btnPrint")).PerformClick(),
                dialog => dialog.AcceptButton.PerformClick());
            Ui.Call(nav, "btnPrint_Click");
            string text = "";
            for (int i = 0; i < 60 && text == ""; i++)
            {
                Thread.Sleep(500);
                FileInfo pdf = Directory.Exists(pdfs) ? new DirectoryInfo(pdfs).GetFiles("*.pdf").Where(f => f.LastWriteTime >= start).FirstOrDefault() : null;
                if (pdf != null) text = Pdf.Text(pdf.FullName);
            }
            host.Close();
            Assert.Contains("姓名", text);
            Assert.Contains("李四", text);
            Assert.Contains("1500", text);
        }
    }

    static class Pdf
    {
        public static string Text(string path)
        {
            var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "\"" + path + "\" -") { RedirectStandardOutput = true, UseShellExecute = false, StandardOutputEncoding = System.Text.Encoding.UTF8 });
            string s = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return s;
        }
    }
}
