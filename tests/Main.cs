/*
 * Drives the program's main window for tests: it opens the window through the program's own start,
 * keeps at most one open, and reaches the tree, list grid and total label through their private
 * fields. Clicks are simulated by setting the selection and calling the window's event handlers
 * directly, in the order a user's click would cause.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace tests
{
    /// <summary>
    /// The program's main window, opened as the start opens it, and what a user does on it.
    /// </summary>
    static class Main
    {
        private static Form window;

        public static zs.zsmain Open()
        {
            // Dispose the previous test's window first, so only one main window is open at a time.
            if (window != null) window.Dispose();
            window = zs.Program.MainForm();
            window.Show();
            // The zsmain control is expected to be the form's first child; otherwise this cast
            // throws.
            return (zs.zsmain)window.Controls[0];
        }

        public static TreeView Tree(zs.zsmain main) { return Ui.Get<TreeView>(main, "jm_tv"); }

        public static DataGridView Grid(zs.zsmain main) { return Ui.Get<DataGridView>(main, "jm_dgv"); }

        public static string Total(zs.zsmain main) { return Ui.Get<Label>(main, "label3").Text; }

        /// <summary>
        /// Depth-first and parent before children, so nested categories are visited in the order
        /// the tree shows them.
        /// </summary>
        public static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (TreeNode child in Nodes(node.Nodes)) yield return child;
            }
        }

        public static string[] Texts(zs.zsmain main) { return Nodes(Tree(main).Nodes).Select(n => n.Text).ToArray(); }

        /// <summary>
        /// Matches the node's Tag, as text, against the category id; First throws when no node
        /// matches.
        /// </summary>
        public static TreeNode Node(zs.zsmain main, string mid) { return Nodes(Tree(main).Nodes).First(n => n.Tag.ToString() == mid); }

        /// <summary>A left click on a category (its parents opened first): the tree selects it, then reports the click.</summary>
        public static void Select(zs.zsmain main, string mid)
        {
            TreeNode node = Node(main, mid);
            // Opens the grandparent, then the parent, so a node up to two levels deep is visible
            // before it is selected.
            if (node.Parent != null && node.Parent.Parent != null) node.Parent.Parent.Expand();
            if (node.Parent != null) node.Parent.Expand();
            Tree(main).SelectedNode = node;
            // AfterSelect is called before NodeMouseClick.
            Ui.Call(main, "jm_tv_AfterSelect", Tree(main), new TreeViewEventArgs(node, TreeViewAction.ByMouse));
            Ui.Call(main, "jm_tv_NodeMouseClick", Tree(main), new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
        }

        /// <summary>Selects the list rows whose title is one of the given.</summary>
        public static void SelectRows(zs.zsmain main, params string[] captions)
        {
            DataGridView grid = Grid(main);
            // Every row is set in the loop below, so rows whose title is not listed end up
            // unselected.
            grid.ClearSelection();
            foreach (DataGridViewRow row in grid.Rows)
                row.Selected = captions.Contains(row.Cells["Lcaption"].Value.ToString());
        }

        public static string[] Captions(zs.zsmain main)
        {
            // Sorted, so tests can compare titles without depending on the grid's row order.
            return Grid(main).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Lcaption"].Value.ToString()).OrderBy(c => c).ToArray();
        }
    }
}
