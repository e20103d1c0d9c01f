/*
 * Checks the main menu's navigation after GameStart.ToMenu: the bottom shop button, dragging and
 * tapping the main cards, the table lists of the 8-ball and 9-ball panels against VsModeData and
 * the coins, and the back key on the panels and the exit dialog. ClickMainCard finds a card by
 * child name and waits 90 frames for the panels to slide. Dispose stops GameServer and resets the
 * player loop.
 */
using System;
using UnityEngine;
using Xunit;

public class MenuTests : IDisposable
{
    public void Dispose()
    {
        GameServer.Stop();
        PlayerLoop.Reset();
    }

    static MenuPanelCtr Menu()
    {
        return UIMgr2D.Instance().menuPanelCtr;
    }

    /// <summary>
    /// Taps the main menu's card of that name (its button) and lets the panels slide.
    /// </summary>
    static void ClickMainCard(string name)
    {
        UICamera.Click(Menu().menuMainGroupCtr.mainGroupDragCtr.containerTf.Find(name).GetComponent<MainGroupBtn>().btn.gameObject);
        PlayerLoop.RunFrames(90);
    }

    static Transform Cards(VsGroupDragCtr vsGroupDragCtr)
    {
        return vsGroupDragCtr.containerTf;
    }

    [Fact]
    public void TheBottomBarsShopButtonOpensTheCoinShop()
    {
        GameStart.ToMenu();
        UICamera.Click(Menu().bottomGroupCtr.shop_Btn.gameObject);
        PlayerLoop.RunFrames(30);

        Assert.True(UIMgr2D.Instance().dlgPanelCtr.coinDlgCtr.gameObject.activeSelf);
    }

    [Fact]
    public void DraggingTheMainCardsSelectsTheNearestCard()
    {
        GameStart.ToMenu();
        MainGroupDragCtr drag = Menu().menuMainGroupCtr.mainGroupDragCtr;
        PlayerLoop.RunFrames(60);

        // The first card is dragged 700 left; after the snap the container rests at -600, not
        // -700, and the 9-ball 1v1 card is selected.
        UICamera.Drag(drag.containerTf.GetChild(0).gameObject, new Vector2(-700, 0));
        PlayerLoop.RunFrames(60);

        Assert.Equal(MainGroupBtn.NINEBALL1V1, drag.M_CurSelectedId);
        Assert.Equal(-600f, drag.containerTf.localPosition.x);
    }

    [Fact]
    public void TheNineBallPanelListsTheTablesOfItsData()
    {
        GameStart.ToMenu();
        ClickMainCard("2_9Ball1v1");

        NineBall1v1ModesGtr panel = Menu().nineBall1v1ModesGtr;
        Assert.True(panel.gameObject.activeInHierarchy);
        Transform cards = Cards(panel.vsGroupDragCtr);
        // There are six tables, and card i is checked against the VsModeData of id 100 + i, so
        // card 0 against 100 and card 5 against 105.
        Assert.Equal(6, cards.childCount);
        for (int i = 0; i < cards.childCount; i++)
        {
            VsModeCardBtn card = cards.GetChild(i).GetComponent<VsModeCardBtn>();
            VsModeData data = VsModeData.GetVsModeDataById(100 + i);
            Assert.Equal(new[] { "EntryFee " + data.m_EntryFee, data.m_Reward.ToString() }, new[] { card.entryFee_UILabel.text, card.reward_UILabel.text });
        }
        // opens at the dearest table the player's 5000 coins cover (id 102, fee 5000)
        Assert.Equal(102, panel.vsGroupDragCtr.M_CurSelectedId);
        Assert.Null(PlayerLoop.lastException);
    }

    [Fact]
    public void ATableThePlayerCannotAffordOpensTheCoinShop()
    {
        GameStart.ToMenu();
        ClickMainCard("0_8Ball1v1");
        Transform cards = Cards(Menu().eightBall1V1ModesCtr.vsGroupDragCtr);
        PurchaseDlgCtr coinShop = UIMgr2D.Instance().dlgPanelCtr.coinDlgCtr;

        // Card 4 is affordable and leaves the shop closed; card 5 is not, and it opens the shop
        // while the 5000 coins stay untouched.
        UICamera.Click(cards.GetChild(4).gameObject);
        Assert.False(coinShop.gameObject.activeSelf);

        UICamera.Click(cards.GetChild(5).gameObject);
        Assert.True(coinShop.gameObject.activeSelf);
        Assert.Equal(5000L, GameData.Instance().playerData.coin);
    }

    [Fact]
    public void TheBackKeyWaitsForTheMainMenuToSlideOut()
    {
        GameStart.ToMenu();
        UICamera.Click(Menu().menuMainGroupCtr.mainGroupDragCtr.containerTf.Find("5_Offline8Ball").GetComponent<MainGroupBtn>().btn.gameObject);
        // Only 30 frames of the slide pass before back is pressed, and the offline panel is still
        // up 90 frames later, so that press does not close it.
        PlayerLoop.RunFrames(30);
        Input.PressKey(KeyCode.Escape);
        PlayerLoop.RunFrames(90);
        Assert.True(Menu().offLineModesCtr.gameObject.activeSelf);

        // Once the slide is done, back returns to the main group.
        Input.PressKey(KeyCode.Escape);
        PlayerLoop.RunFrames(90);
        Assert.True(Menu().menuMainGroupCtr.gameObject.activeSelf);
        Assert.False(Menu().offLineModesCtr.gameObject.activeSelf);
    }

    [Fact]
    public void OfflineAgainstTheAIStartsAnEightBallGameAndBackOpensTheExitDialog()
    {
        GameStart.ToMenu();
        ExitDlgCtr exit = UIMgr2D.Instance().dlgPanelCtr.exitDlgCtr;
        // Back on the main menu opens the exit dialog; cancel hides it within the tap, with no
        // frame run.
        Input.PressKey(KeyCode.Escape);
        PlayerLoop.RunFrame();
        Assert.True(exit.gameObject.activeSelf);
        UICamera.Click(exit.transform.Find("cancelBtn").gameObject);
        Assert.False(exit.gameObject.activeSelf);

        ClickMainCard("5_Offline8Ball");
        UICamera.Click(Menu().offLineModesCtr.withAICard.gameObject);
        PlayerLoop.RunFrames(10);

        Assert.True(GameMgr.Instance().IsInPlay());
        Assert.False(Menu().gameObject.activeSelf);
        PoolData poolData = GameData.Instance().poolData;
        Assert.True(poolData.isOpponentAI);
        // An AI opponent with pool type 0 is what this card is expected to set up.
        Assert.Equal(0, poolData.poolType);
        Assert.Null(PlayerLoop.lastException);
    }
}
