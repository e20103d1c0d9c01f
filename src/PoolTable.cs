/*
 * Simulates a billiard table driven by a PoolRule: reset builds cushions, holes and balls and lets
 * the rule place them, click turns a cue stroke into velocity and spin on ball 0, and tick or
 * clickAndGetResult advance physics while the round state is 2. Time is spent in fixed slices.
 * Within a slice getNextHitTime finds the earliest event, doRunning moves all balls to it and
 * processHit resolves it, repeating until the slice is used up, after which ProcessForce applies
 * friction. The chosen event passes between these methods through static fields and the static
 * nextHitTime table, so all instances share that scratch state.
 */
using UnityEngine;

public class PoolTable : PoolObject
{
	/// <summary>
	/// Length of one simulation slice. FixedUpdate only steps in whole slices and carries any
	/// remainder in time_LastLeft to the next call.
	/// </summary>
	public const float fixedTimeSpan = 0.0032f;

	private PoolRule rule;

    /// <summary>
    /// ROLL_K sets how much more sliding friction changes the rolling part rvx/rvy than the
    /// velocity vx/vy, and it also scales the sliding threshold in ProcessFircetion.
    /// </summary>
    public static float ROLL_K = 2.5f;
    public static float ROLLW_FORCE_K = .15f;

	/// <summary>
	/// Ball 0 is the cue ball struck by click. reset gives each ball its index as id and the rule's
	/// ball radius as scale, which every collision and aim calculation uses as the radius.
	/// </summary>
	public PoolBall[] balls;
	
	public PoolBlocker[] blockers;
	
	public PoolHole[] holes;

	//	rule data
	public RoundState roundstate;

    /// <summary>
    /// Fraction of speed a ball keeps after bouncing off a cushion in doHit.
    /// </summary>
    public static float BLOCK_HIT_LOST = .6f;

    //--------------------------------
    //--** FIELDS
    //--------------------------------
	private bool targetVisible = false;
	
	/// <summary>
	/// Scratch rotation values reused by ProcessForce, so no new rotation objects are needed for
	/// each ball in each slice.
	/// </summary>
	private static Quaternion tempQuat = new Quaternion();
    private Vector3 tmp;
    private bool forceAll = true;

    public RoundState getRoundState()
    {
        return roundstate;
    }

	/// <summary>
	/// Counts non-null balls still flagged isAvailable, and returns 0 before reset has built the
	/// array.
	/// </summary>
	public int getAvailableBallCount()
	{
		if (balls == null) {
            return 0;
        }
		
		int n = 0;
		for (int i = 0; i < balls.Length; i++) {
			if (balls[i] == null) {
				continue;
			}
			if (balls[i].isAvailable) {
				n++;
			}
		}
		
		return n;
	}
	
    /// <summary>
    /// Changing the rule drops every built object, so the next reset allocates arrays sized by the
    /// new rule's counts.
    /// </summary>
    public void setRule(PoolRule rule)
    {
        this.rule = rule;
        clear();
        resetScale();
    }
	
	/// <summary>
	/// Nulling the arrays is what makes reset allocate fresh ones, and a null roundstate makes tick
	/// do nothing.
	/// </summary>
	public void clear()
	{
		balls = null;
		roundstate = null;
		blockers = null;
		holes = null;
	}
	
	/// <summary>
	/// Sentinel meaning no event. Every real hit time inside a slice is far below it, so it never
	/// wins the minimum search.
	/// </summary>
	public static float MAX_TIME = 3600;
	/// <summary>
	/// Event-time table indexed [kind, ball, other]. Kind 0 is ball-ball (kept symmetric), 1 is
	/// ball-blocker, 2 is ball-hole, and 3 is the hole a ball is already in (column 0). Kinds 4 and
	/// 5 hold the x and y of each blocker contact point. Because every dimension is 30, the rule's
	/// ball, blocker and hole counts must stay at 30 or below.
	/// </summary>
	public static float[,,] nextHitTime = new float[6, 30, 30];
	
	private bool isFirstShoot = false;
	
	private void updateTargetSign()
	{

	}
	
	// 在Update 中调用，进行自动点击， 碰撞计算
	public void tick(float timeSpan)
	{

		// Nothing runs while the table is hidden or before reset. State 2 is the only state in
		// which tick advances the simulation.
		if (!IsVisible() || roundstate == null)
		{
			return;
		}
		else
		{
		if (roundstate.state == 2)
		{
			FixedUpdate(timeSpan);
		}
		else
		{
			updateShadow();
		}
		}
	}
	
	private void updateShadow()
	{
	}
	
	// Call if screen size changed
	public void resetScale()
	{

	}
	
    public bool IsFirstShoot
    {
        get { return isFirstShoot; }
        set { isFirstShoot = value; }
    }
	
	/// <summary>
	/// Arrays are allocated only when null, so repeated resets reuse the same objects and only ask
	/// the rule to reposition them. Holes are reset before balls because resetBalls receives them.
	/// Without a rule, everything is cleared instead.
	/// </summary>
	public void reset()
	{
	    if (rule == null)
		{
			clear();
		}
		else
		{
		if (blockers == null)
		{
			blockers = new PoolBlocker[rule.getBlockerCount()];
			for (int i = 0; i < blockers.Length; i++)
			{
				blockers[i] = new PoolBlocker();
			}
		}
		rule.resetBlockers(blockers);
		
		if (holes == null)
		{
			holes = new PoolHole[rule.getHoleCount()];
			for (int i = 0; i < holes.Length; i++)
			{
				holes[i] = new PoolHole();
			}
		}
		rule.resetHoles(holes);
		
		if (balls == null)
		{
			balls = new PoolBall[rule.getBallCount()];
			for (int i = 0; i < balls.Length; i++)
			{
				balls[i] = new PoolBall();
				balls[i].id = i;
				balls[i].scale = rule.getBallRadius();
			}
		}
		rule.resetBalls(balls, holes);
		
		if (roundstate == null)
		{
		    roundstate = rule.createRoundState();
		}
		this.rule.resetRoundState(roundstate);
      
		// Marks the coming shot as the break, so its first ball-ball contact is resolved through
		// doHitAllBall.
		isFirstShoot = true;
		this.targetVisible = false;
		}
	}
	
