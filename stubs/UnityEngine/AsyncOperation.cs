// Stand-in for UnityEngine.AsyncOperation (Unity 4): a background operation (level load) a coroutine
// can yield on; done when the player loop has finished it.
namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }
        public float progress { get; internal set; }
    }
}
