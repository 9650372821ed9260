using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// One short test a job, through the dialog as the program joins it.
/// </summary>
public class JobTests
{
    /// <summary>
    /// Two assemblies of two beams, a component with a plate, a reference model with one object.
    /// The report tab's default attribute names: sequence (int), load (double), day (int), date
    /// (int seconds: 1704067200 is 2024-01-01, 1704153600 is 2024-01-02).
    /// </summary>
    internal static readonly string[] Model =
    {
        "Assembly id=1 name=A1 main=2",
        "Beam id=2 name=COLUMN profile=HEA300 class=3 assembly=1 min=0,0,0 max=300,300,3000 selected",
        "  ua ERECTION_SEQUENCE int 3",
        "  ua ERECTION_LOAD double 4",
        "  ua ERECTION_DAY int 1",
        "  ua ERECTION_DATE int 1704067200",
        "Beam id=3 name=BRACE profile=L50 class=4 assembly=1 min=0,0,0 max=50,50,1000",
        "  ua ERECTION_SEQUENCE int 1",
        "  ua ERECTION_LOAD double 4",
        "  ua ERECTION_DAY int 1",
        "  ua ERECTION_DATE int 1704067200",
        "Assembly id=4 name=A2 main=5",
        "Beam id=5 name=BEAM profile=IPE300 class=5 assembly=4 min=0,0,3000 max=6000,150,3300",
        "  ua ERECTION_SEQUENCE int 4",
        "  ua ERECTION_LOAD double 4",
        "  ua ERECTION_DAY int 2",
        "  ua ERECTION_DATE int 1704153600",
        "Component id=6 name=PLATE_COMPONENT",
        "ContourPlate id=7 name=PLATE profile=PL10 class=6 assembly=4 parent=6 min=0,0,0 max=10,10,10",
        "  ua ERECTION_SEQUENCE int 2",
        "  ua ERECTION_LOAD double 4",
        "ReferenceModel id=8 name=site.ifc",
        "ReferenceModelObject id=9 parent=8",
        "  ua ERECTION_SEQUENCE int 5",
        "  rp NAME string WALL",
    };

    [Fact]
    public void Start_OpensTheDialogAndWritesTheProgramFiles()
    {
        using (Harness h = new Harness(Model))
        {
            Assert.Equal(5, h.Get<TabControl>("mainTabs").TabPages.Count);
            foreach (int id in new[] { 20338, 20357, 20380, 20407 })
            {
                Assert.True(File.Exists(h.Folder + "#20287#" + id));
            }
        }
    }

    [Fact]
    public void Load_ListsTheObjectsSortedByNumber()
    {
        using (Harness h = new Harness(Model))
        {
            h.LoadObjects();
            Assert.Equal(new object[] { 0, 1, 2, 3, 4, 5 }, h.Column(0));
            Assert.Equal(new object[] { "site.ifc", "BRACE", "PLATE", "COLUMN", "BEAM", "WALL" }, h.Column(3));
        }
    }

    [Fact]
    public void Sort_ByTheClickedColumnsSortIndex()
    {
        using (Harness h = new Harness(Model))
        {
            h.LoadObjects();
            h.Raise("dataGrid", "OnColumnHeaderMouseClick", HeaderClick(3));
            Assert.Equal(new object[] { "BEAM", "BRACE", "COLUMN", "PLATE", "site.ifc", "WALL" }, h.Column(3));
            // Grid column 8 is sort index 7 (Position); column 7 (Length) does not sort.
            h.Raise("dataGrid", "OnColumnHeaderMouseClick", HeaderClick(8));
            Assert.Equal(new object[] { 0, 0, 0, 1, 1, 2 }, h.Column(8));
            object[] names = h.Column(3);
            h.Raise("dataGrid", "OnColumnHeaderMouseClick", HeaderClick(7));
            Assert.Equal(names, h.Column(3));
        }
    }

    [Fact]
    public void EditWeight_GoesBackIntoTheRow()
    {
        using (Harness h = new Harness(Model))
        {
            h.LoadObjects();
            h.Grid.Rows[1].Cells[6].Value = "7.5";
            Assert.Equal(7.5, h.Data.Items[1].Weight);
        }
    }

    [Fact]
    public void CalculateDays_FillsTheDailyCapacity()
    {
        using (Harness h = new Harness(Model))
        {
            h.LoadObjects();
            h.Get<NumericUpDown>("capacityUpDown").Value = 10;
            h.Click("calculateDaysButton");
            // Loads 0, 4, 4, 4, 4, 0 against 10 a day: the third 4 opens day 2.
            Assert.Equal(new object[] { 1, 1, 1, 2, 2, 2 }, h.Column(8));
            Assert.Equal(2m, h.Get<NumericUpDown>("rangeEndNumeric").Maximum);
        }
    }

