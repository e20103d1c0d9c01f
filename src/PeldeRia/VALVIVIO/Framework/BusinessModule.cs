/*
 * Base class for business modules. A module reacts to messages by name through reflection on its
 * own instance methods. It also owns one EventTable, built on first use, whose named ModuleEvents
 * other code reaches through Event.
 */
using System.Reflection;
using SGF;

namespace PeldeRia.VALVIVIO.Framework
{
    /// <summary>
    /// 业务模块基类。ModuleManager 创建后调用 Create，SendMessage 按方法名调用模块的方法。
    /// </summary>
    public abstract class BusinessModule
    {
        private EventTable m_EventTable;

        public virtual void Create(object args = null)
        {
        }

        public virtual void Release()
        {
        }

        protected virtual void Show(object arg)
        {
            this.Log("Show() arg = {0}", arg);
        }

        protected EventTable GetEventTable()
        {
            // The table is built only on the first event request, so a module that never uses
            // events allocates none.
            if (m_EventTable == null)
            {
                m_EventTable = new EventTable();
            }
            return m_EventTable;
        }

        public ModuleEvent Event(string name)
        {
            return GetEventTable().GetEvent(name);
        }

        /// <summary>
        /// Calls this module's method named msg (public or protected, overridden or not) whose
        /// parameter count matches args.
        /// </summary>
        internal void HandleMessage(string msg, object[] args)
        {
            // NonPublic also matches private methods of the concrete class and inherited protected
            // ones such as Show. When overloads share a parameter count, the first one GetMethods
            // lists is called, and argument types are left to Invoke.
            MethodInfo[] methods = GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            for (int i = 0; i < methods.Length; i++)
            {
                if (methods[i].Name == msg && methods[i].GetParameters().Length == args.Length)
                {
                    methods[i].Invoke(this, args);
                    return;
                }
            }
            // Reached only when no name and count match; the message is logged and dropped, not
            // thrown.
            this.LogError("HandleMessage() no method {0} with {1} args", msg, args.Length);
        }
    }
}
