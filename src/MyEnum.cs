/*
 * Declares ten named values, numbered 0 to 9 by default.
 */
namespace DalvoDor
{
    public enum MyEnum
    {
        中文,
        电子信箱,
        数字,
        电话号码,
        邮政编码,
        身份证,
        临时身份证,
        金额,
        英文,
        普通文本框
    }
}
