using UnityEngine;

namespace SGF
{
    /// <summary>
    /// this.Log/LogWarning/LogError(format, args) on any object: the line is tagged with the
    /// caller's type, e.g. "[VipModule] PurchaseSuccess(), levelUpgraded: True".
    /// </summary>
    public static class DebugerExtension
    {
        public static void Log(this object obj, string format, params object[] args)
        {
            Debug.Log(Format(obj, format, args));
        }

        public static void LogWarning(this object obj, string format, params object[] args)
        {
            Debug.LogWarning(Format(obj, format, args));
        }

        public static void LogError(this object obj, string format, params object[] args)
        {
            Debug.LogError(Format(obj, format, args));
        }

        private static string Format(object obj, string format, object[] args)
        {
            // Without args the text is taken as it is, so braces in it need no escaping.
            string message = (args == null || args.Length == 0) ? format : string.Format(format, args);
            return "[" + obj.GetType().Name + "] " + message;
        }
    }
}
