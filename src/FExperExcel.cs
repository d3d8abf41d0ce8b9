/*
 * Builds an .xls workbook from a DataGridView in the constructor, then lets the user save it. Only
 * visible columns are exported, in column-collection order, with a header row first, and the
 * grid's uncommitted new row is skipped. btnSave writes the same in-memory workbook each time, so
 * it can be saved to several files. ok becomes "OK" only after the whole sheet has been built
 * without throwing.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace DalvoDor
{
    /// <summary>
    /// 导出Excel窗体
    /// </summary>
    public partial class FExperExcel : Form
    {
        /// <summary>
        /// 工作簿生成成功后为"OK"
        /// </summary>
        public string ok = "";
        private HSSFWorkbook workbook = new HSSFWorkbook();

        /// <summary>
        /// 将表格的可见列和数据行生成Excel工作簿
        /// </summary>
        /// <param name="dgv">数据表格</param>
        /// <param name="fileName">默认文件名</param>
        public FExperExcel(DataGridView dgv, string fileName)
        {
            InitializeComponent();
            ISheet sheet = workbook.CreateSheet("Sheet1");
            IRow header = sheet.CreateRow(0);
            // count is the Excel column cursor; it advances only for visible columns, so hidden
            // grid columns leave no empty Excel columns.
            int count = 0;
            foreach (DataGridViewColumn column in dgv.Columns)
            {
                if (column.Visible)
                {
                    header.CreateCell(count++).SetCellValue(column.HeaderText);
                }
            }
            int rowIndex = 1;
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                IRow excelRow = sheet.CreateRow(rowIndex++);
                count = 0;
                foreach (DataGridViewColumn column in dgv.Columns)
                {
                    if (column.Visible)
                    {
                        // The cell is read by the grid column's own Index, while count places it
                        // in the matching compacted Excel column.
                        object value = row.Cells[column.Index].Value;
                        ICell cell = excelRow.CreateCell(count++);
                        //数字按数值单元格导出
                        if (value is decimal || value is double || value is float || value is int || value is long || value is short)
                        {
                            // Numbers are written as doubles (1200m becomes the number 1200), so
                            // Excel can calculate with them.
                            cell.SetCellValue(Convert.ToDouble(value));
                        }
                        else
                        {
                            // Everything else, dates included, is written as the grid's formatted
                            // text; a null formatted value becomes an empty string.
                            cell.SetCellValue(Convert.ToString(row.Cells[column.Index].FormattedValue));
                        }
                    }
                }
            }
            saveFileDialog1.FileName = fileName + ".xls";
            // rowIndex starts at 1 after the header, so rowIndex - 1 is the data row count: three
            // rows leave rowIndex at 4 and the label reads 共3行.
            lblInfo.Text = "共" + (rowIndex - 1).ToString() + "行数据，请点击保存选择导出位置。";
            ok = "OK";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // FileMode.Create overwrites an existing file, and the using block closes the
                // stream even if Write throws.
                using (FileStream fs = new FileStream(saveFileDialog1.FileName, FileMode.Create, FileAccess.Write))
                {
                    workbook.Write(fs);
                }
                lblInfo.Text = "文件已导出到：" + saveFileDialog1.FileName;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
