// Stand-in for UnityEngine.Input (Unity 4): no keyboard here. The host presses a key with
// Input.PressKey; GetKeyDown reports it during the next frame only.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        static readonly Dictionary<KeyCode, int> s_DownFrame = new Dictionary<KeyCode, int>();

        static Input()
        {
            PlayerLoop.onReset += s_DownFrame.Clear;
        }

        public static bool GetKeyDown(KeyCode key)
        {
            int frame;
            return s_DownFrame.TryGetValue(key, out frame) && frame == Time.frameCount;
        }

        /// <summary>Host call: the key goes down in the next frame.</summary>
        public static void PressKey(KeyCode key)
        {
            s_DownFrame[key] = Time.frameCount + 1;
        }
    }

    public enum KeyCode
    {
        Escape = 27
    }
}
