/*
 * Shows a cue's collectible fragments and animates one newly gained fragment flying off to a
 * target spot. Awake caches each sprite's starting local position, and UpdateUI restores it along
 * with rotation and scale, so an earlier animation leaves no trace. UpdateUI hides the first N
 * fragments, where N is the player's fragment count, or all of them when the cue is owned.
 * PlayAnimation then picks fragment N-1, clamped to 0..3, shows it again and tweens it to its
 * moveEndAnimation entry. On completion callBack_AnimationOver fires once.
 */
using DG.Tweening;
using UnityEngine;

public class FragmentsCtr : MonoBehaviour
{
    public delegate void Callback();
    public Callback callBack_AnimationOver;

    /// <summary>
    /// Filled in Awake with one entry per fragment, so UpdateUI must not run before Awake.
    /// </summary>
    private UnityEngine.Vector3[] initPos;
    public UISprite[] fragments;

    /// <summary>
    /// Indexed by the fragment PlayAnimation picks, so it needs an entry for each index from 0 to
    /// 3.
    /// </summary>
    public UnityEngine.Vector3[] moveEndAnimation;

    int fragmentNum = 0;
    int animationId;
    public float animationDuration = 1.5f;

    void Awake()
    {
        initPos = new UnityEngine.Vector3[fragments.Length];

        for (int i = 0; i < fragments.Length; i++)
        {
            initPos[i] = fragments[i].transform.localPosition;
        }
    }

    public void UpdateUI(CueData data,bool owned)
    {
        int fragmentId = FragmentData.GetFragmentIdByCueId(data.m_Id);
        fragmentNum = GameData.Instance().assetData.GetFragmentNum(fragmentId);
        int movedNum = fragmentNum;

        Debug.Log(" fragmentId=" + fragmentId + " fragmentNum=" + fragmentNum);
        for (int i = 0; i < fragments.Length; i++)
        {
            if (owned)
            {
                Util3D.SetItemVisible(fragments[i], false);
            } else 
            {
                // Example: fragmentNum 2 hides fragments 0 and 1 and shows the rest.
                if (i < movedNum)
                {
                    Util3D.SetItemVisible(fragments[i], false);
                }
                else
                {
                    Util3D.SetItemVisible(fragments[i], true);
                }
            }

            // Str_Fragment_SpriteName is read per fragment index, so it must be at least as long
            // as fragments.
            fragments[i].spriteName = data.Str_Fragment_SpriteName[i];
            fragments[i].transform.localPosition = initPos[i];
            fragments[i].transform.rotation = Quaternion.identity;
            fragments[i].transform.localScale = Vector3.one;
        }
    }

    public void PlayAnimation(CueData data)
    {

        UpdateUI(data, false);
        // Example: with 3 fragments held, index 2 (the latest) animates; with 0 held the clamp
        // gives 0.
        animationId = Mathf.Clamp(fragmentNum - 1, 0, 3);
 
        Util3D.SetItemVisible(fragments[animationId], true);

        Sequence sequence = DOTween.Sequence();

        Tween tween1 = fragments[animationId].transform.DOLocalMove(moveEndAnimation[animationId], animationDuration);
        Tween tween2 = fragments[animationId].transform.DORotate(new Vector3(0f, 0f, 90f), animationDuration);
        Tween tween3 = fragments[animationId].transform.DOScale(0.2f, animationDuration);
        // Move, a 90° z rotation and a shrink to 0.2 run together after a 1 s delay; the sequence
        // is killed when done.
        sequence.Append(tween1).Join(tween2).Join(tween3).SetDelay(1f).SetAutoKill(true).OnComplete(OnAnimaitonOver);

        SoundManager.Instance().PlaySound2D(ESoundIndex.FramePlay);
    }

    public void OnAnimaitonOver()
    {
        if (callBack_AnimationOver != null)
        {
            callBack_AnimationOver();
            callBack_AnimationOver = null;
        }

        // The animated fragment is hidden after the callback has run.
        Util3D.SetItemVisible(fragments[animationId], false);
    }
}
