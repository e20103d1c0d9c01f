/*
 * Checks the bonus wheels end to end: the free wheel's spin, booster and collect, the refusal once
 * no free spin is left, the paid wheel's gem cost and a reply that arrives after the spin timed
 * out, a box prize, the daily bonus shown when the wheel closes, and the back key on the rule
 * dialog. The server's draws are pinned by swapping GameServer.random for FixedRandom or
 * HeldRandom, so each spin lands on a known slot. SpinFree and OpenPaidWheel bring the wheels to a
 * known state that the tests build on, and Dispose resets that shared state between tests.
 */
using System;
using UnityEngine;
using Xunit;

public class WheelTests : IDisposable
{
    /// <summary>
    /// The server's draws land where a test says: 0.5 of the weights is slot 5 of the Spin and
    /// SpinPay tables (2 and 4 gems) and x1.5 for the first boost; 0.36 is slot 3 (box 0).
    /// </summary>
    class FixedRandom : System.Random
    {
        readonly double value;

        public FixedRandom(double value)
        {
            this.value = value;
        }

        /// <summary>
        /// Returns the same value on every call, so every weighted draw the server makes picks the
        /// same slot.
        /// </summary>
        public override double NextDouble()
        {
            return value;
        }
    }

    /// <summary>
    /// The server's draw (slot 5) waits until the test releases it, so its reply comes late.
    /// </summary>
    class HeldRandom : System.Random
    {
        public readonly System.Threading.ManualResetEventSlim release = new System.Threading.ManualResetEventSlim();

        /// <summary>
        /// Blocks the drawing thread until release is set; the test sets it only after the timeout
        /// dialog shows, so the draw must run off the test's thread or the test would hang.
        /// </summary>
        public override double NextDouble()
        {
            release.Wait();
            return 0.5;
        }
    }

    public void Dispose()
    {
        GameServer.random = new System.Random();
        GameServer.Stop();
        PlayerLoop.Reset();
    }

    static SlotGroupCtrEx FreeWheel()
    {
        return SlotCtr.Instance.slotGroupCtrEx;
    }

    static DlgPanelCtr Dlgs()
    {
        return UIMgr2D.Instance().dlgPanelCtr;
    }

    /// <summary>
    /// In the menu with the server drawing at r: the free wheel opened, spun, and stopped with its
    /// prize waiting (booster up) or collected (reward dialog up).
    /// </summary>
    static SlotGroupCtrEx SpinFree(double r)
    {
        GameStart.ToMenu();
        // Installed before the spin button is pressed, so that spin's draw returns r.
        GameServer.random = new FixedRandom(r);
        SlotCtr.Instance.Show();
        PlayerLoop.RunFrames(40);
        UICamera.Click(FreeWheel().spinButton.gameObject);
        // A gem prize stops with the booster offered and waits for a second press, while a box
        // prize is collected at once and opens the reward dialog, so either end state means the
        // wheel has stopped.
        GameStart.RunUntil(() => FreeWheel().slotAwardBooster.IsShowing || Dlgs().rewardDlgCtr.gameObject.activeSelf);
        return FreeWheel();
    }

    static void Collect(SlotGroupCtrEx wheel)
    {
        // Once a prize is waiting, the spin button collects it: the prize goes into GameData and
        // the reward dialog opens.
        UICamera.Click(wheel.spinButton.gameObject);
        GameStart.RunUntil(() => Dlgs().rewardDlgCtr.gameObject.activeSelf);
    }

    /// <summary>
    /// A free spin's prize collected and closed: the paid wheel comes up.
    /// </summary>
    static SlotGroupPayCtr OpenPaidWheel()
    {
        // Uses 0.5, and that FixedRandom stays installed, so the paid spin that follows also lands
        // on slot 5.
        SlotGroupCtrEx wheel = SpinFree(0.5);
        Collect(wheel);
        UICamera.Click(Dlgs().rewardDlgCtr.transform.Find("closeBtn").gameObject);
        SlotGroupPayCtr pay = SlotCtr.Instance.slotGroupPayCtr;
        GameStart.RunUntil(() => pay.gameObject.activeSelf);
        return pay;
    }

