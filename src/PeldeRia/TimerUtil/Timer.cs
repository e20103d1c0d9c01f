namespace PeldeRia.TimerUtil
{
    /// <summary>
    /// Handle of a timer run by TimerScheduler. A value type: Stop and IsActive work on a field
    /// that was never assigned (no timer: not active, Stop does nothing).
    /// </summary>
    public struct Timer
    {
        private TimerScheduler.TimerItem m_Item;

        internal Timer(TimerScheduler.TimerItem item)
        {
            m_Item = item;
        }

        public bool IsActive
        {
            get { return m_Item != null && m_Item.active; }
        }

        /// <summary>
        /// Calls callback after seconds, and again every seconds while repeat until Stop.
        /// </summary>
        public static Timer Start(float seconds, TimerScheduler.Callback callback, bool repeat = false)
        {
            return TimerScheduler.Instance.StartTimer(seconds, callback, repeat);
        }

        public void Stop()
        {
            if (m_Item != null)
            {
                m_Item.active = false;
            }
        }
    }
}
