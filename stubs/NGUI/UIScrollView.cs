// Stands in for NGUI's UIScrollView (global namespace): a panel whose content is moved. Positions
// only: no dragging momentum. Moving it (MoveRelative, SpringPanel) shifts its transform and the
// panel's clip offset the other way, so the clip window stays put on screen. ResetPosition puts it
// back where it was when it woke.
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
    public enum Movement
    {
        Horizontal,
        Vertical,
        Unrestricted,
    }

    public Movement movement = Movement.Horizontal;

    [SerializeField] bool mStartSet;
    [SerializeField] Vector3 mStartPosition;
    [SerializeField] Vector2 mStartClipOffset;
    UIPanel mPanel;

    public UIPanel panel
    {
        get
        {
            if (mPanel == null)
            {
                // a scroll view always has its panel (NGUI requires it)
                mPanel = GetComponent<UIPanel>();
                if (mPanel == null) mPanel = gameObject.AddComponent<UIPanel>();
            }
            return mPanel;
        }
    }

    public bool canMoveHorizontally { get { return movement == Movement.Horizontal || movement == Movement.Unrestricted; } }
    public bool canMoveVertically { get { return movement == Movement.Vertical || movement == Movement.Unrestricted; } }

    // The box around the widgets under the scroll view, in its own space (centre pivots).
    public Bounds bounds
    {
        get
        {
            Vector3 min = Vector3.zero, max = Vector3.zero;
            bool any = false;
            foreach (UIWidget w in GetComponentsInChildren<UIWidget>())
            {
                float hw = w.width * 0.5f, hh = w.height * 0.5f;
                Vector3[] corners = { new Vector3(-hw, -hh), new Vector3(-hw, hh), new Vector3(hw, hh), new Vector3(hw, -hh) };
                foreach (Vector3 c in corners)
                {
                    Vector3 p = transform.InverseTransformPoint(w.transform.TransformPoint(c));
                    if (!any) { min = p; max = p; any = true; }
                    min = new Vector3(Mathf.Min(min.x, p.x), Mathf.Min(min.y, p.y), Mathf.Min(min.z, p.z));
                    max = new Vector3(Mathf.Max(max.x, p.x), Mathf.Max(max.y, p.y), Mathf.Max(max.z, p.z));
                }
            }
            return new Bounds((min + max) * 0.5f, max - min);
        }
    }

    void Awake()
    {
        RememberStart();
    }

    void RememberStart()
    {
        if (mStartSet) return;
        mStartSet = true;
        mStartPosition = transform.localPosition;
        mStartClipOffset = panel.clipOffset;
    }

    public void ResetPosition()
    {
        RememberStart();
        transform.localPosition = mStartPosition;
        panel.clipOffset = mStartClipOffset;
    }

    public void MoveRelative(Vector3 relative)
    {
        RememberStart();
        transform.localPosition += relative;
        panel.clipOffset -= new Vector2(relative.x, relative.y);
    }

    // No scroll bars are attached here; bounds are measured afresh on each read.
    public void UpdateScrollbars() { }
}
