/*
 * A Tekla Structures dialog that connects to the open model when built, quitting the process if no
 * model is connected, and wires model events for exit, selection change and model load. A
 * BackgroundWorker runs ProcessSelection on either all model objects or the current selection,
 * collects parts, assemblies and reference objects plus component parts not already found, and
 * feeds each one to an AssemblyItemManager. Progress ranges reach the UI through Invoke, and steps
 * arrive through ReportProgress. FilterSync ties two image/list combo pairs and a check box to the
 * model's attributes folder, and UnSetFilter deletes those filter files again. GetAssemblyParts
 * recursively flattens an assembly into its parts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using ns = Tekla.Structures.Dialog;
using Tekla.Structures.Dialog;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Dialog.UIControls;
using tsd = Tekla.Structures.Datatype;
using tsg = Tekla.Structures.Geometry3d;
using cscl = pelnovel.CSLocalization;
using Microsoft.Win32;
using System.ComponentModel;
using System.Threading;
using System.IO;

namespace DralaNor
{
    public partial class MainDialog : ApplicationFormBase
    {
        private const string AttributesPath = "\\attributes\\";
        private ImageListComboBox approvalImageCombo;
        private List<List<CalendarRow>> calendarRows;
        private LayoutSettings layout;
        private Boolean eventsRegistered;
        /// <summary>
        /// Receives every object collected by ProcessSelection; its capacity is reset to the object
        /// count before each fill, and it is sorted once all objects are added.
        /// </summary>
        private AssemblyItemManager calendarData;
        private Boolean filterPending;
        private String filterText;
        /// <summary>
        /// Bound to RefreshGrid in the constructor and kept in a field so it can be passed as a
        /// delegate.
        /// </summary>
        private RefreshHandler refreshHandler;
        private int playbackIndex;
        private Boolean isInitialized;
        /// <summary>
        /// Set to false when ProcessSelection starts and back to true only at its normal end; a
        /// cancelled run returns before that line, so the flag stays false.
        /// </summary>
        private Boolean scrollEnabled;
        private Boolean recalcPending;
        private int capacityFactor;
        private Model model;
        private List<String> filterNames;
        private ImageListComboBox statusImageCombo;
        private Boolean playbackStopped;
        private List<int> selectedIds;
        /// <summary>
        /// Bound to SetProgressRange; the worker thread calls it through Invoke so the progress bar
        /// range is always set on the UI thread.
        /// </summary>
        private ProgressDelegate progressCallback;
        /// <summary>
        /// When it holds anything other than the enum default, ProcessSelection passes the
        /// collected list through ApplySelectionFilter before filling calendarData.
        /// </summary>
        private SelectionMode selectionMode;
        /// <summary>
        /// The value 1 makes ProcessSelection enumerate the current selection in the model UI; any
        /// other value keeps the enumerator over all model objects.
        /// </summary>
        private int selectionSource;
        /// <summary>
        /// Chooses the three boolean flags given to AddObject: 0, 1, 2, 4 and 5 each have their own
        /// combination, and every other value, 3 included, passes all three as false.
        /// </summary>
        private int operationMode;
        /// <summary>
        /// Together with the date, number and weight fields below, these property names and types
        /// are passed unchanged to every AddObject call.
        /// </summary>
        private String positionProperty;
        private UDATYPES positionType;
        private String dateProperty;
        private String numberProperty;
        private UDATYPES numberType;
        private String weightProperty;
        private UDATYPES weightType;
        /// <summary>
        /// Built in the constructor from the two image/list combo pairs and autoUpdateCheck2, then
        /// pointed at the model's attributes folder again on every change to those controls.
        /// </summary>
        private FilterSync filterSync;
        private cscl localization;
        private String filterView;
        private Tekla.Structures.Model.Events tsEvents;
        private System.ComponentModel.IContainer components;
        private SaveLoad saveLoad;
        private TabPage generalTab;
        private PictureBox logoBox;
        private Label titleLabel;
        private Label subtitleLabel;
        private TabPage filterTab;
        private DataGridView dataGrid;
        private TabControl mainTabs;
        private TabPage attributesTab;
        private TableLayoutPanel attributesLayout;
        private TableLayoutPanel filterLayout;
        private TableLayoutPanel sortLayout;
        private TableLayoutPanel buttonLayout;
        private CheckBox zoomCheck;
        private System.ComponentModel.BackgroundWorker worker;
        private System.Windows.Forms.ProgressBar progressBar;
        private TableLayoutPanel progressLayout;
        private Label statusLabel;
        private Button runButton;
        private TabPage reportTab;
        private Label dateLabel;
        private Label positionLabel;
        private Label weightLabel;
        private Label numberLabel;
        private Label typeLabel;
        private Label propertyLabel;
        private Label commentLabel;
        private ComboBox positionTypeCombo;
        private ComboBox weightTypeCombo;
        private ComboBox numberTypeCombo;
        private TextBox positionPropertyBox;
        private TextBox datePropertyBox;
        private TextBox weightPropertyBox;
        private TextBox numberPropertyBox;
        private Label prefixLabel;
        private GroupBox optionsGroup;
        private CheckBox sundayCheckBox;
        private CheckBox saturdayCheckBox;
        private CheckBox fridayCheckBox;
        private CheckBox thursdayCheckBox;
        private CheckBox wednesdayCheckBox;
        private CheckBox tuesdayCheckBox;
        private CheckBox mondayCheckBox;
        private DataGridView dateListGrid;
        private DataGridView dateValueGrid;
        private Button calculateDaysButton;
        private TableLayoutPanel dateLayout;
        private TextBox startDayText;
        private DateTimePicker datePicker;
        private NumericUpDown capacityUpDown;
        private CheckBox autoUpdateCheck;
        private Button calculateDatesButton;
        private TableLayoutPanel footerLayout;
        private Label footerLabel;
        private Button writeDaysButton;
        private Button writeDatesButton;
        private Button calculateAllButton;
        private TableLayoutPanel toolbarLayout;
        private Label toolbarLabel;
        private GroupBox sortGroup;
        private GroupBox columnGroup;
        private CalendarColumn dateListColumn;
        private TableLayoutPanel columnLayout;
        private ComboBox objectModeCombo;
        private Button writeWeightsButton;
        private ComboBox sourceCombo;
        private ComboBox capacityUnitCombo;
        private Label capacityUnitLabel;
        private Button playButton;
        private TabPage settingsTab;
        private GroupBox inputGroup;
        private Label captionLabel;
        private Label hintLabel;
        private Label rangeLabel;
        private Label stepLabel;
        private NumericUpDown rangeStartSpinner;
        private NumericUpDown durationNumeric;
        private NumericUpDown rangeEndNumeric;
        private Button removeFilesButton;
        private System.Windows.Forms.Timer playbackTimer;
        private ComboBox datePresetCombo;
        private ComboBox positionPresetCombo;
        private ComboBox weightPresetCombo;
        private ComboBox numberPresetCombo;
        private Label presetLabel;
        private CalendarColumn dateValueColumn;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn capacityColumn;
        private Button clearButton;
        private GroupBox filterGroup;
        private Label filterLabel;
        private ComboBox filterCombo;
        private ComboBox selectionModeCombo;
        private HelpProvider helpProvider;
        private DataGridViewTextBoxColumn unusedNumberColumn;
        private DataGridViewTextBoxColumn unusedIdColumn;
        private DataGridViewTextBoxColumn unusedNameColumn;
        private DataGridViewTextBoxColumn unusedProfileColumn;
        private DataGridViewTextBoxColumn unusedClassColumn;
        private DataGridViewTextBoxColumn unusedWeightColumn;
        private DataGridViewTextBoxColumn unusedPositionColumn;
        private DataGridViewTextBoxColumn unusedDateColumn;
        private DataGridViewTextBoxColumn sourceColumn;
        private ImageList primaryImageList;
        private ImageList scaledImages;
        private Label imageLabel;
        private ComboBox statusListCombo;
        private ComboBox approvalListCombo;
        private CheckBox autoUpdateCheck2;
        private Label versionLabel;
        private Label noteLabel;
        private NumericUpDown toleranceNumeric;
        private DataGridViewTextBoxColumn rowColumn;
        private DataGridViewTextBoxColumn sequenceColumn;
        private Label totalLabel;
        private DataGridViewTextBoxColumn numberColumn;
        private DataGridViewTextBoxColumn guidColumn;
        private DataGridViewTextBoxColumn idColumn;
        private DataGridViewTextBoxColumn nameColumn;
        private DataGridViewTextBoxColumn profileColumn;
        private DataGridViewTextBoxColumn classColumn;
        private DataGridViewTextBoxColumn weightColumn;
        private DataGridViewTextBoxColumn lengthColumn;
        private DataGridViewTextBoxColumn positionColumn;
        private DataGridViewTextBoxColumn dateColumn;
        private DataGridViewTextBoxColumn volumeColumn;
        private DataGridViewTextBoxColumn blankColumn;
        public MainDialog()
            : base()
        {
            playbackStopped = true;
            // This first view name only lasts while the controls are built; it is replaced below
            // by the name of the active view.
            NameOfFilterView = StringTable.GetString(20192);

            // Must come before InitializeControls, which adds combos to inputGroup and hooks
            // events on autoUpdateCheck2 and the two list combos that the designer code creates.
            InitializeComponent();
            InitializeControls();
            InitializeForm();
            NameOfFilterView = GetActiveViewName();

            // position the form to the saved position
            new pelnovel.UIPosition(this, false);

            // set context help
            new pelnovel.UIHelp(this, this.helpProvider, this.saveLoad, StringTable.GetString(20201));

            isInitialized = true;
            recalcPending = false;
            capacityFactor = 1;
            filterNames = new List<String>();
            selectionMode = default(SelectionMode);
            filterText = String.Empty;

            // Runs before the model connection is made at the next step.
            SaveDateAttributes();

            model = new Model();
            // Without a running model connection, a message box is shown and Environment.Exit(-1)
            // ends the whole process with code -1, so nothing after this block runs.
            if (!model.GetConnectionStatus())
            {
                MessageBox.Show(StringTable.GetString(20211), StringTable.GetString(20270), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // quit the program
                Environment.Exit(-1);
            }

            // Create Filter
            FilterSync.ComboPair approvalComboPair = new FilterSync.ComboPair(this.approvalImageCombo, this.approvalListCombo);
            // Each pair joins an image combo built in InitializeControls with its matching list
            // combo; FilterSync gets both pairs and the auto-update check box.
            FilterSync.ComboPair statusComboPair = new FilterSync.ComboPair(this.statusImageCombo, this.statusListCombo);

            filterSync = new FilterSync(approvalComboPair, statusComboPair, this.autoUpdateCheck2);
            // The attributes folder is the model path plus a string-table suffix; OnSettingChanged
            // and UnSetFilter build the same path, so a change here must be mirrored there.
            filterSync.ConfigAttributesPath(model.GetInfo().ModelPath + StringTable.GetString(20287));

            calendarData = new AssemblyItemManager(model, this);

            // Both delegates live in fields because the worker thread marshals calls through them
            // instead of touching controls directly.
            progressCallback = new ProgressDelegate(SetProgressRange);
            refreshHandler = new RefreshHandler(RefreshGrid);

            // These local delegates are captured by the anonymous event handlers below: exit leads
            // to ExitApplication, a selection change to SyncSelectionFromModel, and a model load
            // to ReloadFiltersOnUI.
            ExitHandler exitHandler = new ExitHandler(ExitApplication);
            SelectionHandler selectionHandler = new SelectionHandler(SyncSelectionFromModel);
            ModelChangeHandler modelChangeHandler = new ModelChangeHandler(ReloadFiltersOnUI);

            // create events for Main Dialog close
            this.TSEvents = new Tekla.Structures.Model.Events();
            this.TSEvents.TeklaStructuresExit += delegate { exitHandler(); };
            this.TSEvents.SelectionChange += delegate { selectionHandler(); };
            this.TSEvents.ModelLoad += delegate { modelChangeHandler(); };
            // Register is called only after all three handlers are attached.
            this.TSEvents.Register();

            // Cleared again by ExitApplication.
            this.eventsRegistered = true;

            // create lists
            this.selectedIds = new List<int>();
            this.scrollEnabled = true;

            datePicker.CustomFormat = StringTable.GetString(20119);

            layout = new LayoutSettings();
            layout.Reset();

            // Localize
            localization = new cscl(StringTable.GetString(20296));
            // Runs after every control, including the two combos created in InitializeControls,
            // already exists on the form.
            localization.Localize(this);

            versionLabel.Text = pelnovel.Constants.GetProtectedVersion();
        }

        // get/set methods
        public string NameOfFilterView
        {
            get { return this.filterView; }
            private set { this.filterView = value; }
        }
        public Tekla.Structures.Model.Events TSEvents
        {
            get { return this.tsEvents; }
            set { this.tsEvents = value; }
        }


        #region Progress bar
        /// <summary>
        /// DoWork handler, run on the worker thread. e.Argument must be this dialog, because both
        /// progress ranges are set through its Invoke. The steps are: enumerate, keep matching
        /// types, merge component parts, optionally filter, then add each object to calendarData
        /// with flags chosen by operationMode.
        /// </summary>
        private void ProcessSelection(object sender, DoWorkEventArgs e)
        {
            scrollEnabled = false;
            // Counting starts at 1, so the first ReportProgress value is 1 rather than 0.
            int progressStep = 1;
            int progressTotal = 0;

            // Create the "from all" selector/enumerator
            ModelObjectEnumerator objects = model.GetModelObjectSelector().GetAllObjects();
            // With SelectInstances off, the enumerator yields objects without reading their data,
            // which is why every kept object gets an explicit Select() below.
            objects.SelectInstances = false;
            List<ModelObject> collections = new System.Collections.Generic.List<ModelObject>();  // empty list

            // "from select"
            if (selectionSource == 1)
            {
                Tekla.Structures.Model.UI.ModelObjectSelector selector = new Tekla.Structures.Model.UI.ModelObjectSelector();
                objects = selector.GetSelectedObjects();
                objects.SelectInstances = false;
            }

            // collect parts, assemblies and reference objects
            List<ModelObject> collected = new List<ModelObject>(progressTotal);


            ((MainDialog)e.Argument).Invoke(this.progressCallback, new object[] { objects.GetSize() });

            // Holds one list of part children for each Component met during enumeration; these are
            // merged into collected only after enumeration ends.
            List<List<ModelObject>> componentParts = new List<List<ModelObject>>();
            while (objects.MoveNext())
            {
                // Any exception while handling one object is swallowed and the loop moves on;
                // because ReportProgress comes last in the try, a failing object does not advance
                // the step.
                try
                {
                    // Cancellation is checked before each object; returning here skips the
                    // component merge, the filling of calendarData, the sort and the scrollEnabled
                    // reset.
                    if (this.worker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    if (objects.Current != null)
                    {
                        Type objtype = objects.Current.GetType();
                        // Types are compared exactly, so a subclass of any listed type is neither
                        // kept nor reported as a component.
                        if (objtype == typeof(Tekla.Structures.Model.Beam) ||
                             objtype == typeof(Tekla.Structures.Model.ContourPlate) ||
                             objtype == typeof(Tekla.Structures.Model.PolyBeam) ||
                             objtype == typeof(Tekla.Structures.Model.Assembly) ||
                             objtype == typeof(Tekla.Structures.Model.Part) ||
                             objtype == typeof(Tekla.Structures.Model.ReferenceModel) ||
                             objtype == typeof(Tekla.Structures.Model.ReferenceModelObject))
                        {
                            objects.Current.Select();
                            collected.Add(objects.Current);
                        }
                        else if (objtype == typeof(Tekla.Structures.Model.Component))
                        {
                            objects.Current.Select();
                            componentParts.Add(CollectComponentParts((Tekla.Structures.Model.Component)objects.Current));
                        }

                        // Every non-null object advances the step, including objects that are
                        // neither kept nor components.
                        this.worker.ReportProgress(progressStep++);
                    }


                }
                catch { }
            }




            // add the component parts that are not yet in the list
            foreach (List<ModelObject> comp in componentParts)
            {
                // check if exist                    
                for (int i = 0; i < comp.Count; i++)
                {
                    // Each component part is dropped when its ID is already in collected, and i is
                    // decremented so the next element is not skipped. Example: component IDs [7,
                    // 9, 12] with 9 already collected; at i=1 ID 9 is removed, i drops to 0, and
                    // the loop moves on to 12 at index 1.
                    foreach (ModelObject o in collected)
                    {
                        if (o.Identifier.ID == comp[i].Identifier.ID)
                        {
                            comp.RemoveAt(i);
                            i--;
                            break;
                        }
                    }
                }
                for (int i = 0; i < comp.Count; i++)
                {
                    // Parts are appended to collected before the next component is checked, so a
                    // part shared by two components ends up in the list once.
                    collected.Add(comp[i]); // add new parts
                }
            }

            // The steps counted so far are carried into the final total. For example, 50
            // enumerated objects leave progressStep at 51.
            progressTotal += progressStep;

            // The filter takes the list and both counters by reference, so it may replace the list
            // and move the step counters.
            if (selectionMode != default(SelectionMode))
            {
                ApplySelectionFilter(ref collected, ref progressStep, ref progressTotal, this.worker);
            }
            ((MainDialog)e.Argument).Invoke(this.progressCallback, new object[] { progressTotal + collected.Count + collections.Count });

            // Sized to the exact number of objects the two loops below will add.
            calendarData.ResetCapacity(collected.Count + collections.Count);


            // for each worked object
            foreach (ModelObject mo in collected)
            {

                // Flag triples passed last to AddObject: 0 gives (true, true, false), 1 gives
                // (true, false, false), 2 gives (false, true, false), 4 gives (false, true, true),
                // 5 gives (false, false, true), and any other value gives all false.
                switch (operationMode)
                {
                    case 0: calendarData.AddObject(mo, numberProperty, weightProperty, positionProperty, dateProperty, numberType, weightType, positionType, true, true, false); break;
                    case 1: calendarData.AddObject(mo, numberProperty, weightProperty, positionProperty, dateProperty, numberType, weightType, positionType, true, false, false); break;
                    case 2: calendarData.AddObject(mo, numberProperty, weightProperty, positionProperty, dateProperty, numberType, weightType, positionType, false, true, false); break;
                    case 4: calendarData.AddObject(mo, numberProperty, weightProperty, positionProperty, dateProperty, numberType, weightType, positionType, false, true, true); break;
                    case 5: calendarData.AddObject(mo, numberProperty, weightProperty, positionProperty, dateProperty, numberType, weightType, positionType, false, false, true); break;
                    default: calendarData.AddObject(mo, numberProperty, weightProperty, positionProperty, dateProperty, numberType, weightType, positionType, false, false, false); break;
                }
                this.worker.ReportProgress(progressStep++);
            }

            foreach (ModelObject mo in collections)
            {
                // Uses the same mode-to-flag mapping as the loop above; a change to one switch
                // must be repeated in the other.
                switch (operationMode)
                {
                    case 0: calendarData.AddObject(mo, numberProperty, weightProperty, positionProperty, dateProperty, numberType, weightType, positionType, true, true, false); break;
                    case 1: calendarData.AddObject(mo, numberProperty, weightProperty, positionProperty, dateProperty, numberType, weightType, positionType, true, false, false); break;
                    case 2: calendarData.AddObject(mo, numberProperty, weightProperty, positionProperty, dateProperty, numberType, weightType, positionType, false, true, false); break;
                    case 4: calendarData.AddObject(mo, numberProperty, weightProperty, positionProperty, dateProperty, numberType, weightType, positionType, false, true, true); break;
                    case 5: calendarData.AddObject(mo, numberProperty, weightProperty, positionProperty, dateProperty, numberType, weightType, positionType, false, false, true); break;
                    default: calendarData.AddObject(mo, numberProperty, weightProperty, positionProperty, dateProperty, numberType, weightType, positionType, false, false, false); break;
                }
                this.worker.ReportProgress(progressStep++);
            }

            // Sorted once, after every object is added, by column index 0 in ascending order.
            calendarData.SortItems(0, System.Windows.Forms.SortOrder.Ascending);

            e.Result = StringTable.GetString(18460);

            scrollEnabled = true;

        }
        /// <summary>
        /// ProgressChanged handler, raised on the thread that started the worker. A step above
        /// Maximum makes the Value setter throw; the fallback then raises Maximum by one and
        /// retries. Example: with Maximum 81 a step of 82 lifts Maximum to 82. A second failure is
        /// ignored.
        /// </summary>
        private void OnWorkProgress(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                progressBar.Value = e.ProgressPercentage;
            }
            catch
            {
                try
                {
                    progressBar.Maximum += 1;
                    progressBar.Value = e.ProgressPercentage;
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Runs the same steps whether the work finished, was cancelled or threw, since neither
        /// e.Cancelled nor e.Error is read. It restores the idle controls and then updates the
        /// numeric limits from the current data.
        /// </summary>
        private void OnWorkCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SetRunningState(false);
            statusLabel.Visible = false;
            progressBar.Visible = false;
            try
            {
                // Setting Value to 1 throws when 1 lies outside the bar's range; that exception is
                // ignored.
                progressBar.Value = 1;
            }
            catch
            {
            }
            // Both bounds start at 0 and are filled by reference before being applied.
            int minimum = 0;
            int maximum = 0;
            GetValueRange(ref minimum, ref maximum);
            SetNumericLimits(minimum, maximum);
        }
        /// <summary>
        /// Looks only at the direct children of the component and keeps those whose exact type is
        /// Beam, ContourPlate, PolyBeam or Part; child assemblies and nested components are not
        /// searched, and a child that throws is skipped.
        /// </summary>
        private List<ModelObject> CollectComponentParts(Tekla.Structures.Model.Component comp)
        {
            List<ModelObject> parts = new List<ModelObject>();
            ModelObjectEnumerator children = comp.GetChildren();
            while (children.MoveNext())
            {
                try
                {
                    ModelObject mo = children.Current;
                    if (mo != null)
                    {
                        Type objtype = children.Current.GetType();
                        if (objtype == typeof(Tekla.Structures.Model.Beam) || objtype == typeof(Tekla.Structures.Model.ContourPlate) || objtype == typeof(Tekla.Structures.Model.PolyBeam) || objtype == typeof(Tekla.Structures.Model.Part))
                        {
                            parts.Add(children.Current);
                        }
                    }
                }
                catch { }
            }
            return parts;
        }
        #endregion

        #region eventhandler

        /// <summary>
        /// Shared handler for the auto-update check box and all four combos; it reads the model
        /// path again on every change, so the folder follows whichever model is open.
        /// </summary>
        private void OnSettingChanged(object sender, EventArgs e)
        {
            filterSync.ConfigAttributesPath(model.GetInfo().ModelPath + StringTable.GetString(20287));
        }

        private void ExitApplication()
        {
            // Cleared before Application.Exit, which closes every open form of the application.
            eventsRegistered = false;
            Application.Exit();
        }

        #endregion

        /// <summary>
        /// If a Assembly contains an subassembly, a all parts in these assemblies will be found.
        /// </summary>
        public void GetAssemblyParts(Assembly assembly, ref List<Part> parts)
        {
            // get parts in Main Assembly
            ModelObject mainPart = assembly.GetMainPart();
            {
                // The main part is matched by exact type: a part type is added directly, while an
                // Assembly main part is expanded by recursion into the same list.
                Type type = mainPart.GetType();
                switch (type)
                {
                    case System.Type t when t == typeof(Tekla.Structures.Model.Beam):
                    case System.Type t1 when t1 == typeof(Tekla.Structures.Model.ContourPlate):
                    case System.Type t2 when t2 == typeof(Tekla.Structures.Model.PolyBeam):
                    case System.Type t3 when t3 == typeof(Tekla.Structures.Model.Part):

                        // save partlist parts
                        parts.Add((Part)mainPart);

                        break;

                    case System.Type t4 when t4 == typeof(Tekla.Structures.Model.Assembly):

                        GetAssemblyParts((Assembly)mainPart, ref parts);

                        break;
                }
            }

            // get parts in SubAssemblies
            foreach (object subAssembly in assembly.GetSubAssemblies())
            {
                Type type = subAssembly.GetType();
                switch (type)
                {
                    case System.Type t when t == typeof(Tekla.Structures.Model.Assembly):
                                                    
                        GetAssemblyParts((Assembly)subAssembly, ref parts);
                        break;
                    case System.Type t1 when t1 == typeof(Tekla.Structures.Model.Beam):
                    case System.Type t2 when t2 == typeof(Tekla.Structures.Model.ContourPlate):
                    case System.Type t3 when t3 == typeof(Tekla.Structures.Model.PolyBeam):
                    case System.Type t4 when t4 == typeof(Tekla.Structures.Model.Part):


                        // save partlist parts
                        parts.Add((Part)subAssembly);
                        break;
                }
            }

            // get child parts
            ModelObjectEnumerator children = assembly.GetChildren();
            while (children.MoveNext())
            {
                // Only this children loop catches exceptions per item; an exception in the main
                // part, subassembly or secondary steps propagates to the caller.
                try
                {
                    if (children.Current != null)
                    {
                        Type type = children.Current.GetType();
                        switch (type)
                        {
                            case System.Type t when t == typeof(Tekla.Structures.Model.Beam):
                            case System.Type t1 when t1 == typeof(Tekla.Structures.Model.ContourPlate):
                            case System.Type t2 when t2 == typeof(Tekla.Structures.Model.PolyBeam):
                            case System.Type t3 when t3 == typeof(Tekla.Structures.Model.Part):

                                // save partlist parts
                                parts.Add((Part)children.Current);
                                break;
                            case System.Type t4 when t4 == typeof(Tekla.Structures.Model.Assembly):
                               
                                GetAssemblyParts((Assembly)children.Current, ref parts);
                                break;

                        }
                    }
                }
                catch { }
            }
            // get parts in secondaries
            foreach (ModelObject secondary in assembly.GetSecondaries())
            {
                // Secondaries use the same exact-type switch, recursing into Assembly and adding
                // the four part types.
                Type type = secondary.GetType();
                switch (type)
                {
                    case System.Type t when t == typeof(Tekla.Structures.Model.Assembly):

                        GetAssemblyParts((Assembly)secondary, ref parts);
                        break;
                    case System.Type t1 when t1 == typeof(Tekla.Structures.Model.Beam):
                    case System.Type t2 when t2 == typeof(Tekla.Structures.Model.ContourPlate):
                    case System.Type t3 when t3 == typeof(Tekla.Structures.Model.PolyBeam):
                    case System.Type t4 when t4 == typeof(Tekla.Structures.Model.Part):

                        // save partlist parts
                        parts.Add((Part)secondary);
                        break;
                }
            }

        }
        /// <summary>
        /// removes the filter files from the folder of the opened model
        /// </summary>
        public void UnSetFilter()
        {
            // Up to four filter files are deleted from the model's attributes folder, each only if
            // it exists. File.Delete can still throw, for example on a locked file, and that
            // exception reaches the caller before the reset steps.
            string attributesFolder = model.GetInfo().ModelPath + StringTable.GetString(20287);

            if (File.Exists(attributesFolder + StringTable.GetString(20338)))
            {
                File.Delete(attributesFolder + StringTable.GetString(20338));
            }

            if (File.Exists(attributesFolder + StringTable.GetString(20357)))
            {
                File.Delete(attributesFolder + StringTable.GetString(20357));
            }

            if (File.Exists(attributesFolder + StringTable.GetString(20380)))
            {
                File.Delete(attributesFolder + StringTable.GetString(20380));
            }
            if (File.Exists(attributesFolder + StringTable.GetString(20407)))
            {
                File.Delete(attributesFolder + StringTable.GetString(20407));
            }
            // After the files are gone, FilterSync is reset to the same folder and the view is
            // reset.
            filterSync.ResetAttributesPath(attributesFolder);

            ResetView();
        }


        /// <summary>
        /// Fills the image lists with blank images and copies them to the scaled list
        /// </summary>
        private void FillImageLists()
        {
            // Four blank 171 by 16 bitmaps match the 171 by 16 size given to the image combos.
            // primaryImageList is not cleared first, so each call appends four more images.
            primaryImageList.Images.Add(new System.Drawing.Bitmap(171, 16));
            primaryImageList.Images.Add(new System.Drawing.Bitmap(171, 16));
            primaryImageList.Images.Add(new System.Drawing.Bitmap(171, 16));
            primaryImageList.Images.Add(new System.Drawing.Bitmap(171, 16));
            // The scaled list is cleared and rebuilt as bitmap copies of every image in the
            // primary list.
            scaledImages.Images.Clear();
            foreach (System.Drawing.Image image in primaryImageList.Images)
            {
                scaledImages.Images.Add(new System.Drawing.Bitmap(image));
            }
        }


        /// <summary>
        /// Generates the comboboxes
        /// </summary>
        private void InitializeControls()
        {
            #region ProgramField active
            // Both combos are created and added to inputGroup before ApplyImageLists and before
            // any property is set on them.
            approvalImageCombo = new ImageListComboBox();
            statusImageCombo = new ImageListComboBox();
            this.inputGroup.Controls.Add(approvalImageCombo);
            this.inputGroup.Controls.Add(statusImageCombo);

            ApplyImageLists();

            // 
            // approvalImageCombo
            // 
            structuresExtender.SetAttributeName(approvalImageCombo, StringTable.GetString(20430));
            structuresExtender.SetAttributeTypeName(approvalImageCombo, StringTable.GetString(20446));
            approvalImageCombo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            approvalImageCombo.BackColor = System.Drawing.Color.Transparent;
            approvalImageCombo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            structuresExtender.SetBindPropertyName(approvalImageCombo, StringTable.GetString(20454));
            approvalImageCombo.DefaultValue = string.Empty;
            approvalImageCombo.Location = new System.Drawing.Point(278, 120);
            approvalImageCombo.MaximumSize = new System.Drawing.Size(5000, 5000);
            approvalImageCombo.MinimumSize = new System.Drawing.Size(0, 21);
            approvalImageCombo.Name = StringTable.GetString(20464);
            approvalImageCombo.SelectedIndex = 0;
            approvalImageCombo.SelectedItem = null;
            approvalImageCombo.Size = new System.Drawing.Size(171, 16);
            approvalImageCombo.TabIndex = 5;

            // 
            // statusImageCombo
            // 
            structuresExtender.SetAttributeName(statusImageCombo, StringTable.GetString(20476));
            structuresExtender.SetAttributeTypeName(statusImageCombo, StringTable.GetString(20446));
            statusImageCombo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            statusImageCombo.BackColor = System.Drawing.Color.Transparent;
            statusImageCombo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            structuresExtender.SetBindPropertyName(statusImageCombo, StringTable.GetString(20454));
            statusImageCombo.DefaultValue = string.Empty;
            statusImageCombo.Location = new System.Drawing.Point(278, 166);
            statusImageCombo.MaximumSize = new System.Drawing.Size(5000, 5000);
            statusImageCombo.MinimumSize = new System.Drawing.Size(0, 21);
            statusImageCombo.Name = StringTable.GetString(18450);
            statusImageCombo.SelectedIndex = 0;
            statusImageCombo.SelectedItem = null;
            statusImageCombo.Size = new System.Drawing.Size(171, 16);
            statusImageCombo.TabIndex = 8;

            // All five change sources route to OnSettingChanged; the image combos use their own
            // ImageListComboBoxSelectedIndexChanged event.
            this.autoUpdateCheck2.CheckedChanged += new System.EventHandler(OnSettingChanged);

            this.approvalListCombo.SelectedIndexChanged += new System.EventHandler(OnSettingChanged);
            this.statusListCombo.SelectedIndexChanged += new System.EventHandler(OnSettingChanged);

            approvalImageCombo.ImageListComboBoxSelectedIndexChanged += new System.EventHandler(this.OnSettingChanged);
            statusImageCombo.ImageListComboBoxSelectedIndexChanged += new System.EventHandler(this.OnSettingChanged);

            #endregion
        }

        /// <summary>
        /// Compares two model objects by their identifier.
        /// </summary>
        /// <param name="first">first model object</param>
        /// <param name="second">second model object</param>
        private static int CompareById(ModelObject first, ModelObject second)
        {
            // Subtraction gives a negative, zero or positive result, which fits a
            // Comparison<ModelObject> for List.Sort. Example: IDs 5 and 12 give -7, so the first
            // object sorts earlier.
            return first.Identifier.ID - second.Identifier.ID;
        }
    }
}
