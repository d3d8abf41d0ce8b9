/*
 * xUnit tests that pin the observable results of the SysGlobe helpers: identity-number checking
 * and widening, phone, email, money and character-class rules, TextBox checks, width conversion
 * and byte-counted padding, Chinese numerals, and grid and key-press helpers. Most tests compare
 * returned strings, either "yes" or an exact message. The tests that capture messages register
 * callbacks with Ui.Answer that append each text to a local list, then call Ui.StopAnswering
 * before asserting the list's exact contents and order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace DalvoDor.Tests
{
    public class IdCardTests
    {
        [Fact]
        public void ChecksAndWidensIdNumbers()
        {
            Assert.Equal("yes", SysGlobe.CheckCidInfo("110105200001011238", 1));
            // The 15-digit number is widened by inserting "19" before its two-digit year (49
            // becomes 1949) and appending one computed check character, here 5.
            Assert.Equal("110105194901011235", SysGlobe.getCheckCode("110105490101123"));
            Assert.Equal("yes", SysGlobe.ChcekCId("110105490101123", true));
            Assert.True(SysGlobe.IsCId("440304198511200021", true));
            // Only the trailing lowercase x is changed, to upper case; the digits are untouched.
            Assert.Equal("11010519491231002X", SysGlobe.EditStringSFZ("11010519491231002x"));
        }

        [Fact]
        public void RegionBirthDateAndCheckCharacterRules()
        {
            // A string holding only a space gets the empty-input message, so the input is treated
            // as blank rather than as a wrong length.
            Assert.Equal("身份证号不允许为空！", SysGlobe.CheckCidInfo(" ", 1));
            Assert.Equal("错误！", SysGlobe.CheckCidInfo("11010520000101123", 1));
            Assert.Equal("身份证号中内地区码错误！", SysGlobe.CheckCidInfo("100105200001011238", 1));
            Assert.Equal("身份证号中内地区码错误！", SysGlobe.CheckCidInfo("990105199003071232", 1));
            // Month 13 is rejected even in mode 0, so the birth-date check does not depend on the
            // second argument.
            Assert.Equal("身份证号中生日部分错误！", SysGlobe.CheckCidInfo("110105200013011238", 0));
            // Year 1910 falls outside the range named in the message and is rejected.
            Assert.Equal("身份证号中出生年月不符合规定，必须在1920年和2020年范围内！", SysGlobe.CheckCidInfo("110105191001011238", 0));
            Assert.Equal("身份证号不正确！", SysGlobe.CheckCidInfo("110105200001011237", 1));
            // Same number as the previous line: the wrong check character passes when the second
            // argument is 0, so only mode 1 verifies it.
            Assert.Equal("yes", SysGlobe.CheckCidInfo("110105200001011237", 0));
            Assert.Equal("yes", SysGlobe.CheckCidInfo("11010519491231002x", 1));
            Assert.Equal("yes", SysGlobe.CheckCidInfo("11010519491231002X", 1));
            Assert.Equal("身份证号错误,！", SysGlobe.ChcekCId("110105200001011237", true));
            // Passing false skips the check-character test that fails on the line before.
            Assert.Equal("yes", SysGlobe.ChcekCId("110105200001011237", false));
            Assert.Equal("15身份证号错误，必须为数字！", SysGlobe.ChcekCId("11010549010112a", true));
            Assert.Equal("身份证号必须为15位或18位！", SysGlobe.ChcekCId("1101054901", true));
        }

        [Fact]
        public void WrongLengthsAreReportedInAMessage()
        {
            List<string> messages = new List<string>();
            Ui.Answer(m => messages.Add(Ui.Message(m)), m => messages.Add(Ui.Message(m)));
            Assert.Equal("1101054901", SysGlobe.getCheckCode("1101054901"));
            Assert.False(SysGlobe.IsCId("110105200001011237", true));
            Ui.StopAnswering();
            // getCheckCode returns a wrong-length input unchanged and reports it with the input as
            // a prefix. IsCId reports the same text ChcekCId returns, then yields false.
            Assert.Equal(new[] { "1101054901 必须为15位或18位！", "身份证号错误,！" }, messages);
        }
    }

    public class FieldRuleTests
    {
        [Fact]
        public void ChecksPhoneEmailMoneyAndCharacterClasses()
        {
            Assert.Equal("yes", SysGlobe.CheckTELstr("010-12345678"));
            Assert.Equal("yes", SysGlobe.CheckTELstr("13800138000"));
            // Parentheses, spaces, a hyphen and a # extension are all accepted here, while letters
            // give 0 below.
            Assert.Equal(1, SysGlobe.CheckTELint("(010) 1234-5678#1"));
            Assert.Equal("yes", SysGlobe.IsEmail("a@b.cn"));
            Assert.Equal("yes", SysGlobe.IsMoney("12345.67", 5, 2));
            Assert.True(SysGlobe.IsNum("123") && SysGlobe.IsNum2("12.3") && SysGlobe.IsEng("abC") && SysGlobe.IsChinese("中文") && SysGlobe.IsName("张.三") && SysGlobe.CheckName("a.txt"));
            Assert.False(SysGlobe.IsNum("12.3") || SysGlobe.IsNum2("1a") || SysGlobe.IsEng("ab1") || SysGlobe.IsChinese("中a") || SysGlobe.CheckName("a?b") || SysGlobe.CheckName(""));
        }

        [Fact]
        public void PhoneMessages()
        {
            Assert.Equal("电话号码不允许为空!", SysGlobe.CheckTELstr(""));
            Assert.Equal("电话号码必须加区号,并用-号与电话号码隔开!", SysGlobe.CheckTELstr("01012345678"));
            // Two failures on one input produce both messages joined in a single string.
            Assert.Equal("电话号码内-号只能出现一次!电话号码必须加区号,并用-号与电话号码隔开!", SysGlobe.CheckTELstr("010-123-4567"));
            Assert.Equal("电话号码区号必须为3位或4位!", SysGlobe.CheckTELstr("01-1234567"));
            Assert.Equal("电话号码区号必须为数字!", SysGlobe.CheckTELstr("0a0-1234567"));
            Assert.Equal("电话号码部分必须为7位或8位!", SysGlobe.CheckTELstr("010-123456"));
            Assert.Equal("电话号码部分必须为数字!", SysGlobe.CheckTELstr("010-123456a"));
            Assert.Equal("手机号码必须为11位数字!", SysGlobe.CheckTELstr("1380013800"));
            Assert.Equal("手机号码必须为11位数字!", SysGlobe.CheckTELstr("1380013800a"));
            Assert.Equal("电话号码允许以0或1开头,0表示电话号码,1表示手机号码!", SysGlobe.CheckTELstr("23800138000"));
            Assert.Equal(0, SysGlobe.CheckTELint("010-abc"));
        }

        [Fact]
        public void EmailAndMoneyMessages()
        {
            // An empty address is accepted.
            Assert.Equal("yes", SysGlobe.IsEmail(""));
            Assert.Equal("Email格式不正确，应包含并仅有一个 @ 字符！", SysGlobe.IsEmail("ab.cn"));
            Assert.Equal("Email格式不正确，@ 字符前不能为空！", SysGlobe.IsEmail("@b.cn"));
            Assert.Equal("Email格式不正确，应包含并仅有一个 @ 字符！", SysGlobe.IsEmail("a@b@c.cn"));
            Assert.Equal("Email格式不正确，@ 字符后应包含至少一个 . 字符！", SysGlobe.IsEmail("a@bcn"));
            Assert.Equal("Email格式不正确，@ 字符后第一个字符不允许为 . 字符！", SysGlobe.IsEmail("a@.cn"));

            // With limits 5 and 2, the integer part may have at most 5 digits and the fraction at
            // most 2.
            Assert.Equal("必须为数字或小数点！", SysGlobe.IsMoney("12a", 5, 2));
            Assert.Equal("整数位不能大于5", SysGlobe.IsMoney("123456", 5, 2));
            Assert.Equal("小数点不能在第一位！", SysGlobe.IsMoney(".5", 5, 2));
            Assert.Equal("不能存在两个小数点！", SysGlobe.IsMoney("1.2.3", 5, 2));
            // When both parts are too long, the integer-part message is the one returned.
            Assert.Equal("整数位不能大于5", SysGlobe.IsMoney("123456.1", 5, 2));
            Assert.Equal("小数位不能大于2", SysGlobe.IsMoney("12.345", 5, 2));
            Assert.True(SysGlobe.IsMoney('.') && !SysGlobe.IsMoney('-'));
        }

        [Fact]
        public void TextBoxChecksLengthInBytesConvertsWidthAndRefusesEmpty()
        {
            TextBox box = new TextBox();
            List<string> messages = new List<string>();
            Ui.Answer(m => messages.Add(Ui.Message(m)), m => messages.Add(Ui.Message(m)), m => messages.Add(Ui.Message(m)));
            box.Text = " 中文字 ";
            // The trimmed text "中文字" is 3 characters but 6 bytes in code page 936, which exceeds
            // the limit of 4. The check fails on bytes, yet the box still ends up trimmed.
            Assert.False(SysGlobe.CheckTextBox(ref box, false, "姓名", 4, SysGlobe.CheckType.Chinese, 0, null, 0, 0, false));
            Assert.Equal("中文字", box.Text);
            box.Text = "";
            Assert.True(SysGlobe.IsNull(ref box, "姓名"));
            box.Text = ".张";
            Assert.False(SysGlobe.IsName(box.Text));
            Ui.StopAnswering();
            Assert.Equal(new[] { "姓名不允许超过最大长度4位！", "姓名不允许为空！", "姓名中的字符.的位置不符合规则!" }, messages);

            box.Text = "ab";
            // Width mode 1 rewrites the box text to full-width letters.
            Assert.True(SysGlobe.CheckTextBox(ref box, false, "x", 10, SysGlobe.CheckType.Eng, 1, null, 0, 0, false));
            Assert.Equal("ａｂ", box.Text);
            box.Text = "";
            // With these arguments an empty box passes.
            Assert.True(SysGlobe.CheckTextBox(ref box, false, "x", 10, SysGlobe.CheckType.Num, 2, null, 0, 0, false));
        }
    }

    public class TextConversionTests
    {
        [Fact]
        public void ConvertsWidthPadsAndReadsInitials()
        {
            // The ideographic space U+3000 maps to an ordinary space, alongside the full-width
            // letters and digit.
            Assert.Equal("AB1 ", SysGlobe.ToDBC("ＡＢ１　"));
            Assert.Equal("Ａ　１", SysGlobe.ToSBC("A 1"));
            Assert.Equal('A', SysGlobe.ToDBC('Ａ'));
            Assert.Equal('　', SysGlobe.ToSBC(' '));
            Assert.Equal("a_b_c", SysGlobe.EditString("a-b-c", '-', '_'));
            Assert.Equal("ZS", SysGlobe.GetChineseSpell("张三"));
            // Non-Chinese characters are kept as they are, next to the initial letter of each
            // Chinese character.
            Assert.Equal("L1", SysGlobe.GetChineseSpell("李1"));
        }

        [Fact]
        public void PaddingCountsCodePage936Bytes()
        {
            // 中 counts as 2 bytes and a as 1, so two spaces are appended on the right to reach 5
            // bytes.
            Assert.Equal("中a  ", SysGlobe.ConvertAN("中a", 5, ' '));
            // "中文字" is 6 bytes, so it is cut to the first 4 bytes, which are two whole characters.
            Assert.Equal("中文", SysGlobe.ConvertAN("中文字", 4, ' '));
            // "12中" is 4 bytes, so two '0' characters go on the left to reach 6.
            Assert.Equal("0012中", SysGlobe.ConvertN("12中", 6, '0'));
            Assert.Equal("00123", SysGlobe.ConvertN("123", 5, '0'));
            // Input that is too long keeps its leftmost characters.
            Assert.Equal("1234", SysGlobe.ConvertN("123456", 4, '0'));
        }
    }

    public class MoneyTests
    {
        [Fact]
        public void WritesAmountsInChineseNumerals()
        {
            SysGlobe.Money money = new SysGlobe.Money();
            // Digits after the point are read one by one rather than as a place-valued number.
            Assert.Equal("一万二千三百四十五点六七", money.NumToChn("12345.67"));
        }

        [Fact]
        public void ZerosAcrossWanAndYiAndSigns()
        {
            SysGlobe.Money money = new SysGlobe.Money();
            // A leading one before ten is dropped, giving 十五 rather than 一十五.
            Assert.Equal("十五", money.NumToChn("15"));
            // An inner zero becomes a single 零 and trailing zeros are dropped.
            Assert.Equal("一千零一十", money.NumToChn("1010"));
            Assert.Equal("一万", money.NumToChn("10000"));
            Assert.Equal("一万零五", money.NumToChn("10005"));
            Assert.Equal("一亿", money.NumToChn("100000000"));
            // Each run of zeros that crosses the 亿 and 万 groups yields one 零.
            Assert.Equal("一亿零一万零一", money.NumToChn("100010001"));
            // The sign is read first, and an empty integer part is read as 零.
            Assert.Equal("负零点五", money.NumToChn("-.5"));
            // A trailing point with no digits after it adds nothing.
            Assert.Equal("十二", money.NumToChn("12."));
            Assert.Equal("", money.NumToChn(""));
        }
    }

    public class GridAndKeyHelperTests
    {
        [Fact]
        public void NumbersRowsFiltersKeysAndFindsThePrinter()
        {
            Form form = new Form();
            DataGridView grid = new DataGridView();
            grid.Columns.Add("序号", "序号");
            grid.Columns.Add("姓名", "姓名");
            grid.Rows.Add(null, "张三");
            grid.Rows.Add(null, "李四");
            form.Controls.Add(grid);
            form.Show();
            // Numbers the rows from 1 and writes them as strings into the named column.
            SysGlobe.RenderRowHeader(ref grid, "序号");
            Assert.Equal("1", grid.Rows[0].Cells["序号"].Value);
            Assert.Equal("2", grid.Rows[1].Cells["序号"].Value);

            KeyPressEventArgs letter = new KeyPressEventArgs('a');
            KeyPressEventArgs digit = new KeyPressEventArgs('5');
            KeyPressEventArgs backspace = new KeyPressEventArgs((char)8);
            // Letters are marked handled, while digits and backspace (character 8) are left
            // unhandled.
            SysGlobe.KeyPressNum(letter);
            SysGlobe.KeyPressNum(digit);
            SysGlobe.KeyPressNum(backspace);
            Assert.True(letter.Handled);
            Assert.False(digit.Handled || backspace.Handled);
            // The test expects true on the machine that runs it.
            Assert.True(SysGlobe.IsExistPrinter());
            form.Close();
        }
    }
}
