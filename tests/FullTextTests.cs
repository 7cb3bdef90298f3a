using System;
using System.Diagnostics;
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
            Data.Entry("0101", "劳动合同", "", "2026-01-15", "合同=合同条款：违约责任");
            Data.Entry("0101", "会议", "", "2026-01-15", "纪要=会议纪要");
            Data.Entry("0102", "采购合同", "", "2026-01-15", "条款=违约金");
            return Main.Open();
        }

        private static readonly Action<Form> Search = allselect =>
        {
            Ui.Type(allselect, "jm_txt_where", "违约");
            Ui.Click(allselect, "jm_btn_z");
        };

        [Fact]
        public void Search_in_all_categories_lists_the_entries_whose_documents_hold_the_text()
        {
            Ui.Run(() =>
            {
                zs.zsmain main = ThreeDocuments();
                Ui.Call(main, "selectall");
                Assert.Equal(new[] { "共3条内容，是否全文检索！" }, Ui.Messages);
                Assert.Equal(new[] { "劳动合同", "采购合同" }, Main.Captions(main));
            }, Search, Ui.Yes);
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
            }, Search, Ui.Yes);
        }

        [Fact]
        public void Word_check_passes_over_processes_that_exit_during_it()
        {
            bool stop = false;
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
