using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 进球特效: the banners for a shot's special results (N in one, combination, bank shot, combo),
/// shown one after another. A banner hides when its tween ends, or after SHOW_TIME at the latest.
/// </summary>
public class PotEffectMgr : MonoBehaviour
{
    const float SHOW_TIME = 2f;

    public PotEffectAnimator nInOneEffect;
    public PotEffectAnimator combineShotEffect;
    public PotEffectAnimator bankShotEffect;
    public PotEffectAnimator comboEffect;

    private List<PotEffectAnimator> waiting = new List<PotEffectAnimator>();
    private PotEffectAnimator current;
    private float shownTime;

    public bool IsShowing
    {
        get { return current != null; }
    }

    void Start()
    {
        UpdateEffect();
    }

    void Update()
    {
        if (current != null && Time.time - shownTime >= SHOW_TIME)
        {
            current.Hide();
        }
    }

    /// <summary>
    /// Queues the banners of the flags SpecStat set on the round state.
    /// </summary>
    public void ShowEffects(RoundState state)
    {
        if (state.nInOne > 1)
        {
            waiting.Add(nInOneEffect);
        }
        if (state.combineShot)
        {
            waiting.Add(combineShotEffect);
        }
        if (state.bankShot)
        {
            waiting.Add(bankShotEffect);
        }
        if (state.combo > 1)
        {
            waiting.Add(comboEffect);
        }
        ShowNext();
    }

    private void ShowNext()
    {
        if (current != null || waiting.Count == 0)
        {
            return;
        }
        current = waiting[0];
        waiting.RemoveAt(0);
        shownTime = Time.time;
        current.gameObject.SetActiveRecursively(true);
        current.Show(true, OnEffectOver);
    }

    private void OnEffectOver()
    {
        current = null;
        ShowNext();
    }

    /// <summary>
    /// Rebuilds the banners (the cues have changed): whatever shows or waits is dropped.
    /// </summary>
    public void UpdateEffect()
    {
        waiting.Clear();
        if (current != null)
        {
            current.Hide();
        }
        PotEffectAnimator[] effects = { nInOneEffect, combineShotEffect, bankShotEffect, comboEffect };
        for (int i = 0; i < effects.Length; i++)
        {
            effects[i].Init();
            effects[i].gameObject.SetActiveRecursively(false);
        }
    }
}
