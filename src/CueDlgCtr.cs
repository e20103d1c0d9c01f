/*
 * Cue fragment dialog: SetInstedCoin stores a coin amount that the next ShowIn(cueId) shows or
 * hides, and then the fragment animation plays for that cue's row.
 */
using UnityEngine;

/// <summary>
/// 得到球杆碎片的窗体：球杆图标、碎片动画；原物品已有时显示替代的金币数
/// </summary>
public class CueDlgCtr : DoTweenAnimationPanel
{
    public UISprite cue_UISprite;
    public UILabel insteadCoin_UILabel;
    public FragmentsCtr fragmentsCtr;

    /// <summary>
    /// Not reset after showing, so an amount set once stays until SetInstedCoin is called again.
    /// </summary>
    int insteadCoin = -1;

    /// <summary>
    /// -1 为没有替代的金币
    /// </summary>
    public void SetInstedCoin(int num)
    {
        insteadCoin = num;
    }

    public void ShowIn(int cueId)
    {
        SpriteName.SetCueSprite(cue_UISprite, cueId);
        ShowIn(0.3f);
        if (insteadCoin > 0)
        {
            insteadCoin_UILabel.text = "x" + insteadCoin;
        }
        // Zero also hides the label; only a positive amount shows it.
        Util3D.SetItemVisible(insteadCoin_UILabel, insteadCoin > 0);
        fragmentsCtr.PlayAnimation(CueData.GetDataById(cueId));
    }

    public override void OnClose()
    {
        GameMgr.Instance().M_CurSceneCtr.ClosePanel(this);
        AudioManager.PlaySound_Btn();
    }
}
