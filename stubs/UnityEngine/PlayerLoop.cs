// Part of the UnityEngine stand-in: the player loop, Unity's part that the host drives.
//
//   PlayerLoop.RunFrame()        runs one frame; RunFrames(n) runs n frames.
//   PlayerLoop.FrameTime         1/60 s: Time.time/deltaTime/realtimeSinceStartup advance by it per frame.
//   PlayerLoop.onFrame           per-frame hook for other stand-ins (DOTween, NGUI tweens): called each
//                                frame after the scripts' Update, with Time.deltaTime already set.
//   PlayerLoop.onReset           called by Reset, so other stand-ins can drop their state too.
//   PlayerLoop.Reset()           destroys every object and clears all engine state (time, queues,
//                                coroutines, invokes, PlayerPrefs in memory, quit flag, loaded level);
//                                for tests, between runs.
//   PlayerLoop.GetRootObjects()  the scene's live root objects, oldest first (for a host's listing).
//   PlayerLoop.lastException     last exception thrown by a script message, coroutine, invoke or hook
//                                (it is logged and the loop goes on, as in Unity).
//
// One frame: time advances; Start for scripts awake and enabled that have not started; Update;
// Invoke/InvokeRepeating calls that are due; onFrame; coroutines; LateUpdate; coroutines waiting for
// WaitForEndOfFrame; objects given to Destroy are destroyed; a level asked for by
// Application.LoadLevel(Async) is loaded (see SceneTable).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        public const float FrameTime = 1f / 60f;

        public static event Action onFrame;
        public static event Action onReset;

        public static Exception lastException;

        internal static readonly List<GameObject> s_GameObjects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        static readonly List<Object> s_DestroyQueue = new List<Object>();
        static readonly List<InvokeEntry> s_Invokes = new List<InvokeEntry>();

        class InvokeEntry
        {
            public MonoBehaviour owner;
            public string method;
            public float time;
            public float repeatRate;
        }

        public static void RunFrames(int count)
        {
            for (int i = 0; i < count; i++) RunFrame();
        }

        public static void RunFrame()
        {
            Time.frameCount++;
            Time.unscaledDeltaTime = FrameTime;
            Time.deltaTime = FrameTime * Time.timeScale;
            Time.time += Time.deltaTime;
            Time.realtimeSinceStartup += FrameTime;

            RunStarts();
            foreach (MonoBehaviour mb in Live())
            {
                if (mb.m_Started && IsRunning(mb)) Messages.Send(mb, "Update");
            }
            RunInvokes();
            if (onFrame != null)
            {
                try { onFrame(); }
                catch (Exception e) { ReportException(e); }
            }
            Coroutine.ResumeAll(false);
            foreach (MonoBehaviour mb in Live())
            {
                if (mb.m_Started && IsRunning(mb)) Messages.Send(mb, "LateUpdate");
            }
            Coroutine.ResumeAll(true);
            FlushDestroyQueue();
            Application.LoadPendingLevel();
        }

        static bool IsRunning(MonoBehaviour mb)
        {
            return !mb.m_Destroyed && mb.enabled && mb.gameObject.activeInHierarchy;
        }

        static MonoBehaviour[] Live()
        {
            s_Behaviours.RemoveAll(mb => mb.m_Destroyed);
            return s_Behaviours.ToArray();
        }

        static void RunStarts()
        {
            bool again = true;
            while (again)
            {
                again = false;
                foreach (MonoBehaviour mb in Live())
                {
                    if (mb.m_Started || !IsRunning(mb)) continue;
                    mb.m_Started = true;
                    again = true;
                    Messages.Send(mb, "Start");
                }
            }
        }

        public static GameObject[] GetRootObjects()
        {
            return s_GameObjects.FindAll(go => go && go.transform.parent == null).ToArray();
        }

        internal static void AddInvoke(MonoBehaviour owner, string method, float time, float repeatRate)
        {
            s_Invokes.Add(new InvokeEntry { owner = owner, method = method, time = Time.time + time, repeatRate = repeatRate });
        }

        internal static void CancelInvoke(MonoBehaviour owner, string method)
        {
            s_Invokes.RemoveAll(e => e.owner == (object)owner && e.method == method);
        }

        static void RunInvokes()
        {
            foreach (InvokeEntry e in s_Invokes.ToArray())
            {
                if (!s_Invokes.Contains(e) || Time.time < e.time) continue;
                if (!e.owner)
                {
                    s_Invokes.Remove(e);
                    continue;
                }
                if (e.repeatRate > 0f) e.time += e.repeatRate;
                else s_Invokes.Remove(e);
                if (!Messages.Send(e.owner, e.method))
                {
                    Debug.LogError("Trying to Invoke method: " + e.owner.GetType().Name + "." + e.method + " couldn't be called.");
                }
            }
        }

        internal static void QueueDestroy(Object obj)
        {
            if (!s_DestroyQueue.Contains(obj)) s_DestroyQueue.Add(obj);
        }

        static void FlushDestroyQueue()
        {
            Object[] queued = s_DestroyQueue.ToArray();
            s_DestroyQueue.Clear();
            foreach (Object o in queued) Lifecycle.DestroyNow(o);
        }

        internal static void ReportException(Exception e)
        {
            lastException = e;
            Debug.LogException(e);
        }

        public static void Reset()
        {
            foreach (GameObject go in s_GameObjects.ToArray())
            {
                if (go && go.transform.parent == null) Lifecycle.DestroyNow(go);
            }
            s_GameObjects.Clear();
            s_Behaviours.Clear();
            s_DestroyQueue.Clear();
            s_Invokes.Clear();
            Coroutine.s_Running.Clear();
            Time.Reset();
            Application.Reset();
            PlayerPrefs.Reset();
            Resources.Reset();
            lastException = null;
            if (onReset != null) onReset();
        }
    }
}
