/*
 * Base dialog form that creates panel1 at (2, 30) before any subclass constructor runs, so a
 * subclass's InitializeComponent can add its controls to panel1 and size it, as Frm_TiShi does.
 */
using System.Drawing;
using System.Windows.Forms;

namespace gy
{
    /// <summary>
    /// 对话框的基类：设计器把控件放在 panel1 上
    /// </summary>
    public class FormFather : Form
    {
        protected Panel panel1;

        /// <summary>
        /// true 表示窗体初始化时还没有改动过数据
        /// </summary>
        public bool _isSaveData;

        public bool ZIsdrawIcon { get; set; }

        public bool ZIsdrawText { get; set; }

        /// <summary>
        /// 帮助文档中的位置
        /// </summary>
        public string ZHelpPaht { get; set; }

        public FormFather()
        {
            panel1 = new Panel();
            panel1.Location = new Point(2, 30);
            panel1.Name = "panel1";
            Controls.Add(panel1);
        }
    }
}
