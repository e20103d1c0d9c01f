// Stand-in for the game server: the socket side. It reads the client's frames (4-byte length of
// what follows, api int32, transaction id int64, body; big-endian), hands each request to the
// handler its api names (Handlers.cs) and writes the reply frame (4-byte length of api and body,
// api int32, body). One player's state (player.json) is kept in memory for the run.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Google.ProtocolBuffers;
using com.zenradex.proto;

public static partial class GameServer
{
    /// <summary>
    /// A reply frame: its api and body.
    /// </summary>
    public class Reply
    {
        public int api;
        public byte[] body;
    }

    static TcpListener listener;
    static readonly List<TcpClient> clients = new List<TcpClient>();
    static Player player;
    /// <summary>
    /// The draws (wheel slots, bets, hamper cards); a test may set its own.
    /// </summary>
    public static System.Random random = new System.Random();
    /// <summary>
    /// When Start ran (ms since 1970), where the player's activities begin.
    /// </summary>
    static long startTime;

    /// <summary>
    /// Listens on 127.0.0.1 (port 0 takes a free one) with the player read afresh from
    /// player.json (or the file GAME_SERVER_PLAYER names); returns the port.
    /// </summary>
    public static int Start(int port)
    {
        player = Player.Load(Environment.GetEnvironmentVariable("GAME_SERVER_PLAYER") ?? Path.Combine(AppContext.BaseDirectory, "player.json"));
        startTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        port = ((IPEndPoint)listener.LocalEndpoint).Port;
        Thread accept = new Thread(Accept);
        accept.IsBackground = true;
        accept.Start(listener);
        Console.WriteLine("[GameServer] listening on 127.0.0.1:" + port);
        return port;
    }

    /// <summary>
    /// Stops listening and closes every connection, so clients read the end of their stream.
    /// </summary>
    public static void Stop()
    {
        if (listener == null) return;
        listener.Stop();
        listener = null;
        lock (clients)
        {
            foreach (TcpClient client in clients) client.Close();
            clients.Clear();
        }
        Console.WriteLine("[GameServer] stopped");
    }

    static void Accept(object state)
    {
        TcpListener from = (TcpListener)state;
        try
        {
            while (true)
            {
                TcpClient client = from.AcceptTcpClient();
                lock (clients) clients.Add(client);
                Thread serve = new Thread(Serve);
                serve.IsBackground = true;
                serve.Start(client);
            }
        }
        catch (SocketException)
        {
            // Stop ends the listener.
        }
    }

    static void Serve(object state)
    {
        TcpClient client = (TcpClient)state;
        Console.WriteLine("[GameServer] client connected");
        try
        {
            NetworkStream stream = client.GetStream();
            byte[] head;
            while ((head = ReadFully(stream, 4)) != null)
            {
                byte[] frame = ReadFully(stream, NetUtils.byteArrayToInt(head));
                if (frame == null) break;
                int api = NetUtils.byteArrayToInt(frame);
                byte[] body = new byte[frame.Length - 12];
                Array.Copy(frame, 12, body, 0, body.Length);

                foreach (Reply reply in Handle(api, body))
                {
                    byte[] bytes = new byte[8 + reply.body.Length];
                    Array.Copy(NetUtils.intToByteArray(4 + reply.body.Length), 0, bytes, 0, 4);
                    Array.Copy(NetUtils.intToByteArray(reply.api), 0, bytes, 4, 4);
                    Array.Copy(reply.body, 0, bytes, 8, reply.body.Length);
                    stream.Write(bytes, 0, bytes.Length);
                }
            }
        }
        catch (IOException)
        {
        }
        catch (ObjectDisposedException)
        {
        }
        Console.WriteLine("[GameServer] client gone");
        lock (clients) clients.Remove(client);
        client.Close();
    }

    /// <summary>
    /// The handler's reply; before it, the player's coins, gems, free spins and VIP data (api 300)
    /// when the request changed them or a login succeeded, and the level when it rose; after a heartbeat's,
    /// the answers to friend requests.
    /// </summary>
    static List<Reply> Handle(int api, byte[] body)
    {
        List<Reply> replies = new List<Reply>();
        Func<byte[], Reply> handler;
        if (!handlers.TryGetValue(api, out handler))
        {
            Console.WriteLine("[GameServer] no handler for api " + api);
            return replies;
        }
        lock (player)
        {
            long coins = player.coins;
            long gems = player.gems;
            int freeSpins = player.freeSpins;
            int level = player.level;
            Reply reply = handler(body);
            Console.WriteLine("[GameServer] api " + api + (reply == null ? "" : " -> " + reply.api));
            if ((api == ApiCode.API_LOGIN_REQUEST && CCLoginResponse.ParseFrom(reply.body).Result == 0) || coins != player.coins || gems != player.gems || freeSpins != player.freeSpins)
            {
                replies.Add(Answer(ApiCode.API_GET_PLAYER_DATA_RESPONSE, CCPlayer.CreateBuilder().SetCoin(player.coins).SetGem((int)player.gems).SetVipData(VipData())
                    .SetAssetData(CCAssetData.CreateBuilder().SetFreeSpinTimes(player.freeSpins).Build()).Build()));
            }
            if (level != player.level) replies.Add(Answer(ApiCode.API_GET_PLAYER_DATA_RESPONSE, CCPlayer.CreateBuilder().SetLv(player.level).Build()));
            if (reply != null) replies.Add(reply);
            if (api == ApiCode.API_HEART_BEAT_REQUEST) replies.AddRange(FriendAddResults());
            return replies;
        }
    }

    /// <summary>
    /// Null when the stream ends first.
    /// </summary>
    static byte[] ReadFully(NetworkStream stream, int count)
    {
        byte[] bytes = new byte[count];
        int read = 0;
        while (read < count)
        {
            int n = stream.Read(bytes, read, count - read);
            if (n <= 0) return null;
            read += n;
        }
        return bytes;
    }

    static Reply Answer(int api, IMessageLite message)
    {
        Reply reply = new Reply();
        reply.api = api;
        reply.body = message == null ? new byte[0] : message.ToByteArray();
        return reply;
    }
}
