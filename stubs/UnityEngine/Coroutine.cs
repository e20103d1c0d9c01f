// Stand-in for UnityEngine.Coroutine (Unity 4): a routine a MonoBehaviour runs over frames. Yields:
// null (next frame), WaitForSeconds (scaled time), WaitForEndOfFrame (end of this frame), a nested
// IEnumerator (run to its end first), a Coroutine, AsyncOperation or WWW (until done); anything else
// waits one frame.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Coroutine : YieldInstruction
    {
        internal static readonly List<Coroutine> s_Running = new List<Coroutine>();

        internal readonly MonoBehaviour m_Owner;
        readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
        object m_Wait;
        int m_WaitFrame;
        float m_WaitUntil;
        internal bool m_Done;

        Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            m_Owner = owner;
            m_Stack.Push(routine);
        }

        internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine co = new Coroutine(owner, routine);
            s_Running.Add(co);
            co.Step();
            return co;
        }

        internal static void StopAll(MonoBehaviour owner)
        {
            foreach (Coroutine co in s_Running.ToArray())
            {
                if (co.m_Owner == (object)owner) co.Finish();
            }
        }

        void Finish()
        {
            m_Done = true;
            s_Running.Remove(this);
        }

        // Runs on until the next yield that waits.
        void Step()
        {
            while (!m_Done)
            {
                IEnumerator top = m_Stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (Exception e)
                {
                    PlayerLoop.ReportException(e);
                    Finish();
                    return;
                }
                if (!moved)
                {
                    m_Stack.Pop();
                    if (m_Stack.Count == 0) Finish();
                    continue;
                }
                object current = top.Current;
                if (current is IEnumerator)
                {
                    m_Stack.Push((IEnumerator)current);
                    continue;
                }
                m_Wait = current;
                m_WaitFrame = Time.frameCount;
                if (current is WaitForSeconds) m_WaitUntil = Time.time + ((WaitForSeconds)current).m_Seconds;
                return;
            }
        }

        bool Ready(bool endOfFrame)
        {
            if (m_Wait is WaitForEndOfFrame) return endOfFrame;
            if (endOfFrame || Time.frameCount <= m_WaitFrame) return false;
            if (m_Wait is WaitForSeconds) return Time.time >= m_WaitUntil;
            if (m_Wait is Coroutine) return ((Coroutine)m_Wait).m_Done;
            if (m_Wait is AsyncOperation) return ((AsyncOperation)m_Wait).isDone;
            if (m_Wait is WWW) return ((WWW)m_Wait).isDone;
            return true;
        }

        // Resumes every coroutine whose wait is over (endOfFrame: those waiting for WaitForEndOfFrame).
        internal static void ResumeAll(bool endOfFrame)
        {
            foreach (Coroutine co in s_Running.ToArray())
            {
                if (co.m_Done || !co.Ready(endOfFrame)) continue;
                if (!co.m_Owner)
                {
                    co.Finish();
                    continue;
                }
                co.Step();
            }
        }
    }

    // Stand-in for UnityEngine.YieldInstruction (Unity 4): base of the things a coroutine can wait on.
    public class YieldInstruction { }

    // Stand-in for UnityEngine.WaitForSeconds (Unity 4): waits the given scaled time.
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_Seconds;
        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }

    // Stand-in for UnityEngine.WaitForEndOfFrame (Unity 4): resumes at the end of the current frame.
    public sealed class WaitForEndOfFrame : YieldInstruction { }
}
