/*
 * Hosts a Modbus TCP slave with unit id 1, using NModbus over a TcpListener bound to the IP and
 * port held in MesCommParam. It keeps cutting parameters in the slave's holding registers as float
 * pairs and polls coils and holding registers on background threads to show changes. InitParam
 * must run first: it sets mesParam and xmlObj, which CreateMesComm and btn_Start_Click use, then
 * calls ReadData to create the slave and start the pollers. WriteToHoldingReg and btn_Write_Click
 * write into the slave's data store and do nothing while slave is null. Shown decides whether the
 * pollers update the text box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

using NModbus;

namespace 极耳切割
{
    /// <summary>
    /// TCPIP通讯配置界面
    /// </summary>
    public partial class UserControl_TcpIPComm : UserControl
    {
        #region 类内变量

        TcpListener listener = null;
        /// <summary>
        /// Null until CreateMesComm succeeds, and WritePoints and btn_Write_Click return early
        /// while it is null.
        /// </summary>
        IModbusSlave slave = null;
        IModbusFactory factory = null;
        IModbusSlaveNetwork network = null;
        /// <summary>
        /// Created as the last step of a successful CreateMesComm; each polling loop runs only
        /// while it is non-null and not cancelled.
        /// </summary>
        CancellationTokenSource tokenSource = null;      // 用于循环读取通信数据

        MesCommParam mesParam;
        XMLHelper xmlObj;

        /// <summary>
        /// Read by both polling threads; only when true do they write to rtbx_ConnMsg.
        /// </summary>
        bool bShown = false;

        List<PowerCutParam> list;
        #endregion

        public UserControl_TcpIPComm()
        {
            InitializeComponent();

            // 一个进程初始化一次即可
            factory = new ModbusFactory();
        }

        /// <summary>
        /// Turns display off, loads IP and port into the text boxes, binds the XML file used for
        /// saving, then creates the slave and starts polling.
        /// </summary>
        public void InitParam()
        {
            // 关闭显示
            bShown = false;

            // 初始化参数
            mesParam = FormClassParam.fcMesParam;

            // 显示到界面
            tbx_IP.Text = mesParam.strIP;
            tbx_Port.Text = mesParam.strPort;

            // 修改xml
            xmlObj = new XMLHelper(Application.StartupPath + "\\MesParamPath.xml");

            // 读取数据
            ReadData();
        }

        // 写入保持寄存器数值
        public void WriteToHoldingReg(int iCardNum)
        {
            // 整理参数
            list = FormClassParam.fcMarkClass[iCardNum].jmcCutParamList;

            // Addresses are float slot indexes that WritePoints doubles: slot 20 goes to registers
            // 40 and 41, and slot 21 to registers 42 and 43.
            int addr = 20;
            // The bool is sent as the float 1 or 0; list must hold at least four entries or
            // indexing throws.
            WritePoints(addr++, (list[0].BUser ? 1 : 0).ToString());
            WritePoints(addr++, list[0].fOverlap.ToString());
            WritePoints(addr++, list[0].fEnergy.ToString());
            WritePoints(addr++, list[0].fSpeed.ToString());
            WritePoints(addr++, list[0].fPower.ToString());
            WritePoints(addr++, list[0].fFre.ToString());

            // Entries 1 to 3 add FHeight between speed and power, so each takes six slots, and the
            // first set fills slots 20 to 43.
            WritePoints(addr++, list[1].fOverlap.ToString());
            WritePoints(addr++, list[1].fEnergy.ToString());
            WritePoints(addr++, list[1].fSpeed.ToString());
            WritePoints(addr++, list[1].FHeight.ToString());
            WritePoints(addr++, list[1].fPower.ToString());
            WritePoints(addr++, list[1].fFre.ToString());

            WritePoints(addr++, list[2].fOverlap.ToString());
            WritePoints(addr++, list[2].fEnergy.ToString());
            WritePoints(addr++, list[2].fSpeed.ToString());
            WritePoints(addr++, list[2].FHeight.ToString());
            WritePoints(addr++, list[2].fPower.ToString());
            WritePoints(addr++, list[2].fFre.ToString());

            WritePoints(addr++, list[3].fOverlap.ToString());
            WritePoints(addr++, list[3].fEnergy.ToString());
            WritePoints(addr++, list[3].fSpeed.ToString());
            WritePoints(addr++, list[3].FHeight.ToString());
            WritePoints(addr++, list[3].fPower.ToString());
            WritePoints(addr++, list[3].fFre.ToString());


            // 第二套参数
            WritePoints(addr++, list[0].fOverlap.ToString());
            WritePoints(addr++, list[0].fEnergy.ToString());
            WritePoints(addr++, list[0].fSpeed.ToString());
            WritePoints(addr++, list[0].fPower.ToString());
            WritePoints(addr++, list[0].fFre.ToString());

            WritePoints(addr++, list[0].fOverlap.ToString());
            WritePoints(addr++, list[0].fEnergy.ToString());
            WritePoints(addr++, list[0].fSpeed.ToString());
            WritePoints(addr++, list[0].FHeight.ToString());
            WritePoints(addr++, list[0].fPower.ToString());
            WritePoints(addr++, list[0].fFre.ToString());

            WritePoints(addr++, list[0].fOverlap.ToString());
            WritePoints(addr++, list[0].fEnergy.ToString());
            WritePoints(addr++, list[0].fSpeed.ToString());
            WritePoints(addr++, list[0].FHeight.ToString());
            WritePoints(addr++, list[0].fPower.ToString());
            WritePoints(addr++, list[0].fFre.ToString());

            WritePoints(addr++, list[0].fOverlap.ToString());
            WritePoints(addr++, list[0].fEnergy.ToString());
            WritePoints(addr++, list[0].fSpeed.ToString());
            WritePoints(addr++, list[0].FHeight.ToString());
            WritePoints(addr++, list[0].fPower.ToString());
            WritePoints(addr++, list[0].fFre.ToString());

            WritePoints(addr++, list[0].fOverlap.ToString());
            WritePoints(addr++, list[0].fEnergy.ToString());
            WritePoints(addr++, list[0].fSpeed.ToString());
            WritePoints(addr++, list[0].fPower.ToString());
            WritePoints(addr++, list[0].fFre.ToString());

            WritePoints(addr++, list[0].fOverlap.ToString());
            WritePoints(addr++, list[0].fEnergy.ToString());
            WritePoints(addr++, list[0].fSpeed.ToString());
            WritePoints(addr++, list[0].fPower.ToString());
            WritePoints(addr++, list[0].fFre.ToString());

            // Last of the 34 slots in the second set, slot 77, landing in registers 154 and 155.
            WritePoints(addr++, (list[0].BUser ? 1 : 0).ToString());
        }

        public void Shown(bool b = false)
        {
            bShown = b;
        }

        #region modbus 通用通讯方法

        // 写入单个浮点数到保持寄存器
        private void WritePoints(int addr, string strValue)
        {
            // Skipped before a slave exists, so writes made before a successful start are lost.
            if (slave == null)
                return;
            ushort[] points = new ushort[2];
            // Values arrive as text and are parsed back to float here.
            float value = float.Parse(strValue);
            ModbusDataTrans.SetReal(points, 0, value);
            // The ushort cast wraps: slot 32768 doubles to 65536 and lands at register 0.
            slave.DataStore.HoldingRegisters.WritePoints((ushort)(addr * 2), points);
        }

        private void ReadData()
        {
            // Threads start only if a network exists; the IsAlive checks stop a second poller
            // being started on a later call.
            CreateMesComm();

            if (network != null)
            {
                if (thReadCol == null || !thReadCol.IsAlive)
                {
                    thReadCol = new Thread(new ThreadStart(ReadColDatas));
                    // Background threads do not keep the process alive when the form closes.
                    thReadCol.IsBackground = true;
                    thReadCol.Start();
                }

                if (thReadHoldingReg == null || !thReadHoldingReg.IsAlive)
                {
                    thReadHoldingReg = new Thread(new ThreadStart(ReadHoldingRegister));
                    thReadHoldingReg.IsBackground = true;
                    thReadHoldingReg.Start();
                }
            }
        }

        Thread thReadCol = null;
        Thread thReadHoldingReg = null;
        void ReadColDatas()
        {
            // Starts as ten false values, so an all-false first read is not reported as a change.
            bool[] values1 = new bool[10];
            while (true && tokenSource != null && !tokenSource.IsCancellationRequested)
            {
                bool[] values = slave.DataStore.CoilDiscretes.ReadPoints(0, 10);

                // Snapshots are compared as joined text such as "FalseTrue...".
                if (string.Join("", values) != string.Join("", values1))
                {
                    values1 = values;
                    // Invoke runs the update on the UI thread, which owns the text box.
                    if (bShown)
                        this.Invoke(new Action(() =>
                        {
                            rtbx_ConnMsg.Clear();
                            rtbx_ConnMsg.AppendText("数据发生变化：\r\n" + string.Join(",", values) + "\r\n");
                        }));
                }

                Thread.Sleep(1000);
            }
        }

        // 仅针对 具体通讯协议特定区域 进行读取，一般不全部读取
        void ReadHoldingRegister()
        {
            // Ten zeros join to ten characters, but the first 10000-register read joins to at
            // least 10000, so the first pass is always reported.
            ushort[] ushorts1 = new ushort[10];
            float[] values = new float[10];
            while (true && tokenSource != null && !tokenSource.IsCancellationRequested)
            {
                // Reads the first 10000 holding registers once a second.
                ushort[] values1 = slave.DataStore.HoldingRegisters.ReadPoints(0, 10000);
                
                if (string.Join("", values1) != string.Join("", ushorts1))
                {
                    ushorts1 = values1;
                    values = ModbusDataTrans.GetReals(ushorts1,0);
                    if (bShown)
                        this.Invoke(new Action(() =>
                        {
                            rtbx_ConnMsg.Clear();
                            rtbx_ConnMsg.AppendText("数据发生变化：\r\n" + string.Join(",", values) + "\r\n");
                        }));
                }
                Thread.Sleep(1000);
            }
        }
        #endregion

        private void btn_Start_Click(object sender, EventArgs e)
        {
            // Saves mesParam.strIP and strPort under the names of the first two public fields of
            // MesCommParam.
            CreateMesComm();
            // 修改参数至文件
            var props = typeof(MesCommParam).GetFields();
            int n = 0;
            xmlObj.SetParam(props[n++].Name, mesParam.strIP);
            xmlObj.SetParam(props[n++].Name, mesParam.strPort);
            xmlObj.Save();
        }

        private void CreateMesComm()
        {
            // Any failure to parse the address or port, or to bind, is shown to the user. The Start
            // button then stays enabled and tokenSource is not created.
            try
            {
                // IPAddress.Parse and int.Parse throw on bad text, and Start throws if the port
                // cannot be bound.
                listener = new TcpListener(IPAddress.Parse(mesParam.strIP), int.Parse(mesParam.strPort));
                listener.Start();


                network = factory.CreateSlaveNetwork(listener);
                slave = factory.CreateSlave(1);//从站地址为 1
                network.AddSlave(slave);
                // Not awaited; serving runs in the background while this method returns.
                network.ListenAsync();

                btn_Start.Enabled = false;

                // Set last, so the polling loops start only after the listener, network and slave
                // are all in place.
                tokenSource = new CancellationTokenSource();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btn_Stop_Click(object sender, EventArgs e)
        {
            if (network != null)
                network.Dispose();
            // Re-enabling Start lets CreateMesComm run again with a new listener and slave.
            btn_Start.Enabled = true;
        }

        private void btn_Write_Click(object sender, EventArgs e)
        {
            if (slave == null)
                return;
            // Coil is set only when the value is exactly 1; 0.50 or 2 both write false.
            slave.DataStore.CoilDiscretes.WritePoints((ushort)numUD_CoilAddr.Value, new bool[] { numUD_CoilValue.Value == 1 ? true : false });

            // 4个字节
            ushort[] ushorts = new ushort[2];
            float value = float.Parse(numUD_RegValue.Value.ToString());
            ModbusDataTrans.SetReal(ushorts, 0, value);
            // Same doubling as WritePoints: address 3 writes registers 6 and 7.
            slave.DataStore.HoldingRegisters.WritePoints((ushort)(numUD_RegAddr.Value * 2), ushorts);
        }
    }
}
