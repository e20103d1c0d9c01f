using System.Collections.Generic;
using UnityEngine;

namespace PeldeRia.TimerUtil
{
    /// <summary>
    /// Runs the timers each frame on a hidden object kept across scene loads, made on first use.
    /// Timers count real time, so they go on while the game is paused (timeScale 0).
    /// </summary>
    public class TimerScheduler : MonoBehaviour
    {
        public delegate void Callback();

        internal class TimerItem
        {
            public float interval;
            public float dueTime;
            public bool repeat;
            public bool active;
            public Callback callback;
        }

        private static TimerScheduler s_Instance;

        private List<TimerItem> m_Timers = new List<TimerItem>();

        public static TimerScheduler Instance
        {
            get
            {
                if (s_Instance == null)
                {
                    GameObject go = new GameObject("TimerScheduler");
                    DontDestroyOnLoad(go);
                    s_Instance = go.AddComponent<TimerScheduler>();
                }
                return s_Instance;
            }
        }

        public Timer StartTimer(float seconds, Callback callback, bool repeat)
        {
            TimerItem item = new TimerItem();
            item.interval = seconds;
            item.dueTime = Time.realtimeSinceStartup + seconds;
            item.repeat = repeat;
            item.active = true;
            item.callback = callback;
            m_Timers.Add(item);
            return new Timer(item);
        }

        void Update()
        {
            float now = Time.realtimeSinceStartup;
            // Timers started by a callback wait for the next frame.
            int count = m_Timers.Count;
            for (int i = 0; i < count; i++)
            {
                TimerItem item = m_Timers[i];
                if (!item.active || now < item.dueTime)
                {
                    continue;
                }
                if (item.repeat)
                {
                    item.dueTime += item.interval;
                }
                else
                {
                    item.active = false;
                }
                item.callback();
            }
            m_Timers.RemoveAll(t => !t.active);
        }
    }
}
