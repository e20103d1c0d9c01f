using System.Collections;
using UnityEngine;

namespace PeldeRia.VALVIVIO.Util
{
    /// <summary>
    /// Starts coroutines for classes that are not MonoBehaviours, on the CoroutineProvider kept
    /// across scene loads.
    /// </summary>
    public static class MonoHelper
    {
        public static Coroutine StartCoroutine(IEnumerator routine)
        {
            return CoroutineProvider.Instance.StartCoroutine(routine);
        }
    }
}
