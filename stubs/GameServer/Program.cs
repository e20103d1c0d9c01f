// Stand-in for the game server: the console program. Listens on 127.0.0.1, port 5678 unless the
// first argument or GAME_SERVER_PORT names another, until Ctrl+C.
using System;
using System.Threading;

public static class Program
{
    public static void Main(string[] args)
    {
        int port = 5678;
        string setting = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("GAME_SERVER_PORT");
        if (!string.IsNullOrEmpty(setting)) port = int.Parse(setting);

        ManualResetEvent stop = new ManualResetEvent(false);
        Console.CancelKeyPress += delegate(object sender, ConsoleCancelEventArgs e) { e.Cancel = true; stop.Set(); };
        GameServer.Start(port);
        stop.WaitOne();
        GameServer.Stop();
    }
}
