/*
 * Background thread that drains NetManager.getInstance().request_queue. It encodes each request as
 * api bytes, transaction-id bytes and payload, and writes it with TcpClient.Send, which adds the
 * length header. It stops when quit is called, when the singleton has no client, or after a failed
 * send. Failures are reported to the NetConnect passed in, but only while running is still true.
 */
using UnityEngine;
using System;
using System.Threading;
using RenvoRa;

public class TcpThreadSending
{

    private static int SOCKET_RESTART_TIME = 0;

    private NetConnect communication;

    private Thread thread;

    private bool running = true;

    public void quit()
    {
        running = false;
    }

    public TcpThreadSending(NetConnect communication)
    {
        this.communication = communication;
        thread = new Thread(new ThreadStart(run));
        thread.IsBackground = true;
        thread.Start();
    }

    public void run()
    {
        try
        {
            while (running)
            {
                NetConnect com = NetManager.getInstance();
                if (com == null)
                {
                    continue;
                }

                TcpClient client = com.getTcpClient();
                // A missing client ends this thread; Connect starts a new one.
                if (client == null)
                {
                    running = false;
                    break;
                }

                // Takes the next request off the queue, waiting while it is empty.
                TRequestMessage msg;
                if (!com.request_queue.TryDequeue(out msg))
                {
                    // Sleeps 5 ms between checks of an empty queue.
                    Thread.Sleep(5);
                    continue;
                }

                if (msg.call_back_listener != null)
                {
                    // Before a request with a listener is written, the filter becomes its api plus
                    // 100 (api 12 sets 112) and the stored response is cleared.
                    com.setCallFilters(msg.api + 100);
                    com.setResponseMessage(null);
                }

                //encode
                byte[] ba1 = NetUtils.intToByteArray(msg.api);
                byte[] ba2 = NetUtils.longToByteArray(msg.transaction_id);
                // msg.request must not be null: a null payload throws here, and the outer catch
                // reports the connection as lost.
                byte[] ba = new byte[ba1.Length + ba2.Length + msg.request.Length];
                Array.Copy(ba1, 0, ba, 0, ba1.Length);
                Array.Copy(ba2, 0, ba, ba1.Length, ba2.Length);
                Array.Copy(msg.request, 0, ba, ba1.Length + ba2.Length, msg.request.Length);
                Debug.Log("send thread to socket: " + msg.api + "  " + msg.transaction_id);
                try
                {
                    //send
                    client.Send(ba);
                }
                catch (Exception ee)
                {
                    tryReconnect();
                    // A send that fails loses the connection, unless quit came first.
                    if (running)
                    {
                        communication.onConnectionLost();
                    }
                    return;
                }
            }
        }
        catch (Exception e)
        {
            if (running)
            {
                communication.onConnectionLost();
            }
        }
    }

    private void tryReconnect()
    {
    }
}
