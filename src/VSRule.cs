using UnityEngine;

/// <summary>
/// 对战规则 (two players): the bookkeeping of a shot (first ball hit, cushions, pots), the fouls
/// both games share, ball in hand, the illegal break and the turn. The game decides the legal
/// first ball, which pots count, and when its key ball (8 or 9) wins.
/// The turn passes only through the listener's SwitchPlayer.
/// </summary>
public abstract class VSRule : PoolRule
{
    //	VsModeData.m_Rule flags
    public const int RULE_ONLY_3D_VIEW = 1;
    public const int RULE_NO_GUIDLINE = 2;

    //	a legal break drives at least this many object balls to a rail, or pots one
    const int BREAK_RAIL_BALLS = 4;

    public static bool IsOnlyIn3dView(int rule)
    {
        return (rule & RULE_ONLY_3D_VIEW) != 0;
    }

    public static bool IsHasGuidLine(int rule)
    {
        return (rule & RULE_NO_GUIDLINE) == 0;
    }

    /// <summary>
    /// 一局的状态 for a two-player game. The first block lasts the game (and travels in the
    /// verify request); the second is the result of the last shot.
    /// </summary>
    public class GameRoundState : RoundState
    {
        public class BallRoundState
        {
            public bool potted;
            public bool hitByCueball;
            //	touched a rail during the shot
            public bool blocked;
        }

        //	分组: 0 open table, 1 player 1 has the solids, 2 player 1 has the stripes
        public int campstate;
        //	VsModeData.m_Rule
        public int rule;
        //	0 none, 1 a push-out may be declared, 2 this shot is a push-out, 3 after a push-out (the other player at the table)
        public int pushOutState;
        //	pocket called for the 8, -1 none
        public int callPocket_HoleId = -1;
        //	1: the shooter has the ball in hand
        public int FreeBallState;

        public bool fouled;
        //	object balls potted, and those that count for the shooter
        public int potCnt;
        public int validPotCnt;
        public BallRoundState[] ballRoundStates;

        //	the shot in progress
        public bool isBreakShot;
        public bool isPushOutShot;
        public int target;
        public int firstHitBall = -1;
        public bool railAfterHit;
        public int firstPotBall = -1;
        public int keyBallHole = -1;
    }

    protected RuleListener listener;

    protected PoolBall[] balls;

    //	0 human; the owner marks an AI seat
    public int[] playerTypes = new int[2];

    public void SetListener(RuleListener listener)
    {
        this.listener = listener;
    }

    //	the ball that ends the game: 8 or 9
    protected abstract int getKeyBall();

    //	the legal first ball(s) for the shooter, as a value isTargetBall understands
    protected abstract int getTarget(GameRoundState state, PoolBall[] balls);

    protected abstract bool isTargetBall(int target, int ballId);

    //	a potted object ball (not the key ball) that lets the shooter go on
    protected abstract bool isValidPot(GameRoundState state, int ballId);

    protected abstract bool isKeyBallLegal(GameRoundState state);

    protected abstract string getWinDsp();

    protected abstract string getLoseDsp();

    //	tip for a wrong first ball, or null
    protected virtual string getBadHitDsp(GameRoundState state)
    {
        return null;
    }

    //	a shot without foul that does not end the game
    protected virtual void onLegalShot(GameRoundState state)
    {
    }

    public override int getPlayerCount()
    {
        return 2;
    }

    public override int getPlayerType(int playerid)
    {
        return playerTypes[playerid];
    }

    public override RoundState createRoundState()
    {
        GameRoundState state = new GameRoundState();
        state.playerScore = new int[getPlayerCount()];
        state.ballRoundStates = new GameRoundState.BallRoundState[getBallCount()];
        for (int i = 0; i < state.ballRoundStates.Length; i++)
        {
            state.ballRoundStates[i] = new GameRoundState.BallRoundState();
        }
        return state;
    }

    public override void resetRoundState(RoundState roundstate)
    {
        GameRoundState state = (GameRoundState)roundstate;
        state.state = 1;
        state.currentPlayer = 0;
        state.winner = -1;
        state.combo = 0;
        state.playerScore = new int[getPlayerCount()];
        state.lastFouledPlayer = -1;
        state.lastFouledReason = -1;
        state.counttime = true;
        state.matchCount = 0;
        state.isFreeBall = false;
        state.needResetBalls = false;
        state.campstate = 0;
        state.pushOutState = 0;
        state.callPocket_HoleId = -1;
        state.FreeBallState = 0;
        state.fouled = false;
        state.potCnt = 0;
        state.validPotCnt = 0;
        clearBallRoundStates(state);
    }

