using UnityEngine;

/// <summary>
/// 台球规则的基类: the table (cushions, pockets, rack) and the constants the physics runs on,
/// plus the game logic each rule fills in. Table units are millimetres; the playing field runs
/// x -FIELD_X..FIELD_X and y -FIELD_Y..FIELD_Y, with the rack on the right half.
/// </summary>
public abstract class PoolRule
{
    //	ball scale: a regulation ball is 57.15 mm across
    public static float BALL_S = 0.5f;

    protected static float BALL_RADIUS = 57.15f * BALL_S;

    //	table units (mm) to world units (m)
    public static float REAL_SIMULATOR_SCALE = 0.001f;

    //	rolling speed to degrees of turn: one radian per radius travelled
    public static float V2W = Mathf.Rad2Deg / BALL_RADIUS;

    //	cloth friction while the ball slides (about 0.2 g)
    public static float SLIDING_FORCE = 2000f;

    //	deceleration of a rolling ball
    public static float ROLLING_FORCE = 300f;

    //	decay of side spin, rad/s per second
    public static float SPIN_DECE_RATE = 100f;

    protected const float FIELD_X = 1200f;
    protected const float FIELD_Y = 600f;

    //	head spot (cue ball) and foot spot (apex of the rack)
    protected const float HEAD_X = -705f;
    protected const float FOOT_X = 600f;

    //	cushion ends at a corner pocket, half the side pocket mouth, depth of the pocket jaws
    const float CORNER_MOUTH = 80f;
    const float SIDE_MOUTH = 65f;
    const float JAW = 100f;

    //	the six rails come first in the blocker array, then three jaw segments per pocket
    protected const int RAIL_COUNT = 6;

    //	0 ~ 2
    public int difficulty = 0;

    public bool isPractice = false;

    //	the table's cushions, kept by resetBlockers for checkBallPosition
    protected PoolBlocker[] blockers;

    public abstract int getPlayerCount();

    public abstract int getPlayerType(int playerid);

    public abstract RoundState createRoundState();

    public abstract void resetRoundState(RoundState state);

    /// <summary>
    /// The shot has been struck: must set state 2, or nothing is simulated.
    /// </summary>
    public abstract void onClick(RoundState state, PoolBall[] balls);

    /// <summary>
    /// Every ball is at rest: judges the shot and must move the state off 2.
    /// </summary>
    public abstract void onRoundOver(RoundState state, PoolBall[] balls, PoolHole[] holes);

    public abstract void onTimeOver(RoundState state, PoolBall[] balls);

    public abstract bool onPotBall(RoundState roundstate, int ballid, PoolBall[] balls, PoolHole hole);

    public abstract void newMatch(RoundState roundstate, PoolBall[] balls, PoolHole[] holes);

    public abstract bool checkFreeballArea(RoundState state, PoolBall ball0);

    /// <summary>
    /// Ball a touched ball b (a &gt; b, so the cue ball is always b).
    /// </summary>
    public virtual void onHitBall(RoundState state, int a, int b, PoolBall[] balls)
    {
    }

    public virtual void onHitBlocker(RoundState state, int ball, int blocker, PoolBall[] balls, PoolBlocker[] blockers)
    {
    }

    public virtual int getClickTarget(RoundState state)
    {
        return 0;
    }

    public virtual bool isAvailableTarget(RoundState state, PoolBall[] balls, int index)
    {
        return true;
    }

    #region table

    public virtual float getTableWidth()
    {
        return FIELD_X * 2;
    }

    public virtual float getTableHeight()
    {
        return FIELD_Y * 2;
    }

    public virtual float getBallRadius()
    {
        return BALL_RADIUS;
    }

    public virtual float getHoleGravity()
    {
        return 4000f;
    }

    public virtual float getForce()
    {
        return SLIDING_FORCE;
    }

    public virtual float getRollForce()
    {
        return ROLLING_FORCE;
    }

    public virtual int getHoleCount()
    {
        return 6;
    }

