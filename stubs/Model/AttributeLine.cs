// Stand-in for the Tekla Structures Open API (not the real thing), written for this project
// so that DralaNor can run here without Tekla Structures.

namespace Tekla.Structures.Model
{
    internal enum AttributeType
    {
        Int,
        Double,
        String
    }

    /// <summary>One "ua" or "rp" line of an object in model.txt, or a comment line between them.</summary>
    internal sealed class AttributeLine
    {
        internal AttributeLine(string kind, string name, AttributeType type, object value)
        {
            Kind = kind;
            Name = name;
            Type = type;
            Value = value;
        }

        internal AttributeLine(string comment)
        {
            Comment = comment;
        }

        /// <summary>"ua" (user attribute) or "rp" (report property); null for a comment line.</summary>
        internal string Kind { get; }

        internal string Name { get; }

        internal AttributeType Type { get; set; }

        /// <summary>An int, double or string, as Type says.</summary>
        internal object Value { get; set; }

        /// <summary>The comment or blank line as written, when Kind is null.</summary>
        internal string Comment { get; }

        /// <summary>A name can be written to model.txt when it is not empty and has no white space.</summary>
        internal static bool IsValidName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return false;
            }
            foreach (char c in name)
            {
                if (char.IsWhiteSpace(c))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
