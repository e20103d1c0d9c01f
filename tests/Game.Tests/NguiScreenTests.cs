using UnityEngine;
using Xunit;

public class NguiScreenTests
{
    [Fact]
    public void TipWidgetShowsQueuedTipsOneAtATime()
    {
        PlayerLoop.Reset();
        TipWidgetManager tips = new GameObject("TipWidget").AddComponent<TipWidgetManager>();
        tips.AddTip("icon_coin", "You got 500 coins");
        tips.AddTip("icon_gift", "A gift arrived");

        // 1 s: the first tip's background has slid in; the second waits.
        PlayerLoop.RunFrames(61);
        Assert.Equal("You got 500 coins", tips.dsp.text);
        Assert.Equal("icon_coin", tips.icon.spriteName);
        Assert.Equal(-227f, tips.bg.transform.localPosition.y, 1);

        // held 2 s, slid out over 1 s, then the next tip starts from below.
        PlayerLoop.RunFrames(60 * 3 + 2);
        Assert.Equal("A gift arrived", tips.dsp.text);
        Assert.Equal("icon_gift", tips.icon.spriteName);
        Assert.InRange(tips.bg.transform.localPosition.y, -256f, -250f);
        Assert.Null(PlayerLoop.lastException);
    }
}
