/*
 * Loopback test harness. NetMgrTest owns a System.Net.Sockets.TcpClient and a TestTcpServer
 * created in its constructor, and it can connect to localhost on port 5678, write a fixed ASCII
 * greeting and read raw bytes back. TcpServerHandleThread serves one accepted client on its own
 * thread and answers each chunk of input with a packed test message. Unlike RenvoRa.TcpClient,
 * none of these writes carries a length header.
 */
using System.Net.Sockets;
using System.Net;
using System.Text;
using System.Threading;
using SGF;
using UnityEngine;

public class TcpServerHandleThread
{
    Thread m_Thread;
    TcpClient m_Client;

    bool m_Processing = true;

    public TcpServerHandleThread(TcpClient client)
    {
        m_Client = client;
    }

    public void Start()
    {
        m_Thread = new Thread(new ThreadStart(OnProcess));
        m_Thread.Start();
    }

    public void OnProcess()
    {
        // Checks DataAvailable on each pass instead of waiting inside Read, so clearing
        // m_Processing in Close ends the loop at its next check.
        while (m_Processing)
        {
            NetworkStream stream = m_Client.GetStream();
            if (stream.DataAvailable)
            {
                var tBytes = new byte[256];
                var data = string.Empty;

                // At most 256 bytes are read per pass, so a longer message arrives over several
                // passes and gets one reply per read.
                int bytes = stream.Read(tBytes, 0, tBytes.Length);
                data = System.Text.Encoding.ASCII.GetString(tBytes, 0, bytes);

                this.LogWarning(" **** server accept form client data=" + data);

                var val = NetMgr.GetTestMessage();

                byte[] msg = val.Pack();

                stream.Write(msg, 0, msg.Length);
            }
        }
    }

    public void Close()
    {
        m_Processing = false;
        m_Client.Close();
    }
}

public class NetMgrTest
{
    public static NetMgrTest g_Instance = null;

    TcpClient m_TcpClient;
    TestTcpServer ttServer;

    /// <summary>
    /// Connect overwrites this with the first address that localhost resolves to.
    /// </summary>
    IPAddress m_IpAddress = IPAddress.Parse("127.0.0.1");
    /// <summary>
    /// Same port as RenvoRa.TcpClient.port.
    /// </summary>
    int m_Port = 5678;

    public NetMgrTest()
    {
        m_TcpClient = new TcpClient();

        CreateTestServer();
    }

    public static NetMgrTest Instance()
    {
        if (g_Instance == null)
        {
            g_Instance = new NetMgrTest();
        }
        return g_Instance;
    }

    public void CreateTestClient()
    {
    }

    public bool Connect()
    {
        IPHostEntry hosyEntry = Dns.GetHostEntry("localhost");
        m_IpAddress = hosyEntry.AddressList[0];
        try
        {
            // Returns true only when the connect succeeds; a SocketException is logged and gives
            // false, while other exceptions propagate to the caller.
            m_TcpClient.Connect(m_IpAddress, m_Port);
            if (m_TcpClient.Connected)
            {
                return true;
            }
        }
        catch (SocketException e)
        {
            Debug.Log(" error=" + e.ToString());
        }
        return false;
    }

    public void SendMessge()
    {
        if (!m_TcpClient.Connected)
        {
            return;
        }

        string str = "Hello ~~";
        byte[] bytes = Encoding.ASCII.GetBytes(str);

        NetworkStream stream = m_TcpClient.GetStream();
        stream.Write(bytes, 0, bytes.Length);
    }

    public void ReadMessage()
    {
        if (!m_TcpClient.Connected)
        {
            return;
        }

        var tBytes = new byte[256];
        var data = string.Empty;

        NetworkStream stream = m_TcpClient.GetStream();
        // Reads only when bytes are already waiting, so the call does not wait for data; the
        // decoded text stays local to this method.
        if (stream.DataAvailable)
        {
            int bytes = stream.Read(tBytes, 0, tBytes.Length);
            data = System.Text.Encoding.ASCII.GetString(tBytes, 0, bytes);
        }
    }

    public void Update()
    {
        // The test server's listening step runs only when this Update is called.
        if (ttServer != null)
        ttServer.OnListenning();
    }

    public void Colse()
    {
        if (m_TcpClient != null)
            m_TcpClient.Close();

        if (ttServer != null)
            ttServer.Close();
    }

    public void CreateTestServer()
    {
        ttServer = new TestTcpServer();
        ttServer.CreateListener();
    }
}