    /// <summary>
    /// 0..2 along the top rail (y &gt; 0) from left to right, 3..5 along the bottom rail.
    /// Corner pockets sit just outside the corner on the diagonal, side pockets behind the rail.
    /// </summary>
    public virtual void resetHoles(PoolHole[] holes)
    {
        for (int i = 0; i < holes.Length; i++)
        {
            float sy = i < 3 ? 1f : -1f;
            int col = i % 3;
            holes[i].id = i;
            holes[i].SetVisible(true);
            if (col == 1)
            {
                holes[i].SetPosition(0f, sy * (FIELD_Y + 30f));
                holes[i].SetSize(110f, 110f);
            }
            else
            {
                float sx = col == 0 ? -1f : 1f;
                holes[i].SetPosition(sx * (FIELD_X + 10f), sy * (FIELD_Y + 10f));
                holes[i].SetSize(140f, 140f);
            }
        }
    }

    public virtual int getBlockerCount()
    {
        return RAIL_COUNT + getHoleCount() * 3;
    }

    /// <summary>
    /// Rails: top left, top right, bottom left, bottom right, left, right. Each pocket then gets
    /// two jaws running from the rail ends away from the table and a back wall closing them.
    /// </summary>
    public virtual void resetBlockers(PoolBlocker[] blockers)
    {
        float cx = FIELD_X - CORNER_MOUTH;
        float cy = FIELD_Y - CORNER_MOUTH;
        blockers[0].setLinePosition(-cx, FIELD_Y, -SIDE_MOUTH, FIELD_Y);
        blockers[1].setLinePosition(SIDE_MOUTH, FIELD_Y, cx, FIELD_Y);
        blockers[2].setLinePosition(-cx, -FIELD_Y, -SIDE_MOUTH, -FIELD_Y);
        blockers[3].setLinePosition(SIDE_MOUTH, -FIELD_Y, cx, -FIELD_Y);
        blockers[4].setLinePosition(-FIELD_X, -cy, -FIELD_X, cy);
        blockers[5].setLinePosition(FIELD_X, -cy, FIELD_X, cy);

        int n = RAIL_COUNT;
        for (int i = 0; i < 6; i++)
        {
            float sy = i < 3 ? 1f : -1f;
            int col = i % 3;
            float ax, ay, bx, by, dx, dy;
            if (col == 1)
            {
                //	side pocket: straight jaws behind the rail
                ax = -SIDE_MOUTH; ay = sy * FIELD_Y;
                bx = SIDE_MOUTH; by = sy * FIELD_Y;
                dx = 0f; dy = sy * JAW;
            }
            else
            {
                //	corner pocket: jaws along the diagonal
                float sx = col == 0 ? -1f : 1f;
                ax = sx * cx; ay = sy * FIELD_Y;
                bx = sx * FIELD_X; by = sy * cy;
                dx = sx * JAW; dy = sy * JAW;
            }
            blockers[n++].setLinePosition(ax, ay, ax + dx, ay + dy);
            blockers[n++].setLinePosition(bx, by, bx + dx, by + dy);
            blockers[n++].setLinePosition(ax + dx, ay + dy, bx + dx, by + dy);
        }

        for (int i = 0; i < blockers.Length; i++)
        {
            blockers[i].id = i;
            blockers[i].SetVisible(true);
        }
        this.blockers = blockers;
    }

    public virtual int getBallCount()
    {
        return 16;
    }

    //	rack rows from the apex and the ball in each spot, row by row
    protected virtual int[] getRackRows()
    {
        return new int[] { 1, 2, 3, 4, 5 };
    }

    protected virtual int[] getRackOrder()
    {
        return new int[] { 1, 9, 2, 10, 8, 3, 11, 4, 12, 5, 6, 13, 7, 14, 15 };
    }

