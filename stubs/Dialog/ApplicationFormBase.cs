// Stand-in for the Tekla Structures Open API (not the real thing), written for this project
// so that DralaNor can run here without Tekla Structures.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using Tekla.Structures.Dialog.UIControls;

namespace Tekla.Structures.Dialog
{
    /// <summary>
    /// A plug-in dialog: a Form whose controls can be bound to attributes (structuresExtender),
    /// set and read through SetAttributeValue and GetAttributeValue, and saved and loaded as a
    /// set by a SaveLoad bar.
    /// </summary>
    public class ApplicationFormBase : Form
    {
        /// <summary>The controls' attribute bindings; made with the form, before any derived constructor runs.</summary>
        protected StructuresExtender structuresExtender = new StructuresExtender();

        private readonly Dictionary<Control, object> keptValues = new Dictionary<Control, object>();

        public ApplicationFormBase()
        {
        }

        internal StructuresExtender Extender
        {
            get { return structuresExtender; }
        }

        /// <summary>
        /// Called once all controls exist. The controls keep the values they were built with, so
        /// there is nothing to apply; a SaveLoad bar lists the saved sets when it is shown.
        /// </summary>
        protected void InitializeForm()
        {
        }

        /// <summary>
        /// Keeps the value for the control and shows it by the value's type: a bool in a CheckBox
        /// (Checked); an int in a ComboBox or ImageListComboBox (SelectedIndex, when the index
        /// exists) or a NumericUpDown (Value); a double in a NumericUpDown; a string in a
        /// NumericUpDown when it is a number, only kept for a DataGridView, and otherwise as the
        /// control's Text. A NumericUpDown value is brought within its Minimum and Maximum.
        /// </summary>
        protected void SetAttributeValue(Control control, object value)
        {
            keptValues[control] = value;
            if (value is bool)
            {
                CheckBox checkBox = control as CheckBox;
                if (checkBox != null)
                {
                    checkBox.Checked = (bool)value;
                }
            }
            else if (value is int)
            {
                SetIndexOrNumber(control, (int)value);
            }
            else if (value is double || value is decimal)
            {
                SetNumber(control, Convert.ToDecimal(value, CultureInfo.InvariantCulture));
            }
            else if (value is string)
            {
                decimal number;
                if (control is NumericUpDown)
                {
                    if (decimal.TryParse((string)value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                    {
                        SetNumber(control, number);
                    }
                }
                else if (!(control is DataGridView))
                {
                    control.Text = (string)value;
                }
            }
        }

        /// <summary>
        /// The control's value: Checked, SelectedIndex, Value or Text for a CheckBox, combo box,
        /// NumericUpDown or text box, and otherwise the value last set for it. Converted to T;
        /// nothing set gives "" for a string and the default of any other T.
        /// </summary>
        protected T GetAttributeValue<T>(Control control)
        {
            object value = ReadValue(control);
            if (value == null)
            {
                return typeof(T) == typeof(string) ? (T)(object)string.Empty : default(T);
            }
            if (value is T)
            {
                return (T)value;
            }
            return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }

        /// <summary>The value of a control, as GetAttributeValue and SaveLoad see it (null when there is none).</summary>
        internal object ReadValue(Control control)
        {
            CheckBox checkBox = control as CheckBox;
            if (checkBox != null)
            {
                return checkBox.Checked;
            }
            ImageListComboBox imageCombo = control as ImageListComboBox;
            if (imageCombo != null)
            {
                return imageCombo.SelectedIndex;
            }
            ComboBox comboBox = control as ComboBox;
            if (comboBox != null)
            {
                return comboBox.SelectedIndex;
            }
            NumericUpDown numeric = control as NumericUpDown;
            if (numeric != null)
            {
                return numeric.Value;
            }
            if (control is TextBoxBase)
            {
                return control.Text;
            }
            object kept;
            return keptValues.TryGetValue(control, out kept) ? kept : null;
        }

        /// <summary>Sets a value loaded by SaveLoad, the same way SetAttributeValue does.</summary>
        internal void LoadValue(Control control, object value)
        {
            SetAttributeValue(control, value);
        }

        private static void SetIndexOrNumber(Control control, int value)
        {
            ImageListComboBox imageCombo = control as ImageListComboBox;
            if (imageCombo != null)
            {
                if (value >= -1 && value < imageCombo.ItemCount)
                {
                    imageCombo.SelectedIndex = value;
                }
                return;
            }
            ComboBox comboBox = control as ComboBox;
            if (comboBox != null)
            {
                if (value >= -1 && value < comboBox.Items.Count)
                {
                    comboBox.SelectedIndex = value;
                }
                return;
            }
            SetNumber(control, value);
        }

        private static void SetNumber(Control control, decimal value)
        {
            NumericUpDown numeric = control as NumericUpDown;
            if (numeric != null)
            {
                numeric.Value = Math.Min(numeric.Maximum, Math.Max(numeric.Minimum, value));
            }
        }
    }
}
