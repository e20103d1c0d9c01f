/*
 * Plays the in-game screens against the AI. StartGameAgainstTheAI goes from the online menu
 * through the offline 8-ball card into the game; each test then taps avatars, the chat, the power
 * bar or the back key, or places balls on the table directly. It checks the panels, the round
 * state and the time scale. The rank test stays in the menu and claims prizes through the rank
 * result dialog. Dispose stops GameServer and resets the player loop.
 */
using System;
using UnityEngine;
using Xunit;

public class MatchTests : IDisposable
{
    public void Dispose()
    {
        GameServer.Stop();
        PlayerLoop.Reset();
    }

    static PlayPanelCtr Play()
    {
        return UIMgr2D.Instance().playPanelCtr;
    }

    /// <summary>
    /// From the menu: the offline 8-ball card, then the game against the AI.
    /// </summary>
    static void StartGameAgainstTheAI()
    {
        GameStart.ToMenu();
        MenuPanelCtr menu = UIMgr2D.Instance().menuPanelCtr;
        // The card is found by its child name under the main group's container and its button
        // tapped; 90 frames let the panels slide before the AI card is tapped.
        UICamera.Click(menu.menuMainGroupCtr.mainGroupDragCtr.containerTf.Find("5_Offline8Ball").GetComponent<MainGroupBtn>().btn.gameObject);
        PlayerLoop.RunFrames(90);
        UICamera.Click(menu.offLineModesCtr.withAICard.gameObject);
        PlayerLoop.RunFrames(10);
    }

    [Fact]
    public void TappingAnAvatarShowsThatPlayersInfoAndBackClosesIt()
    {
        StartGameAgainstTheAI();
        RoleGroupCtr roles = Play().roleGroupCtr;
        PlayerInfGroupCtr info = UIMgr2D.Instance().infPanelCtr.playerInfGroupCtr;
        UICamera.Click(roles.playRole1Ctr.avatarCtr.gameObject);
        PlayerLoop.RunFrames(30);
        // The player's own info as the guest login leaves it: name, level, country and 5000 coins.
        Assert.Equal(new[] { "Guest100001", "Lv.1", "United States", "5000" }, new[] { info.name_UILabel.text, info.lv_UILabel.text, info.country_UILabel.text, info.coin_UILabel.text });

        Input.PressKey(KeyCode.Escape);
        PlayerLoop.RunFrames(30);
        Assert.False(info.gameObject.activeSelf);
        // The back key only closes the info panel; the leave dialog does not open with it.
        Assert.False(UIMgr2D.Instance().dlgPanelCtr.leaveDlgCtr.gameObject.activeSelf);
        UICamera.Click(roles.playRole2Ctr.avatarCtr.gameObject);
        PlayerLoop.RunFrames(30);
        // The second role is the AI, shown with its name and 0 coins.
        Assert.Equal(new[] { "Oppo", "0" }, new[] { info.name_UILabel.text, info.coin_UILabel.text });
    }

    [Fact]
    public void APhraseSentThroughTheChatShowsOnThePlayersRoleAndTheAIAnswers()
    {
        StartGameAgainstTheAI();
        UICamera.Click(Play().chatBtn.gameObject);
        // Taps the second phrase of the words tab; its label, the AI's answer and the chat closing
        // are all checked with no frame run after the tap.
        UICamera.Click(Play().chatGroupCtr.wordsTab.grid.transform.GetChild(1).gameObject);

        RoleGroupCtr roles = Play().roleGroupCtr;
        Assert.Equal("Nice shot!", roles.playRole1Ctr.chatGroupCtr.words_UILabel.text);
        Assert.Equal("Thanks!", roles.playRole2Ctr.chatGroupCtr.words_UILabel.text);
        Assert.False(Play().chatGroupCtr.gameObject.activeSelf);
        Assert.Null(PlayerLoop.lastException);
    }

    [Fact]
    public void ThePowerBarStrikesOnThePlayersTurnOnlyAndNotWithoutPower()
    {
        StartGameAgainstTheAI();
        PoolTable table = GameMgr.Instance().M_PlaySceneCtr.poolCtr.Table;
        RoundState state = table.getRoundState();
        PowerBarCtr bar = Play().powerBarCtr;
        Assert.Equal("You are breaking", UIMgr2D.Instance().infPanelCtr.gameTip.dsp.text);

        // A drag of zero length strikes nothing: the round stays in state 1.
        UICamera.Drag(bar.gameObject, new Vector2(0, 0));
        PlayerLoop.RunFrame();
        Assert.Equal(1, state.state);

        // a full pull: the cue ball runs at the rack; the illegal break passes the table to the AI
        UICamera.Drag(bar.gameObject, new Vector2(0, -300));
        // The slider is back at 0 as soon as the drag ends, before any frame.
        Assert.Equal(0f, bar.power_UISlider.value);
        PlayerLoop.RunFrame();
        Assert.Equal(2, state.state);
        Assert.True(table.balls[0].vx > 0f);
        // Frames run while the round is in state 2; afterwards, state 1 with currentPlayer 1 means
        // the AI has the table.
        while (state.state == 2)
        {
            PlayerLoop.RunFrame();
        }
        Assert.Equal(new[] { 1, 1 }, new[] { state.state, state.currentPlayer });
        Assert.Equal("Opponent's turn", GameMgr.Instance().M_PlaySceneCtr.poolCtr.waitingOppoTipCtr.dsp.text);

        // The same full pull on the AI's turn leaves the state at 1 and the cue ball still.
        UICamera.Drag(bar.gameObject, new Vector2(0, -300));
        PlayerLoop.RunFrame();
        Assert.Equal(new object[] { 1, 0f }, new object[] { state.state, table.balls[0].vx });
        Assert.Null(PlayerLoop.lastException);
    }

