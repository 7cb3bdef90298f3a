namespace zs
{
    partial class Frm_daoru
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private JMControls.JMTextBox jm_txt_daoru;
        private JMControls.JMRadioButton jm_rb_nduo;
        private JMControls.JMRadioButton jm_rb_one;
        private JMControls.JMButton jm_btn_e;
        private JMControls.JMButton jm_btn_z;
        private JMControls.JMButton jm_btn_daoru;
        private JMControls.JMComboBox jm_cbox_Lmenusort;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ProgressBar jm_progressBar;
        private System.Windows.Forms.Label jm_lb_menu;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.jm_rb_nduo = new JMControls.JMRadioButton();
            this.jm_rb_one = new JMControls.JMRadioButton();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.jm_txt_daoru = new JMControls.JMTextBox();
            this.jm_btn_daoru = new JMControls.JMButton();
            this.jm_btn_z = new JMControls.JMButton();
            this.jm_btn_e = new JMControls.JMButton();
            this.jm_cbox_Lmenusort = new JMControls.JMComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.jm_progressBar = new System.Windows.Forms.ProgressBar();
            this.jm_lb_menu = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.jm_lb_menu);
            this.panel1.Controls.Add(this.jm_progressBar);
            this.panel1.Controls.Add(this.jm_cbox_Lmenusort);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.jm_btn_e);
            this.panel1.Controls.Add(this.jm_btn_z);
            this.panel1.Controls.Add(this.jm_btn_daoru);
            this.panel1.Controls.Add(this.jm_txt_daoru);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Size = new System.Drawing.Size(520, 375);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(216, 229, 241);
            this.panel2.Controls.Add(this.jm_rb_nduo);
            this.panel2.Controls.Add(this.jm_rb_one);
            this.panel2.Location = new System.Drawing.Point(34, 178);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(325, 80);
            this.panel2.TabIndex = 3;
            // 
            // jm_rb_nduo
            // 
            this.jm_rb_nduo.AutoSize = true;
            this.jm_rb_nduo.Location = new System.Drawing.Point(18, 19);
            this.jm_rb_nduo.Name = "jm_rb_nduo";
            this.jm_rb_nduo.Size = new System.Drawing.Size(155, 16);
            this.jm_rb_nduo.TabIndex = 0;
            this.jm_rb_nduo.Text = "所有文档作为多条知识点";
            this.jm_rb_nduo.UseVisualStyleBackColor = true;
            // 
            // jm_rb_one
            // 
            this.jm_rb_one.AutoSize = true;
            this.jm_rb_one.Checked = true;
            this.jm_rb_one.Location = new System.Drawing.Point(18, 46);
            this.jm_rb_one.Name = "jm_rb_one";
            this.jm_rb_one.Size = new System.Drawing.Size(155, 16);
            this.jm_rb_one.TabIndex = 1;
            this.jm_rb_one.TabStop = true;
            this.jm_rb_one.Text = "所有文档作为一条知识点";
            this.jm_rb_one.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(32, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(449, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "2.程序会将文件夹中满足条件的目标文件全部导入，请移走文件夹内不想导入的文档";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(32, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(191, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "1.浏览文件夹中的WORD文档\u3000*.doc";
            // 
            // jm_txt_daoru
            // 
            this.jm_txt_daoru.BackColor = System.Drawing.Color.White;
            this.jm_txt_daoru.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_daoru.Location = new System.Drawing.Point(34, 52);
            this.jm_txt_daoru.MaxLen = 30000;
            this.jm_txt_daoru.MaxLength = 30000;
            this.jm_txt_daoru.Name = "jm_txt_daoru";
            this.jm_txt_daoru.ReadOnly = true;
            this.jm_txt_daoru.Size = new System.Drawing.Size(325, 21);
            this.jm_txt_daoru.TabIndex = 0;
            this.jm_txt_daoru.ZFormat = "yyyy-MM-dd";
            // 
            // jm_btn_daoru
            // 
            this.jm_btn_daoru.Location = new System.Drawing.Point(365, 51);
            this.jm_btn_daoru.Name = "jm_btn_daoru";
            this.jm_btn_daoru.Size = new System.Drawing.Size(75, 23);
            this.jm_btn_daoru.TabIndex = 1;
            this.jm_btn_daoru.Text = "文件夹浏览";
            this.jm_btn_daoru.UseVisualStyleBackColor = true;
            this.jm_btn_daoru.Click += new System.EventHandler(this.jm_btn_daoru_Click);
            // 
            // jm_btn_z
            // 
            this.jm_btn_z.Location = new System.Drawing.Point(34, 316);
            this.jm_btn_z.Name = "jm_btn_z";
            this.jm_btn_z.Size = new System.Drawing.Size(65, 23);
            this.jm_btn_z.TabIndex = 4;
            this.jm_btn_z.Text = "确定&z";
            this.jm_btn_z.UseVisualStyleBackColor = true;
            this.jm_btn_z.Click += new System.EventHandler(this.jm_btn_z_Click);
            // 
            // jm_btn_e
            // 
            this.jm_btn_e.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.jm_btn_e.Location = new System.Drawing.Point(123, 316);
            this.jm_btn_e.Name = "jm_btn_e";
            this.jm_btn_e.Size = new System.Drawing.Size(65, 23);
            this.jm_btn_e.TabIndex = 5;
            this.jm_btn_e.Text = "退出&e";
            this.jm_btn_e.UseVisualStyleBackColor = true;
            this.jm_btn_e.Click += new System.EventHandler(this.jm_btn_e_Click);
            // 
            // jm_cbox_Lmenusort
            // 
            this.jm_cbox_Lmenusort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jm_cbox_Lmenusort.FormattingEnabled = true;
            this.jm_cbox_Lmenusort.Location = new System.Drawing.Point(34, 128);
            this.jm_cbox_Lmenusort.Name = "jm_cbox_Lmenusort";
            this.jm_cbox_Lmenusort.Size = new System.Drawing.Size(325, 20);
            this.jm_cbox_Lmenusort.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(32, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "3.选择导入目录";
            // 
            // jm_progressBar
            // 
            this.jm_progressBar.Location = new System.Drawing.Point(34, 282);
            this.jm_progressBar.Name = "jm_progressBar";
            this.jm_progressBar.Size = new System.Drawing.Size(451, 10);
            this.jm_progressBar.TabIndex = 10;
            // 
            // jm_lb_menu
            // 
            this.jm_lb_menu.AutoSize = true;
            this.jm_lb_menu.BackColor = System.Drawing.Color.Transparent;
            this.jm_lb_menu.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.jm_lb_menu.ForeColor = System.Drawing.Color.Black;
            this.jm_lb_menu.Location = new System.Drawing.Point(32, 161);
            this.jm_lb_menu.Name = "jm_lb_menu";
            this.jm_lb_menu.Size = new System.Drawing.Size(89, 12);
            this.jm_lb_menu.TabIndex = 9;
            this.jm_lb_menu.Text = "4.选择生成方式";
            // 
            // Frm_daoru
            // 
            this.AcceptButton = this.jm_btn_z;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.jm_btn_e;
            this.ClientSize = new System.Drawing.Size(524, 436);
            this.MaximizeBox = false;
            this.Name = "Frm_daoru";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "导入文档";
            this.ZHelpPaht = "doc.htm#_Toc304367389";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.Load += new System.EventHandler(this.Frm_daoru_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_daoru_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_daoru_FormClosed);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
