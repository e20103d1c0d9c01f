// Stand-in for UnityEngine.Random (Unity 4): a shared pseudo-random source.
namespace UnityEngine
{
    public static class Random
    {
        static System.Random s_Rand = new System.Random();

        // min inclusive, max exclusive (as Unity's int overload)
        public static int Range(int min, int max)
        {
            if (max <= min) return min;
            return s_Rand.Next(min, max);
        }

        // both ends inclusive (as Unity's float overload)
        public static float Range(float min, float max)
        {
            return min + (float)s_Rand.NextDouble() * (max - min);
        }

        public static float value { get { return (float)s_Rand.NextDouble(); } }
    }
}