	public void clickAndGetResult(float strength, float px, float py, float angle)
	{
        long time1 = TimeUtil.CurrentTimeMills();
        
		click(strength, px, py, angle);
		Debug.LogError("roundstate.state= " + roundstate.state + " strength=" + strength);
		
		// Runs the whole shot synchronously, whether or not the table is visible (tick skips a
		// hidden table). Each step of 0.1 is worth about 31 fixed slices. The loop only ends when
		// the state leaves 2, so it depends on the rule ending the round.
		while(true)
		{
			if (roundstate.state == 2) FixedUpdate(0.1f);
			if (roundstate.state != 2) {
				break;
			}
		}
        
        long time2 = TimeUtil.CurrentTimeMills();
        Debug.LogError("get result cost time=" + (time2-time1));
        
	}

    /// <summary>
    /// Simulation time already received but not yet spent in whole slices. click sets it back to
    /// zero.
    /// </summary>
    private float time_LastLeft = 0.0f;
    /// <summary>
    /// Set when any ball still moves, slides or falls into a hole during a slice. Once it stays
    /// false, FixedUpdate stops and ProcessForce ends the round.
    /// </summary>
    private bool stillRunning = false;

    #region moving

    /// <summary>
    /// 使用特定的力度，方向 进行 撞击
    /// </summary>
    /// <param name='strength'>
    /// Strength.
    /// </param>
    /// <param name='px'>
    /// Px.
    /// </param>
    /// <param name='py'>
    /// Py.
    /// </param>
    /// <param name='angle'>
    /// Angle.
    /// </param>
    public void click(float strength, float px, float py, float angle)
    {
        if (roundstate.state != 1)
        {
            return; // 已经在运行中了, 不能点击
        }
		
		// The stroke only ever drives the ball at index 0.
		PoolBall ball = balls[0];
		
    	{
    		// px and py are the tip offset on the ball face, limited to -1..1, and off-centre hits
    		// lose speed. For example, px=1 and py=0 give f=0.5, so strength 100 becomes speed 50.
    		px = Mathf.Clamp(px, -1.0f, 1.0f);
    		py = Mathf.Clamp(py, -1.0f, 1.0f);
    		float f = (1 - Mathf.Abs(px) * 0.5f) * (1 - Mathf.Abs(py) * 0.5f);
    		float strength2 = f * strength;
    		
    		// Side offset becomes side spin w, and vertical offset becomes a rolling part along
    		// the shot at twice the strength. For example, strength 100 with py=-0.5 gives
    		// rvv=-100, pointing against the shot direction.
    		float ww = strength * px;
    		float rvv = 2 * strength * py; 
    		
    		
    		float c = MathUtil.Cos(angle);
    		float s = MathUtil.Sin(angle);
    		ball.vx = strength2 * c;
    		ball.vy = strength2 * s;
    		ball.rvx = rvv * c;
    		ball.rvy = rvv * s;
    		
    		// Dividing by the radius turns the side offset into angular speed. The sign is
    		// flipped, so a positive px gives a negative w.
    		ball.w = -ww / this.rule.getBallRadius();
    		
    		this.time_LastLeft = 0;
    		
    		// The rule is told of the shot only after the cue ball's velocities are set, so it
    		// sees the struck state.
    		this.rule.onClick(roundstate, balls);
    		
            // Which sound plays depends on the strength band from Var.GetStrenthRangeId. Band ids
            // other than 1 to 3 play nothing.
            var rangeId = Var.GetStrenthRangeId(strength);
            if (rangeId == 1) {
                SoundManager.Instance().PlaySound2D(16, 1);
            } else if (rangeId == 2) {
                SoundManager.Instance().PlaySound2D(17, 1);
            } else if (rangeId == 3) {
                SoundManager.Instance().PlaySound2D(15, 1);
            }
    	}
    }
	
	/// <summary>
	/// Alternative stroke model with the same guard and cue ball. It keeps full speed for
	/// off-centre hits, uses strength*py as the rolling part, and plays no sound.
	/// </summary>
	public void click_old(float strength, float px, float py, float angle)
	{
		if (roundstate.state != 1)
		{
			return; // 已经在运行中了, 不能点击
		}
		
		PoolBall ball = balls[0];
		
    	//	old rule
    	{
            float c = MathUtil.Cos(angle);
            float s = MathUtil.Sin(angle);

            ball.vx = strength * c;
            ball.vy = strength * s;

            float ff = strength * py;
            ball.rvx = ff * c;
            ball.rvy = ff * s;

            ball.w = -strength * px / this.rule.getBallRadius();

            this.time_LastLeft = 0;

            this.rule.onClick(roundstate, balls);
    	}
	}
	
	
	/// <summary>
	/// Each pass of the outer loop simulates one slice. The inner loop finds the next event within
	/// the remaining time t, moves all balls to it and resolves it, until no event falls inside t.
	/// It then moves the balls the rest of the way. For example, a hit found 0.001 into a 0.0032
	/// slice moves the balls 0.001, resolves the hit, and searches again in the remaining 0.0022.
	/// </summary>
	private void FixedUpdate(float timeSpam)
	{
		stillRunning = false;
		
		time_LastLeft += timeSpam;
		while (time_LastLeft >= fixedTimeSpan)
		{
			float t = fixedTimeSpan;
			
			hittype = -1;
            forceAll = true;
			while (true)				// 保证刚击打出去的几个球, 他们之间进行相互的碰撞计算, 刚开始计算了然后不参与后面的计算
			{
				float time = this.getNextHitTime(forceAll, t);
                forceAll = false;
                
				if (time >= t)
				{
					doRunning(t);
					break;
				}
				
				t -= time;
				
				doRunning(time);
				// Resolves the event whose kind and indices getNextHitTime left in the static hit
				// fields.
				processHit();
			}
            ProcessForce(fixedTimeSpan);
			
			time_LastLeft -= fixedTimeSpan;
			// Stops early once ProcessForce reports nothing still moving, leaving the unspent time
			// in time_LastLeft.
			if (!stillRunning)
			{
				break;
			}
		}
	}

