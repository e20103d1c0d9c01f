/*
 * Shows one pooled reward cell. Init stores a RewardItemModel and fills the icon sprite and the
 * count label from its type, id and count. IReset returns the cell to the pool's cache parent,
 * deactivated, and IDestory destroys it. RewardItemModel rebuilds a RewardItem from its three
 * values.
 */
using UnityEngine;

using PeldeRia.GameItem;

/// <summary>
/// 奖励item
/// </summary>
public class UIRewardItem : MonoBehaviour, IPoolable
{ 
    [SerializeField]
    protected UISprite bgSprite;
    [SerializeField]
    protected UISprite itemSprite;
    [SerializeField]
    protected UILabel numLabel;

    protected RewardItemModel _data;

    public virtual void Init(RewardItemModel data)
    {
       
        this._data = data;
        //update ui
        UpdateUi();

    }

    protected virtual void UpdateUi()
    {
        SpriteName.UpdateUISpriteName(this._data.Type, this._data.Id, this.itemSprite);
        // Fits the icon to a size of 41 after the sprite has been swapped.
        UiUtil.ScaleSprite(itemSprite,  41);
        numLabel.text = "x" + this._data.Num;
    }

    /// <summary>
    /// Empty virtual hook, so subclasses can react to presses.
    /// </summary>
    protected virtual void OnPress(bool pressed)
    {
    }

    private Vector3 GetWorldTouchPos() {
        return UICamera.lastHit.point;
    }

    public void IReset()
    {
        // Reparenting under the pool's cache parent detaches the cell from the screen that used it
        // before it is hidden.
        this.transform.parent = ObjectPoolManager.Instance.CacheParent;

        gameObject.SetActiveRecursively(false);
    }

    public void IDestory()
    {
        GameObject.Destroy(this.gameObject);
    }
}

public class RewardItemModel : RewardItem
{
    public RewardItemModel(int type, int id, int num) : base(type, id, num)
    { }
    public RewardItemModel(RewardItem rewardItem) : base(rewardItem.Type, rewardItem.Id, rewardItem.Num)
    {
    }
}
