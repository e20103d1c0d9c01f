// Stand-in for UnityEngine.Debug (Unity 4): each call writes one line to standard output.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) { Write("", message); }
        public static void LogWarning(object message) { Write("Warning: ", message); }
        public static void LogError(object message) { Write("Error: ", message); }

        public static void LogException(Exception exception)
        {
            string where = exception.StackTrace;
            if (where != null)
            {
                where = where.Trim();
                int nl = where.IndexOf('\n');
                if (nl >= 0) where = where.Substring(0, nl).Trim();
            }
            // Only the first line of the stack trace is kept, where Unity logs the whole trace.
            Write("Exception: ", exception.GetType().Name + ": " + exception.Message + (string.IsNullOrEmpty(where) ? "" : " (" + where + ")"));
        }

        static void Write(string prefix, object message)
        {
            string text = message == null ? "Null" : message.ToString();
            Console.WriteLine(prefix + text.Replace("\r", "").Replace("\n", " | "));
        }
    }
}
