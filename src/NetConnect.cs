/*
 * Keeps one client-side TCP session to the game server and buffers traffic both ways. Connect
 * takes the RenvoRa.TcpClient singleton, opens it and starts a fresh sending and receiving thread.
 * call and send only queue a TRequestMessage in request_queue, which the sending thread drains and
 * writes. The receiving thread hands each frame to onMessageReceived, which queues a
 * TResponseMessage for the game to read one at a time with On_Message. Close_Connection stops both
 * threads, closes the client and empties both queues, and the lost-connection paths queue their
 * one reply after that clearing.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using RenvoRa;

public class NetConnect : TcpCallBack
{

    public static int TIME_OUT_DEFAULT = 1000;

    public int api;
    public byte[] content;

    TResponseMessage call_responsemessage;

    TcpClient client;
    TcpThreadSending sending_thread;
    TcpThreadReceiving receiving_thread;
    /// <summary>
    /// Set only by Connect and reset to false by Close_Connection; getStatus reads it.
    /// </summary>
    bool connect_status = false;

    /// <summary>
    /// Told of a lost connection by Close_Connection unless quiet is true; set through
    /// setCallBackListener.
    /// </summary>
    TcpCallBack call_back_listener;

    public bool getStatus()
    {
        return connect_status;
    }

    ConcurrentQueue<TResponseMessage> response_stack = new ConcurrentQueue<TResponseMessage>();

    /// <summary>
    /// Stays -1 until the sending thread sets it to a request's api plus 100, which it does only
    /// for a request that carries a callback listener.
    /// </summary>
    int call_filter = -1;

    /// <summary>
    /// Keyed by the listener itself, so each listener is held once; getRecvListeners hands out this
    /// same dictionary object.
    /// </summary>
    protected Dictionary<SocketCallBack, SocketCallBack> recvListeners = new Dictionary<SocketCallBack, SocketCallBack>();

    protected NetConnect()
    {
    }

    public bool Connect()
    {
        try
        {
            if (client == null)
            {
                client = TcpClient.getInstance();
            }
            // Replies left from an earlier session are dropped before the new connection is
            // opened.
            response_stack.Clear();
            if (client != null)
            {
                connect_status = client.Connect();
            }
            if (connect_status)
            {
                // Threads from an earlier session are flagged to stop before their replacements
                // start.
                if (sending_thread != null)
                {
                    sending_thread.quit();
                }
                sending_thread = new TcpThreadSending(this);
                if (receiving_thread != null)
                {
                    receiving_thread.Quit();
                }
                // This object is passed both as the owner and as the callback, so frames and
                // losses land in onMessageReceived and onConnectionLost here.
                receiving_thread = new TcpThreadReceiving(this, client.GetStream(), client, this);
            }
            Debug.Log("=== tcpclient connect status !!!" + connect_status);
            return connect_status;
        }
        catch (Exception e)
        {
            // Any exception while connecting is logged, and Connect returns false.
            Debug.LogWarning(e);
        }
        return false;
    }

    public void addRecvMsgListener(SocketCallBack listener)
    {
        if (listener == null) return;
        // Dictionary.Add throws ArgumentException if the same listener is added twice.
        recvListeners.Add(listener, listener);
    }

    public void removeRecvMsgListener(SocketCallBack listener)
    {
        recvListeners.Remove(listener);
    }

    public Dictionary<SocketCallBack, SocketCallBack> getRecvListeners()
    {
        return recvListeners;
    }

    public void setCallBackListener(TcpCallBack call_back_listener)
    {
        this.call_back_listener = call_back_listener;
    }

    public void Close_Connection(bool quiet)
    {
        // Both threads are flagged before the client closes, so a read or write that fails because
        // of the close finds its flag set and does not report a second connection loss.
        if (sending_thread != null)
        {
            sending_thread.quit();
        }
        sending_thread = null;
        if (receiving_thread != null)
        {
            receiving_thread.Quit();
        }
        receiving_thread = null;
        try
        {
            // Errors while closing are ignored, so the queues are still cleared and the status is
            // still reset.
            if (client != null) client.Close();
            client = null;
        }
        catch (Exception e)
        {
        }
        // Pending requests are dropped rather than resent, and unread replies are discarded.
        request_queue.Clear();
        response_stack.Clear();
        connect_status = false;

        // quiet true, which NetManager.dispose passes, closes without telling the listener.
        if (!quiet && call_back_listener != null)
        {
            call_back_listener.onConnectionLost();
        }
    }

    public TResponseMessage On_Message()
    {
        // Null when no reply is queued.
        TResponseMessage msg;
        // Replies come out in the order the receiving thread queued them, one per call.
        response_stack.TryDequeue(out msg);
        return msg;
    }

    /// <summary>
    /// The receiving thread hands each frame here; it waits in the queue for On_Message.
    /// </summary>
    public void onMessageReceived(int api, byte[] data)
    {
        response_stack.Enqueue(new TResponseMessage(api, data));
    }

    /// <summary>
    /// The stream ended, or a read or send failed: as send does without a client, the connection
    /// is closed with notice and a reply with api -1 is queued.
    /// </summary>
    public void onConnectionLost()
    {
        Close_Connection(false);
        // Queued after Close_Connection has emptied the reply queue, so this reply is not cleared
        // with the rest.
        response_stack.Enqueue(new TResponseMessage(ApiCode.API_LOST_CONNECTION, null));
    }

    public TcpClient getTcpClient()
    {
        return client;
    }

    //////////////////
    //receive manager
    //////////////////

    public TResponseMessage getResponseMessage()
    {
        return call_responsemessage;
    }

    public void setCallFilters(int call_filter)
    {
        this.call_filter = call_filter;
    }

    public void setResponseMessage(TResponseMessage msg)
    {
        call_responsemessage = msg;
    }

    /// <summary>
    /// Builds the request and hands it to send; nothing is written here, because the sending thread
    /// writes it later.
    /// </summary>
    public void call(bool handle_time_out, bool quiet, long transaction_id, int api, byte[] request, SocketCallBack call_back_listener, int time_out)
    {
        TRequestMessage msg = new TRequestMessage();
        msg.api = api;
        msg.quiet = quiet;
        msg.request = request;
        msg.transaction_id = transaction_id;
        msg.handle_time_out = handle_time_out;
        msg.call_back_listener = call_back_listener;
        msg.time_time_out = time_out;
        Debug.Log("add request to queue:  " + api);
        send(msg);
    }

    /// <summary>
    /// Same as the overload above, except that quiet is false and time_time_out keeps
    /// TRequestMessage.TIME_OUT_DEFAULT.
    /// </summary>
    public void call(bool handle_time_out, long transaction_id, int api, byte[] request, SocketCallBack call_back_listener)
    {
        TRequestMessage msg = new TRequestMessage();
        msg.api = api;
        msg.quiet = false;
        msg.request = request;
        msg.transaction_id = transaction_id;
        msg.handle_time_out = handle_time_out;
        msg.call_back_listener = call_back_listener;
        Debug.Log("add request to queue:  " + api + "  " + transaction_id);
        send(msg);
    }

    public ConcurrentQueue<TRequestMessage> request_queue = new ConcurrentQueue<TRequestMessage>();

    public void send(TRequestMessage request)
    {
        if (!checkNetwork())
        {
            return;
        }
        // The request is dropped here, and the -1 reply is queued only after Close_Connection has
        // cleared the queue, so it survives.
        if (client == null)
        {
            Close_Connection(false);
            response_stack.Enqueue(new TResponseMessage(-1, null));
            return;
        }
        // A sending thread is started again if Close_Connection had discarded it; the new thread
        // then picks up the request queued below.
        if (sending_thread == null)
        {
            sending_thread = new TcpThreadSending(this);
        }
        request_queue.Enqueue(request);
    }

    public bool checkNetwork()
    {
        return true;
    }
}
