/*
 * Three xUnit tests drive the program's communication panels through their own controls. The first
 * acts as a Modbus-TCP master against the MES slave on port 502, the second plays the laser device
 * on a loopback listener, and the third switches an IO output against simulated card inputs. Each
 * test clicks buttons or calls panel methods, then pumps the message loop with WaitFor until the
 * panel shows the expected text or colour. Requests and replies go over raw sockets, with frames
 * built byte by byte, so every byte is checked.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace 极耳切割.Tests
{
    public class CommTests
    {
        /// <summary>
        /// Controls.Find searches all nested children; when no control has the name, the index [0]
        /// throws, so a renamed control fails the test at this point.
        /// </summary>
        static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        // The panels update through Invoke/BeginInvoke, so the test thread pumps while it waits.
        static void WaitFor(Func<bool> done)
        {
            var sw = Stopwatch.StartNew();
            // The wait ends after 10 seconds at most, and the Assert after the loop fails the test
            // when the condition never came true.
            while (!done() && sw.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done());
        }

        static byte[] ReadExact(NetworkStream s, int n)
        {
            byte[] b = new byte[n];
            // A single Read may return fewer bytes than asked, so the loop keeps reading; 0 means
            // the peer closed, and a set ReadTimeout turns a stalled peer into an IOException.
            for (int got = 0; got < n; )
            {
                int r = s.Read(b, got, n - got);
                if (r == 0) throw new EndOfStreamException();
                got += r;
            }
            return b;
        }

        // One Modbus-TCP request to unit 1; returns the reply PDU.
        static byte[] Modbus(NetworkStream s, params byte[] pdu)
        {
            // The MBAP header gets transaction id 1 and protocol id 0. Only the low byte of the
            // length is set, so the PDU must stay under 255 bytes. Unit id 1 comes last.
            byte[] adu = new byte[7 + pdu.Length];
            adu[1] = 1;
            adu[5] = (byte)(pdu.Length + 1);
            adu[6] = 1;
            pdu.CopyTo(adu, 7);
            s.Write(adu, 0, adu.Length);
            // The reply PDU length is the header's low length byte minus one for the unit id. For
            // example, reading 2 registers gives length 7, so 6 bytes are read.
            return ReadExact(s, ReadExact(s, 7)[5] - 1);
        }

        [Fact]
        public void MesSlave_ListensOnAnEmptyFolder_ServesWritePoint_AndShowsWrittenRegisters()
        {
            // The main window starts on an empty folder and runs InitParam of its MES page.
            MainWindow.Find<Button>(MainWindow.Form, "button_MesComm").PerformClick();
            UserControl_MesComm uc = FormClassParam.fcMesForm.userControl_MesComm1;
            RichTextBox rtbx = Find<RichTextBox>(uc, "rtbx_ConnMsg");

            // The point is written before connecting. The test then expects point 3 in registers
            // 6-7, two registers per point, holding 2.5 as the IEEE float 0x40200000.
            uc.WritePoint(3, "2.5");
            // The slave is reached on the fixed Modbus port 502, which the MES page opens with the
            // settings it uses on an empty folder.
            using (var client = new TcpClient("127.0.0.1", 502))
            {
                NetworkStream s = client.GetStream();
                s.ReadTimeout = 5000;
                // Read holding registers 6-7: point 3 as a float, high word first.
                Assert.Equal(new byte[] { 3, 4, 0x40, 0x20, 0, 0 }, Modbus(s, 3, 0, 6, 0, 2));
                // Write registers 0-1 with 1.5.
                Assert.Equal(new byte[] { 16, 0, 0, 0, 2 }, Modbus(s, 16, 0, 0, 0, 2, 4, 0x3F, 0xC0, 0, 0));
            }
            // Registers 0-1 are point 0, so the shown list starts with 1.5, and point 3 still
            // holds the 2.5 written above.
            WaitFor(() => rtbx.Text.Contains("基础参数") && rtbx.Text.Contains("1.5,0,0,2.5,0"));
        }

        [Fact]
        public void LaserLink_SendsTheHexCommand_AndShowsTheReply()
        {
            // Port 0 lets the system choose a free port; the chosen one is read back from
            // LocalEndpoint and typed into the panel.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string port = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
            using (var form = new MesCommForm())
            {
                form.Show();
                UserControl_MesComm uc = form.userControl_MesComm1;
                uc.InitParam();
                try
                {
                    Find<TextBox>(uc, "tbx_LaserIP").Text = "127.0.0.1";
                    Find<TextBox>(uc, "tbx_LaserPort").Text = port;
                    Find<Button>(uc, "btn_LaserConnStart").PerformClick();
                    // Accept starts after the click, but the listener was started first, so the
                    // panel's connection waits in the backlog.
                    var accept = listener.AcceptTcpClientAsync();
                    Assert.True(accept.Wait(5000));
                    using (TcpClient laser = accept.Result)
                    {
                        NetworkStream s = laser.GetStream();
                        s.ReadTimeout = 5000;
                        Assert.Equal(new byte[] { 0x1B, 0x02, 0x09, 0x54, 0x87 }, ReadExact(s, 5));
                        // The fake laser answers with two bytes, and the panel is expected to show
                        // them as spaced hex text.
                        s.Write(new byte[] { 0x06, 0x87 }, 0, 2);
                        WaitFor(() => Find<RichTextBox>(uc, "rtbx_ConnLaserMsg").Text.Contains("接收：06 87"));
                        Find<Button>(uc, "btn_Stop2").PerformClick();
                    }
                    // By this point the laser settings file in the startup folder must hold the
                    // typed port as the text of an XML element.
                    Assert.Contains(">" + port + "<", File.ReadAllText(Application.StartupPath + "\\LaserParamPath.xml"));
                }
                finally
                {
                    // This runs even when an assertion fails, so the panel's connection is stopped
                    // and the listener closed in every case.
                    Find<Button>(uc, "btn_Stop").PerformClick();
                    listener.Stop();
                }
            }
        }

        [Fact]
        public void IOPanel_SwitchesAnOutput_AndShowsInputsOutputsAndMessages()
        {
            string inputs = Path.GetTempFileName();
            // 5 is binary 101, so bits 0 and 2 are set and input 1 stays off.
            File.WriteAllText(inputs, "5\n0\n");   // card 0: inputs 0 and 2 on
            Environment.SetEnvironmentVariable("TK_PCI_INPUTS", inputs);
            FormClassParam.fcMarkClass[0] = FormClassParam.fcMarkClass[0] ?? new JierMarkClass(0);
            // Output 3 is forced off first, so the first click turns it on whatever state an
            // earlier test left.
            FormClassParam.fcMarkClass[0].SetIOOutput(3, false);
            var io = new UserControl_IOSetting();
            using (var form = new Form())
            {
                form.Controls.Add(io);
                form.Show();
                io.InitIOParam(0);
                try
                {
                    Button btn = Find<Button>(io, "btn_Output3");
                    btn.PerformClick();
                    ulong outputs = 0;
                    TKPCI_NativeMethods.TKPCI_GetOutput(0, ref outputs);
                    // Output 3 is bit 3 of the mask, so 8 is set only while it is on.
                    Assert.Equal(8UL, outputs & 8);
                    // The message queue is shared with the panel, which must show the entry in
                    // rtbx_IOMsg, so the queue is locked while adding to it.
                    lock (FormClassParam.fcMarkClass[0].jmcIOMessages)
                        FormClassParam.fcMarkClass[0].jmcIOMessages.Enqueue(new Log.LogItem { strMsg = "IO信息测试\r\n", color = Color.Blue });
                    // color11 marks an on state and color9 an off state, for both output buttons
                    // and input labels.
                    WaitFor(() => btn.BackColor == RGBColors.color11 && Find<Label>(io, "lbl_Input2").BackColor == RGBColors.color11
                        && Find<RichTextBox>(io, "rtbx_IOMsg").Text.Contains("IO信息测试"));
                    Assert.Equal(RGBColors.color9, Find<Label>(io, "lbl_Input1").BackColor);

                    // A second click switches the output back off, and bit 3 must clear.
                    btn.PerformClick();
                    WaitFor(() => btn.BackColor == RGBColors.color9);
                    TKPCI_NativeMethods.TKPCI_GetOutput(0, ref outputs);
                    Assert.Equal(0UL, outputs & 8);
                }
                finally
                {
                    io.CloseForm();
                    Environment.SetEnvironmentVariable("TK_PCI_INPUTS", null);
                    File.Delete(inputs);
                }
            }
        }
    }
}
