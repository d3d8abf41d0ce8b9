/*
 * Builds a row filter for a DataTable passed in by the caller from conditions the user adds one at
 * a time. The constructor lists the table's qualifying columns in ddlZd, with each column's type
 * name as the item value. Picking a column swaps the operator list in ddlLJGX and shows either the
 * text box or the date picker. Each Add writes a readable row to dataGridTj and a filter fragment
 * at the same index in the hidden lbValue, so the two lists must stay in step. Confirm joins the
 * fragments into the table's DefaultView.RowFilter and hides the form, so the filter stays on the
 * caller's own table object.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace DalvoDor
{
    public partial class FTJZHCX : Form
    {

        /// <summary>
        /// Table whose columns feed the field list and whose DefaultView receives the finished
        /// filter; only the DataTable constructor sets it.
        /// </summary>
        DataTable QueryDt;
        /// <summary>
        /// Filter text rebuilt from scratch on each confirm by joining the lbValue fragments in
        /// order.
        /// </summary>
        string strSQL;
        /// <summary>
        /// Input mode set by the field-change handler: "decimal", "date" or "string". The key
        /// handler reads it to decide whether to block non-digit keys.
        /// </summary>
        string kjcxlx = "";

        /// <summary>
        /// Creates the controls only; QueryDt stays unset and the field list stays empty.
        /// </summary>
        public FTJZHCX()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The table must be stored before FillDDlZD runs, because that method reads its columns.
        /// </summary>
        public FTJZHCX(DataTable dt)
        {
            InitializeComponent();
            QueryDt = dt;
            FillDDlZD();
        }

        /// <summary>
        /// Fills ddlZd with one item per column: the column name is shown and the type's full name,
        /// such as "System.Decimal", is the value. The operator logic and the add logic compare
        /// against that value.
        /// </summary>
        private void FillDDlZD()
        {
            DataTable ddlTable = new DataTable();
            ddlTable.Columns.Add(new DataColumn("Display", typeof(string)));
            ddlTable.Columns.Add(new DataColumn("Value", typeof(string)));
            ddlTable.Clear();

            for (int i =0;i<QueryDt.Columns.Count;i++)
            {
                string strname = QueryDt.Columns[i].ColumnName;
                string strtype = QueryDt.Columns[i].DataType.ToString();
                // Skips the column named 序号 and any column whose name fails IsChinese. For
                // example, a column named "id" is left out, while 金额 is kept.
                if (strname != "序号" && IsChinese(strname))
                {
                    DataRow ddlRow = ddlTable.NewRow();
                    ddlRow["Display"] = strname;
                    ddlRow["Value"] = strtype;
                    ddlTable.Rows.Add(ddlRow);
                }
            }

            // Binding the data source raises SelectedIndexChanged, which fills the operator list
            // for the first column; with no matching columns the list stays empty. The members
            // are set first, so the handler reads the column's type.
            this.ddlZd.DisplayMember = "Display";
            this.ddlZd.ValueMember = "Value";
            this.ddlZd.DataSource = ddlTable;
            if (this.ddlZd.Items.Count > 0)
            {
                this.ddlZd.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Rebuilds the operator list from the selected column's type name and toggles which input
        /// control is visible. The visibility of ddlTime is what btnAdd later tests to choose
        /// between the date value and the text value.
        /// </summary>
        private void ddlZd_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable ddlTable = new DataTable();
            ddlTable.Columns.Add(new DataColumn("Display", typeof(string)));
            ddlTable.Columns.Add(new DataColumn("Value", typeof(string)));
            ddlTable.Clear();

            string fldType = this.ddlZd.SelectedValue.ToString();
            // Int32 and Decimal columns share the numeric mode, which enables digit-only typing
            // and offers >, < and =.
            if (fldType == "System.Decimal" || fldType == "System.Int32")
            {
                kjcxlx = "decimal";
                this.txtZDNR.Clear();
                this.ddlTime.Visible = false;
                this.txtZDNR.Visible = true;
                this.txtZDNR.Text = "";

                ddlTable.Rows.Add(ddlTable.NewRow());
                ddlTable.Rows.Add(ddlTable.NewRow());
                ddlTable.Rows.Add(ddlTable.NewRow());
                ddlTable.Rows[0][0] = "大于";
                ddlTable.Rows[0][1] = ">";
                ddlTable.Rows[1][0] = "小于";
                ddlTable.Rows[1][1] = "<";
                ddlTable.Rows[2][0] = "等于";
                ddlTable.Rows[2][1] = "=";

            }
            else if (fldType == "System.DateTime")
            {
                // Date columns offer the same three operators as numbers, but input comes from the
                // date picker, so the text box is hidden.
                kjcxlx = "date";
                this.txtZDNR.Clear();
                this.ddlTime.Visible = true;
                this.txtZDNR.Visible = false;
                ddlTable.Rows.Add(ddlTable.NewRow());
                ddlTable.Rows.Add(ddlTable.NewRow());
                ddlTable.Rows.Add(ddlTable.NewRow());

                ddlTable.Rows[0][0] = "大于";
                ddlTable.Rows[0][1] = ">";
                ddlTable.Rows[1][0] = "小于";
                ddlTable.Rows[1][1] = "<";
                ddlTable.Rows[2][0] = "等于";
                ddlTable.Rows[2][1] = "=";

            }
            else
            {
                // Every other type, including string, offers only "like" (shown as 包含) and "=".
                kjcxlx = "string";
                this.txtZDNR.Clear();
                this.ddlTime.Visible = false;
                this.txtZDNR.Visible = true;
                ddlTable.Rows.Add(ddlTable.NewRow());
                ddlTable.Rows.Add(ddlTable.NewRow());

                ddlTable.Rows[0][0] = "包含";
                ddlTable.Rows[0][1] = "like";
                ddlTable.Rows[1][0] = "等于";
                ddlTable.Rows[1][1] = "=";
            }

            // Replacing the data source resets the list, and selecting index 0 afterwards
            // guarantees an operator is selected. Each branch adds at least two rows, so index 0
            // always exists.
            this.ddlLJGX.DataSource = ddlTable;
            this.ddlLJGX.DisplayMember = "Display";
            this.ddlLJGX.ValueMember = "Value";
            this.ddlLJGX.SelectedIndex = 0;
        }

        /// <summary>
        /// Filters keystrokes in the value box; only numeric mode restricts them.
        /// </summary>
        private void txtZDNR_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The typed character is replaced by what SysGlobe.ToDBC returns before any test, so
            // the test and the text box both see the converted character.
            e.KeyChar = SysGlobe.ToDBC(e.KeyChar);
            if (kjcxlx=="decimal")
            {
                // In numeric mode, any character outside '0' to '9' is swallowed except code 8
                // (backspace). This also blocks '.' and '-', so only non-negative whole numbers
                // can be typed.
                if (e.KeyChar < '0' || e.KeyChar > '9')
                {
                    if (e.KeyChar != 8)
                        e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Appends one condition to both the grid and lbValue. The first condition carries no
        /// joining word; every later one is prefixed with " and " or " or " from the radio buttons.
        /// The fragment shape depends on the operator: like wraps the text in '%…%', = quotes the
        /// value, date comparisons quote the short date, and numeric &gt; or &lt; leave the number
        /// bare.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A visible date picker always supplies a value, so only text input needs the
            // non-empty check.
            if (this.txtZDNR.Text != "" || this.ddlTime.Visible == true)
            {
                // The empty row is added first, so the row count read next already includes it and
                // also serves as the new row's number.
                this.dataGridTj.Rows.Add(1);

                int i = dataGridTj.Rows.Count;
                // A count of 1 means this is the first condition, so the operator cell stays empty
                // and the fragment has no leading joiner.
                if (i == 1) //添加第一行
                {
                    if (this.ddlLJGX.SelectedValue.ToString() == "like")
                    {
                        this.dataGridTj.Rows[0].Cells[0].Value = 1;
                        this.dataGridTj.Rows[0].Cells[1].Value = this.ddlZd.Text;
                        this.dataGridTj.Rows[0].Cells[2].Value = this.ddlLJGX.Text;
                        this.dataGridTj.Rows[0].Cells[3].Value = this.txtZDNR.Text;
                        this.dataGridTj.Rows[0].Cells[4].Value = "";
                        this.lbValue.Items.Add(" " + this.ddlZd.Text + " " + this.ddlLJGX.SelectedValue.ToString() + " '%" + this.txtZDNR.Text + "%'");

                    }
                    else if (this.ddlLJGX.SelectedValue.ToString() == "=")
                    {
                        this.dataGridTj.Rows[0].Cells[0].Value = 1;
                        this.dataGridTj.Rows[0].Cells[1].Value = this.ddlZd.Text;
                        this.dataGridTj.Rows[0].Cells[2].Value = this.ddlLJGX.Text;
                        if (this.ddlTime.Visible)
                        {
                            this.dataGridTj.Rows[0].Cells[3].Value = this.ddlTime.Value.ToShortDateString();
                            this.lbValue.Items.Add(" " + this.ddlZd.Text + " " + this.ddlLJGX.SelectedValue.ToString() + " '" + this.ddlTime.Value.ToShortDateString() + "'");
                        }
                        else
                        {
                            this.dataGridTj.Rows[0].Cells[3].Value = this.txtZDNR.Text;
                            this.lbValue.Items.Add(" " + this.ddlZd.Text + " " + this.ddlLJGX.SelectedValue.ToString() + " '" + this.txtZDNR.Text + "'");
                        }
                        this.dataGridTj.Rows[0].Cells[4].Value = "";
                    }
                    else if (this.ddlZd.SelectedValue.ToString() == "System.DateTime")
                    {
                        // Reached only for a date column with > or <, because = was handled above.
                        this.dataGridTj.Rows[0].Cells[0].Value = 1;
                        this.dataGridTj.Rows[0].Cells[1].Value = this.ddlZd.Text;
                        this.dataGridTj.Rows[0].Cells[2].Value = this.ddlLJGX.Text;
                        this.dataGridTj.Rows[0].Cells[3].Value = this.ddlTime.Value.ToShortDateString();
                        this.dataGridTj.Rows[0].Cells[4].Value = "";
                        this.lbValue.Items.Add(" " + this.ddlZd.Text + " " + this.ddlLJGX.SelectedValue.ToString() + " '" + this.ddlTime.Value.ToShortDateString() + "' ");

                    }
                    else
                    {
                        // Numeric column with > or <: the value is left unquoted. For example,
                        // field 金额, >, 100 gives " 金额 > 100 ".
                        this.dataGridTj.Rows[0].Cells[0].Value = 1;
                        this.dataGridTj.Rows[0].Cells[1].Value = this.ddlZd.Text;
                        this.dataGridTj.Rows[0].Cells[2].Value = this.ddlLJGX.Text;
                        this.dataGridTj.Rows[0].Cells[3].Value = this.txtZDNR.Text;
                        this.dataGridTj.Rows[0].Cells[4].Value = "";
                        this.lbValue.Items.Add(" " + this.ddlZd.Text + " " + this.ddlLJGX.SelectedValue.ToString() + " " + this.txtZDNR.Text + " ");
                    }
                }
                else
                {
                    // j equals the new row's position counting from 1. After two earlier rows, j
                    // is 3, so row index 2 gets 序号 3.
                    int j = this.dataGridTj.Rows.Count;
                    this.dataGridTj.Rows[j - 1].Cells[0].Value = j;
                    // The joining word shown in the grid is the radio button's caption; the
                    // fragment uses the literal " and " or " or ".
                    if (this.rbAnd.Checked)
                    {
                        if (this.ddlLJGX.SelectedValue.ToString() == "like")
                        {
                            this.dataGridTj.Rows[j - 1].Cells[1].Value = this.ddlZd.Text;
                            this.dataGridTj.Rows[j - 1].Cells[2].Value = this.ddlLJGX.Text;
                            this.dataGridTj.Rows[j - 1].Cells[3].Value = this.txtZDNR.Text;
                            this.dataGridTj.Rows[j - 1].Cells[4].Value = this.rbAnd.Text;
                            // For example, 名称 like abc after a first numeric condition gives " and
                            // 名称 like '%abc%'".
                            this.lbValue.Items.Add(" and " + this.ddlZd.Text + " " + this.ddlLJGX.SelectedValue.ToString() + " '%" + this.txtZDNR.Text + "%'");
                        }
                        else if (this.ddlLJGX.SelectedValue.ToString() == "=")
                        {
                            this.dataGridTj.Rows[j - 1].Cells[1].Value = this.ddlZd.Text;
                            this.dataGridTj.Rows[j - 1].Cells[2].Value = this.ddlLJGX.Text;
                            if (this.ddlTime.Visible)
                            {
                                this.dataGridTj.Rows[j - 1].Cells[3].Value = this.ddlTime.Value.ToShortDateString();
                                this.lbValue.Items.Add(" and " + this.ddlZd.Text + " " + this.ddlLJGX.SelectedValue.ToString() + " '" + this.ddlTime.Value.ToShortDateString() + "'");

                            }
                            else
                            {
                                this.dataGridTj.Rows[j - 1].Cells[3].Value = this.txtZDNR.Text;
                                this.lbValue.Items.Add(" and " + this.ddlZd.Text + " " + this.ddlLJGX.SelectedValue.ToString() + " '" + this.txtZDNR.Text + "'");
                            }
                            this.dataGridTj.Rows[j - 1].Cells[4].Value = this.rbAnd.Text;

                        }
                        else if (this.ddlZd.SelectedValue.ToString() == "System.DateTime")
                        {
                            this.dataGridTj.Rows[j - 1].Cells[1].Value = this.ddlZd.Text;
                            this.dataGridTj.Rows[j - 1].Cells[2].Value = this.ddlLJGX.Text;
                            this.dataGridTj.Rows[j - 1].Cells[3].Value = this.ddlTime.Value.ToShortDateString();
                            this.dataGridTj.Rows[j - 1].Cells[4].Value = this.rbAnd.Text;
                            this.lbValue.Items.Add("  and " + this.ddlZd.Text + " " + this.ddlLJGX.SelectedValue.ToString() + " '" + this.ddlTime.Value.ToShortDateString() + "' ");

                        }
                        else
                        {
                            this.dataGridTj.Rows[j - 1].Cells[1].Value = this.ddlZd.Text;
                            this.dataGridTj.Rows[j - 1].Cells[2].Value = this.ddlLJGX.Text;
                            this.dataGridTj.Rows[j - 1].Cells[3].Value = this.txtZDNR.Text;
                            this.dataGridTj.Rows[j - 1].Cells[4].Value = this.rbAnd.Text;
                            this.lbValue.Items.Add(" and " + this.ddlZd.Text + " " + this.ddlLJGX.SelectedValue.ToString() + " " + this.txtZDNR.Text + "");
                        }
                    }
                    else
                    {
                        // Same branch structure as the "and" side, but with the " or " joiner and
                        // the rbOr caption.
                        if (this.ddlLJGX.SelectedValue.ToString() == "like")
                        {
                            this.dataGridTj.Rows[j - 1].Cells[1].Value = this.ddlZd.Text;
                            this.dataGridTj.Rows[j - 1].Cells[2].Value = this.ddlLJGX.Text;
                            this.dataGridTj.Rows[j - 1].Cells[3].Value = this.txtZDNR.Text;
                            this.dataGridTj.Rows[j - 1].Cells[4].Value = this.rbOr.Text;
                            this.lbValue.Items.Add(" or " + this.ddlZd.Text + " " + this.ddlLJGX.SelectedValue.ToString() + " '%" + this.txtZDNR.Text + "%'");
                        }
                        else if (this.ddlLJGX.SelectedValue.ToString() == "=")
                        {
                            this.dataGridTj.Rows[j - 1].Cells[1].Value = this.ddlZd.Text;
                            this.dataGridTj.Rows[j - 1].Cells[2].Value = this.ddlLJGX.Text;
                            if (this.ddlTime.Visible)
                            {
                                this.dataGridTj.Rows[j - 1].Cells[3].Value = this.ddlTime.Value.ToShortDateString();
                                this.dataGridTj.Rows[j - 1].Cells[4].Value = this.rbOr.Text;
                                this.lbValue.Items.Add(" or " + this.ddlZd.Text + " " + this.ddlLJGX.SelectedValue.ToString() + " '" + this.ddlTime.Value.ToShortDateString() + "'");
                            }
                            else
                            {
                                this.dataGridTj.Rows[j - 1].Cells[3].Value = this.txtZDNR.Text;
                                this.dataGridTj.Rows[j - 1].Cells[4].Value = this.rbOr.Text;
                                this.lbValue.Items.Add(" or " + this.ddlZd.Text + " " + this.ddlLJGX.SelectedValue.ToString() + " '" + this.txtZDNR.Text + "'");
                            }
                        }
                        else if (this.ddlZd.SelectedValue.ToString() == "System.DateTime")
                        {
                            this.dataGridTj.Rows[j - 1].Cells[1].Value = this.ddlZd.Text;
                            this.dataGridTj.Rows[j - 1].Cells[2].Value = this.ddlLJGX.Text;
                            this.dataGridTj.Rows[j - 1].Cells[3].Value = this.ddlTime.Value.ToShortDateString();
                            this.dataGridTj.Rows[j - 1].Cells[4].Value = this.rbOr.Text;
                            this.lbValue.Items.Add(" or " + this.ddlZd.Text + " " + this.ddlLJGX.SelectedValue.ToString() + " '" + this.ddlTime.Value.ToShortDateString() + "' ");
                        }
                        else
                        {
                            this.dataGridTj.Rows[j - 1].Cells[1].Value = this.ddlZd.Text;
                            this.dataGridTj.Rows[j - 1].Cells[2].Value = this.ddlLJGX.Text;
                            this.dataGridTj.Rows[j - 1].Cells[3].Value = this.txtZDNR.Text;
                            this.dataGridTj.Rows[j - 1].Cells[4].Value = this.rbOr.Text;
                            this.lbValue.Items.Add(" or " + this.ddlZd.Text + " " + this.ddlLJGX.SelectedValue.ToString() + " " + this.txtZDNR.Text + "");
                        }


                    }
                }

            }
            else
            {
                MessageBox.Show("请输入查询内容！");
            }



        }

        /// <summary>
        /// Concatenates the fragments in list order. For example, " 金额 &gt; 100 " and " or 名称 like
        /// '%abc%'" give " 金额 &gt; 100  or 名称 like '%abc%'", which is assigned to RowFilter.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            strSQL = "";
            for (int i = 0; i < this.lbValue.Items.Count; i++)
            {
                strSQL += this.lbValue.Items[i].ToString();
            }
            try
            {
                // RowFilter throws if the joined text cannot be parsed or evaluated against the
                // table's columns. The catch only reports this, and the form is hidden in either
                // case.
                QueryDt.DefaultView.RowFilter = strSQL;
            }
            catch
            {
                MessageBox.Show("查询异常，请检查条件是否正确");
            }
            // Hides rather than closes, so the form instance and its condition lists remain for
            // later reuse.
            this.Hide();
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Removes exactly one selected condition from both lists at the same index, keeping each
        /// grid row paired with its fragment.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (this.dataGridTj.SelectedRows.Count != 1)
            {
                MessageBox.Show("请选择要移除的行！");
            }
            else
            {
                // Condition 1 is the only fragment without a leading joiner. Removing it while
                // others remain would make the filter start with "and" or "or", so it may be
                // removed only when it is the last row.
                if (this.dataGridTj.Rows.Count > 1 && this.dataGridTj.Rows[this.dataGridTj.SelectedRows[0].Index].Cells["xh"].Value.ToString() == "1")
                {
                    MessageBox.Show("只有移除所有条件后，才能移除第一个条件！");
                }
                else
                {
                    // The fragment is removed first, while the selected row still exists to give
                    // the index. Removing the grid row first would change or clear the selection.
                    lbValue.Items.RemoveAt(this.dataGridTj.SelectedRows[0].Index);
                    this.dataGridTj.Rows.RemoveAt(this.dataGridTj.SelectedRows[0].Index);
                }

            }


        }

        /// <summary>
        /// Returns true as soon as any UTF-16 code unit in the name is 10000 or greater; an empty
        /// name returns false.
        /// </summary>
        private bool IsChinese(string s)
        {
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] >= 10000)
                {
                    return true;
                }
            }
            return false;
        }

    }
}
