// Stands in for NGUI's UIGrid (global namespace): lays out its active children. Reposition orders
// them by name (a stable sort: equal names keep their order) and places child i at column
// i % maxPerLine, row i / maxPerLine, cellWidth apart to the right and cellHeight apart downward;
// with maxPerLine 0 the children form one column.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class UIGrid : MonoBehaviour
{
    public int maxPerLine;
    public float cellWidth = 200f;
    public float cellHeight = 200f;

    // The active children in layout order.
    List<Transform> GetChildList()
    {
        List<Transform> list = new List<Transform>();
        foreach (Transform t in transform)
        {
            if (t.gameObject.activeSelf) list.Add(t);
        }
        return list.OrderBy(t => t.name, StringComparer.Ordinal).ToList();
    }

    public Transform GetChild(int index)
    {
        List<Transform> list = GetChildList();
        return index < list.Count ? list[index] : null;
    }

    public void AddChild(Transform trans)
    {
        if (trans != null) trans.parent = transform;
    }

    // Takes the child out of the grid and lays out the rest.
    public bool RemoveChild(Transform t)
    {
        if (t == null || t.parent != transform) return false;
        t.parent = null;
        Reposition();
        return true;
    }

    public void Reposition()
    {
        List<Transform> list = GetChildList();
        for (int i = 0; i < list.Count; i++)
        {
            int col = maxPerLine > 0 ? i % maxPerLine : 0;
            int row = maxPerLine > 0 ? i / maxPerLine : i;
            Transform t = list[i];
            t.localPosition = new Vector3(col * cellWidth, -row * cellHeight, t.localPosition.z);
        }
    }
}
