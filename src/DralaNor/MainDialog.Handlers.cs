using System;
using System.Windows.Forms;
using cs_Zoom;
using Tekla.Structures.Dialog;

namespace DralaNor
{
	public partial class MainDialog : ApplicationFormBase
	{
		#region List

		/// <summary>
		/// Starts the load. The worker may not read controls, so the dialog's choices are copied
		/// into its fields first.
		/// </summary>
		private void OnLoadClick(object sender, EventArgs e)
		{
			if (worker.IsBusy)
				return;

			selectionSource = sourceCombo.SelectedIndex;
			operationMode = objectModeCombo.SelectedIndex;
			filterText = Convert.ToString(filterCombo.SelectedItem);
			numberProperty = numberPropertyBox.Text;
			numberType = (UDATYPES)numberTypeCombo.SelectedIndex;
			weightProperty = weightPropertyBox.Text;
			weightType = (UDATYPES)weightTypeCombo.SelectedIndex;
			positionProperty = positionPropertyBox.Text;
			positionType = (UDATYPES)positionTypeCombo.SelectedIndex;
			dateProperty = datePropertyBox.Text;

			dataGrid.Rows.Clear();
			SetRunningState(true);
			statusLabel.Visible = true;
			progressBar.Visible = true;
			worker.RunWorkerAsync(this);
		}

		/// <summary>
		/// Locks the buttons while the worker fills the list; at the end the grid shows the list.
		/// </summary>
		private void SetRunningState(bool running)
		{
			buttonLayout.Enabled = !running;
			columnLayout.Enabled = !running;
			if (!running)
			{
				RefreshGrid(true);
			}
		}

		/// <summary>
		/// Grid row i shows calendarData.Items[i].
		/// </summary>
		private void RefreshGrid(bool scheduled)
		{
			dataGrid.Rows.Clear();
			foreach (ReportRow row in calendarData.Items)
			{
				dataGrid.Rows.Add(row.ToValues());
			}
		}

		/// <summary>
		/// Brings the row into view.
		/// </summary>
		private void RefreshGrid(int rowIndex)
		{
			dataGrid.FirstDisplayedScrollingRowIndex = rowIndex;
		}

		/// <summary>
		/// Sorts the list ascending by the clicked column. Grid columns 0..6 are sort indexes
		/// 0..6, Position (8) and Date (9) are 7 and 8; the others do not sort.
		/// </summary>
		private void OnColumnHeaderClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			int sortIndex = e.ColumnIndex < lengthColumn.Index ? e.ColumnIndex
				: e.ColumnIndex == positionColumn.Index ? 7
				: e.ColumnIndex == dateColumn.Index ? 8 : -1;
			if (sortIndex < 0)
				return;

			calendarData.SortItems(sortIndex, SortOrder.Ascending);
			RefreshGrid(true);
		}

