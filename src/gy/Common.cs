/*
 * Shared helpers: a delegate type, the prompt kind for Frm_TiShi, an operation log insert, a
 * recursive folder copy, and a restore of a grid's saved column layout.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace gy
{
    public class DelegatePDA
    {
        public delegate void EventHandelNew();
    }

    /// <summary>
    /// Frm_TiShi 的操作类型
    /// </summary>
    public enum DRType
    {
        通用全删除
    }

    public static class RiZhiGuanLi
    {
        /// <summary>
        /// 记录操作日志
        /// </summary>
        public static void RiZhi(string action)
        {
            // The time is stored as yyyy-MM-dd HH:mm:ss text, which sorts in time order.
            Jet.AccessDb.Execute("insert into RiZhi(Rcontent,Rtime) values(?,?)", action, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
        }
    }

    public static class CopyFiles
    {
        /// <summary>
        /// 复制文件夹中的文件和子文件夹到另一个文件夹
        /// </summary>
        public static void CopyFile(string source, string target)
        {
            // Creates the target and any missing parents; an existing folder is left as it is.
            Directory.CreateDirectory(target);
            foreach (string file in Directory.GetFiles(source))
            {
                // Files already in the target are overwritten.
                File.Copy(file, Path.Combine(target, Path.GetFileName(file)), true);
            }
            foreach (string dir in Directory.GetDirectories(source))
            {
                // Each subfolder is copied into a folder of the same name under target, so the
                // tree is mirrored depth first and empty subfolders are still created.
                CopyFile(dir, Path.Combine(target, Path.GetFileName(dir)));
            }
        }
    }

    public static class LoadJMDataGridView
    {
        /// <summary>
        /// 按文件夹中表格的 Zxmlname 文件设置列的顺序、宽度和可见性（有此文件时）
        /// </summary>
        public static void LoadJDGV(JMControls.JMDataGridView dgv, string path)
        {
            string file = Path.Combine(path, dgv.Zxmlname);
            // Without a layout file the designer's layout stays.
            if (!File.Exists(file)) return;
            DataSet ds = new DataSet();
            ds.ReadXml(file);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                DataGridViewColumn column = dgv.Columns[dr["Name"].ToString()];
                // Saved columns no longer in the grid are skipped.
                if (column == null) continue;
                column.DisplayIndex = Convert.ToInt32(dr["DisplayIndex"]);
                column.Width = Convert.ToInt32(dr["Width"]);
                column.Visible = Convert.ToBoolean(dr["Visible"]);
            }
        }
    }
}
