/*
 * Lets a user browse and edit a tree of knowledge categories whose codes (Mid) grow by fixed-width
 * segments, with segment lengths MConeid, MCtwoid and MCthreeid read from the coding scheme. On
 * load it shows the scheme as groups of asterisks, hides the scheme button once any category
 * exists, and builds the tree beneath a total node whose tag is a run of zeros. The add and modify
 * commands switch the toolbar into edit state through btncontrol(true). Save then inserts a new
 * node, or renames the node whose code matches jm_txt_mid, and returns the form to view state.
 * Categories flagged for a password prompt through Frm_fwmm the first time they are selected or
 * expanded. The codes that passed, or that were flagged here, are kept in dtpswd while the form is
 * open, and shijianbl mutes AfterSelect while the code changes the selection itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using dal;
using gy;
namespace zs
{
    public partial class Frm_mlfl : FormFather
    {
        /// <summary>
        /// 是否屏蔽节点选中处理
        /// </summary>
        private bool shijianbl = false;
        /// <summary>
        /// 是否允许弹出右键菜单
        /// </summary>
        private bool rkpswd = true;
        /// <summary>
        /// 当前高亮的节点
        /// </summary>
        private TreeNode selectnode = null;
        /// <summary>
        /// 声明设置目录类
        /// </summary>
        public Frm_mlfl()
        {
            // _isSaveData is inherited from FormFather and is set before the designer builds the
            // controls.
            _isSaveData = true;
            InitializeComponent();
        }
        /// <summary>
        /// 目录路径设置菜单按钮单击事件
        /// </summary>
        private void jm_ts_btn_menupath_Click(object sender, EventArgs e)
        {
            // The path dialog is modal and is disposed once it closes; the tree is not rebuilt
            // afterwards, unlike after the scheme dialog.
            Frm_path path = new Frm_path();
            path.ShowDialog();
            path.Dispose();
            RiZhiGuanLi.RiZhi("知识目录路径");
        }
        /// <summary>
        /// 编码方案菜单事件
        /// </summary>
        private void jm_ts_btn_menucoding_Click(object sender, EventArgs e)
        {
            Frm_bmfa bmfa = new Frm_bmfa();
            bmfa.ShowDialog();
            bmfa.Dispose();
            // Both the label and the tree are rebuilt here, because FillTV, hqzsbh and the code
            // generators all read segment lengths from the scheme that the dialog may have just
            // changed.
            lbbmfafill();
            FillTV();
            RiZhiGuanLi.RiZhi("知识编码方案");
        }
        /// <summary>
        /// 知识选择
        /// </summary>
        private void zsxz()
        {
            // GetNode overwrites node only on a match, so if no node carries the total code, node
            // stays the empty TreeNode created here.
            TreeNode node = new TreeNode();
            GetNode(jm_tv.Nodes, hqzsbh(), ref node);
            jm_tv.SelectedNode = node;
            // btncontrol(false) re-enables modify and delete, so the lines after it must run
            // afterwards to disable them again while the total node is selected.
            btncontrol(false);
            jm_tlsm_ziji.Enabled = false;
            jm_ts_btn_m.Enabled = false;
            jm_ts_btn_d.Enabled = false;
            jm_ts_btn_s.Enabled = false;
            jm_ts_btn_n.Enabled = false;
            jm_ckbox_mifpassword.Enabled = false;
            jm_txt_mid.Text = "";
            jm_txt_mname.Text = "";
        }
        /// <summary>
        /// 修改目录菜单单击事件
        /// </summary>
        private void jm_ts_btn_m_Click(object sender, EventArgs e)
        {
            updatemenu();
        }
        /// <summary>
        /// 修改目录操作
        /// </summary>
        private void updatemenu()
        {
            // Only the edit state is entered here; the write happens in save, where GetNode finds
            // the existing code and takes the modify branch.
            if (jm_tv.SelectedNode == null)
            {
                MessageBox.Show("请选择分类节点！");
            }
            else
            {
                btncontrol(true);
                RiZhiGuanLi.RiZhi("知识目录修改");
            }
        }
        /// <summary>
        /// 删除目录菜单单击事件
        /// </summary>
        private void jm_ts_btn_d_Click(object sender, EventArgs e)
        {
            deletemenu();
        }
        /// <summary>
        /// 删除目录操作
        /// </summary>
        private void deletemenu()
        {
            // Deletion is allowed only for a selected leaf (LastNode is null when there are no
            // children) that holds no knowledge items and none in the recycle bin; the counts come
            // back as strings and are compared with "0".
            if (jm_tv.SelectedNode == null)
            {
                MessageBox.Show("请选择分类节点！");
            }
            else if (jm_tv.SelectedNode.LastNode != null)
            {
                MessageBox.Show("非末级节点不可删除！");
            }
            else
            {
                LoreManage lore = new LoreManage();
                if (lore.selectzs("count(*)", "and Lmenusort='" + jm_tv.SelectedNode.Tag.ToString() + "'") != "0")
                {
                    MessageBox.Show("目录不为空，不可删除！");
                }
                else if (lore.selectdeletemenu("count(*)", "where Lmenusort='" + jm_tv.SelectedNode.Tag.ToString() + "'") != "0")
                {
                    MessageBox.Show("请先清理回收站在进行删除！");
                }
                else
                {
                    if (MessageBox.Show("是否需要删除？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MenuSort sort = new MenuSort();
                        sort.deletemlfl(jm_tv.SelectedNode.Tag.ToString());
                        // shijianbl is raised around Remove so that the selection change caused by
                        // the removal runs SetColor but not TVxzx, which could otherwise load
                        // fields or prompt for a password; zsxz then moves to the total node.
                        shijianbl = true;
                        jm_tv.SelectedNode.Remove();
                        shijianbl = false;
                        zsxz();
                    }
                    // The log entry is written whether the user confirmed or declined.
                    RiZhiGuanLi.RiZhi("知识目录删除");
                }
            }
        }
        /// <summary>
        /// 保存菜单单击事件
        /// </summary>
        private void jm_ts_btn_s_Click(object sender, EventArgs e)
        {
            if (jm_txt_mname.Text.Trim() == "")
            {
                MessageBox.Show("目录名称不能为空！");
            }
            else if (jm_txt_mname.Text.Trim() == "全部")
            {
                // The name "全部" is rejected because the system already uses it.
                MessageBox.Show  ("系统已占用此目录名称不可使用！");
            }
            else
            {
                // The code in jm_txt_mid decides the branch: if a node already carries it,
                // node.Tag is set and this is a modify; if not, node.Tag stays null and a new node
                // is added.
                TreeNode node = new TreeNode(); //声明临时节点
                GetNode(jm_tv.Nodes, jm_txt_mid.Text, ref node);  //根据编码检索节点
                MenuSort sort = new MenuSort();
                if (node.Tag == null)  //新增
                {
                    TreeNode cnode = new TreeNode();
                    // The node text is the name followed by the item count from zsnumber;
                    // jm_txt_mname_TextChanged cuts the text at the full-width parenthesis when it
                    // is loaded back into the name box.
                    cnode.Text = jm_txt_mname.Text.Trim()+zsnumber(jm_txt_mid.Text);
                    cnode.Tag = jm_txt_mid.Text;
                    if (jm_tv.SelectedNode == null)  //新增顶级
                    {
                        jm_tv.Nodes.Add(cnode);
                    }
                    else //新增同级或者子级
                    {
                        // Equal code lengths mean the new code is a sibling of the selected node.
                        // With lengths 2/2/2 and "0102" selected, a new "0103" (length 4) joins
                        // its parent, while a new "010201" (length 6) goes under "0102". The total
                        // node has top-level length, so selecting it also yields a top-level add.
                        if (jm_tv.SelectedNode.Tag.ToString().Length == jm_txt_mid.Text.Length)
                        {
                            if (jm_tv.SelectedNode.Parent == null)  //新增顶级
                            {
                                jm_tv.Nodes.Add(cnode);
                            }
                            else
                            {
                                jm_tv.SelectedNode.Parent.Nodes.Add(cnode);
                                jm_tv.SelectedNode.Parent.Expand();
                            }
                        }
                        else  //新增子级
                        {
                            jm_tv.SelectedNode.Nodes.Add(cnode);
                            jm_tv.SelectedNode.Expand();
                        }
                    }
                    // The checkbox value is stored as "True" or "False" through bool.ToString, and
                    // TVxzx reads it back with Convert.ToBoolean.
                    sort.instermlfl(jm_txt_mid.Text, jm_txt_mname.Text.Trim(),jm_ckbox_mifpassword.Checked.ToString());
                    if (jm_ckbox_mifpassword.Checked)
                    {
                        // A new category created with a password is recorded in dtpswd, so later
                        // selects and expands of it skip the prompt.
                        DataRow row = dtpswd.NewRow();
                        row["id"] = jm_txt_mid.Text;
                        dtpswd.Rows.Add(row);
                    }
                    TreeNode newnode=new TreeNode();
                    GetNode(jm_tv.Nodes, jm_txt_mid.Text, ref newnode);
                    // Selecting the new node fires AfterSelect, which loads its fields through
                    // TVxzx.
                    jm_tv.SelectedNode = newnode;
                }
                else //修改
                {
                    // A modify changes only the name and the password flag; the code of an
                    // existing category is never edited.
                    node.Text = jm_txt_mname.Text.Trim() + zsnumber(jm_txt_mid.Text);
                    sort.updatemlfl(jm_txt_mid.Text, jm_txt_mname.Text.Trim(),jm_ckbox_mifpassword.Checked.ToString());
                }
                jm_tv.Focus();
                btncontrol(false);
            }
        }
        /// <summary>
        /// 通过节点code获取TreeNode
        /// </summary>
        private void GetNode(TreeNodeCollection tnode, string str, ref TreeNode thenode)
        {
            // Walks the whole tree depth-first and does not stop at a match, so with repeated
            // codes the last one visited wins. It does not descend below a matching node, and it
            // leaves thenode untouched when nothing matches. Every node must have a Tag.
            foreach (TreeNode node in tnode)
            {
                if (node.Tag.ToString() == str)
                {
                    thenode = node;
                }
                else
                {
                    GetNode(node.Nodes, str, ref thenode);
                }
            }
        }

        /// <summary>
        /// 取消菜单单击事件
        /// </summary>
        private void jm_ts_btn_n_Click(object sender, EventArgs e)
        {
            // Cancel discards the typed name and returns to the total node; nothing is written to
            // the database.
            btncontrol(false);
            zsxz();
            jm_tv.Focus();
        }       
        /// <summary>
        /// 关闭事件
        /// </summary>
        private void jm_ts_btn_e_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 窗体载入时初始化
        /// </summary>
        private void Frm_mlfl_Load(object sender, EventArgs e)
        {
            // FillTV does not touch dtpswd, so the id column can be added last, but it must exist
            // before any later Select or NewRow on dtpswd.
            lbbmfafill();
            bmfabtnyn();
            FillTV();
            dtpswd.Columns.Add("id", typeof(string));
        }
        /// <summary>
        /// 显示编码方案
        /// </summary>
        private void lbbmfafill()
        {
            jm_lb_bmfa.Text = "";
            MenuCoding coding = new MenuCoding();
            DataTable dt = coding.selectbmfa();
            // Each segment length becomes that many asterisks, separated by spaces. For example,
            // lengths 2, 3 and 0 give "** *** " with an empty last group. Only row 0 of the scheme
            // table is read, so the table must have at least one row.
            jm_lb_bmfa.Text = "".PadLeft(Convert.ToInt32(dt.Rows[0]["MConeid"].ToString()), '*');
            jm_lb_bmfa.Text += " " + "".PadLeft(Convert.ToInt32(dt.Rows[0]["MCtwoid"].ToString()), '*');
            jm_lb_bmfa.Text += " " + "".PadLeft(Convert.ToInt32(dt.Rows[0]["MCthreeid"].ToString()), '*');
        }
        /// <summary>
        /// 判断编码方案菜单按钮启用或禁用
        /// </summary>
        private void bmfabtnyn()
        {
            MenuSort sort = new MenuSort();
            // The scheme button stays visible and enabled only while the category table has no
            // rows; btncontrol(false) calls this again, so the rule is reapplied after every edit.
            if (sort.selectmenu("count(*)", "") != "0")
            {
                jm_ts_btn_menucoding.Enabled = false;
                jm_ts_btn_menucoding.Visible = false;
            }
            else
            {
                jm_ts_btn_menucoding.Enabled = true;
                jm_ts_btn_menucoding.Visible = true;
            }
        }
        /// <summary>
        /// 按钮状态控制
        /// </summary>
        /// <param name="bl">true:编辑状态；false:查看状态</param>
        private void btncontrol(bool bl)
        {
            // Edit state leaves only save and cancel active and makes the name editable.
            // jm_txt_mid stays read-only in both states, so a code only ever comes from maxid or a
            // selected node.
            if (bl)
            {
                jm_ts_btn_menupath.Enabled = false;
                jm_ts_btn_menucoding.Enabled = false;
                jm_ts_btn_menucoding.Visible = false;
                jm_ts_btn_a.Enabled = false;
                jm_ts_btn_m.Enabled = false;
                jm_ts_btn_d.Enabled = false;
                jm_ts_btn_e.Enabled = false;
                jm_ts_btn_s.Enabled = true;
                jm_ts_btn_n.Enabled = true;
                jm_txt_mname.ReadOnly = false;
                jm_ckbox_mifpassword.Enabled = true;
                jm_txt_mname.Focus();
            }
            else
            {
                jm_ts_btn_menupath.Enabled = true;
                bmfabtnyn();
                jm_ts_btn_a.Enabled = true;
                jm_ts_btn_m.Enabled = true;
                jm_ts_btn_d.Enabled = true;
                jm_ts_btn_e.Enabled = true;
                jm_ts_btn_s.Enabled = false;
                jm_ts_btn_n.Enabled = false;
                jm_txt_mname.ReadOnly = true;
            }
        }
        /// <summary>
        /// 知识库合计
        /// </summary>
        private void TVheji()
        {
            // The total node counts every knowledge item. Its tag is hqzsbh, which has top-level
            // length, so the sibling logic treats it like a top-level category.
            LoreManage lore = new LoreManage();
            TreeNode node = new TreeNode();
            node.Text = "知识总数〖" + lore.selectzs("count(*)", "")+"〗";
            node.Tag = hqzsbh();
            jm_tv.Nodes.Add(node);
        }
        /// <summary>
        /// 树形目录创建
        /// </summary>
        private void FillTV()
        {
            jm_tv.Nodes.Clear();
            TVheji();
            MenuCoding coding = new MenuCoding();
            // lst must hold three lengths. Level one is queried by length lst[0], and level two by
            // length lst[0]+lst[1] with the parent code as prefix and the parent itself excluded.
            // With 2/2/2, parent "01" gets children such as "0101", and filltvtwo gets children of
            // length 6.
            List<int> lst = coding.GetLenth();
            MenuSort sort = new MenuSort();
            DataTable dt = sort.selectmlfl("where len(Mid)=" + lst[0] + " order by Mid");
            int mlfllenth = lst[0] + lst[1];
            foreach (DataRow row in dt.Rows)
            {
                TreeNode node = new TreeNode();
                node.Text = row["Mname"].ToString() + zsnumber(row["Mid"].ToString());
                node.Tag = row["Mid"];
                // A zero second segment means a one-level scheme, so no child query is made.
                if (lst[1] != 0)
                {
                    DataTable dtsec = sort.selectmlfl("where len(Mid)=" + mlfllenth + " and Mid like'" + row["Mid"].ToString() + "%' and Mid<>'" + row["Mid"].ToString() + "' order by Mid");
                    if (dtsec.Rows.Count != 0)
                    {
                        filltvtwo(node, lst, dtsec);
                    }
                }
                jm_tv.Nodes.Add(node);
            }
        }
        /// <summary>
        /// 二级树形目录创建
        /// </summary>
        private void filltvtwo(TreeNode RootNode, List<int> lst, DataTable dtmlfltwo)
        {
            // Third-level codes have the full length of all three segments and are only queried
            // when lst[2] is not zero.
            int mlfllenth = lst[0] + lst[1] + lst[2];
            foreach (DataRow row in dtmlfltwo.Rows)
            {
                TreeNode node = new TreeNode();
                node.Text = row["Mname"].ToString() + zsnumber(row["Mid"].ToString());
                node.Tag = row["Mid"];
                if (lst[2] != 0)
                {
                    MenuSort sort = new MenuSort();
                    DataTable dt = sort.selectmlfl("where len(Mid)=" + mlfllenth + " and Mid like'" + row["Mid"].ToString() + "%' and Mid<>'" + row["Mid"].ToString() + "' order by Mid");
                    if (dt.Rows.Count != 0)
                    {
                        filltvthree(node, dt);
                    }
                }
                RootNode.Nodes.Add(node);
            }
        }
        /// <summary>
        /// 三级树形目录创建
        /// </summary>
        private void filltvthree(TreeNode RootNode, DataTable dtmlflthree)
        {
            foreach (DataRow row in dtmlflthree.Rows)
            {
                TreeNode node = new TreeNode();
                node.Text = row["Mname"].ToString() + zsnumber(row["Mid"].ToString());
                node.Tag = row["Mid"];
                RootNode.Nodes.Add(node);
            }
        }
        /// <summary>
        /// 返回知识总数
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private string zsnumber(String id)
        {
            // The LIKE prefix means a parent's count includes its descendants. For example, "01"
            // counts items filed under "01", "0102" and "010203". The count is wrapped in
            // full-width parentheses.
            LoreManage lore = new LoreManage();
           return "（" + lore.selectzs("count(*)", "and Lmenusort like'" + id + "%'") + "）";
        }
        /// <summary>
        /// 同级目录新增菜单单击时间
        /// </summary>
        private void jm_tlsm_tongji_Click(object sender, EventArgs e)
        {
            newtongji();
        }
        /// <summary>
        /// 新增同级目录时操作
        /// </summary>
        private void newtongji()
        {
            // Three cases pick the next sibling code: with nothing selected, a top-level code of
            // length MConeid; with a top-level node (or the total node) selected, the next code of
            // the same length; deeper, the next code under the same parent.
            MenuCoding coding = new MenuCoding();
            DataTable dt = coding.selectbmfa();
            string maxids;
            if (jm_tv.SelectedNode == null)
            {
                maxids = maxid("", dt.Rows[0]["MConeid"].ToString());
                // Overflow is seen as extra length. With length 2 and max "99", maxid gives "100",
                // whose length 3 is greater than 2, so the add is refused.
                if (maxids.Length > Convert.ToInt32(dt.Rows[0]["MConeid"].ToString()) )
                {
                    MessageBox.Show("分类编码超出方案最大值，不可新增！");
                    return;
                }
            }
            else
            {
                if (jm_tv.SelectedNode.Parent == null)
                {
                    maxids = maxid("", jm_tv.SelectedNode.Tag.ToString().Length.ToString());
                    if (maxids.Length > jm_tv.SelectedNode.Tag.ToString().Length)
                    {
                        MessageBox.Show("分类编码超出方案最大值，不可新增！");
                        return;
                    }
                }
                else
                {
                    maxids = maxid(jm_tv.SelectedNode.Parent.Tag.ToString(), jm_tv.SelectedNode.Tag.ToString().Length.ToString());
                    // Under a parent, overflow shows up as a changed prefix. With parent "01" and
                    // max "0199", maxid gives "0200", whose prefix "02" is not "01", so the add is
                    // refused.
                    if (jm_tv.SelectedNode.Parent.Tag.ToString() != maxids.Substring(0, jm_tv.SelectedNode.Parent.Tag.ToString().Length))
                    {
                        MessageBox.Show("分类编码超出方案最大值，不可新增！");
                        return;
                    }
                }
            }
            jm_txt_mid.Text = maxids;
            jm_txt_mname.Text = "";
            btncontrol(true);
            jm_ckbox_mifpassword.Checked = false;
            RiZhiGuanLi.RiZhi("知识目录新增同级");
        }
        /// <summary>
        /// 新增子级目录菜单单击时间
        /// </summary>
        private void jm_tlsm_ziji_Click(object sender, EventArgs e)
        {
            newziji();
        }
        /// <summary>
        /// 新增子级目录时操作
        /// </summary>
        private void newziji()
        {
            // Active segment lengths are collected up to the first zero, and a child may only be
            // added when the selected level plus one still indexes a segment. With 2/2/2, a
            // level-2 node gives 3 > 2 and the message reports a maximum of 3 levels.
            if (jm_tv.SelectedNode == null)
            {
                MessageBox.Show("请选择分类节点！");
            }
            else
            {
                MenuCoding coding = new MenuCoding();
                DataTable dt = coding.selectbmfa();
                List<string> lst = new List<string>();
                lst.Add(dt.Rows[0]["MConeid"].ToString());
                if (dt.Rows[0]["MCtwoid"].ToString() != "0")
                {
                    lst.Add(dt.Rows[0]["MCtwoid"].ToString());
                    if (dt.Rows[0]["MCthreeid"].ToString() != "0")
                    {
                        lst.Add(dt.Rows[0]["MCthreeid"].ToString());
                    }
                }
                if (jm_tv.SelectedNode.Level + 1 > lst.Count - 1)
                {
                    MessageBox.Show("最大支持 " + lst.Count + " 级，不可新增子级！");
                }
                else
                {
                    string sum = "0";
                    if (jm_tv.SelectedNode.Level == 0)
                    {
                        // A level-0 child has length lst[0]+lst[1]. A deeper parent can only pass
                        // the check at level 1 of a three-level scheme, where the sum of all
                        // lengths is the correct child length, such as 6 for 2/2/2.
                        sum = (Convert.ToInt32(lst[jm_tv.SelectedNode.Level]) + Convert.ToInt32(lst[jm_tv.SelectedNode.Level + 1])).ToString();
                    }
                    else
                    {
                        for (int i = 0; i < lst.Count; i++)
                        {
                            sum = (Convert.ToInt32(sum) + Convert.ToInt32(lst[i])).ToString();
                        }
                    }
                    string maxids = maxid(jm_tv.SelectedNode.Tag.ToString(),sum);
                    if (jm_tv.SelectedNode.Tag.ToString() != maxids.Substring(0, jm_tv.SelectedNode.Tag.ToString().Length))
                    {
                        MessageBox.Show("分类编码超出方案最大值，不可新增！");
                        return;
                    }
                    // A category that holds items, or items in the recycle bin, cannot get
                    // children, so items stay attached only to leaves.
                    LoreManage lore = new LoreManage();
                    if (lore.selectzs("count(*)", "and Lmenusort='" + jm_tv.SelectedNode.Tag.ToString() + "'") != "0")
                    {
                        MessageBox.Show("目录不为空，不可新增子级！");
                        return;
                    }
                    if (lore.selectdeletemenu("count(*)", "where Lmenusort='" + jm_tv.SelectedNode.Tag.ToString() + "'") != "0")
                    {
                        MessageBox.Show("请先清理回收站在进行新增子级！");
                        return;
                    }
                    jm_txt_mid.Text = maxids;
                    jm_txt_mname.Text = "";
                    btncontrol(true);
                    jm_ckbox_mifpassword.Checked = false;
                    RiZhiGuanLi.RiZhi("知识目录新增子级");
                }
            }
        }
        /// <summary>
        /// 分类编码生成
        /// </summary>
        private string maxid(string id,string lenth )
        {
            // Returns the next code of the given length under prefix id: the stored maximum plus
            // one, padded with zeros. For example, max "0102" gives 102+1, which becomes "0103".
            // With no match it starts at 1: "01" with no prefix and length 2, or "01"+"01" for
            // prefix "01" and length 4.
            MenuSort sort = new MenuSort();
            string maxids = sort.selectmenu("max(Mid)", "where len(Mid)=" + lenth + " and Mid like'" + id + "%'");
            if (maxids == "")
            {
                if (id == "")
                {
                    maxids = "1".PadLeft(Convert.ToInt32(lenth),'0');
                }
                else
                {
                    maxids = id+"1".PadLeft(Convert.ToInt32(lenth) - id.Length, '0');
                }
            }
            else
            {
                maxids = (Convert.ToInt32(maxids) + 1).ToString().PadLeft(Convert.ToInt32(lenth), '0');
            }
            return maxids;
        }
        /// <summary>
        /// 目录名称textbox控件的textchange事件
        /// </summary>
        private void jm_txt_mname_TextChanged(object sender, EventArgs e)
        {
            // Cuts the name at the first full-width parenthesis, so the count suffix copied from
            // node.Text in TVxzx never reaches the name field. The assignment fires this handler
            // again, but the shorter text has no parenthesis, so it stops there. Names therefore
            // cannot keep those characters.
            String textname = jm_txt_mname.Text.Trim();
            for (int i = 0; i < textname.Length; i++)
            {
                if (textname[i].ToString() == "（" || textname[i].ToString() == "）")
                {
                    jm_txt_mname.Text = textname.Substring(0, i);
                    break;
                }
            }
        }
        /// <summary>
        ///访问密码checkbox控件checkchange事件
        /// </summary>
        private void jm_ckbox_mifpassword_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box requires a stored access password; resetting Checked to false
            // re-enters this handler with the box unchecked.
            if (jm_ckbox_mifpassword.Checked)
            {
                Menupassword password = new Menupassword();
                if (password.selectpswd("MPpassword", "") == "")
                {
                    MessageBox.Show("请先设置访问密码！");
                    jm_ckbox_mifpassword.Checked = false;
                    return;
                }
            }
            // In view state (save disabled) a toggle is written at once and the code is added to
            // dtpswd; in edit state the value waits for save. A change made by TVxzx when it loads
            // a node also passes through here, writing back the flag it just read.
            if (jm_ts_btn_s.Enabled == false)
            {
                if (jm_txt_mid.Text != "")
                {
                    MenuSort sort = new MenuSort();
                    sort.updatepswd(jm_txt_mid.Text, jm_ckbox_mifpassword.Checked.ToString());
                    DataRow row = dtpswd.NewRow();
                    row["id"] = jm_txt_mid.Text;
                    dtpswd.Rows.Add(row);
                }
           }
        }
        /// <summary>
        /// Holds the codes that no longer need a prompt while this form is open. Rows are appended
        /// without a duplicate check; callers only test for at least one match.
        /// </summary>
        private DataTable dtpswd = new DataTable();
        /// <summary>
        /// 选中节点高亮显示
        /// </summary>
        private void SetColor(TreeNode node)
        {
            // Paints the highlighted node red and restores the previously highlighted node to
            // black; a null node only clears the old highlight.
            if (node == null && selectnode != null)
            {
                selectnode.ForeColor = Color.Black;
                selectnode = null;
            }
            else
            {
                if (selectnode != null)
                {
                    selectnode.ForeColor = Color.Black;
                }
                node.ForeColor = Color.Red;
                selectnode = node;
            }
        }
        /// <summary>
        /// 节点选中事件
        /// </summary>
        private void jm_tv_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // SetColor runs even while shijianbl is set, so the highlight follows programmatic
            // selection changes while field loading and password prompts are skipped.
            SetColor(e.Node);
            if (!shijianbl)
            {
                TVxzx(e.Node);
            }
        }
        /// <summary>
        /// 节点右键事件
        /// </summary>
        private void jm_tv_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Selecting the node first fires AfterSelect, which may prompt for a password and set
            // rkpswd to false on refusal. The menu is then skipped for the total node or a refused
            // one, and rkpswd is reset afterwards so only this click is affected.
            if (e.Button.ToString() == "Right") //右键
            {
                jm_tv.SelectedNode = e.Node;
                if (e.Node.Tag.ToString() != hqzsbh())
                {
                    if (rkpswd)
                    {
                        RightKey_mlfl rk_mlfl = new RightKey_mlfl();
                        rk_mlfl.MenueClike += new RightKey_mlfl.ClikeEventHandel(rk_mlfl_MenueClike);
                        rk_mlfl.Stype = JMControls.ShowType.LeftAndButtom;     //确定停靠位置
                        Screen scr = Screen.PrimaryScreen;   //初始化显示器
                        // The menu opens 5 pixels right of the cursor and is clamped to the
                        // primary screen's working area. For example, with a working height of
                        // 1040, a menu 200 high and the cursor at y 900, y becomes 840.
                        int x = Control.MousePosition.X + 5;
                        int y = Control.MousePosition.Y;
                        if (rk_mlfl.Height + Control.MousePosition.Y > scr.WorkingArea.Height)
                            y = scr.WorkingArea.Height - rk_mlfl.Height;
                        if (rk_mlfl.Width + Control.MousePosition.X + 5 > scr.WorkingArea.Width)
                            x = scr.WorkingArea.Width - rk_mlfl.Width - 5;
                        rk_mlfl.Location = new Point(x, y); //设置菜单位置（右下角）
                        rk_mlfl.Show(); //显示扩展菜单
                    }
                }
                rkpswd = true;
            }
        }
        /// <summary>
        /// 右键菜单类事件触发
        /// </summary>
        void rk_mlfl_MenueClike(string labname)
        {
            // Right-click menu labels map to the same routines as the toolbar; any other label is
            // ignored.
            switch (labname)
            {
                case "jm_cms_tongji":  //同级
                    newtongji();
                    break;
                case "jm_cms_ziji":  //子集
                    newziji();
                    break;
                case "jm_cms_update":  //修改
                    updatemenu();
                    break;
                case "jm_cms_delete":  //删除
                    deletemenu();
                    break;
            }
        }
        /// <summary>
        /// 知识选中
        /// </summary>
        /// <param name="node"></param>
        private void TVxzx(TreeNode node)
        {
            // The total node resets the form through zsxz. Any other node enables child-add and
            // the checkbox, returns to view state, and then passes the password gate unless its
            // code is already in dtpswd.
            if (node.Tag.ToString() == hqzsbh())
            {
                zsxz();
            }
            else
            {
                jm_tlsm_ziji.Enabled = true;
                jm_ckbox_mifpassword.Enabled = true;
                btncontrol(false);
                DataRow[] rows = dtpswd.Select("id='" + node.Tag.ToString() + "'");
                if (rows.Length == 0)
                {
                    if (!tmm(node.Tag.ToString()))
                    {
                        // On refusal the fields keep the previous node's values, and rkpswd stops
                        // the pending right-click menu.
                        rkpswd = false;
                        return;
                    }
                }
                jm_txt_mid.Text = node.Tag.ToString();
                // node.Text still carries the count suffix here; the TextChanged handler trims it.
                jm_txt_mname.Text = node.Text;
                MenuSort sort = new MenuSort();
                jm_ckbox_mifpassword.Checked = Convert.ToBoolean(sort.selectmenu("Mifpassword", "where Mid='" + node.Tag.ToString() + "'"));
            }
        }
        /// <summary>
        /// 判断访问密码选框是否启动
        /// </summary>
        bool tmm(string id)
        {
            // Returns true when the category is not flagged or the password dialog reports success
            // through passwordbl.
            MenuSort sort = new MenuSort();
            if (Convert.ToBoolean(sort.selectmenu("Mifpassword", "where Mid='" + id + "'")))
            {
                Frm_fwmm fm = new Frm_fwmm();
                fm.ShowDialog();
                fm.Dispose();
                if (!fm.passwordbl)
                {
                    TreeNode node = new TreeNode();
                    // On refusal, with AfterSelect muted, the selection goes back to the node
                    // whose code is still in jm_txt_mid. If that field is empty or its code is not
                    // found, the form resets to the total node.
                    shijianbl = true;
                    if (jm_txt_mid.Text != "")
                    {
                        GetNode(jm_tv.Nodes, jm_txt_mid.Text, ref node);  //根据编码检索节点
                        jm_tv.SelectedNode = node;
                    }
                    if (node.Tag == null)
                    {
                        zsxz();
                    }
                    shijianbl = false;
                    return false;
                }
                // On success the code is remembered, and the node is selected and expanded.
                DataRow row = dtpswd.NewRow();
                row["id"] = id;
                dtpswd.Rows.Add(row);
                TreeNode newnode = new TreeNode();
                GetNode(jm_tv.Nodes, id, ref newnode);
                jm_tv.SelectedNode = newnode;
                newnode.Expand();
            }
            return true;
        }
        /// <summary>
        /// 知识库统一样式
        /// </summary>
        /// <returns></returns>
        private string hqzsbh()
        {
            MenuCoding coding = new MenuCoding();
            DataTable dt = coding.selectbmfa();
            // The total node's code is zeros of top-level length, such as "00" for MConeid 2. It
            // is reread from the scheme on each call.
            return "".PadLeft(Convert.ToInt32(dt.Rows[0]["MConeid"].ToString()), '0');
        }
        /// <summary>
        /// 树形目录展开前事件
        /// </summary>
        private void jm_tv_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Expansion goes through the same password gate as selection; a refusal cancels the
            // expand and blocks the right-click menu, and a success also selects the node.
            DataRow[] rows = dtpswd.Select("id='" + e.Node.Tag.ToString() + "'"); //history历史记录存储节点是否需要访问密码
            if (rows.Length == 0)
            {
                if (!tmm(e.Node.Tag.ToString()))  //是否需要访问密码
                {
                    e.Cancel = true;
                    rkpswd = false;
                    return;
                }
                else
                {
                    jm_tv.SelectedNode = e.Node;
                }
            }
        }
    }
}
