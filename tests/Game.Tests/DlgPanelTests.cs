using UnityEngine;
using Xunit;

public class DlgPanelTests
{
    // HamperInfoDlgCtr has no body: showing and closing it is all DlgPanel/DoTweenAnimationPanel.
    [Fact]
    public void EmptyDialogFadesInThenOutAndCallsHideOverOnce()
    {
        PlayerLoop.Reset();
        HamperInfoDlgCtr dlg = new GameObject("HamperInfoDlg").AddComponent<HamperInfoDlgCtr>();
        dlg.gameObject.SetActive(false);
        int hideOvers = 0;

        dlg.ShowIn(0.5f);
        UIRect rect = dlg.GetComponent<UIRect>();
        Assert.True(dlg.gameObject.activeSelf);
        PlayerLoop.RunFrames(10);
        Assert.InRange(rect.alpha, 0.05f, 0.95f);
        PlayerLoop.RunFrames(30);
        Assert.Equal(1f, rect.alpha);

        dlg.callBack_HideOver = () => hideOvers++;
        dlg.OnClose();
        PlayerLoop.RunFrames(10);
        Assert.True(dlg.gameObject.activeSelf);
        PlayerLoop.RunFrames(30);
        Assert.False(dlg.gameObject.activeSelf);
        Assert.Equal(1, hideOvers);

        // Shown and closed again: the same tweens replay, the spent callback is not run again.
        dlg.ShowIn(0.5f);
        PlayerLoop.RunFrames(40);
        Assert.True(dlg.gameObject.activeSelf);
        Assert.Equal(1f, rect.alpha);
        Assert.True(dlg.IOnBackHide());
        PlayerLoop.RunFrames(40);
        Assert.False(dlg.gameObject.activeSelf);
        Assert.Equal(1, hideOvers);
    }
}
