/*
 * Tests the ChinaControl text box, the CJTCYQK family-member row and the XSJBXXControl student
 * panel inside real, shown forms. Each test builds a Form, adds and shows the control, then drives
 * it through public methods or through private handlers reached by reflection. Each test closes
 * the form at the end. Validation messages are compared by their exact text, so any change to a
 * message string must be matched here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DalvoDor.Tests
{
    public class ChinaControlTests
    {
        /// <summary>
        /// ControlType and ControlName are set before the form is shown. ControlName 字段 is the text
        /// that appears in messages such as 字段必须是中文!. The text goes straight into txtChinaName,
        /// bypassing SetValu.
        /// </summary>
        static ChinaControl Box(MyEnum type, string text, out Form form)
        {
            form = new Form();
            ChinaControl box = new ChinaControl();
            box.ControlType = type;
            box.ControlName = "字段";
            form.Controls.Add(box);
            form.Show();
            box.txtChinaName.Text = text;
            return box;
        }

        static KeyPressEventArgs Key(ChinaControl box, char c)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(c);
            // The private KeyPress handler is called by name, so renaming txtChinaName_KeyPress
            // breaks these tests at run time, not at compile time. The returned args show whether
            // the key was rejected (Handled) and any rewritten KeyChar.
            box.GetType().GetMethod("txtChinaName_KeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(box, new object[] { box.txtChinaName, e });
            return e;
        }

        /// <summary>Validate on the box, answering any message; returns the result and the message shown.</summary>
        static bool Validate(ChinaControl box, out string message)
        {
            // Stays null unless something assigns it, and the passing phone-number case asserts
            // exactly that null.
            string shown = null;
            Ui.Answer(m => shown = Ui.Message(m));
            bool ok = box.Validate();
            Ui.StopAnswering();
            message = shown;
            return ok;
        }

        [Fact]
        public void FiltersKeysFoldsFullWidthAndValidatesByControlType()
        {
            Form form;
            ChinaControl box = Box(MyEnum.电话号码, "", out form);
            // Full-width １ is accepted and rewritten to ASCII 1 in KeyChar; '-' is allowed for
            // phone numbers and letters are rejected.
            KeyPressEventArgs fullWidthOne = Key(box, '１');
            Assert.Equal('1', fullWidthOne.KeyChar);
            Assert.False(fullWidthOne.Handled);
            Assert.False(Key(box, '-').Handled);
            Assert.True(Key(box, 'a').Handled);

            string message;
            box.SetValu("010-12345678");
            Assert.True(Validate(box, out message));
            Assert.Null(message);
            // Five digits fail, and the message shows the same rule also covers 11-digit mobile
            // numbers.
            box.SetValu("12345");
            Assert.False(Validate(box, out message));
            Assert.Equal("电话号码格式不正确，手机号码必须为11位数字!!", message);
            form.Close();
        }

        [Fact]
        public void KeyFiltersOfNumberPostalCodeAndMoney()
        {
            Form form;
            ChinaControl box = Box(MyEnum.数字, "", out form);
            // Changing ControlType on a live box changes the key filter at once: 数字 rejects '-',
            // 邮政编码 takes digits only, 金额 allows '.' but not '-', and 中文 lets letters through on
            // key press.
            Assert.True(Key(box, '-').Handled);
            box.ControlType = MyEnum.邮政编码;
            Assert.True(Key(box, '.').Handled);
            Assert.False(Key(box, '7').Handled);
            box.ControlType = MyEnum.金额;
            Assert.False(Key(box, '.').Handled);
            Assert.True(Key(box, '-').Handled);
            box.ControlType = MyEnum.中文;
            Assert.False(Key(box, 'a').Handled);
            form.Close();
        }

        [Fact]
        public void IdCardNeedsTheCheckCharacterButTheTemporaryCardDoesNot()
        {
            Form form;
            string message;
            // The last character is a check character: the number ending in 8 passes and the same
            // number ending in 7 fails. Under 临时身份证 the wrong ending is accepted.
            ChinaControl box = Box(MyEnum.身份证, "110105200001011238", out form);
            Assert.True(Validate(box, out message));
            box.SetValu("110105200001011237");
            Assert.False(Validate(box, out message));
            Assert.Equal("身份证号错误,！", message);
            box.ControlType = MyEnum.临时身份证;
            Assert.True(Validate(box, out message));
            form.Close();
        }

        [Fact]
        public void PostalCodeMoneyEmailChineseEnglishAndEmptiness()
        {
            Form form;
            string message;
            ChinaControl box = Box(MyEnum.邮政编码, "12345", out form);
            Assert.False(Validate(box, out message));
            Assert.Equal("邮政编码必须为6位数字!", message);
            box.SetValu("100000");
            Assert.True(Validate(box, out message));

            box.ControlType = MyEnum.金额;
            box.SetValu("123456.5");
            // 金额 allows at most 5 integer digits and 2 decimals: 123456.5 fails on the integer
            // part, 12345.678 fails on the decimals, and 12345.67 passes.
            Assert.False(Validate(box, out message));
            Assert.Equal("金额格式不正确，整数位不能大于5!", message);
            box.SetValu("12345.678");
            Assert.False(Validate(box, out message));
            Assert.Equal("金额格式不正确，小数位不能大于2!", message);
            box.SetValu("12345.67");
            Assert.True(Validate(box, out message));

            box.ControlType = MyEnum.电子信箱;
            box.SetValu("a@b");
            Assert.False(Validate(box, out message));
            Assert.Equal("电子信箱格式不正确，Email格式不正确，@ 字符后应包含至少一个 . 字符！!", message);

            box.ControlType = MyEnum.中文;
            box.SetValu("张a");
            Assert.False(Validate(box, out message));
            Assert.Equal("字段必须是中文!", message);

            box.ControlType = MyEnum.英文;
            box.SetValu("abc");
            Assert.True(Validate(box, out message));

            box.ControlType = MyEnum.普通文本框;
            box.SetValu("");
            Assert.True(Validate(box, out message));
            // Empty text passes until IsEmpty is set to true, after which it fails with 字段不允许为空！.
            box.IsEmpty = true;
            Assert.False(Validate(box, out message));
            Assert.Equal("字段不允许为空！", message);
            form.Close();
        }

        [Fact]
        public void BorderAndReadonlyApplyAtLoadAndTextChangesAreForwarded()
        {
            Form form = new Form();
            ChinaControl box = new ChinaControl();
            box.IsBorder = true;
            box.IsReadonly = true;
            object sender = null;
            // The handler is subscribed before showing; it receives the ChinaControl itself as
            // sender, not the inner TextBox.
            box.txt_TextChanged += (s, e) => sender = s;
            form.Controls.Add(box);
            form.Show();
            // IsBorder and IsReadonly, set before showing, only take effect once the control
            // loads: a child named label1 appears, and the inner TextBox becomes borderless and
            // read-only.
            Assert.True(box.Controls.ContainsKey("label1"));
            Assert.Equal(BorderStyle.None, box.txtChinaName.BorderStyle);
            Assert.True(box.txtChinaName.ReadOnly);
            box.SetValu("x");
            Assert.Same(box, sender);
            form.Close();
        }
    }

    public class FamilyMemberTests
    {
        [Fact]
        public void RowRoundTripsWithAgeShownAndBirthYearStored()
        {
            Form form = new Form();
            CJTCYQK row = new CJTCYQK();
            form.Controls.Add(row);
            form.Show();
            // The value is '!'-separated with the birth year written as 1970年. The ccNL box shows
            // the current year minus 1970, while GetValue returns the stored year form unchanged.
            row.SetValue("张大山!1970年!父亲!某厂!工人!一般");
            Assert.Equal((DateTime.Now.Year - 1970).ToString(), ((ChinaControl)Ui.Find(row, "ccNL")).txtChinaName.Text);
            Assert.Equal("张大山!1970年!父亲!某厂!工人!一般", row.GetValue());
            // After ClearValue, GetValue returns an empty string rather than a string of
            // separators.
            row.ClearValue();
            Assert.Equal("", row.GetValue());
            form.Close();
        }
    }

    public class StudentPanelTests
    {
        /// <summary>
        /// The panel needs these code tables: it turns VC_MZ_DM 02 into 蒙古族 through DM_GB_MZ, and
        /// the sex combo box is filled from DM_GB_RLXB.
        /// </summary>
        static XSJBXXControl Panel(out Form form)
        {
            DataSet ds = new DataSet();
            DataTable xb = ds.Tables.Add("DM_GB_RLXB");
            xb.Columns.Add("VC_XB_DM");
            xb.Columns.Add("VC_XB_MC");
            xb.Rows.Add("1", "男");
            xb.Rows.Add("2", "女");
            DataTable mz = ds.Tables.Add("DM_GB_MZ");
            mz.Columns.Add("VC_MZ_DM");
            mz.Columns.Add("VC_MZ_MC");
            mz.Rows.Add("01", "汉族");
            mz.Rows.Add("02", "蒙古族");
            form = new Form();
            XSJBXXControl panel = new XSJBXXControl();
            form.Controls.Add(panel);
            form.Show();
            panel.FillJCDM(ds);
            return panel;
        }

        [Fact]
        public void FillsFromARowAndReturnsTheFieldsAndCodes()
        {
            Form form;
            XSJBXXControl panel = Panel(out form);
            DataTable t = new DataTable();
            foreach (string c in new[] { "VC_XS_MC", "VC_XS_XH", "VC_MZ_DM", "VC_SF_DQ", "VC_JT_LXR1" }) t.Columns.Add(c);
            t.Rows.Add("张三", "2024001", "02", "1", "张大山!1970年!父亲!某厂!工人!良好");
            // SetKjValue reads the row's columns by these names; GetKjValue returns the codes
            // together with derived names such as VC_MZ_MC and VC_SF_DQ_MC.
            panel.SetKjValue(t.Rows[0]);
            XSJBXXControlInfo info = panel.GetKjValue();
            Assert.Equal("张三", info.VC_XS_MC);
            Assert.Equal("2024001", info.VC_XS_XH);
            Assert.Equal("02", info.VC_MZ_DM);
            Assert.Equal("蒙古族", info.VC_MZ_MC);
            Assert.Equal("1", info.VC_SF_DQ);
            Assert.Equal("是", info.VC_SF_DQ_MC);
            Assert.Equal("张大山!1970年!父亲!某厂!工人!良好", info.VC_JT_LXR1);
            // A yes/no column left empty in the database reads as 否.
            t.Rows.Add("李四", "2024002", "02", null, "");
            panel.SetKjValue(t.Rows[1]);
            Assert.Equal("0", panel.GetKjValue().VC_SF_DQ);
            // After ClearKjValu, text fields come back as empty strings, not null.
            panel.ClearKjValu();
            info = panel.GetKjValue();
            Assert.Equal("", info.VC_XS_MC);
            Assert.Equal("", info.VC_JT_LXR1);
            form.Close();
        }

        [Fact]
        public void ValidationStopsAtTheFirstFailingField()
        {
            Form form;
            XSJBXXControl panel = Panel(out form);
            // An empty panel fails validation, and exactly one window is expected, so checking
            // stops at the first failing field instead of reporting each one.
            List<Form> shown = Ui.Answer(null, null);
            Assert.False(panel.KjValidate());
            // Pending window messages are processed before the windows in shown are counted.
            Application.DoEvents();
            Ui.StopAnswering();
            Assert.Single(shown);
            form.Close();
        }

        [Fact]
        public void IdNumberFillsBirthDateAndSexWhileTypingAndComplainsOnLeaving()
        {
            Form form;
            XSJBXXControl panel = Panel(out form);
            ChinaControl id = (ChinaControl)Ui.Find(panel, "VC_SFZH");
            ComboBox sex = (ComboBox)Ui.Find(panel, "VC_XB_DM");
            // Setting Text runs the panel's check while typing. An 18-digit number fills D_CS_RQ
            // from its date digits (19851120), and VC_XB_DM from the sequence digit, which here
            // gives 女.
            id.txtChinaName.Text = "440304198511200021";
            Assert.Equal(new DateTime(1985, 11, 20), ((DateTimePicker)Ui.Find(panel, "D_CS_RQ")).Value.Date);
            Assert.Equal("女", sex.Text);
            // A 15-digit number is widened to 18 digits first: 1949-01-01, odd sequence digit.
            id.txtChinaName.Text = "110105490101123";
            Assert.Equal(new DateTime(1949, 1, 1), ((DateTimePicker)Ui.Find(panel, "D_CS_RQ")).Value.Date);
            Assert.Equal("男", sex.Text);

            // Seventeen digits match neither length. Nothing is reported while typing, but
            // VC_SFZH_Leave shows the length message. CheckSFZH(false) rejects this value, and
            // also a number with an x in the middle.
            id.txtChinaName.Text = "11010519851120002";
            string message = null;
            Ui.Answer(m => message = Ui.Message(m));
            Ui.Call(panel, "VC_SFZH_Leave");
            Assert.Equal("身份证号必须为15位或18位,请重输身证号码！", message);
            Assert.False(panel.CheckSFZH(false));
            id.txtChinaName.Text = "4403041985112000x1";
            Assert.False(panel.CheckSFZH(false));
            form.Close();
        }

        [Fact]
        public void TypedIdNumberTakesXAsTheCheckCharacterAndRefusesOtherLetters()
        {
            Form form;
            XSJBXXControl panel = Panel(out form);
            TextBox id = ((ChinaControl)Ui.Find(panel, "VC_SFZH")).txtChinaName;
            // Going through Control.OnKeyPress runs every KeyPress subscriber on the inner
            // TextBox. Only keys left unhandled are appended, imitating typing.
            System.Reflection.MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            foreach (char c in "1101051949123100A2X")
            {
                KeyPressEventArgs e = new KeyPressEventArgs(c);
                onKeyPress.Invoke(id, new object[] { e });
                if (!e.Handled) id.AppendText(e.KeyChar.ToString());
            }
            // The letter A was rejected and the trailing X was stored as lowercase x; the date and
            // sex fields still update from the finished number.
            Assert.Equal("11010519491231002x", id.Text);
            Assert.Equal(new DateTime(1949, 12, 31), ((DateTimePicker)Ui.Find(panel, "D_CS_RQ")).Value.Date);
            Assert.Equal("女", ((ComboBox)Ui.Find(panel, "VC_XB_DM")).Text);
            form.Close();
        }

        [Fact]
        public void EachCallReplacesTheHiddenGroups()
        {
            Form form;
            XSJBXXControl panel = Panel(out form);
            // Each call first restores every group and then hides only the names given, so a later
            // shorter list brings groups back and null hides none.
            panel.SetGroubIsVisble(new[] { "gb2", "gb3" });
            Assert.False(Ui.Find(panel, "gb2").Visible);
            Assert.False(Ui.Find(panel, "gb3").Visible);
            panel.SetGroubIsVisble(new[] { "gb3" });
            Assert.True(Ui.Find(panel, "gb2").Visible);
            Assert.False(Ui.Find(panel, "gb3").Visible);
            panel.SetGroubIsVisble(null);
            Assert.True(Ui.Find(panel, "gb3").Visible);
            form.Close();
        }
    }
}
