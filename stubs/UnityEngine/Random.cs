// Stand-in for UnityEngine.Random (Unity engine): a seedable pseudo-random source.
using System;

namespace UnityEngine
{
    public static class Random
    {
        private static readonly object Gate = new object();
        private static System.Random s_Rng = new System.Random();

        public static void InitState(int seed)
        {
            lock (Gate) s_Rng = new System.Random(seed);
        }

        private static double Next01()
        {
            lock (Gate) return s_Rng.NextDouble();
        }

        // In [0, 1], both ends included.
        public static float value { get { return Math.Min(1f, (float)Next01() * (1f + 1e-7f)); } }

        // In [minInclusive, maxInclusive].
        public static float Range(float minInclusive, float maxInclusive)
        {
            return minInclusive + (maxInclusive - minInclusive) * value;
        }

        // In [minInclusive, maxExclusive); min when the two are equal; (max, min] when max < min.
        public static int Range(int minInclusive, int maxExclusive)
        {
            if (minInclusive == maxExclusive) return minInclusive;
            lock (Gate)
            {
                if (minInclusive < maxExclusive) return s_Rng.Next(minInclusive, maxExclusive);
                return minInclusive - s_Rng.Next(0, minInclusive - maxExclusive);
            }
        }

        // A point inside (or on) the circle of radius 1, uniformly spread.
        public static Vector2 insideUnitCircle
        {
            get
            {
                double angle = Next01() * 2.0 * Math.PI;
                double radius = Math.Sqrt(Next01());
                return new Vector2((float)(Math.Cos(angle) * radius), (float)(Math.Sin(angle) * radius));
            }
        }
    }
}
