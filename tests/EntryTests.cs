/*
 * Checks how the main window adds, moves and deletes entries and deletes categories, including the
 * counts shown in the category tree, the total, the recycle bin and the files on disk. Each test
 * builds a new database with TwoCategories, opens the main window and calls its handlers. The
 * actions after the test body answer the modal dialogs those handlers open, in the order they
 * appear. Where a test adds entries after the window is open, it opens the window again so the
 * entries are loaded.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace tests
{
    /// <summary>Adding, editing and deleting entries from the main window.</summary>
    public class EntryTests
    {
        /// <summary>
        /// Builds the parent 01 with the children 0101 and 0102, then opens the main window on
        /// them.
        /// </summary>
        private static zs.zsmain TwoCategories()
        {
            Data.New();
            Data.Menu("01", "制度");
            Data.Menu("0101", "人事");
            Data.Menu("0102", "财务");
            return Main.Open();
        }

        [Fact]
        public void Added_entry_is_listed_and_counted_with_its_document_and_attachment()
        {
            Ui.Run(() =>
            {
                zs.zsmain main = TwoCategories();
                Main.Select(main, "0101");
                // Blocks until the add dialog closes. The add step clicks jm_btn_new, which opens
                // the name dialog, so the name step is the third action.
                main.newzs(null);
                // Each count includes the entries of the category's children: one entry under 0101
                // makes both 人事 and its parent 制度 show 1, while 财务 stays 0.
                Assert.Equal(new[] { "制度（1）", "人事（1）", "财务（0）" }, Main.Texts(main));
                DataGridViewRow row = Main.Grid(main).Rows[0];
                Assert.Equal("考勤制度", row.Cells["Lcaption"].Value);
                Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), row.Cells["Lsetupdate"].Value);
                Assert.Equal("1", row.Cells["FJSL"].Value);
                // The first entry of a new database gets id 1, so its document goes into the
                // folder "1知识", named after the text typed in the name step.
                Assert.True(File.Exists(Path.Combine(Data.Lore, "1知识", "正文.doc")));
                Assert.Equal("增加知识", Jet.AccessDb.Value("select Rcontent from RiZhi"));
            }, add =>
            {
                Ui.Type(add, "jm_txt_Lcaption", "考勤制度");
                Ui.Type(add, "jm_txt_Lkeyword", "考勤");
                Ui.Click(add, "jm_btn_new");
                // Writes an empty attachment into the entry's attachment folder before filllist is
                // called, so the attachment count saved with the entry is 1.
                File.WriteAllText(Path.Combine(Data.Folder, "附件库", "1附件", "表格.xls"), "");
                Ui.Call(add, "filllist");
                Ui.Click(add, "jm_btn_s");
            }, name =>
            {
                Ui.Type(name, "jm_txt_content", "正文");
                Ui.Click(name, "jm_btn_z");
            });
        }

        [Fact]
        public void Moving_an_entry_recounts_both_category_paths()
        {
            Ui.Run(() =>
            {
                zs.zsmain main = TwoCategories();
                Data.Entry("0101", "考勤");
                main = Main.Open();
                Main.Select(main, "0101");
                Main.SelectRows(main, "考勤");
                // The null is wrapped in an array so that Call receives one argument and picks the
                // one-parameter overload; a bare null would be taken as the whole argument array.
                Ui.Call(main, "updatezs", new object[] { null });
                // Moving the entry from 0101 to 0102 takes 人事 from 1 to 0 and 财务 from 0 to 1,
                // while 制度 stays at 1 because both are its children.
                Assert.Equal(new[] { "制度（1）", "人事（0）", "财务（1）" }, Main.Texts(main));
                Assert.Equal(new[] { "考勤" }, Main.Captions(main));
            }, edit =>
            {
                Ui.Get<ComboBox>(edit, "jm_cbox_Lmenusort").SelectedValue = "0102";
                Ui.Click(edit, "jm_btn_s");
            });
        }

        [Fact]
        public void Empty_title_is_refused_and_nothing_is_saved()
        {
            Ui.Run(() =>
            {
                zs.zsmain main = TwoCategories();
                Main.Select(main, "0101");
                main.newzs(null);
                Assert.Equal(new[] { "标题不能为空！" }, Ui.Messages);
                Assert.Equal("知识点总数〖0〗条", Main.Total(main));
                Assert.False(Directory.Exists(Path.Combine(Data.Lore, "1知识")));
            }, add =>
            {
                // Saving with an empty title opens a message box, which the Ok action answers; the
                // step then closes the add dialog itself.
                Ui.Click(add, "jm_btn_s");
                add.Close();
            }, Ui.Ok);
        }

        [Fact]
        public void Deleted_entries_go_to_the_recycle_bin_and_the_counts_drop()
        {
            // Declared outside the test body because the confirmation dialog's step fills it while
            // deletezs is still running, and the body checks it afterwards.
            string[] headers = null;
            Ui.Run(() =>
            {
                zs.zsmain main = TwoCategories();
                Data.Entry("0101", "考勤");
                Data.Entry("0101", "招聘");
                Data.Entry("0101", "培训");
                main = Main.Open();
                Main.Select(main, "0101");
                Main.SelectRows(main, "考勤", "招聘");
                Ui.Call(main, "deletezs");
                Assert.Equal(new[] { "培训" }, Main.Captions(main));
                Assert.Equal(new[] { "制度（1）", "人事（1）", "财务（0）" }, Main.Texts(main));
                Assert.Equal("知识点总数〖1〗条", Main.Total(main));
                // The two deleted entries of 0101 are now counted in the recycle bin.
                Assert.Equal("2", new dal.LoreManage().selectdeletemenu("count(*)", "where Lmenusort='0101'"));
                Assert.Equal(new[] { "创建日期", "目录分类", "标题", "关键字", "附件数量" }, headers);
            }, tishi =>
            {
                // Takes only the visible columns, in the order they are shown, so hidden columns
                // and column reordering do not change the result.
                headers = Ui.Get<DataGridView>(tishi, "jm_dgv").Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText).ToArray();
                Ui.Click(tishi, "jm_btn_z");
            });
        }

        [Fact]
        public void Cancelled_delete_changes_nothing()
        {
            Ui.Run(() =>
            {
                zs.zsmain main = TwoCategories();
                Data.Entry("0101", "考勤");
                main = Main.Open();
                Main.Select(main, "0101");
                Main.SelectRows(main, "考勤");
                Ui.Call(main, "deletezs");
                Assert.Equal(new[] { "考勤" }, Main.Captions(main));
                Assert.Equal("知识点总数〖1〗条", Main.Total(main));
            }, tishi => Ui.Click(tishi, "jm_btn_n"));
        }

        [Fact]
        public void Recycled_entries_block_a_child_until_the_category_is_deleted_with_them()
        {
            Ui.Run(() =>
            {
                zs.zsmain main = TwoCategories();
                string id = Data.Entry("0102", "报销");
                main = Main.Open();
                Main.Select(main, "0102");
                Main.SelectRows(main, "报销");
                Ui.Call(main, "deletezs");
                // Adding a child is refused while the recycle bin still holds an entry of this
                // category. deletemenu then asks whether to delete the category together with its
                // entries.
                Ui.Call(main, "newziji");
                Ui.Call(main, "deletemenu");
                Assert.Equal(new[] { "请先清理回收站在进行新增子级！", "删除当前目录和下面的知识点，是否彻底删除财务？" }, Ui.Messages);
                Assert.Equal("", new dal.MenuSort().selectmenu("Mname", "where Mid='0102'"));
                Assert.Equal(new[] { "制度（0）", "人事（0）" }, Main.Texts(main));
                // The category and its recycled entry are removed together, so no entries are left
                // and the entry's folder is gone.
                Assert.Equal(0, new dal.LoreManage().selectzs("").Rows.Count);
                Assert.False(Directory.Exists(Path.Combine(Data.Lore, id + "知识")));
            }, tishi => Ui.Click(tishi, "jm_btn_z"), Ui.Ok, Ui.Yes);
        }

        [Fact]
        public void Deleting_a_category_recounts_its_parents_the_list_and_the_total_and_keeps_entries_of_a_task()
        {
            Ui.Run(() =>
            {
                zs.zsmain main = TwoCategories();
                Data.Entry("0101", "考勤");
                Data.Entry("0102", "报销");
                // Links the 预算 entry to task 1, and the next line creates that task, so 预算 counts
                // as in use.
                Jet.AccessDb.Execute("insert into TaskDeal (TaskID, zlbh) values (1, ?)", Data.Entry("0102", "预算"));
                Jet.AccessDb.Execute("insert into Task (taskID) values (1)");
                main = Main.Open();
                Main.Select(main, "0102");
                Ui.Call(main, "deletemenu");
                // While the task exists, deleting 财务 keeps 预算, so the list and 财务's count still
                // show that one entry. The other entry, 报销, is removed, which takes 制度 from 3 to
                // 2.
                Assert.Equal(new[] { "预算" }, Main.Captions(main));
                Assert.Equal(new[] { "制度（2）", "人事（1）", "财务（1）" }, Main.Texts(main));
                Assert.Equal("当前知识点〖1〗条", Ui.Get<Label>(main, "label5").Text);
                Jet.AccessDb.Execute("delete from Task");
                // With the task row removed, the second delete takes 财务 and 预算 away, leaving 制度
                // with the single entry under 人事.
                Ui.Call(main, "deletemenu");
                Assert.Equal(new[] { "制度（1）", "人事（1）" }, Main.Texts(main));
                Assert.Equal("当前知识点〖0〗条", Ui.Get<Label>(main, "label5").Text);
                Assert.Equal("知识点总数〖1〗条", Main.Total(main));
                // The first message is the first delete's confirmation, and the second is the
                // refusal shown for the linked entry.
                Assert.Equal("预算有关联不可删除！", Ui.Messages[1]);
            }, Ui.Yes, Ui.Ok, Ui.Yes);
        }
    }
}
