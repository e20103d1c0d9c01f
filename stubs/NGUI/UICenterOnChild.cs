// Stands in for NGUI's UICenterOnChild (global namespace): moves the scroll view above it so that a
// child sits at the centre of its panel, at once or with a spring (SpringPanel).
using UnityEngine;

public class UICenterOnChild : MonoBehaviour
{
    const float SpringStrength = 8f;

    public void CenterOn(Transform target, bool immediately)
    {
        UIScrollView sv = NGUITools.FindInParents<UIScrollView>(transform);
        if (sv == null || target == null) return;
        Transform panelTrans = sv.panel.cachedTransform;
        Vector3[] corners = sv.panel.worldCorners;
        Vector3 center = Vector3.Lerp(corners[0], corners[2], 0.5f);
        Vector3 offset = panelTrans.InverseTransformPoint(target.position) - panelTrans.InverseTransformPoint(center);
        if (!sv.canMoveHorizontally) offset.x = 0f;
        if (!sv.canMoveVertically) offset.y = 0f;
        offset.z = 0f;
        if (immediately)
        {
            sv.MoveRelative(-offset);
        }
        else
        {
            SpringPanel.Begin(sv.gameObject, panelTrans.localPosition - offset, SpringStrength);
        }
    }
}
