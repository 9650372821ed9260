using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DralaNor;
using Tekla.Structures.Model;
using Xunit;

/// <summary>
/// The rules the jobs rest on: how a row is read, sorted, kept, grouped and written, how the day
/// schedule fills the days, and how the load applies a selection filter.
/// </summary>
public class ReportRowRuleTests
{
    internal static ModelObject Find(int id)
    {
        ModelObjectEnumerator all = new Model().GetModelObjectSelector().GetAllObjects();
        while (all.MoveNext())
        {
            if (all.Current.Identifier.ID == id)
            {
                return all.Current;
            }
        }
        return null;
    }

    /// <summary>Reads object id with the attributes N (number), W (weight), P (position), D (date).</summary>
    private static ReportRow Load(int id, UDATYPES numberType, UDATYPES weightType = UDATYPES.REAL, bool required = false)
    {
        ReportRow row = new ReportRow(Find(id));
        return row.LoadFromModel("N", "W", "P", "D", numberType, weightType, UDATYPES.INTEGER, required, new AttributeReader()) ? row : null;
    }

    private static readonly string[] Model =
    {
        "Assembly id=1 name=A main=2",
        "Beam id=2 name=B assembly=1",
        "  ua N int 7",
        "  ua W string heavy",
        "  ua D int 86400",
        "  ua #20134 int 2",
        "  rp #20148 double 1236",
        "Beam id=3 name=C assembly=1",
        "  ua N double 2.5",
        "  ua W string 3",
        "  ua #20134 int 5",
        "  rp #20148 double 1236",
        "Beam id=4 name=D assembly=1",
        "  ua N double 3.5",
        "Beam id=5 name=E assembly=1",
        "  ua N string abc",
        "Beam id=6 name=F assembly=1",
        "  ua N string 12",
        "ReferenceModel id=8 name=site.ifc",
        "ReferenceModelObject id=9 parent=8",
        "  rp NAME string WALL",
        "  rp PROFILE string W200",
        "  rp CLASS string 7",
    };

    [Fact]
    public void Number_IsReadAsItsTypeSays()
    {
        using (new Harness(Model))
        {
            Assert.Equal(7, Load(2, UDATYPES.INTEGER).Number);
            Assert.Equal(2, Load(3, UDATYPES.REAL).Number);
            Assert.Equal(4, Load(4, UDATYPES.REAL).Number);
            Assert.Equal(0, Load(5, UDATYPES.TEXT).Number);
            Assert.Equal(12, Load(6, UDATYPES.TEXT).Number);
        }
    }

    [Fact]
    public void Required_AMissingNumberFailsTheRow()
    {
        using (new Harness(Model))
        {
            Assert.Null(Load(8, UDATYPES.INTEGER, required: true));
            Assert.Null(Load(8, UDATYPES.REAL, required: true));
            Assert.Null(Load(8, UDATYPES.TEXT, required: true));
            Assert.Equal(7, Load(2, UDATYPES.INTEGER, required: true).Number);
            Assert.Equal(0, Load(8, UDATYPES.INTEGER).Number);
        }
    }

    [Fact]
    public void LengthAndWeight_ModeTwoIsMetresAndOtherModesGiveOne()
    {
        using (new Harness(Model))
        {
            Assert.Equal(1.24, Load(2, UDATYPES.INTEGER).Length);
            Assert.Equal(1, Load(3, UDATYPES.INTEGER).Length);
            Assert.Equal(0, Load(2, UDATYPES.INTEGER, UDATYPES.TEXT).Weight);
            Assert.Equal(3, Load(3, UDATYPES.INTEGER, UDATYPES.TEXT).Weight);
        }
    }

    [Fact]
    public void Date_IsSecondsSince1970OrNone()
    {
        using (new Harness(Model))
        {
            Assert.Equal(new DateTime(1970, 1, 2), Load(2, UDATYPES.INTEGER).Date);
            Assert.Null(Load(3, UDATYPES.INTEGER).Date);
        }
    }

    [Fact]
    public void References_TakeNameProfileAndClassFromTheModel()
    {
        using (new Harness(Model))
        {
            ReportRow model = Load(8, UDATYPES.INTEGER);
            ReportRow wall = Load(9, UDATYPES.INTEGER);
            Assert.Equal(new object[] { "site.ifc", null }, new object[] { model.Name, model.ClassNumber });
            Assert.Equal(new object[] { "WALL", "W200", 7 }, new object[] { wall.Name, wall.Profile, wall.ClassNumber });
        }
    }

