using System;
using System.Collections.Generic;
using UnityEngine;
using com.zenradex.proto;

/// <summary>
/// 球桌控制器, the play scene's poolCtr: owns the PoolTable and its rule, runs the table each
/// frame, strikes with the cue's force and spin, keeps the shot clock, re-racks, plays the AI's
/// turns and hands the rule's events to the play screen. In a network game the player's shots go to
/// the server, the opponent's come from it, and the server's round result of each shot decides the
/// turn, the fouls and the winner.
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
    //	网络对战: Verify.CONTEST_* of the table; the opponent's shots and the round results from the
    //	server, in order, each taken when the balls are at rest; a shot waits for its round result
    private bool netVs;
    private int contestType;
    private Queue<object> netMessages = new Queue<object>();
    private bool waitingResult;

    public PoolTable Table
    {
        get { return poolTable; }
    }

    public void StartEightBall(bool vsAI)
    {
        StartGame(new EightBallVsRule(), vsAI, false, 0);
    }

    public void StartNineBall(bool vsAI)
    {
        StartGame(new NineBallVsRule(), vsAI, false, 0);
    }

    /// <summary>
    /// A network game on the VsMode table modeId (9 球 on the 9-ball tables) against the other player
    /// at the server; selfBreaks when the server gives the player the break.
    /// </summary>
    public void StartNetGame(int modeId, bool selfBreaks)
    {
        bool isNineBall = modeId >= Var.TYPE_9BALL_START_ID && modeId < Var.TYPE_8BALL_TOUR_START_ID;
        contestType = isNineBall ? Verify.CONTEST_9 : modeId >= Var.TYPE_8BALL_TOUR_START_ID ? Verify.CONTEST_T8 : Verify.CONTEST_8;
        StartGame(isNineBall ? (VSRule)new NineBallVsRule() : new EightBallVsRule(), false, true, selfBreaks ? 0 : 1);
        ((VSRule.GameRoundState)poolTable.getRoundState()).rule = VsModeData.GetVsModeDataById(modeId).m_Rule;
        if (!selfBreaks)
        {
            waitingOppoTipCtr.Show(Dsp.OPPO_TURN, Var.ROUNDTIME);
        }
    }

    /// <summary>
    /// A new game on a fresh rack, firstPlayer breaking. With vsAI player 2 is played by the AI, with
    /// netVs by the opponent at the server.
    /// </summary>
    private void StartGame(VSRule rule, bool vsAI, bool netVs, int firstPlayer)
    {
        this.rule = rule;
        this.vsAI = vsAI;
        this.netVs = netVs;
        netMessages.Clear();
        waitingResult = false;
        rule.SetListener(this);
        rule.playerTypes[1] = vsAI ? 1 : 0;
        poolTable = new PoolTable();
        poolTable.setRule(rule);
        poolTable.reset();
        poolTable.getRoundState().currentPlayer = firstPlayer;

        PoolData poolData = GameData.Instance().poolData;
        poolData.isNetVs = netVs;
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
        while (state.state != 2 && netMessages.Count > 0)
        {
            TakeNetMessage(netMessages.Dequeue());
        }
        lastState = state.state;

        if (!gameOver)
        {
            UpdateClock(state, dt);
        }
        if (state.state == 4 && !gameOver && !waitingResult)
        {
            gameOver = true;
            GameData.Instance().runningData.winId = state.winner;
            if (netVs)
            {
                GameMgr.Instance().M_PlaySceneCtr.OnGameOver(state.winner == 0);
            }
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
            //	in a network game the server's round results alone decide the fouls
            if (shotTime >= Var.ROUNDTIME && !netVs)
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
        if (!netVs)
        {
            EndRound((VSRule.GameRoundState)state);
        }
    }

    //	the called pocket is cleared; a re-rack after an illegal break
    private void EndRound(VSRule.GameRoundState gameRoundState)
    {
        gameRoundState.callPocket_HoleId = -1;
        if (gameRoundState.needResetBalls)
        {
            rule.resetBalls(poolTable.balls, poolTable.holes);
            rule.newMatch(gameRoundState, poolTable.balls, poolTable.holes);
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
    /// the ball (spinY &gt; 0 draws). False when it is not the player's shot or there is no power; in a
    /// network game also while the server's result of the last shot is still awaited.
    /// </summary>
    public bool Strike(float angle, float power, float spinX, float spinY)
    {
        if (poolTable == null || power <= 0f || IsAITurn() || (netVs && (waitingResult || poolTable.getRoundState().currentPlayer != 0)))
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
        if (netVs)
        {
            SendShot(strength, px, py, angle);
        }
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

    #region 网络对战

    /// <summary>
    /// The shot, with the balls before it, to the server: for the opponent, and to be checked with
    /// the round state (the player at the table is turn 1).
    /// </summary>
    private void SendShot(float strength, float px, float py, float angle)
    {
        VSRule.GameRoundState state = (VSRule.GameRoundState)poolTable.getRoundState();
        CCShootStatus shoot = ProtoHelper.CreateCCShootStatus(GameData.Instance().playerData.cue_id, true, angle, px, py, strength, poolTable.balls, state.callPocket_HoleId);
        NetMgr.Instance().NewShootRequest(shoot);
        NetMgr.Instance().RoundResultRequest(ProtoHelper.CreateCCVerifyRequestStatus(shoot, state.campstate, state.currentPlayer + 1, state.combo, state.rule, state.pushOutState, contestType, poolTable.IsFirstShoot));
        waitingResult = true;
    }

    /// <summary>
    /// The opponent's shot (CCShootStatus) or the server's round result of a shot
    /// (CCRoundResultStatus), taken in turn when the balls are at rest.
    /// </summary>
    public void OnNetMessage(object message)
    {
        netMessages.Enqueue(message);
    }

    private void TakeNetMessage(object message)
    {
        CCShootStatus shoot = message as CCShootStatus;
        if (shoot != null)
        {
            waitingOppoTipCtr.Hide();
            SetBalls(shoot.BallsList);
            CallPocket(shoot.TargetPocketId);
            waitingResult = true;
            poolTable.click(shoot.Strength, shoot.AimPx, shoot.AimPy, shoot.AimAngle);
            return;
        }
        //	the server's result, its turn 1 being the player: the balls where its check left them,
        //	the foul, the groups, ball in hand, who is at the table, the winner
        CCRoundResultStatus rrs = (CCRoundResultStatus)message;
        VSRule.GameRoundState state = (VSRule.GameRoundState)poolTable.getRoundState();
        SetBalls(rrs.BallsList);
        state.fouled = rrs.Fouled;
        state.combo = rrs.PotStatus.Comb;
        state.campstate = rrs.Camp;
        state.currentPlayer = rrs.Turn - 1;
        state.FreeBallState = rrs.FreeBallState;
        state.needResetBalls = rrs.ResetBalls;
        state.pushOutState = rrs.PushoutState;
        state.winner = rrs.Win;
        state.state = rrs.Win >= 0 ? 4 : 1;
        waitingResult = false;
        EndRound(state);
        if (onTurn != null)
        {
            onTurn(state.currentPlayer);
        }
        if (state.state == 1 && state.currentPlayer == 1)
        {
            waitingOppoTipCtr.Show(Dsp.OPPO_TURN, Var.ROUNDTIME);
        }
    }

    private void SetBalls(IList<CCBall> balls)
    {
        foreach (CCBall ball in balls)
        {
            PoolBall poolBall = poolTable.balls[ball.BallId];
            poolBall.SetPosition(ball.PosX, ball.PosY);
            poolBall.isAvailable = ball.IsAvailable;
            poolBall.visible = ball.IsVisible;
        }
    }

    /// <summary>
    /// The server ended the game (the opponent left): the player wins.
    /// </summary>
    public void OnEnforceGameOver(string des)
    {
        Tip(des);
        netMessages.Clear();
        waitingResult = false;
        RoundState state = poolTable.getRoundState();
        state.winner = 0;
        state.state = 4;
    }

    #endregion

    #region RuleListener

    private string GetPlayerName(int player)
    {
        if (player == 0)
        {
            return vsAI || netVs ? Dsp.PLAY_SELF : Dsp.PLAY_ONE;
        }
        return vsAI || netVs ? Dsp.PLAY_OPPO : Dsp.PLAY_TWO;
    }

    //	vs AI and online: the texts ready-made for the player's own side
    static readonly Dictionary<string, string> SELF_TEXTS = new Dictionary<string, string>
    {
        { Dsp.PLAY_BREAKING, Dsp.SELF_BREAKING }, { Dsp.PLAY_TURN, Dsp.SELF_TURN }, { Dsp.PLAY_FREEBALL, Dsp.PLAY_FREEBALL_SELF }
    };

    public void Tip(string dsp)
    {
        int player = poolTable.getRoundState().currentPlayer;
        string self;
        if (player == 0 && (vsAI || netVs) && SELF_TEXTS.TryGetValue(dsp, out self))
        {
            dsp = self;
        }
        string text = dsp.Replace(Dsp.PLAYER_REPLACE, GetPlayerName(player));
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

    /// <summary>
    /// The rule's winner ends an offline game; a network game ends with the server's round result.
    /// </summary>
    public void OnWin(int playId)
    {
        if (!netVs)
        {
            GameMgr.Instance().M_PlaySceneCtr.OnGameOver(playId == 0);
        }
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
