// Stand-in for the Tekla Structures Open API (not the real thing), written for this project
// so that DralaNor can run here without Tekla Structures.

using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    /// <summary>A part. Beam, ContourPlate and PolyBeam are parts too; a plain Part is none of them.</summary>
    public class Part : ModelObject
    {
        internal Part()
        {
        }

        public string Name
        {
            get { return ObjectName; }
        }

        /// <summary>The class as written in the model file (a number as text, normally).</summary>
        public string Class
        {
            get { return ClassName; }
        }

        public Profile Profile
        {
            get { return new Profile(ProfileName); }
        }

        /// <summary>The part's solid; it gives the part's extent from the model file.</summary>
        public Solid GetSolid()
        {
            return new Solid(ExtentMin, ExtentMax);
        }

        /// <summary>The assembly the part belongs to; never null.</summary>
        public Assembly GetAssembly()
        {
            return (Assembly)Store.Find(AssemblyId);
        }
    }

    public class Beam : Part
    {
        internal Beam()
        {
        }
    }

    public class ContourPlate : Part
    {
        internal ContourPlate()
        {
        }
    }

    public class PolyBeam : Part
    {
        internal PolyBeam()
        {
        }
    }

    /// <summary>The profile of a part.</summary>
    public class Profile
    {
        internal Profile(string profileString)
        {
            ProfileString = profileString;
        }

        public string ProfileString { get; }
    }

    /// <summary>The solid of an object, as far as the program needs it: its axis-aligned extent.</summary>
    public class Solid
    {
        internal Solid(Point minimumPoint, Point maximumPoint)
        {
            MinimumPoint = new Point(minimumPoint);
            MaximumPoint = new Point(maximumPoint);
        }

        public Point MinimumPoint { get; }

        public Point MaximumPoint { get; }
    }
}