    /// <summary>
    /// Per-slice update after collisions. It works out whether anything is still moving, rotates
    /// each ball's display quaternion by its rolling and side spin, lets the rule adjust balls at
    /// the cushion edge, and then applies friction. When nothing is left moving, the break flag is
    /// cleared and the rule ends the round.
    /// </summary>
    private void ProcessForce(float t)
    {
        stillRunning = false;
		int i = 0;
        for (i = 0; i < balls.Length; i++)
        {
            PoolBall ball = balls[i];
			
			// Such balls keep the round running but receive no rotation or friction.
			if (!ball.IsVisible() || !ball.isAvailable)
			{
				if (ball.IsVisible() && !ball.isAvailable )
				{
					stillRunning = true; // 球正在入洞
				}
				continue;
			}
			
			if (ball.inHole != null)
			{
				stillRunning = true;
			}
			
			var rv = Mathf.Sqrt(ball.rvx * ball.rvx + ball.rvy * ball.rvy);
			// The rolling rotation axis lies in the table plane, perpendicular to the rolling
			// vector. Its angle is speed times slice length times PoolRule.V2W, and a rolling
			// speed of 1 or less adds no roll.
			if (rv > 1)
			{
                // 再处理自身的旋转
				tmp.Set(ball.rvy, -ball.rvx, 0);
				tempQuat = Quaternion.AngleAxis(rv * t * PoolRule.V2W, tmp);
				tempQuat *= ball.quat;
				ball.quat.Set(tempQuat.x, tempQuat.y, tempQuat.z, tempQuat.w);
			}

			// Side spin w is treated as radians per unit time about the forward axis, converted to
			// degrees for AngleAxis.
			tempQuat = Quaternion.AngleAxis(ball.w * t * Mathf.Rad2Deg, Vector3.forward);
			tempQuat *= ball.quat;
			ball.quat.Set(tempQuat.x, tempQuat.y, tempQuat.z, tempQuat.w);
		
				   //	球的部分碰撞
			rule.checkBallPosition(ball);    // 此处对球的位置 进行了调整, 已经在边缘上的球要做调整
            ProcessFircetion(t, ball);
            
        }
        if (!stillRunning)
        {
        	isFirstShoot = false;
            rule.onRoundOver(roundstate, balls, holes);
		}
    }
    
    /// <summary>
    /// Two-phase friction. While the slip (vx+rvx, vy+rvy) exceeds ROLL_K*SLIDING_FORCE*t, a fixed
    /// sliding force opposes it, reducing velocity by one share and the rolling part by ROLL_K
    /// shares. Once slip is small, the ball is set to pure roll (rv = -v). Rolling friction then
    /// slows v and moves the same amount into rv, so v+rv stays zero until both stop.
    /// </summary>
    private void ProcessFircetion(float t, PoolBall ball)
    {
        float v;
        bool upPart = false;
        float x = ball.rvx + ball.vx;
        float y = ball.rvy + ball.vy;
        v = Mathf.Sqrt(x * x + y * y);
        // f rescales the slip to length SLIDING_FORCE in the same direction. For example, slip
        // (3,4) has length 5, so f=SLIDING_FORCE/5.
        if (v > ROLL_K * PoolRule.SLIDING_FORCE * t)
        {
			float f = PoolRule.SLIDING_FORCE / v;
			x *= f; y *= f;
			
            ball.vx  -= x * t;
            ball.vy  -= y * t;
            ball.rvx -= x * t * ROLL_K;
			ball.rvy -= y * t * ROLL_K;
            stillRunning = true;
        }
        else
        {
            ball.rvx = -ball.vx;
            ball.rvy = -ball.vy;
            upPart = true;
        }

        // 上半部分 被抹平, 展示是一个球在滚动
        if (Mathf.Abs(ball.w) > PoolRule.SPIN_DECE_RATE * t)
        {
            if (ball.w < 0)
            {
                ball.w += PoolRule.SPIN_DECE_RATE * t;
            }
            else
            {
                ball.w -= PoolRule.SPIN_DECE_RATE * t;
            }
        }
        else
        {
            ball.w = 0;
        }

        if (upPart)
        {
            v = Mathf.Sqrt(ball.vx * ball.vx + ball.vy * ball.vy);
            // When the remaining speed is below one step's loss, it is moved wholly into rv and
            // zeroed, so the ball never reverses.
            if (v > PoolRule.ROLLING_FORCE * t)
            {
				float f = PoolRule.ROLLING_FORCE / v;
				float dvx = ball.vx * f * t;
				float dvy = ball.vy * f * t;
				
                ball.vx -= dvx;
                ball.vy -= dvy;
                ball.rvx += dvx;
                ball.rvy += dvy;
				stillRunning = true;
            }
            else
            {
                ball.rvx += ball.vx;
                ball.rvy += ball.vy;
                ball.vx = 0;
                ball.vy = 0;
            }
        }
    }
    
