/*
 * Runs a full-text search over the Word documents of knowledge entries. The user types a term and
 * picks a catalogue node, and confirming first refuses while any Word process runs. It then shows
 * how many entries will be scanned and, on Yes, starts a worker thread. The worker opens each .doc
 * in every entry's folder through Word interop and collects the matching entries' Lcontent values
 * in jiansuosql. The catalogue tree is built on Load from up to three levels of Mid codes. When
 * the scan ends the form closes itself, and FormClosed stops a still-running worker and kills
 * every Word process.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using gy;
using JMControls;

namespace zs
{
    public partial class Frm_allselect : FormFather
    {
        /// <summary>
        /// Set only when the user confirms the search; FormClosed reads its state to stop a scan
        /// that is still running.
        /// </summary>
        private Thread t = null;

        /// <summary>
        /// Search result: each matching entry's Lcontent in single quotes followed by a comma, e.g.
        /// 'a','b', ; it stays empty when nothing matched, and AllSelect reports that as zero
        /// records.
        /// </summary>
        public string jiansuosql = "";

        /// <summary>
        /// Catalogue Mid to preselect on load; an empty value selects the "全部" root.
        /// </summary>
        private string mnid = "";

        /// <summary>
        /// 知识管理 知识检索页 全文检索
        /// </summary>
        /// <param name="lid"></param>
        public Frm_allselect(string lid)
        {
            _isSaveData = true;
            this.InitializeComponent();
            // AllSelect reads the text box and tree combo box from the worker thread, and this
            // setting turns off the check that would otherwise throw on those reads.
            Control.CheckForIllegalCrossThreadCalls = false;
            this.jiansuosql = "";
            this.mnid = lid;
        }

        /// <summary>
        /// Checks run in order: a non-blank term, a chosen catalogue, then no Word process. Only
        /// then is the entry count fetched with the same filter AllSelect uses. The confirm button
        /// stays disabled after a confirmed start, because the form closes when the scan ends.
        /// </summary>
        private void jm_btn_z_Click(object sender, EventArgs e)
        {
            if (this.jm_txt_where.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("请输入检索内容！");
                this.jm_txt_where.Focus();
                return;
            }
            if (string.IsNullOrEmpty(jm_treecombox.Text))
            {
                System.Windows.Forms.MessageBox.Show("目录分类不能为空！");
                return;
            }
            if (selectWord())
            {
                System.Windows.Forms.MessageBox.Show("全文检索前请先关闭所有Word文档，以免造成不必要的麻烦！");
                return;
            }
            string sqlwhere = "";
            // The "全部" root applies no filter; any other node filters Lmenusort by the prefix in
            // its Tag, so Tag "01" also covers "0101" and "010203", with quotes doubled.
            if (jm_treecombox.Text != "全部")
            {
                sqlwhere = "and Lmenusort like'" + jm_treecombox.Tag.ToString().Replace("'", "''") + "%'";
            }
            dal.LoreManage lmdal = new dal.LoreManage();
            if (System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show("共" + lmdal.selectzs("count(*)", sqlwhere) + "条内容，是否全文检索！", "系统提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk))
            {
                this.jm_btn_z.Enabled = false;
                this.t = new Thread(new ThreadStart(AllSelect));
                this.t.Start();
            }
        }

        /// <summary>
        /// 查找word进程
        /// </summary>
        /// <returns></returns>
        private bool selectWord()
        {
            // Returns true on the first process named WINWORD, with or without the extension.
            System.Diagnostics.Process[] p = System.Diagnostics.Process.GetProcesses();
            foreach (System.Diagnostics.Process item in p)
            {
                // A process that exits during the check has no name to read and is skipped.
                try
                {
                    if (item.ProcessName == "WINWORD.EXE" || item.ProcessName == "WINWORD")
                    {
                        return true;
                    }
                }
                catch (InvalidOperationException)
                {
                }
            }
            return false;
        }

        private void AllSelect()
        {
            // Runs on the worker thread; the term is read once, before any file is opened.
            string zhuibuselect = this.jm_txt_where.Text.Trim();
            dal.MenuPath mp = new dal.MenuPath();
            // Root folder for entries; each row's Lcontent is taken as a subfolder name under it.
            string filepath = mp.selectmp("MPHlore");
            dal.LoreManage lm = new dal.LoreManage();
            string sqlwhere = "";
            if (jm_treecombox.Text != "全部")
            { 
                sqlwhere = "and Lmenusort like'" + jm_treecombox.Tag.ToString().Replace("'", "''") + "%'";
            }
            // Same prefix filter as the count the user confirmed, so the bar's Maximum matches
            // that count.
            DataTable dt = lm.selectdtzs(sqlwhere);
            // One step per entry row, taken even when the row has no folder, so the bar ends
            // exactly at Maximum. The bar is changed on the form's own thread.
            this.BeginInvoke((MethodInvoker)delegate { this.jm_progressBar.Maximum = dt.Rows.Count; });
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Rows without a folder are skipped but still advance the bar below.
                if (Directory.Exists(filepath + "\\" + dt.Rows[i]["Lcontent"].ToString()))
                {
                    DirectoryInfo dir = new DirectoryInfo(filepath + "\\" + dt.Rows[i]["Lcontent"].ToString());
                    // A three-letter extension pattern also matches longer extensions such as
                    // .docx.
                    FileInfo[] files = dir.GetFiles("*.doc");
                    foreach (FileInfo item in files)
                    {
                        object FileName = item.FullName;
                        object nullobj = null;
                        object missingobj = Type.Missing;
                        // Each file gets its own Word instance, which is quit once the file has
                        // been checked. A file that cannot be opened or read is passed over.
                        Microsoft.Office.Interop.Word.Application wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
                        try
                        {
                            Microsoft.Office.Interop.Word.Document document = wordApp.Documents.Open(ref FileName, ref missingobj, ref missingobj, ref missingobj, ref missingobj, ref missingobj, ref missingobj, ref missingobj, ref missingobj, ref missingobj, ref missingobj, ref missingobj, ref missingobj, ref missingobj, ref missingobj, ref missingobj);
                            // Case-sensitive substring test; an entry is appended once per
                            // matching file, so with two matching files its Lcontent appears
                            // twice.
                            if (document.Content.Text.IndexOf(zhuibuselect) >= 0)
                            {
                                this.jiansuosql += "'" + dt.Rows[i]["Lcontent"].ToString() + "',";
                            }
                            document.Close(ref nullobj, ref nullobj, ref nullobj);
                        }
                        catch (Exception)
                        {
                        }
                        finally
                        {
                            wordApp.Quit(ref nullobj, ref nullobj, ref nullobj);
                        }
                    }
                }
                // One bar step per entry row, whatever the number of files.
                this.BeginInvoke((MethodInvoker)delegate { this.jm_progressBar.Value++; });
            }
            // Queued to the form's thread after every row is processed: a message when nothing
            // matched, then the form closes either way, which runs FormClosed.
            this.BeginInvoke((MethodInvoker)delegate
            {
                if (jiansuosql == "")
                {
                    System.Windows.Forms.MessageBox.Show("0个相关记录！");
                }
                this.Close();
            });
        }

        private void jm_btn_e_Click(object sender, EventArgs e)
        {
            // jm_btn_e is also the form's CancelButton, so Escape takes this path too.
            this.Close();
        }

        /// <summary>
        /// 启动word关闭进程
        /// </summary>
        private void Frm_allselect_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The worker is aborted only when its state is exactly Running. The process sweep then
            // kills every WINWORD process, including documents the user has open, which is why
            // label3 asks for them to be saved and closed first. Any exception is swallowed.
            try
            {
                if (this.t.ThreadState == ThreadState.Running)
                {
                    t.Abort();
                }
                System.Diagnostics.Process[] p = System.Diagnostics.Process.GetProcesses();
                foreach (System.Diagnostics.Process item in p)
                {
                    // One process that has exited or cannot be killed does not keep the others.
                    try
                    {
                        if (item.ProcessName == "WINWORD.EXE" || item.ProcessName == "WINWORD")
                        {
                            item.Kill();
                        }
                    }
                    catch
                    { }
                }
            }
            catch
            { }
        }

        private void Frm_allselect_Load(object sender, EventArgs e)
        {
            // The catalogue can only be chosen from the tree, not typed.
            this.jm_treecombox.TextReadOnly = true;
            TreeComBoxFill();
            if (mnid == "")
            {
                this.jm_treecombox.Text = "全部";
            }
            else
            {
                // Starts as a blank node, so when no Tag matches mnid the text becomes empty and
                // the confirm click rejects the empty catalogue.
                TreeNode n = new TreeNode();
                GetNode(this.jm_treecombox.Nodes, mnid, ref n);
                this.jm_treecombox.SelectedNode = n;
                this.jm_treecombox.Text = this.jm_treecombox.SelectedNode.Text;
                this.jm_treecombox.Tag = this.jm_treecombox.SelectedNode.Tag;
            }
        }

        /// <summary>
        /// 目录树填充
        /// </summary>
        private void TreeComBoxFill()
        {
            // Level 1 Mids have length lenlist[0], and level 2 has lenlist[0]+lenlist[1]. Children
            // are found by prefix: with lengths 2,2,2, "01" holds "0101", which holds "010101". A
            // zero length at a level stops the tree there.
            this.jm_treecombox.Nodes.Clear();
            TreeNode rootNode = new TreeNode();
            rootNode.Text = "全部";
            rootNode.Tag = "全部";
            this.jm_treecombox.Nodes.Add(rootNode);
            dal.MenuCoding mc = new dal.MenuCoding();
            List<int> lenlist = mc.GetLenth();
            dal.MenuSort ms = new dal.MenuSort();
            DataTable dtmlfl = ms.selectmlfl("where len(Mid)=" + lenlist[0] + " order by Mid");
            int num = lenlist[0] + lenlist[1];
            foreach (DataRow item in dtmlfl.Rows)
            {
                TreeNode thenode = new TreeNode();
                // Each label carries its entry count, costing one database query per node.
                thenode.Text = item["Mname"].ToString() + zsnumber(item["Mid"].ToString());
                thenode.Tag = item["Mid"];
                if (lenlist[1] != 0)
                {
                    string mid = item["Mid"].ToString().Replace("'", "''");
                    DataTable dtmlflone = ms.selectmlfl("where len(Mid)=" + num + " and Mid like'" + mid + "%' and Mid<>'" + mid + "' order by Mid");
                    if (dtmlflone.Rows.Count != 0)
                    {
                        filltvtwo(thenode, lenlist, dtmlflone);
                    }
                }
                this.jm_treecombox.Nodes.Add(thenode);
            }
        }

        /// <summary>
        /// Builds level 2 under a top node and, when lst[2] is non-zero, fetches level 3 children
        /// of length lst[0]+lst[1]+lst[2].
        /// </summary>
        private void filltvtwo(TreeNode RootNode, List<int> lst, DataTable dtmlfltwo)
        {
            int num = lst[0] + lst[1] + lst[2];
            foreach (DataRow item in dtmlfltwo.Rows)
            {
                TreeNode thenode = new TreeNode();
                thenode.Text = item["Mname"].ToString() + zsnumber(item["Mid"].ToString());
                thenode.Tag = item["Mid"];
                if (lst[2] != 0)
                {
                    dal.MenuSort ms = new dal.MenuSort();
                    string mid = item["Mid"].ToString().Replace("'", "''");
                    DataTable dtmlflthree = ms.selectmlfl("where len(Mid)=" + num + " and Mid like'" + mid + "%' and Mid<>'" + mid + "' order by Mid");
                    if (dtmlflthree.Rows.Count != 0)
                    {
                        filltvthree(thenode, dtmlflthree);
                    }
                }
                RootNode.Nodes.Add(thenode);
            }
        }

        /// <summary>
        /// Leaf level: nodes are added without looking for further children.
        /// </summary>
        private void filltvthree(TreeNode RootNode, DataTable dtmlflthree)
        {
            foreach (DataRow item in dtmlflthree.Rows)
            {
                TreeNode thenode = new TreeNode();
                thenode.Text = item["Mname"].ToString() + zsnumber(item["Mid"].ToString());
                thenode.Tag = item["Mid"];
                RootNode.Nodes.Add(thenode);
            }
        }

        /// <summary>
        /// 知识数量
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private string zsnumber(string id)
        {
            dal.LoreManage lm = new dal.LoreManage();
            // E.g. Mid "01" with five entries under "01%" gives "（5）".
            return "（" + lm.selectzs("count(*)", "and Lmenusort like'" + id.Replace("'", "''") + "%'") + "）";
        }

        private void jm_treecombox_AfterSelectedNode(TreeNode n)
        {
            // Text and Tag are kept in step because the confirm click and AllSelect read Tag as
            // the filter prefix.
            this.jm_treecombox.Text = n.Text;
            this.jm_treecombox.Tag = n.Tag;
        }

        /// <summary>
        /// Depth-first search with no early exit, so if several nodes share the Tag the last one
        /// visited wins. Children of a matching node are not searched.
        /// </summary>
        private void GetNode(TreeNodeCollection tnode, string str, ref TreeNode thenode)
        {
            foreach (TreeNode item in tnode)
            {
                if (item.Tag.ToString() == str)
                {
                    thenode = item;
                }
                else
                {
                    GetNode(item.Nodes, str, ref thenode);
                }
            }
        }
    }
}
