/*
 * Shows a festival info dialog with a coin tab and a letter tab. ShowIn registers the panel with
 * the menu scene, fills in missing sprite atlases the first time, and then opens the letter tab.
 * Pressing back hides the dialog with a 0.5 s animation. The two tab handlers swap which tab is
 * active and which button is drawn highlighted.
 */
using UnityEngine;

public class DDFestivalInfoDlgCtr : DoTweenAnimationPanel
{
    private bool _atlasInited;
    public UIButton coinBtn;
    public UIButton letterBtn;
    public GameObject coinTab;
    public GameObject letterTab;

    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    public void ShowIn(float duration = 0.5f)
    {
        base.ShowIn(duration);
        GameMgr.Instance().M_MenuSceneCtr.AddPanel(this);
        InitAtlas();
        OnLetter();
    }

    private void InitAtlas()
    {
        // The flag makes the atlas scan run once per instance, however many times the dialog is
        // shown.
        if (_atlasInited) return;
        _atlasInited = true;
        UISprite[] ss = gameObject.GetComponentsInChildren<UISprite>(true);
        for (int i = 0; i < ss.Length; i++)
        {
            // Only sprites with no atlas are changed. The hamper atlas is checked first, so a name
            // found in both atlases goes to the hamper atlas. A name found in neither leaves the
            // sprite without an atlas.
            if (ss[i].atlas == null)
            {
                UIAtlas hamperAtlas = UIMgr2D.Instance().HamperAtlas;
                UIAtlas festivalAtlas = UIMgr2D.Instance().EventAtlas;
                if (hamperAtlas.GetSprite(ss[i].spriteName) != null)
                {
                    ss[i].atlas = hamperAtlas;
                }
                else if(festivalAtlas.GetSprite(ss[i].spriteName) != null)
                {
                    ss[i].atlas = festivalAtlas;
                }
            }
        }
    }

    public void OnClose()
    {
        GameMgr.Instance().M_CurSceneCtr.OnBack();
        AudioManager.PlaySound_Btn();
    }

    public void OnCoin()
    {
        letterTab.SetActiveRecursively(false);
        coinTab.SetActiveRecursively(true);
        // Setting normalSprite as well as spriteName stops the button from going back to its old
        // sprite when it returns to its normal state.
        coinBtn.GetComponent<UISprite>().spriteName = "Lightblue_BTN";
        coinBtn.normalSprite = "Lightblue_BTN";
        letterBtn.GetComponent<UISprite>().spriteName = "Lightgray_BTN";
        letterBtn.normalSprite = "Lightgray_BTN";
    }

    public void OnLetter()
    {
        letterTab.SetActiveRecursively(true);
        coinTab.SetActiveRecursively(false);
        coinBtn.GetComponent<UISprite>().spriteName = "Lightgray_BTN";
        coinBtn.normalSprite = "Lightgray_BTN";
        letterBtn.GetComponent<UISprite>().spriteName = "Lightblue_BTN";
        letterBtn.normalSprite = "Lightblue_BTN";
    }

}
