/*
 * Connects to a TCP server on port 8098 at start, choosing the server address from the static
 * environmentType. A background thread then reads replies and stores a client ID and an
 * advertisement flag in static fields. SendMsgToServer prefixes each message with the current
 * ClientID and sends it only while the static socket is connected. On quit the code sends "stop",
 * ends the reader thread and closes the socket.
 */
using UnityEngine;
//引入以下组件
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System;

public class ClientMain : MonoBehaviour {

    //模拟客户端发数据时有个客户端ID
    //这个是客户端ID
    public static int ClientID;
    //是否可以显示广告
    public static int CanShowAdvertisement;
    //定义 运行环境类型
    public static EnvironmentType environmentType = EnvironmentType.Local;

    //定义客户端网络通讯端口。面向客户端
    static Socket client = null;

    //定义一个线程
    Thread th;
    //定义一个开关 可以让线程一直保持运行状态
    bool canThreadsOpen = true;

    // Use this for initialization
    void Start () {
        //定义客户端网络通讯端口
        client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        //定义服务端IP地址
        IPAddress ip = null;
        // Each environment type maps to a fixed server address; any value not matched here falls
        // through to the last branch.
        if (environmentType == EnvironmentType.Local)
        {
            ip = IPAddress.Parse("127.0.0.1");
        }else if (environmentType == EnvironmentType.SmallBedRoom)
        {
            ip = IPAddress.Parse("192.168.31.83");
        }else if (environmentType == EnvironmentType.Company)
        {
            ip = IPAddress.Parse("203.0.113.10");
        }
        else if (environmentType == EnvironmentType.CompanyShare)
        {
            ip = IPAddress.Parse("192.168.42.67");
        }else
        {
            ip = IPAddress.Parse("203.0.113.20");
        }
        IPEndPoint iep = new IPEndPoint(ip, 8098);

        //连接服务器，传入服务端 网络通讯端口
        try
        {
            // Connect blocks until it succeeds or fails. On failure the error is logged and
            // rethrown, so no reader thread is started.
            client.Connect(iep);
            PublicFunction.ObtanixLog("连接服务器成功！");
            //用一个线程，去自动获取连接成功之后 用socket发过来的数据
            th = new Thread(ReceiveThread);
            // As a background thread it does not keep the process alive when the application
            // exits.
            th.IsBackground = true;
            th.Start();
        }
        catch (Exception)
        {
            PublicFunction.ObtanixLog("连接服务器失败！");
            throw;
        }
    }

    // Update is called once per frame
    void Update () {
	
	}

    //用一个线程，去自动获取连接成功之后 用socket发过来的数据
    void ReceiveThread()
    {
        //定义一个缓冲区 用于获取数据
        byte[] data = new byte[1024];
        //开始无限循环
        while (canThreadsOpen)
        {
            try
            {
                // Receive blocks until data arrives and returns the byte count. One read of up to
                // 1024 bytes is treated as one whole message.
                int i = client.Receive(data);
                string RecvStr = System.Text.Encoding.UTF8.GetString(data, 0, i);

                // Only the exact reply "stop" ends the loop normally.
                if (RecvStr == "stop")
                {
                    UnityEngine.Debug.Log("客户端退出，中止线程");
                    break;
                }

                // Other replies must look like "id:flag"; for example "7:1" sets ClientID to 7 and
                // CanShowAdvertisement to 1. A reply without a colon or with non-numeric parts
                // throws, and the catch below then ends the loop. A zero-byte read gives an empty
                // string and ends the loop the same way.
                ClientID = System.Convert.ToInt32(RecvStr.Split(':')[0]);
                CanShowAdvertisement = System.Convert.ToInt32(RecvStr.Split(':')[1]);
                UnityEngine.Debug.Log("aaaaaaaaaaaaaa"+RecvStr);


                Thread.Sleep(1);
            }
            catch (Exception ex)
            {
                UnityEngine.Debug.Log(ex.Message);
                break;
            }
        }
    }

    //客户端 发送数据到服务端
    public static void SendMsgToServer(string msgText)
    {
        //发送socket数据
        byte[] data = System.Text.Encoding.UTF8.GetBytes(ClientID + ":" + msgText);
        // Sending is skipped until Start has connected the socket.
        if (client != null && client.Connected)
        {
            client.Send(data);
        }
    }

    //当退出时清除
    private void OnApplicationQuit()
    {
        // Sent first so that it goes out with the current ClientID prefix while the socket is
        // still open.
        SendMsgToServer("stop");
        if (th != null)
        {
            th.Abort();
            canThreadsOpen = false;
        }
        else
        {
            UnityEngine.Debug.Log("注意： 线程为空");
        }
        if (client != null)
        {
            client.Close();
        }
    }
}
