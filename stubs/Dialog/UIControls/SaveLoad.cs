// Stand-in for the Tekla Structures Open API (not the real thing), written for this project
// so that DralaNor can run here without Tekla Structures.
//
// A saved set is the file <model folder>/attributes/<name>.<dialog class name>, one line per
// bound control (see StructuresExtender), in the style of model.txt:
//
//   ATTRIBUTE_NAME bool true
//   ATTRIBUTE_NAME int 3
//   ATTRIBUTE_NAME double 1.5
//   ATTRIBUTE_NAME string the rest of the line
//
// The value is the control's own (Checked, SelectedIndex, Value or Text), or for other controls
// (a DataGridView, say) the value last set with SetAttributeValue. Loading sets each value back
// through SetAttributeValue, skips attributes no control is bound to, then raises AttributesLoaded.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Tekla.Structures.Model;

namespace Tekla.Structures.Dialog.UIControls
{
    /// <summary>The bar that saves and loads the values of a dialog's bound controls under a name.</summary>
    public class SaveLoad : UserControl
    {
        internal const string FolderName = "attributes";

        private static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

        private readonly ComboBox nameCombo;

        public SaveLoad()
        {
            FlowLayoutPanel panel = new FlowLayoutPanel();
            panel.Dock = DockStyle.Fill;
            panel.WrapContents = false;
            panel.Margin = new Padding(0);

            Button saveButton = new Button();
            saveButton.Text = "Save";
            saveButton.Margin = new Padding(0, 0, 3, 0);
            saveButton.Click += OnSaveClick;

            Button loadButton = new Button();
            loadButton.Text = "Load";
            loadButton.Margin = new Padding(0, 0, 3, 0);
            loadButton.Click += OnLoadClick;

            nameCombo = new ComboBox();
            nameCombo.DropDownStyle = ComboBoxStyle.DropDown;
            nameCombo.Width = 200;
            nameCombo.Margin = new Padding(0);

            panel.Controls.Add(saveButton);
            panel.Controls.Add(loadButton);
            panel.Controls.Add(nameCombo);
            Controls.Add(panel);
        }

        public enum HelpFileTypeEnum
        {
            General
        }

        /// <summary>Raised after a saved set was loaded into the dialog.</summary>
        public event EventHandler AttributesLoaded;

        // Help settings, kept as given; the stand-in has no help.
        public HelpFileTypeEnum HelpFileType { get; set; }

        public string HelpKeyword { get; set; }

        public string HelpUrl { get; set; }

        public string UserDefinedHelpFilePath { get; set; }

        /// <summary>The name in the bar, which Save and Load use.</summary>
        public string SaveAsText
        {
            get { return nameCombo.Text; }
            set { nameCombo.Text = value ?? string.Empty; }
        }

        /// <summary>Saves the values of the dialog's bound controls under the name.</summary>
        public void Save(string name)
        {
            ApplicationFormBase form = Dialog();
            StringBuilder text = new StringBuilder();
            foreach (KeyValuePair<Control, string> bound in form.Extender.BoundControls())
            {
                string line = Line(bound.Value, form.ReadValue(bound.Key));
                if (line != null)
                {
                    text.Append(line).Append('\n');
                }
            }
            string path = FilePath(form, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text.ToString(), new UTF8Encoding(false));
            ListSavedNames();
            nameCombo.Text = name;
        }

