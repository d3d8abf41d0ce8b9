/*
 * Wraps one TextBox in a UserControl whose ControlType decides two things: which characters
 * txtChinaName_KeyPress lets through while typing, and which SysGlobe.CheckTextBox check Validate
 * runs on the finished text. The designer properties only store fields. ChinaControl_Load copies
 * IsReadonly into the TextBox and, when IsBorder is set, swaps the TextBox border for a thin
 * bottom line. Validation runs on leaving the TextBox only when IsValidat is true, and callers can
 * also call Validate directly. Each TextChanged of the inner box is raised again as
 * txt_TextChanged, with this control as sender.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DalvoDor
{
    /// <summary>
    /// ChinaControl 的摘要说明。
    /// </summary>
    [ToolboxBitmap(typeof(ChinaControl), "icon.ChinaControl.bmp")]
    //此特性注明了工具箱项图像文件。
    //第一个参数用来指定为其提供图像的类型。
    //第二个参数指定格式为“[路径名称]filename”的图像文件的名称。
    //如果未指定路径，则图像文件必须与工具箱项在同一目录中。
    //默认情况下，图像必须为 16x16 像素。若要使用不同的图像大小，
    // 请覆盖 System.Drawing.Design.ToolboxItem.BitmapSizeDefault 属性。
    public class ChinaControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Copied into txtChinaName.ReadOnly only in ChinaControl_Load, so setting IsReadonly after
        /// the control has loaded does not change the TextBox.
        /// </summary>
        private Boolean _isReadonly;
        /// <summary>
        /// Read only in ChinaControl_Load, where true makes the handler add the underline label.
        /// </summary>
        private Boolean _isborder;
        /// <summary>
        /// Chooses the branch in both Validate and txtChinaName_KeyPress. A value neither switch
        /// lists gets no key filter, and Validate returns true for it.
        /// </summary>
        private MyEnum _controltype;        
        /// <summary>
        /// Passed unchanged as the second argument of every CheckTextBox call. The extra
        /// postal-code length rule ignores it and lets empty text through.
        /// </summary>
        private Boolean _isempty;        
        /// <summary>
        /// Public, so forms can reach the inner TextBox directly. Validate passes it to
        /// CheckTextBox both by ref and by value.
        /// </summary>
        public System.Windows.Forms.TextBox txtChinaName;

        /// <summary>
        /// Passed to CheckTextBox as the third argument. It starts empty rather than null.
        /// </summary>
        string _controlName = "";

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 退出时是否验证
        /// </summary>
        private Boolean _isvalidat;

        public ChinaControl()
        {
            // 该调用是 Windows.Forms 窗体设计器所必需的。
            InitializeComponent();
        }


       
        
        /// <summary>
        /// The "label1" name check keeps a second underline label from being added if this handler
        /// runs again.
        /// </summary>
        private void ChinaControl_Load(object sender, System.EventArgs e)
        {
            if (_isborder && !Controls.ContainsKey("label1"))
            {
                // Giving the control itself the TextBox's background keeps the borderless box and
                // its surroundings one colour.
                BackColor = System.Drawing.SystemColors.Window;
                txtChinaName.BackColor = System.Drawing.SystemColors.Window;
                txtChinaName.BorderStyle = System.Windows.Forms.BorderStyle.None;
                txtChinaName.Dock = System.Windows.Forms.DockStyle.Fill;
                txtChinaName.Location = new System.Drawing.Point(0, 0);
                txtChinaName.Size = new System.Drawing.Size(150, 21);
                txtChinaName.TabIndex = 0;
                // A label docked to the bottom with a height of 1 pixel serves as the underline.
                // Its Name "label1" is what the guard above looks for.
                System.Windows.Forms.Label Label1 = new System.Windows.Forms.Label();
                Label1.Dock = System.Windows.Forms.DockStyle.Bottom;
                Label1.BackColor = System.Drawing.Color.Blue;
                Label1.Location = new System.Drawing.Point(0, 0);
                Label1.Name = "label1";
                Label1.Size = new System.Drawing.Size(150, 1);
                Label1.TabIndex = 1;
                Label1.Text = "                   ";

                Label1.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
                Controls.Add(Label1);
            }
            // Applied on every Load, whatever IsBorder is.
            txtChinaName.ReadOnly = _isReadonly;
        }

        #region 属性

        /// <summary>
        /// 设置当前控件只读
        /// </summary>
        [DefaultValueAttribute(false)]
        [CategoryAttribute("杂项"), DescriptionAttribute("是否只读！")]
        public Boolean IsReadonly
        {
            get
            {
                return _isReadonly;
            }

            set
            {
                _isReadonly = value;
            }
        }

        [CategoryAttribute("杂项"), DescriptionAttribute("是否要边框")]
        public Boolean IsBorder
        {
            get
            {
                return _isborder;
            }

            set
            {
                _isborder = value;
            }
        }

        /// <summary>
        /// 控件类型
        /// </summary>
        [CategoryAttribute("杂项"), DescriptionAttribute("控件类型")]
        public MyEnum ControlType
        {
            get
            {
                return _controltype;
            }

            set
            {
                _controltype = value;
            }
        }

        [DefaultValueAttribute(false)]
        [CategoryAttribute("杂项"), DescriptionAttribute("是否为空,false允许为空，true不允许为空")]
        public Boolean IsEmpty
        {
            get
            {
                return _isempty;
            }

            set
            {
                _isempty = value;
            }
        }

        [CategoryAttribute("杂项"), DescriptionAttribute("弹出对话框显示名,如姓名不能为空，并且只能为中文！")]
        public string ControlName
        {
            get { return _controlName; }
            set { _controlName = value; }

        }

        [DefaultValueAttribute(false)]
        [CategoryAttribute("杂项"), DescriptionAttribute("离开时是否验证")]
        public Boolean IsValidat
        {
            get
            {
                return _isvalidat;
            }

            set
            {
                _isvalidat = value;
            }
        }

        #endregion

        #region 控件事件处理
        /// <summary>
        /// Ignores Validate's result and never sets e.Cancel, so this handler does not keep focus
        /// in the box when the input fails.
        /// </summary>
        private void txtChinaName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_isvalidat )
            {
                // Resolves to this class's Validate, which hides the inherited
                // ContainerControl.Validate(). Code calling Validate through a ContainerControl or
                // Form reference runs the base version instead.
                Validate();
            }
         }


        #endregion

        #region  公有方法
        /// <summary>
        /// 设置文本
        /// </summary>
        /// <param name="valu"></param>
        public void SetValu(string valu)
        {
           
                // Assigning Text raises the inner TextChanged when the new text differs from the
                // old, so txt_TextChanged subscribers also see values set here.
                txtChinaName.Text = valu;
        }
        
        /// <summary>
        /// 验证方法
        /// </summary>
        /// <returns></returns>
        public Boolean Validate()
        {
            // Starts true, so ControlType values that reach default report valid without any
            // check.
            Boolean valid = true;
           
           
            switch (_controltype)
            {
                case MyEnum.电话号码:
                    // Every case passes the same arguments except the CheckType, the two numbers
                    // after txtChinaName and the final flag. Only 金额 passes 5 and 2 there, and
                    // only 临时身份证 passes false as the final flag.
                    valid = SysGlobe.CheckTextBox(ref this.txtChinaName, _isempty, _controlName, txtChinaName.MaxLength, SysGlobe.CheckType.Tel, 2, txtChinaName,0,0,true);
                    break;

                case MyEnum.电子信箱:
                    valid = SysGlobe.CheckTextBox(ref this.txtChinaName, _isempty, _controlName, txtChinaName.MaxLength, SysGlobe.CheckType.Email, 2, txtChinaName, 0, 0, true);
                    break;
                case MyEnum.临时身份证:
                    // Runs the same Cid check as 身份证 below, differing only in the final false.
                    valid = SysGlobe.CheckTextBox(ref this.txtChinaName, _isempty, _controlName, txtChinaName.MaxLength, SysGlobe.CheckType.Cid, 2, txtChinaName, 0, 0, false);
                    break;
                case MyEnum.身份证:
                    valid = SysGlobe.CheckTextBox(ref this.txtChinaName, _isempty, _controlName, txtChinaName.MaxLength, SysGlobe.CheckType.Cid, 2, txtChinaName, 0, 0, true);
                    break;

                case MyEnum.数字:
                    valid = SysGlobe.CheckTextBox(ref this.txtChinaName, _isempty, _controlName, txtChinaName.MaxLength, SysGlobe.CheckType.Num, 2, txtChinaName, 0, 0, true);
                    break;

                case MyEnum.邮政编码:
                    // Uses the Num check, then applies a length rule of its own.
                    valid = SysGlobe.CheckTextBox(ref this.txtChinaName, _isempty, _controlName, txtChinaName.MaxLength, SysGlobe.CheckType.Num, 2, txtChinaName, 0, 0, true);
                    // Empty text skips this rule. Example: "10008" has length 5, so the message
                    // shows, focus returns to the box and valid becomes false even if CheckTextBox
                    // passed it. A 6-character text keeps whatever CheckTextBox returned.
                    if (txtChinaName.Text != "" && txtChinaName.Text.Length != 6)
                    {
                        MessageBox.Show("邮政编码必须为6位数字!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtChinaName.Focus();
                        valid = false;
                    }
                    break;

                case MyEnum.中文:
                    valid = SysGlobe.CheckTextBox(ref this.txtChinaName, _isempty, _controlName, txtChinaName.MaxLength, SysGlobe.CheckType.Chinese, 2, txtChinaName, 0, 0, true);
                    break;

                case MyEnum.金额:
                    valid = SysGlobe.CheckTextBox(ref this.txtChinaName, _isempty, _controlName, txtChinaName.MaxLength, SysGlobe.CheckType.Money, 2, txtChinaName, 5, 2, true);
                    break;

                case MyEnum.英文:
                    valid = SysGlobe.CheckTextBox(ref this.txtChinaName, _isempty, _controlName, txtChinaName.MaxLength, SysGlobe.CheckType.Eng, 2, txtChinaName, 0, 0, true);
                    break;

                case MyEnum.普通文本框:
                    // 普通文本框 still goes through CheckTextBox, with the same empty flag, name and
                    // MaxLength arguments as the other types.
                    valid = SysGlobe.CheckTextBox(ref this.txtChinaName, _isempty, _controlName, txtChinaName.MaxLength, SysGlobe.CheckType.Null, 2, txtChinaName, 0, 0, true);
                    break;

                default:

                    break;

            }
           
            return valid;
        }
        /// <summary>
        /// Filters single typed characters, and setting e.Handled to true drops the character. Only
        /// 电话号码, 数字, 邮政编码 and 金额 filter anything; the other types accept every key.
        /// </summary>
        private void txtChinaName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            // The character is replaced by SysGlobe.ToDBC's result before any range test. The
            // filters below therefore see the converted value, and the box receives that value
            // too.
            e.KeyChar = SysGlobe.ToDBC(e.KeyChar);
            switch (_controltype)
            {
                case MyEnum.电话号码:
                    // 48–57 are the ASCII digits '0'–'9', 8 is backspace and 45 is '-'.
                    if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 8 || e.KeyChar == 45 || e.KeyChar == 22 || e.KeyChar == 3)
                    {
                        //数字, Backspace, -, CTRL+v, CTRL+c
                    }
                    else
                        e.Handled = true;

                    break;

                case MyEnum.数字:
                    // Only digits and backspace pass here. The 22 and 3 allowed for phone numbers
                    // are dropped.
                    if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 8)
                    {
                        //数字, Backspace
                    }
                    else
                        e.Handled = true;

                    break;

                case MyEnum.邮政编码:
                    if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 8)
                    {
                        //数字, Backspace
                    }
                    else
                        e.Handled = true;

                    break;

                case MyEnum.金额:

                    // Any digit passes. A non-digit is dropped unless it is backspace (8), '.'
                    // (46), 22 or 3. This filters only which characters appear, not how many '.'
                    // there are or where they sit.
                    if (e.KeyChar < 48 || e.KeyChar > 57)
                    {
                        if (e.KeyChar != 8 && e.KeyChar != 46 && e.KeyChar != 22 && e.KeyChar != 3)
                            e.Handled = true;
                    }
                    break;

                // These cases and default do no filtering; all checking for them is left to
                // Validate.
                case MyEnum.中文:

                    break;

                case MyEnum.电子信箱:

                    break;

                case MyEnum.身份证:

                    break;
                case MyEnum.临时身份证:

                    break;

                case MyEnum.英文:

                    break;


                default:

                    break;


            }
        }


        #endregion

        #region 注册控件事件

        /// <summary>
        /// Raised with this control, not the inner TextBox, as sender, so handlers can tell which
        /// ChinaControl changed.
        /// </summary>
        [DescriptionAttribute("TextChanged事件")]
        [CategoryAttribute("杂项")]
        public event EventHandler txt_TextChanged;
       
        /// <summary>
        /// Virtual so a derived control can intercept or extend the re-raise. The null check skips
        /// the call when no handler is attached.
        /// </summary>
        protected virtual void _TextChanged(EventArgs e)
        {
            if (txt_TextChanged != null)
                txt_TextChanged(this, e);
        }

        private void txtChinaName_TextChanged(object sender, System.EventArgs e)
        {
            this._TextChanged(e);
        }
        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null unless set elsewhere.
            // txtChinaName is a child control and is released through base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.txtChinaName = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtChinaName
            // 
            this.txtChinaName.BackColor = System.Drawing.SystemColors.Window;
            this.txtChinaName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtChinaName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtChinaName.Location = new System.Drawing.Point(0, 0);
            this.txtChinaName.Name = "txtChinaName";
            this.txtChinaName.Size = new System.Drawing.Size(150, 21);
            this.txtChinaName.TabIndex = 0;
            this.txtChinaName.TextChanged += new System.EventHandler(this.txtChinaName_TextChanged);
            this.txtChinaName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChinaName_KeyPress);
            this.txtChinaName.Validating += new System.ComponentModel.CancelEventHandler(this.txtChinaName_Validating);
            // 
            // ChinaControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.Controls.Add(this.txtChinaName);
            this.Name = "ChinaControl";
            this.Size = new System.Drawing.Size(150, 21);
            this.Load += new System.EventHandler(this.ChinaControl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

     }
}
