// Stand-in for the Unity engine API: Random, over System.Random.
namespace UnityEngine
{
    public static class Random
    {
        static readonly System.Random random = new System.Random();

        // An int from min up to max, max left out (min when max is not above it).
        public static int Range(int min, int max)
        {
            return max > min ? random.Next(min, max) : min;
        }

        // A point inside the circle of radius 1.
        public static Vector2 insideUnitCircle
        {
            get
            {
                double angle = random.NextDouble() * 2 * System.Math.PI, r = System.Math.Sqrt(random.NextDouble());
                return new Vector2((float)(r * System.Math.Cos(angle)), (float)(r * System.Math.Sin(angle)));
            }
        }
    }
}
