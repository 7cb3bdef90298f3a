/*
 * Runs a Windows Forms control that pairs a category tree with a grid of knowledge entries,
 * reading and writing both through the dal classes. FillTV builds the tree from category ids,
 * where the length of an id gives its level. Each node's text ends in a bracketed count from
 * zsnumber, and the add, edit and delete paths rewrite that count in place for a category and its
 * ancestors. Opening or expanding a category goes through tmm, which asks for a password when the
 * category is flagged; ids that need no further prompt are kept in dtpswd for the life of the
 * control. Toolbar buttons, the Enter key and the right-click menus on both tree and grid all lead
 * into the same add, edit, delete, search and category-maintenance methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using JMControls;

namespace zs
{
    public class zsmain : gy.UCFather
    {
        private IContainer components = null;

        /// <summary>
        /// Ids of categories that open here without a password prompt. tmm fills it after a correct
        /// password, menusave fills it for new protected categories, dongtaijishu fills it for the
        /// path of a saved entry, and a successful search adds its categories. Its single "id"
        /// column is added in zsmain_Load, and every Select filter on this table needs that column.
        /// </summary>
        private DataTable dtpswd = new DataTable();
        /// <summary>
        /// When true, a selection made in code (TreeViewAction.Unknown) only recolours the node in
        /// jm_tv_AfterSelect. jm_tv_NodeMouseClick sets it to false so that a selection it makes in
        /// code still loads the grid, and the loading branch sets it back to true.
        /// </summary>
        private bool MsCk = true;

        /// <summary>
        /// 记录是否能展开子节点和能选中树节点，true可展开可选择
        /// </summary>
        private bool passwordRight = true;
        /// <summary>
        /// Button name of the last tree click, "Left" or "Right". jm_tv_AfterSelect reads it to
        /// clear passwordRight when a right-click selection fails the password check.
        /// </summary>
        private string leftrightkey = "Left";

        /// <summary>
        /// Node currently drawn in red by SetColor; it is kept so the next call can paint it back
        /// to black.
        /// </summary>
        private TreeNode selectnode = null;

        /// <summary>
        /// Last node that passed tmm. When a password is refused, tmm moves the selection back to
        /// this node, or clears the selection if the node is no longer in the tree.
        /// </summary>
        private TreeNode savenode;

        public zsmain()
        {
            InitializeComponent();

            // Turning off the cross-thread check lets other threads set properties on these
            // controls without an exception.
            CheckForIllegalCrossThreadCalls = false;
            gy.LoadJMDataGridView.LoadJDGV(jm_dgv, Application.StartupPath);
            // zspatherror runs here, before Load has built the tree or given dtpswd its column, so
            // it must not depend on either.
            zspatherror();
        }

        private void jm_ts_btn_a_Click(object sender, EventArgs e)
        {
            newzs(sender);
        }

        /// <summary>
        /// Passes the selected category id to Frm_add only when that node is a leaf (LastNode is
        /// null), so a new entry is never pre-filed under a category that has children. A non-empty
        /// savemenuid means an entry was saved; dongtaijishu then refreshes the counts and shows
        /// that category. The log line is written whether or not the dialog saved anything.
        /// </summary>
        public void newzs(object sender)
        {
            string tag = "";
            if (jm_tv.SelectedNode != null)
            {
                if (jm_tv.SelectedNode.LastNode == null)
                {
                    tag = jm_tv.SelectedNode.Tag.ToString();
                }
            }
            Frm_add f = new Frm_add(tag);
            f.ShowDialog();

            if (f.savemenuid != "")
            {
                dongtaijishu(sender, f.savemenuid);
            }
            gy.RiZhiGuanLi.RiZhi("增加知识");
        }

        private void jm_ts_btn_m_Click(object sender, EventArgs e)
        {
            updatezs(sender);
        }

        /// <summary>
        /// Edits the first selected grid row in Frm_add, which is loaded with that entry's database
        /// row found by its hidden Lmid. If the saved category differs from the row's Lmenusort,
        /// the old category path is re-counted and dongtaijishu moves the view to the new one.
        /// Otherwise only the four visible cells of the row are refreshed from the database.
        /// </summary>
        private void updatezs(object sender)
        {
            if (jm_dgv.SelectedRows.Count != 0)
            {
                dal.LoreManage zs = new dal.LoreManage();
                Frm_add f = new Frm_add(zs.selectdtzs("and Lmid='" + jm_dgv.SelectedRows[0].Cells["Lmid"].Value + "'"));
                f.ShowDialog();
                if (f.savemenuid != "")
                {
                    if (jm_dgv.SelectedRows[0].Cells["Lmenusort"].Value.ToString() != f.savemenuid)//如果修改后的目录不是之前的改变树节点
                    {
                        string old = jm_dgv.SelectedRows[0].Cells["Lmenusort"].Value.ToString();
                        //修改旧节点 旧目录
                        
                        TreeNode tn=new TreeNode();
                        dal.MenuSort ms = new dal.MenuSort();
                        // Fetches the category and its ancestors by cutting its id to the
                        // first-level and second-level lengths from MenuCoding. With segment
                        // lengths 2, 2, 2 and id "010203" this is Mid in ("01", "0102", "010203"),
                        // ordered by Mid.
                        DataTable zm = ms.selectmlfl("where Mid in(Mid('" + old + "',1,(Select MConeid from MenuCoding)),Mid('" + old + "',1,(Select Cint(MConeid)+Cint(MCtwoid) from MenuCoding)),'" + old + "') order by Mid");
                        for (int j = 0; j < zm.Rows.Count; j++)
                        {
                            GetNode(jm_tv.Nodes, zm.Rows[j]["Mid"].ToString(), ref tn);
                            // GetNode leaves tn unchanged when no node matches. The text is cut at
                            // the full-width bracket that zsnumber appends and then gets a fresh
                            // count.
                            tn.Text = tn.Text.Substring(0, tn.Text.IndexOf('（')) + zsnumber(zm.Rows[j]["Mid"].ToString());
                        }
                        dongtaijishu(sender, f.savemenuid);
                    }
                    else
                    {
                        DataTable save = zs.selectdtzs("and Lmid='" + jm_dgv.SelectedRows[0].Cells["Lmid"].Value + "'");
                        // Dates use the yyyy-MM-dd form that dgvfill also uses, so edited rows
                        // match loaded ones.
                        jm_dgv.SelectedRows[0].Cells["Lsetupdate"].Value = Convert.ToDateTime(save.Rows[0]["Lsetupdate"].ToString()).ToString("yyyy-MM-dd");
                        jm_dgv.SelectedRows[0].Cells["Lcaption"].Value = save.Rows[0]["Lcaption"].ToString();
                        jm_dgv.SelectedRows[0].Cells["Lkeyword"].Value = save.Rows[0]["Lkeyword"].ToString();
                        jm_dgv.SelectedRows[0].Cells["FJSL"].Value = save.Rows[0]["FJSL"].ToString();
                    }
                }
                gy.RiZhiGuanLi.RiZhi("修改知识");
            }
            else
            {
                MessageBox.Show("请选择所要修改的数据！");
            }
        }

        /// <summary>
        /// 动态调整目录上的知识数
        /// </summary>
        /// <param name="sender">空</param>
        /// <param name="savemenuid">要调整的目录流水号ID</param>
        private void dongtaijishu(object sender,string savemenuid)
        {
            // savetn ends as the node of the last row fetched. With order by Mid, the full id
            // sorts after its shorter prefixes, so that node is the saved category itself.
            TreeNode savetn = new TreeNode();
            zsdzs();
            dal.MenuSort ms = new dal.MenuSort();
            DataTable zm = ms.selectmlfl("where Mid in(Mid('" + savemenuid + "',1,(Select MConeid from MenuCoding)),Mid('" + savemenuid + "',1,(Select Cint(MConeid)+Cint(MCtwoid) from MenuCoding)),'" + savemenuid + "') order by Mid");
            for (int j = 0; j < zm.Rows.Count; j++)//并更改树节点的知识数
            {
                // Each category on the path is added to dtpswd when it is missing, so showing it
                // here and clicking it later do not prompt for a password.
                DataRow[] rezm = dtpswd.Select("id='" + zm.Rows[j]["Mid"].ToString() + "'");
                if (rezm.Length == 0)
                {
                    DataRow dr = dtpswd.NewRow();
                    dr["id"] = zm.Rows[j]["Mid"].ToString();
                    dtpswd.Rows.Add(dr);
                }
                GetNode(jm_tv.Nodes, zm.Rows[j]["Mid"].ToString(), ref savetn);

                savetn.Text = savetn.Text.Substring(0, savetn.Text.IndexOf('（')) + zsnumber(zm.Rows[j]["Mid"].ToString());
            }
            //修改旧节点 新目录
            dal.LoreManage zs = new dal.LoreManage();
            // The grid is filled here directly because setting SelectedNode from code raises
            // AfterSelect with an Unknown action, and that only loads the grid when MsCk is false.
            dgvfill(zs.selectdtzs("and Lmenusort='" + savetn.Tag.ToString() + "'"));
            jm_tv.SelectedNode = savetn;
        }

        private void jm_ts_btn_d_Click(object sender, EventArgs e)
        {
            deletezs();
        }

        private void deletezs()
        {
            if (jm_dgv.SelectedRows.Count != 0)
            {
                // gy.Frm_TiShi receives the selected rows. An empty deleteid ends the method with
                // no change; otherwise deleteid goes into in(...) as a ready-made list.
                gy.Frm_TiShi f = new gy.Frm_TiShi(new dal.SelectDGV().selectdgv(jm_dgv), gy.DRType.通用全删除);
                f.ShowDialog();

                if (string.IsNullOrEmpty(f.deleteid)) return;
                
                dal.LoreManage zs = new dal.LoreManage();
                DataTable yizhixin = zs.selectzs("where Lmid in(" + f.deleteid + ")");//获取知识信息

                TreeNode deletetn = new TreeNode();
                // For each row returned, the category path of its Lmenusort is re-counted with the
                // same ancestor query as in updatezs.
                for (int i = 0; i < yizhixin.Rows.Count; i++)
                {
                    dal.MenuSort ms = new dal.MenuSort();
                    DataTable zm = ms.selectmlfl("where Mid in(Mid('" + yizhixin.Rows[i]["Lmenusort"].ToString() + "',1,(Select MConeid from MenuCoding)),Mid('" + yizhixin.Rows[i]["Lmenusort"].ToString() + "',1,(Select Cint(MConeid)+Cint(MCtwoid) from MenuCoding)),'" + yizhixin.Rows[i]["Lmenusort"].ToString() + "') order by Mid");
                    for (int j = 0; j < zm.Rows.Count; j++)
                    {
                        GetNode(jm_tv.Nodes, zm.Rows[j]["Mid"].ToString(), ref deletetn);
                        deletetn.Text = deletetn.Text.Substring(0, deletetn.Text.IndexOf('（')) + zsnumber(zm.Rows[j]["Mid"].ToString());
                    }
                }
                // Rows are walked from the end so that removing one does not shift the indexes
                // still to be visited. A grid row is removed when its Lmid is among the rows
                // returned above.
                for (int i = jm_dgv.Rows.Count - 1; i >= 0; i--)
                {
                    if (yizhixin.Select("Lmid='" + jm_dgv.Rows[i].Cells["Lmid"].Value.ToString() + "'").Length != 0)
                    {
                        jm_dgv.Rows.Remove(jm_dgv.Rows[i]);
                    }
                }
                label5.Text = "当前知识点〖" + jm_dgv.Rows.Count + "〗条";
                zsdzs();
            }
            else
            {
                MessageBox.Show("请选择所要删除的数据！");
            }
        }

        //知识目录
        public void zsmenu()
        {
            Frm_mlfl f = new Frm_mlfl();
            f.ShowDialog();
            // The whole tree is rebuilt after the category dialog closes. Nodes come back
            // collapsed and every count is fetched again.
            FillTV();
            gy.RiZhiGuanLi.RiZhi("知识目录分类");
        }

        //访问密码设置
        public void passwordshezhi()
        {
            Frm_fwmmsz f = new Frm_fwmmsz();
            f.ShowDialog();
            gy.RiZhiGuanLi.RiZhi("知识访问密码设置");
        }

        //知识批量导入
        public void pldaoru()
        {
            string tag = "";
            if (jm_tv.SelectedNode != null)
            {
                // Unlike newzs, the import dialog gets the selected category even when that node
                // has children.
                tag = jm_tv.SelectedNode.Tag.ToString();
            }
            Frm_daoru f = new Frm_daoru(tag);
            f.ShowDialog();

            if (f.menuid != "")
            {
                // A non-empty menuid from the import triggers the same count refresh and view
                // change as a single add, with no sender.
                dongtaijishu(null, f.menuid);
            }
            gy.RiZhiGuanLi.RiZhi("知识批量导入");
        }

        private void jm_ts_btn_selectall_Click(object sender, EventArgs e)
        {
            selectall();
           
        }

        private void selectall()
        {
            string tagid = "";
            if (jm_tv.SelectedNode != null)
            {
                tagid = jm_tv.SelectedNode.Tag.ToString();
            }
            Frm_allselect f = new Frm_allselect(tagid);
            f.ShowDialog();
            // jiansuosql comes back as a list ending in a comma; the comma is trimmed before the
            // list goes into Lcontent in(...). An empty string means no search and no log line.
            if (f.jiansuosql == "") return;
            jiansuo("and Lcontent in(" + f.jiansuosql.TrimEnd(',') + ")");
            gy.RiZhiGuanLi.RiZhi("知识全文检索");
        }

        //知识检索
        public void jiansuo(string jm_txt_Lcaption, string jm_txt_Lkeyword, string jm_dtp_Lsetupdate1, string jm_dtp_Lsetupdate2)
        {
            // Builds AND clauses for the entry query. The date range is applied only when both
            // dates are given, and each date is written with the invariant culture inside #
            // delimiters, so the text does not depend on the machine's locale. If every criterion
            // is empty, nothing is searched or logged.
            string sql = "";
            //验证日期是否可用
            if (jm_dtp_Lsetupdate1 != "" && jm_dtp_Lsetupdate2 != "")
            {
                DateTime begindate = Convert.ToDateTime(jm_dtp_Lsetupdate1);
                DateTime enddate = Convert.ToDateTime(jm_dtp_Lsetupdate2);
                // Equal dates pass; only a start later than the end stops the search with a
                // message.
                if (begindate > enddate)
                {
                    MessageBox.Show("开始日期不能大于结束日期！");
                    return;
                }
                sql = "and Lsetupdate>= #" + begindate.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "# and  Lsetupdate<= #" + enddate.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#";
            }
            if (jm_txt_Lcaption != "")
            {
                // Matches the text as a substring with like '%…%' after sqltext has doubled its
                // quotes.
                sql = sql + " and Lcaption like '%" + sqltext(jm_txt_Lcaption) + "%'";
            }
            if (jm_txt_Lkeyword != "")
            {
                sql = sql + " and Lkeyword like '%" + sqltext(jm_txt_Lkeyword) + "%'";
            }
            if (sql.Trim() != "")
            {
                jiansuo(sql);
                gy.RiZhiGuanLi.RiZhi("知识检索");
            }
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside one SQL string literal: a'b becomes
        /// a''b. Null gives an empty string.
        /// </summary>
        private static string sqltext(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs the search in two passes. LoreManage.selectmenuid returns the category ids (Mid) of
        /// the matches, and then the entry rows are fetched with the same clauses. The password
        /// dialog appears at most once per search, for the first id not in dtpswd; pd records that
        /// it has been shown.
        /// </summary>
        private void jiansuo(string sql)
        {
            dal.LoreManage zs = new dal.LoreManage();
            DataTable dtjiansuomid = zs.selectmenuid(sql);
            bool pdpassword = true;
            string pdpasswordstr = "";
            if (dtjiansuomid.Rows.Count != 0)
            {
                int pd = 0;
                for (int i = 0; i < dtjiansuomid.Rows.Count; i++)
                {
                    DataRow[] rdtjiansuomid = dtpswd.Select("id='" + dtjiansuomid.Rows[i]["Mid"].ToString() + "'");
                    if (rdtjiansuomid.Length == 0 && pd == 0)
                    {
                        Frm_fwmm f = new Frm_fwmm();
                        f.ShowDialog();
                        pd = 1;
                        if (!f.passwordbl)
                        {
                            pdpassword = false;
                        }
                    }
                    // After a correct password, every id that is not yet in dtpswd is added, so
                    // later searches and clicks do not ask again.
                    if (rdtjiansuomid.Length == 0 && pdpassword)
                    {
                        DataRow dr = dtpswd.NewRow();
                        dr["id"] = dtjiansuomid.Rows[i]["Mid"].ToString();
                        dtpswd.Rows.Add(dr);
                    }
                    // After a refused password, each unknown id contributes its leaf categories.
                    // The subquery keeps a category only when exactly one Mid starts with its id,
                    // meaning no other category lies under it. Those ids are quoted and joined
                    // with commas for the not in(...) filter below.
                    if (rdtjiansuomid.Length == 0 && !pdpassword)
                    {
                        dal.MenuSort mlfl = new dal.MenuSort();
                        DataTable dtjiansuomlfl = mlfl.selectmlfl(" as ms where (select count(*) from MenuSort as m where m.Mid like ms.Mid+'%')=1 and ms.Mid like '" + dtjiansuomid.Rows[i]["Mid"].ToString() + "%'");
                        for (int j = 0; j < dtjiansuomlfl.Rows.Count; j++)
                        {
                            pdpasswordstr = pdpasswordstr + "'" + dtjiansuomlfl.Rows[j]["Mid"].ToString() + "',";
                        }
                    }
                }
            }
            // With no refusal, the results are unfiltered. Otherwise entries filed under the
            // collected categories are left out. Both cases list the newest entries first.
            if (pdpassword)
            {
                dgvfill(zs.selectdtzs(sql + " order by Lsetupdate desc"));
            }
            else
            {
                if (pdpasswordstr != "")
                {
                    sql = sql + " and Lmenusort not in(" + pdpasswordstr.TrimEnd(',') + ")";
                }
                dgvfill(zs.selectdtzs(sql + " order by Lsetupdate desc"));
            }
        }

        /// <summary>
        /// Replaces every grid row. Rows.Add(count) creates all rows at once, then each row is
        /// filled by index with its date cut to yyyy-MM-dd. label5 shows the row count even when
        /// the table is empty.
        /// </summary>
        private void dgvfill(DataTable dt)
        {
            jm_dgv.Rows.Clear();
            if (dt.Rows.Count != 0)
            {
                jm_dgv.Rows.Add(dt.Rows.Count);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    jm_dgv.Rows[i].Cells["Lmid"].Value = dt.Rows[i]["Lmid"].ToString();
                    jm_dgv.Rows[i].Cells["Lmenusort"].Value = dt.Rows[i]["Lmenusort"].ToString();
                    jm_dgv.Rows[i].Cells["Mname"].Value = dt.Rows[i]["Mname"].ToString();
                    jm_dgv.Rows[i].Cells["Lcaption"].Value = dt.Rows[i]["Lcaption"].ToString();
                    jm_dgv.Rows[i].Cells["Lkeyword"].Value = dt.Rows[i]["Lkeyword"].ToString();
                    jm_dgv.Rows[i].Cells["Lsetupdate"].Value = Convert.ToDateTime(dt.Rows[i]["Lsetupdate"].ToString()).ToString("yyyy-MM-dd");
                    jm_dgv.Rows[i].Cells["FJSL"].Value = dt.Rows[i]["FJSL"].ToString();
                }
            }
            label5.Text = "当前知识点〖" + dt.Rows.Count + "〗条";
        }

        private void zsmain_Load(object sender, EventArgs e)
        {
            // FillTV runs first, and dtpswd gets its id column here. Both must exist before any
            // tree event reaches jm_tv_AfterSelect or tmm.
            FillTV();
            dtpswd.Columns.Add("id", System.Type.GetType("System.String"));
            zsdzs();
        }

        private void zsdzs()
        {
            dal.LoreManage lm = new dal.LoreManage();
            // Shows the total from selectzs with count(*) and an empty filter, the same call
            // deletezs and deletemenu repeat after removing entries.
            label3.Text = "知识点总数〖" + lm.selectzs("count(*)","") + "〗条";
        }

        /// <summary>
        /// GetLenth gives the id segment length for each level, and a category's level follows from
        /// the length of its Mid. With lengths 2, 2, 2, top nodes have 2-character ids,
        /// second-level nodes 4 and third-level nodes 6. Children are found by prefix, with the
        /// parent's own id excluded. A second length of 0 means the tree has a single level.
        /// </summary>
        private void FillTV()
        {
            jm_tv.Nodes.Clear();
            dal.MenuCoding bmfa = new dal.MenuCoding();
            List<int> lst = bmfa.GetLenth();

            dal.MenuSort ms = new dal.MenuSort();
            DataTable dtmlfl = ms.selectmlfl("where len(Mid)=" + lst[0] + " order by Mid");
            int intlmlfltwo = lst[0]+lst[1];
            foreach (DataRow dr in dtmlfl.Rows)
            {
                TreeNode node = new TreeNode();
                node.Text = dr["Mname"].ToString() + zsnumber(dr["Mid"].ToString());
                // Tag holds the Mid; GetNode, the password checks and every query built from a
                // node read it.
                node.Tag = dr["Mid"];
                if (lst[1] != 0)//不只是一级目录
                {
                    DataTable dtmlfltwo = ms.selectmlfl("where len(Mid)=" + intlmlfltwo + " and Mid like'" + dr["Mid"].ToString() + "%' and Mid<>'" + dr["Mid"].ToString() + "' order by Mid");
                    if (dtmlfltwo.Rows.Count != 0)
                    {
                        filltvtwo(node, lst, dtmlfltwo);
                    }
                }
                jm_tv.Nodes.Add(node);
            }
        }

        /// <summary>
        /// Adds second-level nodes under RootNode. Unless the third length is 0, it also fetches
        /// the third-level children of each one by the same prefix rule, with a total length of
        /// lst[0]+lst[1]+lst[2].
        /// </summary>
        private void filltvtwo(TreeNode RootNode, List<int> lst, DataTable dtmlfltwo)
        {
            int lenthtwo = lst[0] + lst[1] + lst[2];
            foreach (DataRow dr in dtmlfltwo.Rows)
            {
                TreeNode node = new TreeNode();
                node.Text = dr["Mname"].ToString() + zsnumber(dr["Mid"].ToString());
                node.Tag = dr["Mid"];
                if (lst[2] != 0)
                {
                    dal.MenuSort ms = new dal.MenuSort();
                    DataTable dtmlflthree = ms.selectmlfl("where len(Mid)=" + lenthtwo + " and Mid like'" + dr["Mid"].ToString() + "%' and Mid<>'" + dr["Mid"].ToString() + "' order by Mid");
                    if (dtmlflthree.Rows.Count != 0)
                    {
                        filltvthree(node, dtmlflthree);
                    }
                }
                RootNode.Nodes.Add(node);
            }
        }

        private void filltvthree(TreeNode RootNode, DataTable dtmlflthree)
        {
            foreach (DataRow dr in dtmlflthree.Rows)
            {
                TreeNode node = new TreeNode();
                node.Text = dr["Mname"].ToString() + zsnumber(dr["Mid"].ToString());
                node.Tag = dr["Mid"];
                RootNode.Nodes.Add(node);
            }
        }

        /// <summary>
        /// Returns the count in full-width brackets. It counts entries whose Lmenusort starts with
        /// id, so a parent's count includes every entry beneath it. Every text rewrite elsewhere
        /// cuts at the first '（', so it depends on this format.
        /// </summary>
        private string zsnumber(string id)
        {
            dal.LoreManage lm = new dal.LoreManage();
            return "（" + lm.selectzs("count(*)", "and Lmenusort like'" + id + "%'") + "）";
        }


        /// <summary>
        /// Raised by SetColor each time a node is highlighted; it is not raised when the highlight
        /// is only cleared.
        /// </summary>
        public event gy.DelegatePDA.EventHandelNew MBClick;

        public void SetColor(TreeNode node)
        {
            // A null node only paints the previous highlight black and forgets it.
            if (node == null)
            {
                if (selectnode != null)
                {
                    selectnode.ForeColor = Color.Black;
                    selectnode = null;
                }
                return;
            }
            if (selectnode != null)
                selectnode.ForeColor = Color.Black;
            node.ForeColor = Color.Red;
            selectnode = node;
            if (MBClick != null)
            {
                MBClick();
            }
        }

        /// <summary>
        /// The grid loads only for selections made by the user, or when MsCk is false. A category
        /// not in dtpswd goes through tmm first. If that fails nothing loads, and a failure on a
        /// right-click clears passwordRight so that jm_tv_NodeMouseClick skips its menu.
        /// </summary>
        private void jm_tv_AfterSelect(object sender, TreeViewEventArgs e)
        {
            SetColor(e.Node);
            if (e.Action == TreeViewAction.Unknown && MsCk)
            {
            }
            else
            {
                MsCk = true;
                DataRow[] rdtpswd = dtpswd.Select("id='" + e.Node.Tag.ToString() + "'");
                if (rdtpswd.Length == 0)
                {
                    if (!tmm(e.Node.Tag.ToString()))
                    {
                        if (leftrightkey == "Right")
                        {
                            passwordRight = false;
                        }
                        return;
                    }
                }
                dal.LoreManage zs = new dal.LoreManage();
                dgvfill(zs.selectdtzs("and Lmenusort='" + e.Node.Tag.ToString() + "'"));
            }

        }

        /// <summary>
        /// Depth-first search by Tag text. The children of a matching node are not searched, and if
        /// several nodes match, the last one visited wins. When none matches, thenode keeps what
        /// the caller passed; this is why callers start with new TreeNode() and why menusave tests
        /// its Tag for null.
        /// </summary>
        private void GetNode(TreeNodeCollection tnode, string str, ref TreeNode thenode)
        {
            foreach (TreeNode childnode in tnode)
            {
                if (childnode.Tag.ToString() == str)
                {
                    thenode = childnode;
                }
                else
                {
                    GetNode(childnode.Nodes, str, ref thenode);
                }
            }
        }

        /// <summary>
        /// Returns whether the category may be opened. Frm_fwmm is shown only when Mifpassword is
        /// true; on success the id joins dtpswd and its node is expanded. Unprotected categories
        /// are never added here, so their flag is looked up again on each visit.
        /// </summary>
        private bool tmm(string id)
        {
            dal.MenuSort ms = new dal.MenuSort();
            bool zdsfmm = Convert.ToBoolean(ms.selectmenu("Mifpassword", "where Mid='" + id + "'"));
            if (zdsfmm)
            {
                Frm_fwmm f = new Frm_fwmm();
                f.ShowDialog();
                if (!f.passwordbl)
                {
                    // savenode may have been removed from the tree by a category delete. In that
                    // case the selection is cleared instead of restored.
                    if (!nodescunzai(jm_tv.Nodes, savenode))
                    {
                        savenode = null;
                    }
                    jm_tv.SelectedNode = savenode;
                    return false;
                }
                DataRow dr = dtpswd.NewRow();
                dr["id"] = id;
                dtpswd.Rows.Add(dr);
                                
                TreeNode node = new TreeNode();
                GetNode(jm_tv.Nodes, id, ref node);
                node.Expand();
            }

            TreeNode node1 = new TreeNode();
            GetNode(jm_tv.Nodes, id, ref node1);
            savenode = node1;

            return true;
        }

        /// <summary>
        /// Expanding a node needs the same check as selecting it, and a refused password cancels
        /// the expand. On success the node is also selected, which raises jm_tv_AfterSelect.
        /// </summary>
        private void jm_tv_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            DataRow[] rdtpswd = dtpswd.Select("id='" + e.Node.Tag.ToString() + "'");
            if (rdtpswd.Length == 0)
            {
                if (!tmm(e.Node.Tag.ToString()))
                {
                    e.Cancel = true;
                    return;
                }
                jm_tv.SelectedNode = e.Node;
            }
        }

        /// <summary>
        /// Dispatches the grid's right-click menu by item name. For the search item, _val1 chooses
        /// which field _val2 fills, matching the texts of label1 and label2. _val3 and _val4 are
        /// the date bounds, passed as text.
        /// </summary>
        private void rk_maindgv_MenueClike(string labname, string _val1, string _val2, string _val3,string _val4)
        {
            switch (labname)
            {
                case "tlspmi_a":
                    newzs(null);
                    break;
                case "tlspmi_m":
                    updatezs(null);
                    break;
                case "tlspmi_d":
                    deletezs();
                    break;
                case "tlspmi_zsmenu":
                    zsmenu();
                    break;
                case "tlspmi_fwmm":
                    passwordshezhi();
                    break;
                case "tlspmi_pldr":
                    pldaoru();
                    break;
                case "tlspmi_dy":
                    gy.PrintView p = new gy.PrintView();
                    p.HeadSet(jm_dgv, "知识管理表");
                    break;
                case "jm_btn_select":
                    string title = "", keyword = "";
                    if (_val1 == "标题")
                    {
                        title = _val2;
                    }
                    else if (_val1 == "关键字")
                    {
                        keyword = _val2;
                    }
                    jiansuo(title, keyword, _val3, _val4);
                    break;
            }
        }

        /// <summary>
        /// Clicks in the header band are ignored. The menu opens 5 pixels to the right of the
        /// cursor and is pulled back inside the primary screen's working area. For example, with a
        /// working-area height of 1040, a menu 200 high and the cursor at y 900, y becomes 840.
        /// </summary>
        private void jm_dgv_MouseClick(object sender, MouseEventArgs e)
        {
            if (jm_dgv.ColumnHeadersHeight > e.Location.Y)
            {
            }
            else if (e.Button.ToString() == "Right")
            {
                RightKey_maindgv f = new RightKey_maindgv();
                f.MenueClike += new RightKey_maindgv.ClikeEventHandel(this.rk_maindgv_MenueClike);
                f.Stype = JMControls.ShowType.鼠标右键;
                Screen v = Screen.PrimaryScreen;
                int x = Control.MousePosition.X + 5;
                int y = Control.MousePosition.Y;
                if (f.Height + Control.MousePosition.Y > v.WorkingArea.Height) y = v.WorkingArea.Height - f.Height;
                if (f.Width + Control.MousePosition.X + 5 > v.WorkingArea.Width) x = v.WorkingArea.Width - f.Width - 5;
                f.Location = new Point(x, y);
                f.Show();
            }

        }

        private void jm_dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (jm_dgv.SelectedRows.Count == 0)
            {
                return;
            }
            // Row index -1 is the header, so a header double-click opens nothing. The entry shown
            // is the first selected row, opened through the two-argument Frm_add constructor.
            if (e.RowIndex >= 0)
            {
                dal.LoreManage lm = new dal.LoreManage();
                Frm_add f = new Frm_add(lm.selectdtzs("and Lmid='" + jm_dgv.SelectedRows[0].Cells["Lmid"].Value + "'"), "查看知识");
                f.ShowDialog();
                gy.RiZhiGuanLi.RiZhi("查看知识");
            }
        }

        /// <summary>
        /// Both text boxes share this handler: pressing Enter in either one searches with both
        /// trimmed texts and no dates.
        /// </summary>
        private void jm_txt_Lcaption_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                jiansuo(jm_txt_Lcaption.Text.Trim(), jm_txt_Lkeyword.Text.Trim(), "", "");
            }
        }

        private void jm_tv_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Clearing MsCk first lets a selection this handler makes in code still load the grid.
            // Clicking the node held in savenode calls jm_tv_AfterSelect directly, because
            // selecting an already selected node raises no AfterSelect.
            MsCk = false;

            //点击目录树时如果是当前节点则就加载内容
            // A left click on a node selected from code before any category was opened loads it too.
            if (savenode == e.Node || (e.Button.ToString() == "Left" && jm_tv.SelectedNode == e.Node && savenode == null))
            {
                TreeViewEventArgs e1 = new TreeViewEventArgs(e.Node);
                jm_tv_AfterSelect(sender, e1);
            }

            leftrightkey = e.Button.ToString();//判断点击种类,是（ Right鼠标右键，Left鼠标左键，都触发点击查询事件）
            // A right-click moves the selection to the clicked node, or reloads it directly when
            // it is already selected and savenode is empty. The tree menu opens only if
            // passwordRight came through that check unchanged, and passwordRight is reset for the
            // next click.
            if (e.Button.ToString() == "Right")
            {
                if (jm_tv.SelectedNode == e.Node && savenode==null)
                {
                    TreeViewEventArgs ke = new TreeViewEventArgs(e.Node);
                    jm_tv_AfterSelect(sender, ke);
                }
                else
                {
                    jm_tv.SelectedNode = e.Node;
                }
                if (passwordRight)
                {
                    RightKey_maintv f = new RightKey_maintv();
                    f.MenueClike += new RightKey_maintv.ClikeEventHandel(this.rk_maintv_MenueClike);
                    f.Stype = JMControls.ShowType.鼠标右键;
                    Screen v = Screen.PrimaryScreen;
                    int x = Control.MousePosition.X + 5;
                    int y = Control.MousePosition.Y;
                    if (f.Height + Control.MousePosition.Y > v.WorkingArea.Height) y = v.WorkingArea.Height - f.Height;
                    if (f.Width + Control.MousePosition.X + 5 > v.WorkingArea.Width) x = v.WorkingArea.Width - f.Width - 5;
                    f.Location = new Point(x, y);
                    f.Show();
                }
            }
            passwordRight = true;
        }

        /// <summary>
        /// Checks whether node belongs to tnc or to any child collection below it. An empty
        /// collection returns false without looking further.
        /// </summary>
        private bool nodescunzai(TreeNodeCollection tnc,TreeNode node)
        {
            foreach (TreeNode tn in tnc)
            {
                if (tnc.Contains(node))
                {
                    return true;
                }
                else
                {
                    if (nodescunzai(tn.Nodes, node)) return true;
                    
                }
            }
            return false;
        }

        private void rk_maintv_MenueClike(string labname)
        {
            switch (labname)
            {
                case "tlspmi_tongji":
                    newtongji();
                    break;
                case "tlspmi_xiaji":
                    newziji();
                    break;
                case "tlspmi_addzs":
                    newzs(null);
                    break;
                case "tlspmi_update":
                    updatemenu();
                    break;
                case "tlspmi_delete":
                    deletemenu();
                    break;
                case "tlspmi_selectall":
                    selectall();
                    break;
            }
        }

        /// <summary>
        /// Proposes the next id for a sibling of the selected category. With nothing selected, or
        /// with a top-level node, the next top-level id is used and refused when it grows past the
        /// level length: with length 2 and a highest id of "99", maxid returns "100". Deeper nodes
        /// must keep the parent's prefix: for parent "01" and a highest id of "0199", the result
        /// "0200" no longer starts with "01", so the add is refused.
        /// </summary>
        private void newtongji()
        {
            dal.MenuCoding mc = new dal.MenuCoding();
            DataTable bmfa = mc.selectbmfa();
            string newvalue;
            if (jm_tv.SelectedNode == null)
            {
                newvalue = maxid("", bmfa.Rows[0]["MConeid"].ToString());
                if (newvalue.Length > Convert.ToInt32(bmfa.Rows[0]["MConeid"].ToString()))
                {
                    MessageBox.Show("分类编码超出方案最大值，不可新增！");
                    return;
                }
            }
            else
            {
                if (jm_tv.SelectedNode.Parent == null)
                {
                    newvalue = maxid("", jm_tv.SelectedNode.Tag.ToString().Length.ToString());
                    if (newvalue.Length > jm_tv.SelectedNode.Tag.ToString().Length)
                    {
                        MessageBox.Show("分类编码超出方案最大值，不可新增！");
                        return;
                    }
                }
                else
                {
                    newvalue = maxid(jm_tv.SelectedNode.Parent.Tag.ToString(), jm_tv.SelectedNode.Tag.ToString().Length.ToString());
                    if (jm_tv.SelectedNode.Parent.Tag.ToString() != newvalue.Substring(0, jm_tv.SelectedNode.Parent.Tag.ToString().Length))
                    {
                        MessageBox.Show("分类编码超出方案最大值，不可新增！");
                        return;
                    }
                }
            }
            Frm_menu f = new Frm_menu(newvalue, "", "false");
            f.ShowDialog();
            // Frm_menu returns id, name and password flag joined by commas in savevalue. When
            // savevalue is empty nothing is saved.
            if (f.savevalue != "")
            {
                string[] str = f.savevalue.Split(',');
                menusave(str[0], str[1], str[2]);
                gy.RiZhiGuanLi.RiZhi("知识目录新增同级");
            }

        }

        /// <summary>
        /// Builds the list of active segment lengths, stopping at the first 0, and refuses a child
        /// when the selected node is already on the last level. The child id length is the first
        /// two lengths for a top-level parent and the sum of all lengths otherwise. With 2, 2, 2, a
        /// child of "01" gets 4 characters and a child of "0102" gets 6.
        /// </summary>
        private void newziji()
        {
            if (jm_tv.SelectedNode == null)
            {
                MessageBox.Show("请选择分类节点！");
            }
            else
            {
                dal.MenuCoding mc = new dal.MenuCoding();
                DataTable bmfa = mc.selectbmfa();
                List<string> lst = new List<string>();
                lst.Add(bmfa.Rows[0]["MConeid"].ToString());
                if (bmfa.Rows[0]["MCtwoid"].ToString() != "0")
                {
                    lst.Add(bmfa.Rows[0]["MCtwoid"].ToString());
                    if (bmfa.Rows[0]["MCthreeid"].ToString() != "0")
                    {
                        lst.Add(bmfa.Rows[0]["MCthreeid"].ToString());
                    }
                }
                if (jm_tv.SelectedNode.Level + 1 > lst.Count - 1)
                {
                    MessageBox.Show("最大支持 " + lst.Count + " 级，不可新增子级！");
                }
                else
                {
                    string newcount = "0";
                    if (jm_tv.SelectedNode.Level == 0)
                    {
                        newcount = (Convert.ToInt32(lst[jm_tv.SelectedNode.Level]) + Convert.ToInt32(lst[jm_tv.SelectedNode.Level + 1])).ToString();
                    }
                    else
                    {
                        for (int i = 0; i < lst.Count; i++)
                        {
                            newcount = (Convert.ToInt32(newcount) + Convert.ToInt32(lst[i])).ToString();
                        }
                    }
                    string newvalue = maxid(jm_tv.SelectedNode.Tag.ToString(), newcount);
                    if (jm_tv.SelectedNode.Tag.ToString() != newvalue.Substring(0, jm_tv.SelectedNode.Tag.ToString().Length))
                    {
                        MessageBox.Show("分类编码超出方案最大值，不可新增！");
                    }
                    else
                    {
                        dal.LoreManage zs = new dal.LoreManage();
                        // A category that still holds entries, or that has rows counted by
                        // selectdeletemenu, cannot take children.
                        if (zs.selectzs("count(*)", "and Lmenusort='" + jm_tv.SelectedNode.Tag.ToString() + "'") != "0")
                        {
                            MessageBox.Show("目录不为空，不可新增子级！");
                        }
                        else if(zs.selectdeletemenu("count(*)", "where Lmenusort='" + jm_tv.SelectedNode.Tag.ToString() + "'") != "0")
                        {
                            MessageBox.Show("请先清理回收站在进行新增子级！");
                        }
                        else
                        {
                            Frm_menu f = new Frm_menu(newvalue, "", "false");
                            f.ShowDialog();
                            if (f.savevalue != "")
                            {
                                string[] str = f.savevalue.Split(',');
                                menusave(str[0], str[1], str[2]);
                                gy.RiZhiGuanLi.RiZhi("知识目录新增子级");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds or updates a category depending on whether its id is already in the tree; GetNode
        /// leaves the fresh node's Tag null when the id is not found. A new node goes beside the
        /// selection when its id has the selection's length, and under the selection otherwise. A
        /// new protected category goes straight into dtpswd, so it opens without a prompt here.
        /// password is flag text that Convert.ToBoolean must be able to parse.
        /// </summary>
        private void menusave(string mid, string mname, string password)
        {
            TreeNode tn = new TreeNode();
            GetNode(jm_tv.Nodes, mid, ref tn);

            dal.MenuSort ms = new dal.MenuSort();
            if (tn.Tag == null)//添加
            {
                TreeNode newtn = new TreeNode();
                newtn.Text = mname + zsnumber(mid);
                newtn.Tag = mid;
                if (jm_tv.SelectedNode == null)
                {
                    jm_tv.Nodes.Add(newtn);
                }
                else
                {
                    if (jm_tv.SelectedNode.Tag.ToString().Length == mid.Length)
                    {
                        if (jm_tv.SelectedNode.Parent == null)
                        {
                            jm_tv.Nodes.Add(newtn);
                        }
                        else
                        {
                            jm_tv.SelectedNode.Parent.Nodes.Add(newtn);
                            jm_tv.SelectedNode.Parent.Expand();
                        }
                    }
                    else
                    {
                        jm_tv.SelectedNode.Nodes.Add(newtn);
                        jm_tv.SelectedNode.Expand();
                    }
                }
                ms.instermlfl(mid, mname, password);//保存新增节点

                if (Convert.ToBoolean(password))
                {
                    DataRow dr = dtpswd.NewRow();
                    dr["id"] = mid;
                    dtpswd.Rows.Add(dr);
                }

                TreeNode newtn2 = new TreeNode();
                GetNode(jm_tv.Nodes, mid, ref newtn2);
                jm_tv.SelectedNode = newtn2;
            }
            else//修改
            {
                tn.Text = mname + zsnumber(mid);
                ms.updatemlfl(mid, mname, password);
            }
            jm_tv.Focus();
        }

        private void updatemenu()
        {
            if (jm_tv.SelectedNode == null)
            {
                MessageBox.Show("请选择分类节点！");
            }
            else
            {
                dal.MenuSort ms = new dal.MenuSort();
                // The dialog gets the id, the displayed node text and the current Mifpassword
                // value. Saving goes through menusave, which finds the existing node and takes its
                // update branch.
                Frm_menu f = new Frm_menu(jm_tv.SelectedNode.Tag.ToString(), jm_tv.SelectedNode.Text, ms.selectmenu("Mifpassword", "where Mid='" + jm_tv.SelectedNode.Tag.ToString() + "'"));
                f.ShowDialog();
                if (f.savevalue != "")
                {
                    string[] str = f.savevalue.Split(',');
                    menusave(str[0], str[1], str[2]);
                    gy.RiZhiGuanLi.RiZhi("知识目录修改");
                }
            }
        }

        private void deletemenu()
        {
            if (jm_tv.SelectedNode == null)
            {
                MessageBox.Show("请选择分类节点！");
            }
            else
            {
                if (jm_tv.SelectedNode.LastNode != null)//防止子节点有子节点时误选
                {
                    MessageBox.Show("非末级节点不可删除！");
                }
                else
                {
                    // The prompt shows the category name without its bracketed count.
                    if (MessageBox.Show("删除当前目录和下面的知识点，是否彻底删除" + jm_tv.SelectedNode.Text.Substring(0, jm_tv.SelectedNode.Text.IndexOf('（')) + "？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        dal.taskDAL taskdal = new dal.taskDAL();

                        StringBuilder idstr = new StringBuilder();
                        StringBuilder nameliststr = new StringBuilder();

                        dal.MenuPath mp = new dal.MenuPath();
                        string Mploreroot = mp.selectmp("MPHlore");
                        string Mpappendixroot = mp.selectmp("MPHappendix");

                        dal.LoreManage zs = new dal.LoreManage();
                        DataTable dtzs = zs.selectzs("where Lmenusort='" + jm_tv.SelectedNode.Tag.ToString() + "'");
                        for (int i = 0; i < dtzs.Rows.Count; i++)
                        {
                            // An entry linked to a task (TaskDeal rows whose zlbh is its Lmid) is
                            // kept and named in a message. For each of the others, the content
                            // folder and appendix folder under the MenuPath roots are removed
                            // before the entry rows are deleted.
                            if (taskdal.GetName("count(*)", "taskID in (select TaskID from TaskDeal where zlbh='" + dtzs.Rows[i]["Lmid"].ToString() + "')") == "0")
                            {
                                idstr.Append("'" + dtzs.Rows[i]["Lmid"].ToString() + "',");
                                string re = Mploreroot + "\\" + dtzs.Rows[i]["Lcontent"].ToString();
                                if (Directory.Exists(re))
                                {
                                    filezhidu(re);
                                    Directory.Delete(re, true);
                                }
                                string ra = Mpappendixroot + "\\" + dtzs.Rows[i]["Lappendix"].ToString();
                                if (Directory.Exists(ra))
                                {
                                    filezhidu(ra);
                                    Directory.Delete(ra, true);
                                }
                            }
                            else
                            {
                                nameliststr.Append(dtzs.Rows[i]["Lcaption"].ToString() + ",");
                            }

                        }
                        // Ids are quoted and end in a comma, which is trimmed for the delete. The
                        // quotes also keep the grid check exact, so id 1 does not match '12'.
                        if (idstr.ToString() != "")
                        {
                            zs.deletezs(idstr.ToString().TrimEnd(','));
                            // The category, its parents, the list and the total show the entries that are left.
                            for (TreeNode n = jm_tv.SelectedNode; n != null; n = n.Parent) n.Text = n.Text.Substring(0, n.Text.IndexOf('（')) + zsnumber(n.Tag.ToString());
                            for (int i = jm_dgv.Rows.Count - 1; i >= 0; i--) if (idstr.ToString().Contains("'" + jm_dgv.Rows[i].Cells["Lmid"].Value + "'")) jm_dgv.Rows.RemoveAt(i);
                            label5.Text = "当前知识点〖" + jm_dgv.Rows.Count + "〗条";
                            zsdzs();
                        }
                        // The category itself is deleted only when no entry was kept; otherwise it
                        // stays in place with its linked entries.
                        if (nameliststr.ToString() != "")
                        {
                            MessageBox.Show(nameliststr.ToString().TrimEnd(',') + "有关联不可删除！");
                        }
                        else
                        {
                            dal.MenuSort ms = new dal.MenuSort();
                            ms.deletemlfl(jm_tv.SelectedNode.Tag.ToString());
                            jm_tv.SelectedNode.Remove();
                            jm_dgv.Rows.Clear();
                            jm_dgv.Focus();
                            gy.RiZhiGuanLi.RiZhi("知识目录删除");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// FileInfo on a folder path still reads and sets that folder's own attributes. When
        /// ReadOnly is set, every attribute is replaced with Normal; files inside the folder are
        /// not touched.
        /// </summary>
        private void filezhidu(string path)
        {
            FileInfo fileInfo = new FileInfo(path);
            //判断文件是否有只读属性,通过FileInfo.Attributes属性.
            if (fileInfo.Attributes.ToString().IndexOf("ReadOnly") != -1)
            {
                //去掉文件的只读属性
                fileInfo.Attributes = FileAttributes.Normal;
            }
        }

        /// <summary>
        /// Returns the next id of length lenth that starts with id: one more than the highest
        /// existing id, padded with zeros. When none exists, it starts at 1 after the prefix: id
        /// "01" with lenth "4" gives "0101", and no prefix with lenth "2" gives "01". Callers check
        /// the result, because an overflowing counter can lengthen it or change its prefix.
        /// </summary>
        private string maxid(string id, string lenth)
        {
            dal.MenuSort ms = new dal.MenuSort();
            string maxid = ms.selectmenu("max(Mid)", "where len(Mid)=" + lenth + " and Mid like'" + id + "%'");
            if (maxid == "")
            {
                if (id == "")
                {
                    maxid = "1".PadLeft(Convert.ToInt32(lenth), '0');
                }
                else
                {
                    maxid = (id + "1".PadLeft(Convert.ToInt32(lenth) - id.Length, '0'));
                }
            }
            else
            {
                maxid = (Convert.ToInt32(maxid) + 1).ToString().PadLeft(Convert.ToInt32(lenth), '0');
            }
            return maxid;
        }

        /// <summary>
        /// Checks the content folder of every entry under the MPHlore root. Ids whose folder is
        /// missing are joined with commas and passed to Frm_fileerror after a warning message.
        /// </summary>
        private void zspatherror()
        {

            dal.LoreManage zs = new dal.LoreManage();
            DataTable dt = zs.selectdtzs("");
            dal.MenuPath mp = new dal.MenuPath();
            string Mploreroot = mp.selectmp("MPHlore");
            StringBuilder idstr = new StringBuilder();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (!Directory.Exists(Mploreroot + "\\" + dt.Rows[i]["Lcontent"].ToString()))
                {
                    idstr.Append(dt.Rows[i]["Lmid"].ToString()+",");
                }
            }
            if (idstr.ToString() != "")
            {
                MessageBox.Show("系统检测到不存在的文件！可能是磁盘中文件夹和文件误删除或重命名；出现上述情况您可以联系我们为您提供帮助。");
                Frm_fileerror f = new Frm_fileerror(idstr.ToString());
                f.ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a top panel holding the toolbar and the two search boxes, and a split container
        /// with the tree on one side and the grid on the other, each under a label panel. The
        /// handler wiring is done here, including the KeyPress handler that both search boxes
        /// share.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(zsmain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.jm_ts_tool = new System.Windows.Forms.ToolStrip();
            this.jm_ts_btn_a = new System.Windows.Forms.ToolStripButton();
            this.jm_ts_btn_m = new System.Windows.Forms.ToolStripButton();
            this.jm_ts_btn_d = new System.Windows.Forms.ToolStripButton();
            this.jm_ts_btn_selectall = new System.Windows.Forms.ToolStripButton();
            this.jm_tv = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.jm_txt_Lkeyword = new JMControls.JMTextBox();
            this.jm_txt_Lcaption = new JMControls.JMTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.jm_dgv = new JMControls.JMDataGridView();
            this.Lmid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lmenusort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lsetupdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lcaption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lkeyword = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FJSL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label5 = new System.Windows.Forms.Label();
            this.jmSplitContainer1 = new JMControls.JMSplitContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.jm_ts_tool.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jm_dgv)).BeginInit();
            this.jmSplitContainer1.Panel1.SuspendLayout();
            this.jmSplitContainer1.Panel2.SuspendLayout();
            this.jmSplitContainer1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // jm_ts_tool
            // 
            this.jm_ts_tool.AutoSize = false;
            this.jm_ts_tool.BackColor = System.Drawing.Color.Transparent;
            this.jm_ts_tool.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jm_ts_tool.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ts_tool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.jm_ts_tool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.jm_ts_btn_a,
            this.jm_ts_btn_m,
            this.jm_ts_btn_d,
            this.jm_ts_btn_selectall});
            this.jm_ts_tool.Location = new System.Drawing.Point(0, 0);
            this.jm_ts_tool.Name = "jm_ts_tool";
            this.jm_ts_tool.Size = new System.Drawing.Size(864, 30);
            this.jm_ts_tool.TabIndex = 2;
            this.jm_ts_tool.Text = "toolStrip1";
            // 
            // jm_ts_btn_a
            // 
            this.jm_ts_btn_a.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_ts_btn_a.Font = new System.Drawing.Font("宋体", 9F);
            this.jm_ts_btn_a.Image = ((System.Drawing.Image)(resources.GetObject("jm_ts_btn_a.Image")));
            this.jm_ts_btn_a.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_ts_btn_a.Name = "jm_ts_btn_a";
            this.jm_ts_btn_a.Size = new System.Drawing.Size(39, 27);
            this.jm_ts_btn_a.Text = "增加&a";
            this.jm_ts_btn_a.ToolTipText = "增加";
            this.jm_ts_btn_a.Click += new System.EventHandler(this.jm_ts_btn_a_Click);
            // 
            // jm_ts_btn_m
            // 
            this.jm_ts_btn_m.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_ts_btn_m.Font = new System.Drawing.Font("宋体", 9F);
            this.jm_ts_btn_m.Image = ((System.Drawing.Image)(resources.GetObject("jm_ts_btn_m.Image")));
            this.jm_ts_btn_m.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_ts_btn_m.Name = "jm_ts_btn_m";
            this.jm_ts_btn_m.Size = new System.Drawing.Size(39, 27);
            this.jm_ts_btn_m.Text = "修改&m";
            this.jm_ts_btn_m.ToolTipText = "修改";
            this.jm_ts_btn_m.Click += new System.EventHandler(this.jm_ts_btn_m_Click);
            // 
            // jm_ts_btn_d
            // 
            this.jm_ts_btn_d.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_ts_btn_d.Font = new System.Drawing.Font("宋体", 9F);
            this.jm_ts_btn_d.Image = ((System.Drawing.Image)(resources.GetObject("jm_ts_btn_d.Image")));
            this.jm_ts_btn_d.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_ts_btn_d.Name = "jm_ts_btn_d";
            this.jm_ts_btn_d.Size = new System.Drawing.Size(39, 27);
            this.jm_ts_btn_d.Text = "删除&d";
            this.jm_ts_btn_d.ToolTipText = "删除";
            this.jm_ts_btn_d.Click += new System.EventHandler(this.jm_ts_btn_d_Click);
            // 
            // jm_ts_btn_selectall
            // 
            this.jm_ts_btn_selectall.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_ts_btn_selectall.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ts_btn_selectall.Image = ((System.Drawing.Image)(resources.GetObject("jm_ts_btn_selectall.Image")));
            this.jm_ts_btn_selectall.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_ts_btn_selectall.Name = "jm_ts_btn_selectall";
            this.jm_ts_btn_selectall.Size = new System.Drawing.Size(57, 27);
            this.jm_ts_btn_selectall.Text = "全文检索";
            this.jm_ts_btn_selectall.Click += new System.EventHandler(this.jm_ts_btn_selectall_Click);
            // 
            // jm_tv
            // 
            this.jm_tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jm_tv.Location = new System.Drawing.Point(0, 30);
            this.jm_tv.Name = "jm_tv";
            this.jm_tv.Size = new System.Drawing.Size(154, 488);
            this.jm_tv.TabIndex = 0;
            this.jm_tv.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.jm_tv_BeforeExpand);
            this.jm_tv.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.jm_tv_AfterSelect);
            this.jm_tv.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.jm_tv_NodeMouseClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.jm_txt_Lkeyword);
            this.panel1.Controls.Add(this.jm_txt_Lcaption);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.jm_ts_tool);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(864, 30);
            this.panel1.TabIndex = 7;
            // 
            // jm_txt_Lkeyword
            // 
            this.jm_txt_Lkeyword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.jm_txt_Lkeyword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_Lkeyword.Location = new System.Drawing.Point(643, 5);
            this.jm_txt_Lkeyword.MaxLen = 100;
            this.jm_txt_Lkeyword.MaxLength = 100;
            this.jm_txt_Lkeyword.Name = "jm_txt_Lkeyword";
            this.jm_txt_Lkeyword.Size = new System.Drawing.Size(179, 21);
            this.jm_txt_Lkeyword.TabIndex = 1;
            this.jm_txt_Lkeyword.ZEmptyTextTip = "--请输入检索内容Enter键确认--";
            this.jm_txt_Lkeyword.ZFormat = "yyyy-MM-dd";
            this.jm_txt_Lkeyword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.jm_txt_Lcaption_KeyPress);
            // 
            // jm_txt_Lcaption
            // 
            this.jm_txt_Lcaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.jm_txt_Lcaption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_Lcaption.Location = new System.Drawing.Point(391, 5);
            this.jm_txt_Lcaption.MaxLen = 200;
            this.jm_txt_Lcaption.MaxLength = 200;
            this.jm_txt_Lcaption.Name = "jm_txt_Lcaption";
            this.jm_txt_Lcaption.Size = new System.Drawing.Size(179, 21);
            this.jm_txt_Lcaption.TabIndex = 0;
            this.jm_txt_Lcaption.ZEmptyTextTip = "--请输入检索内容Enter键确认--";
            this.jm_txt_Lcaption.ZFormat = "yyyy-MM-dd";
            this.jm_txt_Lcaption.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.jm_txt_Lcaption_KeyPress);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(590, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "关键字";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(352, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "标题";
            // 
            // jm_dgv
            // 
            this.jm_dgv.AllowUserToAddRows = false;
            this.jm_dgv.AllowUserToDeleteRows = false;
            this.jm_dgv.AllowUserToOrderColumns = true;
            this.jm_dgv.AllowUserToResizeRows = false;
            this.jm_dgv.BackgroundColor = System.Drawing.Color.White;
            this.jm_dgv.ColumnHeaderColorBegin = System.Drawing.Color.White;
            this.jm_dgv.ColumnHeaderColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.jm_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.jm_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.jm_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Lmid,
            this.Lmenusort,
            this.Lsetupdate,
            this.Mname,
            this.Lcaption,
            this.Lkeyword,
            this.FJSL});
            this.jm_dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jm_dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.jm_dgv.Location = new System.Drawing.Point(0, 30);
            this.jm_dgv.Name = "jm_dgv";
            this.jm_dgv.PrimaryRowcolorBegin = System.Drawing.Color.White;
            this.jm_dgv.PrimaryRowcolorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(249)))), ((int)(((byte)(232)))));
            this.jm_dgv.ReadOnly = true;
            this.jm_dgv.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Transparent;
            this.jm_dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.jm_dgv.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.Transparent;
            this.jm_dgv.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            this.jm_dgv.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.jm_dgv.RowTemplate.Height = 23;
            this.jm_dgv.SecondaryLength = 2;
            this.jm_dgv.SecondaryRowColorBegin = System.Drawing.Color.White;
            this.jm_dgv.SecondaryRowColorEnd = System.Drawing.Color.White;
            this.jm_dgv.SelectedRowColor1 = System.Drawing.Color.White;
            this.jm_dgv.SelectedRowColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(217)))), ((int)(((byte)(254)))));
            this.jm_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.jm_dgv.Size = new System.Drawing.Size(706, 488);
            this.jm_dgv.SxColumnsIndex = null;
            this.jm_dgv.SxColumnsIndexLen = null;
            this.jm_dgv.TabIndex = 0;
            this.jm_dgv.Zxmlname = "zsmaindgv.xml";
            this.jm_dgv.MouseClick += new System.Windows.Forms.MouseEventHandler(this.jm_dgv_MouseClick);
            this.jm_dgv.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.jm_dgv_CellMouseDoubleClick);
            // 
            // Lmid
            // 
            this.Lmid.HeaderText = "流水号ID";
            this.Lmid.Name = "Lmid";
            this.Lmid.ReadOnly = true;
            this.Lmid.Visible = false;
            // 
            // Lmenusort
            // 
            this.Lmenusort.HeaderText = "目录分类ID";
            this.Lmenusort.Name = "Lmenusort";
            this.Lmenusort.ReadOnly = true;
            this.Lmenusort.Visible = false;
            // 
            // Lsetupdate
            // 
            this.Lsetupdate.HeaderText = "创建日期";
            this.Lsetupdate.Name = "Lsetupdate";
            this.Lsetupdate.ReadOnly = true;
            // 
            // Mname
            // 
            this.Mname.HeaderText = "目录分类";
            this.Mname.Name = "Mname";
            this.Mname.ReadOnly = true;
            // 
            // Lcaption
            // 
            this.Lcaption.HeaderText = "标题";
            this.Lcaption.Name = "Lcaption";
            this.Lcaption.ReadOnly = true;
            // 
            // Lkeyword
            // 
            this.Lkeyword.HeaderText = "关键字";
            this.Lkeyword.Name = "Lkeyword";
            this.Lkeyword.ReadOnly = true;
            // 
            // FJSL
            // 
            this.FJSL.HeaderText = "附件数量";
            this.FJSL.Name = "FJSL";
            this.FJSL.ReadOnly = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "当前知识点";
            // 
            // jmSplitContainer1
            // 
            this.jmSplitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.jmSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jmSplitContainer1.Location = new System.Drawing.Point(0, 30);
            this.jmSplitContainer1.Name = "jmSplitContainer1";
            // 
            // jmSplitContainer1.Panel1
            // 
            this.jmSplitContainer1.Panel1.Controls.Add(this.jm_tv);
            this.jmSplitContainer1.Panel1.Controls.Add(this.panel2);
            // 
            // jmSplitContainer1.Panel2
            // 
            this.jmSplitContainer1.Panel2.Controls.Add(this.jm_dgv);
            this.jmSplitContainer1.Panel2.Controls.Add(this.panel3);
            this.jmSplitContainer1.Size = new System.Drawing.Size(864, 518);
            this.jmSplitContainer1.SplitterDistance = 154;
            this.jmSplitContainer1.TabIndex = 9;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(229)))), ((int)(((byte)(241)))));
            this.panel2.Controls.Add(this.label3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(154, 30);
            this.panel2.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(229)))), ((int)(((byte)(241)))));
            this.label3.Location = new System.Drawing.Point(3, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "知识点总数";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label5);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(706, 30);
            this.panel3.TabIndex = 1;
            // 
            // zsmain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(229)))), ((int)(((byte)(241)))));
            this.Controls.Add(this.jmSplitContainer1);
            this.Controls.Add(this.panel1);
            this.Name = "zsmain";
            this.Size = new System.Drawing.Size(864, 548);
            this.Load += new System.EventHandler(this.zsmain_Load);
            this.jm_ts_tool.ResumeLayout(false);
            this.jm_ts_tool.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jm_dgv)).EndInit();
            this.jmSplitContainer1.Panel1.ResumeLayout(false);
            this.jmSplitContainer1.Panel2.ResumeLayout(false);
            this.jmSplitContainer1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolStrip jm_ts_tool;
        private System.Windows.Forms.ToolStripButton jm_ts_btn_a;
        private System.Windows.Forms.ToolStripButton jm_ts_btn_m;
        private System.Windows.Forms.ToolStripButton jm_ts_btn_d;
        private System.Windows.Forms.ToolStripButton jm_ts_btn_selectall;
        private System.Windows.Forms.TreeView jm_tv;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private JMControls.JMDataGridView jm_dgv;
        private JMControls.JMTextBox jm_txt_Lcaption;
        private JMControls.JMTextBox jm_txt_Lkeyword;
        private System.Windows.Forms.Label label5;
        private JMControls.JMSplitContainer jmSplitContainer1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Lmid and Lmenusort are hidden columns; updatezs and deletezs read the entry id and
        /// category from them, and deletemenu reads Lmid.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Lmid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lmenusort;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lsetupdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lcaption;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lkeyword;
        private System.Windows.Forms.DataGridViewTextBoxColumn FJSL;
    }
}
