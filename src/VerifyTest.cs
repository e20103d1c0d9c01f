/*
 * Turns a ball array, or a per-ball round-state array, into one line of log text with each entry
 * in brackets and followed by a space. An empty array gives an empty string.
 */
using System.Text;

/// <summary>
/// Dumps of table state for the verifier's log.
/// </summary>
public class VerifyTest
{
	public static string get_balls_str(PoolBall[] balls)
	{
		StringBuilder sb = new StringBuilder();
		for (int i = 0; i < balls.Length; i++)
		{
			PoolBall b = balls[i];
			sb.AppendFormat("[{0}: {1},{2} a={3} v={4}] ", b.id, b.x, b.y, b.isAvailable, b.IsVisible());
		}
		return sb.ToString();
	}

	public static string get_ballRoundStates(VSRule.GameRoundState.BallRoundState[] states)
	{
		StringBuilder sb = new StringBuilder();
		for (int i = 0; i < states.Length; i++)
		{
			// The label here is the array index i, not a ball id.
			sb.AppendFormat("[{0}: p={1} h={2} b={3}] ", i, states[i].potted, states[i].hitByCueball, states[i].blocked);
		}
		return sb.ToString();
	}
}
