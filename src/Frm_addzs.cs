/*
 * Asks for a name for new knowledge content and hands it back through the public zsname field.
 * Confirm trims the input, refuses blank text with a message box, and otherwise stores it and
 * closes. Cancel closes and leaves zsname as it was.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using gy;

namespace zs
{
	public class Frm_addzs : FormFather
	{
		public string zsname;

		private Label label1;

		private JMControls.JMButton jm_btn_n;

		private JMControls.JMButton jm_btn_z;

		private JMControls.JMTextBox jm_txt_content;

		private IContainer components = null;

		public Frm_addzs()
		{
			this._isSaveData = true;
			this.InitializeComponent();
		}

		private void jm_btn_z_Click(object sender, System.EventArgs e)
		{
			// Text made only of spaces trims to empty, so it is refused and the dialog stays open.
			if (this.jm_txt_content.Text.Trim() == "")
			{
				MessageBox.Show("文件名不能为空！");
			}
			else
			{
				this.zsname = this.jm_txt_content.Text.Trim();
				base.Close();
			}
		}

		private void jm_btn_n_Click(object sender, System.EventArgs e)
		{
			base.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.jm_txt_content = new JMControls.JMTextBox();
			this.jm_btn_z = new JMControls.JMButton();
			this.jm_btn_n = new JMControls.JMButton();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			this.panel1.Controls.Add(this.jm_btn_n);
			this.panel1.Controls.Add(this.jm_btn_z);
			this.panel1.Controls.Add(this.jm_txt_content);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Size = new System.Drawing.Size(388, 155);
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(37, 36);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(149, 12);
			this.label1.TabIndex = 3;
			this.label1.Text = "请输入新建知识的内容名称";
			this.jm_txt_content.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.jm_txt_content.Location = new System.Drawing.Point(37, 53);
			this.jm_txt_content.MaxLen = 50;
			this.jm_txt_content.MaxLength = 50;
			this.jm_txt_content.Name = "jm_txt_content";
			this.jm_txt_content.Size = new System.Drawing.Size(315, 21);
			this.jm_txt_content.TabIndex = 0;
			this.jm_txt_content.ZFormat = "yyyy-MM-dd";
			this.jm_btn_z.Location = new System.Drawing.Point(37, 99);
			this.jm_btn_z.Name = "jm_btn_z";
			this.jm_btn_z.Size = new System.Drawing.Size(65, 23);
			this.jm_btn_z.TabIndex = 1;
			this.jm_btn_z.Text = "确定&z";
			this.jm_btn_z.UseVisualStyleBackColor = true;
			this.jm_btn_z.Click += new System.EventHandler(jm_btn_z_Click);
			this.jm_btn_n.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.jm_btn_n.Location = new System.Drawing.Point(121, 99);
			this.jm_btn_n.Name = "jm_btn_n";
			this.jm_btn_n.Size = new System.Drawing.Size(65, 23);
			this.jm_btn_n.TabIndex = 2;
			this.jm_btn_n.Text = "取消&n";
			this.jm_btn_n.UseVisualStyleBackColor = true;
			this.jm_btn_n.Click += new System.EventHandler(jm_btn_n_Click);
			base.AcceptButton = this.jm_btn_z;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = this.jm_btn_n;
			base.ClientSize = new System.Drawing.Size(392, 216);
			base.MaximizeBox = false;
			base.Name = "Frm_addzs";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "录入知识内容名称";
			base.ZIsdrawIcon = true;
			base.ZIsdrawText = true;
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