    private void Test_ProcessFirction(float t, PoolBall ball)
    {
    	float v;
    	
		float x = ball.vx - ball.rvx;
		float y = ball.vy - ball.rvy;
	
		
		float F = ROLL_K * rule.getForce() * t;

		v = Mathf.Sqrt(x * x + y * y);
		
		if (v > F) {
			float scale = rule.getForce() / v;
			x *= scale;	y *= scale; 
			ball.vx  -= x * t;
			ball.vy  -= y * t;
			ball.rvx += x * t * ROLL_K;
			ball.rvy += y * t * ROLL_K;
			stillRunning = true;
		}
		
		// 旋转减速
		v = Mathf.Sqrt(ball.rvx * ball.rvx + ball.rvy * ball.rvy);
		if (v > rule.getRollForce() * t) {
			float f = rule.getRollForce() / v;
			float dvx = f * t;
			float dvy = f * t;
						
			ball.rvx -= dvx;
			ball.rvy -= dvy;
			stillRunning = true;
		} else {
			ball.rvx = 0;
			ball.rvy = 0;
		}
    }
    
    /// <summary>
    /// Advances every ball by t. A ball whose CheckFallOver(t) returns true is marked unavailable,
    /// reported to the rule as potted and finished off. Hidden or unavailable balls are then
    /// skipped, balls inside a hole are steered first, and the rest move in a straight line.
    /// </summary>
    private void doRunning(float t)
    {
        int i = 0;
        for (i = 0; i < balls.Length; i++)
        {
            PoolBall ball = balls[i];
            if (ball.CheckFallOver(t))
            {
                ball.isAvailable = false;
                rule.onPotBall(roundstate, ball.id, balls, ball.inHole);
                ball.OnPottedOver();
                SoundManager.Instance().PlaySound2D(14, 1f);
            }
			
			if (!ball.IsVisible() || !ball.isAvailable)
			{
				continue;
			}

            if (ball.inHole != null)
            {
                ProcessInHole(ball, t);
            }

            ball.x += ball.vx * t;
            ball.y += ball.vy * t;
        }
    }

    /// <summary>
    /// Steers a ball inside a hole toward its centre. Velocity pointing away from the centre is
    /// removed, speed is damped by 1-5t (0.984 for a 0.0032 slice), and t*0.5*holeGravity is added
    /// toward the centre. If one step would pass the centre, velocity is scaled by the ratio of
    /// squared lengths. For example, distance 1 and step 2 give scale 0.25 and step 0.5.
    /// </summary>
    private void ProcessInHole(PoolBall ball, float t)
    {
        PoolHole hole = ball.inHole;
        float x = hole.x;
        float y = hole.y;
		
		float dx = x - ball.x;
		float dy = y - ball.y;
        float s = dx * dx + dy * dy;			//	distance to hole center

        float ds = Mathf.Sqrt(s);	            //	distance
        float cos = dx / ds;	                    //	angle
        float sin = dy / ds;

        float g = t * 0.5f * rule.getHoleGravity();       //	gravity acceleraion sum

        float v0 = ball.vx * cos + ball.vy * sin;           //	moving component in attract direction

		if (v0 < 0)
		{
			ball.vx -= v0 * cos;
			ball.vy -= v0 * sin;
		}

        float decec = 1.0f - t * 5f;

        ball.vx *= decec;
        ball.vy *= decec;

		ball.vx += cos * g;
		ball.vy += sin * g;
		
		float tt = ball.vx * ball.vx + ball.vy * ball.vy;
		tt = tt * t * t;
		if (tt > s) 
		{
			s /= tt;
			ball.vx *= s;
			ball.vy *= s;
		}


        // A small rolling part toward the centre builds up each step.
        ball.rvx += cos * 0.1f * t;
        ball.rvy += sin * 0.1f * t;
    }
    
    #endregion

	#region hit

    /// <summary>
    /// Index of the ball nearest along the last calcAimTarget line, or -1 when a cushion or nothing
    /// came first.
    /// </summary>
    public int getLastAimBallIndex()
    {
        return lastAimBallIndex;
    }

    /// <summary>
    /// When no ball was hit, any aim counts as valid. Otherwise the rule decides whether that ball
    /// may be targeted.
    /// </summary>
    public bool IsValidAimBall()
    {
        if (lastAimBallIndex == -1)
        {
            return true;
        }

        return rule.isAvailableTarget(roundstate, balls, lastAimBallIndex);
    }
    #endregion

    #region aim
	
	// 出瞄准线
	private int lastAimBallIndex;
	/// <summary>
	/// Casts a line from the rule's current click target along aimAngle and returns the distance to
	/// the nearest visible cushion or available ball, starting from table height plus width as the
	/// no-hit length. The helpers return 0 for a miss, and results below MIN_DIS are ignored, which
	/// also filters those misses. lastAimBallIndex records the winning ball, if any.
	/// </summary>
	public float calcAimTarget(float aimAngle)
	{
		int targetIndex = rule.getClickTarget(roundstate);
        PoolBall ball = balls[targetIndex];
        
        float dis = rule.getTableHeight() + rule.getTableWidth();		// 最长可以射出的距离

		float angle = aimAngle;
		float cos = MathUtil.Cos(angle);
		float sin = MathUtil.Sin(angle);
		
		lastAimBallIndex = -1;
		const float MIN_DIS = 0.0001f;
		int i = 0;
        for (i = 0; i < blockers.Length; i++)
        {
            if (!blockers[i].IsVisible())
            {
                continue;
            }
			float d = calcAimTargetWith(ball, blockers[i], angle, cos, sin);			// 返回距离
            if (d < dis && d >= MIN_DIS)
            {
                dis = d;
				lastAimBallIndex = -1;
            }
        }
		
        for (i = 0; i < balls.Length; i++)
        {
            if (i == targetIndex)
            {
                continue;
            }
			
			if (!balls[i].isAvailable)
			{
				continue;
			}
			
			float d = calcAimTargetWith(ball, balls[i], angle, cos, sin);
            if (d < dis && d >= MIN_DIS)
            {
                dis = d;
				lastAimBallIndex = i;
            }
        }
            
        return dis;
	}
	
