/*
 * Counts Time.deltaTime only while running, so the owner must call Update every frame. Restart
 * starts from zero, Pause stops without resetting, and Init resets and stops. When the interval is
 * reached it calls Delegate_OnTime, then OnTime.
 */
using System;
using UnityEngine;

/// <summary>
/// 简单计时器：由持有者每帧调用 Update，到时调用 Delegate_OnTime 和 OnTime
/// </summary>
public class SimpleTimer
{
    public Action Delegate_OnTime;

    public event Action OnTime;

    private float interval;
    private float time;
    private bool loop;
    private bool running;

    public SimpleTimer(float interval)
    {
        this.interval = interval;
    }

    public void Init()
    {
        time = 0;
        running = false;
    }

    public void Restart(bool loop)
    {
        this.loop = loop;
        time = 0;
        running = true;
    }

    public void Pause()
    {
        running = false;
    }

    public void Update()
    {
        if (!running)
        {
            return;
        }
        time += Time.deltaTime;
        if (time < interval)
        {
            return;
        }
        if (loop)
        {
            // Subtracting keeps the overshoot, so loops do not drift. With interval 1 and time
            // 1.3, 0.3 is left. Each Update fires at most once.
            time -= interval;
        }
        else
        {
            running = false;
        }
        if (Delegate_OnTime != null)
        {
            Delegate_OnTime();
        }
        if (OnTime != null)
        {
            OnTime();
        }
    }
}
