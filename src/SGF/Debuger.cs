/*
 * Static error logging that passes a text, or an exception's full ToString, to Unity's
 * Debug.LogError.
 */
using System;
using UnityEngine;

namespace SGF
{
    /// <summary>
    /// 日志输出，写到 Unity 的 Debug。
    /// </summary>
    public static class Debuger
    {
        public static void LogError(string message)
        {
            Debug.LogError(message);
        }

        public static void LogError(Exception e)
        {
            Debug.LogError(e.ToString());
        }
    }
}
