using System;
using UnityEngine;

/// <summary>
/// 球桌控制器, the play scene's poolCtr: owns the PoolTable and its rule, runs the table each
/// frame, strikes with the cue's force and spin, keeps the shot clock, re-racks, plays the AI's
/// turns and hands the rule's events to the play screen.
/// Angles are in radians, table units as PoolRule's.
/// </summary>
public class PoolCtr : MonoBehaviour, RuleListener
{
    //	seconds the AI waits before its shot
    const float AI_THINK_TIME = 1.5f;

    public PotEffectMgr PotEffectMgr;
    public CueCtr cueCtr;
    public WaitingOppoTipCtr waitingOppoTipCtr;

    //	the cue that strikes: its Force and Spin scale the shot (Var.GetCueForce / GetCueSpin)
    public CueProperty cueProperty = new CueProperty();

    //	a rule text for the player, "XXX" already replaced
    public event Action<string> onTip;
    //	a ball dropped (its id): the potted-ball tray
    public event Action<int> onPotBall;
    //	the player now at the table (0 or 1), after a switch or a kept turn
    public event Action<int> onTurn;

    private PoolTable poolTable;
    private PoolRule rule;
    private bool vsAI;
    private int lastState;
    private bool gameOver;
    //	seconds the shooter has been at the table
    private float shotTime;
    private float aiWait;

    public PoolTable Table
    {
        get { return poolTable; }
    }

    public void StartEightBall(bool vsAI)
    {
        StartGame(new EightBallVsRule(), vsAI);
    }

    public void StartNineBall(bool vsAI)
    {
        StartGame(new NineBallVsRule(), vsAI);
    }

    /// <summary>
    /// A new game on a fresh rack. With vsAI player 2 is played by the AI.
    /// </summary>
    private void StartGame(VSRule rule, bool vsAI)
    {
        this.rule = rule;
        this.vsAI = vsAI;
        rule.SetListener(this);
        rule.playerTypes[1] = vsAI ? 1 : 0;
        poolTable = new PoolTable();
        poolTable.setRule(rule);
        poolTable.reset();

        PoolData poolData = GameData.Instance().poolData;
        poolData.isNetVs = false;
        poolData.isOpponentAI = vsAI;
        poolData.poolType = rule is NineBallVsRule ? 1 : 0;
        poolData.vsStatisData = new VSStatisData();
        GameData.Instance().runningData.Init();

        lastState = poolTable.getRoundState().state;
        gameOver = false;
        shotTime = 0f;
        aiWait = 0f;
        Tip(Dsp.PLAY_BREAKING);
    }

    void Update()
    {
        if (poolTable == null)
        {
            return;
        }
        RoundState state = poolTable.getRoundState();
        float dt = Time.deltaTime;
        poolTable.tick(dt);
        if (lastState == 2 && state.state != 2)
        {
            OnShotOver(state);
        }
        lastState = state.state;

        if (!gameOver)
        {
            UpdateClock(state, dt);
        }
        if (state.state == 4 && !gameOver)
        {
            gameOver = true;
            GameData.Instance().runningData.winId = state.winner;
            return;
        }
        if (IsAITurn())
        {
            aiWait += dt;
            if (aiWait >= AI_THINK_TIME)
            {
                aiWait = 0f;
                AIShoot();
            }
        }
    }

    private void UpdateClock(RoundState state, float dt)
    {
        RunningData running = GameData.Instance().runningData;
        if (state.state == 1 && state.counttime)
        {
            shotTime += dt;
            if (shotTime >= Var.ROUNDTIME)
            {
                shotTime = 0f;
                rule.onTimeOver(state, poolTable.balls);
            }
        }
        running.curPlayId = state.currentPlayer;
        running.roundTime = shotTime;
    }

    private void OnShotOver(RoundState state)
    {
        shotTime = 0f;
        VSRule.GameRoundState gameRoundState = (VSRule.GameRoundState)state;
        gameRoundState.callPocket_HoleId = -1;
        if (gameRoundState.needResetBalls)
        {
            rule.resetBalls(poolTable.balls, poolTable.holes);
            rule.newMatch(state, poolTable.balls, poolTable.holes);
            poolTable.IsFirstShoot = true;
        }
    }

    #region shot

    private bool IsAITurn()
    {
        RoundState state = poolTable.getRoundState();
        return state.state == 1 && rule.getPlayerType(state.currentPlayer) == 1;
    }

    /// <summary>
    /// Guideline length from the cue ball along angle.
    /// </summary>
    public float Aim(float angle)
    {
        return poolTable.calcAimTarget(angle);
    }

    /// <summary>
    /// The player's shot: power 0..1 of the cue's force, spinX / spinY -1..1 where the cue meets
    /// the ball (spinY &gt; 0 draws). False when it is not the player's shot or there is no power.
    /// </summary>
    public bool Strike(float angle, float power, float spinX, float spinY)
    {
        if (poolTable == null || power <= 0f || IsAITurn())
        {
            return false;
        }
        return DoStrike(angle, power, spinX, spinY);
    }

    private bool DoStrike(float angle, float power, float spinX, float spinY)
    {
        RoundState state = poolTable.getRoundState();
        if (state.state != 1)
        {
            return false;
        }
        float strength = Var.GetCueForce(cueProperty.Force, Mathf.Clamp01(power));
        float px = Var.GetCueSpin(cueProperty.Spin, spinX);
        float py = Var.GetCueSpin(cueProperty.Spin, spinY);
        poolTable.click(strength, px, py, angle);
        lastState = state.state;
        return state.state == 2;
    }

