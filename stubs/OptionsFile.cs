// Stand-in for the Tekla Structures Open API (not the real thing), written for this project
// so that DralaNor can run here without Tekla Structures.
//
// options.txt, in the model folder, holds the advanced options, one per line:
//
//   NAME=value
//
// The name is everything before the first '=', the value everything after it, both without
// surrounding white space. Blank lines and lines starting with // are ignored. The file is read
// again at each call, so edits take effect at once. A missing file means no options are set.

using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Tekla.Structures
{
    /// <summary>Reads options.txt (format above).</summary>
    internal static class OptionsFile
    {
        internal const string FileName = "options.txt";

        /// <summary>The value of the option, when options.txt in the folder sets it.</summary>
        internal static bool TryGet(string modelFolder, string name, out string value)
        {
            foreach (KeyValuePair<string, string> option in Read(modelFolder))
            {
                if (option.Key == name)
                {
                    value = option.Value;
                    return true;
                }
            }
            value = null;
            return false;
        }

        /// <summary>Every existing folder named in an option's value (a value may list several, separated by ';').</summary>
        internal static List<string> Folders(string modelFolder)
        {
            List<string> folders = new List<string>();
            foreach (KeyValuePair<string, string> option in Read(modelFolder))
            {
                foreach (string part in option.Value.Split(';'))
                {
                    string folder = part.Trim();
                    if (folder.Length > 0 && Directory.Exists(folder) && !folders.Contains(folder))
                    {
                        folders.Add(folder);
                    }
                }
            }
            return folders;
        }

        private static List<KeyValuePair<string, string>> Read(string modelFolder)
        {
            List<KeyValuePair<string, string>> options = new List<KeyValuePair<string, string>>();
            string path = Path.Combine(modelFolder, FileName);
            if (!File.Exists(path))
            {
                return options;
            }
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                string trimmed = line.Trim();
                int equals = trimmed.IndexOf('=');
                if (trimmed.Length == 0 || trimmed.StartsWith("//", StringComparison.Ordinal) || equals <= 0)
                {
                    continue;
                }
                options.Add(new KeyValuePair<string, string>(trimmed.Substring(0, equals).Trim(), trimmed.Substring(equals + 1).Trim()));
            }
            return options;
        }
    }
}
