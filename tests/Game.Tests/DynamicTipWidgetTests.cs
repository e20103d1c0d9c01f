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
}
