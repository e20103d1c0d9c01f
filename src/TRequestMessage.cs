/*
 * One queued request: its api code, transaction id, payload and the listener its reply goes to. It
 * can also requeue itself on NetManager up to three times.
 */
using UnityEngine;
using RenvoRa;
public class TRequestMessage
{

    public static int TIME_OUT_DEFAULT = 1000;

    public int api;
    public long transaction_id;

    public bool handle_time_out;
    public bool quiet;

    public byte[] request;

    public SocketCallBack call_back_listener;

    public void callBack(TResponseMessage msg)
    {
        if (call_back_listener == null) return;
        // The listener sees only replies whose api it accepts.
        if (call_back_listener.accept(msg.api))
        {
            call_back_listener.socketCallBack(this, msg);
        }
    }

    private int resend_count = 0;

    public bool resend()
    {
        resend_count++;
        Debug.Log("=== request message resending " + api + " resendcount:" + resend_count + " ...");
        // resend_count stays with the message: calls one to three requeue it, and the fourth
        // closes the connection with notice and returns false.
        if (resend_count > 3)
        {
            NetManager.getInstance().Close_Connection(false);
            return false;
        }
        try
        {
            NetManager.getInstance().send(this);
            return true;
        }
        catch (System.Exception ex)
        {
        }
        return false;
    }

    public int time_time_out = TIME_OUT_DEFAULT;
}
