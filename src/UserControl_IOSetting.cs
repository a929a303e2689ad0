/*
 * Shows one card's 16 inputs and 16 outputs as coloured labels and buttons, together with that
 * card's IO messages. InitIOParam chooses the card and starts a background thread. Every 100 ms
 * the thread reads both IO words, takes the queued IO messages under their lock and posts the
 * redraw to the UI thread with BeginInvoke. CloseForm clears bWork and waits for the thread to
 * end. Clicking an output button reads the current outputs and asks the card to set that bit to
 * the opposite state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace 极耳切割
{
    /// <summary>
    /// 板卡IO界面：16路输入、16路输出及IO信息，InitIOParam开启刷新线程，CloseForm结束
    /// </summary>
    public partial class UserControl_IOSetting : UserControl
    {
        private int iCardNum;
        /// <summary>
        /// Array index equals bit number in the IO words read from the card.
        /// </summary>
        private Label[] lblInputs = new Label[16];
        private Button[] btnOutputs = new Button[16];
        /// <summary>
        /// The polling thread exits at its next loop check after this becomes false, so CloseForm
        /// may wait about one poll interval.
        /// </summary>
        private bool bWork = false;
        private Thread thIO;

        public UserControl_IOSetting()
        {
            InitializeComponent();

            // 两行各8路，绿色为有信号
            for (int i = 0; i < 16; i++)
            {
                // Position comes from the index: column i % 8 and row i / 8, 58 px apart across
                // and 40 down. For example, i = 10 is at column 2, row 1, which is (126, 70).
                lblInputs[i] = new Label { Name = "lbl_Input" + i, Text = "输入" + i, Size = new Size(52, 30), Location = new Point(10 + i % 8 * 58, 30 + i / 8 * 40), TextAlign = ContentAlignment.MiddleCenter, ForeColor = Color.White, BackColor = RGBColors.color9 };
                groupBox1.Controls.Add(lblInputs[i]);

                // Tag holds the bit index that the click handler reads back.
                btnOutputs[i] = new Button { Name = "btn_Output" + i, Text = "输出" + i, Size = new Size(52, 30), Location = new Point(10 + i % 8 * 58, 30 + i / 8 * 40), Tag = i, FlatStyle = FlatStyle.Flat, ForeColor = Color.White, BackColor = RGBColors.color9 };
                btnOutputs[i].Click += btn_Output_Click;
                groupBox2.Controls.Add(btnOutputs[i]);
            }
        }

        public void InitIOParam(int card)
        {
            // Set before the thread starts, because both the polling loop and the click handler
            // read it.
            iCardNum = card;
            bWork = true;
            thIO = new Thread(ReadIO);
            thIO.IsBackground = true;
            thIO.Start();
        }

        /// <summary>
        /// 结束刷新线程；线程只用BeginInvoke，故在界面线程等待不会卡死
        /// </summary>
        public void CloseForm()
        {
            bWork = false;
            if (thIO != null)
                thIO.Join();
        }

        private void ReadIO()
        {
            while (bWork)
            {
                ulong ulIn = 0;
                ulong ulOut = 0;
                PCI_Mark_DirectInstruction.TKPCI_GetIOStatus_In(iCardNum, ref ulIn);
                PCI_Mark_DirectInstruction.TKPCI_GetIOStatus_Out(iCardNum, ref ulOut);

                // 句柄创建前不取信息，留在队列中待界面显示
                if (this.IsHandleCreated)
                {
                    Queue<Log.LogItem> queue = FormClassParam.fcMarkClass[iCardNum].jmcIOMessages;
                    Log.LogItem[] items;
                    // The queue is copied and cleared under its lock, so messages added later wait
                    // for the next pass. The UI delegate appends only this copy.
                    lock (queue)
                    {
                        items = queue.ToArray();
                        queue.Clear();
                    }

                    BeginInvoke(new Action(() =>
                    {
                        for (int i = 0; i < 16; i++)
                        {
                            // Bit i of each word drives element i: 1 shows color11 and 0 shows
                            // color9. For example, ulIn = 5 lights inputs 0 and 2.
                            lblInputs[i].BackColor = ((ulIn >> i) & 1) == 1 ? RGBColors.color11 : RGBColors.color9;
                            btnOutputs[i].BackColor = ((ulOut >> i) & 1) == 1 ? RGBColors.color11 : RGBColors.color9;
                        }
                        foreach (Log.LogItem item in items)
                        {
                            rtbx_IOMsg.SelectionColor = item.color;
                            rtbx_IOMsg.AppendText(item.strMsg);
                        }
                    }));
                }

                // Poll interval. The loop repeats until bWork turns false.
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// 取反所点输出口的当前状态
        /// </summary>
        private void btn_Output_Click(object sender, EventArgs e)
        {
            int index = (int)((Button)sender).Tag;
            ulong ulOut = 0;
            PCI_Mark_DirectInstruction.TKPCI_GetIOStatus_Out(iCardNum, ref ulOut);
            // Passes true when the bit is 0, so a clear output is set and a set output is cleared.
            // For example, index 3 with ulOut = 8 passes false.
            FormClassParam.fcMarkClass[iCardNum].SetIOOutput(index, ((ulOut >> index) & 1) == 0);
        }
    }
}
