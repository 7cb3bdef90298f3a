/*
 * Changes the stored access password. Save reads the current value, requires the old-password box
 * to match it unless the stored value is empty, requires the two new boxes to agree, then writes
 * the new text and closes. A failed check shows a message, focuses the box to retype and keeps the
 * dialog open.
 */
using System;
using System.Windows.Forms;
using gy;
using dal;

namespace zs
{
    /// <summary>
    /// 设置访问密码：已有密码时先验证原密码
    /// </summary>
    public class Frm_fwmmsz : FormFather
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private JMControls.JMTextBox jm_txt_old;
        private JMControls.JMTextBox jm_txt_new;
        private JMControls.JMTextBox jm_txt_again;
        private JMControls.JMButton jm_btn_s;
        private JMControls.JMButton jm_btn_e;

        public Frm_fwmmsz()
        {
            this._isSaveData = true;
            this.InitializeComponent();
        }

        private void jm_btn_s_Click(object sender, EventArgs e)
        {
            Menupassword password = new Menupassword();
            string old = password.selectpswd("MPpassword", "");
            // An empty stored value counts as no password, so the old box is ignored. On first
            // setup any text in it is accepted.
            if (old != "" && this.jm_txt_old.Text != old)
            {
                MessageBox.Show("原密码错误！");
                this.jm_txt_old.Focus();
                return;
            }
            // Two matching empty boxes pass this check, so saving with both blank stores an empty
            // password, which the check above treats as unset.
            if (this.jm_txt_new.Text != this.jm_txt_again.Text)
            {
                MessageBox.Show("两次输入的新密码不一致！");
                this.jm_txt_again.Focus();
                return;
            }
            password.updatepswd(this.jm_txt_new.Text);
            this.Close();
        }

        private void jm_btn_e_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The three boxes differ only in name, vertical position and tab order. Each is masked and
        /// limited to 20 characters.
        /// </summary>
        private JMControls.JMTextBox NewPasswordBox(string name, int y, int tabIndex)
        {
            JMControls.JMTextBox box = new JMControls.JMTextBox();
            box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            box.Location = new System.Drawing.Point(120, y);
            box.MaxLen = 20;
            box.MaxLength = 20;
            box.Name = name;
            box.PasswordChar = '*';
            box.Size = new System.Drawing.Size(160, 21);
            box.TabIndex = tabIndex;
            this.panel1.Controls.Add(box);
            return box;
        }

        private Label NewLabel(string text, int y)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(40, y + 4);
            label.Text = text;
            this.panel1.Controls.Add(label);
            return label;
        }

        private void InitializeComponent()
        {
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.label1 = NewLabel("原密码", 30);
            this.label2 = NewLabel("新密码", 65);
            this.label3 = NewLabel("确认新密码", 100);
            this.jm_txt_old = NewPasswordBox("jm_txt_old", 30, 0);
            this.jm_txt_new = NewPasswordBox("jm_txt_new", 65, 1);
            this.jm_txt_again = NewPasswordBox("jm_txt_again", 100, 2);
            this.jm_btn_s = new JMControls.JMButton();
            this.jm_btn_e = new JMControls.JMButton();
            this.panel1.Controls.Add(this.jm_btn_s);
            this.panel1.Controls.Add(this.jm_btn_e);
            this.panel1.Size = new System.Drawing.Size(318, 190);
            this.jm_btn_s.Location = new System.Drawing.Point(120, 145);
            this.jm_btn_s.Name = "jm_btn_s";
            this.jm_btn_s.Size = new System.Drawing.Size(65, 23);
            this.jm_btn_s.TabIndex = 3;
            this.jm_btn_s.Text = "保存&s";
            this.jm_btn_s.Click += new System.EventHandler(this.jm_btn_s_Click);
            this.jm_btn_e.Location = new System.Drawing.Point(205, 145);
            this.jm_btn_e.Name = "jm_btn_e";
            this.jm_btn_e.Size = new System.Drawing.Size(65, 23);
            this.jm_btn_e.TabIndex = 4;
            this.jm_btn_e.Text = "退出&e";
            this.jm_btn_e.Click += new System.EventHandler(this.jm_btn_e_Click);
            this.AcceptButton = this.jm_btn_s;
            this.CancelButton = this.jm_btn_e;
            this.ClientSize = new System.Drawing.Size(322, 250);
            this.MaximizeBox = false;
            this.Name = "Frm_fwmmsz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "访问密码设置";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
