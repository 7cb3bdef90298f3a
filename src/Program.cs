/*
 * Starts the program. It points the database layer at zs.db in the startup folder, creating and
 * seeding the database on first run, then runs a plain window that hosts the zsmain control.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace zs
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            OpenDatabase(Application.StartupPath);
            Application.Run(MainForm());
        }

        /// <summary>
        /// 主窗口：一个填满窗口的知识管理控件
        /// </summary>
        public static Form MainForm()
        {
            zsmain main = new zsmain();
            Form form = new Form();
            form.Text = "知识管理";
            // The window takes the control's own size before docking makes the control fill it.
            form.ClientSize = main.Size;
            main.Dock = DockStyle.Fill;
            form.Controls.Add(main);
            return form;
        }

        /// <summary>
        /// 打开文件夹中的数据库 zs.db；没有时按 zs.sql 建库，并在此文件夹中建知识库和附件库
        /// </summary>
        public static void OpenDatabase(string folder)
        {
            Jet.AccessDb.DataFile = Path.Combine(folder, "zs.db");
            if (File.Exists(Jet.AccessDb.DataFile)) return;
            // Runs only when zs.db is missing. It executes zs.sql from the application base
            // folder, creates the knowledge and attachment folders beside the database and records
            // their paths through MenuPath.
            Jet.AccessDb.Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "zs.sql")));
            string lore = Path.Combine(folder, "知识库");
            string appendix = Path.Combine(folder, "附件库");
            Directory.CreateDirectory(lore);
            Directory.CreateDirectory(appendix);
            new dal.MenuPath().updatepath(lore, appendix);
        }
    }
}
