/*
 * Init stores the model and view, lays out the model's rewards in a row using pooled
 * UIRewardItems, and then fills the labels. UpdateUi can be called again after the model changes.
 * A click redeems only while the status is CanCollect.
 */
using UnityEngine;

/// <summary>
/// 活动的一个兑换项：说明、进度、奖励（UIRewardItem）和状态；达到目标时点它兑换（EventContentView.OnRedeem）
/// </summary>
public class UIEventItem : MonoBehaviour
{
    public UILabel infoLabel;
    public UILabel progressLabel;
    public UILabel statusLabel;
    public Transform rewardParent;

    /// <summary>
    /// Indexed by the integer value of CollectStatus, so the enum order must match these three
    /// entries.
    /// </summary>
    private static readonly string[] StatusTexts = { "Not reached", "Redeem", "Redeemed" };
    private readonly int RewardPaddingX = 60;

    private EventContentView _view;

    public EventRedeemItemModel Model { get; private set; }

    public void Init(EventRedeemItemModel model, EventContentView view)
    {
        Model = model;
        _view = view;

        for (int i = 0; i < model.RewardItemModels.Count; i++)
        {
            UIRewardItem reward = ObjectPoolManager.Instance.GetObject<UIRewardItem>();
            Util3D.SetParent(rewardParent, reward.transform);
            reward.gameObject.SetActiveRecursively(true);
            // Rewards sit 60 units apart from left to right, e.g. the third reward is at x = 120.
            reward.transform.localPosition = new Vector3(i * RewardPaddingX, 0, 0);
            reward.Init(model.RewardItemModels[i]);
        }
        UpdateUi();
    }

    public void UpdateUi()
    {
        infoLabel.text = Model.Info;
        progressLabel.text = string.Format("{0}/{1}", Model.Progress, Model.MaxProgress);
        statusLabel.text = StatusTexts[(int)Model.CollectStatus];
    }

    private void OnClick()
    {
        if (Model.CollectStatus == EventRedeemItemModel.Status.CanCollect)
        {
            AudioManager.PlaySound_Btn();
            _view.OnRedeem(this);
        }
    }
}
