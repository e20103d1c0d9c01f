using UnityEngine;
using Xunit;

public class DynamicTipWidgetTests
{
    // InfPanelCtr's tip widget: queued tips show one at a time, the next once the first has ended.
    [Fact]
    public void QueuedTipShowsWhenTheFirstEnds()
    {
        PlayerLoop.Reset();
        DynamicTipWidget tip = new GameObject("GameTip").AddComponent<DynamicTipWidget>();
        tip.AddTip("", "Select target pocket", true, 2f);
        tip.AddTip("", "Foul", true, 2f);

        tip.HandleTips();
        Assert.Equal("Select target pocket", tip.dsp.text);
        Assert.True(tip.gameObject.activeSelf);

        // Two flashes of 0.6 s each: still on screen after 0.67 s, the queue waits.
        PlayerLoop.RunFrames(40);
        tip.HandleTips();
        Assert.Equal("Select target pocket", tip.dsp.text);
        PlayerLoop.RunFrames(40);
        Assert.False(tip.gameObject.activeSelf);

        tip.HandleTips();
        Assert.Equal("Foul", tip.dsp.text);
        Assert.True(tip.gameObject.activeSelf);
    }

    // The play screen's rule messages: the second reaches the label once the first has faded out.
    [Fact]
    public void SecondRuleMessageShowsAfterTheFirstHid()
    {
        PlayerLoop.Reset();
        InfPanelCtr inf = new GameObject("infPanelCtr").AddComponent<InfPanelCtr>();
        inf.ShowGameTip(Dsp.PLAY_FOUL_TIMEOUT);
        inf.ShowGameTip(Dsp.PLAY_SOLIDE);
        PlayerLoop.RunFrames(2);
        Assert.Equal("Time is out", inf.gameTip.dsp.text);

        PlayerLoop.RunFrames(60);
        Assert.Equal("You are solids", inf.gameTip.dsp.text);
        Assert.True(inf.gameTip.gameObject.activeSelf);
    }
}
