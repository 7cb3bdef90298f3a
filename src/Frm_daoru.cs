/*
 * Imports every visible .doc file from a chosen folder into the knowledge base under a chosen
 * category, either as one knowledge entry for the whole folder or as one entry per file. The user
 * picks a folder and a leaf category; a category flagged by Mifpassword asks for a password once,
 * and the result is cached in dtpswd. jm_btn_z_Click counts the matching files, asks for
 * confirmation, locks the inputs and starts addzs on a worker thread. addzs copies each file into
 * a folder named after a new knowledge id, records the entry through LoreManage, and posts
 * progress and the final message back to the UI thread. menuid stays empty until that last step,
 * and FormClosing uses it with the thread state to refuse to close while an import is running.
 */
using System;
using System.Windows.Forms;
using System.IO;
using JMControls;
using dal;
using System.Data;
using System.Threading;
using gy;
namespace zs
{
    public partial class Frm_daoru : gy.FormFather
    {
         /// <summary>
         /// Worker thread running addzs. It stays null until an import is confirmed, and
         /// FormClosing and FormClosed check it.
         /// </summary>
         Thread t = null;
         /// <summary>
         /// Stays "" until an import finishes. It then holds the Mid of the target category, which
         /// the caller can read after the form has closed.
         /// </summary>
         public string menuid;
         DataTable dtpswd = new DataTable();//存放目录加载密码所需ID
         /// <summary>
         /// Category id passed to the constructor. Load preselects it and marks it as already
         /// verified in dtpswd.
         /// </summary>
         private string mnid = "";
        public Frm_daoru(string lid)
        {
            this._isSaveData = true;
            InitializeComponent();
            // addzs reads the text box, radio buttons and combo box directly from the worker
            // thread. With this check off, those reads do not throw the cross-thread
            // InvalidOperationException.
            Control.CheckForIllegalCrossThreadCalls = false;
            menuid = "";
            mnid = lid;
        }
        /// <summary>
        /// 退出程序；
        /// </summary>
        private void jm_btn_e_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 知识导入
        /// </summary>
        //整合正文文档的时候，可以是一个文档作为一个知识点，也可以所有文档作为一条知识点;
        private void jm_btn_z_Click(object sender, EventArgs e)
        {
            if (this.jm_txt_daoru.Text.Trim() == "")
            {
                MessageBox.Show("请选择导入文档！");
                return;
            }
            if (this.jm_cbox_Lmenusort.SelectedValue == null)
            {
                MessageBox.Show("目录分类不能为空！");
                return;
            }
            int filessum = 0;
            // A folder that no longer exists ends the click without any message.
            if (!Directory.Exists(this.jm_txt_daoru.Text.Trim()))
                return;

            DirectoryInfo di = new DirectoryInfo(this.jm_txt_daoru.Text.Trim());
            foreach (FileInfo fi in di.GetFiles("*.doc"))
            {
                // GetFiles("*.doc") also returns names like "a.docx", because the pattern matches
                // extensions that start with "doc". This check keeps only names ending in "doc" in
                // any case, so "a.docx" is skipped and "A.DOC" is kept.
                if (fi.Name.Substring(fi.Name.Length-3).ToLower() != "doc")
                    continue;
                FileInfo fij = new FileInfo(this.jm_txt_daoru.Text.Trim() + "\\" + fi.Name);
                
                if ((fij.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden)
                {
                    continue;
                }
                filessum += 1;
            }
            if (filessum == 0)
            {
                MessageBox.Show("未找到导入文档！");
                return;
            }
            if (MessageBox.Show("共有" + filessum + "个文件要导入！ 是否导入！", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            // These controls are read by addzs on the worker thread, so they stay locked until the
            // form closes. The exit button is locked too: an import runs to its end.
            this.jm_btn_z.Enabled = false;
            this.jm_btn_e.Enabled = false;
            this.jm_btn_daoru.Enabled = false;
            this.jm_cbox_Lmenusort.Enabled = false;
            this.jm_rb_one.Enabled = false;
            this.jm_rb_nduo.Enabled = false;
            // The worker adds 1 per copied file, using the same name and hidden-file filter, so a
            // full bar means every counted file was copied.
            this.jm_progressBar.Maximum = filessum;
            t = new Thread(new ThreadStart(addzs));
            t.Start();

        }
        private void addzs()
        {
            dal.MenuPath mnpth = new MenuPath();
            DataTable dtpth = mnpth.selectpath();
            // Only the first row of the path table is used; pthzs is the base for knowledge
            // folders and pthfj the base for attachment folders.
            string pthzs = dtpth.Rows[0]["MPHlore"].ToString();//知识路径
            string pthfj = dtpth.Rows[0]["MPHappendix"].ToString();//附件路径；
            dal.LoreManage zs = new LoreManage();

            int sum = 0;
            if (this.jm_rb_one.Checked)//导入方式为所有文档作为一条知识点；
            {
                // One id serves the whole folder, so all files land in the single folder
                // "<pthzs>\<autoid>知识".
                string autoid = zs.autoid();//获取知识id,同时生成能用的id标志；
                string path = pthzs + "\\" + autoid + "知识";//生成知识存放目录
                string pathfj = pthfj + "\\" + autoid + "附件";//生成附件目录
                Directory.CreateDirectory(path);
                Directory.CreateDirectory(pathfj);
                if (!Directory.Exists(this.jm_txt_daoru.Text.Trim()))
                    return;
                DirectoryInfo di = new DirectoryInfo(this.jm_txt_daoru.Text.Trim());
                FileInfo[] fsInfo = di.GetFiles("*.doc");
                for (int i = 0; i < fsInfo.Length; i++)
                {
                    FileInfo fi = fsInfo[i];
                    if (fi.Name.Substring(fi.Name.Length - 3).ToLower() != "doc")
                        continue;
                    FileInfo fij = new FileInfo(this.jm_txt_daoru.Text.Trim() + "\\" + fi.Name);

                    if ((fij.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden)
                    {
                        continue;
                    }
                    wjzd(this.jm_txt_daoru.Text.Trim() + "\\" + fi.Name);
                    // The true argument overwrites a file of the same name already in the target
                    // folder.
                    File.Copy(this.jm_txt_daoru.Text.Trim() + "\\" + fi.Name, path + "\\" + fi.Name, true);
                    sum++;
                    // BeginInvoke queues the increment on the UI thread and returns at once, so
                    // the copy loop does not wait for the bar to repaint.
                    this.BeginInvoke((MethodInvoker)delegate { jm_progressBar.Value += 1; });
                }
                // TrimEnd drops trailing separators first, so "D:\docs\合同\" still ends in "合同"
                // rather than an empty segment.
                string[] dirs = this.jm_txt_daoru.Text.Trim().TrimEnd('\\', '/').Split('\\', '/');
                // The last path segment becomes the title, so "D:\docs\合同" gives "合同". For a drive
                // root like "D:\", the title is "D:".
                string contents = dirs[dirs.GetUpperBound(0)];//以文件夹名作为知识名称
                string updatetime = System.DateTime.Now.ToString("yyyy-MM-dd");
                string isdelete = "0";
                // The entry stores only the folder names "<autoid>知识" and "<autoid>附件", not the
                // base paths; the title and the second text field both get the same contents.
                zs.insertzs(autoid, this.jm_cbox_Lmenusort.SelectedValue.ToString(), contents, contents, autoid + "知识", autoid + "附件", updatetime, isdelete);
            }
            else//导入方式为每个文档作为一个知识点；
            {
                if (!Directory.Exists(this.jm_txt_daoru.Text.Trim()))
                   return;
                DirectoryInfo directoryInfo = new DirectoryInfo(this.jm_txt_daoru.Text.Trim());
                FileInfo[] fsInfo = directoryInfo.GetFiles("*.doc");
                for (int i = 0; i < fsInfo.Length; i++)
                {
                    FileInfo fi = fsInfo[i];
                    if (fi.Name.Substring(fi.Name.Length - 3).ToLower() != "doc")
                        continue;
                    FileInfo fij = new FileInfo(this.jm_txt_daoru.Text.Trim() + "\\" + fi.Name);

                    if ((fij.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden)
                    {
                        continue;
                    }
                    // Each file gets its own id, so three files give three separate entries, each
                    // with its own knowledge and attachment folders.
                    string autoid = zs.autoid();//获取知识id,同时生成能用的id标志；
                    string path = pthzs + "\\" + autoid + "知识";//生成知识存放目录
                    string pathfj = pthfj + "\\" + autoid + "附件";//生成附件目录
                    Directory.CreateDirectory(path);
                    Directory.CreateDirectory(pathfj);
                    wjzd(this.jm_txt_daoru.Text.Trim() + "\\" + fi.Name);
                    File.Copy(this.jm_txt_daoru.Text.Trim() + "\\" + fi.Name, path + "\\" + fi.Name, true);
                    // The title is the name without its extension, so "a.b.doc" gives "a.b".
                    string contents = Path.GetFileNameWithoutExtension(fi.Name);
                    string updatetime = System.DateTime.Now.ToString("yyyy-MM-dd");
                    string isdelete = "0";
                    zs.insertzs(autoid, this.jm_cbox_Lmenusort.SelectedValue.ToString(), contents, contents, autoid + "知识", autoid + "附件", updatetime, isdelete);
                    sum++;
                    this.BeginInvoke((MethodInvoker)delegate { jm_progressBar.Value += 1; });
                }

            }
            MenuSort p = new MenuSort();
            // Doubling single quotes keeps an id containing ' inside the SQL string literal; the
            // result is the category name shown in the final message.
            string mname= p.selectmenu("Mname","where Mid='"+this.jm_cbox_Lmenusort.SelectedValue.ToString().Replace("'", "''")+"'");
            this.BeginInvoke((MethodInvoker)delegate
            {
                MessageBox.Show("成功导入" + sum + "个文件到知识库" + mname + "目录分类！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // menuid must be set before Close; while it is still "" and the worker is alive,
                // FormClosing cancels the close.
                menuid = this.jm_cbox_Lmenusort.SelectedValue.ToString();
                this.Close();
            });

        }
        /// <summary>
        /// 去除文件只读属性
        /// </summary>
        /// <param name="filepath"></param>
        private void wjzd(string filepath)
        {
            FileInfo fij = new FileInfo(filepath);
            // Attributes.ToString() lists set flags, for example "ReadOnly, Archive", so any
            // combination that includes ReadOnly matches.
            if (fij.Attributes.ToString().IndexOf("ReadOnly") != -1)
            {
                // Normal replaces every attribute, so flags such as Archive are cleared along with
                // ReadOnly.
                fij.Attributes = FileAttributes.Normal;
            }

        }
        /// <summary>
        /// 选择导入文档
        /// </summary>
        private void jm_btn_daoru_Click(object sender, EventArgs e)
        {
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // The text box is read-only, so this dialog is the only way to fill in the import
                // folder.
                this.jm_txt_daoru.Text = folderBrowserDialog1.SelectedPath;
            }
        }
        /// <summary>
        /// 目录分类填充
        /// </summary>
        private void ComBoxFill()
        {
            dal.MenuSort sort = new dal.MenuSort();
            // The subquery keeps only ids that no other Mid extends. With Mids 01, 0101 and 0102,
            // "01" matches three rows and is dropped, while 0101 and 0102 match only themselves
            // and are kept.
            DataTable dtsort = sort.selectmlfl(
                "as ms where (select count(*) from MenuSort as m where m.Mid like ms.Mid+'%')=1 order by ms.Mid");
            this.jm_cbox_Lmenusort.DataSource = dtsort;
            this.jm_cbox_Lmenusort.DisplayMember = "Mname";//用户看到的显示的内容
            this.jm_cbox_Lmenusort.ValueMember = "Mid";
        }
        /// <summary>
        /// 选择目录分类同时判断这个目录是否有查看目录的权限；
        /// 当enable为false时表示加密
        /// </summary>
        private void jm_cbox_Lmenusort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.jm_cbox_Lmenusort.SelectedValue == null)
                return;

            // Assumes Load has already added the "id" column. An id found here was entered in an
            // earlier password check or given to the constructor, so no prompt is shown.
            DataRow[] rsselect = dtpswd.Select("id='" + this.jm_cbox_Lmenusort.SelectedValue.ToString() + "'");
            //如果不为0，证明原来已经验证过密码了；
            if (rsselect.Length == 0)
            {
                // The query checks the category and the first two levels of its id, with prefix
                // lengths taken from MenuCoding. With MConeid=2, MCtwoid=2 and id "010203", it
                // tests "01", "0102" and "010203"; any of them flagged in Mifpassword triggers the
                // prompt.
                dal.MenuSort st = new MenuSort();
                //判断有没有加密的<目录>;
                if (st.selectmenu("count(*)", "where Mid in(Mid('" + this.jm_cbox_Lmenusort.SelectedValue.ToString().Replace("'", "''") + "',1,(Select MConeid from MenuCoding)),Mid('" + this.jm_cbox_Lmenusort.SelectedValue.ToString().Replace("'", "''") + "',1,(Select Cint(MConeid)+Cint(MCtwoid) from MenuCoding)),'" + this.jm_cbox_Lmenusort.SelectedValue.ToString().Replace("'", "''") + "') and Mifpassword='True'") != "0")
                {
                    //如果有则弹出输入密码界面
                    Frm_fwmm fwmm = new Frm_fwmm();
                    fwmm.ShowDialog();
                    // passwordbl is read after Dispose; the dialog has already closed by then, so
                    // only the field value is used.
                    fwmm.Dispose();
                    //验证不通过时，将<目录>置为不允许;
                    if (fwmm.passwordbl == false)
                    {
                        // No item has Mid "", so the selection is cleared. This handler then
                        // returns at its null check, and jm_btn_z_Click refuses to import until
                        // another category is chosen.
                        this.jm_cbox_Lmenusort.SelectedValue = "";
                        return;
                    }
                    else//验证通过时，避免重复验证；
                    {
                        DataRow rsnew = dtpswd.NewRow();
                        rsnew["id"] = this.jm_cbox_Lmenusort.SelectedValue.ToString();
                        dtpswd.Rows.Add(rsnew);
                    }
                }
            }

        }
        private void Frm_daoru_Load(object sender, EventArgs e)
        {
            // The handler stays detached while the combo is filled and preselected, so binding the
            // data source and selecting mnid never open a password prompt.
            this.jm_cbox_Lmenusort.SelectedIndexChanged -= new EventHandler(jm_cbox_Lmenusort_SelectedIndexChanged);
            // This column must exist before the handler's Select and before rows are added.
            dtpswd.Columns.Add("id", typeof(string));//生成一个列，判断输入过密码或者已经选择过选择过的目录
            ComBoxFill();
            if (mnid != "")
            {
                DataRow rsnew = dtpswd.NewRow();
                rsnew["id"] = mnid;
                dtpswd.Rows.Add(rsnew);
            }
            // If mnid matches no Mid, including the empty string, the combo is left with no
            // selection.
            this.jm_cbox_Lmenusort.SelectedValue = mnid;
            this.jm_cbox_Lmenusort.SelectedIndexChanged += new EventHandler(jm_cbox_Lmenusort_SelectedIndexChanged);
        }

        private void Frm_daoru_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An import that has started is not stopped halfway: the form closes once it has set
            // menuid.
            e.Cancel = t != null && t.IsAlive && menuid == "";
        }

        private void Frm_daoru_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The empty catch also covers a form closed before any import started, when t is
                // still null.
                if (t.ThreadState == System.Threading.ThreadState.Running)
                {
                    t.Abort();
                   
                }
            }
            catch
            { }

        }
    }
}
