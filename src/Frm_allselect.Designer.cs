namespace zs
{
    partial class Frm_allselect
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
            this.jm_progressBar = new System.Windows.Forms.ProgressBar();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.jm_txt_where = new JMControls.JMTextBox();
            this.jm_btn_z = new JMControls.JMButton();
            this.jm_btn_e = new JMControls.JMButton();
            this.label4 = new System.Windows.Forms.Label();
            this.jm_treecombox = new JMControls.JMTreeComboBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.jm_treecombox);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.jm_btn_e);
            this.panel1.Controls.Add(this.jm_btn_z);
            this.panel1.Controls.Add(this.jm_txt_where);
            this.panel1.Controls.Add(this.jm_progressBar);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Size = new System.Drawing.Size(487, 349);
            // 
            // jm_progressBar
            // 
            this.jm_progressBar.Location = new System.Drawing.Point(38, 252);
            this.jm_progressBar.Name = "jm_progressBar";
            this.jm_progressBar.Size = new System.Drawing.Size(410, 13);
            this.jm_progressBar.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(74, 141);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(377, 84);
            this.label3.TabIndex = 7;
            this.label3.Text = "* 全文检索可能需要很长时间，请您耐心等待；\r\n\r\n* 全文检索是对知识文档（WORD）反复执行打开和关闭操作而进行的\r\n\r\n" +
                "  一个一个文件的检索，为保护您其他的正处于打开状态的文档安全，\r\n\r\n  请您在点击“确定”按钮前将这些文档保存后关闭。";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(38, 141);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "提示：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(38, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(209, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "1.请输入知识点内容中的一个字或词组";
            // 
            // jm_txt_where
            // 
            this.jm_txt_where.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_where.Location = new System.Drawing.Point(38, 57);
            this.jm_txt_where.MaxLen = 200;
            this.jm_txt_where.MaxLength = 200;
            this.jm_txt_where.Name = "jm_txt_where";
            this.jm_txt_where.Size = new System.Drawing.Size(317, 21);
            this.jm_txt_where.TabIndex = 0;
            this.jm_txt_where.ZFormat = "yyyy-MM-dd";
            // 
            // jm_btn_z
            // 
            this.jm_btn_z.Location = new System.Drawing.Point(38, 289);
            this.jm_btn_z.Name = "jm_btn_z";
            this.jm_btn_z.Size = new System.Drawing.Size(58, 23);
            this.jm_btn_z.TabIndex = 2;
            this.jm_btn_z.Text = "确定&z";
            this.jm_btn_z.UseVisualStyleBackColor = true;
            this.jm_btn_z.Click += new System.EventHandler(this.jm_btn_z_Click);
            // 
            // jm_btn_e
            // 
            this.jm_btn_e.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.jm_btn_e.Location = new System.Drawing.Point(117, 289);
            this.jm_btn_e.Name = "jm_btn_e";
            this.jm_btn_e.Size = new System.Drawing.Size(58, 23);
            this.jm_btn_e.TabIndex = 3;
            this.jm_btn_e.Text = "退出&e";
            this.jm_btn_e.UseVisualStyleBackColor = true;
            this.jm_btn_e.Click += new System.EventHandler(this.jm_btn_e_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(36, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(137, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "2.选择被检索的知识目录";
            // 
            // jm_treecombox
            // 
            this.jm_treecombox.AllowSelectParentNode = true;
            this.jm_treecombox.Imagelist = null;
            this.jm_treecombox.Location = new System.Drawing.Point(38, 114);
            this.jm_treecombox.MaximumSize = new System.Drawing.Size(500, 21);
            this.jm_treecombox.MinimumSize = new System.Drawing.Size(100, 21);
            this.jm_treecombox.Name = "jm_treecombox";
            this.jm_treecombox.SelectedNode = null;
            this.jm_treecombox.Size = new System.Drawing.Size(317, 21);
            this.jm_treecombox.TabIndex = 1;
            this.jm_treecombox.TextReadOnly = false;
            this.jm_treecombox.ZExSize = new System.Drawing.Size(200, 300);
            this.jm_treecombox.AfterSelectedNode += new JMControls.JMTreeComboBox.EventHandle(this.jm_treecombox_AfterSelectedNode);
            // 
            // Frm_allselect
            // 
            this.AcceptButton = this.jm_btn_z;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.jm_btn_e;
            this.ClientSize = new System.Drawing.Size(490, 410);
            this.MaximizeBox = false;
            this.Name = "Frm_allselect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "全文检索";
            this.ZHelpPaht = "doc.htm#_Toc304367390";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.Load += new System.EventHandler(this.Frm_allselect_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_allselect_FormClosed);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private JMControls.JMButton jm_btn_e;
        private JMControls.JMButton jm_btn_z;
        private JMControls.JMTextBox jm_txt_where;
        private System.Windows.Forms.ProgressBar jm_progressBar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private JMControls.JMTreeComboBox jm_treecombox;
    }
}
