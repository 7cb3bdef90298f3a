/*
 * Edits one directory entry's id, name and password flag, and returns them through savevalue. Save
 * requires a non-blank name, packs the values into a comma-joined string and closes; Cancel closes
 * with savevalue still empty.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using gy;
using dal;


namespace zs
{
    public partial class Frm_menu : gy.FormFather
    {

        /// <summary>
        /// Holds the id, the trimmed name and "True" or "False", joined by commas. It stays empty
        /// unless Save passes validation.
        /// </summary>
        public string savevalue = "";

        public Frm_menu(string mid, string mname, string password)
        {
            _isSaveData = true;//true 表示窗体初始化时还没有改动过数据 false 表示窗体初始化时已经有操作数据
            InitializeComponent();


            jm_txt_mid.Text = mid;
            jm_txt_mname.Text = mname;
            // Only "True" or "False" (in any case) parse. Null gives false, and any other text
            // throws FormatException.
            this.jm_ckbox_mifpassword.Checked = Convert.ToBoolean(password);
            savevalue = "";
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void jm_btn_save_Click(object sender, EventArgs e)
        {
            if (jm_txt_mname.Text.Trim() == "")
            {
                MessageBox.Show("目录名称不能为空！");
                jm_txt_mname.Focus();
                return;
            }
            savevalue = jm_txt_mid.Text + "," + jm_txt_mname.Text.Trim() + "," + jm_ckbox_mifpassword.Checked.ToString();
            this.Close();
        }

        private void jm_btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Frm_menu_Load(object sender, EventArgs e)
        {
           
        }


        private void jm_txt_mname_TextChanged(object sender, EventArgs e)
        {
            //去除特殊字符串
            string textname = this.jm_txt_mname.Text.Trim();
            for (int i = 0; i < textname.Length; i++)
            {
                // Cuts the name at the first full-width parenthesis, so "报表（旧）" becomes "报表". The
                // Text assignment raises TextChanged again, which finds no parenthesis and stops.
                if (textname[i].ToString() == "（" || textname[i].ToString() == "）")
                {
                    this.jm_txt_mname.Text = textname.Substring(0, i);
                    break;
                }
            }

        }

    }
}
