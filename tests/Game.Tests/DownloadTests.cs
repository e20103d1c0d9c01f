/*
 * Runs the game to its menu against an HttpListener file server on a loopback port, and checks how
 * promotion files and cue bundles are downloaded, checked by MD5, stored and loaded. Each test
 * registers bytes under a URL path in served. It then drives the game through the promotion
 * panel's response handler or AssetUpdateManager and waits with GameStart.RunUntil, while requests
 * counts every HTTP request the server gets. Zip builds a small archive whose MD5 goes with each
 * offer. Dispose closes the server, stops the game server and resets the player loop so the next
 * test starts anew.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Security.Cryptography;
using System.Threading.Tasks;
using com.zenradex.proto;
using PeldeRia.VALVIVIO.Util;
using UnityEngine;
using VALVIVIO.ResourceManager;
using Xunit;

public class DownloadTests : IDisposable
{
    readonly HttpListener server = new HttpListener();
    /// <summary>
    /// Response bodies keyed by URL path, such as /PromotDlg_Cue.zip, with any path not present
    /// answered 404. It is locked because the server loop reads it on another thread.
    /// </summary>
    readonly Dictionary<string, byte[]> served = new Dictionary<string, byte[]>();
    readonly string url;
    /// <summary>
    /// Count of requests received, incremented on the server thread.
    /// </summary>
    int requests;

    // The game in its menu, and a file server on a free loopback port that counts its requests.
    public DownloadTests()
    {
        GameStart.ToMenu();
        url = "http://127.0.0.1:" + GameStart.FreePort() + "/";
        server.Prefixes.Add(url);
        server.Start();
        // Serves one request at a time. Once Close stops the listener, GetContext throws and the
        // loop returns.
        Task.Run(() =>
        {
            while (server.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = server.GetContext(); } catch (Exception) { return; }
                lock (served) requests++;
                byte[] body;
                lock (served) served.TryGetValue(ctx.Request.Url.AbsolutePath, out body);
                ctx.Response.StatusCode = body == null ? 404 : 200;
                if (body != null) ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }
        });
    }

    public void Dispose()
    {
        server.Close();
        GameServer.Stop();
        PlayerLoop.Reset();
    }

    /// <summary>
    /// Builds a zip in memory holding one entry named entryName with three bytes. leaveOpen is
    /// true, so ms can still be read after the archive is disposed and its central directory
    /// written.
    /// </summary>
    static byte[] Zip(string entryName)
    {
        MemoryStream ms = new MemoryStream();
        using (ZipArchive zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
        {
            using (Stream s = zip.CreateEntry(entryName).Open()) s.Write(new byte[] { 1, 2, 3 }, 0, 3);
        }
        return ms.ToArray();
    }

    static string MD5Of(byte[] bytes)
    {
        // Uppercase hex of the MD5, the form given to SetMd5 for each offer.
        return Convert.ToHexString(MD5.HashData(bytes));
    }

    // The promotion reply as the server gives it: one offer whose file is served at /PromotDlg_Cue.zip.
    void AnswerOnePromotion(byte[] zip)
    {
        Answer(Offer(0, "PromotDlg_Cue", zip, 2));
        GameStart.RunUntil(() => Panel().HasPromot());
    }

    // The promotion reply, in place of the server's own answer (no promotions) to the menu's request.
    void Answer(params CCPromotionItem[] items)
    {
        // Sets the panel's private inited flag back to false before this reply is handed to
        // OnResponse, as it was before the menu's own request was answered.
        typeof(PromotionPanelCtr).GetField("inited", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(Panel(), false);
        CCPromotionResponse.Builder reply = CCPromotionResponse.CreateBuilder().SetResult(0);
        foreach (CCPromotionItem item in items) reply.AddItems(item);
        Panel().OnResponse(reply.Build());
    }

    // A promotion (id: its PromotionArt row) of one offer at price, its file served at /<name>.zip.
    CCPromotionItem Offer(int id, string name, byte[] zip, int price)
    {
        // Registered before the item is built, so the file is there when the game fetches
        // ResourceUrl.
        served["/" + name + ".zip"] = zip;
        CCPromotionSubItem sub = CCPromotionSubItem.CreateBuilder().SetSubId(0).SetLeftTime(60000)
            .SetResourceUrl(url + name + ".zip").SetMd5(MD5Of(zip)).SetResourceName(name)
            .AddObjects(CCPromotionObject.CreateBuilder().SetObjectId(0).SetPrice(price).SetBillPrice("promo_" + id).Build()).Build();
        return CCPromotionItem.CreateBuilder().SetId(id).SetType(id).AddSubItems(sub).Build();
    }

    static PromotionPanelCtr Panel()
    {
        return UIMgr2D.Instance().menuPanelCtr.topGroupCtr.PromotBtn.PromotionPanelCtr;
    }

    static string LocalZip()
    {
        // Only the name is needed to compute where the promotion zip is stored locally.
        return new PromotDlgFileInfo { Name = "PromotDlg_Cue" }.LocalPath;
    }

    [Fact]
    public void APromotionServedWithTheRightMD5IsSavedAndShown()
    {
        byte[] zip = Zip("PromotDlg_Cue.assetbundle");

        AnswerOnePromotion(zip);

        Assert.Equal(zip, File.ReadAllBytes(LocalZip()));
        // A price of 2 shows as $2.
        Assert.Equal("$2", Panel().promotionDlgCtrs[0].price_UILabel.text);
    }

    [Fact]
    public void TwoPromotionsAreBothShown()
    {
        Answer(Offer(0, "PromotDlg_Cue", Zip("PromotDlg_Cue.assetbundle"), 2),
            Offer(1, "PromotDlg_Coin", Zip("PromotDlg_Coin.assetbundle"), 5));
        GameStart.RunUntil(() => Panel().promotionDlgCtrs.Count == 2);
        // Extra frames so that a late error in either dialog reaches lastException.
        PlayerLoop.RunFrames(30);

        // Dialogs follow the reply's order: id 0 at $2, then id 1 at $5.
        Assert.Equal(new[] { "0 $2", "1 $5" }, Panel().promotionDlgCtrs.ConvertAll(d => d.Id + " " + d.price_UILabel.text));
        Assert.Null(PlayerLoop.lastException);
    }

    [Fact]
    public void ALocalPromotionFileWithAWrongMD5IsFetchedAgain()
    {
        Directory.CreateDirectory(Path.GetDirectoryName(LocalZip()));
        // A one-byte file whose MD5 cannot match the served zip's.
        File.WriteAllBytes(LocalZip(), new byte[] { 9 });
        byte[] zip = Zip("PromotDlg_Cue.assetbundle");

        AnswerOnePromotion(zip);

        // One request: the stale local file is replaced by a single download.
        Assert.Equal(1, requests);
        Assert.Equal(zip, File.ReadAllBytes(LocalZip()));
    }

    [Fact]
    public void ADownloadNotUpdatedAtItsTimeOutStartsAgain()
    {
        byte[] zip = Zip("Cue10011.assetbundle");
        // The first response is one byte whose MD5 does not match, so the file must not be marked
        // Updated.
        served["/Cue10011.zip"] = new byte[] { 9 };
        CueFileInfo info = new CueFileInfo { Name = "Cue10011", RemoteUrl = url + "Cue10011.zip", MD5 = MD5Of(zip) };

        MonoHelper.StartCoroutine(AssetUpdateManager.Instance.DownloadFile(info));
        // After the first request the right bytes are served, and the download must start again to
        // pick them up.
        GameStart.RunUntil(() => requests == 1);
        lock (served) served["/Cue10011.zip"] = zip;
        GameStart.RunUntil(() => info.Updated);

        // Two requests: the failed first attempt and the retry.
        Assert.Equal(2, requests);
        Assert.Equal(zip, File.ReadAllBytes(info.LocalPath));
    }

    [Fact]
    public void ACueBundleInTheLocalFolderIsLoaded()
    {
        CueFileInfo info = new CueFileInfo { Name = "Cue10010" };
        Directory.CreateDirectory(Path.GetDirectoryName(info.DecompressPath));
        // One byte is enough here, since the test checks only the name of the prefab loaded for
        // the cue from its decompress path.
        File.WriteAllBytes(info.DecompressPath, new byte[] { 1 });

        Assert.Equal("Cue10010", ObjResourceMgr.GetCueObjPrefab(10010).name);
    }

    [Fact]
    public void ACueInTheTableWithoutItsBundleFallsBackToCue24()
    {
        ConfigData table = GameData.Instance().GetConfigData("Cue");
        // Edits the external copy of the cue table that GameData reads, not the shipped file.
        List<string> rows = new List<string>(File.ReadAllLines(table.ExternalPath));
        // Row count after one more row: a header line, the count line and 3 rows make 5 lines, so
        // the count becomes 4 before the fourth row is appended.
        rows[1] = (rows.Count - 1).ToString();
        // Cue 10001 with four fragment sprite names and no bundle for it in the local folder.
        rows.Add("10001,Cue10001_0%Cue10001_1%Cue10001_2%Cue10001_3");
        File.WriteAllLines(table.ExternalPath, rows);
        // Reloads just this table, so the new row is seen without rebuilding GameData.
        GameData.Instance().ReloadData("Cue.txt");

        Assert.Equal("Cue24", ObjResourceMgr.GetCueObjPrefab(10001).name);
    }
}
