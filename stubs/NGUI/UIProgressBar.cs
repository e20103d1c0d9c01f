// Stands in for NGUI's UIProgressBar (global namespace): holds its value (0..1) and alpha.
using UnityEngine;

public class UIProgressBar : MonoBehaviour
{
    [SerializeField] float mValue = 1f;
    [SerializeField] float mAlpha = 1f;

    public float value
    {
        get { return mValue; }
        set { mValue = Mathf.Clamp01(value); }
    }

    public float alpha
    {
        get { return mAlpha; }
        set { mAlpha = value; }
    }
}
