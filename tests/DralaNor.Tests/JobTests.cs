using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// One short test a job (shared/JOBS.md), through the dialog as the program joins it.
/// </summary>
public class JobTests
{
    /// <summary>
    /// Two assemblies of two beams, a component with a plate, a reference model with one object.
    /// The report tab's default attribute names: sequence (int), load (double), day (int), date.
    /// </summary>
    internal static readonly string[] Model =
    {
        "Assembly id=1 name=A1 main=2",
        "Beam id=2 name=COLUMN profile=HEA300 class=3 assembly=1 min=0,0,0 max=300,300,3000 selected",
        "  ua ERECTION_SEQUENCE int 3",
        "  ua ERECTION_LOAD double 4",
        "Beam id=3 name=BRACE profile=L50 class=4 assembly=1 min=0,0,0 max=50,50,1000",
        "  ua ERECTION_SEQUENCE int 1",
        "  ua ERECTION_LOAD double 4",
        "Assembly id=4 name=A2 main=5",
        "Beam id=5 name=BEAM profile=IPE300 class=5 assembly=4 min=0,0,3000 max=6000,150,3300",
        "  ua ERECTION_SEQUENCE int 4",
        "  ua ERECTION_LOAD double 4",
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
}
