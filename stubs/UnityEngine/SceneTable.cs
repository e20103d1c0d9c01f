// Part of the UnityEngine stand-in: scenes are not written here; this table, filled by the host,
// says which root objects each level holds. Loading a level (Application.LoadLevel) creates, in
// order, one root GameObject per entry, named after the component type and carrying it (its
// serialized fields wired, see FieldWiring).
//
//   SceneTable.Register("Menu", typeof(UIMgr2D), typeof(MenuSceneCtr));   roots of a level
//   SceneTable.RegisterTagged("Loading", "LoadingSceneCtr", typeof(LoadingSceneController));
//                                                          a root with a tag (FindGameObjectWithTag)
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class SceneTable
    {
        struct Root
        {
            public Type type;
            public string tag;
        }

        static readonly Dictionary<string, List<Root>> s_Scenes = new Dictionary<string, List<Root>>();

        public static void Register(string scene, params Type[] rootComponents)
        {
            List<Root> roots = Roots(scene);
            foreach (Type t in rootComponents) roots.Add(new Root { type = t, tag = "Untagged" });
        }

        public static void RegisterTagged(string scene, string tag, Type rootComponent)
        {
            Roots(scene).Add(new Root { type = rootComponent, tag = tag });
        }

        public static void Clear()
        {
            s_Scenes.Clear();
        }

        static List<Root> Roots(string scene)
        {
            List<Root> roots;
            if (!s_Scenes.TryGetValue(scene, out roots))
            {
                roots = new List<Root>();
                s_Scenes[scene] = roots;
            }
            return roots;
        }

        internal static void CreateRoots(string scene)
        {
            List<Root> roots;
            if (!s_Scenes.TryGetValue(scene, out roots))
            {
                Debug.LogError("Level '" + scene + "' couldn't be loaded because it has not been added to the SceneTable");
                return;
            }
            foreach (Root r in roots)
            {
                GameObject go = new GameObject(r.type.Name);
                go.tag = r.tag;
                go.AddComponent(r.type);
            }
        }
    }
}
