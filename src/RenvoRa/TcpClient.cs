/*
 * Holds the one connection the network layer uses. A private constructor and getInstance give a
 * single shared instance. Connect opens a System.Net.Sockets.TcpClient to the static address and
 * port and keeps its stream, and Send writes one length-prefixed frame to that stream.
 */
using UnityEngine;
using System.Net.Sockets;

namespace RenvoRa
{
    public class TcpClient
    {
        public static int port = 5678;

        private const int HEAD_SIZE = 4;

        private static TcpClient client;

        private TcpClient()
        {
        }

        private static string address = "127.0.0.1";

        //can not concurrency
        public static TcpClient getInstance()
        {
            if (client == null)
            {
                client = new TcpClient();
            }
            return client;
        }

        private System.Net.Sockets.TcpClient m_TcpClient;

        private NetworkStream m_NetworkStream;

        public bool Connect()
        {
            try
            {
                // This constructor connects at once; any failure is caught and reported only as
                // false.
                m_TcpClient = new System.Net.Sockets.TcpClient(address, port);
                m_NetworkStream = m_TcpClient.GetStream();
                return true;
            }
            catch
            {
                return false;
            }
        }

        public void Close()
        {
            m_NetworkStream.Close();
            m_TcpClient.Close();
        }

        /// <summary>
        /// Writes the length of the bytes (HEAD_SIZE bytes), then the bytes.
        /// </summary>
        public void Send(byte[] bytes)
        {
            // Example: a 20-byte payload goes out as a four-byte header holding 20, then the 20
            // bytes; the header does not count itself.
            m_NetworkStream.Write(NetUtils.intToByteArray(bytes.Length), 0, HEAD_SIZE);
            m_NetworkStream.Write(bytes, 0, bytes.Length);
        }

        public NetworkStream GetStream()
        {
            // Null until the first Connect that succeeds.
            return m_NetworkStream;
        }
    }
}
