namespace zs
{
    partial class Frm_menu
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
            this.jm_txt_mname = new JMControls.JMTextBox();
            this.jm_txt_mid = new JMControls.JMTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.jm_btn_save = new JMControls.JMButton();
            this.jm_btn_exit = new JMControls.JMButton();
            this.jm_ckbox_mifpassword = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.jm_ckbox_mifpassword);
            this.panel1.Controls.Add(this.jm_btn_exit);
            this.panel1.Controls.Add(this.jm_btn_save);
            this.panel1.Controls.Add(this.jm_txt_mname);
            this.panel1.Controls.Add(this.jm_txt_mid);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Size = new System.Drawing.Size(355, 203);
            // 
            // jm_txt_mname
            // 
            this.jm_txt_mname.BackColor = System.Drawing.Color.White;
            this.jm_txt_mname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_mname.Location = new System.Drawing.Point(139, 67);
            this.jm_txt_mname.MaxLen = 50;
            this.jm_txt_mname.MaxLength = 50;
            this.jm_txt_mname.Name = "jm_txt_mname";
            this.jm_txt_mname.Size = new System.Drawing.Size(141, 21);
            this.jm_txt_mname.TabIndex = 1;
            this.jm_txt_mname.ZFormat = "yyyy-MM-dd";
            this.jm_txt_mname.TextChanged += new System.EventHandler(this.jm_txt_mname_TextChanged);
            // 
            // jm_txt_mid
            // 
            this.jm_txt_mid.BackColor = System.Drawing.Color.White;
            this.jm_txt_mid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_mid.Location = new System.Drawing.Point(139, 30);
            this.jm_txt_mid.MaxLen = 6;
            this.jm_txt_mid.MaxLength = 6;
            this.jm_txt_mid.Name = "jm_txt_mid";
            this.jm_txt_mid.ReadOnly = true;
            this.jm_txt_mid.Size = new System.Drawing.Size(141, 21);
            this.jm_txt_mid.TabIndex = 0;
            this.jm_txt_mid.ZFormat = "yyyy-MM-dd";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(77, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = "目录名称";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(77, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "分类编码";
            // 
            // jm_btn_save
            // 
            this.jm_btn_save.Location = new System.Drawing.Point(108, 152);
            this.jm_btn_save.Name = "jm_btn_save";
            this.jm_btn_save.Size = new System.Drawing.Size(65, 23);
            this.jm_btn_save.TabIndex = 3;
            this.jm_btn_save.Text = "保存&s";
            this.jm_btn_save.UseVisualStyleBackColor = true;
            this.jm_btn_save.Click += new System.EventHandler(this.jm_btn_save_Click);
            // 
            // jm_btn_exit
            // 
            this.jm_btn_exit.Location = new System.Drawing.Point(194, 152);
            this.jm_btn_exit.Name = "jm_btn_exit";
            this.jm_btn_exit.Size = new System.Drawing.Size(65, 23);
            this.jm_btn_exit.TabIndex = 4;
            this.jm_btn_exit.Text = "取消&n";
            this.jm_btn_exit.UseVisualStyleBackColor = true;
            this.jm_btn_exit.Click += new System.EventHandler(this.jm_btn_exit_Click);
            // 
            // jm_ckbox_mifpassword
            // 
            this.jm_ckbox_mifpassword.AutoSize = true;
            this.jm_ckbox_mifpassword.Location = new System.Drawing.Point(139, 103);
            this.jm_ckbox_mifpassword.Name = "jm_ckbox_mifpassword";
            this.jm_ckbox_mifpassword.Size = new System.Drawing.Size(120, 16);
            this.jm_ckbox_mifpassword.TabIndex = 2;
            this.jm_ckbox_mifpassword.Text = "是否启动访问密码";
            this.jm_ckbox_mifpassword.UseVisualStyleBackColor = true;
            // 
            // Frm_menu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 264);
            this.MaximizeBox = false;
            this.Name = "Frm_menu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "目录设置";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.Load += new System.EventHandler(this.Frm_menu_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private JMControls.JMButton jm_btn_exit;
        private JMControls.JMButton jm_btn_save;
        private JMControls.JMTextBox jm_txt_mname;
        private JMControls.JMTextBox jm_txt_mid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox jm_ckbox_mifpassword;
    }
}
