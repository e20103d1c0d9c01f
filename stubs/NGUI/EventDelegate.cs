// Stands in for NGUI's EventDelegate (global namespace): a callback kept in a list (UIButton.onClick,
// UITweener.onFinished, UIPlayTween.onFinished). Add appends a callback once, Remove takes it off,
// Execute calls the list in order (the click helper, UICamera.Click, and the tweens run it).
using System.Collections.Generic;

public class EventDelegate
{
    public delegate void Callback();

    readonly Callback mCallback;

    public EventDelegate(Callback call)
    {
        mCallback = call;
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        foreach (EventDelegate del in list)
        {
            if (del.mCallback == callback) return del;
        }
        EventDelegate added = new EventDelegate(callback);
        list.Add(added);
        return added;
    }

    public static bool Remove(List<EventDelegate> list, Callback callback)
    {
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].mCallback == callback)
            {
                list.RemoveAt(i);
                return true;
            }
        }
        return false;
    }

    // Calls each delegate of the list; a callback may change the list while it runs.
    public static void Execute(List<EventDelegate> list)
    {
        foreach (EventDelegate del in list.ToArray())
        {
            if (del.mCallback != null) del.mCallback();
        }
    }
}
