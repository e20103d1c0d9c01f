/*
 * Runs the pool simulation straight, with no scene. NewTable builds a racked table whose rule
 * reports to a VerifyPoolRuleListener bound to that same table. Keep strips the table down to
 * chosen object balls. Pot lines the cue ball up behind one ball toward a pocket and runs the shot
 * to rest, then returns the rule's round state. The tests read pot counts, fouls, turn, winner and
 * ball-in-hand from that state. They also compare the verifier's answer with a direct run of the
 * same shot, and let the AI play through the player loop.
 */
using com.zenradex.proto;
using UnityEngine;
using Xunit;

public class PoolTests
{
    // A racked table under the rule, turns switched by the verifier's listener.
    static PoolTable NewTable(VSRule rule)
    {
        PoolTable table = new PoolTable();
        // The listener is bound to the same table the rule is set on, so the turn changes it makes
        // apply to the table the test reads.
        VerifyPoolRuleListener listener = new VerifyPoolRuleListener();
        listener.setPoolTable(table);
        rule.SetListener(listener);
        table.setRule(rule);
        // Reset comes last, after the rule and listener are in place, so the fresh rack and round
        // start under them.
        table.reset();
        return table;
    }

    // Takes every object ball off the table except the given ones.
    static void Keep(PoolTable table, params int[] ids)
    {
        // The loop starts at 1, so ball 0 (the cue ball, which Pot places and shoots) always stays
        // on the table.
        for (int i = 1; i < table.balls.Length; i++)
        {
            // IndexOf gives -1 for an id not in the list. A repeated id does no harm.
            bool keep = System.Array.IndexOf(ids, i) >= 0;
            table.balls[i].isAvailable = keep;
            table.balls[i].SetVisible(keep);
        }
    }

    // Puts the cue ball 300 behind the ball on the line from the pocket, and shoots along it.
    static VSRule.GameRoundState Pot(PoolTable table, int ball, int hole, float strength)
    {
        PoolBall b = table.balls[ball];
        float dx = table.holes[hole].x - b.x;
        float dy = table.holes[hole].y - b.y;
        // The distance must not be zero, so the ball may not sit on the pocket's centre.
        float d = Mathf.Sqrt(dx * dx + dy * dy);
        // (dx/d, dy/d) is the unit vector from the ball to the pocket, and the cue ball goes 360
        // units back along it. For a pocket straight to the right (dy = 0), the cue ball lands at
        // (b.x - 360, b.y).
        table.balls[0].SetPosition(b.x - dx / d * 360f, b.y - dy / d * 360f);
        // Atan2(dy, dx) aims along that same line, so the cue ball meets the ball full and sends
        // it toward the pocket. The state is read right after, once the shot has run to rest.
        table.clickAndGetResult(strength, 0f, 0f, Mathf.Atan2(dy, dx));
        // The cast holds because both rules used here produce a VSRule.GameRoundState.
        return (VSRule.GameRoundState)table.getRoundState();
    }

    [Fact]
    public void StraightShotPotsTheBallAndTheShooterGoesOn()
    {
        PoolTable table = NewTable(new EightBallVsRule());
        Keep(table, 1, 9);
        table.balls[1].SetPosition(800f, 250f);

        // The shot sends ball 1 from (800, 250) into pocket 2 at strength 3000.
        VSRule.GameRoundState state = Pot(table, 1, 2, 3000f);

        Assert.False(table.balls[1].isAvailable);
        // potCnt and validPotCnt are both 1, so the one pot counted as legal, with no foul.
        Assert.Equal(new object[] { 1, 1, true, false }, new object[] { state.potCnt, state.validPotCnt, state.ballRoundStates[1].potted, state.fouled });
        // Still player 1's turn, now with the solids.
        Assert.Equal(new[] { 1, 0, 1 }, new[] { state.state, state.currentPlayer, state.campstate });
    }

    [Fact]
    public void ShotIntoNothingLeavesEveryBallAtRestOnTheTable()
    {
        PoolTable table = NewTable(new EightBallVsRule());
        // This second rule instance only supplies the table's width and height for the range
        // checks below.
        PoolRule rule = new EightBallVsRule();
        // Click only starts the shot. The angle 0.9π is 162°, and the spin offsets are 0.8 and
        // -0.6.
        table.click(Var.MAX_STRENGTH, 0.8f, -0.6f, Mathf.PI * 0.9f);

        int ticks = 0;
        // State 2 lasts while balls move. Ticking 0.1 s at a time, capped at 300 ticks, allows 30
        // simulated seconds.
        while (table.getRoundState().state == 2 && ticks < 300)
        {
            table.tick(0.1f);
            ticks++;
        }

        Assert.True(ticks < 300, "still running after 30 s");
        foreach (PoolBall ball in table.balls)
        {
            Assert.True(ball.isAvailable && ball.IsVisible(), "ball " + ball.id);
            Assert.Equal(0f, ball.vx);
            Assert.Equal(0f, ball.vy);
            Assert.InRange(ball.x, -rule.getTableWidth() / 2, rule.getTableWidth() / 2);
            Assert.InRange(ball.y, -rule.getTableHeight() / 2, rule.getTableHeight() / 2);
        }
    }

