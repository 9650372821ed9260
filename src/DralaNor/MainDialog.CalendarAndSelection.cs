using pelnovel;
using cs_Zoom;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Tekla.Structures;
using Tekla.Structures.Dialog;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;

namespace DralaNor
{
	public partial class MainDialog : ApplicationFormBase
	{
		private void OnGridKeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
			{
				if (scrollEnabled)
				{
					scrollEnabled = false;
					ReadSelectedRows();
					ApplyDateSelection();
					scrollEnabled = true;
				}
			}
			else if (e.KeyCode == Keys.Delete)
			{
				RemoveSelectedRows(this, new EventArgs());
			}
		}

		private void OnRefreshRequested(object sender, EventArgs e)
		{
			if (scrollEnabled)
			{
				scrollEnabled = false;
				ReadSelectedRows();
				ApplyDateSelection();
				scrollEnabled = true;
			}
		}

		private void ClearGridSelection()
		{
			foreach (DataGridViewRow row in dataGrid.Rows)
			{
				row.Selected = false;
			}
		}

		private void LoadDateList()
		{
			string attributeValue = GetAttributeValue<string>(dateListGrid);
			dateListGrid.Rows.Clear();
			string[] attributes = attributeValue.Split(new char[1]
			{
				';'
			});
			int count = 0;
			try
			{
				count = int.Parse(attributes[0]);
				for (int i = 0; i < count - 1; i++)
				{
					dateListGrid.Rows.Add();
					try
					{
						dateListGrid.Rows[i].Cells[0].Value = DateTime.Parse(attributes[i + 1]);
					}
					catch
					{
						dateListGrid.Rows[i].Cells[0].Value = DateTime.Now;
					}
				}
			}
			catch
			{
			}
		}

		private void LoadDateValues()
		{
			string attributeValue = GetAttributeValue<string>(dateValueGrid);
			dateValueGrid.Rows.Clear();
			string[] attributes = attributeValue.Split(new char[1]
			{
				';'
			});
			int count = 0;
			try
			{
				count = int.Parse(attributes[0]);
				for (int i = 0; i < count - 1; i++)
				{
					dateValueGrid.Rows.Add();
					try
					{
						dateValueGrid.Rows[i].Cells[0].Value = DateTime.Parse(attributes[i + 1]);
					}
					catch
					{
						dateValueGrid.Rows[i].Cells[0].Value = DateTime.Now;
					}
				}
				for (int k = 0; k < count - 1; k++)
				{
					try
					{
						dateValueGrid.Rows[k].Cells[1].Value = double.Parse(attributes[k + count]);
					}
					catch
					{
						dateValueGrid.Rows[k].Cells[1].Value = null;
					}
				}
			}
			catch
			{
			}
		}

		private DateTime ResolveDate(DateTime date)
		{
			bool searching = true;
			while (searching)
			{
				bool isListed = false;
				date = date.AddDays(1.0);
				for (int i = 0; i < dateValueGrid.Rows.Count - 1; i++)
				{
					if (DateTime.Compare((DateTime)dateValueGrid.Rows[i].Cells[0].Value, date) == 0)
					{
						searching = false;
						break;
					}
				}
				for (int k = 0; k < dateListGrid.Rows.Count - 1; k++)
				{
					if (DateTime.Compare((DateTime)dateListGrid.Rows[k].Cells[0].Value, date) == 0)
					{
						searching = true;
						isListed = true;
						break;
					}
				}
				if (isListed)
				{
					continue;
				}
				switch (date.DayOfWeek)
				{
				case DayOfWeek.Monday:
					if (mondayCheckBox.Checked)
					{
						searching = false;
					}
					break;
				case DayOfWeek.Tuesday:
					if (tuesdayCheckBox.Checked)
					{
						searching = false;
					}
					break;
				case DayOfWeek.Wednesday:
					if (wednesdayCheckBox.Checked)
					{
						searching = false;
					}
					break;
				case DayOfWeek.Thursday:
					if (thursdayCheckBox.Checked)
					{
						searching = false;
					}
					break;
				case DayOfWeek.Friday:
					if (fridayCheckBox.Checked)
					{
						searching = false;
					}
					break;
				case DayOfWeek.Saturday:
					if (saturdayCheckBox.Checked)
					{
						searching = false;
					}
					break;
				case DayOfWeek.Sunday:
					if (sundayCheckBox.Checked)
					{
						searching = false;
					}
					break;
				}
			}
			return date;
		}

