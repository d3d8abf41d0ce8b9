namespace DalvoDor
{
    partial class CJTCYQK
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
            this.components = new System.ComponentModel.Container();
            this.ccZY = new ChinaControl();
            this.ccGzdw = new ChinaControl();
            this.ccNL = new ChinaControl();
            this.ccXM = new ChinaControl();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ddlYxsgx = new System.Windows.Forms.ComboBox();
            this.ddlCJkzk = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // ccZY
            // 
            this.ccZY.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ccZY.ControlName = "职业";
            this.ccZY.ControlType = MyEnum.普通文本框;
            this.ccZY.IsBorder = false;
            this.ccZY.Location = new System.Drawing.Point(340, 0);
            this.ccZY.Name = "ccZY";
            this.ccZY.Size = new System.Drawing.Size(80, 21);
            this.ccZY.TabIndex = 4;
            this.toolTip1.SetToolTip(this.ccZY, "职业");
            // 
            // ccGzdw
            // 
            this.ccGzdw.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ccGzdw.ControlName = "工作单位";
            this.ccGzdw.ControlType = MyEnum.普通文本框;
            this.ccGzdw.IsBorder = false;
            this.ccGzdw.Location = new System.Drawing.Point(237, 0);
            this.ccGzdw.Name = "ccGzdw";
            this.ccGzdw.Size = new System.Drawing.Size(97, 21);
            this.ccGzdw.TabIndex = 3;
            this.toolTip1.SetToolTip(this.ccGzdw, "工作单位");
            // 
            // ccNL
            // 
            this.ccNL.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ccNL.ControlName = "年龄";
            this.ccNL.ControlType = MyEnum.数字;
            this.ccNL.IsBorder = false;
            this.ccNL.Location = new System.Drawing.Point(87, 0);
            this.ccNL.Name = "ccNL";
            this.ccNL.Size = new System.Drawing.Size(45, 21);
            this.ccNL.TabIndex = 1;
            this.toolTip1.SetToolTip(this.ccNL, "年龄，必须是数字");
            // 
            // ccXM
            // 
            this.ccXM.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ccXM.ControlName = "姓名";
            this.ccXM.ControlType = MyEnum.中文;
            this.ccXM.IsBorder = false;
            this.ccXM.Location = new System.Drawing.Point(1, 0);
            this.ccXM.Name = "ccXM";
            this.ccXM.Size = new System.Drawing.Size(80, 21);
            this.ccXM.TabIndex = 0;
            this.toolTip1.SetToolTip(this.ccXM, "姓名，必须是中文");
            // 
            // ddlYxsgx
            // 
            this.ddlYxsgx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlYxsgx.FormattingEnabled = true;
            this.ddlYxsgx.Location = new System.Drawing.Point(138, 1);
            this.ddlYxsgx.Name = "ddlYxsgx";
            this.ddlYxsgx.Size = new System.Drawing.Size(93, 20);
            this.ddlYxsgx.TabIndex = 7;
            this.toolTip1.SetToolTip(this.ddlYxsgx, "与学生关系");
            // 
            // ddlCJkzk
            // 
            this.ddlCJkzk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlCJkzk.FormattingEnabled = true;
            this.ddlCJkzk.Location = new System.Drawing.Point(425, 1);
            this.ddlCJkzk.Name = "ddlCJkzk";
            this.ddlCJkzk.Size = new System.Drawing.Size(93, 20);
            this.ddlCJkzk.TabIndex = 8;
            this.toolTip1.SetToolTip(this.ddlCJkzk, "健康状况");
            // 
            // CJTCYQK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ddlCJkzk);
            this.Controls.Add(this.ddlYxsgx);
            this.Controls.Add(this.ccZY);
            this.Controls.Add(this.ccGzdw);
            this.Controls.Add(this.ccNL);
            this.Controls.Add(this.ccXM);
            this.Name = "CJTCYQK";
            this.Size = new System.Drawing.Size(521, 23);
            this.ResumeLayout(false);
        }

        private ChinaControl ccXM;
        private ChinaControl ccNL;
        private ChinaControl ccGzdw;
        private ChinaControl ccZY;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox ddlYxsgx;
        private System.Windows.Forms.ComboBox ddlCJkzk;
    }
}
