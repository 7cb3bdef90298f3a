/*
 * Base for borderless pop-up menus: the caller sets Location, ButtonStrip adds a column of buttons
 * that share one click handler, and the form activates when shown and closes as soon as it loses
 * activation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace gy
{
    /// <summary>
    /// 右键弹出菜单的基类：无边框，显示在调用者设置的位置，失去焦点时关闭
    /// </summary>
    public class FrmMenue : Form
    {
        public FrmMenue()
        {
            FormBorderStyle = FormBorderStyle.None;
            // Manual makes showing use the Location the caller set.
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
        }

        public Color ZBaseColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public JMControls.ShowType Stype { get; set; }

        /// <summary>
        /// 菜单按钮列：按钮名称 items[i, 0]，文字 items[i, 1]，共用一个单击事件
        /// </summary>
        protected ToolStrip ButtonStrip(string[,] items, int height, EventHandler click)
        {
            ToolStrip strip = new ToolStrip();
            strip.AutoSize = false;
            strip.BackColor = Color.Transparent;
            strip.Dock = DockStyle.None;
            strip.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.LayoutStyle = ToolStripLayoutStyle.Table;
            strip.Location = new Point(20, 5);
            strip.Size = new Size(100, height);
            // GetLength(0) is the row count of items, so a 3×2 array gives three buttons.
            for (int i = 0; i < items.GetLength(0); i++)
            {
                ToolStripButton button = new ToolStripButton(items[i, 1]);
                button.Name = items[i, 0];
                button.ForeColor = Color.FromArgb(0, 78, 152);
                button.Margin = new Padding(0, 5, 0, 2);
                // The shared handler tells buttons apart by the sender's Name, taken from items[i,
                // 0].
                button.Click += click;
                strip.Items.Add(button);
            }
            Controls.Add(strip);
            return strip;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Activating on show gives the menu focus, so a click elsewhere deactivates it and
            // OnDeactivate closes it.
            Activate();
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            Close();
        }
    }
}
