// Stand-in for the game server: the socket side. It reads the client's frames (4-byte length of
// what follows, api int32, transaction id int64, body; big-endian), hands each request to the
// handler its api names (Handlers.cs) and writes the reply frame (4-byte length of api and body,
// api int32, body). One state per account is kept in memory for the run: the seed's own account
// (player.json) and a new guest account made from the seed for each further guest; a connection
// works on the account logged in on it.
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

    /// <summary>
    /// One connection: its stream (each frame is written whole under its lock, replies and pushes
    /// from other connections alike), the account logged in on it, the mode it waits for a match in
    /// (-1 none) and the room it plays in.
    /// </summary>
    public class Session
    {
        public NetworkStream stream;
        public Player player;
        public int mode = -1;
        public Room room;
    }

    static TcpListener listener;
    static readonly List<TcpClient> clients = new List<TcpClient>();
    /// <summary>
    /// The accounts; the seed file; the connection whose request is handled (all handling holds
    /// the lock of accounts).
    /// </summary>
    static List<Player> accounts;
    static string seedPath;
    static Session session;

    static Player player
    {
        get { return session.player; }
    }
    /// <summary>
    /// The draws (wheel slots, bets, hamper cards); a test may set its own.
    /// </summary>
    public static System.Random random = new System.Random();
    /// <summary>
    /// When Start ran (ms since 1970), where the player's activities begin.
    /// </summary>
    static long startTime;

    /// <summary>
    /// Listens on 127.0.0.1 (port 0 takes a free one) with no account yet, the seed being
    /// player.json (or the file GAME_SERVER_PLAYER names); returns the port.
    /// </summary>
    public static int Start(int port)
    {
        seedPath = Environment.GetEnvironmentVariable("GAME_SERVER_PLAYER") ?? Path.Combine(AppContext.BaseDirectory, "player.json");
        accounts = new List<Player>();
        waiting.Clear();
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
        Session self = new Session();
        Console.WriteLine("[GameServer] client connected");
        try
        {
            NetworkStream stream = client.GetStream();
            self.stream = stream;
            byte[] head;
            while ((head = ReadFully(stream, 4)) != null)
            {
                byte[] frame = ReadFully(stream, NetUtils.byteArrayToInt(head));
                if (frame == null) break;
                int api = NetUtils.byteArrayToInt(frame);
                byte[] body = new byte[frame.Length - 12];
                Array.Copy(frame, 12, body, 0, body.Length);

                foreach (Reply reply in Handle(self, api, body))
                {
                    Write(self, reply);
                }
            }
        }
        catch (IOException)
        {
        }
        catch (ObjectDisposedException)
        {
        }
        lock (accounts)
        {
            session = self;
            Gone();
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
    static List<Reply> Handle(Session from, int api, byte[] body)
    {
        List<Reply> replies = new List<Reply>();
        Func<byte[], Reply> handler;
        if (!handlers.TryGetValue(api, out handler))
        {
            Console.WriteLine("[GameServer] no handler for api " + api);
            return replies;
        }
        if (from.player == null && api != ApiCode.API_LOGIN_REQUEST)
        {
            Console.WriteLine("[GameServer] api " + api + ": not logged in");
            return replies;
        }
        lock (accounts)
        {
            session = from;
            Player before = player ?? new Player();
            long coins = before.coins;
            long gems = before.gems;
            int freeSpins = before.freeSpins;
            int level = before.level;
            Reply reply = handler(body);
            Console.WriteLine("[GameServer] api " + api + (reply == null ? "" : " -> " + reply.api));
            if (player != null && ((api == ApiCode.API_LOGIN_REQUEST && CCLoginResponse.ParseFrom(reply.body).Result == 0) || coins != player.coins || gems != player.gems || freeSpins != player.freeSpins))
            {
                replies.Add(Answer(ApiCode.API_GET_PLAYER_DATA_RESPONSE, CCPlayer.CreateBuilder().SetCoin(player.coins).SetGem((int)player.gems).SetVipData(VipData())
                    .SetAssetData(CCAssetData.CreateBuilder().SetFreeSpinTimes(player.freeSpins).Build()).Build()));
            }
            if (player == before && level != player.level) replies.Add(Answer(ApiCode.API_GET_PLAYER_DATA_RESPONSE, CCPlayer.CreateBuilder().SetLv(player.level).Build()));
            if (reply != null) replies.Add(reply);
            if (api == ApiCode.API_HEART_BEAT_REQUEST) replies.AddRange(FriendAddResults());
            return replies;
        }
    }

    /// <summary>
    /// One frame to the connection; a connection that is gone takes nothing.
    /// </summary>
    static void Write(Session to, Reply reply)
    {
        byte[] bytes = new byte[8 + reply.body.Length];
        Array.Copy(NetUtils.intToByteArray(4 + reply.body.Length), 0, bytes, 0, 4);
        Array.Copy(NetUtils.intToByteArray(reply.api), 0, bytes, 4, 4);
        Array.Copy(reply.body, 0, bytes, 8, reply.body.Length);
        try
        {
            lock (to)
            {
                to.stream.Write(bytes, 0, bytes.Length);
            }
        }
        catch (IOException)
        {
        }
        catch (ObjectDisposedException)
        {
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
