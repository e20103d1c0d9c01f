/*
 * Country picker: items are built once on the first show, each show re-marks the player's current
 * country, and OK writes the selected item's id to the player data. Selection goes through
 * OnSelectItem, which keeps at most one item marked.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 选国家：Country 表每个国家一项（CountryItem），选中一项后确定即为玩家的国家（playerData.region）
/// </summary>
public class ChangeCountryDlgCtr : DoTweenAnimationPanel
{
    public UIGrid grid;
    public UIButton okBtn;
    public UIButton closeBtn;

    List<CountryItem> items;
    CountryItem selectedItem;

    void Awake()
    {
        EventDelegate.Add(okBtn.onClick, OnOk);
        EventDelegate.Add(closeBtn.onClick, OnClose);
    }

    public override void ShowIn(float duration = 0.5f, object arg = null)
    {
        // Items are created only on the first show and reused afterwards.
        if (items == null)
        {
            InitItems();
        }
        base.ShowIn(duration, arg);

        // Reset so that a choice from an earlier show is not kept; if no item matches the saved
        // region, none is selected.
        selectedItem = null;
        int region = GameData.Instance().playerData.region;
        // There is no break: if two rows share the id, the last one ends up selected.
        for (int i = 0; i < items.Count; i++)
        {
            if (items[i].data.Id == region)
            {
                OnSelectItem(items[i]);
            }
        }
    }

    void InitItems()
    {
        items = new List<CountryItem>();
        for (int i = 0; i < CountryData.datas.Length; i++)
        {
            CountryData data = CountryData.datas[i];
            CountryItemData itemData = new CountryItemData();
            itemData.Id = data.m_Id;
            itemData.Name = data.m_CountryENName;
            itemData.SpriteName = data.m_IconName;

            GameObject go = new GameObject("CountryItem");
            Util3D.SetParent(grid.transform, go.transform);
            CountryItem item = go.AddComponent<CountryItem>();
            item.Init(itemData, this);
            items.Add(item);
        }
        grid.Reposition();
    }

    public void OnSelectItem(CountryItem item)
    {
        if (selectedItem != null)
        {
            // Unmarks the previous item first so only one shows as selected.
            selectedItem.OnUnSelecting();
        }
        selectedItem = item;
        item.OnSelecting();
    }

    void OnOk()
    {
        AudioManager.PlaySound_Btn();
        // With nothing selected, OK closes without changing the region.
        if (selectedItem != null)
        {
            GameData.Instance().playerData.region = selectedItem.data.Id;
        }
        GameMgr.Instance().M_CurSceneCtr.OnBack();
    }

    public override void OnClose()
    {
        GameMgr.Instance().M_CurSceneCtr.OnBack();
        AudioManager.PlaySound_Btn();
    }
}
