/// <summary>
/// 8 球: solids 1-7 and stripes 9-15. The table is open until the first shot after the break
/// that pots a ball without a foul; the group of the first ball down is the shooter's. With the
/// group cleared the shooter plays the 8, into the called pocket when one was called. The 8 on
/// the break wins; the 8 potted early, with a foul or in another pocket loses.
/// </summary>
public class EightBallVsRule : VSRule
{
	//	GameRoundState.target values
	const int TARGET_OPEN = 0;
	const int TARGET_SOLID = 1;
	const int TARGET_STRIPE = 2;
	const int TARGET_EIGHT = 3;

	protected override int getKeyBall()
	{
		return 8;
	}

	//	TARGET_SOLID or TARGET_STRIPE for a player once the groups are decided
	private int getGroup(GameRoundState state, int player)
	{
		return (state.campstate == 1) == (player == 0) ? TARGET_SOLID : TARGET_STRIPE;
	}

	protected override int getTarget(GameRoundState state, PoolBall[] balls)
	{
		if (state.campstate == 0)
		{
			return TARGET_OPEN;
		}
		int group = getGroup(state, state.currentPlayer);
		for (int i = 1; i < balls.Length; i++)
		{
			if (balls[i].isAvailable && isTargetBall(group, i))
			{
				return group;
			}
		}
		return TARGET_EIGHT;
	}

	protected override bool isTargetBall(int target, int ballId)
	{
		if (ballId <= 0)
		{
			return false;
		}
		switch (target)
		{
			case TARGET_OPEN: return ballId != 8;
			case TARGET_SOLID: return ballId < 8;
			case TARGET_STRIPE: return ballId > 8;
			default: return ballId == 8;
		}
	}

	protected override bool isValidPot(GameRoundState state, int ballId)
	{
		return isTargetBall(state.target, ballId);
	}

	protected override bool isKeyBallLegal(GameRoundState state)
	{
		if (state.isBreakShot)
		{
			return true;
		}
		return state.target == TARGET_EIGHT && (state.callPocket_HoleId < 0 || state.callPocket_HoleId == state.keyBallHole);
	}

	protected override string getWinDsp()
	{
		return Dsp.REASULT_REASONE_WIN_8;
	}

	protected override string getLoseDsp()
	{
		return Dsp.REASULT_REASONE_LOSE_8;
	}

	protected override string getBadHitDsp(GameRoundState state)
	{
		if (state.target == TARGET_SOLID)
		{
			return Dsp.PLAY_FOUL_BADHIT_SOLID;
		}
		if (state.target == TARGET_STRIPE)
		{
			return Dsp.PLAY_FOUL_BADHIT_STRIP;
		}
		return null;
	}

	//	分组: decided by the first ball potted on an open table after the break
	protected override void onLegalShot(GameRoundState state)
	{
		if (state.campstate != 0 || state.isBreakShot || state.firstPotBall < 0)
		{
			return;
		}
		bool solid = state.firstPotBall < 8;
		state.campstate = solid == (state.currentPlayer == 0) ? 1 : 2;
		if (listener != null)
		{
			listener.ConfirmCamp();
		}
	}
}
