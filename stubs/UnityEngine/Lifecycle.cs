// Part of the UnityEngine stand-in: brings each script's state in line with its object's activation
// (Awake once when first active, OnEnable/OnDisable as it turns on or off), and destroys objects
// (OnDisable, OnDestroy, removal from the tree).
using System.Collections.Generic;

namespace UnityEngine
{
    internal static class Lifecycle
    {
        internal static void SyncTree(GameObject go)
        {
            if (go.m_Destroyed || go.m_IsAsset) return;
            foreach (Component c in go.m_Components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb != null) Sync(mb);
            }
            foreach (Transform child in go.transform.m_Children.ToArray()) SyncTree(child.gameObject);
        }

        internal static void Sync(MonoBehaviour mb)
        {
            if (mb.m_Destroyed || mb.gameObject.m_IsAsset) return;
            if (mb.gameObject.activeInHierarchy)
            {
                if (!mb.m_Awoken)
                {
                    mb.m_Awoken = true;
                    PlayerLoop.s_Behaviours.Add(mb);
                    Messages.Send(mb, "Awake");
                }
                if (!mb.m_Destroyed && mb.enabled && !mb.m_EnableCalled && mb.gameObject.activeInHierarchy)
                {
                    mb.m_EnableCalled = true;
                    Messages.Send(mb, "OnEnable");
                }
                else if (!mb.m_Destroyed && !mb.enabled && mb.m_EnableCalled)
                {
                    mb.m_EnableCalled = false;
                    Messages.Send(mb, "OnDisable");
                }
            }
            else
            {
                if (mb.m_EnableCalled)
                {
                    mb.m_EnableCalled = false;
                    Messages.Send(mb, "OnDisable");
                }
                // a deactivated object's coroutines stop, as in Unity
                Coroutine.StopAll(mb);
            }
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj.m_Destroyed) return;
            GameObject go = obj as GameObject;
            if (go != null)
            {
                DestroyTree(go);
                if (go.transform.parent != null) go.transform.SetParentRaw(null);
                return;
            }
            Component c = obj as Component;
            if (c is Transform)
            {
                Debug.LogError("Destroying the transform component is not allowed.");
                return;
            }
            if (c != null)
            {
                DestroyComponent(c);
                c.gameObject.m_Components.Remove(c);
                return;
            }
            obj.m_Destroyed = true;
        }

        static void DestroyTree(GameObject go)
        {
            if (go.m_Destroyed) return;
            foreach (Component c in go.m_Components.ToArray())
            {
                if (!(c is Transform)) DestroyComponent(c);
            }
            foreach (Transform child in go.transform.m_Children.ToArray()) DestroyTree(child.gameObject);
            go.transform.m_Destroyed = true;
            go.m_Destroyed = true;
            PlayerLoop.s_GameObjects.Remove(go);
        }

        static void DestroyComponent(Component c)
        {
            if (c.m_Destroyed) return;
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null)
            {
                if (mb.m_EnableCalled)
                {
                    mb.m_EnableCalled = false;
                    Messages.Send(mb, "OnDisable");
                }
                if (mb.m_Awoken) Messages.Send(mb, "OnDestroy");
                Coroutine.StopAll(mb);
                PlayerLoop.CancelInvoke(mb, null);
            }
            c.m_Destroyed = true;
        }
    }
}
