/*
 * Opens a TCP link to a laser, sends hex command bytes typed by the user, and logs what is sent
 * and received. Connect enables Send and Disconnect and disables itself; Disconnect reverses that.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace 极耳切割
{
    /// <summary>
    /// 激光器通讯窗口，laser为0时是激光1，为1时是激光2
    /// </summary>
    public partial class IPGCommForm : Form
    {
        TcpConnect ipgConn;

        public IPGCommForm(int laser)
        {
            InitializeComponent();
            // laser 0 is shown as 激光1, 1 as 激光2.
            this.Text = string.Format("激光{0}通讯", laser + 1);

            // IP与端口默认取LaserParamPath.xml，顺序同UserControl_MesComm：先IP后端口
            string[] dataStr = new XMLHelper(Application.StartupPath + "\\LaserParamPath.xml").ReadChildNode();
            // Needs at least two child nodes, or indexing throws.
            tbx_IP.Text = dataStr[0];
            tbx_Port.Text = dataStr[1];
        }

        /// <summary>
        /// "1B 02 09" 转为 {0x1B, 0x02, 0x09}
        /// </summary>
        public static byte[] HexToBytes(string strHex)
        {
            // Extra spaces are skipped; a token that is not hex throws FormatException, and one
            // above FF throws OverflowException.
            return strHex.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(s => Convert.ToByte(s, 16)).ToArray();
        }

        /// <summary>
        /// TcpConnect收到的每个字符即一个字节，显示为 "1B 02 09"
        /// </summary>
        public static string ToHex(string data)
        {
            // A character above 0xFF prints more than two digits, for example 0x100 as "100".
            return string.Join(" ", data.Select(c => ((int)c).ToString("X2")));
        }

        private void btn_Connect_Click(object sender, EventArgs e)
        {
            // Each connect builds a new TcpConnect.
            ipgConn = new TcpConnect();
            ipgConn.entity.ip = tbx_IP.Text;
            ipgConn.entity.port = tbx_Port.Text;
            ipgConn.ConnSucceed += () => { };
            ipgConn.ConnError += () => { };
            // GetData may run off the UI thread, so the append is marshalled with Invoke.
            ipgConn.GetData += (data) => Invoke(new Action(() => rtbx_Msg.AppendText("接收：" + ToHex(data) + "\r\n")));
            if (ipgConn.ClientConnect())
            {
                rtbx_Msg.AppendText("连接成功\r\n");
                btn_Connect.Enabled = false;
                btn_Send.Enabled = true;
                btn_DisConnect.Enabled = true;
            }
            else
                rtbx_Msg.AppendText("连接失败\r\n");
        }

        private void btn_Send_Click(object sender, EventArgs e)
        {
            // A bad hex string throws here, before the send is logged.
            ipgConn.ClientSendByte(HexToBytes(tbx_CommandByte.Text));
            rtbx_Msg.AppendText("发送：" + tbx_CommandByte.Text + "\r\n");
        }

        private void btn_DisConnect_Click(object sender, EventArgs e)
        {
            ipgConn.ClientDisConnect();
            rtbx_Msg.AppendText("断开连接\r\n");
            btn_Connect.Enabled = true;
            btn_Send.Enabled = false;
            btn_DisConnect.Enabled = false;
        }
    }
}
