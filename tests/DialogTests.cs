/*
 * xUnit tests that drive the category, storage folder, coding scheme, import and start-up
 * missing-file dialogs through their own handlers. Each test hands Ui.Run a body, then actions for
 * the forms and message answers such as Ui.Ok and Ui.Yes, and checks Ui.Messages and the stored
 * data.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace tests
{
    /// <summary>The settings, import and missing-files dialogs, each run through its own code.</summary>
    public class DialogTests
    {
        /// <summary>
        /// PerformClick raises the item's Click as a user's click does.
        /// </summary>
        private static void Tool(Form form, string name)
        {
            Ui.Get<ToolStripItem>(form, name).PerformClick();
        }

        [Fact]
        public void Category_dialog_adds_a_sibling_and_a_child_and_refuses_the_name_全部()
        {
            Ui.Run(() =>
            {
                Data.New();
                Data.Menu("01", "制度");
                zs.zsmain main = Main.Open();
                main.zsmenu();
                // Only the third add, named 全部, is refused with a message.
                Assert.Equal(new[] { "系统已占用此目录名称不可使用！" }, Ui.Messages);
                // The new child 人事 is expected before the sibling 技术, each with a zero count.
                Assert.Equal(new[] { "制度（0）", "人事（0）", "技术（0）" }, Main.Texts(main));
            }, mlfl =>
            {
                TreeView tv = Ui.Get<TreeView>(mlfl, "jm_tv");
                Func<string, TreeNode> node = mid => Main.Nodes(tv.Nodes).First(n => n.Tag.ToString() == mid);
                Action<string, string> add = (how, name) =>
                {
                    // Each add reselects 01 first, so both the sibling and the child are placed
                    // relative to 01.
                    tv.SelectedNode = node("01");
                    Ui.Call(mlfl, how);
                    Ui.Type(mlfl, "jm_txt_mname", name);
                    Tool(mlfl, "jm_ts_btn_s");
                };
                add("newtongji", "技术");
                add("newziji", "人事");
                add("newtongji", "全部");
                mlfl.Close();
            }, Ui.Ok);
        }

        [Fact]
        public void New_storage_folders_receive_the_old_content_and_the_old_ones_go()
        {
            Ui.Run(() =>
            {
                Data.New();
                Data.Menu("01", "制度");
                string id = Data.Entry("01", "考勤", "", "2026-01-15", "正文=内容");
                // An empty subfolder checks that subfolders move along with files.
                Directory.CreateDirectory(Path.Combine(Data.Lore, id + "知识", "图片"));
                string lore = Path.Combine(Data.Folder, "新知识库"), appendix = Path.Combine(Data.Folder, "新附件库");
                new zs.Frm_path().ShowDialog();
                Assert.Equal(lore, new dal.MenuPath().selectmp("MPHlore"));
                Assert.Equal(appendix, new dal.MenuPath().selectmp("MPHappendix"));
                Assert.Equal("内容", File.ReadAllText(Path.Combine(lore, id + "知识", "正文.doc")));
                Assert.True(Directory.Exists(Path.Combine(lore, id + "知识", "图片")));
                Assert.True(Directory.Exists(Path.Combine(appendix, id + "附件")));
                Assert.False(Directory.Exists(Data.Lore));
                // The one message comes from the first save, whose knowledge path lies inside the
                // old one.
                Assert.Equal(new[] { "新路径不能在原路径之内！" }, Ui.Messages);
            }, path =>
            {
                // First try: a path inside Data.Lore, which must leave the stored path unchanged,
                // as the next assertion checks.
                Ui.Type(path, "jm_txt_MPHlore", Path.Combine(Data.Lore, "新知识库"));
                Ui.Click(path, "jm_btn_s");
                Assert.Equal(Data.Lore, new dal.MenuPath().selectmp("MPHlore"));
                // Second try: both paths outside the old folders, which the body then finds
                // filled, with the old knowledge folder gone.
                Ui.Type(path, "jm_txt_MPHlore", Path.Combine(Data.Folder, "新知识库"));
                Ui.Type(path, "jm_txt_MPHappendix", Path.Combine(Data.Folder, "新附件库"));
                Ui.Click(path, "jm_btn_s");
            }, Ui.Ok);
        }

        [Fact]
        public void Coding_scheme_refuses_more_than_six_digits_and_a_third_level_after_a_zero()
        {
            Ui.Run(() =>
            {
                Data.New();
                new zs.Frm_bmfa().ShowDialog();
                // One message each for the first three saves: an empty second level, 3+2+2 = 7
                // digits, and a third level after a zero.
                Assert.Equal(new[] { "各级编码位数须为数字！", "编码方案最大支持6位！", "二级为 0 时，不可设置三级！" }, Ui.Messages);
                // The fourth save, 3+2+1 = 6 digits, is the one kept.
                Assert.Equal(new[] { 3, 2, 1 }, new dal.MenuCoding().GetLenth());
            }, bmfa =>
            {
                Action<string, string, string> save = (one, two, three) =>
                {
                    Ui.Type(bmfa, "jm_txt_one", one);
                    Ui.Type(bmfa, "jm_txt_two", two);
                    Ui.Type(bmfa, "jm_txt_three", three);
                    Ui.Click(bmfa, "jm_btn_s");
                };
                save("3", "", "1");
                save("3", "2", "2");
                save("2", "0", "1");
                save("3", "2", "1");
            }, Ui.Ok, Ui.Ok, Ui.Ok);
        }

        private static zs.zsmain Import(bool oneEntry)
        {
            Data.New();
            Data.Menu("01", "制度");
            Data.Menu("0101", "人事");
            string folder = Path.Combine(Data.Folder, "合同");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "甲.doc"), "甲");
            File.WriteAllText(Path.Combine(folder, "乙.doc"), "乙");
            // The .txt file is not counted: the expected prompt names 2 files.
            File.WriteAllText(Path.Combine(folder, "丙.txt"), "丙");
            zs.zsmain main = Main.Open();
            Main.Select(main, "0101");
            main.pldaoru();
            return main;
        }

        private static Action<Form> ImportFolder(bool oneEntry)
        {
            return daoru =>
            {
                Ui.Type(daoru, "jm_txt_daoru", Path.Combine(Data.Folder, "合同"));
                Ui.Get<RadioButton>(daoru, oneEntry ? "jm_rb_one" : "jm_rb_nduo").Checked = true;
                Ui.Click(daoru, "jm_btn_z");
            };
        }

        [Fact]
        public void Import_as_one_entry_copies_every_doc_into_one_content_folder()
        {
            Ui.Run(() =>
            {
                zs.zsmain main = Import(true);
                Assert.Equal(new[] { "共有2个文件要导入！ 是否导入！", "成功导入2个文件到知识库人事目录分类！" }, Ui.Messages);
                // The parent 制度 counts the entry filed under its child 人事.
                Assert.Equal(new[] { "制度（1）", "人事（1）" }, Main.Texts(main));
                Assert.Equal(new[] { "合同" }, Main.Captions(main));
                // Both .doc files land in the folder of entry 1, and the entry takes the folder
                // name 合同 as its caption.
                Assert.Equal(new[] { "乙.doc", "甲.doc" }, Directory.GetFiles(Path.Combine(Data.Lore, "1知识")).Select(Path.GetFileName).OrderBy(n => n).ToArray());
            }, ImportFolder(true), Ui.Yes, Ui.Ok);
        }

        [Fact]
        public void Import_as_one_entry_per_file_makes_an_entry_for_each_doc()
        {
            Ui.Run(() =>
            {
                zs.zsmain main = Import(false);
                Assert.Equal(new[] { "制度（2）", "人事（2）" }, Main.Texts(main));
                // One entry per .doc, captioned with the file name without its extension.
                Assert.Equal(new[] { "乙", "甲" }, Main.Captions(main));
                // Either file may be the one stored under entry 1, so only one of them needs to be
                // there.
                Assert.True(File.Exists(Path.Combine(Data.Lore, "1知识", "乙.doc")) || File.Exists(Path.Combine(Data.Lore, "1知识", "甲.doc")));
            }, ImportFolder(false), Ui.Yes, Ui.Ok);
        }

        [Fact]
        public void Start_lists_entries_whose_folder_is_missing_and_deletes_their_records()
        {
            Ui.Run(() =>
            {
                Data.New();
                Data.Menu("01", "制度");
                string lost = Data.Entry("01", "丢失");
                Data.Entry("01", "完好");
                // Removing one entry's folder makes start-up report it.
                Directory.Delete(Path.Combine(Data.Lore, lost + "知识"));
                zs.zsmain main = Main.Open();
                Assert.Equal("系统检测到不存在的文件！可能是磁盘中文件夹和文件误删除或重命名；出现上述情况您可以联系我们为您提供帮助。", Ui.Messages[0]);
                // After confirming, only the entry whose folder exists remains in the records.
                Assert.Equal(new[] { "完好" }, new dal.LoreManage().selectzs("").Rows.Cast<System.Data.DataRow>().Select(r => r["Lcaption"].ToString()));
                Assert.Equal("知识点总数〖1〗条", Main.Total(main));
            }, Ui.Ok, fileerror =>
            {
                DataGridView grid = Ui.Get<DataGridView>(fileerror, "jm_dgv");
                Assert.Equal(1, grid.Rows.Count);
                // The single listed row is selected before the button is pressed; a Ui.Yes answer
                // follows.
                grid.Rows[0].Selected = true;
                Ui.Click(fileerror, "jmButton1");
                fileerror.Close();
            }, Ui.Yes);
        }
    }
}
