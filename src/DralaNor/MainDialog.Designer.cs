namespace DralaNor
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DataGridViewNumericUpDownElements;
    using Tekla.Structures.Datatype;
    using Tekla.Structures.Dialog;
    using Tekla.Structures.Dialog.UIControls;
    using Tekla.Structures.Model;
    using TSD = Tekla.Structures.Dialog;

    public partial class MainDialog : ApplicationFormBase
    {
        #region Methods
        /// <summary>
        /// Builds the dialog's controls, attribute bindings and event wiring; layouts are suspended
        /// first so children are added without repeated relayout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainDialog));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.saveLoad = new Tekla.Structures.Dialog.UIControls.SaveLoad();
            this.generalTab = new System.Windows.Forms.TabPage();
            this.versionLabel = new System.Windows.Forms.Label();
            this.logoBox = new System.Windows.Forms.PictureBox();
            this.titleLabel = new System.Windows.Forms.Label();
            this.subtitleLabel = new System.Windows.Forms.Label();
            this.filterTab = new System.Windows.Forms.TabPage();
            this.filterLayout = new System.Windows.Forms.TableLayoutPanel();
            this.sortLayout = new System.Windows.Forms.TableLayoutPanel();
            this.zoomCheck = new System.Windows.Forms.CheckBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.progressLayout = new System.Windows.Forms.TableLayoutPanel();
            this.statusLabel = new System.Windows.Forms.Label();
            this.dataGrid = new System.Windows.Forms.DataGridView();
            this.buttonLayout = new System.Windows.Forms.TableLayoutPanel();
            this.objectModeCombo = new System.Windows.Forms.ComboBox();
            this.runButton = new System.Windows.Forms.Button();
            this.sourceCombo = new System.Windows.Forms.ComboBox();
            this.playButton = new System.Windows.Forms.Button();
            this.clearButton = new System.Windows.Forms.Button();
            this.columnLayout = new System.Windows.Forms.TableLayoutPanel();
            this.calculateDaysButton = new System.Windows.Forms.Button();
            this.calculateDatesButton = new System.Windows.Forms.Button();
            this.writeWeightsButton = new System.Windows.Forms.Button();
            this.writeDaysButton = new System.Windows.Forms.Button();
            this.writeDatesButton = new System.Windows.Forms.Button();
            this.calculateAllButton = new System.Windows.Forms.Button();
            this.mainTabs = new System.Windows.Forms.TabControl();
            this.attributesTab = new System.Windows.Forms.TabPage();
            this.noteLabel = new System.Windows.Forms.Label();
            this.toleranceNumeric = new System.Windows.Forms.NumericUpDown();
            this.sortGroup = new System.Windows.Forms.GroupBox();
            this.dateListGrid = new System.Windows.Forms.DataGridView();
            this.dateListColumn = new DralaNor.CalendarColumn();
            this.dateValueGrid = new System.Windows.Forms.DataGridView();
            this.dateValueColumn = new DralaNor.CalendarColumn();
            this.capacityColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.optionsGroup = new System.Windows.Forms.GroupBox();
            this.sundayCheckBox = new System.Windows.Forms.CheckBox();
            this.saturdayCheckBox = new System.Windows.Forms.CheckBox();
            this.fridayCheckBox = new System.Windows.Forms.CheckBox();
            this.thursdayCheckBox = new System.Windows.Forms.CheckBox();
            this.wednesdayCheckBox = new System.Windows.Forms.CheckBox();
            this.tuesdayCheckBox = new System.Windows.Forms.CheckBox();
            this.mondayCheckBox = new System.Windows.Forms.CheckBox();
            this.reportTab = new System.Windows.Forms.TabPage();
            this.columnGroup = new System.Windows.Forms.GroupBox();
            this.totalLabel = new System.Windows.Forms.Label();
            this.datePresetCombo = new System.Windows.Forms.ComboBox();
            this.positionPresetCombo = new System.Windows.Forms.ComboBox();
            this.weightPresetCombo = new System.Windows.Forms.ComboBox();
            this.numberPresetCombo = new System.Windows.Forms.ComboBox();
            this.presetLabel = new System.Windows.Forms.Label();
            this.capacityUnitLabel = new System.Windows.Forms.Label();
            this.capacityUnitCombo = new System.Windows.Forms.ComboBox();
            this.numberLabel = new System.Windows.Forms.Label();
            this.typeLabel = new System.Windows.Forms.Label();
            this.prefixLabel = new System.Windows.Forms.Label();
            this.propertyLabel = new System.Windows.Forms.Label();
            this.weightLabel = new System.Windows.Forms.Label();
            this.commentLabel = new System.Windows.Forms.Label();
            this.positionTypeCombo = new System.Windows.Forms.ComboBox();
            this.positionLabel = new System.Windows.Forms.Label();
            this.weightTypeCombo = new System.Windows.Forms.ComboBox();
            this.dateLabel = new System.Windows.Forms.Label();
            this.numberTypeCombo = new System.Windows.Forms.ComboBox();
            this.numberPropertyBox = new System.Windows.Forms.TextBox();
            this.positionPropertyBox = new System.Windows.Forms.TextBox();
            this.weightPropertyBox = new System.Windows.Forms.TextBox();
            this.datePropertyBox = new System.Windows.Forms.TextBox();
            this.settingsTab = new System.Windows.Forms.TabPage();
            this.filterGroup = new System.Windows.Forms.GroupBox();
            this.filterLabel = new System.Windows.Forms.Label();
            this.filterCombo = new System.Windows.Forms.ComboBox();
            this.selectionModeCombo = new System.Windows.Forms.ComboBox();
            this.inputGroup = new System.Windows.Forms.GroupBox();
            this.imageLabel = new System.Windows.Forms.Label();
            this.statusListCombo = new System.Windows.Forms.ComboBox();
            this.approvalListCombo = new System.Windows.Forms.ComboBox();
            this.autoUpdateCheck2 = new System.Windows.Forms.CheckBox();
            this.captionLabel = new System.Windows.Forms.Label();
            this.hintLabel = new System.Windows.Forms.Label();
            this.rangeLabel = new System.Windows.Forms.Label();
            this.stepLabel = new System.Windows.Forms.Label();
            this.rangeStartSpinner = new System.Windows.Forms.NumericUpDown();
            this.durationNumeric = new System.Windows.Forms.NumericUpDown();
            this.rangeEndNumeric = new System.Windows.Forms.NumericUpDown();
            this.removeFilesButton = new System.Windows.Forms.Button();
            this.attributesLayout = new System.Windows.Forms.TableLayoutPanel();
            this.dateLayout = new System.Windows.Forms.TableLayoutPanel();
            this.datePicker = new System.Windows.Forms.DateTimePicker();
            this.startDayText = new System.Windows.Forms.TextBox();
            this.capacityUpDown = new System.Windows.Forms.NumericUpDown();
            this.autoUpdateCheck = new System.Windows.Forms.CheckBox();
            this.footerLayout = new System.Windows.Forms.TableLayoutPanel();
            this.footerLabel = new System.Windows.Forms.Label();
            this.toolbarLayout = new System.Windows.Forms.TableLayoutPanel();
            this.toolbarLabel = new System.Windows.Forms.Label();
            this.worker = new System.ComponentModel.BackgroundWorker();
            this.playbackTimer = new System.Windows.Forms.Timer(this.components);
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.primaryImageList = new System.Windows.Forms.ImageList(this.components);
            this.scaledImages = new System.Windows.Forms.ImageList(this.components);
            this.unusedNumberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unusedIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unusedNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unusedProfileColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unusedClassColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unusedWeightColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unusedPositionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unusedDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sourceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rowColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sequenceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guidColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.profileColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.classColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.weightColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lengthColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.positionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.volumeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.blankColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.generalTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoBox)).BeginInit();
            this.filterTab.SuspendLayout();
            this.filterLayout.SuspendLayout();
            this.sortLayout.SuspendLayout();
            this.progressLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.buttonLayout.SuspendLayout();
            this.columnLayout.SuspendLayout();
            this.mainTabs.SuspendLayout();
            this.attributesTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toleranceNumeric)).BeginInit();
            this.sortGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateListGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateValueGrid)).BeginInit();
            this.optionsGroup.SuspendLayout();
            this.reportTab.SuspendLayout();
            this.columnGroup.SuspendLayout();
            this.settingsTab.SuspendLayout();
            this.filterGroup.SuspendLayout();
            this.inputGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rangeStartSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.durationNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangeEndNumeric)).BeginInit();
            this.attributesLayout.SuspendLayout();
            this.dateLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.capacityUpDown)).BeginInit();
            this.footerLayout.SuspendLayout();
            this.toolbarLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveLoad
            // 
            this.structuresExtender.SetAttributeName(this.saveLoad, null);
            this.structuresExtender.SetAttributeTypeName(this.saveLoad, null);
            this.saveLoad.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.structuresExtender.SetBindPropertyName(this.saveLoad, null);
            this.saveLoad.Dock = System.Windows.Forms.DockStyle.Top;
            this.saveLoad.HelpFileType = Tekla.Structures.Dialog.UIControls.SaveLoad.HelpFileTypeEnum.General;
            this.saveLoad.HelpKeyword = "";
            this.saveLoad.HelpUrl = "";
            this.saveLoad.Location = new System.Drawing.Point(3, 3);
            this.saveLoad.Name = StringTable.GetString(18816);
            this.saveLoad.SaveAsText = "";
            this.saveLoad.Size = new System.Drawing.Size(1106, 23);
            this.saveLoad.TabIndex = 13;
            this.saveLoad.UserDefinedHelpFilePath = null;
            this.saveLoad.AttributesLoaded += new System.EventHandler(this.saveLoad_AttributesLoaded);
            // 
            // generalTab
            // 
            this.structuresExtender.SetAttributeName(this.generalTab, null);
            this.structuresExtender.SetAttributeTypeName(this.generalTab, null);
            this.structuresExtender.SetBindPropertyName(this.generalTab, null);
            this.generalTab.Controls.Add(this.versionLabel);
            this.generalTab.Controls.Add(this.logoBox);
            this.generalTab.Controls.Add(this.titleLabel);
            this.generalTab.Controls.Add(this.subtitleLabel);
            this.generalTab.Location = new System.Drawing.Point(4, 22);
            this.generalTab.Name = StringTable.GetString(18830);
            this.generalTab.Padding = new System.Windows.Forms.Padding(3);
            this.generalTab.Size = new System.Drawing.Size(1098, 362);
            this.generalTab.TabIndex = 1;
            this.generalTab.Text = StringTable.GetString(18843);
            this.generalTab.UseVisualStyleBackColor = true;
            // 
            // versionLabel
            // 
            this.structuresExtender.SetAttributeName(this.versionLabel, null);
            this.structuresExtender.SetAttributeTypeName(this.versionLabel, null);
            this.versionLabel.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.versionLabel, null);
            this.versionLabel.Location = new System.Drawing.Point(187, 14);
            this.versionLabel.Name = StringTable.GetString(18854);
            this.versionLabel.Size = new System.Drawing.Size(0, 13);
            this.versionLabel.TabIndex = 11;
            // 
            // logoBox
            // 
            this.structuresExtender.SetAttributeName(this.logoBox, null);
            this.structuresExtender.SetAttributeTypeName(this.logoBox, null);
            this.logoBox.BackColor = System.Drawing.Color.Transparent;
            this.structuresExtender.SetBindPropertyName(this.logoBox, null);
            this.logoBox.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString(18865))));
            this.logoBox.Location = new System.Drawing.Point(15, 30);
            this.logoBox.Name = StringTable.GetString(18887);
            this.logoBox.Size = new System.Drawing.Size(155, 155);
            this.logoBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.logoBox.TabIndex = 10;
            this.logoBox.TabStop = false;
            // 
            // titleLabel
            // 
            this.structuresExtender.SetAttributeName(this.titleLabel, null);
            this.structuresExtender.SetAttributeTypeName(this.titleLabel, null);
            this.titleLabel.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.titleLabel, null);
            this.titleLabel.Location = new System.Drawing.Point(93, 14);
            this.titleLabel.Name = StringTable.GetString(18899);
            this.titleLabel.Size = new System.Drawing.Size(61, 13);
            this.titleLabel.TabIndex = 9;
            this.titleLabel.Text = StringTable.GetString(18905);
            // 
            // subtitleLabel
            // 
            this.structuresExtender.SetAttributeName(this.subtitleLabel, null);
            this.structuresExtender.SetAttributeTypeName(this.subtitleLabel, null);
            this.subtitleLabel.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.subtitleLabel, null);
            this.subtitleLabel.Location = new System.Drawing.Point(35, 14);
            this.subtitleLabel.Name = StringTable.GetString(18916);
            this.subtitleLabel.Size = new System.Drawing.Size(52, 13);
            this.subtitleLabel.TabIndex = 8;
            this.subtitleLabel.Text = StringTable.GetString(18924);
            // 
            // filterTab
            // 
            this.structuresExtender.SetAttributeName(this.filterTab, null);
            this.structuresExtender.SetAttributeTypeName(this.filterTab, null);
            this.structuresExtender.SetBindPropertyName(this.filterTab, null);
            this.filterTab.Controls.Add(this.filterLayout);
            this.filterTab.Location = new System.Drawing.Point(4, 22);
            this.filterTab.Name = StringTable.GetString(18938);
            this.filterTab.Padding = new System.Windows.Forms.Padding(3);
            this.filterTab.Size = new System.Drawing.Size(1098, 362);
            this.filterTab.TabIndex = 0;
            this.filterTab.Text = StringTable.GetString(18951);
            this.filterTab.UseVisualStyleBackColor = true;
            // 
            // filterLayout
            // 
            this.structuresExtender.SetAttributeName(this.filterLayout, null);
            this.structuresExtender.SetAttributeTypeName(this.filterLayout, null);
            this.filterLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.structuresExtender.SetBindPropertyName(this.filterLayout, null);
            this.filterLayout.ColumnCount = 1;
            this.filterLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.filterLayout.Controls.Add(this.sortLayout, 0, 0);
            this.filterLayout.Controls.Add(this.dataGrid, 0, 1);
            this.filterLayout.Controls.Add(this.buttonLayout, 0, 2);
            this.filterLayout.Controls.Add(this.columnLayout, 0, 3);
            this.filterLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterLayout.Location = new System.Drawing.Point(3, 3);
            this.filterLayout.Name = StringTable.GetString(18962);
            this.filterLayout.RowCount = 4;
            this.filterLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.filterLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.filterLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.filterLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.filterLayout.Size = new System.Drawing.Size(1092, 356);
            this.filterLayout.TabIndex = 21;
            // 
            // sortLayout
            // 
            this.structuresExtender.SetAttributeName(this.sortLayout, null);
            this.structuresExtender.SetAttributeTypeName(this.sortLayout, null);
            this.sortLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.structuresExtender.SetBindPropertyName(this.sortLayout, null);
            this.sortLayout.ColumnCount = 4;
            this.sortLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sortLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.sortLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 192F));
            this.sortLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 448F));
            this.sortLayout.Controls.Add(this.zoomCheck, 0, 0);
            this.sortLayout.Controls.Add(this.progressBar, 2, 0);
            this.sortLayout.Controls.Add(this.progressLayout, 1, 0);
            this.sortLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sortLayout.Location = new System.Drawing.Point(3, 3);
            this.sortLayout.Name = StringTable.GetString(18976);
            this.sortLayout.RowCount = 1;
            this.sortLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sortLayout.Size = new System.Drawing.Size(1086, 25);
            this.sortLayout.TabIndex = 22;
            // 
            // zoomCheck
            // 
            this.structuresExtender.SetAttributeName(this.zoomCheck, StringTable.GetString(18998));
            this.structuresExtender.SetAttributeTypeName(this.zoomCheck, StringTable.GetString(19003));
            this.zoomCheck.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.zoomCheck, StringTable.GetString(19011));
            this.zoomCheck.Location = new System.Drawing.Point(3, 3);
            this.zoomCheck.Name = StringTable.GetString(19019);
            this.zoomCheck.Size = new System.Drawing.Size(128, 17);
            this.zoomCheck.TabIndex = 0;
            this.zoomCheck.Text = StringTable.GetString(19028);
            this.zoomCheck.UseVisualStyleBackColor = true;
            // 
            // progressBar
            // 
            this.structuresExtender.SetAttributeName(this.progressBar, null);
            this.structuresExtender.SetAttributeTypeName(this.progressBar, null);
            this.structuresExtender.SetBindPropertyName(this.progressBar, null);
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBar.Location = new System.Drawing.Point(449, 3);
            this.progressBar.Name = StringTable.GetString(19048);
            this.progressBar.Size = new System.Drawing.Size(186, 19);
            this.progressBar.TabIndex = 25;
            this.progressBar.Visible = false;
            // 
            // progressLayout
            // 
            this.structuresExtender.SetAttributeName(this.progressLayout, null);
            this.structuresExtender.SetAttributeTypeName(this.progressLayout, null);
            this.structuresExtender.SetBindPropertyName(this.progressLayout, null);
            this.progressLayout.ColumnCount = 1;
            this.progressLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.progressLayout.Controls.Add(this.statusLabel, 0, 0);
            this.progressLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressLayout.Location = new System.Drawing.Point(319, 3);
            this.progressLayout.Name = StringTable.GetString(19067);
            this.progressLayout.RowCount = 1;
            this.progressLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.progressLayout.Size = new System.Drawing.Size(124, 19);
            this.progressLayout.TabIndex = 26;
            // 
            // statusLabel
            // 
            this.structuresExtender.SetAttributeName(this.statusLabel, null);
            this.structuresExtender.SetAttributeTypeName(this.statusLabel, null);
            this.statusLabel.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.statusLabel, null);
            this.statusLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusLabel.Location = new System.Drawing.Point(3, 0);
            this.statusLabel.Name = StringTable.GetString(19081);
            this.statusLabel.Size = new System.Drawing.Size(118, 19);
            this.statusLabel.TabIndex = 0;
            this.statusLabel.Text = StringTable.GetString(19102);
            this.statusLabel.Visible = false;
            // 
            // dataGrid
            // 
            this.dataGrid.AllowDrop = true;
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            this.structuresExtender.SetAttributeName(this.dataGrid, null);
            this.structuresExtender.SetAttributeTypeName(this.dataGrid, null);
            this.dataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.structuresExtender.SetBindPropertyName(this.dataGrid, null);
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.numberColumn,
            this.guidColumn,
            this.idColumn,
            this.nameColumn,
            this.profileColumn,
            this.classColumn,
            this.weightColumn,
            this.lengthColumn,
            this.positionColumn,
            this.dateColumn,
            this.volumeColumn,
            this.blankColumn});
            this.dataGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid.Location = new System.Drawing.Point(3, 34);
            this.dataGrid.Name = StringTable.GetString(19116);
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(1086, 249);
            this.dataGrid.TabIndex = 1;
            this.dataGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnGridCellClick);
            this.dataGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnGridCellValueChanged);
            this.dataGrid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.OnColumnHeaderClick);
            this.dataGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.OnGridEditingControlShowing);
            this.dataGrid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyUp);
            this.dataGrid.MouseCaptureChanged += new System.EventHandler(this.OnRefreshRequested);
            // 
            // buttonLayout
            // 
            this.structuresExtender.SetAttributeName(this.buttonLayout, null);
            this.structuresExtender.SetAttributeTypeName(this.buttonLayout, null);
            this.buttonLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.structuresExtender.SetBindPropertyName(this.buttonLayout, null);
            this.buttonLayout.ColumnCount = 5;
            this.buttonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.00742F));
            this.buttonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.82189F));
            this.buttonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.95176F));
            this.buttonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.59369F));
            this.buttonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.62523F));
            this.buttonLayout.Controls.Add(this.objectModeCombo, 2, 0);
            this.buttonLayout.Controls.Add(this.runButton, 0, 0);
            this.buttonLayout.Controls.Add(this.sourceCombo, 1, 0);
            this.buttonLayout.Controls.Add(this.playButton, 4, 0);
            this.buttonLayout.Controls.Add(this.clearButton, 3, 0);
            this.buttonLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonLayout.Location = new System.Drawing.Point(3, 289);
            this.buttonLayout.Name = StringTable.GetString(19129);
            this.buttonLayout.RowCount = 1;
            this.buttonLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.buttonLayout.Size = new System.Drawing.Size(1086, 29);
            this.buttonLayout.TabIndex = 22;
            // 
            // objectModeCombo
            // 
            this.structuresExtender.SetAttributeName(this.objectModeCombo, StringTable.GetString(19151));
            this.structuresExtender.SetAttributeTypeName(this.objectModeCombo, StringTable.GetString(20446));
            this.structuresExtender.SetBindPropertyName(this.objectModeCombo, StringTable.GetString(20454));
            this.objectModeCombo.Dock = System.Windows.Forms.DockStyle.Top;
            this.objectModeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.objectModeCombo.FormattingEnabled = true;
            this.objectModeCombo.Items.AddRange(new object[] {
            StringTable.GetString(19163),
            StringTable.GetString(19205),
            StringTable.GetString(19221),
            StringTable.GetString(19279),
            StringTable.GetString(19303),
            StringTable.GetString(19374)});
            this.objectModeCombo.Location = new System.Drawing.Point(305, 3);
            this.objectModeCombo.Name = StringTable.GetString(19415);
            this.objectModeCombo.Size = new System.Drawing.Size(362, 21);
            this.objectModeCombo.TabIndex = 4;
            // 
            // runButton
            // 
            this.structuresExtender.SetAttributeName(this.runButton, null);
            this.structuresExtender.SetAttributeTypeName(this.runButton, null);
            this.structuresExtender.SetBindPropertyName(this.runButton, null);
            this.runButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.runButton.Location = new System.Drawing.Point(3, 3);
            this.runButton.Name = StringTable.GetString(19437);
            this.runButton.Size = new System.Drawing.Size(146, 24);
            this.runButton.TabIndex = 2;
            this.runButton.Text = StringTable.GetString(19452);
            this.runButton.UseVisualStyleBackColor = true;
            this.runButton.Click += new System.EventHandler(this.OnLoadClick);
            // 
            // sourceCombo
            // 
            this.structuresExtender.SetAttributeName(this.sourceCombo, StringTable.GetString(17423));
            this.structuresExtender.SetAttributeTypeName(this.sourceCombo, StringTable.GetString(20446));
            this.structuresExtender.SetBindPropertyName(this.sourceCombo, StringTable.GetString(20454));
            this.sourceCombo.Dock = System.Windows.Forms.DockStyle.Top;
            this.sourceCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sourceCombo.FormattingEnabled = true;
            this.sourceCombo.Items.AddRange(new object[] {
            StringTable.GetString(17436),
            StringTable.GetString(17455)});
            this.sourceCombo.Location = new System.Drawing.Point(155, 3);
            this.sourceCombo.Name = StringTable.GetString(17475);
            this.sourceCombo.Size = new System.Drawing.Size(144, 21);
            this.sourceCombo.TabIndex = 3;
            // 
            // playButton
            // 
            this.structuresExtender.SetAttributeName(this.playButton, null);
            this.structuresExtender.SetAttributeTypeName(this.playButton, null);
            this.structuresExtender.SetBindPropertyName(this.playButton, null);
            this.playButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.playButton.Location = new System.Drawing.Point(896, 3);
            this.playButton.Name = StringTable.GetString(17493);
            this.playButton.Size = new System.Drawing.Size(187, 24);
            this.playButton.TabIndex = 6;
            this.playButton.Text = StringTable.GetString(18807);
            this.playButton.UseVisualStyleBackColor = true;
            this.playButton.Click += new System.EventHandler(this.OnPlayClick);
            // 
            // clearButton
            // 
            this.structuresExtender.SetAttributeName(this.clearButton, null);
            this.structuresExtender.SetAttributeTypeName(this.clearButton, null);
            this.structuresExtender.SetBindPropertyName(this.clearButton, null);
            this.clearButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.clearButton.Location = new System.Drawing.Point(673, 3);
            this.clearButton.Name = StringTable.GetString(17511);
            this.clearButton.Size = new System.Drawing.Size(217, 23);
            this.clearButton.TabIndex = 5;
            this.clearButton.Text = StringTable.GetString(17535);
            this.clearButton.UseVisualStyleBackColor = true;
            this.clearButton.Click += new System.EventHandler(this.OnClearClick);
            // 
            // columnLayout
            // 
            this.structuresExtender.SetAttributeName(this.columnLayout, null);
            this.structuresExtender.SetAttributeTypeName(this.columnLayout, null);
            this.structuresExtender.SetBindPropertyName(this.columnLayout, null);
            this.columnLayout.ColumnCount = 6;
            this.columnLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.04806F));
            this.columnLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.67837F));
            this.columnLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.04806F));
            this.columnLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.96303F));
            this.columnLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.60998F));
            this.columnLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.33068F));
            this.columnLayout.Controls.Add(this.calculateDaysButton, 0, 0);
            this.columnLayout.Controls.Add(this.calculateDatesButton, 1, 0);
            this.columnLayout.Controls.Add(this.writeWeightsButton, 5, 0);
            this.columnLayout.Controls.Add(this.writeDaysButton, 2, 0);
            this.columnLayout.Controls.Add(this.writeDatesButton, 3, 0);
            this.columnLayout.Controls.Add(this.calculateAllButton, 4, 0);
            this.columnLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.columnLayout.Location = new System.Drawing.Point(3, 324);
            this.columnLayout.Name = StringTable.GetString(17556);
            this.columnLayout.RowCount = 1;
            this.columnLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.columnLayout.Size = new System.Drawing.Size(1086, 29);
            this.columnLayout.TabIndex = 23;
            // 
            // calculateDaysButton
            // 
            this.structuresExtender.SetAttributeName(this.calculateDaysButton, null);
            this.structuresExtender.SetAttributeTypeName(this.calculateDaysButton, null);
            this.structuresExtender.SetBindPropertyName(this.calculateDaysButton, null);
            this.calculateDaysButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calculateDaysButton.Location = new System.Drawing.Point(3, 3);
            this.calculateDaysButton.Name = StringTable.GetString(17578);
            this.calculateDaysButton.Size = new System.Drawing.Size(147, 23);
            this.calculateDaysButton.TabIndex = 7;
            this.calculateDaysButton.Text = StringTable.GetString(17596);
            this.calculateDaysButton.UseVisualStyleBackColor = true;
            this.calculateDaysButton.Click += new System.EventHandler(this.CalculateDayBasedSchedule);
            // 
            // calculateDatesButton
            // 
            this.structuresExtender.SetAttributeName(this.calculateDatesButton, null);
            this.structuresExtender.SetAttributeTypeName(this.calculateDatesButton, null);
            this.structuresExtender.SetBindPropertyName(this.calculateDatesButton, null);
            this.calculateDatesButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calculateDatesButton.Location = new System.Drawing.Point(156, 3);
            this.calculateDatesButton.Name = StringTable.GetString(17620);
            this.calculateDatesButton.Size = new System.Drawing.Size(143, 23);
            this.calculateDatesButton.TabIndex = 8;
            this.calculateDatesButton.Text = StringTable.GetString(17640);
            this.calculateDatesButton.UseVisualStyleBackColor = true;
            this.calculateDatesButton.Click += new System.EventHandler(this.CalculateDateBasedSchedule);
            // 
            // writeWeightsButton
            // 
            this.structuresExtender.SetAttributeName(this.writeWeightsButton, null);
            this.structuresExtender.SetAttributeTypeName(this.writeWeightsButton, null);
            this.structuresExtender.SetBindPropertyName(this.writeWeightsButton, null);
            this.writeWeightsButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.writeWeightsButton.Location = new System.Drawing.Point(899, 3);
            this.writeWeightsButton.Name = StringTable.GetString(17660);
            this.writeWeightsButton.Size = new System.Drawing.Size(184, 23);
            this.writeWeightsButton.TabIndex = 12;
            this.writeWeightsButton.Text = StringTable.GetString(17673);
            this.writeWeightsButton.UseVisualStyleBackColor = true;
            this.writeWeightsButton.Click += new System.EventHandler(this.WriteWeights);
            // 
            // writeDaysButton
            // 
            this.structuresExtender.SetAttributeName(this.writeDaysButton, null);
            this.structuresExtender.SetAttributeTypeName(this.writeDaysButton, null);
            this.structuresExtender.SetBindPropertyName(this.writeDaysButton, null);
            this.writeDaysButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.writeDaysButton.Location = new System.Drawing.Point(305, 3);
            this.writeDaysButton.Name = StringTable.GetString(17685);
            this.writeDaysButton.Size = new System.Drawing.Size(147, 23);
            this.writeDaysButton.TabIndex = 9;
            this.writeDaysButton.Text = StringTable.GetString(17707);
            this.writeDaysButton.UseVisualStyleBackColor = true;
            this.writeDaysButton.Click += new System.EventHandler(this.WriteDays);
            // 
            // writeDatesButton
            // 
            this.structuresExtender.SetAttributeName(this.writeDatesButton, null);
            this.structuresExtender.SetAttributeTypeName(this.writeDatesButton, null);
            this.structuresExtender.SetBindPropertyName(this.writeDatesButton, null);
            this.writeDatesButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.writeDatesButton.Location = new System.Drawing.Point(458, 3);
            this.writeDatesButton.Name = StringTable.GetString(17726);
            this.writeDatesButton.Size = new System.Drawing.Size(211, 23);
            this.writeDatesButton.TabIndex = 10;
            this.writeDatesButton.Text = StringTable.GetString(17750);
            this.writeDatesButton.UseVisualStyleBackColor = true;
            this.writeDatesButton.Click += new System.EventHandler(this.WriteDates);
            // 
            // calculateAllButton
            // 
            this.structuresExtender.SetAttributeName(this.calculateAllButton, null);
            this.structuresExtender.SetAttributeTypeName(this.calculateAllButton, null);
            this.structuresExtender.SetBindPropertyName(this.calculateAllButton, null);
            this.calculateAllButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calculateAllButton.Location = new System.Drawing.Point(675, 3);
            this.calculateAllButton.Name = StringTable.GetString(17775);
            this.calculateAllButton.Size = new System.Drawing.Size(218, 23);
            this.calculateAllButton.TabIndex = 11;
            this.calculateAllButton.Text = StringTable.GetString(17802);
            this.calculateAllButton.UseVisualStyleBackColor = true;
            this.calculateAllButton.Click += new System.EventHandler(this.OnCalculateClick);
            // 
            // mainTabs
            // 
            this.structuresExtender.SetAttributeName(this.mainTabs, null);
            this.structuresExtender.SetAttributeTypeName(this.mainTabs, null);
            this.structuresExtender.SetBindPropertyName(this.mainTabs, null);
            this.mainTabs.Controls.Add(this.filterTab);
            this.mainTabs.Controls.Add(this.attributesTab);
            this.mainTabs.Controls.Add(this.reportTab);
            this.mainTabs.Controls.Add(this.settingsTab);
            this.mainTabs.Controls.Add(this.generalTab);
            this.mainTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabs.Location = new System.Drawing.Point(3, 62);
            this.mainTabs.Name = StringTable.GetString(17831);
            this.mainTabs.SelectedIndex = 0;
            this.mainTabs.Size = new System.Drawing.Size(1106, 388);
            this.mainTabs.TabIndex = 11;
            // 
            // attributesTab
            // 
            this.structuresExtender.SetAttributeName(this.attributesTab, null);
            this.structuresExtender.SetAttributeTypeName(this.attributesTab, null);
            this.structuresExtender.SetBindPropertyName(this.attributesTab, null);
            this.attributesTab.Controls.Add(this.noteLabel);
            this.attributesTab.Controls.Add(this.toleranceNumeric);
            this.attributesTab.Controls.Add(this.sortGroup);
            this.attributesTab.Controls.Add(this.optionsGroup);
            this.attributesTab.Location = new System.Drawing.Point(4, 22);
            this.attributesTab.Name = StringTable.GetString(17843);
            this.attributesTab.Padding = new System.Windows.Forms.Padding(3);
            this.attributesTab.Size = new System.Drawing.Size(1098, 362);
            this.attributesTab.TabIndex = 2;
            this.attributesTab.Text = StringTable.GetString(17852);
            this.attributesTab.UseVisualStyleBackColor = true;
            // 
            // noteLabel
            // 
            this.structuresExtender.SetAttributeName(this.noteLabel, null);
            this.structuresExtender.SetAttributeTypeName(this.noteLabel, null);
            this.noteLabel.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.noteLabel, null);
            this.noteLabel.Location = new System.Drawing.Point(35, 254);
            this.noteLabel.Name = StringTable.GetString(17867);
            this.noteLabel.Size = new System.Drawing.Size(81, 13);
            this.noteLabel.TabIndex = 7;
            this.noteLabel.Text = StringTable.GetString(17875);
            // 
            // toleranceNumeric
            // 
            this.structuresExtender.SetAttributeName(this.toleranceNumeric, StringTable.GetString(17890));
            this.structuresExtender.SetAttributeTypeName(this.toleranceNumeric, StringTable.GetString(17899));
            this.structuresExtender.SetBindPropertyName(this.toleranceNumeric, StringTable.GetString(17906));
            this.toleranceNumeric.Location = new System.Drawing.Point(174, 251);
            this.toleranceNumeric.Name = StringTable.GetString(17890);
            this.toleranceNumeric.Size = new System.Drawing.Size(103, 20);
            this.toleranceNumeric.TabIndex = 6;
            this.toleranceNumeric.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // sortGroup
            // 
            this.structuresExtender.SetAttributeName(this.sortGroup, null);
            this.structuresExtender.SetAttributeTypeName(this.sortGroup, null);
            this.structuresExtender.SetBindPropertyName(this.sortGroup, null);
            this.sortGroup.Controls.Add(this.dateListGrid);
            this.sortGroup.Controls.Add(this.dateValueGrid);
            this.sortGroup.Location = new System.Drawing.Point(245, 22);
            this.sortGroup.Name = StringTable.GetString(17911);
            this.sortGroup.Size = new System.Drawing.Size(502, 215);
            this.sortGroup.TabIndex = 5;
            this.sortGroup.TabStop = false;
            this.sortGroup.Text = StringTable.GetString(17917);
            // 
            // dateListGrid
            // 
            this.dateListGrid.AllowUserToResizeColumns = false;
            this.dateListGrid.AllowUserToResizeRows = false;
            this.structuresExtender.SetAttributeName(this.dateListGrid, StringTable.GetString(17943));
            this.structuresExtender.SetAttributeTypeName(this.dateListGrid, StringTable.GetString(17956));
            this.dateListGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dateListGrid.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.structuresExtender.SetBindPropertyName(this.dateListGrid, StringTable.GetString(17967));
            this.dateListGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dateListGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dateListColumn});
            this.dateListGrid.Location = new System.Drawing.Point(31, 21);
            this.dateListGrid.MinimumSize = new System.Drawing.Size(167, 150);
            this.dateListGrid.Name = StringTable.GetString(17968);
            this.dateListGrid.RowHeadersVisible = false;
            this.dateListGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dateListGrid.Size = new System.Drawing.Size(167, 181);
            this.dateListGrid.TabIndex = 8;
            this.dateListGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dateListGrid_CellValueChanged);
            this.dateListGrid.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dateListGrid_RowsRemoved);
            // 
            // dateListColumn
            // 
            this.dateListColumn.HeaderText = StringTable.GetString(17999);
            this.dateListColumn.Name = StringTable.GetString(18017);
            this.dateListColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dateListColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dateValueGrid
            // 
            this.dateValueGrid.AllowUserToResizeColumns = false;
            this.dateValueGrid.AllowUserToResizeRows = false;
            this.structuresExtender.SetAttributeName(this.dateValueGrid, StringTable.GetString(18032));
            this.structuresExtender.SetAttributeTypeName(this.dateValueGrid, StringTable.GetString(17956));
            this.dateValueGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dateValueGrid.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.structuresExtender.SetBindPropertyName(this.dateValueGrid, StringTable.GetString(17906));
            this.dateValueGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dateValueGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dateValueColumn,
            this.capacityColumn});
            this.dateValueGrid.Location = new System.Drawing.Point(225, 21);
            this.dateValueGrid.Name = StringTable.GetString(18050);
            this.dateValueGrid.RowHeadersVisible = false;
            this.dateValueGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dateValueGrid.Size = new System.Drawing.Size(258, 181);
            this.dateValueGrid.TabIndex = 9;
            this.dateValueGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dateValueGrid_CellValueChanged);
            this.dateValueGrid.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dateValueGrid_RowsAdded);
            this.dateValueGrid.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dateValueGrid_RowsRemoved);
            // 
            // dateValueColumn
            // 
            this.dateValueColumn.HeaderText = StringTable.GetString(18074);
            this.dateValueColumn.Name = StringTable.GetString(18088);
            this.dateValueColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dateValueColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // capacityColumn
            // 
            this.capacityColumn.DecimalPlaces = 2;
            this.capacityColumn.HeaderText = StringTable.GetString(18100);
            this.capacityColumn.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.capacityColumn.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.capacityColumn.Name = StringTable.GetString(18123);
            // 
            // optionsGroup
            // 
            this.structuresExtender.SetAttributeName(this.optionsGroup, null);
            this.structuresExtender.SetAttributeTypeName(this.optionsGroup, null);
            this.structuresExtender.SetBindPropertyName(this.optionsGroup, null);
            this.optionsGroup.Controls.Add(this.sundayCheckBox);
            this.optionsGroup.Controls.Add(this.saturdayCheckBox);
            this.optionsGroup.Controls.Add(this.fridayCheckBox);
            this.optionsGroup.Controls.Add(this.thursdayCheckBox);
            this.optionsGroup.Controls.Add(this.wednesdayCheckBox);
            this.optionsGroup.Controls.Add(this.tuesdayCheckBox);
            this.optionsGroup.Controls.Add(this.mondayCheckBox);
            this.optionsGroup.Location = new System.Drawing.Point(27, 22);
            this.optionsGroup.Name = StringTable.GetString(18137);
            this.optionsGroup.Size = new System.Drawing.Size(176, 215);
            this.optionsGroup.TabIndex = 0;
            this.optionsGroup.TabStop = false;
            this.optionsGroup.Text = StringTable.GetString(18151);
            // 
            // sundayCheckBox
            // 
            this.structuresExtender.SetAttributeName(this.sundayCheckBox, StringTable.GetString(18165));
            this.structuresExtender.SetAttributeTypeName(this.sundayCheckBox, StringTable.GetString(19003));
            this.sundayCheckBox.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.sundayCheckBox, StringTable.GetString(19011));
            this.sundayCheckBox.Location = new System.Drawing.Point(6, 177);
            this.sundayCheckBox.Name = StringTable.GetString(18188);
            this.sundayCheckBox.Size = new System.Drawing.Size(84, 17);
            this.sundayCheckBox.TabIndex = 7;
            this.sundayCheckBox.Text = StringTable.GetString(18218);
            this.sundayCheckBox.UseVisualStyleBackColor = true;
            // 
            // saturdayCheckBox
            // 
            this.structuresExtender.SetAttributeName(this.saturdayCheckBox, StringTable.GetString(18230));
            this.structuresExtender.SetAttributeTypeName(this.saturdayCheckBox, StringTable.GetString(19003));
            this.saturdayCheckBox.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.saturdayCheckBox, StringTable.GetString(19011));
            this.saturdayCheckBox.Location = new System.Drawing.Point(6, 151);
            this.saturdayCheckBox.Name = StringTable.GetString(18255);
            this.saturdayCheckBox.Size = new System.Drawing.Size(90, 17);
            this.saturdayCheckBox.TabIndex = 6;
            this.saturdayCheckBox.Text = StringTable.GetString(18283);
            this.saturdayCheckBox.UseVisualStyleBackColor = true;
            // 
            // fridayCheckBox
            // 
            this.structuresExtender.SetAttributeName(this.fridayCheckBox, StringTable.GetString(18293));
            this.structuresExtender.SetAttributeTypeName(this.fridayCheckBox, StringTable.GetString(19003));
            this.fridayCheckBox.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.fridayCheckBox, StringTable.GetString(19011));
            this.fridayCheckBox.Location = new System.Drawing.Point(6, 125);
            this.fridayCheckBox.Name = StringTable.GetString(18316);
            this.fridayCheckBox.Size = new System.Drawing.Size(76, 17);
            this.fridayCheckBox.TabIndex = 5;
            this.fridayCheckBox.Text = StringTable.GetString(18346);
            this.fridayCheckBox.UseVisualStyleBackColor = true;
            // 
            // thursdayCheckBox
            // 
            this.structuresExtender.SetAttributeName(this.thursdayCheckBox, StringTable.GetString(18358));
            this.structuresExtender.SetAttributeTypeName(this.thursdayCheckBox, StringTable.GetString(19003));
            this.thursdayCheckBox.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.thursdayCheckBox, StringTable.GetString(19011));
            this.thursdayCheckBox.Location = new System.Drawing.Point(6, 99);
            this.thursdayCheckBox.Name = StringTable.GetString(18383);
            this.thursdayCheckBox.Size = new System.Drawing.Size(92, 17);
            this.thursdayCheckBox.TabIndex = 4;
            this.thursdayCheckBox.Text = StringTable.GetString(18411);
            this.thursdayCheckBox.UseVisualStyleBackColor = true;
            // 
            // wednesdayCheckBox
            // 
            this.structuresExtender.SetAttributeName(this.wednesdayCheckBox, StringTable.GetString(18421));
            this.structuresExtender.SetAttributeTypeName(this.wednesdayCheckBox, StringTable.GetString(19003));
            this.wednesdayCheckBox.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.wednesdayCheckBox, StringTable.GetString(19011));
            this.wednesdayCheckBox.Location = new System.Drawing.Point(6, 73);
            this.wednesdayCheckBox.Name = StringTable.GetString(16397);
            this.wednesdayCheckBox.Size = new System.Drawing.Size(105, 17);
            this.wednesdayCheckBox.TabIndex = 3;
            this.wednesdayCheckBox.Text = StringTable.GetString(16430);
            this.wednesdayCheckBox.UseVisualStyleBackColor = true;
            // 
            // tuesdayCheckBox
            // 
            this.structuresExtender.SetAttributeName(this.tuesdayCheckBox, StringTable.GetString(16441));
            this.structuresExtender.SetAttributeTypeName(this.tuesdayCheckBox, StringTable.GetString(19003));
            this.tuesdayCheckBox.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.tuesdayCheckBox, StringTable.GetString(19011));
            this.tuesdayCheckBox.Location = new System.Drawing.Point(6, 47);
            this.tuesdayCheckBox.Name = StringTable.GetString(16465);
            this.tuesdayCheckBox.Size = new System.Drawing.Size(89, 17);
            this.tuesdayCheckBox.TabIndex = 2;
            this.tuesdayCheckBox.Text = StringTable.GetString(16492);
            this.tuesdayCheckBox.UseVisualStyleBackColor = true;
            // 
            // mondayCheckBox
            // 
            this.structuresExtender.SetAttributeName(this.mondayCheckBox, StringTable.GetString(16505));
            this.structuresExtender.SetAttributeTypeName(this.mondayCheckBox, StringTable.GetString(19003));
            this.mondayCheckBox.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.mondayCheckBox, StringTable.GetString(19011));
            this.mondayCheckBox.Location = new System.Drawing.Point(6, 21);
            this.mondayCheckBox.Name = StringTable.GetString(16528);
            this.mondayCheckBox.Size = new System.Drawing.Size(86, 17);
            this.mondayCheckBox.TabIndex = 1;
            this.mondayCheckBox.Text = StringTable.GetString(16558);
            this.mondayCheckBox.UseVisualStyleBackColor = true;
            // 
            // reportTab
            // 
            this.structuresExtender.SetAttributeName(this.reportTab, null);
            this.structuresExtender.SetAttributeTypeName(this.reportTab, null);
            this.structuresExtender.SetBindPropertyName(this.reportTab, null);
            this.reportTab.Controls.Add(this.columnGroup);
            this.reportTab.Location = new System.Drawing.Point(4, 22);
            this.reportTab.Name = StringTable.GetString(16570);
            this.reportTab.Padding = new System.Windows.Forms.Padding(3);
            this.reportTab.Size = new System.Drawing.Size(1098, 362);
            this.reportTab.TabIndex = 3;
            this.reportTab.Text = StringTable.GetString(16577);
            this.reportTab.UseVisualStyleBackColor = true;
            // 
            // columnGroup
            // 
            this.structuresExtender.SetAttributeName(this.columnGroup, null);
            this.structuresExtender.SetAttributeTypeName(this.columnGroup, null);
            this.structuresExtender.SetBindPropertyName(this.columnGroup, null);
            this.columnGroup.Controls.Add(this.totalLabel);
            this.columnGroup.Controls.Add(this.datePresetCombo);
            this.columnGroup.Controls.Add(this.positionPresetCombo);
            this.columnGroup.Controls.Add(this.weightPresetCombo);
            this.columnGroup.Controls.Add(this.numberPresetCombo);
            this.columnGroup.Controls.Add(this.presetLabel);
            this.columnGroup.Controls.Add(this.capacityUnitLabel);
            this.columnGroup.Controls.Add(this.capacityUnitCombo);
            this.columnGroup.Controls.Add(this.numberLabel);
            this.columnGroup.Controls.Add(this.typeLabel);
            this.columnGroup.Controls.Add(this.prefixLabel);
            this.columnGroup.Controls.Add(this.propertyLabel);
            this.columnGroup.Controls.Add(this.weightLabel);
            this.columnGroup.Controls.Add(this.commentLabel);
            this.columnGroup.Controls.Add(this.positionTypeCombo);
            this.columnGroup.Controls.Add(this.positionLabel);
            this.columnGroup.Controls.Add(this.weightTypeCombo);
            this.columnGroup.Controls.Add(this.dateLabel);
            this.columnGroup.Controls.Add(this.numberTypeCombo);
            this.columnGroup.Controls.Add(this.numberPropertyBox);
            this.columnGroup.Controls.Add(this.positionPropertyBox);
            this.columnGroup.Controls.Add(this.weightPropertyBox);
            this.columnGroup.Controls.Add(this.datePropertyBox);
            this.columnGroup.Location = new System.Drawing.Point(21, 28);
            this.columnGroup.Name = StringTable.GetString(16590);
            this.columnGroup.Size = new System.Drawing.Size(887, 213);
            this.columnGroup.TabIndex = 16;
            this.columnGroup.TabStop = false;
            this.columnGroup.Text = StringTable.GetString(16607);
            // 
            // totalLabel
            // 
            this.structuresExtender.SetAttributeName(this.totalLabel, null);
            this.structuresExtender.SetAttributeTypeName(this.totalLabel, null);
            this.structuresExtender.SetBindPropertyName(this.totalLabel, null);
            this.totalLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.totalLabel.Location = new System.Drawing.Point(15, 55);
            this.totalLabel.Name = StringTable.GetString(16616);
            this.totalLabel.Size = new System.Drawing.Size(850, 2);
            this.totalLabel.TabIndex = 19;
            // 
            // datePresetCombo
            // 
            this.structuresExtender.SetAttributeName(this.datePresetCombo, StringTable.GetString(16624));
            this.structuresExtender.SetAttributeTypeName(this.datePresetCombo, StringTable.GetString(20446));
            this.structuresExtender.SetBindPropertyName(this.datePresetCombo, StringTable.GetString(20454));
            this.datePresetCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.datePresetCombo.FormattingEnabled = true;
            this.datePresetCombo.Items.AddRange(new object[] {
            StringTable.GetString(16577),
            StringTable.GetString(16646),
            StringTable.GetString(16672),
            StringTable.GetString(16701),
            StringTable.GetString(16729),
            StringTable.GetString(16756),
            StringTable.GetString(16785),
            StringTable.GetString(16813),
            StringTable.GetString(16840),
            StringTable.GetString(16870),
            StringTable.GetString(16893)});
            this.datePresetCombo.Location = new System.Drawing.Point(208, 178);
            this.datePresetCombo.Name = StringTable.GetString(16923);
            this.datePresetCombo.Size = new System.Drawing.Size(211, 21);
            this.datePresetCombo.TabIndex = 11;
            this.datePresetCombo.SelectionChangeCommitted += new System.EventHandler(this.OnDatePresetChanged);
            // 
            // positionPresetCombo
            // 
            this.structuresExtender.SetAttributeName(this.positionPresetCombo, StringTable.GetString(16940));
            this.structuresExtender.SetAttributeTypeName(this.positionPresetCombo, StringTable.GetString(20446));
            this.structuresExtender.SetBindPropertyName(this.positionPresetCombo, StringTable.GetString(20454));
            this.positionPresetCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.positionPresetCombo.FormattingEnabled = true;
            this.positionPresetCombo.Items.AddRange(new object[] {
            StringTable.GetString(16577),
            StringTable.GetString(16956),
            StringTable.GetString(16980),
            StringTable.GetString(17006),
            StringTable.GetString(17027),
            StringTable.GetString(17050),
            StringTable.GetString(17071)});
            this.positionPresetCombo.Location = new System.Drawing.Point(208, 143);
            this.positionPresetCombo.Name = StringTable.GetString(17088);
            this.positionPresetCombo.Size = new System.Drawing.Size(211, 21);
            this.positionPresetCombo.TabIndex = 8;
            this.positionPresetCombo.SelectionChangeCommitted += new System.EventHandler(this.OnPositionPresetChanged);
            // 
            // weightPresetCombo
            // 
            this.structuresExtender.SetAttributeName(this.weightPresetCombo, StringTable.GetString(17111));
            this.structuresExtender.SetAttributeTypeName(this.weightPresetCombo, StringTable.GetString(20446));
            this.structuresExtender.SetBindPropertyName(this.weightPresetCombo, StringTable.GetString(20454));
            this.weightPresetCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.weightPresetCombo.FormattingEnabled = true;
            this.weightPresetCombo.Items.AddRange(new object[] {
            StringTable.GetString(16577),
            StringTable.GetString(17125),
            StringTable.GetString(17151),
            StringTable.GetString(17171),
            StringTable.GetString(17190),
            StringTable.GetString(17211),
            StringTable.GetString(17230)});
            this.weightPresetCombo.Location = new System.Drawing.Point(208, 107);
            this.weightPresetCombo.Name = StringTable.GetString(17245);
            this.weightPresetCombo.Size = new System.Drawing.Size(211, 21);
            this.weightPresetCombo.TabIndex = 4;
            this.weightPresetCombo.SelectionChangeCommitted += new System.EventHandler(this.OnWeightPresetChanged);
            // 
            // numberPresetCombo
            // 
            this.structuresExtender.SetAttributeName(this.numberPresetCombo, StringTable.GetString(17270));
            this.structuresExtender.SetAttributeTypeName(this.numberPresetCombo, StringTable.GetString(20446));
            this.structuresExtender.SetBindPropertyName(this.numberPresetCombo, StringTable.GetString(20454));
            this.numberPresetCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.numberPresetCombo.FormattingEnabled = true;
            this.numberPresetCombo.Items.AddRange(new object[] {
            StringTable.GetString(16577),
            StringTable.GetString(17287),
            StringTable.GetString(17292)});
            this.numberPresetCombo.Location = new System.Drawing.Point(208, 72);
            this.numberPresetCombo.Name = StringTable.GetString(17305);
            this.numberPresetCombo.Size = new System.Drawing.Size(211, 21);
            this.numberPresetCombo.TabIndex = 1;
            this.numberPresetCombo.SelectionChangeCommitted += new System.EventHandler(this.OnNumberPresetChanged);
            // 
            // presetLabel
            // 
            this.structuresExtender.SetAttributeName(this.presetLabel, null);
            this.structuresExtender.SetAttributeTypeName(this.presetLabel, null);
            this.presetLabel.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.presetLabel, null);
            this.presetLabel.Location = new System.Drawing.Point(205, 27);
            this.presetLabel.Name = StringTable.GetString(17325);
            this.presetLabel.Size = new System.Drawing.Size(90, 13);
            this.presetLabel.TabIndex = 18;
            this.presetLabel.Text = StringTable.GetString(17333);
            // 
            // capacityUnitLabel
            // 
            this.structuresExtender.SetAttributeName(this.capacityUnitLabel, null);
            this.structuresExtender.SetAttributeTypeName(this.capacityUnitLabel, null);
            this.capacityUnitLabel.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.capacityUnitLabel, null);
            this.capacityUnitLabel.Location = new System.Drawing.Point(773, 27);
            this.capacityUnitLabel.Name = StringTable.GetString(17349);
            this.capacityUnitLabel.Size = new System.Drawing.Size(48, 13);
            this.capacityUnitLabel.TabIndex = 16;
            this.capacityUnitLabel.Text = StringTable.GetString(17356);
            // 
            // capacityUnitCombo
            // 
            this.structuresExtender.SetAttributeName(this.capacityUnitCombo, StringTable.GetString(17370));
            this.structuresExtender.SetAttributeTypeName(this.capacityUnitCombo, StringTable.GetString(20446));
            this.structuresExtender.SetBindPropertyName(this.capacityUnitCombo, StringTable.GetString(20454));
            this.capacityUnitCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.capacityUnitCombo.FormattingEnabled = true;
            this.capacityUnitCombo.Items.AddRange(new object[] {
            StringTable.GetString(17381),
            StringTable.GetString(17398)});
            this.capacityUnitCombo.Location = new System.Drawing.Point(776, 107);
            this.capacityUnitCombo.Name = StringTable.GetString(17405);
            this.capacityUnitCombo.Size = new System.Drawing.Size(89, 21);
            this.capacityUnitCombo.TabIndex = 7;
            // 
            // numberLabel
            // 
            this.structuresExtender.SetAttributeName(this.numberLabel, null);
            this.structuresExtender.SetAttributeTypeName(this.numberLabel, null);
            this.numberLabel.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.numberLabel, null);
            this.numberLabel.Location = new System.Drawing.Point(30, 75);
            this.numberLabel.Name = StringTable.GetString(23566);
            this.numberLabel.Size = new System.Drawing.Size(96, 13);
            this.numberLabel.TabIndex = 3;
            this.numberLabel.Text = StringTable.GetString(23569);
            // 
            // typeLabel
            // 
            this.structuresExtender.SetAttributeName(this.typeLabel, null);
            this.structuresExtender.SetAttributeTypeName(this.typeLabel, null);
            this.typeLabel.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.typeLabel, null);
            this.typeLabel.Location = new System.Drawing.Point(656, 27);
            this.typeLabel.Name = StringTable.GetString(23591);
            this.typeLabel.Size = new System.Drawing.Size(78, 13);
            this.typeLabel.TabIndex = 2;
            this.typeLabel.Text = StringTable.GetString(23598);
            // 
            // prefixLabel
            // 
            this.structuresExtender.SetAttributeName(this.prefixLabel, null);
            this.structuresExtender.SetAttributeTypeName(this.prefixLabel, null);
            this.prefixLabel.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.prefixLabel, null);
            this.prefixLabel.Location = new System.Drawing.Point(656, 181);
            this.prefixLabel.Name = StringTable.GetString(23608);
            this.prefixLabel.Size = new System.Drawing.Size(52, 13);
            this.prefixLabel.TabIndex = 14;
            this.prefixLabel.Text = StringTable.GetString(18924);
            // 
            // propertyLabel
            // 
            this.structuresExtender.SetAttributeName(this.propertyLabel, null);
            this.structuresExtender.SetAttributeTypeName(this.propertyLabel, null);
            this.propertyLabel.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.propertyLabel, null);
            this.propertyLabel.Location = new System.Drawing.Point(448, 27);
            this.propertyLabel.Name = StringTable.GetString(23616);
            this.propertyLabel.Size = new System.Drawing.Size(84, 13);
            this.propertyLabel.TabIndex = 1;
            this.propertyLabel.Text = StringTable.GetString(23627);
            // 
            // weightLabel
            // 
            this.structuresExtender.SetAttributeName(this.weightLabel, null);
            this.structuresExtender.SetAttributeTypeName(this.weightLabel, null);
            this.weightLabel.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.weightLabel, null);
            this.weightLabel.Location = new System.Drawing.Point(30, 110);
            this.weightLabel.Name = StringTable.GetString(23637);
            this.weightLabel.Size = new System.Drawing.Size(98, 13);
            this.weightLabel.TabIndex = 4;
            this.weightLabel.Text = StringTable.GetString(17171);
            // 
            // commentLabel
            // 
            this.structuresExtender.SetAttributeName(this.commentLabel, null);
            this.structuresExtender.SetAttributeTypeName(this.commentLabel, null);
            this.commentLabel.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.commentLabel, null);
            this.commentLabel.Location = new System.Drawing.Point(30, 27);
            this.commentLabel.Name = StringTable.GetString(23645);
            this.commentLabel.Size = new System.Drawing.Size(112, 13);
            this.commentLabel.TabIndex = 0;
            this.commentLabel.Text = StringTable.GetString(23652);
            // 
            // positionTypeCombo
            // 
            this.structuresExtender.SetAttributeName(this.positionTypeCombo, StringTable.GetString(23678));
            this.structuresExtender.SetAttributeTypeName(this.positionTypeCombo, StringTable.GetString(20446));
            this.structuresExtender.SetBindPropertyName(this.positionTypeCombo, StringTable.GetString(20454));
            this.positionTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.positionTypeCombo.FormattingEnabled = true;
            this.positionTypeCombo.Items.AddRange(new object[] {
            StringTable.GetString(23693),
            StringTable.GetString(23710),
            StringTable.GetString(23716)});
            this.positionTypeCombo.Location = new System.Drawing.Point(659, 140);
            this.positionTypeCombo.Name = StringTable.GetString(23730);
            this.positionTypeCombo.Size = new System.Drawing.Size(95, 21);
            this.positionTypeCombo.TabIndex = 10;
            // 
            // positionLabel
            // 
            this.structuresExtender.SetAttributeName(this.positionLabel, null);
            this.structuresExtender.SetAttributeTypeName(this.positionLabel, null);
            this.positionLabel.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.positionLabel, null);
            this.positionLabel.Location = new System.Drawing.Point(30, 143);
            this.positionLabel.Name = StringTable.GetString(23748);
            this.positionLabel.Size = new System.Drawing.Size(94, 13);
            this.positionLabel.TabIndex = 5;
            this.positionLabel.Text = StringTable.GetString(23756);
            // 
            // weightTypeCombo
            // 
            this.structuresExtender.SetAttributeName(this.weightTypeCombo, StringTable.GetString(23773));
            this.structuresExtender.SetAttributeTypeName(this.weightTypeCombo, StringTable.GetString(20446));
            this.structuresExtender.SetBindPropertyName(this.weightTypeCombo, StringTable.GetString(20454));
            this.weightTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.weightTypeCombo.FormattingEnabled = true;
            this.weightTypeCombo.Items.AddRange(new object[] {
            StringTable.GetString(23693),
            StringTable.GetString(23710),
            StringTable.GetString(23716)});
            this.weightTypeCombo.Location = new System.Drawing.Point(659, 107);
            this.weightTypeCombo.Name = StringTable.GetString(23798);
            this.weightTypeCombo.Size = new System.Drawing.Size(95, 21);
            this.weightTypeCombo.TabIndex = 6;
            // 
            // dateLabel
            // 
            this.structuresExtender.SetAttributeName(this.dateLabel, null);
            this.structuresExtender.SetAttributeTypeName(this.dateLabel, null);
            this.dateLabel.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.dateLabel, null);
            this.dateLabel.Location = new System.Drawing.Point(28, 181);
            this.dateLabel.Name = StringTable.GetString(23822);
            this.dateLabel.Size = new System.Drawing.Size(99, 13);
            this.dateLabel.TabIndex = 6;
            this.dateLabel.Text = StringTable.GetString(23830);
            // 
            // numberTypeCombo
            // 
            this.structuresExtender.SetAttributeName(this.numberTypeCombo, StringTable.GetString(23845));
            this.structuresExtender.SetAttributeTypeName(this.numberTypeCombo, StringTable.GetString(20446));
            this.structuresExtender.SetBindPropertyName(this.numberTypeCombo, StringTable.GetString(20454));
            this.numberTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.numberTypeCombo.FormattingEnabled = true;
            this.numberTypeCombo.Items.AddRange(new object[] {
            StringTable.GetString(23693),
            StringTable.GetString(23710),
            StringTable.GetString(23716)});
            this.numberTypeCombo.Location = new System.Drawing.Point(659, 69);
            this.numberTypeCombo.Name = StringTable.GetString(23865);
            this.numberTypeCombo.Size = new System.Drawing.Size(95, 21);
            this.numberTypeCombo.TabIndex = 3;
            // 
            // numberPropertyBox
            // 
            this.structuresExtender.SetAttributeName(this.numberPropertyBox, StringTable.GetString(23888));
            this.structuresExtender.SetAttributeTypeName(this.numberPropertyBox, StringTable.GetString(17956));
            this.structuresExtender.SetBindPropertyName(this.numberPropertyBox, StringTable.GetString(17906));
            this.numberPropertyBox.Location = new System.Drawing.Point(451, 72);
            this.numberPropertyBox.Name = StringTable.GetString(23907);
            this.numberPropertyBox.Size = new System.Drawing.Size(187, 20);
            this.numberPropertyBox.TabIndex = 2;
            // 
            // positionPropertyBox
            // 
            this.structuresExtender.SetAttributeName(this.positionPropertyBox, StringTable.GetString(23925));
            this.structuresExtender.SetAttributeTypeName(this.positionPropertyBox, StringTable.GetString(17956));
            this.structuresExtender.SetBindPropertyName(this.positionPropertyBox, StringTable.GetString(17906));
            this.positionPropertyBox.Location = new System.Drawing.Point(451, 143);
            this.positionPropertyBox.Name = StringTable.GetString(23943);
            this.positionPropertyBox.Size = new System.Drawing.Size(187, 20);
            this.positionPropertyBox.TabIndex = 9;
            // 
            // weightPropertyBox
            // 
            this.structuresExtender.SetAttributeName(this.weightPropertyBox, StringTable.GetString(23960));
            this.structuresExtender.SetAttributeTypeName(this.weightPropertyBox, StringTable.GetString(17956));
            this.structuresExtender.SetBindPropertyName(this.weightPropertyBox, StringTable.GetString(17906));
            this.weightPropertyBox.Location = new System.Drawing.Point(451, 110);
            this.weightPropertyBox.Name = StringTable.GetString(23976);
            this.weightPropertyBox.Size = new System.Drawing.Size(187, 20);
            this.weightPropertyBox.TabIndex = 5;
            // 
            // datePropertyBox
            // 
            this.structuresExtender.SetAttributeName(this.datePropertyBox, StringTable.GetString(24002));
            this.structuresExtender.SetAttributeTypeName(this.datePropertyBox, StringTable.GetString(17956));
            this.structuresExtender.SetBindPropertyName(this.datePropertyBox, StringTable.GetString(17906));
            this.datePropertyBox.Location = new System.Drawing.Point(451, 181);
            this.datePropertyBox.Name = StringTable.GetString(24013);
            this.datePropertyBox.Size = new System.Drawing.Size(187, 20);
            this.datePropertyBox.TabIndex = 12;
            // 
            // settingsTab
            // 
            this.structuresExtender.SetAttributeName(this.settingsTab, null);
            this.structuresExtender.SetAttributeTypeName(this.settingsTab, null);
            this.structuresExtender.SetBindPropertyName(this.settingsTab, null);
            this.settingsTab.Controls.Add(this.filterGroup);
            this.settingsTab.Controls.Add(this.inputGroup);
            this.settingsTab.Controls.Add(this.removeFilesButton);
            this.settingsTab.Location = new System.Drawing.Point(4, 22);
            this.settingsTab.Name = StringTable.GetString(24036);
            this.settingsTab.Padding = new System.Windows.Forms.Padding(3);
            this.settingsTab.Size = new System.Drawing.Size(1098, 362);
            this.settingsTab.TabIndex = 4;
            this.settingsTab.Text = StringTable.GetString(24052);
            this.settingsTab.UseVisualStyleBackColor = true;
            // 
            // filterGroup
            // 
            this.structuresExtender.SetAttributeName(this.filterGroup, null);
            this.structuresExtender.SetAttributeTypeName(this.filterGroup, null);
            this.structuresExtender.SetBindPropertyName(this.filterGroup, null);
            this.filterGroup.Controls.Add(this.filterLabel);
            this.filterGroup.Controls.Add(this.filterCombo);
            this.filterGroup.Controls.Add(this.selectionModeCombo);
            this.filterGroup.Location = new System.Drawing.Point(19, 272);
            this.filterGroup.Name = StringTable.GetString(24070);
            this.filterGroup.Size = new System.Drawing.Size(569, 59);
            this.filterGroup.TabIndex = 6;
            this.filterGroup.TabStop = false;
            this.filterGroup.Text = StringTable.GetString(24076);
            // 
            // filterLabel
            // 
            this.structuresExtender.SetAttributeName(this.filterLabel, null);
            this.structuresExtender.SetAttributeTypeName(this.filterLabel, null);
            this.filterLabel.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.filterLabel, null);
            this.filterLabel.Location = new System.Drawing.Point(233, 24);
            this.filterLabel.Name = StringTable.GetString(24089);
            this.filterLabel.Size = new System.Drawing.Size(51, 13);
            this.filterLabel.TabIndex = 4;
            this.filterLabel.Text = StringTable.GetString(24097);
            // 
            // filterCombo
            // 
            this.structuresExtender.SetAttributeName(this.filterCombo, null);
            this.structuresExtender.SetAttributeTypeName(this.filterCombo, null);
            this.structuresExtender.SetBindPropertyName(this.filterCombo, null);
            this.filterCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterCombo.FormattingEnabled = true;
            this.filterCombo.Location = new System.Drawing.Point(307, 21);
            this.filterCombo.Name = StringTable.GetString(24109);
            this.filterCombo.Size = new System.Drawing.Size(177, 21);
            this.filterCombo.TabIndex = 8;
            this.filterCombo.Click += new System.EventHandler(this.OnFilterComboClick);
            // 
            // selectionModeCombo
            // 
            this.structuresExtender.SetAttributeName(this.selectionModeCombo, StringTable.GetString(24124));
            this.structuresExtender.SetAttributeTypeName(this.selectionModeCombo, StringTable.GetString(20446));
            this.structuresExtender.SetBindPropertyName(this.selectionModeCombo, StringTable.GetString(20454));
            this.selectionModeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.selectionModeCombo.FormattingEnabled = true;
            this.selectionModeCombo.Items.AddRange(new object[] {
            StringTable.GetString(24140),
            StringTable.GetString(24159),
            StringTable.GetString(24176)});
            this.selectionModeCombo.Location = new System.Drawing.Point(20, 21);
            this.selectionModeCombo.Name = StringTable.GetString(24203);
            this.selectionModeCombo.Size = new System.Drawing.Size(167, 21);
            this.selectionModeCombo.TabIndex = 7;
            this.selectionModeCombo.SelectedIndexChanged += new System.EventHandler(this.OnSelectionModeChanged);
            // 
            // inputGroup
            // 
            this.structuresExtender.SetAttributeName(this.inputGroup, null);
            this.structuresExtender.SetAttributeTypeName(this.inputGroup, null);
            this.structuresExtender.SetBindPropertyName(this.inputGroup, null);
            this.inputGroup.Controls.Add(this.imageLabel);
            this.inputGroup.Controls.Add(this.statusListCombo);
            this.inputGroup.Controls.Add(this.approvalListCombo);
            this.inputGroup.Controls.Add(this.autoUpdateCheck2);
            this.inputGroup.Controls.Add(this.captionLabel);
            this.inputGroup.Controls.Add(this.hintLabel);
            this.inputGroup.Controls.Add(this.rangeLabel);
            this.inputGroup.Controls.Add(this.stepLabel);
            this.inputGroup.Controls.Add(this.rangeStartSpinner);
            this.inputGroup.Controls.Add(this.durationNumeric);
            this.inputGroup.Controls.Add(this.rangeEndNumeric);
            this.inputGroup.Location = new System.Drawing.Point(19, 32);
            this.inputGroup.Name = StringTable.GetString(24222);
            this.inputGroup.Size = new System.Drawing.Size(769, 218);
            this.inputGroup.TabIndex = 1;
            this.inputGroup.TabStop = false;
            this.inputGroup.Text = StringTable.GetString(24228);
            // 
            // imageLabel
            // 
            this.structuresExtender.SetAttributeName(this.imageLabel, null);
            this.structuresExtender.SetAttributeTypeName(this.imageLabel, null);
            this.imageLabel.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.imageLabel, null);
            this.imageLabel.Location = new System.Drawing.Point(17, 123);
            this.imageLabel.Name = StringTable.GetString(24254);
            this.imageLabel.Size = new System.Drawing.Size(94, 13);
            this.imageLabel.TabIndex = 21;
            this.imageLabel.Text = StringTable.GetString(24257);
            // 
            // statusListCombo
            // 
            this.structuresExtender.SetAttributeName(this.statusListCombo, StringTable.GetString(24279));
            this.structuresExtender.SetAttributeTypeName(this.statusListCombo, StringTable.GetString(20446));
            this.structuresExtender.SetBindPropertyName(this.statusListCombo, StringTable.GetString(20454));
            this.statusListCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.statusListCombo.FormattingEnabled = true;
            this.statusListCombo.Items.AddRange(new object[] {
            StringTable.GetString(24298),
            StringTable.GetString(24311),
            StringTable.GetString(24331),
            StringTable.GetString(24351),
            StringTable.GetString(24371)});
            this.statusListCombo.Location = new System.Drawing.Point(481, 166);
            this.statusListCombo.Name = StringTable.GetString(24383);
            this.statusListCombo.Size = new System.Drawing.Size(167, 21);
            this.statusListCombo.TabIndex = 9;
            // 
            // approvalListCombo
            // 
            this.structuresExtender.SetAttributeName(this.approvalListCombo, StringTable.GetString(24399));
            this.structuresExtender.SetAttributeTypeName(this.approvalListCombo, StringTable.GetString(20446));
            this.structuresExtender.SetBindPropertyName(this.approvalListCombo, StringTable.GetString(20454));
            this.approvalListCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.approvalListCombo.FormattingEnabled = true;
            this.approvalListCombo.Items.AddRange(new object[] {
            StringTable.GetString(24298),
            StringTable.GetString(24311),
            StringTable.GetString(24331),
            StringTable.GetString(24351),
            StringTable.GetString(24371)});
            this.approvalListCombo.Location = new System.Drawing.Point(481, 120);
            this.approvalListCombo.Name = StringTable.GetString(24412);
            this.approvalListCombo.Size = new System.Drawing.Size(167, 21);
            this.approvalListCombo.TabIndex = 6;
            // 
            // autoUpdateCheck2
            // 
            this.structuresExtender.SetAttributeName(this.autoUpdateCheck2, StringTable.GetString(24430));
            this.structuresExtender.SetAttributeTypeName(this.autoUpdateCheck2, StringTable.GetString(19003));
            this.autoUpdateCheck2.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.autoUpdateCheck2, StringTable.GetString(19011));
            this.autoUpdateCheck2.Location = new System.Drawing.Point(20, 166);
            this.autoUpdateCheck2.Name = StringTable.GetString(24454);
            this.autoUpdateCheck2.Size = new System.Drawing.Size(198, 17);
            this.autoUpdateCheck2.TabIndex = 7;
            this.autoUpdateCheck2.Text = StringTable.GetString(24479);
            this.autoUpdateCheck2.UseVisualStyleBackColor = true;
            // 
            // captionLabel
            // 
            this.structuresExtender.SetAttributeName(this.captionLabel, null);
            this.structuresExtender.SetAttributeTypeName(this.captionLabel, null);
            this.captionLabel.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.captionLabel, null);
            this.captionLabel.Location = new System.Drawing.Point(17, 81);
            this.captionLabel.Name = StringTable.GetString(24508);
            this.captionLabel.Size = new System.Drawing.Size(117, 13);
            this.captionLabel.TabIndex = 1;
            this.captionLabel.Text = StringTable.GetString(24516);
            // 
            // hintLabel
            // 
            this.structuresExtender.SetAttributeName(this.hintLabel, null);
            this.structuresExtender.SetAttributeTypeName(this.hintLabel, null);
            this.hintLabel.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.hintLabel, null);
            this.hintLabel.Location = new System.Drawing.Point(14, 34);
            this.hintLabel.Name = StringTable.GetString(24537);
            this.hintLabel.Size = new System.Drawing.Size(120, 13);
            this.hintLabel.TabIndex = 0;
            this.hintLabel.Text = StringTable.GetString(24545);
            // 
            // rangeLabel
            // 
            this.structuresExtender.SetAttributeName(this.rangeLabel, null);
            this.structuresExtender.SetAttributeTypeName(this.rangeLabel, null);
            this.rangeLabel.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.rangeLabel, null);
            this.rangeLabel.Location = new System.Drawing.Point(304, 34);
            this.rangeLabel.Name = StringTable.GetString(24568);
            this.rangeLabel.Size = new System.Drawing.Size(60, 13);
            this.rangeLabel.TabIndex = 4;
            this.rangeLabel.Text = StringTable.GetString(22528);
            // 
            // stepLabel
            // 
            this.structuresExtender.SetAttributeName(this.stepLabel, null);
            this.structuresExtender.SetAttributeTypeName(this.stepLabel, null);
            this.stepLabel.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.stepLabel, null);
            this.stepLabel.Location = new System.Drawing.Point(469, 34);
            this.stepLabel.Name = StringTable.GetString(22543);
            this.stepLabel.Size = new System.Drawing.Size(66, 13);
            this.stepLabel.TabIndex = 9;
            this.stepLabel.Text = StringTable.GetString(22551);
            // 
            // rangeStartSpinner
            // 
            this.structuresExtender.SetAttributeName(this.rangeStartSpinner, null);
            this.structuresExtender.SetAttributeTypeName(this.rangeStartSpinner, null);
            this.structuresExtender.SetBindPropertyName(this.rangeStartSpinner, null);
            this.rangeStartSpinner.Location = new System.Drawing.Point(178, 34);
            this.rangeStartSpinner.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.rangeStartSpinner.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.rangeStartSpinner.Name = StringTable.GetString(22563);
            this.rangeStartSpinner.Size = new System.Drawing.Size(90, 20);
            this.rangeStartSpinner.TabIndex = 2;
            this.rangeStartSpinner.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // durationNumeric
            // 
            this.structuresExtender.SetAttributeName(this.durationNumeric, StringTable.GetString(22577));
            this.structuresExtender.SetAttributeTypeName(this.durationNumeric, StringTable.GetString(17956));
            this.structuresExtender.SetBindPropertyName(this.durationNumeric, StringTable.GetString(17906));
            this.durationNumeric.DecimalPlaces = 1;
            this.durationNumeric.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.durationNumeric.Location = new System.Drawing.Point(393, 32);
            this.durationNumeric.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.durationNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.durationNumeric.Name = StringTable.GetString(22592);
            this.durationNumeric.Size = new System.Drawing.Size(68, 20);
            this.durationNumeric.TabIndex = 3;
            this.durationNumeric.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.durationNumeric.ValueChanged += new System.EventHandler(this.OnIntervalChanged);
            // 
            // rangeEndNumeric
            // 
            this.structuresExtender.SetAttributeName(this.rangeEndNumeric, null);
            this.structuresExtender.SetAttributeTypeName(this.rangeEndNumeric, null);
            this.structuresExtender.SetBindPropertyName(this.rangeEndNumeric, null);
            this.rangeEndNumeric.Location = new System.Drawing.Point(178, 81);
            this.rangeEndNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.rangeEndNumeric.Name = StringTable.GetString(22611);
            this.rangeEndNumeric.Size = new System.Drawing.Size(90, 20);
            this.rangeEndNumeric.TabIndex = 4;
            this.rangeEndNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // removeFilesButton
            // 
            this.structuresExtender.SetAttributeName(this.removeFilesButton, null);
            this.structuresExtender.SetAttributeTypeName(this.removeFilesButton, null);
            this.structuresExtender.SetBindPropertyName(this.removeFilesButton, null);
            this.removeFilesButton.Location = new System.Drawing.Point(609, 308);
            this.removeFilesButton.Name = StringTable.GetString(22627);
            this.removeFilesButton.Size = new System.Drawing.Size(179, 23);
            this.removeFilesButton.TabIndex = 9;
            this.removeFilesButton.Text = StringTable.GetString(22640);
            this.removeFilesButton.UseVisualStyleBackColor = true;
            this.removeFilesButton.Click += new System.EventHandler(this.OnRemoveFilesClick);
            // 
            // attributesLayout
            // 
            this.structuresExtender.SetAttributeName(this.attributesLayout, null);
            this.structuresExtender.SetAttributeTypeName(this.attributesLayout, null);
            this.attributesLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.structuresExtender.SetBindPropertyName(this.attributesLayout, null);
            this.attributesLayout.ColumnCount = 1;
            this.attributesLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.attributesLayout.Controls.Add(this.saveLoad, 0, 0);
            this.attributesLayout.Controls.Add(this.mainTabs, 0, 2);
            this.attributesLayout.Controls.Add(this.dateLayout, 0, 1);
            this.attributesLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.attributesLayout.Location = new System.Drawing.Point(0, 0);
            this.attributesLayout.Name = StringTable.GetString(22670);
            this.attributesLayout.RowCount = 3;
            this.attributesLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.attributesLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.attributesLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.attributesLayout.Size = new System.Drawing.Size(1112, 453);
            this.attributesLayout.TabIndex = 14;
            // 
            // dateLayout
            // 
            this.structuresExtender.SetAttributeName(this.dateLayout, null);
            this.structuresExtender.SetAttributeTypeName(this.dateLayout, null);
            this.structuresExtender.SetBindPropertyName(this.dateLayout, null);
            this.dateLayout.ColumnCount = 7;
            this.dateLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 147F));
            this.dateLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.dateLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.dateLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.dateLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.dateLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.dateLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 560F));
            this.dateLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.dateLayout.Controls.Add(this.datePicker, 6, 0);
            this.dateLayout.Controls.Add(this.startDayText, 3, 0);
            this.dateLayout.Controls.Add(this.capacityUpDown, 1, 0);
            this.dateLayout.Controls.Add(this.autoUpdateCheck, 5, 0);
            this.dateLayout.Controls.Add(this.footerLayout, 0, 0);
            this.dateLayout.Controls.Add(this.toolbarLayout, 2, 0);
            this.dateLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateLayout.Location = new System.Drawing.Point(3, 32);
            this.dateLayout.Name = StringTable.GetString(22684);
            this.dateLayout.RowCount = 1;
            this.dateLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dateLayout.Size = new System.Drawing.Size(1106, 24);
            this.dateLayout.TabIndex = 14;
            // 
            // datePicker
            // 
            this.structuresExtender.SetAttributeName(this.datePicker, null);
            this.structuresExtender.SetAttributeTypeName(this.datePicker, null);
            this.structuresExtender.SetBindPropertyName(this.datePicker, null);
            this.datePicker.CustomFormat = "";
            this.datePicker.Dock = System.Windows.Forms.DockStyle.Left;
            this.datePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datePicker.Location = new System.Drawing.Point(570, 3);
            this.datePicker.Name = StringTable.GetString(22706);
            this.datePicker.Size = new System.Drawing.Size(144, 20);
            this.datePicker.TabIndex = 4;
            this.datePicker.Value = new System.DateTime(2015, 4, 22, 0, 0, 0, 0);
            // 
            // startDayText
            // 
            this.structuresExtender.SetAttributeName(this.startDayText, StringTable.GetString(22725));
            this.structuresExtender.SetAttributeTypeName(this.startDayText, StringTable.GetString(17956));
            this.structuresExtender.SetBindPropertyName(this.startDayText, StringTable.GetString(17906));
            this.startDayText.Dock = System.Windows.Forms.DockStyle.Left;
            this.startDayText.Location = new System.Drawing.Point(380, 3);
            this.startDayText.Name = StringTable.GetString(22744);
            this.startDayText.Size = new System.Drawing.Size(100, 20);
            this.startDayText.TabIndex = 2;
            // 
            // capacityUpDown
            // 
            this.structuresExtender.SetAttributeName(this.capacityUpDown, StringTable.GetString(22759));
            this.structuresExtender.SetAttributeTypeName(this.capacityUpDown, StringTable.GetString(17956));
            this.structuresExtender.SetBindPropertyName(this.capacityUpDown, StringTable.GetString(17906));
            this.capacityUpDown.DecimalPlaces = 2;
            this.capacityUpDown.Dock = System.Windows.Forms.DockStyle.Left;
            this.capacityUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.capacityUpDown.Location = new System.Drawing.Point(150, 3);
            this.capacityUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.capacityUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.capacityUpDown.Name = StringTable.GetString(22774);
            this.capacityUpDown.Size = new System.Drawing.Size(70, 20);
            this.capacityUpDown.TabIndex = 1;
            this.capacityUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // autoUpdateCheck
            // 
            this.structuresExtender.SetAttributeName(this.autoUpdateCheck, StringTable.GetString(22795));
            this.structuresExtender.SetAttributeTypeName(this.autoUpdateCheck, StringTable.GetString(19003));
            this.autoUpdateCheck.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.autoUpdateCheck, StringTable.GetString(19011));
            this.autoUpdateCheck.Dock = System.Windows.Forms.DockStyle.Right;
            this.autoUpdateCheck.Location = new System.Drawing.Point(549, 3);
            this.autoUpdateCheck.Name = StringTable.GetString(22816);
            this.autoUpdateCheck.Size = new System.Drawing.Size(15, 18);
            this.autoUpdateCheck.TabIndex = 3;
            this.autoUpdateCheck.UseVisualStyleBackColor = true;
            // 
            // footerLayout
            // 
            this.structuresExtender.SetAttributeName(this.footerLayout, null);
            this.structuresExtender.SetAttributeTypeName(this.footerLayout, null);
            this.structuresExtender.SetBindPropertyName(this.footerLayout, null);
            this.footerLayout.ColumnCount = 1;
            this.footerLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.footerLayout.Controls.Add(this.footerLabel, 0, 0);
            this.footerLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.footerLayout.Location = new System.Drawing.Point(3, 3);
            this.footerLayout.Name = StringTable.GetString(22833);
            this.footerLayout.RowCount = 1;
            this.footerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.footerLayout.Size = new System.Drawing.Size(141, 18);
            this.footerLayout.TabIndex = 5;
            // 
            // footerLabel
            // 
            this.structuresExtender.SetAttributeName(this.footerLabel, null);
            this.structuresExtender.SetAttributeTypeName(this.footerLabel, null);
            this.footerLabel.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.footerLabel, null);
            this.footerLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.footerLabel.Location = new System.Drawing.Point(33, 0);
            this.footerLabel.Name = StringTable.GetString(22855);
            this.footerLabel.Size = new System.Drawing.Size(105, 18);
            this.footerLabel.TabIndex = 4;
            this.footerLabel.Text = StringTable.GetString(18100);
            // 
            // toolbarLayout
            // 
            this.structuresExtender.SetAttributeName(this.toolbarLayout, null);
            this.structuresExtender.SetAttributeTypeName(this.toolbarLayout, null);
            this.structuresExtender.SetBindPropertyName(this.toolbarLayout, null);
            this.toolbarLayout.ColumnCount = 1;
            this.toolbarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.toolbarLayout.Controls.Add(this.toolbarLabel, 0, 0);
            this.toolbarLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolbarLayout.Location = new System.Drawing.Point(250, 3);
            this.toolbarLayout.Name = StringTable.GetString(22862);
            this.toolbarLayout.RowCount = 1;
            this.toolbarLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.toolbarLayout.Size = new System.Drawing.Size(124, 18);
            this.toolbarLayout.TabIndex = 6;
            // 
            // toolbarLabel
            // 
            this.structuresExtender.SetAttributeName(this.toolbarLabel, null);
            this.structuresExtender.SetAttributeTypeName(this.toolbarLabel, null);
            this.toolbarLabel.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.toolbarLabel, null);
            this.toolbarLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.toolbarLabel.Location = new System.Drawing.Point(34, 0);
            this.toolbarLabel.Name = StringTable.GetString(22876);
            this.toolbarLabel.Size = new System.Drawing.Size(87, 18);
            this.toolbarLabel.TabIndex = 0;
            this.toolbarLabel.Text = StringTable.GetString(22887);
            // 
            // worker
            // 
            this.worker.WorkerReportsProgress = true;
            this.worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ProcessSelection);
            this.worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.OnWorkProgress);
            this.worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.OnWorkCompleted);
            // 
            // playbackTimer
            // 
            this.playbackTimer.Interval = 1000;
            this.playbackTimer.Tick += new System.EventHandler(this.OnTimerTick);
            // 
            // helpProvider
            // 
            this.helpProvider.HelpNamespace = "";
            // 
            // primaryImageList
            // 
            this.primaryImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetString(22900))));
            this.primaryImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.primaryImageList.Images.SetKeyName(0, StringTable.GetString(22933));
            this.primaryImageList.Images.SetKeyName(1, StringTable.GetString(22949));
            this.primaryImageList.Images.SetKeyName(2, StringTable.GetString(22965));
            this.primaryImageList.Images.SetKeyName(3, StringTable.GetString(22983));
            this.primaryImageList.Images.SetKeyName(4, StringTable.GetString(22999));
            this.primaryImageList.Images.SetKeyName(5, StringTable.GetString(23014));
            this.primaryImageList.Images.SetKeyName(6, StringTable.GetString(23031));
            this.primaryImageList.Images.SetKeyName(7, StringTable.GetString(23044));
            this.primaryImageList.Images.SetKeyName(8, StringTable.GetString(23066));
            this.primaryImageList.Images.SetKeyName(9, StringTable.GetString(23077));
            this.primaryImageList.Images.SetKeyName(10, StringTable.GetString(23096));
            this.primaryImageList.Images.SetKeyName(11, StringTable.GetString(23117));
            this.primaryImageList.Images.SetKeyName(12, StringTable.GetString(23142));
            this.primaryImageList.Images.SetKeyName(13, StringTable.GetString(23161));
            this.primaryImageList.Images.SetKeyName(14, StringTable.GetString(23177));
            // 
            // scaledImages
            // 
            this.scaledImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.scaledImages.ImageSize = new System.Drawing.Size(171, 16);
            this.scaledImages.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // unusedNumberColumn
            // 
            dataGridViewCellStyle1.Font = new System.Drawing.Font(StringTable.GetString(23197), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.unusedNumberColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.unusedNumberColumn.HeaderText = StringTable.GetString(23222);
            this.unusedNumberColumn.Name = StringTable.GetString(23229);
            this.unusedNumberColumn.ReadOnly = true;
            this.unusedNumberColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.unusedNumberColumn.Width = 119;
            // 
            // unusedIdColumn
            // 
            this.unusedIdColumn.HeaderText = StringTable.GetString(23256);
            this.unusedIdColumn.Name = StringTable.GetString(23264);
            this.unusedIdColumn.ReadOnly = true;
            this.unusedIdColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.unusedIdColumn.Width = 120;
            // 
            // unusedNameColumn
            // 
            this.unusedNameColumn.HeaderText = StringTable.GetString(23295);
            this.unusedNameColumn.Name = StringTable.GetString(23301);
            this.unusedNameColumn.ReadOnly = true;
            this.unusedNameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.unusedNameColumn.Width = 119;
            // 
            // unusedProfileColumn
            // 
            this.unusedProfileColumn.HeaderText = StringTable.GetString(23328);
            this.unusedProfileColumn.Name = StringTable.GetString(23341);
            this.unusedProfileColumn.ReadOnly = true;
            this.unusedProfileColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.unusedProfileColumn.Width = 120;
            // 
            // unusedClassColumn
            // 
            this.unusedClassColumn.HeaderText = StringTable.GetString(23368);
            this.unusedClassColumn.Name = StringTable.GetString(23383);
            this.unusedClassColumn.ReadOnly = true;
            this.unusedClassColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.unusedClassColumn.Width = 119;
            // 
            // unusedWeightColumn
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.Format = StringTable.GetString(23410);
            this.unusedWeightColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.unusedWeightColumn.HeaderText = StringTable.GetString(23409);
            this.unusedWeightColumn.Name = StringTable.GetString(23428);
            this.unusedWeightColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.unusedWeightColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.unusedWeightColumn.Width = 120;
            // 
            // unusedPositionColumn
            // 
            this.unusedPositionColumn.HeaderText = StringTable.GetString(23459);
            this.unusedPositionColumn.Name = StringTable.GetString(23471);
            this.unusedPositionColumn.ReadOnly = true;
            this.unusedPositionColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.unusedPositionColumn.Width = 119;
            // 
            // unusedDateColumn
            // 
            this.unusedDateColumn.HeaderText = StringTable.GetString(23498);
            this.unusedDateColumn.Name = StringTable.GetString(23512);
            this.unusedDateColumn.ReadOnly = true;
            this.unusedDateColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.unusedDateColumn.Width = 120;
            // 
            // sourceColumn
            // 
            this.sourceColumn.HeaderText = "";
            this.sourceColumn.Name = StringTable.GetString(23543);
            this.sourceColumn.ReadOnly = true;
            this.sourceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sourceColumn.Width = 119;
            // 
            // rowColumn
            // 
            this.rowColumn.HeaderText = "";
            this.rowColumn.Name = StringTable.GetString(21522);
            this.rowColumn.ReadOnly = true;
            this.rowColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rowColumn.Width = 107;
            // 
            // sequenceColumn
            // 
            this.sequenceColumn.HeaderText = "";
            this.sequenceColumn.Name = StringTable.GetString(21550);
            this.sequenceColumn.ReadOnly = true;
            this.sequenceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sequenceColumn.Width = 98;
            // 
            // numberColumn
            // 
            dataGridViewCellStyle3.Font = new System.Drawing.Font(StringTable.GetString(23197), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.numberColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.numberColumn.HeaderText = StringTable.GetString(23222);
            this.numberColumn.Name = StringTable.GetString(21578);
            this.numberColumn.ReadOnly = true;
            this.numberColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // guidColumn
            // 
            this.guidColumn.HeaderText = StringTable.GetString(21580);
            this.guidColumn.Name = StringTable.GetString(21594);
            this.guidColumn.ReadOnly = true;
            this.guidColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // idColumn
            // 
            this.idColumn.HeaderText = StringTable.GetString(23256);
            this.idColumn.Name = StringTable.GetString(21599);
            this.idColumn.ReadOnly = true;
            this.idColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // nameColumn
            // 
            this.nameColumn.HeaderText = StringTable.GetString(23295);
            this.nameColumn.Name = StringTable.GetString(21602);
            this.nameColumn.ReadOnly = true;
            this.nameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // profileColumn
            // 
            this.profileColumn.HeaderText = StringTable.GetString(23328);
            this.profileColumn.Name = StringTable.GetString(21607);
            this.profileColumn.ReadOnly = true;
            this.profileColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // classColumn
            // 
            this.classColumn.HeaderText = StringTable.GetString(23368);
            this.classColumn.Name = StringTable.GetString(21615);
            this.classColumn.ReadOnly = true;
            this.classColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // weightColumn
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Format = StringTable.GetString(23410);
            this.weightColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.weightColumn.HeaderText = StringTable.GetString(23409);
            this.weightColumn.Name = StringTable.GetString(21617);
            this.weightColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // lengthColumn
            // 
            this.lengthColumn.HeaderText = StringTable.GetString(21634);
            this.lengthColumn.Name = StringTable.GetString(21646);
            this.lengthColumn.ReadOnly = true;
            this.lengthColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // positionColumn
            // 
            this.positionColumn.HeaderText = StringTable.GetString(23459);
            this.positionColumn.Name = StringTable.GetString(21649);
            this.positionColumn.ReadOnly = true;
            this.positionColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // dateColumn
            // 
            this.dateColumn.HeaderText = StringTable.GetString(23498);
            this.dateColumn.Name = StringTable.GetString(21661);
            this.dateColumn.ReadOnly = true;
            this.dateColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // volumeColumn
            // 
            this.volumeColumn.HeaderText = StringTable.GetString(21673);
            this.volumeColumn.Name = StringTable.GetString(21687);
            this.volumeColumn.ReadOnly = true;
            this.volumeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // blankColumn
            // 
            this.blankColumn.HeaderText = "";
            this.blankColumn.Name = StringTable.GetString(21698);
            this.blankColumn.ReadOnly = true;
            this.blankColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MainDialog
            // 
            this.structuresExtender.SetAttributeName(this, null);
            this.structuresExtender.SetAttributeTypeName(this, null);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.structuresExtender.SetBindPropertyName(this, null);
            this.ClientSize = new System.Drawing.Size(1112, 453);
            this.Controls.Add(this.attributesLayout);
            this.helpProvider.SetHelpKeyword(this, "");
            this.helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString(21697))));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1120, 480);
            this.Name = StringTable.GetString(21708);
            this.helpProvider.SetShowHelp(this, true);
            this.Text = StringTable.GetString(21723);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SaveLayoutOnClose);
            this.Load += new System.EventHandler(this.LoadDefaults);
            this.Shown += new System.EventHandler(this.OnImageSourceChanged);
            this.generalTab.ResumeLayout(false);
            this.generalTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoBox)).EndInit();
            this.filterTab.ResumeLayout(false);
            this.filterLayout.ResumeLayout(false);
            this.sortLayout.ResumeLayout(false);
            this.sortLayout.PerformLayout();
            this.progressLayout.ResumeLayout(false);
            this.progressLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.buttonLayout.ResumeLayout(false);
            this.columnLayout.ResumeLayout(false);
            this.mainTabs.ResumeLayout(false);
            this.attributesTab.ResumeLayout(false);
            this.attributesTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toleranceNumeric)).EndInit();
            this.sortGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateListGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateValueGrid)).EndInit();
            this.optionsGroup.ResumeLayout(false);
            this.optionsGroup.PerformLayout();
            this.reportTab.ResumeLayout(false);
            this.columnGroup.ResumeLayout(false);
            this.columnGroup.PerformLayout();
            this.settingsTab.ResumeLayout(false);
            this.filterGroup.ResumeLayout(false);
            this.filterGroup.PerformLayout();
            this.inputGroup.ResumeLayout(false);
            this.inputGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rangeStartSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.durationNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangeEndNumeric)).EndInit();
            this.attributesLayout.ResumeLayout(false);
            this.dateLayout.ResumeLayout(false);
            this.dateLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.capacityUpDown)).EndInit();
            this.footerLayout.ResumeLayout(false);
            this.footerLayout.PerformLayout();
            this.toolbarLayout.ResumeLayout(false);
            this.toolbarLayout.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
