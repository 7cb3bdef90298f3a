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
        private int row;

        public void HeadSet(DataGridView grid, string title)
        {
            PrintPreviewDialog preview = new PrintPreviewDialog();
            preview.Document = Document(grid, title);
            preview.ShowDialog();
        }

        public PrintDocument Document(DataGridView grid, string title)
        {
            this.grid = grid;
            this.title = title;
            PrintDocument document = new PrintDocument();
            document.DocumentName = title;
            document.BeginPrint += delegate { row = 0; };
            document.PrintPage += PrintPage;
            return document;
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            Font font = grid.Font;
            float lineHeight = font.GetHeight(e.Graphics) + 6;
            float y = e.MarginBounds.Top;
            using (Font titleFont = new Font(font.FontFamily, 14, FontStyle.Bold))
            {
                e.Graphics.DrawString(title, titleFont, Brushes.Black, e.MarginBounds.Left, y);
                y += titleFont.GetHeight(e.Graphics) * 2;
            }
            List<DataGridViewColumn> columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            float width = (float)e.MarginBounds.Width / Math.Max(columns.Count, 1);
            for (int i = 0; i < columns.Count; i++)
            {
                e.Graphics.DrawString(columns[i].HeaderText, font, Brushes.Black, e.MarginBounds.Left + i * width, y);
            }
            y += lineHeight;
            e.Graphics.DrawLine(Pens.Black, e.MarginBounds.Left, y - 3, e.MarginBounds.Right, y - 3);
            while (row < grid.Rows.Count && y + lineHeight <= e.MarginBounds.Bottom)
            {
                for (int i = 0; i < columns.Count; i++)
                {
                    RectangleF cell = new RectangleF(e.MarginBounds.Left + i * width, y, width, lineHeight);
                    e.Graphics.DrawString(Convert.ToString(grid.Rows[row].Cells[columns[i].Index].Value), font, Brushes.Black, cell);
                }
                row++;
                y += lineHeight;
            }
            e.HasMorePages = row < grid.Rows.Count;
        }
    }
}
