/*
 * Popup for the category tree. Each of the four buttons closes the popup and raises MenueClike
 * with its own name.
 */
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
            // The sender is cast to ToolStripButton, so ButtonStrip has to create items of that
            // type.
            string labname = ((ToolStripButton)sender).Name;
            this.Close();
            MenueClike(labname);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            string[,] items = { { "jm_cms_tongji", "新增同级" }, { "jm_cms_ziji", "新增子级" }, { "jm_cms_update", "修改" }, { "jm_cms_delete", "删除" } };
            this.toolStrip2 = ButtonStrip(items, 100, this.jm_cms_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(120, 105);
            this.Name = "RightKey_mlfl";
            this.ShowIcon = false;
            this.Text = "RightKey_mlfl";
            this.ZBaseColor = System.Drawing.Color.FromArgb(148, 210, 255);
            this.ResumeLayout(false);
        }
    }
}
