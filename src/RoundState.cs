//一局的信息,根据游戏规则确认谁是赢家，或者该参赛选手继续击球

public class RoundState
{
    //击球状态
    public int state = 0;
    //当前击球的玩家
    public int currentPlayer = 0;
    //赢家
    public int winner = -1;
    //丢球犯规
    public int lastFouledPlayer = -1;
    /// <summary>
    /// Not read or written anywhere in the code shown here; the foul player and foul reason fields
    /// both start at -1.
    /// </summary>
    public int lastFouledReason = -1;
    //玩家的得分
    public int[] playerScore;
    //随时间减少的剩余时间
    public int restTime = 0;
    //开启倒计时
    public bool counttime = false;
    //一局创建之后度过的时间
    public int totalGameTime = 0;
    //每一杆开始后度过的时间
    public int roundTime = 0;
    //一球之后采取的回合数
    public int roundCount;

    //连击的状态，从0开始
    public int matchCount;
    //上一个回合状态之后经过的球
    public int potInOneBreak;
    //自由球状态
    public bool isFreeBall;
    //手动切换玩家
    public bool isSwitchPlayer;
    //是否自己击球
    private bool isSelfRound;
    //是否需要重置球
    public bool needResetBalls;

    /// <summary>
    /// TimeRule adds 1 here for each non-cue ball potted and adds 30 points per earlier combo to
    /// every pot. onRoundOver sets it back to 0 after a shot that pots nothing.
    /// </summary>
    public int combo;
    public int nInOne;
    public bool combineShot;
    public bool bankShot;
    /// <summary>
    /// Derived from currentPlayer rather than read from the private isSelfRound field.
    /// </summary>
    public bool IsSelfRound { get { return this.currentPlayer == 0; } }

    /// <summary>
    /// Leaves playerScore null; createRoundState and resetRoundState set it before any score is
    /// added.
    /// </summary>
    public RoundState()
    {
    }
}
