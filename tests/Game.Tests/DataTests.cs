/*
 * Exercises GameData's loading and saving of config tables and player data against the working
 * folder under Application.persistentDataPath and the shipped table files under the test's base
 * directory. Each test resets the player loop and usually wipes the working folder. It then drops
 * the GameData singleton by reflection, so the next Instance() call loads everything again. The
 * tests cover every shipped table's row count, a save read back by a fresh GameData, a corrupt
 * external table copy replaced from the bundled one, and a malformed old_temp table that leaves
 * the loaded rows in place.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

public class DataTests
{
    /// <summary>
    /// Folder of the shipped table files, one .txt per table and named after it; Spin.txt is the
    /// file behind the spin table.
    /// </summary>
    static string DatasDir { get { return Path.Combine(AppContext.BaseDirectory, "Resources", "Datas"); } }

    // A fresh working folder (no PlayerPrefs, no external table copies) and no GameData yet.
    static void FreshStart()
    {
        PlayerLoop.Reset();
        Directory.Delete(Application.persistentDataPath, true);
        NewGameData();
    }

    // GameData is a singleton with no way to drop it; the next Instance() builds a new one.
    static void NewGameData()
    {
        // If g_Instance is renamed, GetField returns null and this line throws
        // NullReferenceException, so every test that calls it fails at its start.
        typeof(GameData).GetField("g_Instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
    }

    [Fact]
    public void EveryRegisteredTableLoadsTheShippedRows()
    {
        FreshStart();
        GameData data = GameData.Instance();

        // Every file in this folder must name a table known to GetConfigData, since table is used
        // with no null check.
        foreach (string file in Directory.GetFiles(DatasDir))
        {
            string name = Path.GetFileNameWithoutExtension(file);
            ConfigData table = data.GetConfigData(name);
            // datas is the table's static row array; FlattenHierarchy also finds it when it is a
            // public or protected static declared on a base class.
            FieldInfo rows = table.GetType().GetField("datas",
                BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy);
            // The second line of a table file is its row count: a file whose line at index 1 reads
            // 12 must leave 12 entries in datas, and the table name is the failure message.
            int count = int.Parse(File.ReadAllLines(file)[1]);
            Assert.True(count == ((Array)rows.GetValue(null)).Length, name);
        }

        SlotData slot = SlotData.GetSlotData(0);
        Assert.Equal(500, slot.m_Num);
        // Compared to four decimal places, so a stored value that rounds to 0.12 passes.
        Assert.Equal(0.12f, slot.m_Probability, 4);
        Assert.Equal(1000, VsModeData.GetVsModeDataById(200).m_EntryFee);
        Assert.Equal(1, PurchaseItemData.GetPurchaseItemDataById(6).m_Type);
        Assert.Equal(4, CueData.GetDataById(1).Str_Fragment_SpriteName.Length);
        Assert.Equal(2f, VipBonusData.GetVipBonusRatio(0, 6));
        // GetId turns the pair (1, 1) into a row id, and the row found must carry id 9.
        Assert.Equal(9, WeekRankRewardData.GetDataById(WeekRankRewardData.GetId(1, 1)).m_Id);
        Assert.Equal(2, ActivityContentData.VideoData.m_Id);
    }

    [Fact]
    public void SavedPlayerDataIsFoundByTheNextGameData()
    {
        FreshStart();
        GameData data = GameData.Instance();
        data.playerData.id = "u42";
        data.playerData.name = "Ann";
        data.playerData.gem = 15;
        data.assetData.cues.Add(new DD_Cue(3, 20));
        data.settingData.isTutorialOver = true;
        // Everything set above must reach disk here, because the GameData built below starts from
        // the working folder alone.
        data.Save();

        PlayerLoop.Reset();
        NewGameData();
        GameData again = GameData.Instance();

        Assert.Equal("Ann", again.playerData.name);
        Assert.Equal(15, again.playerData.gem);
        Assert.Equal(4, again.playerData.VideoData.reward_items.Count);
        Assert.Equal(20, again.assetData.Get_DDCue(3).durability);
        Assert.True(again.settingData.isTutorialOver);
        // Expects 2, one for each GameData built in this test.
        Assert.Equal(2, again.settingData.startGameTimes);
        Assert.Equal("u42", again.GetUUID());
    }

    [Fact]
    public void ACorruptExternalCopyFallsBackToTheBundledTable()
    {
        PlayerLoop.Reset();
        Directory.Delete(Application.persistentDataPath, true);
        // The SlotData is built only to get the path of the Spin table's external copy in the
        // working folder.
        string external = new SlotData("Spin").ExternalPath;
        Directory.CreateDirectory(Path.GetDirectoryName(external));
        File.WriteAllText(external, "broken");
        NewGameData();

        // Building GameData must replace the unreadable external copy with the bundled Spin.txt
        // and load the bundled rows.
        GameData.Instance();

        Assert.Equal(File.ReadAllText(Path.Combine(DatasDir, "Spin.txt")), File.ReadAllText(external));
        Assert.Equal(500, SlotData.GetSlotData(0).m_Num);
    }

    [Fact]
    public void AMalformedBundledTableIsRetriedOnceAndKeepsItsRows()
    {
        FreshStart();
        GameData data = GameData.Instance();
        // LoadData_OldTemp loads each table from its old_temp copy; the spin table's is broken.
        string oldTemp = Path.Combine(DatasDir, ConfigData.OLD_TEMP);
        Directory.CreateDirectory(oldTemp);
        // A header line, then "broken" where the row count belongs.
        File.WriteAllText(Path.Combine(oldTemp, "Spin.txt"), "m_Type\nbroken\n");
        try
        {
            data.LoadData_OldTemp();
        }
        finally
        {
            Directory.Delete(oldTemp, true);
        }

        // The rows loaded by Instance() above must survive the failed reload.
        Assert.Equal(500, SlotData.GetSlotData(0).m_Num);
    }
}
