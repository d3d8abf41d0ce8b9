/*
 * Edits one family member as a single row of inputs (name, age, relation to the student, work
 * unit, occupation, health) and moves it to and from one '!'-separated string. The constructor
 * fills the two drop-downs from fixed lists, then SetValue splits a stored string into the inputs
 * and GetValue joins them back in the same six-field order. Age is shown in the form, but the
 * string carries a birth year with the suffix "年", so both methods convert using the current year.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
namespace DalvoDor
{
    /// <summary>
    /// 家庭成员
    /// </summary>
    public partial class CJTCYQK : UserControl
    {
        public CJTCYQK()
        {
            // Must run first, because SetComBox fills the combo boxes this call creates.
            InitializeComponent();
            SetComBox();
        }
        DataTable dtYxsgx = new DataTable();
        DataTable dtJkzk = new DataTable();
        /// <summary>
        /// Builds one single-column string table per drop-down from a fixed list and binds each
        /// table to its combo box, using that column for both arguments. A combo box is bound only
        /// while it has no items.
        /// </summary>
        private void SetComBox()
        {
            #region 与学生关系
            if (!dtYxsgx.Columns.Contains("dc1"))
            {
                DataColumn dc1 = new DataColumn();
                dc1.DataType = typeof(string);
                dc1.ColumnName = "VC_JT_MC";
                dtYxsgx.Columns.Add(dc1);
                string[] Yxsgxs = new string[] { "父亲","母亲","祖父","祖母","外祖父","外祖母","伯父","伯母","叔父","婶母","哥哥","姐姐","其他" };
                foreach (string ss in Yxsgxs)
                {
                    DataRow dr1 = dtYxsgx.NewRow();
                    dr1[0] = ss;
                    // The row is only used as a value holder; Rows.Add with its ItemArray inserts
                    // a new row holding the same text.
                    dtYxsgx.Rows.Add(dr1.ItemArray);
                }
            }
            #endregion
            #region 健康状况
            if (!dtJkzk.Columns.Contains("dc2"))
            {
                DataColumn dc2 = new DataColumn();
                dc2.DataType = typeof(string);
                dc2.ColumnName = "VC_JKZK_MC";
                dtJkzk.Columns.Add(dc2);
                string[] Jkzks = new string[] { "良好", "一般", "较差" };
                foreach (string ss in Jkzks)
                {
                    DataRow dr2 = dtJkzk.NewRow();
                    dr2[0] = ss;
                    dtJkzk.Rows.Add(dr2.ItemArray);
                }
            }
            #endregion
            if (ddlYxsgx.Items.Count == 0)
            {
                PublicLibary.SetComboBox(dtYxsgx, ref ddlYxsgx, "VC_JT_MC","VC_JT_MC", 0, false, "", "");
            }
            if (ddlCJkzk.Items.Count == 0)
            {
                PublicLibary.SetComboBox(dtJkzk, ref ddlCJkzk, "VC_JKZK_MC", "VC_JKZK_MC", 0, false, "", "");
            }
        }
        /// <summary>
        /// 清空数据
        /// </summary>
        public void ClearValue()
        {
            // Only the four text boxes are emptied; both drop-downs keep their current selection.
            ccXM.txtChinaName.Text = ccNL.txtChinaName.Text = ccGzdw.txtChinaName.Text = ccZY.txtChinaName.Text = "";
        }
        /// <summary>
        /// 设置数据
        /// </summary>
        /// <param name="valu"></param>
        public void SetValue(string valu)
        {
            // An empty string leaves every input as it was; missing trailing fields leave their
            // inputs unchanged too.
            if (valu != "")
            {
                string[] svalu = valu.Split('!');
                if (svalu.Length > 0)
                {
                    ccXM.txtChinaName.Text = svalu[0];
                }
                if (svalu.Length > 1 && !string.IsNullOrEmpty(svalu[1]))
                {
                    // Field 1 is a birth year such as "1980年". The suffix is stripped and the year
                    // is subtracted from the current year to get the age. int.Parse throws if what
                    // remains is not a whole number.
                    ccNL.txtChinaName.Text = (DateTime.Now.Year - int.Parse(svalu[1].Replace("年", ""))).ToString();
                }
                if (svalu.Length > 2)
                {
                    // A relation is selected only when it matches one of the fixed list entries;
                    // any other text keeps the previous selection.
                    foreach (DataRow dr in dtYxsgx.Rows)
                    {
                        if (dr[0].ToString() == svalu[2])
                        {
                            ddlYxsgx.SelectedValue = svalu[2];
                            break;
                        }
                    }
                }
                if (svalu.Length > 3)
                {
                    ccGzdw.txtChinaName.Text = svalu[3];
                }
                if (svalu.Length > 4)
                {
                    ccZY.txtChinaName.Text = svalu[4];
                }
                if (svalu.Length > 5)
                {
                    foreach (DataRow dr in dtJkzk.Rows)
                    {
                        if (dr[0].ToString() == svalu[5])
                        {
                            ddlCJkzk.SelectedValue = svalu[5];
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 返回数据
        /// </summary>
        /// <returns></returns>
        public string GetValue()
        {
            // A member with a blank name gives "", so that row yields no record.
            if (ccXM.txtChinaName.Text.Trim() != "")
            {
                string valu = "";//xm+nl+yxsgx+gzdw+zy+jkzk
                string yxsgx = "";//与学生关系
                string jkzk = "";//健康状况
                string nl = ccNL.txtChinaName.Text;
                if (!string.IsNullOrEmpty(nl))//年龄换算出生年份传至后台
                {
                    // Reverses the SetValue conversion: an age of 40 becomes the current year
                    // minus 40, followed by "年". int.Parse throws on non-numeric age text.
                    nl = (DateTime.Now.Year - int.Parse(nl)).ToString() + "年";
                }
               
                if (ddlYxsgx.Items.Count > 0)
                {
                    yxsgx = ddlYxsgx.SelectedValue.ToString();
                }
                if (ddlCJkzk.Items.Count > 0)
                {
                    jkzk = ddlCJkzk.SelectedValue.ToString();
                }
                // Field order must match the indexes SetValue reads: name, birth year, relation,
                // work unit, occupation, health.
                valu = ccXM.txtChinaName.Text + "!" + nl + "!" + yxsgx + "!" + ccGzdw.txtChinaName.Text + "!" + ccZY.txtChinaName.Text + "!" + jkzk;
                return valu;
            }
            return "";
        }
    }
}
