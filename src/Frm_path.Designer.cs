namespace zs
{
    partial class Frm_path
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button jm_btn_mphappendix;
        private System.Windows.Forms.Button jm_btn_mphlore;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private JMControls.JMTextBox jm_txt_MPHlore;
        private JMControls.JMTextBox jm_txt_MPHappendix;
        private JMControls.JMButton jm_btn_s;
        private JMControls.JMButton jm_btn_e;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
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
            this.label3 = new System.Windows.Forms.Label();
            this.jm_btn_mphappendix = new System.Windows.Forms.Button();
            this.jm_btn_mphlore = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.jm_txt_MPHlore = new JMControls.JMTextBox();
            this.jm_txt_MPHappendix = new JMControls.JMTextBox();
            this.jm_btn_s = new JMControls.JMButton();
            this.jm_btn_e = new JMControls.JMButton();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.jm_btn_mphappendix);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.jm_btn_mphlore);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.jm_btn_e);
            this.panel1.Controls.Add(this.jm_txt_MPHlore);
            this.panel1.Controls.Add(this.jm_btn_s);
            this.panel1.Controls.Add(this.jm_txt_MPHappendix);
            this.panel1.Location = new System.Drawing.Point(2, 30);
            this.panel1.Size = new System.Drawing.Size(555, 217);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(102, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(377, 36);
            this.label3.TabIndex = 8;
            this.label3.Text = "提示：尽量不经常修改知识库文件夹路径，以免程序不能正常运行或者\r\n\r\n找不到知识文档。";
            // 
            // jm_btn_mphappendix
            // 
            this.jm_btn_mphappendix.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.jm_btn_mphappendix.Location = new System.Drawing.Point(470, 64);
            this.jm_btn_mphappendix.Name = "jm_btn_mphappendix";
            this.jm_btn_mphappendix.Size = new System.Drawing.Size(21, 19);
            this.jm_btn_mphappendix.TabIndex = 3;
            this.jm_btn_mphappendix.Text = "?";
            this.jm_btn_mphappendix.UseVisualStyleBackColor = true;
            this.jm_btn_mphappendix.Click += new System.EventHandler(this.jm_btn_mphlore_Click);
            // 
            // jm_btn_mphlore
            // 
            this.jm_btn_mphlore.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.jm_btn_mphlore.Location = new System.Drawing.Point(470, 27);
            this.jm_btn_mphlore.Name = "jm_btn_mphlore";
            this.jm_btn_mphlore.Size = new System.Drawing.Size(21, 19);
            this.jm_btn_mphlore.TabIndex = 1;
            this.jm_btn_mphlore.Text = "?";
            this.jm_btn_mphlore.UseVisualStyleBackColor = true;
            this.jm_btn_mphlore.Click += new System.EventHandler(this.jm_btn_mphlore_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(43, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "附件路径";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(43, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "知识路径";
            // 
            // jm_txt_MPHlore
            // 
            this.jm_txt_MPHlore.BackColor = System.Drawing.Color.White;
            this.jm_txt_MPHlore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_MPHlore.Location = new System.Drawing.Point(104, 26);
            this.jm_txt_MPHlore.MaxLen = 30000;
            this.jm_txt_MPHlore.MaxLength = 30000;
            this.jm_txt_MPHlore.Name = "jm_txt_MPHlore";
            this.jm_txt_MPHlore.ReadOnly = true;
            this.jm_txt_MPHlore.Size = new System.Drawing.Size(364, 21);
            this.jm_txt_MPHlore.TabIndex = 0;
            this.jm_txt_MPHlore.ZEmptyTextTip = "--请选择--";
            this.jm_txt_MPHlore.ZFormat = "yyyy-MM-dd";
            // 
            // jm_txt_MPHappendix
            // 
            this.jm_txt_MPHappendix.BackColor = System.Drawing.Color.White;
            this.jm_txt_MPHappendix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_MPHappendix.Location = new System.Drawing.Point(104, 63);
            this.jm_txt_MPHappendix.MaxLen = 30000;
            this.jm_txt_MPHappendix.MaxLength = 30000;
            this.jm_txt_MPHappendix.Name = "jm_txt_MPHappendix";
            this.jm_txt_MPHappendix.ReadOnly = true;
            this.jm_txt_MPHappendix.Size = new System.Drawing.Size(364, 21);
            this.jm_txt_MPHappendix.TabIndex = 2;
            this.jm_txt_MPHappendix.ZEmptyTextTip = "--请选择--";
            this.jm_txt_MPHappendix.ZFormat = "yyyy-MM-dd";
            // 
            // jm_btn_s
            // 
            this.jm_btn_s.Location = new System.Drawing.Point(104, 158);
            this.jm_btn_s.Name = "jm_btn_s";
            this.jm_btn_s.Size = new System.Drawing.Size(65, 23);
            this.jm_btn_s.TabIndex = 4;
            this.jm_btn_s.Text = "保存&s";
            this.jm_btn_s.UseVisualStyleBackColor = true;
            this.jm_btn_s.Click += new System.EventHandler(this.jm_btn_s_Click);
            // 
            // jm_btn_e
            // 
            this.jm_btn_e.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.jm_btn_e.Location = new System.Drawing.Point(190, 158);
            this.jm_btn_e.Name = "jm_btn_e";
            this.jm_btn_e.Size = new System.Drawing.Size(65, 23);
            this.jm_btn_e.TabIndex = 5;
            this.jm_btn_e.Text = "退出&e";
            this.jm_btn_e.UseVisualStyleBackColor = true;
            this.jm_btn_e.Click += new System.EventHandler(this.jm_btn_e_Click);
            // 
            // Frm_path
            // 
            this.AcceptButton = this.jm_btn_s;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.jm_btn_e;
            this.ClientSize = new System.Drawing.Size(559, 277);
            this.MaximizeBox = false;
            this.Name = "Frm_path";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "存放路径设置";
            this.ZHelpPaht = "doc.htm#_Toc304367385";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.Load += new System.EventHandler(this.Frm_path_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