		private double GetDateValue(DateTime date)
		{
			if (autoUpdateCheck.Checked)
			{
				bool found = false;
				int index = 0;
				for (int i = 0; i < dateValueGrid.RowCount - 1; i++)
				{
					if (DateTime.Compare((DateTime)dateValueGrid.Rows[i].Cells[0].Value, date) == 0)
					{
						found = true;
						index = i;
						break;
					}
				}
				if (found)
				{
					if (dateValueGrid.Rows[index].Cells[1].Value != null)
					{
						return double.Parse(dateValueGrid.Rows[index].Cells[1].Value.ToString());
					}
					return (double)capacityUpDown.Value;
				}
				return (double)capacityUpDown.Value;
			}
			return (double)capacityUpDown.Value;
		}

		private void SaveDateAttributes()
		{
			SetAttributeValue(dateListGrid, StringTable.GetString(18583));
			WriteDateListFrom(0);
			SetAttributeValue(dateValueGrid, StringTable.GetString(18583));
			WriteDateValuesFrom(0);
		}

		private void SaveDateList()
		{
			int count = dateListGrid.Rows.Count;
			string text = count.ToString() + StringTable.GetString(18619);
			if (count <= 1)
			{
				return;
			}
			for (int i = 0; i < count - 1; i++)
			{
				text = text + ((DateTime)dateListGrid.Rows[i].Cells[0].Value).ToShortDateString() + StringTable.GetString(18619);
			}
			SetAttributeValue(dateListGrid, text);
		}

		private void SaveDateValues()
		{
			try
			{
				int count = dateValueGrid.RowCount;
				string text = count.ToString() + StringTable.GetString(18619);
				if (count <= 1)
				{
					return;
				}
				for (int i = 0; i < count - 1; i++)
				{
					text = text + ((CalendarCell)dateValueGrid.Rows[i].Cells[0]).ToAtribute() + StringTable.GetString(18619);
				}
				for (int k = 0; k < count - 1; k++)
				{
					if (dateValueGrid.Rows[k].Cells[1].Value != null)
					{
						text = text + dateValueGrid.Rows[k].Cells[1].Value?.ToString() + StringTable.GetString(18619);
					}
					else
					{
						text += StringTable.GetString(18619);
					}
				}
				SetAttributeValue(dateValueGrid, text);
			}
			catch
			{
			}
		}

		private void WriteDateListFrom(int startIndex)
		{
			string text = dateListGrid.RowCount.ToString() + StringTable.GetString(18619);
			for (int i = startIndex; i < dateListGrid.Rows.Count; i++)
			{
				text += StringTable.GetString(18619);
			}
			SetAttributeValue(dateListGrid, text);
		}

		private void WriteDateValuesFrom(int startIndex)
		{
			string text = dateValueGrid.RowCount.ToString() + StringTable.GetString(18619);
			for (int i = startIndex; i < dateValueGrid.Rows.Count; i++)
			{
				text += StringTable.GetString(18619);
			}
			SetAttributeValue(dateValueGrid, text);
		}

		private void UpdateControlStates()
		{
			if (numberPresetCombo.SelectedIndex == 0)
			{
				numberPropertyBox.Enabled = true;
				numberTypeCombo.Enabled = true;
			}
			else
			{
				numberPropertyBox.Enabled = false;
				numberTypeCombo.Enabled = false;
			}
			if (weightPresetCombo.SelectedIndex == 0)
			{
				weightPropertyBox.Enabled = true;
				weightTypeCombo.Enabled = true;
			}
			else
			{
				weightPropertyBox.Enabled = false;
				weightTypeCombo.Enabled = false;
			}
			if (positionPresetCombo.SelectedIndex == 0)
			{
				positionPropertyBox.Enabled = true;
				positionTypeCombo.Enabled = true;
			}
			else
			{
				positionPropertyBox.Enabled = false;
				positionTypeCombo.Enabled = false;
			}
			if (datePresetCombo.SelectedIndex == 0)
			{
				datePropertyBox.Enabled = true;
			}
			else
			{
				datePropertyBox.Enabled = false;
			}
		}

