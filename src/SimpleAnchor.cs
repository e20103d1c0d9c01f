/*
 * Places the object horizontally midway between two edges. Each edge is measured from the screen's
 * left or right side plus a pixel offset, and Init changes only x.
 */
using UnityEngine;

/// <summary>
/// 简单的水平锚点：左右两边各相对屏幕的一边（Pivot）偏移 Left/Right 像素，Init 时把物体放在两边的中间
/// </summary>
public class SimpleAnchor : MonoBehaviour
{
    public enum HorizPivot
    {
        Left,
        Right
    }

    public HorizPivot LeftPivot;
    public HorizPivot RightPivot;
    public int Left;
    public int Right;

    public void Init()
    {
        float left = PivotX(LeftPivot) + Left;
        float right = PivotX(RightPivot) + Right;
        Vector3 pos = transform.localPosition;
        // For example, on a screen 1000 wide, Left pivot +100 and Right pivot -100 give (-400 +
        // 400) / 2 = 0.
        pos.x = (left + right) * 0.5f;
        transform.localPosition = pos;
    }

    static float PivotX(HorizPivot pivot)
    {
        return pivot == HorizPivot.Left ? -Screen.width * 0.5f : Screen.width * 0.5f;
    }
}
