/*
 * Turns a vertical drag into shot power on a slider and fires the shot when the press ends.
 * OnEnable docks the bar to the side named in the settings before any drag.
 */
using UnityEngine;

/// <summary>
/// 力度条：向下拖动加力度（0..1），松开时以这个力度击球（没有力度时不击球），力度回到 0。
/// 在设置的一边（SettingData.IsPowerBarLeft），微调表盘在另一边
/// </summary>
public class PowerBarCtr : MonoBehaviour
{
    //	拖满力度的像素
    const float FULL_DRAG = 300f;

    public UISlider power_UISlider;

    void Awake()
    {
        power_UISlider.value = 0f;
    }

    void OnEnable()
    {
        SimpleAnchor simpleAnchor = GetComponent<SimpleAnchor>();
        bool left = GameData.Instance().settingData.IsPowerBarLeft;
        simpleAnchor.LeftPivot = left ? SimpleAnchor.HorizPivot.Left : SimpleAnchor.HorizPivot.Right;
        simpleAnchor.RightPivot = simpleAnchor.LeftPivot;
        simpleAnchor.Left = left ? 2 : -44;
        simpleAnchor.Right = left ? 44 : -2;
        simpleAnchor.Init();
    }

    void OnDrag(Vector2 delta)
    {
        // Dragging down gives a negative delta.y, so power rises; 300 pixels fill the bar, e.g. a
        // 150-pixel drag adds 0.5.
        power_UISlider.value -= delta.y / FULL_DRAG;
    }

    void OnPress(bool pressed)
    {
        if (!pressed)
        {
            float power = power_UISlider.value;
            // The bar is zeroed before Shoot is called, so the next press starts from no power.
            power_UISlider.value = 0f;
            GameMgr.Instance().M_PlaySceneCtr.Shoot(power);
        }
    }
}
