/*
 * Runs a TCP server that accepts any number of clients and keeps them in Sockets. It raises
 * RecieveData with each received chunk as trimmed ASCII text, and broadcasts strings or bytes to
 * every client. OpenServer binds, listens and starts the accept loop; AcceptCb starts a receive
 * loop per client and rearms accepting; ReceiveCb decodes, raises the event and rearms, treating
 * an empty read as a disconnect. Information and RecieveData are invoked without a null check, so
 * handlers must be attached before OpenServer.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.IO;

namespace 极耳切割
{
    public class MyServer
    {
        public Socket Server;
        public IPAddress IP;
        public int Port;
        /// <summary>
        /// Created anew by OpenServer and changed by AcceptCb and ReceiveCb as clients come and go.
        /// SendData and Send write to each entry.
        /// </summary>
        public List<Socket> Sockets;


        public DateTime DtStart1 = new DateTime();
        public DateTime DtStart2 = new DateTime();
        public DateTime tempTime = new DateTime();

        public byte[] readBuff = new byte[1024];
        public byte[] Data1 = new byte[1024];
        public byte[] Data2 = new byte[1024];
        public bool IsOpen = false;

        public int Station = 1;
      
        /// <summary>
        /// Passed as the async state of each receive. Being a struct, it is boxed, and the callback
        /// unboxes a copy; the copy still works because it refers to the same buffer array and
        /// socket.
        /// </summary>
        struct StateObject
        {
            private byte[] readBuff;
            private Socket client;
            public byte[] ReadBuff
            {
                get { return readBuff; }
                set { readBuff = value; }
            }
            public Socket Client
            {
                get { return client; }
                // Setting Client also allocates a fresh 1024-byte buffer. So ReadBuff stays null
                // until Client is set, and any buffer assigned earlier is replaced.
                set
                {
                    client = value;
                    readBuff = new byte[1024];
                }
            }
        }

        public event InformationEventHandler Information;

        public event RecieveDataEventHandler RecieveData;

        public delegate void InformationEventHandler(string strdate);

        public delegate void RecieveDataEventHandler(string strdate);

        public MyServer(IPAddress ip, int port)
        {
            this.IP = ip;
            this.Port = port;
        }

        public Boolean OpenServer()
        {
            // A new listening socket and a new client list are made on every call, replacing the
            // previous list.
            Server = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.IP);
           
            IPEndPoint iPEndPoint = new IPEndPoint(IP, Port);
            Sockets = new List<Socket>();
            try
            {
                //绑定地址
               
                Server.Bind(iPEndPoint);
                //开始监听客户端的连接
                Server.Listen(10);

                //开启异步线程，当新的客户端连接时触发接收回调
                Server.BeginAccept(new AsyncCallback(AcceptCb), null);

                Information("开始监听");
                IsOpen = true;
            }
            catch (Exception)
            {
                IsOpen = false;  
            }
            // True only if binding, listening, starting the accept and raising Information all
            // succeeded. A port already in use makes Bind throw and gives false.
            return IsOpen;
        }

        bool judge = false;
        public int n=0;

        public bool work1 = false;
        public bool work2 = false;
        /// <summary>
        /// 异步线程的接收回调
        /// </summary>
        /// <param name="ar"></param>
        private void AcceptCb(IAsyncResult ar)
        {

            try
            {
                // Accepting continues one client at a time, because BeginAccept is started again
                // at the end of this callback, or in the catch block if handling fails.
                Socket client = Server.EndAccept(ar);
                //实例化接收信息的对象，包含buff和socket
                StateObject stateObject = new StateObject();
                // Client is set before the buffer is read on the next line, since the setter is
                // what creates the buffer.
                stateObject.Client = client;
                //在线程中开启异步多线程接收数据
                client.BeginReceive(stateObject.ReadBuff, 0, stateObject.ReadBuff.Length, SocketFlags.None, new AsyncCallback(ReceiveCb), stateObject);
                Sockets.Add(client);
                //提示客户端已连接
                Information("客户端：" + client.RemoteEndPoint + "连接");
               
                //开启异步线程，继续接收连接
                Server.BeginAccept(new AsyncCallback(AcceptCb), null);

            }
            catch (Exception)
            {
                try
                {
                    // After Dispose closes the listener, EndAccept throws and this rearm throws
                    // too. The exception is swallowed, which ends the accept loop.
                    Server.BeginAccept(new AsyncCallback(AcceptCb), null);
                }
                catch (Exception)
                {
                }
            }

        }

        /// <summary>
        /// 接收回调
        /// </summary>
        /// <param name="ar"></param>
        private void ReceiveCb(IAsyncResult ar)
        {

            StateObject stateObject = (StateObject)ar.AsyncState;

            try
            {
               
                Socket client = stateObject.Client;

                int length = client.EndReceive(ar);

                //表示没有接收到数据，关闭客户端连接
                if (length < 0)
                {
                    client.Close();
                    return;
                }
                // A zero-byte read decodes to an empty string, which takes the disconnect path. A
                // chunk made only of NUL bytes still goes to RecieveData, as an empty string after
                // the trim.
                var messageStr = Encoding.ASCII.GetString(stateObject.ReadBuff, 0, length);
                if (messageStr == "")
                {
                    Information("客户端" + client.RemoteEndPoint + ":" + "断开连接！");
                    client.Disconnect(false);
                    client.Shutdown(SocketShutdown.Both);
                    client.Close();

                    Sockets.Remove(client);
                }
                else
                {
                    //输入信息，转换为字符串

                    messageStr = messageStr.Trim(new char[] { '\0' });
                    RecieveData(messageStr);

                    //处理信息结束
                    client.BeginReceive(stateObject.ReadBuff, 0, stateObject.ReadBuff.Length, SocketFlags.None, new AsyncCallback(ReceiveCb), stateObject);

                }
            }
            catch (Exception)
            {
                // Any failure lands here, including an exception thrown by a RecieveData handler.
                // The client is removed from Sockets and its receive loop ends.
                Information("客户端" + stateObject.Client.RemoteEndPoint + ":" + "断开连接！");
                Sockets.Remove(stateObject.Client);
            }


        }

        /// <summary>
        /// 发送信息
        /// </summary>
        /// <param name="str"></param>
        public void SendData(string str)
        {
            for (int i = 0; i < Sockets.Count; i++)
            {
                // Sends synchronously in list order. An exception from one client is not caught
                // here, so clients after it in the list receive nothing from that call.
                Sockets[i].Send(Encoding.ASCII.GetBytes(str));
            }
        }

        public void Dispose()
        {
            // Clears running and closes the listener; connected client sockets stay in Sockets and
            // are not closed here.
            running = false;
            Server.Close();
            Server.Dispose();
            IsOpen = false;
        }

        public bool running=false;

        public void Send(byte[] buff)
        {
            for (int i = 0; i < Sockets.Count; i++)
            {
                // Sends the given bytes unchanged to every client, in list order, with the same
                // uncaught-exception behaviour as SendData.
                Sockets[i].Send(buff);
            }
        }
    }
}