	private float calcAimTargetWith(PoolBall ball, PoolBall other, float angel, float cos, float sin)
	{
		float dx = other.x - ball.x;
		float dy = other.y - ball.y;
		float r = ball.scale + other.scale;
		
		return calcAimTargetWith(cos, sin, dx, dy, r);
	}
	
	/// <summary>
	/// Solves |t*(cos,sin) - (dx,dy)| = r for the first contact distance t, taking the smaller root
	/// (v - sqrt(v^2 - 4*v0))/2. For example, dx=10, dy=0, r=2 along (1,0) gives v=20, v0=96,
	/// discriminant 16 and t=8. Targets behind the line, or lines that miss, return 0.
	/// </summary>
	private float calcAimTargetWith(float cos, float sin, float dx, float dy, float r)
	{
		float dvv = dx * cos + dy * sin;
		if (dvv < 0)
		{
			return 0.0f;
		}
		
		float vvv = cos * cos + sin * sin;
		float v = 2 * dvv;                                          // point 1 distance
		float v0 = dx * dx + dy * dy - r * r;
		float t = v * v - 4 * vvv * v0;                             // solve point1 through (x - x1)^2 + (y - y1)^2 = r^2  
		if (t < 0)                                                  
		{
			return 0.0f;
		}
		
		float pos = (v - Mathf.Sqrt(t)) / (vvv * 2);
		return pos;
	}

	/// <summary>
	/// A ball moving along the line touches a cushion segment either at an endpoint, tested as
	/// circle contact, or with its side against the segment. The side case is tested by offsetting
	/// the centre one radius to each side of the segment and intersecting those lines with it. The
	/// smallest result of at least MIN_DIS wins, and a segment shorter than MIN_DIS counts only as
	/// its endpoints.
	/// </summary>
	private float calcAimTargetWith(PoolBall ball, PoolBlocker blocker, float angel, float cos, float sin)
	{
		float x0 = blocker.getX0();
		float y0 = blocker.getY0();
		float x1 = blocker.getX1();
		float y1 = blocker.getY1();
		
		float dis = rule.getTableHeight() + rule.getTableWidth();
		
		const float MIN_DIS = 0.0001f;
		
		{
			float d = calcAimTargetWith(cos, sin, x0 - ball.x, y0 - ball.y, ball.scale);
			if (d >= MIN_DIS) {
				dis = Mathf.Min(dis, d);
			}
		}
		{
			float d = calcAimTargetWith(cos, sin, x1 - ball.x, y1 - ball.y, ball.scale);
			if (d >= MIN_DIS) {
				dis = Mathf.Min(dis, d);
			}
		}
		
		float dx = x1 - x0;                         // line x direction divid length, the unit vector on line direction.
		float dy = y1 - y0;                         // line y direction divid length, the unit vector on line direction.
		
		float length = Mathf.Sqrt(dx * dx + dy * dy);
		if (length < MIN_DIS)
		{
			return dis;
		}
		
		dx /= length;
		dy /= length;
		
		float nx = dy * ball.scale;				// ball radius to x direction
		float ny = -dx * ball.scale;				// ball radius to y direction
		
		float cx = ball.x - nx;						// ball center
		float cy = ball.y - ny;
		
		float cx1 = ball.x + nx;					// ball center
		float cy1 = ball.y + ny;
		
		float d0 = calcAimTargetWith(x0 - cx, y0 - cy, dx, dy, cos, sin, length);
		float d1 = calcAimTargetWith(x0 - cx1, y0 - cy1, dx, dy, cos, sin, length);
		
		if (d0 >= MIN_DIS) {
			dis = Mathf.Min(dis, d0);
		} 
		
		if (d1 >= MIN_DIS) {
			dis = Mathf.Min(dis, d1);
		}
		
		return dis;
	}
	
	/// <summary>
	/// Intersects the line from the offset centre with the segment using two cross products, so
	/// t=D/d is the distance along the line. Nearly parallel lines return 0, and a positive
	/// crossing outside 0..len along the segment also returns 0. A negative t is passed back and
	/// dropped by the caller's MIN_DIS test.
	/// </summary>
	private float calcAimTargetWith(float x0, float y0, float dx, float dy, float cos, float sin, float len)
	{
		float d = dy * cos - dx * sin;
		float D = x0 * dy - y0 * dx;
		
		if (Mathf.Abs(d) < 1e-3)
			return 0;
			
		float t = D / d;
		
		if (t > 0)
		{
			float xx = -x0 + t * cos;
			float yy = -y0 + t * sin;
			
			float v = xx * dx + yy * dy;
			if (v < 0 || v > len)
			{
				return 0;
			}
		}
		
		return t;
	}
	
	
	#endregion

    #region calc coll time

