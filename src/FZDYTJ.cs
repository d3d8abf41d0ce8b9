/*
 * Builds a custom grouped statistic over a DataTable given to the constructor. The user picks
 * group fields, sort fields with one direction, aggregate expressions with aliases, and filter
 * conditions; the OK button passes these as string arrays to SysGlobe.CustomGroupByTable and shows
 * a non-null result in FZDYTJDisplay. Visible lists that show readable text are paired with hidden
 * lists holding the query fragments at the same indexes: listBoxCount2 with listBoxCountHidd and
 * listBoxBm, and listBoxTj with listBoxTjHidd. Add and remove handlers must therefore change both
 * lists of a pair together. Column DataType names decide which aggregates and comparison operators
 * are offered.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;


namespace DalvoDor
{
    /// <summary>
    /// 自定义统计窗体
    /// </summary>
    public partial class FZDYTJ : Form
    {
        /// <summary>
        /// QueryDt is the source table whose columns fill every field list and which is handed on
        /// unchanged to the grouping call. StrType is set by GetZdType to "str", "date" or "dec".
        /// DtList is created once and reused as ddlCount's data source, so its rows are cleared and
        /// rebuilt rather than replaced.
        /// </summary>
        private DataTable QueryDt;
        private string StrType = "";
        private DataTable DtList = new DataTable();

        /// <summary>
        /// This constructor only builds the controls. The field lists, operator lists and DtList
        /// columns stay empty, so only the DataTable overload gives a usable form.
        /// </summary>
        public FZDYTJ()
        {
            InitializeComponent();
        }    

         

        private void FZDYTJ_Load(object sender, EventArgs e)
        {

        }
        #region QueryDt接收查询结果
        /// <summary>
        /// The order matters. FillFZD needs QueryDt already set. DtList's columns must exist before
        /// any AddNewRow call, and AddNewRow runs when a field in listBoxCount1 is selected.
        /// </summary>
        public FZDYTJ(DataTable dt)
        {       
            InitializeComponent();
            QueryDt = dt;

            FillFZD();
            DtList.Columns.Add(new DataColumn("Display", typeof(string)));
            DtList.Columns.Add(new DataColumn("Value", typeof(string)));
            DtList.Clear();
            // ddlAndOr starts with no selection and stays disabled until AndOrIsVisble sees at
            // least one condition.
            AddValBy_CZF();
        }
        #endregion

        #region 是否含有中文字符
        /// <summary>
        /// 是否含有中文字符
        /// </summary>
        /// <param name="s"></param>
        /// <returns>true为含有中文，否则为false</returns>
        bool IsChinese(string s)
        {
            // Returns true as soon as one character has a code of 10000 or more. For example, a
            // name made only of ASCII letters and digits returns false, so FillFZD leaves it out
            // of the group and aggregate lists.
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] >= 10000)
                {
                    return true;
                }
            }
            return false;
        } 
        #endregion

        #region 将选定值赋给下拉列表框
        /// <summary>
        /// 将选定值赋给下拉列表框
        /// </summary>
        /// <param name="txt"></param>
        /// <param name="val"></param>
        /// <param name="i"></param>
        private void AddNewRow(string txt, string val,int i)
        {
            // The caller must pass i equal to the current row count. Rows are written by index
            // after being appended, so after DtList.Clear the calls must run 0, 1, 2… in order.
            DtList.Rows.Add(DtList.NewRow());
            DtList.Rows[i][0] = txt;
            DtList.Rows[i][1] = val;
        }
        #endregion

        #region 将逻辑操作符绑定到下拉列表框
        /// <summary>
        /// 将逻辑操作符绑定到下拉列表框
        /// </summary>
        private void AddValBy_CZF()
        {
            // This is a fixed two-row table: the Display column shows the connector and the Value
            // column holds "and" or "or", which btnTjAdd puts at the front of each later condition
            // fragment.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("Display", typeof(string)));
            dt.Columns.Add(new DataColumn("Value", typeof(string)));
            dt.Clear();
            dt.Rows.Add(dt.NewRow());
            dt.Rows.Add(dt.NewRow());
            dt.Rows[0][0] = "并且";
            dt.Rows[0][1] = "and";
            dt.Rows[1][0] = "或者";
            dt.Rows[1][1] = "or";
            ddlAndOr.DataSource = dt;
            ddlAndOr.DisplayMember = "Display";
            ddlAndOr.ValueMember = "Value";
            // Setting the index to -1 leaves the box with no selection until the first condition
            // exists.
            ddlAndOr.SelectedIndex = -1;

        }
        #endregion

        #region 显示报表中的字段
        private void FillFZD()
        {
            listBoxFz1.Items.Clear();
            listBoxFz2.Items.Clear();
            listBoxCount1.Items.Clear();
            listBoxCount2.Items.Clear();
            listBoxTj.Items.Clear();
            // Only columns whose names contain a character with code 10000 or more, and that are
            // not named "序号", can be grouped or aggregated. The condition list built below takes
            // every column, "序号" included.
            for (int i = 0; i < QueryDt.Columns.Count; i++)
            {
                string s = QueryDt.Columns[i].ColumnName;
                if (s != "序号" && IsChinese(s))
                {
                    listBoxFz1.Items.Add(QueryDt.Columns[i].ColumnName);
                    listBoxCount1.Items.Add(QueryDt.Columns[i].ColumnName);
                }
            }
           
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("Display", typeof(string)));
            dt.Columns.Add(new DataColumn("Value", typeof(string)));
            dt.Clear();
            for (int i = 0; i < QueryDt.Columns.Count; i++)
            {
                dt.Rows.Add(dt.NewRow());
                dt.Rows[i][0] = QueryDt.Columns[i].ColumnName;
                dt.Rows[i][1] = QueryDt.Columns[i].DataType.ToString();
            } 
            // The value of each item is a type name such as "System.Decimal".
            // ddlZd_SelectedIndexChanged switches the operators and input control on it, so the
            // members are set before the data source.
            ddlZd.DisplayMember = "Display";
            ddlZd.ValueMember = "Value";
            ddlZd.DataSource = dt;
            // Setting index 0 fires ddlZd's value-changed handler, so the operator list and the
            // input control are set for the first column right away.
            ddlZd.SelectedIndex = 0;
        }

        #endregion

        #region 选择字段添加点击按钮
        /// <summary>
        /// Rebuilds the aggregate choices for the newly selected field. Text columns offer a count
        /// only. Date columns offer max, min and count. Int32 and Decimal columns also offer sum.
        /// </summary>
        private void listBoxCount1_SelectedIndexChanged(object sender, EventArgs e)
        {

            // DtList is the live data source of ddlCount, so clearing it and adding rows here also
            // changes the drop-down. The row indexes passed below start again at 0 for this
            // reason.
            DtList.Clear();
            GetZdType(listBoxCount1.Text);
            //如果选择的字段类型是字符类型
            if (StrType == "str")
            {
                AddNewRow("计数", "count", 0);
            }
            //如果选择的字段类型是日期类型

            if (StrType == "date")
            {
                AddNewRow("最大值", "max", 0);
                AddNewRow("最小值", "min", 1);
                AddNewRow("计数", "count", 2);
            }

            //如果选择的字段类型是数字类型
            if (StrType == "dec")
            {
                AddNewRow("最大值", "max", 0);
                AddNewRow("最小值", "min", 1);
                AddNewRow("求和", "sum", 2);
                AddNewRow("计数", "count", 3);
            }
            ddlCount.DataSource = DtList;
            ddlCount.DisplayMember = "Display";
            ddlCount.ValueMember = "Value";
            // Selecting index 0 fires ddlCount_SelectedIndexChanged, which copies the display name
            // into txtBm as the default alias.
            ddlCount.SelectedIndex = 0;

        }
        #endregion

        #region 选择字段的类型
        /// <summary>
        /// 选择字段的类型
        /// </summary>
        /// <param name="columnname"></param>
        private void GetZdType(string columnname)
        {
            // The checks run in order, so the last one that matches wins. Any column with the
            // given name first becomes "str", then becomes "date" or "dec" if its DataType name
            // matches. For example, a System.Int32 column ends as "dec".
            for (int i = 0; i < QueryDt.Columns.Count; i++)
            {
                if (QueryDt.Columns[i].ColumnName != "序号")
                {
                    // Any type but a date or a number is counted only, as ddlZd treats it as text.
                    if (QueryDt.Columns[i].ColumnName == columnname)
                    {
                        StrType = "str";
                    }
                    if (QueryDt.Columns[i].ColumnName == columnname && QueryDt.Columns[i].DataType.ToString() == "System.DateTime")
                    {
                        StrType = "date";
                    }
                    if (QueryDt.Columns[i].ColumnName == columnname && (QueryDt.Columns[i].DataType.ToString() == "System.Decimal" || QueryDt.Columns[i].DataType.ToString() == "System.Int32"))
                    {
                        StrType = "dec";
                    }
                }
            }
        }

        #endregion

        #region 分组字段加和减按钮的使用
        /// <summary>
        /// Moves the selected field from the available list to the group list, so the same field
        /// cannot be grouped twice.
        /// </summary>
        private void btnFzAdd_Click(object sender, EventArgs e)
        {
            if (listBoxFz1.Items.Count > 0 && listBoxFz1.SelectedIndex >= 0)
            {
                listBoxFz2.Items.Add(listBoxFz1.SelectedItem);
                listBoxFz1.Items.RemoveAt(listBoxFz1.SelectedIndex);
            }
            else
            {
                MessageBox.Show("请选择要添加的字段！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                listBoxFz2.Focus();
            }
        }

        private void btnFzRemove_Click(object sender, EventArgs e)
        {
            if (listBoxFz2.Items.Count > 0 && listBoxFz2.SelectedIndex >= 0)
            {
                // A field that leaves the group list is also taken out of the sort list, since
                // sort fields are chosen from group fields only. The loop runs backwards and
                // compares text, so every copy in the sort list is removed.
                listBoxFz1.Items.Add(listBoxFz2.SelectedItem);
                if (listBoxStort.Items.Count > 0)
                {
                    for (int i = listBoxStort.Items.Count - 1; i >= 0; i--)
                    {
                        if (listBoxStort.Items[i].ToString() == listBoxFz2.SelectedItem.ToString())
                        {
                            listBoxStort.Items.Remove(listBoxFz2.SelectedItem);
                        }
                    }
                    // This re-checks the sort direction radios, because the sort list may now be
                    // empty.
                    AscDescIsVisble();
                }
                // The group entry is removed last because the loop above still reads SelectedItem.
                listBoxFz2.Items.Remove(listBoxFz2.SelectedItem);
            }
            else
            {
                MessageBox.Show("请选择要移除的字段！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                listBoxFz2.Focus();
            }
        }
        #endregion

        #region 上下移动分组字段
        /// <summary>
        /// Swaps the selected group field with the one above it by removing it and inserting it
        /// again, then keeps it selected. For example, [A,B,C] with B selected becomes [B,A,C] with
        /// index 0 selected. The first item does not move.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            if (listBoxFz2.Items.Count > 0 && listBoxFz2.SelectedIndex >= 0)
            {
                int index = listBoxFz2.SelectedIndex;
                int count = listBoxFz2.Items.Count;
                // The count > index test always holds here. Moving is skipped only when index is
                // 0.
                if (count > index && index != 0)
                {
                    string txt = listBoxFz2.Text;
                    listBoxFz2.Items.RemoveAt(index);
                    listBoxFz2.Items.Insert(index - 1, txt);
                    listBoxFz2.SelectedIndex = index - 1;
                }
            }
            else
            {
                MessageBox.Show("请选择要上移的字段！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                listBoxFz2.Focus();
            }
        }

        /// <summary>
        /// This is the mirror of btnUp_Click: the last item does not move. For example, [A,B,C]
        /// with B selected becomes [A,C,B] with index 2 selected.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            if (listBoxFz2.Items.Count > 0 && listBoxFz2.SelectedIndex >= 0)
            {
                int index = listBoxFz2.SelectedIndex;
                int count = listBoxFz2.Items.Count;
                if (count > index && index != count - 1)
                {
                    string txt = listBoxFz2.Text;
                    listBoxFz2.Items.RemoveAt(index);
                    listBoxFz2.Items.Insert(index + 1, txt);
                    listBoxFz2.SelectedIndex = index + 1;
                }
            }
            else
            {
                MessageBox.Show("请选择要下移的字段！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                listBoxFz2.Focus();
            }
        }
        #endregion

        #region 排序字段加和减按钮的使用
        /// <summary>
        /// Sort fields can only come from the group list, and the field stays in the group list.
        /// The radios are refreshed after every click, and each refresh resets the direction to
        /// ascending when any sort field remains.
        /// </summary>
        private void btnAddStort_Click(object sender, EventArgs e)
        {
            if (listBoxFz2.Items.Count > 0 && listBoxFz2.SelectedIndex >= 0)
            {
                listBoxStort.Items.Add(listBoxFz2.SelectedItem);
            }
            else
            {
                MessageBox.Show("请选择要添加的字段！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                listBoxFz2.Focus();
            }
            AscDescIsVisble();
        }

        private void btnRemoveStort_Click(object sender, EventArgs e)
        {
            if (listBoxStort.Items.Count > 0 && listBoxStort.SelectedIndex >= 0)
            {
                listBoxStort.Items.Remove(listBoxStort.SelectedItem);
            }
            else
            {
                MessageBox.Show("请选择要移除的字段！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                listBoxStort.Focus();
            }
            AscDescIsVisble();
        }
        #endregion

        #region 上下移动排序字段
        /// <summary>
        /// Uses the same remove-and-insert swap as btnUp_Click, applied to the sort list. The list
        /// order is the order passed to the grouping call as sort keys.
        /// </summary>
        private void btnUpStror_Click(object sender, EventArgs e)
        {
            if (listBoxStort.Items.Count > 0 && listBoxStort.SelectedIndex >= 0)
            {
                int index = listBoxStort.SelectedIndex;
                int count = listBoxStort.Items.Count;
                if (count > index && index != 0)
                {
                    string txt = listBoxStort.Text;
                    listBoxStort.Items.RemoveAt(index);
                    listBoxStort.Items.Insert(index - 1, txt);
                    listBoxStort.SelectedIndex = index - 1;
                }
            }
            else
            {
                MessageBox.Show("请选择要上移的字段！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                listBoxStort.Focus();
            }
        }

        /// <summary>
        /// Uses the same swap as btnDown_Click, applied to the sort list. The last item does not
        /// move.
        /// </summary>
        private void btnDownStror_Click(object sender, EventArgs e)
        {
            if (listBoxStort.Items.Count > 0 && listBoxStort.SelectedIndex >= 0)
            {
                int index = listBoxStort.SelectedIndex;
                int count = listBoxStort.Items.Count;
                if (count > index && index != count - 1)
                {
                    string txt = listBoxStort.Text;
                    listBoxStort.Items.RemoveAt(index);
                    listBoxStort.Items.Insert(index + 1, txt);
                    listBoxStort.SelectedIndex = index + 1;
                }
            }
            else
            {
                MessageBox.Show("请选择要下移的字段！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                listBoxStort.Focus();
            }
        }
        #endregion

        #region 求和，计数，最大最小值字段加和减按钮的使用
        /// <summary>
        /// Adds one aggregate to three lists at once. Take field Amount, operation sum (display 求和)
        /// and alias Total. listBoxCount2 gets "Amount &gt;求和 &gt;Total", listBoxCountHidd gets
        /// "sum(Amount) Total", and listBoxBm gets "Total". The field then leaves listBoxCount1, so
        /// each field is aggregated at most once.
        /// </summary>
        private void btnCountAdd_Click(object sender, EventArgs e)
        {
            if (listBoxCount1.Items.Count > 0 && listBoxCount1.SelectedIndex >= 0)
            {
                if (ddlCount.SelectedIndex >= 0)
                {
                    // Aliases must be unique. Because the alias defaults to the operation's
                    // display name, counting two fields without renaming either one shows the
                    // duplicate message on the second add.
                    if (!IsRepetition(txtBm.Text.Trim()))
                    {
                        listBoxCount2.Items.Add(listBoxCount1.SelectedItem + " >" + ddlCount.Text + " >" + txtBm.Text.Trim());
                        // When the selected value contains "distinct", no opening parenthesis is
                        // added between the value and the field.
                        if (ddlCount.SelectedValue.ToString().IndexOf("distinct") != -1)
                        {
                            listBoxCountHidd.Items.Add(ddlCount.SelectedValue + "" + listBoxCount1.SelectedItem + ") " + txtBm.Text.Trim());
                        }
                        else
                        {
                            listBoxCountHidd.Items.Add(ddlCount.SelectedValue + "(" + listBoxCount1.SelectedItem + ") " + txtBm.Text.Trim());
                        }
                        listBoxBm.Items.Add(txtBm.Text.Trim());
                        listBoxCount1.Items.Remove(listBoxCount1.SelectedItem);
                    }
                    else
                    {
                        MessageBox.Show("所要添加的别名已存在！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtBm.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("请选择操作类型！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ddlCount.Focus();
                }
            }
            else
            {
                MessageBox.Show("请选择要添加的字段！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                listBoxCount1.Focus();
            }
        }

        /// <summary>
        /// Compares the alias exactly against every entry in listBoxBm and returns true if any
        /// entry matches.
        /// </summary>
        private bool IsRepetition(string bm)
        {
            int j = 0;
            for (int i = 0; i < listBoxBm.Items.Count; i++)
            {
                if (bm == listBoxBm.Items[i].ToString())
                {
                    j = j + 1;
                }
            }
            if (j > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void btnCountRemove_Click(object sender, EventArgs e)
        {
            // listBoxCountHidd shares indexes with listBoxCount2, so the hidden entry is removed
            // by SelectedIndex before the visible entry is removed and the selection changes. The
            // field name put back into listBoxCount1 is the text before the first space, so
            // "Amount >求和 >Total" gives "Amount".
            if (listBoxCount2.Items.Count > 0 && listBoxCount2.SelectedIndex >= 0)
            {
                listBoxCount1.Items.Add(listBoxCount2.SelectedItem.ToString().Split(' ')[0]);
                listBoxCountHidd.Items.RemoveAt(listBoxCount2.SelectedIndex);
                listBoxBm.Items.Remove(listBoxCount2.SelectedItem.ToString().Split('>')[2]);
                listBoxCount2.Items.Remove(listBoxCount2.SelectedItem);
            }
            else
            {
                MessageBox.Show("请选择要移除的字段！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                listBoxCount2.Focus();
            }
        }
        #endregion

        #region 关闭
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region 选择条件字段是显示 关系 条件字段类型标记
        /// <summary>
        /// Picks the operators and the input control from the column's DataType name. Int32 and
        /// Decimal get greater-than, less-than and equals with a text box limited to digits.
        /// DateTime gets the same operators with the date picker, which sits at the same position
        /// as the text box. Every other type is treated as a string and gets contains or equals.
        /// </summary>
        private void ddlZd_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("Display", typeof(string)));
            dt.Columns.Add(new DataColumn("Value", typeof(string)));
            dt.Clear();
            string zdlx = ddlZd.SelectedValue.ToString();
            if (zdlx == "System.Decimal" || zdlx == "System.Int32")
            {
                // kjcxlx tells txtZDNR_KeyPress and btnTjAdd how to treat the typed value: digits
                // only, and no quotes, for "decimal".
                kjcxlx = "decimal";
                txtZDNR.Clear();//清空条件内容
                ddlTime.Visible = false;
                txtZDNR.Visible = true;
                txtZDNR.Text = "";
                dt.Rows.Add(dt.NewRow());
                dt.Rows.Add(dt.NewRow());
                dt.Rows.Add(dt.NewRow());
                dt.Rows[0][0] = "大于";
                dt.Rows[0][1] = ">";
                dt.Rows[1][0] = "小于";
                dt.Rows[1][1] = "<";
                dt.Rows[2][0] = "等于";
                dt.Rows[2][1] = "=";
            }
            else if (zdlx == "System.DateTime")
            {
                kjcxlx = "date";
                txtZDNR.Clear();//清空条件内容
                ddlTime.Visible = true;
                txtZDNR.Visible = false;
                dt.Rows.Add(dt.NewRow());
                dt.Rows.Add(dt.NewRow());
                dt.Rows.Add(dt.NewRow());
                dt.Rows[0][0] = "大于";
                dt.Rows[0][1] = ">";
                dt.Rows[1][0] = "小于";
                dt.Rows[1][1] = "<";
                dt.Rows[2][0] = "等于";
                dt.Rows[2][1] = "=";

            }
            else
            {
                kjcxlx = "string";
                txtZDNR.Clear();//清空条件内容
                ddlTime.Visible = false;
                txtZDNR.Visible = true;
                dt.Rows.Add(dt.NewRow());
                dt.Rows.Add(dt.NewRow());
                dt.Rows[0][0] = "包含";
                // The contains operator holds only the opening half of the pattern. btnTjAdd
                // appends the value and then "%' " to close it.
                dt.Rows[0][1] = "like '%";
                dt.Rows[1][0] = "等于";
                dt.Rows[1][1] = "=";
            }
            ddlLJGX.DataSource = dt;
            ddlLJGX.DisplayMember = "Display";
            ddlLJGX.ValueMember = "Value";
            ddlLJGX.SelectedIndex = 0;
        }
        #endregion

        #region 添加 移除操作
        /// <summary>
        /// 是否需要显示并或
        /// </summary>
        private void AndOrIsVisble()
        {
            // The first condition has no connector. Every later one uses the connector selected
            // here, and it is reset to the first entry ("and") each time the list changes.
            if (listBoxTj.Items.Count > 0)
            {
                ddlAndOr.Enabled = true;
                ddlAndOr.SelectedIndex = 0;
            }
            else
            {
                ddlAndOr.Enabled = false;
                ddlAndOr.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// 字符型数据标记
        /// </summary>
        private string kjcxlx="";

        private void txtZDNR_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The character is first passed through SysGlobe.ToDBC and only then checked. The
            // check applies only to numeric fields.
            e.KeyChar = SysGlobe.ToDBC(e.KeyChar);
            #region 仅允许输入数字
            if (kjcxlx == "decimal")
            {
                // Only 0–9 and backspace (code 8) are let through. A minus sign or a decimal point
                // is rejected, so numeric conditions can only use non-negative whole numbers.
                if (!(e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == 8))
                {
                    e.Handled = true;
                }
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Adds a readable condition to listBoxTj and its fragment to listBoxTjHidd. For example, a
        /// first numeric condition gives " Amount &gt; 5", a later contains condition gives "and
        /// Name like '%abc%' ", and a date condition gives the value in quotes formatted by
        /// ToShortDateString.
        /// </summary>
        private void btnTjAdd_Click(object sender, EventArgs e)
        {
            string andor = "";
            // ddlAndOr is enabled only when at least one condition already exists, so the first
            // fragment starts with a space and has no connector.
            if (ddlAndOr.Enabled)
            {
                andor = ddlAndOr.SelectedValue.ToString();
            }
            else
            {
                andor = "";
            }
            if (ddlZd.SelectedIndex >= 0)
            {
                if (ddlTime.Visible)
                {
                    listBoxTj.Items.Add(ddlAndOr.Text + ddlZd.Text + ddlLJGX.Text + ddlTime.Value.ToShortDateString());
                    listBoxTjHidd.Items.Add(andor + " " + ddlZd.Text + " " + ddlLJGX.SelectedValue.ToString() + " '" + ddlTime.Value.ToShortDateString() + "'");
                }
                else
                {
                    if (txtZDNR.Text != "")
                    {
                        listBoxTj.Items.Add(ddlAndOr.Text + ddlZd.Text + ddlLJGX.Text + txtZDNR.Text.Trim());

                        if (ddlLJGX.Text == "包含")
                        {
                            // Single quotes in the typed value are doubled before it goes into the
                            // quoted pattern.
                            listBoxTjHidd.Items.Add(andor + " " + ddlZd.Text + " " + ddlLJGX.SelectedValue.ToString() + txtZDNR.Text.Trim().Replace("'", "''") + "%' ");
                        }
                        else
                        {
                            // Only string fields get their value quoted and escaped. Numeric
                            // values go in as typed, which the key filter limits to digits.
                            listBoxTjHidd.Items.Add(andor + " " + ddlZd.Text + " " + ddlLJGX.SelectedValue.ToString() + " " + (kjcxlx == "string" ? "'" + txtZDNR.Text.Trim().Replace("'", "''") + "'" : txtZDNR.Text.Trim()));
                        }
                    }
                    else
                    {
                        MessageBox.Show("请输入条件值！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtZDNR.Focus();
                    }
                }
            }
            else
            {
                MessageBox.Show("请选择条件字段！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ddlZd.Focus();
            }
            AndOrIsVisble();
        }

        private void btnTjRemove_Click(object sender, EventArgs e)
        {
            if (listBoxTj.Items.Count > 0 && listBoxTj.SelectedIndex >= 0)
            {
                // listBoxTjHidd holds the condition fragment for each visible condition at the
                // same index. Remove the hidden one first, while SelectedIndex still points at the
                // row being deleted. When the first goes, the next one loses its connector.
                if (listBoxTj.SelectedIndex == 0 && listBoxTj.Items.Count > 1)
                {
                    // Drops the connector by cutting at the first space. For example, "and Amount
                    // > 5" becomes " Amount > 5", which has the same form as a first condition.
                    listBoxTjHidd.Items[1] = listBoxTjHidd.Items[1].ToString().Substring(listBoxTjHidd.Items[1].ToString().IndexOf(' '));
                }
                listBoxTjHidd.Items.RemoveAt(listBoxTj.SelectedIndex);
                listBoxTj.Items.Remove(listBoxTj.SelectedItem);
            }
            else
            {
                MessageBox.Show("请选择要移除的字段！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                listBoxTj.Focus();
            }
            AndOrIsVisble();
        }

        /// <summary>
        /// 确定按钮的操作
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            string[] args;
            string[] args1;
            string[] args2;
            string[] args3;
            

            // args holds the group fields followed by the aggregate fragments. For example, group
            // [Dept] with aggregate "sum(Amount) Total" gives args = [Dept, sum(Amount) Total] and
            // args1 = [Dept]. With no group fields, args is empty even when aggregates were added.
            if (listBoxFz2.Items.Count > 0)
            {
                args = new string[listBoxFz2.Items.Count + listBoxCountHidd.Items.Count];
                for (int i = 0; i < listBoxFz2.Items.Count; i++)
                {
                    args[i] = listBoxFz2.Items[i].ToString();
                }
                if (listBoxCountHidd.Items.Count > 0)
                {
                    for (int j = 0; j < listBoxCountHidd.Items.Count; j++)
                    {
                        args[listBoxFz2.Items.Count + j] = listBoxCountHidd.Items[j].ToString();
                    }
                }
            }
            else
            {
                args = new string[0];
            }           

            if (listBoxStort.Items.Count > 0)
            {
                args3 = new string[listBoxStort.Items.Count];
                for (int i = 0; i < listBoxStort.Items.Count; i++)
                {
                    args3[i] = listBoxStort.Items[i].ToString();
                }
            }
            else
            {
                args3 = new string[0];
            }

            if (listBoxFz2.Items.Count > 0)
            {
                args1 = new string[listBoxFz2.Items.Count];
                for (int i = 0; i < listBoxFz2.Items.Count; i++)
                {
                    args1[i] = listBoxFz2.Items[i].ToString();
                }
            }
            else
            {
                args1 = new string[0];
            }

            if (listBoxTjHidd.Items.Count > 0)
            {
                args2 = new string[listBoxTjHidd.Items.Count];
                for (int i = 0; i < listBoxTjHidd.Items.Count; i++)
                {
                    args2[i] = listBoxTjHidd.Items[i].ToString();
                }
            }
            else
            {
                args2 = new string[0];
            }

            // The direction stays empty when the sort list is empty, because AscDescIsVisble then
            // unchecks both radios.
            string ascdesc = "";
            if (radioASC.Checked)
            {
                ascdesc = "ASC";
            }
            if (radioDESC.Checked)
            {
                ascdesc = "DESC";
            }

            DataTable CustomDt = new DataTable();
            // Arguments are passed in this order: table name, source table, select list, group
            // fields, sort fields, direction and condition fragments. A null return is the only
            // failure case handled here.
            CustomDt = SysGlobe.CustomGroupByTable("testdt", QueryDt, args, args1, args3, ascdesc, args2);

            if (CustomDt != null)
            {
                // The result window is modal and is disposed right after it closes, so this form
                // stays open for another combination.
                FZDYTJDisplay ccb = new FZDYTJDisplay(CustomDt);
                ccb.ShowDialog();
                ccb.Dispose();
            }
            else
            {
                MessageBox.Show("统计结果出错,请重新组合条件！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }



        #region 导出Txt
        /// <summary>
        /// 导出Txt格式的数据表
        /// </summary>
        /// <param name="args">要导出的数组，所有内容必须为1维数组</param>
        /// <param name="sFileName">默认文件名</param>
        /// <param name="sDefaultFGF">默认文件分隔符</param>
        private void ExportTxt(string[] args, string sFileName, string sDefaultFGF)
        {
            // Does nothing for a null or empty array. Otherwise it joins the entries with the
            // separator into one line, for example ["a","b"] with "," gives "a,b".
            if (args != null && args.Length != 0)
            {
                string fileName = "";

                SaveFileDialog sfd = new SaveFileDialog();
                sfd.DefaultExt = "TXT";
                sfd.Filter = "TXT文件|*.TXT";
                sfd.FileName = sFileName;
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string line = "";
                    fileName = sfd.FileName;
                    int argslen = args.Length;
                    //复制数组
                    for (int i = 0; i < argslen - 1; i++)
                    {
                        line = line + args[i].ToString() + sDefaultFGF;
                    }
                    line = line + args[argslen - 1].ToString();
                    // AppendAllText adds the line to the end of an existing file, so exporting
                    // twice to the same name gives two lines.
                    if (line != "") { File.AppendAllText(fileName, line + "\r\n"); }
                    MessageBox.Show(fileName + "文件导出成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        #endregion

        /// <summary>
        /// 升序和降序的可操作
        /// </summary>
        private void AscDescIsVisble()
        {
            // Any change to the sort list re-checks ascending when fields remain, so a descending
            // choice is lost after an add or remove. With no sort fields, both radios are disabled
            // and unchecked, which makes btnOk_Click pass an empty direction.
            if (listBoxStort.Items.Count > 0)
            {
                radioASC.Enabled = true;
                radioDESC.Enabled = true;
                radioASC.Checked = true;
            }
            else
            {
                radioASC.Enabled = false;
                radioDESC.Enabled = false;
                radioASC.Checked = false;
            }
        }

        /// <summary>
        /// Both radios share this click handler, and it keeps at most one of them checked.
        /// </summary>
        private void radioASC_CheckedChanged(object sender, EventArgs e)
        {
            if (radioASC.Checked)
            {
                radioDESC.Checked = false;
            }
            if (radioDESC.Checked)
            {
                radioASC.Checked = false;
            }
        }

        private void ddlCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The alias box is overwritten with the operation's display name on every selection
            // change, so a typed alias must be entered after the operation is chosen.
            txtBm.Text = ddlCount.Text.Trim();
        }
    }
}