    [Fact]
    public void CompareTo_SortsByTheSortColumn()
    {
        ReportRow early = new ReportRow((ModelObject)null) { Position = 2, Date = new DateTime(2024, 1, 1) };
        ReportRow late = new ReportRow((ModelObject)null) { Position = 1, Date = new DateTime(2024, 1, 5) };
        ReportRow none = new ReportRow((ModelObject)null) { Position = 3 };
        try
        {
            AssemblyItemManager.SortColumn = 7;
            Assert.True(late.CompareTo(early) < 0 && early.CompareTo(none) < 0);
            AssemblyItemManager.SortColumn = 8;
            Assert.True(early.CompareTo(late) < 0 && late.CompareTo(early) > 0);
            Assert.Equal(new[] { 0, 0 }, new[] { none.CompareTo(early), late.CompareTo(none) });
            AssemblyItemManager.SortColumn = 9;
            Assert.Equal(new[] { 0, 0 }, new[] { early.CompareTo(late), late.CompareTo(early) });
        }
        finally
        {
            AssemblyItemManager.SortColumn = 0;
        }
    }
}

public class ItemManagerRuleTests
{
    /// <summary>Assembly 1 (main part 2, part 3, sub-assembly 10 with main part 11), a reference model and its object.</summary>
    private static readonly string[] Model =
    {
        "Assembly id=1 name=A main=2",
        "Beam id=2 name=MAIN assembly=1",
        "  ua N int 1",
        "Beam id=3 name=SECOND assembly=1",
        "Assembly id=10 name=SUB assembly=1 main=11",
        "Beam id=11 name=SUBMAIN assembly=10",
        "  ua N int 2",
        "ReferenceModel id=20 name=site.ifc",
        "ReferenceModelObject id=21 parent=20",
    };

    private static int[] Add(Harness h, bool topLevelOnly, bool required, bool includeAssemblies)
    {
        foreach (int id in new[] { 1, 2, 3, 10, 11, 20, 21 })
        {
            h.Data.AddObject(ReportRowRuleTests.Find(id), "N", "W", "P", "D", UDATYPES.INTEGER, UDATYPES.REAL, UDATYPES.INTEGER, topLevelOnly, required, includeAssemblies);
        }
        return h.Data.Items.Select(r => r.Id).ToArray();
    }

    [Fact]
    public void AddObject_TopLevelOnlyKeepsTopMainPartsAssembliesAndReferences()
    {
        using (Harness h = new Harness(Model))
        {
            Assert.Equal(new[] { 1, 2, 10, 20, 21 }, Add(h, true, false, true));
        }
    }

    [Fact]
    public void AddObject_RequiredNeedsTheNumber()
    {
        using (Harness h = new Harness(Model))
        {
            Assert.Equal(new[] { 2, 11 }, Add(h, false, true, true));
        }
    }

    [Fact]
    public void AddObject_WithoutIncludeAssembliesDropsAssemblies()
    {
        using (Harness h = new Harness(Model))
        {
            Assert.Equal(new[] { 2, 3, 11, 20, 21 }, Add(h, false, false, false));
        }
    }

    [Fact]
    public void GroupItemsInRange_GroupsRunsOfOnePositionInsideTheRange()
    {
        AssemblyItemManager data = new AssemblyItemManager(null, null);
        data.Items = new[] { 1, 1, 2, 3, 3, 2, 5 }.Select(p => new ReportRow((ModelObject)null) { Position = p }).ToList();
        List<List<CalendarRow>> groups = data.GroupItemsInRange(2, 4);
        Assert.Equal(new[] { "2", "3 4", "5" }, groups.Select(g => string.Join(" ", g.Select(c => c.RowIndex))).ToArray());
    }

    private static Harness Written(Action<AssemblyItemManager> write)
    {
        Harness h = new Harness("Assembly id=1 name=A main=2", "Beam id=2 name=B assembly=1", "  ua D int 999");
        h.Data.AddObject(ReportRowRuleTests.Find(2), "N", "W", "P", "D", UDATYPES.INTEGER, UDATYPES.REAL, UDATYPES.INTEGER, false, false, false);
        h.Data.Items[0].Position = 4;
        h.Data.Items[0].Weight = 2.5;
        write(h.Data);
        return h;
    }

