/*
 * Maps event names to ModuleEvent objects and creates each one on first request. A listener and an
 * invoker asking for the same name therefore share one object, whichever asks first.
 */
using System.Collections.Generic;

namespace PeldeRia.VALVIVIO.Framework
{
    /// <summary>
    /// 模块的事件表，按名字取事件，没有就新建
    /// </summary>
    public class EventTable
    {
        private Dictionary<string, ModuleEvent> m_Events = new Dictionary<string, ModuleEvent>();

        public ModuleEvent GetEvent(string name)
        {
            ModuleEvent e;
            if (!m_Events.TryGetValue(name, out e))
            {
                e = new ModuleEvent();
                m_Events.Add(name, e);
            }
            return e;
        }

        public void Clear()
        {
            // Objects already handed out stay with their holders, so a later GetEvent for the same
            // name returns a new, separate event.
            m_Events.Clear();
        }
    }
}
