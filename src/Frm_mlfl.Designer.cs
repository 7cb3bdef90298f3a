namespace zs
{
    partial class Frm_mlfl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;        

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_mlfl));
            this.jm_txt_mname = new JMControls.JMTextBox();
            this.jm_txt_mid = new JMControls.JMTextBox();
            this.jm_ckbox_mifpassword = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.jm_lb_bmfa = new System.Windows.Forms.Label();
            this.jm_tv = new System.Windows.Forms.TreeView();
            this.jm_ts_tool = new System.Windows.Forms.ToolStrip();
            this.jm_ts_btn_menupath = new System.Windows.Forms.ToolStripButton();
            this.jm_ts_btn_menucoding = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.jm_ts_btn_a = new System.Windows.Forms.ToolStripDropDownButton();
            this.jm_tlsm_tongji = new System.Windows.Forms.ToolStripMenuItem();
            this.jm_tlsm_ziji = new System.Windows.Forms.ToolStripMenuItem();
            this.jm_ts_btn_m = new System.Windows.Forms.ToolStripButton();
            this.jm_ts_btn_d = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.jm_ts_btn_s = new System.Windows.Forms.ToolStripButton();
            this.jm_ts_btn_n = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.jm_ts_btn_e = new System.Windows.Forms.ToolStripButton();
            this.panel1.SuspendLayout();
            this.jm_ts_tool.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.jm_txt_mname);
            this.panel1.Controls.Add(this.jm_txt_mid);
            this.panel1.Controls.Add(this.jm_ckbox_mifpassword);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.jm_lb_bmfa);
            this.panel1.Controls.Add(this.jm_tv);
            this.panel1.Controls.Add(this.jm_ts_tool);
            this.panel1.Location = new System.Drawing.Point(3, 25);
            this.panel1.Size = new System.Drawing.Size(507, 460);
            // 
            // jm_txt_mname
            // 
            this.jm_txt_mname.BackColor = System.Drawing.Color.White;
            this.jm_txt_mname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_mname.Location = new System.Drawing.Point(284, 109);
            this.jm_txt_mname.MaxLen = 50;
            this.jm_txt_mname.MaxLength = 50;
            this.jm_txt_mname.Name = "jm_txt_mname";
            this.jm_txt_mname.ReadOnly = true;
            this.jm_txt_mname.Size = new System.Drawing.Size(159, 21);
            this.jm_txt_mname.TabIndex = 1;
            this.jm_txt_mname.ZFormat = "yyyy-MM-dd";
            this.jm_txt_mname.TextChanged += new System.EventHandler(this.jm_txt_mname_TextChanged);
            // 
            // jm_txt_mid
            // 
            this.jm_txt_mid.BackColor = System.Drawing.Color.White;
            this.jm_txt_mid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_mid.Location = new System.Drawing.Point(284, 69);
            this.jm_txt_mid.MaxLen = 6;
            this.jm_txt_mid.MaxLength = 6;
            this.jm_txt_mid.Name = "jm_txt_mid";
            this.jm_txt_mid.ReadOnly = true;
            this.jm_txt_mid.Size = new System.Drawing.Size(159, 21);
            this.jm_txt_mid.TabIndex = 0;
            this.jm_txt_mid.ZFormat = "yyyy-MM-dd";
            // 
            // jm_ckbox_mifpassword
            // 
            this.jm_ckbox_mifpassword.AutoSize = true;
            this.jm_ckbox_mifpassword.Location = new System.Drawing.Point(284, 148);
            this.jm_ckbox_mifpassword.Name = "jm_ckbox_mifpassword";
            this.jm_ckbox_mifpassword.Size = new System.Drawing.Size(120, 16);
            this.jm_ckbox_mifpassword.TabIndex = 2;
            this.jm_ckbox_mifpassword.Text = "是否启动访问密码";
            this.jm_ckbox_mifpassword.UseVisualStyleBackColor = true;
            this.jm_ckbox_mifpassword.CheckedChanged += new System.EventHandler(this.jm_ckbox_mifpassword_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(224, 113);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "目录名称";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(224, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "分类编码";
            // 
            // jm_lb_bmfa
            // 
            this.jm_lb_bmfa.AutoSize = true;
            this.jm_lb_bmfa.Location = new System.Drawing.Point(284, 42);
            this.jm_lb_bmfa.Name = "jm_lb_bmfa";
            this.jm_lb_bmfa.Size = new System.Drawing.Size(0, 12);
            this.jm_lb_bmfa.TabIndex = 5;
            // 
            // jm_tv
            // 
            this.jm_tv.Dock = System.Windows.Forms.DockStyle.Left;
            this.jm_tv.Location = new System.Drawing.Point(0, 25);
            this.jm_tv.Name = "jm_tv";
            this.jm_tv.Size = new System.Drawing.Size(183, 435);
            this.jm_tv.TabIndex = 4;
            this.jm_tv.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.jm_tv_BeforeExpand);
            this.jm_tv.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.jm_tv_AfterSelect);
            this.jm_tv.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.jm_tv_NodeMouseClick);
            // 
            // jm_ts_tool
            // 
            this.jm_ts_tool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.jm_ts_btn_menupath,
            this.jm_ts_btn_menucoding,
            this.toolStripSeparator1,
            this.jm_ts_btn_a,
            this.jm_ts_btn_m,
            this.jm_ts_btn_d,
            this.toolStripSeparator2,
            this.jm_ts_btn_s,
            this.jm_ts_btn_n,
            this.toolStripSeparator3,
            this.jm_ts_btn_e});
            this.jm_ts_tool.Location = new System.Drawing.Point(0, 0);
            this.jm_ts_tool.Name = "jm_ts_tool";
            this.jm_ts_tool.Size = new System.Drawing.Size(507, 25);
            this.jm_ts_tool.TabIndex = 3;
            this.jm_ts_tool.Text = "toolStrip1";
            // 
            // jm_ts_btn_menupath
            // 
            this.jm_ts_btn_menupath.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_ts_btn_menupath.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ts_btn_menupath.Image = ((System.Drawing.Image)(resources.GetObject("jm_ts_btn_menupath.Image")));
            this.jm_ts_btn_menupath.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_ts_btn_menupath.Name = "jm_ts_btn_menupath";
            this.jm_ts_btn_menupath.Size = new System.Drawing.Size(57, 22);
            this.jm_ts_btn_menupath.Text = "目录路径";
            this.jm_ts_btn_menupath.Click += new System.EventHandler(this.jm_ts_btn_menupath_Click);
            // 
            // jm_ts_btn_menucoding
            // 
            this.jm_ts_btn_menucoding.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_ts_btn_menucoding.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ts_btn_menucoding.Image = ((System.Drawing.Image)(resources.GetObject("jm_ts_btn_menucoding.Image")));
            this.jm_ts_btn_menucoding.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_ts_btn_menucoding.Name = "jm_ts_btn_menucoding";
            this.jm_ts_btn_menucoding.Size = new System.Drawing.Size(57, 22);
            this.jm_ts_btn_menucoding.Text = "编码方案";
            this.jm_ts_btn_menucoding.Click += new System.EventHandler(this.jm_ts_btn_menucoding_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // jm_ts_btn_a
            // 
            this.jm_ts_btn_a.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_ts_btn_a.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.jm_tlsm_tongji,
            this.jm_tlsm_ziji});
            this.jm_ts_btn_a.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ts_btn_a.Image = ((System.Drawing.Image)(resources.GetObject("jm_ts_btn_a.Image")));
            this.jm_ts_btn_a.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_ts_btn_a.Name = "jm_ts_btn_a";
            this.jm_ts_btn_a.Size = new System.Drawing.Size(48, 22);
            this.jm_ts_btn_a.Text = "新增&a";
            // 
            // jm_tlsm_tongji
            // 
            this.jm_tlsm_tongji.Name = "jm_tlsm_tongji";
            this.jm_tlsm_tongji.Size = new System.Drawing.Size(142, 22);
            this.jm_tlsm_tongji.Text = "新增同级分类";
            this.jm_tlsm_tongji.Click += new System.EventHandler(this.jm_tlsm_tongji_Click);
            // 
            // jm_tlsm_ziji
            // 
            this.jm_tlsm_ziji.Name = "jm_tlsm_ziji";
            this.jm_tlsm_ziji.Size = new System.Drawing.Size(142, 22);
            this.jm_tlsm_ziji.Text = "新增子级分类";
            this.jm_tlsm_ziji.Click += new System.EventHandler(this.jm_tlsm_ziji_Click);
            // 
            // jm_ts_btn_m
            // 
            this.jm_ts_btn_m.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_ts_btn_m.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ts_btn_m.Image = ((System.Drawing.Image)(resources.GetObject("jm_ts_btn_m.Image")));
            this.jm_ts_btn_m.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_ts_btn_m.Name = "jm_ts_btn_m";
            this.jm_ts_btn_m.Size = new System.Drawing.Size(39, 22);
            this.jm_ts_btn_m.Text = "修改&m";
            this.jm_ts_btn_m.Click += new System.EventHandler(this.jm_ts_btn_m_Click);
            // 
            // jm_ts_btn_d
            // 
            this.jm_ts_btn_d.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_ts_btn_d.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ts_btn_d.Image = ((System.Drawing.Image)(resources.GetObject("jm_ts_btn_d.Image")));
            this.jm_ts_btn_d.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_ts_btn_d.Name = "jm_ts_btn_d";
            this.jm_ts_btn_d.Size = new System.Drawing.Size(39, 22);
            this.jm_ts_btn_d.Text = "删除&d";
            this.jm_ts_btn_d.Click += new System.EventHandler(this.jm_ts_btn_d_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // jm_ts_btn_s
            // 
            this.jm_ts_btn_s.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_ts_btn_s.Enabled = false;
            this.jm_ts_btn_s.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ts_btn_s.Image = ((System.Drawing.Image)(resources.GetObject("jm_ts_btn_s.Image")));
            this.jm_ts_btn_s.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_ts_btn_s.Name = "jm_ts_btn_s";
            this.jm_ts_btn_s.Size = new System.Drawing.Size(39, 22);
            this.jm_ts_btn_s.Text = "保存&s";
            this.jm_ts_btn_s.Click += new System.EventHandler(this.jm_ts_btn_s_Click);
            // 
            // jm_ts_btn_n
            // 
            this.jm_ts_btn_n.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_ts_btn_n.Enabled = false;
            this.jm_ts_btn_n.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ts_btn_n.Image = ((System.Drawing.Image)(resources.GetObject("jm_ts_btn_n.Image")));
            this.jm_ts_btn_n.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_ts_btn_n.Name = "jm_ts_btn_n";
            this.jm_ts_btn_n.Size = new System.Drawing.Size(39, 22);
            this.jm_ts_btn_n.Text = "取消&n";
            this.jm_ts_btn_n.Click += new System.EventHandler(this.jm_ts_btn_n_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // jm_ts_btn_e
            // 
            this.jm_ts_btn_e.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_ts_btn_e.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ts_btn_e.Image = ((System.Drawing.Image)(resources.GetObject("jm_ts_btn_e.Image")));
            this.jm_ts_btn_e.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_ts_btn_e.Name = "jm_ts_btn_e";
            this.jm_ts_btn_e.Size = new System.Drawing.Size(39, 22);
            this.jm_ts_btn_e.Text = "退出&e";
            this.jm_ts_btn_e.Click += new System.EventHandler(this.jm_ts_btn_e_Click);
            // 
            // Frm_mlfl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(513, 517);
            this.MaximizeBox = false;
            this.Name = "Frm_mlfl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "目录设置";
            this.ZHelpPaht = "doc.htm#_Toc304367386";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.Load += new System.EventHandler(this.Frm_mlfl_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.jm_ts_tool.ResumeLayout(false);
            this.jm_ts_tool.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// 分类名称textbox控件
        /// </summary>
        private JMControls.JMTextBox jm_txt_mname;
        /// <summary>
        /// 分类编码textbox控件
        /// </summary>
        private JMControls.JMTextBox jm_txt_mid;
        private System.Windows.Forms.CheckBox jm_ckbox_mifpassword;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label jm_lb_bmfa;
        private System.Windows.Forms.TreeView jm_tv;
        private System.Windows.Forms.ToolStrip jm_ts_tool;
        private System.Windows.Forms.ToolStripButton jm_ts_btn_menupath;
        private System.Windows.Forms.ToolStripButton jm_ts_btn_menucoding;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton jm_ts_btn_a;
        /// <summary>
        /// 修改目录菜单
        /// </summary>
        private System.Windows.Forms.ToolStripButton jm_ts_btn_m;
        /// <summary>
        /// 删除目录菜单
        /// </summary>
        private System.Windows.Forms.ToolStripButton jm_ts_btn_d;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton jm_ts_btn_s;
        private System.Windows.Forms.ToolStripButton jm_ts_btn_n;
        private System.Windows.Forms.ToolStripButton jm_ts_btn_e;
        private System.Windows.Forms.ToolStripMenuItem jm_tlsm_tongji;
        private System.Windows.Forms.ToolStripMenuItem jm_tlsm_ziji;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    }
}