    [Fact]
    public void WriteKeyProperties_WritesTheDayAsTheTypeSays()
    {
        using (Harness h = Written(d => { d.WriteKeyProperties("KI", UDATYPES.INTEGER); d.WriteKeyProperties("KR", UDATYPES.REAL); d.WriteKeyProperties("KT", UDATYPES.TEXT); }))
        {
            string[] lines = File.ReadAllLines(h.ModelFile).Select(l => l.Trim()).ToArray();
            Assert.Contains("ua KI int 4", lines);
            Assert.Contains("ua KR double 4", lines);
            Assert.Contains("ua KT string 4", lines);
        }
    }

    [Fact]
    public void WriteValueProperties_WritesTheWeightAsTheTypeSays()
    {
        using (Harness h = Written(d => { d.WriteValueProperties("VI", UDATYPES.INTEGER); d.WriteValueProperties("VR", UDATYPES.REAL); d.WriteValueProperties("VT", UDATYPES.TEXT); }))
        {
            string[] lines = File.ReadAllLines(h.ModelFile).Select(l => l.Trim()).ToArray();
            Assert.Contains("ua VI int 2", lines);
            Assert.Contains("ua VR double 2.5", lines);
            Assert.Contains("ua VT string " + 2.5.ToString(), lines);
        }
    }

    [Fact]
    public void WriteDateProperty_WritesTheEpochForNoDate()
    {
        using (Harness h = Written(d => d.WriteDateProperty("D")))
        {
            Assert.Contains("ua D int 0", File.ReadAllLines(h.ModelFile).Select(l => l.Trim()));
        }
    }
}

public class ScheduleRuleTests
{
    /// <summary>
    /// Loads one beam per load (in this order, length 1 unless given as "weight*metres") and runs
    /// the day pass from Monday 2024-01-01, day 1, with the given daily capacity.
    /// </summary>
    private static Harness Schedule(decimal capacity, Action<Harness> setUp, params string[] loads)
    {
        List<string> lines = new List<string> { "Assembly id=100 name=A main=1" };
        for (int i = 0; i < loads.Length; i++)
        {
            string[] load = loads[i].Split('*');
            lines.Add("Beam id=" + (i + 1) + " name=B assembly=100");
            lines.Add("  ua ERECTION_SEQUENCE int " + (i + 1));
            lines.Add("  ua ERECTION_LOAD double " + load[0]);
            if (load.Length > 1)
            {
                lines.Add("  ua #20134 int 2");
                lines.Add("  rp #20148 double " + load[1] + "000");
            }
        }
        Harness h = new Harness(lines.ToArray());
        h.LoadObjects();
        h.Get<NumericUpDown>("capacityUpDown").Value = capacity;
        h.Get<ComboBox>("capacityUnitCombo").SelectedIndex = 1;
        h.Get<NumericUpDown>("toleranceNumeric").Value = 0;
        h.Get<DateTimePicker>("datePicker").Value = new DateTime(2024, 1, 1);
        h.Get<TextBox>("startDayText").Text = "1";
        setUp(h);
        h.Click("calculateDaysButton");
        return h;
    }

    private static int[] Days(Harness h)
    {
        return h.Data.Items.Select(r => r.Position).ToArray();
    }

    [Fact]
    public void Day_AnOverflowingPartMovesWholeAndTheRestCarries()
    {
        using (Harness h = Schedule(10, x => { }, "6", "6", "3"))
        {
            Assert.Equal(new[] { 1, 2, 2 }, Days(h));
            Assert.Equal(new[] { 4d, 4, 1 }, h.Data.Items.Select(r => r.Volume));
            Assert.Equal(new object[] { 1, 2, 2 }, h.Column(8));
        }
    }

    [Fact]
    public void Day_LoadIsWeightTimesLength()
    {
        using (Harness h = Schedule(10, x => { }, "3*2", "3*2"))
        {
            Assert.Equal(new[] { 1, 2 }, Days(h));
        }
    }

    [Fact]
    public void Day_UnitIndexZeroCountsTheCapacityInSixties()
    {
        using (Harness h = Schedule(1, x => x.Get<ComboBox>("capacityUnitCombo").SelectedIndex = 0, "50", "10", "1"))
        {
            Assert.Equal(new[] { 1, 1, 2 }, Days(h));
        }
    }

