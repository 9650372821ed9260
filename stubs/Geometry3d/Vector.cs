// Stand-in for the Tekla Structures Open API (not the real thing), written for this project
// so that DralaNor can run here without Tekla Structures.

namespace Tekla.Structures.Geometry3d
{
    /// <summary>A direction; its X, Y and Z fields come from Point.</summary>
    public class Vector : Point
    {
        public Vector()
        {
        }
    }
}
