/*
 * Builds the borderless, fixed-size monitor window: a title bar, two group boxes of cycle counters
 * and step indicator labels, a red warning strip, an Abort button, a right-click menu for
 * top-most, screen and corner placement, and a progress timer. Dispose pairs with the code-behind
 * file, which attaches the menu handlers at run time in Load and when the menu opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvraNix
{
    partial class AquSampleQRunMonitorManual
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // These four handlers are attached in code rather than in InitializeComponent, so they
            // are detached here. Removing a handler that was never added does nothing, so this
            // also holds if Load never ran.
            this.tscbRunMonLocation.SelectedIndexChanged -= new System.EventHandler(this.tscbRunMonLocation_SelectedIndexChanged);
            this.tsmiRunMonTopMost.CheckedChanged -= new System.EventHandler(this.tsmiRunMonTopMost_CheckedChanged);
            this.tsmiRunMonTopMost.Click -= new System.EventHandler(this.tsmiRunMonTopMost_Click);
            this.tscbRunMonScreenNum.SelectedIndexChanged -= new System.EventHandler(this.tscbRunMonScreenNum_SelectedIndexChanged);

            // The container owns the context menu strip and the progress timer created with it, so
            // disposing it disposes both.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AquSampleQRunMonitorManual));
            this.contextMenuStripRunMon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiRunMonTopMost = new System.Windows.Forms.ToolStripMenuItem();
            this.tscbRunMonScreenNum = new System.Windows.Forms.ToolStripComboBox();
            this.tscbRunMonLocation = new System.Windows.Forms.ToolStripComboBox();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelCurrBlankCycles = new System.Windows.Forms.Label();
            this.labelChangeSamplePrompt = new System.Windows.Forms.Label();
            this.labelActiveDelay = new System.Windows.Forms.Label();
            this.labelActiveAcquisition = new System.Windows.Forms.Label();
            this.groupBoxTotalSampleQCycles = new System.Windows.Forms.GroupBox();
            this.progressBarTotalExp = new System.Windows.Forms.ProgressBar();
            this.labelRepeatCycles = new System.Windows.Forms.Label();
            this.labelCurrRepeatCycles = new System.Windows.Forms.Label();
            this.labelBlankCycles = new System.Windows.Forms.Label();
            this.labelCurrSampleCycles = new System.Windows.Forms.Label();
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
            // 
            // tscbRunMonScreenNum
            // 
            this.tscbRunMonScreenNum.Name = "tscbRunMonScreenNum";
            this.tscbRunMonScreenNum.Size = new System.Drawing.Size(121, 23);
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
            this.labelTitle.Size = new System.Drawing.Size(304, 18);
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
            this.labelCurrBlankCycles.Size = new System.Drawing.Size(92, 20);
            this.labelCurrBlankCycles.TabIndex = 33;
            this.labelCurrBlankCycles.Text = "1 of 2";
            this.labelCurrBlankCycles.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelChangeSamplePrompt
            // 
            this.labelChangeSamplePrompt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelChangeSamplePrompt.Location = new System.Drawing.Point(4, 16);
            this.labelChangeSamplePrompt.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelChangeSamplePrompt.Name = "labelChangeSamplePrompt";
            this.labelChangeSamplePrompt.Size = new System.Drawing.Size(92, 20);
            this.labelChangeSamplePrompt.TabIndex = 42;
            this.labelChangeSamplePrompt.Text = "Change Sample";
            this.labelChangeSamplePrompt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelChangeSamplePrompt.MouseEnter += new System.EventHandler(this.labelInfo_MouseEnter);
            this.labelChangeSamplePrompt.MouseLeave += new System.EventHandler(this.labelInfo_MouseLeave);
            // 
            // labelActiveDelay
            // 
            this.labelActiveDelay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelActiveDelay.Location = new System.Drawing.Point(102, 16);
            this.labelActiveDelay.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelActiveDelay.Name = "labelActiveDelay";
            this.labelActiveDelay.Size = new System.Drawing.Size(92, 20);
            this.labelActiveDelay.TabIndex = 43;
            this.labelActiveDelay.Text = "Delay";
            this.labelActiveDelay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelActiveDelay.MouseEnter += new System.EventHandler(this.labelInfo_MouseEnter);
            this.labelActiveDelay.MouseLeave += new System.EventHandler(this.labelInfo_MouseLeave);
            // 
            // labelActiveAcquisition
            // 
            this.labelActiveAcquisition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelActiveAcquisition.Location = new System.Drawing.Point(200, 16);
            this.labelActiveAcquisition.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelActiveAcquisition.Name = "labelActiveAcquisition";
            this.labelActiveAcquisition.Size = new System.Drawing.Size(92, 20);
            this.labelActiveAcquisition.TabIndex = 44;
            this.labelActiveAcquisition.Text = "Blank Acq.";
            this.labelActiveAcquisition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelActiveAcquisition.MouseEnter += new System.EventHandler(this.labelInfo_MouseEnter);
            this.labelActiveAcquisition.MouseLeave += new System.EventHandler(this.labelInfo_MouseLeave);
            // 
            // groupBoxTotalSampleQCycles
            // 
            this.groupBoxTotalSampleQCycles.Controls.Add(this.progressBarTotalExp);
            this.groupBoxTotalSampleQCycles.Controls.Add(this.labelRepeatCycles);
            this.groupBoxTotalSampleQCycles.Controls.Add(this.labelCurrRepeatCycles);
            this.groupBoxTotalSampleQCycles.Controls.Add(this.labelBlankCycles);
            this.groupBoxTotalSampleQCycles.Controls.Add(this.labelCurrSampleCycles);
            this.groupBoxTotalSampleQCycles.Controls.Add(this.labelSampleCycles);
            this.groupBoxTotalSampleQCycles.Controls.Add(this.labelCurrBlankCycles);
            this.groupBoxTotalSampleQCycles.Location = new System.Drawing.Point(4, 20);
            this.groupBoxTotalSampleQCycles.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBoxTotalSampleQCycles.Name = "groupBoxTotalSampleQCycles";
            this.groupBoxTotalSampleQCycles.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBoxTotalSampleQCycles.Size = new System.Drawing.Size(296, 78);
            this.groupBoxTotalSampleQCycles.TabIndex = 53;
            this.groupBoxTotalSampleQCycles.TabStop = false;
            this.groupBoxTotalSampleQCycles.Text = "Total Sample Q Cycles";
            // 
            // progressBarTotalExp
            // 
            this.progressBarTotalExp.Location = new System.Drawing.Point(4, 54);
            this.progressBarTotalExp.Name = "progressBarTotalExp";
            this.progressBarTotalExp.Size = new System.Drawing.Size(286, 18);
            this.progressBarTotalExp.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBarTotalExp.TabIndex = 62;
            this.progressBarTotalExp.Value = 25;
            // 
            // labelRepeatCycles
            // 
            this.labelRepeatCycles.Location = new System.Drawing.Point(198, 15);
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
            this.labelCurrRepeatCycles.Location = new System.Drawing.Point(200, 31);
            this.labelCurrRepeatCycles.Name = "labelCurrRepeatCycles";
            this.labelCurrRepeatCycles.Size = new System.Drawing.Size(92, 20);
            this.labelCurrRepeatCycles.TabIndex = 57;
            this.labelCurrRepeatCycles.Text = "2 of 2";
            this.labelCurrRepeatCycles.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.labelCurrSampleCycles.Size = new System.Drawing.Size(92, 20);
            this.labelCurrSampleCycles.TabIndex = 55;
            this.labelCurrSampleCycles.Text = "2 of 3";
            this.labelCurrSampleCycles.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.groupBoxCurrentSipperCycle.Controls.Add(this.labelChangeSamplePrompt);
            this.groupBoxCurrentSipperCycle.Controls.Add(this.labelActiveDelay);
            this.groupBoxCurrentSipperCycle.Controls.Add(this.labelActiveAcquisition);
            this.groupBoxCurrentSipperCycle.Location = new System.Drawing.Point(4, 99);
            this.groupBoxCurrentSipperCycle.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBoxCurrentSipperCycle.Name = "groupBoxCurrentSipperCycle";
            this.groupBoxCurrentSipperCycle.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBoxCurrentSipperCycle.Size = new System.Drawing.Size(296, 63);
            this.groupBoxCurrentSipperCycle.TabIndex = 55;
            this.groupBoxCurrentSipperCycle.TabStop = false;
            this.groupBoxCurrentSipperCycle.Text = "Current Sample Q Cycle";
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(4, 39);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(286, 18);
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
            this.labelErrorIndicator.Size = new System.Drawing.Size(287, 20);
            this.labelErrorIndicator.TabIndex = 64;
            this.labelErrorIndicator.Text = "Error Indicator";
            this.labelErrorIndicator.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonAbort
            // 
            this.buttonAbort.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonAbort.Location = new System.Drawing.Point(124, 189);
            this.buttonAbort.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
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
            // AquSampleQRunMonitorManual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 213);
            this.ContextMenuStrip = this.contextMenuStripRunMon;
            this.ControlBox = false;
            this.Controls.Add(this.labelErrorIndicator);
            this.Controls.Add(this.buttonAbort);
            this.Controls.Add(this.groupBoxCurrentSipperCycle);
            this.Controls.Add(this.groupBoxTotalSampleQCycles);
            this.Controls.Add(this.labelTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.MaximizeBox = false;
            this.Name = "AquSampleQRunMonitorManual";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Aqualog Sample Q Runtime Monitor";
            this.Load += new System.EventHandler(this.AquSampleQRunMonitor_Load);
            this.contextMenuStripRunMon.ResumeLayout(false);
            this.groupBoxTotalSampleQCycles.ResumeLayout(false);
            this.groupBoxCurrentSipperCycle.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private ContextMenuStrip contextMenuStripRunMon;
        private ToolStripMenuItem tsmiRunMonTopMost;
        private ToolStripComboBox tscbRunMonScreenNum;
        private ToolStripComboBox tscbRunMonLocation;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelCurrBlankCycles;
        private System.Windows.Forms.Label labelChangeSamplePrompt;
        private System.Windows.Forms.Label labelActiveDelay;
        private System.Windows.Forms.Label labelActiveAcquisition;
        private System.Windows.Forms.GroupBox groupBoxTotalSampleQCycles;
        private System.Windows.Forms.Label labelCurrSampleCycles;
        private System.Windows.Forms.Label labelCurrRepeatCycles;
        private System.Windows.Forms.ProgressBar progressBarTotalExp;
        private System.Windows.Forms.Label labelRepeatCycles;
        private System.Windows.Forms.Label labelBlankCycles;
        private System.Windows.Forms.Label labelSampleCycles;
        private System.Windows.Forms.GroupBox groupBoxCurrentSipperCycle;
        private System.Windows.Forms.Label labelErrorIndicator;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.Button buttonAbort;
        private System.Windows.Forms.Timer mTimerOperationProgress;
    } // END class AquSampleQRunMonitorManual
} // END namespace EvraNix
