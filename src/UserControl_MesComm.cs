/*
 * Hosts a Modbus TCP slave with unit id 1 on an IP and port kept in an XML file, and polls its
 * coils and holding registers on two background threads, logging changed values to the upper log
 * box. It also opens a plain TCP connection to a laser, sends one hex command and logs replies as
 * hex in the lower box. InitParam must run first: it creates the factory and loads settings, then
 * starts the slave through ReadData, CreateMesComm and the pollers. The pollers loop while the
 * CancellationTokenSource made by CreateMesComm exists and is not cancelled. Text-box edits update
 * the in-memory settings, which are saved on start or connect.
 */
using NModbus;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace 极耳切割
{
    public partial class UserControl_MesComm : UserControl
    {
        /// <summary>
        /// Stays null until CreateMesComm succeeds, and WritePoint and btn_Write_Click do nothing
        /// while it is null; both polling threads read its DataStore.
        /// </summary>
        private NModbus.IModbusSlave slave;
        private IModbusFactory factory;
        private CancellationTokenSource tokenSource;
        private TcpListener listener;
        /// <summary>
        /// Each polling thread is created again only when it is null or no longer alive, so a
        /// second start does not run two copies of the same loop.
        /// </summary>
        IModbusSlaveNetwork network;
        Thread thReadCol;
        Thread thReadHoldingReg;

        /// <summary>
        /// Settings for the Modbus listener; mesParam is filled from the XML file in InitParam and
        /// then follows the IP and port text boxes.
        /// </summary>
        private XMLHelper xmlObj = null;
        private MesCommParam mesParam;

        /// <summary>
        /// Same pair of settings for the laser TCP connection, stored in a separate XML file.
        /// </summary>
        private XMLHelper xmlObj2 = null;
        MesCommParam laserParam;

        private List<PowerCutParam> list = null;

        /// <summary>
        /// Taken from FormClassParam.fcMarkClass entries 0 and 1 in InitParam.
        /// </summary>
        JierMarkClass tabClass1 = null;
        JierMarkClass tabClass2 = null;

        /// <summary>
        /// True only after CreateMesComm succeeds; the stop button clears it so a later start can
        /// build a new listener.
        /// </summary>
        bool bStart = false;

        public UserControl_MesComm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: the factory and mesParam must be set before ReadData, because
        /// CreateMesComm uses both. Setting the text boxes afterwards fires their TextChanged
        /// handlers, which write the same values back into the settings.
        /// </summary>
        public void InitParam()
        {
            factory = new ModbusFactory();

            tabClass1 = FormClassParam.fcMarkClass[0];
            tabClass2 = FormClassParam.fcMarkClass[1];

            xmlObj = new XMLHelper(Application.StartupPath + "\\MesParamPath.xml");
            // On an empty file, defaults are written first and then read back like saved values.
            // Node order matters: index 0 is read back as IP and index 1 as port.
            if (xmlObj.ReadChildNode().Count() == 0)
            {
                // Node names come from the first two public fields of MesCommParam, so these names
                // must match the ones SetParam uses when saving.
                var childList = typeof(MesCommParam).GetFields();
                xmlObj.AddChildNode(childList[0].Name, "127.0.0.1");
                xmlObj.AddChildNode(childList[1].Name, "502");
            }
            mesParam.strIP = xmlObj.ReadChildNode()[0];
            mesParam.strPort= xmlObj.ReadChildNode()[1];

            xmlObj2 = new XMLHelper(Application.StartupPath + "\\LaserParamPath.xml");
            if (xmlObj2.ReadChildNode().Count() == 0)
            {
                var childList = typeof(MesCommParam).GetFields();
                xmlObj2.AddChildNode(childList[0].Name, "127.0.0.1");
                xmlObj2.AddChildNode(childList[1].Name, "502");
            }
            laserParam.strIP = xmlObj2.ReadChildNode()[0];
            laserParam.strPort = xmlObj2.ReadChildNode()[1];

            //开启后台线程读取ushort与bool
            ReadData();

            tbx_IP.Text = mesParam.strIP;
            tbx_Port.Text = mesParam.strPort;

            tbx_LaserIP.Text = laserParam.strIP;
            tbx_LaserPort.Text = laserParam.strPort;

            // Registers this instance globally so other code can reach it through
            // FormClassParam.fcMesCommUC.
            FormClassParam.fcMesCommUC = this;            

            // Created once here and reused by every ShowDialog from the laser buttons, so those
            // buttons need InitParam to have run.
            ipgForm1 = new IPGCommForm(0);
            ipgForm2 = new IPGCommForm(1);
        }

        /// <summary>
        /// addr counts floats, not registers: each float takes two 16-bit registers, so addr 3 with
        /// "1.5" fills registers 6 and 7. float.Parse throws on text that is not a number.
        /// </summary>
        public void WritePoint(int addr,string strValue)
        {
            if (slave != null)
            {
                ushort[] holds = new ushort[2];
                float writef = float.Parse(strValue);
                ModbusDataTrans.SetReal(holds, 0, writef);
                slave.DataStore.HoldingRegisters.WritePoints((ushort)(addr*2), holds);
            }            
        }

        /// <summary>
        /// 主程执行时，每帧开始时需读取此线程的数值
        /// </summary>
        private void ReadData()
        {
            // Runs only while not started; the pollers start only if CreateMesComm returns true.
            if (!bStart)
            {
                bStart = CreateMesComm();

                if (bStart)
                {
                    if (thReadCol == null || !thReadCol.IsAlive)
                    {
                        thReadCol = new Thread(ReadColDatas);
                        thReadCol.IsBackground = true;
                        thReadCol.Start();
                    }
                    if (thReadHoldingReg == null || !thReadHoldingReg.IsAlive)
                    {
                        thReadHoldingReg = new Thread(ReadHoldingRegister);
                        thReadHoldingReg.IsBackground = true;
                        thReadHoldingReg.Start();
                    }
                }                
            }
        }

        /// <summary>
        /// CP1-5 IPG启停
        /// </summary>
        private void ReadColDatas()
        {
            // Polls coils 0–9 every 50 ms and compares them by their joined text. On a change it
            // replaces the log through Invoke, which waits for the UI thread. oldValues starts all
            // false, so nothing is logged until a coil differs from false.
            bool[] oldValues = new bool[10];

            while (tokenSource != null && !tokenSource.IsCancellationRequested)
            {
                bool[] values = slave.DataStore.CoilDiscretes.ReadPoints(0, 10);
                if (string.Join("", values) != string.Join("", oldValues))
                {
                    oldValues = values;

                    if (this.IsHandleCreated)
                    {
                        Invoke(new Action(() =>
                        {
                            rtbx_ConnMsg.Clear();
                            rtbx_ConnMsg.AppendText("数据发生变化：\r\n" + string.Join(",", values) + "\r\n");
                        }));
                    }
                }

                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// 读取MES机台发来的基础配方数据
        /// </summary>
        private void ReadHoldingRegister()
        {
            // Polls three blocks every 50 ms: registers 0–19 as basic data, then 30000 registers
            // each from 4096 and from 8192 for the two lasers. Each change clears the log, so only
            // the latest block shows. The old arrays start with 10 entries while more are read, so
            // their joined text differs on the first pass and every block is parsed and logged
            // once at startup, even when all registers are zero.
            ushort[] oldValues = new ushort[10];
            ushort[] oldValues1 = new ushort[10];
            ushort[] oldValues2 = new ushort[10];
            float[] values = new float[10];

            ushort baseAddr = 0;

            while (tokenSource != null && !tokenSource.IsCancellationRequested)
            {
                ushort[] values000 = slave.DataStore.HoldingRegisters.ReadPoints(0, 20);
                if (string.Join("", values000) != string.Join("", oldValues))
                {
                    oldValues = (ushort[])values000.Clone();
                    values = ModbusDataTrans.GetReals(oldValues, 0);
                    DataAnalysis(values, MesAddrType.Basic);

                    if (this.IsHandleCreated)
                    {
                        Invoke(new Action(() =>
                        {
                            rtbx_ConnMsg.Clear();
                            rtbx_ConnMsg.AppendText("基础参数：\r\n" + string.Join(",", values) + "\r\n");
                            rtbx_ConnMsg.AppendText("----------------------------------------------------------------------------------------------------\r\n");
                        }));
                    }
                }

                // 4096 + 30000 reaches register 34095, so the Laser1 window overlaps the Laser2
                // window from 8192, and a write there changes both blocks.
                baseAddr = 4096;
                ushort[] values111 = slave.DataStore.HoldingRegisters.ReadPoints(baseAddr, 30000);
                if (string.Join("", values111) != string.Join("", oldValues1))
                {
                    oldValues1 = (ushort[])values111.Clone();           
                    values = ModbusDataTrans.GetReals(oldValues1, 0);
                    DataAnalysis(values, MesAddrType.Laser1);
                               
                    if (this.IsHandleCreated)
                    {
                        Invoke(new Action(() =>
                        {
                            rtbx_ConnMsg.Clear();
                            rtbx_ConnMsg.AppendText("激光1参数：\r\n" + string.Join(",", values) + "\r\n");
                            rtbx_ConnMsg.AppendText("----------------------------------------------------------------------------------------------------\r\n");
                        }));
                    }
                }

                baseAddr = 8192;
                ushort[] values222 = slave.DataStore.HoldingRegisters.ReadPoints(baseAddr, 30000);
                if (string.Join("", values222) != string.Join("", oldValues2))
                {
                    oldValues2 = (ushort[])values222.Clone();                    
                    values = ModbusDataTrans.GetReals(oldValues2, 0);
                    DataAnalysis(values, MesAddrType.Laser2);
                               
                    if (this.IsHandleCreated)
                    {
                        Invoke(new Action(() =>
                        {
                            rtbx_ConnMsg.Clear();
                            rtbx_ConnMsg.AppendText("激光2参数：\r\n" + string.Join(",", values) + "\r\n");
                            rtbx_ConnMsg.AppendText("----------------------------------------------------------------------------------------------------\r\n");
                        }));
                    }
                }

                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Tells DataAnalysis which register block an array of floats came from.
        /// </summary>
        private enum MesAddrType
        {
            Basic,
            Laser1,
            Laser2,
        }

        /// <summary>
        /// Called on the polling thread, never the UI thread, with each block that changed.
        /// </summary>
        private void DataAnalysis(float[] values, MesAddrType type)
        {
        }        

        IPGCommForm ipgForm1;
        IPGCommForm ipgForm2;  
        

        /// <summary>
        /// Starts with the current text-box values and then saves them to the XML file, whether or
        /// not the listener started.
        /// </summary>
        private void btn_Start_Click(object sender, EventArgs e)
        {
            if (!bStart)
            {
                ReadData();

                //保存mc通讯配置参数
                var childList = typeof(MesCommParam).GetFields();

                int paramindex = 0;
                xmlObj.SetParam(childList[paramindex++].Name, mesParam.strIP);
                xmlObj.SetParam(childList[paramindex++].Name, mesParam.strPort);

                xmlObj.Save();
            }
        }

        /// <summary>
        /// Any exception, such as a bad IP, a port that is not a number or a port in use, gives
        /// false and leaves bStart false. tokenSource is created last, once the slave is listening,
        /// so the pollers' loop condition becomes true only after that.
        /// </summary>
        private bool CreateMesComm()
        {
            try
            {
                listener = new TcpListener(IPAddress.Parse(mesParam.strIP), int.Parse(mesParam.strPort));
                listener.Start();

                network = factory.CreateSlaveNetwork(listener);
                slave = factory.CreateSlave(1);
                network.AddSlave(slave);
                network.ListenAsync();
                btn_Start.Enabled = false;
                tokenSource = new CancellationTokenSource();

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Tears down the listener and network and clears bStart so the start button can create
        /// them again.
        /// </summary>
        private void btn_Stop_Click(object sender, EventArgs e)
        {
            if (network != null)
                network.Dispose();
            if (listener != null)
                listener.Stop();
            btn_Start.Enabled = true;
            bStart = false;
        }

        /// <summary>
        /// The coil is set true only when its value box is exactly 1, so 0.5 or 2 write false.
        /// Register index n writes registers 2n and 2n+1, so 5 fills 10 and 11. Above 32767 the
        /// doubled index does not fit a ushort, and the decimal cast throws OverflowException.
        /// </summary>
        private void btn_Write_Click(object sender, EventArgs e)
        {
            if (slave == null)
                return;
            slave.DataStore.CoilDiscretes.WritePoints((ushort)numUD_CoilAddr.Value, new bool[] { numUD_CoilValue.Value == 1 ? true : false });

            ushort[] holds = new ushort[2];
            float writef = float.Parse(numUD_RegValue.Value.ToString());
            ModbusDataTrans.SetReal(holds, 0, writef);
            slave.DataStore.HoldingRegisters.WritePoints((ushort)(numUD_RegAddr.Value*2), holds);
        }       

        /// <summary>
        /// The four TextChanged handlers update the settings only in memory; they take effect on
        /// the next start or connect.
        /// </summary>
        private void tbx_IP_TextChanged(object sender, EventArgs e)
        {
            mesParam.strIP = tbx_IP.Text;
        }

        private void tbx_Port_TextChanged(object sender, EventArgs e)
        {
            mesParam.strPort = tbx_Port.Text;
        }        

        private void tbx_LaserIP_TextChanged(object sender, EventArgs e)
        {
            laserParam.strIP = tbx_LaserIP.Text;
        }

        private void tbx_LaserPort_TextChanged(object sender, EventArgs e)
        {
            laserParam.strPort = tbx_LaserPort.Text;
        }

        TcpConnect laserConn;

        /// <summary>
        /// Each click creates a new TcpConnect and saves the laser settings before the connection
        /// result is checked. Received bytes reach the log through Invoke as hex. On success it
        /// sends the bytes parsed from the hidden command box.
        /// </summary>
        private void btn_LaserConnStart_Click(object sender, EventArgs e)
        {
            laserConn = new TcpConnect();
            laserConn.entity.ip = laserParam.strIP;
            laserConn.entity.port = laserParam.strPort;
            laserConn.ConnSucceed += () => { };
            laserConn.ConnError += () => { };
            laserConn.GetData += (data) => Invoke(new Action(() => rtbx_ConnLaserMsg.AppendText("接收：" + IPGCommForm.ToHex(data) + "\r\n")));
            bool bConn = laserConn.ClientConnect();

            //保存激光通讯配置参数
            var childList = typeof(MesCommParam).GetFields();

            int paramindex = 0;
            xmlObj2.SetParam(childList[paramindex++].Name, laserParam.strIP);
            xmlObj2.SetParam(childList[paramindex++].Name, laserParam.strPort);

            xmlObj2.Save();

            if (bConn)
            {
                laserConn.ClientSendByte(IPGCommForm.HexToBytes(tbx_CommandByte.Text));
                rtbx_ConnLaserMsg.AppendText("发送：" + tbx_CommandByte.Text + "\r\n");
            }
            else
                rtbx_ConnLaserMsg.AppendText("连接失败\r\n");
        }

        /// <summary>
        /// Disconnects only the connection made by the last start click.
        /// </summary>
        private void btn_Stop2_Click(object sender, EventArgs e)
        {
            if (laserConn != null)
                laserConn.ClientDisConnect();
        }

        /// <summary>
        /// Opens modally the form created in InitParam with index 0; the next button uses index 1.
        /// </summary>
        private void btn_Laser1Comm_Click(object sender, EventArgs e)
        {
            ipgForm1.ShowDialog();
        }

        private void btn_Laser2Comm_Click(object sender, EventArgs e)
        {
            ipgForm2.ShowDialog();
        }
    }
}
