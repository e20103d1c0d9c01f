/*
 * Sets one axis of a local position and leaves the other two as they were.
 */
using UnityEngine;

namespace PeldeRia.VALVIVIO.Util
{
    /// <summary>
    /// Transform的扩展方法
    /// </summary>
    public static class TransformExtension
    {
        /// <summary>
        /// 只改localPosition的x
        /// </summary>
        public static void SetLocalPositionX(this Transform transform, float x)
        {
            // localPosition returns a Vector3 copy, so the changed copy must be written back as a
            // whole.
            Vector3 pos = transform.localPosition;
            pos.x = x;
            transform.localPosition = pos;
        }
    }
}
