namespace DalvoDor
{
    partial class XSJBXXControl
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.gb1 = new System.Windows.Forms.GroupBox();
            this.VC_BY_XX = new DalvoDor.ChinaControl();
            this.VC_SYD_LXDM = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.VC_XSJJLX_DM = new System.Windows.Forms.ComboBox();
            this.VC_XS_KSH = new DalvoDor.ChinaControl();
            this.label28 = new System.Windows.Forms.Label();
            this.VC_XS_XH = new DalvoDor.ChinaControl();
            this.VC_SFZH = new DalvoDor.ChinaControl();
            this.label20 = new System.Windows.Forms.Label();
            this.VC_ZZMM_DM = new System.Windows.Forms.ComboBox();
            this.VC_HKXZ_DM = new System.Windows.Forms.ComboBox();
            this.D_CS_RQ = new System.Windows.Forms.DateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.VC_PDDJ_DM = new System.Windows.Forms.ComboBox();
            this.VC_CJDJ_DM = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.VC_MZ_DM = new System.Windows.Forms.ComboBox();
            this.VC_XB_DM = new System.Windows.Forms.ComboBox();
            this.VC_XS_MC = new DalvoDor.ChinaControl();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gb2 = new System.Windows.Forms.GroupBox();
            this.VC_JSTX_NO = new DalvoDor.ChinaControl();
            this.VC_SS_NO = new DalvoDor.ChinaControl();
            this.VC_DZ_XX = new DalvoDor.ChinaControl();
            this.label24 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.VC_SJ_HM = new DalvoDor.ChinaControl();
            this.label39 = new System.Windows.Forms.Label();
            this.VC_TX_DZ = new DalvoDor.ChinaControl();
            this.VC_YZ_BM = new DalvoDor.ChinaControl();
            this.VC_ZZ_DH = new DalvoDor.ChinaControl();
            this.label38 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.VC_HJ_DZ = new DalvoDor.ChinaControl();
            this.gb3 = new System.Windows.Forms.GroupBox();
            this.N_JT_NSR = new DalvoDor.ChinaControl();
            this.I_JT_RKS = new DalvoDor.ChinaControl();
            this.label30 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.VC_JT_LXR4 = new DalvoDor.CJTCYQK();
            this.VC_JT_LXR3 = new DalvoDor.CJTCYQK();
            this.VC_JT_LXR2 = new DalvoDor.CJTCYQK();
            this.VC_JT_LXR1 = new DalvoDor.CJTCYQK();
            this.label8 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.gb4 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.VC_MZBMYZ_BM = new DalvoDor.ChinaControl();
            this.VC_MZBMTX_DZ = new DalvoDor.ChinaControl();
            this.VC_MZBM_DH = new DalvoDor.ChinaControl();
            this.VC_MZBM_JBR = new DalvoDor.ChinaControl();
            this.VC_MZBM_MC = new DalvoDor.ChinaControl();
            this.label15 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.VC_BZ = new DalvoDor.ChinaControl();
            this.label7 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.gb5 = new System.Windows.Forms.GroupBox();
            this.VC_SF_LSZN = new System.Windows.Forms.ComboBox();
            this.VC_SF_DQ = new System.Windows.Forms.ComboBox();
            this.VC_SF_GC = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.gb1.SuspendLayout();
            this.gb2.SuspendLayout();
            this.gb3.SuspendLayout();
            this.gb4.SuspendLayout();
            this.gb5.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb1
            // 
            this.gb1.Controls.Add(this.VC_BY_XX);
            this.gb1.Controls.Add(this.VC_SYD_LXDM);
            this.gb1.Controls.Add(this.label25);
            this.gb1.Controls.Add(this.label23);
            this.gb1.Controls.Add(this.VC_XSJJLX_DM);
            this.gb1.Controls.Add(this.VC_XS_KSH);
            this.gb1.Controls.Add(this.label28);
            this.gb1.Controls.Add(this.VC_XS_XH);
            this.gb1.Controls.Add(this.VC_SFZH);
            this.gb1.Controls.Add(this.label20);
            this.gb1.Controls.Add(this.VC_ZZMM_DM);
            this.gb1.Controls.Add(this.VC_HKXZ_DM);
            this.gb1.Controls.Add(this.D_CS_RQ);
            this.gb1.Controls.Add(this.label13);
            this.gb1.Controls.Add(this.label12);
            this.gb1.Controls.Add(this.label11);
            this.gb1.Controls.Add(this.label18);
            this.gb1.Controls.Add(this.VC_PDDJ_DM);
            this.gb1.Controls.Add(this.VC_CJDJ_DM);
            this.gb1.Controls.Add(this.label19);
            this.gb1.Controls.Add(this.VC_MZ_DM);
            this.gb1.Controls.Add(this.VC_XB_DM);
            this.gb1.Controls.Add(this.VC_XS_MC);
            this.gb1.Controls.Add(this.label3);
            this.gb1.Controls.Add(this.label2);
            this.gb1.Controls.Add(this.label5);
            this.gb1.Controls.Add(this.label4);
            this.gb1.Controls.Add(this.label1);
            this.gb1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb1.Location = new System.Drawing.Point(0, 0);
            this.gb1.Name = "gb1";
            this.gb1.Size = new System.Drawing.Size(598, 152);
            this.gb1.TabIndex = 0;
            this.gb1.TabStop = false;
            this.gb1.Text = "学生本人基本情况(红色必填)";
            // 
            // VC_BY_XX
            // 
            this.VC_BY_XX.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.VC_BY_XX.ControlName = "原毕业高校";
            this.VC_BY_XX.ControlType = DalvoDor.MyEnum.普通文本框;
            this.VC_BY_XX.IsBorder = false;
            this.VC_BY_XX.Location = new System.Drawing.Point(272, 123);
            this.VC_BY_XX.Name = "VC_BY_XX";
            this.VC_BY_XX.Size = new System.Drawing.Size(315, 21);
            this.VC_BY_XX.TabIndex = 13;
            // 
            // VC_SYD_LXDM
            // 
            this.VC_SYD_LXDM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VC_SYD_LXDM.FormattingEnabled = true;
            this.VC_SYD_LXDM.Location = new System.Drawing.Point(73, 123);
            this.VC_SYD_LXDM.Name = "VC_SYD_LXDM";
            this.VC_SYD_LXDM.Size = new System.Drawing.Size(122, 20);
            this.VC_SYD_LXDM.TabIndex = 12;
            this.VC_SYD_LXDM.Tag = "生源地不能为空！";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(205, 127);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(65, 12);
            this.label25.TabIndex = 21;
            this.label25.Text = "原毕业学校";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.Location = new System.Drawing.Point(6, 127);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(41, 12);
            this.label23.TabIndex = 20;
            this.label23.Text = "生源地";
            // 
            // VC_XSJJLX_DM
            // 
            this.VC_XSJJLX_DM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VC_XSJJLX_DM.FormattingEnabled = true;
            this.VC_XSJJLX_DM.Location = new System.Drawing.Point(469, 97);
            this.VC_XSJJLX_DM.Name = "VC_XSJJLX_DM";
            this.VC_XSJJLX_DM.Size = new System.Drawing.Size(118, 20);
            this.VC_XSJJLX_DM.TabIndex = 11;
            this.VC_XSJJLX_DM.Tag = "经济类型不能为空！";
            // 
            // VC_XS_KSH
            // 
            this.VC_XS_KSH.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.VC_XS_KSH.ControlName = "考生号";
            this.VC_XS_KSH.ControlType = DalvoDor.MyEnum.普通文本框;
            this.VC_XS_KSH.IsBorder = false;
            this.VC_XS_KSH.IsEmpty = true;
            this.VC_XS_KSH.Location = new System.Drawing.Point(272, 71);
            this.VC_XS_KSH.Name = "VC_XS_KSH";
            this.VC_XS_KSH.Size = new System.Drawing.Size(125, 21);
            this.VC_XS_KSH.TabIndex = 7;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.Red;
            this.label28.Location = new System.Drawing.Point(410, 102);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 12);
            this.label28.TabIndex = 18;
            this.label28.Text = "经济类型";
            // 
            // VC_XS_XH
            // 
            this.VC_XS_XH.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.VC_XS_XH.ControlName = "学号";
            this.VC_XS_XH.ControlType = DalvoDor.MyEnum.普通文本框;
            this.VC_XS_XH.IsBorder = false;
            this.VC_XS_XH.IsEmpty = true;
            this.VC_XS_XH.Location = new System.Drawing.Point(73, 71);
            this.VC_XS_XH.Name = "VC_XS_XH";
            this.VC_XS_XH.Size = new System.Drawing.Size(122, 21);
            this.VC_XS_XH.TabIndex = 6;
            // 
            // VC_SFZH
            // 
            this.VC_SFZH.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.VC_SFZH.ControlName = "身份证号";
            this.VC_SFZH.ControlType = DalvoDor.MyEnum.身份证;
            this.VC_SFZH.IsBorder = false;
            this.VC_SFZH.IsEmpty = true;
            this.VC_SFZH.Location = new System.Drawing.Point(272, 20);
            this.VC_SFZH.Name = "VC_SFZH";
            this.VC_SFZH.Size = new System.Drawing.Size(125, 21);
            this.VC_SFZH.TabIndex = 1;
            this.VC_SFZH.Leave += new System.EventHandler(this.VC_SFZH_Leave);
            this.VC_SFZH.txtChinaName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.VC_SFZH_KeyPress);
            this.VC_SFZH.txt_TextChanged += new System.EventHandler(this.VC_SFZH_txt_TextChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(205, 102);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 0;
            this.label20.Text = "品德等级";
            // 
            // VC_ZZMM_DM
            // 
            this.VC_ZZMM_DM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VC_ZZMM_DM.FormattingEnabled = true;
            this.VC_ZZMM_DM.Location = new System.Drawing.Point(469, 71);
            this.VC_ZZMM_DM.Name = "VC_ZZMM_DM";
            this.VC_ZZMM_DM.Size = new System.Drawing.Size(118, 20);
            this.VC_ZZMM_DM.TabIndex = 8;
            this.VC_ZZMM_DM.Tag = "政治面貌！";
            // 
            // VC_HKXZ_DM
            // 
            this.VC_HKXZ_DM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VC_HKXZ_DM.FormattingEnabled = true;
            this.VC_HKXZ_DM.Location = new System.Drawing.Point(469, 46);
            this.VC_HKXZ_DM.Name = "VC_HKXZ_DM";
            this.VC_HKXZ_DM.Size = new System.Drawing.Size(118, 20);
            this.VC_HKXZ_DM.TabIndex = 5;
            this.VC_HKXZ_DM.Tag = "户口性质不能为空！";
            // 
            // D_CS_RQ
            // 
            this.D_CS_RQ.Location = new System.Drawing.Point(469, 20);
            this.D_CS_RQ.Name = "D_CS_RQ";
            this.D_CS_RQ.Size = new System.Drawing.Size(118, 21);
            this.D_CS_RQ.TabIndex = 2;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(410, 77);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 11;
            this.label13.Text = "政治面貌";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(410, 51);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 10;
            this.label12.Text = "户口性质";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(6, 77);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 10;
            this.label11.Text = "学    号";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(205, 77);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(41, 12);
            this.label18.TabIndex = 0;
            this.label18.Text = "考生号";
            // 
            // VC_PDDJ_DM
            // 
            this.VC_PDDJ_DM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VC_PDDJ_DM.FormattingEnabled = true;
            this.VC_PDDJ_DM.Location = new System.Drawing.Point(272, 97);
            this.VC_PDDJ_DM.Name = "VC_PDDJ_DM";
            this.VC_PDDJ_DM.Size = new System.Drawing.Size(125, 20);
            this.VC_PDDJ_DM.TabIndex = 10;
            this.VC_PDDJ_DM.Tag = "品德等级不能为空！";
            // 
            // VC_CJDJ_DM
            // 
            this.VC_CJDJ_DM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VC_CJDJ_DM.FormattingEnabled = true;
            this.VC_CJDJ_DM.Location = new System.Drawing.Point(73, 97);
            this.VC_CJDJ_DM.Name = "VC_CJDJ_DM";
            this.VC_CJDJ_DM.Size = new System.Drawing.Size(122, 20);
            this.VC_CJDJ_DM.TabIndex = 9;
            this.VC_CJDJ_DM.Tag = "成绩等级不能为空！";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(6, 102);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 0;
            this.label19.Text = "成绩等级";
            // 
            // VC_MZ_DM
            // 
            this.VC_MZ_DM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VC_MZ_DM.FormattingEnabled = true;
            this.VC_MZ_DM.Location = new System.Drawing.Point(272, 46);
            this.VC_MZ_DM.Name = "VC_MZ_DM";
            this.VC_MZ_DM.Size = new System.Drawing.Size(125, 20);
            this.VC_MZ_DM.TabIndex = 4;
            this.VC_MZ_DM.Tag = "民族不能为空！";
            // 
            // VC_XB_DM
            // 
            this.VC_XB_DM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VC_XB_DM.FormattingEnabled = true;
            this.VC_XB_DM.Location = new System.Drawing.Point(73, 46);
            this.VC_XB_DM.Name = "VC_XB_DM";
            this.VC_XB_DM.Size = new System.Drawing.Size(122, 20);
            this.VC_XB_DM.TabIndex = 3;
            this.VC_XB_DM.Tag = "性别不能为空！";
            // 
            // VC_XS_MC
            // 
            this.VC_XS_MC.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.VC_XS_MC.ControlName = "姓名";
            this.VC_XS_MC.ControlType = DalvoDor.MyEnum.中文;
            this.VC_XS_MC.IsBorder = false;
            this.VC_XS_MC.IsEmpty = true;
            this.VC_XS_MC.Location = new System.Drawing.Point(73, 20);
            this.VC_XS_MC.Name = "VC_XS_MC";
            this.VC_XS_MC.Size = new System.Drawing.Size(122, 21);
            this.VC_XS_MC.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(205, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "身份证号";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(410, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "出生年月";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(6, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "性    别";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(205, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "民    族";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(6, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "姓    名";
            // 
            // gb2
            // 
            this.gb2.Controls.Add(this.VC_JSTX_NO);
            this.gb2.Controls.Add(this.VC_SS_NO);
            this.gb2.Controls.Add(this.VC_DZ_XX);
            this.gb2.Controls.Add(this.label24);
            this.gb2.Controls.Add(this.label21);
            this.gb2.Controls.Add(this.label17);
            this.gb2.Controls.Add(this.VC_SJ_HM);
            this.gb2.Controls.Add(this.label39);
            this.gb2.Controls.Add(this.VC_TX_DZ);
            this.gb2.Controls.Add(this.VC_YZ_BM);
            this.gb2.Controls.Add(this.VC_ZZ_DH);
            this.gb2.Controls.Add(this.label38);
            this.gb2.Controls.Add(this.label35);
            this.gb2.Controls.Add(this.label16);
            this.gb2.Controls.Add(this.label34);
            this.gb2.Controls.Add(this.VC_HJ_DZ);
            this.gb2.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb2.Location = new System.Drawing.Point(0, 152);
            this.gb2.Name = "gb2";
            this.gb2.Size = new System.Drawing.Size(598, 127);
            this.gb2.TabIndex = 1;
            this.gb2.TabStop = false;
            this.gb2.Text = "通讯信息";
            // 
            // VC_JSTX_NO
            // 
            this.VC_JSTX_NO.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.VC_JSTX_NO.ControlName = "即时通信号码";
            this.VC_JSTX_NO.ControlType = DalvoDor.MyEnum.普通文本框;
            this.VC_JSTX_NO.IsBorder = false;
            this.VC_JSTX_NO.Location = new System.Drawing.Point(469, 70);
            this.VC_JSTX_NO.Name = "VC_JSTX_NO";
            this.VC_JSTX_NO.Size = new System.Drawing.Size(118, 21);
            this.VC_JSTX_NO.TabIndex = 6;
            // 
            // VC_SS_NO
            // 
            this.VC_SS_NO.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.VC_SS_NO.ControlName = "宿舍号";
            this.VC_SS_NO.ControlType = DalvoDor.MyEnum.普通文本框;
            this.VC_SS_NO.IsBorder = false;
            this.VC_SS_NO.Location = new System.Drawing.Point(73, 70);
            this.VC_SS_NO.Name = "VC_SS_NO";
            this.VC_SS_NO.Size = new System.Drawing.Size(324, 21);
            this.VC_SS_NO.TabIndex = 5;
            // 
            // VC_DZ_XX
            // 
            this.VC_DZ_XX.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.VC_DZ_XX.ControlName = "电子信箱";
            this.VC_DZ_XX.ControlType = DalvoDor.MyEnum.电子信箱;
            this.VC_DZ_XX.IsBorder = false;
            this.VC_DZ_XX.Location = new System.Drawing.Point(469, 43);
            this.VC_DZ_XX.Name = "VC_DZ_XX";
            this.VC_DZ_XX.Size = new System.Drawing.Size(118, 21);
            this.VC_DZ_XX.TabIndex = 4;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(407, 75);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 11;
            this.label24.Text = "即时通信号";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 74);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 12);
            this.label21.TabIndex = 8;
            this.label21.Text = "宿舍号";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(407, 48);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 7;
            this.label17.Text = "电子邮箱";
            // 
            // VC_SJ_HM
            // 
            this.VC_SJ_HM.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.VC_SJ_HM.ControlName = "手机号码";
            this.VC_SJ_HM.ControlType = DalvoDor.MyEnum.电话号码;
            this.VC_SJ_HM.IsBorder = false;
            this.VC_SJ_HM.Location = new System.Drawing.Point(73, 43);
            this.VC_SJ_HM.Name = "VC_SJ_HM";
            this.VC_SJ_HM.Size = new System.Drawing.Size(122, 21);
            this.VC_SJ_HM.TabIndex = 2;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 22);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(53, 12);
            this.label39.TabIndex = 0;
            this.label39.Text = "通讯地址";
            // 
            // VC_TX_DZ
            // 
            this.VC_TX_DZ.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.VC_TX_DZ.ControlName = "通讯地址";
            this.VC_TX_DZ.ControlType = DalvoDor.MyEnum.普通文本框;
            this.VC_TX_DZ.IsBorder = false;
            this.VC_TX_DZ.Location = new System.Drawing.Point(73, 16);
            this.VC_TX_DZ.Name = "VC_TX_DZ";
            this.VC_TX_DZ.Size = new System.Drawing.Size(324, 21);
            this.VC_TX_DZ.TabIndex = 0;
            // 
            // VC_YZ_BM
            // 
            this.VC_YZ_BM.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.VC_YZ_BM.ControlName = "邮政编码";
            this.VC_YZ_BM.ControlType = DalvoDor.MyEnum.邮政编码;
            this.VC_YZ_BM.IsBorder = false;
            this.VC_YZ_BM.Location = new System.Drawing.Point(469, 16);
            this.VC_YZ_BM.Name = "VC_YZ_BM";
            this.VC_YZ_BM.Size = new System.Drawing.Size(118, 21);
            this.VC_YZ_BM.TabIndex = 1;
            // 
            // VC_ZZ_DH
            // 
            this.VC_ZZ_DH.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.VC_ZZ_DH.ControlName = "住宅电话";
            this.VC_ZZ_DH.ControlType = DalvoDor.MyEnum.电话号码;
            this.VC_ZZ_DH.IsBorder = false;
            this.VC_ZZ_DH.Location = new System.Drawing.Point(272, 43);
            this.VC_ZZ_DH.Name = "VC_ZZ_DH";
            this.VC_ZZ_DH.Size = new System.Drawing.Size(125, 21);
            this.VC_ZZ_DH.TabIndex = 3;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(6, 48);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(53, 12);
            this.label38.TabIndex = 0;
            this.label38.Text = "手机号码";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(203, 48);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(53, 12);
            this.label35.TabIndex = 0;
            this.label35.Text = "家庭电话";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(407, 22);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 6;
            this.label16.Text = "邮    编";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 99);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(53, 12);
            this.label34.TabIndex = 0;
            this.label34.Text = "户籍地址";
            // 
            // VC_HJ_DZ
            // 
            this.VC_HJ_DZ.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.VC_HJ_DZ.ControlName = "户籍地址";
            this.VC_HJ_DZ.ControlType = DalvoDor.MyEnum.普通文本框;
            this.VC_HJ_DZ.IsBorder = false;
            this.VC_HJ_DZ.Location = new System.Drawing.Point(73, 96);
            this.VC_HJ_DZ.Name = "VC_HJ_DZ";
            this.VC_HJ_DZ.Size = new System.Drawing.Size(514, 21);
            this.VC_HJ_DZ.TabIndex = 7;
            // 
            // gb3
            // 
            this.gb3.Controls.Add(this.N_JT_NSR);
            this.gb3.Controls.Add(this.I_JT_RKS);
            this.gb3.Controls.Add(this.label30);
            this.gb3.Controls.Add(this.label26);
            this.gb3.Controls.Add(this.VC_JT_LXR4);
            this.gb3.Controls.Add(this.VC_JT_LXR3);
            this.gb3.Controls.Add(this.VC_JT_LXR2);
            this.gb3.Controls.Add(this.VC_JT_LXR1);
            this.gb3.Controls.Add(this.label8);
            this.gb3.Controls.Add(this.label45);
            this.gb3.Controls.Add(this.label44);
            this.gb3.Controls.Add(this.label42);
            this.gb3.Controls.Add(this.label41);
            this.gb3.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb3.Location = new System.Drawing.Point(0, 279);
            this.gb3.Name = "gb3";
            this.gb3.Size = new System.Drawing.Size(598, 157);
            this.gb3.TabIndex = 2;
            this.gb3.TabStop = false;
            this.gb3.Text = "家庭成员情况";
            // 
            // N_JT_NSR
            // 
            this.N_JT_NSR.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.N_JT_NSR.ControlName = "家庭年收入";
            this.N_JT_NSR.ControlType = DalvoDor.MyEnum.金额;
            this.N_JT_NSR.IsBorder = false;
            this.N_JT_NSR.Location = new System.Drawing.Point(464, 133);
            this.N_JT_NSR.Name = "N_JT_NSR";
            this.N_JT_NSR.Size = new System.Drawing.Size(125, 21);
            this.N_JT_NSR.TabIndex = 5;
            // 
            // I_JT_RKS
            // 
            this.I_JT_RKS.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.I_JT_RKS.ControlName = "家庭人口数";
            this.I_JT_RKS.ControlType = DalvoDor.MyEnum.数字;
            this.I_JT_RKS.IsBorder = false;
            this.I_JT_RKS.Location = new System.Drawing.Point(70, 130);
            this.I_JT_RKS.Name = "I_JT_RKS";
            this.I_JT_RKS.Size = new System.Drawing.Size(318, 21);
            this.I_JT_RKS.TabIndex = 4;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(398, 136);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(65, 12);
            this.label30.TabIndex = 9;
            this.label30.Text = "家庭年收入";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 130);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 12);
            this.label26.TabIndex = 8;
            this.label26.Text = "家庭人口";
            // 
            // VC_JT_LXR4
            // 
            this.VC_JT_LXR4.Location = new System.Drawing.Point(70, 103);
            this.VC_JT_LXR4.Name = "VC_JT_LXR4";
            this.VC_JT_LXR4.Size = new System.Drawing.Size(521, 23);
            this.VC_JT_LXR4.TabIndex = 3;
            // 
            // VC_JT_LXR3
            // 
            this.VC_JT_LXR3.Location = new System.Drawing.Point(70, 78);
            this.VC_JT_LXR3.Name = "VC_JT_LXR3";
            this.VC_JT_LXR3.Size = new System.Drawing.Size(521, 23);
            this.VC_JT_LXR3.TabIndex = 2;
            // 
            // VC_JT_LXR2
            // 
            this.VC_JT_LXR2.Location = new System.Drawing.Point(70, 53);
            this.VC_JT_LXR2.Name = "VC_JT_LXR2";
            this.VC_JT_LXR2.Size = new System.Drawing.Size(521, 23);
            this.VC_JT_LXR2.TabIndex = 1;
            // 
            // VC_JT_LXR1
            // 
            this.VC_JT_LXR1.Location = new System.Drawing.Point(70, 28);
            this.VC_JT_LXR1.Name = "VC_JT_LXR1";
            this.VC_JT_LXR1.Size = new System.Drawing.Size(521, 23);
            this.VC_JT_LXR1.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(98, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(461, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "姓名       年龄      与学生关系      工作单位         职业          健康状况";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 107);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(59, 12);
            this.label45.TabIndex = 0;
            this.label45.Text = "家庭成员4";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(6, 83);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(59, 12);
            this.label44.TabIndex = 0;
            this.label44.Text = "家庭成员3";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(6, 58);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(59, 12);
            this.label42.TabIndex = 0;
            this.label42.Text = "家庭成员2";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(6, 33);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(59, 12);
            this.label41.TabIndex = 0;
            this.label41.Text = "家庭成员1";
            // 
            // gb4
            // 
            this.gb4.Controls.Add(this.label22);
            this.gb4.Controls.Add(this.VC_MZBMYZ_BM);
            this.gb4.Controls.Add(this.VC_MZBMTX_DZ);
            this.gb4.Controls.Add(this.VC_MZBM_DH);
            this.gb4.Controls.Add(this.VC_MZBM_JBR);
            this.gb4.Controls.Add(this.VC_MZBM_MC);
            this.gb4.Controls.Add(this.label15);
            this.gb4.Controls.Add(this.label10);
            this.gb4.Controls.Add(this.label9);
            this.gb4.Controls.Add(this.label6);
            this.gb4.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb4.Location = new System.Drawing.Point(0, 436);
            this.gb4.Name = "gb4";
            this.gb4.Size = new System.Drawing.Size(598, 75);
            this.gb4.TabIndex = 3;
            this.gb4.TabStop = false;
            this.gb4.Text = "民政部门信息";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(399, 50);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 10;
            this.label22.Text = "邮    编";
            // 
            // VC_MZBMYZ_BM
            // 
            this.VC_MZBMYZ_BM.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.VC_MZBMYZ_BM.ControlName = "民政部门邮政编码";
            this.VC_MZBMYZ_BM.ControlType = DalvoDor.MyEnum.邮政编码;
            this.VC_MZBMYZ_BM.IsBorder = false;
            this.VC_MZBMYZ_BM.Location = new System.Drawing.Point(464, 47);
            this.VC_MZBMYZ_BM.Name = "VC_MZBMYZ_BM";
            this.VC_MZBMYZ_BM.Size = new System.Drawing.Size(125, 21);
            this.VC_MZBMYZ_BM.TabIndex = 4;
            // 
            // VC_MZBMTX_DZ
            // 
            this.VC_MZBMTX_DZ.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.VC_MZBMTX_DZ.ControlName = "民政部门通信地址";
            this.VC_MZBMTX_DZ.ControlType = DalvoDor.MyEnum.普通文本框;
            this.VC_MZBMTX_DZ.IsBorder = false;
            this.VC_MZBMTX_DZ.Location = new System.Drawing.Point(70, 47);
            this.VC_MZBMTX_DZ.Name = "VC_MZBMTX_DZ";
            this.VC_MZBMTX_DZ.Size = new System.Drawing.Size(318, 21);
            this.VC_MZBMTX_DZ.TabIndex = 3;
            // 
            // VC_MZBM_DH
            // 
            this.VC_MZBM_DH.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.VC_MZBM_DH.ControlName = "民政部门联系电话";
            this.VC_MZBM_DH.ControlType = DalvoDor.MyEnum.电话号码;
            this.VC_MZBM_DH.IsBorder = false;
            this.VC_MZBM_DH.Location = new System.Drawing.Point(464, 20);
            this.VC_MZBM_DH.Name = "VC_MZBM_DH";
            this.VC_MZBM_DH.Size = new System.Drawing.Size(125, 21);
            this.VC_MZBM_DH.TabIndex = 2;
            // 
            // VC_MZBM_JBR
            // 
            this.VC_MZBM_JBR.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.VC_MZBM_JBR.ControlName = "民政部门经办人";
            this.VC_MZBM_JBR.ControlType = DalvoDor.MyEnum.普通文本框;
            this.VC_MZBM_JBR.IsBorder = false;
            this.VC_MZBM_JBR.Location = new System.Drawing.Point(309, 20);
            this.VC_MZBM_JBR.Name = "VC_MZBM_JBR";
            this.VC_MZBM_JBR.Size = new System.Drawing.Size(79, 21);
            this.VC_MZBM_JBR.TabIndex = 1;
            // 
            // VC_MZBM_MC
            // 
            this.VC_MZBM_MC.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.VC_MZBM_MC.ControlName = "民政部门名称";
            this.VC_MZBM_MC.ControlType = DalvoDor.MyEnum.普通文本框;
            this.VC_MZBM_MC.IsBorder = false;
            this.VC_MZBM_MC.Location = new System.Drawing.Point(70, 20);
            this.VC_MZBM_MC.Name = "VC_MZBM_MC";
            this.VC_MZBM_MC.Size = new System.Drawing.Size(186, 21);
            this.VC_MZBM_MC.TabIndex = 0;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(399, 24);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 4;
            this.label15.Text = "联系电话";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 50);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 3;
            this.label10.Text = "通讯地址";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(262, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 2;
            this.label9.Text = "经办人";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "部门名称";
            // 
            // VC_BZ
            // 
            this.VC_BZ.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.VC_BZ.ControlName = "通讯地址";
            this.VC_BZ.ControlType = DalvoDor.MyEnum.普通文本框;
            this.VC_BZ.IsBorder = false;
            this.VC_BZ.Location = new System.Drawing.Point(70, 48);
            this.VC_BZ.Name = "VC_BZ";
            this.VC_BZ.Size = new System.Drawing.Size(519, 21);
            this.VC_BZ.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "备      注";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 26);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 19;
            this.label14.Text = "是否孤残";
            // 
            // gb5
            // 
            this.gb5.Controls.Add(this.VC_SF_LSZN);
            this.gb5.Controls.Add(this.VC_SF_DQ);
            this.gb5.Controls.Add(this.VC_SF_GC);
            this.gb5.Controls.Add(this.VC_BZ);
            this.gb5.Controls.Add(this.label7);
            this.gb5.Controls.Add(this.label29);
            this.gb5.Controls.Add(this.label27);
            this.gb5.Controls.Add(this.label14);
            this.gb5.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb5.Location = new System.Drawing.Point(0, 511);
            this.gb5.Name = "gb5";
            this.gb5.Size = new System.Drawing.Size(598, 74);
            this.gb5.TabIndex = 4;
            this.gb5.TabStop = false;
            this.gb5.Text = "其它";
            // 
            // VC_SF_LSZN
            // 
            this.VC_SF_LSZN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VC_SF_LSZN.FormattingEnabled = true;
            this.VC_SF_LSZN.Items.AddRange(new object[] {
            "否",
            "是"});
            this.VC_SF_LSZN.Location = new System.Drawing.Point(464, 20);
            this.VC_SF_LSZN.Name = "VC_SF_LSZN";
            this.VC_SF_LSZN.Size = new System.Drawing.Size(122, 20);
            this.VC_SF_LSZN.TabIndex = 2;
            this.VC_SF_LSZN.Tag = "";
            // 
            // VC_SF_DQ
            // 
            this.VC_SF_DQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VC_SF_DQ.FormattingEnabled = true;
            this.VC_SF_DQ.Items.AddRange(new object[] {
            "否",
            "是"});
            this.VC_SF_DQ.Location = new System.Drawing.Point(260, 21);
            this.VC_SF_DQ.Name = "VC_SF_DQ";
            this.VC_SF_DQ.Size = new System.Drawing.Size(122, 20);
            this.VC_SF_DQ.TabIndex = 1;
            this.VC_SF_DQ.Tag = "";
            // 
            // VC_SF_GC
            // 
            this.VC_SF_GC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VC_SF_GC.FormattingEnabled = true;
            this.VC_SF_GC.Items.AddRange(new object[] {
            "否",
            "是"});
            this.VC_SF_GC.Location = new System.Drawing.Point(70, 21);
            this.VC_SF_GC.Name = "VC_SF_GC";
            this.VC_SF_GC.Size = new System.Drawing.Size(125, 20);
            this.VC_SF_GC.TabIndex = 0;
            this.VC_SF_GC.Tag = "";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(388, 25);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(77, 12);
            this.label29.TabIndex = 19;
            this.label29.Text = "是否烈士子女";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(201, 26);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(53, 12);
            this.label27.TabIndex = 19;
            this.label27.Text = "是否单亲";
            // 
            // XSJBXXControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb5);
            this.Controls.Add(this.gb4);
            this.Controls.Add(this.gb3);
            this.Controls.Add(this.gb2);
            this.Controls.Add(this.gb1);
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Name = "XSJBXXControl";
            this.Size = new System.Drawing.Size(598, 589);
            this.gb1.ResumeLayout(false);
            this.gb1.PerformLayout();
            this.gb2.ResumeLayout(false);
            this.gb2.PerformLayout();
            this.gb3.ResumeLayout(false);
            this.gb3.PerformLayout();
            this.gb4.ResumeLayout(false);
            this.gb4.PerformLayout();
            this.gb5.ResumeLayout(false);
            this.gb5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gb1;
        public ChinaControl VC_XS_KSH;
        public ChinaControl VC_XS_XH;
        public ChinaControl VC_SFZH;
        public System.Windows.Forms.ComboBox VC_ZZMM_DM;
        public System.Windows.Forms.ComboBox VC_HKXZ_DM;
        public System.Windows.Forms.DateTimePicker D_CS_RQ;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.ComboBox VC_PDDJ_DM;
        public System.Windows.Forms.ComboBox VC_CJDJ_DM;
        public System.Windows.Forms.ComboBox VC_MZ_DM;
        public System.Windows.Forms.ComboBox VC_XB_DM;
        public ChinaControl VC_XS_MC;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gb2;
        public System.Windows.Forms.ComboBox VC_XSJJLX_DM;
        private System.Windows.Forms.Label label28;
        public ChinaControl VC_ZZ_DH;
        public ChinaControl VC_YZ_BM;
        private System.Windows.Forms.Label label16;
        public ChinaControl VC_TX_DZ;
        private System.Windows.Forms.GroupBox gb3;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        public ChinaControl VC_HJ_DZ;
        public ChinaControl VC_SJ_HM;
        private System.Windows.Forms.GroupBox gb4;
        public ChinaControl VC_BZ;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private CJTCYQK VC_JT_LXR4;
        private CJTCYQK VC_JT_LXR3;
        private CJTCYQK VC_JT_LXR2;
        private CJTCYQK VC_JT_LXR1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        public ChinaControl VC_MZBM_MC;
        private System.Windows.Forms.Label label15;
        public ChinaControl VC_MZBMYZ_BM;
        public ChinaControl VC_MZBMTX_DZ;
        public ChinaControl VC_MZBM_DH;
        public ChinaControl VC_MZBM_JBR;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label17;
        public ChinaControl VC_DZ_XX;
        public ChinaControl VC_JSTX_NO;
        public ChinaControl VC_SS_NO;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox gb5;
        public ChinaControl VC_BY_XX;
        public System.Windows.Forms.ComboBox VC_SYD_LXDM;
        public System.Windows.Forms.ComboBox VC_SF_LSZN;
        public System.Windows.Forms.ComboBox VC_SF_DQ;
        public System.Windows.Forms.ComboBox VC_SF_GC;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label26;
        public ChinaControl N_JT_NSR;
        public ChinaControl I_JT_RKS;
        private System.Data.DataTable dtYxsgx;
        private System.Data.DataTable dtJkzk;
    }
}
