// Part of the UnityEngine stand-in: Object.Instantiate. A GameObject (or a component's GameObject) is
// copied with its whole tree: names, tags, layers, active flags, transforms, and every component with
// the fields Unity would serialize (public or [SerializeField], through the whole class chain);
// references to objects inside the copied tree point to their copies. The copy is a scene object:
// its scripts get Awake/OnEnable when it is active. Other objects (materials...) are copied memberwise.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Cloner
    {
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        internal static Object Clone(Object original)
        {
            GameObject go = original as GameObject;
            Component comp = original as Component;
            if (go == null && comp == null)
            {
                Object copy = original.Copy();
                copy.name = original.name + "(Clone)";
                return copy;
            }
            if (go == null) go = comp.gameObject;

            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceComparer.Instance);
            List<Component> sources = new List<Component>();
            GameObject root = CopyTree(go, null, map, sources);
            root.name = go.name + "(Clone)";
            foreach (Component src in sources) CopyFields(src, (Component)map[src], map);
            Lifecycle.SyncTree(root);
            return map[original];
        }

        static GameObject CopyTree(GameObject src, Transform parent, Dictionary<Object, Object> map, List<Component> sources)
        {
            GameObject copy = new GameObject(src.name, parent, src.isPlaceholder);
            copy.m_ActiveSelf = src.m_ActiveSelf;
            copy.tag = src.tag;
            copy.layer = src.layer;
            Transform st = src.transform, ct = copy.transform;
            ct.localPosition = st.localPosition;
            ct.localRotation = st.localRotation;
            ct.localScale = st.localScale;
            map[src] = copy;
            map[st] = ct;
            foreach (Component c in src.m_Components)
            {
                if (c is Transform || c.m_Destroyed) continue;
                Component cc = copy.AttachNew(c.GetType());
                map[c] = cc;
                sources.Add(c);
            }
            foreach (Transform child in st.m_Children)
            {
                if (!child.gameObject.m_Destroyed) CopyTree(child.gameObject, ct, map, sources);
            }
            return copy;
        }

        static void CopyFields(Component src, Component dst, Dictionary<Object, Object> map)
        {
            if (src is Behaviour) ((Behaviour)dst).enabledRaw = ((Behaviour)src).enabled;
            for (Type t = src.GetType(); t != null && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(Flags))
                {
                    if (!FieldWiring.IsSerialized(f)) continue;
                    f.SetValue(dst, CopyValue(f.GetValue(src), map));
                }
            }
        }

        static object CopyValue(object value, Dictionary<Object, Object> map)
        {
            if (value == null) return null;
            Object o = value as Object;
            if (o != null)
            {
                Object mapped;
                return map.TryGetValue(o, out mapped) ? mapped : o;
            }
            Array arr = value as Array;
            if (arr != null)
            {
                Array copy = Array.CreateInstance(arr.GetType().GetElementType(), arr.Length);
                for (int i = 0; i < arr.Length; i++) copy.SetValue(CopyValue(arr.GetValue(i), map), i);
                return copy;
            }
            Type t = value.GetType();
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList list = (IList)Activator.CreateInstance(t);
                foreach (object item in (IList)value) list.Add(CopyValue(item, map));
                return list;
            }
            // Any other value, such as an instance of a class marked Serializable, is assigned by
            // reference, so the original and the copy share it, while Unity serializes such a
            // value and gives the copy its own.
            return value;
        }

        sealed class ReferenceComparer : IEqualityComparer<Object>
        {
            internal static readonly ReferenceComparer Instance = new ReferenceComparer();
            public bool Equals(Object a, Object b) { return ReferenceEquals(a, b); }
            public int GetHashCode(Object o) { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(o); }
        }
    }
}
