// Stand-in for the Tekla Structures Open API (not the real thing), written for this project
// so that DralaNor can run here without Tekla Structures.

namespace Tekla.Structures.Model
{
    /// <summary>
    /// The report properties an object has without an rp line: the ones the program reads, worked
    /// out from the object itself. The numeric names are the texts this project's StringTable
    /// gives for them ("#" and the string id): the extent's corners (MainDialog's bounding box of
    /// reference objects) and its centre (Zoom.MoveOnPart's centre of gravity). The text names
    /// are the ones the program's AttributeTypes declare for name, profile and class.
    /// An rp line of the same name takes precedence.
    /// </summary>
    internal static class ReportProperties
    {
        internal const string MinX = "#18617";
        internal const string MinY = "#18636";
        internal const string MinZ = "#18659";
        internal const string MaxX = "#18678";
        internal const string MaxY = "#18693";
        internal const string MaxZ = "#18712";
        internal const string CentreX = "#19521";
        internal const string CentreY = "#19531";
        internal const string CentreZ = "#19533";

        /// <summary>The computed number, boxed as a double, or null when there is none of that name.</summary>
        internal static object Number(ModelObject modelObject, string name)
        {
            switch (name)
            {
                case MinX:
                    return modelObject.ExtentMin.X;
                case MinY:
                    return modelObject.ExtentMin.Y;
                case MinZ:
                    return modelObject.ExtentMin.Z;
                case MaxX:
                    return modelObject.ExtentMax.X;
                case MaxY:
                    return modelObject.ExtentMax.Y;
                case MaxZ:
                    return modelObject.ExtentMax.Z;
                case CentreX:
                    return (modelObject.ExtentMin.X + modelObject.ExtentMax.X) / 2;
                case CentreY:
                    return (modelObject.ExtentMin.Y + modelObject.ExtentMax.Y) / 2;
                case CentreZ:
                    return (modelObject.ExtentMin.Z + modelObject.ExtentMax.Z) / 2;
                default:
                    return null;
            }
        }

        /// <summary>The object's name, profile or class, or null for any other name.</summary>
        internal static object Text(ModelObject modelObject, string name)
        {
            switch (name)
            {
                case "NAME":
                    return modelObject.ObjectName;
                case "PROFILE":
                    return modelObject.ProfileName;
                case "CLASS":
                    return modelObject.ClassName;
                default:
                    return null;
            }
        }
    }
}
