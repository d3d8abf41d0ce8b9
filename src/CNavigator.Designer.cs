namespace DalvoDor
{
    partial class CNavigator
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CNavigator));
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnLook = new System.Windows.Forms.ToolStripButton();
            this.Sp1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDel = new System.Windows.Forms.ToolStripButton();
            this.Sp2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnZzbg = new System.Windows.Forms.ToolStripButton();
            this.btnXjyd = new System.Windows.Forms.ToolStripButton();
            this.btnCz = new System.Windows.Forms.ToolStripButton();
            this.Sp3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnExpert = new System.Windows.Forms.ToolStripButton();
            this.btnDataInput = new System.Windows.Forms.ToolStripSplitButton();
            this.btnXsjbxxMB = new System.Windows.Forms.ToolStripMenuItem();
            this.btnJtjjknxsMB = new System.Windows.Forms.ToolStripMenuItem();
            this.btnXsjbxxInput = new System.Windows.Forms.ToolStripMenuItem();
            this.btnJtjjknxsInput = new System.Windows.Forms.ToolStripMenuItem();
            this.Sp4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnQuery = new System.Windows.Forms.ToolStripSplitButton();
            this.btnQueryKj = new System.Windows.Forms.ToolStripMenuItem();
            this.btnQueryZh = new System.Windows.Forms.ToolStripMenuItem();
            this.btnZdytj = new System.Windows.Forms.ToolStripButton();
            this.btnColumn = new System.Windows.Forms.ToolStripButton();
            this.btnReport = new System.Windows.Forms.ToolStripSplitButton();
            this.sp5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ddlCxz = new System.Windows.Forms.ComboBox();
            this.dateTimeZX = new System.Windows.Forms.DateTimePicker();
            this.ddlCxcz = new System.Windows.Forms.ComboBox();
            this.ddlCxx = new System.Windows.Forms.ComboBox();
            this.btExeQuery = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.CountItem = this.bindingNavigatorCountItem;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.btnLook,
            this.Sp1,
            this.btnAdd,
            this.btnEdit,
            this.btnDel,
            this.Sp2,
            this.btnZzbg,
            this.btnXjyd,
            this.btnCz,
            this.Sp3,
            this.btnPrint,
            this.btnExpert,
            this.btnDataInput,
            this.Sp4,
            this.btnQuery,
            this.btnZdytj,
            this.btnColumn,
            this.btnReport,
            this.sp5,
            this.btnClose});
            this.bindingNavigator1.Location = new System.Drawing.Point(0, 0);
            this.bindingNavigator1.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bindingNavigator1.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavigator1.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bindingNavigator1.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = this.bindingNavigatorPositionItem;
            this.bindingNavigator1.Size = new System.Drawing.Size(930, 35);
            this.bindingNavigator1.TabIndex = 2;
            this.bindingNavigator1.Text = "bindingNavigator1";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(35, 32);
            this.bindingNavigatorCountItem.Text = "/ {0}";
            this.bindingNavigatorCountItem.ToolTipText = "总项数";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 32);
            this.bindingNavigatorMoveFirstItem.Text = "移到第一条记录";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 32);
            this.bindingNavigatorMovePreviousItem.Text = "移到上一条记录";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 35);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "位置";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "当前位置";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 35);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 32);
            this.bindingNavigatorMoveNextItem.Text = "移到下一条记录";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 32);
            this.bindingNavigatorMoveLastItem.Text = "移到最后一条记录";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 35);
            // 
            // btnLook
            // 
            this.btnLook.Image = global::DalvoDor.Properties.Resources.cascate;
            this.btnLook.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLook.Name = "btnLook";
            this.btnLook.Size = new System.Drawing.Size(33, 32);
            this.btnLook.Text = "查看";
            this.btnLook.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnLook.Click += new System.EventHandler(this.btnLook_Click);
            // 
            // Sp1
            // 
            this.Sp1.Name = "Sp1";
            this.Sp1.Size = new System.Drawing.Size(6, 35);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::DalvoDor.Properties.Resources.add;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(33, 32);
            this.btnAdd.Text = "添加";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::DalvoDor.Properties.Resources.edit;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(33, 32);
            this.btnEdit.Text = "修改";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDel
            // 
            this.btnDel.Image = global::DalvoDor.Properties.Resources.delete;
            this.btnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(33, 32);
            this.btnDel.Text = "删除";
            this.btnDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // Sp2
            // 
            this.Sp2.Name = "Sp2";
            this.Sp2.Size = new System.Drawing.Size(6, 35);
            // 
            // btnZzbg
            // 
            this.btnZzbg.Image = global::DalvoDor.Properties.Resources.documents;
            this.btnZzbg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnZzbg.Name = "btnZzbg";
            this.btnZzbg.Size = new System.Drawing.Size(57, 32);
            this.btnZzbg.Text = "资助变更";
            this.btnZzbg.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnZzbg.Click += new System.EventHandler(this.btnZzbg_Click);
            // 
            // btnXjyd
            // 
            this.btnXjyd.Image = global::DalvoDor.Properties.Resources.file_remove;
            this.btnXjyd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXjyd.Name = "btnXjyd";
            this.btnXjyd.Size = new System.Drawing.Size(57, 32);
            this.btnXjyd.Text = "学籍异动";
            this.btnXjyd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnXjyd.Click += new System.EventHandler(this.btnXjyd_Click);
            // 
            // btnCz
            // 
            this.btnCz.Image = global::DalvoDor.Properties.Resources.contact_list;
            this.btnCz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCz.Name = "btnCz";
            this.btnCz.Size = new System.Drawing.Size(33, 32);
            this.btnCz.Text = "刷新";
            this.btnCz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCz.Click += new System.EventHandler(this.btnCz_Click);
            // 
            // Sp3
            // 
            this.Sp3.Name = "Sp3";
            this.Sp3.Size = new System.Drawing.Size(6, 35);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::DalvoDor.Properties.Resources.print_preview;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(51, 32);
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExpert
            // 
            this.btnExpert.Image = global::DalvoDor.Properties.Resources.export;
            this.btnExpert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExpert.Name = "btnExpert";
            this.btnExpert.Size = new System.Drawing.Size(51, 32);
            this.btnExpert.Text = "导出(&E)";
            this.btnExpert.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnExpert.Click += new System.EventHandler(this.btnExpert_Click);
            // 
            // btnDataInput
            // 
            this.btnDataInput.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnXsjbxxMB,
            this.btnJtjjknxsMB,
            this.btnXsjbxxInput,
            this.btnJtjjknxsInput});
            this.btnDataInput.Image = global::DalvoDor.Properties.Resources.import;
            this.btnDataInput.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDataInput.Name = "btnDataInput";
            this.btnDataInput.Size = new System.Drawing.Size(45, 32);
            this.btnDataInput.Text = "导入";
            this.btnDataInput.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnXsjbxxMB
            // 
            this.btnXsjbxxMB.Image = global::DalvoDor.Properties.Resources.down;
            this.btnXsjbxxMB.Name = "btnXsjbxxMB";
            this.btnXsjbxxMB.Size = new System.Drawing.Size(286, 22);
            this.btnXsjbxxMB.Text = "学生基本信息数据导入模板下载";
            this.btnXsjbxxMB.Click += new System.EventHandler(this.btnXsjbxxMB_Click);
            // 
            // btnJtjjknxsMB
            // 
            this.btnJtjjknxsMB.Image = global::DalvoDor.Properties.Resources.down;
            this.btnJtjjknxsMB.Name = "btnJtjjknxsMB";
            this.btnJtjjknxsMB.Size = new System.Drawing.Size(286, 22);
            this.btnJtjjknxsMB.Text = "家庭经济困难学生认定数据导入模板下载";
            this.btnJtjjknxsMB.Click += new System.EventHandler(this.btnJtjjknxsMB_Click);
            // 
            // btnXsjbxxInput
            // 
            this.btnXsjbxxInput.Image = global::DalvoDor.Properties.Resources.import;
            this.btnXsjbxxInput.Name = "btnXsjbxxInput";
            this.btnXsjbxxInput.Size = new System.Drawing.Size(286, 22);
            this.btnXsjbxxInput.Text = "学生基本信息数据导入";
            this.btnXsjbxxInput.Click += new System.EventHandler(this.btnXsjbxxInput_Click);
            // 
            // btnJtjjknxsInput
            // 
            this.btnJtjjknxsInput.Image = global::DalvoDor.Properties.Resources.import;
            this.btnJtjjknxsInput.Name = "btnJtjjknxsInput";
            this.btnJtjjknxsInput.Size = new System.Drawing.Size(286, 22);
            this.btnJtjjknxsInput.Text = "家庭经济困难学生认定数据导入";
            this.btnJtjjknxsInput.Click += new System.EventHandler(this.btnJtjjknxsInput_Click);
            // 
            // Sp4
            // 
            this.Sp4.Name = "Sp4";
            this.Sp4.Size = new System.Drawing.Size(6, 35);
            // 
            // btnQuery
            // 
            this.btnQuery.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnQueryKj,
            this.btnQueryZh});
            this.btnQuery.Image = global::DalvoDor.Properties.Resources.network_find;
            this.btnQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(45, 32);
            this.btnQuery.Text = "查询";
            this.btnQuery.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnQueryKj
            // 
            this.btnQueryKj.Image = global::DalvoDor.Properties.Resources.file_find;
            this.btnQueryKj.Name = "btnQueryKj";
            this.btnQueryKj.Size = new System.Drawing.Size(152, 22);
            this.btnQueryKj.Text = "快捷查询";
            this.btnQueryKj.Click += new System.EventHandler(this.btnQueryKj_Click);
            // 
            // btnQueryZh
            // 
            this.btnQueryZh.Image = global::DalvoDor.Properties.Resources.zoom_in;
            this.btnQueryZh.Name = "btnQueryZh";
            this.btnQueryZh.Size = new System.Drawing.Size(152, 22);
            this.btnQueryZh.Text = "综合查询";
            this.btnQueryZh.Click += new System.EventHandler(this.btnQueryZh_Click);
            // 
            // btnZdytj
            // 
            this.btnZdytj.Image = global::DalvoDor.Properties.Resources.cascate;
            this.btnZdytj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnZdytj.Name = "btnZdytj";
            this.btnZdytj.Size = new System.Drawing.Size(33, 32);
            this.btnZdytj.Text = "统计";
            this.btnZdytj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnZdytj.Click += new System.EventHandler(this.btnZdytj_Click);
            // 
            // btnColumn
            // 
            this.btnColumn.Image = global::DalvoDor.Properties.Resources.contact_list;
            this.btnColumn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnColumn.Name = "btnColumn";
            this.btnColumn.Size = new System.Drawing.Size(33, 32);
            this.btnColumn.Text = "布局";
            this.btnColumn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnColumn.ToolTipText = "布局";
            this.btnColumn.Click += new System.EventHandler(this.btnColumn_Click);
            // 
            // btnReport
            // 
            this.btnReport.Image = global::DalvoDor.Properties.Resources.copy;
            this.btnReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(45, 32);
            this.btnReport.Text = "报表";
            this.btnReport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnReport.ToolTipText = "报表";
            this.btnReport.Visible = false;
            // 
            // sp5
            // 
            this.sp5.Name = "sp5";
            this.sp5.Size = new System.Drawing.Size(6, 35);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::DalvoDor.Properties.Resources.computer;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 32);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ddlCxz);
            this.groupBox1.Controls.Add(this.dateTimeZX);
            this.groupBox1.Controls.Add(this.ddlCxcz);
            this.groupBox1.Controls.Add(this.ddlCxx);
            this.groupBox1.Controls.Add(this.btExeQuery);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(930, 45);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "快捷查询";
            this.groupBox1.Visible = false;
            // 
            // ddlCxz
            // 
            this.ddlCxz.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.ddlCxz.FormattingEnabled = true;
            this.ddlCxz.Location = new System.Drawing.Point(590, 14);
            this.ddlCxz.Name = "ddlCxz";
            this.ddlCxz.Size = new System.Drawing.Size(121, 20);
            this.ddlCxz.TabIndex = 14;
            // 
            // dateTimeZX
            // 
            this.dateTimeZX.Location = new System.Drawing.Point(590, 14);
            this.dateTimeZX.Name = "dateTimeZX";
            this.dateTimeZX.Size = new System.Drawing.Size(121, 21);
            this.dateTimeZX.TabIndex = 13;
            this.dateTimeZX.Visible = false;
            // 
            // ddlCxcz
            // 
            this.ddlCxcz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlCxcz.FormattingEnabled = true;
            this.ddlCxcz.Items.AddRange(new object[] {
            "模糊",
            "精确"});
            this.ddlCxcz.Location = new System.Drawing.Point(350, 16);
            this.ddlCxcz.Name = "ddlCxcz";
            this.ddlCxcz.Size = new System.Drawing.Size(121, 20);
            this.ddlCxcz.TabIndex = 12;
            // 
            // ddlCxx
            // 
            this.ddlCxx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlCxx.FormattingEnabled = true;
            this.ddlCxx.Location = new System.Drawing.Point(122, 16);
            this.ddlCxx.Name = "ddlCxx";
            this.ddlCxx.Size = new System.Drawing.Size(121, 20);
            this.ddlCxx.TabIndex = 11;
            this.ddlCxx.SelectedIndexChanged += new System.EventHandler(this.ddlCxx_SelectedIndexChanged);
            // 
            // btExeQuery
            // 
            this.btExeQuery.Image = global::DalvoDor.Properties.Resources.file_find;
            this.btExeQuery.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btExeQuery.Location = new System.Drawing.Point(723, 12);
            this.btExeQuery.Name = "btExeQuery";
            this.btExeQuery.Size = new System.Drawing.Size(75, 23);
            this.btExeQuery.TabIndex = 10;
            this.btExeQuery.Text = "查询(&Q)";
            this.btExeQuery.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btExeQuery.UseVisualStyleBackColor = true;
            this.btExeQuery.Click += new System.EventHandler(this.btExeQuery_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(477, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(107, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "【3】请输入查询值";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(249, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 12);
            this.label7.TabIndex = 8;
            this.label7.Text = "【2】请选择操作";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(11, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(107, 12);
            this.label9.TabIndex = 7;
            this.label9.Text = "【1】请选择查询项";
            // 
            // CNavigator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bindingNavigator1);
            this.Name = "CNavigator";
            this.Size = new System.Drawing.Size(930, 86);
            this.Load += new System.EventHandler(this.CNavigator_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripSeparator Sp1;
        private System.Windows.Forms.ToolStripSeparator Sp3;
        private System.Windows.Forms.ToolStripSeparator Sp4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox ddlCxz;
        private System.Windows.Forms.DateTimePicker dateTimeZX;
        private System.Windows.Forms.ComboBox ddlCxcz;
        private System.Windows.Forms.ComboBox ddlCxx;
        private System.Windows.Forms.Button btExeQuery;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ToolStripSeparator sp5;
        public System.Windows.Forms.ToolStripButton btnXjyd;
        public System.Windows.Forms.ToolStripButton btnAdd;
        public System.Windows.Forms.ToolStripButton btnEdit;
        public System.Windows.Forms.ToolStripButton btnDel;
        public System.Windows.Forms.ToolStripSeparator Sp2;
        public System.Windows.Forms.ToolStripButton btnZzbg;
        public System.Windows.Forms.ToolStripButton btnLook;
        public System.Windows.Forms.ToolStripSplitButton btnQuery;
        public System.Windows.Forms.ToolStripMenuItem btnQueryKj;
        public System.Windows.Forms.ToolStripMenuItem btnQueryZh;
        public System.Windows.Forms.ToolStripButton btnClose;
        public System.Windows.Forms.ToolStripButton btnPrint;
        public System.Windows.Forms.ToolStripButton btnExpert;
        public System.Windows.Forms.ToolStripButton btnCz;
        public System.Windows.Forms.ToolStripButton btnZdytj;
        public System.Windows.Forms.ToolStripButton btnColumn;
        public System.Windows.Forms.ToolStripSplitButton btnDataInput;
        public System.Windows.Forms.ToolStripMenuItem btnXsjbxxMB;
        public System.Windows.Forms.ToolStripMenuItem btnJtjjknxsMB;
        public System.Windows.Forms.ToolStripMenuItem btnXsjbxxInput;
        public System.Windows.Forms.ToolStripMenuItem btnJtjjknxsInput;
        public System.Windows.Forms.ToolStripSplitButton btnReport;
    }
}
