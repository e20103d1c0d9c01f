/// <summary>
/// Per-mode match statistics. Update copies the 8-suffixed server fields for type 0 and the
/// 9-suffixed fields for type 1; any other type leaves every field unchanged. PlayCount is the sum
/// of wins, losses and draws.
/// </summary>
public class Statis
{
	public Statis()
	{
        
    }

    public bool valide;
    public int win;
    public int lose;
    public int draw;
    public int winstreak;
    public int ballsPot;
    public int tournamentWin;

    public int PlayCount { get { return win + lose + draw; } }

    public void Update(com.zenradex.proto.CCStatisData data, int type)
    {
        switch (type)
        {
            case 0:
                win = data.Win8;
                lose = data.Lose8;
                draw = data.Draw8;
                winstreak = data.Winstreak8;
                ballsPot = data.Ballspot8;
                tournamentWin = data.Tourwin8;
                break;
            case 1:
                win = data.Win9;
                lose = data.Lose9;
                draw = data.Draw9;
                winstreak = data.Winstreak9;
                ballsPot = data.Ballspot9;
                tournamentWin = data.Tourwin9;
                break;
        }
    }
}