    //	the return is time span from now
    //	interval between now and t
    private float getNextHitTime(bool forceAll, float lasttime)
    {
        // Recomputes every event time from current positions and velocities, then scans for the
        // minimum. It leaves the kind in hittype, the indices in hita and hitb, and, for cushions,
        // the contact point in hitx and hity. Hidden or unavailable balls get MAX_TIME so they
        // never win. The result is measured from now, and when nothing is found it is MAX_TIME and
        // the hit fields keep older values.
        int i = 0;
        int j = 0;
        

        for (i = 0; i < balls.Length; i++)
        {
            if (!balls[i].IsVisible() || !balls[i].isAvailable)
            {
                for (j = 0; j < i; j++)
                {
                    nextHitTime[0, j, i] = nextHitTime[0, i, j] = MAX_TIME;
                }
                for (j = 0; j < blockers.Length; j++)
                {
                    nextHitTime[1, i, j] = MAX_TIME;
                }
                for (j = 0; j < holes.Length; j++)
                {
                    nextHitTime[2, i, j] = MAX_TIME;
                }
                nextHitTime[3, i, 0] = MAX_TIME;
                continue;
            }

            for (j = 0; j < i; j++)     // 以 j 为单位进行 算它看谁先撞击到j  固定j   你小于j 的，就进行计算
            {
                if (!balls[j].IsVisible() || !balls[j].isAvailable)
                {
                    nextHitTime[0, i, j] = nextHitTime[0, j, i] = MAX_TIME;
                    continue;
                }

                // Each pair time is written to both [i,j] and [j,i]. The scan below reads only
                // j<i, while doHitAllBall clears whole rows and columns.
                nextHitTime[0, i, j] = nextHitTime[0, j, i] = getNextHitTime(balls[i], balls[j]);
            }

            for (j = 0; j < blockers.Length; j++)
            {
                if (!blockers[j].IsVisible())
                {
                    nextHitTime[1, i, j] = MAX_TIME;
                    continue;
                }
                nextHitTime[1, i, j] = getNextHitTime(balls[i], blockers[j]);
                // The blocker test leaves its contact point in hitx0/hity0, and it is copied into
                // rows 4 and 5 so the point for whichever blocker wins can be recovered.
                nextHitTime[4, i, j] = hitx0;
                nextHitTime[5, i, j] = hity0;
            }

            // 球到洞的碰撞计算的时间
            if (balls[i].inHole != null)
            {
                // A ball already in a hole is checked only against that hole in row 3. Its row 2
                // entries are not refreshed, and the scan below does not read them because it also
                // branches on inHole.
                nextHitTime[3, i, 0] = getNextHitTime(balls[i], balls[i].inHole);
            }
            else
            {
                for (j = 0; j < holes.Length; j++)
                {
                    if (!holes[j].IsVisible())
                    {
                        nextHitTime[2, i, j] = MAX_TIME;
                        continue;
                    }
                    nextHitTime[2, i, j] = getNextHitTime(balls[i], holes[j]);
                }
            }
        }
		
        var t = MAX_TIME;
		
        for (i = 0; i < balls.Length; i++)
        {
            for (j = 0; j < i; j++)
            {
                // Strict less-than means that on equal times the entry scanned first wins: lower
                // ball index first, then pairs before cushions before holes.
                if (nextHitTime[0, i, j] < t)
                {
                    t = nextHitTime[0, i, j];
                    hittype = 0;
                    hita = i;
                    hitb = j;
                }
            }

            // 遍历 ti 球 与blocker 撞击的时间
            for (j = 0; j < blockers.Length; j++)
            {
                if (nextHitTime[1, i, j] < t)
                {
                    t = nextHitTime[1, i, j];
                    hittype = 1;
                    hita = i;
                    hitb = j;
                    hitx = nextHitTime[4, i, j];
                    hity = nextHitTime[5, i, j];
                }
            }

            // 遍历 ti 球 与hole 撞击的时间
            if (balls[i].inHole != null)
            {
                if (nextHitTime[3, i, 0] < t)
                {
                    t = nextHitTime[3, i, 0];
                    hittype = 3;
                    hita = i;
                    hitb = 0;
                }
            }
            else
            {
                for (j = 0; j < holes.Length; j++)
                {
                    if (nextHitTime[2, i, j] < t)
                    {
                        t = nextHitTime[2, i, j];
                        hittype = 2;
                        hita = i;
                        hitb = j;
                    }
                }
            }
        }
        return t;
    }

    /// <summary>
    /// Time until the ball centre comes within half the hole width of the hole centre. Holes do not
    /// move, so only the ball's velocity matters, and a ball already in this hole gets MAX_TIME.
    /// </summary>
    private float getNextHitTime(PoolBall ball, PoolHole hole)
    {
        float dx = ball.x - hole.x;
        float dy = ball.y - hole.y;
        float vx = ball.vx;		// 洞的速度始终为0
        float vy = ball.vy;

        float r = hole.width * .5f;
        
        if (hole == ball.inHole)
        {
        	return MAX_TIME;
        }

        return workout(dx, dy, vx, vy, r);
    }

