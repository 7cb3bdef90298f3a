/*
 * Lets the user choose the folders for knowledge documents and for attachments, and moves existing
 * content when either one changes. Load fills both boxes from MenuPath.selectpath. The two browse
 * buttons share one handler, which writes the chosen folder into the box that matches the clicked
 * button. Save refuses a new folder inside its old one, copies each changed folder with
 * CopyFiles.CopyFile, stores the new pair through updatepath, and then deletes each replaced old
 * folder.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using gy;
using dal;


namespace zs
{
    public partial class Frm_path : gy.FormFather
    {
        public Frm_path()
        {
            _isSaveData = true;//true 表示窗体初始化时还没有改动过数据 false 表示窗体初始化时已经有操作数据
            InitializeComponent();
        }

        private void jm_btn_e_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Frm_path_Load(object sender, EventArgs e)
        {
            MenuPath da = new MenuPath();
            // Only the first row is read; with no rows, both boxes stay empty.
            DataTable tableabout = da.selectpath();
            if (tableabout.Rows.Count != 0)
            {
                jm_txt_MPHlore.Text = tableabout.Rows[0]["MPHlore"].ToString();
                jm_txt_MPHappendix.Text = tableabout.Rows[0]["MPHappendix"].ToString();
            }

        }
      
        /// <summary>
        /// 选择知识库和附件库文件夹
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void jm_btn_mphlore_Click(object sender, EventArgs e)
        {
            

            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // The clicked button's Name decides which box receives the folder, and any name
                // other than jm_btn_mphlore goes to the attachment box.
                if (((Button)sender).Name == "jm_btn_mphlore")
                    jm_txt_MPHlore.Text = folderBrowserDialog1.SelectedPath;
                else
                    jm_txt_MPHappendix.Text = folderBrowserDialog1.SelectedPath;
            }
        }
     
        /// <summary>
        /// 保存设置知识库和附件库文件夹
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void jm_btn_s_Click(object sender, EventArgs e)
        {
            MenuPath da = new MenuPath();
            //备份知识库
            DataTable tableabout = da.selectpath();
            // With no stored row there is nothing to check or copy, so the new paths are only
            // saved.
            if (tableabout.Rows.Count != 0)
            {
                // A new folder inside the old one would be copied into itself, and deleting the old
                // folder would delete it too.
                if (zaiyuanlujing(tableabout.Rows[0]["MPHlore"].ToString(), jm_txt_MPHlore.Text) || zaiyuanlujing(tableabout.Rows[0]["MPHappendix"].ToString(), jm_txt_MPHappendix.Text))
                {
                    MessageBox.Show("新路径不能在原路径之内！");
                    return;
                }
                if (tableabout.Rows[0]["MPHlore"].ToString() != jm_txt_MPHlore.Text)
                //同一个文件，移动会提示已存在，所以做一下判断
                {
                    // Copying happens before updatepath, so if CopyFile throws, the stored path is
                    // not switched.
                    gy.CopyFiles.CopyFile(tableabout.Rows[0]["MPHlore"].ToString(), jm_txt_MPHlore.Text);
                }
                if (tableabout.Rows[0]["MPHappendix"].ToString() != jm_txt_MPHappendix.Text)
                {
                    gy.CopyFiles.CopyFile(tableabout.Rows[0]["MPHappendix"].ToString(), jm_txt_MPHappendix.Text);
                }
            }            
            da.updatepath(jm_txt_MPHlore.Text, jm_txt_MPHappendix.Text);
            //删除原有文件夹
            try
            {
                // Old folders are deleted recursively only after updatepath. Any failure,
                // including Rows[0] throwing when no row was stored, is swallowed by the empty
                // catch, and the form still closes.
                if (tableabout.Rows[0]["MPHlore"].ToString() != jm_txt_MPHlore.Text)
                    System.IO.Directory.Delete(tableabout.Rows[0]["MPHlore"].ToString(), true);
                if (tableabout.Rows[0]["MPHappendix"].ToString() != jm_txt_MPHappendix.Text)
                    System.IO.Directory.Delete(tableabout.Rows[0]["MPHappendix"].ToString(), true);
            }
            catch
            {


            }

            this.Close();
        }

        /// <summary>
        /// 新文件夹是否为原文件夹或在原文件夹之内（未改动的路径除外）
        /// </summary>
        private static bool zaiyuanlujing(string oldpath, string newpath)
        {
            if (oldpath == newpath)
                return false;
            string o = System.IO.Path.GetFullPath(oldpath).TrimEnd('\\', '/') + System.IO.Path.DirectorySeparatorChar;
            string n = System.IO.Path.GetFullPath(newpath).TrimEnd('\\', '/') + System.IO.Path.DirectorySeparatorChar;
            // Normalising each path and appending one separator makes the prefix match whole
            // folder names, ignoring case. Old D:\kb with new D:\kb\sub gives true, D:\kb2 gives
            // false, and D:\kb\ also gives true because it normalises to the same folder.
            return n.StartsWith(o, StringComparison.OrdinalIgnoreCase);
        }

    }
}
