/*
 * Edits how many digits each of three directory-coding levels uses. On load, MenuCoding.selectbmfa
 * supplies the stored scheme, and its first row fills the three boxes. Save checks the digit
 * counts and writes them back through updatebmfa before closing. Key filters limit each box to a
 * single digit in its allowed range.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using dal;
using gy;

namespace zs
{
	public class Frm_bmfa : FormFather
	{
		private Label label3;

		private Label label2;

		private Label label1;

		private JMControls.JMTextBox jm_txt_one;

		private JMControls.JMTextBox jm_txt_two;

		private JMControls.JMTextBox jm_txt_three;

		private JMControls.JMButton jm_btn_s;

		private JMControls.JMButton jm_btn_e;

		private System.ComponentModel.IContainer components = null;

		public Frm_bmfa()
		{
			this._isSaveData = true;
			this.InitializeComponent();
		}

		private void Frm_bmfa_Load(object sender, EventArgs e)
		{
			MenuCoding menuCoding = new MenuCoding();
			DataTable dataTable = menuCoding.selectbmfa();
			// With no stored scheme, all three boxes stay empty, and the first save will then
			// report them as not numeric.
			if (dataTable.Rows.Count != 0)
			{
				this.jm_txt_one.Text = dataTable.Rows[0]["MConeid"].ToString();
				this.jm_txt_two.Text = dataTable.Rows[0]["MCtwoid"].ToString();
				this.jm_txt_three.Text = dataTable.Rows[0]["MCthreeid"].ToString();
			}
		}

		/// <summary>
		/// Closes without writing anything, so edits made in the boxes are discarded.
		/// </summary>
		private void jm_btn_e_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void jm_btn_s_Click(object sender, EventArgs e)
		{
			int one, two, three;
			// A box left empty (or holding pasted text) is no digit count.
			if (!int.TryParse(this.jm_txt_one.Text, out one) || !int.TryParse(this.jm_txt_two.Text, out two) || !int.TryParse(this.jm_txt_three.Text, out three))
			{
				MessageBox.Show("各级编码位数须为数字！");
			}
			else if (one + two + three > 6)
			{
				MessageBox.Show("编码方案最大支持6位！");
			}
			else if (this.jm_txt_two.Text == "0" && this.jm_txt_three.Text != "0")
			{
				MessageBox.Show("二级为 0 时，不可设置三级！");
			}
			else
			{
				// The box text is stored as typed, not the parsed integers.
				new MenuCoding().updatebmfa(this.jm_txt_one.Text, this.jm_txt_two.Text, this.jm_txt_three.Text);
				base.Close();
			}
		}

		private void jm_txt_one_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Selecting all before the key is applied makes each accepted digit replace the box's
			// content, so the box keeps one digit. Level one accepts only 1–6, so it is never
			// zero. Every other key, Backspace included, is swallowed.
			this.jm_txt_one.SelectAll();
			if (e.KeyChar >= '1' && e.KeyChar <= '6')
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
		}

		private void jm_txt_two_KeyPress(object sender, KeyPressEventArgs e)
		{
			this.jm_txt_two.SelectAll();
			// Unlike level one, this box also accepts 0, which lets the level carry no digits.
			if (e.KeyChar >= '0' && e.KeyChar <= '6')
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
		}

		private void jm_txt_three_KeyPress(object sender, KeyPressEventArgs e)
		{
			this.jm_txt_three.SelectAll();
			if (e.KeyChar >= '0' && e.KeyChar <= '6')
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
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
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.jm_txt_one = new JMControls.JMTextBox();
			this.jm_txt_two = new JMControls.JMTextBox();
			this.jm_txt_three = new JMControls.JMTextBox();
			this.jm_btn_s = new JMControls.JMButton();
			this.jm_btn_e = new JMControls.JMButton();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			this.panel1.Controls.Add(this.jm_btn_e);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.jm_btn_s);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.jm_txt_three);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.jm_txt_two);
			this.panel1.Controls.Add(this.jm_txt_one);
			this.panel1.Location = new System.Drawing.Point(2, 30);
			this.panel1.Size = new System.Drawing.Size(292, 251);
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Location = new System.Drawing.Point(65, 126);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(29, 12);
			this.label3.TabIndex = 7;
			this.label3.Text = "三级";
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Location = new System.Drawing.Point(65, 81);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(29, 12);
			this.label2.TabIndex = 6;
			this.label2.Text = "二级";
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(65, 36);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(29, 12);
			this.label1.TabIndex = 5;
			this.label1.Text = "一级";
			this.jm_txt_one.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.jm_txt_one.Location = new System.Drawing.Point(103, 32);
			this.jm_txt_one.MaxLen = 10;
			this.jm_txt_one.MaxLength = 10;
			this.jm_txt_one.Name = "jm_txt_one";
			this.jm_txt_one.Size = new System.Drawing.Size(128, 21);
			this.jm_txt_one.TabIndex = 0;
			this.jm_txt_one.ZFormat = "yyyy-MM-dd";
			this.jm_txt_one.KeyPress += new System.Windows.Forms.KeyPressEventHandler(jm_txt_one_KeyPress);
			this.jm_txt_two.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.jm_txt_two.Location = new System.Drawing.Point(103, 77);
			this.jm_txt_two.MaxLen = 10;
			this.jm_txt_two.MaxLength = 10;
			this.jm_txt_two.Name = "jm_txt_two";
			this.jm_txt_two.Size = new System.Drawing.Size(128, 21);
			this.jm_txt_two.TabIndex = 1;
			this.jm_txt_two.ZFormat = "yyyy-MM-dd";
			this.jm_txt_two.KeyPress += new System.Windows.Forms.KeyPressEventHandler(jm_txt_two_KeyPress);
			this.jm_txt_three.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.jm_txt_three.Location = new System.Drawing.Point(103, 122);
			this.jm_txt_three.MaxLen = 10;
			this.jm_txt_three.MaxLength = 10;
			this.jm_txt_three.Name = "jm_txt_three";
			this.jm_txt_three.Size = new System.Drawing.Size(128, 21);
			this.jm_txt_three.TabIndex = 2;
			this.jm_txt_three.ZFormat = "yyyy-MM-dd";
			this.jm_txt_three.KeyPress += new System.Windows.Forms.KeyPressEventHandler(jm_txt_three_KeyPress);
			this.jm_btn_s.Location = new System.Drawing.Point(63, 174);
			this.jm_btn_s.Name = "jm_btn_s";
			this.jm_btn_s.Size = new System.Drawing.Size(65, 23);
			this.jm_btn_s.TabIndex = 3;
			this.jm_btn_s.Text = "保存&s";
			this.jm_btn_s.UseVisualStyleBackColor = true;
			this.jm_btn_s.Click += new System.EventHandler(jm_btn_s_Click);
			this.jm_btn_e.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.jm_btn_e.Location = new System.Drawing.Point(154, 174);
			this.jm_btn_e.Name = "jm_btn_e";
			this.jm_btn_e.Size = new System.Drawing.Size(65, 23);
			this.jm_btn_e.TabIndex = 4;
			this.jm_btn_e.Text = "退出&e";
			this.jm_btn_e.UseVisualStyleBackColor = true;
			this.jm_btn_e.Click += new System.EventHandler(jm_btn_e_Click);
			base.AcceptButton = this.jm_btn_s;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = this.jm_btn_e;
			base.ClientSize = new System.Drawing.Size(296, 310);
			base.MaximizeBox = false;
			base.Name = "Frm_bmfa";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "目录编码方案";
			base.ZIsdrawIcon = true;
			base.ZIsdrawText = true;
			base.Load += new System.EventHandler(Frm_bmfa_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
