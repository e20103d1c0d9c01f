// Stand-in for UnityEngine.Texture (Unity 4): a blank image of a given size (no pixels).
namespace UnityEngine
{
    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }
}
