/*
 * Copies the selected rows of a grid into a new DataTable whose columns match the grid's, ready
 * for binding elsewhere such as Frm_TiShi.
 */
using System.Data;
using System.Windows.Forms;

namespace dal
{
    public class SelectDGV
    {
        /// <summary>
        /// 表格中选中的行，列名为表格的列名，标题为列头，隐藏列不显示
        /// </summary>
        public DataTable selectdgv(DataGridView dgv)
        {
            DataTable dt = new DataTable();
            foreach (DataGridViewColumn column in dgv.Columns)
            {
                DataColumn dc = dt.Columns.Add(column.Name);
                dc.Caption = column.HeaderText;
                // Hidden columns still keep their values in the table, so a key column the user
                // never sees still reaches the receiver.
                if (!column.Visible) dc.ColumnMapping = MappingType.Hidden;
            }
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // Rows come in grid order, not selection order; with nothing selected the table
                // has all columns and no rows.
                if (!row.Selected) continue;
                DataRow dr = dt.NewRow();
                foreach (DataGridViewColumn column in dgv.Columns)
                {
                    dr[column.Name] = row.Cells[column.Index].Value;
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }
    }
}
