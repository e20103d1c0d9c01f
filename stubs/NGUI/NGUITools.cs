// Stands in for NGUI's NGUITools (global namespace): the object helpers the game calls.
using UnityEngine;

public static class NGUITools
{
    // The object and all its children go to the layer.
    public static void SetLayer(GameObject go, int layer)
    {
        go.layer = layer;
        foreach (Transform child in go.transform) SetLayer(child.gameObject, layer);
    }

    // The first T on the transform or one of its parents (looking adds nothing to placeholders).
    public static T FindInParents<T>(Transform trans) where T : Component
    {
        for (Transform t = trans; t != null; t = t.parent)
        {
            T[] found = t.GetComponents<T>();
            if (found.Length > 0) return found[0];
        }
        return null;
    }
}