		private AABB ComputeBoundingBox(List<ModelObject> objects)
		{
			AABB box = new AABB();
			box.MinPoint = new Point(double.MaxValue, double.MaxValue, double.MaxValue);
			box.MaxPoint = new Point(double.MinValue, double.MinValue, double.MinValue);
			foreach (ModelObject item in objects)
			{
				AABB objectBox = GetObjectBoundingBox(item);
				if (Compare.GT(objectBox.MaxPoint.X, box.MaxPoint.X))
				{
					box.MaxPoint.X = objectBox.MaxPoint.X;
				}
				if (Compare.GT(objectBox.MaxPoint.Y, box.MaxPoint.Y))
				{
					box.MaxPoint.Y = objectBox.MaxPoint.Y;
				}
				if (Compare.GT(objectBox.MaxPoint.Z, box.MaxPoint.Z))
				{
					box.MaxPoint.Z = objectBox.MaxPoint.Z;
				}
				if (Compare.LT(objectBox.MinPoint.X, box.MinPoint.X))
				{
					box.MinPoint.X = objectBox.MinPoint.X;
				}
				if (Compare.LT(objectBox.MinPoint.Y, box.MinPoint.Y))
				{
					box.MinPoint.Y = objectBox.MinPoint.Y;
				}
				if (Compare.LT(objectBox.MinPoint.Z, box.MinPoint.Z))
				{
					box.MinPoint.Z = objectBox.MinPoint.Z;
				}
			}
			return box;
		}

		private AABB GetObjectBoundingBox(ModelObject modelObject)
		{
			AABB box = new AABB();
			box.MinPoint = new Point(double.MaxValue, double.MaxValue, double.MaxValue);
			box.MaxPoint = new Point(double.MinValue, double.MinValue, double.MinValue);
			Type objectType = modelObject.GetType();
			Point minPoint = new Point(double.MaxValue, double.MaxValue, double.MaxValue);
			Point maxPoint = new Point(double.MinValue, double.MinValue, double.MinValue);
			if (objectType == typeof(ReferenceModel))
			{
				ReferenceModel referenceModel = (ReferenceModel)modelObject;
				referenceModel.GetReportProperty(StringTable.GetString(18617), ref minPoint.X);
				referenceModel.GetReportProperty(StringTable.GetString(18636), ref minPoint.Y);
				referenceModel.GetReportProperty(StringTable.GetString(18659), ref minPoint.Z);
				referenceModel.GetReportProperty(StringTable.GetString(18678), ref maxPoint.X);
				referenceModel.GetReportProperty(StringTable.GetString(18693), ref maxPoint.Y);
				referenceModel.GetReportProperty(StringTable.GetString(18712), ref maxPoint.Z);
			}
			else if (objectType == typeof(ReferenceModelObject))
			{
				ReferenceModelObject referenceModelObject = (ReferenceModelObject)modelObject;
				referenceModelObject.GetReportProperty(StringTable.GetString(18617), ref minPoint.X);
				referenceModelObject.GetReportProperty(StringTable.GetString(18636), ref minPoint.Y);
				referenceModelObject.GetReportProperty(StringTable.GetString(18659), ref minPoint.Z);
				referenceModelObject.GetReportProperty(StringTable.GetString(18678), ref maxPoint.X);
				referenceModelObject.GetReportProperty(StringTable.GetString(18693), ref maxPoint.Y);
				referenceModelObject.GetReportProperty(StringTable.GetString(18712), ref maxPoint.Z);
			}
			else if (objectType == typeof(PourObject))
			{
				Solid solid = ((PourObject)modelObject).GetSolid();
				minPoint = solid.MinimumPoint;
				maxPoint = solid.MaximumPoint;
			}
			else if (objectType == typeof(RebarMesh))
			{
				Solid solid = (modelObject as RebarMesh).GetSolid();
				minPoint = solid.MinimumPoint;
				maxPoint = solid.MaximumPoint;
			}
			else if (objectType == typeof(RebarGroup))
			{
				Solid solid = (modelObject as RebarGroup).GetSolid();
				minPoint = solid.MinimumPoint;
				maxPoint = solid.MaximumPoint;
			}
			else if (objectType == typeof(Reinforcement))
			{
				Solid solid = (modelObject as Reinforcement).GetSolid();
				minPoint = solid.MinimumPoint;
				maxPoint = solid.MaximumPoint;
			}
			else if (objectType == typeof(SingleRebar))
			{
				Solid solid = (modelObject as SingleRebar).GetSolid();
				minPoint = solid.MinimumPoint;
				maxPoint = solid.MaximumPoint;
			}
			else if (objectType != typeof(Assembly))
			{
				Solid solid = ((Part)modelObject).GetSolid();
				minPoint = solid.MinimumPoint;
				maxPoint = solid.MaximumPoint;
			}
			else
			{
				List<Part> partList = new List<Part>();
				GetAssemblyParts((Assembly)modelObject, ref partList);
				foreach (Part item in partList)
				{
					Solid solid = item.GetSolid();
					if (Compare.GT(solid.MaximumPoint.X, box.MaxPoint.X))
					{
						box.MaxPoint.X = solid.MaximumPoint.X;
					}
					if (Compare.GT(solid.MaximumPoint.Y, box.MaxPoint.Y))
					{
						box.MaxPoint.Y = solid.MaximumPoint.Y;
					}
					if (Compare.GT(solid.MaximumPoint.Z, box.MaxPoint.Z))
					{
						box.MaxPoint.Z = solid.MaximumPoint.Z;
					}
					if (Compare.LT(solid.MinimumPoint.X, box.MinPoint.X))
					{
						box.MinPoint.X = solid.MinimumPoint.X;
					}
					if (Compare.LT(solid.MinimumPoint.Y, box.MinPoint.Y))
					{
						box.MinPoint.Y = solid.MinimumPoint.Y;
					}
					if (Compare.LT(solid.MinimumPoint.Z, box.MinPoint.Z))
					{
						box.MinPoint.Z = solid.MinimumPoint.Z;
					}
				}
			}
			if (Compare.GT(maxPoint.X, box.MaxPoint.X))
			{
				box.MaxPoint.X = maxPoint.X;
			}
			if (Compare.GT(maxPoint.Y, box.MaxPoint.Y))
			{
				box.MaxPoint.Y = maxPoint.Y;
			}
			if (Compare.GT(maxPoint.Z, box.MaxPoint.Z))
			{
				box.MaxPoint.Z = maxPoint.Z;
			}
			if (Compare.LT(minPoint.X, box.MinPoint.X))
			{
				box.MinPoint.X = minPoint.X;
			}
			if (Compare.LT(minPoint.Y, box.MinPoint.Y))
			{
				box.MinPoint.Y = minPoint.Y;
			}
			if (Compare.LT(minPoint.Z, box.MinPoint.Z))
			{
				box.MinPoint.Z = minPoint.Z;
			}
			return box;
		}

