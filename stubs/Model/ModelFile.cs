// Stand-in for the Tekla Structures Open API (not the real thing), written for this project
// so that DralaNor can run here without Tekla Structures.
//
// model.txt, the model: one line per object, each followed by its attribute lines.
//
//   Assembly id=2 name="Column A" main=3
//   Beam id=3 name=COLUMN profile=HEA300 class=3 assembly=2 min=0,0,0 max=300,300,3000 selected
//     ua NUMBER int 1
//     ua WEIGHT double 2.5
//     ua PHASE string any text up to the end of the line
//     rp LENGTH double 3000
//
// Object line: the exact type, then key=value pairs in any order, then the flag "selected".
//   types        Part Beam ContourPlate PolyBeam Assembly Component ReferenceModel
//                ReferenceModelObject PourObject RebarGroup RebarMesh SingleRebar
//   id=N         required; a positive int, unique in the model
//   guid=G       the GUID; when left out it is 00000000-0000-0000-0000-<id in 12 digits>
//   name=T       the name; for a ReferenceModel, its file name
//   profile=T    the profile
//   class=T      the class (normally a number)
//   assembly=N   the assembly N the object belongs to. Required for Part, Beam, ContourPlate
//                and PolyBeam; on an Assembly it makes it a sub-assembly of N
//   main=N       on an Assembly: its main part (or main sub-assembly), one of its members;
//                when left out, its first member part in file order
//   parent=N     makes the object a child of object N (GetChildren): a component's parts, a
//                reference model's objects. Required for a ReferenceModelObject, whose N is
//                a ReferenceModel
//   min=X,Y,Z    the extent of the object's solid, minimum and maximum corner (both default
//   max=X,Y,Z    to 0,0,0)
//   selected     the object is selected when the model is opened
// A value with spaces goes in double quotes: name="Column A". A value cannot hold '"'.
//
// Attribute line: it starts with "ua" or "rp" (indenting it is optional), then name, type, value.
//   ua           a user attribute (GetUserProperty, SetUserProperty)
//   rp           a report property (GetReportProperty)
//   name         no spaces
//   type         int, double (written as 1.5, whatever the culture) or string
//   value        for a string, the rest of the line after the one space that follows the type
//                (it may be empty); for int and double, the number
//
// Lines whose first non-blank characters are // and blank lines are comments; CommitChanges
// writes them back where they were. CommitChanges writes every object line in the key order
// above, and "selected" on the objects that started selected.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    /// <summary>Reads and writes model.txt (format above).</summary>
    internal static class ModelFile
    {
        private static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

        /// <summary>Reads the model file; throws InvalidDataException naming the line of any mistake.</summary>
        internal static void Read(string path, List<ModelObject> objects, List<string> trailingLines)
        {
            Dictionary<int, ModelObject> byId = new Dictionary<int, ModelObject>();
            Dictionary<ModelObject, int> lineOf = new Dictionary<ModelObject, int>();
            List<string> pending = new List<string>();
            ModelObject current = null;
            string[] lines = File.ReadAllLines(path, Encoding.UTF8);

            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i];
                string trimmed = line.Trim();
                try
                {
                    if (trimmed.Length == 0 || trimmed.StartsWith("//", StringComparison.Ordinal))
                    {
                        pending.Add(line);
                    }
                    else if (FirstWord(trimmed) == "ua" || FirstWord(trimmed) == "rp")
                    {
                        if (current == null)
                        {
                            throw new FormatException("an attribute line before the first object");
                        }
                        foreach (string comment in pending)
                        {
                            current.Lines.Add(new AttributeLine(comment));
                        }
                        pending.Clear();
                        current.Lines.Add(ReadAttribute(line.TrimStart()));
                    }
                    else
                    {
                        current = ReadObject(trimmed);
                        if (byId.ContainsKey(current.Id))
                        {
                            throw new FormatException("id " + current.Id + " is used twice");
                        }
                        current.LeadingLines.AddRange(pending);
                        pending.Clear();
                        byId.Add(current.Id, current);
                        lineOf.Add(current, i + 1);
                        objects.Add(current);
                    }
                }
                catch (FormatException exception)
                {
                    throw new InvalidDataException(string.Format("{0}, line {1}: {2}", path, i + 1, exception.Message));
                }
            }
            trailingLines.AddRange(pending);

            foreach (ModelObject modelObject in objects)
            {
                try
                {
                    Link(modelObject, byId, objects);
                }
                catch (FormatException exception)
                {
                    throw new InvalidDataException(string.Format("{0}, line {1}: {2}", path, lineOf[modelObject], exception.Message));
                }
                modelObject.Complete();
            }
        }

        /// <summary>Writes the model file in the format it was read in.</summary>
        internal static void Write(string path, List<ModelObject> objects, List<string> trailingLines)
        {
            StringBuilder text = new StringBuilder();
            foreach (ModelObject modelObject in objects)
            {
                foreach (string line in modelObject.LeadingLines)
                {
                    text.Append(line).Append('\n');
                }
                text.Append(ObjectLine(modelObject)).Append('\n');
                foreach (AttributeLine line in modelObject.Lines)
                {
                    text.Append(AttributeText(line)).Append('\n');
                }
            }
            foreach (string line in trailingLines)
            {
                text.Append(line).Append('\n');
            }
            File.WriteAllText(path, text.ToString(), new UTF8Encoding(false));
        }

        private static ModelObject ReadObject(string line)
        {
            List<string> tokens = Tokens(line);
            ModelObject modelObject = Create(tokens[0]);
            HashSet<string> seen = new HashSet<string>();
            for (int i = 1; i < tokens.Count; i++)
            {
                string token = tokens[i];
                if (token == "selected")
                {
                    modelObject.StartsSelected = true;
                    continue;
                }
                int equals = token.IndexOf('=');
                if (equals <= 0)
                {
                    throw new FormatException("expected key=value or selected, found '" + token + "'");
                }
                string key = token.Substring(0, equals);
                string value = token.Substring(equals + 1);
                if (!seen.Add(key))
                {
                    throw new FormatException("key '" + key + "' is given twice");
                }
                switch (key)
                {
                    case "id":
                        modelObject.Id = ReadInt(value);
                        if (modelObject.Id <= 0)
                        {
                            throw new FormatException("id must be a positive number");
                        }
                        break;
                    case "guid":
                        Guid guid;
                        if (!Guid.TryParse(value, out guid))
                        {
                            throw new FormatException("'" + value + "' is not a GUID");
                        }
                        modelObject.Guid = guid;
                        modelObject.GuidWritten = true;
                        break;
                    case "name":
                        modelObject.ObjectName = value;
                        break;
                    case "profile":
                        modelObject.ProfileName = value;
                        break;
                    case "class":
                        modelObject.ClassName = value;
                        break;
                    case "assembly":
                        modelObject.AssemblyId = ReadInt(value);
                        break;
                    case "main":
                        modelObject.MainId = ReadInt(value);
                        modelObject.MainWritten = true;
                        break;
                    case "parent":
                        modelObject.ParentId = ReadInt(value);
                        break;
                    case "min":
                        modelObject.ExtentMin = ReadPoint(value);
                        break;
                    case "max":
                        modelObject.ExtentMax = ReadPoint(value);
                        break;
                    default:
                        throw new FormatException("unknown key '" + key + "'");
                }
            }
            if (!seen.Contains("id"))
            {
                throw new FormatException("the object has no id=");
            }
            if (!modelObject.GuidWritten)
            {
                modelObject.Guid = new Guid("00000000-0000-0000-0000-" + modelObject.Id.ToString("D12", Invariant));
            }
            return modelObject;
        }

        private static ModelObject Create(string type)
        {
            switch (type)
            {
                case "Part":
                    return new Part();
                case "Beam":
                    return new Beam();
                case "ContourPlate":
                    return new ContourPlate();
                case "PolyBeam":
                    return new PolyBeam();
                case "Assembly":
                    return new Assembly();
                case "Component":
                    return new Component();
                case "ReferenceModel":
                    return new ReferenceModel();
                case "ReferenceModelObject":
                    return new ReferenceModelObject();
                case "PourObject":
                    return new PourObject();
                case "RebarGroup":
                    return new RebarGroup();
                case "RebarMesh":
                    return new RebarMesh();
                case "SingleRebar":
                    return new SingleRebar();
                default:
                    throw new FormatException("unknown object type '" + type + "'");
            }
        }

        // Checks the references of one object, and finds an assembly's main part when the file
        // does not name it.
        private static void Link(ModelObject modelObject, Dictionary<int, ModelObject> byId, List<ModelObject> objects)
        {
            if (modelObject.AssemblyId != 0)
            {
                ModelObject assembly;
                if (!byId.TryGetValue(modelObject.AssemblyId, out assembly) || !(assembly is Assembly))
                {
                    throw new FormatException("assembly=" + modelObject.AssemblyId + " is not an Assembly of the model");
                }
                ModelObject above = assembly;
                for (int steps = 0; above != null && steps <= byId.Count; steps++)
                {
                    if (above == modelObject)
                    {
                        throw new FormatException("the object is inside itself through assembly=");
                    }
                    ModelObject next;
                    above = above.AssemblyId != 0 && byId.TryGetValue(above.AssemblyId, out next) ? next : null;
                }
            }
            else if (modelObject is Part)
            {
                throw new FormatException("a part needs assembly=");
            }

            if (modelObject.ParentId != 0)
            {
                ModelObject parent;
                if (!byId.TryGetValue(modelObject.ParentId, out parent))
                {
                    throw new FormatException("parent=" + modelObject.ParentId + " is not an object of the model");
                }
                if (modelObject is ReferenceModelObject && !(parent is ReferenceModel))
                {
                    throw new FormatException("the parent of a ReferenceModelObject must be a ReferenceModel");
                }
                parent.Children.Add(modelObject);
            }
            else if (modelObject is ReferenceModelObject)
            {
                throw new FormatException("a ReferenceModelObject needs parent= (its ReferenceModel)");
            }

            if (modelObject is Assembly)
            {
                if (modelObject.MainWritten)
                {
                    ModelObject main;
                    if (!byId.TryGetValue(modelObject.MainId, out main) || main.AssemblyId != modelObject.Id || !(main is Part || main is Assembly))
                    {
                        throw new FormatException("main=" + modelObject.MainId + " is not a part or assembly with assembly=" + modelObject.Id);
                    }
                }
                else
                {
                    ModelObject main = objects.Find(o => o.AssemblyId == modelObject.Id && o is Part);
                    if (main == null)
                    {
                        throw new FormatException("the assembly has no member part; give one, or main=");
                    }
                    modelObject.MainId = main.Id;
                }
            }
            else if (modelObject.MainWritten)
            {
                throw new FormatException("main= is only for an Assembly");
            }
        }

        private static AttributeLine ReadAttribute(string line)
        {
            string kind = TakeWord(ref line);
            string name = TakeWord(ref line);
            string type = TakeWord(ref line);
            if (name.Length == 0 || type.Length == 0)
            {
                throw new FormatException("expected: " + kind + " NAME TYPE VALUE");
            }
            switch (type)
            {
                case "int":
                    return new AttributeLine(kind, name, AttributeType.Int, ReadInt(line.Trim()));
                case "double":
                    return new AttributeLine(kind, name, AttributeType.Double, ReadDouble(line.Trim()));
                case "string":
                    return new AttributeLine(kind, name, AttributeType.String, line);
                default:
                    throw new FormatException("unknown attribute type '" + type + "' (int, double or string)");
            }
        }

        private static string ObjectLine(ModelObject modelObject)
        {
            StringBuilder line = new StringBuilder(modelObject.GetType().Name);
            Append(line, "id", modelObject.Id.ToString(Invariant));
            if (modelObject.GuidWritten)
            {
                Append(line, "guid", modelObject.Guid.ToString());
            }
            Append(line, "name", modelObject.ObjectName);
            Append(line, "profile", modelObject.ProfileName);
            Append(line, "class", modelObject.ClassName);
            if (modelObject.AssemblyId != 0)
            {
                Append(line, "assembly", modelObject.AssemblyId.ToString(Invariant));
            }
            if (modelObject.MainWritten)
            {
                Append(line, "main", modelObject.MainId.ToString(Invariant));
            }
            if (modelObject.ParentId != 0)
            {
                Append(line, "parent", modelObject.ParentId.ToString(Invariant));
            }
            if (!IsOrigin(modelObject.ExtentMin) || !IsOrigin(modelObject.ExtentMax))
            {
                Append(line, "min", PointText(modelObject.ExtentMin));
                Append(line, "max", PointText(modelObject.ExtentMax));
            }
            if (modelObject.StartsSelected)
            {
                line.Append(" selected");
            }
            return line.ToString();
        }

        private static string AttributeText(AttributeLine line)
        {
            if (line.Kind == null)
            {
                return line.Comment;
            }
            switch (line.Type)
            {
                case AttributeType.Int:
                    return string.Format(Invariant, "  {0} {1} int {2}", line.Kind, line.Name, (int)line.Value);
                case AttributeType.Double:
                    return string.Format(Invariant, "  {0} {1} double {2}", line.Kind, line.Name, ((double)line.Value).ToString("R", Invariant));
                default:
                    return string.Format(Invariant, "  {0} {1} string {2}", line.Kind, line.Name, (string)line.Value);
            }
        }

        private static void Append(StringBuilder line, string key, string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return;
            }
            bool quote = false;
            foreach (char c in value)
            {
                quote |= char.IsWhiteSpace(c);
            }
            line.Append(' ').Append(key).Append('=');
            line.Append(quote ? "\"" + value + "\"" : value);
        }

        // Splits an object line at white space outside double quotes; the quotes are dropped.
        private static List<string> Tokens(string line)
        {
            List<string> tokens = new List<string>();
            StringBuilder token = new StringBuilder();
            bool quoted = false;
            bool started = false;
            foreach (char c in line)
            {
                if (c == '"')
                {
                    quoted = !quoted;
                    started = true;
                }
                else if (char.IsWhiteSpace(c) && !quoted)
                {
                    if (started)
                    {
                        tokens.Add(token.ToString());
                        token.Clear();
                        started = false;
                    }
                }
                else
                {
                    token.Append(c);
                    started = true;
                }
            }
            if (quoted)
            {
                throw new FormatException("a double quote is not closed");
            }
            if (started)
            {
                tokens.Add(token.ToString());
            }
            return tokens;
        }

        private static string FirstWord(string text)
        {
            string rest = text;
            return TakeWord(ref rest);
        }

        // Takes the word up to the next space or tab, and the one separator after it.
        private static string TakeWord(ref string text)
        {
            int end = text.IndexOfAny(new[] { ' ', '\t' });
            if (end < 0)
            {
                string word = text;
                text = string.Empty;
                return word;
            }
            string result = text.Substring(0, end);
            text = text.Substring(end + 1);
            return result;
        }

        private static int ReadInt(string text)
        {
            int value;
            if (!int.TryParse(text, NumberStyles.Integer, Invariant, out value))
            {
                throw new FormatException("'" + text + "' is not an int");
            }
            return value;
        }

        private static double ReadDouble(string text)
        {
            double value;
            if (!double.TryParse(text, NumberStyles.Float, Invariant, out value))
            {
                throw new FormatException("'" + text + "' is not a number");
            }
            return value;
        }

        private static Point ReadPoint(string text)
        {
            string[] parts = text.Split(',');
            if (parts.Length != 3)
            {
                throw new FormatException("'" + text + "' is not a point X,Y,Z");
            }
            return new Point(ReadDouble(parts[0]), ReadDouble(parts[1]), ReadDouble(parts[2]));
        }

        private static string PointText(Point point)
        {
            return string.Format(Invariant, "{0},{1},{2}", point.X.ToString("R", Invariant), point.Y.ToString("R", Invariant), point.Z.ToString("R", Invariant));
        }

        private static bool IsOrigin(Point point)
        {
            return point.X == 0 && point.Y == 0 && point.Z == 0;
        }
    }
}