    [Fact]
    public void CalculateDates_WithoutAutoUpdateClearsTheDates()
    {
        using (Harness h = new Harness(Model))
        {
            h.LoadObjects();
            // Before any day pass: the beam's loaded date is cleared too.
            h.Get<CheckBox>("autoUpdateCheck").Checked = false;
            h.Click("calculateDatesButton");
            Assert.All(h.Data.Items, row => Assert.Null(row.Date));
            Assert.All(h.Column(9), text => Assert.Equal("", text));
        }
    }

    [Fact]
    public void CalculateAll_SchedulesAndWritesDaysAndDates()
    {
        using (Harness h = new Harness(Model))
        {
            h.LoadObjects();
            h.Get<NumericUpDown>("capacityUpDown").Value = 10;
            h.Get<CheckBox>("autoUpdateCheck").Checked = false;
            h.Click("calculateAllButton");
            Assert.Equal("int 2", h.Attribute(2, "ERECTION_DAY"));
            Assert.Equal("int 1", h.Attribute(3, "ERECTION_DAY"));
            // The dates were cleared: the epoch is written.
            Assert.Equal("int 0", h.Attribute(5, "ERECTION_DATE"));
        }
    }

    [Fact]
    public void WriteWeights_IntoTheLoadAttribute()
    {
        using (Harness h = new Harness(Model))
        {
            h.LoadObjects();
            h.Grid.Rows[3].Cells[6].Value = "9.5";
            h.Click("writeWeightsButton");
            Assert.Equal("double 9.5", h.Attribute(2, "ERECTION_LOAD"));
        }
    }

    [Fact]
    public void SelectRows_SelectsTheirObjectsInTheModel()
    {
        using (Harness h = new Harness(Model))
        {
            h.LoadObjects();
            h.Grid.ClearSelection();
            h.Grid.Rows[1].Selected = true;
            h.Grid.Rows[4].Selected = true;
            h.Raise("dataGrid", "OnMouseCaptureChanged", EventArgs.Empty);
            Assert.Equal(new[] { 3, 5 }, SelectedIds());
        }
    }

    [Fact]
    public void SelectRows_WithZoomMovesTheCameraToThem()
    {
        using (Harness h = new Harness(Model))
        {
            h.LoadObjects();
            h.Get<CheckBox>("zoomCheck").Checked = true;
            h.Get<NumericUpDown>("durationNumeric").Value = 0.1m;
            h.Grid.ClearSelection();
            h.Grid.Rows[4].Selected = true;
            h.Raise("dataGrid", "OnMouseCaptureChanged", EventArgs.Empty);
            DateTime end = DateTime.Now.AddSeconds(10);
            while (Camera()[0] != 3000 && DateTime.Now < end)
            {
                System.Threading.Thread.Sleep(50);
            }
            // The centre of the beam's extent 0,0,3000 .. 6000,150,3300.
            Assert.Equal(new[] { 3000.0, 75.0, 3150.0 }, Camera());
            // A click on a row moves the camera to that part at once.
            h.Raise("dataGrid", "OnCellClick", new DataGridViewCellEventArgs(0, 3));
            Assert.Equal(new[] { 150.0, 150.0, 1500.0 }, Camera());
        }
    }

