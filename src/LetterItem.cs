/*
 * Holds an item, its letter and a click callback, all set together by Init, which redraws at once.
 * LetterChangeableItem overrides UpdateUi to show its own count.
 */
using System;
using com.zenradex.proto;
using UnityEngine;

/// <summary>
/// 一个字母：字母、数量（showNum 时显示），数量为 0 的变灰；点击时调用 Init 给的回调
/// </summary>
public class LetterItem : MonoBehaviour
{
    public UILabel letterLabel;
    public UILabel numLabel;

    private CCItem _data;
    private string _letter;
    private Action<LetterItem> _onClick;
    private bool _showNum;

    public CCItem Data
    {
        get { return _data; }
    }

    public string Letter
    {
        get { return _letter; }
        set { _letter = value; }
    }

    /// <summary>
    /// 字母 id（Var.CUR_LETTES 里的位置）
    /// </summary>
    public int Id
    {
        // Gives -1 when the letter is not in Var.CUR_LETTES.
        get { return Array.IndexOf(Var.CUR_LETTES, _letter); }
    }

    public void Init(CCItem data, string letter, Action<LetterItem> onClick, bool showNum)
    {
        _data = data;
        _letter = letter;
        _onClick = onClick;
        _showNum = showNum;
        UpdateUi();
    }

    public virtual void UpdateUi()
    {
        letterLabel.text = _letter;
        numLabel.enabled = _showNum;
        // With no data, only the letter and the label's visibility change; the old number text and
        // alpha stay.
        if (_data != null)
        {
            numLabel.text = _data.Num.ToString();
            letterLabel.alpha = _data.Num > 0 ? 1f : 0.5f;
        }
    }

    void OnClick()
    {
        // Nothing happens until a callback is set, and UpdateData in LetterChangeableItem passes
        // null, which clears it.
        if (_onClick != null)
        {
            _onClick(this);
        }
    }
}