    /// <summary>
    /// Earliest contact with a cushion. The ball is tested against each endpoint as circle contact,
    /// then against the segment using the point on its edge nearest the segment. That edge point is
    /// flipped to the side the ball moves toward before being traced along the velocity.
    /// hitx0/hity0 end holding the contact point of the winning test.
    /// </summary>
    private float getNextHitTime(PoolBall ball, PoolBlocker blocker)
    {
        float x0 = blocker.getX0();
        float y0 = blocker.getY0();
        float x1 = blocker.getX1();
        float y1 = blocker.getY1();
		
        float t = workout(ball.x - x0, ball.y - y0, ball.vx, ball.vy, ball.scale);
		hitx0 = x0; hity0 = y0;
		float t2 = workout(ball.x - x1, ball.y - y1, ball.vx, ball.vy, ball.scale);
		
		if (t2 < t) {
			t = t2;
			hitx0 = x1; hity0 = y1;
		}

        float nx = x1 - x0;                         // line x direction divid length, the unit vector on line direction.
        float ny = y1 - y0;                         // line y direction divid length, the unit vector on line direction.
        float len = Mathf.Sqrt(nx * nx + ny * ny);
        float cos = nx / len;              // normalize
        float sin = ny / len;
        float cxx = sin * ball.scale;				// ball radius to x direction
        float cyy = -cos * ball.scale;				// ball radius to y direction
        
        //	take care about direction
		float v = cxx * ball.vx + cyy * ball.vy;
		if (v < 0)
		{
			cxx = -cxx;
			cyy = -cyy;
		}
		
		float x00 = ball.x + cxx;					// ball center
        float y00 = ball.y + cyy;
		
		t2 = workout(x0 - x00, y0 - y00, cos, sin, ball.vx, ball.vy, len);
		if (t2 < t)
		{
			t = t2;
			hitx0 = x00 + t2 * ball.vx;				// hit point
			hity0 = y00 + t2 * ball.vy;
		}


        return t;	// 返回 t 时刻碰撞 !!!!!!!!!!!!
    }

    /// <summary>
    /// Finds when a point moving with (vx,vy) crosses the line through the segment start, which
    /// lies at (x0,y0) from the point, with unit direction (dx,dy). The crossing counts only if it
    /// lies 0..t along the segment, where t is the segment length here. Parallel motion or a
    /// crossing in the past gives MAX_TIME.
    /// </summary>
    private float workout(float x0, float y0, float dx, float dy, float vx, float vy, float t)
    {
        float d = dy * vx - dx * vy;						//	direction part
        float D = x0 * dy - y0 * dx;						//	position part

        if (Mathf.Abs(d) < 1e-4)
        {
            return MAX_TIME;
        }

        float dt = D / d;

        if (dt > 0)
        {
            // check overlay
            float xx = -x0 + dt * vx;
            float yy = -y0 + dt * vy;

            float v = xx * dx + yy * dy;
            if (0 <= v && v <= t)
            {
                return dt;
            }
        }

        return MAX_TIME;
    }

    //	return hit time from NOW
    private float workout(float x, float y, float vx, float vy, float r)
    {
        // The distance |(x,y) + t(vx,vy)| reaches r when A2 t^2 - A1 t + A0 = 0. Already touching
        // while approaching returns 0. No relative motion, no real root or a past touch gives
        // MAX_TIME. For example, x=10, y=0, v=(-2,0), r=2 gives A2=4, A1=40, A0=96, e=64 and
        // t=(40-8)/8=4.
        float A2 = vx * vx + vy * vy;
        float A1 = -2 * (x * vx + y * vy);
        float A0 = x * x + y * y - r * r;
        
        if (A0 <= 1e-4 && A1 > 0)
        {
        	return 0;
        }

        if (A2 < 1e-4)
        {
            return MAX_TIME;
        }

        float e = A1 * A1 - 4 * A2 * A0;
        if (e <= 1e-4)
        {
            return MAX_TIME;
        }

        float dt = (A1 - Mathf.Sqrt(e)) / (A2 * 2);	//	result t usage the check less than 0, so it has no side effection

        if (dt < 0)
        {
            return MAX_TIME;
        }

        return dt;
    }
	
	/// <summary>
	/// Works in the frame of other, using relative position and velocity, with the sum of both
	/// radii as the contact distance.
	/// </summary>
	private float getNextHitTime(PoolBall ball, PoolBall other)
	{
		float dx = ball.x - other.x;
        float dy = ball.y - other.y;
        float vx = ball.vx - other.vx;
        float vy = ball.vy - other.vy;

        float r = ball.scale + other.scale;
		
		return workout(dx, dy, vx, vy, r);
	}

    /// <summary>
    /// Scratch results shared by getNextHitTime, processHit and the doHit methods. Being static,
    /// they are shared by every table instance.
    /// </summary>
    private static float hitx0 = 0f;
    private static float hity0 = 0f;

    private static float hitx1 = 0f;
    private static float hity1 = 0f;

    private static float hitx = 0f;
    private static float hity = 0f;

    private static int hittype = -1;
    private static int hita = -1, hitb = -1;

    /// <summary>
    /// Dispatches the event chosen by getNextHitTime. On the break, ball-ball contacts go through
    /// doHitAllBall; otherwise a single pair is resolved. The rule hears of ball and cushion hits
    /// only after doHit, so it sees post-collision velocities, and reaching a hole starts the fall.
    /// </summary>
    private void processHit()
    {
        if (hittype == 0)
        {
            if (isFirstShoot)
            {
                doHitAllBall();
            }
            else
            {
                doHit(balls[hita], balls[hitb]);
                rule.onHitBall(roundstate, hita, hitb, balls);
            }
        }
        else if (hittype == 1)
        {
            doHit(balls[hita], blockers[hitb]);
            rule.onHitBlocker(roundstate, hita, hitb, balls, blockers);
        }
        else if (hittype == 2)
        {
            doHit(balls[hita], holes[hitb]);
        }
        else if (hittype == 3)
        {
            onPotBall(balls[hita], balls[hita].inHole);
        }
		
		string hitString = string.Empty;
		switch (hittype)
		{
			case 0: hitString = string.Format("0:ball--ball, ball1Id = {0}, ball2Id = {1}", hita, hitb); break;
			case 1: hitString = string.Format("1:ball--blocker, ballId = {0}, blockerId = {1}", hita, hitb); break;
			case 2: hitString = string.Format("2:ball--hole, ballId = {0}, holeId = {1}", hita, hitb); break;
			case 3: hitString = string.Format("3:ball in hole, ballId = {0}, holeId = {1}", hita, balls[hita].inHole); break;
		}
		
    }

