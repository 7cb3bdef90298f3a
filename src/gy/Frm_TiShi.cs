/*
 * Confirmation dialog that shows a DataTable and, on 确定, acts by DRType; for 通用全删除 it calls
 * LoreManage.recyclezs for each row's Lmid and gathers those ids into deleteid for the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace gy
{
    /// <summary>
    /// 操作确认提示：列出要处理的数据，确定后按类型处理
    /// </summary>
    public class Frm_TiShi : FormFather
    {
        /// <summary>
        /// 已删除的知识ID，如 '3','5'；取消时为空
        /// </summary>
        public string deleteid = "";

        private DataTable dt;
        private DRType type;
        private DataGridView jm_dgv;
        private Label label1;
        private JMControls.JMButton jm_btn_z;
        private JMControls.JMButton jm_btn_n;

        public Frm_TiShi(DataTable dt, DRType type)
        {
            this._isSaveData = true;
            this.InitializeComponent();
            this.dt = dt;
            this.type = type;
            // 按列头显示，隐藏列不生成
            this.jm_dgv.DataBindingComplete += delegate { foreach (DataGridViewColumn c in jm_dgv.Columns) c.HeaderText = dt.Columns[c.DataPropertyName].Caption; };
            // Binding happens after the handler above is attached, so the captions apply on the
            // first binding.
            this.jm_dgv.DataSource = dt;
        }

        private void jm_btn_z_Click(object sender, EventArgs e)
        {
            if (type == DRType.通用全删除)
            {
                // 知识放入回收站
                dal.LoreManage zs = new dal.LoreManage();
                List<string> ids = new List<string>();
                foreach (DataRow dr in dt.Rows)
                {
                    zs.recyclezs(dr["Lmid"].ToString());
                    // Each id is quoted with inner single quotes doubled, so ids 3 and 5 give
                    // '3','5', ready for an SQL in list; the table needs an Lmid column.
                    ids.Add("'" + dr["Lmid"].ToString().Replace("'", "''") + "'");
                }
                deleteid = string.Join(",", ids);
            }
            // Both buttons only close the dialog; the caller reads deleteid afterwards.
            this.Close();
        }

        private void jm_btn_n_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.jm_dgv = new System.Windows.Forms.DataGridView();
            this.jm_btn_z = new JMControls.JMButton();
            this.jm_btn_n = new JMControls.JMButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.jm_dgv);
            this.panel1.Controls.Add(this.jm_btn_z);
            this.panel1.Controls.Add(this.jm_btn_n);
            this.panel1.Size = new System.Drawing.Size(520, 300);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Text = "是否确定删除以下数据？";
            this.jm_dgv.AllowUserToAddRows = false;
            this.jm_dgv.BackgroundColor = System.Drawing.Color.White;
            this.jm_dgv.Location = new System.Drawing.Point(10, 30);
            this.jm_dgv.Name = "jm_dgv";
            this.jm_dgv.ReadOnly = true;
            this.jm_dgv.RowHeadersVisible = false;
            this.jm_dgv.Size = new System.Drawing.Size(500, 220);
            this.jm_btn_z.Location = new System.Drawing.Point(10, 262);
            this.jm_btn_z.Name = "jm_btn_z";
            this.jm_btn_z.Size = new System.Drawing.Size(65, 23);
            this.jm_btn_z.Text = "确定&z";
            this.jm_btn_z.Click += new System.EventHandler(this.jm_btn_z_Click);
            this.jm_btn_n.Location = new System.Drawing.Point(95, 262);
            this.jm_btn_n.Name = "jm_btn_n";
            this.jm_btn_n.Size = new System.Drawing.Size(65, 23);
            this.jm_btn_n.Text = "取消&n";
            this.jm_btn_n.Click += new System.EventHandler(this.jm_btn_n_Click);
            this.AcceptButton = this.jm_btn_z;
            this.CancelButton = this.jm_btn_n;
            this.ClientSize = new System.Drawing.Size(524, 335);
            this.MaximizeBox = false;
            this.Name = "Frm_TiShi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统提示";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
