// Part of the UnityEngine stand-in: stands in for the scene content an editor would have filled in.
// When a script is added (AddComponent, not Instantiate), each field Unity would serialize (public, or
// [SerializeField]) that is still null is filled, as a scene would have it:
//  - GameObject / Component type: a new placeholder child named after the field, carrying that
//    component (Transform: the child's own); a game script type of which one already lives in the
//    scene gets that one instead (so cross-references don't recurse);
//  - array or List<>: an empty one; string: "".
// Only fields declared by game classes are filled; classes of the kit assemblies (UnityEngine, NGUI,
// DOTween) set up their own fields.
using System;
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    internal static class FieldWiring
    {
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        internal static bool IsKitType(Type t)
        {
            string asm = t.Assembly.GetName().Name;
            return asm == "UnityEngine" || asm == "NGUI" || asm == "DOTween";
        }

        internal static bool IsSerialized(FieldInfo f)
        {
            if (f.IsStatic || f.IsInitOnly || f.IsLiteral || f.IsDefined(typeof(NonSerializedAttribute), false)) return false;
            return f.IsPublic || f.IsDefined(typeof(SerializeField), false);
        }

        internal static void Wire(MonoBehaviour mb)
        {
            for (Type t = mb.GetType(); t != null && !IsKitType(t); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(Flags))
                {
                    if (!IsSerialized(f) || f.GetValue(mb) != null) continue;
                    object value = MakeValue(mb, f);
                    if (value != null) f.SetValue(mb, value);
                    if (mb.m_Destroyed) return;
                }
            }
        }

        static object MakeValue(MonoBehaviour owner, FieldInfo f)
        {
            Type ft = f.FieldType;
            if (ft == typeof(string)) return "";
            if (ft.IsArray) return Array.CreateInstance(ft.GetElementType(), 0);
            if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(System.Collections.Generic.List<>)) return Activator.CreateInstance(ft);
            bool isGameObject = ft == typeof(GameObject);
            if (!isGameObject && (!typeof(Component).IsAssignableFrom(ft) || ft.IsAbstract)) return null;
            if (!isGameObject && !IsKitType(ft) && typeof(MonoBehaviour).IsAssignableFrom(ft))
            {
                Component existing = FindInScene(ft);
                if (existing != null) return existing;
            }
            GameObject child = new GameObject(f.Name, owner.transform, true);
            if (isGameObject) return child;
            return child.AddComponent(ft);
        }

        // Any live script of the type, active or not.
        static Component FindInScene(Type type)
        {
            foreach (GameObject go in PlayerLoop.s_GameObjects.ToArray())
            {
                if (!go) continue;
                foreach (Component c in go.m_Components)
                {
                    if (c && type.IsInstanceOfType(c)) return c;
                }
            }
            return null;
        }
    }
}