    [Fact]
    public void ModelSelection_SelectsTheMatchingRow()
    {
        using (Harness h = new Harness(Model))
        {
            h.LoadObjects();
            new Tekla.Structures.Model.UI.ModelObjectSelector().Select(new System.Collections.ArrayList { h.Data.Items[4].ModelObject });
            Harness.Pump();
            Assert.Equal(new[] { 4 }, h.Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
        }
    }

    [Fact]
    public void DeleteKey_RemovesTheSelectedRows()
    {
        using (Harness h = new Harness(Model))
        {
            h.LoadObjects();
            h.Grid.ClearSelection();
            h.Grid.Rows[1].Selected = true;
            h.Grid.Rows[2].Selected = true;
            h.Raise("dataGrid", "OnKeyUp", new KeyEventArgs(Keys.Delete));
            Assert.Equal(new object[] { "site.ifc", "COLUMN", "BEAM", "WALL" }, h.Column(3));
            Assert.Equal(4, h.Data.Items.Count);
        }
    }

    [Fact]
    public void Playback_MarksTheDaysAndRestoresTheAttributes()
    {
        using (Harness h = new Harness(Model))
        {
            h.LoadObjects();
            h.Get<NumericUpDown>("durationNumeric").Value = 100;
            h.Get<NumericUpDown>("rangeStartSpinner").Value = 1;
            h.Click("playButton");
            Assert.True(h.Get<Timer>("playbackTimer").Enabled);
            h.Call("OnTimerTick", h.Get<Timer>("playbackTimer"), EventArgs.Empty);
            Assert.Equal("string #20188", h.Attribute(2, "#20171"));
            Assert.Equal("string", h.Attribute(5, "#20171"));
            h.Call("OnTimerTick", h.Get<Timer>("playbackTimer"), EventArgs.Empty);
            Assert.Equal("string #20194", h.Attribute(2, "#20171"));
            Assert.Equal("string #20188", h.Attribute(5, "#20171"));
            h.Click("playButton");
            Assert.False(h.Get<Timer>("playbackTimer").Enabled);
            Assert.Equal("string", h.Attribute(2, "#20171"));
        }
    }

    [Fact]
    public void PlaybackSettings_IntervalAndDayRange()
    {
        using (Harness h = new Harness(Model))
        {
            h.LoadObjects();
            h.Get<NumericUpDown>("durationNumeric").Value = 2.5m;
            Assert.Equal(2500, h.Get<Timer>("playbackTimer").Interval);
            h.Get<NumericUpDown>("rangeStartSpinner").Value = 2;
            h.Click("playButton");
            var groups = h.Get<System.Collections.Generic.List<System.Collections.Generic.List<CalendarRow>>>("calendarRows");
            Assert.Equal(new[] { 5 }, groups.Single().Select(r => h.Data.Items[r.RowIndex].Id));
            h.Click("playButton");
        }
    }

    [Fact]
    public void Calendar_DateGridEditsAreKept()
    {
        using (Harness h = new Harness(Model))
        {
            DataGridView skipped = h.Get<DataGridView>("dateListGrid");
            skipped.Rows.Add(new DateTime(2024, 1, 3));
            Assert.Contains(new DateTime(2024, 1, 3).ToShortDateString(), Kept(h, skipped));
            DataGridView extra = h.Get<DataGridView>("dateValueGrid");
            extra.Rows.Add(new DateTime(2024, 1, 6), 12.5);
            string kept = Kept(h, extra);
            Assert.Contains(new DateTime(2024, 1, 6).ToShortDateString(), kept);
            Assert.Contains(12.5.ToString(), kept);
        }
    }

    [Fact]
    public void SaveAndLoadSettings_RestoresTheControls()
    {
        using (Harness h = new Harness(Model))
        {
            Tekla.Structures.Dialog.UIControls.SaveLoad bar = h.Get<Tekla.Structures.Dialog.UIControls.SaveLoad>("saveLoad");
            bar.Save("plan");
            h.Choose("weightPresetCombo", 0);
            h.Get<CheckBox>("fridayCheckBox").Checked = false;
            Assert.True(h.Get<TextBox>("weightPropertyBox").Enabled);
            bar.Load("plan");
            Assert.Equal(6, h.Get<ComboBox>("weightPresetCombo").SelectedIndex);
            Assert.True(h.Get<CheckBox>("fridayCheckBox").Checked);
            Assert.False(h.Get<TextBox>("weightPropertyBox").Enabled);
        }
    }

    [Fact]
    public void Presets_FillTheAttributeNames()
    {
        using (Harness h = new Harness(Model))
        {
            h.Choose("weightPresetCombo", 2);
            Assert.Equal("ERECTION_LOAD_2", h.Get<TextBox>("weightPropertyBox").Text);
            Assert.Equal(1, h.Get<ComboBox>("weightTypeCombo").SelectedIndex);
            h.Choose("numberPresetCombo", 0);
            Assert.True(h.Get<TextBox>("numberPropertyBox").Enabled);
            h.Get<TextBox>("numberPropertyBox").Text = "OWN";
            h.Choose("numberPresetCombo", 2);
            Assert.Equal("ERECTION_SEQUENCE", h.Get<TextBox>("numberPropertyBox").Text);
            Assert.False(h.Get<TextBox>("numberPropertyBox").Enabled);
        }
    }

    [Fact]
    public void RepresentationSettings_AreWrittenToTheFiles()
    {
        using (Harness h = new Harness(Model))
        {
            h.Get<ComboBox>("approvalListCombo").SelectedIndex = 2;
            Assert.Equal("2", File.ReadAllLines(h.Folder + "#20287#20338")[1]);
            h.Get<CheckBox>("autoUpdateCheck2").Checked = true;
            Assert.Equal("True", File.ReadAllLines(h.Folder + "#20287#20380")[2]);
        }
    }

    [Fact]
    public void RemoveFilterFiles_DeletesTheProgramFiles()
    {
        using (Harness h = new Harness(Model))
        {
            h.Click("removeFilesButton");
            Assert.Empty(Directory.GetFiles(Path.GetDirectoryName(h.Folder), "model#*"));
        }
    }

    [Fact]
    public void FilterList_IsReadAgainOnClick()
    {
        using (Harness h = new Harness(Model))
        {
            Directory.CreateDirectory(h.Folder + "#18743");
            File.WriteAllText(h.Folder + "#18743/columns.#18735", "name = COLUMN\n");
            h.Click("filterCombo");
            Assert.Contains(h.Get<ComboBox>("filterCombo").Items.Cast<string>(), name => name.EndsWith("columns"));
        }
    }

    [Fact]
    public void ClearList_EmptiesListAndGrid()
    {
        using (Harness h = new Harness(Model))
        {
            h.LoadObjects();
            h.Click("clearButton");
            Assert.Empty(h.Data.Items);
            Assert.Equal(0, h.Grid.RowCount);
        }
    }

    [Fact]
    public void Layout_IsKeptBetweenStarts()
    {
        using (Harness h = new Harness(Model))
        {
            h.Dialog.Width = 1300;
            h.Dialog.Location = new System.Drawing.Point(40, 50);
            h.Get<DataGridViewColumn>("idColumn").Width = 77;
        }
        using (Harness h = new Harness(Model))
        {
            Assert.Equal(1300, h.Dialog.Width);
            Assert.Equal(new System.Drawing.Point(40, 50), h.Dialog.Location);
            Assert.Equal(77, h.Get<DataGridViewColumn>("idColumn").Width);
        }
    }

    [Fact]
    public void Localization_TranslatesTheKnownTexts()
    {
        string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "#20296");
        File.WriteAllText(source, "#18807=Play\n");
        try
        {
            using (Harness h = new Harness(Model))
            {
                Assert.Equal("Play", h.Get<Button>("playButton").Text);
                Assert.Equal("#17535", h.Get<Button>("clearButton").Text);
                Assert.Equal("#20201", h.Get<HelpProvider>("helpProvider").HelpNamespace);
            }
        }
        finally
        {
            File.Delete(source);
        }
    }

