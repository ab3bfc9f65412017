namespace Election_Simulator
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.radGroupBox3 = new Telerik.WinControls.UI.RadGroupBox();
            this.radSpinEditorSteps = new Telerik.WinControls.UI.RadSpinEditor();
            this.timerSimulate = new System.Windows.Forms.Timer(this.components);
            this.bgWorkerSimulate = new System.ComponentModel.BackgroundWorker();
            this.radGroupBox4 = new Telerik.WinControls.UI.RadGroupBox();
            this.radSpinEditorVotes = new Telerik.WinControls.UI.RadSpinEditor();
            this.radGroupBox5 = new Telerik.WinControls.UI.RadGroupBox();
            this.textBoxClock = new System.Windows.Forms.TextBox();
            this.imageListControls = new System.Windows.Forms.ImageList(this.components);
            this.btnPauseTicker = new System.Windows.Forms.Button();
            this.btnStartTicker = new System.Windows.Forms.Button();
            this.radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
            this.gridScenario = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumnID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewComboBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.radMenu1 = new Telerik.WinControls.UI.RadMenu();
            this.radMenuItem1 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemExit = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem2 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemReadLogs = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemReportABug = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuSeparatorItem1 = new Telerik.WinControls.UI.RadMenuSeparatorItem();
            this.radMenuItemContact = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemReleaseNotes = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuSeparatorItem2 = new Telerik.WinControls.UI.RadMenuSeparatorItem();
            this.radMenuItemAbout = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem3 = new Telerik.WinControls.UI.RadMenuItem();
            this.radGroupBox6 = new Telerik.WinControls.UI.RadGroupBox();
            this.radSpinEditorStepMinutes = new Telerik.WinControls.UI.RadSpinEditor();
            this.radPageViewMain = new Telerik.WinControls.UI.RadPageView();
            this.radPageViewPageSim = new Telerik.WinControls.UI.RadPageViewPage();
            this.gridTotalsSimulation = new System.Windows.Forms.DataGridView();
            this.ColumnParty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridSteps = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.radPageViewPageDisplayScenario = new Telerik.WinControls.UI.RadPageViewPage();
            this.gridTotals = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.radDropDownListScenarios = new Telerik.WinControls.UI.RadDropDownList();
            this.gridDisplayScenario = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.radPageViewPageScenarios = new Telerik.WinControls.UI.RadPageViewPage();
            this.radDropDownListEditScenarios = new Telerik.WinControls.UI.RadDropDownList();
            this.radDropDownButtonEditScenarios = new Telerik.WinControls.UI.RadDropDownButton();
            this.radMenuItemClear = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemDelete = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemSave = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemSaveAs = new Telerik.WinControls.UI.RadMenuItem();
            this.textBoxRidings = new System.Windows.Forms.TextBox();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.timerHeartbeat = new System.Windows.Forms.Timer(this.components);
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusSim = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox3)).BeginInit();
            this.radGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorSteps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox4)).BeginInit();
            this.radGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorVotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox5)).BeginInit();
            this.radGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).BeginInit();
            this.radGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridScenario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox6)).BeginInit();
            this.radGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorStepMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPageViewMain)).BeginInit();
            this.radPageViewMain.SuspendLayout();
            this.radPageViewPageSim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTotalsSimulation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSteps)).BeginInit();
            this.radPageViewPageDisplayScenario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTotals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListScenarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDisplayScenario)).BeginInit();
            this.radPageViewPageScenarios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListEditScenarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownButtonEditScenarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // radGroupBox3
            // 
            this.radGroupBox3.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox3.Controls.Add(this.radSpinEditorSteps);
            this.radGroupBox3.HeaderText = "Steps";
            this.radGroupBox3.Location = new System.Drawing.Point(12, 108);
            this.radGroupBox3.Name = "radGroupBox3";
            this.radGroupBox3.Size = new System.Drawing.Size(152, 70);
            this.radGroupBox3.TabIndex = 1;
            this.radGroupBox3.Text = "Steps";
            // 
            // radSpinEditorSteps
            // 
            this.radSpinEditorSteps.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radSpinEditorSteps.Location = new System.Drawing.Point(44, 26);
            this.radSpinEditorSteps.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
            this.radSpinEditorSteps.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.radSpinEditorSteps.Name = "radSpinEditorSteps";
            this.radSpinEditorSteps.NullableValue = new decimal(new int[] { 120, 0, 0, 0 });
            this.radSpinEditorSteps.Size = new System.Drawing.Size(70, 27);
            this.radSpinEditorSteps.TabIndex = 18;
            this.radSpinEditorSteps.TabStop = false;
            this.radSpinEditorSteps.TextAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.radSpinEditorSteps.Value = new decimal(new int[] { 120, 0, 0, 0 });
            this.radSpinEditorSteps.ValueChanged += new System.EventHandler(this.radSpinEditorSteps_ValueChanged);
            // 
            // timerSimulate
            // 
            this.timerSimulate.Interval = 1000;
            this.timerSimulate.Tick += new System.EventHandler(this.timerSimulate_Tick);
            // 
            // bgWorkerSimulate
            // 
            this.bgWorkerSimulate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerSimulate_DoWork);
            this.bgWorkerSimulate.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerSimulate_RunWorkerCompleted);
            // 
            // radGroupBox4
            // 
            this.radGroupBox4.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox4.Controls.Add(this.radSpinEditorVotes);
            this.radGroupBox4.HeaderText = "Votes Per Riding";
            this.radGroupBox4.Location = new System.Drawing.Point(12, 260);
            this.radGroupBox4.Name = "radGroupBox4";
            this.radGroupBox4.Size = new System.Drawing.Size(152, 70);
            this.radGroupBox4.TabIndex = 3;
            this.radGroupBox4.Text = "Votes Per Riding";
            // 
            // radSpinEditorVotes
            // 
            this.radSpinEditorVotes.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radSpinEditorVotes.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.radSpinEditorVotes.Location = new System.Drawing.Point(35, 26);
            this.radSpinEditorVotes.Maximum = new decimal(new int[] { 500000, 0, 0, 0 });
            this.radSpinEditorVotes.Minimum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.radSpinEditorVotes.Name = "radSpinEditorVotes";
            this.radSpinEditorVotes.NullableValue = new decimal(new int[] { 20000, 0, 0, 0 });
            this.radSpinEditorVotes.Size = new System.Drawing.Size(85, 27);
            this.radSpinEditorVotes.TabIndex = 18;
            this.radSpinEditorVotes.TabStop = false;
            this.radSpinEditorVotes.TextAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.radSpinEditorVotes.Value = new decimal(new int[] { 20000, 0, 0, 0 });
            this.radSpinEditorVotes.ValueChanged += new System.EventHandler(this.radSpinEditorVotes_ValueChanged);
            // 
            // radGroupBox5
            // 
            this.radGroupBox5.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox5.Controls.Add(this.textBoxClock);
            this.radGroupBox5.HeaderText = "Countdown Clock";
            this.radGroupBox5.Location = new System.Drawing.Point(12, 336);
            this.radGroupBox5.Name = "radGroupBox5";
            this.radGroupBox5.Size = new System.Drawing.Size(152, 70);
            this.radGroupBox5.TabIndex = 5;
            this.radGroupBox5.TabStop = false;
            this.radGroupBox5.Text = "Countdown Clock";
            // 
            // textBoxClock
            // 
            this.textBoxClock.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxClock.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxClock.Location = new System.Drawing.Point(20, 18);
            this.textBoxClock.Name = "textBoxClock";
            this.textBoxClock.ReadOnly = true;
            this.textBoxClock.Size = new System.Drawing.Size(113, 43);
            this.textBoxClock.TabIndex = 0;
            this.textBoxClock.TabStop = false;
            this.textBoxClock.Text = "0:00";
            this.textBoxClock.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // imageListControls
            // 
            this.imageListControls.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListControls.ImageStream")));
            this.imageListControls.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListControls.Images.SetKeyName(0, "");
            this.imageListControls.Images.SetKeyName(1, "");
            this.imageListControls.Images.SetKeyName(2, "");
            this.imageListControls.Images.SetKeyName(3, "");
            this.imageListControls.Images.SetKeyName(4, "");
            // 
            // btnPauseTicker
            // 
            this.btnPauseTicker.BackColor = System.Drawing.Color.White;
            this.btnPauseTicker.Enabled = false;
            this.btnPauseTicker.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPauseTicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPauseTicker.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPauseTicker.ImageIndex = 3;
            this.btnPauseTicker.ImageList = this.imageListControls;
            this.btnPauseTicker.Location = new System.Drawing.Point(82, 28);
            this.btnPauseTicker.Name = "btnPauseTicker";
            this.btnPauseTicker.Size = new System.Drawing.Size(56, 56);
            this.btnPauseTicker.TabIndex = 9;
            this.btnPauseTicker.TabStop = false;
            this.btnPauseTicker.Text = "Pause";
            this.btnPauseTicker.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPauseTicker.UseVisualStyleBackColor = false;
            this.btnPauseTicker.Click += new System.EventHandler(this.btnPauseTicker_Click);
            // 
            // btnStartTicker
            // 
            this.btnStartTicker.BackColor = System.Drawing.Color.White;
            this.btnStartTicker.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStartTicker.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStartTicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStartTicker.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnStartTicker.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnStartTicker.ImageIndex = 0;
            this.btnStartTicker.ImageList = this.imageListControls;
            this.btnStartTicker.Location = new System.Drawing.Point(14, 28);
            this.btnStartTicker.Name = "btnStartTicker";
            this.btnStartTicker.Size = new System.Drawing.Size(56, 56);
            this.btnStartTicker.TabIndex = 7;
            this.btnStartTicker.TabStop = false;
            this.btnStartTicker.Text = "Play";
            this.btnStartTicker.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnStartTicker.UseVisualStyleBackColor = false;
            this.btnStartTicker.Click += new System.EventHandler(this.btnStartTicker_Click);
            // 
            // radGroupBox2
            // 
            this.radGroupBox2.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox2.Controls.Add(this.btnPauseTicker);
            this.radGroupBox2.Controls.Add(this.btnStartTicker);
            this.radGroupBox2.HeaderText = "Play Controls";
            this.radGroupBox2.Location = new System.Drawing.Point(12, 412);
            this.radGroupBox2.Name = "radGroupBox2";
            this.radGroupBox2.Size = new System.Drawing.Size(152, 100);
            this.radGroupBox2.TabIndex = 10;
            this.radGroupBox2.Text = "Play Controls";
            // 
            // gridScenario
            // 
            this.gridScenario.AllowUserToAddRows = false;
            this.gridScenario.AllowUserToDeleteRows = false;
            this.gridScenario.AllowUserToResizeColumns = false;
            this.gridScenario.AllowUserToResizeRows = false;
            this.gridScenario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridScenario.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridScenario.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridScenario.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnID,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewComboBoxColumn2});
            this.gridScenario.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gridScenario.Location = new System.Drawing.Point(3, 34);
            this.gridScenario.MultiSelect = false;
            this.gridScenario.Name = "gridScenario";
            this.gridScenario.RowHeadersVisible = false;
            this.gridScenario.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridScenario.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridScenario.Size = new System.Drawing.Size(379, 402);
            this.gridScenario.TabIndex = 3;
            // 
            // dataGridViewTextBoxColumnID
            // 
            this.dataGridViewTextBoxColumnID.HeaderText = "ID";
            this.dataGridViewTextBoxColumnID.Name = "dataGridViewTextBoxColumnID";
            this.dataGridViewTextBoxColumnID.ReadOnly = true;
            this.dataGridViewTextBoxColumnID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumnID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumnID.Width = 30;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Riding";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 236;
            // 
            // dataGridViewComboBoxColumn2
            // 
            this.dataGridViewComboBoxColumn2.HeaderText = "Party Leading/Won";
            this.dataGridViewComboBoxColumn2.Name = "dataGridViewComboBoxColumn2";
            this.dataGridViewComboBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewComboBoxColumn2.Width = 90;
            // 
            // radMenu1
            // 
            this.radMenu1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItem1,
            this.radMenuItem2});
            this.radMenu1.Location = new System.Drawing.Point(0, 0);
            this.radMenu1.Name = "radMenu1";
            this.radMenu1.Size = new System.Drawing.Size(695, 20);
            this.radMenu1.TabIndex = 15;
            // 
            // radMenuItem1
            // 
            this.radMenuItem1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItemExit});
            this.radMenuItem1.Name = "radMenuItem1";
            this.radMenuItem1.Text = "File";
            // 
            // radMenuItemExit
            // 
            this.radMenuItemExit.HintText = "Alt+F4";
            this.radMenuItemExit.Name = "radMenuItemExit";
            this.radMenuItemExit.Text = "Exit";
            this.radMenuItemExit.Click += new System.EventHandler(this.radMenuItemExit_Click);
            // 
            // radMenuItem2
            // 
            this.radMenuItem2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItemReadLogs,
            this.radMenuItemReportABug,
            this.radMenuSeparatorItem1,
            this.radMenuItemContact,
            this.radMenuItemReleaseNotes,
            this.radMenuSeparatorItem2,
            this.radMenuItemAbout});
            this.radMenuItem2.Name = "radMenuItem2";
            this.radMenuItem2.Text = "Help";
            // 
            // radMenuItemReadLogs
            // 
            this.radMenuItemReadLogs.Name = "radMenuItemReadLogs";
            this.radMenuItemReadLogs.Text = "Read Logs...";
            this.radMenuItemReadLogs.Click += new System.EventHandler(this.radMenuItemReadLogs_Click);
            // 
            // radMenuItemReportABug
            // 
            this.radMenuItemReportABug.Name = "radMenuItemReportABug";
            this.radMenuItemReportABug.Text = "Report a Bug...";
            this.radMenuItemReportABug.Click += new System.EventHandler(this.radMenuItemReportABug_Click);
            // 
            // radMenuSeparatorItem1
            // 
            this.radMenuSeparatorItem1.Name = "radMenuSeparatorItem1";
            this.radMenuSeparatorItem1.Text = "radMenuSeparatorItem1";
            this.radMenuSeparatorItem1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radMenuItemContact
            // 
            this.radMenuItemContact.Name = "radMenuItemContact";
            this.radMenuItemContact.Text = "Contact Elrofen Lake...";
            this.radMenuItemContact.Click += new System.EventHandler(this.radMenuItemContact_Click);
            // 
            // radMenuItemReleaseNotes
            // 
            this.radMenuItemReleaseNotes.Name = "radMenuItemReleaseNotes";
            this.radMenuItemReleaseNotes.Text = "Open Release Notes...";
            this.radMenuItemReleaseNotes.Click += new System.EventHandler(this.radMenuItemReleaseNotes_Click);
            // 
            // radMenuSeparatorItem2
            // 
            this.radMenuSeparatorItem2.Name = "radMenuSeparatorItem2";
            this.radMenuSeparatorItem2.Text = "radMenuSeparatorItem2";
            this.radMenuSeparatorItem2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radMenuItemAbout
            // 
            this.radMenuItemAbout.Name = "radMenuItemAbout";
            this.radMenuItemAbout.Text = "About Elector Results Simulator...";
            this.radMenuItemAbout.Click += new System.EventHandler(this.radMenuItemAbout_Click);
            // 
            // radMenuItem3
            // 
            this.radMenuItem3.Name = "radMenuItem3";
            this.radMenuItem3.Text = "Help";
            // 
            // radGroupBox6
            // 
            this.radGroupBox6.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox6.Controls.Add(this.radSpinEditorStepMinutes);
            this.radGroupBox6.HeaderText = "Minutes/Step";
            this.radGroupBox6.Location = new System.Drawing.Point(12, 184);
            this.radGroupBox6.Name = "radGroupBox6";
            this.radGroupBox6.Size = new System.Drawing.Size(152, 70);
            this.radGroupBox6.TabIndex = 2;
            this.radGroupBox6.Text = "Minutes/Step";
            // 
            // radSpinEditorStepMinutes
            // 
            this.radSpinEditorStepMinutes.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radSpinEditorStepMinutes.Location = new System.Drawing.Point(44, 26);
            this.radSpinEditorStepMinutes.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
            this.radSpinEditorStepMinutes.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.radSpinEditorStepMinutes.Name = "radSpinEditorStepMinutes";
            this.radSpinEditorStepMinutes.NullableValue = new decimal(new int[] { 3, 0, 0, 0 });
            this.radSpinEditorStepMinutes.Size = new System.Drawing.Size(70, 27);
            this.radSpinEditorStepMinutes.TabIndex = 18;
            this.radSpinEditorStepMinutes.TabStop = false;
            this.radSpinEditorStepMinutes.TextAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.radSpinEditorStepMinutes.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.radSpinEditorStepMinutes.ValueChanged += new System.EventHandler(this.radSpinEditorStepMinutes_ValueChanged);
            // 
            // radPageViewMain
            // 
            this.radPageViewMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.radPageViewMain.Controls.Add(this.radPageViewPageSim);
            this.radPageViewMain.Controls.Add(this.radPageViewPageDisplayScenario);
            this.radPageViewMain.Controls.Add(this.radPageViewPageScenarios);
            this.radPageViewMain.DefaultPage = this.radPageViewPageSim;
            this.radPageViewMain.Location = new System.Drawing.Point(172, 32);
            this.radPageViewMain.Name = "radPageViewMain";
            this.radPageViewMain.SelectedPage = this.radPageViewPageSim;
            this.radPageViewMain.Size = new System.Drawing.Size(521, 487);
            this.radPageViewMain.TabIndex = 17;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.radPageViewMain.GetChildAt(0))).StripButtons = Telerik.WinControls.UI.StripViewButtons.All;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.radPageViewMain.GetChildAt(0))).BackColor = System.Drawing.SystemColors.Control;
            // 
            // radPageViewPageSim
            // 
            this.radPageViewPageSim.Controls.Add(this.gridTotalsSimulation);
            this.radPageViewPageSim.Controls.Add(this.gridSteps);
            this.radPageViewPageSim.ItemSize = new System.Drawing.SizeF(69F, 28F);
            this.radPageViewPageSim.Location = new System.Drawing.Point(10, 37);
            this.radPageViewPageSim.Name = "radPageViewPageSim";
            this.radPageViewPageSim.Size = new System.Drawing.Size(500, 439);
            this.radPageViewPageSim.Text = "Simulation";
            // 
            // gridTotalsSimulation
            // 
            this.gridTotalsSimulation.AllowUserToAddRows = false;
            this.gridTotalsSimulation.AllowUserToDeleteRows = false;
            this.gridTotalsSimulation.AllowUserToResizeColumns = false;
            this.gridTotalsSimulation.AllowUserToResizeRows = false;
            this.gridTotalsSimulation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridTotalsSimulation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnParty,
            this.ColumnTotal});
            this.gridTotalsSimulation.Location = new System.Drawing.Point(290, 3);
            this.gridTotalsSimulation.Name = "gridTotalsSimulation";
            this.gridTotalsSimulation.ReadOnly = true;
            this.gridTotalsSimulation.RowHeadersVisible = false;
            this.gridTotalsSimulation.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridTotalsSimulation.Size = new System.Drawing.Size(107, 187);
            this.gridTotalsSimulation.TabIndex = 16;
            // 
            // ColumnParty
            // 
            this.ColumnParty.HeaderText = "Party";
            this.ColumnParty.Name = "ColumnParty";
            this.ColumnParty.ReadOnly = true;
            this.ColumnParty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnParty.Width = 50;
            // 
            // ColumnTotal
            // 
            this.ColumnTotal.HeaderText = "Total";
            this.ColumnTotal.Name = "ColumnTotal";
            this.ColumnTotal.ReadOnly = true;
            this.ColumnTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ColumnTotal.Width = 50;
            // Mono checks the columns' sort modes when this is set, so it follows them.
            this.gridTotalsSimulation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullColumnSelect;
            // 
            // gridSteps
            // 
            this.gridSteps.AllowUserToAddRows = false;
            this.gridSteps.AllowUserToDeleteRows = false;
            this.gridSteps.AllowUserToResizeColumns = false;
            this.gridSteps.AllowUserToResizeRows = false;
            this.gridSteps.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridSteps.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridSteps.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSteps.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewComboBoxColumn1});
            this.gridSteps.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gridSteps.Location = new System.Drawing.Point(3, 3);
            this.gridSteps.MultiSelect = false;
            this.gridSteps.Name = "gridSteps";
            this.gridSteps.RowHeadersVisible = false;
            this.gridSteps.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridSteps.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridSteps.Size = new System.Drawing.Size(281, 433);
            this.gridSteps.TabIndex = 15;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Step";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 60;
            // 
            // dataGridViewComboBoxColumn1
            // 
            this.dataGridViewComboBoxColumn1.HeaderText = "Scenario";
            this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            this.dataGridViewComboBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewComboBoxColumn1.Width = 200;
            // 
            // radPageViewPageDisplayScenario
            // 
            this.radPageViewPageDisplayScenario.Controls.Add(this.gridTotals);
            this.radPageViewPageDisplayScenario.Controls.Add(this.radDropDownListScenarios);
            this.radPageViewPageDisplayScenario.Controls.Add(this.gridDisplayScenario);
            this.radPageViewPageDisplayScenario.ItemSize = new System.Drawing.SizeF(98F, 28F);
            this.radPageViewPageDisplayScenario.Location = new System.Drawing.Point(10, 37);
            this.radPageViewPageDisplayScenario.Name = "radPageViewPageDisplayScenario";
            this.radPageViewPageDisplayScenario.Size = new System.Drawing.Size(500, 439);
            this.radPageViewPageDisplayScenario.Text = "Display Scenario";
            // 
            // gridTotals
            // 
            this.gridTotals.AllowUserToAddRows = false;
            this.gridTotals.AllowUserToDeleteRows = false;
            this.gridTotals.AllowUserToResizeColumns = false;
            this.gridTotals.AllowUserToResizeRows = false;
            this.gridTotals.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridTotals.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7});
            this.gridTotals.Location = new System.Drawing.Point(388, 34);
            this.gridTotals.Name = "gridTotals";
            this.gridTotals.ReadOnly = true;
            this.gridTotals.RowHeadersVisible = false;
            this.gridTotals.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridTotals.Size = new System.Drawing.Size(108, 187);
            this.gridTotals.TabIndex = 18;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "Party";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Width = 50;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "Total";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn7.Width = 50;
            // Mono checks the columns' sort modes when this is set, so it follows them.
            this.gridTotals.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullColumnSelect;
            // 
            // radDropDownListScenarios
            // 
            this.radDropDownListScenarios.DropDownHeight = 400;
            this.radDropDownListScenarios.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDropDownListScenarios.Location = new System.Drawing.Point(3, 6);
            this.radDropDownListScenarios.Name = "radDropDownListScenarios";
            this.radDropDownListScenarios.Size = new System.Drawing.Size(205, 20);
            this.radDropDownListScenarios.SortStyle = Telerik.WinControls.Enumerations.SortStyle.None;
            this.radDropDownListScenarios.TabIndex = 0;
            this.radDropDownListScenarios.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownListScenarios_SelectedIndexChanged);
            // 
            // gridDisplayScenario
            // 
            this.gridDisplayScenario.AllowUserToAddRows = false;
            this.gridDisplayScenario.AllowUserToDeleteRows = false;
            this.gridDisplayScenario.AllowUserToResizeColumns = false;
            this.gridDisplayScenario.AllowUserToResizeRows = false;
            this.gridDisplayScenario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDisplayScenario.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gridDisplayScenario.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridDisplayScenario.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn2});
            this.gridDisplayScenario.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gridDisplayScenario.Location = new System.Drawing.Point(3, 34);
            this.gridDisplayScenario.MultiSelect = false;
            this.gridDisplayScenario.Name = "gridDisplayScenario";
            this.gridDisplayScenario.ReadOnly = true;
            this.gridDisplayScenario.RowHeadersVisible = false;
            this.gridDisplayScenario.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridDisplayScenario.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridDisplayScenario.Size = new System.Drawing.Size(379, 402);
            this.gridDisplayScenario.TabIndex = 17;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "ID";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 30;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "Riding";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 236;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Party Leading/Won";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 90;
            // 
            // radPageViewPageScenarios
            // 
            this.radPageViewPageScenarios.Controls.Add(this.radDropDownListEditScenarios);
            this.radPageViewPageScenarios.Controls.Add(this.radDropDownButtonEditScenarios);
            this.radPageViewPageScenarios.Controls.Add(this.gridScenario);
            this.radPageViewPageScenarios.ItemSize = new System.Drawing.SizeF(86F, 28F);
            this.radPageViewPageScenarios.Location = new System.Drawing.Point(10, 37);
            this.radPageViewPageScenarios.Name = "radPageViewPageScenarios";
            this.radPageViewPageScenarios.Size = new System.Drawing.Size(500, 439);
            this.radPageViewPageScenarios.Text = "Edit Scenarios";
            // 
            // radDropDownListEditScenarios
            // 
            this.radDropDownListEditScenarios.DropDownHeight = 400;
            this.radDropDownListEditScenarios.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDropDownListEditScenarios.Location = new System.Drawing.Point(3, 6);
            this.radDropDownListEditScenarios.Name = "radDropDownListEditScenarios";
            this.radDropDownListEditScenarios.Size = new System.Drawing.Size(205, 20);
            this.radDropDownListEditScenarios.SortStyle = Telerik.WinControls.Enumerations.SortStyle.None;
            this.radDropDownListEditScenarios.TabIndex = 0;
            this.radDropDownListEditScenarios.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownListEditScenarios_SelectedIndexChanged);
            // 
            // radDropDownButtonEditScenarios
            // 
            this.radDropDownButtonEditScenarios.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.radDropDownButtonEditScenarios.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItemClear,
            this.radMenuItemDelete,
            this.radMenuItemSave,
            this.radMenuItemSaveAs});
            this.radDropDownButtonEditScenarios.Location = new System.Drawing.Point(268, 5);
            this.radDropDownButtonEditScenarios.Name = "radDropDownButtonEditScenarios";
            this.radDropDownButtonEditScenarios.Size = new System.Drawing.Size(114, 20);
            this.radDropDownButtonEditScenarios.TabIndex = 1;
            this.radDropDownButtonEditScenarios.Text = "Functions";
            // 
            // radMenuItemClear
            // 
            this.radMenuItemClear.Name = "radMenuItemClear";
            this.radMenuItemClear.Text = "Clear Parties";
            this.radMenuItemClear.Click += new System.EventHandler(this.radMenuItemClear_Click);
            // 
            // radMenuItemDelete
            // 
            this.radMenuItemDelete.Name = "radMenuItemDelete";
            this.radMenuItemDelete.Text = "Delete";
            this.radMenuItemDelete.Click += new System.EventHandler(this.radMenuItemDelete_Click);
            // 
            // radMenuItemSave
            // 
            this.radMenuItemSave.Name = "radMenuItemSave";
            this.radMenuItemSave.Text = "Save";
            this.radMenuItemSave.Click += new System.EventHandler(this.radMenuItemSave_Click);
            // 
            // radMenuItemSaveAs
            // 
            this.radMenuItemSaveAs.Name = "radMenuItemSaveAs";
            this.radMenuItemSaveAs.Text = "Save As...";
            this.radMenuItemSaveAs.Click += new System.EventHandler(this.radMenuItemSaveAs_Click);
            // 
            // textBoxRidings
            // 
            this.textBoxRidings.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxRidings.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxRidings.Location = new System.Drawing.Point(35, 16);
            this.textBoxRidings.Name = "textBoxRidings";
            this.textBoxRidings.ReadOnly = true;
            this.textBoxRidings.Size = new System.Drawing.Size(81, 43);
            this.textBoxRidings.TabIndex = 1;
            this.textBoxRidings.TabStop = false;
            this.textBoxRidings.Text = "200";
            this.textBoxRidings.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox1.Controls.Add(this.textBoxRidings);
            this.radGroupBox1.HeaderText = "Ridings";
            this.radGroupBox1.Location = new System.Drawing.Point(12, 32);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(152, 70);
            this.radGroupBox1.TabIndex = 18;
            this.radGroupBox1.Text = "Ridings";
            // 
            // timerHeartbeat
            // 
            this.timerHeartbeat.Enabled = true;
            this.timerHeartbeat.Interval = 120000;
            this.timerHeartbeat.Tick += new System.EventHandler(this.timerHeartbeat_Tick);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusSim});
            this.statusStrip.Location = new System.Drawing.Point(0, 523);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(695, 22);
            this.statusStrip.TabIndex = 19;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusSim
            // 
            this.toolStripStatusSim.Name = "toolStripStatusSim";
            this.toolStripStatusSim.Size = new System.Drawing.Size(0, 17);
            this.toolStripStatusSim.Click += new System.EventHandler(this.toolStripStatusSim_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(695, 545);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.radGroupBox1);
            this.Controls.Add(this.radPageViewMain);
            this.Controls.Add(this.radGroupBox6);
            this.Controls.Add(this.radMenu1);
            this.Controls.Add(this.radGroupBox2);
            this.Controls.Add(this.radGroupBox5);
            this.Controls.Add(this.radGroupBox4);
            this.Controls.Add(this.radGroupBox3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMain";
            this.Text = "Elector Results Simulator";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox3)).EndInit();
            this.radGroupBox3.ResumeLayout(false);
            this.radGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorSteps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox4)).EndInit();
            this.radGroupBox4.ResumeLayout(false);
            this.radGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorVotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox5)).EndInit();
            this.radGroupBox5.ResumeLayout(false);
            this.radGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).EndInit();
            this.radGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridScenario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox6)).EndInit();
            this.radGroupBox6.ResumeLayout(false);
            this.radGroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorStepMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPageViewMain)).EndInit();
            this.radPageViewMain.ResumeLayout(false);
            this.radPageViewPageSim.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTotalsSimulation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSteps)).EndInit();
            this.radPageViewPageDisplayScenario.ResumeLayout(false);
            this.radPageViewPageDisplayScenario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTotals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListScenarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDisplayScenario)).EndInit();
            this.radPageViewPageScenarios.ResumeLayout(false);
            this.radPageViewPageScenarios.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListEditScenarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownButtonEditScenarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadGroupBox radGroupBox3;
        private Telerik.WinControls.UI.RadSpinEditor radSpinEditorSteps;
        private System.Windows.Forms.Timer timerSimulate;
        private System.ComponentModel.BackgroundWorker bgWorkerSimulate;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox4;
        private Telerik.WinControls.UI.RadSpinEditor radSpinEditorVotes;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox5;
        private System.Windows.Forms.TextBox textBoxClock;
        private System.Windows.Forms.ImageList imageListControls;
        private System.Windows.Forms.Button btnPauseTicker;
        private System.Windows.Forms.Button btnStartTicker;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox2;
        private System.Windows.Forms.DataGridView gridScenario;
        private Telerik.WinControls.UI.RadMenu radMenu1;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem1;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemExit;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem2;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemReadLogs;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemReportABug;
        private Telerik.WinControls.UI.RadMenuSeparatorItem radMenuSeparatorItem1;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemContact;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemReleaseNotes;
        private Telerik.WinControls.UI.RadMenuSeparatorItem radMenuSeparatorItem2;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemAbout;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem3;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox6;
        private Telerik.WinControls.UI.RadSpinEditor radSpinEditorStepMinutes;
        private Telerik.WinControls.UI.RadPageView radPageViewMain;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPageSim;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPageScenarios;
        private System.Windows.Forms.DataGridView gridSteps;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        private System.Windows.Forms.TextBox textBoxRidings;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private System.Windows.Forms.Timer timerHeartbeat;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPageDisplayScenario;
        private System.Windows.Forms.DataGridView gridDisplayScenario;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Telerik.WinControls.UI.RadDropDownList radDropDownListScenarios;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusSim;
        private Telerik.WinControls.UI.RadDropDownList radDropDownListEditScenarios;
        private Telerik.WinControls.UI.RadDropDownButton radDropDownButtonEditScenarios;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemDelete;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemSave;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemSaveAs;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemClear;
        private System.Windows.Forms.DataGridView gridTotalsSimulation;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnParty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTotal;
        private System.Windows.Forms.DataGridView gridTotals;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn2;
    }
}
