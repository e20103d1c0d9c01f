using UnityEngine;

/// <summary>
/// 显示/隐藏与挂接节点的工具
/// </summary>
public class Util3D
{
    /// <summary>
    /// Shows or hides the object; recursively (the default) every child is set too, as
    /// SetActiveRecursively does, otherwise only the object itself.
    /// </summary>
    public static void SetItemVisible(GameObject go, bool visible, bool recursively = true)
    {
        if (recursively)
        {
            go.SetActiveRecursively(visible);
        }
        else
        {
            go.SetActive(visible);
        }
    }

    public static void SetItemVisible(Component comp, bool visible, bool recursively = true)
    {
        SetItemVisible(comp.gameObject, visible, recursively);
    }

    /// <summary>
    /// Puts child under parent at the parent's origin, unscaled, on the parent's layer.
    /// </summary>
    public static void SetParent(Transform parent, Transform child)
    {
        child.parent = parent;
        child.localPosition = Vector3.zero;
        child.localRotation = Quaternion.identity;
        child.localScale = Vector3.one;
        child.gameObject.layer = parent.gameObject.layer;
    }
}
