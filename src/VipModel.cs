/*
 * Holds the player's VIP level, points and the points the next level needs, and flags a level rise
 * for VipModule to act on.
 */
using PeldeRia.VALVIVIO.Framework;
using SGF;
using UnityEngine;

public class VipModel
{
    private bool _levelUpgraded;
    private bool _isFirstUpdate = true;

    public void Update(int level, int points)
    {
        this.LogError("Level: {0}, points: {1}", level, points);
        
        // update level to 1-based
        ++level;

        // The first Update only sets the baseline: Update(2, ...) followed by Update(3, ...) gives
        // level 3 with no flag, then level 4 with the flag set.
        if (level > Level && !_isFirstUpdate)
        {
            // The flag stays set until a reader clears it through LevelUpgraded.
            _levelUpgraded = true;
        }
        _isFirstUpdate = false;

        Level = level;
        CurrPoints = points;

        // Level 6 gets -1, which the views read as having no next target. Case 0 is reached only
        // from an input of -1, and levels above 6 get 0.
        switch (Level)
        {
            case 0:
                NextLevelNeedPoints = 0;
                break;
            case 1:
                NextLevelNeedPoints = 120;
                break;
            case 2:
                NextLevelNeedPoints = 800;
                break;
            case 3:
                NextLevelNeedPoints = 2000;
                break;
            case 4:
                NextLevelNeedPoints = 13500;
                break;
            case 5:
                NextLevelNeedPoints = 70000;
                break;
            case 6:
                NextLevelNeedPoints = -1;
                break;
            default:
                NextLevelNeedPoints = 0;
                break;
        }
    }

    public bool LevelUpgraded
    {
        get
        {
            return _levelUpgraded;
        }
        set
        {
            _levelUpgraded = value;
        }
    }

    public int Level { get; private set; }

    public int CurrPoints { get; private set; }

    public int NextLevelNeedPoints { get; private set; }
}
