/*
 * Daily bonus dialog: Init builds or reuses one item per day state, OnCollect sends the claim, and
 * OnResponse_GetReward updates the saved states and runs Init again.
 */
using System.Collections.Generic;
using com.zenradex.proto;
using UnityEngine;

/// <summary>
/// 每日奖励窗体：服务器给的每一天（DailyBonus 表按行号）一项，显示奖励和状态；今天的可领时，领取向服务器要
/// （Var.REWARD_TYPE_DAILYBOUNS），结果在操作窗体显示，成功后今天的变为已领
/// </summary>
public class DailyBounsDlgCtr : DlgPanel
{
    public Transform itemsNodeTf;
    public UILabel dsp_UILabel;
    public UIButton collectBtn;
    public int spanX = 100;

    List<DailyBounsItem> items = new List<DailyBounsItem>();

    protected override void Init()
    {
        OtherData otherData = GameData.Instance().playerData.other_data;
        for (int i = 0; i < otherData.dailyBouns_States.Count; i++)
        {
            // Items are reused across Init calls; a new one is made only when the list is one
            // short. Items beyond the current day count stay as they were.
            if (i == items.Count)
            {
                GameObject obj = (GameObject)Instantiate(ResourceMgr.Instance().M_ObjResourceMgr.m_DailyBounsItem_Prefab);
                obj.name = "DailyBounsItem" + i;
                Util3D.SetParent(itemsNodeTf, obj.transform);
                // Laid out in a row: with spanX 100, day 3 (i = 2) sits at x = 200.
                obj.transform.localPosition = new Vector3(i * spanX, 0, 0);
                items.Add(obj.GetComponent<DailyBounsItem>());
            }
            items[i].UpdateUI(i, otherData.dailyBouns_States[i]);
        }
        dsp_UILabel.text = Dsp.DAILY_BOUNS_DSP;
        collectBtn.isEnabled = otherData.HasDailyBounsNotGet();
    }

    public void OnCollect()
    {
        AudioManager.PlaySound_Btn();
        // Disabled at once so another tap cannot send a second request; Init enables it again
        // while a day is still unclaimed.
        collectBtn.isEnabled = false;
        UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(Var.OPERATION_GET_FREE_REWARD);
        NetMgr.Instance().GetRewardRequest(Var.REWARD_TYPE_DAILYBOUNS);
    }

    public void OnResponse_GetReward(CCGetRewardResponse res)
    {
        OtherData otherData = GameData.Instance().playerData.other_data;
        if (res.Result == CCGetRewardResponse.ResultCode.SUCCESSFUL && otherData.HasDailyBounsNotGet())
        {
            // Marks the first unclaimed day as collected, and only when the server reports
            // success.
            otherData.TestOnDailyBounsGet(otherData.dailyBouns_States.IndexOf(Var.DAILYBOUNS_UNREWARD));
        }
        Init();
    }

    public override void OnClose()
    {
        AudioManager.PlaySound_Btn();
        GameMgr.Instance().M_CurSceneCtr.ClosePanel(this);
    }
}
