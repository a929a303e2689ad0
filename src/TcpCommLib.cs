/*
 * Wraps a TCP link that runs either as a client (MyClient) or as a server (MyServer) behind one
 * set of events. entity.ip and entity.port must be filled in before InitServer or ClientConnect.
 * Each of these calls records its role in entity.model, which SendHeart later uses to choose where
 * to write. Data arriving on either side is raised as a string through GetData, and client
 * connection outcomes are forwarded through ConnSucceed and ConnError. The client and server
 * objects are created only by those two setup calls, so the send, dispose and disconnect methods
 * depend on the matching setup having run first.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace 极耳切割
{
    /// <summary>
    /// Has no members besides an empty constructor.
    /// </summary>
    class StuctClass
    {
        public StuctClass()
        {

        }
    }
   
    class TcpConnect
    {
        MyClient client = null;
        /// <summary>
        /// Only clientRecieve decodes with this encoding; ClientSend and ServerSend pass strings to
        /// MyClient and MyServer, whose encoding is not set here.
        /// </summary>
        Encoding code = Encoding.GetEncoding(28591);
        public MyServer myServer = null;
        IPEndPoint endPoint = null;
        public delegate void ConnErrorDelegate();
        public delegate void ConnSucceedDelegate();
        public delegate void DataReceiveEventHandler(string data);   //定义接收到新数据的事件
        public delegate void InformationEventHandler(string strdate);
        public event InformationEventHandler Information;
        /// <summary>
        /// 连接出错事件
        /// </summary>
        public event ConnErrorDelegate ConnError;
        /// <summary>
        /// 连接成功事件
        /// </summary>
        public event ConnSucceedDelegate ConnSucceed;/// <summary>
        /// 接收数据事件
        /// </summary>
        public event DataReceiveEventHandler GetData;

        public enum Model : int      //TCP/IP连接类型，0为客户端，1为服务器端
        {
            Client = 0,

            Server = 1
        }

        public struct Entity
        {
            public Model model;
            public string ip;
            public string port;
        }


        /// <summary>
        /// entity is a mutable struct field, so setting entity.ip or entity.port on this instance
        /// changes it in place, while editing a local copy of entity would not affect the
        /// connection settings.
        /// </summary>
        public Entity entity;
        private Queue<string> writeQueue = new Queue<string>();


        public TcpConnect()
        {

        }

        /// <summary>
        /// 初始化服务端参数
        /// </summary>
        /// <returns></returns>
        public bool InitServer()
        {
            // IPAddress.Parse and int.Parse throw on a malformed address or port, and the catch
            // turns that, or any failure while building or opening the server, into a false
            // result.
            try
            {
                entity.model = Model.Server;
                myServer = new MyServer(IPAddress.Parse(entity.ip), int.Parse(entity.port));
                // Server data goes through ServerRecieve to GetData, the same event the client
                // path raises, so subscribers do not need to know the role.
                myServer.RecieveData += new MyServer.RecieveDataEventHandler(ServerRecieve);
                return myServer.OpenServer();
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// tcp服务端关闭
        /// </summary>
        public void ServerDispose()
        {
            myServer.Dispose();
        }
        /// <summary>
        /// tcp服务端接收消息方法
        /// </summary>
        /// <param name="str">接收数据呢</param>
        private void ServerRecieve(string str)
        {
            GetData(str);
        }


        /// <summary>
        /// 服务端发送数据
        /// </summary>
        /// <param name="str"></param>
        public void ServerSend(string str)
        {
            myServer.SendData(str);
            string strInfo = "send:" + str;
        }


        /// <summary>
        /// Writes through whichever role the last InitServer or ClientConnect recorded; with no
        /// setup, entity.model holds its default of Client (value 0).
        /// </summary>
        public void SendHeart(string str)
        {
            if (entity.model == Model.Client)
            {
                client.Send(str);
            }
            if (entity.model == Model.Server)
            {
                myServer.SendData(str);
            }            
        }

        /// <summary>
        /// tcp客户端接收数据方法
        /// </summary>
        /// <param name="byts"></param>
        /// <param name="num"></param>
        private void clientRecieve(byte[] byts, int num)
        {
            // Only the first num bytes are decoded. NUL padding is removed, and Latin-1 maps each
            // byte to the char of the same value.
            string str = code.GetString(byts, 0, num).Trim("\0".ToCharArray());

            GetData(str);
        }

        /// <summary>
        /// tcp客户端发送数据
        /// </summary>
        /// <param name="str"></param>
        public void ClientSend(string str)
        {
            client.Send(str);
            string strInfo = "send:" + str;
        }

        /// <summary>
        /// tcp客户端发送字节
        /// </summary>
        /// <param name="byts"></param>
        public void ClientSendByte(byte[] byts)
        {
            // Sends raw bytes on client.CurrentSocket and skips the string path used by
            // ClientSend.
            client.SendByte(client.CurrentSocket, byts);
        }

        /// <summary>
        /// tcp客户端连接服务器
        /// </summary>
        /// <returns></returns>
        public bool ClientConnect()
        {
            // Unlike InitServer there is no try/catch here, so a malformed ip or port string
            // throws to the caller.
            entity.model = Model.Client;
            client = new MyClient();
            // The handlers are subscribed before Connect, so forwarding is already in place when
            // Connect runs.
            client.RecieveData += new MyClient.RecieveDataEventHandler(clientRecieve);
            client.ConnError += new MyClient.ConnErrorHandler(Client_ConnError);
            client.ConnSucceed += new MyClient.ConnSucceedHandler(Client_ConnSucceed);
            endPoint = new IPEndPoint(IPAddress.Parse(entity.ip), int.Parse(entity.port));
             client.Connect(endPoint);
             
            // The result is only what _bIsConnected holds after a fixed 50 ms pause, so true means
            // the client reported a connection within that time.
            Thread.Sleep(50);
             if (client._bIsConnected)
             {
                 return true;
             }
             else
                 return false;
        }
        /// <summary>
        /// 成功建立连接
        /// </summary>
        private void Client_ConnSucceed()
        {
            // Re-raises the MyClient event on this class, so callers subscribe only to TcpConnect.
            ConnSucceed();
        }

        /// <summary>
        /// 连接出错
        /// </summary>
        private void Client_ConnError()
        {
            ConnError();
        }


        /// <summary>
        /// tcp客户端断开连接
        /// </summary>
        /// <returns></returns>
        public bool ClientDisConnect()
        {
            // Always returns true; the result does not reflect what Disconnect did.
            client.Disconnect();
            return true;
        }

    }
}
