using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using UnityEngine;
using PeldeRia.VALVIVIO.Framework;
using Xunit;

/// <summary>
/// Starts the game as the Player does (its scene table, the start scene, frames), for the tests of
/// the start and of the screens:
///   GameStart.Start()        a fresh start (no saved data) up to the loading screen's login buttons
///   GameStart.ToMenu()       a server stand-in on a free port, Start, tap Guest, frames until the
///                            menu is up and online; the screens are then under UIMgr2D.Instance()
///   GameStart.RunUntil(done) frames in real time (server replies come meanwhile) until done, 20 s at most
/// A test class that uses it stops the server and resets the loop when it ends (IDisposable:
/// GameServer.Stop(); PlayerLoop.Reset();).
/// </summary>
public static class GameStart
{
    public static void Start()
    {
        PlayerLoop.Reset();
        if (Directory.Exists(Application.persistentDataPath)) Directory.Delete(Application.persistentDataPath, true);
        typeof(GameData).GetField("g_Instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        // the modules are made anew by GameMgr and subscribe to GlobalEvent again
        typeof(ServiceModule<ModuleManager>).GetField("ms_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        foreach (FieldInfo f in typeof(GlobalEvent).GetFields()) f.SetValue(null, null);
        typeof(AchievementMgr).GetField("g_Instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        SceneTable.Clear();
        SceneTable.Register("start", typeof(GameMgr));
        SceneTable.RegisterTagged(GameMgr.LOADING_SCENE_NAME, "LoadingSceneCtr", typeof(LoadingSceneController));
        SceneTable.Register(GameMgr.MENU_SCENE_NAME, typeof(UIMgr2D), typeof(MenuSceneCtr), typeof(PlaySceneCtr), typeof(PromotionPanelCtr));
        Application.LoadLevel("start");
        // LoadFinished: the progress bar gives way to the login buttons
        RunUntil(() => LoadingPanel() != null && !LoadingPanel().progress_Slider.gameObject.activeSelf);
    }

    public static void ToMenu()
    {
        RenvoRa.TcpClient.port = GameServer.Start(0);
        Start();
        UICamera.Click(GuestButton());
        RunUntil(() => GameMgr.Instance().IsInMenu() && !GameData.Instance().netData.playOnOffline);
        PlayerLoop.RunFrames(30);
        Assert.Null(PlayerLoop.lastException);
    }

    public static LoadingPanelCtr LoadingPanel()
    {
        LoadingSceneController loading = UnityEngine.Object.FindObjectOfType(typeof(LoadingSceneController)) as LoadingSceneController;
        return loading == null ? null : loading.loadingPanelCtr;
    }

    public static GameObject GuestButton()
    {
        return LoadingPanel().guestLoginButton.gameObject;
    }

    /// <summary>
    /// A loopback port nothing listens on.
    /// </summary>
    public static int FreePort()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    public static void RunUntil(Func<bool> done)
    {
        DateTime end = DateTime.Now.AddSeconds(20);
        while (!done() && DateTime.Now < end)
        {
            PlayerLoop.RunFrame();
            Thread.Sleep(1);
        }
        Assert.True(done());
    }
}
