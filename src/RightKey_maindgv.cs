/*
 * Popup for the knowledge list, with seven buttons and a search panel that both report through the
 * MenueClike event. A button sends its own name followed by four empty strings. Search sends its
 * button name, the chosen field text, the trimmed query and each date as yyyy-MM-dd, or empty when
 * its box is unchecked. The popup closes before the event is raised.
 */
using System;
using System.Windows.Forms;

namespace zs
{
    /// <summary>
    /// 知识列表的右键菜单：操作按钮和按标题/关键字、日期范围的检索
    /// </summary>
    public class RightKey_maindgv : gy.FrmMenue
    {
        /// <param name="labname">按钮名称</param>
        /// <param name="_val1">检索字段：标题或关键字</param>
        /// <param name="_val2">检索内容</param>
        /// <param name="_val3">开始日期 yyyy-MM-dd，未选为空</param>
        /// <param name="_val4">结束日期 yyyy-MM-dd，未选为空</param>
        public delegate void ClikeEventHandel(string labname, string _val1, string _val2, string _val3, string _val4);
        public event ClikeEventHandel MenueClike;

        private System.Windows.Forms.ToolStrip toolStrip2;
        private JMControls.JMComboBox jm_cbox_field;
        private JMControls.JMTextBox jm_txt_select;
        private System.Windows.Forms.CheckBox jm_ckbox_begin;
        private System.Windows.Forms.DateTimePicker jm_dtp_begin;
        private System.Windows.Forms.CheckBox jm_ckbox_end;
        private System.Windows.Forms.DateTimePicker jm_dtp_end;
        private JMControls.JMButton jm_btn_select;

        public RightKey_maindgv()
            : base()
        {
            this.InitializeComponent();
        }

        private void tlspmi_Click(object sender, EventArgs e)
        {
            string labname = ((ToolStripItem)sender).Name;
            this.Close();
            // Raised with no null check, so a subscriber must be attached before any item is
            // clicked.
            MenueClike(labname, "", "", "", "");
        }

        private void jm_btn_select_Click(object sender, EventArgs e)
        {
            // An unchecked box means no bound on that side of the date range.
            string begin = jm_ckbox_begin.Checked ? jm_dtp_begin.Value.ToString("yyyy-MM-dd") : "";
            string end = jm_ckbox_end.Checked ? jm_dtp_end.Value.ToString("yyyy-MM-dd") : "";
            this.Close();
            MenueClike(jm_btn_select.Name, jm_cbox_field.Text, jm_txt_select.Text.Trim(), begin, end);
        }

        private void InitializeComponent()
        {
            this.jm_cbox_field = new JMControls.JMComboBox();
            this.jm_txt_select = new JMControls.JMTextBox();
            this.jm_ckbox_begin = new System.Windows.Forms.CheckBox();
            this.jm_dtp_begin = new System.Windows.Forms.DateTimePicker();
            this.jm_ckbox_end = new System.Windows.Forms.CheckBox();
            this.jm_dtp_end = new System.Windows.Forms.DateTimePicker();
            this.jm_btn_select = new JMControls.JMButton();
            this.SuspendLayout();
            string[,] items = { { "tlspmi_a", "增加" }, { "tlspmi_m", "修改" }, { "tlspmi_d", "删除" }, { "tlspmi_zsmenu", "知识目录" },
                { "tlspmi_fwmm", "访问密码" }, { "tlspmi_pldr", "批量导入" }, { "tlspmi_dy", "打印" } };
            this.toolStrip2 = ButtonStrip(items, 200, this.tlspmi_Click);
            this.jm_cbox_field.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jm_cbox_field.Items.AddRange(new object[] { "标题", "关键字" });
            this.jm_cbox_field.Location = new System.Drawing.Point(125, 10);
            this.jm_cbox_field.Name = "jm_cbox_field";
            this.jm_cbox_field.SelectedIndex = 0;
            this.jm_cbox_field.Size = new System.Drawing.Size(70, 20);
            this.jm_txt_select.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_select.Location = new System.Drawing.Point(200, 10);
            this.jm_txt_select.MaxLen = 200;
            this.jm_txt_select.MaxLength = 200;
            this.jm_txt_select.Name = "jm_txt_select";
            this.jm_txt_select.Size = new System.Drawing.Size(130, 21);
            this.jm_ckbox_begin.AutoSize = true;
            this.jm_ckbox_begin.Location = new System.Drawing.Point(125, 45);
            this.jm_ckbox_begin.Name = "jm_ckbox_begin";
            this.jm_ckbox_begin.Text = "开始日期";
            this.jm_dtp_begin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.jm_dtp_begin.Location = new System.Drawing.Point(210, 43);
            this.jm_dtp_begin.Name = "jm_dtp_begin";
            this.jm_dtp_begin.Size = new System.Drawing.Size(120, 21);
            this.jm_ckbox_end.AutoSize = true;
            this.jm_ckbox_end.Location = new System.Drawing.Point(125, 80);
            this.jm_ckbox_end.Name = "jm_ckbox_end";
            this.jm_ckbox_end.Text = "结束日期";
            this.jm_dtp_end.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.jm_dtp_end.Location = new System.Drawing.Point(210, 78);
            this.jm_dtp_end.Name = "jm_dtp_end";
            this.jm_dtp_end.Size = new System.Drawing.Size(120, 21);
            this.jm_btn_select.Location = new System.Drawing.Point(125, 115);
            this.jm_btn_select.Name = "jm_btn_select";
            this.jm_btn_select.Size = new System.Drawing.Size(65, 23);
            this.jm_btn_select.Text = "检索";
            this.jm_btn_select.Click += new System.EventHandler(this.jm_btn_select_Click);
            this.AcceptButton = this.jm_btn_select;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(345, 205);
            this.Controls.Add(this.jm_cbox_field);
            this.Controls.Add(this.jm_txt_select);
            this.Controls.Add(this.jm_ckbox_begin);
            this.Controls.Add(this.jm_dtp_begin);
            this.Controls.Add(this.jm_ckbox_end);
            this.Controls.Add(this.jm_dtp_end);
            this.Controls.Add(this.jm_btn_select);
            this.Name = "RightKey_maindgv";
            this.ShowIcon = false;
            this.Text = "RightKey_maindgv";
            this.ZBaseColor = System.Drawing.Color.FromArgb(148, 210, 255);
            this.ResumeLayout(false);
        }
    }
}
