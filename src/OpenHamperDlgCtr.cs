/*
 * Shows a confirmation dialog for opening a hamper. It displays the vouchers owned against the
 * cost and points a hint hand at the button for a first free or first affordable paid opening.
 * Confirming closes the dialog, asks the hamper module to show the hamper, and records which kinds
 * of opening have happened. That record drives the hint on later shows.
 */
using PeldeRia.VALVIVIO.Framework;
using SGF;
using UnityEngine;
using DG.Tweening;

public class OpenHamperDlgCtr : DoTweenAnimationPanel 
{
    bool _atlasInited = false;


    public GameObject content;

    public UILabel costLabel;
    public UILabel ownedLabel;

    public UISprite handSprite;

    int _gbManNum;
    int _cost;

    public override bool IOnBackHide() 
    {
        this.HideOut(0.5f);
        return true;
    }

    public void ShowIn(int gbManNum, int costNum, float duration = 0.4F)
    {
        GameMgr.Instance().M_MenuSceneCtr.AddPanel(this);

        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            // Fades in while the content pops to 1.1 scale in 0.2 s, then settles to 1 in another
            // 0.2 s. It is built once and restarted on later shows.
            m_ShowInSequence.Append(FadeIn(duration)).Join(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(1f, 0.2f)).SetAutoKill(false).OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart();
        }

        Util3D.SetItemVisible(this, true);
        m_IsVisible = true;

        Init(gbManNum, costNum);
        InitAtlas();
    }

    void InitAtlas()
    {
        if (_atlasInited)
            return;

        _atlasInited = true;

        // Each sprite with no atlas is matched by name, first against the hamper atlas and then
        // the event atlas. Sprites found in neither are left without an atlas.
        var sprites = gameObject.GetComponentsInChildren<UISprite>(true);
        for (int i = 0; i < sprites.Length; i++)
        {
            if (sprites[i].atlas == null)
            {
                UIAtlas hamperAtlas = UIMgr2D.Instance().HamperAtlas;
                UIAtlas eventAtlas = UIMgr2D.Instance().EventAtlas;

                if (hamperAtlas.GetSprite(sprites[i].spriteName) != null)
                {
                    sprites[i].atlas = hamperAtlas;
                }
                else if (eventAtlas.GetSprite(sprites[i].spriteName) != null)
                {
                    sprites[i].atlas = eventAtlas;
                }
            }
        }
    }

    public void HideOut(float duration)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            // Pops to 1.1 scale, then shrinks to 0.4 while fading; `HideOver` runs when done.
            m_HideOutSequence.Append(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(0.4f, 0.5f)).Join(FadeOut(duration)).SetAutoKill(false).OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart();
        }
    }

    public override void HideOver()
    {
        m_IsVisible = false;
        Util3D.SetItemVisible(this, false);
    }

    public void OnClose()
    {
        GameMgr.Instance().M_CurSceneCtr.OnBack();
        AudioManager.PlaySound_Btn();
    }

    void Init(int gbManNum, int costNum)
    {
        this._gbManNum = gbManNum;
        this._cost = costNum;

        this.LogError("OwnedGBMan: {0}, CostGBMan: {1}", gbManNum, costNum);
        // A cost higher than the vouchers owned is wrapped in red color markup.
        if (gbManNum < costNum)
        {
            costLabel.text = string.Format("[ff0000]" + costNum + "[-]");
        }
        else
        {
            costLabel.text = costNum.ToString();
        }

        // Cost 0 overrides either format with "Free".
        if (_cost == 0)
        {
            costLabel.text = "Free";
        }

        ownedLabel.text = gbManNum.ToString();
        update_hand_spirte();
    }

    private void update_hand_spirte()
    {
        // The hand shows for an unopened free hamper, or for a first paid one the player can
        // afford; otherwise it is hidden.
        if (!GameData.Instance().settingData.freeHamperOpened && _cost == 0)
        {
            handSprite.gameObject.SetActive(true);
        }
        else if (!GameData.Instance().settingData.firstPayHamperOpend  && _gbManNum >= _cost && _cost > 0)
        {
            handSprite.gameObject.SetActive(true);
        }
        else
        {
            handSprite.gameObject.SetActive(false);
        }
    }

    public void OnOpenHamper()
    {
        AudioManager.PlaySound_Btn();
        // A shortfall only shows a toast; the dialog stays open.
        if (_gbManNum < _cost)
        {
            Platform.ToastShort("Your voucher is not enough.");

            this.LogError("Your voucher is not enough.");
            return;
        }

        GameMgr.Instance().M_CurSceneCtr.OnBack();

        ServiceModule<ModuleManager>.Instance.SendMessage(ModuleDef.HamperModule, "ShowHamper");

        if ( _cost == 0)
        {
            GameData.Instance().settingData.freeHamperOpened = true;
        }
        else
        {
            // A paid opening also marks the free hamper as opened, so neither hint case shows
            // again.
            GameData.Instance().settingData.freeHamperOpened = true;
            GameData.Instance().settingData.firstPayHamperOpend = true;
        }
        
        update_hand_spirte();
        UIMgr2D.Instance().menuPanelCtr.bottomGroupCtr.hamperBtn.UpdateUi();

    }
}
