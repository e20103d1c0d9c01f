/*
 * Wraps UnityEngine.Random; the int Range excludes max, as in Unity.
 */
using System;
using UnityEngine;

namespace UnityEngineInternalExport
{
	public class Random
	{
		public static int Range(int min, int max)
		{
			return UnityEngine.Random.Range(min, max);
		}

		public static float value()
		{
			return UnityEngine.Random.value;
		}
	}
}
