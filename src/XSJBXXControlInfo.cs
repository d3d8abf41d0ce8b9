/*
 * Holds one record as 82 public string fields with no logic, so callers fill and read it directly.
 * Because it is a struct, assigning or passing it copies every field, and a default instance has
 * all fields null.
 */
namespace DalvoDor
{
    public struct XSJBXXControlInfo
    {
        public string PK_XSXX_GUID;
        public string VC_GZDW_BH;
        public string VC_XS_XH;
        public string VC_XS_KSH;
        /// <summary>
        /// This _DM field and the _MC field after it are separate strings, and nothing here keeps
        /// them consistent. The same holds for the other such pairs.
        /// </summary>
        public string VC_CJDJ_DM;
        public string VC_CJDJ_MC;
        public string VC_PDDJ_DM;
        public string VC_PDDJ_MC;
        public string VC_XSJJLX_DM;
        public string VC_XSJJLX_MC;
        /// <summary>
        /// Though prefixed D_, this is a plain string with no date format enforced. The same holds
        /// for D_CZ_SJ and D_CS_RQ.
        /// </summary>
        public string D_RXNY;
        public string VC_BJ_ID;
        public string VC_YH_ZH;
        public string VC_YH_KH;
        public string VC_ZH_ZK;
        public string VC_XS_MC;
        public string VC_SFZH;
        public string VC_XB_DM;
        public string VC_XB_MC;
        public string VC_HKXZ_DM;
        public string VC_HKXZ_MC;
        public string VC_MZ_DM;
        public string VC_MZ_MC;
        public string VC_ZZMM_DM;
        public string VC_ZZMM_MC;
        public string VC_SYD_LXDM;
        public string VC_SYD_LXMC;
        /// <summary>
        /// I_JT_RKS and N_JT_NSR are strings too, so empty or non-numeric text is accepted and any
        /// parsing falls to the reader.
        /// </summary>
        public string I_JT_RKS;
        public string N_JT_NSR;
        public string VC_SF_DQ;
        public string VC_SF_DQ_MC;
        public string VC_SF_GC;
        public string VC_SF_GC_MC;
        public string VC_SF_LSZN;
        public string VC_SF_LSZN_MC;
        public string VC_SS_NO;
        public string VC_JSTX_NO;
        public string VC_BY_XX;
        public string VC_HJ_DZ;
        public string VC_ZZ_DH;
        public string VC_DZ_XX;
        public string VC_ZY_DZ;
        public string VC_SJ_HM;
        public string VC_TX_DZ;
        public string VC_YZ_BM;
        /// <summary>
        /// The six fields from here to VC_JT_LXR6 are independent; nothing limits how many are
        /// filled or in which order.
        /// </summary>
        public string VC_JT_LXR1;
        public string VC_JT_LXR2;
        public string VC_JT_LXR3;
        public string VC_JT_LXR4;
        public string VC_JT_LXR5;
        public string VC_JT_LXR6;
        public string VC_DW_MC;
        public string VC_DW_DH;
        public string VC_DW_LXR;
        public string VC_DWSJ_HM;
        public string VC_DWTX_DZ;
        public string VC_DWYZ_BM;
        public string VC_MZBM_MC;
        public string VC_MZBM_JBR; 
        public string VC_MZBM_DH; 
        public string VC_MZBMTX_DZ; 
        public string VC_MZBMYZ_BM; 
        public string VC_YH_MC; 
        public string VC_YH_MM; 
        public string VC_YH_WT; 
        public string VC_YH_DA; 
        public string VC_GR_TC; 
        public string T_ZP;         //图片
        public string VC_BZ; 
        public string D_CZ_SJ; 
        public string VC_FY_MC; 
        public string VC_XS_HSZ; 
        public string VC_ZS_JJ; 
        public string VC_LQZY_MC; 
        public string I_RX_ZF;
        public string VC_XJ_ZT;
        public string D_CS_RQ;
        public string VC_YY_ID;
        public string VC_YY_MC;
        public string VC_ZY_ID;
        public string VC_ZY_MC;
        public string VC_BJ_MC;
    }
}
