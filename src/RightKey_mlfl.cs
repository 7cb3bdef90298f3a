using System;
using System.Windows.Forms;

namespace zs
{
    /// <summary>
    /// 目录设置中目录树的右键菜单
    /// </summary>
    public class RightKey_mlfl : gy.FrmMenue
    {
        public delegate void ClikeEventHandel(string labname);
        public event ClikeEventHandel MenueClike;

        private System.Windows.Forms.ToolStrip toolStrip2;

        public RightKey_mlfl()
            : base()
        {
            this.InitializeComponent();
        }

        private void jm_cms_Click(object sender, EventArgs e)
        {
            string labname = ((ToolStripButton)sender).Name;
            this.Close();
            MenueClike(labname);
        }

        private void InitializeComponent()
        {
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.toolStrip2.Location = new System.Drawing.Point(20, 5);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(100, 100);
            string[,] items = { { "jm_cms_tongji", "新增同级" }, { "jm_cms_ziji", "新增子级" }, { "jm_cms_update", "修改" }, { "jm_cms_delete", "删除" } };
            for (int i = 0; i < items.GetLength(0); i++)
            {
                ToolStripButton button = new ToolStripButton(items[i, 1]);
                button.Name = items[i, 0];
                button.ForeColor = System.Drawing.Color.FromArgb(0, 78, 152);
                button.Margin = new System.Windows.Forms.Padding(0, 5, 0, 2);
                button.Click += new System.EventHandler(this.jm_cms_Click);
                this.toolStrip2.Items.Add(button);
            }
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(120, 105);
            this.Controls.Add(this.toolStrip2);
            this.Name = "RightKey_mlfl";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "RightKey_mlfl";
            this.ZBaseColor = System.Drawing.Color.FromArgb(148, 210, 255);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
