/*
 * Drives the CNavigator toolbar on real forms: binding it to a BindingSource and grid, moving
 * through rows, raising its button events, applying permission rows, closing its host, and
 * filtering the bound table with the quick-query bar. Each test reads the outcome from the
 * BindingSource position, the table's DefaultView and RowFilter, or the message texts gathered
 * into a list. CombinedQueryTests does the same for the combined-query dialog, which takes
 * conditions one at a time and turns them into the table's row filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DalvoDor.Tests
{
    public class NavigatorTests
    {
        static ToolStripItem Item(CNavigator nav, string name)
        {
            return Ui.Field<ToolStripItem>(nav, name);
        }

        [Fact]
        public void BindsMovesRaisesButtonEventsAndTakesPropertiesAtLoad()
        {
            Form form = new Form();
            BindingSource bs = new BindingSource();
            bs.DataSource = Ui.Students();
            DataGridView grid = new DataGridView();
            grid.DataSource = bs;
            CNavigator nav = new CNavigator();
            // AddName and CzVisble are set before the form loads, and the asserts below show they
            // reach btnAdd's text and btnCz's visibility by the time Show returns.
            nav.AddName = "新增";
            nav.CzVisble = true;
            form.Controls.Add(grid);
            form.Controls.Add(nav);
            // FillNavigator runs in Load, so the navigator binds only once the form is shown; it
            // takes the BindingSource by ref together with the grid it serves.
            form.Load += delegate { nav.FillNavigator(ref bs, grid); };
            form.Show();

            Assert.Equal("新增", Item(nav, "btnAdd").Text);
            Assert.True(Item(nav, "btnCz").Available);
            // With rows in the grid, the print, export, query and statistics buttons are enabled.
            Assert.True(Item(nav, "btnPrint").Enabled && Item(nav, "btnExpert").Enabled && Item(nav, "btnQuery").Enabled && Item(nav, "btnZdytj").Enabled);
            Item(nav, "bindingNavigatorMoveNextItem").PerformClick();
            Item(nav, "bindingNavigatorMoveNextItem").PerformClick();
            // Two MoveNext clicks from the first row give position 2, and MoveFirst returns it to
            // 0.
            Assert.Equal(2, bs.Position);
            Item(nav, "bindingNavigatorMoveFirstItem").PerformClick();
            Assert.Equal(0, bs.Position);

            List<string> raised = new List<string>();
            nav.btnAdd_ClickEvent += (s, e) => raised.Add("Add");
            nav.btnZzbg_ClickEvent += (s, e) => raised.Add("Zzbg");
            nav.btnBj_ClickEvent += (s, e) => raised.Add("Bj");
            nav.btnMB2_ClickEvent += (s, e) => raised.Add("MB2");
            // Button names and event names don't always match: btnColumn raises btnBj_ClickEvent
            // and btnJtjjknxsMB raises btnMB2_ClickEvent. The list order shows that each click
            // raises its event at once.
            Item(nav, "btnAdd").PerformClick();
            Item(nav, "btnZzbg").PerformClick();
            Item(nav, "btnColumn").PerformClick();
            Item(nav, "btnJtjjknxsMB").PerformClick();
            Assert.Equal(new[] { "Add", "Zzbg", "Bj", "MB2" }, raised);
            form.Close();
        }

        [Fact]
        public void AnEmptyGridDisablesTheReportButtonsAndTheyRefuseWithAMessage()
        {
            // Clone copies the columns without any rows, giving an empty grid with the same
            // schema.
            DataTable empty = Ui.Students().Clone();
            Form host; DataGridView grid;
            CNavigator nav = Ui.Host(empty, out host, out grid, false);
            Assert.False(Item(nav, "btnPrint").Enabled || Item(nav, "btnExpert").Enabled || Item(nav, "btnZdytj").Enabled);
            List<string> messages = new List<string>();
            Ui.Answer(m => messages.Add(Ui.Message(m)), m => messages.Add(Ui.Message(m)), m => messages.Add(Ui.Message(m)));
            // The handlers run even though their buttons are disabled, and each refuses with its
            // own message instead of printing, exporting or counting.
            Ui.Call(nav, "btnPrint_Click");
            Ui.Call(nav, "btnExpert_Click");
            Ui.Call(nav, "btnZdytj_Click");
            host.Close();
            Assert.Equal(new[] { "当前无数据，无法进行打印操作！", "当前无数据，无法进行导出操作！", "当前无数据，无法统计！" }, messages);
        }

        [Fact]
        public void PermissionRowsSetButtonPropertiesAndABadRowIsSkipped()
        {
            Form host; DataGridView grid;
            CNavigator nav = Ui.Host(Ui.Students(), out host, out grid);
            DataTable rights = new DataTable();
            foreach (string c in new[] { "VC_YW_MC", "VC_KJSX_YWMC", "VC_KJZT_YWMC", "VC_KJLX_YWMC", "VC_KJZT_VALUE_LX" }) rights.Columns.Add(c);
            // The five columns hold the control name, property, value, control kind and value
            // type. A bool value is parsed and a txt value is set as text.
            rights.Rows.Add("btnDel", "Enabled", "False", "按扭", "bool");
            // A row naming a control the navigator lacks sits between two good rows, so the
            // btnEdit assert shows SetAN skips it and carries on.
            rights.Rows.Add("btnNoSuch", "Enabled", "False", "按扭", "bool");
            rights.Rows.Add("btnEdit", "Text", "审核", "按扭", "txt");
            nav.SetAN(rights);
            host.Close();
            Assert.False(Item(nav, "btnDel").Enabled);
            Assert.Equal("审核", Item(nav, "btnEdit").Text);
        }

        [Fact]
        public void CloseRemovesTheHostingTabOrClosesTheForm()
        {
            Form main = new Form();
            TabControl tabs = new TabControl();
            tabs.TabPages.Add("首页");
            tabs.TabPages.Add("学生");
            main.Controls.Add(tabs);
            // The navigator sits in a non-top-level form placed on the second tab page, the layout
            // in which closing it removes that page.
            Form child = new Form();
            child.TopLevel = false;
            CNavigator nav = new CNavigator();
            child.Controls.Add(nav);
            tabs.TabPages[1].Controls.Add(child);
            child.Show();
            main.Show();
            tabs.SelectedIndex = 1;
            Ui.Call(nav, "btnClose_Click");
            // Only the 首页 tab remains.
            Assert.Equal(1, tabs.TabPages.Count);
            main.Close();

            Form host; DataGridView grid;
            nav = Ui.Host(Ui.Students(), out host, out grid);
            Ui.Call(nav, "btnClose_Click");
            // Outside a tab page, closing closes the host form, which is then either disposed or
            // hidden.
            Assert.True(host.IsDisposed || !host.Visible);
        }

        static void QuickQuery(CNavigator nav, string column, int op, string value)
        {
            // The column must be picked first, because that choice decides whether the date picker
            // or the value box is visible, and the next lines check this.
            ComboBox ddlCxx = Ui.Field<ComboBox>(nav, "ddlCxx");
            ddlCxx.SelectedItem = column;
            Ui.Field<ComboBox>(nav, "ddlCxcz").SelectedIndex = op;
            if (Ui.Field<DateTimePicker>(nav, "dateTimeZX").Visible) Ui.Field<DateTimePicker>(nav, "dateTimeZX").Value = DateTime.Parse(value);
            else Ui.Field<ComboBox>(nav, "ddlCxz").Text = value;
            Ui.Call(nav, "btExeQuery_Click");
        }

        [Fact]
        public void QuickQueryFiltersTextNumberAndDateColumns()
        {
            DataTable table = Ui.Students();
            Form host; DataGridView grid;
            CNavigator nav = Ui.Host(table, out host, out grid);
            // btnQueryKj opens the quick-query bar before its fields are used.
            Item(nav, "btnQueryKj").PerformClick();
            // Operator 0 on text with 张 matches only 张三, while operator 2 with the same value
            // leaves 2 rows.
            QuickQuery(nav, "姓名", 0, "张");
            Assert.Equal("张三", table.DefaultView.Cast<DataRowView>().Single()["姓名"]);
            QuickQuery(nav, "姓名", 2, "张");
            Assert.Equal(2, table.DefaultView.Count);
            // On 金额, operator 0 with 1000 keeps 张三 and 王五. On 出生日期, operator 1 with 2000-1-1 keeps
            // only 李四.
            QuickQuery(nav, "金额", 0, "1000");
            Assert.Equal(new[] { "张三", "王五" }, table.DefaultView.Cast<DataRowView>().Select(r => (string)r["姓名"]));
            QuickQuery(nav, "出生日期", 1, "2000-1-1");
            Assert.Equal("李四", table.DefaultView.Cast<DataRowView>().Single()["姓名"]);
            host.Close();
        }

        [Fact]
        public void QuickQueryRefusesAMissingValueAndANonNumber()
        {
            DataTable table = Ui.Students();
            Form host; DataGridView grid;
            CNavigator nav = Ui.Host(table, out host, out grid);
            Item(nav, "btnQueryKj").PerformClick();
            List<string> messages = new List<string>();
            Ui.Answer(m => messages.Add(Ui.Message(m)), m => messages.Add(Ui.Message(m)));
            // An empty value is refused before any filter is built.
            QuickQuery(nav, "姓名", 0, "");
            // A value that is not a number is refused for 金额, and neither refusal changes
            // RowFilter.
            QuickQuery(nav, "金额", 0, "12a");
            host.Close();
            Assert.Equal(new[] { "请输入查询内容", "金额只能输入数字！" }, messages);
            Assert.Equal("", table.DefaultView.RowFilter);
        }
    }

    public class CombinedQueryTests
    {
        /// <summary>
        /// Adds one condition: the and/or radio button, the field, the operator index and the
        /// value, then btnAdd. The date picker replaces the text box for date fields, so the field
        /// is chosen before the value is entered.
        /// </summary>
        static void Condition(Form f, bool or, string field, int op, string value)
        {
            ((RadioButton)Ui.Find(f, or ? "rbOr" : "rbAnd")).Checked = true;
            ComboBox ddlZd = (ComboBox)Ui.Find(f, "ddlZd");
            ddlZd.SelectedIndex = ddlZd.FindStringExact(field);
            ((ComboBox)Ui.Find(f, "ddlLJGX")).SelectedIndex = op;
            if (Ui.Find(f, "ddlTime").Visible) ((DateTimePicker)Ui.Find(f, "ddlTime")).Value = DateTime.Parse(value);
            else Ui.Find(f, "txtZDNR").Text = value;
            ((Button)Ui.Find(f, "btnAdd")).PerformClick();
        }

        [Fact]
        public void ConditionsJoinedByAndOrBecomeTheRowFilter()
        {
            DataTable table = Ui.Students();
            Form host; DataGridView grid;
            CNavigator nav = Ui.Host(table, out host, out grid);
            Ui.Answer(f =>
            {
                // Traced on the students: 张 picks 张三, 金额 with operator 0 and 1400 picks 王五, and
                // 出生日期 with operator 1 picks 李四, as in the quick-query test. Or-joining them gives
                // all three.
                Condition(f, false, "姓名", 0, "张");
                Condition(f, true, "金额", 0, "1400");
                Condition(f, true, "出生日期", 1, "2000-1-1");
                ((Button)Ui.Find(f, "btnNext")).PerformClick();
            });
            // The dialog is worked while btnQueryZh_Click runs, and btnNext applies the conditions
            // to the table's DefaultView.
            Ui.Call(nav, "btnQueryZh_Click");
            host.Close();
            Assert.Equal(new[] { "张三", "李四", "王五" }.OrderBy(x => x), table.DefaultView.Cast<DataRowView>().Select(r => (string)r["姓名"]).OrderBy(x => x));
            Assert.Contains(" or ", table.DefaultView.RowFilter);
        }

        [Fact]
        public void TheFirstConditionGoesOnlyWhenItIsTheLastOne()
        {
            Form host; DataGridView grid;
            CNavigator nav = Ui.Host(Ui.Students(), out host, out grid);
            string message = null;
            int left = -1;
            Ui.Answer(f =>
            {
                Condition(f, false, "姓名", 1, "张三");
                Condition(f, false, "金额", 2, "1200");
                DataGridView conditions = (DataGridView)Ui.Find(f, "dataGridTj");
                Ui.Answer(m => message = Ui.Message(m));
                // With two conditions present, removing the first is refused with a message and
                // both rows stay.
                conditions.CurrentCell = conditions.Rows[0].Cells[0];
                ((Button)Ui.Find(f, "btnRemove")).PerformClick();
                Assert.Equal(2, conditions.Rows.Count);
                conditions.CurrentCell = conditions.Rows[1].Cells[0];
                ((Button)Ui.Find(f, "btnRemove")).PerformClick();
                // Once the second row is gone the first can be removed, and both the conditions
                // grid and the lbValue list end empty.
                conditions.CurrentCell = conditions.Rows[0].Cells[0];
                ((Button)Ui.Find(f, "btnRemove")).PerformClick();
                left = conditions.Rows.Count + ((ListBox)Ui.Find(f, "lbValue")).Items.Count;
                f.Close();
            });
            Ui.Call(nav, "btnQueryZh_Click");
            host.Close();
            Assert.Equal("只有移除所有条件后，才能移除第一个条件！", message);
            Assert.Equal(0, left);
        }

        [Fact]
        public void ANumberColumnOfferedFirstGetsNumberOperators()
        {
            DataTable table = Ui.Students();
            // SetOrdinal(0) makes 金额 the first column, so the dialog opens on a number field.
            // Operator 0 then acts as a number comparison and keeps 张三 and 王五.
            table.Columns["金额"].SetOrdinal(0);
            Form host; DataGridView grid;
            CNavigator nav = Ui.Host(table, out host, out grid);
            Ui.Answer(f =>
            {
                Condition(f, false, "金额", 0, "1000");
                ((Button)Ui.Find(f, "btnNext")).PerformClick();
            }, null);
            Ui.Call(nav, "btnQueryZh_Click");
            host.Close();
            Assert.Equal(new[] { "张三", "王五" }, table.DefaultView.Cast<DataRowView>().Select(r => (string)r["姓名"]));
        }
    }
}
