// Stands in for NGUI's UIRect (global namespace): the base of widgets and panels, with an alpha and
// anchors (an anchor's offset is held; no anchor target is set up here, so nothing follows one).
// AnchorPoint is a struct here so that Instantiate copies it with the widget.
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
    public struct AnchorPoint
    {
        public int absolute;
    }

    public AnchorPoint rightAnchor;

    public abstract float alpha { get; set; }

    public GameObject cachedGameObject { get { return gameObject; } }
    public Transform cachedTransform { get { return transform; } }

    // The nearest rect (widget or panel) on a parent object.
    public UIRect parent
    {
        get
        {
            for (Transform t = transform.parent; t != null; t = t.parent)
            {
                UIRect[] rects = t.GetComponents<UIRect>();
                if (rects.Length > 0) return rects[0];
            }
            return null;
        }
    }

    protected virtual void Awake() { }
}
