using System.Windows.Forms;

namespace gy
{
    /// <summary>
    /// 功能模块用户控件的基类
    /// </summary>
    public class UCFather : UserControl
    {
    }
}
