/*
 * Keeps the list of active DelayEvents and ticks each of them once per Update. Events that fire
 * are removed and freed back into the singleton's pool. Init frees every pending event to the pool
 * and empties the list, so none of them fire.
 */
using System.Collections.Generic;
using UnityEngine;

public class DelayEventManager
{

  
    private List<DelayEvent> delayEvents;

    public DelayEventManager()
    {
        this.delayEvents = new List<DelayEvent>();
    }

    public void Init()
    {
        for (int i = 0; i < this.delayEvents.Count; i++)
        {
            DelayEvent.Instance().pools.Free(this.delayEvents[i]);
        }

        this.delayEvents.Clear();
    }

    public void Update()
    {
        int delayEventslen = this.delayEvents.Count;

        if (delayEventslen == 0)
        {
            return;
        }

        DelayEvent temp;
        for (int i = 0; i < this.delayEvents.Count; i++)
        {
            temp = this.delayEvents[i];
            if (temp.Update())
            {
                // The index is stepped back after Remove so the element that shifts into slot i is
                // not skipped. Count is read again on each pass of the loop.
                this.delayEvents.Remove(temp);

                i--;

                DelayEvent.Instance().pools.Free(temp);
            }
        }

    }

    /// <summary>
    /// Events added here are also freed into the singleton's pool when they fire.
    /// </summary>
    public void AddDelayEvent(DelayEvent delayEvent)
    {
        this.delayEvents.Add(delayEvent);
    }

    
    public void AddDelayEvent(DelayEvent.Delegate_DelayHandle callback, float delayTime)
    {
        DelayEvent delayEvent = DelayEvent.Instance().pools.Obtain();
        delayEvent.delayTime = delayTime;
        delayEvent.OnDelay = callback;
        this.delayEvents.Add(delayEvent);

    }
}
