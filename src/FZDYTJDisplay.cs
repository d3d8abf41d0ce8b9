/*
 * Shows a caller-supplied DataTable read-only in a grid bound directly to it; the window's only
 * action is closing.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace DalvoDor
{
    /// <summary>
    /// 自定义统计结果窗体
    /// </summary>
    public partial class FZDYTJDisplay : Form
    {
        public FZDYTJDisplay(DataTable dt)
        {
            InitializeComponent();
            dgvResult.DataSource = dt;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