		private List<string> GetUniqueFilterNames(List<string> folders)
		{
			List<string> names = new List<string>();
			List<string> files = new List<string>();
			folders.Sort();
			for (int i = 0; i < folders.Count; i++)
			{
				if (i + 1 < folders.Count && folders[i] == folders[i + 1])
				{
					folders.RemoveAt(i);
					i--;
				}
			}
			foreach (string folder in folders)
			{
				try
				{
					if (Directory.Exists(folder))
					{
						files.AddRange(Directory.GetFiles(folder));
						foreach (string file in files)
						{
							List<string> pathParts = new List<string>(file.Split('\\'));
							if (pathParts.Count <= 0 || pathParts[pathParts.Count - 1] == string.Empty)
							{
								continue;
							}
							List<string> nameParts = new List<string>(pathParts[pathParts.Count - 1].Split('.'));
							if (nameParts.Count == 2 && nameParts[1].ToUpper() == StringTable.GetString(18735))
							{
								names.Add(nameParts[0]);
							}
						}
						files.Clear();
					}
				}
				catch
				{
				}
			}
			try
			{
				files.AddRange(Directory.GetFiles(model.GetInfo().ModelPath + StringTable.GetString(18743)));
				foreach (string file in files)
				{
					List<string> pathParts = new List<string>(file.Split('\\'));
					if (pathParts.Count <= 0 || pathParts[pathParts.Count - 1] == string.Empty)
					{
						continue;
					}
					List<string> nameParts = new List<string>(pathParts[pathParts.Count - 1].Split('.'));
					if (nameParts.Count == 2 && nameParts[1].ToUpper() == StringTable.GetString(18735))
					{
						names.Add(nameParts[0]);
					}
				}
			}
			catch
			{
			}
			names.Sort();
			for (int k = 0; k < names.Count; k++)
			{
				if (k + 1 < names.Count && names[k] == names[k + 1])
				{
					names.RemoveAt(k);
					k--;
				}
			}
			return names;
		}

		private void ReloadFilters()
		{
			NameOfFilterView = GetActiveViewName();
			LoadFilterItems(true);
		}