        /// <summary>
        /// Loads the set saved under the name into the dialog's bound controls, then raises
        /// AttributesLoaded. (This hides UserControl's Load event, which nothing here uses.)
        /// </summary>
        public new void Load(string name)
        {
            ApplicationFormBase form = Dialog();
            string path = FilePath(form, name);
            string[] lines = File.ReadAllLines(path, Encoding.UTF8);
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i].Trim().Length == 0)
                {
                    continue;
                }
                string attributeName;
                object value;
                if (!TryParse(lines[i], out attributeName, out value))
                {
                    throw new InvalidDataException(string.Format("{0}, line {1}: expected NAME TYPE VALUE (bool, int, double or string)", path, i + 1));
                }
                Control control = form.Extender.FindControl(attributeName);
                if (control != null)
                {
                    form.LoadValue(control, value);
                }
            }
            nameCombo.Text = name;
            EventHandler handler = AttributesLoaded;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (FindForm() is ApplicationFormBase)
            {
                ListSavedNames();
            }
        }

        private ApplicationFormBase Dialog()
        {
            ApplicationFormBase form = FindForm() as ApplicationFormBase;
            if (form == null)
            {
                throw new InvalidOperationException("The SaveLoad bar is not on an ApplicationFormBase dialog.");
            }
            return form;
        }

        private static string Folder()
        {
            return Path.Combine(ModelStore.ResolveFolder(), FolderName);
        }

        private static string Extension(ApplicationFormBase form)
        {
            return "." + form.GetType().Name;
        }

        private static string FilePath(ApplicationFormBase form, string name)
        {
            if (string.IsNullOrEmpty(name) || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                throw new ArgumentException("'" + name + "' cannot be the name of a saved set.", "name");
            }
            return Path.Combine(Folder(), name + Extension(form));
        }

        // Fills the combo with the names saved for this dialog.
        private void ListSavedNames()
        {
            string text = nameCombo.Text;
            string extension = Extension(Dialog());
            List<string> names = new List<string>();
            if (Directory.Exists(Folder()))
            {
                foreach (string path in Directory.GetFiles(Folder(), "*" + extension))
                {
                    if (path.EndsWith(extension, StringComparison.Ordinal))
                    {
                        names.Add(Path.GetFileName(path).Substring(0, Path.GetFileName(path).Length - extension.Length));
                    }
                }
            }
            names.Sort(StringComparer.Ordinal);
            nameCombo.Items.Clear();
            nameCombo.Items.AddRange(names.ToArray());
            nameCombo.Text = text;
        }

        private static string Line(string attributeName, object value)
        {
            if (value == null)
            {
                return null;
            }
            if (value is bool)
            {
                return attributeName + " bool " + ((bool)value ? "true" : "false");
            }
            if (value is int)
            {
                return attributeName + " int " + ((int)value).ToString(Invariant);
            }
            if (value is double || value is decimal)
            {
                return attributeName + " double " + Convert.ToDouble(value, Invariant).ToString("R", Invariant);
            }
            string text = Convert.ToString(value, Invariant).Replace("\r", " ").Replace("\n", " ");
            return attributeName + " string " + text;
        }

        private static bool TryParse(string line, out string attributeName, out object value)
        {
            value = null;
            string[] parts = line.Split(new[] { ' ' }, 3);
            attributeName = parts[0];
            if (parts.Length < 2 || attributeName.Length == 0)
            {
                return false;
            }
            string text = parts.Length == 3 ? parts[2] : string.Empty;
            switch (parts[1])
            {
                case "bool":
                    bool flag;
                    if (!bool.TryParse(text.Trim(), out flag))
                    {
                        return false;
                    }
                    value = flag;
                    return true;
                case "int":
                    int number;
                    if (!int.TryParse(text.Trim(), NumberStyles.Integer, Invariant, out number))
                    {
                        return false;
                    }
                    value = number;
                    return true;
                case "double":
                    double real;
                    if (!double.TryParse(text.Trim(), NumberStyles.Float, Invariant, out real))
                    {
                        return false;
                    }
                    value = real;
                    return true;
                case "string":
                    value = text;
                    return true;
                default:
                    return false;
            }
        }

        private void OnSaveClick(object sender, EventArgs e)
        {
            Run(Save);
        }

        private void OnLoadClick(object sender, EventArgs e)
        {
            Run(Load);
        }

        // Runs Save or Load with the name in the bar; a failure is shown in a message box.
        private void Run(Action<string> action)
        {
            string name = nameCombo.Text.Trim();
            if (name.Length == 0)
            {
                return;
            }
            try
            {
                action(name);
            }
            catch (Exception exception) when (exception is IOException || exception is UnauthorizedAccessException || exception is ArgumentException)
            {
                MessageBox.Show(this, exception.Message, "Save / Load", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
