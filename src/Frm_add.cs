/*
 * Adds, edits or shows one knowledge item, with the mode set by the constructor used: new (a
 * preselected category and the next id), edit (fields filled from the first table row) or view
 * (edit with every input locked). The item's files sit on disk in two subfolders, one under each
 * base path read in Init: .doc content files and attachments. filllist makes both list boxes match
 * those folders. Load creates the folders for a new item and fills the category box. Choosing a
 * protected category opens Frm_fwmm, and dtpswd remembers each category that has passed. Save
 * writes the row through LoreManage and records the category in savemenuid, and closing an unsaved
 * new item deletes both folders.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using dal;
using gy;

namespace zs
{
    /// <summary>
    /// 增加、修改和查看知识点：目录分类、标题、关键字、创建日期、知识内容文档和附件
    /// </summary>
    public class Frm_add : FormFather
    {
        /// <summary>
        /// 保存到的目录分类 Mid；未保存为空
        /// </summary>
        public string savemenuid = "";

        /// <summary>
        /// Has one column of category ids that need no further password prompt for as long as this
        /// form is open. Load adds the preselected id, and each correct password adds the chosen
        /// id.
        /// </summary>
        private DataTable dtpswd = new DataTable();//存放已验证密码的目录ID
        /// <summary>
        /// Set only by the new-item constructor. It decides folder creation at Load, the insert at
        /// save and folder removal on close.
        /// </summary>
        private bool isnew;
        /// <summary>
        /// Category selected on Load: the passed lid for a new item, or the row's Lmenusort when
        /// editing.
        /// </summary>
        private string mnid = "";
        private string lmid;
        /// <summary>
        /// Folder names under pthzs and pthfj. For a new item with id 12 they are "12知识" and
        /// "12附件". An edited item keeps the names stored in its row.
        /// </summary>
        private string lcontent;
        private string lappendix;
        /// <summary>
        /// Base folders for content and attachments, read in Init.
        /// </summary>
        private string pthzs;
        private string pthfj;

        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private JMControls.JMComboBox jm_cbox_Lmenusort;
        private JMControls.JMTextBox jm_txt_Lcaption;
        private JMControls.JMTextBox jm_txt_Lkeyword;
        private DateTimePicker jm_dtp_Lsetupdate;
        private ListBox jm_lb_content;
        private ListBox jm_lb_appendix;
        private JMControls.JMButton jm_btn_new;
        private JMControls.JMButton jm_btn_addfj;
        private JMControls.JMButton jm_btn_deletefj;
        private JMControls.JMButton jm_btn_s;
        private JMControls.JMButton jm_btn_e;
        private OpenFileDialog openFileDialog1;

        /// <summary>
        /// 增加知识点，lid 为预选的目录分类
        /// </summary>
        public Frm_add(string lid)
        {
            // Init must run first, because the lines below use the controls and base paths it sets
            // up.
            Init();
            isnew = true;
            mnid = lid;
            // Only the id is reserved here. No row exists until save inserts one with this id.
            lmid = new LoreManage().autoid();
            lcontent = lmid + "知识";
            lappendix = lmid + "附件";
        }

        /// <summary>
        /// 修改知识点
        /// </summary>
        public Frm_add(DataTable dt)
        {
            Init();
            // Only the first row is read, so the table must contain at least one row.
            DataRow dr = dt.Rows[0];
            lmid = dr["Lmid"].ToString();
            mnid = dr["Lmenusort"].ToString();
            lcontent = dr["Lcontent"].ToString();
            lappendix = dr["Lappendix"].ToString();
            jm_txt_Lcaption.Text = dr["Lcaption"].ToString();
            jm_txt_Lkeyword.Text = dr["Lkeyword"].ToString();
            // The date passes through a string, so Lsetupdate must parse with Convert.ToDateTime
            // in the current culture.
            jm_dtp_Lsetupdate.Value = Convert.ToDateTime(dr["Lsetupdate"].ToString());
        }

        /// <summary>
        /// 查看知识点：只读，不保存
        /// </summary>
        public Frm_add(DataTable dt, string text)
            : this(dt)
        {
            // This runs after the edit constructor has filled the fields. isnew stays false, and
            // only the exit button remains usable, so the form can be closed but never saves.
            this.Text = text;
            jm_cbox_Lmenusort.Enabled = false;
            jm_txt_Lcaption.ReadOnly = true;
            jm_txt_Lkeyword.ReadOnly = true;
            jm_dtp_Lsetupdate.Enabled = false;
            jm_btn_new.Enabled = false;
            jm_btn_addfj.Enabled = false;
            jm_btn_deletefj.Enabled = false;
            jm_btn_s.Enabled = false;
        }

        private void Init()
        {
            this._isSaveData = true;
            InitializeComponent();
            MenuPath mp = new MenuPath();
            // These keys are the paths that Program.OpenDatabase passes to MenuPath.updatepath on
            // first run.
            pthzs = mp.selectmp("MPHlore");
            pthfj = mp.selectmp("MPHappendix");
        }

        private void Frm_add_Load(object sender, EventArgs e)
        {
            if (isnew)
            {
                // The folders exist from Load on, so files can be created or copied in before the
                // row is saved. FormClosed removes them if no save happens.
                Directory.CreateDirectory(pthzs + "\\" + lcontent);
                Directory.CreateDirectory(pthfj + "\\" + lappendix);
            }
            // 预选的目录视为已验证，加载时不提示密码
            this.jm_cbox_Lmenusort.SelectedIndexChanged -= new EventHandler(jm_cbox_Lmenusort_SelectedIndexChanged);
            dtpswd.Columns.Add("id", typeof(string));
            dtpswd.Rows.Add(mnid);
            // Keeps only leaf categories: a Mid that no other Mid begins with, so the prefix count
            // is 1 (the row itself). For example, with Mids 01, 0101 and 0102, 01 counts 3 and is
            // dropped, while 0101 counts 1 and stays.
            this.jm_cbox_Lmenusort.DataSource = new MenuSort().selectmlfl(
                "as ms where (select count(*) from MenuSort as m where m.Mid like ms.Mid+'%')=1 order by ms.Mid");
            this.jm_cbox_Lmenusort.DisplayMember = "Mname";
            this.jm_cbox_Lmenusort.ValueMember = "Mid";
            this.jm_cbox_Lmenusort.SelectedValue = mnid;
            // The handler is reattached only after binding and SelectedValue, so the initial
            // selection raises no password prompt.
            this.jm_cbox_Lmenusort.SelectedIndexChanged += new EventHandler(jm_cbox_Lmenusort_SelectedIndexChanged);
            filllist();
        }

        /// <summary>
        /// 选择加密目录（或其上级加密）时验证访问密码
        /// </summary>
        private void jm_cbox_Lmenusort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.jm_cbox_Lmenusort.SelectedValue == null)
                return;
            // Quotes are doubled because the id goes inside quoted literals, both in the DataTable
            // filter and in the SQL below.
            string mid = this.jm_cbox_Lmenusort.SelectedValue.ToString().Replace("'", "''");
            if (dtpswd.Select("id='" + mid + "'").Length != 0)
                return;
            // Counts protected rows among three ids: the prefix one first-level length long, the
            // prefix as long as the first-level plus second-level lengths, and the full id, with
            // both lengths taken from MenuCoding. With lengths 2 and 2, id 010203 checks 01, 0102
            // and 010203. A nonzero count means a prompt is needed.
            if (new MenuSort().selectmenu("count(*)", "where Mid in(Mid('" + mid + "',1,(Select MConeid from MenuCoding)),Mid('" + mid + "',1,(Select Cint(MConeid)+Cint(MCtwoid) from MenuCoding)),'" + mid + "') and Mifpassword='True'") != "0")
            {
                // Modal, so passwordbl is read only after the dialog closes. It stays false when
                // the dialog is cancelled or closed.
                Frm_fwmm fwmm = new Frm_fwmm();
                fwmm.ShowDialog();
                if (!fwmm.passwordbl)
                {
                    // Save refuses an empty category, so a refused password also prevents saving
                    // into this category.
                    this.jm_cbox_Lmenusort.SelectedValue = "";
                    return;
                }
                // The raw id is stored, and the filter above compares escaped literals, so the two
                // match.
                dtpswd.Rows.Add(this.jm_cbox_Lmenusort.SelectedValue.ToString());
            }
        }

        /// <summary>
        /// 列出知识内容文档和附件
        /// </summary>
        private void filllist()
        {
            // Rebuilt from disk on each call, so both lists show the current files after any
            // create, copy or delete.
            jm_lb_content.Items.Clear();
            jm_lb_appendix.Items.Clear();
            if (Directory.Exists(pthzs + "\\" + lcontent))
            {
                // Only *.doc files count as content. A three-letter extension pattern in
                // Directory.GetFiles also matches longer extensions such as .docx.
                foreach (string file in Directory.GetFiles(pthzs + "\\" + lcontent, "*.doc"))
                    jm_lb_content.Items.Add(Path.GetFileName(file));
            }
            if (Directory.Exists(pthfj + "\\" + lappendix))
            {
                foreach (string file in Directory.GetFiles(pthfj + "\\" + lappendix))
                    jm_lb_appendix.Items.Add(Path.GetFileName(file));
            }
        }

        private void jm_btn_new_Click(object sender, EventArgs e)
        {
            Frm_addzs f = new Frm_addzs();
            f.ShowDialog();
            if (f.zsname != null)
            {
                // Creates an empty file and closes its handle at once. An existing file with the
                // same name is truncated to zero length.
                File.Create(pthzs + "\\" + lcontent + "\\" + f.zsname + ".doc").Close();
                filllist();
            }
        }

        private void jm_btn_addfj_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Overwrite is true, so an attachment with the same name is replaced. The source
                // file is left in place.
                File.Copy(openFileDialog1.FileName, pthfj + "\\" + lappendix + "\\" + Path.GetFileName(openFileDialog1.FileName), true);
                filllist();
            }
        }

        private void jm_btn_deletefj_Click(object sender, EventArgs e)
        {
            if (jm_lb_appendix.SelectedItem == null)
            {
                MessageBox.Show("请选择所要删除的附件！");
                return;
            }
            // Each list item is a bare file name, so joining it to the attachment folder gives the
            // full path.
            File.Delete(pthfj + "\\" + lappendix + "\\" + jm_lb_appendix.SelectedItem.ToString());
            filllist();
        }

        private void jm_btn_s_Click(object sender, EventArgs e)
        {
            if (jm_txt_Lcaption.Text.Trim() == "")
            {
                MessageBox.Show("标题不能为空！");
                return;
            }
            if (jm_cbox_Lmenusort.SelectedValue == null || jm_cbox_Lmenusort.SelectedValue.ToString() == "")
            {
                MessageBox.Show("目录分类不能为空！");
                return;
            }
            string mid = jm_cbox_Lmenusort.SelectedValue.ToString();
            // The date is stored as yyyy-MM-dd text.
            string updatetime = jm_dtp_Lsetupdate.Value.ToString("yyyy-MM-dd");
            LoreManage zs = new LoreManage();
            if (isnew)
            {
                // A new row gets Lisdelete "0" here, then goes through the same update as an edit,
                // which is the step that writes FJSL.
                zs.insertzs(lmid, mid, jm_txt_Lcaption.Text.Trim(), jm_txt_Lkeyword.Text.Trim(), lcontent, lappendix, updatetime, "0");
            }
            // FJSL is the number of attachment files listed at save time.
            zs.updatezs(lmid, mid, jm_txt_Lcaption.Text.Trim(), jm_txt_Lkeyword.Text.Trim(), updatetime, jm_lb_appendix.Items.Count);
            // A non-empty value tells the caller the save succeeded and stops FormClosed from
            // deleting a new item's folders, so it must be set before Close.
            savemenuid = mid;
            this.Close();
        }

        private void jm_btn_e_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 新增未保存时删除新建的文件夹
        /// </summary>
        private void Frm_add_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every way of closing the form. Only an unsaved new item loses its folders,
            // together with every file created in them.
            if (isnew && savemenuid == "")
            {
                if (Directory.Exists(pthzs + "\\" + lcontent)) Directory.Delete(pthzs + "\\" + lcontent, true);
                if (Directory.Exists(pthfj + "\\" + lappendix)) Directory.Delete(pthfj + "\\" + lappendix, true);
            }
        }

        private Label NewLabel(string text, int x, int y)
        {
            Label label = new Label();
            label.AutoSize = true;
            // Text is shifted 4 pixels down so it lines up with the 20–21 pixel high input at the
            // same y.
            label.Location = new System.Drawing.Point(x, y + 4);
            label.Text = text;
            this.panel1.Controls.Add(label);
            return label;
        }

        /// <summary>
        /// Each button gets a fixed 65x23 size and its click handler, and it is added to panel1
        /// here.
        /// </summary>
        private JMControls.JMButton NewButton(string name, string text, int x, int y, EventHandler click)
        {
            JMControls.JMButton button = new JMControls.JMButton();
            button.Location = new System.Drawing.Point(x, y);
            button.Name = name;
            button.Size = new System.Drawing.Size(65, 23);
            button.Text = text;
            button.UseVisualStyleBackColor = true;
            button.Click += click;
            this.panel1.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// NewLabel and NewButton add their controls to panel1 themselves, so only the other
        /// controls are added explicitly. All of them are created while layout is suspended.
        /// </summary>
        private void InitializeComponent()
        {
            this.jm_cbox_Lmenusort = new JMControls.JMComboBox();
            this.jm_txt_Lcaption = new JMControls.JMTextBox();
            this.jm_txt_Lkeyword = new JMControls.JMTextBox();
            this.jm_dtp_Lsetupdate = new System.Windows.Forms.DateTimePicker();
            this.jm_lb_content = new System.Windows.Forms.ListBox();
            this.jm_lb_appendix = new System.Windows.Forms.ListBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Controls.Add(this.jm_cbox_Lmenusort);
            this.panel1.Controls.Add(this.jm_txt_Lcaption);
            this.panel1.Controls.Add(this.jm_txt_Lkeyword);
            this.panel1.Controls.Add(this.jm_dtp_Lsetupdate);
            this.panel1.Controls.Add(this.jm_lb_content);
            this.panel1.Controls.Add(this.jm_lb_appendix);
            this.panel1.Size = new System.Drawing.Size(520, 400);
            this.label1 = NewLabel("目录分类", 30, 20);
            this.label2 = NewLabel("标题", 30, 55);
            this.label3 = NewLabel("关键字", 30, 90);
            this.label4 = NewLabel("创建日期", 30, 125);
            this.label5 = NewLabel("知识内容", 30, 160);
            this.label6 = NewLabel("附件", 270, 160);
            this.jm_cbox_Lmenusort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jm_cbox_Lmenusort.Location = new System.Drawing.Point(100, 20);
            this.jm_cbox_Lmenusort.Name = "jm_cbox_Lmenusort";
            this.jm_cbox_Lmenusort.Size = new System.Drawing.Size(380, 20);
            this.jm_cbox_Lmenusort.TabIndex = 0;
            this.jm_txt_Lcaption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_Lcaption.Location = new System.Drawing.Point(100, 55);
            this.jm_txt_Lcaption.MaxLen = 200;
            this.jm_txt_Lcaption.MaxLength = 200;
            this.jm_txt_Lcaption.Name = "jm_txt_Lcaption";
            this.jm_txt_Lcaption.Size = new System.Drawing.Size(380, 21);
            this.jm_txt_Lcaption.TabIndex = 1;
            this.jm_txt_Lkeyword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_Lkeyword.Location = new System.Drawing.Point(100, 90);
            this.jm_txt_Lkeyword.MaxLen = 100;
            this.jm_txt_Lkeyword.MaxLength = 100;
            this.jm_txt_Lkeyword.Name = "jm_txt_Lkeyword";
            this.jm_txt_Lkeyword.Size = new System.Drawing.Size(380, 21);
            this.jm_txt_Lkeyword.TabIndex = 2;
            this.jm_dtp_Lsetupdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.jm_dtp_Lsetupdate.Location = new System.Drawing.Point(100, 125);
            this.jm_dtp_Lsetupdate.Name = "jm_dtp_Lsetupdate";
            this.jm_dtp_Lsetupdate.Size = new System.Drawing.Size(150, 21);
            this.jm_dtp_Lsetupdate.TabIndex = 3;
            this.jm_lb_content.Location = new System.Drawing.Point(30, 180);
            this.jm_lb_content.Name = "jm_lb_content";
            this.jm_lb_content.Size = new System.Drawing.Size(220, 150);
            this.jm_lb_appendix.Location = new System.Drawing.Point(270, 180);
            this.jm_lb_appendix.Name = "jm_lb_appendix";
            this.jm_lb_appendix.Size = new System.Drawing.Size(210, 150);
            this.jm_btn_new = NewButton("jm_btn_new", "新建", 30, 336, this.jm_btn_new_Click);
            this.jm_btn_addfj = NewButton("jm_btn_addfj", "添加", 270, 336, this.jm_btn_addfj_Click);
            this.jm_btn_deletefj = NewButton("jm_btn_deletefj", "删除", 345, 336, this.jm_btn_deletefj_Click);
            this.jm_btn_s = NewButton("jm_btn_s", "保存&s", 30, 370, this.jm_btn_s_Click);
            this.jm_btn_e = NewButton("jm_btn_e", "退出&e", 110, 370, this.jm_btn_e_Click);
            this.jm_btn_e.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton = this.jm_btn_e;
            this.ClientSize = new System.Drawing.Size(524, 460);
            this.MaximizeBox = false;
            this.Name = "Frm_add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "知识点";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.Load += new System.EventHandler(this.Frm_add_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_add_FormClosed);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
