// Stands in for NGUI's RealTime (global namespace): frame time that ignores Time.timeScale, taken
// from the engine's unscaled frame time.
using UnityEngine;

public static class RealTime
{
    public static float deltaTime { get { return Time.unscaledDeltaTime; } }
}
