/*
 * Previews and prints a DataGridView as plain text lines. The preview control and the print button
 * drive the same PrintDocument. BeginPrint resets rowIndex, then each PrintPage call draws a
 * header line and as many rows as fit, leaving rowIndex at the first row not yet drawn. Because
 * rowIndex lives on the form, every run must begin with BeginPrint.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DalvoDor.PrintLibrary
{
    /// <summary>
    /// 表格打印预览窗体
    /// </summary>
    public partial class FPrint : Form
    {
        private DataGridView dgv;
        //下一页开始打印的行
        private int rowIndex;

        public FPrint(DataGridView dg)
        {
            InitializeComponent();
            dgv = dg;
            // The preview renders through this document, so preview and printing share the same
            // BeginPrint and PrintPage handlers.
            ppcPrint.Document = printDocument1;
        }

        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            // Without this reset, a second run (printing after the preview) would start where the
            // previous run stopped and produce no rows.
            rowIndex = 0;
        }

        /// <summary>
        /// 每页先打印可见列的列头，再打印数据行，满页后转到下一页
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn column in dgv.Columns)
            {
                if (column.Visible)
                {
                    columns.Add(column);
                }
            }
            float lineHeight = Font.GetHeight(e.Graphics) + 4;
            // Visible columns share the margin width equally (650 units over 4 columns gives 162.5
            // each); Max(…, 1) keeps the divisor nonzero when no column is visible.
            float columnWidth = e.MarginBounds.Width / (float)Math.Max(columns.Count, 1);
            float y = e.MarginBounds.Top;
            string[] texts = new string[columns.Count];
            for (int i = 0; i < columns.Count; i++)
            {
                texts[i] = columns[i].HeaderText;
            }
            DrawLine(e.Graphics, texts, y, e.MarginBounds.Left, columnWidth);
            y += lineHeight;
            // Cleared on every page; only the overflow check below sets it, so the page that
            // reaches the last row ends the document.
            e.HasMorePages = false;
            for (; rowIndex < dgv.Rows.Count; rowIndex++)
            {
                DataGridViewRow row = dgv.Rows[rowIndex];
                if (row.IsNewRow)
                {
                    continue;
                }
                // The fit check comes before drawing, so rowIndex still points at this row and the
                // next page starts with it.
                if (y + lineHeight > e.MarginBounds.Bottom)
                {
                    e.HasMorePages = true;
                    return;
                }
                for (int i = 0; i < columns.Count; i++)
                {
                    texts[i] = Convert.ToString(row.Cells[columns[i].Index].FormattedValue);
                }
                DrawLine(e.Graphics, texts, y, e.MarginBounds.Left, columnWidth);
                y += lineHeight;
            }
        }

        private void DrawLine(Graphics g, string[] texts, float y, float left, float columnWidth)
        {
            for (int i = 0; i < texts.Length; i++)
            {
                // Each column starts at left + i * columnWidth, so the third column begins at left
                // + 2 * columnWidth.
                g.DrawString(texts[i], Font, Brushes.Black, left + i * columnWidth, y);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The dialog edits this document's printer settings, and Print then uses the printer
            // chosen there.
            printDialog1.Document = printDocument1;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                //预览控件会换掉文档的打印控制器，打印前换回标准控制器
                printDocument1.PrintController = new StandardPrintController();
                printDocument1.Print();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
