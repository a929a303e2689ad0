/*
 * Shows the MES communication user control docked to fill a 980 by 703 client area.
 */
using System.Windows.Forms;

namespace 极耳切割
{
    /// <summary>
    /// MES通讯窗口，主界面调用userControl_MesComm1.InitParam()开启通讯
    /// </summary>
    public partial class MesCommForm : Form
    {
        public MesCommForm()
        {
            InitializeComponent();
        }
    }
}
