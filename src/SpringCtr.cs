/*
 * Moves its object's local position toward target each frame with a spring lerp, then snaps to
 * target, disables itself and fires onFinished. Begin reuses or adds the component, resets target,
 * strength and callback, and re-enables it, so SetFinished must be called after Begin to keep a
 * callback.
 */
using UnityEngine;

[AddComponentMenu("UI/Tween/SpringCtr ")]
public class SpringCtr : MonoBehaviour
{
    public delegate void OnFinished();

    /// <summary>
    /// Set only while onFinished runs, so the callback can tell which spring finished.
    /// </summary>
    public static SpringCtr current;
    public OnFinished onFinished;
    public Vector3 target = Vector3.zero;
    public float strength = 10f;

    Transform mTrans;

    void Start() { mTrans = transform; }
    void Update () { AdvanceTowardsPosition(); }

    protected virtual void AdvanceTowardsPosition()
    {
        float delta = RealTime.deltaTime;

        bool trigger = false;
        Vector3 pos = NGUIMath.SpringLerp(mTrans.localPosition, target, strength, delta);

        // Within 0.1 units (squared distance under 0.01) the move counts as done, which ends an
        // approach that would otherwise never quite arrive.
        if ((pos - target).sqrMagnitude < 0.01f)
        {
            pos = target;
            enabled = false;
            trigger = true;
        }
        mTrans.localPosition = pos;

        if (trigger && onFinished != null)
        {
            current = this;
            onFinished();
            current = null;
        }
    }

    public void SetFinished(OnFinished onFinished)
    {
        this.onFinished = onFinished;
    }

    static public SpringCtr Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringCtr comp = go.GetComponent<SpringCtr>();
        if (comp == null) comp = go.AddComponent<SpringCtr>();
        comp.target = pos;
        comp.strength = strength;
        comp.onFinished = null;
        comp.enabled = true;
        return comp;
    }
}