    //	8 球: the pocket called for the 8 on the next shot (PoolTable.holes index)
    public void CallPocket(int holeId)
    {
        VSRule.GameRoundState state = poolTable.getRoundState() as VSRule.GameRoundState;
        if (state != null)
        {
            state.callPocket_HoleId = holeId;
        }
    }

    /// <summary>
    /// AI 击球: the legal ball and pocket with the straightest cut whose line from the cue ball is
    /// clear (the pocket is called); without one, straight at the first legal ball. Stronger for
    /// longer shots, no spin.
    /// </summary>
    private void AIShoot()
    {
        RoundState state = poolTable.getRoundState();
        PoolBall[] balls = poolTable.balls;
        PoolBall cue = balls[0];
        float d2 = rule.getBallRadius() * 2;
        float bestScore = -1f;
        float bestAngle = 0f;
        float bestLength = 0f;
        int bestHole = -1;
        for (int i = 1; i < balls.Length; i++)
        {
            if (!balls[i].isAvailable || !rule.isAvailableTarget(state, balls, i))
            {
                continue;
            }
            PoolBall ball = balls[i];
            if (bestScore < 0f)
            {
                bestAngle = Mathf.Atan2(ball.y - cue.y, ball.x - cue.x);
                bestLength = Mathf.Sqrt((ball.x - cue.x) * (ball.x - cue.x) + (ball.y - cue.y) * (ball.y - cue.y));
                bestScore = 0f;
            }
            for (int h = 0; h < poolTable.holes.Length; h++)
            {
                PoolHole hole = poolTable.holes[h];
                float ux = hole.x - ball.x;
                float uy = hole.y - ball.y;
                float toHole = Mathf.Sqrt(ux * ux + uy * uy);
                ux /= toHole;
                uy /= toHole;
                //	ghost ball: where the cue ball must be when it meets the ball
                float ax = ball.x - ux * d2 - cue.x;
                float ay = ball.y - uy * d2 - cue.y;
                float toGhost = Mathf.Sqrt(ax * ax + ay * ay);
                float cut = (ax * ux + ay * uy) / toGhost;
                if (cut < 0.3f)
                {
                    continue;
                }
                float angle = Mathf.Atan2(ay, ax);
                poolTable.calcAimTarget(angle);
                if (poolTable.getLastAimBallIndex() != i)
                {
                    continue;
                }
                float score = cut * 1000f / (toGhost + toHole);
                if (score > bestScore)
                {
                    bestScore = score;
                    bestAngle = angle;
                    bestLength = toGhost + toHole;
                    bestHole = hole.id;
                }
            }
        }
        CallPocket(bestHole);
        DoStrike(bestAngle, 0.4f + bestLength / 3000f, 0f, 0f);
    }

    #endregion

    #region RuleListener

    private string GetPlayerName(int player)
    {
        if (player == 0)
        {
            return vsAI ? Dsp.PLAY_SELF : Dsp.PLAY_ONE;
        }
        return vsAI ? Dsp.PLAY_OPPO : Dsp.PLAY_TWO;
    }

    public void Tip(string dsp)
    {
        string text = dsp.Replace(Dsp.PLAYER_REPLACE, GetPlayerName(poolTable.getRoundState().currentPlayer));
        Debug.Log("PoolCtr tip: " + text);
        if (onTip != null)
        {
            onTip(text);
        }
    }

    public void OnPotBall(PoolBall ball)
    {
        if (onPotBall != null)
        {
            onPotBall(ball.id);
        }
    }

    /// <summary>
    /// Special shots and the match statistics of the player (player 1) after each shot.
    /// </summary>
    public void OnRoundOver()
    {
        VSRule.GameRoundState state = (VSRule.GameRoundState)poolTable.getRoundState();
        SpecStat.stat(state);
        PotEffectMgr.ShowEffects(state);

        VSStatisData statis = GameData.Instance().poolData.vsStatisData;
        if (state.currentPlayer == 0 && !state.fouled)
        {
            statis.maxPottedInOneShoot = Mathf.Max(statis.maxPottedInOneShoot, state.validPotCnt);
            statis.pottedCountInOneTurn += state.validPotCnt;
            statis.maxComboInOneRound = Mathf.Max(statis.maxComboInOneRound, state.combo);
            if (state.isBreakShot && rule is EightBallVsRule && state.ballRoundStates[8].potted)
            {
                statis.isPot8BallInFirstShoot = true;
            }
        }
    }

    public void ConfirmCamp()
    {
        VSRule.GameRoundState state = (VSRule.GameRoundState)poolTable.getRoundState();
        //	campstate 1: player 1 has the solids
        if (onTip != null)
        {
            onTip(state.campstate == 1 ? Dsp.PLAY_SOLIDE : Dsp.PLAY_STRIP);
        }
    }

    public void SwitchPlayer()
    {
        RoundState state = poolTable.getRoundState();
        state.currentPlayer = 1 - state.currentPlayer;
        state.combo = 0;
        shotTime = 0f;
        aiWait = 0f;
        if (state.currentPlayer == 0)
        {
            GameData.Instance().poolData.vsStatisData.pottedCountInOneTurn = 0;
        }
        else if (vsAI)
        {
            waitingOppoTipCtr.Show(Dsp.OPPO_TURN, AI_THINK_TIME);
        }
        if (onTurn != null)
        {
            onTurn(state.currentPlayer);
        }
    }

    public void OnWin(int playId)
    {
    }

    public void OnContinueTurn()
    {
        shotTime = 0f;
        if (onTurn != null)
        {
            onTurn(poolTable.getRoundState().currentPlayer);
        }
    }

    #endregion
}
