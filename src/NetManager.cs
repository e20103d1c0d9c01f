/*
 * Makes NetConnect a lazily built singleton. dispose closes it quietly, drops its receive
 * listeners and clears the instance, so the next getInstance builds a new one.
 */
using UnityEngine;
using System;
using System.Net.Sockets;
using RenvoRa;

public class NetManager : NetConnect
{
    public static bool isGooglePlusPlaying = false;
    private static NetManager _instance = null;

    public NetManager() : base()
    {
    }

    public static NetManager getInstance()
    {
        if (_instance == null)
        {
            _instance = new NetManager();
        }
        return _instance;
    }

    public static void dispose()
    {
        Debug.Log("net manager dispose");
        try
        {
            if (_instance != null)
            {
                // A quiet close, so the callback listener is not told of a lost connection.
                _instance.Close_Connection(true);
                _instance.recvListeners.Clear();
            }
            _instance = null;
        }
        catch (Exception e)
        {
        }
    }
}
