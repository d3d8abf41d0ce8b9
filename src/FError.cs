/*
 * Shows an error text in a read-only, scrollable box: the caller creates the window, passes the
 * text to Fill, then shows it; 关闭 closes it.
 */
using System;
using System.Windows.Forms;

namespace DalvoDor
{
    /// <summary>
    /// 错误信息窗体
    /// </summary>
    public partial class FError : Form
    {
        public FError()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 填充错误信息
        /// </summary>
        /// <param name="error">错误信息</param>
        public void Fill(string error)
        {
            txtError.Text = error;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