    private void clearBallRoundStates(GameRoundState state)
    {
        for (int i = 0; i < state.ballRoundStates.Length; i++)
        {
            state.ballRoundStates[i].potted = false;
            state.ballRoundStates[i].hitByCueball = false;
            state.ballRoundStates[i].blocked = false;
        }
    }

    public override void resetBalls(PoolBall[] balls, PoolHole[] holes)
    {
        base.resetBalls(balls, holes);
        this.balls = balls;
    }

    /// <summary>
    /// 重新摆球之后: a new game on the same table, the current player breaking.
    /// </summary>
    public override void newMatch(RoundState roundstate, PoolBall[] balls, PoolHole[] holes)
    {
        GameRoundState state = (GameRoundState)roundstate;
        state.matchCount++;
        state.state = 1;
        state.winner = -1;
        state.counttime = true;
        state.needResetBalls = false;
        state.campstate = 0;
        state.pushOutState = 0;
        state.callPocket_HoleId = -1;
        state.FreeBallState = 0;
        state.isFreeBall = false;
    }

    /// <summary>
    /// The break is the shot at an untouched rack: every object ball on its rack spot.
    /// </summary>
    protected bool isRackIntact(PoolBall[] balls)
    {
        for (int i = 1; i < balls.Length; i++)
        {
            float x, y;
            getRackSpot(balls[i].id, out x, out y);
            if (!balls[i].isAvailable || !balls[i].IsVisible() || Mathf.Abs(balls[i].x - x) > 0.5f || Mathf.Abs(balls[i].y - y) > 0.5f)
            {
                return false;
            }
        }
        return true;
    }

    public override void onClick(RoundState roundstate, PoolBall[] balls)
    {
        GameRoundState state = (GameRoundState)roundstate;
        state.state = 2;
        state.counttime = false;
        state.isBreakShot = isRackIntact(balls);
        state.isPushOutShot = state.pushOutState == 2;
        state.target = getTarget(state, balls);
        state.firstHitBall = -1;
        state.railAfterHit = false;
        state.firstPotBall = -1;
        state.keyBallHole = -1;
        state.fouled = false;
        state.potCnt = 0;
        state.validPotCnt = 0;
        state.needResetBalls = false;
        state.FreeBallState = 0;
        state.isFreeBall = false;
        clearBallRoundStates(state);
    }

    public override void onHitBall(RoundState roundstate, int a, int b, PoolBall[] balls)
    {
        GameRoundState state = (GameRoundState)roundstate;
        if (b == 0)
        {
            state.ballRoundStates[a].hitByCueball = true;
            if (state.firstHitBall < 0)
            {
                state.firstHitBall = a;
            }
        }
    }

    public override void onHitBlocker(RoundState roundstate, int ball, int blocker, PoolBall[] balls, PoolBlocker[] blockers)
    {
        GameRoundState state = (GameRoundState)roundstate;
        //	pocket jaws are not rails
        if (blocker < RAIL_COUNT)
        {
            state.ballRoundStates[ball].blocked = true;
        }
        if (state.firstHitBall >= 0)
        {
            state.railAfterHit = true;
        }
    }

    public override bool onPotBall(RoundState roundstate, int ballid, PoolBall[] balls, PoolHole hole)
    {
        GameRoundState state = (GameRoundState)roundstate;
        state.ballRoundStates[ballid].potted = true;
        if (ballid != 0)
        {
            state.potCnt++;
            if (state.firstPotBall < 0)
            {
                state.firstPotBall = ballid;
            }
        }
        if (ballid == getKeyBall())
        {
            state.keyBallHole = hole.id;
        }
        if (listener != null)
        {
            listener.OnPotBall(balls[ballid]);
        }
        return ballid != 0;
    }

    public override bool isAvailableTarget(RoundState state, PoolBall[] balls, int index)
    {
        return isTargetBall(getTarget((GameRoundState)state, balls), index);
    }

    //	Var.REASON_*, 0 for a clean shot
    private int getFoulReason(GameRoundState state)
    {
        if (state.ballRoundStates[0].potted)
        {
            return Var.REASON_CUE_BALL;
        }
        if (state.isPushOutShot)
        {
            return 0;
        }
        if (state.firstHitBall < 0 || (!state.isBreakShot && !isTargetBall(state.target, state.firstHitBall)))
        {
            return Var.REASON_NO_BALL_HITTED;
        }
        if (state.isBreakShot)
        {
            int railBalls = 0;
            for (int i = 1; i < state.ballRoundStates.Length; i++)
            {
                if (state.ballRoundStates[i].blocked)
                {
                    railBalls++;
                }
            }
            if (state.potCnt == 0 && railBalls < BREAK_RAIL_BALLS)
            {
                return Var.REASON_BREAKOFF;
            }
        }
        else if (state.potCnt == 0 && !state.railAfterHit)
        {
            return Var.REASON_NO_BALL_HIT_BLOCK;
        }
        return 0;
    }

