// Stand-in for the Tekla Structures Open API (not the real thing), written for this project
// so that DralaNor can run here without Tekla Structures.

using System;
using System.Globalization;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model.UI
{
    /// <summary>The model views: there is one, and it is visible.</summary>
    public static class ViewHandler
    {
        private static readonly View[] Views = { new View("view 1") };

        public static ModelViewEnumerator GetVisibleViews()
        {
            return new ModelViewEnumerator(Views);
        }

        /// <summary>Shows the visible views in the named object representation.</summary>
        public static bool SetRepresentation(string name)
        {
            foreach (View view in Views)
            {
                view.SetRepresentation(name);
            }
            Console.WriteLine("Tekla stand-in: views show representation '{0}'", name);
            return true;
        }

        /// <summary>Fits the visible views to the box.</summary>
        public static bool ZoomToBoundingBox(AABB box)
        {
            if (box == null || box.MinPoint == null || box.MaxPoint == null)
            {
                return false;
            }
            foreach (View view in Views)
            {
                view.FitTo(box);
            }
            Console.WriteLine("Tekla stand-in: views zoomed to box {0} - {1}", Text(box.MinPoint), Text(box.MaxPoint));
            return true;
        }

        internal static string Text(Point point)
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:0.###}, {1:0.###}, {2:0.###})", point.X, point.Y, point.Z);
        }
    }
}
