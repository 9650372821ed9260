// Stand-in for the Tekla Structures Open API (not the real thing), written for this project
// so that DralaNor can run here without Tekla Structures.

using System;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model.UI
{
    /// <summary>The camera of a view.</summary>
    public class ViewCamera
    {
        public ViewCamera()
        {
            Location = new Point();
        }

        public View View { get; set; }

        /// <summary>The camera location: the very Point that was set, or that Select read.</summary>
        public Point Location { get; set; }

        /// <summary>Reads the view's camera location into Location.</summary>
        public bool Select()
        {
            if (View == null)
            {
                return false;
            }
            Location = View.GetCameraLocation();
            return true;
        }

        /// <summary>Moves the view's camera to Location, and says so on standard output.</summary>
        public bool Modify()
        {
            if (View == null || Location == null)
            {
                return false;
            }
            View.SetCameraLocation(Location);
            Console.WriteLine("Tekla stand-in: camera of {0} moved to {1}", View.Name, ViewHandler.Text(Location));
            return true;
        }
    }
}
