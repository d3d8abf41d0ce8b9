namespace DalvoDor
{
    partial class FZDYTJ
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.listBoxTjHidd = new System.Windows.Forms.ListBox();
            this.ddlAndOr = new System.Windows.Forms.ComboBox();
            this.ddlTime = new System.Windows.Forms.DateTimePicker();
            this.txtZDNR = new System.Windows.Forms.TextBox();
            this.ddlLJGX = new System.Windows.Forms.ComboBox();
            this.ddlZd = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnTjAdd = new System.Windows.Forms.Button();
            this.listBoxTj = new System.Windows.Forms.ListBox();
            this.btnTjRemove = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.listBoxBm = new System.Windows.Forms.ListBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBm = new System.Windows.Forms.TextBox();
            this.listBoxCountHidd = new System.Windows.Forms.ListBox();
            this.label12 = new System.Windows.Forms.Label();
            this.listBoxCount1 = new System.Windows.Forms.ListBox();
            this.listBoxCount2 = new System.Windows.Forms.ListBox();
            this.ddlCount = new System.Windows.Forms.ComboBox();
            this.btnCountAdd = new System.Windows.Forms.Button();
            this.btnCountRemove = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioDESC = new System.Windows.Forms.RadioButton();
            this.radioASC = new System.Windows.Forms.RadioButton();
            this.btnAddStort = new System.Windows.Forms.Button();
            this.btnRemoveStort = new System.Windows.Forms.Button();
            this.btnUpStror = new System.Windows.Forms.Button();
            this.btnDownStror = new System.Windows.Forms.Button();
            this.listBoxStort = new System.Windows.Forms.ListBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.listBoxFz1 = new System.Windows.Forms.ListBox();
            this.listBoxFz2 = new System.Windows.Forms.ListBox();
            this.btnFzAdd = new System.Windows.Forms.Button();
            this.btnFzRemove = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 368);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(593, 12);
            this.label6.TabIndex = 50;
            this.label6.Text = "--------------------------------------------------------------------------------------------------";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.listBoxTjHidd);
            this.groupBox3.Controls.Add(this.ddlAndOr);
            this.groupBox3.Controls.Add(this.ddlTime);
            this.groupBox3.Controls.Add(this.txtZDNR);
            this.groupBox3.Controls.Add(this.ddlLJGX);
            this.groupBox3.Controls.Add(this.ddlZd);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.btnTjAdd);
            this.groupBox3.Controls.Add(this.listBoxTj);
            this.groupBox3.Controls.Add(this.btnTjRemove);
            this.groupBox3.Location = new System.Drawing.Point(12, 380);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(605, 147);
            this.groupBox3.TabIndex = 49;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "条件";
            // 
            // listBoxTjHidd
            // 
            this.listBoxTjHidd.FormattingEnabled = true;
            this.listBoxTjHidd.ItemHeight = 12;
            this.listBoxTjHidd.Location = new System.Drawing.Point(259, 123);
            this.listBoxTjHidd.Name = "listBoxTjHidd";
            this.listBoxTjHidd.Size = new System.Drawing.Size(50, 16);
            this.listBoxTjHidd.TabIndex = 53;
            this.listBoxTjHidd.Visible = false;
            // 
            // ddlAndOr
            // 
            this.ddlAndOr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlAndOr.Enabled = false;
            this.ddlAndOr.FormattingEnabled = true;
            this.ddlAndOr.Location = new System.Drawing.Point(92, 111);
            this.ddlAndOr.Name = "ddlAndOr";
            this.ddlAndOr.Size = new System.Drawing.Size(138, 20);
            this.ddlAndOr.TabIndex = 52;
            // 
            // ddlTime
            // 
            this.ddlTime.Location = new System.Drawing.Point(92, 79);
            this.ddlTime.Name = "ddlTime";
            this.ddlTime.Size = new System.Drawing.Size(138, 21);
            this.ddlTime.TabIndex = 50;
            this.ddlTime.Visible = false;
            // 
            // txtZDNR
            // 
            this.txtZDNR.Location = new System.Drawing.Point(92, 79);
            this.txtZDNR.Name = "txtZDNR";
            this.txtZDNR.Size = new System.Drawing.Size(138, 21);
            this.txtZDNR.TabIndex = 51;
            this.txtZDNR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtZDNR_KeyPress);
            // 
            // ddlLJGX
            // 
            this.ddlLJGX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlLJGX.FormattingEnabled = true;
            this.ddlLJGX.Location = new System.Drawing.Point(92, 51);
            this.ddlLJGX.Name = "ddlLJGX";
            this.ddlLJGX.Size = new System.Drawing.Size(138, 20);
            this.ddlLJGX.TabIndex = 49;
            // 
            // ddlZd
            // 
            this.ddlZd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlZd.FormattingEnabled = true;
            this.ddlZd.Location = new System.Drawing.Point(92, 22);
            this.ddlZd.Name = "ddlZd";
            this.ddlZd.Size = new System.Drawing.Size(138, 20);
            this.ddlZd.TabIndex = 48;
            this.ddlZd.SelectedValueChanged += new System.EventHandler(this.ddlZd_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 54);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 12);
            this.label11.TabIndex = 47;
            this.label11.Text = "[2]逻辑关系";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 30);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(71, 12);
            this.label10.TabIndex = 46;
            this.label10.Text = "[1]选择字段";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 82);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.TabIndex = 45;
            this.label9.Text = "[3]字段值";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 114);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 44;
            this.label7.Text = "[4]操作符";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(462, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 41;
            this.label4.Text = "条件字段";
            // 
            // btnTjAdd
            // 
            this.btnTjAdd.Location = new System.Drawing.Point(259, 40);
            this.btnTjAdd.Name = "btnTjAdd";
            this.btnTjAdd.Size = new System.Drawing.Size(88, 31);
            this.btnTjAdd.TabIndex = 35;
            this.btnTjAdd.Text = "添加 →";
            this.btnTjAdd.UseVisualStyleBackColor = true;
            this.btnTjAdd.Click += new System.EventHandler(this.btnTjAdd_Click);
            // 
            // listBoxTj
            // 
            this.listBoxTj.FormattingEnabled = true;
            this.listBoxTj.ItemHeight = 12;
            this.listBoxTj.Location = new System.Drawing.Point(372, 27);
            this.listBoxTj.Name = "listBoxTj";
            this.listBoxTj.Size = new System.Drawing.Size(226, 112);
            this.listBoxTj.TabIndex = 37;
            // 
            // btnTjRemove
            // 
            this.btnTjRemove.Location = new System.Drawing.Point(259, 86);
            this.btnTjRemove.Name = "btnTjRemove";
            this.btnTjRemove.Size = new System.Drawing.Size(88, 31);
            this.btnTjRemove.TabIndex = 36;
            this.btnTjRemove.Text = "← 删除";
            this.btnTjRemove.UseVisualStyleBackColor = true;
            this.btnTjRemove.Click += new System.EventHandler(this.btnTjRemove_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.listBoxBm);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txtBm);
            this.groupBox2.Controls.Add(this.listBoxCountHidd);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.listBoxCount1);
            this.groupBox2.Controls.Add(this.listBoxCount2);
            this.groupBox2.Controls.Add(this.ddlCount);
            this.groupBox2.Controls.Add(this.btnCountAdd);
            this.groupBox2.Controls.Add(this.btnCountRemove);
            this.groupBox2.Location = new System.Drawing.Point(12, 191);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(605, 177);
            this.groupBox2.TabIndex = 48;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "计数/求和/最大，最小值/";
            // 
            // listBoxBm
            // 
            this.listBoxBm.FormattingEnabled = true;
            this.listBoxBm.ItemHeight = 12;
            this.listBoxBm.Location = new System.Drawing.Point(310, 155);
            this.listBoxBm.Name = "listBoxBm";
            this.listBoxBm.Size = new System.Drawing.Size(56, 16);
            this.listBoxBm.TabIndex = 48;
            this.listBoxBm.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(14, 132);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(71, 12);
            this.label15.TabIndex = 47;
            this.label15.Text = "[2]选择类别";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(15, 153);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(47, 12);
            this.label14.TabIndex = 46;
            this.label14.Text = "[3]别名";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 12);
            this.label3.TabIndex = 45;
            this.label3.Text = "[1]选择字段";
            // 
            // txtBm
            // 
            this.txtBm.Location = new System.Drawing.Point(92, 151);
            this.txtBm.Name = "txtBm";
            this.txtBm.Size = new System.Drawing.Size(138, 21);
            this.txtBm.TabIndex = 44;
            // 
            // listBoxCountHidd
            // 
            this.listBoxCountHidd.FormattingEnabled = true;
            this.listBoxCountHidd.ItemHeight = 12;
            this.listBoxCountHidd.Location = new System.Drawing.Point(238, 155);
            this.listBoxCountHidd.Name = "listBoxCountHidd";
            this.listBoxCountHidd.Size = new System.Drawing.Size(56, 16);
            this.listBoxCountHidd.TabIndex = 43;
            this.listBoxCountHidd.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(462, 16);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 42;
            this.label12.Text = "求和字段";
            // 
            // listBoxCount1
            // 
            this.listBoxCount1.FormattingEnabled = true;
            this.listBoxCount1.ItemHeight = 12;
            this.listBoxCount1.Location = new System.Drawing.Point(92, 30);
            this.listBoxCount1.Name = "listBoxCount1";
            this.listBoxCount1.Size = new System.Drawing.Size(138, 88);
            this.listBoxCount1.TabIndex = 39;
            this.listBoxCount1.SelectedValueChanged += new System.EventHandler(this.listBoxCount1_SelectedIndexChanged);
            // 
            // listBoxCount2
            // 
            this.listBoxCount2.FormattingEnabled = true;
            this.listBoxCount2.ItemHeight = 12;
            this.listBoxCount2.Location = new System.Drawing.Point(372, 35);
            this.listBoxCount2.Name = "listBoxCount2";
            this.listBoxCount2.Size = new System.Drawing.Size(226, 136);
            this.listBoxCount2.TabIndex = 17;
            // 
            // ddlCount
            // 
            this.ddlCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlCount.FormattingEnabled = true;
            this.ddlCount.Location = new System.Drawing.Point(91, 125);
            this.ddlCount.Name = "ddlCount";
            this.ddlCount.Size = new System.Drawing.Size(139, 20);
            this.ddlCount.TabIndex = 30;
            this.ddlCount.SelectedIndexChanged += new System.EventHandler(this.ddlCount_SelectedIndexChanged);
            // 
            // btnCountAdd
            // 
            this.btnCountAdd.Location = new System.Drawing.Point(258, 50);
            this.btnCountAdd.Name = "btnCountAdd";
            this.btnCountAdd.Size = new System.Drawing.Size(88, 31);
            this.btnCountAdd.TabIndex = 31;
            this.btnCountAdd.Text = "添加 →";
            this.btnCountAdd.UseVisualStyleBackColor = true;
            this.btnCountAdd.Click += new System.EventHandler(this.btnCountAdd_Click);
            // 
            // btnCountRemove
            // 
            this.btnCountRemove.Location = new System.Drawing.Point(258, 104);
            this.btnCountRemove.Name = "btnCountRemove";
            this.btnCountRemove.Size = new System.Drawing.Size(88, 31);
            this.btnCountRemove.TabIndex = 32;
            this.btnCountRemove.Text = "← 删除";
            this.btnCountRemove.UseVisualStyleBackColor = true;
            this.btnCountRemove.Click += new System.EventHandler(this.btnCountRemove_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioDESC);
            this.groupBox1.Controls.Add(this.radioASC);
            this.groupBox1.Controls.Add(this.btnAddStort);
            this.groupBox1.Controls.Add(this.btnRemoveStort);
            this.groupBox1.Controls.Add(this.btnUpStror);
            this.groupBox1.Controls.Add(this.btnDownStror);
            this.groupBox1.Controls.Add(this.listBoxStort);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.listBoxFz1);
            this.groupBox1.Controls.Add(this.listBoxFz2);
            this.groupBox1.Controls.Add(this.btnFzAdd);
            this.groupBox1.Controls.Add(this.btnFzRemove);
            this.groupBox1.Controls.Add(this.btnUp);
            this.groupBox1.Controls.Add(this.btnDown);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(605, 169);
            this.groupBox1.TabIndex = 47;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "分组";
            // 
            // radioDESC
            // 
            this.radioDESC.AutoSize = true;
            this.radioDESC.Enabled = false;
            this.radioDESC.Location = new System.Drawing.Point(563, 132);
            this.radioDESC.Name = "radioDESC";
            this.radioDESC.Size = new System.Drawing.Size(35, 28);
            this.radioDESC.TabIndex = 30;
            this.radioDESC.TabStop = true;
            this.radioDESC.Text = "降\r\n序";
            this.radioDESC.UseVisualStyleBackColor = true;
            this.radioDESC.Click += new System.EventHandler(this.radioASC_CheckedChanged);
            // 
            // radioASC
            // 
            this.radioASC.AutoSize = true;
            this.radioASC.Enabled = false;
            this.radioASC.Location = new System.Drawing.Point(563, 98);
            this.radioASC.Name = "radioASC";
            this.radioASC.Size = new System.Drawing.Size(35, 28);
            this.radioASC.TabIndex = 29;
            this.radioASC.TabStop = true;
            this.radioASC.Text = "升\r\n序";
            this.radioASC.UseVisualStyleBackColor = true;
            this.radioASC.Click += new System.EventHandler(this.radioASC_CheckedChanged);
            // 
            // btnAddStort
            // 
            this.btnAddStort.Location = new System.Drawing.Point(372, 113);
            this.btnAddStort.Name = "btnAddStort";
            this.btnAddStort.Size = new System.Drawing.Size(36, 20);
            this.btnAddStort.TabIndex = 28;
            this.btnAddStort.Text = "→";
            this.btnAddStort.UseVisualStyleBackColor = true;
            this.btnAddStort.Click += new System.EventHandler(this.btnAddStort_Click);
            // 
            // btnRemoveStort
            // 
            this.btnRemoveStort.Location = new System.Drawing.Point(372, 145);
            this.btnRemoveStort.Name = "btnRemoveStort";
            this.btnRemoveStort.Size = new System.Drawing.Size(36, 20);
            this.btnRemoveStort.TabIndex = 27;
            this.btnRemoveStort.Text = "←";
            this.btnRemoveStort.UseVisualStyleBackColor = true;
            this.btnRemoveStort.Click += new System.EventHandler(this.btnRemoveStort_Click);
            // 
            // btnUpStror
            // 
            this.btnUpStror.Location = new System.Drawing.Point(563, 29);
            this.btnUpStror.Name = "btnUpStror";
            this.btnUpStror.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnUpStror.Size = new System.Drawing.Size(23, 20);
            this.btnUpStror.TabIndex = 25;
            this.btnUpStror.Text = "↑";
            this.btnUpStror.UseVisualStyleBackColor = true;
            this.btnUpStror.Click += new System.EventHandler(this.btnUpStror_Click);
            // 
            // btnDownStror
            // 
            this.btnDownStror.Location = new System.Drawing.Point(563, 55);
            this.btnDownStror.Name = "btnDownStror";
            this.btnDownStror.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnDownStror.Size = new System.Drawing.Size(23, 20);
            this.btnDownStror.TabIndex = 26;
            this.btnDownStror.Text = "↓";
            this.btnDownStror.UseVisualStyleBackColor = true;
            this.btnDownStror.Click += new System.EventHandler(this.btnDownStror_Click);
            // 
            // listBoxStort
            // 
            this.listBoxStort.FormattingEnabled = true;
            this.listBoxStort.ItemHeight = 12;
            this.listBoxStort.Location = new System.Drawing.Point(425, 29);
            this.listBoxStort.Name = "listBoxStort";
            this.listBoxStort.Size = new System.Drawing.Size(132, 136);
            this.listBoxStort.TabIndex = 24;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(462, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 23;
            this.label8.Text = "排序字段";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(257, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 22;
            this.label2.Text = "分组字段";
            // 
            // listBoxFz1
            // 
            this.listBoxFz1.FormattingEnabled = true;
            this.listBoxFz1.ItemHeight = 12;
            this.listBoxFz1.Location = new System.Drawing.Point(36, 29);
            this.listBoxFz1.Name = "listBoxFz1";
            this.listBoxFz1.Size = new System.Drawing.Size(132, 136);
            this.listBoxFz1.TabIndex = 13;
            // 
            // listBoxFz2
            // 
            this.listBoxFz2.FormattingEnabled = true;
            this.listBoxFz2.ItemHeight = 12;
            this.listBoxFz2.Location = new System.Drawing.Point(222, 29);
            this.listBoxFz2.Name = "listBoxFz2";
            this.listBoxFz2.Size = new System.Drawing.Size(132, 136);
            this.listBoxFz2.TabIndex = 15;
            // 
            // btnFzAdd
            // 
            this.btnFzAdd.Location = new System.Drawing.Point(177, 113);
            this.btnFzAdd.Name = "btnFzAdd";
            this.btnFzAdd.Size = new System.Drawing.Size(36, 20);
            this.btnFzAdd.TabIndex = 14;
            this.btnFzAdd.Text = "→";
            this.btnFzAdd.UseVisualStyleBackColor = true;
            this.btnFzAdd.Click += new System.EventHandler(this.btnFzAdd_Click);
            // 
            // btnFzRemove
            // 
            this.btnFzRemove.Location = new System.Drawing.Point(177, 145);
            this.btnFzRemove.Name = "btnFzRemove";
            this.btnFzRemove.Size = new System.Drawing.Size(36, 20);
            this.btnFzRemove.TabIndex = 14;
            this.btnFzRemove.Text = "←";
            this.btnFzRemove.UseVisualStyleBackColor = true;
            this.btnFzRemove.Click += new System.EventHandler(this.btnFzRemove_Click);
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(360, 29);
            this.btnUp.Name = "btnUp";
            this.btnUp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnUp.Size = new System.Drawing.Size(23, 20);
            this.btnUp.TabIndex = 20;
            this.btnUp.Text = "↑";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(360, 55);
            this.btnDown.Name = "btnDown";
            this.btnDown.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnDown.Size = new System.Drawing.Size(23, 20);
            this.btnDown.TabIndex = 21;
            this.btnDown.Text = "↓";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(70, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 16;
            this.label1.Text = "选择字段";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(312, 542);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(83, 33);
            this.btnClose.TabIndex = 46;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(223, 542);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(83, 33);
            this.btnOk.TabIndex = 45;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 181);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(593, 12);
            this.label5.TabIndex = 44;
            this.label5.Text = "--------------------------------------------------------------------------------------------------";
            // 
            // FZDYTJ
            // 
            this.ClientSize = new System.Drawing.Size(634, 583);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.label5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FZDYTJ";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "自定义统计";
            this.Load += new System.EventHandler(this.FZDYTJ_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ListBox listBoxTjHidd;
        private System.Windows.Forms.ComboBox ddlAndOr;
        private System.Windows.Forms.DateTimePicker ddlTime;
        private System.Windows.Forms.TextBox txtZDNR;
        private System.Windows.Forms.ComboBox ddlLJGX;
        private System.Windows.Forms.ComboBox ddlZd;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnTjAdd;
        private System.Windows.Forms.ListBox listBoxTj;
        private System.Windows.Forms.Button btnTjRemove;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListBox listBoxBm;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtBm;
        private System.Windows.Forms.ListBox listBoxCountHidd;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ListBox listBoxCount1;
        private System.Windows.Forms.ListBox listBoxCount2;
        private System.Windows.Forms.ComboBox ddlCount;
        private System.Windows.Forms.Button btnCountAdd;
        private System.Windows.Forms.Button btnCountRemove;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioDESC;
        private System.Windows.Forms.RadioButton radioASC;
        private System.Windows.Forms.Button btnAddStort;
        private System.Windows.Forms.Button btnRemoveStort;
        private System.Windows.Forms.Button btnUpStror;
        private System.Windows.Forms.Button btnDownStror;
        private System.Windows.Forms.ListBox listBoxStort;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListBox listBoxFz1;
        private System.Windows.Forms.ListBox listBoxFz2;
        private System.Windows.Forms.Button btnFzAdd;
        private System.Windows.Forms.Button btnFzRemove;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label label5;
    }
}
