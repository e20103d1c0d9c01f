// Stands in for NGUI's SpringPanel (global namespace): springs a scroll view's panel to a local
// position over the next frames (NGUIMath.SpringLerp on real time), keeping its clip window in
// place on screen, then disables itself.
using UnityEngine;

public class SpringPanel : MonoBehaviour
{
    public Vector3 target = Vector3.zero;
    public float strength = 10f;

    UIPanel mPanel;

    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = go.GetComponent<SpringPanel>();
        if (sp == null) sp = go.AddComponent<SpringPanel>();
        sp.target = pos;
        sp.strength = strength;
        sp.enabled = true;
        return sp;
    }

    void Update()
    {
        if (mPanel == null)
        {
            UIScrollView sv = GetComponent<UIScrollView>();
            mPanel = sv != null ? sv.panel : GetComponent<UIPanel>();
        }
        Vector3 before = transform.localPosition;
        Vector3 after = NGUIMath.SpringLerp(before, target, strength, RealTime.deltaTime);
        if ((after - target).sqrMagnitude < 0.01f)
        {
            after = target;
            enabled = false;
        }
        transform.localPosition = after;
        if (mPanel != null) mPanel.clipOffset -= new Vector2(after.x - before.x, after.y - before.y);
    }
}
