// Stand-in for the maker's JMControls control library: plain Windows Forms controls carrying the
// members the program's designers set. JMTreeComboBox does work of its own (a drop-down tree), and
// JMDataGridView paints selected rows in its selected-row colours.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace JMControls
{
    public enum ShowType { 鼠标右键, LeftAndButtom }

    public enum CollapsePanel { None, Panel1, Panel2 }

    public class JMTextBox : TextBox
    {
        public int MaxLen { get; set; }
        public string ZEmptyTextTip { get; set; }
        public string ZFormat { get; set; }
    }

    public class JMButton : Button { }

    public class JMRadioButton : RadioButton { }

    public class JMComboBox : ComboBox { }

    public class JMSplitContainer : SplitContainer
    {
        public CollapsePanel CollapsePanel { get; set; }
    }

    public class JMDataGridView : DataGridView
    {
        public Color ColumnHeaderColorBegin { get; set; }
        public Color ColumnHeaderColorEnd { get; set; }
        public Color PrimaryRowcolorBegin { get; set; }
        public Color PrimaryRowcolorEnd { get; set; }
        public Color SecondaryRowColorBegin { get; set; }
        public Color SecondaryRowColorEnd { get; set; }
        public Color SelectedRowColor1 { get; set; }
        public Color SelectedRowColor2 { get; set; }
        public int SecondaryLength { get; set; }
        public int[] SxColumnsIndex { get; set; }
        public int[] SxColumnsIndexLen { get; set; }
        /// <summary>File name of the saved column layout.</summary>
        public string Zxmlname { get; set; }

        /// <summary>Paints a selected row from SelectedRowColor1 down to SelectedRowColor2.</summary>
        protected override void OnRowPrePaint(DataGridViewRowPrePaintEventArgs e)
        {
            base.OnRowPrePaint(e);
            if ((e.State & DataGridViewElementStates.Selected) == 0) return;
            using (LinearGradientBrush brush = new LinearGradientBrush(e.RowBounds, SelectedRowColor1, SelectedRowColor2, LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(brush, e.RowBounds);
            e.PaintParts &= ~(DataGridViewPaintParts.Background | DataGridViewPaintParts.SelectionBackground);
        }
    }

    /// <summary>
    /// A text box with a button that drops down a tree of Nodes. Picking a node sets SelectedNode
    /// and Text and raises AfterSelectedNode.
    /// </summary>
    public class JMTreeComboBox : UserControl
    {
        public delegate void EventHandle(TreeNode n);
        public event EventHandle AfterSelectedNode;

        private readonly TextBox text = new TextBox();
        private readonly Button button = new Button();
        private readonly TreeView tree = new TreeView();
        private readonly Form dropDown = new Form();

        public JMTreeComboBox()
        {
            button.Text = "▼";
            button.Width = 21;
            // Small enough that the arrow fits the 21-pixel-high box, where Mono draws no text of the default size.
            button.Font = new Font(FontFamily.GenericSansSerif, 7);
            button.Dock = DockStyle.Right;
            text.Dock = DockStyle.Fill;
            Controls.Add(text);
            Controls.Add(button);
            tree.Dock = DockStyle.Fill;
            dropDown.FormBorderStyle = FormBorderStyle.None;
            dropDown.ShowInTaskbar = false;
            dropDown.StartPosition = FormStartPosition.Manual;
            dropDown.Controls.Add(tree);
            dropDown.Deactivate += delegate { dropDown.Hide(); };
            ZExSize = new Size(200, 300);
            button.Click += delegate
            {
                dropDown.Size = ZExSize;
                dropDown.Location = PointToScreen(new Point(0, Height));
                dropDown.Show(FindForm());
                dropDown.Activate();
            };
            tree.NodeMouseClick += delegate(object sender, TreeNodeMouseClickEventArgs e)
            {
                if (!AllowSelectParentNode && e.Node.Nodes.Count != 0) return;
                SelectedNode = e.Node;
                Text = e.Node.Text;
                dropDown.Hide();
                if (AfterSelectedNode != null) AfterSelectedNode(e.Node);
            };
        }

        public TreeNodeCollection Nodes { get { return tree.Nodes; } }
        public TreeNode SelectedNode { get; set; }
        public bool AllowSelectParentNode { get; set; }
        public ImageList Imagelist { get { return tree.ImageList; } set { tree.ImageList = value; } }
        /// <summary>Size of the drop-down tree.</summary>
        public Size ZExSize { get; set; }
        public bool TextReadOnly { get { return text.ReadOnly; } set { text.ReadOnly = value; } }
        public override string Text { get { return text.Text; } set { text.Text = value; } }
    }
}