    /// <summary>
    /// The rack spot of a ball, or false for a ball that is not racked (the cue ball).
    /// Spots are a hair over a diameter apart so the rack starts at rest.
    /// </summary>
    protected bool getRackSpot(int ballId, out float x, out float y)
    {
        int[] rows = getRackRows();
        int[] order = getRackOrder();
        float d = getBallRadius() * 2 + 0.2f;
        int n = 0;
        for (int r = 0; r < rows.Length; r++)
        {
            for (int c = 0; c < rows[r]; c++, n++)
            {
                if (order[n] == ballId)
                {
                    x = FOOT_X + r * d * 0.8660254f;
                    y = (c - (rows[r] - 1) * 0.5f) * d;
                    return true;
                }
            }
        }
        x = HEAD_X;
        y = 0f;
        return false;
    }

    /// <summary>
    /// A new rack: every ball still, visible and in play, the cue ball on the head spot.
    /// </summary>
    public virtual void resetBalls(PoolBall[] balls, PoolHole[] holes)
    {
        for (int i = 0; i < balls.Length; i++)
        {
            PoolBall ball = balls[i];
            float x, y;
            getRackSpot(ball.id, out x, out y);
            stopBall(ball);
            ball.SetPosition(x, y, 0f);
            ball.quat = Quaternion.identity;
            ball.isAvailable = true;
            ball.SetVisible(true);
        }
    }

    private void stopBall(PoolBall ball)
    {
        ball.vx = 0f; ball.vy = 0f;
        ball.rvx = 0f; ball.rvy = 0f;
        ball.w = 0f;
        ball.inHole = null;
    }

    /// <summary>
    /// Puts a ball back on the table at (x, y), moved along the x axis to the nearest free spot
    /// when another ball is in the way. freeBall: the shooter may then move it (ball in hand).
    /// </summary>
    public virtual void putBall(RoundState state, PoolBall[] balls, int id, float x, float y, bool freeBall)
    {
        PoolBall ball = balls[id];
        stopBall(ball);
        ball.z = 0f;
        ball.isAvailable = true;
        ball.SetVisible(true);

        float step = getBallRadius() * 2 + 1f;
        for (int k = 0; k < 2 * balls.Length; k++)
        {
            //	0, -1, +1, -2, +2 ... diameters from the spot
            float px = x + ((k + 1) / 2) * (k % 2 == 1 ? -step : step);
            if (px < -FIELD_X + getBallRadius() || px > FIELD_X - getBallRadius())
            {
                continue;
            }
            ball.SetPosition(px, y);
            if (!isOverlapped(balls, ball))
            {
                break;
            }
        }
        state.isFreeBall = freeBall;
    }

    protected bool isOverlapped(PoolBall[] balls, PoolBall ball)
    {
        for (int i = 0; i < balls.Length; i++)
        {
            PoolBall other = balls[i];
            if (other == ball || !other.isAvailable || !other.IsVisible())
            {
                continue;
            }
            float dx = other.x - ball.x;
            float dy = other.y - ball.y;
            float r = ball.scale + other.scale;
            if (dx * dx + dy * dy < r * r)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Pushes a ball that has sunk into a cushion back out to touching distance, once per slice.
    /// </summary>
    public virtual void checkBallPosition(PoolBall ball)
    {
        for (int i = 0; i < blockers.Length; i++)
        {
            PoolBlocker b = blockers[i];
            if (!b.IsVisible())
            {
                continue;
            }
            float lx = b.getX1() - b.getX0();
            float ly = b.getY1() - b.getY0();
            float len2 = lx * lx + ly * ly;
            float s = len2 > 0 ? Mathf.Clamp01(((ball.x - b.getX0()) * lx + (ball.y - b.getY0()) * ly) / len2) : 0f;
            float dx = ball.x - (b.getX0() + s * lx);
            float dy = ball.y - (b.getY0() + s * ly);
            float d = Mathf.Sqrt(dx * dx + dy * dy);
            if (d < ball.scale - 0.01f && d > 0f)
            {
                ball.x += dx / d * (ball.scale - d);
                ball.y += dy / d * (ball.scale - d);
            }
        }
    }

    #endregion
}
