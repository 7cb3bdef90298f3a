/*
 * Prints a grid as a title, a header of its visible columns and its rows, paging as needed.
 * Document wires a PrintDocument to PrintPage and keeps grid, title and a row cursor in fields;
 * HeadSet shows that document in a preview window whose 打印 item prints the same document again.
 * One instance holds one grid at a time, so Document must run before any page is drawn.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace gy
{
    /// <summary>
    /// 打印表格：标题、可见列的列头和各行，一页打不下时接着下一页
    /// </summary>
    public class PrintView
    {
        private DataGridView grid;
        private string title;
        /// <summary>
        /// Index of the next grid row to print; it carries over between pages of one run.
        /// </summary>
        private int row;

        /// <summary>
        /// 打印预览，预览窗口的“打印”按钮送到默认打印机
        /// </summary>
        public void HeadSet(DataGridView grid, string title)
        {
            PrintDocument document = Document(grid, title);
            Form preview = new Form();
            preview.Text = title;
            preview.Size = new Size(800, 600);
            preview.StartPosition = FormStartPosition.CenterScreen;
            PrintPreviewControl view = new PrintPreviewControl();
            view.Document = document;
            view.Dock = DockStyle.Fill;
            ToolStrip tool = new ToolStrip();
            // The previewed document is printed again, so its BeginPrint reset of row is what
            // makes printing start from the first row.
            tool.Items.Add("打印", null, delegate
            {
                // The preview leaves its own controller on the document.
                document.PrintController = new StandardPrintController();
                document.Print();
            });
            tool.Items.Add("关闭", null, delegate { preview.Close(); });
            preview.Controls.Add(view);
            preview.Controls.Add(tool);
            preview.ShowDialog();
        }

        public PrintDocument Document(DataGridView grid, string title)
        {
            this.grid = grid;
            this.title = title;
            PrintDocument document = new PrintDocument();
            document.DocumentName = title;
            // Each run, preview or print, starts at row 0.
            document.BeginPrint += delegate { row = 0; };
            document.PrintPage += PrintPage;
            return document;
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            // Mono's printer graphics take hundredths of an inch as points and report no clip.
            if (e.Graphics.VisibleClipBounds.IsEmpty)
            {
                e.Graphics.ScaleTransform(0.72f, 0.72f);
            }
            Font font = grid.Font;
            // Six units of padding between lines.
            float lineHeight = font.GetHeight(e.Graphics) + 6;
            float y = e.MarginBounds.Top;
            using (Font titleFont = new Font(font.FontFamily, 14, FontStyle.Bold))
            {
                e.Graphics.DrawString(title, titleFont, Brushes.Black, e.MarginBounds.Left, y);
                // The title takes two of its own line heights, one as a gap.
                y += titleFont.GetHeight(e.Graphics) * 2;
            }
            // Only visible columns, in the order the user sees them, which LoadJDGV may have
            // changed.
            List<DataGridViewColumn> columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            // Columns split the margin width evenly: 650 wide with 5 columns gives 130 each; Max
            // keeps an empty column list from dividing by zero.
            float width = (float)e.MarginBounds.Width / Math.Max(columns.Count, 1);
            for (int i = 0; i < columns.Count; i++)
            {
                e.Graphics.DrawString(columns[i].HeaderText, font, Brushes.Black, e.MarginBounds.Left + i * width, y);
            }
            // The title and column header are drawn on every page, above that page's rows.
            y += lineHeight;
            // A row is drawn only if it ends by the bottom margin.
            while (row < grid.Rows.Count && y + lineHeight <= e.MarginBounds.Bottom)
            {
                for (int i = 0; i < columns.Count; i++)
                {
                    e.Graphics.DrawString(Convert.ToString(grid.Rows[row].Cells[columns[i].Index].Value), font, Brushes.Black, e.MarginBounds.Left + i * width, y);
                }
                row++;
                y += lineHeight;
            }
            // Any row left over asks for another page, where PrintPage resumes from row.
            e.HasMorePages = row < grid.Rows.Count;
        }
    }
}
