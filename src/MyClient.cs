/*
 * Runs an asynchronous TCP client for one server endpoint. Connect creates a socket and starts
 * connecting. On success, ConnectCallback stores the socket, starts a receive loop with its own
 * state object and raises ConnSucceed; on failure it raises ConnError and retries only after an
 * earlier success. ReceiveCallback hands each chunk to RecieveData and rearms, while a closed or
 * reset connection makes it close the socket and call Connect again. The event handlers are
 * invoked without a null check, so they must be attached before Connect.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Windows;
using System.Net.NetworkInformation;

namespace 极耳切割
{
    class MyClient
    {

        public Boolean _bIsConnected = false;

        /// <summary>
        /// Counts failed connect attempts since the last success, and is reset to zero on success.
        /// </summary>
        int m_nReconectNum = 0;

        /// <summary>
        /// Null until the first successful connect. After that it keeps the last connected socket
        /// until another connect succeeds, even once that socket is closed.
        /// </summary>
        Socket currentsocket = null;
        public Socket CurrentSocket
        {

            get
            {
                Socket so = null;
                if (currentsocket != null)
                {
                    so = currentsocket;
                }
                return so;
            }
        }

        /// <summary>
        /// State object from the most recent Connect call. Send writes through it, so Connect must
        /// run before Send.
        /// </summary>
        Myobject myObject = null;



        System.Text.Encoding code = System.Text.Encoding.ASCII;

        /// <summary>
        /// Set by the first successful connect and never cleared in this class. It switches
        /// ConnectCallback from giving up on a failure to retrying immediately.
        /// </summary>
        bool bSucceed = false;
        public void Connect(IPEndPoint point)
        {


            try
            {
                //创建Socket
                Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);


                // A fresh socket and state object are made on every call, so a reconnect from
                // ReceiveCallback also replaces the object that Send writes to.
                myObject = new Myobject();
                myObject.socket = socket;

                myObject.point = point;

                //开始连接服务器
                socket.BeginConnect(point, new AsyncCallback(ConnectCallback), myObject);
            }
            catch (Exception)
            {
            }

        }


        /// <summary>
        /// 连接服务端回调
        /// </summary>
        /// <param name="ar"></param>
        private void ConnectCallback(IAsyncResult ar)
        {
            Myobject myobject = ar.AsyncState as Myobject;
            Socket socket = myobject.socket;
            try
            {
                //连接成功后结束异步挂起
                socket.EndConnect(ar);
                currentsocket = socket;
                _bIsConnected = true;

                // Receiving uses a separate state object with its own 1024-byte buffer, so a later
                // Send replacing myObject.byts does not disturb incoming data.
                Myobject so = new Myobject();
                so.socket = socket;
                so.point = myobject.point;

                socket.BeginReceive(so.byts, 0, so.byts.Length, SocketFlags.None, new AsyncCallback(ReceiveCallback), so);
                m_nReconectNum = 0;
                bSucceed = true;
                ConnSucceed.Invoke();
            }
            catch (SocketException)
            {
                ConnError.Invoke();

                // _bIsConnected can be true here only when EndConnect succeeded but starting the
                // receive failed. In that case no retry is made and the flag is cleared.
                if (!_bIsConnected)
                {
                    m_nReconectNum++;
                    if (bSucceed)
                    {
                        // The retry reuses the same socket and state object and comes back to this
                        // callback, so repeated failures keep retrying, with m_nReconectNum
                        // counting them.
                        socket.BeginConnect(myobject.point, new AsyncCallback(ConnectCallback), myobject);
                    }
                }
                _bIsConnected = false;

            }

        }

        /// <summary>
        /// 接收数据回调
        /// </summary>
        /// <param name="ar"></param>
        private void ReceiveCallback(IAsyncResult ar)
        {

            Myobject myobject = ar.AsyncState as Myobject;
            Socket socket = myobject.socket;
            IPEndPoint ip = myobject.point;
            try
            {
                int length = socket.EndReceive(ar);
                if (length > 0)
                {
                    // RecieveData gets the shared buffer and the byte count; bytes past that count
                    // are left over from earlier reads. The handler must finish with the buffer
                    // before returning, because the next receive refills the same array.
                    RecieveData.Invoke(myobject.byts, length);
                    socket.BeginReceive(myobject.byts, 0, myobject.byts.Length, SocketFlags.None, new AsyncCallback(ReceiveCallback), myobject);
                }

                //当length为0时，代表服务端关闭，重新连接
                else if (length == 0)
                {
                    // The old socket is shut down and closed before Connect runs, so the new
                    // connection never shares it.
                    _bIsConnected = false;
                    socket.Shutdown(SocketShutdown.Both);
                    socket.Disconnect(true);
                    socket.Close();
                    Connect(ip);
                }
            }

            catch (SocketException)
            {
                // The connection was reset: the socket is torn down, and Connect creates a fresh
                // socket for the same endpoint.
                _bIsConnected = false;
                socket.Close();
                Connect(ip);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="str"></param>
        public void Send(string str)
        {
            try
            {

                // The ASCII bytes replace the buffer on myObject. Characters outside ASCII are
                // encoded as '?'.
                myObject.byts = System.Text.Encoding.ASCII.GetBytes(str);
                // Only SocketException is caught, so other failures, such as a disposed socket,
                // reach the caller.
                myObject.socket.BeginSend(myObject.byts, 0, myObject.byts.Length, SocketFlags.None, new AsyncCallback(SendCallback), myObject);

            }
            catch (SocketException ex)
            {
                Information(ex.Message);
            }

        }

        public void SendByte(Socket socket, byte[] Bytes2Send)
        {
            try
            {

                Myobject myObject = new Myobject();
                myObject.socket = socket;
                myObject.byts = Bytes2Send;
                // Each call gets its own state object, so overlapping sends on the same socket do
                // not share a buffer.
                socket.BeginSend(myObject.byts, 0, myObject.byts.Length, SocketFlags.None, new AsyncCallback(SendCallback), myObject);
            }
            catch (SocketException ex)
            {
                Information(ex.Message);
            }

        }

        /// <summary>
        /// 发送数据回调
        /// </summary>
        /// <param name="ar"></param>
        private void SendCallback(IAsyncResult ar)
        {
            //数据发送成功后，返回发送信息的长度
            Myobject myobject = ar.AsyncState as Myobject;
            Socket socket = myobject.socket;
            try
            {
                int length = socket.EndSend(ar);
            }
            catch (Exception)
            {
                // The connection was lost or closed; the receive side handles reconnecting.
            }
        }

        /// <summary>
        /// 断开连接
        /// </summary>
        public bool Disconnect()
        {
            try
            {
                // Close(1000) waits up to that many seconds for queued data to go out before
                // closing. With no connection yet, currentsocket is null, the exception is
                // swallowed and false is returned.
                currentsocket.Close(1000);
                this._bIsConnected = false;

                return true;
            }
            catch (Exception)
            {
            }
            return false;
        }

        public class Myobject
        {
            public Socket socket = null;

            public IPEndPoint point = null;

            /// <summary>
            /// Each receive reads at most 1024 bytes per callback, so a longer message arrives over
            /// several RecieveData calls.
            /// </summary>
            public byte[] byts = new byte[1024];

        }

        public event InformationEventHandler Information;

        public event RecieveDataEventHandler RecieveData;

        public event ConnErrorHandler ConnError;

        public event ConnSucceedHandler ConnSucceed;

        public delegate void InformationEventHandler(string strdate);

        public delegate void RecieveDataEventHandler(byte[] byts, int num);

        public delegate void ConnErrorHandler(); 
        public delegate void ConnSucceedHandler(); 
    }
}