    static string[] Shown(RewardDlgCtr reward)
    {
        // The amount is null when the VIP reward counter is not active in the hierarchy, so a
        // hidden counter is told apart from an empty label.
        return new[] { reward.itemIcon_UISprite.spriteName, reward.vipRewardNumCtr.gameObject.activeInHierarchy ? reward.vipRewardNumCtr.finalNumLabel.text : null };
    }

    [Fact]
    public void AFreeSpinStopsOnTheServersSlotAndItsPrizeIsAdded()
    {
        SlotGroupCtrEx wheel = SpinFree(0.5);

        Assert.Equal(5, wheel.targetId);
        Assert.True(Vector3.Distance(wheel.slotItemParent.Find("SlotItem5").position, wheel.selectedBg.position) < 0.01f);
        Assert.Equal("Spins: 0", wheel.leftSpinTimesLabel.text);
        Collect(wheel);
        Assert.Equal(32, GameData.Instance().playerData.gem);
        Assert.Equal(new[] { "Gem_icon2", "x2" }, Shown(Dlgs().rewardDlgCtr));
        Assert.Null(PlayerLoop.lastException);
    }

    [Fact]
    public void TheBoosterRaisesThePrizeBeforeItIsCollected()
    {
        SlotGroupCtrEx wheel = SpinFree(0.5);
        SlotAwardBooster booster = wheel.slotAwardBooster;
        UICamera.Click(booster.boostButton.gameObject);
        GameStart.RunUntil(() => !booster.isBoosting);

        // The first boost turns the 2-gem prize into 2 × 1.5 = 3, so the collected balance is 33,
        // one above the unboosted 32.
        Assert.Equal(new[] { "[i]1.5", "3", "5" }, new[] { booster.boosterLabel.text, booster.totalNumLabel.text, booster.boostPriceLabel.text });
        Collect(wheel);
        Assert.Equal(33, GameData.Instance().playerData.gem);
    }

    [Fact]
    public void WithNoFreeSpinLeftASpinIsRefusedAndTheWheelGoesToThePaidOne()
    {
        SlotGroupCtrEx wheel = SpinFree(0.5);
        Collect(wheel);
        OperationResponseDlgCtr error = Dlgs().operationResponseDlgCtr;
        // The only free spin is used, so a second press is refused by the server and the error
        // dialog reports the failure.
        UICamera.Click(wheel.spinButton.gameObject);
        GameStart.RunUntil(() => error.okBtn.activeSelf);

        Assert.Equal(new[] { "Spin Failed!", "Request failed." }, new[] { error.operation_UILabel.text, error.result_UILabel.text });
        UICamera.Click(error.okBtn);
        UICamera.Click(Dlgs().rewardDlgCtr.transform.Find("closeBtn").gameObject);
        GameStart.RunUntil(() => SlotCtr.Instance.slotGroupPayCtr.gameObject.activeSelf);
        Assert.False(wheel.gameObject.activeSelf);
    }

    [Fact]
    public void APaidSpinTakesItsGemsAndIsRefusedWhenTheyAreShort()
    {
        SlotGroupPayCtr pay = OpenPaidWheel();
        UICamera.Click(pay.spinButton.gameObject);
        GameStart.RunUntil(() => Dlgs().rewardDlgCtr.gameObject.activeSelf);

        Assert.Equal(5, pay.targetId);
        Assert.Equal(new[] { "Gem_icon2", "x4" }, Shown(Dlgs().rewardDlgCtr));
        // 32 after the free spin plus the 4-gem prize would be 36, so 16 means 20 gems were taken
        // for the spin.
        Assert.Equal(16, GameData.Instance().playerData.gem);
        UICamera.Click(Dlgs().rewardDlgCtr.transform.Find("closeBtn").gameObject);
        PlayerLoop.RunFrames(60);
        // With 16 gems the next paid spin is short, so the gem shop dialog opens at once and the
        // balance stays unchanged.
        UICamera.Click(pay.spinButton.gameObject);
        Assert.True(Dlgs().gemDlgCtr.gameObject.activeSelf);
        PlayerLoop.RunFrames(60);
        Assert.Equal(16, GameData.Instance().playerData.gem);
    }