    [Fact]
    public void VerifierAnswersTheRoundResultOfTheDirectRun()
    {
        PoolTable table = NewTable(new EightBallVsRule());
        // The first shot, along angle 0 at 11000, breaks the rack. Its resulting positions and
        // round state are the starting point that both the verifier and the direct run use.
        table.clickAndGetResult(11000f, 0f, 0f, 0f);
        VSRule.GameRoundState state = (VSRule.GameRoundState)table.getRoundState();
        // 185° converts to about 3.229 radians.
        float angle = 185f * Mathf.Deg2Rad;
        // The request captures the balls as they lie now, before the second shot. That shot uses
        // cue 3, spin (0.2, -0.3), strength 6000 and no target pocket (-1).
        CCShootStatus shoot = ProtoHelper.CreateCCShootStatus(3, true, angle, 0.2f, -0.3f, 6000f, table.balls, -1);
        // The request and the direct result below both pass currentPlayer + 1, so the turn field
        // is shifted the same way on both sides.
        CCVerifyRequestStatus request = ProtoHelper.CreateCCVerifyRequestStatus(shoot, state.campstate, state.currentPlayer + 1, state.combo, state.rule, state.pushOutState, 0, table.IsFirstShoot);

        // The request is serialized and parsed, so the verifier sees it as it would arrive off the
        // wire.
        CCVerifyResponseStatus response = Verify.HandleRequest(CCVerifyRequestStatus.ParseFrom(request.ToByteArray()));

        // The same shot is played locally from the same positions. SpecStat.stat then fills in the
        // pot statistics of the state read below.
        table.clickAndGetResult(6000f, 0.2f, -0.3f, angle);
        SpecStat.stat(state);
        CCRoundResultStatus direct = ProtoHelper.CreateCCRoundResultStatus(table.balls, state.fouled, ProtoHelper.CreateCCPotStatus(state.potCnt, state.combo, state.nInOne, state.combineShot, state.bankShot), state.campstate, state.currentPlayer + 1, state.FreeBallState, state.needResetBalls, state.winner, 0, state.pushOutState);
        Assert.Equal(1, direct.PotStatus.Pot);
        // The comparison is byte for byte, so every field, including each ball's position, must
        // match the local run exactly.
        Assert.Equal(direct.ToByteArray(), response.Rrs.ToByteArray());
    }

    [Fact]
    public void EightBallEarlyEightLosesAndScratchGivesBallInHand()
    {
        PoolTable table = NewTable(new EightBallVsRule());
        Keep(table, 3, 8);
        table.balls[8].SetPosition(800f, 250f);
        // Potting the 8 while ball 3 is still up ends the game: state becomes 4 and the winner is
        // player 1, the other player.
        VSRule.GameRoundState state = Pot(table, 8, 2, 3000f);
        Assert.Equal(new[] { 4, 1 }, new[] { state.state, state.winner });

        table = NewTable(new EightBallVsRule());
        Keep(table, 3, 8);
        // Nothing in the way: the cue ball runs straight into the corner pocket.
        table.balls[0].SetPosition(-600f, -300f);
        // The direction is (-610, -310), about -153°, pointing from (-600, -300) on toward the
        // corner.
        table.clickAndGetResult(3000f, 0f, 0f, Mathf.Atan2(-310f, -610f));
        state = (VSRule.GameRoundState)table.getRoundState();
        // After the scratch, the cue ball is back on the table and visible. The turn has passed to
        // player 1, with FreeBallState 1.
        Assert.Equal(new object[] { true, 1, 1, true, true }, new object[] { state.fouled, state.currentPlayer, state.FreeBallState, table.balls[0].isAvailable, table.balls[0].IsVisible() });
    }

    [Fact]
    public void NineBallCueMustHitTheLowestBallFirst()
    {
        PoolTable table = NewTable(new NineBallVsRule());
        // Ball 1 is the lowest ball left, so potting ball 2 first is a wrong first contact.
        Keep(table, 1, 2, 9);
        table.balls[2].SetPosition(-800f, 250f);
        // The foul hands player 1 the turn with ball in hand.
        VSRule.GameRoundState state = Pot(table, 2, 0, 3000f);
        Assert.Equal(new object[] { true, 1, 1 }, new object[] { state.fouled, state.currentPlayer, state.FreeBallState });

        // Ball 1 goes where ball 2 stood. Pot moves the cue ball again, so the foul's cue position
        // does not matter.
        table.balls[1].SetPosition(-800f, 250f);
        state = Pot(table, 1, 0, 3000f);
        // Player 1 pots the lowest ball legally, keeps the turn and gets no ball in hand.
        Assert.Equal(new object[] { false, 1, 0 }, new object[] { state.fouled, state.currentPlayer, state.FreeBallState });
    }

    [Fact]
    public void AiPlaysItsTurnAtALegalBall()
    {
        PlayerLoop.Reset();
        PoolCtr poolCtr = new GameObject("pool").AddComponent<PoolCtr>();
        poolCtr.StartEightBall(true);
        VSRule.GameRoundState state = (VSRule.GameRoundState)poolCtr.Table.getRoundState();
        // Away from the rack: no ball hit, a foul, the AI's turn.
        Assert.True(poolCtr.Strike(Mathf.PI, 0.3f, 0f, 0f));
        // The state object is live, so the loop runs frames until the shot settles out of state 2.
        while (state.state == 2)
        {
            PlayerLoop.RunFrame();
        }
        Assert.Equal(1, state.currentPlayer);
        // Strike is refused (false) while it is the AI's turn.
        Assert.False(poolCtr.Strike(0f, 1f, 0f, 0f));

        // After 100 frames the AI has struck, so the state is back in 2.
        PlayerLoop.RunFrames(100);
        Assert.Equal(2, state.state);
        while (state.state == 2)
        {
            PlayerLoop.RunFrame();
        }
        // The first contact must be an object ball (not 0, meaning none) other than the 8.
        Assert.True(state.firstHitBall > 0 && state.firstHitBall != 8, "hit " + state.firstHitBall);
    }
}