    [Fact]
    public void Day_ToleranceKeepsASmallOverflowOnTheDay()
    {
        using (Harness h = Schedule(10, x => x.Get<NumericUpDown>("toleranceNumeric").Value = 2, "6", "6", "1"))
        {
            Assert.Equal(new[] { 1, 1, 2 }, Days(h));
        }
    }

    [Fact]
    public void Day_APartOfSeveralDaysCarriesItsRest()
    {
        // 25 takes days 2, 3 and half of 4; the next 6 does not fit the 5 left.
        using (Harness h = Schedule(10, x => { }, "25", "6"))
        {
            Assert.Equal(new[] { 2, 5 }, Days(h));
        }
    }

    [Fact]
    public void Day_AnExtraDateIsAWorkingDayWithItsOwnCapacity()
    {
        // Saturday 2024-01-06 is day 6 and holds 5.
        using (Harness h = Schedule(10, x => x.Get<DataGridView>("dateValueGrid").Rows.Add(new DateTime(2024, 1, 6), 5d), "10", "10", "10", "10", "10", "5", "5"))
        {
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7 }, Days(h));
        }
    }

    [Fact]
    public void Day_ASkippedDateDoesNotCount()
    {
        // Tuesday is skipped, so day 2 is Wednesday, which holds 20.
        using (Harness h = Schedule(10, x =>
        {
            x.Get<DataGridView>("dateListGrid").Rows.Add(new DateTime(2024, 1, 2));
            x.Get<DataGridView>("dateValueGrid").Rows.Add(new DateTime(2024, 1, 3), 20d);
        }, "10", "10", "10"))
        {
            Assert.Equal(new[] { 1, 2, 2 }, Days(h));
        }
    }

    [Fact]
    public void ResolveDate_EachWeekdayBoxLetsItsDayCount()
    {
        string[] boxes = { "mondayCheckBox", "tuesdayCheckBox", "wednesdayCheckBox", "thursdayCheckBox", "fridayCheckBox", "saturdayCheckBox", "sundayCheckBox" };
        using (Harness h = new Harness(JobTests.Model))
        {
            for (int day = 0; day < 7; day++)
            {
                foreach (string box in boxes)
                {
                    h.Get<CheckBox>(box).Checked = box == boxes[day];
                }
                // 2023-12-31 is a Sunday: the next Monday is 2024-01-01.
                Assert.Equal(new DateTime(2024, 1, 1 + day), h.Call("ResolveDate", new DateTime(2023, 12, 31)));
            }
        }
    }
}

public class LoadRuleTests
{
    /// <summary>Loads JobTests.Model with the filter "name = COLUMN" and the selection mode index (1 Intersect, 2 Subtract).</summary>
    private static string[] Names(int mode)
    {
        using (Harness h = new Harness(JobTests.Model))
        {
            File.WriteAllText(Path.Combine(h.Folder, "cols.#18735"), "name = COLUMN\n");
            ComboBox filters = h.Get<ComboBox>("filterCombo");
            filters.Items.Add("cols");
            filters.SelectedItem = "cols";
            h.Get<ComboBox>("selectionModeCombo").SelectedIndex = mode;
            h.LoadObjects();
            return h.Column(3).Cast<string>().ToArray();
        }
    }

    [Fact]
    public void Filter_IntersectKeepsOnlyWhatPasses()
    {
        Assert.Equal(new[] { "COLUMN" }, Names(1));
    }

    [Fact]
    public void Filter_SubtractRemovesWhatPasses()
    {
        Assert.Equal(new[] { "site.ifc", "BRACE", "PLATE", "BEAM", "WALL" }, Names(2));
    }

    [Fact]
    public void Load_LimitsTheDayRangeToTheLoadedDays()
    {
        using (Harness h = new Harness(
            "Assembly id=1 name=A main=2",
            "Beam id=2 name=B assembly=1", "  ua ERECTION_DAY int 5",
            "Beam id=3 name=C assembly=1", "  ua ERECTION_DAY int 9",
            "Beam id=4 name=D assembly=1", "  ua ERECTION_DAY int 3"))
        {
            h.LoadObjects();
            NumericUpDown start = h.Get<NumericUpDown>("rangeStartSpinner");
            NumericUpDown end = h.Get<NumericUpDown>("rangeEndNumeric");
            Assert.Equal(new[] { 3m, 9m, 3m, 9m, 9m }, new[] { start.Minimum, start.Maximum, end.Minimum, end.Maximum, end.Value });
        }
    }
}
