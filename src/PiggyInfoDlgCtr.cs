/*
 * Highlights the current piggy level in an info dialog. When the panel initialises, all seven
 * label groups are set to white. The current level is then read from the PiggyModule's model, and
 * that level's labels are recoloured with a highlight colour.
 */
using UnityEngine;

public class PiggyInfoDlgCtr : DlgPanel
{
    public UILabel[] level0Labels;
    public UILabel[] level1Labels;
    public UILabel[] level2Labels;
    public UILabel[] level3Labels;
    public UILabel[] level4Labels;
    public UILabel[] level5Labels;
    public UILabel[] level6Labels;

    protected override void Init()
    {
        base.Init();
        SetCurrLevelColor();
    }

    void SetCurrLevelColor()
    {
        // Resetting first clears any highlight left by an earlier Init before the current level is
        // lit.
        SetColor(level0Labels, Color.white);
        SetColor(level1Labels, Color.white);
        SetColor(level2Labels, Color.white);
        SetColor(level3Labels, Color.white);
        SetColor(level4Labels, Color.white);
        SetColor(level5Labels, Color.white);
        SetColor(level6Labels, Color.white);

        var module = PeldeRia.VALVIVIO.Framework.ServiceModule<PeldeRia.VALVIVIO.Framework.ModuleManager>.Instance.GetModule(PeldeRia.VALVIVIO.Framework.ModuleDef.PiggyModule) as PiggyModule;
        int level = module.Model.CurrLevel;
        UILabel[] lightLabels = null;
        // A level outside 0 to 6 matches no case, which leaves lightLabels null and every group
        // white.
        switch (level)
        {
            case 0:
                lightLabels = level0Labels;
                break;
            case 1:
                lightLabels = level1Labels;
                break;
            case 2:
                lightLabels = level2Labels;
                break;
            case 3:
                lightLabels = level3Labels;
                break;
            case 4:
                lightLabels = level4Labels;
                break;
            case 5:
                lightLabels = level5Labels;
                break;
            case 6:
                lightLabels = level6Labels;
                break;
        }
        if (lightLabels != null)
        {
            SetColor(lightLabels, new Color(0.32941177f, 1, 0.6509804f));
        }
    }

    void SetColor(UILabel[] labels, Color color)
    {
        for (int i = 0; i < labels.Length; i++)
        {
            labels[i].color = color;
        }
    }
}
