/*
 * One row of the VIP privilege table: a VipBonusData entry's name and one multiplier label per
 * bet, with the player's level column marked.
 */
using PeldeRia.ConfigData;
using PeldeRia.VALVIVIO.Framework;
using UnityEngine;

public class VipPrivilegeItem : MonoBehaviour
{
    public UILabel nameLabel;
    public UILabel[] betLabels;

    private VipBonusData _data;
    private VipModel _model;
    private bool _inited;

    public void Init(VipBonusData data, VipModel vipModel)
    {
        if(_inited) return;
        _inited = true;

        _data = data;
        _model = vipModel;
        // There must be exactly one label per bet, otherwise Init throws.
        if (betLabels == null || _data.Bets.Length != betLabels.Length)
        {
            throw new UnityException("Error");
        }

        UpdateUi();
    }

    public void UpdateUi()
    {
        if (_inited)
        {
            nameLabel.text = _data.m_Name;

            for (int i = 0; i < _data.Bets.Length; i++)
            {
                if (i < _data.Bets.Length - 1)
                {
                    betLabels[i].text = "x" + _data.Bets[i];
                }
                else
                {
                    // The last bet shows a + unless the player's level equals the number of bets.
                    // In that case it adds OverFlow times points divided by 300000, rounded to two
                    // places, as VipBadge does.
                    if (_model.Level != _data.Bets.Length)
                    {
                        betLabels[i].text = "x" + _data.Bets[i] + "+";
                    }
                    else
                    {
                        float over = _model.CurrPoints / 300000f;
                        over = Mathf.RoundToInt(over * 100) / 100f;
                        betLabels[i].text = string.Format("x{0:##.##}", (_data.Bets[i] + _data.OverFlow * over));
                    }
                }

                // Child 0 of a label is shown only on the player's level column: level 3 marks
                // index 2.
                betLabels[i].transform.GetChild(0).gameObject.SetActive((i + 1) == _model.Level);
            }
        }
    }
}
