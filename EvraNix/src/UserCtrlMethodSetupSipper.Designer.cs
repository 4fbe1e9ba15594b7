namespace EvraNix
{
    partial class UserCtrlMethodSetupSipper
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxSipperTimingMin = new System.Windows.Forms.GroupBox();
            this.buttonSipperSequenceInfo = new System.Windows.Forms.Button();
            this.panelFillStabilization = new System.Windows.Forms.Panel();
            this.checkBoxFillStabilization = new System.Windows.Forms.CheckBox();
            this.textBoxFillStabilization = new System.Windows.Forms.TextBox();
            this.labelFillStabilization = new System.Windows.Forms.Label();
            this.panelDrain = new System.Windows.Forms.Panel();
            this.labelDrainInfo = new System.Windows.Forms.Label();
            this.textBoxDrain = new System.Windows.Forms.TextBox();
            this.labelDrain = new System.Windows.Forms.Label();
            this.groupBoxCleanSequence = new System.Windows.Forms.GroupBox();
            this.labelCleanAndFillInfo = new System.Windows.Forms.Label();
            this.panelFillDeionizedWaterCycle = new System.Windows.Forms.Panel();
            this.checkBoxFillDeionizedWaterCycleRepeat = new System.Windows.Forms.CheckBox();
            this.checkBoxFillDeionizedWaterCycleBlank = new System.Windows.Forms.CheckBox();
            this.checkBoxFillDeionizedWaterCycleChannel = new System.Windows.Forms.CheckBox();
            this.checkBoxFillDeionizedWaterCycleSample = new System.Windows.Forms.CheckBox();
            this.labelCycleRepeat = new System.Windows.Forms.Label();
            this.labelCycleChannel = new System.Windows.Forms.Label();
            this.labelCycleSample = new System.Windows.Forms.Label();
            this.labelFillDeionizedWaterCycle = new System.Windows.Forms.Label();
            this.labelRCRCycle = new System.Windows.Forms.Label();
            this.labelCycleBlank = new System.Windows.Forms.Label();
            this.panelRCRCycle = new System.Windows.Forms.Panel();
            this.checkBoxRCRCycleRepeat = new System.Windows.Forms.CheckBox();
            this.checkBoxRCRCycleBlank = new System.Windows.Forms.CheckBox();
            this.checkBoxRCRCycleChannel = new System.Windows.Forms.CheckBox();
            this.checkBoxRCRCycleSample = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkBoxSampleRinse = new System.Windows.Forms.CheckBox();
            this.textBoxSampleRinse = new System.Windows.Forms.TextBox();
            this.labelSampleRinse = new System.Windows.Forms.Label();
            this.panelFillDeionizedWater = new System.Windows.Forms.Panel();
            this.checkBoxFillDeionizedWater = new System.Windows.Forms.CheckBox();
            this.textBoxFillDeionizedWater = new System.Windows.Forms.TextBox();
            this.labelFillDeionizedWater = new System.Windows.Forms.Label();
            this.panelClean = new System.Windows.Forms.Panel();
            this.checkBoxClean = new System.Windows.Forms.CheckBox();
            this.textBoxClean = new System.Windows.Forms.TextBox();
            this.labelClean = new System.Windows.Forms.Label();
            this.panelCleanRinse = new System.Windows.Forms.Panel();
            this.checkBoxCleanRinse = new System.Windows.Forms.CheckBox();
            this.textBoxCleanRinse = new System.Windows.Forms.TextBox();
            this.labelCleanRinse = new System.Windows.Forms.Label();
            this.panelWait = new System.Windows.Forms.Panel();
            this.checkBoxWait = new System.Windows.Forms.CheckBox();
            this.textBoxWait = new System.Windows.Forms.TextBox();
            this.labelWait = new System.Windows.Forms.Label();
            this.checkBoxDoRCRBeginningOfSQ = new System.Windows.Forms.CheckBox();
            this.panelFillSample = new System.Windows.Forms.Panel();
            this.textBoxFillSample = new System.Windows.Forms.TextBox();
            this.labelFillSample = new System.Windows.Forms.Label();
            this.panelFillBlank = new System.Windows.Forms.Panel();
            this.textBoxFillBlank = new System.Windows.Forms.TextBox();
            this.labelFillBlank = new System.Windows.Forms.Label();
            this.checkBoxEnableMultiSourceSampler = new System.Windows.Forms.CheckBox();
            this.dataGridViewSipper = new System.Windows.Forms.DataGridView();
            this.UseBlankFile = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.RowFunction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SampleNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SampleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Repeats = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BlankFile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxMultiSourceSamplerCtrl = new System.Windows.Forms.GroupBox();
            this.labelCyclesPerBlank = new System.Windows.Forms.Label();
            this.textBoxCyclesPerBlank = new System.Windows.Forms.TextBox();
            this.labelCycles = new System.Windows.Forms.Label();
            this.textBoxCycles = new System.Windows.Forms.TextBox();
            this.groupBoxSipperTimingMin.SuspendLayout();
            this.panelFillStabilization.SuspendLayout();
            this.panelDrain.SuspendLayout();
            this.groupBoxCleanSequence.SuspendLayout();
            this.panelFillDeionizedWaterCycle.SuspendLayout();
            this.panelRCRCycle.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelFillDeionizedWater.SuspendLayout();
            this.panelClean.SuspendLayout();
            this.panelCleanRinse.SuspendLayout();
            this.panelWait.SuspendLayout();
            this.panelFillSample.SuspendLayout();
            this.panelFillBlank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSipper)).BeginInit();
            this.groupBoxMultiSourceSamplerCtrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSipperTimingMin
            // 
            this.groupBoxSipperTimingMin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSipperTimingMin.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxSipperTimingMin.Controls.Add(this.buttonSipperSequenceInfo);
            this.groupBoxSipperTimingMin.Controls.Add(this.panelFillStabilization);
            this.groupBoxSipperTimingMin.Controls.Add(this.panelDrain);
            this.groupBoxSipperTimingMin.Controls.Add(this.groupBoxCleanSequence);
            this.groupBoxSipperTimingMin.Controls.Add(this.checkBoxDoRCRBeginningOfSQ);
            this.groupBoxSipperTimingMin.Controls.Add(this.panelFillSample);
            this.groupBoxSipperTimingMin.Controls.Add(this.panelFillBlank);
            this.groupBoxSipperTimingMin.Location = new System.Drawing.Point(8, 2);
            this.groupBoxSipperTimingMin.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxSipperTimingMin.Name = "groupBoxSipperTimingMin";
            this.groupBoxSipperTimingMin.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxSipperTimingMin.Size = new System.Drawing.Size(492, 299);
            this.groupBoxSipperTimingMin.TabIndex = 29;
            this.groupBoxSipperTimingMin.TabStop = false;
            this.groupBoxSipperTimingMin.Text = "Sipper Timing (min)";
            // 
            // buttonSipperSequenceInfo
            // 
            this.buttonSipperSequenceInfo.Location = new System.Drawing.Point(288, 20);
            this.buttonSipperSequenceInfo.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSipperSequenceInfo.Name = "buttonSipperSequenceInfo";
            this.buttonSipperSequenceInfo.Size = new System.Drawing.Size(150, 21);
            this.buttonSipperSequenceInfo.TabIndex = 47;
            this.buttonSipperSequenceInfo.Text = "Sipper Sequence Info.";
            this.buttonSipperSequenceInfo.UseVisualStyleBackColor = true;
            this.buttonSipperSequenceInfo.Click += new System.EventHandler(this.buttonSipperSequenceInfo_Click);
            // 
            // panelFillStabilization
            // 
            this.panelFillStabilization.Controls.Add(this.checkBoxFillStabilization);
            this.panelFillStabilization.Controls.Add(this.textBoxFillStabilization);
            this.panelFillStabilization.Controls.Add(this.labelFillStabilization);
            this.panelFillStabilization.Location = new System.Drawing.Point(14, 65);
            this.panelFillStabilization.Margin = new System.Windows.Forms.Padding(2);
            this.panelFillStabilization.Name = "panelFillStabilization";
            this.panelFillStabilization.Size = new System.Drawing.Size(195, 24);
            this.panelFillStabilization.TabIndex = 0;
            // 
            // checkBoxFillStabilization
            // 
            this.checkBoxFillStabilization.AutoSize = true;
            this.checkBoxFillStabilization.Location = new System.Drawing.Point(8, 6);
            this.checkBoxFillStabilization.Name = "checkBoxFillStabilization";
            this.checkBoxFillStabilization.Size = new System.Drawing.Size(15, 14);
            this.checkBoxFillStabilization.TabIndex = 0;
            this.checkBoxFillStabilization.UseVisualStyleBackColor = true;
            this.checkBoxFillStabilization.CheckedChanged += new System.EventHandler(this.checkBoxFillStabilization_CheckedChanged);
            // 
            // textBoxFillStabilization
            // 
            this.textBoxFillStabilization.Location = new System.Drawing.Point(142, 3);
            this.textBoxFillStabilization.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxFillStabilization.Name = "textBoxFillStabilization";
            this.textBoxFillStabilization.Size = new System.Drawing.Size(50, 20);
            this.textBoxFillStabilization.TabIndex = 1;
            this.textBoxFillStabilization.Text = "0";
            this.textBoxFillStabilization.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxFillStabilization.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxFillStabilization_Validating);
            // 
            // labelFillStabilization
            // 
            this.labelFillStabilization.Location = new System.Drawing.Point(26, 3);
            this.labelFillStabilization.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelFillStabilization.Name = "labelFillStabilization";
            this.labelFillStabilization.Size = new System.Drawing.Size(90, 18);
            this.labelFillStabilization.TabIndex = 36;
            this.labelFillStabilization.Text = "Fill Stabilization";
            this.labelFillStabilization.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelDrain
            // 
            this.panelDrain.Controls.Add(this.labelDrainInfo);
            this.panelDrain.Controls.Add(this.textBoxDrain);
            this.panelDrain.Controls.Add(this.labelDrain);
            this.panelDrain.Location = new System.Drawing.Point(14, 251);
            this.panelDrain.Margin = new System.Windows.Forms.Padding(2);
            this.panelDrain.Name = "panelDrain";
            this.panelDrain.Size = new System.Drawing.Size(469, 44);
            this.panelDrain.TabIndex = 46;
            // 
            // labelDrainInfo
            // 
            this.labelDrainInfo.Location = new System.Drawing.Point(26, 23);
            this.labelDrainInfo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDrainInfo.Name = "labelDrainInfo";
            this.labelDrainInfo.Size = new System.Drawing.Size(430, 18);
            this.labelDrainInfo.TabIndex = 38;
            this.labelDrainInfo.Text = "*Drain occurs after the Acquisition Measurement, Cleaning, and Fill/Wait Cycles";
            this.labelDrainInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxDrain
            // 
            this.textBoxDrain.Location = new System.Drawing.Point(142, 3);
            this.textBoxDrain.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxDrain.Name = "textBoxDrain";
            this.textBoxDrain.Size = new System.Drawing.Size(50, 20);
            this.textBoxDrain.TabIndex = 0;
            this.textBoxDrain.Text = "0";
            this.textBoxDrain.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxDrain.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxDrain_Validating);
            // 
            // labelDrain
            // 
            this.labelDrain.Location = new System.Drawing.Point(26, 3);
            this.labelDrain.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDrain.Name = "labelDrain";
            this.labelDrain.Size = new System.Drawing.Size(90, 18);
            this.labelDrain.TabIndex = 36;
            this.labelDrain.Text = "Drain*";
            this.labelDrain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxCleanSequence
            // 
            this.groupBoxCleanSequence.Controls.Add(this.labelCleanAndFillInfo);
            this.groupBoxCleanSequence.Controls.Add(this.panelFillDeionizedWaterCycle);
            this.groupBoxCleanSequence.Controls.Add(this.labelCycleRepeat);
            this.groupBoxCleanSequence.Controls.Add(this.labelCycleChannel);
            this.groupBoxCleanSequence.Controls.Add(this.labelCycleSample);
            this.groupBoxCleanSequence.Controls.Add(this.labelFillDeionizedWaterCycle);
            this.groupBoxCleanSequence.Controls.Add(this.labelRCRCycle);
            this.groupBoxCleanSequence.Controls.Add(this.labelCycleBlank);
            this.groupBoxCleanSequence.Controls.Add(this.panelRCRCycle);
            this.groupBoxCleanSequence.Controls.Add(this.panel2);
            this.groupBoxCleanSequence.Controls.Add(this.panelFillDeionizedWater);
            this.groupBoxCleanSequence.Controls.Add(this.panelClean);
            this.groupBoxCleanSequence.Controls.Add(this.panelCleanRinse);
            this.groupBoxCleanSequence.Controls.Add(this.panelWait);
            this.groupBoxCleanSequence.Location = new System.Drawing.Point(9, 93);
            this.groupBoxCleanSequence.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxCleanSequence.Name = "groupBoxCleanSequence";
            this.groupBoxCleanSequence.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxCleanSequence.Size = new System.Drawing.Size(474, 158);
            this.groupBoxCleanSequence.TabIndex = 45;
            this.groupBoxCleanSequence.TabStop = false;
            this.groupBoxCleanSequence.Text = "Cleaning Sequence";
            // 
            // labelCleanAndFillInfo
            // 
            this.labelCleanAndFillInfo.Location = new System.Drawing.Point(208, 9);
            this.labelCleanAndFillInfo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCleanAndFillInfo.Name = "labelCleanAndFillInfo";
            this.labelCleanAndFillInfo.Size = new System.Drawing.Size(260, 18);
            this.labelCleanAndFillInfo.TabIndex = 57;
            this.labelCleanAndFillInfo.Text = "Clean and Fill operations follow the various Cycles";
            this.labelCleanAndFillInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelFillDeionizedWaterCycle
            // 
            this.panelFillDeionizedWaterCycle.Controls.Add(this.checkBoxFillDeionizedWaterCycleRepeat);
            this.panelFillDeionizedWaterCycle.Controls.Add(this.checkBoxFillDeionizedWaterCycleBlank);
            this.panelFillDeionizedWaterCycle.Controls.Add(this.checkBoxFillDeionizedWaterCycleChannel);
            this.panelFillDeionizedWaterCycle.Controls.Add(this.checkBoxFillDeionizedWaterCycleSample);
            this.panelFillDeionizedWaterCycle.Location = new System.Drawing.Point(398, 48);
            this.panelFillDeionizedWaterCycle.Margin = new System.Windows.Forms.Padding(2);
            this.panelFillDeionizedWaterCycle.Name = "panelFillDeionizedWaterCycle";
            this.panelFillDeionizedWaterCycle.Size = new System.Drawing.Size(30, 102);
            this.panelFillDeionizedWaterCycle.TabIndex = 56;
            // 
            // checkBoxFillDeionizedWaterCycleRepeat
            // 
            this.checkBoxFillDeionizedWaterCycleRepeat.AutoSize = true;
            this.checkBoxFillDeionizedWaterCycleRepeat.Location = new System.Drawing.Point(8, 84);
            this.checkBoxFillDeionizedWaterCycleRepeat.Name = "checkBoxFillDeionizedWaterCycleRepeat";
            this.checkBoxFillDeionizedWaterCycleRepeat.Size = new System.Drawing.Size(15, 14);
            this.checkBoxFillDeionizedWaterCycleRepeat.TabIndex = 3;
            this.checkBoxFillDeionizedWaterCycleRepeat.UseVisualStyleBackColor = true;
            this.checkBoxFillDeionizedWaterCycleRepeat.CheckedChanged += new System.EventHandler(this.checkBoxFillDeionizedWaterCycleRepeat_CheckedChanged);
            // 
            // checkBoxFillDeionizedWaterCycleBlank
            // 
            this.checkBoxFillDeionizedWaterCycleBlank.AutoSize = true;
            this.checkBoxFillDeionizedWaterCycleBlank.Location = new System.Drawing.Point(8, 11);
            this.checkBoxFillDeionizedWaterCycleBlank.Name = "checkBoxFillDeionizedWaterCycleBlank";
            this.checkBoxFillDeionizedWaterCycleBlank.Size = new System.Drawing.Size(15, 14);
            this.checkBoxFillDeionizedWaterCycleBlank.TabIndex = 0;
            this.checkBoxFillDeionizedWaterCycleBlank.UseVisualStyleBackColor = true;
            this.checkBoxFillDeionizedWaterCycleBlank.CheckedChanged += new System.EventHandler(this.checkBoxFillDeionizedWaterCycleBlank_CheckedChanged);
            // 
            // checkBoxFillDeionizedWaterCycleChannel
            // 
            this.checkBoxFillDeionizedWaterCycleChannel.AutoSize = true;
            this.checkBoxFillDeionizedWaterCycleChannel.Location = new System.Drawing.Point(8, 60);
            this.checkBoxFillDeionizedWaterCycleChannel.Name = "checkBoxFillDeionizedWaterCycleChannel";
            this.checkBoxFillDeionizedWaterCycleChannel.Size = new System.Drawing.Size(15, 14);
            this.checkBoxFillDeionizedWaterCycleChannel.TabIndex = 2;
            this.checkBoxFillDeionizedWaterCycleChannel.UseVisualStyleBackColor = true;
            this.checkBoxFillDeionizedWaterCycleChannel.CheckedChanged += new System.EventHandler(this.checkBoxFillDeionizedWaterCycleChannel_CheckedChanged);
            // 
            // checkBoxFillDeionizedWaterCycleSample
            // 
            this.checkBoxFillDeionizedWaterCycleSample.AutoSize = true;
            this.checkBoxFillDeionizedWaterCycleSample.Location = new System.Drawing.Point(8, 36);
            this.checkBoxFillDeionizedWaterCycleSample.Name = "checkBoxFillDeionizedWaterCycleSample";
            this.checkBoxFillDeionizedWaterCycleSample.Size = new System.Drawing.Size(15, 14);
            this.checkBoxFillDeionizedWaterCycleSample.TabIndex = 1;
            this.checkBoxFillDeionizedWaterCycleSample.UseVisualStyleBackColor = true;
            this.checkBoxFillDeionizedWaterCycleSample.CheckedChanged += new System.EventHandler(this.checkBoxFillDeionizedWaterCycleSample_CheckedChanged);
            // 
            // labelCycleRepeat
            // 
            this.labelCycleRepeat.Location = new System.Drawing.Point(295, 129);
            this.labelCycleRepeat.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCycleRepeat.Name = "labelCycleRepeat";
            this.labelCycleRepeat.Size = new System.Drawing.Size(99, 18);
            this.labelCycleRepeat.TabIndex = 54;
            this.labelCycleRepeat.Text = "Repeat Cycle";
            this.labelCycleRepeat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelCycleRepeat.MouseEnter += new System.EventHandler(this.labelCycleRepeat_MouseEnter);
            this.labelCycleRepeat.MouseLeave += new System.EventHandler(this.labelCycleRepeat_MouseLeave);
            // 
            // labelCycleChannel
            // 
            this.labelCycleChannel.Location = new System.Drawing.Point(295, 105);
            this.labelCycleChannel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCycleChannel.Name = "labelCycleChannel";
            this.labelCycleChannel.Size = new System.Drawing.Size(99, 18);
            this.labelCycleChannel.TabIndex = 53;
            this.labelCycleChannel.Text = "Channel Cycle";
            this.labelCycleChannel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelCycleChannel.MouseEnter += new System.EventHandler(this.labelCycleChannel_MouseEnter);
            this.labelCycleChannel.MouseLeave += new System.EventHandler(this.labelCycleChannel_MouseLeave);
            // 
            // labelCycleSample
            // 
            this.labelCycleSample.Location = new System.Drawing.Point(295, 80);
            this.labelCycleSample.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCycleSample.Name = "labelCycleSample";
            this.labelCycleSample.Size = new System.Drawing.Size(99, 18);
            this.labelCycleSample.TabIndex = 52;
            this.labelCycleSample.Text = "Sample Cycle";
            this.labelCycleSample.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelCycleSample.MouseEnter += new System.EventHandler(this.labelCycleSample_MouseEnter);
            this.labelCycleSample.MouseLeave += new System.EventHandler(this.labelCycleSample_MouseLeave);
            // 
            // labelFillDeionizedWaterCycle
            // 
            this.labelFillDeionizedWaterCycle.Location = new System.Drawing.Point(357, 30);
            this.labelFillDeionizedWaterCycle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelFillDeionizedWaterCycle.Name = "labelFillDeionizedWaterCycle";
            this.labelFillDeionizedWaterCycle.Size = new System.Drawing.Size(114, 18);
            this.labelFillDeionizedWaterCycle.TabIndex = 48;
            this.labelFillDeionizedWaterCycle.Text = "Fill Deionized Water";
            this.labelFillDeionizedWaterCycle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRCRCycle
            // 
            this.labelRCRCycle.Location = new System.Drawing.Point(204, 30);
            this.labelRCRCycle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRCRCycle.Name = "labelRCRCycle";
            this.labelRCRCycle.Size = new System.Drawing.Size(142, 18);
            this.labelRCRCycle.TabIndex = 48;
            this.labelRCRCycle.Text = "S. Rinse/Cleaner/C. Rinse";
            this.labelRCRCycle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCycleBlank
            // 
            this.labelCycleBlank.Location = new System.Drawing.Point(295, 56);
            this.labelCycleBlank.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCycleBlank.Name = "labelCycleBlank";
            this.labelCycleBlank.Size = new System.Drawing.Size(99, 18);
            this.labelCycleBlank.TabIndex = 49;
            this.labelCycleBlank.Text = "Blank Cycle";
            this.labelCycleBlank.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelCycleBlank.MouseEnter += new System.EventHandler(this.labelCycleBlank_MouseEnter);
            this.labelCycleBlank.MouseLeave += new System.EventHandler(this.labelCycleBlank_MouseLeave);
            // 
            // panelRCRCycle
            // 
            this.panelRCRCycle.Controls.Add(this.checkBoxRCRCycleRepeat);
            this.panelRCRCycle.Controls.Add(this.checkBoxRCRCycleBlank);
            this.panelRCRCycle.Controls.Add(this.checkBoxRCRCycleChannel);
            this.panelRCRCycle.Controls.Add(this.checkBoxRCRCycleSample);
            this.panelRCRCycle.Location = new System.Drawing.Point(260, 48);
            this.panelRCRCycle.Margin = new System.Windows.Forms.Padding(2);
            this.panelRCRCycle.Name = "panelRCRCycle";
            this.panelRCRCycle.Size = new System.Drawing.Size(30, 102);
            this.panelRCRCycle.TabIndex = 50;
            // 
            // checkBoxRCRCycleRepeat
            // 
            this.checkBoxRCRCycleRepeat.AutoSize = true;
            this.checkBoxRCRCycleRepeat.Location = new System.Drawing.Point(8, 84);
            this.checkBoxRCRCycleRepeat.Name = "checkBoxRCRCycleRepeat";
            this.checkBoxRCRCycleRepeat.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRCRCycleRepeat.TabIndex = 3;
            this.checkBoxRCRCycleRepeat.UseVisualStyleBackColor = true;
            this.checkBoxRCRCycleRepeat.CheckedChanged += new System.EventHandler(this.checkBoxRCRCycleRepeat_CheckedChanged);
            // 
            // checkBoxRCRCycleBlank
            // 
            this.checkBoxRCRCycleBlank.AutoSize = true;
            this.checkBoxRCRCycleBlank.Location = new System.Drawing.Point(8, 11);
            this.checkBoxRCRCycleBlank.Name = "checkBoxRCRCycleBlank";
            this.checkBoxRCRCycleBlank.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRCRCycleBlank.TabIndex = 0;
            this.checkBoxRCRCycleBlank.UseVisualStyleBackColor = true;
            this.checkBoxRCRCycleBlank.CheckedChanged += new System.EventHandler(this.checkBoxRCRCycleBlank_CheckedChanged);
            // 
            // checkBoxRCRCycleChannel
            // 
            this.checkBoxRCRCycleChannel.AutoSize = true;
            this.checkBoxRCRCycleChannel.Location = new System.Drawing.Point(8, 60);
            this.checkBoxRCRCycleChannel.Name = "checkBoxRCRCycleChannel";
            this.checkBoxRCRCycleChannel.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRCRCycleChannel.TabIndex = 2;
            this.checkBoxRCRCycleChannel.UseVisualStyleBackColor = true;
            this.checkBoxRCRCycleChannel.CheckedChanged += new System.EventHandler(this.checkBoxRCRCycleChannel_CheckedChanged);
            // 
            // checkBoxRCRCycleSample
            // 
            this.checkBoxRCRCycleSample.AutoSize = true;
            this.checkBoxRCRCycleSample.Location = new System.Drawing.Point(8, 36);
            this.checkBoxRCRCycleSample.Name = "checkBoxRCRCycleSample";
            this.checkBoxRCRCycleSample.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRCRCycleSample.TabIndex = 1;
            this.checkBoxRCRCycleSample.UseVisualStyleBackColor = true;
            this.checkBoxRCRCycleSample.CheckedChanged += new System.EventHandler(this.checkBoxRCRCycleSample_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.checkBoxSampleRinse);
            this.panel2.Controls.Add(this.textBoxSampleRinse);
            this.panel2.Controls.Add(this.labelSampleRinse);
            this.panel2.Location = new System.Drawing.Point(5, 28);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(195, 24);
            this.panel2.TabIndex = 0;
            // 
            // checkBoxSampleRinse
            // 
            this.checkBoxSampleRinse.AutoSize = true;
            this.checkBoxSampleRinse.Location = new System.Drawing.Point(8, 6);
            this.checkBoxSampleRinse.Name = "checkBoxSampleRinse";
            this.checkBoxSampleRinse.Size = new System.Drawing.Size(15, 14);
            this.checkBoxSampleRinse.TabIndex = 0;
            this.checkBoxSampleRinse.UseVisualStyleBackColor = true;
            this.checkBoxSampleRinse.CheckedChanged += new System.EventHandler(this.checkBoxSampleRinse_CheckedChanged);
            // 
            // textBoxSampleRinse
            // 
            this.textBoxSampleRinse.Location = new System.Drawing.Point(142, 3);
            this.textBoxSampleRinse.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxSampleRinse.Name = "textBoxSampleRinse";
            this.textBoxSampleRinse.Size = new System.Drawing.Size(50, 20);
            this.textBoxSampleRinse.TabIndex = 1;
            this.textBoxSampleRinse.Text = "0";
            this.textBoxSampleRinse.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxSampleRinse.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxSampleRinse_Validating);
            // 
            // labelSampleRinse
            // 
            this.labelSampleRinse.Location = new System.Drawing.Point(26, 3);
            this.labelSampleRinse.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelSampleRinse.Name = "labelSampleRinse";
            this.labelSampleRinse.Size = new System.Drawing.Size(90, 18);
            this.labelSampleRinse.TabIndex = 36;
            this.labelSampleRinse.Text = "Sample Rinse";
            this.labelSampleRinse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelFillDeionizedWater
            // 
            this.panelFillDeionizedWater.Controls.Add(this.checkBoxFillDeionizedWater);
            this.panelFillDeionizedWater.Controls.Add(this.textBoxFillDeionizedWater);
            this.panelFillDeionizedWater.Controls.Add(this.labelFillDeionizedWater);
            this.panelFillDeionizedWater.Location = new System.Drawing.Point(5, 102);
            this.panelFillDeionizedWater.Margin = new System.Windows.Forms.Padding(2);
            this.panelFillDeionizedWater.Name = "panelFillDeionizedWater";
            this.panelFillDeionizedWater.Size = new System.Drawing.Size(195, 24);
            this.panelFillDeionizedWater.TabIndex = 3;
            // 
            // checkBoxFillDeionizedWater
            // 
            this.checkBoxFillDeionizedWater.AutoSize = true;
            this.checkBoxFillDeionizedWater.Location = new System.Drawing.Point(8, 6);
            this.checkBoxFillDeionizedWater.Name = "checkBoxFillDeionizedWater";
            this.checkBoxFillDeionizedWater.Size = new System.Drawing.Size(15, 14);
            this.checkBoxFillDeionizedWater.TabIndex = 0;
            this.checkBoxFillDeionizedWater.UseVisualStyleBackColor = true;
            this.checkBoxFillDeionizedWater.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // textBoxFillDeionizedWater
            // 
            this.textBoxFillDeionizedWater.Location = new System.Drawing.Point(142, 3);
            this.textBoxFillDeionizedWater.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxFillDeionizedWater.Name = "textBoxFillDeionizedWater";
            this.textBoxFillDeionizedWater.Size = new System.Drawing.Size(50, 20);
            this.textBoxFillDeionizedWater.TabIndex = 1;
            this.textBoxFillDeionizedWater.Text = "0";
            this.textBoxFillDeionizedWater.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxFillDeionizedWater.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxFillDeionizedWater_Validating);
            // 
            // labelFillDeionizedWater
            // 
            this.labelFillDeionizedWater.Location = new System.Drawing.Point(26, 3);
            this.labelFillDeionizedWater.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelFillDeionizedWater.Name = "labelFillDeionizedWater";
            this.labelFillDeionizedWater.Size = new System.Drawing.Size(112, 18);
            this.labelFillDeionizedWater.TabIndex = 36;
            this.labelFillDeionizedWater.Text = "Fill Deionized Water";
            this.labelFillDeionizedWater.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelClean
            // 
            this.panelClean.Controls.Add(this.checkBoxClean);
            this.panelClean.Controls.Add(this.textBoxClean);
            this.panelClean.Controls.Add(this.labelClean);
            this.panelClean.Location = new System.Drawing.Point(5, 53);
            this.panelClean.Margin = new System.Windows.Forms.Padding(2);
            this.panelClean.Name = "panelClean";
            this.panelClean.Size = new System.Drawing.Size(195, 24);
            this.panelClean.TabIndex = 1;
            // 
            // checkBoxClean
            // 
            this.checkBoxClean.AutoSize = true;
            this.checkBoxClean.Location = new System.Drawing.Point(8, 6);
            this.checkBoxClean.Name = "checkBoxClean";
            this.checkBoxClean.Size = new System.Drawing.Size(15, 14);
            this.checkBoxClean.TabIndex = 0;
            this.checkBoxClean.UseVisualStyleBackColor = true;
            this.checkBoxClean.CheckedChanged += new System.EventHandler(this.checkBoxClean_CheckedChanged);
            // 
            // textBoxClean
            // 
            this.textBoxClean.Location = new System.Drawing.Point(142, 3);
            this.textBoxClean.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxClean.Name = "textBoxClean";
            this.textBoxClean.Size = new System.Drawing.Size(50, 20);
            this.textBoxClean.TabIndex = 1;
            this.textBoxClean.Text = "0";
            this.textBoxClean.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxClean.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxClean_Validating);
            // 
            // labelClean
            // 
            this.labelClean.Location = new System.Drawing.Point(26, 3);
            this.labelClean.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelClean.Name = "labelClean";
            this.labelClean.Size = new System.Drawing.Size(90, 18);
            this.labelClean.TabIndex = 36;
            this.labelClean.Text = "Cleaner";
            this.labelClean.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelCleanRinse
            // 
            this.panelCleanRinse.Controls.Add(this.checkBoxCleanRinse);
            this.panelCleanRinse.Controls.Add(this.textBoxCleanRinse);
            this.panelCleanRinse.Controls.Add(this.labelCleanRinse);
            this.panelCleanRinse.Location = new System.Drawing.Point(5, 77);
            this.panelCleanRinse.Margin = new System.Windows.Forms.Padding(2);
            this.panelCleanRinse.Name = "panelCleanRinse";
            this.panelCleanRinse.Size = new System.Drawing.Size(195, 24);
            this.panelCleanRinse.TabIndex = 2;
            // 
            // checkBoxCleanRinse
            // 
            this.checkBoxCleanRinse.AutoSize = true;
            this.checkBoxCleanRinse.Location = new System.Drawing.Point(8, 6);
            this.checkBoxCleanRinse.Name = "checkBoxCleanRinse";
            this.checkBoxCleanRinse.Size = new System.Drawing.Size(15, 14);
            this.checkBoxCleanRinse.TabIndex = 0;
            this.checkBoxCleanRinse.UseVisualStyleBackColor = true;
            this.checkBoxCleanRinse.CheckedChanged += new System.EventHandler(this.checkBoxCleanRinse_CheckedChanged);
            // 
            // textBoxCleanRinse
            // 
            this.textBoxCleanRinse.Location = new System.Drawing.Point(142, 3);
            this.textBoxCleanRinse.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxCleanRinse.Name = "textBoxCleanRinse";
            this.textBoxCleanRinse.Size = new System.Drawing.Size(50, 20);
            this.textBoxCleanRinse.TabIndex = 1;
            this.textBoxCleanRinse.Text = "0";
            this.textBoxCleanRinse.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxCleanRinse.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxCleanRinse_Validating);
            // 
            // labelCleanRinse
            // 
            this.labelCleanRinse.Location = new System.Drawing.Point(26, 3);
            this.labelCleanRinse.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCleanRinse.Name = "labelCleanRinse";
            this.labelCleanRinse.Size = new System.Drawing.Size(90, 18);
            this.labelCleanRinse.TabIndex = 36;
            this.labelCleanRinse.Text = "Cleaner Rinse";
            this.labelCleanRinse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelWait
            // 
            this.panelWait.Controls.Add(this.checkBoxWait);
            this.panelWait.Controls.Add(this.textBoxWait);
            this.panelWait.Controls.Add(this.labelWait);
            this.panelWait.Location = new System.Drawing.Point(5, 126);
            this.panelWait.Margin = new System.Windows.Forms.Padding(2);
            this.panelWait.Name = "panelWait";
            this.panelWait.Size = new System.Drawing.Size(195, 24);
            this.panelWait.TabIndex = 4;
            // 
            // checkBoxWait
            // 
            this.checkBoxWait.AutoSize = true;
            this.checkBoxWait.Location = new System.Drawing.Point(8, 6);
            this.checkBoxWait.Name = "checkBoxWait";
            this.checkBoxWait.Size = new System.Drawing.Size(15, 14);
            this.checkBoxWait.TabIndex = 0;
            this.checkBoxWait.UseVisualStyleBackColor = true;
            this.checkBoxWait.CheckedChanged += new System.EventHandler(this.checkBoxWait_CheckedChanged);
            // 
            // textBoxWait
            // 
            this.textBoxWait.Location = new System.Drawing.Point(142, 3);
            this.textBoxWait.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxWait.Name = "textBoxWait";
            this.textBoxWait.Size = new System.Drawing.Size(50, 20);
            this.textBoxWait.TabIndex = 1;
            this.textBoxWait.Text = "0";
            this.textBoxWait.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxWait.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxWait_Validating);
            // 
            // labelWait
            // 
            this.labelWait.Location = new System.Drawing.Point(26, 3);
            this.labelWait.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelWait.Name = "labelWait";
            this.labelWait.Size = new System.Drawing.Size(90, 18);
            this.labelWait.TabIndex = 36;
            this.labelWait.Text = "Wait";
            this.labelWait.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxDoRCRBeginningOfSQ
            // 
            this.checkBoxDoRCRBeginningOfSQ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxDoRCRBeginningOfSQ.Location = new System.Drawing.Point(278, 61);
            this.checkBoxDoRCRBeginningOfSQ.Name = "checkBoxDoRCRBeginningOfSQ";
            this.checkBoxDoRCRBeginningOfSQ.Size = new System.Drawing.Size(170, 31);
            this.checkBoxDoRCRBeginningOfSQ.TabIndex = 0;
            this.checkBoxDoRCRBeginningOfSQ.Text = "Prior to initial scan perform\r\nS. Rinse/Clean/C. Rinse";
            this.checkBoxDoRCRBeginningOfSQ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxDoRCRBeginningOfSQ.UseVisualStyleBackColor = true;
            this.checkBoxDoRCRBeginningOfSQ.CheckedChanged += new System.EventHandler(this.checkBoxDoRCRBeginningOfSQ_CheckedChanged);
            // 
            // panelFillSample
            // 
            this.panelFillSample.Controls.Add(this.textBoxFillSample);
            this.panelFillSample.Controls.Add(this.labelFillSample);
            this.panelFillSample.Location = new System.Drawing.Point(14, 41);
            this.panelFillSample.Margin = new System.Windows.Forms.Padding(2);
            this.panelFillSample.Name = "panelFillSample";
            this.panelFillSample.Size = new System.Drawing.Size(195, 24);
            this.panelFillSample.TabIndex = 39;
            // 
            // textBoxFillSample
            // 
            this.textBoxFillSample.Location = new System.Drawing.Point(142, 3);
            this.textBoxFillSample.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxFillSample.Name = "textBoxFillSample";
            this.textBoxFillSample.Size = new System.Drawing.Size(50, 20);
            this.textBoxFillSample.TabIndex = 0;
            this.textBoxFillSample.Text = "0";
            this.textBoxFillSample.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxFillSample.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxFillSample_Validating);
            // 
            // labelFillSample
            // 
            this.labelFillSample.Location = new System.Drawing.Point(26, 3);
            this.labelFillSample.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelFillSample.Name = "labelFillSample";
            this.labelFillSample.Size = new System.Drawing.Size(90, 18);
            this.labelFillSample.TabIndex = 36;
            this.labelFillSample.Text = "Fill Sample";
            this.labelFillSample.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelFillBlank
            // 
            this.panelFillBlank.Controls.Add(this.textBoxFillBlank);
            this.panelFillBlank.Controls.Add(this.labelFillBlank);
            this.panelFillBlank.Location = new System.Drawing.Point(14, 16);
            this.panelFillBlank.Margin = new System.Windows.Forms.Padding(2);
            this.panelFillBlank.Name = "panelFillBlank";
            this.panelFillBlank.Size = new System.Drawing.Size(195, 24);
            this.panelFillBlank.TabIndex = 37;
            // 
            // textBoxFillBlank
            // 
            this.textBoxFillBlank.Location = new System.Drawing.Point(142, 3);
            this.textBoxFillBlank.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxFillBlank.Name = "textBoxFillBlank";
            this.textBoxFillBlank.Size = new System.Drawing.Size(50, 20);
            this.textBoxFillBlank.TabIndex = 0;
            this.textBoxFillBlank.Text = "0";
            this.textBoxFillBlank.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxFillBlank.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxFillBlank_Validating);
            // 
            // labelFillBlank
            // 
            this.labelFillBlank.Location = new System.Drawing.Point(26, 3);
            this.labelFillBlank.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelFillBlank.Name = "labelFillBlank";
            this.labelFillBlank.Size = new System.Drawing.Size(90, 18);
            this.labelFillBlank.TabIndex = 36;
            this.labelFillBlank.Text = "Fill Blank";
            this.labelFillBlank.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxEnableMultiSourceSampler
            // 
            this.checkBoxEnableMultiSourceSampler.AutoSize = true;
            this.checkBoxEnableMultiSourceSampler.Location = new System.Drawing.Point(22, 18);
            this.checkBoxEnableMultiSourceSampler.Name = "checkBoxEnableMultiSourceSampler";
            this.checkBoxEnableMultiSourceSampler.Size = new System.Drawing.Size(162, 17);
            this.checkBoxEnableMultiSourceSampler.TabIndex = 35;
            this.checkBoxEnableMultiSourceSampler.Text = "Enable Multi-Source Sampler";
            this.checkBoxEnableMultiSourceSampler.UseVisualStyleBackColor = true;
            this.checkBoxEnableMultiSourceSampler.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // dataGridViewSipper
            // 
            this.dataGridViewSipper.AllowUserToAddRows = false;
            this.dataGridViewSipper.AllowUserToDeleteRows = false;
            this.dataGridViewSipper.AllowUserToResizeRows = false;
            this.dataGridViewSipper.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewSipper.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewSipper.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSipper.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UseBlankFile,
            this.RowFunction,
            this.SampleNum,
            this.SampleID,
            this.Repeats,
            this.BlankFile});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewSipper.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewSipper.Location = new System.Drawing.Point(14, 39);
            this.dataGridViewSipper.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridViewSipper.Name = "dataGridViewSipper";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewSipper.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewSipper.RowTemplate.Height = 24;
            this.dataGridViewSipper.Size = new System.Drawing.Size(465, 131);
            this.dataGridViewSipper.TabIndex = 37;
            this.dataGridViewSipper.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewSipper_EditingControlShowing);
            // 
            // UseBlankFile
            // 
            this.UseBlankFile.HeaderText = "Use";
            this.UseBlankFile.Name = "UseBlankFile";
            this.UseBlankFile.Width = 36;
            // 
            // RowFunction
            // 
            this.RowFunction.HeaderText = "Enable Function";
            this.RowFunction.Name = "RowFunction";
            this.RowFunction.ReadOnly = true;
            this.RowFunction.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // SampleNum
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightGray;
            this.SampleNum.DefaultCellStyle = dataGridViewCellStyle4;
            this.SampleNum.HeaderText = "Sample #";
            this.SampleNum.Name = "SampleNum";
            this.SampleNum.ReadOnly = true;
            this.SampleNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SampleNum.Width = 65;
            // 
            // SampleID
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.SampleID.DefaultCellStyle = dataGridViewCellStyle5;
            this.SampleID.HeaderText = "Sample ID";
            this.SampleID.Name = "SampleID";
            this.SampleID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SampleID.Width = 70;
            // 
            // Repeats
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Repeats.DefaultCellStyle = dataGridViewCellStyle6;
            this.Repeats.HeaderText = "Repeats";
            this.Repeats.Name = "Repeats";
            this.Repeats.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Repeats.Width = 60;
            // 
            // BlankFile
            // 
            this.BlankFile.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.BlankFile.DefaultCellStyle = dataGridViewCellStyle7;
            this.BlankFile.FillWeight = 130F;
            this.BlankFile.HeaderText = "Blank File";
            this.BlankFile.Name = "BlankFile";
            this.BlankFile.ReadOnly = true;
            this.BlankFile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // groupBoxMultiSourceSamplerCtrl
            // 
            this.groupBoxMultiSourceSamplerCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxMultiSourceSamplerCtrl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxMultiSourceSamplerCtrl.Controls.Add(this.labelCyclesPerBlank);
            this.groupBoxMultiSourceSamplerCtrl.Controls.Add(this.textBoxCyclesPerBlank);
            this.groupBoxMultiSourceSamplerCtrl.Controls.Add(this.labelCycles);
            this.groupBoxMultiSourceSamplerCtrl.Controls.Add(this.textBoxCycles);
            this.groupBoxMultiSourceSamplerCtrl.Controls.Add(this.dataGridViewSipper);
            this.groupBoxMultiSourceSamplerCtrl.Controls.Add(this.checkBoxEnableMultiSourceSampler);
            this.groupBoxMultiSourceSamplerCtrl.Location = new System.Drawing.Point(8, 306);
            this.groupBoxMultiSourceSamplerCtrl.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxMultiSourceSamplerCtrl.Name = "groupBoxMultiSourceSamplerCtrl";
            this.groupBoxMultiSourceSamplerCtrl.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxMultiSourceSamplerCtrl.Size = new System.Drawing.Size(492, 174);
            this.groupBoxMultiSourceSamplerCtrl.TabIndex = 30;
            this.groupBoxMultiSourceSamplerCtrl.TabStop = false;
            this.groupBoxMultiSourceSamplerCtrl.Text = "Multi-Source Sampler Control";
            // 
            // labelCyclesPerBlank
            // 
            this.labelCyclesPerBlank.Location = new System.Drawing.Point(311, 16);
            this.labelCyclesPerBlank.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCyclesPerBlank.Name = "labelCyclesPerBlank";
            this.labelCyclesPerBlank.Size = new System.Drawing.Size(136, 18);
            this.labelCyclesPerBlank.TabIndex = 41;
            this.labelCyclesPerBlank.Text = "Sample Cycles per Blank";
            this.labelCyclesPerBlank.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxCyclesPerBlank
            // 
            this.textBoxCyclesPerBlank.Location = new System.Drawing.Point(452, 16);
            this.textBoxCyclesPerBlank.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxCyclesPerBlank.Name = "textBoxCyclesPerBlank";
            this.textBoxCyclesPerBlank.Size = new System.Drawing.Size(27, 20);
            this.textBoxCyclesPerBlank.TabIndex = 42;
            this.textBoxCyclesPerBlank.Text = "0";
            this.textBoxCyclesPerBlank.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxCyclesPerBlank.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxCyclesPerBlank_Validating);
            // 
            // labelCycles
            // 
            this.labelCycles.Location = new System.Drawing.Point(194, 16);
            this.labelCycles.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCycles.Name = "labelCycles";
            this.labelCycles.Size = new System.Drawing.Size(82, 18);
            this.labelCycles.TabIndex = 38;
            this.labelCycles.Text = "Blank Cycles";
            this.labelCycles.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxCycles
            // 
            this.textBoxCycles.Location = new System.Drawing.Point(280, 16);
            this.textBoxCycles.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxCycles.Name = "textBoxCycles";
            this.textBoxCycles.Size = new System.Drawing.Size(27, 20);
            this.textBoxCycles.TabIndex = 40;
            this.textBoxCycles.Text = "0";
            this.textBoxCycles.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxCycles.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxCycles_Validating);
            // 
            // UserCtrlMethodSetupSipper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxMultiSourceSamplerCtrl);
            this.Controls.Add(this.groupBoxSipperTimingMin);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "UserCtrlMethodSetupSipper";
            this.Size = new System.Drawing.Size(507, 483);
            this.Load += new System.EventHandler(this.UserCtrlMethodSetupSipper_Load);
            this.groupBoxSipperTimingMin.ResumeLayout(false);
            this.panelFillStabilization.ResumeLayout(false);
            this.panelFillStabilization.PerformLayout();
            this.panelDrain.ResumeLayout(false);
            this.panelDrain.PerformLayout();
            this.groupBoxCleanSequence.ResumeLayout(false);
            this.panelFillDeionizedWaterCycle.ResumeLayout(false);
            this.panelFillDeionizedWaterCycle.PerformLayout();
            this.panelRCRCycle.ResumeLayout(false);
            this.panelRCRCycle.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelFillDeionizedWater.ResumeLayout(false);
            this.panelFillDeionizedWater.PerformLayout();
            this.panelClean.ResumeLayout(false);
            this.panelClean.PerformLayout();
            this.panelCleanRinse.ResumeLayout(false);
            this.panelCleanRinse.PerformLayout();
            this.panelWait.ResumeLayout(false);
            this.panelWait.PerformLayout();
            this.panelFillSample.ResumeLayout(false);
            this.panelFillSample.PerformLayout();
            this.panelFillBlank.ResumeLayout(false);
            this.panelFillBlank.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSipper)).EndInit();
            this.groupBoxMultiSourceSamplerCtrl.ResumeLayout(false);
            this.groupBoxMultiSourceSamplerCtrl.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBoxSipperTimingMin;
        private System.Windows.Forms.CheckBox checkBoxEnableMultiSourceSampler;
        private System.Windows.Forms.DataGridView dataGridViewSipper;
        private System.Windows.Forms.GroupBox groupBoxMultiSourceSamplerCtrl;
        private System.Windows.Forms.Panel panelFillBlank;
        private System.Windows.Forms.TextBox textBoxFillBlank;
        private System.Windows.Forms.Label labelFillBlank;
        private System.Windows.Forms.Panel panelWait;
        private System.Windows.Forms.TextBox textBoxWait;
        private System.Windows.Forms.Label labelWait;
        private System.Windows.Forms.Panel panelCleanRinse;
        private System.Windows.Forms.CheckBox checkBoxCleanRinse;
        private System.Windows.Forms.TextBox textBoxCleanRinse;
        private System.Windows.Forms.Label labelCleanRinse;
        private System.Windows.Forms.Panel panelClean;
        private System.Windows.Forms.CheckBox checkBoxClean;
        private System.Windows.Forms.TextBox textBoxClean;
        private System.Windows.Forms.Label labelClean;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox checkBoxSampleRinse;
        private System.Windows.Forms.TextBox textBoxSampleRinse;
        private System.Windows.Forms.Label labelSampleRinse;
        private System.Windows.Forms.Panel panelFillSample;
        private System.Windows.Forms.TextBox textBoxFillSample;
        private System.Windows.Forms.Label labelFillSample;
        private System.Windows.Forms.Label labelCycles;
        private System.Windows.Forms.TextBox textBoxCycles;
        private System.Windows.Forms.Label labelCyclesPerBlank;
        private System.Windows.Forms.TextBox textBoxCyclesPerBlank;
        private System.Windows.Forms.CheckBox checkBoxDoRCRBeginningOfSQ;
        private System.Windows.Forms.CheckBox checkBoxWait;
        private System.Windows.Forms.Panel panelFillDeionizedWater;
        private System.Windows.Forms.CheckBox checkBoxFillDeionizedWater;
        private System.Windows.Forms.TextBox textBoxFillDeionizedWater;
        private System.Windows.Forms.Label labelFillDeionizedWater;
        private System.Windows.Forms.Panel panelDrain;
        private System.Windows.Forms.TextBox textBoxDrain;
        private System.Windows.Forms.Label labelDrain;
        private System.Windows.Forms.GroupBox groupBoxCleanSequence;
        private System.Windows.Forms.Label labelDrainInfo;
        private System.Windows.Forms.Label labelFillDeionizedWaterCycle;
        private System.Windows.Forms.Label labelRCRCycle;
        private System.Windows.Forms.Label labelCycleBlank;
        private System.Windows.Forms.Panel panelRCRCycle;
        private System.Windows.Forms.CheckBox checkBoxRCRCycleRepeat;
        private System.Windows.Forms.CheckBox checkBoxRCRCycleBlank;
        private System.Windows.Forms.CheckBox checkBoxRCRCycleChannel;
        private System.Windows.Forms.CheckBox checkBoxRCRCycleSample;
        private System.Windows.Forms.Label labelCycleRepeat;
        private System.Windows.Forms.Label labelCycleChannel;
        private System.Windows.Forms.Label labelCycleSample;
        private System.Windows.Forms.Label labelCleanAndFillInfo;
        private System.Windows.Forms.Panel panelFillDeionizedWaterCycle;
        private System.Windows.Forms.CheckBox checkBoxFillDeionizedWaterCycleRepeat;
        private System.Windows.Forms.CheckBox checkBoxFillDeionizedWaterCycleBlank;
        private System.Windows.Forms.CheckBox checkBoxFillDeionizedWaterCycleChannel;
        private System.Windows.Forms.CheckBox checkBoxFillDeionizedWaterCycleSample;
        private System.Windows.Forms.Panel panelFillStabilization;
        private System.Windows.Forms.CheckBox checkBoxFillStabilization;
        private System.Windows.Forms.TextBox textBoxFillStabilization;
        private System.Windows.Forms.Label labelFillStabilization;
        private System.Windows.Forms.Button buttonSipperSequenceInfo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn UseBlankFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn RowFunction;
        private System.Windows.Forms.DataGridViewTextBoxColumn SampleNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn SampleID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Repeats;
        private System.Windows.Forms.DataGridViewTextBoxColumn BlankFile;
    }
}