		private void OnGridCellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0 && zoomCheck.Checked)
			{
				Zoom.MoveOnPart(calendarData.Items[e.RowIndex].ModelObject);
			}
		}

		/// <summary>
		/// An edited weight goes back into its row.
		/// </summary>
		private void OnGridCellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			double weight;
			if (e.RowIndex >= 0 && e.ColumnIndex == weightColumn.Index
				&& double.TryParse(Convert.ToString(dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value), out weight))
			{
				calendarData.Items[e.RowIndex].Weight = weight;
			}
		}

		private void OnGridEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			e.Control.KeyPress -= OnWeightKeyPress;
			e.Control.KeyPress += OnWeightKeyPress;
		}

		/// <summary>
		/// The weight editor takes digits and the number signs only.
		/// </summary>
		private void OnWeightKeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && "+-.,eE".IndexOf(e.KeyChar) < 0;
		}

		/// <summary>
		/// selectedIds gets the selected rows, the last row first: ApplyDateSelection takes the
		/// first row's date as the current day.
		/// </summary>
		private void ReadSelectedRows()
		{
			selectedIds.Clear();
			foreach (DataGridViewRow row in dataGrid.SelectedRows)
			{
				selectedIds.Add(row.Index);
			}
			selectedIds.Sort((a, b) => b.CompareTo(a));
		}

		/// <summary>
		/// Removes the selected rows from the list.
		/// </summary>
		private void RemoveSelectedRows(object sender, EventArgs e)
		{
			ReadSelectedRows();
			foreach (int index in selectedIds)
			{
				calendarData.RemoveItem(index);
			}
			selectedIds.Clear();
			RefreshGrid(true);
		}

		private void OnClearClick(object sender, EventArgs e)
		{
			calendarData.ClearItems();
			selectedIds.Clear();
			RefreshGrid(false);
		}

		#endregion

		#region Write

		/// <summary>
		/// Writes the days into the day attribute.
		/// </summary>
		private void WriteDays(object sender, EventArgs e)
		{
			calendarData.WriteKeyProperties(positionProperty, positionType);
		}

		/// <summary>
		/// Writes the dates into the date attribute.
		/// </summary>
		private void WriteDates(object sender, EventArgs e)
		{
			calendarData.WriteDateProperty(dateProperty);
		}

		/// <summary>
		/// Writes the weights into the load attribute.
		/// </summary>
		private void WriteWeights(object sender, EventArgs e)
		{
			calendarData.WriteValueProperties(weightProperty, weightType);
		}

		#endregion

		#region Settings

		private void saveLoad_AttributesLoaded(object sender, EventArgs e)
		{
			LoadDateList();
			LoadDateValues();
			UpdateControlStates();
		}

		private void dateListGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			SaveDateList();
		}

		private void dateListGrid_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
		{
			SaveDateList();
		}

		private void dateValueGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			SaveDateValues();
		}

		private void dateValueGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			SaveDateValues();
		}

		private void dateValueGrid_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
		{
			SaveDateValues();
		}

		private void OnRemoveFilesClick(object sender, EventArgs e)
		{
			UnSetFilter();
		}

		private void OnFilterComboClick(object sender, EventArgs e)
		{
			LoadFilterItems(false);
		}

		private void OnSelectionModeChanged(object sender, EventArgs e)
		{
			selectionMode = selectionModeCombo.SelectedIndex > 0 ? (SelectionMode)selectionModeCombo.SelectedIndex : SelectionMode.None;
		}

		/// <summary>
		/// Row 1 (number): entry 0 is the own attribute, the others its default.
		/// </summary>
		private void OnNumberPresetChanged(object sender, EventArgs e)
		{
			ApplyPreset(numberPresetCombo, numberPropertyBox, numberTypeCombo, LabelKey.CustomValue);
		}

		/// <summary>
		/// Row 3 (day): entry 0 is the own attribute, the others its default.
		/// </summary>
		private void OnPositionPresetChanged(object sender, EventArgs e)
		{
			ApplyPreset(positionPresetCombo, positionPropertyBox, positionTypeCombo, LabelKey.FirstLabel);
		}

		/// <summary>
		/// Row 4 (date): entry 0 is the own attribute, the others its default.
		/// </summary>
		private void OnDatePresetChanged(object sender, EventArgs e)
		{
			ApplyPreset(datePresetCombo, datePropertyBox, null, LabelKey.FixedValue);
		}

		private void ApplyPreset(ComboBox presetCombo, TextBox nameBox, ComboBox typeCombo, LabelKey key)
		{
			base.SetAttributeValue(presetCombo, presetCombo.SelectedIndex);
			if (presetCombo.SelectedIndex > 0)
			{
				base.SetAttributeValue(nameBox, LabelProvider.GetLabel(key));
				if (typeCombo != null)
				{
					base.SetAttributeValue(typeCombo, 0);
				}
			}
			UpdateControlStates();
		}

		#endregion
	}
}
