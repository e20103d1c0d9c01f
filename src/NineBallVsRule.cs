/// <summary>
/// 9 球: balls 1-9 racked in a diamond. The cue ball must first hit the lowest ball on the table;
/// any ball potted on a legal shot keeps the shooter at the table, and the 9 potted legally wins
/// (potted on a foul it loses). The shot after the break may be a push-out, after which the other
/// player takes the table.
/// </summary>
public class NineBallVsRule : VSRule
{
	public override int getBallCount()
	{
		return 10;
	}

	protected override int[] getRackRows()
	{
		return new int[] { 1, 2, 3, 2, 1 };
	}

	protected override int[] getRackOrder()
	{
		return new int[] { 1, 2, 3, 4, 9, 5, 6, 7, 8 };
	}

	protected override int getKeyBall()
	{
		return 9;
	}

	//	the lowest numbered ball on the table
	protected override int getTarget(GameRoundState state, PoolBall[] balls)
	{
		for (int i = 1; i < balls.Length; i++)
		{
			if (balls[i].isAvailable)
			{
				return i;
			}
		}
		return 9;
	}

	protected override bool isTargetBall(int target, int ballId)
	{
		return ballId == target;
	}

	protected override bool isValidPot(GameRoundState state, int ballId)
	{
		return true;
	}

	//	the 9 dropped on a push-out does not count as a legal pot
	protected override bool isKeyBallLegal(GameRoundState state)
	{
		return !state.isPushOutShot;
	}

	protected override string getWinDsp()
	{
		return Dsp.REASULT_REASONE_WIN_9;
	}

	protected override string getLoseDsp()
	{
		return Dsp.REASULT_REASONE_LOSE_9;
	}

	/// <summary>
	/// Push-out: offered on the shot after the break, and after a push-out the other player
	/// is at the table (state 3); any other shot ends it.
	/// </summary>
	public override void onRoundOver(RoundState roundstate, PoolBall[] balls, PoolHole[] holes)
	{
		GameRoundState state = (GameRoundState)roundstate;
		bool breakShot = state.isBreakShot;
		bool pushOut = state.isPushOutShot;
		base.onRoundOver(roundstate, balls, holes);
		if (state.state == 4 || state.needResetBalls)
		{
			state.pushOutState = 0;
		}
		else if (pushOut && !state.fouled)
		{
			state.pushOutState = 3;
		}
		else
		{
			state.pushOutState = breakShot ? 1 : 0;
		}
	}
}
