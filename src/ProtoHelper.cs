/*
 * Builds protocol messages from game values. Each method fills a generated builder with chained
 * setters and then calls Build. CreateCCBalls turns PoolBall objects into CCBall messages, and
 * both CreateCCShootStatus and CreateCCRoundResultStatus reuse it, adding the results in array
 * order. No state is kept between calls.
 */
using com.zenradex.proto;

public class ProtoHelper
{
	/// <summary>
	/// Turn goes out unchanged; Verify.CreateTable treats it as 1-based and subtracts one when
	/// reading it back.
	/// </summary>
	public static CCVerifyRequestStatus CreateCCVerifyRequestStatus(CCShootStatus shootStatus, int camp, int turn, int comb, int rule, int pushout_state, int contest_type, bool is_first_shoot)
	{
		CCVerifyRequestStatus.Builder builder = CCVerifyRequestStatus.CreateBuilder();
		return builder.SetShootStatus(shootStatus).SetCamp(camp).SetTurn(turn).SetComb(comb).SetRule(rule).SetPushoutState(pushout_state).SetContestType(contest_type).SetIsFirstShoot(is_first_shoot).Build();
	}

	public static CCShootStatus CreateCCShootStatus(int cue_id, bool has_shooted, float aim_angle, float aim_px, float aim_py, float strength, PoolBall[] balls, int target_pocket_id)
	{
		// Balls are added one at a time in array order, so entry i of BallsList matches balls[i].
		CCBall[] array = CreateCCBalls(balls);
		CCShootStatus.Builder builder = CCShootStatus.CreateBuilder();
		for (int i = 0; i < array.Length; i++)
		{
			builder.AddBalls(array[i]);
		}
		return builder.SetCueId(cue_id).SetHasShooted(has_shooted).SetAimAngle(aim_angle).SetAimPx(aim_px).SetAimPy(aim_py).SetStrength(strength).SetTargetPocketId(target_pocket_id).Build();
	}

	public static CCBall[] CreateCCBalls(PoolBall[] balls)
	{
		// The result has one entry per input ball, and an empty input gives an empty array.
		CCBall[] array = new CCBall[balls.Length];
		for (int i = 0; i < balls.Length; i++)
		{
			PoolBall poolBall = balls[i];
			// Visibility comes from the IsVisible() method rather than the visible field that
			// Verify.CreateTable writes.
			CCBall cCBall = CCBall.CreateBuilder().SetBallId(poolBall.id).SetIsAvailable(poolBall.isAvailable).SetIsVisible(poolBall.IsVisible()).SetPosX(poolBall.x).SetPosY(poolBall.y).Build();
			array[i] = cCBall;
		}
		return array;
	}

	public static CCPotStatus CreateCCPotStatus(int pot, int comb, int n_in_one, bool has_combintion_shooted, bool has_bank_shooted)
	{
		return CCPotStatus.CreateBuilder().SetPot(pot).SetComb(comb).SetNInOne(n_in_one).SetHasCombintionShooted(has_combintion_shooted).SetHasBankShooted(has_bank_shooted).Build();
	}

	/// <summary>
	/// pot_status is expected to be built first with CreateCCPotStatus; Verify passes the round
	/// state's potCnt, combo and shot flags through it.
	/// </summary>
	public static CCRoundResultStatus CreateCCRoundResultStatus(PoolBall[] balls, bool fouled, CCPotStatus pot_status, int camp, int turn, int free_ball_state, bool reset_balls, int win, int confirm_state, int pushout_state)
	{
		CCBall[] array = CreateCCBalls(balls);
		CCRoundResultStatus.Builder builder = CCRoundResultStatus.CreateBuilder();
		for (int i = 0; i < array.Length; i++)
		{
			builder.AddBalls(array[i]);
		}
		return builder.SetFouled(fouled).SetPotStatus(pot_status).SetCamp(camp).SetTurn(turn).SetFreeBallState(free_ball_state).SetResetBalls(reset_balls).SetWin(win).SetConfirmState(confirm_state).SetPushoutState(pushout_state).Build();
	}
}
