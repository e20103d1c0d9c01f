/// <summary>
/// What a rule tells its table's owner about the game. "XXX" in a Tip text stands for the player
/// whose turn it is when the tip is sent.
/// </summary>
public interface RuleListener
{
	void OnPotBall(PoolBall ball);

	void OnRoundOver();

	//	the groups (solids / stripes) have been decided
	void ConfirmCamp();

	//	the turn passes: the listener changes currentPlayer
	void SwitchPlayer();

	void OnWin(int playId);

	void Tip(string dsp);

	void OnContinueTurn();
}
