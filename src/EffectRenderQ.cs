/*
 * Keeps every child renderer's material one render queue above the target widget's draw call, so
 * effects draw over that widget. It checks each frame but only reapplies when the queue changes.
 * The target defaults to the parent's UIWidget.
 */
using UnityEngine;

public class EffectRenderQ : MonoBehaviour
{
    public UIWidget target;
    private int oldRQ;

    // Use this for initialization
    void Start()
    {
        if (!target)
            target = gameObject.transform.parent.GetComponent<UIWidget>();
    }

    void Update()
    {
        AdjustRQ();
    }

    public void AdjustRQ()
    {
        if (target == null || target.drawCall == null)
        {
            return;
        }
        if (target.drawCall.renderQueue == oldRQ)
        {
            return;
        }
        Renderer[] rs = transform.GetComponentsInChildren<Renderer>(true);
        if (rs == null)
        {
            return;
        }
        for (int i = 0; i < rs.Length; ++i)
        {
            if (rs[i].material != null)
            {
                // For example, a draw call queue of 3000 puts the effect materials at 3001.
                // Reading material gives each renderer its own material instance.
                rs[i].material.renderQueue = target.drawCall.renderQueue + 1;
            }
        }
        oldRQ = target.drawCall.renderQueue;
    }
}
