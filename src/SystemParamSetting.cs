using System.Windows.Forms;

namespace 极耳切割
{
    /// <summary>
    /// 系统设置: the view of the main log messages (Log.LogType.main).
    /// </summary>
    public class SystemParamSetting : Form
    {
        public RichTextBox rtbx_MainMessage = new RichTextBox { Dock = DockStyle.Fill, ReadOnly = true, BackColor = RGBColors.color7, ForeColor = System.Drawing.Color.White };

        public SystemParamSetting()
        {
            Text = "系统设置";
            Controls.Add(rtbx_MainMessage);
            // Hosted in the main window's panel; the handle lets other threads post messages.
            TopLevel = false;
            CreateHandle();
        }

        /// <summary>
        /// Appends the item to the view; callable from any thread.
        /// </summary>
        public void ShowMainMessage(Log.LogItem item)
        {
            BeginInvoke((MethodInvoker)(() =>
            {
                rtbx_MainMessage.SelectionColor = item.color;
                rtbx_MainMessage.AppendText(item.strMsg);
            }));
        }
    }
}
