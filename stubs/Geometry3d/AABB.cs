// Stand-in for the Tekla Structures Open API (not the real thing), written for this project
// so that DralaNor can run here without Tekla Structures.

namespace Tekla.Structures.Geometry3d
{
    /// <summary>
    /// An axis-aligned box. MinPoint and MaxPoint hold the very Point instances that were set,
    /// so a caller may change their coordinates in place.
    /// </summary>
    public class AABB
    {
        public AABB()
        {
            MinPoint = new Point();
            MaxPoint = new Point();
        }

        public AABB(Point minPoint, Point maxPoint)
        {
            MinPoint = minPoint;
            MaxPoint = maxPoint;
        }

        public Point MinPoint { get; set; }

        public Point MaxPoint { get; set; }
    }
}
