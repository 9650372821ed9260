// Stand-in for the Tekla Structures Open API (not the real thing), written for this project
// so that DralaNor can run here without Tekla Structures.

namespace Tekla.Structures.Geometry3d
{
    /// <summary>A point in model units. X, Y and Z are fields, so callers can pass them by ref.</summary>
    public class Point
    {
        public double X;
        public double Y;
        public double Z;

        public Point()
        {
        }

        public Point(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public Point(Point point)
        {
            X = point.X;
            Y = point.Y;
            Z = point.Z;
        }
    }
}
