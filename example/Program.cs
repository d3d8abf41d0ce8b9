/*
 * Builds a demo window with two tabs. The first tab holds a grid of three typed sample rows with a
 * CNavigator docked above it. The second holds an XSJBXXControl filled from a DataSet of two code
 * tables. The finished form is then handed to PublicLibary.Run.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace DalvoDor.Example
{
    /// <summary>
    /// 示例宿主程序：导航条管理学生表格，另一页为学生基本信息
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            AppliationHelper.SetupCultureInfo();

            // Typed columns make the grid treat 金额 as decimal and 出生日期 as DateTime rather than as
            // text, so they format and sort by value.
            DataTable dt = new DataTable("学生");
            dt.Columns.Add("姓名", typeof(string));
            dt.Columns.Add("金额", typeof(decimal));
            dt.Columns.Add("出生日期", typeof(DateTime));
            dt.Rows.Add("张三", 1200m, new DateTime(2000, 1, 5));
            dt.Rows.Add("李四", 800m, new DateTime(1999, 6, 1));
            dt.Rows.Add("王五", 1500m, new DateTime(2001, 3, 9));

            Form form = new Form();
            form.Text = "学生资助管理示例";
            form.Size = new System.Drawing.Size(1000, 640);
            TabControl tabs = new TabControl();
            tabs.Dock = DockStyle.Fill;
            TabPage page1 = new TabPage("学生列表");
            TabPage page2 = new TabPage("基本信息");
            tabs.TabPages.Add(page1);
            tabs.TabPages.Add(page2);
            form.Controls.Add(tabs);

            // The grid binds through this BindingSource rather than to dt directly; the same
            // instance is later passed by ref to the navigator.
            BindingSource bs = new BindingSource();
            bs.DataSource = dt;
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.DataSource = bs;
            CNavigator nav = new CNavigator();
            nav.Dock = DockStyle.Top;
            // Docking is laid out from the last-added control inward, so nav (added last) takes
            // the top strip and the Fill grid gets the remaining space.
            page1.Controls.Add(grid);
            page1.Controls.Add(nav);
            // Deferred to the Load event, so it runs once, after the grid is bound and the
            // window's controls exist, before the form first appears.
            form.Load += delegate { nav.FillNavigator(ref bs, grid); };

            DataSet ds = new DataSet();
            // The tests build the same table and column names, and the panel turns codes into
            // names through them (for example 民族 code 02 becomes 蒙古族 there).
            DataTable xb = ds.Tables.Add("DM_GB_RLXB");
            xb.Columns.Add("VC_XB_DM");
            xb.Columns.Add("VC_XB_MC");
            xb.Rows.Add("1", "男");
            xb.Rows.Add("2", "女");
            DataTable mz = ds.Tables.Add("DM_GB_MZ");
            mz.Columns.Add("VC_MZ_DM");
            mz.Columns.Add("VC_MZ_MC");
            mz.Rows.Add("01", "汉族");
            XSJBXXControl xs = new XSJBXXControl();
            xs.Dock = DockStyle.Fill;
            page2.Controls.Add(xs);
            xs.FillJCDM(ds);

            PublicLibary.Run(form);
        }
    }
}
