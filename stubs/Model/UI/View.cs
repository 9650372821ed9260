// Stand-in for the Tekla Structures Open API (not the real thing), written for this project
// so that DralaNor can run here without Tekla Structures.
//
// Nothing is drawn here: a view only keeps its state (representation, camera location and the
// box it was last fitted to), and each change is told on standard output.
//
// The program reads the name of the view's representation by reflection, from a non-public
// field whose name is the text of string 18780, "#18780" in this project. A C# field cannot have
// that name, so this View has no such field and the program falls back to its default name.

using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model.UI
{
    /// <summary>A model view.</summary>
    public class View
    {
        public enum ViewProjectionType
        {
            PERSPECTIVE_PROJECTION
        }

        private readonly object sync = new object();
        private readonly Point cameraLocation = new Point();
        private string representation;
        private AABB fittedBox;

        internal View(string name)
        {
            Name = name;
        }

        internal string Name { get; }

        public ViewProjectionType ViewProjection
        {
            get { return ViewProjectionType.PERSPECTIVE_PROJECTION; }
        }

        internal Point GetCameraLocation()
        {
            lock (sync)
            {
                return new Point(cameraLocation);
            }
        }

        internal void SetCameraLocation(Point location)
        {
            lock (sync)
            {
                cameraLocation.X = location.X;
                cameraLocation.Y = location.Y;
                cameraLocation.Z = location.Z;
            }
        }

        internal void SetRepresentation(string name)
        {
            lock (sync)
            {
                representation = name;
            }
        }

        internal void FitTo(AABB box)
        {
            lock (sync)
            {
                fittedBox = new AABB(new Point(box.MinPoint), new Point(box.MaxPoint));
            }
        }
    }
}
