/*
 * Reads framed replies off the connection's stream on a background thread and hands each one to a
 * TcpCallBack. A frame is a four-byte total length that counts the four-byte api field plus the
 * body, then the api code, then the body; NetUtils.byteArrayToInt decodes both ints. The thread
 * runs until Quit sets the flag, the stream ends or a read throws. In the last two cases it
 * reports a lost connection, but only when Quit has not come first.
 */
using UnityEngine;
using System;
using System.IO;
using System.Threading;
using System.Net.Sockets;
using RenvoRa;

public class TcpThreadReceiving
{
    private bool quit = false;

    private NetworkStream bufferedReader;

    private RenvoRa.TcpClient tcpClient;

    private TcpCallBack callback;

    private NetConnect communication;

    private Thread thread;

    public TcpThreadReceiving(NetConnect communication, NetworkStream bufferedReader, RenvoRa.TcpClient tcpClient, TcpCallBack callback)
    {
        this.communication = communication;
        this.bufferedReader = bufferedReader;
        this.tcpClient = tcpClient;
        this.callback = callback;
        thread = new Thread(new ThreadStart(run));
        thread.IsBackground = true;
        thread.Start();
    }

    public void Quit()
    {
        quit = true;
    }

    public void run()
    {
        // quit is checked only between reads, so a thread blocked in Read stops once that read
        // returns or throws, as happens when Close_Connection closes the client.
        while (!quit)
        {
            try
            {
                //total
                byte[] lc = new byte[4];
                int rc = -1;
                int idr = 0;
                // Read may return fewer bytes than asked, so it is repeated until four bytes
                // arrive or it returns 0 at the end of the stream.
                while (idr < 4 && (rc = bufferedReader.Read(lc, idr, 4 - idr)) > 0)
                {
                    idr += rc;
                }
                if (quit)
                {
                    break;
                }
                // The stream ended: the connection is lost.
                if (idr < 4)
                {
                    callback.onConnectionLost();
                    break;
                }
                int totalLength = NetUtils.byteArrayToInt(lc);
                // The length includes the api field: a header of 12 leaves 8 body bytes, and a
                // header of 4 leaves none.
                totalLength -= 4;
                // A header below 4 is skipped without reading an api, and the next four bytes are
                // taken as a new header.
                if (totalLength < 0)
                {
                    continue;
                }

                for (int i = 0; i < 4; i++)
                {
                    lc[i] = (byte)(0);
                }
                rc = -1;
                idr = 0;
                //api
                while (idr < 4 && (rc = bufferedReader.Read(lc, idr, 4 - idr)) > 0)
                {
                    idr += rc;
                }
                if (quit)
                {
                    break;
                }
                int api = NetUtils.byteArrayToInt(lc);
                // Negative api values are skipped (a body is read and dropped); codes of 1000 and
                // more (the PVP notices) are read as any other.
                if (api < 0 && totalLength == 0)
                {
                    continue;
                }
                if (totalLength > 0)
                {
                    MemoryStream data = new MemoryStream();
                    // The body is read in pieces of at most 4096 bytes: a 10000-byte body takes at
                    // least three reads, of up to 4096, 4096 and 1808 bytes.
                    byte[] chunk = new byte[Math.Min(totalLength, 4096)];
                    rc = -1;
                    idr = 0;
                    //data
                    while (idr < totalLength && (rc = bufferedReader.Read(chunk, 0, Math.Min(chunk.Length, totalLength - idr))) > 0)
                    {
                        if (quit)
                        {
                            break;
                        }
                        data.Write(chunk, 0, rc);
                        idr += rc;
                    }
                    if (quit)
                    {
                        break;
                    }
                    if (api >= 0)
                    {
                        callback.onMessageReceived(api, data.ToArray());
                    }
                }
                else
                {
                    // A frame with no body reaches the callback with null data.
                    callback.onMessageReceived(api, null);
                }
            }
            catch (Exception e)
            {
                // A read error loses the connection as the end of the stream does, unless Quit
                // came first (the owner closed it).
                if (!quit)
                {
                    callback.onConnectionLost();
                }
                quit = true;
            }
        }
    }
}
