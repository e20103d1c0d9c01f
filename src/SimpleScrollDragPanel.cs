using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 横向拖动选择面板：containerTf 下的 ScrollItem 按 id 排成一行，间距 itemSpace；拖动移动容器，
/// 松手后弹到最近的一项，使它居中（M_CurSelectedId）。
/// </summary>
public class SimpleScrollDragPanel : MonoBehaviour
{
    public Transform containerTf;

    public float itemSpace = 300f;

    /// <summary>
    /// 松手弹回的弹簧强度
    /// </summary>
    public float springStrength = 12f;

    public int M_CurSelectedId;

    protected List<ScrollItem> items = new List<ScrollItem>();

    /// <summary>
    /// Collects the items under containerTf, lays them out by id and calls their Init.
    /// </summary>
    public void Init()
    {
        items.Clear();
        for (int i = 0; i < containerTf.childCount; i++)
        {
            ScrollItem item = containerTf.GetChild(i).GetComponent<ScrollItem>();
            if (item != null)
            {
                items.Add(item);
            }
        }
        items.Sort((a, b) => a.id.CompareTo(b.id));
        for (int i = 0; i < items.Count; i++)
        {
            items[i].transform.localPosition = new Vector3(i * itemSpace, 0f, 0f);
            items[i].Init();
        }
    }

    /// <summary>
    /// Puts the list at once on the item offset places after id, so a following animated Loc(id)
    /// slides in from there.
    /// </summary>
    public void Set2LocNear(int id, int offset)
    {
        SetContainerX(-(IndexOf(id) + offset) * itemSpace);
    }

    /// <summary>
    /// Centres the item id, springing there with strength speed when animated.
    /// </summary>
    public void Loc(int id, bool animate, float speed)
    {
        M_CurSelectedId = id;
        Vector3 target = containerTf.localPosition;
        target.x = -IndexOf(id) * itemSpace;
        if (animate)
        {
            SpringCtr.Begin(containerTf.gameObject, target, speed);
        }
        else
        {
            StopSpring();
            containerTf.localPosition = target;
        }
    }

    public void ResetItems()
    {
        for (int i = 0; i < items.Count; i++)
        {
            items[i]._Reset();
        }
    }

    /// <summary>
    /// Takes the item of that object name out of the list for good; nothing happens when there is
    /// none.
    /// </summary>
    public void RemoveItem(string itemName)
    {
        for (int i = 0; i < containerTf.childCount; i++)
        {
            Transform tf = containerTf.GetChild(i);
            if (tf.name == itemName)
            {
                items.Remove(tf.GetComponent<ScrollItem>());
                tf.parent = null;
                Destroy(tf.gameObject);
                return;
            }
        }
    }

    public void OnDrag(Vector2 delta)
    {
        SetContainerX(containerTf.localPosition.x + delta.x);
    }

    public void OnTouchDown()
    {
        StopSpring();
    }

    /// <summary>
    /// Springs to the item nearest the centre.
    /// </summary>
    public void OnTouchUp()
    {
        if (items.Count == 0)
        {
            return;
        }
        int index = Mathf.Clamp(Mathf.RoundToInt(-containerTf.localPosition.x / itemSpace), 0, items.Count - 1);
        Loc(items[index].id, true, springStrength);
    }

    int IndexOf(int id)
    {
        for (int i = 0; i < items.Count; i++)
        {
            if (items[i].id == id)
            {
                return i;
            }
        }
        return 0;
    }

    void SetContainerX(float x)
    {
        Vector3 pos = containerTf.localPosition;
        pos.x = x;
        containerTf.localPosition = pos;
    }

    void StopSpring()
    {
        SpringCtr spring = containerTf.GetComponent<SpringCtr>();
        if (spring != null)
        {
            spring.enabled = false;
        }
    }
}