    [Fact]
    public void APaidPrizeThatComesAfterTheSpinTimedOutIsShownAndTheWheelCanBeLeft()
    {
        SlotGroupPayCtr pay = OpenPaidWheel();
        HeldRandom held = new HeldRandom();
        GameServer.random = held;
        UICamera.Click(pay.spinButton.gameObject);
        OperationResponseDlgCtr error = Dlgs().operationResponseDlgCtr;
        GameStart.RunUntil(() => error.gameObject.activeSelf && error.okBtn.activeSelf);
        Assert.Equal("Request failed.", error.result_UILabel.text);

        // Released only after the timeout, so the server's reply comes late; the client still
        // shows the 4-gem prize once the error is dismissed.
        held.release.Set();
        UICamera.Click(error.okBtn);
        GameStart.RunUntil(() => Dlgs().rewardDlgCtr.gameObject.activeSelf);
        Assert.Equal(new[] { "Gem_icon2", "x4" }, Shown(Dlgs().rewardDlgCtr));
        UICamera.Click(Dlgs().rewardDlgCtr.transform.Find("closeBtn").gameObject);
        PlayerLoop.RunFrames(60);
        UICamera.Click(pay.transform.Find("closeBtn").gameObject);
        PlayerLoop.RunFrames(60);
        Assert.False(pay.gameObject.activeSelf);
    }

    [Fact]
    public void ABoxPrizeIsCollectedAtOnceAndTheWheelCloses()
    {
        SlotGroupCtrEx wheel = SpinFree(0.36);

        Assert.Equal(3, wheel.targetId);
        Assert.Equal("Box0", Dlgs().rewardDlgCtr.itemIcon_UISprite.spriteName);
        UICamera.Click(wheel.transform.Find("closeBtn").gameObject);
        PlayerLoop.RunFrames(60);
        Assert.False(wheel.gameObject.activeSelf);
    }

    [Fact]
    public void ClosingTheWheelOpensTheDailyBonusWhoseDayIsCollectedOnce()
    {
        SlotGroupCtrEx wheel = SpinFree(0.36);
        UICamera.Click(wheel.transform.Find("closeBtn").gameObject);
        DailyBounsDlgCtr daily = Dlgs().dailyBounsDlgCtr;
        GameStart.RunUntil(() => daily.gameObject.activeSelf);
        UILabel today = daily.itemsNodeTf.Find("DailyBounsItem2/state_UILabel").GetComponent<UILabel>();
        Assert.Equal("Today", today.text);

        OperationResponseDlgCtr result = Dlgs().operationResponseDlgCtr;
        UICamera.Click(daily.collectBtn.gameObject);
        GameStart.RunUntil(() => result.okBtn.activeSelf);
        Assert.Equal(new[] { "Get Reward Successfully!", "Collected" }, new[] { result.operation_UILabel.text, today.text });
        Assert.Equal(32, GameData.Instance().playerData.gem);
        // The button is disabled after collecting, so a click would no longer reach the server.
        Assert.False(daily.collectBtn.isEnabled);

        // asked again all the same: the server has the day taken too
        UICamera.Click(result.okBtn);
        GameStart.RunUntil(() => !result.gameObject.activeSelf);
        // OnCollect is called directly because the disabled button cannot be clicked; the server
        // refusing as well shows the day is recorded on its side, and the balance stays 32.
        daily.OnCollect();
        GameStart.RunUntil(() => result.okBtn.activeSelf);
        Assert.Equal("Get Reward Failed!", result.operation_UILabel.text);
        Assert.Equal(32, GameData.Instance().playerData.gem);
    }

    [Fact]
    public void TheBackKeyClosesTheRuleDialogAndLeavesTheWheel()
    {
        GameStart.ToMenu();
        SlotCtr.Instance.Show();
        PlayerLoop.RunFrames(40);
        UICamera.Click(FreeWheel().transform.Find("ruleBtn").gameObject);
        PlayerLoop.RunFrames(40);
        Assert.True(Dlgs().SlotRuleDlgCtr.gameObject.activeSelf);

        // Back closes only the topmost rule dialog; the wheel beneath it stays open.
        Input.PressKey(KeyCode.Escape);
        PlayerLoop.RunFrames(40);
        Assert.False(Dlgs().SlotRuleDlgCtr.gameObject.activeSelf);
        Assert.True(FreeWheel().gameObject.activeSelf);
    }
}
