namespace EvraNix
{
    partial class AquSampleQResumeFormManual
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AquSampleQResumeFormManual));
            this.groupBoxOutputFolder = new System.Windows.Forms.GroupBox();
            this.listBoxOutputFolderFiles = new System.Windows.Forms.ListBox();
            this.labelOutputFolder = new System.Windows.Forms.Label();
            this.labelResumePoint = new System.Windows.Forms.Label();
            this.labelBlankCycle = new System.Windows.Forms.Label();
            this.labelBlankCycleVal = new System.Windows.Forms.Label();
            this.labelSampleCycleVal = new System.Windows.Forms.Label();
            this.labelSampleCycle = new System.Windows.Forms.Label();
            this.labelRepeatCycleVal = new System.Windows.Forms.Label();
            this.labelRepeatCycle = new System.Windows.Forms.Label();
            this.buttonResume = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxOutputFolder.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxOutputFolder
            // 
            this.groupBoxOutputFolder.Controls.Add(this.listBoxOutputFolderFiles);
            this.groupBoxOutputFolder.Controls.Add(this.labelOutputFolder);
            this.groupBoxOutputFolder.Location = new System.Drawing.Point(13, 4);
            this.groupBoxOutputFolder.Name = "groupBoxOutputFolder";
            this.groupBoxOutputFolder.Size = new System.Drawing.Size(450, 342);
            this.groupBoxOutputFolder.TabIndex = 1;
            this.groupBoxOutputFolder.TabStop = false;
            this.groupBoxOutputFolder.Text = "Output Folder";
            // 
            // listBoxOutputFolderFiles
            // 
            this.listBoxOutputFolderFiles.FormattingEnabled = true;
            this.listBoxOutputFolderFiles.ItemHeight = 16;
            this.listBoxOutputFolderFiles.Location = new System.Drawing.Point(14, 79);
            this.listBoxOutputFolderFiles.Name = "listBoxOutputFolderFiles";
            this.listBoxOutputFolderFiles.Size = new System.Drawing.Size(422, 244);
            this.listBoxOutputFolderFiles.TabIndex = 5;
            this.listBoxOutputFolderFiles.SelectedIndexChanged += new System.EventHandler(this.listBoxOutputFolderFiles_SelectedIndexChanged);
            // 
            // labelOutputFolder
            // 
            this.labelOutputFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelOutputFolder.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOutputFolder.Location = new System.Drawing.Point(14, 21);
            this.labelOutputFolder.Name = "labelOutputFolder";
            this.labelOutputFolder.Size = new System.Drawing.Size(422, 48);
            this.labelOutputFolder.TabIndex = 4;
            this.labelOutputFolder.Text = "Output Folder";
            this.labelOutputFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelResumePoint
            // 
            this.labelResumePoint.Location = new System.Drawing.Point(12, 349);
            this.labelResumePoint.Name = "labelResumePoint";
            this.labelResumePoint.Size = new System.Drawing.Size(451, 23);
            this.labelResumePoint.TabIndex = 2;
            this.labelResumePoint.Text = "Resume Point following: ";
            this.labelResumePoint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBlankCycle
            // 
            this.labelBlankCycle.Location = new System.Drawing.Point(91, 372);
            this.labelBlankCycle.Name = "labelBlankCycle";
            this.labelBlankCycle.Size = new System.Drawing.Size(142, 23);
            this.labelBlankCycle.TabIndex = 3;
            this.labelBlankCycle.Text = "Blank Cycle:";
            this.labelBlankCycle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelBlankCycleVal
            // 
            this.labelBlankCycleVal.Location = new System.Drawing.Point(244, 372);
            this.labelBlankCycleVal.Name = "labelBlankCycleVal";
            this.labelBlankCycleVal.Size = new System.Drawing.Size(100, 23);
            this.labelBlankCycleVal.TabIndex = 4;
            this.labelBlankCycleVal.Text = "0";
            this.labelBlankCycleVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSampleCycleVal
            // 
            this.labelSampleCycleVal.Location = new System.Drawing.Point(244, 395);
            this.labelSampleCycleVal.Name = "labelSampleCycleVal";
            this.labelSampleCycleVal.Size = new System.Drawing.Size(100, 23);
            this.labelSampleCycleVal.TabIndex = 6;
            this.labelSampleCycleVal.Text = "0";
            this.labelSampleCycleVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSampleCycle
            // 
            this.labelSampleCycle.Location = new System.Drawing.Point(94, 395);
            this.labelSampleCycle.Name = "labelSampleCycle";
            this.labelSampleCycle.Size = new System.Drawing.Size(139, 23);
            this.labelSampleCycle.TabIndex = 5;
            this.labelSampleCycle.Text = "Sample Cycle:";
            this.labelSampleCycle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelRepeatCycleVal
            // 
            this.labelRepeatCycleVal.Location = new System.Drawing.Point(244, 418);
            this.labelRepeatCycleVal.Name = "labelRepeatCycleVal";
            this.labelRepeatCycleVal.Size = new System.Drawing.Size(100, 23);
            this.labelRepeatCycleVal.TabIndex = 10;
            this.labelRepeatCycleVal.Text = "0";
            this.labelRepeatCycleVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelRepeatCycle
            // 
            this.labelRepeatCycle.Location = new System.Drawing.Point(91, 418);
            this.labelRepeatCycle.Name = "labelRepeatCycle";
            this.labelRepeatCycle.Size = new System.Drawing.Size(142, 23);
            this.labelRepeatCycle.TabIndex = 9;
            this.labelRepeatCycle.Text = "Repeat Cycle:";
            this.labelRepeatCycle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonResume
            // 
            this.buttonResume.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonResume.Location = new System.Drawing.Point(114, 461);
            this.buttonResume.Name = "buttonResume";
            this.buttonResume.Size = new System.Drawing.Size(75, 23);
            this.buttonResume.TabIndex = 11;
            this.buttonResume.Text = "Resume";
            this.buttonResume.UseVisualStyleBackColor = true;
            this.buttonResume.Click += new System.EventHandler(this.buttonResume_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonCancel.Location = new System.Drawing.Point(286, 461);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 12;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // AquSampleQResumeFormManual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 496);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonResume);
            this.Controls.Add(this.labelRepeatCycleVal);
            this.Controls.Add(this.labelRepeatCycle);
            this.Controls.Add(this.labelSampleCycleVal);
            this.Controls.Add(this.labelSampleCycle);
            this.Controls.Add(this.labelBlankCycleVal);
            this.Controls.Add(this.labelBlankCycle);
            this.Controls.Add(this.labelResumePoint);
            this.Controls.Add(this.groupBoxOutputFolder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AquSampleQResumeFormManual";
            this.Text = "Aqualog Sample Q Resume";
            this.Load += new System.EventHandler(this.AquSampleQResumeFormManual_Load);
            this.groupBoxOutputFolder.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxOutputFolder;
        private System.Windows.Forms.ListBox listBoxOutputFolderFiles;
        private System.Windows.Forms.Label labelOutputFolder;
        private System.Windows.Forms.Label labelResumePoint;
        private System.Windows.Forms.Label labelBlankCycle;
        private System.Windows.Forms.Label labelBlankCycleVal;
        private System.Windows.Forms.Label labelSampleCycleVal;
        private System.Windows.Forms.Label labelSampleCycle;
        private System.Windows.Forms.Label labelRepeatCycleVal;
        private System.Windows.Forms.Label labelRepeatCycle;
        private System.Windows.Forms.Button buttonResume;
        private System.Windows.Forms.Button buttonCancel;
    }
}
