using System;
using System.Windows.Forms;

namespace DataGridViewNumericUpDownElements
{
    /// <summary>
    /// A grid column of numbers, edited with an up-down box.
    /// </summary>
    public class DataGridViewNumericUpDownColumn : DataGridViewColumn
    {
        public DataGridViewNumericUpDownColumn()
            : base(new DataGridViewNumericUpDownCell())
        {
            Maximum = 100m;
            Increment = 1m;
        }

        public int DecimalPlaces { get; set; }

        public decimal Increment { get; set; }

        public decimal Maximum { get; set; }
    }

    /// <summary>
    /// A cell holding a double; its value prints as a plain number.
    /// </summary>
    public class DataGridViewNumericUpDownCell : DataGridViewTextBoxCell
    {
        public override Type EditType
        {
            get { return typeof(NumericUpDownEditingControl); }
        }

        public override Type ValueType
        {
            get { return typeof(double); }
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            DataGridViewNumericUpDownColumn column = (DataGridViewNumericUpDownColumn)OwningColumn;
            NumericUpDownEditingControl control = (NumericUpDownEditingControl)DataGridView.EditingControl;
            control.DecimalPlaces = column.DecimalPlaces;
            control.Increment = column.Increment;
            control.Maximum = column.Maximum;
            object value = GetValue(rowIndex);
            control.Value = value == null ? 0m : Math.Min(column.Maximum, Convert.ToDecimal(value));
        }
    }

    internal class NumericUpDownEditingControl : NumericUpDown, IDataGridViewEditingControl
    {
        public DataGridView EditingControlDataGridView { get; set; }

        public int EditingControlRowIndex { get; set; }

        public bool EditingControlValueChanged { get; set; }

        public object EditingControlFormattedValue
        {
            get { return Value.ToString(); }
            set { Value = decimal.Parse((string)value); }
        }

        public Cursor EditingPanelCursor
        {
            get { return base.Cursor; }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
        }

        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            switch (key & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Home:
                case Keys.End:
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            if (selectAll)
            {
                Select(0, Text.Length);
            }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            EditingControlValueChanged = true;
            EditingControlDataGridView?.NotifyCurrentCellDirty(true);
            base.OnValueChanged(e);
        }
    }
}
