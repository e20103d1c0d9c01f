/*
 * Counts down and fires a callback once the elapsed time reaches delayTime. A singleton instance
 * owns an ObjectPool of DelayEvents made through the private constructor, and IReset clears their
 * timers for reuse. A manager polls Update every frame, and Update returns true on the call that
 * fires.
 */
using UnityEngine;

public class DelayEvent : IPoolable
{
    public delegate void Delegate_DelayHandle();

    private static DelayEvent g_Instance;

    public ObjectPool<DelayEvent> pools;

    public float delayTime;

    private float time;

    public bool ignoreTimeScale = true;

    public Delegate_DelayHandle OnDelay;

    /// <summary>
    /// Only this constructor builds a pool. Pooled items use the private constructor, so they don't
    /// each create pools of their own.
    /// </summary>
    public DelayEvent()
    {
        this.InitPools();
    }

    private DelayEvent(float delayTime)
    {
        this.delayTime = delayTime;
    }

    //单例
    public static DelayEvent Instance()
    {
        if (g_Instance == null)
        {
            g_Instance = new DelayEvent();
        }
        return g_Instance;
    }

    public void InitPools()
    {
        this.pools = new ObjectPool<DelayEvent>(10, 5);
        this.pools.NewObject =  NewDelayEvent;
        this.pools.Init();
    }

    private DelayEvent NewDelayEvent()
    {
        return new DelayEvent(0.0f);
    }

    public bool Update()
    {
        // Unscaled time is the default, so delays keep running when the time scale is 0.
        float dt = ignoreTimeScale ? RealTime.deltaTime : Time.deltaTime;
        // The check comes before time is added, so the event fires one call after the time is
        // reached. With delayTime 1.0 and dt 0.5, time goes 0, 0.5, 1.0 and the event fires on the
        // third call. A delay of 0 fires on the first call.
        if (time >= delayTime)
        {
            if (OnDelay != null)
            {
                OnDelay();
            }
            return true;
        }
        else
        {
            time += dt;
        }
        return false;
    }

    public void IDestory()
    {
        
    }

    public void IReset()
    {
        this.time = 0;
        this.delayTime = 0;
        this.ignoreTimeScale = true;
    }
}
