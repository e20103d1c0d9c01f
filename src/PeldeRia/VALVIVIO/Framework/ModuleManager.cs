/*
 * Keeps one registry of business modules keyed by name. CreateModule builds a module from its
 * class name by reflection and registers it, and GetModule looks it up. SendMessage and Event both
 * go through GetModule, so a module must be created before either can reach it. The manager itself
 * is the lazily built ServiceModule singleton.
 */
using System;
using System.Collections.Generic;
using SGF;

namespace PeldeRia.VALVIVIO.Framework
{
    /// <summary>
    /// 业务模块管理：按名字创建、查找模块，向模块发消息，取模块事件。
    /// </summary>
    public class ModuleManager : ServiceModule<ModuleManager>
    {
        private Dictionary<string, BusinessModule> m_Modules = new Dictionary<string, BusinessModule>();

        /// <summary>
        /// Creates the module whose class is named name (e.g. ModuleDef.VipModule), registers it
        /// under that name and calls its Create(args). A module already created is returned as
        /// it is.
        /// </summary>
        public BusinessModule CreateModule(string name, object args = null)
        {
            BusinessModule module = GetModule(name);
            if (module != null)
            {
                return module;
            }

            // Type.GetType with a bare name searches only the calling assembly and mscorlib, so
            // only a class with no namespace is found. A name that resolves to a non-module type
            // is rejected like an unknown one.
            Type type = Type.GetType(name);
            if (type == null || !typeof(BusinessModule).IsAssignableFrom(type))
            {
                this.LogError("CreateModule() no module class {0}", name);
                return null;
            }

            // Activator needs a public parameterless constructor. The module is registered before
            // Create runs, so code inside Create that asks for this module by name already finds
            // it.
            module = Activator.CreateInstance(type) as BusinessModule;
            m_Modules.Add(name, module);
            module.Create(args);
            return module;
        }

        public BusinessModule GetModule(string name)
        {
            BusinessModule module;
            // TryGetValue leaves module null for an unknown name, which callers test for.
            m_Modules.TryGetValue(name, out module);
            return module;
        }

        public void SendMessage(string name, string msg, params object[] args)
        {
            BusinessModule module = GetModule(name);
            if (module == null)
            {
                this.LogError("SendMessage() module {0} not created, {1} dropped", name, msg);
                return;
            }
            // With no extra arguments, params gives an empty array, which matches methods that
            // take no parameters.
            module.HandleMessage(msg, args);
        }

        public ModuleEvent Event(string name, string eventName)
        {
            // The module must already be created, because the result of GetModule is used without
            // a null test.
            return GetModule(name).Event(eventName);
        }
    }
}
