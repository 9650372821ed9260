using System;
using Tekla.Structures.Geometry3d;

namespace pelnovel
{
    public static class Geo
    {
        public static double GetDistanceBeetveenTwoPoints3D(Point a, Point b)
        {
            Vector segment = GetVectorLineSegment(a, b);
            return Math.Sqrt(segment.X * segment.X + segment.Y * segment.Y + segment.Z * segment.Z);
        }

        /// <summary>
        /// The vector from b to a, so that b moved by it reaches a.
        /// </summary>
        public static Vector GetVectorLineSegment(Point a, Point b)
        {
            return new Vector { X = a.X - b.X, Y = a.Y - b.Y, Z = a.Z - b.Z };
        }
    }
}
