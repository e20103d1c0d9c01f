/*
 * Flies a coin sprite from this panel's local origin to the top bar's coin label over 0.8 seconds,
 * then hides it on arrival.
 */
using DG.Tweening;
using UnityEngine;

/// <summary>
/// 特效面板：得到金币时金币飞向顶栏的金币数
/// </summary>
public class EffectPanelCtr : MonoBehaviour
{
    public UISprite coinEffect_UISprite;

    void Awake()
    {
        Util3D.SetItemVisible(coinEffect_UISprite, false);
    }

    public void ShowCoinEffect()
    {
        Transform tf = coinEffect_UISprite.transform;
        tf.localPosition = Vector3.zero;
        Util3D.SetItemVisible(coinEffect_UISprite, true);
        // DOMove works in world space, so the target is the label's transform.position read when
        // the call is made.
        tf.DOMove(UIMgr2D.Instance().menuPanelCtr.topGroupCtr.coin_UILabel.transform.position, 0.8f)
            .OnComplete(() => Util3D.SetItemVisible(coinEffect_UISprite, false));
    }
}
