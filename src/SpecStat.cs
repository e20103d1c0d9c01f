/*
 * Sorts a finished shot into special-shot results stored on a GameRoundState. stat first clears
 * the previous results. It continues only for a shot with no foul and at least one valid pot, then
 * records a multi-ball count, a combination shot and a bank shot. Both ball scans start at index
 * 1, so entry 0 is never checked. Combo only reports whether the combo is above 1 and writes
 * nothing.
 */
using UnityEngineInternalExport;
using UnityEngine;
using static VSRule;

public class SpecStat
{
    public SpecStat()
    {
    }
    /// <summary>
    /// The reset has to come before the early returns, or results from the last shot would remain
    /// after a foul or an empty shot.
    /// </summary>
    public static void stat(GameRoundState state)
    {
        ResetPerformance(state);
        if (state.fouled)
        {
            return;
        }
        if (state.validPotCnt <= 0)
        {
            return;
        }
        N_in_One(state);
        CombineShot(state);
        BankShot(state);
        Combo(state);
    }

    private static void ResetPerformance(GameRoundState state)
    {
        state.nInOne = 0;
        state.combineShot = false;
        state.bankShot = false;
    }

    public static bool N_in_One(GameRoundState state)
    {
        // Uses potCnt, not validPotCnt. For example, potCnt 3 gives nInOne 3, while a single pot
        // leaves the 0 set by the reset.
        if (state.potCnt > 1)
        {
            state.nInOne = state.potCnt;
            return true;
        }
        return false;
    }

    public static bool CombineShot(GameRoundState state)
    {
        // Copies the array reference, so this reads the same elements as state.ballRoundStates.
        GameRoundState.BallRoundState[] ballRoundStatesCopy = state.ballRoundStates;
        for (int i = 1; i < ballRoundStatesCopy.Length; i++)
        {
            // A ball potted without being hit by the cue ball counts as a combination; the loop
            // stops at the first one found.
            if (ballRoundStatesCopy[i].potted == true && ballRoundStatesCopy[i].hitByCueball == false)
            {
                state.combineShot = true;
                return true;
            }
        }
        return false;
    }

    public static bool BankShot(GameRoundState state)
    {
        GameRoundState.BallRoundState[] ballRoundStatesCopy = state.ballRoundStates;

        for (int i = 1; i < ballRoundStatesCopy.Length; i++)
        {
            // All three flags must be true on the same ball; the loop returns at the first match.
            if (ballRoundStatesCopy[i].potted == true && ballRoundStatesCopy[i].blocked == true && ballRoundStatesCopy[i].hitByCueball == true)
            {
                state.bankShot = true;
                return true;
            }
        }

        return false;
    }

    public static bool Combo(GameRoundState state)
    {
        if (state.combo > 1)
        {
            return true;
        }
        return false;
    }
}
