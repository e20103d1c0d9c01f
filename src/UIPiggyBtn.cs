/*
 * Badge button that shows the time left from PiggyModule, refreshed once a second while visible,
 * and opens that module's view when clicked.
 */
using PeldeRia.TimerUtil;
using PeldeRia.VALVIVIO.Framework;
using UnityEngine;

public class UIPiggyBtn : UIBadgeButton
{
    public UILabel remainingTimeLabel;

    private Timer timer;
    private PiggyModule module;

    public void Show()
    {
        gameObject.SetActiveRecursively(true);

        module = ServiceModule<ModuleManager>.Instance.GetModule(ModuleDef.PiggyModule) as PiggyModule;
        // Ticks every second and repeats until Hide or the next Show stops it.
        timer.Stop();
        timer = Timer.Start(1, UpdateRemainingTime, true);
    }

    public void Hide()
    {
        gameObject.SetActiveRecursively(false);

        timer.Stop();
    }

    protected override void OnClick()
    {
        ServiceModule<ModuleManager>.Instance.SendMessage(ModuleDef.PiggyModule, "Show", string.Empty);
    }

    private void UpdateRemainingTime()
    {
        // Ticks that land while the object is inactive change nothing.
        if (gameObject.active)
        {
            var ts = module.GetRemainingTime();

            if (ts != System.TimeSpan.MaxValue)
            {
                remainingTimeLabel.enabled = true;
                // Hours are total hours and no field is zero-padded: 1 day, 2 h, 5 min and 7 s
                // shows as 26:5:7.
                remainingTimeLabel.text = string.Format("{0}:{1}:{2}", (int)ts.TotalHours, ts.Minutes, ts.Seconds);
            }
            else
            {
                // A TimeSpan.MaxValue from the module hides the label.
                remainingTimeLabel.enabled = false;
            }
        }
    }
}
