/*
 * Replays one shot and reports its outcome. HandleRequest builds a fresh PoolTable from the
 * request and then simulates the shot on it. CreateTable picks the rule, wires a listener back to
 * the table, resets the table and then copies the request's balls and round state onto it.
 * GetCCVerifyResponseStatus needs a table prepared that way: it runs clickAndGetResult, reads the
 * new round state into a response and clears the table. Turn is 1-based in messages and 0-based in
 * currentPlayer.
 */
using System.Collections.Generic;
using UnityEngine;
using com.zenradex.proto;

public class Verify
{
	public static int CONTEST_8;

	public static int CONTEST_9 = 1;

	public static int CONTEST_T8 = 2;

	public static CCVerifyResponseStatus HandleRequest(CCVerifyRequestStatus vRequestStatus)
	{
		PoolTable poolTable = CreateTable(vRequestStatus);
		return GetCCVerifyResponseStatus(poolTable, vRequestStatus);
	}

	public static PoolTable CreateTable(CCVerifyRequestStatus vRequestStatus)
	{
		PoolTable poolTable = new PoolTable();
		VSRule vSRule;
		// ContestType 1 selects nine-ball; 0, 2 or any other value falls through to
		// EightBallVsRule.
		if (vRequestStatus.ContestType == 1)
		{
			vSRule = new NineBallVsRule();
		}
		else
		{
			vSRule = new EightBallVsRule();
		}
		// The listener holds the table so that SwitchPlayer can flip currentPlayer on this table's
		// round state.
		VerifyPoolRuleListener listener = new VerifyPoolRuleListener();
		listener.setPoolTable(poolTable);
		vSRule.SetListener(listener);
		poolTable.setRule(vSRule);
		// The request values below are written after reset, so they are what the shot starts from.
		poolTable.reset();
		poolTable.IsFirstShoot = vRequestStatus.IsFirstShoot;
		UnityEngineInternalExport.Debug.LogError("************** IsFirstShoot=" + vRequestStatus.IsFirstShoot);
		IList<CCBall> ballsList = vRequestStatus.ShootStatus.BallsList;
		for (int i = 0; i < ballsList.Count; i++)
		{
			int ballId = ballsList[i].BallId;
			// Ids outside the ball array are skipped silently, and balls the request omits keep
			// their state from reset.
			if (ballId < 0 || ballId >= poolTable.balls.Length)
			{
				continue;
			}
			PoolBall poolBall = poolTable.balls[ballId];
			poolBall.SetPosition(ballsList[i].PosX, ballsList[i].PosY);
			poolBall.isAvailable = ballsList[i].IsAvailable;
			poolBall.visible = ballsList[i].IsVisible;
		}
		// The cast requires the rule's round state to be a VSRule.GameRoundState; otherwise it
		// throws InvalidCastException.
		VSRule.GameRoundState gameRoundState = (VSRule.GameRoundState)poolTable.getRoundState();
		gameRoundState.campstate = vRequestStatus.Camp;
		// Turn 1 maps to player 0 and Turn 2 to player 1.
		gameRoundState.currentPlayer = vRequestStatus.Turn - 1;
		gameRoundState.combo = vRequestStatus.Comb;
		gameRoundState.rule = vRequestStatus.Rule;
		gameRoundState.pushOutState = vRequestStatus.PushoutState;
		gameRoundState.callPocket_HoleId = vRequestStatus.ShootStatus.TargetPocketId;
		return poolTable;
	}

	public static CCVerifyResponseStatus GetCCVerifyResponseStatus(PoolTable poolTable, CCVerifyRequestStatus vRequestStatus)
	{
		CCShootStatus shootStatus = vRequestStatus.ShootStatus;
		VSRule.GameRoundState gameRoundState = (VSRule.GameRoundState)poolTable.getRoundState();
		UnityEngineInternalExport.Debug.LogError(string.Concat(new object[]
		{
			"---1: aim_angle=",
			shootStatus.AimAngle,
			" aim_px=",
			shootStatus.AimPx,
			" aim_py=",
			shootStatus.AimPy,
			" strength=",
			shootStatus.Strength,
			" pushOutState=",
			gameRoundState.pushOutState
		}));
		UnityEngineInternalExport.Debug.LogError("**** 1 balls: " + VerifyTest.get_balls_str(poolTable.balls));
		// Note the argument order: strength, then x, then y, then angle, unlike the order of the
		// message fields.
		poolTable.clickAndGetResult(shootStatus.Strength, shootStatus.AimPx, shootStatus.AimPy, shootStatus.AimAngle);
		// Read again after the shot so the fields below reflect the simulated result.
		gameRoundState = (VSRule.GameRoundState)poolTable.getRoundState();
		SpecStat.stat(gameRoundState);
		UnityEngineInternalExport.Debug.LogError("~~~~~~ 1 balls: " + VerifyTest.get_ballRoundStates(gameRoundState.ballRoundStates));
		PoolBall[] array = poolTable.balls;
		bool fouled = gameRoundState.fouled;
		int num = gameRoundState.potCnt;
		int j = gameRoundState.combo;
		int nInOne = gameRoundState.nInOne;
		bool combineShot = gameRoundState.combineShot;
		bool bankShot = gameRoundState.bankShot;
		CCPotStatus pot_status = ProtoHelper.CreateCCPotStatus(num, j, nInOne, combineShot, bankShot);
		int campstate = gameRoundState.campstate;
		// Converts back to 1-based, so player 0 is sent as turn 1.
		int turn = gameRoundState.currentPlayer + 1;
		int freeBallState = gameRoundState.FreeBallState;
		bool needResetBalls = gameRoundState.needResetBalls;
		int winner = gameRoundState.winner;
		// The confirm state is always sent as 0.
		int confirm_state = 0;
		int pushOutState = gameRoundState.pushOutState;
		CCRoundResultStatus rrs = ProtoHelper.CreateCCRoundResultStatus(array, fouled, pot_status, campstate, turn, freeBallState, needResetBalls, winner, confirm_state, pushOutState);
		// The balls were already copied into CCBall messages on the line above, so clearing the
		// table does not affect rrs.
		poolTable.clear();
		poolTable = null;
		vRequestStatus = null;
		return CCVerifyResponseStatus.CreateBuilder().SetRrs(rrs).Build();
	}
}
