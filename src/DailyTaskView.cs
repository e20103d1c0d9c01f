/*
 * Daily task list that reuses its row objects: Init fills one row per model, loading a new row
 * only when needed, and UpdateRow finds each widget by its child name.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 每日任务列表：每个任务一行（预制体 DailyTaskItem：说明、进度、奖励和数量，完成的打勾）
/// </summary>
public class DailyTaskView : MonoBehaviour
{
    public UIGrid grid;

    private List<Transform> _rows = new List<Transform>();

    public void Init(List<DailyTaskItemModel> models)
    {
        for (int i = 0; i < models.Count; i++)
        {
            if (i == _rows.Count)
            {
                // Loads one row into the grid when the list is one short.
                _rows.Add(UiUtil.LoadGos("VALVIVIO/_Event/DailyTaskItem", 1, grid.transform)[0].transform);
            }
            // Rows beyond the model count are left as they were.
            UpdateRow(_rows[i], models[i]);
        }
        grid.Reposition();
    }

    private void UpdateRow(Transform row, DailyTaskItemModel model)
    {
        row.name = "DailyTaskItem" + model.Id;
        row.Find("nameLabel").GetComponent<UILabel>().text = model.Dsp;
        row.Find("progressLabel").GetComponent<UILabel>().text = string.Format("{0}/{1}", model.Progress, model.MaxProgress);
        SpriteName.UpdateUISpriteName_S(model.RewardItem.Type, model.RewardItem.Id, row.Find("rewardSprite").GetComponent<UISprite>());
        row.Find("rewardNumLabel").GetComponent<UILabel>().text = "x" + model.RewardItem.Num;
        // The tick shows once progress reaches the maximum, e.g. 3/3 or 4/3.
        Util3D.SetItemVisible(row.Find("doneSprite"), model.Progress >= model.MaxProgress);
    }
}
