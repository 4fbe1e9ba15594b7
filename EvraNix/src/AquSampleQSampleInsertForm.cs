/*
 * Shows an always-on-top prompt asking the operator to insert up to four samples, then reports OK
 * to continue or Cancel to stop. SetFormSampleList must be called before the form loads, because
 * the Load handler reads the stored list and parameters. Load uses them to set the title, hide
 * unused position rows, shrink the form and fill each row with text from GetUserSampleDescription.
 * Cancel asks for confirmation, and answering No leaves the dialog open.
 */
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using System;
using System.Drawing;

namespace EvraNix
{
    public class AquSampleQSampleInsertForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Constructor
        /// </summary>
        public AquSampleQSampleInsertForm()
        {
            InitializeComponent();

            this.TopMost = true;
            // SetFormSampleList overwrites this; while false, a single-sample list gets the layout
            // that omits the sample changer position.
            this.mbHasSampleChanger = false;
        }

        /// <summary>
        /// Initialize Form Display for active autochanger sample list insertion
        /// </summary>
        /// <param name="sender">Form that sent SampleInsertForm Load event</param>
        /// <param name="e">Event Args</param>
        private void AquSampleQSampleInsertDelayForm_Load(object sender, EventArgs e)
        {
            // The count is expected to be 1 to 4, the range SetFormSampleList accepts, and it
            // decides which rows stay visible.
            int nNumSamples = this.mlSampleInfo.Count;

            // add s at end of labelIntro.Text and this.Text if nNumSamples > 1
            this.labelIntro.Text = "Please insert the following sample";
            this.Text            = "Please Change Sample";
            // Only counts above one get the plural, e.g. 2 samples gives the title "Please Change
            // Samples".
            if (nNumSamples > 1)
            {
                this.Text += "s";
                labelIntro.Text += "s";
            }
            labelIntro.Text += ":";

            // hide the panels that are not needed for the number of samples.
            int nHeightDeduct = 0;
            System.Windows.Forms.Panel pnLowestVisible = null;

            // Each branch hides the rows below the last one used and records the first hidden
            // panel. Each hidden row takes one panel height (25 as designed) off the form, e.g. 2
            // samples hides rows 3 and 4 and shrinks the form by 50. With 4 samples nothing is
            // hidden and pnLowestVisible stays null.
            if (nNumSamples == 1)
            {
                pnLowestVisible = this.panelInsertPos2;
                this.panelInsertPos2.Visible = false;
                this.panelInsertPos3.Visible = false;
                this.panelInsertPos4.Visible = false;
                nHeightDeduct = 3*panelInsertPos1.Size.Height;
            }
            else if (nNumSamples == 2)
            {
                pnLowestVisible = this.panelInsertPos3;
                this.panelInsertPos3.Visible = false;
                this.panelInsertPos4.Visible = false;
                nHeightDeduct = 2*panelInsertPos1.Size.Height;
            }
            else if (nNumSamples == 3)
            {
                pnLowestVisible = this.panelInsertPos4;
                this.panelInsertPos4.Visible = false;
                nHeightDeduct = panelInsertPos1.Size.Height;
            }

            if (pnLowestVisible != null)
            {
                this.Height -= nHeightDeduct;
                // The instruction label moves up to the first hidden panel's Y and keeps its X,
                // e.g. one sample puts it at 65 instead of 144. The buttons are anchored to the
                // bottom, so they follow the shrink.
                int nInfoLocalY = pnLowestVisible.Location.Y;
                this.labelInfoUserInstruct.Location = new System.Drawing.Point(this.labelInfoUserInstruct.Location.X, nInfoLocalY);
            }

            // If only running one sample and have no sample changer, don't tell operator
            // the sample changer position.
            if (mlSampleInfo.Count == 1 && !mbHasSampleChanger)
            {
                // The description label is hidden here and the position label, normally "SC
                // position 1:", carries the whole description instead.
                InfoBlankSampleManual ibsm = mlSampleInfo[0];
                this.labelScDescription1.Visible = false;

                this.labelScPos1.Text = GetUserSampleDescription(ibsm);
            }
            else
            {
                // cycle through each panel, replacing the text of each.
                for (int n = 0; n < this.mlSampleInfo.Count; n++)
                {
                    // There are only four rows to fill, so any entries past the fourth are
                    // skipped.
                    if (n >= 4)
                        return;

                    InfoBlankSampleManual ibsm = mlSampleInfo[n];
                    string desc = GetUserSampleDescription(ibsm);

                    // Index 3 and anything unexpected both go to the fourth row's description
                    // label.
                    switch (n)
                    {
                        case 0:
                            this.labelScDescription1.Text = desc;
                            break;
                        case 1:
                            this.labelScDescription2.Text = desc;
                            break;
                        case 2:
                            this.labelScDescription3.Text = desc;
                            break;
                        case 3:
                        default:
                            this.labelScDescription4.Text = desc;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Set Sample List
        /// </summary>
        /// <param name="lSampleInfo"></param>
        /// <param name="mp"></param>
        /// <param name="bHasSampleChanger"></param>
        public void SetFormSampleList(List<InfoBlankSampleManual> lSampleInfo, ManualParams mp, bool bHasSampleChanger)
        {
            // null check.
            if (lSampleInfo == null || mp == null)
                return;

            // Null arguments or a list outside 1 to 4 are ignored without notice, so any earlier
            // values stay in the fields.
            if (lSampleInfo.Count <= 0 || lSampleInfo.Count > 4)
                return;

            this.mManualParams = mp;
            this.mbHasSampleChanger = bHasSampleChanger;
            this.mlSampleInfo = lSampleInfo;
        }

        /// <summary>
        /// Get Sample information as a string
        /// </summary>
        /// <param name="ibsm"></param>
        /// <returns></returns>
        private string GetUserSampleDescription(InfoBlankSampleManual ibsm)
        {
            StringBuilder sb = new StringBuilder();

            // Checking the blank index first lets an index past the end return the fixed
            // placeholder without entering the try block. A negative index passes this check and
            // ends in the catch block instead.
            if (ibsm.mnBlankIndex >= this.mManualParams.BlankGroups.Count)
                return "Blank [UNKOWN] - Sample [UNKNOWN]";

            try
            {
                sb.Append("Blank [");

                BlankGroup blank = this.mManualParams.BlankGroups[ibsm.mnBlankIndex];
                // Writes number and ID separated by a colon, e.g. number "3" and ID "B1" give
                // "Blank [3:B1]".
                sb.AppendFormat("{0}:{1}]", blank.msSampleNum, blank.msSampleID);

                // if our marker is just for the blank, finish here
                if (ibsm.mbIsBlank)
                    return sb.ToString();

                // A full entry reads e.g. "Blank [3:B1] - Sample [4:S2]". A sample index past the
                // end closes the text with "UNKNOWN]" instead.
                sb.Append(" - Sample [");
                int nSampleIndex = ibsm.mnSampleIndex;
                if (nSampleIndex >= blank.SampleGroups.Count)
                {
                    sb.Append("UNKNOWN]");
                    return sb.ToString();
                }

                SampleGroup sam = blank.SampleGroups[nSampleIndex];
                sb.AppendFormat("{0}:{1}]", sam.msSampleNum, sam.msSampleID);
            }
            catch (Exception e)
            {
                string s = e.Message;
                // The error text is appended after whatever was built before the exception, so the
                // result can hold a partial description followed by both indexes.
                sb.AppendFormat("ERROR INDEX: B:{0} - S:{1}", ibsm.mnBlankIndex, ibsm.mnSampleIndex);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Continue Button Clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonContinue_Click(object sender, EventArgs e)
        {
            // For a form shown with ShowDialog, setting DialogResult already ends the dialog;
            // Close also covers a form shown modelessly.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Cancel Button Clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The button's own DialogResult is Cancel, so the form's result is already Cancel when
            // this handler runs.
            System.Windows.Forms.DialogResult userResult = System.Windows.Forms.MessageBox.Show(
                "Are you sure you want to terminate Aqualog Sample Q execution?",
                "Terminate Execution?",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning);

            if (userResult == System.Windows.Forms.DialogResult.No)
            {
                // Resetting the result to None is what keeps a modal dialog open after the
                // operator answers No.
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }

            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed on an explicit Dispose call, not from the finalizer
            // path.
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
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonContinue = new System.Windows.Forms.Button();
            this.labelInfoUserInstruct = new System.Windows.Forms.Label();
            this.panelInsertPos1 = new System.Windows.Forms.Panel();
            this.labelScDescription1 = new System.Windows.Forms.Label();
            this.labelScPos1 = new System.Windows.Forms.Label();
            this.labelIntro = new System.Windows.Forms.Label();
            this.panelInsertPos2 = new System.Windows.Forms.Panel();
            this.labelScDescription2 = new System.Windows.Forms.Label();
            this.labelScPos2 = new System.Windows.Forms.Label();
            this.panelInsertPos3 = new System.Windows.Forms.Panel();
            this.labelScDescription3 = new System.Windows.Forms.Label();
            this.labelScPos3 = new System.Windows.Forms.Label();
            this.panelInsertPos4 = new System.Windows.Forms.Panel();
            this.labelScDescription4 = new System.Windows.Forms.Label();
            this.labelScPos4 = new System.Windows.Forms.Label();
            this.panelInsertPos1.SuspendLayout();
            this.panelInsertPos2.SuspendLayout();
            this.panelInsertPos3.SuspendLayout();
            this.panelInsertPos4.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(352, 203);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(100, 28);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonContinue
            // 
            this.buttonContinue.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonContinue.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonContinue.Location = new System.Drawing.Point(203, 203);
            this.buttonContinue.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonContinue.Name = "buttonContinue";
            this.buttonContinue.Size = new System.Drawing.Size(100, 28);
            this.buttonContinue.TabIndex = 8;
            this.buttonContinue.Text = "Continue";
            this.buttonContinue.UseVisualStyleBackColor = true;
            this.buttonContinue.Click += new System.EventHandler(this.buttonContinue_Click);
            // 
            // labelInfoUserInstruct
            // 
            this.labelInfoUserInstruct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelInfoUserInstruct.Location = new System.Drawing.Point(25, 144);
            this.labelInfoUserInstruct.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelInfoUserInstruct.Name = "labelInfoUserInstruct";
            this.labelInfoUserInstruct.Size = new System.Drawing.Size(603, 48);
            this.labelInfoUserInstruct.TabIndex = 12;
            this.labelInfoUserInstruct.Text = "Select \"Continue\" after sample(s) have been changed.\r\nSelect \"Cancel\" to terminate Aqualog Sample Q execution.";
            this.labelInfoUserInstruct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelInsertPos1
            // 
            this.panelInsertPos1.Controls.Add(this.labelScDescription1);
            this.panelInsertPos1.Controls.Add(this.labelScPos1);
            this.panelInsertPos1.Location = new System.Drawing.Point(45, 39);
            this.panelInsertPos1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelInsertPos1.Name = "panelInsertPos1";
            this.panelInsertPos1.Size = new System.Drawing.Size(513, 25);
            this.panelInsertPos1.TabIndex = 13;
            // 
            // labelScDescription1
            // 
            this.labelScDescription1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelScDescription1.Location = new System.Drawing.Point(109, 1);
            this.labelScDescription1.Name = "labelScDescription1";
            this.labelScDescription1.Size = new System.Drawing.Size(480, 23);
            this.labelScDescription1.TabIndex = 15;
            this.labelScDescription1.Text = "Sample 1";
            this.labelScDescription1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelScPos1
            // 
            this.labelScPos1.Location = new System.Drawing.Point(3, 1);
            this.labelScPos1.Name = "labelScPos1";
            this.labelScPos1.Size = new System.Drawing.Size(400, 23);
            this.labelScPos1.TabIndex = 14;
            this.labelScPos1.Text = "SC position 1:";
            this.labelScPos1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelIntro
            // 
            this.labelIntro.Location = new System.Drawing.Point(25, 15);
            this.labelIntro.Name = "labelIntro";
            this.labelIntro.Size = new System.Drawing.Size(321, 23);
            this.labelIntro.TabIndex = 15;
            this.labelIntro.Text = "Please insert the following samples:";
            this.labelIntro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelInsertPos2
            // 
            this.panelInsertPos2.Controls.Add(this.labelScDescription2);
            this.panelInsertPos2.Controls.Add(this.labelScPos2);
            this.panelInsertPos2.Location = new System.Drawing.Point(45, 65);
            this.panelInsertPos2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelInsertPos2.Name = "panelInsertPos2";
            this.panelInsertPos2.Size = new System.Drawing.Size(513, 25);
            this.panelInsertPos2.TabIndex = 16;
            // 
            // labelScDescription2
            // 
            this.labelScDescription2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelScDescription2.Location = new System.Drawing.Point(109, 1);
            this.labelScDescription2.Name = "labelScDescription2";
            this.labelScDescription2.Size = new System.Drawing.Size(480, 23);
            this.labelScDescription2.TabIndex = 15;
            this.labelScDescription2.Text = "Sample 2";
            this.labelScDescription2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelScPos2
            // 
            this.labelScPos2.Location = new System.Drawing.Point(3, 1);
            this.labelScPos2.Name = "labelScPos2";
            this.labelScPos2.Size = new System.Drawing.Size(400, 23);
            this.labelScPos2.TabIndex = 14;
            this.labelScPos2.Text = "SC position 2:";
            this.labelScPos2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelInsertPos3
            // 
            this.panelInsertPos3.Controls.Add(this.labelScDescription3);
            this.panelInsertPos3.Controls.Add(this.labelScPos3);
            this.panelInsertPos3.Location = new System.Drawing.Point(45, 90);
            this.panelInsertPos3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelInsertPos3.Name = "panelInsertPos3";
            this.panelInsertPos3.Size = new System.Drawing.Size(513, 25);
            this.panelInsertPos3.TabIndex = 17;
            // 
            // labelScDescription3
            // 
            this.labelScDescription3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelScDescription3.Location = new System.Drawing.Point(109, 1);
            this.labelScDescription3.Name = "labelScDescription3";
            this.labelScDescription3.Size = new System.Drawing.Size(480, 23);
            this.labelScDescription3.TabIndex = 15;
            this.labelScDescription3.Text = "Sample 3";
            this.labelScDescription3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelScPos3
            // 
            this.labelScPos3.Location = new System.Drawing.Point(3, 1);
            this.labelScPos3.Name = "labelScPos3";
            this.labelScPos3.Size = new System.Drawing.Size(400, 23);
            this.labelScPos3.TabIndex = 14;
            this.labelScPos3.Text = "SC position 3:";
            this.labelScPos3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelInsertPos4
            // 
            this.panelInsertPos4.Controls.Add(this.labelScDescription4);
            this.panelInsertPos4.Controls.Add(this.labelScPos4);
            this.panelInsertPos4.Location = new System.Drawing.Point(45, 114);
            this.panelInsertPos4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelInsertPos4.Name = "panelInsertPos4";
            this.panelInsertPos4.Size = new System.Drawing.Size(513, 25);
            this.panelInsertPos4.TabIndex = 18;
            // 
            // labelScDescription4
            // 
            this.labelScDescription4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelScDescription4.Location = new System.Drawing.Point(109, 1);
            this.labelScDescription4.Name = "labelScDescription4";
            this.labelScDescription4.Size = new System.Drawing.Size(480, 23);
            this.labelScDescription4.TabIndex = 15;
            this.labelScDescription4.Text = "Sample 4";
            this.labelScDescription4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelScPos4
            // 
            this.labelScPos4.Location = new System.Drawing.Point(3, 1);
            this.labelScPos4.Name = "labelScPos4";
            this.labelScPos4.Size = new System.Drawing.Size(400, 23);
            this.labelScPos4.TabIndex = 14;
            this.labelScPos4.Text = "SC position 4:";
            this.labelScPos4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AquSampleQSampleInsertForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(645, 246);
            this.ControlBox = false;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonContinue);
            this.Controls.Add(this.panelInsertPos4);
            this.Controls.Add(this.panelInsertPos3);
            this.Controls.Add(this.panelInsertPos2);
            this.Controls.Add(this.labelIntro);
            this.Controls.Add(this.panelInsertPos1);
            this.Controls.Add(this.labelInfoUserInstruct);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AquSampleQSampleInsertForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Please Change Sample(s)";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.AquSampleQSampleInsertDelayForm_Load);
            this.panelInsertPos1.ResumeLayout(false);
            this.panelInsertPos2.ResumeLayout(false);
            this.panelInsertPos3.ResumeLayout(false);
            this.panelInsertPos4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonContinue;

        /// <summary>
        /// Set by SetFormSampleList and read during Load; it selects the layout that hides the
        /// sample changer position for a single sample.
        /// </summary>
        private bool mbHasSampleChanger;
        /// <summary>
        /// Supplies the blank groups and their sample groups that GetUserSampleDescription indexes
        /// into.
        /// </summary>
        private ManualParams mManualParams;
        /// <summary>
        /// Holds the list from SetFormSampleList; it stays null until a valid list is set.
        /// </summary>
        private List<InfoBlankSampleManual> mlSampleInfo;
        private Label labelInfoUserInstruct;
        private Panel panelInsertPos1;
        private Label labelScDescription1;
        private Label labelScPos1;
        private Label labelIntro;
        private Panel panelInsertPos2;
        private Label labelScDescription2;
        private Label labelScPos2;
        private Panel panelInsertPos3;
        private Label labelScDescription3;
        private Label labelScPos3;
        private Panel panelInsertPos4;
        private Label labelScDescription4;
        private Label labelScPos4;
    }
}
