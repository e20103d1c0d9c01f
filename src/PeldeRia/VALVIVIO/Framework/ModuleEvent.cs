/*
 * Multicast event carrying one object. All listeners are chained on a single Action<object> and
 * run in the order they were added.
 */
using System;

namespace PeldeRia.VALVIVIO.Framework
{
    /// <summary>
    /// 模块事件：监听者收到 Invoke 的参数
    /// </summary>
    public class ModuleEvent
    {
        private Action<object> m_Listeners;

        public void AddListener(Action<object> listener)
        {
            m_Listeners += listener;
        }

        public void RemoveListener(Action<object> listener)
        {
            m_Listeners -= listener;
        }

        public void Invoke(object arg)
        {
            // Removing the last listener sets the delegate back to null, so Invoke with no
            // listeners does nothing.
            if (m_Listeners != null)
            {
                m_Listeners(arg);
            }
        }
    }
}
