// Stand-in for UnityEngine.RaycastHit (Unity 4): where a ray hit (set by the UI kit's input).
namespace UnityEngine
{
    public struct RaycastHit
    {
        public Vector3 point { get; set; }
    }
}
