namespace EvraNix
{
    partial class UserCtrlMethodSetupScan
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupBoxIntegrationTime = new System.Windows.Forms.GroupBox();
            this.labelIntegration = new System.Windows.Forms.Label();
            this.textBoxIntegration = new System.Windows.Forms.TextBox();
            this.groupBoxWavelengthSettings = new System.Windows.Forms.GroupBox();
            this.labelSaturationMaskWidthUnits = new System.Windows.Forms.Label();
            this.textBoxSaturationMaskWidth = new System.Windows.Forms.TextBox();
            this.labelSaturationMaskWidth = new System.Windows.Forms.Label();
            this.labelCcdGain = new System.Windows.Forms.Label();
            this.comboBoxCcdGain = new System.Windows.Forms.ComboBox();
            this.comboBoxWlEmIncrement = new System.Windows.Forms.ComboBox();
            this.labelWlEmIncrement = new System.Windows.Forms.Label();
            this.labelWlEmCoverageLowValue = new System.Windows.Forms.Label();
            this.labelWlEmCoverageHighValue = new System.Windows.Forms.Label();
            this.labelEmWavelength = new System.Windows.Forms.Label();
            this.labelWlEmCoverageLow = new System.Windows.Forms.Label();
            this.labelWlEmCoverageHigh = new System.Windows.Forms.Label();
            this.labelExWavelength = new System.Windows.Forms.Label();
            this.labelWlExIncrement = new System.Windows.Forms.Label();
            this.textBoxWlExIncrement = new System.Windows.Forms.TextBox();
            this.labelWlExLow = new System.Windows.Forms.Label();
            this.textBoxWlExLow = new System.Windows.Forms.TextBox();
            this.labelWlExHigh = new System.Windows.Forms.Label();
            this.textBoxWlExHigh = new System.Windows.Forms.TextBox();
            this.groupBoxAccessories = new System.Windows.Forms.GroupBox();
            this.checkBoxEnableInjector = new System.Windows.Forms.CheckBox();
            this.checkBoxEnableSipper = new System.Windows.Forms.CheckBox();
            this.checkBoxEnableExtTrigger = new System.Windows.Forms.CheckBox();
            this.checkBoxEnableExtSensor = new System.Windows.Forms.CheckBox();
            this.labelTcEquil = new System.Windows.Forms.Label();
            this.textBoxTcEquil = new System.Windows.Forms.TextBox();
            this.labelTcTolerance = new System.Windows.Forms.Label();
            this.textBoxTcTolerance = new System.Windows.Forms.TextBox();
            this.labelTcSetpoint = new System.Windows.Forms.Label();
            this.textBoxTcSetpoint = new System.Windows.Forms.TextBox();
            this.checkBoxEnableTempCtrl = new System.Windows.Forms.CheckBox();
            this.groupBoxIntegrationTime.SuspendLayout();
            this.groupBoxWavelengthSettings.SuspendLayout();
            this.groupBoxAccessories.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxIntegrationTime
            // 
            this.groupBoxIntegrationTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxIntegrationTime.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxIntegrationTime.Controls.Add(this.labelIntegration);
            this.groupBoxIntegrationTime.Controls.Add(this.textBoxIntegration);
            this.groupBoxIntegrationTime.Location = new System.Drawing.Point(8, 8);
            this.groupBoxIntegrationTime.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxIntegrationTime.Name = "groupBoxIntegrationTime";
            this.groupBoxIntegrationTime.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxIntegrationTime.Size = new System.Drawing.Size(492, 76);
            this.groupBoxIntegrationTime.TabIndex = 3;
            this.groupBoxIntegrationTime.TabStop = false;
            this.groupBoxIntegrationTime.Text = "Integration Time";
            // 
            // labelIntegration
            // 
            this.labelIntegration.Location = new System.Drawing.Point(9, 21);
            this.labelIntegration.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelIntegration.Name = "labelIntegration";
            this.labelIntegration.Size = new System.Drawing.Size(100, 19);
            this.labelIntegration.TabIndex = 5;
            this.labelIntegration.Text = "Integration (s)";
            this.labelIntegration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxIntegration
            // 
            this.textBoxIntegration.Location = new System.Drawing.Point(9, 42);
            this.textBoxIntegration.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxIntegration.Name = "textBoxIntegration";
            this.textBoxIntegration.Size = new System.Drawing.Size(102, 20);
            this.textBoxIntegration.TabIndex = 4;
            this.textBoxIntegration.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxIntegration.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxIntegration_Validating);
            // 
            // groupBoxWavelengthSettings
            // 
            this.groupBoxWavelengthSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxWavelengthSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxWavelengthSettings.Controls.Add(this.labelSaturationMaskWidthUnits);
            this.groupBoxWavelengthSettings.Controls.Add(this.textBoxSaturationMaskWidth);
            this.groupBoxWavelengthSettings.Controls.Add(this.labelSaturationMaskWidth);
            this.groupBoxWavelengthSettings.Controls.Add(this.labelCcdGain);
            this.groupBoxWavelengthSettings.Controls.Add(this.comboBoxCcdGain);
            this.groupBoxWavelengthSettings.Controls.Add(this.comboBoxWlEmIncrement);
            this.groupBoxWavelengthSettings.Controls.Add(this.labelWlEmIncrement);
            this.groupBoxWavelengthSettings.Controls.Add(this.labelWlEmCoverageLowValue);
            this.groupBoxWavelengthSettings.Controls.Add(this.labelWlEmCoverageHighValue);
            this.groupBoxWavelengthSettings.Controls.Add(this.labelEmWavelength);
            this.groupBoxWavelengthSettings.Controls.Add(this.labelWlEmCoverageLow);
            this.groupBoxWavelengthSettings.Controls.Add(this.labelWlEmCoverageHigh);
            this.groupBoxWavelengthSettings.Controls.Add(this.labelExWavelength);
            this.groupBoxWavelengthSettings.Controls.Add(this.labelWlExIncrement);
            this.groupBoxWavelengthSettings.Controls.Add(this.textBoxWlExIncrement);
            this.groupBoxWavelengthSettings.Controls.Add(this.labelWlExLow);
            this.groupBoxWavelengthSettings.Controls.Add(this.textBoxWlExLow);
            this.groupBoxWavelengthSettings.Controls.Add(this.labelWlExHigh);
            this.groupBoxWavelengthSettings.Controls.Add(this.textBoxWlExHigh);
            this.groupBoxWavelengthSettings.Location = new System.Drawing.Point(8, 89);
            this.groupBoxWavelengthSettings.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxWavelengthSettings.Name = "groupBoxWavelengthSettings";
            this.groupBoxWavelengthSettings.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxWavelengthSettings.Size = new System.Drawing.Size(492, 171);
            this.groupBoxWavelengthSettings.TabIndex = 10;
            this.groupBoxWavelengthSettings.TabStop = false;
            this.groupBoxWavelengthSettings.Text = "Wavelength Settings";
            // 
            // labelSaturationMaskWidthUnits
            // 
            this.labelSaturationMaskWidthUnits.Location = new System.Drawing.Point(201, 132);
            this.labelSaturationMaskWidthUnits.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelSaturationMaskWidthUnits.Name = "labelSaturationMaskWidthUnits";
            this.labelSaturationMaskWidthUnits.Size = new System.Drawing.Size(39, 20);
            this.labelSaturationMaskWidthUnits.TabIndex = 52;
            this.labelSaturationMaskWidthUnits.Text = "(nm)";
            this.labelSaturationMaskWidthUnits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxSaturationMaskWidth
            // 
            this.textBoxSaturationMaskWidth.Location = new System.Drawing.Point(120, 132);
            this.textBoxSaturationMaskWidth.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxSaturationMaskWidth.Name = "textBoxSaturationMaskWidth";
            this.textBoxSaturationMaskWidth.Size = new System.Drawing.Size(76, 20);
            this.textBoxSaturationMaskWidth.TabIndex = 51;
            this.textBoxSaturationMaskWidth.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxSaturationMaskWidth.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxSaturationMaskWidth_Validating);
            // 
            // labelSaturationMaskWidth
            // 
            this.labelSaturationMaskWidth.Location = new System.Drawing.Point(9, 122);
            this.labelSaturationMaskWidth.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelSaturationMaskWidth.Name = "labelSaturationMaskWidth";
            this.labelSaturationMaskWidth.Size = new System.Drawing.Size(75, 39);
            this.labelSaturationMaskWidth.TabIndex = 50;
            this.labelSaturationMaskWidth.Text = "Saturation\r\nMask Width";
            this.labelSaturationMaskWidth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCcdGain
            // 
            this.labelCcdGain.Location = new System.Drawing.Point(292, 133);
            this.labelCcdGain.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCcdGain.Name = "labelCcdGain";
            this.labelCcdGain.Size = new System.Drawing.Size(75, 19);
            this.labelCcdGain.TabIndex = 49;
            this.labelCcdGain.Text = "CCD Gain:";
            this.labelCcdGain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxCcdGain
            // 
            this.comboBoxCcdGain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCcdGain.FormattingEnabled = true;
            this.comboBoxCcdGain.Items.AddRange(new object[] {
            "Low",
            "Medium",
            "High"});
            this.comboBoxCcdGain.Location = new System.Drawing.Point(379, 133);
            this.comboBoxCcdGain.MaxDropDownItems = 20;
            this.comboBoxCcdGain.Name = "comboBoxCcdGain";
            this.comboBoxCcdGain.Size = new System.Drawing.Size(98, 21);
            this.comboBoxCcdGain.TabIndex = 48;
            this.comboBoxCcdGain.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // comboBoxWlEmIncrement
            // 
            this.comboBoxWlEmIncrement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWlEmIncrement.FormattingEnabled = true;
            this.comboBoxWlEmIncrement.Items.AddRange(new object[] {
            "5.11 nm (1 pixel)",
            "5.22 nm (2 pixel)",
            "5.44 nm (4 pixel)",
            "5.88 nm (8 pixel)",
            "5.99 nm (16 pixel)"});
            this.comboBoxWlEmIncrement.Location = new System.Drawing.Point(379, 93);
            this.comboBoxWlEmIncrement.MaxDropDownItems = 20;
            this.comboBoxWlEmIncrement.Name = "comboBoxWlEmIncrement";
            this.comboBoxWlEmIncrement.Size = new System.Drawing.Size(98, 21);
            this.comboBoxWlEmIncrement.TabIndex = 47;
            this.comboBoxWlEmIncrement.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // labelWlEmIncrement
            // 
            this.labelWlEmIncrement.Location = new System.Drawing.Point(382, 71);
            this.labelWlEmIncrement.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelWlEmIncrement.Name = "labelWlEmIncrement";
            this.labelWlEmIncrement.Size = new System.Drawing.Size(90, 19);
            this.labelWlEmIncrement.TabIndex = 16;
            this.labelWlEmIncrement.Text = "Increment (nm)";
            this.labelWlEmIncrement.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelWlEmCoverageLowValue
            // 
            this.labelWlEmCoverageLowValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelWlEmCoverageLowValue.Location = new System.Drawing.Point(255, 92);
            this.labelWlEmCoverageLowValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelWlEmCoverageLowValue.Name = "labelWlEmCoverageLowValue";
            this.labelWlEmCoverageLowValue.Size = new System.Drawing.Size(75, 19);
            this.labelWlEmCoverageLowValue.TabIndex = 15;
            this.labelWlEmCoverageLowValue.Text = "0";
            this.labelWlEmCoverageLowValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelWlEmCoverageHighValue
            // 
            this.labelWlEmCoverageHighValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelWlEmCoverageHighValue.Location = new System.Drawing.Point(120, 92);
            this.labelWlEmCoverageHighValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelWlEmCoverageHighValue.Name = "labelWlEmCoverageHighValue";
            this.labelWlEmCoverageHighValue.Size = new System.Drawing.Size(75, 19);
            this.labelWlEmCoverageHighValue.TabIndex = 14;
            this.labelWlEmCoverageHighValue.Text = "0";
            this.labelWlEmCoverageHighValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelEmWavelength
            // 
            this.labelEmWavelength.Location = new System.Drawing.Point(9, 71);
            this.labelEmWavelength.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelEmWavelength.Name = "labelEmWavelength";
            this.labelEmWavelength.Size = new System.Drawing.Size(75, 39);
            this.labelEmWavelength.TabIndex = 13;
            this.labelEmWavelength.Text = "Emission\r\nWavelength";
            this.labelEmWavelength.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelWlEmCoverageLow
            // 
            this.labelWlEmCoverageLow.Location = new System.Drawing.Point(255, 71);
            this.labelWlEmCoverageLow.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelWlEmCoverageLow.Name = "labelWlEmCoverageLow";
            this.labelWlEmCoverageLow.Size = new System.Drawing.Size(75, 19);
            this.labelWlEmCoverageLow.TabIndex = 12;
            this.labelWlEmCoverageLow.Text = "Low (nm)";
            this.labelWlEmCoverageLow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelWlEmCoverageHigh
            // 
            this.labelWlEmCoverageHigh.Location = new System.Drawing.Point(120, 71);
            this.labelWlEmCoverageHigh.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelWlEmCoverageHigh.Name = "labelWlEmCoverageHigh";
            this.labelWlEmCoverageHigh.Size = new System.Drawing.Size(75, 19);
            this.labelWlEmCoverageHigh.TabIndex = 11;
            this.labelWlEmCoverageHigh.Text = "High (nm)";
            this.labelWlEmCoverageHigh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExWavelength
            // 
            this.labelExWavelength.Location = new System.Drawing.Point(9, 21);
            this.labelExWavelength.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelExWavelength.Name = "labelExWavelength";
            this.labelExWavelength.Size = new System.Drawing.Size(75, 39);
            this.labelExWavelength.TabIndex = 10;
            this.labelExWavelength.Text = "Excitation\r\nWavelength";
            this.labelExWavelength.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelWlExIncrement
            // 
            this.labelWlExIncrement.Location = new System.Drawing.Point(382, 21);
            this.labelWlExIncrement.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelWlExIncrement.Name = "labelWlExIncrement";
            this.labelWlExIncrement.Size = new System.Drawing.Size(90, 19);
            this.labelWlExIncrement.TabIndex = 9;
            this.labelWlExIncrement.Text = "Increment (nm)";
            this.labelWlExIncrement.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxWlExIncrement
            // 
            this.textBoxWlExIncrement.Location = new System.Drawing.Point(390, 42);
            this.textBoxWlExIncrement.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxWlExIncrement.Name = "textBoxWlExIncrement";
            this.textBoxWlExIncrement.Size = new System.Drawing.Size(76, 20);
            this.textBoxWlExIncrement.TabIndex = 8;
            this.textBoxWlExIncrement.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxWlExIncrement.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxWlExIncrement_Validating);
            // 
            // labelWlExLow
            // 
            this.labelWlExLow.Location = new System.Drawing.Point(255, 21);
            this.labelWlExLow.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelWlExLow.Name = "labelWlExLow";
            this.labelWlExLow.Size = new System.Drawing.Size(75, 19);
            this.labelWlExLow.TabIndex = 7;
            this.labelWlExLow.Text = "Low (nm)";
            this.labelWlExLow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxWlExLow
            // 
            this.textBoxWlExLow.Location = new System.Drawing.Point(255, 42);
            this.textBoxWlExLow.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxWlExLow.Name = "textBoxWlExLow";
            this.textBoxWlExLow.Size = new System.Drawing.Size(76, 20);
            this.textBoxWlExLow.TabIndex = 6;
            this.textBoxWlExLow.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxWlExLow.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxWlExLow_Validating);
            // 
            // labelWlExHigh
            // 
            this.labelWlExHigh.Location = new System.Drawing.Point(120, 21);
            this.labelWlExHigh.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelWlExHigh.Name = "labelWlExHigh";
            this.labelWlExHigh.Size = new System.Drawing.Size(75, 19);
            this.labelWlExHigh.TabIndex = 5;
            this.labelWlExHigh.Text = "High (nm)";
            this.labelWlExHigh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxWlExHigh
            // 
            this.textBoxWlExHigh.Location = new System.Drawing.Point(120, 42);
            this.textBoxWlExHigh.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxWlExHigh.Name = "textBoxWlExHigh";
            this.textBoxWlExHigh.Size = new System.Drawing.Size(76, 20);
            this.textBoxWlExHigh.TabIndex = 4;
            this.textBoxWlExHigh.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxWlExHigh.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxWlExHigh_Validating);
            // 
            // groupBoxAccessories
            // 
            this.groupBoxAccessories.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxAccessories.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxAccessories.Controls.Add(this.checkBoxEnableInjector);
            this.groupBoxAccessories.Controls.Add(this.checkBoxEnableSipper);
            this.groupBoxAccessories.Controls.Add(this.checkBoxEnableExtTrigger);
            this.groupBoxAccessories.Controls.Add(this.checkBoxEnableExtSensor);
            this.groupBoxAccessories.Controls.Add(this.labelTcEquil);
            this.groupBoxAccessories.Controls.Add(this.textBoxTcEquil);
            this.groupBoxAccessories.Controls.Add(this.labelTcTolerance);
            this.groupBoxAccessories.Controls.Add(this.textBoxTcTolerance);
            this.groupBoxAccessories.Controls.Add(this.labelTcSetpoint);
            this.groupBoxAccessories.Controls.Add(this.textBoxTcSetpoint);
            this.groupBoxAccessories.Controls.Add(this.checkBoxEnableTempCtrl);
            this.groupBoxAccessories.Location = new System.Drawing.Point(8, 265);
            this.groupBoxAccessories.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxAccessories.Name = "groupBoxAccessories";
            this.groupBoxAccessories.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxAccessories.Size = new System.Drawing.Size(492, 177);
            this.groupBoxAccessories.TabIndex = 11;
            this.groupBoxAccessories.TabStop = false;
            this.groupBoxAccessories.Text = "Accessories";
            // 
            // checkBoxEnableInjector
            // 
            this.checkBoxEnableInjector.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxEnableInjector.Location = new System.Drawing.Point(11, 142);
            this.checkBoxEnableInjector.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxEnableInjector.Name = "checkBoxEnableInjector";
            this.checkBoxEnableInjector.Size = new System.Drawing.Size(162, 17);
            this.checkBoxEnableInjector.TabIndex = 26;
            this.checkBoxEnableInjector.Text = "Enable Injector";
            this.checkBoxEnableInjector.UseVisualStyleBackColor = true;
            this.checkBoxEnableInjector.CheckedChanged += new System.EventHandler(this.checkBoxEnableInjector_CheckedChanged);
            // 
            // checkBoxEnableSipper
            // 
            this.checkBoxEnableSipper.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxEnableSipper.Location = new System.Drawing.Point(11, 110);
            this.checkBoxEnableSipper.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxEnableSipper.Name = "checkBoxEnableSipper";
            this.checkBoxEnableSipper.Size = new System.Drawing.Size(142, 17);
            this.checkBoxEnableSipper.TabIndex = 25;
            this.checkBoxEnableSipper.Text = "Enable Sipper";
            this.checkBoxEnableSipper.UseVisualStyleBackColor = true;
            this.checkBoxEnableSipper.CheckedChanged += new System.EventHandler(this.checkBoxEnableSipper_CheckedChanged);
            // 
            // checkBoxEnableExtTrigger
            // 
            this.checkBoxEnableExtTrigger.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxEnableExtTrigger.Location = new System.Drawing.Point(11, 78);
            this.checkBoxEnableExtTrigger.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxEnableExtTrigger.Name = "checkBoxEnableExtTrigger";
            this.checkBoxEnableExtTrigger.Size = new System.Drawing.Size(142, 17);
            this.checkBoxEnableExtTrigger.TabIndex = 24;
            this.checkBoxEnableExtTrigger.Text = "Enable External Trigger";
            this.checkBoxEnableExtTrigger.UseVisualStyleBackColor = true;
            this.checkBoxEnableExtTrigger.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxEnableExtSensor
            // 
            this.checkBoxEnableExtSensor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxEnableExtSensor.Location = new System.Drawing.Point(382, 29);
            this.checkBoxEnableExtSensor.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxEnableExtSensor.Name = "checkBoxEnableExtSensor";
            this.checkBoxEnableExtSensor.Size = new System.Drawing.Size(104, 31);
            this.checkBoxEnableExtSensor.TabIndex = 23;
            this.checkBoxEnableExtSensor.Text = "Enable External\r\nSensor";
            this.checkBoxEnableExtSensor.UseVisualStyleBackColor = true;
            this.checkBoxEnableExtSensor.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // labelTcEquil
            // 
            this.labelTcEquil.Location = new System.Drawing.Point(290, 21);
            this.labelTcEquil.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelTcEquil.Name = "labelTcEquil";
            this.labelTcEquil.Size = new System.Drawing.Size(75, 19);
            this.labelTcEquil.TabIndex = 15;
            this.labelTcEquil.Text = "Equil. (min)";
            this.labelTcEquil.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxTcEquil
            // 
            this.textBoxTcEquil.Location = new System.Drawing.Point(298, 42);
            this.textBoxTcEquil.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxTcEquil.Name = "textBoxTcEquil";
            this.textBoxTcEquil.Size = new System.Drawing.Size(61, 20);
            this.textBoxTcEquil.TabIndex = 14;
            this.textBoxTcEquil.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxTcEquil.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxTcEquil_Validating);
            // 
            // labelTcTolerance
            // 
            this.labelTcTolerance.Location = new System.Drawing.Point(193, 21);
            this.labelTcTolerance.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelTcTolerance.Name = "labelTcTolerance";
            this.labelTcTolerance.Size = new System.Drawing.Size(90, 19);
            this.labelTcTolerance.TabIndex = 13;
            this.labelTcTolerance.Text = "Tolerance (°C)";
            this.labelTcTolerance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxTcTolerance
            // 
            this.textBoxTcTolerance.Location = new System.Drawing.Point(208, 42);
            this.textBoxTcTolerance.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxTcTolerance.Name = "textBoxTcTolerance";
            this.textBoxTcTolerance.Size = new System.Drawing.Size(61, 20);
            this.textBoxTcTolerance.TabIndex = 12;
            this.textBoxTcTolerance.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxTcTolerance.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxTcTolerance_Validating);
            // 
            // labelTcSetpoint
            // 
            this.labelTcSetpoint.Location = new System.Drawing.Point(110, 21);
            this.labelTcSetpoint.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelTcSetpoint.Name = "labelTcSetpoint";
            this.labelTcSetpoint.Size = new System.Drawing.Size(75, 19);
            this.labelTcSetpoint.TabIndex = 11;
            this.labelTcSetpoint.Text = "Setpoint (°C)";
            this.labelTcSetpoint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxTcSetpoint
            // 
            this.textBoxTcSetpoint.Location = new System.Drawing.Point(118, 42);
            this.textBoxTcSetpoint.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxTcSetpoint.Name = "textBoxTcSetpoint";
            this.textBoxTcSetpoint.Size = new System.Drawing.Size(61, 20);
            this.textBoxTcSetpoint.TabIndex = 10;
            this.textBoxTcSetpoint.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxTcSetpoint.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxTcSetpoint_Validating);
            // 
            // checkBoxEnableTempCtrl
            // 
            this.checkBoxEnableTempCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxEnableTempCtrl.Location = new System.Drawing.Point(11, 29);
            this.checkBoxEnableTempCtrl.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxEnableTempCtrl.Name = "checkBoxEnableTempCtrl";
            this.checkBoxEnableTempCtrl.Size = new System.Drawing.Size(96, 31);
            this.checkBoxEnableTempCtrl.TabIndex = 9;
            this.checkBoxEnableTempCtrl.Text = "Enable Temp.\r\nController";
            this.checkBoxEnableTempCtrl.UseVisualStyleBackColor = true;
            this.checkBoxEnableTempCtrl.CheckedChanged += new System.EventHandler(this.checkBoxEnableTempCtrl_CheckedChanged);
            // 
            // UserCtrlMethodSetupScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxAccessories);
            this.Controls.Add(this.groupBoxWavelengthSettings);
            this.Controls.Add(this.groupBoxIntegrationTime);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "UserCtrlMethodSetupScan";
            this.Size = new System.Drawing.Size(507, 483);
            this.Load += new System.EventHandler(this.UserCtrlMethodSetupScan_Load);
            this.groupBoxIntegrationTime.ResumeLayout(false);
            this.groupBoxIntegrationTime.PerformLayout();
            this.groupBoxWavelengthSettings.ResumeLayout(false);
            this.groupBoxWavelengthSettings.PerformLayout();
            this.groupBoxAccessories.ResumeLayout(false);
            this.groupBoxAccessories.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxIntegrationTime;
        private System.Windows.Forms.Label labelIntegration;
        private System.Windows.Forms.TextBox textBoxIntegration;
        private System.Windows.Forms.GroupBox groupBoxWavelengthSettings;
        private System.Windows.Forms.Label labelWlExLow;
        private System.Windows.Forms.TextBox textBoxWlExLow;
        private System.Windows.Forms.Label labelWlExHigh;
        private System.Windows.Forms.TextBox textBoxWlExHigh;
        private System.Windows.Forms.GroupBox groupBoxAccessories;
        private System.Windows.Forms.CheckBox checkBoxEnableTempCtrl;
        private System.Windows.Forms.Label labelWlExIncrement;
        private System.Windows.Forms.TextBox textBoxWlExIncrement;
        private System.Windows.Forms.Label labelWlEmCoverageLowValue;
        private System.Windows.Forms.Label labelWlEmCoverageHighValue;
        private System.Windows.Forms.Label labelEmWavelength;
        private System.Windows.Forms.Label labelWlEmCoverageLow;
        private System.Windows.Forms.Label labelWlEmCoverageHigh;
        private System.Windows.Forms.Label labelExWavelength;
        private System.Windows.Forms.Label labelWlEmIncrement;
        private System.Windows.Forms.Label labelCcdGain;
        private System.Windows.Forms.ComboBox comboBoxCcdGain;
        private System.Windows.Forms.ComboBox comboBoxWlEmIncrement;
        private System.Windows.Forms.Label labelTcEquil;
        private System.Windows.Forms.TextBox textBoxTcEquil;
        private System.Windows.Forms.Label labelTcTolerance;
        private System.Windows.Forms.TextBox textBoxTcTolerance;
        private System.Windows.Forms.Label labelTcSetpoint;
        private System.Windows.Forms.TextBox textBoxTcSetpoint;
        private System.Windows.Forms.CheckBox checkBoxEnableSipper;
        private System.Windows.Forms.CheckBox checkBoxEnableExtTrigger;
        private System.Windows.Forms.CheckBox checkBoxEnableExtSensor;
        private System.Windows.Forms.TextBox textBoxSaturationMaskWidth;
        private System.Windows.Forms.Label labelSaturationMaskWidth;
        private System.Windows.Forms.Label labelSaturationMaskWidthUnits;
        private System.Windows.Forms.CheckBox checkBoxEnableInjector;
    }
}
