using System.Web;
using System.Security.Cryptography;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Net.Mail;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;

namespace DalvoDor
{
    /// <summary>
    /// Struct_Data 的摘要说明
    /// </summary>
    public class Struct_Data
    {
        /// <summary>
        /// 学生基本信息
        /// </summary>
        public struct Struct_Data_XSJBXX
        {
            public string 学校名称;//学校名称

            public string 院系名称;//院系名称

            public string 专业名称;//专业名称

            public string 班级名称;//班级名称

            public string 学科门类;//学科门类

            public string 学制;//学制

            public string 学历;//学历

            public string 姓名;//姓名

            public string 证件号码;//证件号码

            public string 学号;//学号

            public string 考生号;//考生号

            public string 出生日期;//出生日期

            public string 入学年月;//入学年月

            public string 民族;//民族

            public string 性别;//性别

            public string 户口性质;//户口性质

            public string 政治面貌;//政治面貌

            public string 品德表现;//品德表现

            public string 生源地;//生源地

            public string 成绩等级;//成绩等级

            public string 学生经济类型;//学生经济类型

            public string 户籍地址;//户籍地址

            public string 住宅电话;//住宅电话

            public string 手机号码;//手机号码

            public string 通信地址;//通信地址

            public string 邮政编码;//邮政编码

            public string 家庭联系人1;//家庭联系人1

            public string 家庭联系人2;//家庭联系人2

            public string 家庭联系人3;//家庭联系人3

            public string 家庭联系人4;//家庭联系人4

            public string 备注;//备注

            /// <summary>
            /// The VC_*_DM fields hold code values that sit beside the display text of the same
            /// items above.
            /// </summary>
            public string VC_CJDJ_DM;//成绩等级代码

            public string VC_PDDJ_DM;//品德等级代码

            public string VC_XSJJLX_DM;//学生经济类型代码

            public string VC_XB_DM;//学生性别代码

            public string VC_HKXZ_DM;//户口性质代码

            public string VC_MZ_DM;//民族代码

            public string VC_ZZMM_DM;//政治面貌代码

            public string VC_SYD_LXDM;//生源地类型代码

            public string VC_SF_DQ;//是否独生子女

            public string VC_SF_GC;//是否烈士子女

            public string VC_SF_LSZN;//是否留守子女

            public string VC_BJ_ID;//班级ID

            public string VC_ZY_ID;//专业ID

            public string VC_YX_ID;//院系ID

            /// <summary>
            /// Key of the record, held as text.
            /// </summary>
            public string PK_XSXX_GUID;//学生信息GUID

            public string VC_GZDW_BH;//工作单位编号

            public string VC_BY_ZK;//毕业去向

            public string VC_SZ_NJ;//学生所在年级
            
            /// <summary>
            /// Graduation year and month, kept as text without a fixed format.
            /// </summary>
            public string D_BY_NY;//学生毕业年月

        }

        /// <summary>
        /// Struct_Data 的构造函数
        /// </summary>
        public Struct_Data()
        {
        }
    }
}
