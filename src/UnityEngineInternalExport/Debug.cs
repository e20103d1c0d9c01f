/*
 * Forwards info, error and warning messages unchanged to UnityEngine.Debug.
 */
namespace UnityEngineInternalExport
{
	public class Debug
	{
		public static void Log(string msg)
		{
			UnityEngine.Debug.Log(msg);
		}

		public static void LogError(string msg)
		{
			UnityEngine.Debug.LogError(msg);
		}

		public static void LogWarning(string msg)
		{
			UnityEngine.Debug.LogWarning(msg);
		}
	}
}
