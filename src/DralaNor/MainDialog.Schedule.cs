/*
 * Gathers Tekla model objects through a named filter and merges them into an existing set, saves
 * and restores the dialog's layout and defaults, renders text labels into the image combos, starts
 * view playback, and schedules the sorted items of calendarData. Both scheduling passes work the
 * same way: each item's Weight times Length is taken from a daily capacity given by GetDateValue,
 * and an item that overdraws that capacity moves to later dates through ResolveDate.
 * CalculateDayBasedSchedule writes day numbers to Position and CalculateDateBasedSchedule writes
 * Date. Both fill Volume with the capacity left and set IncludeVolume, then call RefreshGrid.
 * OnCalculateClick runs them in that order, followed by WriteDays and WriteDates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Tekla.Structures.Model;
using Tekla.Structures.Dialog;


namespace DralaNor
{
	public partial class MainDialog : ApplicationFormBase
	{
		#region Methods

		/// <summary>
		/// Merges the objects matched by filterText into objectSet. In Intersect mode objectSet
		/// keeps only objects that are also matched; in any other mode except None, the matched
		/// objects are removed from it. progressCounter grows by the match count, while runCount
		/// advances once per enumerated object, even when Current is null or throws.
		/// </summary>
		private void ApplySelectionFilter(ref List<ModelObject> objectSet, ref int runCount, ref int progressCounter, BackgroundWorker bw)
		{
			if (selectionMode == SelectionMode.None)
				return;

			ModelObjectSelector selector = model.GetModelObjectSelector();

			// Six separate queries, one per object type, all use the same filterText; their sizes
			// are summed before enumeration so the list can be presized.
			ModelObjectEnumerator beams = selector.GetFilteredObjectsWithType(ModelObject.ModelObjectEnum.BEAM, filterText);
			ModelObjectEnumerator polyBeams = selector.GetFilteredObjectsWithType(ModelObject.ModelObjectEnum.POLYBEAM, filterText);
			ModelObjectEnumerator contourPlates = selector.GetFilteredObjectsWithType(ModelObject.ModelObjectEnum.CONTOURPLATE, filterText);
			ModelObjectEnumerator breps = selector.GetFilteredObjectsWithType(ModelObject.ModelObjectEnum.BREP, filterText);
			ModelObjectEnumerator referenceModels = selector.GetFilteredObjectsWithType(ModelObject.ModelObjectEnum.REFERENCE_MODEL, filterText);
			ModelObjectEnumerator referenceObjects = selector.GetFilteredObjectsWithType(ModelObject.ModelObjectEnum.REFERENCE_MODEL_OBJECT, filterText);

			//Messung der Detailanzahl
			int count = beams.GetSize() + polyBeams.GetSize() + contourPlates.GetSize() + breps.GetSize() + referenceModels.GetSize() + referenceObjects.GetSize();

			progressCounter = progressCounter + count;
			// Invoke marshals progressCallback to the form's UI thread, while per-object progress
			// goes through bw.ReportProgress.
			Invoke(progressCallback, new object[] { progressCounter });

			List<ModelObject> filterObjects = new List<ModelObject>(count);

			while (beams.MoveNext())
			{
				// A failing read of Current skips that object but still reports progress below.
				try
				{
					if (beams.Current != null)
					{
						filterObjects.Add(beams.Current);
					}
				}
				catch
				{
				}
				bw.ReportProgress(runCount++);
			}
			while (polyBeams.MoveNext())
			{
				try
				{
					if (polyBeams.Current != null)
					{
						filterObjects.Add(polyBeams.Current);
					}
				}
				catch
				{
				}
				bw.ReportProgress(runCount++);
			}
			while (contourPlates.MoveNext())
			{
				try
				{
					if (contourPlates.Current != null)
					{
						filterObjects.Add(contourPlates.Current);
					}
				}
				catch
				{
				}
				bw.ReportProgress(runCount++);
			}
			while (breps.MoveNext())
			{
				try
				{
					if (breps.Current != null)
					{
						filterObjects.Add(breps.Current);
					}
				}
				catch
				{
				}
				bw.ReportProgress(runCount++);
			}
			while (referenceModels.MoveNext())
			{
				try
				{
					if (referenceModels.Current != null)
					{
						filterObjects.Add(referenceModels.Current);
					}
				}
				catch
				{
				}
				bw.ReportProgress(runCount++);
			}
			while (referenceObjects.MoveNext())
			{
				try
				{
					if (referenceObjects.Current != null)
					{
						filterObjects.Add(referenceObjects.Current);
					}
				}
				catch
				{
				}
				bw.ReportProgress(runCount++);
			}

			// Intersect keeps only objects present in both the previous set and the new selection;
			// each match is removed from filterObjects so a duplicate ID is matched at most once.
			if (selectionMode == SelectionMode.Intersect)
			{
				List<Tekla.Structures.Model.ModelObject> keptObjects = new List<Tekla.Structures.Model.ModelObject>(objectSet.Count);

				// Sorting by CompareById orders both lists, so keptObjects comes out in that
				// order; the match itself is a linear scan. Example: objectSet IDs [4,3,3] and
				// filter IDs [3,4] give kept [3,4], because the first 3 consumes the only filter
				// 3.
				filterObjects.Sort(CompareById);
				objectSet.Sort(CompareById);
				for (int i = 0; i < objectSet.Count; i++)
				{
					for (int j = 0; j < filterObjects.Count; j++)
					{
						if (filterObjects[j].Identifier.ID == objectSet[i].Identifier.ID)
						{
							keptObjects.Add(objectSet[i]);
							filterObjects.RemoveAt(j);
							break;
						}
					}
				}
				objectSet = keptObjects;
				return;
			}

			// Subtraction: an objectSet entry whose ID matches a filter object is removed together
			// with that filter object. Example: objectSet [5,7,9] and filter [7] leave [5,9].
			for (int i = 0; i < objectSet.Count; i++)
			{
				for (int j = 0; j < filterObjects.Count; j++)
				{
					if (filterObjects[j].Identifier.ID == objectSet[i].Identifier.ID)
					{
						objectSet.RemoveAt(i);
						// Stepping i back re-examines the element that shifted into slot i after
						// RemoveAt.
						i--;
						filterObjects.RemoveAt(j);
						break;
					}
				}
			}
		}

		private void ApplyImageLists()
		{
			FillImageLists();
			approvalImageCombo.ImageList = primaryImageList;
			statusImageCombo.ImageList = scaledImages;
		}

		/// <summary>
		/// Persists the window size and eleven column widths into layout on closing, then saves
		/// them; LoadDefaults reads the same fields back into the same columns. TSEvents is
		/// unregistered only when eventsRegistered is set.
		/// </summary>
		private void SaveLayoutOnClose(object sender, FormClosingEventArgs e)
		{
			layout.WindowWidth.Value = this.Width;
			layout.WindowHeight.Value = this.Height;
			layout.DateColumnWidth.Value = numberColumn.Width;
			layout.EndColumnWidth.Value = guidColumn.Width;
			layout.CountColumnWidth.Value = idColumn.Width;
			layout.LengthColumnWidth.Value = nameColumn.Width;
			layout.FactorColumnWidth.Value = profileColumn.Width;
			layout.MaterialColumnWidth.Value = classColumn.Width;
			layout.SecondEndColumnWidth.Value = weightColumn.Width;
			layout.GradeColumnWidth.Value = positionColumn.Width;
			layout.FlagColumnWidth.Value = dateColumn.Width;
			layout.AssemblyColumnWidth.Value = volumeColumn.Width;
			layout.FinishColumnWidth.Value = lengthColumn.Width;
			layout.Save();

			if (eventsRegistered)
			{
				TSEvents.UnRegister();
			}
		}

		/// <summary>
		/// Resets each attribute control to a fixed default, then restores window size, position
		/// and column widths from layout, and ends by writing the resource files into the model
		/// folder.
		/// </summary>
		private void LoadDefaults(object sender, EventArgs e)
		{
			ReloadFilters();

			base.SetAttributeValue(numberPropertyBox, LabelProvider.GetLabel(LabelKey.CustomValue));
			base.SetAttributeValue(weightPropertyBox, LabelProvider.GetLabel(LabelKey.Format));
			base.SetAttributeValue(positionPropertyBox, LabelProvider.GetLabel(LabelKey.FirstLabel));
			base.SetAttributeValue(datePropertyBox, LabelProvider.GetLabel(LabelKey.FixedValue));
			base.SetAttributeValue(numberTypeCombo, 0);
			base.SetAttributeValue(numberPresetCombo, 1);
			base.SetAttributeValue(weightTypeCombo, 1);
			base.SetAttributeValue(weightPresetCombo, 6);
			base.SetAttributeValue(positionTypeCombo, 0);
			base.SetAttributeValue(positionPresetCombo, 6);
			base.SetAttributeValue(datePresetCombo, 9);
			base.SetAttributeValue(durationNumeric, StringTable.GetString(18467));
			base.SetAttributeValue(mondayCheckBox, true);
			base.SetAttributeValue(tuesdayCheckBox, true);
			base.SetAttributeValue(wednesdayCheckBox, true);
			base.SetAttributeValue(thursdayCheckBox, true);
			base.SetAttributeValue(fridayCheckBox, true);
			base.SetAttributeValue(saturdayCheckBox, false);
			base.SetAttributeValue(sundayCheckBox, false);
			base.SetAttributeValue(objectModeCombo, 3);
			base.SetAttributeValue(sourceCombo, 0);
			base.SetAttributeValue(capacityUpDown, StringTable.GetString(18471));
			base.SetAttributeValue(startDayText, StringTable.GetString(20188));
			base.SetAttributeValue(autoUpdateCheck, true);
			base.SetAttributeValue(autoUpdateCheck2, false);
			base.SetAttributeValue(approvalListCombo, 0);
			base.SetAttributeValue(statusListCombo, 0);
			base.SetAttributeValue(approvalImageCombo, 0);
			base.SetAttributeValue(statusImageCombo, 15);
			base.SetAttributeValue(toleranceNumeric, 0);

			// Visits tabs 1, 2 and 3 in turn before settling on tab 0, the tab the dialog opens
			// on.
			mainTabs.SelectedIndex = 1;
			mainTabs.SelectedIndex = 2;
			mainTabs.SelectedIndex = 3;
			mainTabs.SelectedIndex = 0;
			// Both range controls start with Maximum 0; the day-based pass later passes its start
			// and end day to SetNumericLimits.
			rangeStartSpinner.Maximum = 0;
			rangeEndNumeric.Maximum = 0;
			datePicker.Value = DateTime.Now;
			UpdateControlStates();
			//Dynamische MainWindow-size
			this.Width = layout.WindowWidth.Value;
			this.Height = layout.WindowHeight.Value;
			// A stored size of zero or less falls back to 1130 by 420.
			if (this.Width <= 0) this.Width = 1130;
			if (this.Height <= 0) this.Height = 420;
			//Bringt des MainWindow aufn schirm
			if (this.Location.Y > (Screen.PrimaryScreen.WorkingArea.Bottom) ||
				this.Location.Y < (Screen.PrimaryScreen.WorkingArea.Top) ||
				this.Location.X > (Screen.PrimaryScreen.WorkingArea.Right) ||
				this.Location.X < (Screen.PrimaryScreen.WorkingArea.Left))
				this.Location = new System.Drawing.Point(0, 0);

			numberColumn.Width = layout.DateColumnWidth.Value;
			guidColumn.Width = layout.EndColumnWidth.Value;
			idColumn.Width = layout.CountColumnWidth.Value;
			nameColumn.Width = layout.LengthColumnWidth.Value;
			profileColumn.Width = layout.FactorColumnWidth.Value;
			classColumn.Width = layout.MaterialColumnWidth.Value;
			weightColumn.Width = layout.SecondEndColumnWidth.Value;
			positionColumn.Width = layout.GradeColumnWidth.Value;
			dateColumn.Width = layout.FlagColumnWidth.Value;
			volumeColumn.Width = layout.AssemblyColumnWidth.Value;
			lengthColumn.Width = layout.FinishColumnWidth.Value;

			// Runs last and builds its paths from model.GetInfo().ModelPath.
			WriteResourceFiles();
		}

		private void OnImageSourceChanged(object sender, EventArgs e)
		{
			RefreshImageLists();
		}

		/// <summary>
		/// Renders the localized text for key in black, in the form's Font, on a white 171 by 16
		/// pixel bitmap; text wider than that is clipped. The Graphics is disposed in the finally
		/// block, while the returned bitmap belongs to the caller.
		/// </summary>
		private Bitmap CreateLabelBitmap(string key)
		{
			Bitmap img = new Bitmap(171, 16);

			string text = localization.GetText(key);

			Graphics g = Graphics.FromImage(img);

			try
			{
				g.FillRectangle(Brushes.White, 0, 0, img.Width, img.Height);
				g.DrawString(text, Font, Brushes.Black, new PointF(0, 0));
			}
			finally
			{
				if (g != null)
					g.Dispose();
			}

			return img;
		}

		/// <summary>
		/// Writes Resources.bad to two files and Resources.bae to two others under the model path.
		/// File.Create overwrites existing files and throws if the folder is missing.
		/// </summary>
		private void WriteResourceFiles()
		{
			// Folder and file names are joined by plain string concatenation, so any path
			// separator must come from the string-table entries.
			string directory = model.GetInfo().ModelPath + StringTable.GetString(20287);

			using (var file = File.Create(directory + StringTable.GetString(20338)))
			{
				file.Write(DralaNor.Properties.Resources.bad, 0, DralaNor.Properties.Resources.bad.Length);
			}
			using (var file = File.Create(directory + StringTable.GetString(20357)))
			{
				file.Write(DralaNor.Properties.Resources.bad, 0, DralaNor.Properties.Resources.bad.Length);
			}

			using (var file = File.Create(directory + StringTable.GetString(20380)))
			{
				file.Write(DralaNor.Properties.Resources.bae, 0, DralaNor.Properties.Resources.bae.Length);
			}
			using (var file = File.Create(directory + StringTable.GetString(20407)))
			{
				file.Write(DralaNor.Properties.Resources.bae, 0, DralaNor.Properties.Resources.bae.Length);
			}
		}

		/// <summary>
		/// Minimum is fixed at 1, and Value is reset to 1 only when max exceeds 1.
		/// </summary>
		private void SetProgressRange(int max)
		{
			progressBar.Minimum = 1;
			progressBar.Maximum = max;

			if (max > 1)
			{
				progressBar.Value = 1;
			}
		}

		/// <summary>
		/// Replaces the last four images in both lists with freshly rendered labels for the same
		/// four string-table keys, keeping the earlier images and both combos' selections. Each
		/// list must hold at least four images, or RemoveAt throws.
		/// </summary>
		private void RefreshImageLists()
		{
			int approvalIndex = approvalImageCombo.SelectedIndex;
			int statusIndex = statusImageCombo.SelectedIndex;

			// Detached so that reassigning ImageList and restoring SelectedIndex below do not fire
			// OnSettingChanged; both handlers are reattached at the end.
			approvalImageCombo.ImageListComboBoxSelectedIndexChanged -= OnSettingChanged;
			statusImageCombo.ImageListComboBoxSelectedIndexChanged -= OnSettingChanged;

			primaryImageList.Images.RemoveAt(primaryImageList.Images.Count - 1);
			primaryImageList.Images.RemoveAt(primaryImageList.Images.Count - 1);
			primaryImageList.Images.RemoveAt(primaryImageList.Images.Count - 1);
			primaryImageList.Images.RemoveAt(primaryImageList.Images.Count - 1);
			primaryImageList.Images.Add(CreateLabelBitmap(StringTable.GetString(18475)));
			primaryImageList.Images.Add(CreateLabelBitmap(StringTable.GetString(18495)));
			primaryImageList.Images.Add(CreateLabelBitmap(StringTable.GetString(18514)));
			primaryImageList.Images.Add(CreateLabelBitmap(StringTable.GetString(18534)));

			scaledImages.Images.RemoveAt(scaledImages.Images.Count - 1);
			scaledImages.Images.RemoveAt(scaledImages.Images.Count - 1);
			scaledImages.Images.RemoveAt(scaledImages.Images.Count - 1);
			scaledImages.Images.RemoveAt(scaledImages.Images.Count - 1);
			scaledImages.Images.Add(CreateLabelBitmap(StringTable.GetString(18475)));
			scaledImages.Images.Add(CreateLabelBitmap(StringTable.GetString(18495)));
			scaledImages.Images.Add(CreateLabelBitmap(StringTable.GetString(18514)));
			scaledImages.Images.Add(CreateLabelBitmap(StringTable.GetString(18534)));

			approvalImageCombo.ImageList = primaryImageList;
			statusImageCombo.ImageList = scaledImages;

			approvalImageCombo.SelectedIndex = approvalIndex;
			statusImageCombo.SelectedIndex = statusIndex;

			approvalImageCombo.ImageListComboBoxSelectedIndexChanged += OnSettingChanged;
			statusImageCombo.ImageListComboBoxSelectedIndexChanged += OnSettingChanged;
		}

		/// <summary>
		/// Acts as a toggle: while playbackTimer runs, a click only calls ResetView. Otherwise it
		/// stores the active view name, switches the view representation, and clears the model
		/// selection with an empty list. It then resets playbackIndex, fakes a header click on the
		/// column at positionColumn's display index, groups the items between the two range values
		/// into calendarRows, and starts the timer.
		/// </summary>
		private void OnPlayClick(object sender, EventArgs e)
		{
			if (playbackTimer.Enabled)
			{
				ResetView();
				return;
			}

			calendarData.SwapAllBackward();

			// NameOfFilterView is recorded before the representation changes.
			NameOfFilterView = GetActiveViewName();

			Tekla.Structures.Model.UI.ViewHandler.SetRepresentation(StringTable.GetString(18562));
			new Tekla.Structures.Model.UI.ModelObjectSelector().Select(new System.Collections.ArrayList());
			playbackIndex = 0;
			MouseEventArgs mouseArgs = new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0);
			DataGridViewCellMouseEventArgs clickArgs = new DataGridViewCellMouseEventArgs(positionColumn.DisplayIndex, 0, 0, 0, mouseArgs);
			OnColumnHeaderClick(this, clickArgs);
			playbackStopped = false;

			calendarRows = calendarData.GroupItemsInRange((int)rangeStartSpinner.Value, (int)rangeEndNumeric.Value);
			playButton.Text = localization.GetText(StringTable.GetString(18569));
			playbackTimer.Start();
		}

		/// <summary>
		/// Index 0 unlocks weightPropertyBox for a custom value with weight type 0. Indexes 1 to 6
		/// write the matching preset label, force type 1 and lock both controls. Any other index,
		/// such as -1 with nothing selected, changes nothing, and each case writes both the control
		/// and its stored attribute.
		/// </summary>
		private void OnWeightPresetChanged(object sender, EventArgs e)
		{
			int index = weightPresetCombo.SelectedIndex;

			switch (index)
			{
				case 0:
					base.SetAttributeValue(weightPresetCombo, 0);
					weightPropertyBox.Text = LabelProvider.GetLabel(ModeKey.Custom);
					weightPropertyBox.Enabled = true;
					base.SetAttributeValue(weightPropertyBox, LabelProvider.GetLabel(ModeKey.Custom));
					weightTypeCombo.SelectedIndex = 0;
					base.SetAttributeValue(weightTypeCombo, 0);
					weightTypeCombo.Enabled = true;
					break;

				case 1:
					base.SetAttributeValue(weightPresetCombo, 1);
					weightPropertyBox.Text = LabelProvider.GetLabel(ModeKey.Preset1);
					weightPropertyBox.Enabled = false;
					base.SetAttributeValue(weightPropertyBox, LabelProvider.GetLabel(ModeKey.Preset1));
					weightTypeCombo.SelectedIndex = 1;
					base.SetAttributeValue(weightTypeCombo, 1);
					weightTypeCombo.Enabled = false;
					break;

				case 2:
					base.SetAttributeValue(weightPresetCombo, 2);
					weightPropertyBox.Text = LabelProvider.GetLabel(ModeKey.Preset2);
					weightPropertyBox.Enabled = false;
					base.SetAttributeValue(weightPropertyBox, LabelProvider.GetLabel(ModeKey.Preset2));
					weightTypeCombo.SelectedIndex = 1;
					base.SetAttributeValue(weightTypeCombo, 1);
					weightTypeCombo.Enabled = false;
					break;

				case 3:
					base.SetAttributeValue(weightPresetCombo, 3);
					weightPropertyBox.Text = LabelProvider.GetLabel(ModeKey.Preset3);
					weightPropertyBox.Enabled = false;
					base.SetAttributeValue(weightPropertyBox, LabelProvider.GetLabel(ModeKey.Preset3));
					weightTypeCombo.SelectedIndex = 1;
					base.SetAttributeValue(weightTypeCombo, 1);
					weightTypeCombo.Enabled = false;
					break;

				case 4:
					base.SetAttributeValue(weightPresetCombo, 4);
					weightPropertyBox.Text = LabelProvider.GetLabel(ModeKey.Preset4);
					weightPropertyBox.Enabled = false;
					base.SetAttributeValue(weightPropertyBox, LabelProvider.GetLabel(ModeKey.Preset4));
					weightTypeCombo.SelectedIndex = 1;
					base.SetAttributeValue(weightTypeCombo, 1);
					weightTypeCombo.Enabled = false;
					break;

				case 5:
					base.SetAttributeValue(weightPresetCombo, 5);
					weightPropertyBox.Text = LabelProvider.GetLabel(ModeKey.Preset5);
					weightPropertyBox.Enabled = false;
					base.SetAttributeValue(weightPropertyBox, LabelProvider.GetLabel(ModeKey.Preset5));
					weightTypeCombo.SelectedIndex = 1;
					base.SetAttributeValue(weightTypeCombo, 1);
					weightTypeCombo.Enabled = false;
					break;

				case 6:
					base.SetAttributeValue(weightPresetCombo, 6);
					weightPropertyBox.Text = LabelProvider.GetLabel(ModeKey.Preset6);
					weightPropertyBox.Enabled = false;
					base.SetAttributeValue(weightPropertyBox, LabelProvider.GetLabel(ModeKey.Preset6));
					weightTypeCombo.SelectedIndex = 1;
					base.SetAttributeValue(weightTypeCombo, 1);
					weightTypeCombo.Enabled = false;
					break;
			}
		}

		/// <summary>
		/// Works only when dataGrid has rows; the day pass runs before the date pass, which checks
		/// the recalcPending flag that the day pass sets.
		/// </summary>
		private void OnCalculateClick(object sender, EventArgs e)
		{
			ResetView();

			if (dataGrid.RowCount > 0)
			{
				CalculateDayBasedSchedule(sender, e);
				CalculateDateBasedSchedule(sender, e);
				WriteDays(sender, e);
				WriteDates(sender, e);
			}
		}

		/// <summary>
		/// Assigns each sorted item a day number in Position, starting from the day in
		/// startDayText, and its leftover capacity in Volume. It returns early when calendarData
		/// has no items, after setting recalcPending.
		/// </summary>
		private void CalculateDayBasedSchedule(object sender, EventArgs e)
		{
			recalcPending = true;

			if (calendarData.Items.Count <= 0)
				return;

			ResetView();
			calendarData.CopyAndSortItems();

			double tolerance = Convert.ToDouble(toleranceNumeric.Value);

			if (capacityUnitCombo.SelectedIndex == 0)
			{
				// capacityFactor is a shared field that the date-based pass also sets.
				capacityFactor = 60;
			}
			else
			{
				capacityFactor = 1;
			}

			int day = 0;
			try
			{
				// Unparsable text, zero or a negative number resets the start day to 1 and
				// rewrites startDayText.
				day = int.Parse(startDayText.Text);
			}
			catch
			{
				day = 1;
				startDayText.Text = StringTable.GetString(20188);
			}
			if (day <= 0)
			{
				day = 1;
				startDayText.Text = StringTable.GetString(20188);
			}
			int startDay = day;

			// Rebuilds the picker's date at midnight from 1 January of year 1, then adds day minus
			// 2. Example: picker 10 March and start day 1 give 9 March, which is passed through
			// ResolveDate.
			DateTime date = default(DateTime);
			date = date.AddYears(datePicker.Value.Year - 1);
			date = date.AddMonths(datePicker.Value.Month - 1);
			date = date.AddDays(datePicker.Value.Day - 1);
			date = date.AddDays(day);
			date = ResolveDate(date.AddDays(-2));

			// Daily capacity is the calendar value for the date times capacityFactor, so with
			// capacityUnitCombo at index 0 a value of 8 becomes 480.
			double capacity = GetDateValue(date) * capacityFactor;
			double load = 0;

			foreach (var item in calendarData.SortedItems)
			{
				// If Weight * Length throws, load keeps the previous item's value.
				try
				{
					load = item.Weight * item.Length;
				}
				catch
				{
				}

				capacity -= load;

				// The tolerance from toleranceNumeric lets capacity go slightly negative before a part
				// spills over. Example: capacity 100, load 103, tolerance 5 gives -3 + 5 = 2, so
				// the part still fits today.
				if (pelnovel.Compare.LT(capacity + tolerance, 0))
				{
					System.Type type = item.ModelObject.GetType();
					bool isReference = type == typeof(ReferenceModel) || type == typeof(ReferenceModelObject);

					// An ordinary part moves whole to day + 1 with capacity zeroed. A reference
					// model or reference object stays on the current day and records the negative
					// capacity as Volume.
					if (!isReference)
					{
						item.Position = day + 1;
						capacity = 0;
					}
					else
					{
						item.Position = day;
						item.Volume = capacity;
					}

					do
					{
						// With capacity zeroed, load stays the part's full load, while for
						// reference items only the overdrawn amount carries forward. Example:
						// daily value 100, day 3, a part loading 150, tolerance 0. Capacity
						// becomes -50 and Position 4; the next date gives 100 - 150 = -50 at day
						// 4, then 100 - 50 = 50 at day 5, and Volume ends as 50.
						load = capacity < 0 ? -capacity : load;
						date = ResolveDate(date);
						capacity = GetDateValue(date) * capacityFactor;
						capacity -= load;
						day++;
					} while (pelnovel.Compare.LT(capacity + tolerance, 0));

					if (!isReference)
					{
						item.Volume = capacity;
					}
				}
				else
				{
					item.Position = day;
					item.Volume = capacity;
				}
			}

			// IncludeVolume marks the last item of each day: it is true where the next item has
			// another Position, and always for the final item. Example: positions [1,1,2] give
			// [false,true,true].
			for (int k = 1; k < calendarData.SortedItems.Count; k++)
			{
				calendarData.SortedItems[k - 1].IncludeVolume = calendarData.SortedItems[k - 1].Position != calendarData.SortedItems[k].Position;
			}
			calendarData.SortedItems[calendarData.SortedItems.Count - 1].IncludeVolume = true;

			RefreshGrid(true);

			try
			{
				// Exceptions from SetNumericLimits are ignored, so the refreshed grid stays as
				// computed.
				SetNumericLimits(startDay, day);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Drains capacity the same way as the day-based pass, but records calendar dates in Date
		/// and does not count days. With autoUpdateCheck cleared, it only clears every Date and
		/// refreshes the grid.
		/// </summary>
		private void CalculateDateBasedSchedule(object sender, EventArgs e)
		{
			ResetView();

			if (!autoUpdateCheck.Checked)
			{
				foreach (var item in calendarData.Items)
				{
					item.Date = null;
				}
				RefreshGrid(false);
				return;
			}

			calendarData.CopyAndSortItems();

			double tolerance = Convert.ToDouble(toleranceNumeric.Value);

			// Reruns the day-based pass when recalcPending is set; this pass then overwrites
			// Volume.
			if (recalcPending)
			{
				CalculateDayBasedSchedule(sender, e);
			}

			if (capacityUnitCombo.SelectedIndex == 0)
			{
				capacityFactor = 60;
			}
			else
			{
				capacityFactor = 1;
			}

			DateTime date = default(DateTime);
			date = date.AddYears(datePicker.Value.Year - 1);
			date = date.AddMonths(datePicker.Value.Month - 1);
			date = date.AddDays(datePicker.Value.Day - 1);

			int day;
			try
			{
				day = int.Parse(startDayText.Text);
			}
			catch
			{
				day = 1;
				startDayText.Text = StringTable.GetString(20188);
			}
			// Here only a negative number resets the start day, so zero is kept.
			if (day < 0)
			{
				day = 1;
				startDayText.Text = StringTable.GetString(20188);
			}

			date = date.AddDays(day);
			date = ResolveDate(date.AddDays(-2));

			double capacity = GetDateValue(date) * capacityFactor;
			double load = 0;

			foreach (var item in calendarData.SortedItems)
			{
				try
				{
					load = item.Weight * item.Length;
				}
				catch
				{
				}

				capacity -= load;

				if (pelnovel.Compare.LT(capacity + tolerance, 0))
				{
					System.Type type = item.ModelObject.GetType();
					bool isReference = type == typeof(ReferenceModel) || type == typeof(ReferenceModelObject);

					if (!isReference)
					{
						// An overflowing part gets the next date from ResolveDate, while a
						// reference item keeps the current date. Each date round-trips through a
						// string-table format string before it is stored.
						DateTime next = ResolveDate(date);
						item.Date = DateTime.Parse(next.ToString(StringTable.GetString(20119)));
						capacity = 0;
					}
					else
					{
						item.Date = DateTime.Parse(date.ToString(StringTable.GetString(20119)));
					}

					do
					{
						load = capacity < 0 ? -capacity : load;
						date = ResolveDate(date);
						capacity = GetDateValue(date) * capacityFactor;
						capacity -= load;
					} while (pelnovel.Compare.LT(capacity + tolerance, 0));

					if (!isReference)
					{
						item.Volume = capacity;
					}
				}
				else
				{
					item.Date = DateTime.Parse(date.ToString(StringTable.GetString(20119)));
					item.Volume = capacity;
				}
			}

			for (int k = 1; k < calendarData.SortedItems.Count; k++)
			{
				// Compares stored dates, so the last item on each date gets IncludeVolume; the
				// final item is set only when the list is not empty.
				calendarData.SortedItems[k - 1].IncludeVolume = calendarData.SortedItems[k - 1].Date != calendarData.SortedItems[k].Date;
			}
			if (calendarData.SortedItems.Count > 0)
			{
				calendarData.SortedItems[calendarData.SortedItems.Count - 1].IncludeVolume = true;
			}

			RefreshGrid(true);
		}
		#endregion Methods
	}
}
