/*
 * Tests the static helpers of PublicLibary: SQL text built for a unit and a query type, menu trees
 * and menu rights, and permission rows applied to a form. It also covers filling combo boxes and
 * type trees, sums and row lookups on DataTables, colour translation, reading appSettings from an
 * XML file, and refusing a second application start. Each test builds its own small tables or
 * controls, calls the helper and checks the result directly, so no test depends on another's
 * state.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DalvoDor.Tests
{
    public class SqlTextTests
    {
        [Fact]
        public void BuildsTheDefaultQueryForTheUnit()
        {
            // With an empty type, the query selects the unit's rows from V_XSXX_BJ_DCL, and with
            // role "1" the college id Y1 does not appear.
            Assert.Equal("select * from V_XSXX_BJ_DCL WITH(NOLOCK)  where VC_GZDW_BH='1001'", PublicLibary.GetSQL("1001", "2024", "01", "", "1", "Y1"));
        }

        [Fact]
        public void EachTypeAndTheCollegeRole()
        {
            // Role "2" adds a filter on the college id given as the last argument.
            Assert.EndsWith("and ( VC_YX_ID='Y1')", PublicLibary.GetSQL("1001", "2024", "01", "", "2", "Y1"));
            // A quote in a value stays inside its literal.
            Assert.EndsWith("and ( VC_YX_ID='O''Neil')", PublicLibary.GetSQL("1001", "2024", "01", "", "2", "O'Neil"));
            // NDRD filters by the year in the second argument; with role 2, rows whose college id
            // is null are kept as well.
            Assert.Contains("WHERE   (VC_SZ_ND = '2024')", PublicLibary.GetSQL("1001", "2024", "01", "NDRD", "1", "Y1"));
            string ndrd2 = PublicLibary.GetSQL("1001", "2024", "01", "NDRD", "2", "Y1");
            Assert.Contains("( VC_YX_ID='Y1' or VC_YX_ID is null)", ndrd2);
            Assert.Contains("(VC_SZ_ND = '2024')", ndrd2);
            // ZZLX filters on the year and on the type code from the third argument, and here the
            // college filter appears even with role 1.
            string zzlx = PublicLibary.GetSQL("1001", "2024", "01", "ZZLX", "1", "Y1");
            Assert.Contains("(资助年度='2024')", zzlx);
            Assert.Contains("(VC_ZZLX_DM='01')", zzlx);
            Assert.Contains("( VC_YX_ID='Y1' )", zzlx);
            // For News, the first argument is the unit and the second the user id, and only a
            // record whose VC_YDRY_ID lacks the user is picked.
            string news = PublicLibary.GetSQL("1001", "u7", "", "News", "1", "");
            Assert.StartsWith("select top 1 * from XT_XX_XX", news);
            Assert.Contains("VC_YDRY_ID not like  '%u7%'", news);
            Assert.Contains("VC_JSDW  like  '%1001%'", news);
            // UpdatNews takes a record GUID as its first argument and appends ',u7' to VC_YDRY_ID,
            // starting from an empty string when the column is null.
            Assert.Equal("update XT_XX_XX set VC_YDRY_ID=isnull(VC_YDRY_ID,'')+',u7' where    PK_GY_GUID='g1' ", PublicLibary.GetSQL("g1", "u7", "", "UpdatNews", "1", ""));
            // StopDW keeps entries whose VC_TZ_DW names the unit and whose VC_TZ_SJ is still later
            // than the server time.
            string stop = PublicLibary.GetSQL("1001", "r1", "", "StopDW", "1", "");
            Assert.Contains("VC_TZ_DW  like  '%1001%'", stop);
            Assert.Contains("(VC_TZ_SJ>getdate())", stop);
        }
    }

    public class MenuAndRightTests
    {
        /// <summary>
        /// Three top items: 文件 holding 打开 with an image and a disabled 退出, then 帮助 tagged 公共, then
        /// 工具.
        /// </summary>
        static MenuStrip Menu()
        {
            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem file = new ToolStripMenuItem("文件") { Name = "mFile" };
            file.DropDownItems.Add(new ToolStripMenuItem("打开", new System.Drawing.Bitmap(16, 16)) { Name = "mOpen" });
            file.DropDownItems.Add(new ToolStripMenuItem("退出") { Name = "mExit", Enabled = false });
            ToolStripMenuItem help = new ToolStripMenuItem("帮助") { Name = "mHelp", Tag = "公共" };
            ToolStripMenuItem tools = new ToolStripMenuItem("工具") { Name = "mTools" };
            menu.Items.AddRange(new ToolStripItem[] { file, help, tools });
            return menu;
        }

        /// <summary>
        /// Only the first column, the item name, is filled; the other columns are left empty.
        /// </summary>
        static DataTable Rights(params string[] names)
        {
            DataTable dt = new DataTable();
            foreach (string c in new[] { "VC_YW_MC", "VC_KJSX_YWMC", "VC_KJZT_YWMC", "VC_KJLX_YWMC", "VC_KJZT_VALUE_LX" }) dt.Columns.Add(c);
            foreach (string n in names) dt.Rows.Add(n);
            return dt;
        }

        [Fact]
        public void MenusBecomeTreesAndRightsDecideWhatShows()
        {
            MenuStrip menu = Menu();
            TreeView tree = new TreeView();
            ImageList images = new ImageList();
            // With true every item becomes a node, and an item with an image gets it in the
            // ImageList under the item's name.
            PublicLibary.MenuStripToTree(menu, tree, images, true);
            Assert.Equal(new[] { "文件", "帮助", "工具" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(new[] { "打开", "退出" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.True(images.Images.ContainsKey("mOpen"));

            // With false, the disabled 退出 and the 公共-tagged 帮助 are left out.
            PublicLibary.MenuStripToTree(menu, tree, images, false);
            Assert.Equal(new[] { "文件", "工具" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(new[] { "打开" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));

            // Items named in the rights stay available, and 帮助 stays available although it is not
            // listed. The unlisted 工具 is hidden, and 退出 ends neither available nor enabled.
            PublicLibary.SetMainMenu(Rights("mFile", "mOpen"), menu);
            ToolStripMenuItem file = (ToolStripMenuItem)menu.Items[0];
            Assert.True(file.Available && file.DropDownItems[0].Available && menu.Items[1].Available);
            Assert.False(file.DropDownItems[1].Available || file.DropDownItems[1].Enabled);
            Assert.False(menu.Items[2].Available);
        }

        [Fact]
        public void PermissionRowsReachAFormsFields()
        {
            // SetAN finds the controls by name on the given form, applies the bool row and the
            // text row, and skips btnMissing without throwing.
            FError form = new FError();
            DataTable rights = Rights();
            rights.Rows.Add("btnClose", "Enabled", "False", "按扭", "bool");
            rights.Rows.Add("txtError", "Text", "无权限", "文本框", "txt");
            rights.Rows.Add("btnMissing", "Enabled", "False", "按扭", "bool");
            PublicLibary.SetAN(rights, form);
            Assert.False(Ui.Find(form, "btnClose").Enabled);
            Assert.Equal("无权限", Ui.Find(form, "txtError").Text);
            form.Dispose();
        }
    }

    public class ListTreeAndTableTests
    {
        const string Root = "00000000-0000-0000-0000-000000000000";

        /// <summary>
        /// 奖学金 and 助学金 have parent code Root, 国家奖学金 has parent A and 一等 has parent B, giving a
        /// three-level branch and a single node.
        /// </summary>
        static DataTable Types()
        {
            DataTable dt = new DataTable();
            foreach (string c in new[] { "VC_ZZLX_DM", "VC_ZZLX_MC", "VC_SJZZLX_DM", "VC_ZT", "VC_GLQX_LB" }) dt.Columns.Add(c);
            dt.Rows.Add("A", "奖学金", Root, "0", "1");
            dt.Rows.Add("B", "国家奖学金", "A", "0", "1");
            dt.Rows.Add("C", "一等", "B", "0", "1");
            dt.Rows.Add("D", "助学金", Root, "0", "2");
            return dt;
        }

        [Fact]
        public void FillsListsTreesAndTables()
        {
            Form form = new Form();
            ComboBox years = new ComboBox();
            ComboBox codes = new ComboBox();
            form.Controls.Add(years);
            form.Controls.Add(codes);
            form.Show();
            // With 2020, 2022 and 1, the list runs from 2020 to 2023 after a leading 所有 entry, and
            // 2022 is selected.
            PublicLibary.SetComBoxNF(ref years, true, 2020, 2022, 1);
            Assert.Equal(new[] { "所有", "2020", "2021", "2022", "2023" }, years.Items.Cast<DataRowView>().Select(r => (string)r["VC_MC"]));
            Assert.Equal("2022", years.SelectedValue);

            DataTable dm = new DataTable();
            dm.Columns.Add("DM");
            dm.Columns.Add("MC");
            dm.Rows.Add("01", "男");
            // A leading 全部 entry with value % is added before the one code row and is selected,
            // giving two items.
            PublicLibary.SetComboBox(dm, ref codes, "MC", "DM", 0, true, "全部", "%");
            Assert.Equal("%", codes.SelectedValue);
            Assert.Equal(2, codes.Items.Count);
            // ClearComboBox detaches the data source.
            PublicLibary.ClearComboBox(ref codes);
            Assert.Null(codes.DataSource);
            form.Close();

            TreeView tree = new TreeView();
            DataTable grades = new DataTable();
            foreach (string c in new[] { "VC_ZZLX_DM", "VC_ZZDJ_MC", "PK_ZZDJ_GUID", "VC_SF_XS" }) grades.Columns.Add(c);
            grades.Rows.Add("D", "一档", "g1", "0");
            grades.Rows.Add("D", "停用档", "g2", "1");
            // Types nest by VC_SJZZLX_DM under the caption node. Grades hang under type D, and the
            // grade whose VC_SF_XS is "1" is left out.
            PublicLibary.FillTree(Types(), grades, tree, true, true);
            TreeNode root = tree.Nodes[0];
            Assert.Equal("请选择相应的资助类型", root.Text);
            Assert.Equal(new[] { "奖学金", "助学金" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("一等", root.Nodes[0].Nodes[0].Nodes[0].Text);
            Assert.Equal(new[] { "一档" }, root.Nodes[1].Nodes.Cast<TreeNode>().Select(n => n.Text));

            DataTable money = new DataTable();
            foreach (string c in new[] { "ZZLX", "YXID", "ND" }) money.Columns.Add(c);
            money.Columns.Add("JE", typeof(decimal));
            money.Rows.Add("01", "Y1", "2024", 100m);
            money.Rows.Add("01", "Y1", "2024", 50.5m);
            money.Rows.Add("01", "Y2", "2024", 70m);
            // Only rows matching all three keys are summed, so 100 + 50.5 = 150.5, and an unknown
            // value column gives 0 instead of an error.
            Assert.Equal(150.5m, PublicLibary.GetSum(money, "ZZLX", "YXID", "ND", "JE", "01", "Y1", "2024"));
            Assert.Equal(0m, PublicLibary.GetSum(money, "ZZLX", "YXID", "ND", "无此列", "01", "Y1", "2024"));
            // GetDR returns the first matching row, or null when no row matches.
            Assert.Equal(70m, PublicLibary.GetDR("YXID='Y2'", money)["JE"]);
            Assert.Null(PublicLibary.GetDR("YXID='Y9'", money));
            // GetNewDataTable copies the two rows over 60 into a new table and leaves the source
            // with its three rows.
            DataTable big = PublicLibary.GetNewDataTable(money, "JE > 60");
            Assert.Equal(2, big.Rows.Count);
            Assert.Equal(3, money.Rows.Count);
            // IsChinese is true when any character is Chinese.
            Assert.True(PublicLibary.IsChinese("a中") && !PublicLibary.IsChinese("abc"));
        }

        [Fact]
        public void ARepeatedSubTypeRowShowsOnce()
        {
            DataTable types = Types();
            // Despite the duplicate row, 国家奖学金 appears once under 奖学金. Without the caption node,
            // 奖学金 is the first top-level node.
            types.Rows.Add("B", "国家奖学金", "A", "0", "1");
            TreeView tree = new TreeView();
            PublicLibary.FillTree(types, null, tree, false, false);
            Assert.Equal(new[] { "国家奖学金" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
        }

        [Fact]
        public void TypeTableIsIndentedByDepth()
        {
            DataTable types = Types();
            // The first call's result is discarded, and the next assert shows the source keeps its
            // plain names, so the second call starts from unchanged data.
            PublicLibary.DataTableToNewTabale(types);
            // Depth 1 gets one full-width space and |---, depth 2 gets two spaces and |-----, and
            // top-level names stay plain.
            DataTable flat = PublicLibary.DataTableToNewTabale(types);
            Assert.Equal("国家奖学金", types.Rows[1]["VC_ZZLX_MC"]);
            Assert.Equal(new[] { "奖学金", "　|---国家奖学金", "　　|-----一等", "助学金" }, flat.Rows.Cast<DataRow>().Select(r => (string)r["VC_ZZLX_MC"]));
        }

        [Fact]
        public void TranslatesColours()
        {
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            // Console output is redirected to capture the three lines testColorTrans writes, and
            // it is restored in finally even if the call throws.
            Console.SetOut(output);
            try { PublicLibary.testColorTrans(); }
            finally { Console.SetOut(console); }
            Assert.Equal(new[] { "#77AAFF", "Blue", "#0000ff" }, output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
        }
    }

    public class XmlSettingTests
    {
        [Fact]
        public void ReadsAnAppSettingByKey()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(path, "<configuration><appSettings><add key=\"server\" value=\"db01\" /></appSettings></configuration>");
            string value = "旧值";
            // The key's value is copied into the ref argument, and a missing key leaves the
            // argument unchanged.
            PublicLibary.GetXmlFileValue(path, "server", ref value);
            Assert.Equal("db01", value);
            PublicLibary.GetXmlFileValue(path, "missing", ref value);
            Assert.Equal("db01", value);
            File.Delete(path);
            // A missing file is created, and the value stays as it was.
            PublicLibary.GetXmlFileValue(path, "server", ref value);
            Assert.Equal("db01", value);
            File.Delete(path);
        }
    }

    public class SingleInstanceTests
    {
        [Fact]
        public void ASecondStartIsRefusedWhileTheFirstRuns()
        {
            bool secondReturned = false;
            Form main = new Form();
            main.Shown += delegate
            {
                // The second Run starts on a background thread while the first is running. Join
                // returning within five seconds shows the second start came back, and IsBackground
                // keeps a hung thread from holding the test process open.
                Thread second = new Thread(() => PublicLibary.Run(new ApplicationContext()));
                second.IsBackground = true;
                second.Start();
                secondReturned = second.Join(5000);
                main.Close();
            };
            // Run blocks until main closes, which the Shown handler does after the check.
            PublicLibary.Run(main);
            Assert.True(secondReturned);
        }
    }
}
