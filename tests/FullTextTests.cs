/*
 * Checks full-text search over the text files in each entry's document folder, started from the
 * main window. ThreeDocuments builds three entries with documents in two categories, one of them
 * also holding a broken link. Each search test answers the search dialog with a query and then
 * confirms the prompt that reports how many entries will be searched. The last test calls the word
 * check repeatedly while another thread keeps starting and ending processes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace tests
{
    /// <summary>Full-text search of the entries' documents, from the main window.</summary>
    public class FullTextTests
    {
        private static zs.zsmain ThreeDocuments()
        {
            Data.New();
            Data.Menu("01", "制度");
            Data.Menu("0101", "人事");
            Data.Menu("0102", "财务");
            // Each document is written as "name=text": this creates 合同.doc holding text that
            // contains 违约.
            Data.Entry("0101", "劳动合同", "", "2026-01-15", "合同=合同条款：违约责任");
            Data.Entry("0101", "会议", "", "2026-01-15", "纪要=会议纪要");
            // The id is kept so the broken link can be placed in this entry's document folder.
            string id = Data.Entry("0102", "采购合同", "", "2026-01-15", "条款=违约金");
            // A document that cannot be read: a link to no file.
            Process.Start("ln", "-s " + Path.Combine(Data.Folder, "无") + " " + Path.Combine(Data.Lore, id + "知识", "损坏.doc")).WaitForExit();
            return Main.Open();
        }

        /// <summary>
        /// Returns a step for the search dialog that types the query and confirms it.
        /// </summary>
        private static Action<Form> Search(string text)
        {
            return allselect =>
            {
                Ui.Type(allselect, "jm_txt_where", text);
                Ui.Click(allselect, "jm_btn_z");
            };
        }

        [Fact]
        public void Search_in_all_categories_lists_the_entries_whose_documents_hold_the_text()
        {
            Ui.Run(() =>
            {
                zs.zsmain main = ThreeDocuments();
                Ui.Call(main, "selectall");
                Assert.Equal(new[] { "共3条内容，是否全文检索！" }, Ui.Messages);
                // 会议 is left out because its document lacks 违约. 采购合同 still matches although its
                // folder also holds the unreadable link.
                Assert.Equal(new[] { "劳动合同", "采购合同" }, Main.Captions(main));
            }, Search("违约"), Ui.Yes);
        }

        [Fact]
        public void Search_in_a_category_looks_only_there()
        {
            Ui.Run(() =>
            {
                zs.zsmain main = ThreeDocuments();
                Main.Select(main, "0102");
                Ui.Call(main, "selectall");
                Assert.Equal(new[] { "共1条内容，是否全文检索！" }, Ui.Messages);
                Assert.Equal(new[] { "采购合同" }, Main.Captions(main));
            }, Search("违约"), Ui.Yes);
        }

        [Fact]
        public void Search_without_a_match_says_so_and_keeps_the_list()
        {
            Ui.Run(() =>
            {
                zs.zsmain main = ThreeDocuments();
                Main.Select(main, "0102");
                Ui.Call(main, "selectall");
                // Nothing matches 罚款, so a message is shown and answered with Ok, and the list
                // still shows the one entry of 0102.
                Assert.Equal(new[] { "共1条内容，是否全文检索！", "0个相关记录！" }, Ui.Messages);
                Assert.Equal(new[] { "采购合同" }, Main.Captions(main));
            }, Search("罚款"), Ui.Yes, Ui.Ok);
        }

        [Fact]
        public void Word_check_passes_over_processes_that_exit_during_it()
        {
            bool stop = false;
            // Keeps starting and waiting for short-lived processes until stop is set, so processes
            // exit while selectWord is running; Volatile makes the flag set on the test thread
            // visible here.
            Thread others = new Thread(() => { while (!Volatile.Read(ref stop)) using (Process p = Process.Start("true")) p.WaitForExit(); });
            others.Start();
            try
            {
                Ui.Run(() =>
                {
                    using (zs.Frm_allselect allselect = new zs.Frm_allselect(""))
                        for (int i = 0; i < 300; i++) Assert.False((bool)Ui.Call(allselect, "selectWord"));
                });
            }
            finally
            {
                Volatile.Write(ref stop, true);
                others.Join();
            }
        }
    }
}