    /// <summary>
    /// 单杆结束的判定: the key ball ends the game (won if potted legally), an illegal break gives a
    /// re-rack broken by the other player, a foul gives the other player the ball in hand, a
    /// push-out passes the table, and a valid pot keeps the shooter at the table.
    /// </summary>
    public override void onRoundOver(RoundState roundstate, PoolBall[] balls, PoolHole[] holes)
    {
        GameRoundState state = (GameRoundState)roundstate;
        int player = state.currentPlayer;
        state.state = 1;
        state.counttime = true;

        int reason = getFoulReason(state);
        state.fouled = reason != 0;
        if (state.fouled)
        {
            state.lastFouledPlayer = player;
            state.lastFouledReason = reason;
        }

        state.validPotCnt = 0;
        for (int i = 1; i < state.ballRoundStates.Length && !state.fouled; i++)
        {
            if (state.ballRoundStates[i].potted && i != getKeyBall() && isValidPot(state, i))
            {
                state.validPotCnt++;
            }
        }

        if (state.ballRoundStates[getKeyBall()].potted)
        {
            bool won = !state.fouled && isKeyBallLegal(state);
            if (won)
            {
                state.validPotCnt++;
            }
            state.combo += state.validPotCnt;
            tip(won ? getWinDsp() : getLoseDsp());
            state.winner = won ? player : 1 - player;
            state.state = 4;
            state.counttime = false;
            if (listener != null)
            {
                listener.OnWin(state.winner);
            }
        }
        else if (reason == Var.REASON_BREAKOFF)
        {
            tip(Dsp.BREAKING_ILLEGAL);
            state.needResetBalls = true;
            tip(Dsp.BREAKING_RESTART);
            switchPlayer();
        }
        else if (state.fouled)
        {
            if (reason == Var.REASON_CUE_BALL)
            {
                tip(Dsp.PLAY_FOUL_CUE_POT);
            }
            else if (state.firstHitBall < 0)
            {
                tip(Dsp.PLAY_FOUL_CUE_NO_HIT);
            }
            else if (reason == Var.REASON_NO_BALL_HITTED && getBadHitDsp(state) != null)
            {
                tip(getBadHitDsp(state));
            }
            giveFreeBall(state);
        }
        else
        {
            state.combo += state.validPotCnt;
            onLegalShot(state);
            if (state.isPushOutShot)
            {
                tip(Dsp.PUSH_OUT);
                switchPlayer();
            }
            else if (state.validPotCnt > 0)
            {
                if (listener != null)
                {
                    listener.OnContinueTurn();
                }
            }
            else
            {
                switchPlayer();
                tip(Dsp.PLAY_TURN);
            }
        }

        if (listener != null)
        {
            listener.OnRoundOver();
        }
    }

    //	the other player takes the table with the cue ball in hand
    private void giveFreeBall(GameRoundState state)
    {
        switchPlayer();
        state.FreeBallState = 1;
        if (!balls[0].isAvailable || !balls[0].IsVisible())
        {
            putBall(state, balls, 0, HEAD_X, 0f, true);
        }
        state.isFreeBall = true;
        tip(Dsp.PLAY_FREEBALL);
    }

    /// <summary>
    /// The shot clock ran out before the shot: a foul, ball in hand for the other player.
    /// </summary>
    public override void onTimeOver(RoundState roundstate, PoolBall[] balls)
    {
        GameRoundState state = (GameRoundState)roundstate;
        if (state.state != 1)
        {
            return;
        }
        state.fouled = true;
        state.lastFouledPlayer = state.currentPlayer;
        state.pushOutState = 0;
        tip(Dsp.PLAY_FOUL_TIMEOUT);
        giveFreeBall(state);
    }

    /// <summary>
    /// Keeps the cue ball in hand inside the field; true when the spot is taken by another ball.
    /// </summary>
    public override bool checkFreeballArea(RoundState state, PoolBall ball0)
    {
        float r = getBallRadius();
        ball0.x = Mathf.Clamp(ball0.x, -FIELD_X + r, FIELD_X - r);
        ball0.y = Mathf.Clamp(ball0.y, -FIELD_Y + r, FIELD_Y - r);
        return isOverlapped(balls, ball0);
    }

    protected void switchPlayer()
    {
        if (listener != null)
        {
            listener.SwitchPlayer();
        }
    }

    protected void tip(string dsp)
    {
        if (listener != null)
        {
            listener.Tip(dsp);
        }
    }
}