    /// <summary>
    /// On the break several balls can be touching, so every pair whose time lies within 0.008 of
    /// the earliest is resolved and reported in one step. After each pair, row i and column j of
    /// the ball-ball table are set to MAX_TIME, so those entries are not resolved again in this
    /// pass.
    /// </summary>
    private void doHitAllBall()
    {
        int i, j;
        float time = nextHitTime[0, hita, hitb];

        for (i = 0; i < balls.Length; i++)
        {
            for (j = 0; j < i; j++)
            {
                if (nextHitTime[0, i, j] <= time + .008f)
                {
                    doHit(balls[i], balls[j]);
                    rule.onHitBall(roundstate, i, j, balls);
                    for (int l = 0; l < balls.Length; l++)
                    {
                        nextHitTime[0, i, l] = MAX_TIME;
                        nextHitTime[0, l, j] = MAX_TIME;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Only marks the ball as in the hole and starts its fall. From then on, doRunning steers it
    /// with ProcessInHole.
    /// </summary>
    private void doHit(PoolBall ball, PoolHole hole)
    {
        // 做跌洞独立碰撞 <--> 不能让球飞出去
        ball.inHole = hole;
        ball.StartFallInHole();
    }

    private void onPotBall(PoolBall ball, PoolHole hole)
    {

    }
    
    /// <summary>
    /// Reflects the ball about the normal running from the stored contact point to its centre,
    /// mirroring velocity only while approaching (v&lt;0). Side spin then pushes the rebound
    /// sideways, speed drops to BLOCK_HIT_LOST, spin halves, and the rolling part becomes half its
    /// difference from velocity. For example, (-10,0) against a contact directly to the left
    /// becomes (10,0), then (6,0) with no spin.
    /// </summary>
    private void doHit(PoolBall ball, PoolBlocker blocker)
    {
        float dx = ball.x - hitx;
        float dy = ball.y - hity;

        float dd = Mathf.Sqrt(dx * dx + dy * dy);
        dx /= dd;
        dy /= dd;

        float v = dx * ball.vx + dy * ball.vy;			            //	only change this part, 这应该是矢量减法
        if (v < 0)
        {
            float cvv = v;
            cvv = -2.0f * cvv;
            ball.vx += dx * cvv;
            ball.vy += dy * cvv;
			
			//	real circle, need real part
			if (Mathf.Abs(ball.w) > 0.0f) {
				float ff = ROLL_K * rule.getBallRadius() * ball.w * 0.5f * 0.1f;
				ball.vx -= ff * dy;
				ball.vy += ff * dx;
			}

            ball.vx *= BLOCK_HIT_LOST;
            ball.vy *= BLOCK_HIT_LOST;
            ball.w *= 0.5f;
		
			ball.rvx = (ball.rvx - ball.vx) * 0.5f;
			ball.rvy = (ball.rvy - ball.vy) * 0.5f;
        }

        float vsum = Mathf.Sqrt(ball.vx * ball.vx + ball.vy * ball.vy);
        
        // Volume grows with the rebound speed, clamped to 0.2..1.
        float soundVol = Mathf.Clamp(vsum * 0.001f * 0.5f, 0.2f, 1.0f);
        SoundManager.Instance().PlaySound2D(1, soundVol);
    }

    /// <summary>
    /// Exchanges the velocity components along the line of centres as for equal masses, leaving
    /// tangential parts unchanged. If the centres are closer than twice ball's radius, ball is
    /// first pushed back against its own velocity by the overlap. For example, ball (5,0) hitting a
    /// still ball straight ahead gives A=5 and B=0, so ball stops and other takes (5,0).
    /// </summary>
    private void doHit(PoolBall ball, PoolBall other)
    {
        float dx = other.x - ball.x;
        float dy = other.y - ball.y;
        float r = dx * dx + dy * dy;

        // Overlay check 两球叠加检测 - 在下一轮发生之前强行拉出, 实际上此处不产生叠加才对, 但我们这不先用再说
        {
            float radian = Mathf.Atan2(ball.vx, ball.vy);
            float sin = Mathf.Sin(radian);
            float cos = Mathf.Cos(radian);

            float xx = 2 * ball.scale - Mathf.Sqrt(r);
            if (xx > 0)
            {
                ball.x -= xx * sin;
                ball.y -= xx * cos;

                dx = other.x - ball.x;
                dy = other.y - ball.y;
                r = dx * dx + dy * dy;
            }
        }

        float dd = Mathf.Sqrt(r);
        dx /= dd;
        dy /= dd;

        float A = ball.vx * dx + ball.vy * dy;            // 球独自部分的速度
        float B = other.vx * dx + other.vy * dy;          // 球独自部分的速度
        float C = A - B;

        float ddx = C * dx;										//	连心线投影分量
        float ddy = C * dy;

        ball.vx -= ddx; ball.vy -= ddy;
        other.vx += ddx; other.vy += ddy;
		
		// Only the striking ball (the one closing faster along the line of centres) loses 5
		// percent of its speed and 20 percent of its rolling spin.
		PoolBall striker = A > -B ? ball : other;
		striker.vx *= 0.95f; striker.vy *= 0.95f;
		striker.rvx *= 0.8f; striker.rvy *= 0.8f;
        
        float vsum = Mathf.Sqrt(ball.vx * ball.vx + ball.vy * ball.vy);
        
        // Volume follows ball's speed after the collision, clamped to 0.02..1.
        float soundVol = Mathf.Clamp(vsum * 0.001f * 0.2f, 0.02f, 1.0f);
        SoundManager.Instance().PlaySound2D(0, soundVol);
    }

    #endregion
}
