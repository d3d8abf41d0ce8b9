/*
 * Static helpers for a WinForms client. They build SQL text for a student, aid and notice
 * database, and apply rights rows from a DataTable to menus and to the fields of a form. They fill
 * combo boxes and trees from aid-type tables, keep the application to a single running instance,
 * and call Win32 to restore windows or end the session. Almost every method is stateless and works
 * only on the objects passed in. The only shared state is the static mutex: IsFirstInstance sets
 * it, and the ApplicationExit handler registered by Run releases it. Rights tables are expected to
 * carry a VC_YW_MC column that names menu items or form fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml;
using System.IO;
using System.Web.UI.WebControls;
using TreeView = System.Windows.Forms.TreeView;
using TreeNode = System.Windows.Forms.TreeNode;
using Image = System.Drawing.Image;

namespace DalvoDor
{
    public class PublicLibary
    {
        #region 窗口
        /// <summary>
        /// Window-state imports used by SetForegroundProcess to restore a minimized main window or
        /// bring it to the front.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern bool OpenIcon(IntPtr hWnd);

        [DllImport("User32.dll")]
        private static extern bool IsIconic(IntPtr hWnd);

        [DllImport("User32.dll")]
        private static extern int SetForegroundWindow(IntPtr hWnd);

        [DllImport("User32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);

        const int SW_HIDE = 0;
        const int SW_SHOWNORMAL = 1;
        const int SW_SHOWMINIMIZED = 2;
        const int SW_SHOWMAXIMIZED = 3;
        const int SW_SHOWNOACTIVATE = 4;
        /// <summary>
        /// Passed to ShowWindowAsync to restore a minimized window to its previous size and
        /// position.
        /// </summary>
        const int SW_RESTORE = 9;
        const int SW_SHOWDEFAULT = 10;
        #endregion
        #region 系统相关
        /// <summary>
        /// These token and session imports are called in sequence by DoExitWin: open the process
        /// token, look up the shutdown privilege, enable it, then end the session.
        /// </summary>
        [DllImport("advapi32.dll", ExactSpelling = true, SetLastError = true)]
        internal static extern bool AdjustTokenPrivileges(IntPtr htok, bool disall, ref TokPriv1Luid newst, int len, IntPtr prev, IntPtr relen);
        [DllImport("user32.dll", ExactSpelling = true, SetLastError = true)]
        internal static extern bool ExitWindowsEx(int flg, int rea);
        [DllImport("kernel32.dll", ExactSpelling = true)]
        internal static extern IntPtr GetCurrentProcess();
        [DllImport("advapi32.dll", SetLastError = true)]
        internal static extern bool LookupPrivilegeValue(string host, string name, ref long pluid);
        [DllImport("advapi32.dll", ExactSpelling = true, SetLastError = true)]
        internal static extern bool OpenProcessToken(IntPtr h, int acc, ref IntPtr phtok);
        internal const string SE_SHUTDOWN_NAME = "SeShutdownPrivilege";
        /// <summary>
        /// The EWX_ flags are combined into the flg argument of DoExitWin, e.g. EWX_REBOOT |
        /// EWX_FORCE = 2 | 4 = 6.
        /// </summary>
        internal const int EWX_FORCE = 4;
        internal const int EWX_FORCEIFHUNG = 0x10;
        internal const int EWX_LOGOFF = 0;
        internal const int EWX_POWEROFF = 8;
        internal const int EWX_REBOOT = 2;
        public const int EWX_SHUTDOWN = 1;
        internal const int SE_PRIVILEGE_ENABLED = 2;
        internal const int TOKEN_ADJUST_PRIVILEGES = 0x0020;
        internal const int TOKEN_QUERY = 0x0008;

        /// <summary>
        /// Laid out to match a Win32 TOKEN_PRIVILEGES holding exactly one LUID_AND_ATTRIBUTES
        /// entry; Pack = 1 keeps Count, the 64-bit Luid and Attr adjacent with no padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        internal struct TokPriv1Luid
        {
            public int Count;
            public long Luid;
            public int Attr;
        }
        #endregion
        #region  SQL
        /// <summary>
        /// Returns the query text for a type key; when type matches no case (including null), the
        /// base select by unit, optionally narrowed by VC_YX_ID, is returned. In several cases the
        /// parameters carry other meanings: for News and UpdatNews, year is matched against reader
        /// and recipient id columns, and dwdm is a unit pattern or a row key. For example, dwdm
        /// "O'B" ends up in the text as 'O''B'.
        /// </summary>
        public static string GetSQL(string dwdm, string year, string zzlx, string type, string jsbh, string yxid)
        {
            // Each value goes into the text as a quoted literal, with any quote in it doubled.
            dwdm = (dwdm ?? "").Replace("'", "''");
            year = (year ?? "").Replace("'", "''");
            zzlx = (zzlx ?? "").Replace("'", "''");
            yxid = (yxid ?? "").Replace("'", "''");
            // NOLOCK lets this view be read without taking shared locks, so the result can include
            // uncommitted rows.
            string wheresql = "select * from V_XSXX_BJ_DCL WITH(NOLOCK)  where VC_GZDW_BH='" + dwdm + "'";
            // jsbh "2" narrows the base query to a single VC_YX_ID; every other jsbh value, null
            // included, keeps the unit-only filter.
            if (jsbh == "2")
            {
                wheresql = "select * from V_XSXX_BJ_DCL WITH(NOLOCK)  where VC_GZDW_BH='" + dwdm + "' and ( VC_YX_ID='" + yxid + "')";
            }
            switch (type)
            {
                case "NDRD":
                    // Students of the unit that have no BN_XSND_XX row for the given year.
                    wheresql = "select * from V_XSXX_BJ_DCL WITH(NOLOCK)  where ( VC_GZDW_BH='" + dwdm + "' ) and PK_XSXX_GUID  NOT IN ( SELECT  PK_XSXX_GUID  FROM   BN_XSND_XX   WHERE   (VC_SZ_ND = '" + year + "') )";
                    if (jsbh == "2")
                    {
                        // With jsbh "2", students whose VC_YX_ID is null are kept together with
                        // those matching yxid.
                        wheresql = "select * from V_XSXX_BJ_DCL WITH(NOLOCK)  where ( VC_GZDW_BH='" + dwdm + "' ) and ( VC_YX_ID='" + yxid + "' or VC_YX_ID is null) and PK_XSXX_GUID  NOT IN ( SELECT  PK_XSXX_GUID  FROM   BN_XSND_XX   WHERE   (VC_SZ_ND = '" + year + "') )";
                    }
                    break;
                case "ZZLX":
                    // Students of the unit and yxid with no V_ZZMX_XS row for that year and aid
                    // type code; this case ignores jsbh.
                    wheresql = "select * from V_XSXX_BJ_DCL WITH(NOLOCK)  where ( VC_GZDW_BH='" + dwdm + "' )  and ( VC_YX_ID='" + yxid + "' )    and not exists (select 1 FROM   dbo.V_ZZMX_XS   where (资助年度='" + year + "')  and (PK_XSXX_GUID=V_XSXX_BJ_DCL.PK_XSXX_GUID)  and (VC_ZZLX_DM='" + zzlx + "')  )";
                    break;
                case "News":
                    // Newest active notice (VC_ZT '1') that the id in year has not yet read, whose
                    // recipient unit and recipient id lists are empty or contain dwdm and year;
                    // D_FB_SJ desc plus top 1 picks the latest.
                    wheresql = "select top 1 * from XT_XX_XX  where ( (VC_YDRY_ID is null) or (VC_YDRY_ID='') or  ( VC_YDRY_ID not like  '%" + year + "%') ) and (VC_ZT='1') and ( (VC_JSDW is null) or (VC_JSDW='') or  ( VC_JSDW  like  '%" + dwdm + "%') ) and ( (VC_JSRY_ID is null) or (VC_JSRY_ID='') or  ( VC_JSRY_ID  like  '%" + year + "%') ) order by D_FB_SJ desc ";
                    break;
                case "UpdatNews":
                    // Produces an update, not a select: it appends "," plus year to the reader
                    // list of the notice whose PK_GY_GUID equals dwdm, marking it read so the News
                    // query skips it next time.
                    wheresql = "update XT_XX_XX set VC_YDRY_ID=isnull(VC_YDRY_ID,'')+',"+year+"' where    PK_GY_GUID='"+dwdm+"' ";                    
                    break;
                case "StopDW":
                    // Newest stop notice with VC_IF_TZ '1' whose VC_TZ_SJ is still later than the
                    // server's current time, scoped by the unit list and role list in the same
                    // empty-or-contains way.
                    wheresql = "select top 1 * from XT_XX_XX where ( (VC_TZ_DW is null) or (VC_TZ_DW='') or  ( VC_TZ_DW  like  '%" + dwdm + "%') ) and ( (VC_TZ_JS is null) or (VC_TZ_JS='') or  ( VC_TZ_JS  like  '%" + year + "%') ) and (VC_IF_TZ='1') and (VC_TZ_SJ>getdate()) order by D_FB_SJ desc ";
                    break;
            }

            return wheresql;
        }
        #endregion
        #region Public
        /// <summary>
        /// True as soon as any character has a code of 10000 or more; an empty string gives false,
        /// and null throws when Length is read.
        /// </summary>
        public static bool IsChinese(string s)
        {
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c >= 10000)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Rebuilds tv from the top-level menu items. Only items whose exact runtime type is
        /// ToolStripMenuItem are copied, so separators and other strip items are skipped. With
        /// isAll false, a top-level item must be enabled and have a null Tag; deeper items only
        /// need to be enabled. Each node's Name is the menu item's Name, which also keys its image
        /// in il.
        /// </summary>
        public static void MenuStripToTree(MenuStrip mainmenu, TreeView tv, ImageList il, bool isAll)
        {
            tv.Nodes.Clear();
            for (int i = 0; i < mainmenu.Items.Count; i++)
            {
                if (mainmenu.Items[i].GetType() == typeof(ToolStripMenuItem))
                {
                    ToolStripMenuItem mitem = (ToolStripMenuItem)mainmenu.Items[i];
                    if (isAll)
                    {
                        TreeNode tn = new TreeNode();
                        tn.Text = mitem.Text;
                        tn.Name = mitem.Name;
                        Image img = mitem.Image;
                        if (img != null)
                        {
                            // The image is stored under the menu item's Name, and the node refers
                            // to it by that key for its normal, selected and state images.
                            il.Images.Add(mitem.Name, img);
                            tn.ImageKey = mitem.Name;
                            tn.SelectedImageKey = mitem.Name;
                            tn.StateImageKey = mitem.Name;
                        }
                        tv.Nodes.Add(tn);
                        SetSubMenu(mitem, tn, il, isAll);
                    }
                    else
                        if (mitem.Enabled && mitem.Tag == null)
                        {
                            TreeNode tn = new TreeNode();
                            tn.Text = mitem.Text;
                            tn.Name = mitem.Name;
                            Image img = mitem.Image;
                            if (img != null)
                            {
                                il.Images.Add(mitem.Name, img);
                                tn.ImageKey = mitem.Name;
                                tn.SelectedImageKey = mitem.Name;
                                tn.StateImageKey = mitem.Name;
                            }
                            tv.Nodes.Add(tn);
                            SetSubMenu(mitem, tn, il, isAll);
                        }
                }
            }
        }

        /// <summary>
        /// Copies menuitem's drop-down children under tn depth-first, applying the same exact-type
        /// check and image keying. When isAll is false only Enabled matters at this depth, so a
        /// disabled item drops out together with its whole subtree.
        /// </summary>
        private static void SetSubMenu(ToolStripMenuItem menuitem, TreeNode tn, ImageList il, bool isAll)
        {
            for (int j = 0; j < menuitem.DropDownItems.Count; j++)
            {
                if (menuitem.DropDownItems[j].GetType() == typeof(ToolStripMenuItem))
                {
                    ToolStripMenuItem mitem = (ToolStripMenuItem)menuitem.DropDownItems[j];
                    if (isAll)
                    {
                        TreeNode tn1 = new TreeNode();
                        tn1.Text = mitem.Text;
                        tn1.Name = mitem.Name;
                        Image img = mitem.Image;
                        if (img != null)
                        {
                            il.Images.Add(mitem.Name, img);
                            tn1.ImageKey = mitem.Name;
                            tn1.SelectedImageKey = mitem.Name;
                            tn1.StateImageKey = mitem.Name;
                        }
                        tn.Nodes.Add(tn1);
                        // Recursion happens only for items that have children of their own, so
                        // leaves end the walk.
                        if (mitem.DropDownItems.Count > 0)
                        {
                            SetSubMenu(mitem, tn1, il, isAll);
                        }
                    }
                    else
                        if (mitem.Enabled)
                        {
                            TreeNode tn1 = new TreeNode();
                            tn1.Text = mitem.Text;
                            tn1.Name = mitem.Name;
                            Image img = mitem.Image;
                            if (img != null)
                            {
                                il.Images.Add(mitem.Name, img);
                                tn1.ImageKey = mitem.Name;
                                tn1.SelectedImageKey = mitem.Name;
                                tn1.StateImageKey = mitem.Name;
                            }
                            tn.Nodes.Add(tn1);
                            if (mitem.DropDownItems.Count > 0)
                            {
                                SetSubMenu(mitem, tn1, il, isAll);
                            }
                        }
                }
            }
        }

        /// <summary>
        /// Shows and enables each top-level menu item that has a rights row or a non-null Tag, then
        /// applies rights to its subtree. A hidden top-level item is not descended into, so its
        /// children keep whatever Visible and Enabled state they already had.
        /// </summary>
        public static void SetMainMenu(DataTable dt,MenuStrip mainmenu)
        {
            for (int i = 0; i < mainmenu.Items.Count; i++)
            {
                if (mainmenu.Items[i].GetType() == typeof(ToolStripMenuItem))
                {
                    ToolStripMenuItem mitem = (ToolStripMenuItem)mainmenu.Items[i];
                    if (HasRight(dt, mitem.Name) || mitem.Tag !=null)
                    {
                        mitem.Visible = mitem.Enabled = true;
                        SetSubMenuQX(dt, mitem);
                    }
                    else
                    {
                        mitem.Visible = mitem.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Items that have drop-down children are always shown and enabled, and only leaf items are
        /// checked against the rights table. For example, a submenu with no permitted leaves still
        /// appears, but opens to hidden entries.
        /// </summary>
        private static void SetSubMenuQX(DataTable dt,ToolStripMenuItem menuitem)
        {
            for (int j = 0; j < menuitem.DropDownItems.Count; j++)
            {
                if (menuitem.DropDownItems[j].GetType() == typeof(ToolStripMenuItem))
                {
                    ToolStripMenuItem mitem = (ToolStripMenuItem)menuitem.DropDownItems[j];
                    if (mitem.DropDownItems.Count > 0)
                    {
                        mitem.Visible = mitem.Enabled = true;
                        SetSubMenuQX(dt,mitem);
                    }
                    else if (HasRight(dt, mitem.Name) || mitem.Tag != null)
                    {
                        mitem.Visible = mitem.Enabled = true;
                    }
                    else
                    {
                        mitem.Visible = mitem.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Linear scan of dt for a row whose trimmed VC_YW_MC equals the trimmed item name;
        /// matching is ordinal and case-sensitive, and an empty table gives false.
        /// </summary>
        private static bool HasRight(DataTable dt,string menuitem)
        {
            foreach (DataRow drRight in dt.Rows)
            {
                if (drRight["VC_YW_MC"].ToString().Trim() == menuitem.Trim())
                    return true;
            }
            return false;
        }

        //从XML文件读取信息
        public static void GetXmlFileValue(string xmlPath, string AppKey, ref string AppValue)
        {
            //xmlPath 要读取的XML文件名（包括路径）
            //AppKey XML文件格式键值
            XmlDocument xDoc = new XmlDocument();
            // A missing file is first created with an empty appSettings section, so the Load below
            // always finds a document.
            if (!File.Exists(xmlPath))       //如果文件不存则创建
                File.WriteAllText(xmlPath, "<configuration><appSettings></appSettings></configuration>");
            xDoc.Load(xmlPath);
            // The inner XPath begins with //, so it matches the first add element with this key
            // anywhere in the document, not only inside appSettings.
            XmlElement xNode = (XmlElement)xDoc.SelectSingleNode("//appSettings").SelectSingleNode("//add[@key='" + AppKey + "']");
            // When no element matches, AppValue keeps the value the caller passed in, so that
            // value serves as the default.
            if (xNode != null)
            {
                AppValue = xNode.GetAttribute("value");
            }
        }

        //生成一个年度列表
        public static void SetComBoxNF(ref ComboBox cbb,bool isAll,int StartYear, int EndYear, int a)
        {
            // The table has display column VC_MC and value column VC_ND, both holding the year as
            // text.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("VC_MC", typeof(string)));
            dt.Columns.Add(new DataColumn("VC_ND", typeof(string)));
            if (isAll)
            {
                DataRow dr = dt.NewRow();
                dr["VC_MC"] = "所有";
                // "%" is the value of the optional all row, so a caller can pass the selected
                // value straight into a LIKE match.
                dr["VC_ND"] = "%";
                dt.Rows.Add(dr);
            }
            // The range runs from StartYear to EndYear+a inclusive. For example, StartYear 5,
            // EndYear 7 and a 2 give rows 5 through 9, and row 7 is then selected.
            for (int i = StartYear; i <= EndYear+a; i++)
            {
                DataRow dr = dt.NewRow();
                dr["VC_MC"] = i.ToString();
                dr["VC_ND"] = i.ToString();
                dt.Rows.Add(dr);
            }

            // The table can only be empty when isAll is false and StartYear > EndYear+a; the combo
            // is then left as it was.
            if (dt.Rows.Count > 0)
            {
                cbb.DataSource = dt;
                cbb.DisplayMember = "VC_MC";
                cbb.ValueMember = "VC_ND";
                cbb.SelectedValue = EndYear.ToString();
            }
        }

        /// <summary>
        /// Clears and rebinds cbb to dt. When isAll is set, the all row is inserted at index 0 of
        /// the caller's own table, so that table is changed and a second call with the same table
        /// adds another such row. SelectedIndex is applied only when it is within the bound item
        /// count; otherwise the selection stays where binding left it.
        /// </summary>
        public static void SetComboBox(DataTable dt, ref ComboBox cbb, string DisplayMember, string ValueMember, int SelectedIndex, bool isAll,string allText,string allValu)
        {
            ClearComboBox(ref cbb);
            if (dt != null)
            {
                if (isAll)
                {
                    DataRow dr = dt.NewRow();
                    dr[DisplayMember] = allText;
                    dr[ValueMember] = allValu;
                    dt.Rows.InsertAt(dr, 0);
                }
                cbb.DataSource = dt;
                cbb.DisplayMember = DisplayMember;
                cbb.ValueMember = ValueMember;
                if (cbb.Items.Count > SelectedIndex)
                {
                    cbb.SelectedIndex = SelectedIndex;
                }
            }
        }

        //清空一个combox
        public static void ClearComboBox(ref ComboBox cbb)
        {
            // DataSource is cleared before the members are emptied and the selection is reset, so
            // the control is fully unbound before any later rebind.
            cbb.DataSource = null;
            cbb.DisplayMember = "";
            cbb.ValueMember = "";
            cbb.SelectedIndex = -1;
        }

        /// <summary>
        /// Fills tree from aid types, optionally with their levels. With isRoot, everything hangs
        /// under one Root node (Tag "0", image 0), and that root is expanded. Without it, top-level
        /// types become the tree's own roots. Image indexes mark depth: 0 root, 1 top-level type, 2
        /// child type, 3 level.
        /// </summary>
        public static void FillTree(DataTable dtZzlx,DataTable dtZzdj, TreeView tree,bool isDj,bool isRoot)
        {
            tree.Nodes.Clear();
            if (isRoot)
            {
                TreeNode Root = new TreeNode();
                Root.Name = "Root";
                Root.Text = "请选择相应的资助类型";

                Root.Tag = "0";

                Root.ImageIndex = 0;
                Root.SelectedImageIndex = 0;
                tree.Nodes.Add(Root);
                madetree(dtZzlx,dtZzdj,Root, isDj,isRoot,tree);
                if (tree.TopNode != null)
                    tree.TopNode.Expand();
            }
            else
            {
                madetree(dtZzlx, dtZzdj, null, isDj, isRoot, tree);
            }
        }

        /// <summary>
        /// Top-level types are the rows whose VC_SJZZLX_DM equals the fixed literal in the filter.
        /// Each becomes a node named by VC_ZZLX_DM with VC_GLQX_LB as Tag. A code that already
        /// exists under the same parent is skipped, so duplicate rows add only one node. Node is
        /// used only when isRoot is true, and FillTree then passes the root it created.
        /// </summary>
        private static void madetree(DataTable dtZzlx, DataTable dtZzdj, TreeNode Node, bool isDj, bool isRoot, TreeView tree)
        {
            if (dtZzlx != null && dtZzlx.Rows.Count > 0)
            {
                DataRow[] drs = dtZzlx.Select("VC_SJZZLX_DM='00000000-0000-0000-0000-000000000000'");

                foreach (DataRow dr in drs)
                {
                    TreeNode tn = new TreeNode(dr["VC_ZZLX_MC"].ToString());
                    tn.Name = dr["VC_ZZLX_DM"].ToString();
                    tn.Tag = dr["VC_GLQX_LB"].ToString();
                    tn.ImageIndex = 1;
                    tn.SelectedImageIndex = 1;
                    if (isRoot)
                    {
                        if (!Node.Nodes.ContainsKey(tn.Name))
                        {
                            Node.Nodes.Add(tn);
                            buildsNode(dtZzlx, dtZzdj, tn, isDj);
                            if (isDj)
                            {
                                buildZzdj(dtZzdj, tn);
                            }
                        }
                    }
                    else
                    {
                        if (!tree.Nodes.ContainsKey(tn.Name))
                        {
                            tree.Nodes.Add(tn);
                            buildsNode(dtZzlx, dtZzdj, tn, isDj);
                            if (isDj)
                            {
                                buildZzdj(dtZzdj, tn);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds child types whose parent code equals Node1.Name and recurses into each one, giving
        /// a depth-first build. The duplicate-name check only looks at Node1's direct children.
        /// </summary>
        private static void buildsNode(DataTable dtZzlx, DataTable dtZzdj, TreeNode Node1, bool isDj)
        {
            string cid = Node1.Name;
            DataRow[] drs = dtZzlx.Select("VC_SJZZLX_DM='" + cid + "'");
            foreach (DataRow dr2 in drs)
            {
                TreeNode Nsubs = new TreeNode(dr2["VC_ZZLX_MC"].ToString());
                Nsubs.Name = dr2["VC_ZZLX_DM"].ToString();
                Nsubs.Tag = dr2["VC_GLQX_LB"].ToString();
                Nsubs.ImageIndex = 2;
                Nsubs.SelectedImageIndex = 2;
                if (!Node1.Nodes.ContainsKey(Nsubs.Name))
                {
                    Node1.Nodes.Add(Nsubs);
                    buildsNode(dtZzlx, dtZzdj, Nsubs, isDj);
                    if (isDj)
                    {
                        buildZzdj(dtZzdj, Nsubs);
                    }
                }
            }
        }

        /// <summary>
        /// Adds leaf nodes for the levels of the type named by Node1, taking only rows with
        /// VC_SF_XS '0'. Each level node is named by PK_ZZDJ_GUID and has no Tag; these nodes get
        /// no duplicate check.
        /// </summary>
        private static void buildZzdj(DataTable dtZzdj, TreeNode Node1)
        {
            if (dtZzdj != null && dtZzdj.Rows.Count > 0)
            {
                string cid = Node1.Name;
                DataRow[] drs = dtZzdj.Select("VC_ZZLX_DM='" + cid + "' and VC_SF_XS='0' ");
                foreach (DataRow dr2 in drs)
                {
                    TreeNode Nsubs = new TreeNode(dr2["VC_ZZDJ_MC"].ToString());
                    Nsubs.Name = dr2["PK_ZZDJ_GUID"].ToString();
                    Nsubs.ImageIndex = 3;
                    Nsubs.SelectedImageIndex = 3;
                    Node1.Nodes.Add(Nsubs);
                }
            }
        }

        /// <summary>
        /// Sums columnSum over rows whose year, type code and VC_YX_ID match after ToString. It
        /// returns 0 when dt is null or any of the four columns is missing. For example, matching
        /// amounts 100, DBNull and 50.5 give 150.5.
        /// </summary>
        public static decimal GetSum(DataTable dt, string columnZZLX, string columnYXID, string colunmYear, string columnSum, string zzlx_dm, string yxid,string year)
        {
            decimal je = new decimal(0);
            if (dt != null && dt.Columns.Contains(columnZZLX) && dt.Columns.Contains(columnYXID)
                && dt.Columns.Contains(colunmYear) && dt.Columns.Contains(columnSum))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr[colunmYear].ToString() == year && dr[columnZZLX].ToString() == zzlx_dm
                        && dr[columnYXID].ToString() == yxid)
                    {
                        // DBNull counts as 0. Any other value is parsed from its string form with
                        // the current culture, and text that does not parse throws.
                        je = je + (dr[columnSum] == DBNull.Value ? 0 : decimal.Parse(dr[columnSum].ToString()));
                    }
                    
                }
            }
            return je;
        }

        /// <summary>
        /// Makes a flat copy of the type table ordered as a tree, for an indented list. Each
        /// top-level row with VC_ZT "0" is copied unchanged and is followed by all its descendants
        /// depth-first; child rows are copied whatever their VC_ZT.
        /// </summary>
        public static DataTable DataTableToNewTabale(DataTable dt)
        {
            DataTable reDt = dt.Clone();
            foreach (DataRow row0 in dt.Rows)
            {
                if (row0["VC_SJZZLX_DM"].ToString() == "00000000-0000-0000-0000-000000000000" && row0["VC_ZT"].ToString() == "0")
                {
                    reDt.Rows.Add(row0.ItemArray);
                    BindSubData(dt, row0["VC_ZZLX_DM"].ToString(), "　|---", reDt);
                }
            }
            return reDt;
        }

        /// 绑定树
        private static void BindSubData(DataTable dt, string CategoryId, string blank, DataTable reDt)
        {
            foreach (DataRow row in dt.Rows)
            {
                if (row["VC_SJZZLX_DM"].ToString() == CategoryId && row["VC_SJZZLX_DM"].ToString() != "00000000-0000-0000-0000-000000000000")
                {
                    // The copy is added first and only its name is rewritten, so the source
                    // table's names stay unprefixed.
                    DataRow newRow = reDt.Rows.Add(row.ItemArray);
                    newRow["VC_ZZLX_MC"] = blank + row["VC_ZZLX_MC"].ToString();
                    BindSubData(dt, row["VC_ZZLX_DM"].ToString(), "　" + blank + "--", reDt);
                }
            }
        }

        /// <summary>
        /// Returns the first row matching the DataTable filter expression, or null when dt is null
        /// or nothing matches; a malformed filter throws from Select.
        /// </summary>
        public static DataRow GetDR(string strFilter, DataTable dt)
        {
            DataRow dr = null;
            if (dt != null)
            {
                DataRow[] drs = dt.Select(strFilter);
                if (drs.Length > 0)
                {
                    dr = drs[0];
                }
            }
            return dr;
        }

        //根据表达式获得新表
        public static DataTable GetNewDataTable(DataTable dt, string condition)
        {
            // Clone copies only the schema, and ImportRow copies each matching row into the new
            // table, so the source rows stay where they are.
            DataTable TB_NEW = dt.Clone(); //复制原来表的模式
            DataRow[] dr_Array = dt.Select(condition); //根据表达式得到DataRow数组
            for (int i = 0; i <= dr_Array.Length - 1; i++)
                TB_NEW.ImportRow(dr_Array[i]);
            return TB_NEW;
        }
        #endregion
        #region 进程
        /// <summary>
        /// Holds the single-instance mutex from IsFirstInstance until OnExit releases it when the
        /// application exits.
        /// </summary>
        private static Mutex m_Mutex;
        /// <summary>
        /// Creates or opens a machine-wide named mutex without owning it, then tries a zero-timeout
        /// wait. The wait succeeds only when no other process holds the mutex, so only the first
        /// instance gets true.
        /// </summary>
        private static bool IsFirstInstance()
        {
            //声明互斥对象
            m_Mutex = new Mutex(false, "SingletonApp Mutext");//创建同步基元的变量
            return m_Mutex.WaitOne(TimeSpan.Zero, false);
        }

        /// <summary>
        /// Runs from Application.ApplicationExit. A mutex can only be released by the thread that
        /// acquired it, so this handler relies on the exit event being raised on the thread that
        /// called Run.
        /// </summary>
        private static void OnExit(object sender, EventArgs args)
        {
            //释放互斥对象
            m_Mutex.ReleaseMutex();
            m_Mutex.Close();
        }

        /// <summary>
        /// Starts a message loop without a form, but only in the first instance; a later instance
        /// returns at once without any message.
        /// </summary>
        public static void Run()
        {
            if (IsFirstInstance())
            {
                Application.ApplicationExit += new EventHandler(OnExit);
                Application.Run();
            }
        }

        public static void Run(ApplicationContext context)
        {
            if (IsFirstInstance())
            {
                Application.ApplicationExit += new EventHandler(OnExit);
                Application.Run(context);
            }
        }
        /// <summary>
        /// Unlike the other overloads, a second instance shows a warning box before it returns.
        /// </summary>
        public static void Run(Form mainForm)
        {
            if (IsFirstInstance())
            {
                Application.ApplicationExit += new EventHandler(OnExit);
                Application.Run(mainForm);
            }
            else
            {
                MessageBox.Show("系统已启动,只能运行一个应用程序！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //指定进程名称的实例判断
        private static bool GetRunningProcessByMutex(out System.Diagnostics.Process runningProcess)
        {
            bool isFlag = false;
            runningProcess = null;
            bool createdNew;
            Mutex mutex = new Mutex(false, "OneInstance", out createdNew);
            if (!createdNew)
            {
                MessageBox.Show("已经有相同的实例在运行。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            isFlag = !createdNew;
            return isFlag;
        }

        //指定进程名称和进程文件名称的实例判断
        private static bool GetRunningProcessByProcessFullName(out System.Diagnostics.Process runningProcess)
        {
            bool isFlag = false;
            runningProcess = null;
            System.Diagnostics.Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();
            System.Diagnostics.Process[] pprocesses = System.Diagnostics.Process.GetProcessesByName(currentProcess.ProcessName);
            foreach (System.Diagnostics.Process process in pprocesses)
            {
                if (process.Id != currentProcess.Id && process.MainModule.FileName == Assembly.GetExecutingAssembly().Location)
                {
                    runningProcess = process;
                    isFlag = true;
                    break;
                }
            }
            return isFlag;
        }

        //指定进程名称的实例判断
        private static bool GetRunningProcessByProcessName(out System.Diagnostics.Process runningProcess)
        {
            bool isFlag = false;
            runningProcess = null;
            System.Diagnostics.Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();
            System.Diagnostics.Process[] pprocesses = System.Diagnostics.Process.GetProcessesByName(currentProcess.ProcessName);
            foreach (System.Diagnostics.Process process in pprocesses)
            {
                if (process.Id != currentProcess.Id && process.ProcessName == currentProcess.ProcessName)
                {
                    runningProcess = process;
                    isFlag = true;
                    break;
                }
            }
            return isFlag;
        }

        //指定程序集名称的实例判断
        private static bool GetRunningProcessByAssemblyName(out  System.Diagnostics.Process runningProcess)
        {
            bool isFlag = false;
            runningProcess = null;
            AssemblyName currentAssemblyName = AssemblyName.GetAssemblyName(Assembly.GetExecutingAssembly().Location);
            AssemblyName otherAssemblyName = new AssemblyName();
            System.Diagnostics.Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();
            System.Diagnostics.Process[] pprocesses = System.Diagnostics.Process.GetProcesses();
            foreach (System.Diagnostics.Process process in pprocesses)
            {
                //没有响应、没有权限会报错的排除列表
                if (process.Id != currentProcess.Id &&
                   (process.ProcessName != "System" &&
                   process.ProcessName != "csrss" &&
                   process.ProcessName != "svchost" &&
                   process.ProcessName != "services" &&
                   process.ProcessName != "smss" &&
                   process.ProcessName != "winlogon" &&
                   process.ProcessName != "explorer" &&
                   process.ProcessName != "pds" &&
                   process.ProcessName != "alg" &&
                   process.ProcessName != "msdtc" &&
                   process.ProcessName != "spoolsv" &&
                   process.ProcessName != "lsass" &&
                   process.ProcessName != "Idle" &&
                   process.ProcessName != "iexplore" &&
                   process.ProcessName != "sqlserver" &&
                   process.ProcessName != "notepad" &&
                   process.ProcessName != "360tray" &&
                   process.ProcessName != "XDict"))
                {
                    otherAssemblyName = null;
                    // Reading the main module or its assembly name fails for native executables
                    // and for processes that cannot be opened; such processes are treated as
                    // non-matches, and the scan goes on.
                    try
                    {
                        otherAssemblyName =
                      AssemblyName.GetAssemblyName(process.MainModule.FileName);
                    }
                    catch (Exception)
                    {
                        otherAssemblyName = null;
                    }
                    if (otherAssemblyName != null &&
                    CompareBytes(currentAssemblyName.GetPublicKey(), otherAssemblyName.GetPublicKey()))
                    {
                        runningProcess = process;
                        isFlag = true;
                        break;
                    }
                }
            }
            return isFlag;
        }

        //进程运行时把运行窗口弹到最前端
        private static void SetForegroundProcess(System.Diagnostics.Process process)
        {
            Boolean isIconic = IsIconic(process.MainWindowHandle);
            if (isIconic)
            {
                ShowWindowAsync(process.MainWindowHandle, SW_RESTORE);
            }
            else
            {
                SetForegroundWindow(process.MainWindowHandle);
            }
        }

        //公共程序集的公钥判断
        private static bool CompareBytes(byte[] bytes1, byte[] bytes2)
        {
            if (bytes1 == null || bytes2 == null)
            {
                return false;
            }
            if (bytes1.Length != bytes2.Length)
            {
                return false;
            }
            for (int i = 0; i < bytes1.Length; i++)
            {
                if (bytes1[i] != bytes2[i])
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        /// <summary>
        /// The session can only be ended with the shutdown privilege enabled. The steps must run in
        /// this order: open the process token with adjust and query rights, look up the privilege
        /// LUID, enable it, then call ExitWindowsEx with flg. Each call's result is assigned to ok,
        /// which is not read afterwards.
        /// </summary>
        public static void DoExitWin(int flg)
        {
            bool ok;
            TokPriv1Luid tp;
            IntPtr hproc = GetCurrentProcess();
            IntPtr htok = IntPtr.Zero;
            ok = OpenProcessToken(hproc, TOKEN_ADJUST_PRIVILEGES | TOKEN_QUERY, ref htok);
            // Count 1 tells AdjustTokenPrivileges that the struct holds one privilege entry; Attr
            // enables it, and Luid is filled by the lookup below.
            tp.Count = 1; tp.Luid = 0; tp.Attr = SE_PRIVILEGE_ENABLED;
            ok = LookupPrivilegeValue(null, SE_SHUTDOWN_NAME, ref tp.Luid);
            ok = AdjustTokenPrivileges(htok, false, ref tp, 0, IntPtr.Zero, IntPtr.Zero);
            ok = ExitWindowsEx(flg, 0);
        }

        /// <summary>
        /// Writes the ToHtml form of "#77aaff" and of Color.Blue to the console, then Blue's
        /// channels as six hex digits: R 0, G 0, B 255 give #0000ff. It then converts the same
        /// colours again through Color.FromName and WebColorConverter.
        /// </summary>
        public static void testColorTrans()
        {
            Color trueColor;
            // 用一个16进制的颜色代码定义一个颜色
            string htmlColor = "#77aaff";          
            // 将16进制颜色代码转换为颜色
            trueColor = ColorTranslator.FromHtml(htmlColor);
            // 将一个颜色转换为html代码 
            Console.WriteLine(ColorTranslator.ToHtml(trueColor));

            // 将蓝色转换为Net.Color
            trueColor = Color.Blue;
            // 再将一个颜色转换为html代码 
            Console.WriteLine(ColorTranslator.ToHtml(trueColor));
            Console.WriteLine(String.Format("#{0:x2}{1:x2}{2:x2}",trueColor.R,trueColor.G,trueColor.B));
            // 将蓝色转换为Net.Color
            trueColor = Color.FromName("blue");



            WebColorConverter webColorConverter = new WebColorConverter();
            trueColor = (Color)webColorConverter.ConvertFromString(htmlColor);

        }
        /// <summary>
        /// Returns three lines joined by CRLF: the current Windows user's SID string, the machine
        /// name, and the user name.
        /// </summary>
        public static string GetHostName()
        {
            System.Security.Principal.WindowsIdentity identity = System.Security.Principal.WindowsIdentity.GetCurrent();
            string loginName = identity.User.Value;

            string C = System.Environment.MachineName;

            string P = System.Environment.UserName;
            
            return loginName + "\r\n" + C + "\r\n" + P;
        }

        #region 窗体按钮设置
        /// <summary>
        /// For each rights row, reads the field named VC_YW_MC from c's runtime type, matched
        /// case-insensitively among public and non-public instance fields, such as a form's
        /// designer fields. It then sets the property VC_KJSX_YWMC on the object in that field. A
        /// "bool" row converts VC_KJZT_YWMC with Convert.ToBoolean, e.g. "False"; a "txt" row
        /// assigns the text as-is; other kinds are ignored.
        /// </summary>
        public static void SetAN(DataTable dt1,Control c)
        {
            if (dt1 != null && dt1.Rows.Count > 0)
            {
                foreach (DataRow dr in dt1.Rows)
                {
                    try
                    {
                        string VC_YW_MC = dr["VC_YW_MC"].ToString();
                        string VC_KJSX_YWMC = dr["VC_KJSX_YWMC"].ToString();
                        string VC_KJZT_YWMC = dr["VC_KJZT_YWMC"].ToString();
                        string VC_KJLX_YWMC = dr["VC_KJLX_YWMC"].ToString();
                        string VC_KJZT_VALUE_LX = dr["VC_KJZT_VALUE_LX"].ToString();
                        
                        // GetField returns null for an unknown name, so GetValue then throws; the
                        // catch below logs it and moves on to the next row.
                        object obj = c.GetType().GetField(VC_YW_MC, BindingFlags.Instance | BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Public).GetValue(c);
                        Type t = null;
                        if (obj != null)
                        {
                            t = obj.GetType();
                            switch (VC_KJZT_VALUE_LX)
                            { 
                                case "bool":
                                    t.GetProperty(VC_KJSX_YWMC).SetValue(obj, Convert.ToBoolean(VC_KJZT_YWMC), null);
                                    break;
                                case "txt":
                                    t.GetProperty(VC_KJSX_YWMC).SetValue(obj, VC_KJZT_YWMC, null);
                                    break;
                            }
                        }
                        obj = null;
                    }
                    catch (Exception ex)
                    {
                        // Failures are caught and logged one row at a time, so one bad row does
                        // not stop later rows from being applied.
                        ZzLogic.Log("按钮权限设置失败：" + ex.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Same row format as SetAN, but controls are found by their Name with a recursive
        /// Controls.Find, and the first match is used. There is no catch here, so an unknown
        /// property or a bad bool value stops the loop and the exception reaches the caller.
        /// </summary>
        private static void SetANControl(Control c, DataTable dt1)
        {
            foreach (DataRow dr in dt1.Rows)
            {
                string VC_YW_MC = dr["VC_YW_MC"].ToString();
                string VC_KJSX_YWMC = dr["VC_KJSX_YWMC"].ToString();
                string VC_KJZT_YWMC = dr["VC_KJZT_YWMC"].ToString();
                string VC_KJLX_YWMC = dr["VC_KJLX_YWMC"].ToString();
                string VC_KJZT_VALUE_LX = dr["VC_KJZT_VALUE_LX"].ToString();
                Control[] cs = c.Controls.Find(VC_YW_MC, true);
                if (cs.Length > 0)
                {
                    Type t = cs[0].GetType();
                    switch (VC_KJZT_VALUE_LX)
                    { 
                        case "bool":
                            t.GetProperty(VC_KJSX_YWMC).SetValue(cs[0], Convert.ToBoolean(VC_KJZT_YWMC), null);
                            break;
                        case "txt":
                            t.GetProperty(VC_KJSX_YWMC).SetValue(cs[0], VC_KJZT_YWMC, null);
                            break;
                    }
                }
            }
        }
        #endregion
    }
}
