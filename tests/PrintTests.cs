using System.Drawing.Printing;
using System.Windows.Forms;
using Xunit;

namespace tests
{
    public class PrintTests
    {
        private static int Pages(int rows)
        {
            DataGridView grid = new DataGridView();
            grid.Columns.Add("Lcaption", "标题");
            grid.Columns.Add("Lkeyword", "关键字");
            grid.Columns.Add("Lmid", "流水号ID");
            grid.Columns["Lmid"].Visible = false;
            for (int i = 0; i < rows; i++) grid.Rows.Add("标题" + i, "关键字" + i, i);
            PreviewPrintController preview = new PreviewPrintController();
            PrintDocument document = new gy.PrintView().Document(grid, "知识管理表");
            document.PrintController = preview;
            document.Print();
            return preview.GetPreviewPageInfo().Length;
        }

        [Fact]
        public void A_short_list_prints_on_one_page_and_a_long_one_on_more()
        {
            Ui.Run(() =>
            {
                Assert.Equal(1, Pages(3));
                Assert.True(Pages(200) > 1);
            });
        }
    }
}
