/*
 * A WinForms user control that shows and edits one student's basic record, arranged in five group
 * boxes (gb1 to gb5). FillJCDM binds code-list tables to the drop-downs. SetKjValue walks the
 * control tree and copies each row column into the control whose Name equals that column.
 * GetKjValue reads the controls back into an XSJBXXControlInfo, setting fields that have no input
 * here to fixed strings. KjValidate walks the same tree and stops at the first bad field. Code
 * boxes are matched by SelectedValue against the lists FillJCDM binds, so that call comes first.
 * The ID-number box fills the birth date and sex through CheckSFZH.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace DalvoDor
{
    public partial class XSJBXXControl : UserControl
    {
        /// <summary>
        /// 基本情况控件构造函数
        /// </summary>
        public XSJBXXControl()
        {
            InitializeComponent();
            // The three yes/no boxes start on index 0, "否", so they are never at -1. KjValidate
            // would otherwise stop on them with an empty message, because their Tag is "".
            VC_SF_DQ.SelectedIndex = 0;
            VC_SF_GC.SelectedIndex = 0;
            VC_SF_LSZN.SelectedIndex = 0;
        }

        /// <summary>
        /// 用于填充界面的基本代码
        /// </summary>
        /// <param name="jcdmDs">其中的表必须设置表名，不区分大小写，将根据以下的索引选择添加</param>
        public void FillJCDM(DataSet jcdmDs)
        {
            // A null DataSet throws here. An empty one leaves every box unbound, with ValueMember
            // still "", and GetKjValue then skips those boxes.
            int count = jcdmDs.Tables.Count;
            if (count > 0)
            {
                // Each code table fills one box only if it exists and has rows. A present but
                // empty table leaves the box unbound, exactly as if the table were missing.
                if (jcdmDs.Tables.Contains("DM_GB_RLXB")
                    && jcdmDs.Tables["DM_GB_RLXB"].Rows.Count > 0)
                {
                    // The order is DataSource, then DisplayMember, then ValueMember, then
                    // SelectedIndex 0. The box therefore shows the name column, yields the code
                    // column as SelectedValue and opens on the first row instead of staying at -1.
                    VC_XB_DM.DataSource = jcdmDs.Tables["DM_GB_RLXB"];
                    VC_XB_DM.DisplayMember = "VC_XB_MC";
                    VC_XB_DM.ValueMember = "VC_XB_DM";
                    VC_XB_DM.SelectedIndex = 0;
                }
                if (jcdmDs.Tables.Contains("DM_GB_MZ")
                    && jcdmDs.Tables["DM_GB_MZ"].Rows.Count > 0)
                {
                    VC_MZ_DM.DataSource = jcdmDs.Tables["DM_GB_MZ"];
                    VC_MZ_DM.DisplayMember = "VC_MZ_MC";
                    VC_MZ_DM.ValueMember = "VC_MZ_DM";
                    VC_MZ_DM.SelectedIndex = 0;
                }
                if (jcdmDs.Tables.Contains("DM_GX_HKXZ")
                    && jcdmDs.Tables["DM_GX_HKXZ"].Rows.Count > 0)
                {
                    VC_HKXZ_DM.DataSource = jcdmDs.Tables["DM_GX_HKXZ"];
                    VC_HKXZ_DM.DisplayMember = "VC_HKXZ_MC";
                    VC_HKXZ_DM.ValueMember = "VC_HKXZ_DM";
                    VC_HKXZ_DM.SelectedIndex = 0;
                }
                if (jcdmDs.Tables.Contains("DM_GY_ZZMM")
                    && jcdmDs.Tables["DM_GY_ZZMM"].Rows.Count > 0)
                {
                    VC_ZZMM_DM.DataSource = jcdmDs.Tables["DM_GY_ZZMM"];
                    VC_ZZMM_DM.DisplayMember = "VC_ZZMM_MC";
                    VC_ZZMM_DM.ValueMember = "VC_ZZMM_DM";
                    VC_ZZMM_DM.SelectedIndex = 0;
                }
                if (jcdmDs.Tables.Contains("DM_XSJJLX_XX")
                    && jcdmDs.Tables["DM_XSJJLX_XX"].Rows.Count > 0)
                {
                    VC_XSJJLX_DM.DataSource = jcdmDs.Tables["DM_XSJJLX_XX"];
                    VC_XSJJLX_DM.DisplayMember = "VC_XSJJLX_MC";
                    VC_XSJJLX_DM.ValueMember = "VC_XSJJLX_DM";
                    VC_XSJJLX_DM.SelectedIndex = 0;
                }
                if (jcdmDs.Tables.Contains("DM_GX_CJDJ")
                    && jcdmDs.Tables["DM_GX_CJDJ"].Rows.Count > 0)
                {
                    VC_CJDJ_DM.DataSource = jcdmDs.Tables["DM_GX_CJDJ"];
                    VC_CJDJ_DM.DisplayMember = "VC_CJDJ_MC";
                    VC_CJDJ_DM.ValueMember = "VC_CJDJ_DM";
                    VC_CJDJ_DM.SelectedIndex = 0;
                }
                if (jcdmDs.Tables.Contains("DM_SYD_LXDM")
                    && jcdmDs.Tables["DM_SYD_LXDM"].Rows.Count > 0)
                {
                    VC_SYD_LXDM.DataSource = jcdmDs.Tables["DM_SYD_LXDM"];
                    VC_SYD_LXDM.DisplayMember = "VC_SYD_LXMC";
                    VC_SYD_LXDM.ValueMember = "VC_SYD_LXDM";
                    VC_SYD_LXDM.SelectedIndex = 0;
                }
                if (jcdmDs.Tables.Contains("DM_GX_PDBX")
                    && jcdmDs.Tables["DM_GX_PDBX"].Rows.Count > 0)
                {
                    VC_PDDJ_DM.DataSource = jcdmDs.Tables["DM_GX_PDBX"];
                    VC_PDDJ_DM.DisplayMember = "VC_PDDJ_MC";
                    VC_PDDJ_DM.ValueMember = "VC_PDDJ_DM";
                    VC_PDDJ_DM.SelectedIndex = 0;
                }
                // This repeats the DM_XSJJLX_XX binding above with the same table and members, so
                // the box ends in the same state.
                if (jcdmDs.Tables.Contains("DM_XSJJLX_XX")
                   && jcdmDs.Tables["DM_XSJJLX_XX"].Rows.Count > 0)
                {
                    VC_XSJJLX_DM.DataSource = jcdmDs.Tables["DM_XSJJLX_XX"];
                    VC_XSJJLX_DM.DisplayMember = "VC_XSJJLX_MC";
                    VC_XSJJLX_DM.ValueMember = "VC_XSJJLX_DM";
                    VC_XSJJLX_DM.SelectedIndex = 0;
                }
                // These two tables are stored without the row-count check, so an empty table still
                // replaces the field.
                if (jcdmDs.Tables.Contains("DM_GB_JTGX"))
                {
                    dtYxsgx = jcdmDs.Tables["DM_GB_JTGX"];
                }
                if (jcdmDs.Tables.Contains("DM_GY_JKZK"))
                {
                    dtJkzk = jcdmDs.Tables["DM_GY_JKZK"];
                }
            }
        }


        /// <summary>
        /// 设置界面中控件的值
        /// </summary>
        /// <param name="row">数据行，其中信息和控件中的name对应，并将设置其中的值</param>
        public void SetKjValue(DataRow row)
        {
            // A null row is ignored and leaves every control as it was.
            if (row != null)
            {
                DataTable dt = row.Table;
                // The row's own table supplies the column list. Controls are matched by Name only,
                // so a control is filled only when a column with that exact name exists.
                GetControl(this, row, dt);
            }
        }


        /// <summary>
        /// 显示/隐藏分组
        /// </summary>
        /// <param name="HiddenGroup">要隐藏的分组名称</param>
        public void SetGroubIsVisble(string[] HiddenGroup)
        {
            // Passing null shows every group. Passing an array shows every group first and then
            // hides the named ones.
            GroupControl(this, HiddenGroup);
        }


        /// <summary>
        /// 第一个为顶层控件
        /// 显示/隐藏某个分组控件
        /// </summary>
        /// <param name="HiddenGroup">显示/隐藏某组</param>
        private void GroupControl(Control c, string[] HiddenGroup)
        {
            if (HiddenGroup != null)
            {
                // Only the direct children of c are checked, not deeper ones. For this control
                // those are gb1 to gb5.
                foreach (Control item in c.Controls)
                {
                    if (item is GroupBox)
                    {
                        GroupBox ctrl = (GroupBox)item;
                        ctrl.Visible = true;
                    }
                }
                // Each hidden name is compared with every group box's Name. A name that matches no
                // group, such as "gb9", changes nothing, and a name listed twice just hides the
                // same group twice. For example, {"gb3","gb4"} leaves gb1, gb2 and gb5 visible.
                for (int i = 0; i < HiddenGroup.Length; i++)
                {
                    foreach (Control item in c.Controls)
                    {
                        if (item is GroupBox && HiddenGroup[i].ToString() == ((GroupBox)item).Name)
                        {
                            GroupBox ctrl = (GroupBox)item;
                            ctrl.Visible = false;
                        }
                    }
                }
            }
            else
            {
                foreach (Control item in c.Controls)
                {
                    if (item is GroupBox)
                    {
                        GroupBox ctrl = (GroupBox)item;
                        ctrl.Visible = true;
                    }
                }
            }
        }


        /// <summary>
        /// 将数据值赋予工具
        /// 第一个为顶层控件
        /// </summary>
        private void GetControl(Control c, DataRow row, DataTable dt)
        {
            // The walk is depth-first over the whole tree, because the recursion below also
            // descends into the group boxes and into the composite controls themselves.
            foreach (Control item in c.Controls)
            {
                // Text fields take the row value as a string through SetValu. A DBNull becomes "".
                if (item is ChinaControl)//中文或文本框
                {
                    string name = item.Name;
                    if (dt.Columns.Contains(name))
                    {
                        ((ChinaControl)item).SetValu(row[name].ToString());
                    }
                }

                // Each family-member row gets its whole column string and splits it itself via
                // SetValue.
                if (item is CJTCYQK)//家庭成员情况
                {
                    string name = item.Name;
                    if (dt.Columns.Contains(name))
                    {
                        ((CJTCYQK)item).SetValue(row[name].ToString());
                    }
                }

                // Combo boxes whose name matches no column keep their current selection.
                if (item is ComboBox)
                {
                    string name = item.Name;
                    if (dt.Columns.Contains(name))
                    {
                        // A bound code list has a message in its Tag and is matched by code value.
                        // The yes/no boxes have an empty Tag, and the row holds their index as an
                        // integer string ("0" or "1"); an empty value selects index 0, "否".
                        if (item.Tag.ToString() != "")
                        {
                            ((ComboBox)item).SelectedValue = row[name].ToString();
                        }
                        else
                        {
                            ((ComboBox)item).SelectedIndex = row[name].ToString() == "" ? 0 : int.Parse(row[name].ToString());
                        }
                    }
                }

                // The recursion runs for every child, whatever its type, so nested group boxes are
                // reached.
                this.GetControl(item, row, dt);
            }
        }

        /// <summary>
        /// 清空界面控件中的值
        /// </summary>
        public void ClearKjValu()
        {
            ClearControl(this);
        }


        /// <summary>
        /// 第一个为顶层控件
        /// </summary>
        private void ClearControl(Control c)
        {
            // Only text fields and family-member rows are cleared. Combo boxes and the birth-date
            // picker keep their current values.
            foreach (Control item in c.Controls)
            {
                if (item is ChinaControl)//中文或文本框
                {
                    ((ChinaControl)item).SetValu("");
                }

                if (item is CJTCYQK)//家庭成员情况
                {
                    ((CJTCYQK)item).ClearValue();
                }
                ClearControl(item);
            }
        }

        /// <summary>
        /// 得到界面中的显示通用信息
        /// </summary>
        public XSJBXXControlInfo GetKjValue()
        {
            // Every field of the result is assigned below, either from a control or as a fixed
            // string.
            XSJBXXControlInfo xsinfo = new XSJBXXControlInfo();
            xsinfo.VC_XS_XH = VC_XS_XH.txtChinaName.Text.Trim();
            xsinfo.VC_XS_KSH = VC_XS_KSH.txtChinaName.Text.Trim();
            xsinfo.VC_XS_MC = VC_XS_MC.txtChinaName.Text.Trim();
            xsinfo.VC_SFZH = VC_SFZH.txtChinaName.Text.Trim();
            // The date is formatted with the current culture's short date pattern, so the string
            // differs between machines with different regional settings.
            xsinfo.D_CS_RQ = D_CS_RQ.Value.ToShortDateString();

            // An empty ValueMember means FillJCDM never bound this box, and the code and name
            // fields are then left at whatever XSJBXXControlInfo holds by default.
            if (VC_CJDJ_DM.ValueMember != "")
            {
                xsinfo.VC_CJDJ_DM = VC_CJDJ_DM.SelectedValue.ToString();
                xsinfo.VC_CJDJ_MC = VC_CJDJ_DM.Text;
            }
            if (VC_XB_DM.ValueMember != "")
            {
                xsinfo.VC_XB_DM = VC_XB_DM.SelectedValue.ToString();
                xsinfo.VC_XB_MC = VC_XB_DM.Text;
            }
            if (VC_MZ_DM.ValueMember != "")
            {
                xsinfo.VC_MZ_DM = VC_MZ_DM.SelectedValue.ToString();
                xsinfo.VC_MZ_MC = VC_MZ_DM.Text;
            }
            if (VC_HKXZ_DM.ValueMember != "")
            {
                xsinfo.VC_HKXZ_DM = VC_HKXZ_DM.SelectedValue.ToString();
                xsinfo.VC_HKXZ_MC = VC_HKXZ_DM.Text;
            }
            if (VC_ZZMM_DM.ValueMember != "")
            {
                xsinfo.VC_ZZMM_DM = VC_ZZMM_DM.SelectedValue.ToString();
                xsinfo.VC_ZZMM_MC = VC_ZZMM_DM.Text;
            }
            if (VC_PDDJ_DM.ValueMember != "")
            {
                xsinfo.VC_PDDJ_DM = VC_PDDJ_DM.SelectedValue.ToString();
                xsinfo.VC_PDDJ_MC = VC_PDDJ_DM.Text;
            }
            if (VC_XSJJLX_DM.ValueMember != "")
            {
                xsinfo.VC_XSJJLX_DM = VC_XSJJLX_DM.SelectedValue.ToString();
                xsinfo.VC_XSJJLX_MC = VC_XSJJLX_DM.Text;
            }
            if (VC_SYD_LXDM.ValueMember != "")
            {
                xsinfo.VC_SYD_LXDM = VC_SYD_LXDM.SelectedValue.ToString();
                xsinfo.VC_SYD_LXMC = VC_SYD_LXDM.Text;
            }
            // Yes/no answers are stored as the index string, "0" for "否" and "1" for "是", with the
            // shown text beside it. This is the same form GetControl parses back with int.Parse.
            xsinfo.VC_SF_DQ = VC_SF_DQ.SelectedIndex.ToString();
            xsinfo.VC_SF_DQ_MC = VC_SF_DQ.Text;
            xsinfo.VC_SF_GC = VC_SF_GC.SelectedIndex.ToString();
            xsinfo.VC_SF_GC_MC = VC_SF_GC.Text;
            xsinfo.VC_SF_LSZN = VC_SF_LSZN.SelectedIndex.ToString();
            xsinfo.VC_SF_LSZN_MC = VC_SF_LSZN.Text;
            // Fields that this control has no input for are written as fixed strings, mostly "".
            xsinfo.D_RXNY = "";
            xsinfo.VC_BJ_ID = "";
            xsinfo.VC_YH_ZH = "";
            xsinfo.VC_YH_KH = "";
            xsinfo.VC_ZH_ZK = "1";

            //家庭情况
            xsinfo.I_JT_RKS = I_JT_RKS.txtChinaName.Text.Trim();
            xsinfo.N_JT_NSR = N_JT_NSR.txtChinaName.Text.Trim();

            //基本情况
            xsinfo.VC_SS_NO = VC_SS_NO.txtChinaName.Text.Trim();
            xsinfo.VC_JSTX_NO = VC_JSTX_NO.txtChinaName.Text.Trim();
            xsinfo.VC_BY_XX = VC_BY_XX.txtChinaName.Text.Trim();
            xsinfo.VC_HJ_DZ = VC_HJ_DZ.txtChinaName.Text.Trim();
            xsinfo.VC_ZZ_DH = VC_ZZ_DH.txtChinaName.Text.Trim();
            xsinfo.VC_DZ_XX = VC_DZ_XX.txtChinaName.Text.Trim();
            xsinfo.VC_ZY_DZ = "http://";
            xsinfo.VC_SJ_HM = VC_SJ_HM.txtChinaName.Text.Trim();
            xsinfo.VC_TX_DZ = VC_TX_DZ.txtChinaName.Text.Trim();
            xsinfo.VC_YZ_BM = VC_YZ_BM.txtChinaName.Text.Trim();

            //家庭成员情况
            xsinfo.VC_JT_LXR1 = VC_JT_LXR1.GetValue();
            xsinfo.VC_JT_LXR2 = VC_JT_LXR2.GetValue();
            xsinfo.VC_JT_LXR3 = VC_JT_LXR3.GetValue();
            xsinfo.VC_JT_LXR4 = VC_JT_LXR4.GetValue();
            xsinfo.VC_JT_LXR5 = "";
            xsinfo.VC_JT_LXR6 = "";

            //单位情况
            xsinfo.VC_DW_MC = "";
            xsinfo.VC_DW_DH = "";
            xsinfo.VC_DW_LXR = "";
            xsinfo.VC_DWSJ_HM = "";
            xsinfo.VC_DWTX_DZ = "";
            xsinfo.VC_DWYZ_BM = "";

            //民政部门信息
            xsinfo.VC_MZBM_MC = VC_MZBM_MC.txtChinaName.Text.Trim();
            xsinfo.VC_MZBM_JBR = VC_MZBM_JBR.txtChinaName.Text.Trim();
            xsinfo.VC_MZBM_DH = VC_MZBM_DH.txtChinaName.Text.Trim();
            xsinfo.VC_MZBMTX_DZ = VC_MZBMTX_DZ.txtChinaName.Text.Trim();
            xsinfo.VC_MZBMYZ_BM = VC_MZBMYZ_BM.txtChinaName.Text.Trim();

            //系统帐号信息
            xsinfo.VC_YH_MC = "";
            // The account fields are fixed values that do not come from this form.
            xsinfo.VC_YH_MM = "123";
            xsinfo.VC_YH_WT = "你的身份证号码是？";
            xsinfo.VC_YH_DA = "";

            //个人头像
            xsinfo.VC_GR_TC = "";
            xsinfo.T_ZP = "";

            xsinfo.VC_BZ = VC_BZ.txtChinaName.Text.Trim();

            xsinfo.D_CZ_SJ = "";
            xsinfo.VC_FY_MC = "";
            xsinfo.VC_XS_HSZ = "";
            xsinfo.VC_ZS_JJ = "";
            xsinfo.VC_LQZY_MC = "";
            xsinfo.I_RX_ZF = "";
            xsinfo.VC_XJ_ZT = "1";
            xsinfo.VC_YY_ID = "";
            xsinfo.VC_YY_MC = "";
            xsinfo.VC_ZY_ID = "";
            xsinfo.VC_ZY_MC = "";
            xsinfo.VC_BJ_MC = "";

            return xsinfo;
        }


        /// <summary>
        /// 验证界面中的数据
        /// </summary>
        /// <returns>不符合要求返回False</returns>
        public bool KjValidate()
        {
            // The walk starts at the top of this control. Controls were added gb5 first and gb1
            // last, so checking runs from the "其它" group up to the student group, and the first
            // failure decides where focus goes.
            return GetControl(this);
        }


        /// <summary>
        /// 第一个为顶层控件
        /// </summary>
        private bool GetControl(Control c)
        {
            foreach (Control item in c.Controls)
            {
                // A text field that fails its own Validate() stops the walk at once, with no
                // message from this method.
                if (item is ChinaControl && ((ChinaControl)item).Validate() == false)
                {
                    return false;
                }
                // A combo box at index -1, meaning nothing selected, shows its Tag as the message
                // and takes focus. The bound code boxes carry their message in Tag for this
                // reason.
                if (item is ComboBox && ((ComboBox)item).SelectedIndex == -1)
                {
                    MessageBox.Show(item.Tag.ToString(), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ((ComboBox)item).Focus();
                    return false;
                }
                // A failure anywhere in a child's subtree ends the whole check. Fields after it
                // are not examined.
                bool flag = this.GetControl(item);
                if (flag == false)
                {
                    return false;
                }
            }
            return true;
        }

        private void VC_SFZH_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The typed character first passes through SysGlobe.ToDBC. 'X' and '*' are then both
            // turned into 'x', so the box only ever holds the lower-case check letter.
            e.KeyChar = SysGlobe.ToDBC(e.KeyChar);
            if (e.KeyChar == 'X' || e.KeyChar == '*')
            {
                e.KeyChar = 'x';
            }
            // Enter (13) moves to the next control by sending a Tab. It is then swallowed below
            // because it is not on the allowed list.
            if (e.KeyChar == 13)
            {
                SendKeys.Send("{Tab}");
            }
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                // Non-digits are rejected except backspace (8), 'x', Ctrl+V (22) and Ctrl+C (3). A
                // pasted string bypasses this filter, and 'x' is accepted at any position;
                // CheckSFZH then rejects it in the wrong place.
                if (e.KeyChar != 8 && e.KeyChar != 'x' && e.KeyChar != 22 && e.KeyChar != 3)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 通过身份证获取出生年月和性别
        /// 有错返回False
        /// </summary>
        /// <param name="isDialog">是否出现提示对话框</param>
        public bool CheckSFZH(bool isDialog)
        {
            // The trimmed, converted text is written back into the box before the checks, so all
            // later lengths and positions refer to this cleaned text.
            VC_SFZH.txtChinaName.Text = SysGlobe.ToDBC(VC_SFZH.txtChinaName.Text.Trim());
            // In a 15-character number any 'x' is an error. In an 18-character one only the last
            // character may be 'x', which is why the search covers indexes 0 to 16.
            if (VC_SFZH.txtChinaName.Text.Length == 15
                && VC_SFZH.txtChinaName.Text.IndexOf('x', 0) >= 0)
            {
                if (isDialog)
                {
                    MessageBox.Show("15位证件号码只能输入数字！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    VC_SFZH.txtChinaName.Focus();
                }
                return false;
            }
            if (VC_SFZH.txtChinaName.Text.Length == 18
                && VC_SFZH.txtChinaName.Text.IndexOf('x', 0, 17) >= 0)
            {
                if (isDialog)
                {
                    MessageBox.Show("证件号码前17位只能输入数字！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    VC_SFZH.txtChinaName.Focus();
                }
                return false;
            }

            string code;
            string info;
            string s_time;
            double res;
            if (VC_SFZH.txtChinaName.Text.Length == 15)
            {
                // The 15-character number goes through SysGlobe.getCheckCode, and the result is
                // read at the same positions as an 18-character number. It is then checked and its
                // date and sex digit are taken from it.
                code = SysGlobe.getCheckCode(VC_SFZH.txtChinaName.Text);
                // CheckCidInfo returns "yes" on success. Any other string is the reason, which is
                // shown inside the message.
                info = SysGlobe.CheckCidInfo(code, 1);
                if (info != "yes")
                {
                    if (isDialog)
                    {
                        MessageBox.Show("身份证号不正确," + info + ",请重输身证号码！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return false;
                }
                else
                {
                    // Characters 6 to 13 give the birth date. If they are "20010315", s_time is
                    // "2001-03-15", which DateTime.Parse reads into the date picker.
                    s_time = code.Substring(6, 4) + "-" + code.Substring(10, 2) + "-" + code.Substring(12, 2);
                    D_CS_RQ.Value = DateTime.Parse(s_time);

                    // Character 16 decides the sex box. An even digit such as 4 selects index 1
                    // and an odd digit such as 3 selects index 0, so this depends on the row order
                    // of the bound DM_GB_RLXB table.
                    res = double.Parse(code.Substring(16, 1));
                    if (res % 2 == 0)
                    {
                        VC_XB_DM.SelectedIndex = 1;
                    }
                    else
                    {
                        VC_XB_DM.SelectedIndex = 0;
                    }
                    return true;
                }
            }
            // The 18-character number is checked as typed, with no conversion step, and then read
            // at the same positions as above.
            if (VC_SFZH.txtChinaName.Text.Length == 18)
            {
                info = SysGlobe.CheckCidInfo(VC_SFZH.txtChinaName.Text, 1);
                if (info != "yes")
                {
                    if (isDialog)
                    {
                        MessageBox.Show("身份证号不正确," + info + ",请重输身证号码！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return false;
                }
                else
                {
                    s_time = VC_SFZH.txtChinaName.Text.Substring(6, 4) + "-" + VC_SFZH.txtChinaName.Text.Substring(10, 2) + "-" + VC_SFZH.txtChinaName.Text.Substring(12, 2);
                    D_CS_RQ.Value = DateTime.Parse(s_time);

                    res = double.Parse(VC_SFZH.txtChinaName.Text.Substring(16, 1));
                    if (res % 2 == 0)
                    {
                        VC_XB_DM.SelectedIndex = 1;
                    }
                    else
                    {
                        VC_XB_DM.SelectedIndex = 0;
                    }
                    return true;
                }
            }

            // Any other length ends here, including an empty box. Since the text-changed handler
            // calls this with no dialog, partial input fails silently until it reaches 15 or 18
            // characters.
            if (isDialog)
            {
                MessageBox.Show("身份证号必须为15位或18位,请重输身证号码！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            return false;
        }

        private void VC_SFZH_Leave(object sender, EventArgs e)
        {
            // Leaving the box runs the full check with messages, so a bad number is reported once
            // focus moves away.
            this.CheckSFZH(true);
        }

        private void VC_SFZH_txt_TextChanged(object sender, EventArgs e)
        {
            // Each edit re-runs the check silently. The date and sex boxes update as soon as the
            // text forms a valid number, and nothing is shown for partial input.
            this.CheckSFZH(false);
        }
    }
}
