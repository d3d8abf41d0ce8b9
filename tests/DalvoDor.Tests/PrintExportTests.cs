/*
 * Checks the navigator's print, export and error paths end to end. The print test sends more than
 * a page of rows to a PDF printer, polls the PDF folder for a new file and splits its text into
 * pages. The export test saves the grid to a chosen .xls path and reads it back with NPOI. The
 * error test forces an export failure and checks both the error dialog and the log file, while
 * Pdf.Text turns a PDF into text with pdftotext.
 */
using System;
using System.Collections.Generic;
using System.Data;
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
            DataTable table = Ui.Students();
            // More rows than one page holds.
            for (int i = 4; i <= 100; i++) table.Rows.Add("学生" + i, i, DateTime.Today);
            Form host; DataGridView grid;
            CNavigator nav = Ui.Host(table, out host, out grid);
            // The printer's output is read from a PDF folder in the user's home.
            string pdfs = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            // One second is taken off so that a file stamped just before the click still counts.
            DateTime start = DateTime.Now.AddSeconds(-1);
            Ui.Answer(
                preview => ((Button)Ui.Find(preview, "btnPrint")).PerformClick(),
                dialog => dialog.AcceptButton.PerformClick());
            Ui.Call(nav, "btnPrint_Click");
            string text = "";
            // Polls up to 60 times at 500 ms, about 30 seconds, until a new PDF appears and yields
            // text.
            for (int i = 0; i < 60 && text == ""; i++)
            {
                Thread.Sleep(500);
                FileInfo pdf = Directory.Exists(pdfs) ? new DirectoryInfo(pdfs).GetFiles("*.pdf").Where(f => f.LastWriteTime >= start).FirstOrDefault() : null;
                if (pdf != null) text = Pdf.Text(pdf.FullName);
            }
            host.Close();
            // pdftotext ends each page with a form feed, so splitting on it and dropping blank
            // parts gives one entry per page.
            string[] pages = text.Split('\f').Where(p => p.Trim() != "").ToArray();
            Assert.True(pages.Length > 1);
            // Every page starts with the 姓名 header, so the column header is printed again on each
            // page.
            Assert.All(pages, p => Assert.StartsWith("姓名", p));
            Assert.Contains("李四", pages[0]);
            Assert.Contains("1500", pages[0]);
            Assert.Contains("学生100", pages.Last());
        }
    }

    public class ExportTests
    {
        [Fact]
        public void ExportWritesTheGridIntoTheChosenXlsFile()
        {
            Form host; DataGridView grid;
            CNavigator nav = Ui.Host(Ui.Students(), out host, out grid);
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            string info = "";
            Ui.Answer(
                export => { ((Button)Ui.Find(export, "btnSave")).PerformClick(); info = Ui.Find(export, "lblInfo").Text; },
                save =>
                {
                    // The file name box holds the default name, fileName + ".xls".
                    save.Controls.OfType<ComboBox>().First(c => c.Text.EndsWith(".xls")).Text = path;
                    save.AcceptButton.PerformClick();
                });
            Ui.Call(nav, "btnExpert_Click");
            host.Close();
            // lblInfo names the saved path once btnSave finishes.
            Assert.Contains(path, info);
            NPOI.SS.UserModel.IWorkbook book;
            using (FileStream fs = File.OpenRead(path)) book = new NPOI.HSSF.UserModel.HSSFWorkbook(fs);
            NPOI.SS.UserModel.ISheet sheet = book.GetSheetAt(0);
            // LastRowNum is zero-based, so 3 means a header row plus three students, with 李四 in
            // the second data row and 800 stored as a number cell.
            Assert.Equal(3, sheet.LastRowNum);
            Assert.Equal("姓名", sheet.GetRow(0).GetCell(0).StringCellValue);
            Assert.Equal("李四", sheet.GetRow(2).GetCell(0).StringCellValue);
            Assert.Equal(800d, sheet.GetRow(2).GetCell(1).NumericCellValue);
        }
    }

    public class ErrorDialogTests
    {
        [Fact]
        public void FailedExportIsLoggedAndShownInTheErrorDialog()
        {
            DataTable table = Ui.Students();
            // An .xls cell holds at most 32767 characters, so this export fails.
            table.Rows[0]["姓名"] = new string('长', 40000);
            Form host; DataGridView grid;
            CNavigator nav = Ui.Host(table, out host, out grid);
            File.Delete("c:\\ZzSyslog.txt");
            string shown = "";
            // The only form shown is FError, and its txtError text names the 32,767 limit.
            List<Form> forms = Ui.Answer(error => shown = Ui.Find(error, "txtError").Text);
            Ui.Call(nav, "btnExpert_Click");
            host.Close();
            Assert.IsType<FError>(forms.Single());
            Assert.Contains("32,767", shown);
            string log = File.ReadAllText("c:\\ZzSyslog.txt");
            // The failure is also written to the log, with the reason after this prefix.
            Assert.Contains("测试 文件导出失败，原因：", log);
        }
    }

    static class Pdf
    {
        public static string Text(string path)
        {
            // The path is quoted to allow spaces, the - argument sends the text to standard
            // output, and UTF-8 decoding keeps the Chinese text intact.
            var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "\"" + path + "\" -") { RedirectStandardOutput = true, UseShellExecute = false, StandardOutputEncoding = System.Text.Encoding.UTF8 });
            // Standard output is read to the end before WaitForExit, so a full pipe can't stall
            // the child process.
            string s = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return s;
        }
    }
}
