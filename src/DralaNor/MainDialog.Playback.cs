/*
 * Plays back calendar rows as a timed animation on the grid and the model. The timer interval
 * comes from a seconds value in a numeric control. Each tick selects the rows of every day up to
 * the current playback index, scrolls to that day, passes the selection on through
 * ReadSelectedRows and ApplyDateSelection, and then advances the index. Once the index passes the
 * last row group or the range end value, ResetView stops the timer. On the first stop after
 * playback it also restores the filter view representation, swaps the calendar data forward and
 * commits the model. Helpers derive range limits from the position column and read the active
 * view's name.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Dialog;

namespace DralaNor
{
    public partial class MainDialog : ApplicationFormBase
    {
        #region Controller

        private void OnIntervalChanged(object sender, EventArgs e)
        {
            ResetView();
            double speed = (double)durationNumeric.Value;
            // Seconds become whole milliseconds, so 1.5 gives 1500. ResetView runs first, which
            // stops playback before the interval changes.
            playbackTimer.Interval = (int)Math.Round(speed * 1000, 0);
        }

        private void SetNumericLimits(int minValue, int maxValue)
        {
            rangeStartSpinner.Minimum = minValue;
            rangeEndNumeric.Minimum = minValue;

            rangeStartSpinner.Maximum = maxValue;
            rangeEndNumeric.Maximum = maxValue;
            // Moving the range end to the new maximum makes a fresh range cover all values by
            // default.
            rangeEndNumeric.Value = maxValue;
        }

        private void OnTimerTick(Object sender, EventArgs e)
        {
            // Either limit ends playback: the number of day groups, or the range end control's
            // value compared directly with the index.
            if (playbackIndex < calendarRows.Count && playbackIndex < rangeEndNumeric.Value)
            {
                // The timer is stopped while rows are selected, so a slow grid or model update
                // cannot overlap with the next tick. The finally block moves on to the next day and
                // restarts it even if selection throws.
                playbackTimer.Stop();
                try
                {
                    SelectCurrentRows();
                }
                catch { }
                finally
                {
                    playbackIndex = playbackIndex + 1;
                    playbackTimer.Start();
                }
                return;
            }

            ResetView();
        }

        private void SelectCurrentRows()
        {
            // Earlier days are selected again on every tick, so the selection grows day by day up
            // to the current one.
            for (int i = 0; i < playbackIndex; i++)
            {
                foreach (CalendarRow item in calendarRows[i])
                {
                    dataGrid.Rows[item.RowIndex].Selected = true;
                }
            }

            foreach (CalendarRow item in calendarRows[playbackIndex])
            {
                DataGridViewRow row = dataGrid.Rows[item.RowIndex];
                row.Selected = true;
            }


            // The flag is cleared while this block runs and restored in finally, so it is true
            // again even if scrolling or applying the selection throws.
            if (scrollEnabled)
            { 
                try
                {
                    scrollEnabled = false;
                    // Scrolls to the first row of the current day. A day with no rows throws here,
                    // and the exception is swallowed.
                    dataGrid.FirstDisplayedScrollingRowIndex = calendarRows[playbackIndex][0].RowIndex;
                    ReadSelectedRows();
                    ApplyDateSelection();
                    return;
                }
                catch
                {
                }
                finally
                {
                    scrollEnabled = true;
                }
            }
            
        }
        private string GetActiveViewName()
        {
            string viewName = StringTable.GetString(20192);
            try
            {
                ModelViewEnumerator views = ViewHandler.GetVisibleViews();
                views.MoveNext();
                Tekla.Structures.Model.UI.View view = views.Current;
                // Reads a non-public instance field, named by a string-table entry, from the first
                // visible view. If the field is missing, the default name stays.
                System.Reflection.FieldInfo field = view.GetType().GetField(StringTable.GetString(18780), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                if (field != null)
                {
                    viewName = (string)field.GetValue(view);
                }
            }
            catch

            {

                viewName = StringTable.GetString(20192);
            }
            // A null or empty value from the field also falls back to the default name.
            if (viewName == null || viewName == String.Empty)
            {
                viewName = StringTable.GetString(20192);
            }

            return viewName;
        }

        private void GetValueRange(ref int minValue, ref int maxValue)
        {
            
            // Because max starts at 0, negative values never raise it. Cells whose value is not a
            // boxed int fail the cast and are skipped.
            minValue = int.MaxValue;
            maxValue = 0;

            int value = 0;
            int index = 0;

            while (index < dataGrid.RowCount)
            {
                bool flag = true;
                try
                {
                    value = (int)dataGrid.Rows[index].Cells[positionColumn.Index].Value;
                    flag = true;
                }
                catch
                {
                    flag = false;
                }

                if (flag)
                {
                    if (value > maxValue) { maxValue = value; }
                    if (value < minValue) { minValue = value; }
                }
                else { flag = true; }
                index++;
            }

            // If no cell held an int, min is still int.MaxValue, above max, so both are reset to
            // 0.
            if (minValue > maxValue)
            {
                minValue = 0;
                maxValue = 0;
            }


        }

        private void ResetView()
        {
            playbackTimer.Stop();
            playButton.Text = localization.GetText(StringTable.GetString(18807));

            // The playbackStopped flag means repeated calls, such as those from interval changes,
            // swap the data and commit only once.
            if (!playbackStopped)
            {
                playbackStopped = true;
                ViewHandler.SetRepresentation(NameOfFilterView);
                calendarData.SwapAllForward();
                model.CommitChanges();
            }
        }

        #endregion

        #region View

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal, never during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion
    }
}