    [Fact]
    public void ModelLoad_ReloadsTheFilterList()
    {
        using (Harness h = new Harness(Model))
        using (Harness other = new Harness(Model))
        {
            Directory.CreateDirectory(h.Folder + "#18743");
            File.WriteAllText(h.Folder + "#18743/beams.#18735", "name = BEAM\n");
            Environment.SetEnvironmentVariable("TEKLA_MODEL_PATH", h.Folder);
            new Tekla.Structures.Model.Model();
            Assert.Contains(other.Get<ComboBox>("filterCombo").Items.Cast<string>(), name => name.EndsWith("beams"));
        }
    }

    /// <summary>The text the dialog keeps in its attributes for a date grid.</summary>
    private static string Kept(Harness h, DataGridView grid)
    {
        return (string)typeof(Tekla.Structures.Dialog.ApplicationFormBase).GetMethod("GetAttributeValue", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)
            .MakeGenericMethod(typeof(string)).Invoke(h.Dialog, new object[] { grid });
    }

    private static DataGridViewCellMouseEventArgs HeaderClick(int column)
    {
        return new DataGridViewCellMouseEventArgs(column, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
    }

    /// <summary>Where the camera of the first visible view is (to a millionth).</summary>
    private static double[] Camera()
    {
        Tekla.Structures.Model.UI.ModelViewEnumerator views = Tekla.Structures.Model.UI.ViewHandler.GetVisibleViews();
        views.MoveNext();
        Tekla.Structures.Model.UI.ViewCamera camera = new Tekla.Structures.Model.UI.ViewCamera { View = views.Current };
        camera.Select();
        return new[] { Math.Round(camera.Location.X, 6), Math.Round(camera.Location.Y, 6), Math.Round(camera.Location.Z, 6) };
    }

    private static int[] SelectedIds()
    {
        Tekla.Structures.Model.ModelObjectEnumerator selected = new Tekla.Structures.Model.UI.ModelObjectSelector().GetSelectedObjects();
        System.Collections.Generic.List<int> ids = new System.Collections.Generic.List<int>();
        while (selected.MoveNext())
        {
            ids.Add(selected.Current.Identifier.ID);
        }
        ids.Sort();
        return ids.ToArray();
    }
}
