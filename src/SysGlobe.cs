/*
 * Static helpers for a Windows Forms data-entry program. They cover text-box validation; checks
 * for ID numbers, phone numbers, e-mail addresses and money amounts; full-width and half-width
 * conversion; byte-width padding; first-letter lookup for Chinese text; grouped statistics over
 * DataTable rows; and conversion of numbers into Chinese numerals. CheckTextBox drives form
 * validation. It trims the box, checks emptiness and byte length, optionally converts character
 * width, then dispatches on CheckType to IsChinese, IsEng, IsNum, IsName, IsEmail, CheckTELstr,
 * IsMoney or IsCId. ID numbers flow from ChcekCId or IsCId through getCheckCode, which expands 15
 * digits to 18, into CheckCidInfo. The string-returning checkers give "yes" on success and a
 * Chinese message otherwise, while IsCId, IsNull, IsName and CheckTextBox show a MessageBox
 * themselves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Web.Security;
using System.Net.Mail;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Data.SqlClient;

namespace DalvoDor
{
    /// <summary>
    /// SysGlobe 的摘要说明
    /// </summary>
    public class SysGlobe
    {
        /// <summary>
        /// Numbers the grid rows 1, 2, 3 … in their current order by writing into the cell of
        /// column idName, then widens the row header to fit every header. idName must name an
        /// existing column, or the cell lookup throws.
        /// </summary>
        public static void RenderRowHeader(ref DataGridView dataGrid, string idName)
        {
            // Counting starts at 1, so the first row shows "1" rather than "0".
            int i = 1;
            foreach (DataGridViewRow row in dataGrid.Rows)
            {
                row.Cells[idName].Value = i.ToString();
                i += 1;
            }
            // The resize runs after all cells are written, so the width is measured against the
            // final values.
            dataGrid.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
        }

        /// <summary>
        /// 将输入的字符串中所有的大小写X均转换为大写X
        /// </summary>
        /// <param name="Str"></param>
        /// <returns></returns>
        public static string EditStringSFZ(string Str)
        {
            // The result is built one character at a time, so Str must not be null; an empty Str
            // returns "".
            string strRes = "";
            for (int i = 0; i < Str.Length; i++)
            {
                // Lower-case 'x', '*' and the character with code 65368 all become 'X', and every
                // other character, upper-case 'X' included, is copied unchanged; "11010x" gives
                // "11010X".
                if (Str[i] == 'x' || Str[i] == '*' || Str[i] == 65368)
                {
                    strRes += 'X';
                }
                else
                {
                    strRes += Str[i];
                }
            }
            return strRes;
        }

        /// <summary>
        /// Forces strvalue to exactly length bytes in Encoding.Default, cutting on the right or
        /// padding on the right with TCchar. Example: "ab", 5, ' ' copies the two bytes and adds
        /// three 0x20 bytes, giving "ab   ". The cut is made at a byte position, not at a character
        /// boundary.
        /// </summary>
        public static string ConvertAN(string strvalue, int length, char TCchar)
        {
            try
            {
                //将字符串按照本地字符集编码转成字节数组
                int SourceNumber = System.Text.Encoding.Default.GetByteCount(strvalue);
                byte[] NewArray = new byte[length];
                // Only min(SourceNumber, length) bytes are copied, so BlockCopy never reads past
                // the source bytes or writes past the target array.
                if (SourceNumber >= length)
                {
                    System.Buffer.BlockCopy(System.Text.Encoding.Default.GetBytes(strvalue), 0, NewArray, 0, length);
                }
                else
                {
                    System.Buffer.BlockCopy(System.Text.Encoding.Default.GetBytes(strvalue), 0, NewArray, 0, SourceNumber);
                }
                //不足长度时右补齐
                if (SourceNumber < length)
                {
                    for (int i = 0; i < length - SourceNumber; i++)
                    {
                        // Convert.ToByte(char) throws OverflowException for a pad character whose
                        // code is above 255. The catch below then leaves strvalue as it was passed
                        // in.
                        NewArray[SourceNumber + i] = Convert.ToByte(TCchar);
                    }
                }
                strvalue = System.Text.Encoding.Default.GetString(NewArray); //从截取后的字节数组生成字符串
            }
            catch (Exception ex)
            {
                // On any failure the input and exception text go to ZzLogic.Log, and the method
                // returns the original strvalue, because it is reassigned only on the success
                // path.
                ZzLogic.Log("ConvertAN函数异常" + strvalue + ex.Message);
            }
            return strvalue; //转换后的字符串  
        }
        /// <summary>
        /// 数字左补齐，传入的是数字数据，先判断数字长度是否超过项目长度限制，其次补齐,返回长度为项目长度的字符串
        /// </summary>
        /// <param name="strvalue">传入的字符串</param>
        /// <param name="length">目标长度</param>
        /// <param name="TCchar">补齐字符</param>
        /// <returns></returns>
        public static string ConvertN(string strvalue, int length, char TCchar)
        {
            //将字符串按照本地字符集编码转成字节数组
            int SourceNumber = System.Text.Encoding.Default.GetByteCount(strvalue);
            // When the byte count exceeds length, the string is cut to length characters and
            // SourceNumber is capped at length.
            if (SourceNumber > length)
            {
                strvalue = strvalue.Substring(0, length);
                SourceNumber = length;
            }
            int old = strvalue.Length;
            // length is reduced by the extra bytes that multi-byte characters take (SourceNumber −
            // character count), so that PadLeft, which counts characters, reaches the target width
            // in bytes. Example: "123", 6, '0' gives 3 − 3 = 0, then PadLeft(6) makes "000123".
            // Two double-byte characters give SourceNumber 4 and old 2, so length 6 becomes 4 and
            // two pad characters are added, making 6 bytes.
            length -= (SourceNumber - old);
            // PadLeft returns the string unchanged when it is already at or beyond the requested
            // length.
            strvalue = strvalue.PadLeft(length, TCchar);
            return strvalue;
        }

        /// <summary>
        /// 将输入的字符串中所有的特定字符strSource均转换为strDes
        /// </summary>
        /// <param name="Str"></param>
        /// <param name="strSource">原字符</param>
        /// <param name="strDes">要转换的字符</param>
        /// <returns></returns>
        public static string EditString(string Str, char strSource, char strDes)
        {
            // Copies Str character by character, putting strDes wherever strSource appears; every
            // occurrence is replaced.
            string strRes = "";
            for (int i = 0; i < Str.Length; i++)
            {
                if (Str[i] == strSource)
                {
                    strRes += strDes;
                }
                else
                {
                    strRes += Str[i];
                }
            }
            return strRes;
        }


        /// <summary>
        /// 获得合法的身份证号
        /// </summary>
        /// <param name="sfzh"></param>
        /// <returns></returns>
        public static string getCheckCode(string sfzh)
        {
            // An 18-character number is returned as it is, with no check of its content; only
            // 15-character numbers are expanded.
            if (sfzh.Length == 18)
            {
                return sfzh;
            }
            else if (sfzh.Length != 15)
            {
                // A length other than 15 or 18 shows a message and returns the input unchanged.
                // The caller therefore still receives a string, not a failure flag.
                MessageBox.Show(sfzh + " 必须为15位或18位！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return sfzh;
            }

            try
            {
                // Only the exception matters here; the parsed value is discarded, and a failure
                // shows a message and returns the input.
                double.Parse(sfzh);
            }
            catch (Exception)
            {
                MessageBox.Show(sfzh + " 15身份证号错误，必须为数字！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return sfzh;
            }

            // The remainder of the weighted sum picks the check character: 0 → '1', 1 → '0', 2 →
            // 'x', 10 → '2'.
            char[] checkcode = { '1', '0', 'x', '9', '8', '7', '6', '5', '4', '3', '2' };
            // There are 18 weights, but res has 17 characters, so the loop uses only the first 17.
            int[] xs ={ 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2, 1 };
            string res;
            int zh = 0;

            // "19" goes after the six-digit region part, turning the two-digit birth year into
            // four digits. A 15-character input such as "110105491231002" becomes the 17
            // characters "11010519491231002".
            res = sfzh.Substring(0, 6) + "19" + sfzh.Substring(6);


            // Each of the 17 characters is parsed as a single digit and multiplied by its weight;
            // a non-digit makes int.Parse throw.
            for (int i = 0; i <= res.Length - 1; i++)
            {
                zh = zh + int.Parse(res.Substring(i, 1)) * xs[i];
            }

            // The remainder 0..10 indexes checkcode. The 17 characters plus that check character
            // form the 18-character number returned.
            zh = zh % 11;

            // The check character is lower-case 'x' for remainder 2, which CheckCidInfo's
            // pattern accepts.
            return res + checkcode[zh];


        }

        /// <summary>
        /// 检查输入的身份证号是否正确,isCheck表示是否检查位
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static string ChcekCId(string s, bool IsCheck)
        {
            // Returns "yes" or a Chinese message rather than showing a dialog, so it can be used
            // without a UI. Length is counted in Encoding.Default bytes.
            string ErrorCode = "";
            if (System.Text.Encoding.Default.GetByteCount(s) == 15)
            {
                try
                {
                    double.Parse(s);
                }
                catch (Exception)
                {
                    return "15身份证号错误，必须为数字！";
                }
                // A 15-digit number is first expanded by getCheckCode and then checked with iType
                // 0. Its check character was computed, not typed, so only format, region and birth
                // date are checked.
                if (CheckCidInfo(getCheckCode(s), 0) != "yes")
                {
                    return "身份证号错误," + ErrorCode + "！";
                }
                else
                {
                    return "yes";
                }
            }
            else if (System.Text.Encoding.Default.GetByteCount(s) == 18)
            {
                // IsCheck chooses whether the 18th character is verified by checksum (iType 1) or
                // only format, region and birth date are checked (iType 0).
                if (IsCheck == true)
                {
                    if (CheckCidInfo(s, 1) != "yes")
                    {
                        return "身份证号错误," + ErrorCode + "！";
                    }
                    else
                    {
                        return "yes";
                    }
                }
                else
                {
                    if (CheckCidInfo(s, 0) != "yes")
                    {
                        return "身份证号错误," + ErrorCode + "！";
                    }
                    else
                    {
                        return "yes";
                    }
                }
            }
            else
            {
                // Lengths other than 15 or 18 bytes, including the empty string, end here.
                return "身份证号必须为15位或18位！";
            }
        }


        /// <summary>
        /// 检查输入的身份证号是否正确,isCheck表示是否检查位
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool IsCId(string s, bool IsCheck)
        {
            // Follows the same branches as ChcekCId, but shows each failure in a MessageBox and
            // returns a bool. CheckTextBox's Cid case relies on this and shows no message of its
            // own.
            string ErrorCode = "";
            if (System.Text.Encoding.Default.GetByteCount(s) == 15)
            {
                try
                {
                    double.Parse(s);
                }
                catch (Exception)
                {
                    MessageBox.Show("15身份证号错误，必须为数字！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                if (CheckCidInfo(getCheckCode(s), 0) != "yes")
                {
                    MessageBox.Show("身份证号错误," + ErrorCode + "！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else if (System.Text.Encoding.Default.GetByteCount(s) == 18)
            {
                if (IsCheck == true)
                {
                    if (CheckCidInfo(s, 1) != "yes")
                    {
                        MessageBox.Show("身份证号错误," + ErrorCode + "！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    if (CheckCidInfo(s, 0) != "yes")
                    {
                        MessageBox.Show("身份证号错误," + ErrorCode + "！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            else
            {
                MessageBox.Show("身份证号必须为15位或18位！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }

        /// <summary> 
        /// 判断输入的字符串是否是一个合法的身份证号 
        /// 身份证的号码规则：加权因子(2,4,8,5,10,9,7,3,6,1,2,4,8,5,10,9,7)取模得验证码（11,10,9,8,7,6,5,4,3,2,1,以2位为模数） 
        /// </summary> 
        /// <param name="cid">输入的18位字符串</param> 
        /// <param name="iType">iType:=0验证不含校验位；=1含校验位</param> 
        /// <returns></returns> 

        public static string CheckCidInfo(string cid, int iType)
        {
            // Blank input is refused before the regex runs; a null cid throws at Trim.
            if (cid.Trim() == "")
            {
                return "身份证号不允许为空！";
            }
            // Indexed by the first two digits. A null slot marks an unused region code, and the
            // table has 100 entries, covering indexes 0 to 99.
            string[] aCity = new string[] {null,null,null,null,null,null,null,null,null,null,null,"北京",
            "天津","河北","山西","内蒙古",null,null,null,null,null,"辽宁","吉林","黑龙江",null,null,null,null,
            null,null,null,"上海","江苏","浙江","安微","福建","江西","山东",null,null,null,"河南","湖北","湖南",
            "广东","广西","海南",null,null,null,"重庆","四川","贵州","云南","西藏",null,null,null,null,
            null,null,"陕西","甘肃","青海","宁夏","新疆",null,null,null,null,null,"台湾",null,null,null,
            null,null,null,null,null,null,"香港","澳门",null,null,null,null,null,null,null,null,"国外",
            null,null,null,null,null,null,null,null
                    };
            // iSum is a double because Math.Pow returns double.
            double iSum = 0; 
            // The check character may be 'x' or 'X', as EditStringSFZ writes it; the ToLower below
            // folds it.
            Regex rg = new Regex(@"^\d{17}(\d|x|X)$");
            // The pattern needs 17 digits plus a digit or x/X, so 15-digit numbers fail here.
            // Callers expand them with getCheckCode first.
            System.Text.RegularExpressions.Match mc = rg.Match(cid);
            if (!(mc.Success))
            {
                return "错误！";
            }

            cid = cid.ToLower();//身份证最后一位的"x"小写    
            // After lowering the case, 'x' becomes 'a', so the hexadecimal parse below reads the
            // check character as the value 10.
            cid = cid.Replace("x", "a");
            // The first two digits give an index from 0 to 99; for example, "11…" selects a
            // non-null entry and passes.
            if (aCity[int.Parse(cid.Substring(0, 2))] == null)
            {
                return "身份证号中内地区码错误！";
            }
            try
            {
                string tmpStr;
                // Characters 6–13 are rearranged as yyyy-MM-dd. DateTime.Parse throws on an
                // impossible date such as 1990-02-30, and the catch reports it as a birthday
                // error.
                tmpStr = cid.Substring(6, 4) + "-" + cid.Substring(10, 2) + "-" + cid.Substring(12, 2);
                DateTime.Parse(tmpStr);//生日
                int year = int.Parse(cid.Substring(6, 4));
                // Birth years from 1920 to 2020 inclusive pass.
                if (year > 2020 || year < 1920)
                {
                    return "身份证号中出生年月不符合规定，必须在1920年和2020年范围内！";
                }
            }
            catch
            {
                return "身份证号中生日部分错误！";
            }
            if (iType == 1)
            {
                for (int i = 17; i >= 0; i--)
                {
                    // Position 17−i gets weight 2^i mod 11: position 0 gets 2^17 mod 11 = 7,
                    // position 16 gets 2, and the check character at position 17 gets 1. The
                    // hexadecimal parse reads digits as 0–9 and 'a' as 10.
                    iSum += (Math.Pow(2, i) % 11) * int.Parse(cid[17 - i].ToString(), System.Globalization.NumberStyles.HexNumber); //2的i次幂再模11，与cid第17-i位相乘，结果累加
                }
                // The number is valid only when the weighted sum, check character included, leaves
                // remainder 1 modulo 11.
                if (iSum % 11 != 1)
                {
                    return "身份证号不正确！";
                }
            }
            return "yes";
        }

        /// <summary>
        /// 获得汉字的首字母
        /// </summary>
        /// <param name="strText"></param>
        /// <returns></returns>
        public static string GetChineseSpell(string strText)
        {
            // Each character is passed on its own to getSpell, so the result has one output
            // character per input character.
            int len = strText.Length;
            string myStr = "";
            for (int i = 0; i < len; i++)
            {
                myStr += getSpell(strText.Substring(i, 1));
            }
            return myStr;
        }

        /// <summary>
        /// 获得单个汉字的首字母
        /// </summary>
        /// <param name="cnChar"></param>
        /// <returns></returns>
        public static string getSpell(string cnChar)
        {
            // Encoding.Default is the machine's ANSI code page. A character that encodes to a
            // single byte, such as an ASCII letter or digit, takes the else branch and is returned
            // unchanged.
            byte[] arrCN = Encoding.Default.GetBytes(cnChar);
            if (arrCN.Length > 1)
            {
                int area = (short)arrCN[0];
                int pos = (short)arrCN[1];
                // The first two bytes are combined as high*256 + low; any further bytes are
                // ignored.
                int code = (area << 8) + pos;
                // The table holds ascending lower bounds, one for each letter A to Z in order.
                int[] areacode ={ 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 48119, 49062, 49324, 49896, 
                              50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52698, 52698, 52980, 53689, 54481}; 
                for (int i = 0; i < 26; i++)
                {
                    // The last letter has no following bound, so 55290 closes its range.
                    int max = 55290;
                    if (i != 25)
                    {
                        max = areacode[i + 1];
                    }
                    // Ranges are half-open. Where two adjacent bounds are equal, the range of the
                    // first is empty, so its letter is never returned.
                    if (areacode[i] <= code && code < max)
                    {
                        // Byte 65+i is read back as a single character: i=0 gives "A", i=2 gives
                        // "C".
                        return Encoding.Default.GetString(new byte[] { (byte)(65 + i) });
                    }
                }
                // A multi-byte character outside every range yields "*".
                return "*";
            }
            else
            {
                return cnChar;
            }

        }

        /// <summary>
        /// 传承回车可以变成Tab
        /// </summary>
        /// <param name="KeyChar"></param>
        public static void KeyPressEnterToTab(char KeyChar)
        {
            // Only Enter (13) is acted on. SendKeys.Send queues a Tab keystroke, which moves focus
            // to the next control.
            if (KeyChar == 13)
            {
                KeyChar = (char)0;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// 只允许数字和退格键
        /// </summary>
        /// <param name="e"></param>
        public static void KeyPressNum(KeyPressEventArgs e)
        {
            // Setting Handled to true drops the keystroke. Only '0'–'9' and backspace (8) reach
            // the control.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar!=8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 判断输入的字符是否为数字
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool IsNum(char s)
        {
            bool s_return = false;
            if (s >= '0' && s <= '9')
            {
                s_return = true;
            }

            return s_return;
        }

        /// <summary>
        /// 判断输入的字符是否为金额
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool IsMoney(char s)
        {
            bool s_return = false;
            // Accepts digits and '.'; signs, commas and spaces are rejected.
            if ((s >= '0' && s <= '9') || s == '.')
            {
                s_return = true;
            }

            return s_return;
        }

        /// <summary>
        /// 判断输入的字符串中是否符合金额数字，同时判断整数部分和小数部分是否符合长度规定
        /// </summary>
        /// <param name="s"></param>
        /// <param name="ZsLen"></param>
        /// <param name="XsLen"></param>
        /// <returns></returns>
        public static string IsMoney(string s, int ZsLen, int XsLen)
        {
            string strRes = "yes";
            // Every character must be a digit or '.', so "-5" and "1,000" fail here, while an
            // empty string returns "yes".
            for (int i = 0; i < s.Length; i++)
            {
                if (IsMoney(s[i]) == false)
                {
                    strRes = "必须为数字或小数点！";
                    return strRes;
                }
            }
            // The first and last '.' positions are compared to detect more than one decimal point.
            int index = s.IndexOf('.');
            int lastindex = s.LastIndexOf('.');
            if (index == -1)
            {
                // With no '.', the whole length counts as integer digits.
                if (s.Length > ZsLen)
                {
                    strRes = "整数位不能大于" + ZsLen.ToString();
                    return strRes;
                }
            }
            else
            {
                if (index == 0)
                {
                    strRes = "小数点不能在第一位！";
                    return strRes;
                }
                if (index != lastindex)
                {
                    strRes = "不能存在两个小数点！";
                    return strRes;
                }
                // index equals the number of integer digits: "1234.5" with ZsLen 3 gives index 4 >
                // 3 and fails.
                if (index > ZsLen)
                {
                    strRes = "整数位不能大于" + ZsLen.ToString();
                    return strRes;
                }
                // Digits after the point are Length − index − 1: "12.345" gives 6−2−1 = 3, which
                // passes only when XsLen ≥ 3. A trailing '.', as in "12.", gives 0 and passes.
                if (s.Length - index - 1 > XsLen)
                {
                    strRes = "小数位不能大于" + XsLen.ToString();
                    return strRes;
                }
            }
            return strRes;
        }



        /// <summary>
        /// 判断输入的字符串是否为整数
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool IsNum(string s)
        {
            bool s_return = true;
            // An empty string returns true, because the loop never runs.
            for (int i = 0; i < s.Length; i++)
            {
                if (IsNum(s[i]) == false)
                {
                    s_return = false;
                    break;
                }
            }

            return s_return;
        }

        /// <summary>
        /// 判断输入的字符串是否为数值（整数和实数）
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool IsNum2(string s)
        {
            bool s_return = true;
            // Any number of '.' characters is accepted, so "." and "1.2.3" both return true.
            for (int i = 0; i < s.Length; i++)
            {
                if ((IsNum(s[i]) == false) && (s[i] != '.'))
                {
                    s_return = false;
                    break;
                }
            }

            return s_return;
        }


        /// <summary>
        /// 检查文本框内容是否为空，为空时定位到该文本框并提示。
        /// </summary>
        /// <param name="tx">检查对像</param>
        /// <param name="Name">TextBox Name</param>
        /// <returns></returns>
        public static bool IsNull(ref TextBox tx, string Name)
        {
            // Whitespace-only text counts as empty. Focus moves to the box before the message, and
            // true means it is empty.
            if (String.Compare(tx.Text.Trim(), "") == 0)
            {
                tx.Focus();
                MessageBox.Show(Name + "不允许为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            return false;
        }
        /// <summary>
        /// 检查文本串在一定的条件下是否有效。
        /// </summary>
        /// <param name="tx">检查对像</param>
        /// <param name="isnull">是否为空</param>
        /// <param name="Name">TextBox Name</param>
        /// <param name="maxLength">TextBox数据的最大长度</param>
        /// <param name="type">TextBox数据的规范类型</param>
        /// <param name="DBC">是否将TextBox中的全角转换为半角或半角转换为全角,为null不进行任何处理，取值枚举</param>
        /// <param name="forcus">定位失败点</param>
        /// <returns></returns>
        public static bool CheckTextBox(ref TextBox tx, bool isnull, string Name, int maxLength, SysGlobe.CheckType type, int DBC, Control forcus, int ZsLen, int XsLen, bool isCheckSfz)
        {
            // Each failure focuses forcus, shows a message and returns false. true means the text
            // is acceptable.
            string strRes = "";
            string s = tx.Text.Trim();
            // The trimmed text is written back first, so the box shows the trimmed value even when
            // a later check fails.
            tx.Text = s;
            if (forcus == null)
            {
                // With no focus target given, the checked box itself receives focus on failure.
                forcus = tx;
            }
            // An empty box fails only when isnull is true. Otherwise it passes at once and skips
            // every later check.
            if (String.Compare(s, "") == 0)
            {
                if (isnull == true)
                {
                    // Focus errors are ignored so that the message is still shown.
                    try
                    {
                        forcus.Focus();
                    }
                    catch
                    {
                    }
                    MessageBox.Show(Name + "不允许为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                return true;
            }
            // Length is counted in Encoding.Default bytes, so a character that takes two bytes
            // uses two units of maxLength.
            if (System.Text.Encoding.Default.GetByteCount(s) > maxLength)
            {
                try
                {
                    forcus.Focus();
                }
                catch
                {
                }
                MessageBox.Show(Name + "不允许超过最大长度" + maxLength.ToString() + "位！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // DBC 1 converts to full width, 0 leaves the text unchanged, and 2 or any other value
            // converts to half width.
            switch (DBC)
            {
                case 1:
                    {
                        tx.Text = ToSBC(s);
                        break;
                    }
                case 2:
                    {
                        tx.Text = ToDBC(s);
                        break;
                    }
                case 0:
                    {
                        break;
                    }
                default:
                    {
                        tx.Text = ToDBC(s);
                        break;
                    }
            }

            // Each case returns at once. Null, and any value not listed, passes without checking.
            switch (type)
            {
                case SysGlobe.CheckType.Chinese:
                    if (IsChinese(s) == false)
                    {
                        try
                        {
                            forcus.Focus();
                        }
                        catch
                        {
                        }
                        MessageBox.Show(Name + "必须是中文!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                case SysGlobe.CheckType.Eng:
                    if (IsEng(s) == false)
                    {
                        try
                        {
                            forcus.Focus();
                        }
                        catch
                        {
                        }
                        MessageBox.Show(Name + "必须是英文!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                case SysGlobe.CheckType.Num:
                    if (IsNum(s) == false)
                    {
                        try
                        {
                            forcus.Focus();
                        }
                        catch
                        {
                        }
                        MessageBox.Show(Name + "必须是数字!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                case SysGlobe.CheckType.Name:
                    // IsName shows its own message for a leading or trailing '.', so that case
                    // produces two message boxes.
                    if (IsName(s) == false)
                    {
                        try
                        {
                            forcus.Focus();
                        }
                        catch
                        {
                        }
                        MessageBox.Show(Name + "必须是中文或字符 .", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                case SysGlobe.CheckType.Email:
                    // Empty e-mail never reaches here, because the empty case returned earlier.
                    strRes = IsEmail(s);
                    if (strRes != "yes")
                    {
                        try
                        {
                            forcus.Focus();
                        }
                        catch
                        {
                        }
                        MessageBox.Show("电子信箱格式不正确，" + strRes + "!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                case SysGlobe.CheckType.Tel:
                    strRes = CheckTELstr(s);
                    if (strRes != "yes")
                    {
                        try
                        {
                            forcus.Focus();
                        }
                        catch
                        {
                        }
                        MessageBox.Show("电话号码格式不正确，" + strRes + "!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                case SysGlobe.CheckType.Money:
                    // ZsLen and XsLen are used only by this case.
                    strRes = IsMoney(s, ZsLen, XsLen);
                    if (strRes != "yes")
                    {
                        try
                        {
                            forcus.Focus();
                        }
                        catch
                        {
                        }
                        MessageBox.Show("金额格式不正确，" + strRes + "!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                case SysGlobe.CheckType.Cid:
                    // No message is shown here, because IsCId has already shown one. isCheckSfz
                    // decides whether the 18th-character checksum is verified.
                    if (IsCId(s, isCheckSfz) == false)
                    {
                        try
                        {
                            forcus.Focus();
                        }
                        catch
                        {
                        }
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                case SysGlobe.CheckType.Null:
                    return true;
                default:
                    return true;
            }
        }

        /// <summary>
        /// 判断系统中是否存在打印机
        /// </summary>
        /// <returns></returns>
        public static bool IsExistPrinter()
        {
            // True as soon as at least one printer is installed on the machine.
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///  检查输入的字符是否为英文
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool IsEng(char s)
        {
            bool s_return = false;
            if ((s >= 'A' && s <= 'Z') || (s >= 'a' && s <= 'z'))
            {
                s_return = true;
            }

            return s_return;
        }

        /// <summary>
        ///  检查输入的字符串是否为英文
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool IsEng(string s)
        {
            // The loop does not stop at the first failure, but the result is the same. An empty
            // string returns true.
            bool s_return = true;
            for (int i = 0; i < s.Length; i++)
            {
                s_return = s_return && IsEng(s[i]);
            }

            return s_return;
        }

        /// <summary>
        ///  检查输入的字符串是否为中文
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool IsChinese(string s)
        {
            bool s_return = true;
            for (int i = 0; i < s.Length; i++)
            {
                // Any character with code 10000 or higher counts, including the full-width forms
                // from 65281 upward. An empty string returns true.
                if (s[i] >= 10000)
                {
                    s_return = s_return && true;
                }
                else
                {
                    s_return = s_return && false;
                }
            }

            return s_return;
        }

        /// <summary>
        ///  检查输入的字符串是否为 中文 或 . 的组合
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool IsName(string s)
        {
            bool s_return = true;
            for (int i = 0; i < s.Length; i++)
            {
                // Besides codes of 10000 or higher, '.' is allowed, as in names joined with a dot.
                if (s[i] >= 10000 || s[i] == '.')
                {
                    s_return = s_return && true;
                }
                else
                {
                    s_return = s_return && false;
                }
            }
            // A leading or trailing '.' is refused. This method also shows a message box of its own.
            if (s.IndexOf('.') == 0 || s.EndsWith("."))
            {
                // This message is shown regardless of the character test above; an empty string
                // passes both tests and returns true.
                MessageBox.Show("姓名中的字符.的位置不符合规则!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                s_return = false;
            }
            return s_return;
        }

        /// <summary>
        /// 将字符串全角转为半角
        /// 半角空格为32,其他字符半角(33-126)与全角(65281-65374)的对应关系是:均相差65248
        /// </summary>
        /// <param name="input">转化前的字符串</param>
        /// <returns></returns>
        public static string ToDBC(string input)
        {
            // Converts a copy of the characters in place with ToDBC(char) and builds a new string,
            // so the input is unchanged.
            char[] pchArrayInput;
            pchArrayInput = input.ToCharArray();
            for (int i = 0; i < pchArrayInput.Length; i++)
            {
                pchArrayInput[i] = ToDBC(pchArrayInput[i]);
            }
            return new string(pchArrayInput);       //Join字符串中每个字符;
        }
        /// <summary>
        /// 将单个字符全角转为半角
        /// 半角空格为32,其他字符半角(33-126)与全角(65281-65374)的对应关系是:均相差65248
        /// </summary>
        /// <param name="input">转化前的字符</param>
        /// <returns></returns>
        public static char ToDBC(char input)
        {
            // 12288 maps to the ordinary space, 32.
            if (input == 12288)
            {
                input = (char)32;
            }
            // Codes 65281–65374 shift down by 65248 to 33–126; for example, 65313 becomes 65, 'A'.
            // Other characters are unchanged.
            if (input > 65280 && input < 65375)
            {
                input = (char)(input - 65248);
            }
            return input;
        }
        /// <summary>
        /// 将字符串半角转为全角
        /// 半角空格为32,其他字符半角(33-126)与全角(65281-65374)的对应关系是:均相差65248
        /// </summary>
        /// <param name="input">转换前的字符串</param>
        /// <returns></returns>
        public static string ToSBC(string input)
        {
            //半角转全角：
            char[] pchArrayInput;
            // Works on a char array copy; the result is a new string.
            pchArrayInput = input.ToCharArray();
            for (int i = 0; i < pchArrayInput.Length; i++)
            {
                // Space 32 becomes 12288 and is not shifted again.
                if (pchArrayInput[i] == 32)
                {
                    pchArrayInput[i] = (char)12288;
                }
                else if (pchArrayInput[i] < 127)
                {
                    // Every other code below 127, control characters included, shifts up by 65248;
                    // 'A' (65) becomes 65313.
                    pchArrayInput[i] = (char)(pchArrayInput[i] + 65248);
                }
            }
            return new string(pchArrayInput);
        }
        /// <summary>
        /// 将单个字符半角转为全角
        /// 半角空格为32,其他字符半角(33-126)与全角(65281-65374)的对应关系是:均相差65248
        /// </summary>
        /// <param name="input">转换前的字符</param>
        /// <returns></returns>
        public static char ToSBC(char input)
        {


            // Once 32 becomes 12288, the second test fails because 12288 ≥ 127, so a space is not
            // shifted twice.
            if (input == 32)
            {
                input = (char)12288;
            }
            if (input < 127)
            {
                input = (char)(input + 65248);
            }
            return input;

        }

        /// <summary>
        /// 判断Email是否符合规则
        /// </summary>
        /// <param name="sEmail"></param>
        /// <returns></returns>
        public static string IsEmail(string sEmail)
        {
            // Blank input is treated as valid and returns "yes"; a null argument throws at Trim.
            string strRes = "yes";
            if (sEmail.Trim() == "")
            {
                return strRes;
            }
            // ( 1 ) . @ 符号检查
            int s = sEmail.IndexOf("@", 0, sEmail.Length - 1);
            // The search covers only indexes 0 to Length−2, so an '@' in the last position counts
            // as missing.
            if (s == -1)
            {
                return "Email格式不正确，应包含并仅有一个 @ 字符！";
            }
            //@ 符号不为第一个
            if (s == 0)
            {
                return "Email格式不正确，@ 字符前不能为空！";
            }
            //#### 邮件地址不能有两个以上 "@" ####
            int s2 = sEmail.LastIndexOf("@", sEmail.Length - 1, sEmail.Length - 1);
            // This searches backward from the last character over Length−1 characters, so it finds
            // the last '@' at index 1 or later. A different result from s means there is a second
            // '@'.
            if (s2 != s)
            {
                return "Email格式不正确，应包含并仅有一个 @ 字符！";
            }
            int s3 = sEmail.IndexOf(".", s + 1, sEmail.Length - s - 1);
            if (s3 == -1)
            {
                return "Email格式不正确，@ 字符后应包含至少一个 . 字符！";
            }
            // A '.' directly after '@', as in "a@.com", is rejected.
            if ((s + 1) == s3)
            {
                return "Email格式不正确，@ 字符后第一个字符不允许为 . 字符！";
            }
            return strRes;
        }

        /// <summary>
        /// 效验数字型电话号码是否为是合法号码
        /// </summary>
        /// <param name="TEL"></param>
        /// <returns></returns>
        public static int CheckTELint(string TEL)
        {
            // Returns 1 when every character is one of "0123456789-()# ", otherwise 0. An empty
            // string returns 1.
            int TELLen;
            int TELCh;
            string TELChrs = "0123456789-()# ";
            for (TELLen = 0; TELLen < TEL.Length; TELLen ++ )
            {
                TELCh = TELChrs.IndexOf(TEL[TELLen]);
                if (TELCh == -1)
                {
                    return 0;
                }
            } 
            return 1;
        }

        /// <summary>
        /// 查找是否符合规则的电话号码
        /// </summary>
        /// <param name="TEL">输入电话号码</param>
        /// <returns></returns>
        public static string CheckTELstr(string TEL)
        {
            // The first character chooses the format: '0' means a landline with area code, '1'
            // means an 11-digit mobile number, and anything else is rejected.
            if (TEL == "")
            {
                return "电话号码不允许为空!";
            }
            if (TEL.Substring(0, 1) == "0")                           //以0开头的按电话处理
            {
                // A landline must contain a '-' separating the area code from the number.
                int ph = TEL.IndexOf("-", 0, TEL.Length);
                if (ph == -1)
                {
                    return "电话号码必须加区号,并用-号与电话号码隔开!";
                }
                // The last '-' is found by searching the whole string backward. A different
                // position from the first means more than one '-'.
                int ph2 = TEL.LastIndexOf("-", TEL.Length - 1, TEL.Length);
                if (ph != ph2)
                {
                    return "电话号码内-号只能出现一次!电话号码必须加区号,并用-号与电话号码隔开!";
                }
                // The area code is everything before the '-', and it must be 3 or 4 digits.
                string str1 = TEL.Substring(0, ph);
                int a1 = str1.Length;
                if (a1 != 3 && a1 != 4)
                {
                    return "电话号码区号必须为3位或4位!";
                }
                if (IsNum(str1) == false)
                {
                    return "电话号码区号必须为数字!";
                }
                // The part after the '-' must be 7 or 8 digits; "0571-87654321" gives a 4-digit
                // area code and an 8-digit number, and returns "yes".
                string str2 = TEL.Substring(ph + 1, TEL.Length - ph - 1);
                if (str2.Length != 7 && str2.Length != 8)
                {
                    return "电话号码部分必须为7位或8位!";
                }
                if (IsNum(str2) == false)
                {
                    return "电话号码部分必须为数字!";
                }
            }
            else if (TEL.Substring(0, 1) == "1")
            {
                // The mobile form must be exactly 11 characters, all digits.
                if (TEL.Length != 11)
                {
                    return "手机号码必须为11位数字!";
                }
                if (IsNum(TEL) == false)
                {
                    return "手机号码必须为11位数字!";
                }
            }
            else
            {
                return "电话号码允许以0或1开头,0表示电话号码,1表示手机号码!";
            }
            return "yes";
        }

        /// <summary>
        /// 检查输入的字符串是否为合法的文件名
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool CheckName(string s)
        {
            bool s_return = true;
            // Rejects the empty string and any of the characters / \ : * ? " < > |.
            if (s.IndexOfAny(new char[] { '/', '\\', ':', '*', '?', '"', '<', '>', '|' }) >= 0 || s == "")
            {
                s_return = false;
            }

            return s_return;
        }
        /// <summary>
        /// 自定义分组统计
        /// </summary>
        /// <param name="tableName">结果表名</param>
        /// <param name="source">源数据表</param>
        /// <param name="fields">结果列：分组字段，或"max(列) 别名"、"min(列) 别名"、"sum(列) 别名"、"count(列) 别名"</param>
        /// <param name="groupBy">分组字段</param>
        /// <param name="sort">排序字段</param>
        /// <param name="ascDesc">ASC或DESC</param>
        /// <param name="conditions">依次连接的条件片段</param>
        /// <returns>统计结果，无结果列或无法统计时为null</returns>
        public static DataTable CustomGroupByTable(string tableName, DataTable source, string[] fields, string[] groupBy, string[] sort, string ascDesc, string[] conditions)
        {
            // Builds one result row per distinct combination of groupBy values among the rows
            // selected by conditions. Each entry in fields becomes a column, either copied from
            // the group or computed by an aggregate. With no fields there is nothing to build, so
            // null is returned.
            if (fields.Length == 0)
            {
                return null;
            }
            try
            {
                // The result columns are added in the order of fields, so newRow[i] below lines up
                // with fields[i].
                DataTable result = new DataTable(tableName);
                string[] expressions = new string[fields.Length];
                for (int i = 0; i < fields.Length; i++)
                {
                    // A field without '(' is a plain column: it keeps the source column's type and
                    // must exist in source.
                    int left = fields[i].IndexOf('(');
                    if (left == -1)
                    {
                        result.Columns.Add(fields[i], source.Columns[fields[i]].DataType);
                        continue;
                    }
                    // "sum(pay) total" parses to function "sum", column "pay", expression
                    // "sum(pay)", and result column "total". A missing ')' makes Substring throw,
                    // and the method returns null.
                    int right = fields[i].IndexOf(')');
                    string function = fields[i].Substring(0, left).Trim();
                    string column = fields[i].Substring(left + 1, right - left - 1).Trim();
                    expressions[i] = function + "(" + column + ")";
                    // count() columns are typed int; other aggregates take the source column's
                    // type.
                    result.Columns.Add(fields[i].Substring(right + 1).Trim(), function.ToLower() == "count" ? typeof(int) : source.Columns[column].DataType);
                }

                //按分组字段的值把选出的行分到各组
                List<DataTable> groups = new List<DataTable>();
                Dictionary<string, DataTable> keys = new Dictionary<string, DataTable>();
                // The condition fragments are joined with spaces into one filter. An empty array
                // gives "", which selects every row.
                foreach (DataRow row in source.Select(string.Join(" ", conditions)))
                {
                    string key = "";
                    foreach (string column in groupBy)
                    {
                        // Each value is followed by '\0', so that ("ab","c") and ("a","bc")
                        // produce different keys. With no groupBy columns, every row falls into
                        // one group.
                        key += row[column].ToString() + "\0";
                    }
                    if (!keys.ContainsKey(key))
                    {
                        // Each group is an empty copy of the source schema. The groups list keeps
                        // groups in the order their first row appeared.
                        keys[key] = source.Clone();
                        groups.Add(keys[key]);
                    }
                    keys[key].ImportRow(row);
                }

                foreach (DataTable group in groups)
                {
                    DataRow newRow = result.NewRow();
                    for (int i = 0; i < fields.Length; i++)
                    {
                        // A plain field takes its value from the group's first row. An aggregate
                        // is computed by DataTable.Compute over all the group's rows, with no
                        // extra filter.
                        newRow[i] = expressions[i] == null ? group.Rows[0][fields[i]] : group.Compute(expressions[i], "");
                    }
                    result.Rows.Add(newRow);
                }

                if (sort.Length > 0)
                {
                    string[] orders = new string[sort.Length];
                    for (int i = 0; i < sort.Length; i++)
                    {
                        // ascDesc is appended to every sort field; Trim removes the trailing space
                        // when ascDesc is empty.
                        orders[i] = (sort[i] + " " + ascDesc).Trim();
                    }
                    result.DefaultView.Sort = string.Join(",", orders);
                    // ToTable copies the rows in sorted order into a new table that keeps
                    // tableName.
                    result = result.DefaultView.ToTable(tableName);
                }
                return result;
            }
            catch (Exception)
            {
                // Any failure, such as an unknown column, a bad filter or an unparsable field,
                // returns null instead of throwing.
                return null;
            }
        }

        #region 用于金钱与汉字大小写转化的类
        /// <summary>
        /// 用于金钱与汉字大小写转化的类
        /// </summary>
        public class Money
        {
            #region 构造函数
            /// <summary>
            /// Money has no fields, so one instance can be reused for any number of conversions.
            /// </summary>
            public Money()
            {
                return;
            }
            #endregion

            #region 内部实现函数（将阿拉伯数字[0--9]转为汉子）
            /// <summary>
            /// 将单个阿拉伯数字[0--9]转换为中文数字
            /// </summary>
            /// <param name="x">阿拉伯数字[0-9]</param>
            /// <returns>数字的中文形式</returns>
            private char ConvertNum(char x)
            {
                const string s = "零一二三四五六七八九";
                const string s1 = "0123456789";
                // The digit's position in s1 selects the numeral. A non-digit gives IndexOf −1,
                // and s[-1] throws IndexOutOfRangeException.
                return s[s1.IndexOf(x)];
            }

            /// <summary>
            /// 将万以下的数字转换为中文(不包括小数点)
            /// </summary>
            /// <param name="x">阿拉伯数字[0-9]的字符串形式</param>
            /// <returns>数字的中文形式</returns>
            private string ConvertIntSmall(string x)
            {
                // The unit is chosen by distance from the right end: ones, 十, 百, 千. That allows at
                // most four digits.
                string[] unit = { "", "十", "百", "千" };
                string result = "";
                // Builds from the right, giving a zero no unit. "1010" builds to 一千零一十零, then
                // loses the trailing 零 to give 一千零一十.
                for (int i = x.Length - 1; i >= 0; i--)
                {
                    if (x[i] == '0')
                        result = ConvertNum(x[i]) + result;
                    else
                        result = ConvertNum(x[i]) + unit[x.Length - 1 - i] + result;
                }

                // After the cleanup below, "0000" becomes a single 零. Its length is 1, so the
                // trailing-zero rule leaves it, and ConvertInt relies on that.
                int index;

                //去掉相邻的零

                while ((index = result.IndexOf("零零")) != -1)
                    result = result.Remove(index, 1);


                //去掉尾部的零

                if (result[result.Length - 1] == '零' && result.Length > 1)
                    result = result.Remove(result.Length - 1, 1);


                //对于大于等于10的数，将开头的一去掉

                if (result.Length >= 2 && result.Substring(0, 2) == "一十")
                    result = result.Remove(0, 1);

                // "10" yields 一十 and then 十, because the leading 一 is dropped.
                return result;
            }

            /// <summary>
            /// 将整数部分的数字转换为中文（不包括小数点）
            /// </summary>
            /// <param name="x">数字的字符串形式</param>
            /// <returns>返回字符串</returns>
            private string ConvertInt(string x)
            {
                // Splits the integer digits into blocks of four from the right: up to 4 digits, up
                // to 8 with 万, and more with 亿 and 万.
                int lenth = x.Length;
                int index;
                string result;
                if (lenth <= 4)
                {
                    result = ConvertIntSmall(x);
                }
                else if (lenth <= 8)
                {
                    // The high part gets 万; the low four digits follow.
                    result = ConvertIntSmall(x.Substring(0, lenth - 4)) + "万";
                    string temp = ConvertIntSmall(x.Substring(lenth - 4, 4));
                    // A low block without 千 had a leading zero, so 零 is inserted: "10050" gives 一万
                    // + 零五十, which cleans up to 一万零五十. An all-zero block "零" adds 零零, which the
                    // cleanup removes.
                    if ((temp.IndexOf("千") == -1) && temp != "")
                        result += "零" + temp;
                    else
                        result += temp;
                }
                else
                {
                    // The part above eight digits gets 亿. If that part is longer than four digits,
                    // ConvertIntSmall runs past its unit table and throws.
                    result = ConvertIntSmall(x.Substring(0, lenth - 8)) + "亿";

                    string temp = ConvertIntSmall(x.Substring(lenth - 8, 4));
                    if ((temp.IndexOf("千") == -1) && temp != "")
                        result += "零" + temp;
                    else
                        result += temp;
                    // 万 is appended even when the middle block is all zeros; the 零万 rule below
                    // handles that case.
                    result += "万";
                    temp = ConvertIntSmall(x.Substring(lenth - 4, 4));
                    if ((temp.IndexOf("千") == -1) && temp != "")
                        result += "零" + temp;
                    else
                        result += temp;
                }

                //去掉相邻的零
                //上述的过程中会出现“零万”的情况，应将之变为“零”
                if ((index = result.IndexOf("零万")) != -1)
                    result = result.Remove(index + 1, 1);

                // "100000000" builds 一亿零零万零零. Dropping the 万 after the first 零 gives 一亿零零零零,
                // collapsing zeros gives 一亿零, and removing the tail gives 一亿.
                while ((index = result.IndexOf("零零")) != -1)
                    result = result.Remove(index, 1);

                //去掉尾部的零

                if (result[result.Length - 1] == '零' && result.Length > 1)
                    result = result.Remove(result.Length - 1, 1);
                // Only the first 零万 is rewritten; any trailing 零 is removed last.
                return result;
            }

            /// <summary>
            /// 将小数部分的阿拉伯数字（比如一个数为1.234，x就等于234）数字字符串转化为汉子
            /// </summary>
            /// <param name="x">小数部分的数字字符串</param>
            /// <returns>小数部分的中文形式</returns>
            private string ConvertSmall(string x)
            {
                // Fractional digits are read one by one without units, so "05" gives 零五.
                string result = "";
                for (int i = 0; i < x.Length; i++)
                    result += ConvertNum(x[i]);
                return result;
            }

            #endregion

            #region 外部接口函数（用于将带小数点的钱数转化为汉子）

            /// <summary>
            /// 完整的将阿拉伯金钱数字转为中文
            /// </summary>
            /// <param name="x">阿拉伯的金钱数字形式</param>
            /// <returns>转换成中文的形式</returns>
            public string NumToChn(string x)
            {
                // Converts a decimal string into Chinese numerals: an optional '-' becomes 负, the
                // integer part gets units, and the fraction is read digit by digit after 点.
                if (x.Length == 0)
                    return "";
                string tempflag = "";
                // The sign is removed before any other processing and added back in front of the
                // result.
                if (x[0] == '-')
                {
                    tempflag = "负";
                    x = x.Remove(0, 1);
                }
                char a = x[0];
                // A leading '.' gets a 0 in front, so ".5" becomes "0.5", which reads 零点五.
                if (a == '.')
                    x = "0" + x;
                // A trailing '.' is dropped, so "12." reads 十二 with no 点.
                if (x[x.Length - 1] == '.')
                    x = x.Remove(x.Length - 1, 1);
                // The number is split at the first '.': "-12.05" gives 负 + 十二 + 点 + 零五, that is
                // 负十二点零五.
                if (x.IndexOf(".") > -1)
                {
                    return tempflag +
                        ConvertInt(x.Substring(0, x.IndexOf("."))) + "点"
                        + ConvertSmall(x.Substring(x.IndexOf(".") + 1));

                }
                else
                {
                    return tempflag + ConvertInt(x);
                }
            }

            #endregion
        }


        /// <summary>
        /// 要求的检查类型
        /// </summary>
        public enum CheckType
        {
            Chinese,    //中文
            Num,        //数字
            Eng,        //英文
            Name,       //姓名
            Email,      //Email
            Tel,        //电话
            /// <summary>
            /// CheckTextBox passes its isCheckSfz argument to IsCId for this type, and IsCId shows
            /// the failure message itself.
            /// </summary>
            Cid,        //身份证
            Money,      //金额
            /// <summary>
            /// CheckTextBox returns true for this type after only the emptiness, length and width
            /// steps.
            /// </summary>
            Null,       //不检查
        }

        #endregion


    }
}
