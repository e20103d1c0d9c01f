// Stand-in for UnityEngine.Time (Unity 4): frame time that follows the player loop's fixed frames
// (PlayerLoop.FrameTime per frame), not the wall clock.
namespace UnityEngine
{
    public static class Time
    {
        static float s_TimeScale = 1f;

        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
        public static float realtimeSinceStartup { get; internal set; }
        public static float timeSinceLevelLoad { get { return time - levelLoadTime; } }
        public static int frameCount { get; internal set; }
        public static float timeScale { get { return s_TimeScale; } set { s_TimeScale = value; } }

        internal static float levelLoadTime;

        internal static void Reset()
        {
            time = 0f; deltaTime = 0f; unscaledDeltaTime = 0f; realtimeSinceStartup = 0f;
            frameCount = 0; levelLoadTime = 0f; s_TimeScale = 1f;
        }
    }
}
