using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.IO;

using JYMIWRAPPERLib;

using JYCONFIGBROWSERCOMPONENTLib;
using BeltaDex;

namespace EvraNix
{
	/// <summary>
	/// Summary description for UserCtrlMethodSetupInjector.
	/// </summary>
	public partial class UserCtrlMethodSetupInjector : UserControl
	{
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserCtrlMethodSetupInjector));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolTipVial = new System.Windows.Forms.ToolTip(this.components);
            this.tabPg4VialTays = new System.Windows.Forms.TabPage();
            this.labelVialPos = new System.Windows.Forms.Label();
            this.panelVialUsage = new System.Windows.Forms.Panel();
            this.labelVialUsage = new System.Windows.Forms.Label();
            this.buttonVialAssignments2 = new System.Windows.Forms.Button();
            this.labelDesciptionVal = new System.Windows.Forms.Label();
            this.labelPositionVal = new System.Windows.Forms.Label();
            this.labelDesciption = new System.Windows.Forms.Label();
            this.labelPosition = new System.Windows.Forms.Label();
            this.labelSample = new System.Windows.Forms.Label();
            this.labelBlank = new System.Windows.Forms.Label();
            this.labelEmpty = new System.Windows.Forms.Label();
            this.pictureBoxBlank = new System.Windows.Forms.PictureBox();
            this.pictureBoxEmpty = new System.Windows.Forms.PictureBox();
            this.pictureBoxSample = new System.Windows.Forms.PictureBox();
            this.panelTrayGrids = new System.Windows.Forms.Panel();
            this.tableLayoutPanelTrays = new System.Windows.Forms.TableLayoutPanel();
            this.tabPg3BlankSampleGrps = new System.Windows.Forms.TabPage();
            this.checkBoxXenonLampOffAfterCompletion = new System.Windows.Forms.CheckBox();
            this.labelVialVolExceeded2 = new System.Windows.Forms.Label();
            this.labelMaxSamplesPerVialsExceeded = new System.Windows.Forms.Label();
            this.buttonVialAssignments1 = new System.Windows.Forms.Button();
            this.comboBoxDataStampFormat = new System.Windows.Forms.ComboBox();
            this.checkBoxUseDateTimeFile = new System.Windows.Forms.CheckBox();
            this.dataGridViewInjectorGrps = new System.Windows.Forms.DataGridView();
            this.UseBlankFile = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SampleNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SampleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Repeats = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BlankFile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VialVol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonClearBlankGroupsTable = new System.Windows.Forms.Button();
            this.buttonDeleteBlankGroup = new System.Windows.Forms.Button();
            this.buttonInsertBlankGroups = new System.Windows.Forms.Button();
            this.RepeatsPerSample_NumUpDown = new System.Windows.Forms.NumericUpDown();
            this.labelRepeatsPerSample = new System.Windows.Forms.Label();
            this.SamplesPerBlank_NumUpDown = new System.Windows.Forms.NumericUpDown();
            this.BlankGrps_NumUpDown = new System.Windows.Forms.NumericUpDown();
            this.buttonAddBlankGroups = new System.Windows.Forms.Button();
            this.labelSamplesPerBlank = new System.Windows.Forms.Label();
            this.labelNumOfBlankGrps = new System.Windows.Forms.Label();
            this.tabPg2Method = new System.Windows.Forms.TabPage();
            this.labelSecs = new System.Windows.Forms.Label();
            this.textBoxEquilibrateBeforeAcq = new System.Windows.Forms.TextBox();
            this.checkBoxEquilibrateBeforeAcq = new System.Windows.Forms.CheckBox();
            this.labellabelFlushBufferEnd = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBoxFlushBufferEnd = new System.Windows.Forms.TextBox();
            this.labelAirGapType = new System.Windows.Forms.Label();
            this.radioButtonAirGapBeforeAndAfter = new System.Windows.Forms.RadioButton();
            this.radioButtonAirGapAfter = new System.Windows.Forms.RadioButton();
            this.radioButtonAirGapBefore = new System.Windows.Forms.RadioButton();
            this.labelDegreesC = new System.Windows.Forms.Label();
            this.textBoxCoolingHeatingTemp = new System.Windows.Forms.TextBox();
            this.checkBoxCoolingHeating = new System.Windows.Forms.CheckBox();
            this.labelVialVolExceeded = new System.Windows.Forms.Label();
            this.groupBoxMethodSample = new System.Windows.Forms.GroupBox();
            this.dataGridViewMethodSample = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblWashCount = new System.Windows.Forms.Label();
            this.numUpDownWashCount = new System.Windows.Forms.NumericUpDown();
            this.groupBoxMethodBlank = new System.Windows.Forms.GroupBox();
            this.dataGridViewMethodBlank = new System.Windows.Forms.DataGridView();
            this.UseMethod = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.InjectorMethod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Volume = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SyringeSpeedAspirate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SyringeSpeedDispense = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkBoxAutoCenterFlowCell = new System.Windows.Forms.CheckBox();
            this.labellabelFlushBufferRepeat = new System.Windows.Forms.Label();
            this.lblFlushBufferFirst = new System.Windows.Forms.Label();
            this.labelFlushBufferFirst = new System.Windows.Forms.Label();
            this.txtBoxFlushBufferFirst = new System.Windows.Forms.TextBox();
            this.buttonFlushBufferInfo = new System.Windows.Forms.Button();
            this.lblFlushBufferRepeat = new System.Windows.Forms.Label();
            this.txtBoxFlushBufferRepeat = new System.Windows.Forms.TextBox();
            this.tabPg1Configuration = new System.Windows.Forms.TabPage();
            this.groupBoxSampleTray = new System.Windows.Forms.GroupBox();
            this.labelConfigTrayVialRows = new System.Windows.Forms.Label();
            this.labelConfigTrayVialRowsVal = new System.Windows.Forms.Label();
            this.labelConfigTrayNeedleHeight = new System.Windows.Forms.Label();
            this.labelConfigTrayVialVol = new System.Windows.Forms.Label();
            this.labelConfigTrayVialCols = new System.Windows.Forms.Label();
            this.labelConfigTrayNeedleHeightVal = new System.Windows.Forms.Label();
            this.labelConfigTrayVialVolVal = new System.Windows.Forms.Label();
            this.labelConfigTrayVialColsVal = new System.Windows.Forms.Label();
            this.cbSampleTrays = new System.Windows.Forms.ComboBox();
            this.groupBoxVolumes = new System.Windows.Forms.GroupBox();
            this.labelConfigVolWaskPort2Tubing = new System.Windows.Forms.Label();
            this.labelConfigVolWaskPort2TubingVal = new System.Windows.Forms.Label();
            this.labelConfigVolFlowcellTubing = new System.Windows.Forms.Label();
            this.labelConfigVolFlowcellTubingVal = new System.Windows.Forms.Label();
            this.labelConfigVolNeedle = new System.Windows.Forms.Label();
            this.labelConfigVolSyringe = new System.Windows.Forms.Label();
            this.labelConfigVolBufferTubing = new System.Windows.Forms.Label();
            this.labelConfigVolSampleLoop = new System.Windows.Forms.Label();
            this.labelConfigVolFlowcell = new System.Windows.Forms.Label();
            this.labelConfigVolNeedleVal = new System.Windows.Forms.Label();
            this.labelConfigVolSyringeVal = new System.Windows.Forms.Label();
            this.labelConfigVolBufferTubingVal = new System.Windows.Forms.Label();
            this.labelConfigVolSampleLoopVal = new System.Windows.Forms.Label();
            this.labelConfigVolFlowcellVal = new System.Windows.Forms.Label();
            this.cbVolumes = new System.Windows.Forms.ComboBox();
            this.groupBoxComPort = new System.Windows.Forms.GroupBox();
            this.buttonWashLoop = new Button();
            this.buttonWashNeedle = new Button();
            this.buttonViewStats = new System.Windows.Forms.Button();
            this.buttonFindInjector = new System.Windows.Forms.Button();
            this.labelTestConnectResult = new System.Windows.Forms.Label();
            this.buttonTestConnection = new System.Windows.Forms.Button();
            this.cbComPort = new System.Windows.Forms.ComboBox();
            this.tabControlInjector = new System.Windows.Forms.TabControl();
            this.tabPg4VialTays.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBlank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSample)).BeginInit();
            this.panelTrayGrids.SuspendLayout();
            this.tabPg3BlankSampleGrps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewInjectorGrps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepeatsPerSample_NumUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SamplesPerBlank_NumUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlankGrps_NumUpDown)).BeginInit();
            this.tabPg2Method.SuspendLayout();
            this.groupBoxMethodSample.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMethodSample)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownWashCount)).BeginInit();
            this.groupBoxMethodBlank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMethodBlank)).BeginInit();
            this.tabPg1Configuration.SuspendLayout();
            this.groupBoxSampleTray.SuspendLayout();
            this.groupBoxVolumes.SuspendLayout();
            this.groupBoxComPort.SuspendLayout();
            this.tabControlInjector.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTipVial
            // 
            this.toolTipVial.ShowAlways = true;
            // 
            // tabPg4VialTays
            // 
            this.tabPg4VialTays.BackColor = System.Drawing.SystemColors.Control;
            this.tabPg4VialTays.Controls.Add(this.labelVialPos);
            this.tabPg4VialTays.Controls.Add(this.panelVialUsage);
            this.tabPg4VialTays.Controls.Add(this.labelVialUsage);
            this.tabPg4VialTays.Controls.Add(this.buttonVialAssignments2);
            this.tabPg4VialTays.Controls.Add(this.labelDesciptionVal);
            this.tabPg4VialTays.Controls.Add(this.labelPositionVal);
            this.tabPg4VialTays.Controls.Add(this.labelDesciption);
            this.tabPg4VialTays.Controls.Add(this.labelPosition);
            this.tabPg4VialTays.Controls.Add(this.labelSample);
            this.tabPg4VialTays.Controls.Add(this.labelBlank);
            this.tabPg4VialTays.Controls.Add(this.labelEmpty);
            this.tabPg4VialTays.Controls.Add(this.pictureBoxBlank);
            this.tabPg4VialTays.Controls.Add(this.pictureBoxEmpty);
            this.tabPg4VialTays.Controls.Add(this.pictureBoxSample);
            this.tabPg4VialTays.Controls.Add(this.panelTrayGrids);
            this.tabPg4VialTays.Location = new System.Drawing.Point(4, 22);
            this.tabPg4VialTays.Name = "tabPg4VialTays";
            this.tabPg4VialTays.Size = new System.Drawing.Size(492, 450);
            this.tabPg4VialTays.TabIndex = 3;
            this.tabPg4VialTays.Text = "Vial Trays";
            // 
            // labelVialPos
            // 
            this.labelVialPos.Location = new System.Drawing.Point(422, 429);
            this.labelVialPos.Name = "labelVialPos";
            this.labelVialPos.Size = new System.Drawing.Size(65, 18);
            this.labelVialPos.TabIndex = 46;
            this.labelVialPos.Text = "1:A1";
            this.labelVialPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelVialUsage
            // 
            this.panelVialUsage.Location = new System.Drawing.Point(76, 431);
            this.panelVialUsage.Name = "panelVialUsage";
            this.panelVialUsage.Size = new System.Drawing.Size(340, 14);
            this.panelVialUsage.TabIndex = 45;
            // 
            // labelVialUsage
            // 
            this.labelVialUsage.Location = new System.Drawing.Point(8, 429);
            this.labelVialUsage.Name = "labelVialUsage";
            this.labelVialUsage.Size = new System.Drawing.Size(72, 18);
            this.labelVialUsage.TabIndex = 44;
            this.labelVialUsage.Text = "Vial Usage:";
            this.labelVialUsage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonVialAssignments2
            // 
            this.buttonVialAssignments2.BackColor = System.Drawing.Color.LightGreen;
            this.buttonVialAssignments2.Location = new System.Drawing.Point(204, 5);
            this.buttonVialAssignments2.Name = "buttonVialAssignments2";
            this.buttonVialAssignments2.Size = new System.Drawing.Size(84, 44);
            this.buttonVialAssignments2.TabIndex = 14;
            this.buttonVialAssignments2.Text = "View Vial\r\nAssignments";
            this.buttonVialAssignments2.UseVisualStyleBackColor = false;
            this.buttonVialAssignments2.Click += new System.EventHandler(this.buttonVialAssignments_Click);
            // 
            // labelDesciptionVal
            // 
            this.labelDesciptionVal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDesciptionVal.Location = new System.Drawing.Point(292, 26);
            this.labelDesciptionVal.Name = "labelDesciptionVal";
            this.labelDesciptionVal.Size = new System.Drawing.Size(130, 24);
            this.labelDesciptionVal.TabIndex = 13;
            this.labelDesciptionVal.Text = "B1B1";
            this.labelDesciptionVal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPositionVal
            // 
            this.labelPositionVal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPositionVal.Location = new System.Drawing.Point(292, 5);
            this.labelPositionVal.Name = "labelPositionVal";
            this.labelPositionVal.Size = new System.Drawing.Size(130, 22);
            this.labelPositionVal.TabIndex = 12;
            this.labelPositionVal.Text = "Tray 1:A1";
            this.labelPositionVal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDesciption
            // 
            this.labelDesciption.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDesciption.Location = new System.Drawing.Point(419, 27);
            this.labelDesciption.Name = "labelDesciption";
            this.labelDesciption.Size = new System.Drawing.Size(70, 22);
            this.labelDesciption.TabIndex = 11;
            this.labelDesciption.Text = ":  Description";
            this.labelDesciption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPosition
            // 
            this.labelPosition.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPosition.Location = new System.Drawing.Point(419, 5);
            this.labelPosition.Name = "labelPosition";
            this.labelPosition.Size = new System.Drawing.Size(70, 22);
            this.labelPosition.TabIndex = 10;
            this.labelPosition.Text = ":  Position";
            this.labelPosition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSample
            // 
            this.labelSample.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSample.Location = new System.Drawing.Point(135, 32);
            this.labelSample.Name = "labelSample";
            this.labelSample.Size = new System.Drawing.Size(44, 18);
            this.labelSample.TabIndex = 9;
            this.labelSample.Text = "Sample";
            this.labelSample.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBlank
            // 
            this.labelBlank.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelBlank.Location = new System.Drawing.Point(72, 32);
            this.labelBlank.Name = "labelBlank";
            this.labelBlank.Size = new System.Drawing.Size(44, 18);
            this.labelBlank.TabIndex = 8;
            this.labelBlank.Text = "Blank";
            this.labelBlank.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelEmpty
            // 
            this.labelEmpty.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelEmpty.Location = new System.Drawing.Point(8, 32);
            this.labelEmpty.Name = "labelEmpty";
            this.labelEmpty.Size = new System.Drawing.Size(44, 18);
            this.labelEmpty.TabIndex = 7;
            this.labelEmpty.Text = "Unused";
            this.labelEmpty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBoxBlank
            // 
            this.pictureBoxBlank.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxBlank.BackgroundImage")));
            this.pictureBoxBlank.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxBlank.Location = new System.Drawing.Point(81, 6);
            this.pictureBoxBlank.Name = "pictureBoxBlank";
            this.pictureBoxBlank.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxBlank.TabIndex = 6;
            this.pictureBoxBlank.TabStop = false;
            // 
            // pictureBoxEmpty
            // 
            this.pictureBoxEmpty.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxEmpty.BackgroundImage")));
            this.pictureBoxEmpty.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxEmpty.Location = new System.Drawing.Point(17, 6);
            this.pictureBoxEmpty.Name = "pictureBoxEmpty";
            this.pictureBoxEmpty.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxEmpty.TabIndex = 5;
            this.pictureBoxEmpty.TabStop = false;
            // 
            // pictureBoxSample
            // 
            this.pictureBoxSample.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxSample.BackgroundImage")));
            this.pictureBoxSample.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxSample.Location = new System.Drawing.Point(145, 6);
            this.pictureBoxSample.Name = "pictureBoxSample";
            this.pictureBoxSample.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxSample.TabIndex = 4;
            this.pictureBoxSample.TabStop = false;
            // 
            // panelTrayGrids
            // 
            this.panelTrayGrids.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTrayGrids.Controls.Add(this.tableLayoutPanelTrays);
            this.panelTrayGrids.Location = new System.Drawing.Point(4, 50);
            this.panelTrayGrids.Name = "panelTrayGrids";
            this.panelTrayGrids.Size = new System.Drawing.Size(485, 377);
            this.panelTrayGrids.TabIndex = 2;
            // 
            // tableLayoutPanelTrays
            // 
            this.tableLayoutPanelTrays.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tableLayoutPanelTrays.ColumnCount = 6;
            this.tableLayoutPanelTrays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelTrays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelTrays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelTrays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelTrays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelTrays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelTrays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelTrays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelTrays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelTrays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelTrays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelTrays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelTrays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelTrays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelTrays.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelTrays.Name = "tableLayoutPanelTrays";
            this.tableLayoutPanelTrays.RowCount = 5;
            this.tableLayoutPanelTrays.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelTrays.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelTrays.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelTrays.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelTrays.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelTrays.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelTrays.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelTrays.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelTrays.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelTrays.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelTrays.Size = new System.Drawing.Size(485, 377);
            this.tableLayoutPanelTrays.TabIndex = 0;
            this.tableLayoutPanelTrays.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanelTrays_Paint);
            // 
            // tabPg3BlankSampleGrps
            // 
            this.tabPg3BlankSampleGrps.BackColor = System.Drawing.SystemColors.Control;
            this.tabPg3BlankSampleGrps.Controls.Add(this.checkBoxXenonLampOffAfterCompletion);
            this.tabPg3BlankSampleGrps.Controls.Add(this.labelVialVolExceeded2);
            this.tabPg3BlankSampleGrps.Controls.Add(this.labelMaxSamplesPerVialsExceeded);
            this.tabPg3BlankSampleGrps.Controls.Add(this.buttonVialAssignments1);
            this.tabPg3BlankSampleGrps.Controls.Add(this.comboBoxDataStampFormat);
            this.tabPg3BlankSampleGrps.Controls.Add(this.checkBoxUseDateTimeFile);
            this.tabPg3BlankSampleGrps.Controls.Add(this.dataGridViewInjectorGrps);
            this.tabPg3BlankSampleGrps.Controls.Add(this.buttonClearBlankGroupsTable);
            this.tabPg3BlankSampleGrps.Controls.Add(this.buttonDeleteBlankGroup);
            this.tabPg3BlankSampleGrps.Controls.Add(this.buttonInsertBlankGroups);
            this.tabPg3BlankSampleGrps.Controls.Add(this.RepeatsPerSample_NumUpDown);
            this.tabPg3BlankSampleGrps.Controls.Add(this.labelRepeatsPerSample);
            this.tabPg3BlankSampleGrps.Controls.Add(this.SamplesPerBlank_NumUpDown);
            this.tabPg3BlankSampleGrps.Controls.Add(this.BlankGrps_NumUpDown);
            this.tabPg3BlankSampleGrps.Controls.Add(this.buttonAddBlankGroups);
            this.tabPg3BlankSampleGrps.Controls.Add(this.labelSamplesPerBlank);
            this.tabPg3BlankSampleGrps.Controls.Add(this.labelNumOfBlankGrps);
            this.tabPg3BlankSampleGrps.Location = new System.Drawing.Point(4, 22);
            this.tabPg3BlankSampleGrps.Name = "tabPg3BlankSampleGrps";
            this.tabPg3BlankSampleGrps.Size = new System.Drawing.Size(492, 450);
            this.tabPg3BlankSampleGrps.TabIndex = 2;
            this.tabPg3BlankSampleGrps.Text = "Blank/Sample Groups";
            // 
            // checkBoxXenonLampOffAfterCompletion
            // 
            this.checkBoxXenonLampOffAfterCompletion.AutoSize = true;
            this.checkBoxXenonLampOffAfterCompletion.Location = new System.Drawing.Point(26, 90);
            this.checkBoxXenonLampOffAfterCompletion.Name = "checkBoxXenonLampOffAfterCompletion";
            this.checkBoxXenonLampOffAfterCompletion.Size = new System.Drawing.Size(342, 17);
            this.checkBoxXenonLampOffAfterCompletion.TabIndex = 57;
            this.checkBoxXenonLampOffAfterCompletion.Text = "Turn Off Xenon Lamp After Completion (Stabilize 30 min on Restart)";
            this.checkBoxXenonLampOffAfterCompletion.UseVisualStyleBackColor = true;
            this.checkBoxXenonLampOffAfterCompletion.CheckedChanged += new System.EventHandler(this.checkBoxXenonLampOffAfterCompletion_CheckedChanged);
            // 
            // labelVialVolExceeded2
            // 
            this.labelVialVolExceeded2.BackColor = System.Drawing.Color.Yellow;
            this.labelVialVolExceeded2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelVialVolExceeded2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVialVolExceeded2.ForeColor = System.Drawing.Color.Red;
            this.labelVialVolExceeded2.Location = new System.Drawing.Point(209, 129);
            this.labelVialVolExceeded2.Name = "labelVialVolExceeded2";
            this.labelVialVolExceeded2.Size = new System.Drawing.Size(188, 21);
            this.labelVialVolExceeded2.TabIndex = 56;
            this.labelVialVolExceeded2.Text = "Vial Volume Exceeded";
            this.labelVialVolExceeded2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelMaxSamplesPerVialsExceeded
            // 
            this.labelMaxSamplesPerVialsExceeded.BackColor = System.Drawing.Color.Yellow;
            this.labelMaxSamplesPerVialsExceeded.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelMaxSamplesPerVialsExceeded.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMaxSamplesPerVialsExceeded.ForeColor = System.Drawing.Color.Red;
            this.labelMaxSamplesPerVialsExceeded.Location = new System.Drawing.Point(183, 118);
            this.labelMaxSamplesPerVialsExceeded.Name = "labelMaxSamplesPerVialsExceeded";
            this.labelMaxSamplesPerVialsExceeded.Size = new System.Drawing.Size(188, 21);
            this.labelMaxSamplesPerVialsExceeded.TabIndex = 55;
            this.labelMaxSamplesPerVialsExceeded.Text = "More Samples Than Vials";
            this.labelMaxSamplesPerVialsExceeded.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonVialAssignments1
            // 
            this.buttonVialAssignments1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonVialAssignments1.BackColor = System.Drawing.Color.LightGreen;
            this.buttonVialAssignments1.Location = new System.Drawing.Point(20, 118);
            this.buttonVialAssignments1.Margin = new System.Windows.Forms.Padding(2);
            this.buttonVialAssignments1.Name = "buttonVialAssignments1";
            this.buttonVialAssignments1.Size = new System.Drawing.Size(151, 21);
            this.buttonVialAssignments1.TabIndex = 54;
            this.buttonVialAssignments1.Text = "View Vial Assignments";
            this.buttonVialAssignments1.UseVisualStyleBackColor = false;
            this.buttonVialAssignments1.Click += new System.EventHandler(this.buttonVialAssignments_Click);
            // 
            // comboBoxDataStampFormat
            // 
            this.comboBoxDataStampFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxDataStampFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDataStampFormat.FormattingEnabled = true;
            this.comboBoxDataStampFormat.Items.AddRange(new object[] {
            "YYYY-MM-DD-HH-MM-SS (Datastream)",
            "YYMMDD-HH-MM-SS"});
            this.comboBoxDataStampFormat.Location = new System.Drawing.Point(183, 62);
            this.comboBoxDataStampFormat.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxDataStampFormat.Name = "comboBoxDataStampFormat";
            this.comboBoxDataStampFormat.Size = new System.Drawing.Size(188, 21);
            this.comboBoxDataStampFormat.TabIndex = 53;
            this.comboBoxDataStampFormat.SelectedIndexChanged += new System.EventHandler(this.comboBoxDataStampFormat_SelectedIndexChanged);
            // 
            // checkBoxUseDateTimeFile
            // 
            this.checkBoxUseDateTimeFile.AutoSize = true;
            this.checkBoxUseDateTimeFile.Location = new System.Drawing.Point(26, 65);
            this.checkBoxUseDateTimeFile.Name = "checkBoxUseDateTimeFile";
            this.checkBoxUseDateTimeFile.Size = new System.Drawing.Size(145, 17);
            this.checkBoxUseDateTimeFile.TabIndex = 52;
            this.checkBoxUseDateTimeFile.Text = "Use Date-Time File Prefix";
            this.checkBoxUseDateTimeFile.UseVisualStyleBackColor = true;
            this.checkBoxUseDateTimeFile.CheckedChanged += new System.EventHandler(this.checkBoxUseDateTimeFile_CheckedChanged);
            // 
            // dataGridViewInjectorGrps
            // 
            this.dataGridViewInjectorGrps.AllowUserToAddRows = false;
            this.dataGridViewInjectorGrps.AllowUserToDeleteRows = false;
            this.dataGridViewInjectorGrps.AllowUserToResizeRows = false;
            this.dataGridViewInjectorGrps.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewInjectorGrps.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewInjectorGrps.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewInjectorGrps.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UseBlankFile,
            this.SampleNum,
            this.SampleID,
            this.Repeats,
            this.BlankFile,
            this.VialVol});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewInjectorGrps.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewInjectorGrps.Location = new System.Drawing.Point(2, 150);
            this.dataGridViewInjectorGrps.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridViewInjectorGrps.MultiSelect = false;
            this.dataGridViewInjectorGrps.Name = "dataGridViewInjectorGrps";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewInjectorGrps.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewInjectorGrps.RowTemplate.Height = 24;
            this.dataGridViewInjectorGrps.Size = new System.Drawing.Size(488, 298);
            this.dataGridViewInjectorGrps.TabIndex = 51;
            this.dataGridViewInjectorGrps.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewInjectorGrps_KeyDown);
            this.dataGridViewInjectorGrps.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewInjectorGrps_CellDoubleClick);
            this.dataGridViewInjectorGrps.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewInjectorGrps_EditingControlShowing);
            // 
            // UseBlankFile
            // 
            this.UseBlankFile.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.UseBlankFile.HeaderText = "Use Blank File";
            this.UseBlankFile.Name = "UseBlankFile";
            this.UseBlankFile.Width = 81;
            // 
            // SampleNum
            // 
            this.SampleNum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightGray;
            this.SampleNum.DefaultCellStyle = dataGridViewCellStyle4;
            this.SampleNum.HeaderText = "Sample #";
            this.SampleNum.Name = "SampleNum";
            this.SampleNum.ReadOnly = true;
            this.SampleNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SampleNum.Width = 58;
            // 
            // SampleID
            // 
            this.SampleID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.SampleID.DefaultCellStyle = dataGridViewCellStyle5;
            this.SampleID.HeaderText = "Sample ID";
            this.SampleID.Name = "SampleID";
            this.SampleID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SampleID.Width = 62;
            // 
            // Repeats
            // 
            this.Repeats.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Repeats.DefaultCellStyle = dataGridViewCellStyle6;
            this.Repeats.HeaderText = "Repeats";
            this.Repeats.Name = "Repeats";
            this.Repeats.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Repeats.Width = 53;
            // 
            // BlankFile
            // 
            this.BlankFile.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.BlankFile.DefaultCellStyle = dataGridViewCellStyle7;
            this.BlankFile.HeaderText = "Blank File";
            this.BlankFile.Name = "BlankFile";
            this.BlankFile.ReadOnly = true;
            this.BlankFile.Width = 78;
            // 
            // VialVol
            // 
            this.VialVol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.VialVol.DefaultCellStyle = dataGridViewCellStyle8;
            this.VialVol.HeaderText = "Vial Vol. µL";
            this.VialVol.Name = "VialVol";
            this.VialVol.ReadOnly = true;
            this.VialVol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.VialVol.Width = 66;
            // 
            // buttonClearBlankGroupsTable
            // 
            this.buttonClearBlankGroupsTable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClearBlankGroupsTable.Location = new System.Drawing.Point(402, 87);
            this.buttonClearBlankGroupsTable.Margin = new System.Windows.Forms.Padding(2);
            this.buttonClearBlankGroupsTable.Name = "buttonClearBlankGroupsTable";
            this.buttonClearBlankGroupsTable.Size = new System.Drawing.Size(75, 21);
            this.buttonClearBlankGroupsTable.TabIndex = 50;
            this.buttonClearBlankGroupsTable.Text = "Clear Table";
            this.buttonClearBlankGroupsTable.UseVisualStyleBackColor = true;
            this.buttonClearBlankGroupsTable.Click += new System.EventHandler(this.buttonClearBlankGroupsTable_Click);
            // 
            // buttonDeleteBlankGroup
            // 
            this.buttonDeleteBlankGroup.Location = new System.Drawing.Point(402, 62);
            this.buttonDeleteBlankGroup.Margin = new System.Windows.Forms.Padding(2);
            this.buttonDeleteBlankGroup.Name = "buttonDeleteBlankGroup";
            this.buttonDeleteBlankGroup.Size = new System.Drawing.Size(75, 21);
            this.buttonDeleteBlankGroup.TabIndex = 49;
            this.buttonDeleteBlankGroup.Text = "Delete";
            this.buttonDeleteBlankGroup.UseVisualStyleBackColor = true;
            this.buttonDeleteBlankGroup.Click += new System.EventHandler(this.buttonDeleteBlankGroup_Click);
            // 
            // buttonInsertBlankGroups
            // 
            this.buttonInsertBlankGroups.Location = new System.Drawing.Point(402, 37);
            this.buttonInsertBlankGroups.Margin = new System.Windows.Forms.Padding(2);
            this.buttonInsertBlankGroups.Name = "buttonInsertBlankGroups";
            this.buttonInsertBlankGroups.Size = new System.Drawing.Size(75, 21);
            this.buttonInsertBlankGroups.TabIndex = 48;
            this.buttonInsertBlankGroups.Text = "Insert";
            this.buttonInsertBlankGroups.UseVisualStyleBackColor = true;
            this.buttonInsertBlankGroups.Click += new System.EventHandler(this.buttonInsertBlankGroups_Click);
            // 
            // RepeatsPerSample_NumUpDown
            // 
            this.RepeatsPerSample_NumUpDown.Location = new System.Drawing.Point(304, 33);
            this.RepeatsPerSample_NumUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.RepeatsPerSample_NumUpDown.Name = "RepeatsPerSample_NumUpDown";
            this.RepeatsPerSample_NumUpDown.Size = new System.Drawing.Size(52, 20);
            this.RepeatsPerSample_NumUpDown.TabIndex = 47;
            // 
            // labelRepeatsPerSample
            // 
            this.labelRepeatsPerSample.Location = new System.Drawing.Point(274, 12);
            this.labelRepeatsPerSample.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRepeatsPerSample.Name = "labelRepeatsPerSample";
            this.labelRepeatsPerSample.Size = new System.Drawing.Size(112, 18);
            this.labelRepeatsPerSample.TabIndex = 46;
            this.labelRepeatsPerSample.Text = "Repeats Per Sample";
            this.labelRepeatsPerSample.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SamplesPerBlank_NumUpDown
            // 
            this.SamplesPerBlank_NumUpDown.Location = new System.Drawing.Point(183, 33);
            this.SamplesPerBlank_NumUpDown.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.SamplesPerBlank_NumUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SamplesPerBlank_NumUpDown.Name = "SamplesPerBlank_NumUpDown";
            this.SamplesPerBlank_NumUpDown.Size = new System.Drawing.Size(52, 20);
            this.SamplesPerBlank_NumUpDown.TabIndex = 45;
            this.SamplesPerBlank_NumUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // BlankGrps_NumUpDown
            // 
            this.BlankGrps_NumUpDown.Location = new System.Drawing.Point(56, 33);
            this.BlankGrps_NumUpDown.Name = "BlankGrps_NumUpDown";
            this.BlankGrps_NumUpDown.Size = new System.Drawing.Size(52, 20);
            this.BlankGrps_NumUpDown.TabIndex = 44;
            this.BlankGrps_NumUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // buttonAddBlankGroups
            // 
            this.buttonAddBlankGroups.Location = new System.Drawing.Point(402, 12);
            this.buttonAddBlankGroups.Margin = new System.Windows.Forms.Padding(2);
            this.buttonAddBlankGroups.Name = "buttonAddBlankGroups";
            this.buttonAddBlankGroups.Size = new System.Drawing.Size(75, 21);
            this.buttonAddBlankGroups.TabIndex = 43;
            this.buttonAddBlankGroups.Text = "Add";
            this.buttonAddBlankGroups.UseVisualStyleBackColor = true;
            this.buttonAddBlankGroups.Click += new System.EventHandler(this.buttonAddBlankGroups_Click);
            // 
            // labelSamplesPerBlank
            // 
            this.labelSamplesPerBlank.Location = new System.Drawing.Point(152, 12);
            this.labelSamplesPerBlank.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelSamplesPerBlank.Name = "labelSamplesPerBlank";
            this.labelSamplesPerBlank.Size = new System.Drawing.Size(112, 18);
            this.labelSamplesPerBlank.TabIndex = 42;
            this.labelSamplesPerBlank.Text = "Samples Per Blank";
            this.labelSamplesPerBlank.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelNumOfBlankGrps
            // 
            this.labelNumOfBlankGrps.Location = new System.Drawing.Point(17, 12);
            this.labelNumOfBlankGrps.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelNumOfBlankGrps.Name = "labelNumOfBlankGrps";
            this.labelNumOfBlankGrps.Size = new System.Drawing.Size(130, 18);
            this.labelNumOfBlankGrps.TabIndex = 41;
            this.labelNumOfBlankGrps.Text = "Number of Blank Groups";
            this.labelNumOfBlankGrps.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPg2Method
            // 
            this.tabPg2Method.BackColor = System.Drawing.SystemColors.Control;
            this.tabPg2Method.Controls.Add(this.labelSecs);
            this.tabPg2Method.Controls.Add(this.textBoxEquilibrateBeforeAcq);
            this.tabPg2Method.Controls.Add(this.checkBoxEquilibrateBeforeAcq);
            this.tabPg2Method.Controls.Add(this.labellabelFlushBufferEnd);
            this.tabPg2Method.Controls.Add(this.label2);
            this.tabPg2Method.Controls.Add(this.txtBoxFlushBufferEnd);
            this.tabPg2Method.Controls.Add(this.labelAirGapType);
            this.tabPg2Method.Controls.Add(this.radioButtonAirGapBeforeAndAfter);
            this.tabPg2Method.Controls.Add(this.radioButtonAirGapAfter);
            this.tabPg2Method.Controls.Add(this.radioButtonAirGapBefore);
            this.tabPg2Method.Controls.Add(this.labelDegreesC);
            this.tabPg2Method.Controls.Add(this.textBoxCoolingHeatingTemp);
            this.tabPg2Method.Controls.Add(this.checkBoxCoolingHeating);
            this.tabPg2Method.Controls.Add(this.labelVialVolExceeded);
            this.tabPg2Method.Controls.Add(this.groupBoxMethodSample);
            this.tabPg2Method.Controls.Add(this.lblWashCount);
            this.tabPg2Method.Controls.Add(this.numUpDownWashCount);
            this.tabPg2Method.Controls.Add(this.groupBoxMethodBlank);
            this.tabPg2Method.Controls.Add(this.checkBoxAutoCenterFlowCell);
            this.tabPg2Method.Controls.Add(this.labellabelFlushBufferRepeat);
            this.tabPg2Method.Controls.Add(this.lblFlushBufferFirst);
            this.tabPg2Method.Controls.Add(this.labelFlushBufferFirst);
            this.tabPg2Method.Controls.Add(this.txtBoxFlushBufferFirst);
            this.tabPg2Method.Controls.Add(this.buttonFlushBufferInfo);
            this.tabPg2Method.Controls.Add(this.lblFlushBufferRepeat);
            this.tabPg2Method.Controls.Add(this.txtBoxFlushBufferRepeat);
            this.tabPg2Method.Location = new System.Drawing.Point(4, 22);
            this.tabPg2Method.Name = "tabPg2Method";
            this.tabPg2Method.Padding = new System.Windows.Forms.Padding(3);
            this.tabPg2Method.Size = new System.Drawing.Size(492, 450);
            this.tabPg2Method.TabIndex = 1;
            this.tabPg2Method.Text = "Method";
            // 
            // labelSecs
            // 
            this.labelSecs.Location = new System.Drawing.Point(218, 50);
            this.labelSecs.Name = "labelSecs";
            this.labelSecs.Size = new System.Drawing.Size(30, 20);
            this.labelSecs.TabIndex = 69;
            this.labelSecs.Text = "sec.";
            this.labelSecs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxEquilibrateBeforeAcq
            // 
            this.textBoxEquilibrateBeforeAcq.Enabled = false;
            this.textBoxEquilibrateBeforeAcq.Location = new System.Drawing.Point(152, 50);
            this.textBoxEquilibrateBeforeAcq.Name = "textBoxEquilibrateBeforeAcq";
            this.textBoxEquilibrateBeforeAcq.Size = new System.Drawing.Size(60, 20);
            this.textBoxEquilibrateBeforeAcq.TabIndex = 3;
            this.textBoxEquilibrateBeforeAcq.Text = "30";
            this.textBoxEquilibrateBeforeAcq.Validating += new System.ComponentModel.CancelEventHandler(this.TxtBoxUInt32_Validating);
            this.textBoxEquilibrateBeforeAcq.Validated += new System.EventHandler(this.txtBoxFlushBuffer_Validated);
            // 
            // checkBoxEquilibrateBeforeAcq
            // 
            this.checkBoxEquilibrateBeforeAcq.AutoSize = true;
            this.checkBoxEquilibrateBeforeAcq.Location = new System.Drawing.Point(16, 52);
            this.checkBoxEquilibrateBeforeAcq.Name = "checkBoxEquilibrateBeforeAcq";
            this.checkBoxEquilibrateBeforeAcq.Size = new System.Drawing.Size(134, 17);
            this.checkBoxEquilibrateBeforeAcq.TabIndex = 1;
            this.checkBoxEquilibrateBeforeAcq.Text = "Equilibrate Before Acq.";
            this.checkBoxEquilibrateBeforeAcq.UseVisualStyleBackColor = true;
            this.checkBoxEquilibrateBeforeAcq.CheckedChanged += new System.EventHandler(this.checkBoxEquilibrateBeforeAcq_CheckedChanged);
            // 
            // labellabelFlushBufferEnd
            // 
            this.labellabelFlushBufferEnd.Location = new System.Drawing.Point(440, 118);
            this.labellabelFlushBufferEnd.Name = "labellabelFlushBufferEnd";
            this.labellabelFlushBufferEnd.Size = new System.Drawing.Size(25, 18);
            this.labellabelFlushBufferEnd.TabIndex = 66;
            this.labellabelFlushBufferEnd.Text = "µL";
            this.labellabelFlushBufferEnd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(274, 117);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 20);
            this.label2.TabIndex = 65;
            this.label2.Text = "Flush Buffer End";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoxFlushBufferEnd
            // 
            this.txtBoxFlushBufferEnd.Location = new System.Drawing.Point(389, 117);
            this.txtBoxFlushBufferEnd.Margin = new System.Windows.Forms.Padding(2);
            this.txtBoxFlushBufferEnd.Name = "txtBoxFlushBufferEnd";
            this.txtBoxFlushBufferEnd.Size = new System.Drawing.Size(46, 20);
            this.txtBoxFlushBufferEnd.TabIndex = 9;
            this.txtBoxFlushBufferEnd.Text = "0";
            this.txtBoxFlushBufferEnd.Validating += new System.ComponentModel.CancelEventHandler(this.TxtBoxUInt32_Validating);
            this.txtBoxFlushBufferEnd.Validated += new System.EventHandler(this.txtBoxFlushBuffer_Validated);
            // 
            // labelAirGapType
            // 
            this.labelAirGapType.AutoSize = true;
            this.labelAirGapType.Location = new System.Drawing.Point(13, 120);
            this.labelAirGapType.Name = "labelAirGapType";
            this.labelAirGapType.Size = new System.Drawing.Size(45, 13);
            this.labelAirGapType.TabIndex = 63;
            this.labelAirGapType.Text = "Air Gap:";
            // 
            // radioButtonAirGapBeforeAndAfter
            // 
            this.radioButtonAirGapBeforeAndAfter.AutoSize = true;
            this.radioButtonAirGapBeforeAndAfter.Checked = true;
            this.radioButtonAirGapBeforeAndAfter.Location = new System.Drawing.Point(64, 118);
            this.radioButtonAirGapBeforeAndAfter.Name = "radioButtonAirGapBeforeAndAfter";
            this.radioButtonAirGapBeforeAndAfter.Size = new System.Drawing.Size(90, 17);
            this.radioButtonAirGapBeforeAndAfter.TabIndex = 3;
            this.radioButtonAirGapBeforeAndAfter.TabStop = true;
            this.radioButtonAirGapBeforeAndAfter.Text = "Before && After";
            this.radioButtonAirGapBeforeAndAfter.UseVisualStyleBackColor = true;
            this.radioButtonAirGapBeforeAndAfter.CheckedChanged += new System.EventHandler(this.radioButtonAirGapBeforeAndAfter_CheckedChanged);
            // 
            // radioButtonAirGapAfter
            // 
            this.radioButtonAirGapAfter.AutoSize = true;
            this.radioButtonAirGapAfter.Location = new System.Drawing.Point(222, 118);
            this.radioButtonAirGapAfter.Name = "radioButtonAirGapAfter";
            this.radioButtonAirGapAfter.Size = new System.Drawing.Size(47, 17);
            this.radioButtonAirGapAfter.TabIndex = 5;
            this.radioButtonAirGapAfter.Text = "After";
            this.radioButtonAirGapAfter.UseVisualStyleBackColor = true;
            this.radioButtonAirGapAfter.CheckedChanged += new System.EventHandler(this.radioButtonAirGapAfter_CheckedChanged);
            // 
            // radioButtonAirGapBefore
            // 
            this.radioButtonAirGapBefore.AutoSize = true;
            this.radioButtonAirGapBefore.Location = new System.Drawing.Point(160, 118);
            this.radioButtonAirGapBefore.Name = "radioButtonAirGapBefore";
            this.radioButtonAirGapBefore.Size = new System.Drawing.Size(56, 17);
            this.radioButtonAirGapBefore.TabIndex = 4;
            this.radioButtonAirGapBefore.Text = "Before";
            this.radioButtonAirGapBefore.UseVisualStyleBackColor = true;
            this.radioButtonAirGapBefore.CheckedChanged += new System.EventHandler(this.radioButtonAirGapBefore_CheckedChanged);
            // 
            // labelDegreesC
            // 
            this.labelDegreesC.Location = new System.Drawing.Point(218, 16);
            this.labelDegreesC.Name = "labelDegreesC";
            this.labelDegreesC.Size = new System.Drawing.Size(24, 20);
            this.labelDegreesC.TabIndex = 59;
            this.labelDegreesC.Text = "°C";
            this.labelDegreesC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxCoolingHeatingTemp
            // 
            this.textBoxCoolingHeatingTemp.Location = new System.Drawing.Point(153, 16);
            this.textBoxCoolingHeatingTemp.Name = "textBoxCoolingHeatingTemp";
            this.textBoxCoolingHeatingTemp.Size = new System.Drawing.Size(60, 20);
            this.textBoxCoolingHeatingTemp.TabIndex = 1;
            this.textBoxCoolingHeatingTemp.Text = "20";
            this.textBoxCoolingHeatingTemp.Validating += new System.ComponentModel.CancelEventHandler(this.TxtBoxUInt32_Validating);
            this.textBoxCoolingHeatingTemp.Validated += new System.EventHandler(this.txtBoxFlushBuffer_Validated);
            // 
            // checkBoxCoolingHeating
            // 
            this.checkBoxCoolingHeating.AutoSize = true;
            this.checkBoxCoolingHeating.Checked = true;
            this.checkBoxCoolingHeating.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCoolingHeating.Location = new System.Drawing.Point(16, 18);
            this.checkBoxCoolingHeating.Name = "checkBoxCoolingHeating";
            this.checkBoxCoolingHeating.Size = new System.Drawing.Size(125, 17);
            this.checkBoxCoolingHeating.TabIndex = 0;
            this.checkBoxCoolingHeating.Text = "Use Cooling/Heating";
            this.checkBoxCoolingHeating.UseVisualStyleBackColor = true;
            this.checkBoxCoolingHeating.CheckedChanged += new System.EventHandler(this.checkBoxCoolingHeating_CheckedChanged);
            // 
            // labelVialVolExceeded
            // 
            this.labelVialVolExceeded.BackColor = System.Drawing.Color.Yellow;
            this.labelVialVolExceeded.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelVialVolExceeded.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVialVolExceeded.ForeColor = System.Drawing.Color.Red;
            this.labelVialVolExceeded.Location = new System.Drawing.Point(271, 153);
            this.labelVialVolExceeded.Name = "labelVialVolExceeded";
            this.labelVialVolExceeded.Size = new System.Drawing.Size(208, 21);
            this.labelVialVolExceeded.TabIndex = 56;
            this.labelVialVolExceeded.Text = "Vial Volume Has Been Exceeded";
            this.labelVialVolExceeded.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxMethodSample
            // 
            this.groupBoxMethodSample.Controls.Add(this.dataGridViewMethodSample);
            this.groupBoxMethodSample.Location = new System.Drawing.Point(4, 317);
            this.groupBoxMethodSample.Name = "groupBoxMethodSample";
            this.groupBoxMethodSample.Size = new System.Drawing.Size(484, 130);
            this.groupBoxMethodSample.TabIndex = 39;
            this.groupBoxMethodSample.TabStop = false;
            this.groupBoxMethodSample.Text = "Sample Method";
            // 
            // dataGridViewMethodSample
            // 
            this.dataGridViewMethodSample.AllowUserToAddRows = false;
            this.dataGridViewMethodSample.AllowUserToDeleteRows = false;
            this.dataGridViewMethodSample.AllowUserToResizeRows = false;
            this.dataGridViewMethodSample.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewMethodSample.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewMethodSample.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMethodSample.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewMethodSample.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewMethodSample.Location = new System.Drawing.Point(10, 18);
            this.dataGridViewMethodSample.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridViewMethodSample.MultiSelect = false;
            this.dataGridViewMethodSample.Name = "dataGridViewMethodSample";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewMethodSample.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewMethodSample.RowTemplate.Height = 24;
            this.dataGridViewMethodSample.Size = new System.Drawing.Size(465, 100);
            this.dataGridViewMethodSample.TabIndex = 0;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewCheckBoxColumn1.HeaderText = "Use";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Width = 32;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewTextBoxColumn1.HeaderText = "Injector Method";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Volume µL";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 70;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewTextBoxColumn3.HeaderText = "Aspirate Speed";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridViewTextBoxColumn4.HeaderText = "Dispense Speed";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lblWashCount
            // 
            this.lblWashCount.Location = new System.Drawing.Point(239, 16);
            this.lblWashCount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblWashCount.Name = "lblWashCount";
            this.lblWashCount.Size = new System.Drawing.Size(145, 20);
            this.lblWashCount.TabIndex = 41;
            this.lblWashCount.Text = "Sample/Blank Wash Count";
            this.lblWashCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numUpDownWashCount
            // 
            this.numUpDownWashCount.Location = new System.Drawing.Point(389, 16);
            this.numUpDownWashCount.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numUpDownWashCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDownWashCount.Name = "numUpDownWashCount";
            this.numUpDownWashCount.Size = new System.Drawing.Size(46, 20);
            this.numUpDownWashCount.TabIndex = 6;
            this.numUpDownWashCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDownWashCount.ValueChanged += new System.EventHandler(this.numUpDownWashCount_ValueChanged);
            // 
            // groupBoxMethodBlank
            // 
            this.groupBoxMethodBlank.Controls.Add(this.dataGridViewMethodBlank);
            this.groupBoxMethodBlank.Location = new System.Drawing.Point(4, 181);
            this.groupBoxMethodBlank.Name = "groupBoxMethodBlank";
            this.groupBoxMethodBlank.Size = new System.Drawing.Size(484, 130);
            this.groupBoxMethodBlank.TabIndex = 1;
            this.groupBoxMethodBlank.TabStop = false;
            this.groupBoxMethodBlank.Text = "Blank Method";
            // 
            // dataGridViewMethodBlank
            // 
            this.dataGridViewMethodBlank.AllowUserToAddRows = false;
            this.dataGridViewMethodBlank.AllowUserToDeleteRows = false;
            this.dataGridViewMethodBlank.AllowUserToResizeRows = false;
            this.dataGridViewMethodBlank.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewMethodBlank.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridViewMethodBlank.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMethodBlank.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UseMethod,
            this.InjectorMethod,
            this.Volume,
            this.SyringeSpeedAspirate,
            this.SyringeSpeedDispense});
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewMethodBlank.DefaultCellStyle = dataGridViewCellStyle16;
            this.dataGridViewMethodBlank.Location = new System.Drawing.Point(10, 18);
            this.dataGridViewMethodBlank.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridViewMethodBlank.MultiSelect = false;
            this.dataGridViewMethodBlank.Name = "dataGridViewMethodBlank";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewMethodBlank.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dataGridViewMethodBlank.RowTemplate.Height = 24;
            this.dataGridViewMethodBlank.Size = new System.Drawing.Size(465, 100);
            this.dataGridViewMethodBlank.TabIndex = 0;
            // 
            // UseMethod
            // 
            this.UseMethod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.UseMethod.HeaderText = "Use";
            this.UseMethod.Name = "UseMethod";
            this.UseMethod.Width = 32;
            // 
            // InjectorMethod
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.InjectorMethod.DefaultCellStyle = dataGridViewCellStyle18;
            this.InjectorMethod.HeaderText = "Injector Method";
            this.InjectorMethod.Name = "InjectorMethod";
            this.InjectorMethod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Volume
            // 
            this.Volume.HeaderText = "Volume µL";
            this.Volume.Name = "Volume";
            this.Volume.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Volume.Width = 70;
            // 
            // SyringeSpeedAspirate
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.SyringeSpeedAspirate.DefaultCellStyle = dataGridViewCellStyle19;
            this.SyringeSpeedAspirate.HeaderText = "Aspirate Speed";
            this.SyringeSpeedAspirate.Name = "SyringeSpeedAspirate";
            this.SyringeSpeedAspirate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // SyringeSpeedDispense
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.SyringeSpeedDispense.DefaultCellStyle = dataGridViewCellStyle20;
            this.SyringeSpeedDispense.HeaderText = "Dispense Speed";
            this.SyringeSpeedDispense.Name = "SyringeSpeedDispense";
            this.SyringeSpeedDispense.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SyringeSpeedDispense.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // checkBoxAutoCenterFlowCell
            // 
            this.checkBoxAutoCenterFlowCell.AutoSize = true;
            this.checkBoxAutoCenterFlowCell.Checked = true;
            this.checkBoxAutoCenterFlowCell.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAutoCenterFlowCell.Location = new System.Drawing.Point(16, 86);
            this.checkBoxAutoCenterFlowCell.Name = "checkBoxAutoCenterFlowCell";
            this.checkBoxAutoCenterFlowCell.Size = new System.Drawing.Size(218, 17);
            this.checkBoxAutoCenterFlowCell.TabIndex = 2;
            this.checkBoxAutoCenterFlowCell.Text = "Auto Center Flow Cell(s) with Vial Volume";
            this.checkBoxAutoCenterFlowCell.UseVisualStyleBackColor = true;
            this.checkBoxAutoCenterFlowCell.CheckedChanged += new System.EventHandler(this.checkBoxAutoCenterFlowCell_CheckedChanged);
            // 
            // labellabelFlushBufferRepeat
            // 
            this.labellabelFlushBufferRepeat.Location = new System.Drawing.Point(440, 84);
            this.labellabelFlushBufferRepeat.Name = "labellabelFlushBufferRepeat";
            this.labellabelFlushBufferRepeat.Size = new System.Drawing.Size(25, 18);
            this.labellabelFlushBufferRepeat.TabIndex = 39;
            this.labellabelFlushBufferRepeat.Text = "µL";
            this.labellabelFlushBufferRepeat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFlushBufferFirst
            // 
            this.lblFlushBufferFirst.Enabled = false;
            this.lblFlushBufferFirst.Location = new System.Drawing.Point(274, 49);
            this.lblFlushBufferFirst.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFlushBufferFirst.Name = "lblFlushBufferFirst";
            this.lblFlushBufferFirst.Size = new System.Drawing.Size(110, 20);
            this.lblFlushBufferFirst.TabIndex = 1;
            this.lblFlushBufferFirst.Text = "Flush Buffer First";
            this.lblFlushBufferFirst.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelFlushBufferFirst
            // 
            this.labelFlushBufferFirst.Enabled = false;
            this.labelFlushBufferFirst.Location = new System.Drawing.Point(440, 50);
            this.labelFlushBufferFirst.Name = "labelFlushBufferFirst";
            this.labelFlushBufferFirst.Size = new System.Drawing.Size(25, 18);
            this.labelFlushBufferFirst.TabIndex = 38;
            this.labelFlushBufferFirst.Text = "µL";
            this.labelFlushBufferFirst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBoxFlushBufferFirst
            // 
            this.txtBoxFlushBufferFirst.Enabled = false;
            this.txtBoxFlushBufferFirst.Location = new System.Drawing.Point(389, 49);
            this.txtBoxFlushBufferFirst.Margin = new System.Windows.Forms.Padding(2);
            this.txtBoxFlushBufferFirst.Name = "txtBoxFlushBufferFirst";
            this.txtBoxFlushBufferFirst.Size = new System.Drawing.Size(46, 20);
            this.txtBoxFlushBufferFirst.TabIndex = 7;
            this.txtBoxFlushBufferFirst.Text = "0";
            this.txtBoxFlushBufferFirst.Validating += new System.ComponentModel.CancelEventHandler(this.TxtBoxUInt32_Validating);
            this.txtBoxFlushBufferFirst.Validated += new System.EventHandler(this.txtBoxFlushBuffer_Validated);
            // 
            // buttonFlushBufferInfo
            // 
            this.buttonFlushBufferInfo.Location = new System.Drawing.Point(16, 153);
            this.buttonFlushBufferInfo.Name = "buttonFlushBufferInfo";
            this.buttonFlushBufferInfo.Size = new System.Drawing.Size(218, 21);
            this.buttonFlushBufferInfo.TabIndex = 12;
            this.buttonFlushBufferInfo.Text = "Flush Buffer Information";
            this.buttonFlushBufferInfo.UseVisualStyleBackColor = true;
            this.buttonFlushBufferInfo.Click += new System.EventHandler(this.buttonFlushBufferInfo_Click);
            // 
            // lblFlushBufferRepeat
            // 
            this.lblFlushBufferRepeat.Location = new System.Drawing.Point(274, 83);
            this.lblFlushBufferRepeat.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFlushBufferRepeat.Name = "lblFlushBufferRepeat";
            this.lblFlushBufferRepeat.Size = new System.Drawing.Size(110, 20);
            this.lblFlushBufferRepeat.TabIndex = 35;
            this.lblFlushBufferRepeat.Text = "Flush Buffer Repeat";
            this.lblFlushBufferRepeat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoxFlushBufferRepeat
            // 
            this.txtBoxFlushBufferRepeat.Location = new System.Drawing.Point(389, 83);
            this.txtBoxFlushBufferRepeat.Margin = new System.Windows.Forms.Padding(2);
            this.txtBoxFlushBufferRepeat.Name = "txtBoxFlushBufferRepeat";
            this.txtBoxFlushBufferRepeat.Size = new System.Drawing.Size(46, 20);
            this.txtBoxFlushBufferRepeat.TabIndex = 8;
            this.txtBoxFlushBufferRepeat.Text = "0";
            this.txtBoxFlushBufferRepeat.Validating += new System.ComponentModel.CancelEventHandler(this.TxtBoxUInt32_Validating);
            this.txtBoxFlushBufferRepeat.Validated += new System.EventHandler(this.txtBoxFlushBuffer_Validated);
            // 
            // tabPg1Configuration
            // 
            this.tabPg1Configuration.BackColor = System.Drawing.SystemColors.Control;
            this.tabPg1Configuration.Controls.Add(this.groupBoxSampleTray);
            this.tabPg1Configuration.Controls.Add(this.groupBoxVolumes);
            this.tabPg1Configuration.Controls.Add(this.groupBoxComPort);
            this.tabPg1Configuration.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabPg1Configuration.Location = new System.Drawing.Point(4, 22);
            this.tabPg1Configuration.Name = "tabPg1Configuration";
            this.tabPg1Configuration.Padding = new System.Windows.Forms.Padding(3);
            this.tabPg1Configuration.Size = new System.Drawing.Size(492, 450);
            this.tabPg1Configuration.TabIndex = 0;
            this.tabPg1Configuration.Text = "Configuration";
            // 
            // groupBoxSampleTray
            // 
            this.groupBoxSampleTray.Controls.Add(this.labelConfigTrayVialRows);
            this.groupBoxSampleTray.Controls.Add(this.labelConfigTrayVialRowsVal);
            this.groupBoxSampleTray.Controls.Add(this.labelConfigTrayNeedleHeight);
            this.groupBoxSampleTray.Controls.Add(this.labelConfigTrayVialVol);
            this.groupBoxSampleTray.Controls.Add(this.labelConfigTrayVialCols);
            this.groupBoxSampleTray.Controls.Add(this.labelConfigTrayNeedleHeightVal);
            this.groupBoxSampleTray.Controls.Add(this.labelConfigTrayVialVolVal);
            this.groupBoxSampleTray.Controls.Add(this.labelConfigTrayVialColsVal);
            this.groupBoxSampleTray.Controls.Add(this.cbSampleTrays);
            this.groupBoxSampleTray.Location = new System.Drawing.Point(6, 324);
            this.groupBoxSampleTray.Name = "groupBoxSampleTray";
            this.groupBoxSampleTray.Size = new System.Drawing.Size(484, 124);
            this.groupBoxSampleTray.TabIndex = 17;
            this.groupBoxSampleTray.TabStop = false;
            this.groupBoxSampleTray.Text = "Sample Tray";
            // 
            // labelConfigTrayVialRows
            // 
            this.labelConfigTrayVialRows.Location = new System.Drawing.Point(318, 40);
            this.labelConfigTrayVialRows.Name = "labelConfigTrayVialRows";
            this.labelConfigTrayVialRows.Size = new System.Drawing.Size(140, 24);
            this.labelConfigTrayVialRows.TabIndex = 16;
            this.labelConfigTrayVialRows.Text = "Vial  Rows";
            this.labelConfigTrayVialRows.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConfigTrayVialRowsVal
            // 
            this.labelConfigTrayVialRowsVal.Location = new System.Drawing.Point(248, 40);
            this.labelConfigTrayVialRowsVal.Name = "labelConfigTrayVialRowsVal";
            this.labelConfigTrayVialRowsVal.Size = new System.Drawing.Size(60, 24);
            this.labelConfigTrayVialRowsVal.TabIndex = 15;
            this.labelConfigTrayVialRowsVal.Text = "4";
            this.labelConfigTrayVialRowsVal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelConfigTrayNeedleHeight
            // 
            this.labelConfigTrayNeedleHeight.Location = new System.Drawing.Point(318, 88);
            this.labelConfigTrayNeedleHeight.Name = "labelConfigTrayNeedleHeight";
            this.labelConfigTrayNeedleHeight.Size = new System.Drawing.Size(140, 24);
            this.labelConfigTrayNeedleHeight.TabIndex = 14;
            this.labelConfigTrayNeedleHeight.Text = "Needle Height mm";
            this.labelConfigTrayNeedleHeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConfigTrayVialVol
            // 
            this.labelConfigTrayVialVol.Location = new System.Drawing.Point(318, 64);
            this.labelConfigTrayVialVol.Name = "labelConfigTrayVialVol";
            this.labelConfigTrayVialVol.Size = new System.Drawing.Size(140, 24);
            this.labelConfigTrayVialVol.TabIndex = 13;
            this.labelConfigTrayVialVol.Text = "Vial Vol. mL";
            this.labelConfigTrayVialVol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConfigTrayVialCols
            // 
            this.labelConfigTrayVialCols.Location = new System.Drawing.Point(318, 16);
            this.labelConfigTrayVialCols.Name = "labelConfigTrayVialCols";
            this.labelConfigTrayVialCols.Size = new System.Drawing.Size(140, 24);
            this.labelConfigTrayVialCols.TabIndex = 3;
            this.labelConfigTrayVialCols.Text = "Vial Columns";
            this.labelConfigTrayVialCols.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConfigTrayNeedleHeightVal
            // 
            this.labelConfigTrayNeedleHeightVal.Location = new System.Drawing.Point(248, 88);
            this.labelConfigTrayNeedleHeightVal.Name = "labelConfigTrayNeedleHeightVal";
            this.labelConfigTrayNeedleHeightVal.Size = new System.Drawing.Size(60, 24);
            this.labelConfigTrayNeedleHeightVal.TabIndex = 9;
            this.labelConfigTrayNeedleHeightVal.Text = "2";
            this.labelConfigTrayNeedleHeightVal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelConfigTrayVialVolVal
            // 
            this.labelConfigTrayVialVolVal.Location = new System.Drawing.Point(248, 64);
            this.labelConfigTrayVialVolVal.Name = "labelConfigTrayVialVolVal";
            this.labelConfigTrayVialVolVal.Size = new System.Drawing.Size(60, 24);
            this.labelConfigTrayVialVolVal.TabIndex = 8;
            this.labelConfigTrayVialVolVal.Text = "10";
            this.labelConfigTrayVialVolVal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelConfigTrayVialColsVal
            // 
            this.labelConfigTrayVialColsVal.Location = new System.Drawing.Point(248, 16);
            this.labelConfigTrayVialColsVal.Name = "labelConfigTrayVialColsVal";
            this.labelConfigTrayVialColsVal.Size = new System.Drawing.Size(60, 24);
            this.labelConfigTrayVialColsVal.TabIndex = 7;
            this.labelConfigTrayVialColsVal.Text = "3";
            this.labelConfigTrayVialColsVal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbSampleTrays
            // 
            this.cbSampleTrays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSampleTrays.FormattingEnabled = true;
            this.cbSampleTrays.Location = new System.Drawing.Point(6, 51);
            this.cbSampleTrays.Name = "cbSampleTrays";
            this.cbSampleTrays.Size = new System.Drawing.Size(207, 21);
            this.cbSampleTrays.TabIndex = 0;
            this.cbSampleTrays.SelectedIndexChanged += new System.EventHandler(this.cbSampleTrays_SelectedIndexChanged);
            // 
            // groupBoxVolumes
            // 
            this.groupBoxVolumes.Controls.Add(this.labelConfigVolWaskPort2Tubing);
            this.groupBoxVolumes.Controls.Add(this.labelConfigVolWaskPort2TubingVal);
            this.groupBoxVolumes.Controls.Add(this.labelConfigVolFlowcellTubing);
            this.groupBoxVolumes.Controls.Add(this.labelConfigVolFlowcellTubingVal);
            this.groupBoxVolumes.Controls.Add(this.labelConfigVolNeedle);
            this.groupBoxVolumes.Controls.Add(this.labelConfigVolSyringe);
            this.groupBoxVolumes.Controls.Add(this.labelConfigVolBufferTubing);
            this.groupBoxVolumes.Controls.Add(this.labelConfigVolSampleLoop);
            this.groupBoxVolumes.Controls.Add(this.labelConfigVolFlowcell);
            this.groupBoxVolumes.Controls.Add(this.labelConfigVolNeedleVal);
            this.groupBoxVolumes.Controls.Add(this.labelConfigVolSyringeVal);
            this.groupBoxVolumes.Controls.Add(this.labelConfigVolBufferTubingVal);
            this.groupBoxVolumes.Controls.Add(this.labelConfigVolSampleLoopVal);
            this.groupBoxVolumes.Controls.Add(this.labelConfigVolFlowcellVal);
            this.groupBoxVolumes.Controls.Add(this.cbVolumes);
            this.groupBoxVolumes.Location = new System.Drawing.Point(6, 130);
            this.groupBoxVolumes.Name = "groupBoxVolumes";
            this.groupBoxVolumes.Size = new System.Drawing.Size(484, 191);
            this.groupBoxVolumes.TabIndex = 2;
            this.groupBoxVolumes.TabStop = false;
            this.groupBoxVolumes.Text = "Volumes";
            // 
            // labelConfigVolWaskPort2Tubing
            // 
            this.labelConfigVolWaskPort2Tubing.Location = new System.Drawing.Point(318, 88);
            this.labelConfigVolWaskPort2Tubing.Name = "labelConfigVolWaskPort2Tubing";
            this.labelConfigVolWaskPort2Tubing.Size = new System.Drawing.Size(150, 20);
            this.labelConfigVolWaskPort2Tubing.TabIndex = 20;
            this.labelConfigVolWaskPort2Tubing.Text = "Wash Port 2 Tubing Vol. µL";
            this.labelConfigVolWaskPort2Tubing.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConfigVolWaskPort2TubingVal
            // 
            this.labelConfigVolWaskPort2TubingVal.Location = new System.Drawing.Point(248, 88);
            this.labelConfigVolWaskPort2TubingVal.Name = "labelConfigVolWaskPort2TubingVal";
            this.labelConfigVolWaskPort2TubingVal.Size = new System.Drawing.Size(60, 20);
            this.labelConfigVolWaskPort2TubingVal.TabIndex = 19;
            this.labelConfigVolWaskPort2TubingVal.Text = "133";
            this.labelConfigVolWaskPort2TubingVal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelConfigVolFlowcellTubing
            // 
            this.labelConfigVolFlowcellTubing.Location = new System.Drawing.Point(318, 136);
            this.labelConfigVolFlowcellTubing.Name = "labelConfigVolFlowcellTubing";
            this.labelConfigVolFlowcellTubing.Size = new System.Drawing.Size(150, 20);
            this.labelConfigVolFlowcellTubing.TabIndex = 18;
            this.labelConfigVolFlowcellTubing.Text = "Flow Cell Tubing Vol. µL";
            this.labelConfigVolFlowcellTubing.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConfigVolFlowcellTubingVal
            // 
            this.labelConfigVolFlowcellTubingVal.Location = new System.Drawing.Point(248, 136);
            this.labelConfigVolFlowcellTubingVal.Name = "labelConfigVolFlowcellTubingVal";
            this.labelConfigVolFlowcellTubingVal.Size = new System.Drawing.Size(60, 20);
            this.labelConfigVolFlowcellTubingVal.TabIndex = 17;
            this.labelConfigVolFlowcellTubingVal.Text = "700";
            this.labelConfigVolFlowcellTubingVal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelConfigVolNeedle
            // 
            this.labelConfigVolNeedle.Location = new System.Drawing.Point(318, 16);
            this.labelConfigVolNeedle.Name = "labelConfigVolNeedle";
            this.labelConfigVolNeedle.Size = new System.Drawing.Size(150, 20);
            this.labelConfigVolNeedle.TabIndex = 16;
            this.labelConfigVolNeedle.Text = "Needle Vol. µL";
            this.labelConfigVolNeedle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConfigVolSyringe
            // 
            this.labelConfigVolSyringe.Location = new System.Drawing.Point(318, 64);
            this.labelConfigVolSyringe.Name = "labelConfigVolSyringe";
            this.labelConfigVolSyringe.Size = new System.Drawing.Size(150, 20);
            this.labelConfigVolSyringe.TabIndex = 15;
            this.labelConfigVolSyringe.Text = "Syringe Vol. µL";
            this.labelConfigVolSyringe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConfigVolBufferTubing
            // 
            this.labelConfigVolBufferTubing.Location = new System.Drawing.Point(318, 40);
            this.labelConfigVolBufferTubing.Name = "labelConfigVolBufferTubing";
            this.labelConfigVolBufferTubing.Size = new System.Drawing.Size(150, 20);
            this.labelConfigVolBufferTubing.TabIndex = 14;
            this.labelConfigVolBufferTubing.Text = "Buffer Tubing Vol. µL";
            this.labelConfigVolBufferTubing.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConfigVolSampleLoop
            // 
            this.labelConfigVolSampleLoop.Location = new System.Drawing.Point(318, 112);
            this.labelConfigVolSampleLoop.Name = "labelConfigVolSampleLoop";
            this.labelConfigVolSampleLoop.Size = new System.Drawing.Size(150, 20);
            this.labelConfigVolSampleLoop.TabIndex = 13;
            this.labelConfigVolSampleLoop.Text = "Sample Loop Vol. µL";
            this.labelConfigVolSampleLoop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConfigVolFlowcell
            // 
            this.labelConfigVolFlowcell.Location = new System.Drawing.Point(318, 160);
            this.labelConfigVolFlowcell.Name = "labelConfigVolFlowcell";
            this.labelConfigVolFlowcell.Size = new System.Drawing.Size(150, 20);
            this.labelConfigVolFlowcell.TabIndex = 12;
            this.labelConfigVolFlowcell.Text = "Flow Cell Vol. µL";
            this.labelConfigVolFlowcell.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConfigVolNeedleVal
            // 
            this.labelConfigVolNeedleVal.Location = new System.Drawing.Point(248, 16);
            this.labelConfigVolNeedleVal.Name = "labelConfigVolNeedleVal";
            this.labelConfigVolNeedleVal.Size = new System.Drawing.Size(60, 20);
            this.labelConfigVolNeedleVal.TabIndex = 11;
            this.labelConfigVolNeedleVal.Text = "60";
            this.labelConfigVolNeedleVal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelConfigVolSyringeVal
            // 
            this.labelConfigVolSyringeVal.Location = new System.Drawing.Point(248, 64);
            this.labelConfigVolSyringeVal.Name = "labelConfigVolSyringeVal";
            this.labelConfigVolSyringeVal.Size = new System.Drawing.Size(60, 20);
            this.labelConfigVolSyringeVal.TabIndex = 10;
            this.labelConfigVolSyringeVal.Text = "2500";
            this.labelConfigVolSyringeVal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelConfigVolBufferTubingVal
            // 
            this.labelConfigVolBufferTubingVal.Location = new System.Drawing.Point(248, 40);
            this.labelConfigVolBufferTubingVal.Name = "labelConfigVolBufferTubingVal";
            this.labelConfigVolBufferTubingVal.Size = new System.Drawing.Size(60, 20);
            this.labelConfigVolBufferTubingVal.TabIndex = 9;
            this.labelConfigVolBufferTubingVal.Text = "2000";
            this.labelConfigVolBufferTubingVal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelConfigVolSampleLoopVal
            // 
            this.labelConfigVolSampleLoopVal.Location = new System.Drawing.Point(248, 112);
            this.labelConfigVolSampleLoopVal.Name = "labelConfigVolSampleLoopVal";
            this.labelConfigVolSampleLoopVal.Size = new System.Drawing.Size(60, 20);
            this.labelConfigVolSampleLoopVal.TabIndex = 8;
            this.labelConfigVolSampleLoopVal.Text = "10000";
            this.labelConfigVolSampleLoopVal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelConfigVolFlowcellVal
            // 
            this.labelConfigVolFlowcellVal.Location = new System.Drawing.Point(248, 160);
            this.labelConfigVolFlowcellVal.Name = "labelConfigVolFlowcellVal";
            this.labelConfigVolFlowcellVal.Size = new System.Drawing.Size(60, 20);
            this.labelConfigVolFlowcellVal.TabIndex = 7;
            this.labelConfigVolFlowcellVal.Text = "80";
            this.labelConfigVolFlowcellVal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbVolumes
            // 
            this.cbVolumes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVolumes.FormattingEnabled = true;
            this.cbVolumes.Location = new System.Drawing.Point(6, 85);
            this.cbVolumes.Name = "cbVolumes";
            this.cbVolumes.Size = new System.Drawing.Size(207, 21);
            this.cbVolumes.TabIndex = 0;
            this.cbVolumes.SelectedIndexChanged += new System.EventHandler(this.cbVolumes_SelectedIndexChanged);
            // 
            // groupBoxComPort
            // 
            this.groupBoxComPort.Controls.Add(this.buttonWashLoop);
            this.groupBoxComPort.Controls.Add(this.buttonWashNeedle);
            this.groupBoxComPort.Controls.Add(this.buttonViewStats);
            this.groupBoxComPort.Controls.Add(this.buttonFindInjector);
            this.groupBoxComPort.Controls.Add(this.labelTestConnectResult);
            this.groupBoxComPort.Controls.Add(this.buttonTestConnection);
            this.groupBoxComPort.Controls.Add(this.cbComPort);
            this.groupBoxComPort.Location = new System.Drawing.Point(4, 4);
            this.groupBoxComPort.Name = "groupBoxComPort";
            this.groupBoxComPort.Size = new System.Drawing.Size(484, 120);
            this.groupBoxComPort.TabIndex = 0;
            this.groupBoxComPort.TabStop = false;
            this.groupBoxComPort.Text = "COM Port";
            // 
            // buttonWashLoop
            // 
            this.buttonWashLoop.Location = new System.Drawing.Point(6, 80);
            this.buttonWashLoop.Name = "buttonWashLoop";
            this.buttonWashLoop.Size = new System.Drawing.Size(80, 23);
            this.buttonWashLoop.TabIndex = 9;
            this.buttonWashLoop.Text = "Wash Loop";
            this.buttonWashLoop.UseVisualStyleBackColor = true;
            this.buttonWashLoop.Click += new System.EventHandler(this.buttonWashLoop_Click);
            // 
            // buttonWashNeedle
            // 
            this.buttonWashNeedle.Location = new System.Drawing.Point(6, 50);
            this.buttonWashNeedle.Name = "buttonWashNeedle";
            this.buttonWashNeedle.Size = new System.Drawing.Size(80, 23);
            this.buttonWashNeedle.TabIndex = 8;
            this.buttonWashNeedle.Text = "Wash Needle";
            this.buttonWashNeedle.UseVisualStyleBackColor = true;
            this.buttonWashNeedle.Click += new System.EventHandler(this.buttonWashNeedle_Click);
            // 
            // buttonViewStats
            // 
            this.buttonViewStats.Location = new System.Drawing.Point(92, 80);
            this.buttonViewStats.Name = "buttonViewStats";
            this.buttonViewStats.Size = new System.Drawing.Size(100, 23);
            this.buttonViewStats.TabIndex = 7;
            this.buttonViewStats.Text = "View Statistics";
            this.buttonViewStats.UseVisualStyleBackColor = true;
            this.buttonViewStats.Click += new System.EventHandler(this.buttonViewStats_Click);
            // 
            // buttonFindInjector
            // 
            this.buttonFindInjector.Location = new System.Drawing.Point(92, 50);
            this.buttonFindInjector.Name = "buttonFindInjector";
            this.buttonFindInjector.Size = new System.Drawing.Size(100, 23);
            this.buttonFindInjector.TabIndex = 6;
            this.buttonFindInjector.Text = "Find Injector";
            this.buttonFindInjector.UseVisualStyleBackColor = true;
            this.buttonFindInjector.Click += new System.EventHandler(this.buttonFindInjector_Click);
            // 
            // labelTestConnectResult
            // 
            this.labelTestConnectResult.Location = new System.Drawing.Point(193, 12);
            this.labelTestConnectResult.Name = "labelTestConnectResult";
            this.labelTestConnectResult.Size = new System.Drawing.Size(285, 100);
            this.labelTestConnectResult.TabIndex = 5;
            this.labelTestConnectResult.Text = "Injector Not Connected on COM Port ";
            this.labelTestConnectResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonTestConnection
            // 
            this.buttonTestConnection.Location = new System.Drawing.Point(92, 20);
            this.buttonTestConnection.Name = "buttonTestConnection";
            this.buttonTestConnection.Size = new System.Drawing.Size(100, 23);
            this.buttonTestConnection.TabIndex = 1;
            this.buttonTestConnection.Text = "Test Connection";
            this.buttonTestConnection.UseVisualStyleBackColor = true;
            this.buttonTestConnection.Click += new System.EventHandler(this.buttonTestConnection_Click);
            // 
            // cbComPort
            // 
            this.cbComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbComPort.FormattingEnabled = true;
            this.cbComPort.Location = new System.Drawing.Point(6, 21);
            this.cbComPort.Name = "cbComPort";
            this.cbComPort.Size = new System.Drawing.Size(80, 21);
            this.cbComPort.TabIndex = 0;
            this.cbComPort.DropDown += new System.EventHandler(this.cbComPort_DropDown);
            this.cbComPort.SelectedIndexChanged += new System.EventHandler(this.cbComPort_SelectedIndexChanged);
            // 
            // tabControlInjector
            // 
            this.tabControlInjector.Controls.Add(this.tabPg3BlankSampleGrps);
            this.tabControlInjector.Controls.Add(this.tabPg4VialTays);
            this.tabControlInjector.Controls.Add(this.tabPg2Method);
            this.tabControlInjector.Controls.Add(this.tabPg1Configuration);
            this.tabControlInjector.Location = new System.Drawing.Point(4, 4);
            this.tabControlInjector.Name = "tabControlInjector";
            this.tabControlInjector.SelectedIndex = 0;
            this.tabControlInjector.Size = new System.Drawing.Size(500, 476);
            this.tabControlInjector.TabIndex = 0;
            this.tabControlInjector.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControlInjector_DrawItem);
            // 
            // UserCtrlMethodSetupInjector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlInjector);
            this.Name = "UserCtrlMethodSetupInjector";
            this.Size = new System.Drawing.Size(507, 483);
            this.Load += new System.EventHandler(this.UserCtrlMethodSetupInjector_Load);
            this.tabPg4VialTays.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBlank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSample)).EndInit();
            this.panelTrayGrids.ResumeLayout(false);
            this.tabPg3BlankSampleGrps.ResumeLayout(false);
            this.tabPg3BlankSampleGrps.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewInjectorGrps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepeatsPerSample_NumUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SamplesPerBlank_NumUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlankGrps_NumUpDown)).EndInit();
            this.tabPg2Method.ResumeLayout(false);
            this.tabPg2Method.PerformLayout();
            this.groupBoxMethodSample.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMethodSample)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownWashCount)).EndInit();
            this.groupBoxMethodBlank.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMethodBlank)).EndInit();
            this.tabPg1Configuration.ResumeLayout(false);
            this.groupBoxSampleTray.ResumeLayout(false);
            this.groupBoxVolumes.ResumeLayout(false);
            this.groupBoxComPort.ResumeLayout(false);
            this.tabControlInjector.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
