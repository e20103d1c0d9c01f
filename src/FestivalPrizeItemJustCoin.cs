/*
 * Shows the festival letters the player owns as a row of tappable items and opens the sell dialog
 * for one letter when it is tapped. Init copies the owned-letter counts into the shared count map.
 * It then builds the letter items on the first call (InitLetterItems) or refreshes them on later
 * calls (UpdateLetter). Finally UpdateUi re-inits every shown item from the current owned map.
 * Title and button updates do nothing in this variant.
 */
using System.Collections.Generic;
using PeldeRia.ConfigData;
using SGF;
using UnityEngine;

public class FestivalPrizeItemJustCoin : FestivalPrizeItem
{
    private FestivalModule _ctrl =
        PeldeRia.VALVIVIO.Framework.ServiceModule<PeldeRia.VALVIVIO.Framework.ModuleManager>.Instance.
        GetModule(PeldeRia.VALVIVIO.Framework.ModuleDef.FestivalModule) as FestivalModule;

    private ActivityGoodsPriceData _data;

    public void Init(ActivityGoodsPriceData data,
        Dictionary<int, com.zenradex.proto.CCItem> ownedLetters,
        FestivalGetPrizeDlgCtr getPrizeDlgCtr)
    {
        _data = data;
        _ownedLetters = ownedLetters;
        _getPrizeDlgCtr = getPrizeDlgCtr;
        // _module is resolved here if it is still null, because InitLetterItems reads its
        // FestivalId.
        if (_module == null)
        {
            _module =
                PeldeRia.VALVIVIO.Framework.ServiceModule<PeldeRia.VALVIVIO.Framework.ModuleManager>.Instance.
                    GetModule(PeldeRia.VALVIVIO.Framework.ModuleDef.FestivalModule) as FestivalModule;
        }

        // Existing keys are overwritten and new keys are added, so a letter missing from
        // ownedLetters keeps its previous count in the map.
        foreach (var kvp in ownedLetters)
        {
            if (_ownedLetterNumForUpdate.ContainsKey(kvp.Key))
            {
                _ownedLetterNumForUpdate[kvp.Key] = kvp.Value.Num;
            }
            else
            {
                _ownedLetterNumForUpdate.Add(kvp.Key, kvp.Value.Num);
            }
        }

        // The first call builds the items; later calls only update them.
        if (_letterInited)
        {
            UpdateLetter();
        }
        else
        {
            InitLetterItems();
        }

        UpdateUi();
    }

    protected override void InitLetterItems()
    {
        // This guard makes building happen once per instance, and the flag is set before any items
        // are created.
        if (_letterInited)
        {
            return;
        }
        _letterInited = true;
        this.LogError("Init Letters");
        _ctrl =
            PeldeRia.VALVIVIO.Framework.ServiceModule<PeldeRia.VALVIVIO.Framework.ModuleManager>.Instance.
                GetModule(PeldeRia.VALVIVIO.Framework.ModuleDef.FestivalModule) as FestivalModule;

        var datas = ActivityGoodsPriceData.datas;
        // Walks the price table from the end. A row produces an item only if it belongs to the
        // current festival, costs a festival-task item and that item is owned, so shown items
        // follow reverse table order.
        for (int i = datas.Length - 1; i >= 0; i--)
        {
            var data = datas[i];
            if (data.m_ActivityId != _module.FestivalId)
            {
                continue;
            }

            if (data.CostItem.Type != (int)GoodsType.EnFestivalTask) continue;

            com.zenradex.proto.CCItem item;
            _ownedLetters.TryGetValue(data.CostItem.Id, out item);
            if (item == null) continue;
            var letterItem = _ctrl.GenLetterItem();
            NGUITools.SetLayer(letterItem.gameObject, LayerMask.NameToLayer("MUI"));
            letterItem.transform.parent = letterParent;
            letterItem.transform.localScale = Vector3.one;
            letterItem.name = "LetterItem" + data.CostItem.Id;
            // LetterIdDict must hold every owned cost item id, or this indexer throws
            // KeyNotFoundException.
            letterItem.Init(item, _ctrl.Model.LetterIdDict[data.CostItem.Id], OnClickLetter, false);
            _letterItems.Add(letterItem);
        }

        // Layout runs once, after all items exist.
        LayoutLetters();
    }

    protected override void UpdateUi()
    {
        for (int i = 0; i < _letterItems.Count; i++)
        {
            var item = _letterItems[i];
            // A shown letter that is no longer owned (e.g. all of it sold) shows as none.
            com.zenradex.proto.CCItem owned;
            if (!_ownedLetters.TryGetValue(item.Id, out owned))
            {
                owned = com.zenradex.proto.CCItem.CreateBuilder().SetType(Var.FESTIVAL_ITEM_TYPE_ALPHABET).SetId(item.Id).SetNum(0).Build();
            }
            // Re-init uses the same callback and flag as InitLetterItems, so only the displayed
            // count changes.
            item.Init(owned, _ctrl.Model.LetterIdDict[item.Id], OnClickLetter, false);
        }
    }

    protected override void UpdateTitle()
    {
    }

    protected override void UpdateBtn()
    {
    }

    public void OnClickLetter(LetterItem item)
    {
        if (_module == null)
        {
            _module =
                PeldeRia.VALVIVIO.Framework.ServiceModule<PeldeRia.VALVIVIO.Framework.ModuleManager>.Instance.
                    GetModule(PeldeRia.VALVIVIO.Framework.ModuleDef.FestivalModule) as FestivalModule;
        }

        // A negative festival status stops the tap before any sound plays.
        if (_module.CheckFestivalStatus(false) < 0)
        {
            return;
        }

        AudioManager.PlaySound_Btn();

        // Letters with a zero count, such as the placeholders built in UpdateUi, play the sound
        // but open nothing.
        if (item.Data.Num <= 0)
        {
            return;
        }
        // The dialog gets a new item with the owned entry's type and id but Num set to 1. The
        // sellable maximum is looked up inside the dialog.
        UIMgr2D.Instance().dlgPanelCtr.FestivalSellLetterDlgCtr.ShowIn(
            0.4f, 
            com.zenradex.proto.CCItem.CreateBuilder().SetType(_ownedLetters[item.Id].Type)
                .SetId(_ownedLetters[item.Id].Id).SetNum(1).Build());
    }
}
