/*
 * Wraps a WinForms BindingNavigator in a user control that adds record-action buttons, print,
 * export and statistics launchers, a data import menu and a quick filter bar. A host form first
 * calls FillNavigator with its BindingSource and grid. That call stores the grid in dgv and the
 * bound DataTable in dt, which the print, export, statistics, combined-query and quick-filter
 * handlers then all read. Button text, tooltip, image and visibility are kept in private fields,
 * exposed as designer properties and copied onto the buttons once, in CNavigator_Load. SetAN lets
 * a permission table set properties of any field by name through reflection, while the action
 * buttons only re-raise public events for the host to handle.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

namespace DalvoDor
{
    /// <summary>
    /// 本人整的导航条，添加了几个自己想要的标准变量。具体请看属性。
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(System.Windows.Forms.VisualStyles.VisualStyleElement.Status.Bar))]
    public partial class CNavigator : UserControl
    {
        #region 变量定义

        //报表变量
        DataGridView dgv = new DataGridView();
        /// <summary>
        /// Starts as an empty table rather than null, so the statistics and query handlers see zero
        /// rows until FillNavigator replaces it with the bound source's DataTable.
        /// </summary>
        DataTable dt = new DataTable();
        //快捷查询
        private String kjcxlx = "";



        #region 查看

        /// <summary>
        /// Text, visibility, tooltip and image for btnLook; these four fields are read only in
        /// CNavigator_Load, which copies them onto the button.
        /// </summary>
        private string _lookName = "查看";
        private bool _lookVisble = true;
        private string _lookToolTip = "查看";
        private Image _lookImage = DalvoDor.Properties.Resources.cascate;

        #endregion

        #region 添加

        /// <summary>
        /// Same four-field pattern for btnAdd; each later region repeats it for its own button.
        /// </summary>
        private string _addName = "添加";
        private bool _addVisble = true;
        private string _addToolTip = "添加";
        private Image _addImage = DalvoDor.Properties.Resources.add;

        #endregion

        #region 修改

        private string _editName = "修改";
        private bool _editVisble = true;
        private string _editToolTip = "修改";
        private Image _editImage = DalvoDor.Properties.Resources.edit;

        #endregion

        #region 删除

        private string _deleteName = "删除";
        private bool _deleteVisble = true;
        private string _deleteToolTip = "删除";
        private Image _deleteImage = DalvoDor.Properties.Resources.delete;

        #endregion

        #region 重置

        private string _czName = "重置";
        /// <summary>
        /// Hidden by default, unlike the first four buttons, so btnCz shows only when the host sets
        /// CzVisble to true.
        /// </summary>
        private bool _czVisble = false;
        private string _czToolTip = "重置";
        private Image _czImage = DalvoDor.Properties.Resources.contact_list;

        #endregion

        #region 学籍异动

        private string _xjydName = "学籍异动";
        private bool _xjydVisble = false;
        private string _xjydToolTip = "学籍异动";
        private Image _xjydImage = DalvoDor.Properties.Resources.file_remove;

        #endregion

        #region 数据导入

        /// <summary>
        /// The split button and each of its four menu items have separate flags, and all default to
        /// false, so the whole import menu stays hidden unless the host turns on both the button
        /// and the items it wants.
        /// </summary>
        private bool _dataInputVisble = false;
        private bool _mb1Visble = false;
        private bool _mb2Visble = false;
        private bool _input1Visble = false;
        private bool _input2Visble = false;
        private string _mb1Name = "学生基本信息数据导入模板下载";
        private string _mb2Name = "家庭经济困难学生认定数据导入模板下载";
        private string _input1Name = "学生基本信息数据导入";
        private string _input2Name = "家庭经济困难学生认定数据导入";

        #endregion

        #region 资助变更

        private string _zzbgName = "资助变更";
        private bool _zzbgVisble = false;
        private string _zzbgToolTip = "资助变更";
        private Image _zzbgImage = DalvoDor.Properties.Resources.documents;

        #endregion

        #region 布局

        /// <summary>
        /// This region has no image field, so btnColumn keeps the image set in InitializeComponent.
        /// </summary>
        private string _bjName = "布局";
        private bool _bjVisble = false;
        private string _bjToolTip = "布局";

        #endregion

        #region 分隔条

        /// <summary>
        /// Only Sp1 to Sp3 have flags; Sp4 and sp5 keep the designer's visibility unless SetAN
        /// changes them.
        /// </summary>
        private bool _sp1Visble = true;
        private bool _sp2Visble = true;
        private bool _sp3Visble = false;

        #endregion

        #endregion


        #region 构造及方法

        public CNavigator()
        {
            // Builds the toolbar and the quick-query group from the designer code; the
            // property-driven text and visibility are applied later, in CNavigator_Load, not here.
            InitializeComponent();
        }

        /// <summary>
        /// 导航条填充数据集
        /// </summary>
        /// <param name="bs1">数据源</param>
        /// <param name="dg">数据表格</param>
        public void FillNavigator(ref BindingSource bs1, DataGridView dg)
        {
            // Binding first lets the navigator's move, position and count items track bs1 straight
            // away.
            bindingNavigator1.BindingSource = bs1;
            // dgv must be set before FillCxx, because FillCxx sets ddlCxx.SelectedIndex, which
            // fires ddlCxx_SelectedIndexChanged, and that handler looks the chosen column up in
            // dgv.
            dgv = dg;
            // With an empty grid the print, export, query and statistics buttons are disabled and
            // the quick-query lists are not refilled, so a grid of 0 rows leaves ddlCxx holding
            // whatever an earlier call put there.
            if (dgv.Rows.Count > 0)
            {
                FillCxx();
                this.btnPrint.Enabled = this.btnExpert.Enabled = this.btnQuery.Enabled = this.btnZdytj.Enabled = true;
            }
            else
            {
                this.btnPrint.Enabled = this.btnExpert.Enabled = this.btnQuery.Enabled = btnZdytj.Enabled = false;
            }
            // The cast requires bs1.DataSource to be a DataTable; anything else throws
            // InvalidCastException after the navigator and grid have already been switched. The
            // same table object is then shared by the statistics, combined-query and quick-filter
            // handlers.
            dt = (DataTable)(bs1.DataSource);
        }

        /// <summary>
        /// 根据按钮权限改变按钮状态
        /// </summary>
        /// <param name="dt1"></param>
        public void SetAN(DataTable dt1)
        {
            // Each row of dt1 names a field of this control, a property of that field, a value and
            // a value type. Rows are applied one at a time in table order, so a later row for the
            // same field and property overrides an earlier one. A null or empty table changes
            // nothing.
            if (dt1 != null)
            {
                if (dt1.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt1.Rows)
                    {
                        // The try is per row, so a row that fails is logged through ZzLogic.Log
                        // and the loop carries on with the next row.
                        try
                        {
                            string ctlname = dr["VC_YW_MC"].ToString();//控件的名字 btnAdd
                            string propertyname = dr["VC_KJSX_YWMC"].ToString();//属性的英文名称 Visble
                            string value = dr["VC_KJZT_YWMC"].ToString();// 值 0|1
                            string controlname = dr["VC_KJLX_YWMC"].ToString();//控件类型 按扭|Panel|toolbar|label|combox
                            string valuetype = dr["VC_KJZT_VALUE_LX"].ToString();//值的类型 bool|可以为空
                            //找控件
                            object o = this.GetType().GetField(ctlname, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.IgnoreCase).GetValue(this);
                            // The field is looked up case-insensitively among public and
                            // non-public instance fields, so a row naming btnadd reaches the
                            // public btnAdd and one naming groupbox1 reaches the private
                            // groupBox1. A name with no matching field makes GetField return null,
                            // and the GetValue call on it throws into the catch.
                            if (o != null)
                            {
                                //获取控件类型
                                Type t = o.GetType();
                                // Only the value types "bool" and "txt" are handled. "bool" passes
                                // the text through Convert.ToBoolean, which accepts True or False
                                // in any letter case, and "txt" assigns the string as it is; any
                                // other value type leaves the control unchanged. GetProperty
                                // matches the property name case-sensitively, unlike the field
                                // lookup. For example, the row (btnDel, Visible, False, bool)
                                // hides the delete button.
                                switch (valuetype)
                                {
                                    case "bool":
                                        t.GetProperty(propertyname).SetValue(o, Convert.ToBoolean(value), null);
                                        break;
                                    case "txt":
                                        t.GetProperty(propertyname).SetValue(o, value, null);
                                        break;
                                }
                            }
                            o = null;
                        }
                        catch(Exception e0)
                        {
                            ZzLogic.Log("按钮权限设置失败：" + e0.ToString());
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 根据按钮权限改变按钮状态(只限本控件设置)
        /// </summary>
        /// <param name="dt1"></param>
        private void SetANControl(Control c,DataTable dt1)
        {
            // Walks the control tree depth first. For every child of c it applies each row whose
            // name equals the child's Name exactly, then recurses into that child, so nested
            // controls such as the combo boxes inside groupBox1 are reached. ToolStrip items are
            // not in Controls, so the toolbar buttons are not reached this way. Unlike SetAN there
            // is no try here, so an unknown property or a non-boolean value throws to the caller.
            foreach (Control c0 in c.Controls)
            {
                foreach (DataRow dr in dt1.Rows)
                {
                    string _ctlname = dr["VC_YW_MC"].ToString();//控件的名字 btnAdd
                    string _propertyname = dr["VC_KJSX_YWMC"].ToString();//属性的英文名称 Visble
                    string _value = dr["VC_KJZT_YWMC"].ToString();// 值 0|1
                    string _controlname = dr["VC_KJLX_YWMC"].ToString();//控件类型 按扭|Panel|toolbar|label|combox

                    if (c0.Name == _ctlname)
                    {
                        Type _t = c0.GetType();
                        _t.GetProperty(_propertyname).SetValue(c0, Convert.ToBoolean(_value), null);
                    }
                }
                SetANControl(c0, dt1);
            }
        }
        /// <summary>
        /// 关闭当前选中TabPage
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            #region 取作用域中的值
            // When the hosting form sits inside a TabPage, that page is removed from its
            // TabControl instead of the form being closed. When the form has no parent, or any
            // other parent, the form itself is closed.
            if (this.ParentForm.Parent != null)
            {
                if (this.ParentForm.Parent.GetType().FullName == "System.Windows.Forms.TabPage")
                {
                    // The TabPage's parent is taken to be the TabControl. Removing the selected
                    // page at index 2 then selects index 1, the page to its left.
                    TabControl tc = (TabControl)this.ParentForm.Parent.Parent;
                    int indexPos = tc.SelectedIndex;
                    tc.TabPages.RemoveAt(indexPos);
                    tc.SelectedIndex = indexPos - 1;
                }
                else
                {
                    this.ParentForm.Close();
                }
            }
            else
            {
                this.ParentForm.Close();
            }

            #endregion
        }

        private void btnQueryKj_Click(object sender, EventArgs e)
        {
            // Toggles the quick-query bar; it starts hidden in the designer, so the first click
            // shows it.
            groupBox1.Visible = !groupBox1.Visible;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing needs rows in dgv; with none, a message is shown instead. When
                // SysGlobe.IsExistPrinter returns false, the click ends without any message.
                if (dgv.Rows.Count > 0)
                {
                    if (SysGlobe.IsExistPrinter())
                    {
                        // FPrint receives the grid itself and is disposed as soon as its modal
                        // dialog closes.
                        PrintLibrary.FPrint fp = new PrintLibrary.FPrint(dgv);
                        fp.ShowDialog();
                        fp.Dispose();
                    }
                }
                else
                {
                    MessageBox.Show("当前无数据，无法进行打印操作！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any exception, from the row check through the print dialog, is logged with the
                // parent form's caption and then shown in an FError dialog.
                ZzLogic.Log(this.ParentForm.Text + " 文件打印失败，原因：" + ex.ToString());
                FError fe = new FError();
                fe.Fill(ex.ToString());
                fe.ShowDialog();
            }
        }

        private void btnExpert_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv.Rows.Count > 0)
                {
                    // The second argument is DateTime.Now.ToFileTime() as text, a large count of
                    // 100-nanosecond ticks, so exports started at different moments get different
                    // numbers.
                    FExperExcel fee = new FExperExcel(dgv, System.DateTime.Now.ToFileTime().ToString());
                    // The dialog is shown only when fee.ok equals "OK" after construction; fee is
                    // disposed either way.
                    if (fee.ok == "OK")
                    {
                        fee.ShowDialog();
                    }
                    fee.Dispose();
                }
                else
                {
                    MessageBox.Show("当前无数据，无法进行导出操作！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            catch (Exception ex)
            {
                ZzLogic.Log(this.ParentForm.Text + " 文件导出失败，原因：" + ex.ToString());
                FError fe = new FError();
                fe.Fill(ex.ToString());
                fe.ShowDialog();
            }
        }

        //自定义统计
        private void btnZdytj_Click(object sender, EventArgs e)
        {
            // A null dt and an empty one give the same message. Before any FillNavigator call, dt
            // is the empty table created with the control, so the message appears.
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    FZDYTJ fz = new FZDYTJ(dt);//传递dt集合
                    fz.ShowDialog();
                }
                else
                {
                    MessageBox.Show("当前无数据，无法统计！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else
            {
                MessageBox.Show("当前无数据，无法统计！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }
        //组合查询
        private void btnQueryZh_Click(object sender, EventArgs e)
        {
            // Unlike the statistics button, there is no null or empty check here; dt is passed as
            // it is, even with zero rows.
            FTJZHCX fz = new FTJZHCX(dt);
            fz.ShowDialog();
        }
        #region 快捷查询
        //组装查询项
        private void FillCxx()
        {
            // Rebuilds the field list from dgv's columns in column order, skipping the 序号 column
            // and hidden columns. For columns 序号, 姓名 and 金额 with 金额 hidden, the list holds only
            // 姓名.
            ddlCxx.Items.Clear();
            for (int i = 0; i < dgv.ColumnCount; i++)
            {
                if (dgv.Columns[i].Name!="序号" && dgv.Columns[i].Visible)
                {
                    ddlCxx.Items.Add(dgv.Columns[i].Name);
                }
            }
            // Selecting the first field fires ddlCxx_SelectedIndexChanged, which refills ddlCxcz
            // for that column's type, and the operator is then reset to its first entry. With no
            // eligible column, nothing is selected and that handler does not run.
            if (ddlCxx.Items.Count > 0)
            {
                ddlCxx.SelectedIndex = 0;
            }
            if (ddlCxcz.Items.Count > 0)
            {
                ddlCxcz.SelectedIndex = 0;
            }
        }

        //改变操作项
        private void ddlCxx_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The column is found by name from ddlCxx.Text, which FillCxx filled from the same
            // column names. Its ValueType picks one of three modes. String columns get fuzzy,
            // exact and exclude (indexes 0, 1, 2). Decimal and Int16, Int32 and Int64 columns get
            // greater, less and equal. DateTime gets the same three but swaps the text box for the
            // date picker. Any other type, such as System.Double, matches no branch and keeps
            // kjcxlx and the operator list from the previous column.
            string columnType = dgv.Columns[ddlCxx.Text].ValueType.ToString();
            if (columnType == "System.String")
            {
                kjcxlx = "string";
                // The value box is emptied on each switch, so an earlier value never carries over
                // to the new column.
                this.ddlCxz.Text = "";
                ddlCxcz.Items.Clear();
                ddlCxcz.Items.Add("模糊");
                ddlCxcz.Items.Add("精确");
                ddlCxcz.Items.Add("不包括");
                ddlCxcz.SelectedIndex = 0;
                dateTimeZX.Visible = false;
                ddlCxz.Visible = true;
            }
            if (columnType == "System.Decimal" || columnType == "System.Int16" || columnType == "System.Int32" || columnType == "System.Int64")
            {
                kjcxlx = "decimal";
                this.ddlCxz.Text = "";
                ddlCxcz.Items.Clear();
                ddlCxcz.Items.Add("大于");
                ddlCxcz.Items.Add("小于");
                ddlCxcz.Items.Add("等于");
                ddlCxcz.SelectedIndex = 0;
                dateTimeZX.Visible = false;
                ddlCxz.Visible = true;
            }
            if (columnType == "System.DateTime")
            {
                kjcxlx = "datetime";
                this.ddlCxz.Text = "";
                ddlCxcz.Items.Clear();
                ddlCxcz.Items.Add("大于");
                ddlCxcz.Items.Add("小于");
                ddlCxcz.Items.Add("等于");
                ddlCxcz.SelectedIndex = 0;
                // Date mode hides ddlCxz, and btExeQuery relies on that visibility to choose its
                // date branch.
                dateTimeZX.Visible = true;
                ddlCxz.Visible = false;
            }
        }


        //执行查询
        private void btExeQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // The text-box branch runs only when ddlCxz is visible and not empty. Otherwise
                // the date picker is used if it is visible, and if neither applies, a prompt asks
                // for a value.
                string tj = ddlCxz.Text;

                if (tj != "" && ddlCxz.Visible)
                {
                    // Each branch sets RowFilter on dt.DefaultView, the view that a BindingSource
                    // over the DataTable lists, so the grid shows only matching rows. A new filter
                    // replaces the previous one rather than adding to it.
                    if (kjcxlx == "string")
                    {
                        // Operator indexes follow the order ddlCxx_SelectedIndexChanged added
                        // them: 1 is exact (=), 0 is fuzzy (like '%value%') and 2 is exclude (not
                        // like). Single quotes are doubled for the filter syntax, so column 姓名
                        // with value a'b at index 0 gives the filter 姓名 like '%a''b%'.
                        if (ddlCxcz.SelectedIndex == 1)
                        {
                            this.dt.DefaultView.RowFilter = ddlCxx.SelectedItem.ToString() + " = '" + this.ddlCxz.Text.Replace("'", "''") + "'";
                        }
                        else if (ddlCxcz.SelectedIndex == 0)
                        {
                            dt.DefaultView.RowFilter = ddlCxx.SelectedItem.ToString() + " like '%" + this.ddlCxz.Text.Replace("'", "''") + "%'";
                        }
                        else
                        {
                            dt.DefaultView.RowFilter = ddlCxx.SelectedItem.ToString() + " not like '%" + this.ddlCxz.Text.Replace("'", "''") + "%'";
                        }
                    }
                    if (kjcxlx == "decimal")
                    {
                        // Numeric mode checks the text with SysGlobe.IsNum first. On failure it
                        // returns with the focus back in the value box, leaving the current filter
                        // untouched.
                        if (!SysGlobe.IsNum(ddlCxz.Text))
                        {
                            MessageBox.Show(ddlCxx.SelectedItem.ToString() + "只能输入数字！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.ddlCxz.Focus();
                            return;
                        }
                        // Index 0 is greater, 1 is less and anything else is equal. The number is
                        // written in quotes, so column 金额 at index 0 with value 100 gives 金额 >
                        // '100'.
                        if (ddlCxcz.SelectedIndex == 0)
                        {
                            this.dt.DefaultView.RowFilter = ddlCxx.SelectedItem.ToString() + " > '" + this.ddlCxz.Text + "'";
                        }
                        else if (ddlCxcz.SelectedIndex == 1)
                        {
                            dt.DefaultView.RowFilter = ddlCxx.SelectedItem.ToString() + " <'" + this.ddlCxz.Text + "'";
                        }
                        else
                        {
                            this.dt.DefaultView.RowFilter = ddlCxx.SelectedItem.ToString() + " ='" + this.ddlCxz.Text + "'";
                        }
                    }
                }
                else
                {
                    if (dateTimeZX.Visible)
                    {
                        if (kjcxlx == "datetime")
                        {
                            if (ddlCxcz.SelectedIndex == 0)
                            {
                                // The day is written with ToShortDateString, so its text follows
                                // the current culture's short date format; the same three index
                                // meanings apply as in numeric mode.
                                this.dt.DefaultView.RowFilter = ddlCxx.SelectedItem.ToString() + " > '" + this.dateTimeZX.Value.ToShortDateString() + "'";
                            }
                            else if (ddlCxcz.SelectedIndex == 1)
                            {
                                dt.DefaultView.RowFilter = ddlCxx.SelectedItem.ToString() + " <'" + this.dateTimeZX.Value.ToShortDateString() + "'";
                            }
                            else
                            {
                                this.dt.DefaultView.RowFilter = ddlCxx.SelectedItem.ToString() + " ='" + this.dateTimeZX.Value.ToShortDateString() + "'";
                            }
                        }
                    }
                    else
                    {
                        // Reached when ddlCxz is visible but empty, so an empty value brings up a
                        // prompt instead of clearing the filter.
                        MessageBox.Show("请输入查询内容", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

            }
            catch
            {
                // Any exception, for instance from a filter expression the DataView cannot parse,
                // shows this general message; nothing is logged.
                MessageBox.Show("查询失败,请检查输入内容是否合法！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
        #endregion


        #region 委托

        //查看
        [Description("点击查看按钮时发生"),
        Category("导航条按钮事件")]
        public event EventHandler btnLook_ClickEvent;
        /// <summary>
        /// Every button below follows one pattern. The private Click handler wired in
        /// InitializeComponent calls a protected virtual raiser, which invokes the public event
        /// only when a handler is attached, with this control as the sender. A subclass can
        /// override the raiser to act before, or instead of, the event.
        /// </summary>
        protected virtual void Look_ClickEvent(EventArgs e)
        {
            if (btnLook_ClickEvent != null)
            {
                btnLook_ClickEvent(this, e);
            }
        }
        private void btnLook_Click(object sender, EventArgs e)
        {
            Look_ClickEvent(e);
        }


        //添加
        [Description("点击添加按钮时发生"),
        Category("导航条按钮事件")]
        public event EventHandler btnAdd_ClickEvent;
        protected virtual void Add_ClickEvent(EventArgs e)
        {
            if (btnAdd_ClickEvent != null)
            {
                btnAdd_ClickEvent(this, e);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Add_ClickEvent(e);
        }

        //修改
        [Description("点击修改按钮时发生"),
        Category("导航条按钮事件")]
        public event EventHandler btnEdit_ClickEvent;
        protected virtual void Edit_ClickEvent(EventArgs e)
        {
            if (btnEdit_ClickEvent != null)
            {
                btnEdit_ClickEvent(this, e);
            }
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            Edit_ClickEvent(e);
        }

        //删除
        [Description("点击删除按钮时发生"),
        Category("导航条按钮事件")]
        public event EventHandler btnDel_ClickEvent;
        protected virtual void Del_ClickEvent(EventArgs e)
        {
            if (btnDel_ClickEvent != null)
            {
                btnDel_ClickEvent(this, e);
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            Del_ClickEvent(e);
        }

        //重置
        [Description("点击重置按钮时发生"),
        Category("导航条按钮事件")]
        public event EventHandler btnCz_ClickEvent;
        protected virtual void Cz_ClickEvent(EventArgs e)
        {
            if (btnCz_ClickEvent != null)
            {
                btnCz_ClickEvent(this, e);
            }
        }

        private void btnCz_Click(object sender, EventArgs e)
        {
            Cz_ClickEvent(e);
        }

        //学籍异动
        [Description("点击学籍异动按钮时发生"),
        Category("导航条按钮事件")]
        public event EventHandler btnXjyd_ClickEvent;
        protected virtual void Xjyd_ClickEvent(EventArgs e)
        {
            if (btnXjyd_ClickEvent != null)
            {
                btnXjyd_ClickEvent(this, e);
            }
        }

        private void btnXjyd_Click(object sender, EventArgs e)
        {
            Xjyd_ClickEvent(e);
        }

        //资助变更
        [Description("点击资助变更按钮时发生"),
        Category("导航条按钮事件")]
        public event EventHandler btnZzbg_ClickEvent;
        /// <summary>
        /// Raises btnZzbg_ClickEvent, even though the raiser's own name differs.
        /// </summary>
        protected virtual void Zzgx_ClickEvent(EventArgs e)
        {
            if (btnZzbg_ClickEvent != null)
            {
                btnZzbg_ClickEvent(this, e);
            }
        }

        private void btnZzbg_Click(object sender, EventArgs e)
        {
            Zzgx_ClickEvent(e);
        }

        //布局
        [Category("导航条按钮事件"),
        Description("点击布局按钮时发生")]
        public event EventHandler btnBj_ClickEvent;
        protected virtual void Bj_ClickEvent(EventArgs e)
        {
            if (btnBj_ClickEvent != null)
            {
                btnBj_ClickEvent(this, e);
            }
        }

        /// <summary>
        /// btnColumn's click is exposed to the host as btnBj_ClickEvent.
        /// </summary>
        private void btnColumn_Click(object sender, EventArgs e)
        {
            Bj_ClickEvent(e);
        }

        //下载模板1
        [Description("点击下载模板1按钮时发生"),
        Category("导航条按钮事件")]
        public event EventHandler btnMB1_ClickEvent;
        /// <summary>
        /// The four import menu items map in this order: btnXsjbxxMB to btnMB1_ClickEvent,
        /// btnJtjjknxsMB to btnMB2_ClickEvent, btnXsjbxxInput to btnInput1_ClickEvent and
        /// btnJtjjknxsInput to btnInput2_ClickEvent.
        /// </summary>
        protected virtual void MB1_ClickEvent(EventArgs e)
        {
            if (btnMB1_ClickEvent != null)
            {
                btnMB1_ClickEvent(this, e);
            }
        }

        private void btnXsjbxxMB_Click(object sender, EventArgs e)
        {
            MB1_ClickEvent(e);
        }

        //下载模板2
        [Category("导航条按钮事件"),
        Description("点击下载模板2按钮时发生")]
        public event EventHandler btnMB2_ClickEvent;
        protected virtual void MB2_ClickEvent(EventArgs e)
        {
            if (btnMB2_ClickEvent != null)
            {
                btnMB2_ClickEvent(this, e);
            }
        }

        private void btnJtjjknxsMB_Click(object sender, EventArgs e)
        {
            MB2_ClickEvent(e);
        }

        //数据导入1
        [Category("导航条按钮事件"),
        Description("点击数据导入1按钮时发生")]
        public event EventHandler btnInput1_ClickEvent;
        protected virtual void Input1_ClickEvent(EventArgs e)
        {
            if (btnInput1_ClickEvent != null)
            {
                btnInput1_ClickEvent(this, e);
            }
        }

        private void btnXsjbxxInput_Click(object sender, EventArgs e)
        {
            Input1_ClickEvent(e);
        }

        //数据导入2
        [Category("导航条按钮事件"),
        Description("点击数据导入2按钮时发生")]
        public event EventHandler btnInput2_ClickEvent;
        protected virtual void Input2_ClickEvent(EventArgs e)
        {
            if (btnInput2_ClickEvent != null)
            {
                btnInput2_ClickEvent(this, e);
            }
        }

        private void btnJtjjknxsInput_Click(object sender, EventArgs e)
        {
            Input2_ClickEvent(e);
        }

        #endregion


        #region 自定义属性

        #region 查看

        /// <summary>
        /// The setters in this region only store the value, which reaches btnLook when
        /// CNavigator_Load runs. A change made after the control has loaded therefore does not show
        /// on the button. The other button regions work the same way.
        /// </summary>
        [Category("杂项--查看"),
        DefaultValue("查看"),
        Description("查看按钮文本！")]
        public string LookName
        {
            get { return _lookName; }
            set
            {
                _lookName = value;

            }
        }

        [Category("杂项--查看"),
        DefaultValue(true),
        Description("查看按钮是否显示！")]
        public bool LookVisble
        {
            get { return _lookVisble; }
            set
            {
                _lookVisble = value;

            }
        }

        [Category("杂项--查看"),
        DefaultValue("查看"),
        Description("查看按钮提示信息！")]
        public string LookToolTip
        {
            get { return _lookToolTip; }
            set
            {
                _lookToolTip = value;

            }
        }

        [Category("杂项--查看"),
        Description("查看按钮图片！")]
        public Image LookImage
        {
            get { return _lookImage; }
            set
            {
                _lookImage = value;

            }
        }

        #endregion

        #region 添加

        [Category("杂项--添加"),
        DefaultValue("添加"),
        Description("添加按钮文本！")]
        public string AddName
        {
            get { return _addName; }
            set
            {
                _addName = value;
            }
        }

        [Category("杂项--添加"),
        DefaultValue(true),
        Description("添加按钮是否显示！")]
        public bool AddVisble
        {
            get { return _addVisble; }
            set
            {
                _addVisble = value;

            }
        }

        [Category("杂项--添加"),
        DefaultValue("添加"),
        Description("添加按钮提示信息！")]
        public string AddToolTip
        {
            get { return _addToolTip; }
            set
            {
                _addToolTip = value;
            }
        }

        [Category("杂项--添加"),
        Description("添加按钮图片！")]
        public Image AddImage
        {
            get { return _addImage; }
            set
            {
                _addImage = value;
            }
        }

        #endregion

        #region 修改

        [Category("杂项--修改"),
        DefaultValue("修改"),
        Description("修改按钮文本！")]
        public string EditName
        {
            get { return _editName; }
            set
            {
                _editName = value;
            }
        }

        [Category("杂项--修改"),
        DefaultValue(true),
        Description("修改按钮是否显示！")]
        public bool EditVisble
        {
            get { return _editVisble; }
            set
            {
                _editVisble = value;

            }
        }

        [Category("杂项--修改"),
        DefaultValue("修改"),
        Description("修改按钮提示信息！")]
        public string EditToolTip
        {
            get { return _editToolTip; }
            set
            {
                _editToolTip = value;
            }
        }

        [Category("杂项--修改"),
        Description("修改按钮图片！")]
        public Image EditImage
        {
            get { return _editImage; }
            set
            {
                _editImage = value;
            }
        }

        #endregion

        #region 删除

        [Category("杂项--删除"),
        DefaultValue("删除"),
        Description("删除按钮文本！")]
        public string DeleteName
        {
            get { return _deleteName; }
            set
            {
                _deleteName = value;
            }
        }

        [Category("杂项--删除"),
        DefaultValue(true),
        Description("删除按钮是否显示！")]
        public bool DeleteVisble
        {
            get { return _deleteVisble; }
            set
            {
                _deleteVisble = value;

            }
        }

        [Category("杂项--删除"),
        DefaultValue("删除"),
        Description("删除按钮提示信息！")]
        public string DeleteToolTip
        {
            get { return _deleteToolTip; }
            set
            {
                _deleteToolTip = value;
            }
        }

        [Category("杂项--删除"),
        Description("删除按钮图片！")]
        public Image DeleteImage
        {
            get { return _deleteImage; }
            set
            {
                _deleteImage = value;
            }
        }

        #endregion

        #region 重置

        [Category("杂项--重置"),
        DefaultValue("重置"),
        Description("重置按钮文本！")]
        public string CzName
        {
            get { return _czName; }
            set
            {
                _czName = value;
            }
        }

        [Category("杂项--重置"),
        DefaultValue(false),
        Description("重置按钮是否显示！")]
        public bool CzVisble
        {
            get { return _czVisble; }
            set
            {
                _czVisble = value;

            }
        }

        [Category("杂项--重置"),
        DefaultValue("重置"),
        Description("重置按钮提示信息！")]
        public string CzToolTip
        {
            get { return _czToolTip; }
            set
            {
                _czToolTip = value;
            }
        }

        [Category("杂项--重置"),
        Description("重置按钮图片！")]
        public Image CzImage
        {
            get { return _czImage; }
            set
            {
                _czImage = value;
            }
        }

        #endregion

        #region 学籍异动

        [Category("杂项--学籍异动"),
        DefaultValue("学籍异动"),
        Description("学籍异动按钮文本！")]
        public string XjydName
        {
            get { return _xjydName; }
            set
            {
                _xjydName = value;
            }
        }

        [Category("杂项--学籍异动"),
        DefaultValue(false),
        Description("学籍异动按钮是否显示！")]
        public bool XjydVisble
        {
            get { return _xjydVisble; }
            set
            {
                _xjydVisble = value;

            }
        }

        [Category("杂项--学籍异动"),
        DefaultValue("学籍异动"),
        Description("学籍异动按钮提示信息！")]
        public string XjydToolTip
        {
            get { return _xjydToolTip; }
            set
            {
                _xjydToolTip = value;
            }
        }

        [Category("杂项--学籍异动"),
        Description("学籍异动按钮图片！")]
        public Image XjydImage
        {
            get { return _xjydImage; }
            set
            {
                _xjydImage = value;
            }
        }

        #endregion

        #region 数据导入
        //数据导入菜单
        [Category("杂项--数据导入"),
        DefaultValue(false),
        Description("数据导入按钮是否显示！")]
        public bool DataInputVisble
        {
            // Controls only the split button. Hiding it hides the whole menu, while showing it
            // still needs the per-item flags below to make any item visible.
            get { return _dataInputVisble; }
            set
            {
                _dataInputVisble = value;

            }
        }

        //模板1
        [Category("杂项--模板下载1"),
        DefaultValue("模板下载1"),
        Description("模板下载1按钮文本！")]
        public string Mb1Name
        {
            get { return _mb1Name; }
            set
            {
                _mb1Name = value;
            }
        }
        [Category("杂项--模板下载1"),
        DefaultValue(false),
        Description("模板下载1按钮是否显示！")]
        public bool Mb1Visble
        {
            get { return _mb1Visble; }
            set
            {
                _mb1Visble = value;

            }
        }


        //模板2
        [Category("杂项--模板下载2"),
        DefaultValue("模板下载2"),
        Description("模板下载2按钮文本！")]
        public string Mb2Name
        {
            get { return _mb2Name; }
            set
            {
                _mb2Name = value;
            }
        }
        [Category("杂项--模板下载2"),
        DefaultValue(false),
        Description("模板下载2按钮是否显示！")]
        public bool Mb2Visble
        {
            get { return _mb2Visble; }
            set
            {
                _mb2Visble = value;

            }
        }

        //数据导入1
        [Category("杂项--数据导入1"),
        DefaultValue("数据导入1"),
        Description("数据导入1按钮文本！")]
        public string Input1Name
        {
            get { return _input1Name; }
            set
            {
                _input1Name = value;
            }
        }
        [Category("杂项--数据导入1"),
        DefaultValue(false),
        Description("数据导入1按钮是否显示！")]
        public bool Input1Visble
        {
            get { return _input1Visble; }
            set
            {
                _input1Visble = value;

            }
        }


        //数据导入2
        [Category("杂项--数据导入2"),
        DefaultValue("数据导入2"),
        Description("数据导入2按钮文本！")]
        public string Input2Name
        {
            get { return _input2Name; }
            set
            {
                _input2Name = value;
            }
        }
        [Category("杂项--数据导入2"),
        DefaultValue(false),
        Description("数据导入2按钮是否显示！")]
        public bool Input2Visble
        {
            get { return _input2Visble; }
            set
            {
                _input2Visble = value;

            }
        }

        #endregion

        #region 资助变更

        [Category("杂项--资助变更"),
        DefaultValue("资助变更"),
        Description("资助变更按钮文本！")]
        public string ZzbgName
        {
            get { return _zzbgName; }
            set
            {
                _zzbgName = value;
            }
        }

        [Category("杂项--资助变更"),
        DefaultValue(false),
        Description("资助变更按钮是否显示！")]
        public bool ZzbgVisble
        {
            get { return _zzbgVisble; }
            set
            {
                _zzbgVisble = value;

            }
        }

        [Category("杂项--资助变更"),
        DefaultValue("资助变更"),
        Description("资助变更按钮提示信息！")]
        public string ZzbgToolTip
        {
            get { return _zzbgToolTip; }
            set
            {
                _zzbgToolTip = value;
            }
        }

        [Category("杂项--学籍异动"),
        Description("学籍异动按钮图片！")]
        public Image ZzbgImage
        {
            get { return _zzbgImage; }
            set
            {
                _zzbgImage = value;
            }
        }

        #endregion

        #region 布局

        [Category("杂项--布局"),
        DefaultValue("布局"),
        Description("布局按钮文本！")]
        public string BjName
        {
            get { return _bjName; }
            set
            {
                _bjName = value;
            }
        }

        [Category("杂项--布局"),
        DefaultValue(false),
        Description("布局按钮是否显示！")]
        public bool BjVisble
        {
            get { return _bjVisble; }
            set
            {
                _bjVisble = value;

            }
        }

        [Category("杂项--布局"),
        DefaultValue("布局"),
        Description("布局按钮提示信息！")]
        public string BjToolTip
        {
            get { return _bjToolTip; }
            set
            {
                _bjToolTip = value;
            }
        }

        #endregion

        #region 分隔条

        [Category("杂项--分隔条"),
        DefaultValue(true),
        Description("分隔条1是否显示！")]
        public bool SP1Visble
        {
            get { return _sp1Visble; }
            set
            {
                _sp1Visble = value;

            }
        }

        [Category("杂项--分隔条"),
        DefaultValue(true),
        Description("分隔条2是否显示！")]
        public bool SP2Visble
        {
            get { return _sp2Visble; }
            set
            {
                _sp2Visble = value;

            }
        }

        /// <summary>
        /// Sp3 sits between btnCz and btnPrint and is hidden by default.
        /// </summary>
        [Category("杂项--分隔条"),
        DefaultValue(false),
        Description("分隔条3是否显示！")]
        public bool SP3Visble
        {
            get { return _sp3Visble; }
            set
            {
                _sp3Visble = value;

            }
        }

        #endregion

        #endregion

        #region 自定义属性-加载
        private void CNavigator_Load(object sender, EventArgs e)
        {
            // Runs once, when the control first loads, and copies each stored property value onto
            // its button, overriding the text, image and visibility set in InitializeComponent.
            // For example, with CzVisble left at false, btnCz is hidden even though the designer
            // shows it. Buttons with no fields, such as btnPrint, btnExpert, btnQuery, btnZdytj,
            // btnReport and btnClose, keep their designer settings. A SetAN call made before Load
            // can be overwritten here for the properties this method sets.
            this.btnLook.Text = _lookName;
            this.btnLook.ToolTipText = _lookToolTip;
            this.btnLook.Visible = _lookVisble;
            this.btnLook.Image = _lookImage;

            this.btnAdd.Text = _addName;
            this.btnAdd.ToolTipText = _addToolTip;
            this.btnAdd.Visible = _addVisble;
            this.btnAdd.Image = _addImage;

            this.btnEdit.Text = _editName;
            this.btnEdit.ToolTipText = _editToolTip;
            this.btnEdit.Visible = _editVisble;
            this.btnEdit.Image = _editImage;

            this.btnDel.Text = _deleteName;
            this.btnDel.ToolTipText = _deleteToolTip;
            this.btnDel.Visible = _deleteVisble;
            this.btnDel.Image = _deleteImage;

            this.btnCz.Text = _czName;
            this.btnCz.ToolTipText = _czToolTip;
            this.btnCz.Visible = _czVisble;
            this.btnCz.Image = _czImage;

            this.btnXjyd.Text = _xjydName;
            this.btnXjyd.ToolTipText = _xjydToolTip;
            this.btnXjyd.Visible = _xjydVisble;
            this.btnXjyd.Image = _xjydImage;

            this.btnZzbg.Text = _zzbgName;
            this.btnZzbg.ToolTipText = _zzbgToolTip;
            this.btnZzbg.Visible = _zzbgVisble;
            this.btnZzbg.Image = _zzbgImage;

            // btnColumn has no image property, so only its text, tooltip and visibility are
            // applied.
            this.btnColumn.Text = _bjName;
            this.btnColumn.ToolTipText = _bjToolTip;
            this.btnColumn.Visible = _bjVisble;

            // 分隔条

            this.Sp1.Visible = _sp1Visble;
            this.Sp2.Visible = _sp2Visble;
            this.Sp3.Visible = _sp3Visble;

            // 数据导入菜单
            this.btnDataInput.Visible = _dataInputVisble;

            // Each import menu item's visibility is set apart from btnDataInput's, so an item
            // flagged visible still stays out of sight while the split button is hidden.
            this.btnXsjbxxInput.Visible = _input1Visble;
            this.btnXsjbxxInput.Text = _input1Name;
            this.btnXsjbxxMB.Visible = _mb1Visble;
            this.btnXsjbxxMB.Text = _mb1Name;
            this.btnJtjjknxsInput.Visible = _input2Visble;
            this.btnJtjjknxsInput.Text = _input2Name;
            this.btnJtjjknxsMB.Visible = _mb2Visble;
            this.btnJtjjknxsMB.Text = _mb2Name;
        }

        #endregion
    }
}
