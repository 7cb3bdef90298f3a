/*
 * Shows the knowledge records whose ids arrive as a comma-separated string, and lets the user
 * delete them or export them to a text file. The Load handler turns the ids into a quoted "and
 * Lmid in(...)" clause for LoreManage.selectdtzs, and dgvfill copies the returned table into the
 * grid. Delete checks each selected row against taskDAL and sends the deletable ids to deletezs in
 * a single call. It also reports the captions of rows that are still linked. Export writes every
 * grid row as comma-joined cell values, followed by a dashed separator line.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using JMControls;

using gy;
using dal;

namespace zs
{
    public class Frm_fileerror : FormFather
    {
        private JMControls.JMDataGridView jm_dgv;
        private JMControls.JMSplitContainer jmSplitContainer1;
        private JMControls.JMButton jmButton2;
        private JMControls.JMButton jmButton1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lmid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lmenusort;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lsetupdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lcaption;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lkeyword;
        private System.Windows.Forms.Label label1;

        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Raw id list from the constructor, trailing commas allowed; only the Load handler reads
        /// it.
        /// </summary>
        string zsid = "";
        public Frm_fileerror(string lid):base()
        {
            this._isSaveData = true;//保存数据
            InitializeComponent();

            LoadJMDataGridView.LoadJDGV(jm_dgv, Application.StartupPath);
            zsid = lid; 
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region  从数据里获取值并填充控件
        //遍历DataSet里的数据，对相应控件赋值
        private void dgvfill(DataTable dt)
        {
            // Clears the grid first so a reload never appends; an empty table leaves the grid
            // empty.
            this.jm_dgv.Rows.Clear();
            if (dt.Rows.Count <= 0)
            {
                return;
            }
            // Adds all rows in one call so grid row i lines up with table row i.
            this.jm_dgv.Rows.Add(dt.Rows.Count);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                jm_dgv.Rows[i].Cells["Lmid"].Value = dt.Rows[i]["Lmid"].ToString();
                jm_dgv.Rows[i].Cells["Lmenusort"].Value = dt.Rows[i]["Lmenusort"].ToString();
                jm_dgv.Rows[i].Cells["Mname"].Value = dt.Rows[i]["Mname"].ToString();
                jm_dgv.Rows[i].Cells["Lcaption"].Value = dt.Rows[i]["Lcaption"].ToString();
                jm_dgv.Rows[i].Cells["Lkeyword"].Value = dt.Rows[i]["Lkeyword"].ToString();
                // The date goes through a string and Convert.ToDateTime, so a value that does not
                // parse as a date throws here.
                jm_dgv.Rows[i].Cells["Lsetupdate"].Value = Convert.ToDateTime(dt.Rows[i]["Lsetupdate"].ToString()).ToString("yyyy-MM-dd");
            }
        }


        private void Frm_fileerror_Load(object sender, EventArgs e)
        {
            // Example: "12,34," trims to "12,34", and the loop builds "'12','34',", which yields
            // "and Lmid in('12','34')". Single quotes inside an id are doubled.
            string lids = zsid.TrimEnd(',');
            string[] zsids = lids.Split(',');
            string lid = "";
            for (int i = 0; i < zsids.Length; i++)
            {
                lid += "'" + zsids[i].Replace("'", "''") + "',";
            }

            dal.LoreManage dalzs = new dal.LoreManage();
            dgvfill(dalzs.selectdtzs("and Lmid in(" + lid.TrimEnd(',') + ")"));
        }
        #endregion
        #region 删除记录
        private void jmButton1_Click(object sender, EventArgs e)
        {
            if (jm_dgv.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择所要删除的数据！");
                return;
            }
            if (MessageBox.Show("是否需要删除？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)//删除确认提示
            {
                return;
            }
            dal.taskDAL tdal = new dal.taskDAL();
            string lid = "";
            string tiShi = "";
            // Walks from the last selected row down, since each RemoveAt shrinks SelectedRows and
            // the lower indexes stay valid.
            for (int i = jm_dgv.SelectedRows.Count - 1; i >= 0; i--)
            {
                // A row counts as deletable only when GetName returns "0" tasks with shanchu='0'
                // whose TaskID appears in TaskDeal for this Lmid.
                if (tdal.GetName("count(*)", "taskID in (select TaskID from TaskDeal where zlbh='" + jm_dgv.SelectedRows[i].Cells["Lmid"].Value.ToString().Replace("'", "''") + "') and shanchu='0'") == "0")
                {
                    lid += "'" + jm_dgv.SelectedRows[i].Cells["Lmid"].Value.ToString().Replace("'", "''") + "',";
                    // The grid row is removed at once, but the database delete waits until the
                    // loop ends.
                    jm_dgv.Rows.RemoveAt(jm_dgv.SelectedRows[i].Index);//删除本地
                }
                else
                {
                    tiShi += jm_dgv.SelectedRows[i].Cells["Lcaption"].Value.ToString() + ",";
                }
            }
            // deletezs runs only when at least one selected row passed the check.
            if (lid != "")
            {
                dal.LoreManage dalzs = new dal.LoreManage();
                dalzs.deletezs(lid.TrimEnd(','));
            }
            if (tiShi != "")
            {
                // All blocked captions are reported together in one message.
                MessageBox.Show(tiShi.TrimEnd(',') + "有关联不可删除！");
            }
        }
        #endregion

        private void jmButton2_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                string txl = folderBrowserDialog1.SelectedPath + @"\知识不存在文件的记录.txt";
                //保存为TXT有问题？不能打开，复制文件就OK了
                System.IO.File.Copy(Application.StartupPath + @"\知识不存在文件的记录.txt", txl, true);           

                // Opens the copied file with append false, so its copied content is replaced by
                // the grid rows, encoded with Encoding.Default.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(txl, false, Encoding.Default);
                for (int i = 0; i < jm_dgv.Rows.Count; i++)
                {
                    string zs = "";
                    for (int j = 0; j < jm_dgv.Columns.Count; j++)
                    {
                        // Cells are written in Columns index order, including the hidden Lmid and
                        // Lmenusort. A null value adds nothing before its comma.
                        zs += jm_dgv.Rows[i].Cells[j].Value + ",";
                    }
                    sw.WriteLine(zs.TrimEnd(','));
                    sw.WriteLine("-----------------------------------------------------------------------------------------------------------------------------");
                }

                sw.Close();
                MessageBox.Show("保存成功！");
            }
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.jm_dgv = new JMControls.JMDataGridView();
            this.Lmid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lmenusort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lsetupdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lcaption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lkeyword = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jmSplitContainer1 = new JMControls.JMSplitContainer();
            this.label1 = new System.Windows.Forms.Label();
            this.jmButton2 = new JMControls.JMButton();
            this.jmButton1 = new JMControls.JMButton();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jm_dgv)).BeginInit();
            this.jmSplitContainer1.Panel1.SuspendLayout();
            this.jmSplitContainer1.Panel2.SuspendLayout();
            this.jmSplitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.jmSplitContainer1);
            this.panel1.Size = new System.Drawing.Size(714, 506);
            // 
            // jm_dgv
            // 
            this.jm_dgv.AllowUserToAddRows = false;
            this.jm_dgv.AllowUserToDeleteRows = false;
            this.jm_dgv.AllowUserToOrderColumns = true;
            this.jm_dgv.AllowUserToResizeRows = false;
            this.jm_dgv.BackgroundColor = System.Drawing.Color.White;
            this.jm_dgv.ColumnHeaderColorBegin = System.Drawing.Color.White;
            this.jm_dgv.ColumnHeaderColorEnd = System.Drawing.Color.FromArgb(51, 161, 224);
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.jm_dgv.ColumnHeadersDefaultCellStyle = headerStyle;
            this.jm_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.jm_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Lmid,
            this.Lmenusort,
            this.Lsetupdate,
            this.Mname,
            this.Lcaption,
            this.Lkeyword});
            this.jm_dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jm_dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.jm_dgv.Location = new System.Drawing.Point(0, 0);
            this.jm_dgv.Name = "jm_dgv";
            this.jm_dgv.PrimaryRowcolorBegin = System.Drawing.Color.White;
            this.jm_dgv.PrimaryRowcolorEnd = System.Drawing.Color.FromArgb(255, 249, 232);
            this.jm_dgv.ReadOnly = true;
            this.jm_dgv.RowHeadersVisible = false;
            rowsStyle.BackColor = System.Drawing.Color.Transparent;
            rowsStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            this.jm_dgv.RowsDefaultCellStyle = rowsStyle;
            this.jm_dgv.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.Transparent;
            this.jm_dgv.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            this.jm_dgv.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.jm_dgv.RowTemplate.Height = 23;
            this.jm_dgv.SecondaryLength = 2;
            this.jm_dgv.SecondaryRowColorBegin = System.Drawing.Color.White;
            this.jm_dgv.SecondaryRowColorEnd = System.Drawing.Color.White;
            this.jm_dgv.SelectedRowColor1 = System.Drawing.Color.White;
            this.jm_dgv.SelectedRowColor2 = System.Drawing.Color.FromArgb(171, 217, 254);
            this.jm_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.jm_dgv.Size = new System.Drawing.Size(714, 425);
            this.jm_dgv.SxColumnsIndex = null;
            this.jm_dgv.SxColumnsIndexLen = null;
            this.jm_dgv.TabIndex = 0;
            this.jm_dgv.Zxmlname = "zsmaindgv.xml";
            // 
            // Lmid
            // 
            this.Lmid.HeaderText = "流水号ID";
            this.Lmid.Name = "Lmid";
            this.Lmid.ReadOnly = true;
            this.Lmid.Visible = false;
            // 
            // Lmenusort
            // 
            this.Lmenusort.HeaderText = "目录分类ID";
            this.Lmenusort.Name = "Lmenusort";
            this.Lmenusort.ReadOnly = true;
            this.Lmenusort.Visible = false;
            // 
            // Lsetupdate
            // 
            this.Lsetupdate.HeaderText = "创建日期";
            this.Lsetupdate.Name = "Lsetupdate";
            this.Lsetupdate.ReadOnly = true;
            this.Lsetupdate.Width = 110;
            // 
            // Mname
            // 
            this.Mname.HeaderText = "目录分类";
            this.Mname.Name = "Mname";
            this.Mname.ReadOnly = true;
            this.Mname.Width = 120;
            // 
            // Lcaption
            // 
            this.Lcaption.HeaderText = "标题";
            this.Lcaption.Name = "Lcaption";
            this.Lcaption.ReadOnly = true;
            this.Lcaption.Width = 260;
            // 
            // Lkeyword
            // 
            this.Lkeyword.HeaderText = "关键字";
            this.Lkeyword.Name = "Lkeyword";
            this.Lkeyword.ReadOnly = true;
            this.Lkeyword.Width = 220;
            // 
            // jmSplitContainer1
            // 
            this.jmSplitContainer1.CollapsePanel = JMControls.CollapsePanel.Panel2;
            this.jmSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.jmSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jmSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.jmSplitContainer1.Name = "jmSplitContainer1";
            this.jmSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.jmSplitContainer1.Panel1.Controls.Add(this.jm_dgv);
            this.jmSplitContainer1.Panel2.Controls.Add(this.label1);
            this.jmSplitContainer1.Panel2.Controls.Add(this.jmButton2);
            this.jmSplitContainer1.Panel2.Controls.Add(this.jmButton1);
            this.jmSplitContainer1.Size = new System.Drawing.Size(714, 506);
            this.jmSplitContainer1.SplitterDistance = 425;
            this.jmSplitContainer1.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(10, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(473, 60);
            this.label1.TabIndex = 2;
            this.label1.Text = "提示：您是否经过确认这些知识记录并不存在或丢失，一旦点击“删除”它们，删除后\r\n\r\n系统将不在保存这些记录（也就不能还原）；如果您找到原来的知识库文件夹，可以复\r\n\r\n制原文件夹到当前电脑中相同的盘符或者路径，系统将根据当前记录进行自动还原链接。";
            // 
            // jmButton2
            // 
            this.jmButton2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.jmButton2.Location = new System.Drawing.Point(614, 37);
            this.jmButton2.Name = "jmButton2";
            this.jmButton2.Size = new System.Drawing.Size(65, 23);
            this.jmButton2.TabIndex = 1;
            this.jmButton2.Text = "保存TXT";
            this.jmButton2.UseVisualStyleBackColor = true;
            this.jmButton2.Click += new System.EventHandler(this.jmButton2_Click);
            // 
            // jmButton1
            // 
            this.jmButton1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.jmButton1.Location = new System.Drawing.Point(525, 37);
            this.jmButton1.Name = "jmButton1";
            this.jmButton1.Size = new System.Drawing.Size(65, 23);
            this.jmButton1.TabIndex = 0;
            this.jmButton1.Text = "删除记录";
            this.jmButton1.UseVisualStyleBackColor = true;
            this.jmButton1.Click += new System.EventHandler(this.jmButton1_Click);
            // 
            // Frm_fileerror
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(718, 567);
            this.Name = "Frm_fileerror";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "知识文件链接丢失警告";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.Load += new System.EventHandler(this.Frm_fileerror_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.jm_dgv)).EndInit();
            this.jmSplitContainer1.Panel1.ResumeLayout(false);
            this.jmSplitContainer1.Panel2.ResumeLayout(false);
            this.jmSplitContainer1.Panel2.PerformLayout();
            this.jmSplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
