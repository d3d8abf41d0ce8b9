namespace DalvoDor
{
    partial class FTJZHCX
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

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label5 = new System.Windows.Forms.Label();
            this.btnRemove = new System.Windows.Forms.Button();
            this.ddlTime = new System.Windows.Forms.DateTimePicker();
            this.lbValue = new System.Windows.Forms.ListBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.rbOr = new System.Windows.Forms.RadioButton();
            this.rbAnd = new System.Windows.Forms.RadioButton();
            this.txtZDNR = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ddlZd = new System.Windows.Forms.ComboBox();
            this.ddlLJGX = new System.Windows.Forms.ComboBox();
            this.dataGridTj = new System.Windows.Forms.DataGridView();
            this.xh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zdm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cvalu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.czf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTj)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnNext);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 491);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(618, 36);
            this.panel1.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(305, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(203, 7);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 0;
            this.btnNext.Text = "确定";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.label5);
            this.splitContainer1.Panel1.Controls.Add(this.btnRemove);
            this.splitContainer1.Panel1.Controls.Add(this.ddlTime);
            this.splitContainer1.Panel1.Controls.Add(this.lbValue);
            this.splitContainer1.Panel1.Controls.Add(this.btnAdd);
            this.splitContainer1.Panel1.Controls.Add(this.rbOr);
            this.splitContainer1.Panel1.Controls.Add(this.rbAnd);
            this.splitContainer1.Panel1.Controls.Add(this.txtZDNR);
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.ddlZd);
            this.splitContainer1.Panel1.Controls.Add(this.ddlLJGX);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dataGridTj);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(618, 491);
            this.splitContainer1.SplitterDistance = 159;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 330);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(125, 36);
            this.label5.TabIndex = 19;
            this.label5.Text = "说明：请仔细检查过滤\r\n条件组合列列表，然后\r\n进行一下操作";
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(33, 274);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(81, 23);
            this.btnRemove.TabIndex = 7;
            this.btnRemove.Text = "<<移除条件";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // ddlTime
            // 
            this.ddlTime.Location = new System.Drawing.Point(19, 137);
            this.ddlTime.Name = "ddlTime";
            this.ddlTime.Size = new System.Drawing.Size(119, 21);
            this.ddlTime.TabIndex = 2;
            this.ddlTime.Visible = false;
            // 
            // lbValue
            // 
            this.lbValue.FormattingEnabled = true;
            this.lbValue.ItemHeight = 12;
            this.lbValue.Location = new System.Drawing.Point(19, 349);
            this.lbValue.Name = "lbValue";
            this.lbValue.Size = new System.Drawing.Size(119, 16);
            this.lbValue.TabIndex = 16;
            this.lbValue.Visible = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(33, 232);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(81, 23);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "添加条件>>";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // rbOr
            // 
            this.rbOr.AutoSize = true;
            this.rbOr.Location = new System.Drawing.Point(77, 194);
            this.rbOr.Name = "rbOr";
            this.rbOr.Size = new System.Drawing.Size(47, 16);
            this.rbOr.TabIndex = 5;
            this.rbOr.Text = "或者";
            this.rbOr.UseVisualStyleBackColor = true;
            // 
            // rbAnd
            // 
            this.rbAnd.AutoSize = true;
            this.rbAnd.Checked = true;
            this.rbAnd.Location = new System.Drawing.Point(19, 194);
            this.rbAnd.Name = "rbAnd";
            this.rbAnd.Size = new System.Drawing.Size(47, 16);
            this.rbAnd.TabIndex = 4;
            this.rbAnd.TabStop = true;
            this.rbAnd.Text = "并且";
            this.rbAnd.UseVisualStyleBackColor = true;
            // 
            // txtZDNR
            // 
            this.txtZDNR.Location = new System.Drawing.Point(19, 138);
            this.txtZDNR.Name = "txtZDNR";
            this.txtZDNR.Size = new System.Drawing.Size(119, 21);
            this.txtZDNR.TabIndex = 3;
            this.txtZDNR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtZDNR_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 172);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "[4]操作符";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 111);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "[3]字段内容";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "[1]选择字段";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "[2]逻辑关系";
            // 
            // ddlZd
            // 
            this.ddlZd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlZd.FormattingEnabled = true;
            this.ddlZd.Location = new System.Drawing.Point(19, 29);
            this.ddlZd.Name = "ddlZd";
            this.ddlZd.Size = new System.Drawing.Size(119, 20);
            this.ddlZd.TabIndex = 0;
            this.ddlZd.SelectedIndexChanged += new System.EventHandler(this.ddlZd_SelectedIndexChanged);
            // 
            // ddlLJGX
            // 
            this.ddlLJGX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlLJGX.FormattingEnabled = true;
            this.ddlLJGX.Location = new System.Drawing.Point(19, 79);
            this.ddlLJGX.Name = "ddlLJGX";
            this.ddlLJGX.Size = new System.Drawing.Size(119, 20);
            this.ddlLJGX.TabIndex = 1;
            // 
            // dataGridTj
            // 
            this.dataGridTj.AllowUserToAddRows = false;
            this.dataGridTj.AllowUserToDeleteRows = false;
            this.dataGridTj.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridTj.BackgroundColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.dataGridTj.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridTj.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridTj.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xh,
            this.zdm,
            this.gx,
            this.cvalu,
            this.czf});
            this.dataGridTj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridTj.Location = new System.Drawing.Point(0, 27);
            this.dataGridTj.Name = "dataGridTj";
            this.dataGridTj.ReadOnly = true;
            this.dataGridTj.RowTemplate.Height = 23;
            this.dataGridTj.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridTj.Size = new System.Drawing.Size(456, 462);
            this.dataGridTj.TabIndex = 3;
            // 
            // xh
            // 
            this.xh.HeaderText = "序号";
            this.xh.Name = "xh";
            this.xh.ReadOnly = true;
            this.xh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // zdm
            // 
            this.zdm.HeaderText = "字段名";
            this.zdm.Name = "zdm";
            this.zdm.ReadOnly = true;
            this.zdm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gx
            // 
            this.gx.HeaderText = "关系";
            this.gx.Name = "gx";
            this.gx.ReadOnly = true;
            this.gx.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cvalu
            // 
            this.cvalu.HeaderText = "值";
            this.cvalu.Name = "cvalu";
            this.cvalu.ReadOnly = true;
            this.cvalu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // czf
            // 
            this.czf.HeaderText = "操作符";
            this.czf.Name = "czf";
            this.czf.ReadOnly = true;
            this.czf.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label6);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(456, 27);
            this.panel2.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(176, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "组合条件列表";
            // 
            // FTJZHCX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 527);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FTJZHCX";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "组合查询";
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTj)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.DateTimePicker ddlTime;
        private System.Windows.Forms.ListBox lbValue;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.RadioButton rbOr;
        private System.Windows.Forms.RadioButton rbAnd;
        private System.Windows.Forms.TextBox txtZDNR;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox ddlZd;
        private System.Windows.Forms.ComboBox ddlLJGX;
        private System.Windows.Forms.DataGridView dataGridTj;
        private System.Windows.Forms.DataGridViewTextBoxColumn xh;
        private System.Windows.Forms.DataGridViewTextBoxColumn zdm;
        private System.Windows.Forms.DataGridViewTextBoxColumn gx;
        private System.Windows.Forms.DataGridViewTextBoxColumn cvalu;
        private System.Windows.Forms.DataGridViewTextBoxColumn czf;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label6;
    }
}
