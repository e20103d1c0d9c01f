// Stands in for NGUI's UIToggle (global namespace): a check box holding its value; a tap
// (OnClick) flips it.
using UnityEngine;

public class UIToggle : MonoBehaviour
{
    [SerializeField] bool mValue;

    public bool value
    {
        get { return mValue; }
        set { mValue = value; }
    }

    void OnClick()
    {
        if (enabled) value = !value;
    }
}
