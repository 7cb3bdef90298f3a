/*
 * Checks that printing a grid covers every row and spreads a long list over more than one page.
 */
using System.Drawing.Printing;
using System.Windows.Forms;
using Xunit;

namespace tests
{
    /// <summary>
    /// Pages prints through a preview controller, so no printer is needed, and counts the pages the
    /// preview produced.
    /// </summary>
    public class PrintTests
    {
        /// <summary>Prints a grid of that many rows; answers the pages, after checking every row was printed.</summary>
        private static int Pages(int rows)
        {
            // Leaves out the blank new-row line, so the grid holds exactly the number of rows
            // requested.
            DataGridView grid = new DataGridView { AllowUserToAddRows = false };
            grid.Columns.Add("Lcaption", "标题");
            grid.Columns.Add("Lkeyword", "关键字");
            grid.Columns.Add("Lmid", "流水号ID");
            // A hidden column is included so the printout is built from a grid that also has
            // columns not shown on screen.
            grid.Columns["Lmid"].Visible = false;
            for (int i = 0; i < rows; i++) grid.Rows.Add("标题" + i, "关键字" + i, i);
            PreviewPrintController preview = new PreviewPrintController();
            gy.PrintView view = new gy.PrintView();
            PrintDocument document = view.Document(grid, "知识管理表");
            document.PrintController = preview;
            document.Print();
            // The print view's private row field must have advanced past every data row by the end
            // of printing.
            Assert.Equal(rows, Ui.Get<int>(view, "row"));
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