		private void LoadFilterItems(bool reset)
		{
			if (reset)
			{
				string filterList = string.Empty;
				string protectedList = string.Empty;
				string defaultList = string.Empty;
				TeklaStructuresSettings.GetAdvancedOption(StringTable.GetString(18755), ref filterList);
				TeklaStructuresSettings.GetAdvancedOption(StringTable.GetString(18766), ref protectedList);
				TeklaStructuresSettings.GetAdvancedOption(StringTable.GetString(18774), ref defaultList);
				filterNames.Clear();
				filterNames.AddRange(filterList.Split(';'));
				filterNames.AddRange(protectedList.Split(';'));
				filterNames.AddRange(defaultList.Split(';'));
				filterCombo.Items.Clear();
				filterCombo.Items.AddRange(GetUniqueFilterNames(filterNames).ToArray());
				SelectDefaultFilter();
			}
			else
			{
				filterText = Convert.ToString(filterCombo.SelectedItem);
				filterCombo.Items.Clear();
				filterCombo.Items.AddRange(GetUniqueFilterNames(filterNames).ToArray());
				SelectFilter(filterText);
			}
		}

		private void ReloadFiltersOnUI()
		{
			Invoke(new MethodInvoker(ReloadFilters));
		}

		private void SelectFilter(string filterName)
		{
			try
			{
				filterCombo.SelectedItem = filterName;
			}
			catch
			{
				SelectDefaultFilter();
			}
		}

		private void ApplyDateSelection()
		{
			Tekla.Structures.Model.UI.ModelObjectSelector modelObjectSelector = new Tekla.Structures.Model.UI.ModelObjectSelector();
			ArrayList arrayList = new ArrayList();
			AABB box = new AABB(new Point(double.MaxValue, double.MaxValue, double.MaxValue), new Point(0.0, 0.0, 0.0));
			bool zoom = false;
			DateTime dateTime = DateTime.MinValue;
			if (selectedIds.Count > 0 && calendarData.Items[selectedIds[0]].Date.HasValue && DateTime.Compare(dateTime, calendarData.Items[selectedIds[0]].Date.Value) < 0)
			{
				dateTime = calendarData.Items[selectedIds[0]].Date.Value;
			}
			List<ModelObject> zoomObjects = new List<ModelObject>();
			List<ModelObject> currentObjects = new List<ModelObject>();
			List<ModelObject> earlierObjects = new List<ModelObject>();
			for (int i = 0; i < selectedIds.Count; i++)
			{
				if (selectedIds[i] >= calendarData.Items.Count)
				{
					return;
				}
				ReportRow row = calendarData.Items[selectedIds[i]];
				arrayList.Add(row.ModelObject);
				if (row.Date.HasValue)
				{
					int comparison = DateTime.Compare(row.Date.GetValueOrDefault(DateTime.Now), dateTime);
					if (comparison < 0)
					{
						if (!row.IsMarked)
						{
							row.IsMarked = true;
							earlierObjects.Add(row.ModelObject);
						}
					}
					else if (comparison == 0)
					{
						row.IsMarked = false;
						currentObjects.Add(row.ModelObject);
					}
				}
				if (zoomCheck.Checked)
				{
					zoomObjects.Add(row.ModelObject);
				}
			}
			if (zoomObjects.Count > 0)
			{
				box = ComputeBoundingBox(zoomObjects);
				zoom = true;
			}
			if (!playbackStopped)
			{
				calendarData.SetPropertiesInParallel(currentObjects, earlierObjects);
			}
			if (zoom)
			{
				Zoom.GlobarTime = Convert.ToInt32(durationNumeric.Value * 10) * 7;
				Zoom.MoveOnBoundimgBox(box);
			}
			if (playbackStopped)
			{
				modelObjectSelector.Select(arrayList);
			}
			model.CommitChanges();
		}

		private void SelectDefaultFilter()
		{
			try
			{
				filterCombo.SelectedItem = StringTable.GetString(20192);
			}
			catch
			{
			}
		}

		private void SyncSelectionFromModel()
		{
			if (!scrollEnabled || calendarData.Items.Count <= 0)
			{
				return;
			}
			scrollEnabled = false;
			try
			{
				ModelObjectEnumerator selectedObjects = new Tekla.Structures.Model.UI.ModelObjectSelector().GetSelectedObjects();
				selectedObjects.SelectInstances = true;
				ClearGridSelection();
				bool isFirst = true;
				while (selectedObjects.MoveNext())
				{
					try
					{
						if (selectedObjects.Current != null)
						{
							int index = calendarData.FindIndexByGuid(selectedObjects.Current.Identifier.GUID.ToString());
							if (index >= 0)
							{
								dataGrid.Rows[index].Selected = true;
								if (isFirst)
								{
									Invoke(refreshHandler, new object[1]
									{
										index
									});
									isFirst = false;
								}
							}
						}
					}
					catch
					{
					}
				}
			}
			catch
			{
			}
			scrollEnabled = true;
		}
	}
}
