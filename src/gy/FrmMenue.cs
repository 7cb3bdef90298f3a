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

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Activate();
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            Close();
        }
    }
}
