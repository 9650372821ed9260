// Stand-in for the Tekla Structures Open API (not the real thing), written for this project
// so that DralaNor can run here without Tekla Structures.
//
// A selection filter is a file named <filter name>.#18735: the program lists the files whose
// extension is the text this project's StringTable gives for string 18735, and hands over the
// name without it. Each line is one condition, and an object passes when it meets them all:
//
//   name = COLUMN
//   profile = HEA300
//   class = 3
//
// The value is the rest of the line after '=', without surrounding white space, compared
// exactly with the object's name (a reference model's file name), profile or class. A file
// without conditions lets every object pass. Blank lines and lines starting with // are ignored.
//
// The file is looked for at <name>.#18735 when the name is a full path (the program may hand
// over one), and otherwise in the model folder and then in each folder that options.txt names.

using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Tekla.Structures.Model
{
    /// <summary>A selection filter file (format above).</summary>
    internal sealed class SelectionFilter
    {
        internal const string FileSuffix = ".#18735";

        private readonly List<KeyValuePair<string, string>> conditions = new List<KeyValuePair<string, string>>();

        private SelectionFilter()
        {
        }

        /// <summary>The named filter, or null when no file of that name is found.</summary>
        internal static SelectionFilter Find(string modelFolder, string filterName)
        {
            if (string.IsNullOrEmpty(filterName))
            {
                return null;
            }
            List<string> candidates = new List<string>();
            if (Path.IsPathRooted(filterName))
            {
                candidates.Add(filterName + FileSuffix);
            }
            else
            {
                candidates.Add(Path.Combine(modelFolder, filterName + FileSuffix));
                foreach (string folder in OptionsFile.Folders(modelFolder))
                {
                    candidates.Add(Path.Combine(folder, filterName + FileSuffix));
                }
            }
            foreach (string path in candidates)
            {
                if (File.Exists(path))
                {
                    return Read(path);
                }
            }
            return null;
        }

        internal bool Matches(ModelObject modelObject)
        {
            foreach (KeyValuePair<string, string> condition in conditions)
            {
                if (Field(modelObject, condition.Key) != condition.Value)
                {
                    return false;
                }
            }
            return true;
        }

        private static SelectionFilter Read(string path)
        {
            SelectionFilter filter = new SelectionFilter();
            string[] lines = File.ReadAllLines(path, Encoding.UTF8);
            for (int i = 0; i < lines.Length; i++)
            {
                string trimmed = lines[i].Trim();
                if (trimmed.Length == 0 || trimmed.StartsWith("//", StringComparison.Ordinal))
                {
                    continue;
                }
                int equals = trimmed.IndexOf('=');
                string field = equals > 0 ? trimmed.Substring(0, equals).Trim() : string.Empty;
                if (field != "name" && field != "profile" && field != "class")
                {
                    throw new InvalidDataException(string.Format("{0}, line {1}: expected name = ..., profile = ... or class = ...", path, i + 1));
                }
                filter.conditions.Add(new KeyValuePair<string, string>(field, trimmed.Substring(equals + 1).Trim()));
            }
            return filter;
        }

        private static string Field(ModelObject modelObject, string field)
        {
            return (string)ReportProperties.Text(modelObject, field.ToUpperInvariant());
        }
    }
}
