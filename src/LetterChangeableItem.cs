/*
 * Adds a chosen count to LetterItem, kept apart from the item's own Num. The buttons step it
 * between 0 and the maximum and report each change through OnChangeNum.
 */
using System;
using com.zenradex.proto;

/// <summary>
/// 可以选数量的字母（买字母、卖字母）：数量显示选的数量 Num，加减按钮在 0 和上限之间改它，改了调用 OnChangeNum
/// </summary>
public class LetterChangeableItem : LetterItem
{
    private int _num;
    private int _maxNum = int.MaxValue;

    public Action OnChangeNum;

    public int Num
    {
        get { return _num; }
        set { _num = value; }
    }

    /// <summary>
    /// 数量从 data.Num 开始，最多 maxNum
    /// </summary>
    public void Init(CCItem data, string letter, Action<LetterItem> onClick, bool showNum, int maxNum)
    {
        // Set before the base Init, because that Init calls UpdateUi, which runs the override
        // below and shows _num.
        _num = data.Num;
        _maxNum = maxNum;
        Init(data, letter, onClick, showNum);
    }

    public void UpdateData(CCItem data, int num)
    {
        Init(data, Letter, null, false);
        _num = num;
        UpdateUi();
    }

    public override void UpdateUi()
    {
        base.UpdateUi();
        // Shown whatever showNum says. The grey-out done by the base still follows the item's own
        // Num, not _num.
        numLabel.enabled = true;
        numLabel.text = _num.ToString();
    }

    public void OnAdd()
    {
        if (_num >= _maxNum)
        {
            return;
        }
        _num++;
        UpdateUi();
        ChangeNum();
    }

    public void OnSub()
    {
        if (_num <= 0)
        {
            return;
        }
        _num--;
        UpdateUi();
        ChangeNum();
    }

    public void OneKeyMax()
    {
        // Jumps to the cap and notifies even if the count was already there.
        _num = _maxNum;
        UpdateUi();
        ChangeNum();
    }

    private void ChangeNum()
    {
        if (OnChangeNum != null)
        {
            OnChangeNum();
        }
    }
}
