// Part of the UnityEngine stand-in: finds a script's message method by name (any access, declared
// anywhere in its class chain) and calls it, as Unity's messaging does. An exception thrown by the
// method is logged and does not stop the player loop (Unity's behaviour), and is kept in
// PlayerLoop.lastException for a host or test to read.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Messages
    {
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        static readonly Dictionary<string, MethodInfo> s_Cache = new Dictionary<string, MethodInfo>();

        // Method with no parameter (paramType null) or with one parameter of paramType.
        internal static MethodInfo Find(Type type, string name, Type paramType)
        {
            string key = type.AssemblyQualifiedName + ":" + name + ":" + (paramType == null ? "" : paramType.FullName);
            MethodInfo found;
            lock (s_Cache)
            {
                if (s_Cache.TryGetValue(key, out found)) return found;
            }
            for (Type t = type; t != null && found == null; t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(Flags))
                {
                    if (m.Name != name) continue;
                    ParameterInfo[] ps = m.GetParameters();
                    if (paramType == null ? ps.Length == 0 : ps.Length == 1 && ps[0].ParameterType.IsAssignableFrom(paramType))
                    {
                        found = m;
                        break;
                    }
                }
            }
            lock (s_Cache)
            {
                s_Cache[key] = found;
            }
            return found;
        }

        // Calls name(value) if the script has it with a fitting parameter, else name(); false if neither.
        internal static bool Send(MonoBehaviour target, string name, object value, bool withValue)
        {
            MethodInfo m = null;
            if (withValue && value != null) m = Find(target.GetType(), name, value.GetType());
            if (m != null)
            {
                Call(target, m, new object[] { value });
                return true;
            }
            m = Find(target.GetType(), name, null);
            if (m == null) return false;
            Call(target, m, null);
            return true;
        }

        internal static bool Send(MonoBehaviour target, string name)
        {
            return Send(target, name, null, false);
        }

        internal static object Call(object target, MethodInfo m, object[] args)
        {
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                PlayerLoop.ReportException(e.InnerException ?? e);
                return null;
            }
        }
    }
}
