/*
 * Drives the custom statistics dialog shown by btnZdytj_Click. Each test picks grouping and sort
 * fields, adds sum or count aggregates with aliases, adds and/or conditions, and reads the
 * DataTable shown in the result form. Classes supplies five students in two classes with text,
 * number and date columns, so each test can trace exactly which rows the conditions keep and what
 * each group adds up to.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DalvoDor.Tests
{
    public class StatisticsTests
    {
        static DataTable Classes()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("班级", typeof(string));
            dt.Columns.Add("姓名", typeof(string));
            dt.Columns.Add("金额", typeof(decimal));
            dt.Columns.Add("出生日期", typeof(DateTime));
            dt.Rows.Add("1班", "张三", 1200m, new DateTime(2000, 1, 5));
            dt.Rows.Add("1班", "李四", 800m, new DateTime(1999, 6, 1));
            dt.Rows.Add("2班", "王五", 1500m, new DateTime(2001, 3, 9));
            dt.Rows.Add("2班", "张六", 600m, new DateTime(2002, 7, 1));
            dt.Rows.Add("1班", "赵七", 1000m, new DateTime(1998, 2, 2));
            return dt;
        }

        /// <summary>
        /// The connector is set only when ddlAndOr is enabled. Index 0 joins with and and index 1
        /// with or, as the condition comment below shows.
        /// </summary>
        static void Condition(Form f, int andOr, string field, int op, string value)
        {
            ComboBox ddlAndOr = (ComboBox)Ui.Find(f, "ddlAndOr");
            if (ddlAndOr.Enabled) ddlAndOr.SelectedIndex = andOr;
            ComboBox ddlZd = (ComboBox)Ui.Find(f, "ddlZd");
            ddlZd.SelectedIndex = ddlZd.FindStringExact(field);
            ((ComboBox)Ui.Find(f, "ddlLJGX")).SelectedIndex = op;
            if (Ui.Find(f, "ddlTime").Visible) ((DateTimePicker)Ui.Find(f, "ddlTime")).Value = DateTime.Parse(value);
            else Ui.Find(f, "txtZDNR").Text = value;
            ((Button)Ui.Find(f, "btnTjAdd")).PerformClick();
        }

        /// <summary>
        /// Selects a field, picks the operation by its value such as sum or count, names the result
        /// column with the alias and adds the aggregate.
        /// </summary>
        static void Aggregate(Form f, string field, string operation, string alias)
        {
            ((ListBox)Ui.Find(f, "listBoxCount1")).SelectedItem = field;
            ((ComboBox)Ui.Find(f, "ddlCount")).SelectedValue = operation;
            Ui.Find(f, "txtBm").Text = alias;
            ((Button)Ui.Find(f, "btnCountAdd")).PerformClick();
        }

        [Fact]
        public void GroupsTheRowsThatTextDateAndNumberConditionsSelect()
        {
            Form host; DataGridView grid;
            CNavigator nav = Ui.Host(Classes(), out host, out grid);
            DataTable result = null;
            Ui.Answer(
                f =>
                {
                    ((ListBox)Ui.Find(f, "listBoxFz1")).SelectedItem = "班级";
                    ((Button)Ui.Find(f, "btnFzAdd")).PerformClick();
                    ((ListBox)Ui.Find(f, "listBoxFz2")).SelectedItem = "班级";
                    ((Button)Ui.Find(f, "btnAddStort")).PerformClick();
                    ((RadioButton)Ui.Find(f, "radioDESC")).PerformClick();
                    Aggregate(f, "金额", "sum", "合计");
                    Aggregate(f, "姓名", "count", "人数");
                    // 姓名 包含 张 或者 (姓名 等于 赵七 并且 出生日期 小于 2000-1-1) 或者 金额 大于 1400
                    Condition(f, 0, "姓名", 0, "张");
                    Condition(f, 1, "姓名", 1, "赵七");
                    Condition(f, 0, "出生日期", 1, "2000-1-1");
                    Condition(f, 1, "金额", 0, "1400");
                    ((Button)Ui.Find(f, "btnOk")).PerformClick();
                },
                display => result = (DataTable)((DataGridView)Ui.Find(display, "dgvResult")).DataSource);
            Ui.Call(nav, "btnZdytj_Click");
            host.Close();
            // The group column comes first, then the aggregates in the order they were added,
            // under their aliases.
            Assert.Equal(new[] { "班级", "合计", "人数" }, new[] { result.Columns[0].ColumnName, result.Columns[1].ColumnName, result.Columns[2].ColumnName });
            Assert.Equal(2, result.Rows.Count);
            Assert.Equal(new object[] { "2班", 2100m, 2 }, result.Rows[0].ItemArray);
            Assert.Equal(new object[] { "1班", 2200m, 2 }, result.Rows[1].ItemArray);
        }

        [Fact]
        public void AnIntegerFieldOfferedFirstGetsNumberOperatorsAndASumAndTheFirstConditionCanGo()
        {
            DataTable table = Classes();
            // 年龄 is an int column placed first, so ddlLJGX opens with number operators, which is
            // why its first text is 大于.
            table.Columns.Add("年龄", typeof(int)).SetOrdinal(0);
            // Ages run from 20 to 24 in row order, so 王五 in the third row is 22.
            for (int i = 0; i < table.Rows.Count; i++) table.Rows[i]["年龄"] = 20 + i;
            Form host; DataGridView grid;
            CNavigator nav = Ui.Host(table, out host, out grid);
            DataTable result = null;
            string firstOperator = null;
            Ui.Answer(
                f =>
                {
                    firstOperator = Ui.Find(f, "ddlLJGX").Text;
                    ((ListBox)Ui.Find(f, "listBoxFz1")).SelectedItem = "班级";
                    ((Button)Ui.Find(f, "btnFzAdd")).PerformClick();
                    Aggregate(f, "年龄", "sum", "年龄和");
                    Condition(f, 0, "姓名", 0, "张");
                    // Removing the first condition leaves only 金额 over 1400, which keeps 王五 alone,
                    // so the 2班 group sums his age, 22.
                    Condition(f, 1, "金额", 0, "1400");
                    ((ListBox)Ui.Find(f, "listBoxTj")).SelectedIndex = 0;
                    ((Button)Ui.Find(f, "btnTjRemove")).PerformClick();
                    ((Button)Ui.Find(f, "btnOk")).PerformClick();
                },
                display => result = (DataTable)((DataGridView)Ui.Find(display, "dgvResult")).DataSource);
            Ui.Call(nav, "btnZdytj_Click");
            host.Close();
            Assert.Equal("大于", firstOperator);
            Assert.Equal(new object[] { "2班", 22 }, result.Rows.Cast<DataRow>().Single().ItemArray);
        }

        [Fact]
        public void WithoutGroupingFieldsTheUserIsToldToRegroup()
        {
            Form host; DataGridView grid;
            CNavigator nav = Ui.Host(Classes(), out host, out grid);
            string message = "";
            // Pressing OK with nothing chosen gives an error message instead of a result.
            Ui.Answer(f => ((Button)Ui.Find(f, "btnOk")).PerformClick(), box => message = Ui.Message(box));
            Ui.Call(nav, "btnZdytj_Click");
            host.Close();
            Assert.Equal("统计结果出错,请重新组合条件！", message);
        }
    }
}
