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
            this.applyFilterCheck = new System.Windows.Forms.CheckBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.progressLayout = new System.Windows.Forms.TableLayoutPanel();
            this.statusLabel = new System.Windows.Forms.Label();
            this.dataGrid = new System.Windows.Forms.DataGridView();
            this.buttonLayout = new System.Windows.Forms.TableLayoutPanel();
            this.precisionCombo = new System.Windows.Forms.ComboBox();
            this.runButton = new System.Windows.Forms.Button();
            this.monthCombo = new System.Windows.Forms.ComboBox();
            this.refreshButton = new System.Windows.Forms.Button();
            this.exportButton = new System.Windows.Forms.Button();
            this.columnLayout = new System.Windows.Forms.TableLayoutPanel();
            this.applyButton = new System.Windows.Forms.Button();
            this.browseButton = new System.Windows.Forms.Button();
            this.addButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.loadButton = new System.Windows.Forms.Button();
            this.resetButton = new System.Windows.Forms.Button();
            this.mainTabs = new System.Windows.Forms.TabControl();
            this.attributesTab = new System.Windows.Forms.TabPage();
            this.noteLabel = new System.Windows.Forms.Label();
            this.scaleNumeric = new System.Windows.Forms.NumericUpDown();
            this.sortGroup = new System.Windows.Forms.GroupBox();
            this.dateListGrid = new System.Windows.Forms.DataGridView();
            this.calendarColumn = new DralaNor.CalendarColumn();
            this.dateValueGrid = new System.Windows.Forms.DataGridView();
            this.headerColumn = new DralaNor.CalendarColumn();
            this.spinColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.optionsGroup = new System.Windows.Forms.GroupBox();
            this.includeParts = new System.Windows.Forms.CheckBox();
            this.includeAssemblies = new System.Windows.Forms.CheckBox();
            this.fridayCheckBox = new System.Windows.Forms.CheckBox();
            this.includeSecondaries = new System.Windows.Forms.CheckBox();
            this.includeReferences = new System.Windows.Forms.CheckBox();
            this.includeDimensions = new System.Windows.Forms.CheckBox();
            this.includeStartCheck = new System.Windows.Forms.CheckBox();
            this.reportTab = new System.Windows.Forms.TabPage();
            this.columnGroup = new System.Windows.Forms.GroupBox();
            this.totalLabel = new System.Windows.Forms.Label();
            this.anchorCombo = new System.Windows.Forms.ComboBox();
            this.alignCombo = new System.Windows.Forms.ComboBox();
            this.fontCombo = new System.Windows.Forms.ComboBox();
            this.colorCombo = new System.Windows.Forms.ComboBox();
            this.colorLabel = new System.Windows.Forms.Label();
            this.monthLabel = new System.Windows.Forms.Label();
            this.dayCombo = new System.Windows.Forms.ComboBox();
            this.valueLabel = new System.Windows.Forms.Label();
            this.unitLabel = new System.Windows.Forms.Label();
            this.prefixLabel = new System.Windows.Forms.Label();
            this.formatLabel = new System.Windows.Forms.Label();
            this.typeLabel = new System.Windows.Forms.Label();
            this.commentLabel = new System.Windows.Forms.Label();
            this.primaryUnitCombo = new System.Windows.Forms.ComboBox();
            this.nameLabel = new System.Windows.Forms.Label();
            this.secondaryUnitCombo = new System.Windows.Forms.ComboBox();
            this.dateLabel = new System.Windows.Forms.Label();
            this.customUnitCombo = new System.Windows.Forms.ComboBox();
            this.customValueBox = new System.Windows.Forms.TextBox();
            this.firstLabelTextBox = new System.Windows.Forms.TextBox();
            this.formatTextBox = new System.Windows.Forms.TextBox();
            this.fixedValueBox = new System.Windows.Forms.TextBox();
            this.settingsTab = new System.Windows.Forms.TabPage();
            this.exportGroup = new System.Windows.Forms.GroupBox();
            this.exportLabel = new System.Windows.Forms.Label();
            this.exportFormatCombo = new System.Windows.Forms.ComboBox();
            this.exportTargetCombo = new System.Windows.Forms.ComboBox();
            this.inputGroup = new System.Windows.Forms.GroupBox();
            this.imageLabel = new System.Windows.Forms.Label();
            this.secondaryListCombo = new System.Windows.Forms.ComboBox();
            this.primaryListCombo = new System.Windows.Forms.ComboBox();
            this.autoUpdateCheck2 = new System.Windows.Forms.CheckBox();
            this.captionLabel = new System.Windows.Forms.Label();
            this.hintLabel = new System.Windows.Forms.Label();
            this.rangeLabel = new System.Windows.Forms.Label();
            this.stepLabel = new System.Windows.Forms.Label();
            this.rangeStartSpinner = new System.Windows.Forms.NumericUpDown();
            this.durationNumeric = new System.Windows.Forms.NumericUpDown();
            this.endYearNumeric = new System.Windows.Forms.NumericUpDown();
            this.resetAllButton = new System.Windows.Forms.Button();
            this.attributesLayout = new System.Windows.Forms.TableLayoutPanel();
            this.dateLayout = new System.Windows.Forms.TableLayoutPanel();
            this.datePicker = new System.Windows.Forms.DateTimePicker();
            this.dateText = new System.Windows.Forms.TextBox();
            this.countUpDown = new System.Windows.Forms.NumericUpDown();
            this.autoUpdateCheck = new System.Windows.Forms.CheckBox();
            this.footerLayout = new System.Windows.Forms.TableLayoutPanel();
            this.footerLabel = new System.Windows.Forms.Label();
            this.toolbarLayout = new System.Windows.Forms.TableLayoutPanel();
            this.toolbarLabel = new System.Windows.Forms.Label();
            this.worker = new System.ComponentModel.BackgroundWorker();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.primaryImageList = new System.Windows.Forms.ImageList(this.components);
            this.scaledImages = new System.Windows.Forms.ImageList(this.components);
            this.idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.formatColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.commentColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sourceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rowColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sequenceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.endColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.countColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lengthColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.factorColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.materialColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.endColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.finishColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gradeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flagColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.assemblyColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.positionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.scaleNumeric)).BeginInit();
            this.sortGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateListGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateValueGrid)).BeginInit();
            this.optionsGroup.SuspendLayout();
            this.reportTab.SuspendLayout();
            this.columnGroup.SuspendLayout();
            this.settingsTab.SuspendLayout();
            this.exportGroup.SuspendLayout();
            this.inputGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rangeStartSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.durationNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endYearNumeric)).BeginInit();
            this.attributesLayout.SuspendLayout();
            this.dateLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.countUpDown)).BeginInit();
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
            this.sortLayout.Controls.Add(this.applyFilterCheck, 0, 0);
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
            // applyFilterCheck
            // 
            this.structuresExtender.SetAttributeName(this.applyFilterCheck, StringTable.GetString(18998));
            this.structuresExtender.SetAttributeTypeName(this.applyFilterCheck, StringTable.GetString(19003));
            this.applyFilterCheck.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.applyFilterCheck, StringTable.GetString(19011));
            this.applyFilterCheck.Location = new System.Drawing.Point(3, 3);
            this.applyFilterCheck.Name = StringTable.GetString(19019);
            this.applyFilterCheck.Size = new System.Drawing.Size(128, 17);
            this.applyFilterCheck.TabIndex = 0;
            this.applyFilterCheck.Text = StringTable.GetString(19028);
            this.applyFilterCheck.UseVisualStyleBackColor = true;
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
            this.dateColumn2,
            this.endColumn,
            this.countColumn,
            this.lengthColumn,
            this.factorColumn,
            this.materialColumn,
            this.endColumn2,
            this.finishColumn,
            this.gradeColumn,
            this.flagColumn,
            this.assemblyColumn,
            this.positionColumn});
            this.dataGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid.Location = new System.Drawing.Point(3, 34);
            this.dataGrid.Name = StringTable.GetString(19116);
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(1086, 249);
            this.dataGrid.TabIndex = 1;
            this.dataGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this._workerBar_CellClick);
            this.dataGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this._workerBar_CellValueChanged);
            this.dataGrid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.workerBar_ColumnHeaderMouseClick);
            this.dataGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this._workerBar_EditingControlShowing);
            this.dataGrid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);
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
            this.buttonLayout.Controls.Add(this.precisionCombo, 2, 0);
            this.buttonLayout.Controls.Add(this.runButton, 0, 0);
            this.buttonLayout.Controls.Add(this.monthCombo, 1, 0);
            this.buttonLayout.Controls.Add(this.refreshButton, 4, 0);
            this.buttonLayout.Controls.Add(this.exportButton, 3, 0);
            this.buttonLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonLayout.Location = new System.Drawing.Point(3, 289);
            this.buttonLayout.Name = StringTable.GetString(19129);
            this.buttonLayout.RowCount = 1;
            this.buttonLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.buttonLayout.Size = new System.Drawing.Size(1086, 29);
            this.buttonLayout.TabIndex = 22;
            // 
            // precisionCombo
            // 
            this.structuresExtender.SetAttributeName(this.precisionCombo, StringTable.GetString(19151));
            this.structuresExtender.SetAttributeTypeName(this.precisionCombo, StringTable.GetString(20446));
            this.structuresExtender.SetBindPropertyName(this.precisionCombo, StringTable.GetString(20454));
            this.precisionCombo.Dock = System.Windows.Forms.DockStyle.Top;
            this.precisionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.precisionCombo.FormattingEnabled = true;
            this.precisionCombo.Items.AddRange(new object[] {
            StringTable.GetString(19163),
            StringTable.GetString(19205),
            StringTable.GetString(19221),
            StringTable.GetString(19279),
            StringTable.GetString(19303),
            StringTable.GetString(19374)});
            this.precisionCombo.Location = new System.Drawing.Point(305, 3);
            this.precisionCombo.Name = StringTable.GetString(19415);
            this.precisionCombo.Size = new System.Drawing.Size(362, 21);
            this.precisionCombo.TabIndex = 4;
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
            this.runButton.Click += new System.EventHandler(this.buttonConvertDayToDuration_Click);
            // 
            // monthCombo
            // 
            this.structuresExtender.SetAttributeName(this.monthCombo, StringTable.GetString(17423));
            this.structuresExtender.SetAttributeTypeName(this.monthCombo, StringTable.GetString(20446));
            this.structuresExtender.SetBindPropertyName(this.monthCombo, StringTable.GetString(20454));
            this.monthCombo.Dock = System.Windows.Forms.DockStyle.Top;
            this.monthCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.monthCombo.FormattingEnabled = true;
            this.monthCombo.Items.AddRange(new object[] {
            StringTable.GetString(17436),
            StringTable.GetString(17455)});
            this.monthCombo.Location = new System.Drawing.Point(155, 3);
            this.monthCombo.Name = StringTable.GetString(17475);
            this.monthCombo.Size = new System.Drawing.Size(144, 21);
            this.monthCombo.TabIndex = 3;
            // 
            // refreshButton
            // 
            this.structuresExtender.SetAttributeName(this.refreshButton, null);
            this.structuresExtender.SetAttributeTypeName(this.refreshButton, null);
            this.structuresExtender.SetBindPropertyName(this.refreshButton, null);
            this.refreshButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.refreshButton.Location = new System.Drawing.Point(896, 3);
            this.refreshButton.Name = StringTable.GetString(17493);
            this.refreshButton.Size = new System.Drawing.Size(187, 24);
            this.refreshButton.TabIndex = 6;
            this.refreshButton.Text = StringTable.GetString(18807);
            this.refreshButton.UseVisualStyleBackColor = true;
            this.refreshButton.Click += new System.EventHandler(this.OnRefreshClick);
            // 
            // exportButton
            // 
            this.structuresExtender.SetAttributeName(this.exportButton, null);
            this.structuresExtender.SetAttributeTypeName(this.exportButton, null);
            this.structuresExtender.SetBindPropertyName(this.exportButton, null);
            this.exportButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.exportButton.Location = new System.Drawing.Point(673, 3);
            this.exportButton.Name = StringTable.GetString(17511);
            this.exportButton.Size = new System.Drawing.Size(217, 23);
            this.exportButton.TabIndex = 5;
            this.exportButton.Text = StringTable.GetString(17535);
            this.exportButton.UseVisualStyleBackColor = true;
            this.exportButton.Click += new System.EventHandler(this.button11_Click);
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
            this.columnLayout.Controls.Add(this.applyButton, 0, 0);
            this.columnLayout.Controls.Add(this.browseButton, 1, 0);
            this.columnLayout.Controls.Add(this.addButton, 5, 0);
            this.columnLayout.Controls.Add(this.saveButton, 2, 0);
            this.columnLayout.Controls.Add(this.loadButton, 3, 0);
            this.columnLayout.Controls.Add(this.resetButton, 4, 0);
            this.columnLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.columnLayout.Location = new System.Drawing.Point(3, 324);
            this.columnLayout.Name = StringTable.GetString(17556);
            this.columnLayout.RowCount = 1;
            this.columnLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.columnLayout.Size = new System.Drawing.Size(1086, 29);
            this.columnLayout.TabIndex = 23;
            // 
            // applyButton
            // 
            this.structuresExtender.SetAttributeName(this.applyButton, null);
            this.structuresExtender.SetAttributeTypeName(this.applyButton, null);
            this.structuresExtender.SetBindPropertyName(this.applyButton, null);
            this.applyButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.applyButton.Location = new System.Drawing.Point(3, 3);
            this.applyButton.Name = StringTable.GetString(17578);
            this.applyButton.Size = new System.Drawing.Size(147, 23);
            this.applyButton.TabIndex = 7;
            this.applyButton.Text = StringTable.GetString(17596);
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.CalculateDayBasedSchedule);
            // 
            // browseButton
            // 
            this.structuresExtender.SetAttributeName(this.browseButton, null);
            this.structuresExtender.SetAttributeTypeName(this.browseButton, null);
            this.structuresExtender.SetBindPropertyName(this.browseButton, null);
            this.browseButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browseButton.Location = new System.Drawing.Point(156, 3);
            this.browseButton.Name = StringTable.GetString(17620);
            this.browseButton.Size = new System.Drawing.Size(143, 23);
            this.browseButton.TabIndex = 8;
            this.browseButton.Text = StringTable.GetString(17640);
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.CalculateDateBasedSchedule);
            // 
            // addButton
            // 
            this.structuresExtender.SetAttributeName(this.addButton, null);
            this.structuresExtender.SetAttributeTypeName(this.addButton, null);
            this.structuresExtender.SetBindPropertyName(this.addButton, null);
            this.addButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addButton.Location = new System.Drawing.Point(899, 3);
            this.addButton.Name = StringTable.GetString(17660);
            this.addButton.Size = new System.Drawing.Size(184, 23);
            this.addButton.TabIndex = 12;
            this.addButton.Text = StringTable.GetString(17673);
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this._Button4_Click);
            // 
            // saveButton
            // 
            this.structuresExtender.SetAttributeName(this.saveButton, null);
            this.structuresExtender.SetAttributeTypeName(this.saveButton, null);
            this.structuresExtender.SetBindPropertyName(this.saveButton, null);
            this.saveButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saveButton.Location = new System.Drawing.Point(305, 3);
            this.saveButton.Name = StringTable.GetString(17685);
            this.saveButton.Size = new System.Drawing.Size(147, 23);
            this.saveButton.TabIndex = 9;
            this.saveButton.Text = StringTable.GetString(17707);
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this._Button2_Click);
            // 
            // loadButton
            // 
            this.structuresExtender.SetAttributeName(this.loadButton, null);
            this.structuresExtender.SetAttributeTypeName(this.loadButton, null);
            this.structuresExtender.SetBindPropertyName(this.loadButton, null);
            this.loadButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.loadButton.Location = new System.Drawing.Point(458, 3);
            this.loadButton.Name = StringTable.GetString(17726);
            this.loadButton.Size = new System.Drawing.Size(211, 23);
            this.loadButton.TabIndex = 10;
            this.loadButton.Text = StringTable.GetString(17750);
            this.loadButton.UseVisualStyleBackColor = true;
            this.loadButton.Click += new System.EventHandler(this._Button1_Click);
            // 
            // resetButton
            // 
            this.structuresExtender.SetAttributeName(this.resetButton, null);
            this.structuresExtender.SetAttributeTypeName(this.resetButton, null);
            this.structuresExtender.SetBindPropertyName(this.resetButton, null);
            this.resetButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resetButton.Location = new System.Drawing.Point(675, 3);
            this.resetButton.Name = StringTable.GetString(17775);
            this.resetButton.Size = new System.Drawing.Size(218, 23);
            this.resetButton.TabIndex = 11;
            this.resetButton.Text = StringTable.GetString(17802);
            this.resetButton.UseVisualStyleBackColor = true;
            this.resetButton.Click += new System.EventHandler(this.OnCalculateClick);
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
            this.attributesTab.Controls.Add(this.scaleNumeric);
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
            // scaleNumeric
            // 
            this.structuresExtender.SetAttributeName(this.scaleNumeric, StringTable.GetString(17890));
            this.structuresExtender.SetAttributeTypeName(this.scaleNumeric, StringTable.GetString(17899));
            this.structuresExtender.SetBindPropertyName(this.scaleNumeric, StringTable.GetString(17906));
            this.scaleNumeric.Location = new System.Drawing.Point(174, 251);
            this.scaleNumeric.Name = StringTable.GetString(17890);
            this.scaleNumeric.Size = new System.Drawing.Size(103, 20);
            this.scaleNumeric.TabIndex = 6;
            this.scaleNumeric.Value = new decimal(new int[] {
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
            this.calendarColumn});
            this.dateListGrid.Location = new System.Drawing.Point(31, 21);
            this.dateListGrid.MinimumSize = new System.Drawing.Size(167, 150);
            this.dateListGrid.Name = StringTable.GetString(17968);
            this.dateListGrid.RowHeadersVisible = false;
            this.dateListGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dateListGrid.Size = new System.Drawing.Size(167, 181);
            this.dateListGrid.TabIndex = 8;
            this.dateListGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.workingday_CellValueChanged);
            this.dateListGrid.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.workingday_RowsRemoved);
            // 
            // calendarColumn
            // 
            this.calendarColumn.HeaderText = StringTable.GetString(17999);
            this.calendarColumn.Name = StringTable.GetString(18017);
            this.calendarColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.calendarColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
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
            this.headerColumn,
            this.spinColumn});
            this.dateValueGrid.Location = new System.Drawing.Point(225, 21);
            this.dateValueGrid.Name = StringTable.GetString(18050);
            this.dateValueGrid.RowHeadersVisible = false;
            this.dateValueGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dateValueGrid.Size = new System.Drawing.Size(258, 181);
            this.dateValueGrid.TabIndex = 9;
            this.dateValueGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this._non_working_day_CellValueChanged);
            this.dateValueGrid.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this._non_working_day_RowsAdded);
            this.dateValueGrid.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this._non_working_day_RowsRemoved);
            // 
            // headerColumn
            // 
            this.headerColumn.HeaderText = StringTable.GetString(18074);
            this.headerColumn.Name = StringTable.GetString(18088);
            this.headerColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.headerColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // spinColumn
            // 
            this.spinColumn.DecimalPlaces = 2;
            this.spinColumn.HeaderText = StringTable.GetString(18100);
            this.spinColumn.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinColumn.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinColumn.Name = StringTable.GetString(18123);
            // 
            // optionsGroup
            // 
            this.structuresExtender.SetAttributeName(this.optionsGroup, null);
            this.structuresExtender.SetAttributeTypeName(this.optionsGroup, null);
            this.structuresExtender.SetBindPropertyName(this.optionsGroup, null);
            this.optionsGroup.Controls.Add(this.includeParts);
            this.optionsGroup.Controls.Add(this.includeAssemblies);
            this.optionsGroup.Controls.Add(this.fridayCheckBox);
            this.optionsGroup.Controls.Add(this.includeSecondaries);
            this.optionsGroup.Controls.Add(this.includeReferences);
            this.optionsGroup.Controls.Add(this.includeDimensions);
            this.optionsGroup.Controls.Add(this.includeStartCheck);
            this.optionsGroup.Location = new System.Drawing.Point(27, 22);
            this.optionsGroup.Name = StringTable.GetString(18137);
            this.optionsGroup.Size = new System.Drawing.Size(176, 215);
            this.optionsGroup.TabIndex = 0;
            this.optionsGroup.TabStop = false;
            this.optionsGroup.Text = StringTable.GetString(18151);
            // 
            // includeParts
            // 
            this.structuresExtender.SetAttributeName(this.includeParts, StringTable.GetString(18165));
            this.structuresExtender.SetAttributeTypeName(this.includeParts, StringTable.GetString(19003));
            this.includeParts.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.includeParts, StringTable.GetString(19011));
            this.includeParts.Location = new System.Drawing.Point(6, 177);
            this.includeParts.Name = StringTable.GetString(18188);
            this.includeParts.Size = new System.Drawing.Size(84, 17);
            this.includeParts.TabIndex = 7;
            this.includeParts.Text = StringTable.GetString(18218);
            this.includeParts.UseVisualStyleBackColor = true;
            // 
            // includeAssemblies
            // 
            this.structuresExtender.SetAttributeName(this.includeAssemblies, StringTable.GetString(18230));
            this.structuresExtender.SetAttributeTypeName(this.includeAssemblies, StringTable.GetString(19003));
            this.includeAssemblies.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.includeAssemblies, StringTable.GetString(19011));
            this.includeAssemblies.Location = new System.Drawing.Point(6, 151);
            this.includeAssemblies.Name = StringTable.GetString(18255);
            this.includeAssemblies.Size = new System.Drawing.Size(90, 17);
            this.includeAssemblies.TabIndex = 6;
            this.includeAssemblies.Text = StringTable.GetString(18283);
            this.includeAssemblies.UseVisualStyleBackColor = true;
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
            // includeSecondaries
            // 
            this.structuresExtender.SetAttributeName(this.includeSecondaries, StringTable.GetString(18358));
            this.structuresExtender.SetAttributeTypeName(this.includeSecondaries, StringTable.GetString(19003));
            this.includeSecondaries.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.includeSecondaries, StringTable.GetString(19011));
            this.includeSecondaries.Location = new System.Drawing.Point(6, 99);
            this.includeSecondaries.Name = StringTable.GetString(18383);
            this.includeSecondaries.Size = new System.Drawing.Size(92, 17);
            this.includeSecondaries.TabIndex = 4;
            this.includeSecondaries.Text = StringTable.GetString(18411);
            this.includeSecondaries.UseVisualStyleBackColor = true;
            // 
            // includeReferences
            // 
            this.structuresExtender.SetAttributeName(this.includeReferences, StringTable.GetString(18421));
            this.structuresExtender.SetAttributeTypeName(this.includeReferences, StringTable.GetString(19003));
            this.includeReferences.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.includeReferences, StringTable.GetString(19011));
            this.includeReferences.Location = new System.Drawing.Point(6, 73);
            this.includeReferences.Name = StringTable.GetString(16397);
            this.includeReferences.Size = new System.Drawing.Size(105, 17);
            this.includeReferences.TabIndex = 3;
            this.includeReferences.Text = StringTable.GetString(16430);
            this.includeReferences.UseVisualStyleBackColor = true;
            // 
            // includeDimensions
            // 
            this.structuresExtender.SetAttributeName(this.includeDimensions, StringTable.GetString(16441));
            this.structuresExtender.SetAttributeTypeName(this.includeDimensions, StringTable.GetString(19003));
            this.includeDimensions.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.includeDimensions, StringTable.GetString(19011));
            this.includeDimensions.Location = new System.Drawing.Point(6, 47);
            this.includeDimensions.Name = StringTable.GetString(16465);
            this.includeDimensions.Size = new System.Drawing.Size(89, 17);
            this.includeDimensions.TabIndex = 2;
            this.includeDimensions.Text = StringTable.GetString(16492);
            this.includeDimensions.UseVisualStyleBackColor = true;
            // 
            // includeStartCheck
            // 
            this.structuresExtender.SetAttributeName(this.includeStartCheck, StringTable.GetString(16505));
            this.structuresExtender.SetAttributeTypeName(this.includeStartCheck, StringTable.GetString(19003));
            this.includeStartCheck.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.includeStartCheck, StringTable.GetString(19011));
            this.includeStartCheck.Location = new System.Drawing.Point(6, 21);
            this.includeStartCheck.Name = StringTable.GetString(16528);
            this.includeStartCheck.Size = new System.Drawing.Size(86, 17);
            this.includeStartCheck.TabIndex = 1;
            this.includeStartCheck.Text = StringTable.GetString(16558);
            this.includeStartCheck.UseVisualStyleBackColor = true;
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
            this.columnGroup.Controls.Add(this.anchorCombo);
            this.columnGroup.Controls.Add(this.alignCombo);
            this.columnGroup.Controls.Add(this.fontCombo);
            this.columnGroup.Controls.Add(this.colorCombo);
            this.columnGroup.Controls.Add(this.colorLabel);
            this.columnGroup.Controls.Add(this.monthLabel);
            this.columnGroup.Controls.Add(this.dayCombo);
            this.columnGroup.Controls.Add(this.valueLabel);
            this.columnGroup.Controls.Add(this.unitLabel);
            this.columnGroup.Controls.Add(this.prefixLabel);
            this.columnGroup.Controls.Add(this.formatLabel);
            this.columnGroup.Controls.Add(this.typeLabel);
            this.columnGroup.Controls.Add(this.commentLabel);
            this.columnGroup.Controls.Add(this.primaryUnitCombo);
            this.columnGroup.Controls.Add(this.nameLabel);
            this.columnGroup.Controls.Add(this.secondaryUnitCombo);
            this.columnGroup.Controls.Add(this.dateLabel);
            this.columnGroup.Controls.Add(this.customUnitCombo);
            this.columnGroup.Controls.Add(this.customValueBox);
            this.columnGroup.Controls.Add(this.firstLabelTextBox);
            this.columnGroup.Controls.Add(this.formatTextBox);
            this.columnGroup.Controls.Add(this.fixedValueBox);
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
            // anchorCombo
            // 
            this.structuresExtender.SetAttributeName(this.anchorCombo, StringTable.GetString(16624));
            this.structuresExtender.SetAttributeTypeName(this.anchorCombo, StringTable.GetString(20446));
            this.structuresExtender.SetBindPropertyName(this.anchorCombo, StringTable.GetString(20454));
            this.anchorCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.anchorCombo.FormattingEnabled = true;
            this.anchorCombo.Items.AddRange(new object[] {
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
            this.anchorCombo.Location = new System.Drawing.Point(208, 178);
            this.anchorCombo.Name = StringTable.GetString(16923);
            this.anchorCombo.Size = new System.Drawing.Size(211, 21);
            this.anchorCombo.TabIndex = 11;
            this.anchorCombo.SelectionChangeCommitted += new System.EventHandler(this._formatCumulNumber_SelectionChangeCommitted);
            // 
            // alignCombo
            // 
            this.structuresExtender.SetAttributeName(this.alignCombo, StringTable.GetString(16940));
            this.structuresExtender.SetAttributeTypeName(this.alignCombo, StringTable.GetString(20446));
            this.structuresExtender.SetBindPropertyName(this.alignCombo, StringTable.GetString(20454));
            this.alignCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.alignCombo.FormattingEnabled = true;
            this.alignCombo.Items.AddRange(new object[] {
            StringTable.GetString(16577),
            StringTable.GetString(16956),
            StringTable.GetString(16980),
            StringTable.GetString(17006),
            StringTable.GetString(17027),
            StringTable.GetString(17050),
            StringTable.GetString(17071)});
            this.alignCombo.Location = new System.Drawing.Point(208, 143);
            this.alignCombo.Name = StringTable.GetString(17088);
            this.alignCombo.Size = new System.Drawing.Size(211, 21);
            this.alignCombo.TabIndex = 8;
            this.alignCombo.SelectionChangeCommitted += new System.EventHandler(this._formatCumulTime_SelectionChangeCommitted);
            // 
            // fontCombo
            // 
            this.structuresExtender.SetAttributeName(this.fontCombo, StringTable.GetString(17111));
            this.structuresExtender.SetAttributeTypeName(this.fontCombo, StringTable.GetString(20446));
            this.structuresExtender.SetBindPropertyName(this.fontCombo, StringTable.GetString(20454));
            this.fontCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fontCombo.FormattingEnabled = true;
            this.fontCombo.Items.AddRange(new object[] {
            StringTable.GetString(16577),
            StringTable.GetString(17125),
            StringTable.GetString(17151),
            StringTable.GetString(17171),
            StringTable.GetString(17190),
            StringTable.GetString(17211),
            StringTable.GetString(17230)});
            this.fontCombo.Location = new System.Drawing.Point(208, 107);
            this.fontCombo.Name = StringTable.GetString(17245);
            this.fontCombo.Size = new System.Drawing.Size(211, 21);
            this.fontCombo.TabIndex = 4;
            this.fontCombo.SelectionChangeCommitted += new System.EventHandler(this.OnModeChanged);
            // 
            // colorCombo
            // 
            this.structuresExtender.SetAttributeName(this.colorCombo, StringTable.GetString(17270));
            this.structuresExtender.SetAttributeTypeName(this.colorCombo, StringTable.GetString(20446));
            this.structuresExtender.SetBindPropertyName(this.colorCombo, StringTable.GetString(20454));
            this.colorCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.colorCombo.FormattingEnabled = true;
            this.colorCombo.Items.AddRange(new object[] {
            StringTable.GetString(16577),
            StringTable.GetString(17287),
            StringTable.GetString(17292)});
            this.colorCombo.Location = new System.Drawing.Point(208, 72);
            this.colorCombo.Name = StringTable.GetString(17305);
            this.colorCombo.Size = new System.Drawing.Size(211, 21);
            this.colorCombo.TabIndex = 1;
            this.colorCombo.SelectionChangeCommitted += new System.EventHandler(this._formatCumulDate_SelectionChangeCommitted);
            // 
            // colorLabel
            // 
            this.structuresExtender.SetAttributeName(this.colorLabel, null);
            this.structuresExtender.SetAttributeTypeName(this.colorLabel, null);
            this.colorLabel.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.colorLabel, null);
            this.colorLabel.Location = new System.Drawing.Point(205, 27);
            this.colorLabel.Name = StringTable.GetString(17325);
            this.colorLabel.Size = new System.Drawing.Size(90, 13);
            this.colorLabel.TabIndex = 18;
            this.colorLabel.Text = StringTable.GetString(17333);
            // 
            // monthLabel
            // 
            this.structuresExtender.SetAttributeName(this.monthLabel, null);
            this.structuresExtender.SetAttributeTypeName(this.monthLabel, null);
            this.monthLabel.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.monthLabel, null);
            this.monthLabel.Location = new System.Drawing.Point(773, 27);
            this.monthLabel.Name = StringTable.GetString(17349);
            this.monthLabel.Size = new System.Drawing.Size(48, 13);
            this.monthLabel.TabIndex = 16;
            this.monthLabel.Text = StringTable.GetString(17356);
            // 
            // dayCombo
            // 
            this.structuresExtender.SetAttributeName(this.dayCombo, StringTable.GetString(17370));
            this.structuresExtender.SetAttributeTypeName(this.dayCombo, StringTable.GetString(20446));
            this.structuresExtender.SetBindPropertyName(this.dayCombo, StringTable.GetString(20454));
            this.dayCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dayCombo.FormattingEnabled = true;
            this.dayCombo.Items.AddRange(new object[] {
            StringTable.GetString(17381),
            StringTable.GetString(17398)});
            this.dayCombo.Location = new System.Drawing.Point(776, 107);
            this.dayCombo.Name = StringTable.GetString(17405);
            this.dayCombo.Size = new System.Drawing.Size(89, 21);
            this.dayCombo.TabIndex = 7;
            // 
            // valueLabel
            // 
            this.structuresExtender.SetAttributeName(this.valueLabel, null);
            this.structuresExtender.SetAttributeTypeName(this.valueLabel, null);
            this.valueLabel.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.valueLabel, null);
            this.valueLabel.Location = new System.Drawing.Point(30, 75);
            this.valueLabel.Name = StringTable.GetString(23566);
            this.valueLabel.Size = new System.Drawing.Size(96, 13);
            this.valueLabel.TabIndex = 3;
            this.valueLabel.Text = StringTable.GetString(23569);
            // 
            // unitLabel
            // 
            this.structuresExtender.SetAttributeName(this.unitLabel, null);
            this.structuresExtender.SetAttributeTypeName(this.unitLabel, null);
            this.unitLabel.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.unitLabel, null);
            this.unitLabel.Location = new System.Drawing.Point(656, 27);
            this.unitLabel.Name = StringTable.GetString(23591);
            this.unitLabel.Size = new System.Drawing.Size(78, 13);
            this.unitLabel.TabIndex = 2;
            this.unitLabel.Text = StringTable.GetString(23598);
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
            // formatLabel
            // 
            this.structuresExtender.SetAttributeName(this.formatLabel, null);
            this.structuresExtender.SetAttributeTypeName(this.formatLabel, null);
            this.formatLabel.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.formatLabel, null);
            this.formatLabel.Location = new System.Drawing.Point(448, 27);
            this.formatLabel.Name = StringTable.GetString(23616);
            this.formatLabel.Size = new System.Drawing.Size(84, 13);
            this.formatLabel.TabIndex = 1;
            this.formatLabel.Text = StringTable.GetString(23627);
            // 
            // typeLabel
            // 
            this.structuresExtender.SetAttributeName(this.typeLabel, null);
            this.structuresExtender.SetAttributeTypeName(this.typeLabel, null);
            this.typeLabel.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.typeLabel, null);
            this.typeLabel.Location = new System.Drawing.Point(30, 110);
            this.typeLabel.Name = StringTable.GetString(23637);
            this.typeLabel.Size = new System.Drawing.Size(98, 13);
            this.typeLabel.TabIndex = 4;
            this.typeLabel.Text = StringTable.GetString(17171);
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
            // primaryUnitCombo
            // 
            this.structuresExtender.SetAttributeName(this.primaryUnitCombo, StringTable.GetString(23678));
            this.structuresExtender.SetAttributeTypeName(this.primaryUnitCombo, StringTable.GetString(20446));
            this.structuresExtender.SetBindPropertyName(this.primaryUnitCombo, StringTable.GetString(20454));
            this.primaryUnitCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.primaryUnitCombo.FormattingEnabled = true;
            this.primaryUnitCombo.Items.AddRange(new object[] {
            StringTable.GetString(23693),
            StringTable.GetString(23710),
            StringTable.GetString(23716)});
            this.primaryUnitCombo.Location = new System.Drawing.Point(659, 140);
            this.primaryUnitCombo.Name = StringTable.GetString(23730);
            this.primaryUnitCombo.Size = new System.Drawing.Size(95, 21);
            this.primaryUnitCombo.TabIndex = 10;
            // 
            // nameLabel
            // 
            this.structuresExtender.SetAttributeName(this.nameLabel, null);
            this.structuresExtender.SetAttributeTypeName(this.nameLabel, null);
            this.nameLabel.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.nameLabel, null);
            this.nameLabel.Location = new System.Drawing.Point(30, 143);
            this.nameLabel.Name = StringTable.GetString(23748);
            this.nameLabel.Size = new System.Drawing.Size(94, 13);
            this.nameLabel.TabIndex = 5;
            this.nameLabel.Text = StringTable.GetString(23756);
            // 
            // secondaryUnitCombo
            // 
            this.structuresExtender.SetAttributeName(this.secondaryUnitCombo, StringTable.GetString(23773));
            this.structuresExtender.SetAttributeTypeName(this.secondaryUnitCombo, StringTable.GetString(20446));
            this.structuresExtender.SetBindPropertyName(this.secondaryUnitCombo, StringTable.GetString(20454));
            this.secondaryUnitCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.secondaryUnitCombo.FormattingEnabled = true;
            this.secondaryUnitCombo.Items.AddRange(new object[] {
            StringTable.GetString(23693),
            StringTable.GetString(23710),
            StringTable.GetString(23716)});
            this.secondaryUnitCombo.Location = new System.Drawing.Point(659, 107);
            this.secondaryUnitCombo.Name = StringTable.GetString(23798);
            this.secondaryUnitCombo.Size = new System.Drawing.Size(95, 21);
            this.secondaryUnitCombo.TabIndex = 6;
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
            // customUnitCombo
            // 
            this.structuresExtender.SetAttributeName(this.customUnitCombo, StringTable.GetString(23845));
            this.structuresExtender.SetAttributeTypeName(this.customUnitCombo, StringTable.GetString(20446));
            this.structuresExtender.SetBindPropertyName(this.customUnitCombo, StringTable.GetString(20454));
            this.customUnitCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.customUnitCombo.FormattingEnabled = true;
            this.customUnitCombo.Items.AddRange(new object[] {
            StringTable.GetString(23693),
            StringTable.GetString(23710),
            StringTable.GetString(23716)});
            this.customUnitCombo.Location = new System.Drawing.Point(659, 69);
            this.customUnitCombo.Name = StringTable.GetString(23865);
            this.customUnitCombo.Size = new System.Drawing.Size(95, 21);
            this.customUnitCombo.TabIndex = 3;
            // 
            // customValueBox
            // 
            this.structuresExtender.SetAttributeName(this.customValueBox, StringTable.GetString(23888));
            this.structuresExtender.SetAttributeTypeName(this.customValueBox, StringTable.GetString(17956));
            this.structuresExtender.SetBindPropertyName(this.customValueBox, StringTable.GetString(17906));
            this.customValueBox.Location = new System.Drawing.Point(451, 72);
            this.customValueBox.Name = StringTable.GetString(23907);
            this.customValueBox.Size = new System.Drawing.Size(187, 20);
            this.customValueBox.TabIndex = 2;
            // 
            // firstLabelTextBox
            // 
            this.structuresExtender.SetAttributeName(this.firstLabelTextBox, StringTable.GetString(23925));
            this.structuresExtender.SetAttributeTypeName(this.firstLabelTextBox, StringTable.GetString(17956));
            this.structuresExtender.SetBindPropertyName(this.firstLabelTextBox, StringTable.GetString(17906));
            this.firstLabelTextBox.Location = new System.Drawing.Point(451, 143);
            this.firstLabelTextBox.Name = StringTable.GetString(23943);
            this.firstLabelTextBox.Size = new System.Drawing.Size(187, 20);
            this.firstLabelTextBox.TabIndex = 9;
            // 
            // formatTextBox
            // 
            this.structuresExtender.SetAttributeName(this.formatTextBox, StringTable.GetString(23960));
            this.structuresExtender.SetAttributeTypeName(this.formatTextBox, StringTable.GetString(17956));
            this.structuresExtender.SetBindPropertyName(this.formatTextBox, StringTable.GetString(17906));
            this.formatTextBox.Location = new System.Drawing.Point(451, 110);
            this.formatTextBox.Name = StringTable.GetString(23976);
            this.formatTextBox.Size = new System.Drawing.Size(187, 20);
            this.formatTextBox.TabIndex = 5;
            // 
            // fixedValueBox
            // 
            this.structuresExtender.SetAttributeName(this.fixedValueBox, StringTable.GetString(24002));
            this.structuresExtender.SetAttributeTypeName(this.fixedValueBox, StringTable.GetString(17956));
            this.structuresExtender.SetBindPropertyName(this.fixedValueBox, StringTable.GetString(17906));
            this.fixedValueBox.Location = new System.Drawing.Point(451, 181);
            this.fixedValueBox.Name = StringTable.GetString(24013);
            this.fixedValueBox.Size = new System.Drawing.Size(187, 20);
            this.fixedValueBox.TabIndex = 12;
            // 
            // settingsTab
            // 
            this.structuresExtender.SetAttributeName(this.settingsTab, null);
            this.structuresExtender.SetAttributeTypeName(this.settingsTab, null);
            this.structuresExtender.SetBindPropertyName(this.settingsTab, null);
            this.settingsTab.Controls.Add(this.exportGroup);
            this.settingsTab.Controls.Add(this.inputGroup);
            this.settingsTab.Controls.Add(this.resetAllButton);
            this.settingsTab.Location = new System.Drawing.Point(4, 22);
            this.settingsTab.Name = StringTable.GetString(24036);
            this.settingsTab.Padding = new System.Windows.Forms.Padding(3);
            this.settingsTab.Size = new System.Drawing.Size(1098, 362);
            this.settingsTab.TabIndex = 4;
            this.settingsTab.Text = StringTable.GetString(24052);
            this.settingsTab.UseVisualStyleBackColor = true;
            // 
            // exportGroup
            // 
            this.structuresExtender.SetAttributeName(this.exportGroup, null);
            this.structuresExtender.SetAttributeTypeName(this.exportGroup, null);
            this.structuresExtender.SetBindPropertyName(this.exportGroup, null);
            this.exportGroup.Controls.Add(this.exportLabel);
            this.exportGroup.Controls.Add(this.exportFormatCombo);
            this.exportGroup.Controls.Add(this.exportTargetCombo);
            this.exportGroup.Location = new System.Drawing.Point(19, 272);
            this.exportGroup.Name = StringTable.GetString(24070);
            this.exportGroup.Size = new System.Drawing.Size(569, 59);
            this.exportGroup.TabIndex = 6;
            this.exportGroup.TabStop = false;
            this.exportGroup.Text = StringTable.GetString(24076);
            // 
            // exportLabel
            // 
            this.structuresExtender.SetAttributeName(this.exportLabel, null);
            this.structuresExtender.SetAttributeTypeName(this.exportLabel, null);
            this.exportLabel.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.exportLabel, null);
            this.exportLabel.Location = new System.Drawing.Point(233, 24);
            this.exportLabel.Name = StringTable.GetString(24089);
            this.exportLabel.Size = new System.Drawing.Size(51, 13);
            this.exportLabel.TabIndex = 4;
            this.exportLabel.Text = StringTable.GetString(24097);
            // 
            // exportFormatCombo
            // 
            this.structuresExtender.SetAttributeName(this.exportFormatCombo, null);
            this.structuresExtender.SetAttributeTypeName(this.exportFormatCombo, null);
            this.structuresExtender.SetBindPropertyName(this.exportFormatCombo, null);
            this.exportFormatCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.exportFormatCombo.FormattingEnabled = true;
            this.exportFormatCombo.Location = new System.Drawing.Point(307, 21);
            this.exportFormatCombo.Name = StringTable.GetString(24109);
            this.exportFormatCombo.Size = new System.Drawing.Size(177, 21);
            this.exportFormatCombo.TabIndex = 8;
            this.exportFormatCombo.Click += new System.EventHandler(this._choiceGraphic_Click);
            // 
            // exportTargetCombo
            // 
            this.structuresExtender.SetAttributeName(this.exportTargetCombo, StringTable.GetString(24124));
            this.structuresExtender.SetAttributeTypeName(this.exportTargetCombo, StringTable.GetString(20446));
            this.structuresExtender.SetBindPropertyName(this.exportTargetCombo, StringTable.GetString(20454));
            this.exportTargetCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.exportTargetCombo.FormattingEnabled = true;
            this.exportTargetCombo.Items.AddRange(new object[] {
            StringTable.GetString(24140),
            StringTable.GetString(24159),
            StringTable.GetString(24176)});
            this.exportTargetCombo.Location = new System.Drawing.Point(20, 21);
            this.exportTargetCombo.Name = StringTable.GetString(24203);
            this.exportTargetCombo.Size = new System.Drawing.Size(167, 21);
            this.exportTargetCombo.TabIndex = 7;
            this.exportTargetCombo.SelectedIndexChanged += new System.EventHandler(this._logTextFormat_SelectedIndexChanged);
            // 
            // inputGroup
            // 
            this.structuresExtender.SetAttributeName(this.inputGroup, null);
            this.structuresExtender.SetAttributeTypeName(this.inputGroup, null);
            this.structuresExtender.SetBindPropertyName(this.inputGroup, null);
            this.inputGroup.Controls.Add(this.imageLabel);
            this.inputGroup.Controls.Add(this.secondaryListCombo);
            this.inputGroup.Controls.Add(this.primaryListCombo);
            this.inputGroup.Controls.Add(this.autoUpdateCheck2);
            this.inputGroup.Controls.Add(this.captionLabel);
            this.inputGroup.Controls.Add(this.hintLabel);
            this.inputGroup.Controls.Add(this.rangeLabel);
            this.inputGroup.Controls.Add(this.stepLabel);
            this.inputGroup.Controls.Add(this.rangeStartSpinner);
            this.inputGroup.Controls.Add(this.durationNumeric);
            this.inputGroup.Controls.Add(this.endYearNumeric);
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
            // secondaryListCombo
            // 
            this.structuresExtender.SetAttributeName(this.secondaryListCombo, StringTable.GetString(24279));
            this.structuresExtender.SetAttributeTypeName(this.secondaryListCombo, StringTable.GetString(20446));
            this.structuresExtender.SetBindPropertyName(this.secondaryListCombo, StringTable.GetString(20454));
            this.secondaryListCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.secondaryListCombo.FormattingEnabled = true;
            this.secondaryListCombo.Items.AddRange(new object[] {
            StringTable.GetString(24298),
            StringTable.GetString(24311),
            StringTable.GetString(24331),
            StringTable.GetString(24351),
            StringTable.GetString(24371)});
            this.secondaryListCombo.Location = new System.Drawing.Point(481, 166);
            this.secondaryListCombo.Name = StringTable.GetString(24383);
            this.secondaryListCombo.Size = new System.Drawing.Size(167, 21);
            this.secondaryListCombo.TabIndex = 9;
            // 
            // primaryListCombo
            // 
            this.structuresExtender.SetAttributeName(this.primaryListCombo, StringTable.GetString(24399));
            this.structuresExtender.SetAttributeTypeName(this.primaryListCombo, StringTable.GetString(20446));
            this.structuresExtender.SetBindPropertyName(this.primaryListCombo, StringTable.GetString(20454));
            this.primaryListCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.primaryListCombo.FormattingEnabled = true;
            this.primaryListCombo.Items.AddRange(new object[] {
            StringTable.GetString(24298),
            StringTable.GetString(24311),
            StringTable.GetString(24331),
            StringTable.GetString(24351),
            StringTable.GetString(24371)});
            this.primaryListCombo.Location = new System.Drawing.Point(481, 120);
            this.primaryListCombo.Name = StringTable.GetString(24412);
            this.primaryListCombo.Size = new System.Drawing.Size(167, 21);
            this.primaryListCombo.TabIndex = 6;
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
            // endYearNumeric
            // 
            this.structuresExtender.SetAttributeName(this.endYearNumeric, null);
            this.structuresExtender.SetAttributeTypeName(this.endYearNumeric, null);
            this.structuresExtender.SetBindPropertyName(this.endYearNumeric, null);
            this.endYearNumeric.Location = new System.Drawing.Point(178, 81);
            this.endYearNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.endYearNumeric.Name = StringTable.GetString(22611);
            this.endYearNumeric.Size = new System.Drawing.Size(90, 20);
            this.endYearNumeric.TabIndex = 4;
            this.endYearNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // resetAllButton
            // 
            this.structuresExtender.SetAttributeName(this.resetAllButton, null);
            this.structuresExtender.SetAttributeTypeName(this.resetAllButton, null);
            this.structuresExtender.SetBindPropertyName(this.resetAllButton, null);
            this.resetAllButton.Location = new System.Drawing.Point(609, 308);
            this.resetAllButton.Name = StringTable.GetString(22627);
            this.resetAllButton.Size = new System.Drawing.Size(179, 23);
            this.resetAllButton.TabIndex = 9;
            this.resetAllButton.Text = StringTable.GetString(22640);
            this.resetAllButton.UseVisualStyleBackColor = true;
            this.resetAllButton.Click += new System.EventHandler(this._ButtonEnregistrer_Click);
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
            this.dateLayout.Controls.Add(this.dateText, 3, 0);
            this.dateLayout.Controls.Add(this.countUpDown, 1, 0);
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
            // dateText
            // 
            this.structuresExtender.SetAttributeName(this.dateText, StringTable.GetString(22725));
            this.structuresExtender.SetAttributeTypeName(this.dateText, StringTable.GetString(17956));
            this.structuresExtender.SetBindPropertyName(this.dateText, StringTable.GetString(17906));
            this.dateText.Dock = System.Windows.Forms.DockStyle.Left;
            this.dateText.Location = new System.Drawing.Point(380, 3);
            this.dateText.Name = StringTable.GetString(22744);
            this.dateText.Size = new System.Drawing.Size(100, 20);
            this.dateText.TabIndex = 2;
            // 
            // countUpDown
            // 
            this.structuresExtender.SetAttributeName(this.countUpDown, StringTable.GetString(22759));
            this.structuresExtender.SetAttributeTypeName(this.countUpDown, StringTable.GetString(17956));
            this.structuresExtender.SetBindPropertyName(this.countUpDown, StringTable.GetString(17906));
            this.countUpDown.DecimalPlaces = 2;
            this.countUpDown.Dock = System.Windows.Forms.DockStyle.Left;
            this.countUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.countUpDown.Location = new System.Drawing.Point(150, 3);
            this.countUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.countUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.countUpDown.Name = StringTable.GetString(22774);
            this.countUpDown.Size = new System.Drawing.Size(70, 20);
            this.countUpDown.TabIndex = 1;
            this.countUpDown.Value = new decimal(new int[] {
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
            // refreshTimer
            // 
            this.refreshTimer.Interval = 1000;
            this.refreshTimer.Tick += new System.EventHandler(this.OnTimerTick);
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
            // idColumn
            // 
            dataGridViewCellStyle1.Font = new System.Drawing.Font(StringTable.GetString(23197), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.idColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.idColumn.HeaderText = StringTable.GetString(23222);
            this.idColumn.Name = StringTable.GetString(23229);
            this.idColumn.ReadOnly = true;
            this.idColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.idColumn.Width = 119;
            // 
            // nameColumn
            // 
            this.nameColumn.HeaderText = StringTable.GetString(23256);
            this.nameColumn.Name = StringTable.GetString(23264);
            this.nameColumn.ReadOnly = true;
            this.nameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.nameColumn.Width = 120;
            // 
            // dateColumn
            // 
            this.dateColumn.HeaderText = StringTable.GetString(23295);
            this.dateColumn.Name = StringTable.GetString(23301);
            this.dateColumn.ReadOnly = true;
            this.dateColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dateColumn.Width = 119;
            // 
            // typeColumn
            // 
            this.typeColumn.HeaderText = StringTable.GetString(23328);
            this.typeColumn.Name = StringTable.GetString(23341);
            this.typeColumn.ReadOnly = true;
            this.typeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.typeColumn.Width = 120;
            // 
            // valueColumn
            // 
            this.valueColumn.HeaderText = StringTable.GetString(23368);
            this.valueColumn.Name = StringTable.GetString(23383);
            this.valueColumn.ReadOnly = true;
            this.valueColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.valueColumn.Width = 119;
            // 
            // unitColumn
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.Format = StringTable.GetString(23410);
            this.unitColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.unitColumn.HeaderText = StringTable.GetString(23409);
            this.unitColumn.Name = StringTable.GetString(23428);
            this.unitColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.unitColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.unitColumn.Width = 120;
            // 
            // formatColumn
            // 
            this.formatColumn.HeaderText = StringTable.GetString(23459);
            this.formatColumn.Name = StringTable.GetString(23471);
            this.formatColumn.ReadOnly = true;
            this.formatColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.formatColumn.Width = 119;
            // 
            // commentColumn
            // 
            this.commentColumn.HeaderText = StringTable.GetString(23498);
            this.commentColumn.Name = StringTable.GetString(23512);
            this.commentColumn.ReadOnly = true;
            this.commentColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.commentColumn.Width = 120;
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
            // dateColumn2
            // 
            dataGridViewCellStyle3.Font = new System.Drawing.Font(StringTable.GetString(23197), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dateColumn2.DefaultCellStyle = dataGridViewCellStyle3;
            this.dateColumn2.HeaderText = StringTable.GetString(23222);
            this.dateColumn2.Name = StringTable.GetString(21578);
            this.dateColumn2.ReadOnly = true;
            this.dateColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // endColumn
            // 
            this.endColumn.HeaderText = StringTable.GetString(21580);
            this.endColumn.Name = StringTable.GetString(21594);
            this.endColumn.ReadOnly = true;
            this.endColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // countColumn
            // 
            this.countColumn.HeaderText = StringTable.GetString(23256);
            this.countColumn.Name = StringTable.GetString(21599);
            this.countColumn.ReadOnly = true;
            this.countColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // lengthColumn
            // 
            this.lengthColumn.HeaderText = StringTable.GetString(23295);
            this.lengthColumn.Name = StringTable.GetString(21602);
            this.lengthColumn.ReadOnly = true;
            this.lengthColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // factorColumn
            // 
            this.factorColumn.HeaderText = StringTable.GetString(23328);
            this.factorColumn.Name = StringTable.GetString(21607);
            this.factorColumn.ReadOnly = true;
            this.factorColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // materialColumn
            // 
            this.materialColumn.HeaderText = StringTable.GetString(23368);
            this.materialColumn.Name = StringTable.GetString(21615);
            this.materialColumn.ReadOnly = true;
            this.materialColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // endColumn2
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Format = StringTable.GetString(23410);
            this.endColumn2.DefaultCellStyle = dataGridViewCellStyle4;
            this.endColumn2.HeaderText = StringTable.GetString(23409);
            this.endColumn2.Name = StringTable.GetString(21617);
            this.endColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // finishColumn
            // 
            this.finishColumn.HeaderText = StringTable.GetString(21634);
            this.finishColumn.Name = StringTable.GetString(21646);
            this.finishColumn.ReadOnly = true;
            this.finishColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gradeColumn
            // 
            this.gradeColumn.HeaderText = StringTable.GetString(23459);
            this.gradeColumn.Name = StringTable.GetString(21649);
            this.gradeColumn.ReadOnly = true;
            this.gradeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // flagColumn
            // 
            this.flagColumn.HeaderText = StringTable.GetString(23498);
            this.flagColumn.Name = StringTable.GetString(21661);
            this.flagColumn.ReadOnly = true;
            this.flagColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // assemblyColumn
            // 
            this.assemblyColumn.HeaderText = StringTable.GetString(21673);
            this.assemblyColumn.Name = StringTable.GetString(21687);
            this.assemblyColumn.ReadOnly = true;
            this.assemblyColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // positionColumn
            // 
            this.positionColumn.HeaderText = "";
            this.positionColumn.Name = StringTable.GetString(21698);
            this.positionColumn.ReadOnly = true;
            this.positionColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            ((System.ComponentModel.ISupportInitialize)(this.scaleNumeric)).EndInit();
            this.sortGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateListGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateValueGrid)).EndInit();
            this.optionsGroup.ResumeLayout(false);
            this.optionsGroup.PerformLayout();
            this.reportTab.ResumeLayout(false);
            this.columnGroup.ResumeLayout(false);
            this.columnGroup.PerformLayout();
            this.settingsTab.ResumeLayout(false);
            this.exportGroup.ResumeLayout(false);
            this.exportGroup.PerformLayout();
            this.inputGroup.ResumeLayout(false);
            this.inputGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rangeStartSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.durationNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endYearNumeric)).EndInit();
            this.attributesLayout.ResumeLayout(false);
            this.dateLayout.ResumeLayout(false);
            this.dateLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.countUpDown)).EndInit();
            this.footerLayout.ResumeLayout(false);
            this.footerLayout.PerformLayout();
            this.toolbarLayout.ResumeLayout(false);
            this.toolbarLayout.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
