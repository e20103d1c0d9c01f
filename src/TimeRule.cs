/*
 * Runs a one-player timed mode. Reset gives one score slot, 120000 of restTime and state 1.
 * onClick sets state 2 for a shot in progress. Each potted non-cue ball adds score and bonus time.
 * onRoundOver removes balls that left the table, places the cue ball again and sets state 4 once
 * time is used up. It also clears combo after a shot that pots nothing. newMatch increases
 * matchCount, which scales the honor score and picks the time bonus.
 */
using UnityEngineInternalExport;
//记时比赛的规则
public class TimeRule : PoolRule
{
    /// <summary>
    /// The row is chosen by difficulty and the column by matchCount. Each value is the seconds one
    /// full rack adds, spread across its balls. difficulty must be 0 to 2 to index a row.
    /// </summary>
    public static int[][] addTime = new int[][] { new int[] { 480, 180, 120, 90, 60, 30 }, new int[] { 240, 180, 120, 90, 60, 30 }, new int[] { 180, 90, 60, 45, 30, 15 } };
    public override int getPlayerCount()
    {
        return 1;
    }

    public override int getPlayerType(int playerid)
    {
        return 0;
    }

    public int getHonorType(RoundState roundstate)
    {
        // Reads roundTime and then clears it, so a second call returns 0. For example, 200000 is
        // above 180000 but not above 300000, which gives type 1.
        int nRoundTime = roundstate.roundTime;

        roundstate.roundTime = 0;

        if (nRoundTime > 5 * 60 * 1000)
        {
            return 2;
        }
        else if (nRoundTime > 3 * 60 * 1000)
        {
            return 1;
        }
        else
        {
            return 0;
        }
    }

    //增加分数
    public void addHonorScore(RoundState roundstate, int honortype)
    {
        int score = 0;
        // An honortype other than 0, 1 or 2 leaves score at 0.
        switch (honortype)
        {
            case 0: score = 2000;
            break;
            case 1: score = 1000;
            break;
            case 2: score = 500;
            break;
        }
        // The & 31 masks match how C# reduces int shift counts. Example: type 0, matchCount 1,
        // difficulty 2 gives 2000<<1<<2 = 16000.
        roundstate.playerScore[0] += score << (roundstate.matchCount & 31) << (difficulty & 31);
    }

    public override RoundState createRoundState()
    {
        return new RoundState()
        {
            playerScore = new int[getPlayerCount()]
        };
    }

    public override void resetRoundState(RoundState state)
    {
        state.state = 1;
        state.roundCount = 0;
        state.currentPlayer = 0;
        state.winner = -1;
        state.combo = 0;
        // Replaces the array, so any earlier score is discarded.
        state.playerScore = new int[1];

        // The countdown runs only outside practice.
        state.counttime = !isPractice;
        state.restTime = 120000;
        state.totalGameTime = 0;
        state.roundTime = 0;
        state.combo = 0;
        state.potInOneBreak = 0;
        state.matchCount = 0;
    }

    public override void onClick(RoundState state, PoolBall[] balls)
    {
        state.state = 2;
        state.counttime = !isPractice;
    }

    /// <summary>
    /// 单杆击球结束
    /// 出界的球设为不可用，白球不可用时重新放置
    /// 时间到，进行局终结
    /// 本杆未进球，连击 = 0
    /// </summary>
    /// <param name="state"></param>
    /// <param name="balls"></param>
    /// <param name="holes"></param>
    public override void onRoundOver(RoundState state, PoolBall[] balls, PoolHole[] holes)
    {
        // These bounds are the same ones checkFreeballArea clamps to; any ball outside them is
        // disabled and hidden.
        for (int i = 0; i < balls.Length; ++i)
        {
            if (balls[i].x < -1225.0f || balls[i].x > 1217.0f || balls[i].y < -605.0f || balls[i].y > 625.0f)
            {
                balls[i].isAvailable = false;
                balls[i].SetVisible(false);
            }
        }

        state.state = 1;
        // When the cue ball is lost it is placed at (-705, 0); practice uses state 3 in place of
        // 1.
        if (!balls[0].isAvailable)
        {
            if (isPractice)
            {
                state.state = 3;
            }
            putBall(state, balls, 0, -705, 0.0f, isPractice);


            Debug.Log(" ***** put ball **** ");
        }

        // Checked after the cue ball is placed, so running out of time overrides state 1 or 3 with
        // 4.
        if (state.restTime <= 0)
        {
            //结局
            state.state = 4;
        }

        state.counttime = !isPractice;

        // potInOneBreak counts the pots in this shot only and is cleared below for the next shot.
        if (state.potInOneBreak == 0)
        {
            state.combo = 0;
        }

        state.potInOneBreak = 0;

        Debug.Log("****** on rond over *********");
    }

    /// <summary>
    /// 时间到了结束 结束局
    /// </summary>
    public override void onTimeOver(RoundState state, PoolBall[] balls)
    {
        // A shot in progress keeps state 2, and onRoundOver later sets state 4 if restTime is 0 or
        // less.
        if (state.state != 2)
        {
            state.state = 4;
        }
        state.counttime = false;
    }

    /// <summary>
    /// 击倒单个球进行的操作
    /// 加分，连击，落袋球，时间变更
    /// </summary>
    /// <param name="roundstate">状态</param>
    /// <param name="ballid"></param>
    /// <param name="balls"></param>
    /// <param name="hole"></param>
    /// <returns></returns>
    public override bool onPotBall(RoundState roundstate, int ballid, PoolBall[] balls, PoolHole hole)
    {
        // Potting the cue ball gives no score or time. The method returns false either way.
        if (ballid != 0)
        {
            //给与奖励,球加分，个数增加，随时间增加变多,连击加相应减
            roundstate.playerScore[0] += (100 + roundstate.combo * 30) << (difficulty & 31);
            roundstate.combo++;//连击个数
            roundstate.potInOneBreak++;

            // Bonus time is only given while matchCount is below 6. Example: difficulty 0,
            // matchCount 0 with 16 balls gives 480*1000/15 = 32000 each, using integer division.
            if (roundstate.matchCount < addTime[difficulty].Length)
            {
                roundstate.restTime += addTime[difficulty][roundstate.matchCount] * 1000 / (balls.Length - 1);
            }
        }

        return false;
    }

    /// <summary>
    /// 重组所有球之后：局数加一
    /// </summary>
    /// <param name="roundstate"></param>
    /// <param name="balls"></param>
    /// <param name="holes"></param>
    public override void newMatch(RoundState roundstate, PoolBall[] balls, PoolHole[] holes)
    {
        roundstate.matchCount++;
    }

    // 检查白球运动范围
    public override bool checkFreeballArea(RoundState state, PoolBall ball0)
    {
        // Moves the ball back inside the bounds rather than rejecting the position, and always
        // returns false.
        if (ball0.x < -1225.0f)
            ball0.x = -1225.0f;
        if (ball0.x > 1217.0f)
            ball0.x = 1217.0f;
        if (ball0.y < -605.0f)
            ball0.y = -605.0f;
        if (ball0.y > 625.0f)
            ball0.y = 625.0f;

        return false;
    }
}
