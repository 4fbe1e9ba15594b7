namespace EvraNix
{
    partial class AquSampleQRunMonitor
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AquSampleQRunMonitor));
            this.contextMenuStripRunMon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiRunMonTopMost = new System.Windows.Forms.ToolStripMenuItem();
            this.tscbRunMonScreenNum = new System.Windows.Forms.ToolStripComboBox();
            this.tscbRunMonLocation = new System.Windows.Forms.ToolStripComboBox();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelCurrBlankCycles = new System.Windows.Forms.Label();
            this.labelActiveBlankSample = new System.Windows.Forms.Label();
            this.labelActiveStablization = new System.Windows.Forms.Label();
            this.labelActiveAcquisition = new System.Windows.Forms.Label();
            this.labelActiveDrain1 = new System.Windows.Forms.Label();
            this.labelActiveRinseSample = new System.Windows.Forms.Label();
            this.labelActiveClearner = new System.Windows.Forms.Label();
            this.labelActiveRinseCleaner = new System.Windows.Forms.Label();
            this.labelActiveDrain2 = new System.Windows.Forms.Label();
            this.labelActiveDeionizedWater = new System.Windows.Forms.Label();
            this.labelActiveWait = new System.Windows.Forms.Label();
            this.labelActiveDrain3 = new System.Windows.Forms.Label();
            this.groupBoxTotalSampleQCycles = new System.Windows.Forms.GroupBox();
            this.progressBarTotalExp = new System.Windows.Forms.ProgressBar();
            this.labelRepeatCycles = new System.Windows.Forms.Label();
            this.labelCurrRepeatCycles = new System.Windows.Forms.Label();
            this.labelCurrChannelCycles = new System.Windows.Forms.Label();
            this.labelBlankCycles = new System.Windows.Forms.Label();
            this.labelCurrSampleCycles = new System.Windows.Forms.Label();
            this.labelChannelCycles = new System.Windows.Forms.Label();
            this.labelSampleCycles = new System.Windows.Forms.Label();
            this.groupBoxCurrentSipperCycle = new System.Windows.Forms.GroupBox();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.labelErrorIndicator = new System.Windows.Forms.Label();
            this.buttonAbort = new System.Windows.Forms.Button();
            this.mTimerOperationProgress = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStripRunMon.SuspendLayout();
            this.groupBoxTotalSampleQCycles.SuspendLayout();
            this.groupBoxCurrentSipperCycle.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStripRunMon
            // 
            this.contextMenuStripRunMon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiRunMonTopMost,
            this.tscbRunMonScreenNum,
            this.tscbRunMonLocation});
            this.contextMenuStripRunMon.Name = "contextMenuStripRunMon";
            this.contextMenuStripRunMon.Size = new System.Drawing.Size(182, 80);
            this.contextMenuStripRunMon.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripRunMon_Opening);
            // 
            // tsmiRunMonTopMost
            // 
            this.tsmiRunMonTopMost.Name = "tsmiRunMonTopMost";
            this.tsmiRunMonTopMost.Size = new System.Drawing.Size(181, 22);
            this.tsmiRunMonTopMost.Text = "Top Most";
            this.tsmiRunMonTopMost.ToolTipText = "Set Runtime Monitor as Top Most Dialog";
            this.tsmiRunMonTopMost.Click += new System.EventHandler(this.tsmiRunMonTopMost_Click);
            // 
            // tscbRunMonScreenNum
            // 
            this.tscbRunMonScreenNum.Name = "tscbRunMonScreenNum";
            this.tscbRunMonScreenNum.Size = new System.Drawing.Size(121, 23);
            this.tscbRunMonScreenNum.SelectedIndexChanged += new System.EventHandler(this.tscbRunMonScreenNum_SelectedIndexChanged);
            // 
            // tscbRunMonLocation
            // 
            this.tscbRunMonLocation.Items.AddRange(new object[] {
            "Top Left",
            "Top Right",
            "Bottom Left",
            "Bottom Right"});
            this.tscbRunMonLocation.Name = "tscbRunMonLocation";
            this.tscbRunMonLocation.Size = new System.Drawing.Size(121, 23);
            // 
            // labelTitle
            // 
            this.labelTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.ForeColor = System.Drawing.Color.White;
            this.labelTitle.Location = new System.Drawing.Point(0, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(393, 18);
            this.labelTitle.TabIndex = 2;
            this.labelTitle.Text = "Aqualog Sample Q Runtime Monitor";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCurrBlankCycles
            // 
            this.labelCurrBlankCycles.BackColor = System.Drawing.Color.White;
            this.labelCurrBlankCycles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCurrBlankCycles.Location = new System.Drawing.Point(4, 31);
            this.labelCurrBlankCycles.Name = "labelCurrBlankCycles";
            this.labelCurrBlankCycles.Size = new System.Drawing.Size(83, 20);
            this.labelCurrBlankCycles.TabIndex = 33;
            this.labelCurrBlankCycles.Text = "1 of 2";
            this.labelCurrBlankCycles.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelActiveBlankSample
            // 
            this.labelActiveBlankSample.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelActiveBlankSample.Location = new System.Drawing.Point(4, 16);
            this.labelActiveBlankSample.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelActiveBlankSample.Name = "labelActiveBlankSample";
            this.labelActiveBlankSample.Size = new System.Drawing.Size(30, 20);
            this.labelActiveBlankSample.TabIndex = 42;
            this.labelActiveBlankSample.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelActiveBlankSample.MouseEnter += new System.EventHandler(this.labelInfo_MouseEnter);
            this.labelActiveBlankSample.MouseLeave += new System.EventHandler(this.labelInfo_MouseLeave);
            // 
            // labelActiveStablization
            // 
            this.labelActiveStablization.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelActiveStablization.Location = new System.Drawing.Point(39, 16);
            this.labelActiveStablization.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelActiveStablization.Name = "labelActiveStablization";
            this.labelActiveStablization.Size = new System.Drawing.Size(30, 20);
            this.labelActiveStablization.TabIndex = 43;
            this.labelActiveStablization.Text = "Stb";
            this.labelActiveStablization.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelActiveStablization.MouseEnter += new System.EventHandler(this.labelInfo_MouseEnter);
            this.labelActiveStablization.MouseLeave += new System.EventHandler(this.labelInfo_MouseLeave);
            // 
            // labelActiveAcquisition
            // 
            this.labelActiveAcquisition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelActiveAcquisition.Location = new System.Drawing.Point(74, 16);
            this.labelActiveAcquisition.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelActiveAcquisition.Name = "labelActiveAcquisition";
            this.labelActiveAcquisition.Size = new System.Drawing.Size(30, 20);
            this.labelActiveAcquisition.TabIndex = 44;
            this.labelActiveAcquisition.Text = "Acq";
            this.labelActiveAcquisition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelActiveAcquisition.MouseEnter += new System.EventHandler(this.labelInfo_MouseEnter);
            this.labelActiveAcquisition.MouseLeave += new System.EventHandler(this.labelInfo_MouseLeave);
            // 
            // labelActiveDrain1
            // 
            this.labelActiveDrain1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelActiveDrain1.Location = new System.Drawing.Point(108, 16);
            this.labelActiveDrain1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelActiveDrain1.Name = "labelActiveDrain1";
            this.labelActiveDrain1.Size = new System.Drawing.Size(30, 20);
            this.labelActiveDrain1.TabIndex = 45;
            this.labelActiveDrain1.Text = "Dr";
            this.labelActiveDrain1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelActiveDrain1.MouseEnter += new System.EventHandler(this.labelInfo_MouseEnter);
            this.labelActiveDrain1.MouseLeave += new System.EventHandler(this.labelInfo_MouseLeave);
            // 
            // labelActiveRinseSample
            // 
            this.labelActiveRinseSample.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelActiveRinseSample.Location = new System.Drawing.Point(142, 16);
            this.labelActiveRinseSample.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelActiveRinseSample.Name = "labelActiveRinseSample";
            this.labelActiveRinseSample.Size = new System.Drawing.Size(30, 20);
            this.labelActiveRinseSample.TabIndex = 46;
            this.labelActiveRinseSample.Text = "SRi";
            this.labelActiveRinseSample.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelActiveRinseSample.MouseEnter += new System.EventHandler(this.labelInfo_MouseEnter);
            this.labelActiveRinseSample.MouseLeave += new System.EventHandler(this.labelInfo_MouseLeave);
            // 
            // labelActiveClearner
            // 
            this.labelActiveClearner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelActiveClearner.Location = new System.Drawing.Point(177, 16);
            this.labelActiveClearner.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelActiveClearner.Name = "labelActiveClearner";
            this.labelActiveClearner.Size = new System.Drawing.Size(30, 20);
            this.labelActiveClearner.TabIndex = 47;
            this.labelActiveClearner.Text = "Cln";
            this.labelActiveClearner.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelActiveClearner.MouseEnter += new System.EventHandler(this.labelInfo_MouseEnter);
            this.labelActiveClearner.MouseLeave += new System.EventHandler(this.labelInfo_MouseLeave);
            // 
            // labelActiveRinseCleaner
            // 
            this.labelActiveRinseCleaner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelActiveRinseCleaner.Location = new System.Drawing.Point(212, 16);
            this.labelActiveRinseCleaner.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelActiveRinseCleaner.Name = "labelActiveRinseCleaner";
            this.labelActiveRinseCleaner.Size = new System.Drawing.Size(30, 20);
            this.labelActiveRinseCleaner.TabIndex = 48;
            this.labelActiveRinseCleaner.Text = "CRi";
            this.labelActiveRinseCleaner.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelActiveRinseCleaner.MouseEnter += new System.EventHandler(this.labelInfo_MouseEnter);
            this.labelActiveRinseCleaner.MouseLeave += new System.EventHandler(this.labelInfo_MouseLeave);
            // 
            // labelActiveDrain2
            // 
            this.labelActiveDrain2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelActiveDrain2.Location = new System.Drawing.Point(246, 16);
            this.labelActiveDrain2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelActiveDrain2.Name = "labelActiveDrain2";
            this.labelActiveDrain2.Size = new System.Drawing.Size(30, 20);
            this.labelActiveDrain2.TabIndex = 49;
            this.labelActiveDrain2.Text = "Dr";
            this.labelActiveDrain2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelActiveDrain2.MouseEnter += new System.EventHandler(this.labelInfo_MouseEnter);
            this.labelActiveDrain2.MouseLeave += new System.EventHandler(this.labelInfo_MouseLeave);
            // 
            // labelActiveDeionizedWater
            // 
            this.labelActiveDeionizedWater.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelActiveDeionizedWater.Location = new System.Drawing.Point(280, 16);
            this.labelActiveDeionizedWater.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelActiveDeionizedWater.Name = "labelActiveDeionizedWater";
            this.labelActiveDeionizedWater.Size = new System.Drawing.Size(30, 20);
            this.labelActiveDeionizedWater.TabIndex = 50;
            this.labelActiveDeionizedWater.Text = "DIW";
            this.labelActiveDeionizedWater.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelActiveDeionizedWater.MouseEnter += new System.EventHandler(this.labelInfo_MouseEnter);
            this.labelActiveDeionizedWater.MouseLeave += new System.EventHandler(this.labelInfo_MouseLeave);
            // 
            // labelActiveWait
            // 
            this.labelActiveWait.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelActiveWait.Location = new System.Drawing.Point(315, 16);
            this.labelActiveWait.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelActiveWait.Name = "labelActiveWait";
            this.labelActiveWait.Size = new System.Drawing.Size(30, 20);
            this.labelActiveWait.TabIndex = 51;
            this.labelActiveWait.Text = "Wait";
            this.labelActiveWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelActiveWait.MouseEnter += new System.EventHandler(this.labelInfo_MouseEnter);
            this.labelActiveWait.MouseLeave += new System.EventHandler(this.labelInfo_MouseLeave);
            // 
            // labelActiveDrain3
            // 
            this.labelActiveDrain3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelActiveDrain3.Location = new System.Drawing.Point(350, 16);
            this.labelActiveDrain3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelActiveDrain3.Name = "labelActiveDrain3";
            this.labelActiveDrain3.Size = new System.Drawing.Size(30, 20);
            this.labelActiveDrain3.TabIndex = 52;
            this.labelActiveDrain3.Text = "Dr";
            this.labelActiveDrain3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelActiveDrain3.MouseEnter += new System.EventHandler(this.labelInfo_MouseEnter);
            this.labelActiveDrain3.MouseLeave += new System.EventHandler(this.labelInfo_MouseLeave);
            // 
            // groupBoxTotalSampleQCycles
            // 
            this.groupBoxTotalSampleQCycles.Controls.Add(this.progressBarTotalExp);
            this.groupBoxTotalSampleQCycles.Controls.Add(this.labelRepeatCycles);
            this.groupBoxTotalSampleQCycles.Controls.Add(this.labelCurrRepeatCycles);
            this.groupBoxTotalSampleQCycles.Controls.Add(this.labelCurrChannelCycles);
            this.groupBoxTotalSampleQCycles.Controls.Add(this.labelBlankCycles);
            this.groupBoxTotalSampleQCycles.Controls.Add(this.labelCurrSampleCycles);
            this.groupBoxTotalSampleQCycles.Controls.Add(this.labelChannelCycles);
            this.groupBoxTotalSampleQCycles.Controls.Add(this.labelSampleCycles);
            this.groupBoxTotalSampleQCycles.Controls.Add(this.labelCurrBlankCycles);
            this.groupBoxTotalSampleQCycles.Location = new System.Drawing.Point(4, 20);
            this.groupBoxTotalSampleQCycles.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxTotalSampleQCycles.Name = "groupBoxTotalSampleQCycles";
            this.groupBoxTotalSampleQCycles.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxTotalSampleQCycles.Size = new System.Drawing.Size(384, 78);
            this.groupBoxTotalSampleQCycles.TabIndex = 53;
            this.groupBoxTotalSampleQCycles.TabStop = false;
            this.groupBoxTotalSampleQCycles.Text = "Total Sample Q Cycles";
            // 
            // progressBarTotalExp
            // 
            this.progressBarTotalExp.Location = new System.Drawing.Point(4, 54);
            this.progressBarTotalExp.Name = "progressBarTotalExp";
            this.progressBarTotalExp.Size = new System.Drawing.Size(375, 18);
            this.progressBarTotalExp.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBarTotalExp.TabIndex = 62;
            this.progressBarTotalExp.Value = 25;
            // 
            // labelRepeatCycles
            // 
            this.labelRepeatCycles.Location = new System.Drawing.Point(296, 15);
            this.labelRepeatCycles.Name = "labelRepeatCycles";
            this.labelRepeatCycles.Size = new System.Drawing.Size(86, 16);
            this.labelRepeatCycles.TabIndex = 61;
            this.labelRepeatCycles.Text = "Repeat Cycles";
            this.labelRepeatCycles.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCurrRepeatCycles
            // 
            this.labelCurrRepeatCycles.BackColor = System.Drawing.Color.White;
            this.labelCurrRepeatCycles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCurrRepeatCycles.Location = new System.Drawing.Point(297, 31);
            this.labelCurrRepeatCycles.Name = "labelCurrRepeatCycles";
            this.labelCurrRepeatCycles.Size = new System.Drawing.Size(83, 20);
            this.labelCurrRepeatCycles.TabIndex = 57;
            this.labelCurrRepeatCycles.Text = "2 of 2";
            this.labelCurrRepeatCycles.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCurrChannelCycles
            // 
            this.labelCurrChannelCycles.BackColor = System.Drawing.Color.White;
            this.labelCurrChannelCycles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCurrChannelCycles.Location = new System.Drawing.Point(200, 31);
            this.labelCurrChannelCycles.Name = "labelCurrChannelCycles";
            this.labelCurrChannelCycles.Size = new System.Drawing.Size(83, 20);
            this.labelCurrChannelCycles.TabIndex = 56;
            this.labelCurrChannelCycles.Text = "2 of 4";
            this.labelCurrChannelCycles.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBlankCycles
            // 
            this.labelBlankCycles.Location = new System.Drawing.Point(4, 15);
            this.labelBlankCycles.Name = "labelBlankCycles";
            this.labelBlankCycles.Size = new System.Drawing.Size(82, 16);
            this.labelBlankCycles.TabIndex = 58;
            this.labelBlankCycles.Text = "Blank Cycles";
            this.labelBlankCycles.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCurrSampleCycles
            // 
            this.labelCurrSampleCycles.BackColor = System.Drawing.Color.White;
            this.labelCurrSampleCycles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCurrSampleCycles.Location = new System.Drawing.Point(102, 31);
            this.labelCurrSampleCycles.Name = "labelCurrSampleCycles";
            this.labelCurrSampleCycles.Size = new System.Drawing.Size(83, 20);
            this.labelCurrSampleCycles.TabIndex = 55;
            this.labelCurrSampleCycles.Text = "2 of 3";
            this.labelCurrSampleCycles.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelChannelCycles
            // 
            this.labelChannelCycles.Location = new System.Drawing.Point(193, 15);
            this.labelChannelCycles.Name = "labelChannelCycles";
            this.labelChannelCycles.Size = new System.Drawing.Size(96, 16);
            this.labelChannelCycles.TabIndex = 60;
            this.labelChannelCycles.Text = "Channel Cycles";
            this.labelChannelCycles.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSampleCycles
            // 
            this.labelSampleCycles.Location = new System.Drawing.Point(102, 15);
            this.labelSampleCycles.Name = "labelSampleCycles";
            this.labelSampleCycles.Size = new System.Drawing.Size(82, 16);
            this.labelSampleCycles.TabIndex = 59;
            this.labelSampleCycles.Text = "Sample Cycles";
            this.labelSampleCycles.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxCurrentSipperCycle
            // 
            this.groupBoxCurrentSipperCycle.Controls.Add(this.progressBar2);
            this.groupBoxCurrentSipperCycle.Controls.Add(this.labelActiveBlankSample);
            this.groupBoxCurrentSipperCycle.Controls.Add(this.labelActiveStablization);
            this.groupBoxCurrentSipperCycle.Controls.Add(this.labelActiveAcquisition);
            this.groupBoxCurrentSipperCycle.Controls.Add(this.labelActiveDrain3);
            this.groupBoxCurrentSipperCycle.Controls.Add(this.labelActiveDrain1);
            this.groupBoxCurrentSipperCycle.Controls.Add(this.labelActiveWait);
            this.groupBoxCurrentSipperCycle.Controls.Add(this.labelActiveRinseSample);
            this.groupBoxCurrentSipperCycle.Controls.Add(this.labelActiveDeionizedWater);
            this.groupBoxCurrentSipperCycle.Controls.Add(this.labelActiveClearner);
            this.groupBoxCurrentSipperCycle.Controls.Add(this.labelActiveDrain2);
            this.groupBoxCurrentSipperCycle.Controls.Add(this.labelActiveRinseCleaner);
            this.groupBoxCurrentSipperCycle.Location = new System.Drawing.Point(4, 99);
            this.groupBoxCurrentSipperCycle.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxCurrentSipperCycle.Name = "groupBoxCurrentSipperCycle";
            this.groupBoxCurrentSipperCycle.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxCurrentSipperCycle.Size = new System.Drawing.Size(384, 63);
            this.groupBoxCurrentSipperCycle.TabIndex = 55;
            this.groupBoxCurrentSipperCycle.TabStop = false;
            this.groupBoxCurrentSipperCycle.Text = "Current Sample Q Cycle";
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(4, 39);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(375, 18);
            this.progressBar2.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar2.TabIndex = 63;
            this.progressBar2.Value = 25;
            // 
            // labelErrorIndicator
            // 
            this.labelErrorIndicator.BackColor = System.Drawing.Color.Red;
            this.labelErrorIndicator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelErrorIndicator.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelErrorIndicator.ForeColor = System.Drawing.Color.Yellow;
            this.labelErrorIndicator.Location = new System.Drawing.Point(9, 164);
            this.labelErrorIndicator.Name = "labelErrorIndicator";
            this.labelErrorIndicator.Size = new System.Drawing.Size(376, 20);
            this.labelErrorIndicator.TabIndex = 64;
            this.labelErrorIndicator.Text = "Error Indicator";
            this.labelErrorIndicator.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonAbort
            // 
            this.buttonAbort.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonAbort.Location = new System.Drawing.Point(169, 189);
            this.buttonAbort.Margin = new System.Windows.Forms.Padding(2);
            this.buttonAbort.Name = "buttonAbort";
            this.buttonAbort.Size = new System.Drawing.Size(56, 19);
            this.buttonAbort.TabIndex = 58;
            this.buttonAbort.Text = "Abort";
            this.buttonAbort.UseVisualStyleBackColor = true;
            this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
            // 
            // mTimerOperationProgress
            // 
            this.mTimerOperationProgress.Interval = 200;
            this.mTimerOperationProgress.Tick += new System.EventHandler(this.mTimerOperationProgress_Tick);
            // 
            // AquSampleQRunMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(393, 213);
            this.ContextMenuStrip = this.contextMenuStripRunMon;
            this.ControlBox = false;
            this.Controls.Add(this.labelErrorIndicator);
            this.Controls.Add(this.buttonAbort);
            this.Controls.Add(this.groupBoxCurrentSipperCycle);
            this.Controls.Add(this.groupBoxTotalSampleQCycles);
            this.Controls.Add(this.labelTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.Name = "AquSampleQRunMonitor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Aqualog Sample Q Runtime Monitor";
            this.Load += new System.EventHandler(this.AquSampleQRunMonitor_Load);
            this.contextMenuStripRunMon.ResumeLayout(false);
            this.groupBoxTotalSampleQCycles.ResumeLayout(false);
            this.groupBoxCurrentSipperCycle.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStripRunMon;
        private System.Windows.Forms.ToolStripMenuItem tsmiRunMonTopMost;
        private System.Windows.Forms.ToolStripComboBox tscbRunMonScreenNum;
        private System.Windows.Forms.ToolStripComboBox tscbRunMonLocation;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelCurrBlankCycles;
        private System.Windows.Forms.Label labelActiveBlankSample;
        private System.Windows.Forms.Label labelActiveStablization;
        private System.Windows.Forms.Label labelActiveAcquisition;
        private System.Windows.Forms.Label labelActiveDrain1;
        private System.Windows.Forms.Label labelActiveRinseSample;
        private System.Windows.Forms.Label labelActiveClearner;
        private System.Windows.Forms.Label labelActiveRinseCleaner;
        private System.Windows.Forms.Label labelActiveDrain2;
        private System.Windows.Forms.Label labelActiveDeionizedWater;
        private System.Windows.Forms.Label labelActiveWait;
        private System.Windows.Forms.Label labelActiveDrain3;
        private System.Windows.Forms.GroupBox groupBoxTotalSampleQCycles;
        private System.Windows.Forms.Label labelCurrSampleCycles;
        private System.Windows.Forms.Label labelCurrChannelCycles;
        private System.Windows.Forms.Label labelCurrRepeatCycles;
        private System.Windows.Forms.ProgressBar progressBarTotalExp;
        private System.Windows.Forms.Label labelRepeatCycles;
        private System.Windows.Forms.Label labelBlankCycles;
        private System.Windows.Forms.Label labelChannelCycles;
        private System.Windows.Forms.Label labelSampleCycles;
        private System.Windows.Forms.GroupBox groupBoxCurrentSipperCycle;
        private System.Windows.Forms.Label labelErrorIndicator;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.Button buttonAbort;
        private System.Windows.Forms.Timer mTimerOperationProgress;
    }
}
