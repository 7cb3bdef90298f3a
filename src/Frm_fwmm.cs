/*
 * Prompts for the single access password. Confirm compares the typed text with the stored
 * MPpassword value and closes with passwordbl true only on a match. A mismatch keeps the dialog
 * open with the text selected, and cancelling or closing leaves passwordbl false.
 */
using System;
using System.Windows.Forms;
using gy;
using dal;

namespace zs
{
    /// <summary>
    /// 访问加密目录时输入访问密码
    /// </summary>
    public class Frm_fwmm : FormFather
    {
        /// <summary>
        /// 密码正确为 true；取消或关闭为 false
        /// </summary>
        public bool passwordbl = false;

        private Label label1;
        private JMControls.JMTextBox jm_txt_pswd;
        private JMControls.JMButton jm_btn_z;
        private JMControls.JMButton jm_btn_n;

        public Frm_fwmm()
        {
            this._isSaveData = true;
            this.InitializeComponent();
        }

        private void jm_btn_z_Click(object sender, EventArgs e)
        {
            Menupassword password = new Menupassword();
            // One password is shared by every protected category, and the comparison is exact and
            // case-sensitive.
            if (this.jm_txt_pswd.Text != password.selectpswd("MPpassword", ""))
            {
                MessageBox.Show("访问密码错误！");
                this.jm_txt_pswd.SelectAll();
                this.jm_txt_pswd.Focus();
                return;
            }
            passwordbl = true;
            this.Close();
        }

        private void jm_btn_n_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.jm_txt_pswd = new JMControls.JMTextBox();
            this.jm_btn_z = new JMControls.JMButton();
            this.jm_btn_n = new JMControls.JMButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Controls.Add(this.jm_btn_n);
            this.panel1.Controls.Add(this.jm_btn_z);
            this.panel1.Controls.Add(this.jm_txt_pswd);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Size = new System.Drawing.Size(318, 135);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(37, 30);
            this.label1.Name = "label1";
            this.label1.Text = "请输入访问密码";
            this.jm_txt_pswd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_pswd.Location = new System.Drawing.Point(37, 50);
            this.jm_txt_pswd.MaxLen = 20;
            this.jm_txt_pswd.MaxLength = 20;
            this.jm_txt_pswd.Name = "jm_txt_pswd";
            this.jm_txt_pswd.PasswordChar = '*';
            this.jm_txt_pswd.Size = new System.Drawing.Size(240, 21);
            this.jm_txt_pswd.TabIndex = 0;
            this.jm_btn_z.Location = new System.Drawing.Point(37, 90);
            this.jm_btn_z.Name = "jm_btn_z";
            this.jm_btn_z.Size = new System.Drawing.Size(65, 23);
            this.jm_btn_z.TabIndex = 1;
            this.jm_btn_z.Text = "确定&z";
            this.jm_btn_z.Click += new System.EventHandler(this.jm_btn_z_Click);
            this.jm_btn_n.Location = new System.Drawing.Point(121, 90);
            this.jm_btn_n.Name = "jm_btn_n";
            this.jm_btn_n.Size = new System.Drawing.Size(65, 23);
            this.jm_btn_n.TabIndex = 2;
            this.jm_btn_n.Text = "取消&n";
            this.jm_btn_n.Click += new System.EventHandler(this.jm_btn_n_Click);
            this.AcceptButton = this.jm_btn_z;
            this.CancelButton = this.jm_btn_n;
            this.ClientSize = new System.Drawing.Size(322, 196);
            this.MaximizeBox = false;
            this.Name = "Frm_fwmm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "访问密码";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
