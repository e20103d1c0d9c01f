/// <summary>
/// Receives rule callbacks during verification, and every one except SwitchPlayer does nothing.
/// SwitchPlayer flips currentPlayer between 0 and 1 and resets combo to zero, so setPoolTable must
/// be called first.
/// </summary>
public class VerifyPoolRuleListener : RuleListener
{
	private PoolTable m_PoolTable;

	public void setPoolTable(PoolTable poolTable)
	{
		this.m_PoolTable = poolTable;
	}

	public void OnPotBall(PoolBall ball)
	{
	}

	public void OnRoundOver()
	{
	}

	public void ConfirmCamp()
	{
	}

	public void SwitchPlayer()
	{
		this.m_PoolTable.getRoundState().currentPlayer = 1 - this.m_PoolTable.getRoundState().currentPlayer;
		this.m_PoolTable.getRoundState().combo = 0;
	}

	public void OnWin(int playId)
	{
	}

	public void Tip(string dsp)
	{
	}

	public void OnContinueTurn()
	{
	}
}
