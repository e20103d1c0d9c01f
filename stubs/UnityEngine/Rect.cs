// Stand-in for UnityEngine.Rect (Unity 4): a 2D rectangle of position and size.
namespace UnityEngine
{
    /// <summary>
    /// A rectangle stored as corner plus size; setting xMin or yMin keeps the opposite edge fixed.
    /// </summary>
    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float left, float top, float width, float height) { x = left; y = top; this.width = width; this.height = height; }

        public float xMin { get { return x; } set { float old = xMax; x = value; width = old - x; } }
        public float yMin { get { return y; } set { float old = yMax; y = value; height = old - y; } }
        public float xMax { get { return x + width; } set { width = value - x; } }
        public float yMax { get { return y + height; } set { height = value - y; } }

        public override string ToString() { return string.Format("(x:{0:F2}, y:{1:F2}, width:{2:F2}, height:{3:F2})", x, y, width, height); }
    }
}
