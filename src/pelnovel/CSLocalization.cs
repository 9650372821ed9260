using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace pelnovel
{
    /// <summary>
    /// Translates texts from a translation source: a file of "key=text" lines beside the program,
    /// named by the source. Keys it does not know are left as they are.
    /// </summary>
    public class CSLocalization
    {
        private readonly Dictionary<string, string> texts = new Dictionary<string, string>();

        public CSLocalization(string source)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, source);
            if (!File.Exists(file))
            {
                return;
            }
            foreach (string line in File.ReadAllLines(file))
            {
                int separator = line.IndexOf('=');
                if (separator > 0)
                {
                    texts[line.Substring(0, separator)] = line.Substring(separator + 1);
                }
            }
        }

        /// <summary>
        /// Translates the text of the control and of all controls inside it.
        /// </summary>
        public void Localize(Control control)
        {
            string text;
            if (control.Text != null && texts.TryGetValue(control.Text, out text))
            {
                control.Text = text;
            }
            foreach (Control child in control.Controls)
            {
                Localize(child);
            }
        }

        public string GetText(string key)
        {
            string text;
            return key != null && texts.TryGetValue(key, out text) ? text : key;
        }
    }
}
