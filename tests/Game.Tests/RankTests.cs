/*
 * Each test points the server at league.json through GAME_SERVER_PLAYER, reaches the menu and
 * works through the rank button. TakeThePrize handles the first tap, which opens the prize dialog:
 * it collects the coins and closes the response dialog. A second tap in OpenBoard then opens the
 * board itself. Click waits 40 frames after every tap, and Rows reads each RankItem on the grid as
 * "rank name winnings". Dispose clears the variable together with the server and player loop, so
 * later tests start from the default player.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The weekly leaderboards from the menu's rank button, with the server stand-in seeded from
/// league.json (league 1, region 4; last week 2nd in the league with its prize left, this week 4th
/// in the world).
/// </summary>
public class RankTests : IDisposable
{
    public void Dispose()
    {
        GameServer.Stop();
        PlayerLoop.Reset();
        // Setting the variable to null removes it, so the next server start uses its default
        // player.
        Environment.SetEnvironmentVariable("GAME_SERVER_PLAYER", null);
    }

    static DlgPanelCtr Dlgs()
    {
        return UIMgr2D.Instance().dlgPanelCtr;
    }

    static RankGroupCtr Board()
    {
        return UIMgr2D.Instance().infPanelCtr.rankGroupCtr;
    }

    static void ClickRank()
    {
        UICamera.Click(UIMgr2D.Instance().menuPanelCtr.bottomGroupCtr.rank_Btn.gameObject);
    }

    static void Click(Component button)
    {
        Click(button.gameObject);
    }

    static void Click(GameObject button)
    {
        UICamera.Click(button);
        // Forty frames let the tapped UI finish its change before the next check.
        PlayerLoop.RunFrames(40);
    }

    /// <summary>
    /// The rank button shows the league prize left: its amount as shown, then the coins once taken.
    /// </summary>
    static string TakeThePrize(out long coinsBefore)
    {
        // The variable is set before ToMenu, so the login made there gets the seeded player.
        Environment.SetEnvironmentVariable("GAME_SERVER_PLAYER", Path.Combine(AppContext.BaseDirectory, "league.json"));
        GameStart.ToMenu();
        coinsBefore = GameData.Instance().playerData.coin;
        RankResultDlgCtr result = Dlgs().rankResultDlgCtr;
        ClickRank();
        // The first rank tap opens the prize dialog, not the board.
        GameStart.RunUntil(() => result.gameObject.activeSelf);
        string shown = result.prizeNum_UILabel.text;
        UICamera.Click(result.transform.Find("doneBtn").gameObject);
        // C# does not allow an out parameter inside a lambda, so the value is copied to a local
        // first.
        long before = coinsBefore;
        // The coins arrive in a server reply, so the test waits for them to change instead of
        // counting frames.
        GameStart.RunUntil(() => GameData.Instance().playerData.coin != before);
        // Closing the response dialog clears the way for the next tap on the rank button.
        Click(Dlgs().operationResponseDlgCtr.okBtn);
        return shown;
    }

    static string[] Rows()
    {
        // GetComponentsInChildren returns children in hierarchy order, so the rows come back in
        // the order the grid lists them.
        return Board().grid.GetComponentsInChildren<RankItem>().Select(r => r.rank_UILabel.text + " " + r.name_UILabel.text + " " + r.win_UILabel.text).ToArray();
    }

    static RankGroupCtr OpenBoard()
    {
        long coins;
        // The prize is taken first, so the next rank tap opens the board. The coin count is not
        // needed here.
        TakeThePrize(out coins);
        ClickRank();
        GameStart.RunUntil(() => Board().gameObject.activeSelf);
        // The extra frames let the rows fill after the board appears.
        PlayerLoop.RunFrames(40);
        return Board();
    }

    [Fact]
    public void TheLeaguePrizeShownIsThePrizePaid()
    {
        long coinsBefore;
        string shown = TakeThePrize(out coinsBefore);

        Assert.Equal(1, GameData.Instance().playerData.league_lv);
        // league 1, league board, 2nd: RankRewards row 16
        Assert.Equal("X 10000", shown);
        // Coins rise by exactly 10000, the amount the label showed.
        Assert.Equal(coinsBefore + 10000, GameData.Instance().playerData.coin);
        Assert.Null(PlayerLoop.lastException);
    }

    [Fact]
    public void TheBoardListsThePlayersByWinningsWithThePlayersPlace()
    {
        RankGroupCtr board = OpenBoard();

        Assert.Equal("WORLD - THIS WEEK", board.title_UILabel.text);
        Assert.Equal(new[] { "1 Omar 54K", "2 Lucas 40K", "3 Ivan 31K", "4 Guest100001 26K", "5 Chloe 12K", "6 Mei 9K" }, Rows());
        Assert.Equal("4", board.selfItem.rank_UILabel.text);

        // last week's league board lists the player once, at its place
        Click(board.leagueBtn);
        // The league and last-week tabs combine, so the title reflects both.
        Click(board.lastWeekBtn);
        Assert.Equal("LEAGUE - LAST WEEK", board.title_UILabel.text);
        Assert.Equal(new[] { "1 Ivan 150K", "2 Guest100001 100K", "3 Chloe 60K", "4 Mei 20K" }, Rows());
        // The player's own row agrees with its line in the list: place 2, 100K.
        Assert.Equal(new[] { "2", "100K" }, new[] { board.selfItem.rank_UILabel.text, board.selfItem.win_UILabel.text });

        // Switching to the region tab keeps the last-week period, so the player still shows 100K.
        Click(board.regionBtn);
        Assert.Equal(new[] { "1 Omar 210K", "2 Guest100001 100K", "3 Mei 20K" }, Rows());
        Assert.Null(PlayerLoop.lastException);
    }

    [Fact]
    public void TheRulesButtonShowsTheLeaguesOrTheRulesOfTheBoard()
    {
        RankGroupCtr board = OpenBoard();
        RankRuleDlgCtr rules = Dlgs().rankRuleDlgCtr;

        Click(board.leagueBtn);
        Click(board.ruleBtn);
        Assert.Equal("LEAGUE INFORMATION", rules.title_UILabel.text);
        Assert.True(rules.content_OverView.activeSelf);
        string[] leagues = rules.content_OverView.GetComponentsInChildren<LeagueItem>()
            .Select(l => l.lvRange_UILabel.text + " " + l.prizeNum_UILabel.text).ToArray();
        // Seven leagues are listed, each with its level range and prize.
        Assert.Equal(new[] { "1-15 10000", "16-30 20000", "31-50 30000", "51-75 40000", "76-100 50000", "101-150 60000", "151-500 70000" }, leagues);
        // the rules tab
        Click(rules.ruleBtn);
        Assert.False(rules.content_OverView.activeSelf);
        Assert.True(rules.content_Rule.activeSelf);
        Click(rules.transform.Find("closeBtn"));
        Assert.False(rules.gameObject.activeSelf);

        Click(board.worldBtn);
        Click(board.ruleBtn);
        // The expected title includes its trailing space, since strings are compared exactly.
        Assert.Equal("RANK RULE ", rules.title_UILabel.text);
        Assert.True(rules.content_Rule.activeSelf);
        // On the world board, the dialog opens straight on the rules and hides the tab button.
        Assert.False(rules.ruleBtn.gameObject.activeSelf);
        Assert.Null(PlayerLoop.lastException);
    }
}
