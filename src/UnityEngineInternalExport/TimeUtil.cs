/*
 * Converts between seconds, milliseconds and .NET DateTime ticks. A tick is 100 ns, so there are
 * 10,000,000 ticks per second and 10,000 per millisecond.
 */
using System;

namespace UnityEngineInternalExport
{
	public class TimeUtil
	{
		private static double ServerTime2DataTime;

		private static double Tick2DataTime;

		private static double Seconds2Tick = 10000000.0;

		private static double Tick2Seconds = 1.0 / TimeUtil.Seconds2Tick;

		private static double Mills2Tick = 10000.0;

		private static double Tick2Mills = 1.0 / TimeUtil.Mills2Tick;

		public static long GetTicksBySeconds(long second)
		{
			return (long)((double)second * TimeUtil.Seconds2Tick);
		}

		public static long CurrentTimeSeconds()
		{
			// DateTime.Now.Ticks counts local time from the start of the DateTime range, so this
			// is not a Unix-epoch timestamp.
			return (long)((double)DateTime.Now.Ticks * TimeUtil.Tick2Seconds);
		}

		public static long CurrentTimeMills()
		{
			return (long)((double)DateTime.Now.Ticks * TimeUtil.Tick2Mills);
		}
	}
}
