/*
 * A popup form whose six text-only toolbar buttons share one click handler. A click closes the
 * form and raises MenueClike with the button's Name, for example "tlspmi_delete", so the
 * subscriber picks the action by that name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace zs
{
    public class RightKey_maintv : gy.FrmMenue
    {
        public delegate void ClikeEventHandel(string labname);
        public event ClikeEventHandel MenueClike;

        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tlspmi_tongji;
        private System.Windows.Forms.ToolStripButton tlspmi_xiaji;
        private System.Windows.Forms.ToolStripButton tlspmi_addzs;
        private System.Windows.Forms.ToolStripButton tlspmi_update;
        private System.Windows.Forms.ToolStripButton tlspmi_delete;
        private System.Windows.Forms.ToolStripButton tlspmi_selectall;

        private System.ComponentModel.IContainer components = null;

        public RightKey_maintv()
            : base()
        {
            this.InitializeComponent();
        }

        private void tlspmi_Click(object sender, EventArgs e)
        {
            string labname = ((ToolStripButton)sender).Name;
            // The form closes before the event fires. MenueClike is invoked directly, so a handler
            // has to be attached before any button is clicked.
            this.Close();
            MenueClike(labname);
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RightKey_maintv));
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tlspmi_addzs = new System.Windows.Forms.ToolStripButton();
            this.tlspmi_tongji = new System.Windows.Forms.ToolStripButton();
            this.tlspmi_xiaji = new System.Windows.Forms.ToolStripButton();
            this.tlspmi_update = new System.Windows.Forms.ToolStripButton();
            this.tlspmi_delete = new System.Windows.Forms.ToolStripButton();
            this.tlspmi_selectall = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlspmi_addzs,
            this.tlspmi_tongji,
            this.tlspmi_xiaji,
            this.tlspmi_update,
            this.tlspmi_delete,
            this.tlspmi_selectall});
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.toolStrip2.Location = new System.Drawing.Point(20, 5);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(129, 148);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tlspmi_addzs
            // 
            this.tlspmi_addzs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlspmi_addzs.ForeColor = System.Drawing.Color.FromArgb(0, 78, 152);
            this.tlspmi_addzs.Image = ((System.Drawing.Image)(resources.GetObject("tlspmi_addzs.Image")));
            this.tlspmi_addzs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlspmi_addzs.Name = "tlspmi_addzs";
            this.tlspmi_addzs.Size = new System.Drawing.Size(69, 16);
            this.tlspmi_addzs.Text = "增加知识点";
            this.tlspmi_addzs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlspmi_addzs.Click += new System.EventHandler(this.tlspmi_Click);
            // 
            // tlspmi_tongji
            // 
            this.tlspmi_tongji.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlspmi_tongji.ForeColor = System.Drawing.Color.FromArgb(0, 78, 152);
            this.tlspmi_tongji.Image = ((System.Drawing.Image)(resources.GetObject("tlspmi_tongji.Image")));
            this.tlspmi_tongji.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlspmi_tongji.Margin = new System.Windows.Forms.Padding(0, 5, 0, 2);
            this.tlspmi_tongji.Name = "tlspmi_tongji";
            this.tlspmi_tongji.Size = new System.Drawing.Size(57, 16);
            this.tlspmi_tongji.Text = "增加同级";
            this.tlspmi_tongji.Click += new System.EventHandler(this.tlspmi_Click);
            // 
            // tlspmi_xiaji
            // 
            this.tlspmi_xiaji.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlspmi_xiaji.ForeColor = System.Drawing.Color.FromArgb(0, 78, 152);
            this.tlspmi_xiaji.Image = ((System.Drawing.Image)(resources.GetObject("tlspmi_xiaji.Image")));
            this.tlspmi_xiaji.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlspmi_xiaji.Margin = new System.Windows.Forms.Padding(0, 5, 0, 2);
            this.tlspmi_xiaji.Name = "tlspmi_xiaji";
            this.tlspmi_xiaji.Size = new System.Drawing.Size(57, 16);
            this.tlspmi_xiaji.Text = "增加子级";
            this.tlspmi_xiaji.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlspmi_xiaji.Click += new System.EventHandler(this.tlspmi_Click);
            // 
            // tlspmi_update
            // 
            this.tlspmi_update.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlspmi_update.ForeColor = System.Drawing.Color.FromArgb(0, 78, 152);
            this.tlspmi_update.Image = ((System.Drawing.Image)(resources.GetObject("tlspmi_update.Image")));
            this.tlspmi_update.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlspmi_update.Margin = new System.Windows.Forms.Padding(0, 5, 0, 2);
            this.tlspmi_update.Name = "tlspmi_update";
            this.tlspmi_update.Size = new System.Drawing.Size(33, 16);
            this.tlspmi_update.Text = "修改";
            this.tlspmi_update.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlspmi_update.Click += new System.EventHandler(this.tlspmi_Click);
            // 
            // tlspmi_delete
            // 
            this.tlspmi_delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlspmi_delete.ForeColor = System.Drawing.Color.FromArgb(0, 78, 152);
            this.tlspmi_delete.Image = ((System.Drawing.Image)(resources.GetObject("tlspmi_delete.Image")));
            this.tlspmi_delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlspmi_delete.Margin = new System.Windows.Forms.Padding(0, 5, 0, 2);
            this.tlspmi_delete.Name = "tlspmi_delete";
            this.tlspmi_delete.Size = new System.Drawing.Size(33, 16);
            this.tlspmi_delete.Text = "删除";
            this.tlspmi_delete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlspmi_delete.Click += new System.EventHandler(this.tlspmi_Click);
            // 
            // tlspmi_selectall
            // 
            this.tlspmi_selectall.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlspmi_selectall.ForeColor = System.Drawing.Color.FromArgb(0, 78, 152);
            this.tlspmi_selectall.Image = ((System.Drawing.Image)(resources.GetObject("tlspmi_selectall.Image")));
            this.tlspmi_selectall.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlspmi_selectall.Margin = new System.Windows.Forms.Padding(0, 5, 0, 2);
            this.tlspmi_selectall.Name = "tlspmi_selectall";
            this.tlspmi_selectall.Size = new System.Drawing.Size(57, 16);
            this.tlspmi_selectall.Text = "全文检索";
            this.tlspmi_selectall.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlspmi_selectall.Click += new System.EventHandler(this.tlspmi_Click);
            // 
            // RightKey_maintv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(143, 146);
            this.Controls.Add(this.toolStrip2);
            this.Name = "RightKey_maintv";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "RightKey_maintv";
            this.ZBaseColor = System.Drawing.Color.FromArgb(148, 210, 255);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