    [Fact]
    public void PottingTheEightLegallyWinsAndReturnsToTheMenu()
    {
        StartGameAgainstTheAI();
        PoolCtr pool = GameMgr.Instance().M_PlaySceneCtr.poolCtr;
        PoolTable table = pool.Table;
        // the player's solids are cleared: the 8 alone, the cue ball on its line to pocket 2
        ((VSRule.GameRoundState)table.getRoundState()).campstate = 1;
        // Every ball but the cue ball at index 0 and the 8 is taken out of play and hidden.
        for (int i = 1; i < table.balls.Length; i++)
        {
            table.balls[i].isAvailable = i == 8;
            table.balls[i].SetVisible(i == 8);
        }
        PoolBall eight = table.balls[8];
        eight.SetPosition(800f, 250f);
        // This is the angle from the 8 to pocket 2; the cue ball is placed 360 units back along
        // that line, so a strike at the same angle drives the 8 straight toward the pocket.
        float angle = Mathf.Atan2(table.holes[2].y - eight.y, table.holes[2].x - eight.x);
        table.balls[0].SetPosition(eight.x - Mathf.Cos(angle) * 360f, eight.y - Mathf.Sin(angle) * 360f);

        // Strike is expected to accept the shot.
        Assert.True(pool.Strike(angle, 0.9f, 0f, 0f));
        // The win tip comes first, then the game goes back to the menu without any tap.
        GameStart.RunUntil(() => UIMgr2D.Instance().infPanelCtr.gameTip.dsp.text == Dsp.SELF_WIN);
        GameStart.RunUntil(() => GameMgr.Instance().IsInMenu());
        Assert.False(Play().gameObject.activeSelf);
        Assert.Null(PlayerLoop.lastException);
    }

    [Fact]
    public void LeavingAGameReturnsToTheMenu()
    {
        StartGameAgainstTheAI();
        LeaveDlgCtr leave = UIMgr2D.Instance().dlgPanelCtr.leaveDlgCtr;
        Input.PressKey(KeyCode.Escape);
        PlayerLoop.RunFrame();
        Assert.True(leave.gameObject.activeSelf);
        // The open leave dialog sets the time scale to 0, and closing it with back restores 1.
        Assert.Equal(0f, Time.timeScale);
        Input.PressKey(KeyCode.Escape);
        PlayerLoop.RunFrame();
        Assert.False(leave.gameObject.activeSelf);
        Assert.Equal(1f, Time.timeScale);

        Input.PressKey(KeyCode.Escape);
        PlayerLoop.RunFrame();
        // The third back reopens the dialog, and its leave button ends the game; the time scale is
        // 1 again in the menu.
        UICamera.Click(leave.transform.Find("leaveBtn").gameObject);
        PlayerLoop.RunFrames(60);

        Assert.True(GameMgr.Instance().IsInMenu());
        Assert.False(Play().gameObject.activeSelf);
        Assert.True(UIMgr2D.Instance().menuPanelCtr.menuMainGroupCtr.gameObject.activeInHierarchy);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void TheRankResultOffersAPrizeOnlyForABoardThatHasOneLeft()
    {
        GameStart.ToMenu();
        DlgPanelCtr dlgs = UIMgr2D.Instance().dlgPanelCtr;
        RankResultDlgCtr result = dlgs.rankResultDlgCtr;
        GameObject rankBtn = UIMgr2D.Instance().menuPanelCtr.bottomGroupCtr.rank_Btn.gameObject;
        UICamera.Click(rankBtn);
        GameStart.RunUntil(() => result.gameObject.activeSelf);

        // 4th in the world, 3rd in the region: the region's prize
        Assert.Equal(new[] { "# 3", "GET PRIZE", "X 5000" }, new[] { result.rank_UILabel.text, result.btn_UILabel.text, result.prizeNum_UILabel.text });
        UICamera.Click(result.transform.Find("doneBtn").gameObject);
        // The region prize of 5000 on top of the guest's 5000 makes 10000, so the wait holds until
        // the prize is in.
        GameStart.RunUntil(() => GameData.Instance().playerData.coin == 10000);
        UICamera.Click(dlgs.operationResponseDlgCtr.okBtn.gameObject);
        PlayerLoop.RunFrames(60);

        // the region's prize is taken: the league's is next
        UICamera.Click(rankBtn);
        GameStart.RunUntil(() => result.gameObject.activeSelf);
        // The second open offers the next board's prize, 2000 coins.
        Assert.Equal(new[] { "GET PRIZE", "X 2000" }, new[] { result.btn_UILabel.text, result.prizeNum_UILabel.text });
        Assert.Null(PlayerLoop.lastException);
    }
}
