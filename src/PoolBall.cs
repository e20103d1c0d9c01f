using UnityEngine;

/// <summary>
/// A ball on the table. id is its number (0 is the cue ball) and also its index in
/// PoolTable.balls; scale is its radius. Velocities are in table units per second.
/// </summary>
public class PoolBall : PoolObject
{
    /// <summary>
    /// Seconds from capture by a pocket until the ball has dropped.
    /// </summary>
    const float FALL_TIME = 0.3f;

    //	在台面上（未落袋、未出界）
    public bool isAvailable = true;

    public float vx;
    public float vy;

    /// <summary>
    /// Surface speed of the contact point from top or back spin; a ball rolling without slip has
    /// rv = -v.
    /// </summary>
    public float rvx;
    public float rvy;

    //	side spin about the vertical axis, rad/s
    public float w;

    //	render orientation
    public Quaternion quat = Quaternion.identity;

    //	the pocket that captured the ball, null while it is on the cloth
    public PoolHole inHole;

    private float fallTime;

    public void StartFallInHole()
    {
        fallTime = 0f;
    }

    /// <summary>
    /// Advances the fall of a captured ball by t and sinks it; true exactly once, when it has
    /// dropped. Balls that are not falling always give false.
    /// </summary>
    public bool CheckFallOver(float t)
    {
        if (inHole == null || !isAvailable)
        {
            return false;
        }

        fallTime += t;
        z = -scale * 2f * Mathf.Clamp01(fallTime / FALL_TIME);
        return fallTime >= FALL_TIME;
    }

    /// <summary>
    /// The dropped ball leaves the table: hidden, still and free of its pocket.
    /// </summary>
    public void OnPottedOver()
    {
        SetVisible(false);
        inHole = null;
        vx = 0f;
        vy = 0f;
        rvx = 0f;
        rvy = 0f;
        w = 0f;
    }
}
