/*
 * Lets the user choose where an interrupted sample queue resumes, by scanning the destination
 * folder named in the ElnoNia object passed in. On load, FindResumePoint reads the folder newest
 * first and groups output files that share a 19-character date prefix into ResumeFileInfoSipper
 * objects. It ends the range the user can resume from at the first null separator it places after
 * a group that reports a queue end. SetControlsOutputFolder then lists every file of those groups,
 * and choosing a row shows that group's cycle values. Resume deletes the files of newer groups,
 * sets ResumeIndex and ResumeBlankFile, and sets DialogResult to OK so the caller can read both
 * properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace EvraNix
{
    public class AquSampleQResumeFormSipper : Form
    {
        /// <summary>
        /// Number of counted groups from the selected one back to the oldest counted one, set by
        /// Resume; stays -1 unless Resume reaches that step.
        /// </summary>
        public int mnResumeIndex;
        /// <summary>
        /// Full path of a .blank file for the resumed run. Load fills it with the newest .blank
        /// file found. Resume empties it and refills it only when blank-file reuse is off.
        /// </summary>
        public string msResumeBlankFile;
        private ElnoNia mAlratoAquSampleQ;
        /// <summary>
        /// Groups built by FindResumePoint, newest first, with null separators after queue ends;
        /// only the entries before mnRfiDataFilesResumeMaxIndex are listed.
        /// </summary>
        private System.Collections.Generic.List<ResumeFileInfoSipper> mRfiDataFiles;
        /// <summary>
        /// The same groups up to the first separator, with no nulls; index 0 is the newest group,
        /// which Resume compares against and counts from.
        /// </summary>
        private System.Collections.Generic.List<ResumeFileInfoSipper> mRfiDataFilesTotal;
        /// <summary>
        /// Index of the first null separator in mRfiDataFiles, which is also the number of listable
        /// groups; -1 until FindResumePoint sets it.
        /// </summary>
        private int mnRfiDataFilesResumeMaxIndex;
        /// <summary>
        /// Date and sample part of the selected row, shown on the label and quoted in the delete
        /// prompt.
        /// </summary>
        private string msCurrentResumePoint;
        private IContainer components;
        private GroupBox groupBoxOutputFolder;
        private ListBox listBoxOutputFolderFiles;
        private Label labelOutputFolder;
        private Label labelResumePoint;
        private Label labelBlankCycle;
        private Label labelBlankCycleVal;
        private Label labelSampleCycleVal;
        private Label labelSampleCycle;
        private Label labelActiveChanVal;
        private Label labelActiveChan;
        private Label labelRepeatCycleVal;
        private Label labelRepeatCycle;
        private Button buttonResume;
        private Button buttonCancel;

        public int ResumeIndex
        {
            get
            {
                return this.mnResumeIndex;
            }
        }

        public string ResumeBlankFile
        {
            get
            {
                return this.msResumeBlankFile;
            }
        }

        /// <summary>
        /// Only stores the queue object; the folder scan waits for the Load event, where its errors
        /// are shown in a message box and turned into a cancel.
        /// </summary>
        public AquSampleQResumeFormSipper(ElnoNia alratoAquSampleQ)
        {
            this.InitializeComponent();
            this.mnResumeIndex = -1;
            this.msResumeBlankFile = "";
            this.mnRfiDataFilesResumeMaxIndex = -1;
            this.mAlratoAquSampleQ = alratoAquSampleQ;
        }

        /// <summary>
        /// Any exception below, including a null queue object, is shown to the user and then routed
        /// through the Cancel handler, so the caller gets DialogResult.Cancel.
        /// </summary>
        private void AquSampleQResumeFormSipper_Load(object sender, EventArgs e)
        {
            try
            {
                this.msCurrentResumePoint = "";
                this.mRfiDataFiles = new System.Collections.Generic.List<ResumeFileInfoSipper>();
                this.mRfiDataFilesTotal = new System.Collections.Generic.List<ResumeFileInfoSipper>();
                if (this.mAlratoAquSampleQ == null)
                {
                    throw new System.Exception("Sample Q object is NULL");
                }
                if (!System.IO.Directory.Exists(this.mAlratoAquSampleQ.mFileSettings.msDestinationFolder))
                {
                    this.Close();
                }
                this.mAlratoAquSampleQ.CalculateTotalExperiments();
                // FindResumePoint must run before SetControlsOutputFolder, which reads the groups
                // and the max index that it builds.
                this.FindResumePoint();
                this.SetControlsOutputFolder();
            }
            catch (System.Exception ex)
            {
                string sError = string.Format("An exception occurred while loading the Resume Form{0}Exception: \"{1}\"", System.Environment.NewLine, ex.Message);
                string caption = "Aqualog Sample Q Resume Load Error";
                MessageBox.Show(sError, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.buttonCancel_Click(null, null);
            }
        }

        /// <summary>
        /// Keeps consecutive output files with the same date prefix in one group. A date change
        /// starts a new group, first adding a null separator if a queue end was flagged, and the
        /// first separator's index becomes mnRfiDataFilesResumeMaxIndex. Example: groups A (one
        /// file), B (two files, reporting a queue end) and C trace to [A, B, null, C, null], max
        /// index 2 and totals [A, B].
        /// </summary>
        private void FindResumePoint()
        {
            bool bFirstIteration = true;
            // Set when a group reports a queue end; the next date change or the end of the loop
            // consumes it by adding a separator.
            bool bExperimentCompleted = false;
            string sDestinationFolder = this.mAlratoAquSampleQ.mFileSettings.msDestinationFolder;
            // The folder is joined with bare file names below, so a trailing backslash is added
            // once here.
            if (!sDestinationFolder.EndsWith("\\"))
            {
                sDestinationFolder += "\\";
            }
            System.IO.DirectoryInfo directoryInfo = new System.IO.DirectoryInfo(sDestinationFolder);
            // Sorting newest first by last write time makes the first experiment XML and the first
            // .blank file found the most recent ones.
            System.IO.FileInfo[] fiFilesInDirectory = directoryInfo.GetFiles().OrderByDescending((System.IO.FileInfo p) => p.LastWriteTime).ToArray<System.IO.FileInfo>();
            string sExperCurr = null;
            string sExperPrev = null;
            ResumeFileInfoSipper rfiPrev = null;
            for (int i = 0; i < fiFilesInDirectory.Length; i++)
            {
                System.IO.FileInfo fileInfo = fiFilesInDirectory[i];
                string name = fileInfo.Name;
                ResumeFileInfoSipper rfi = new ResumeFileInfoSipper(name);
                // Only the two newest experiment XML files are remembered; any later match is
                // ignored.
                if (fileInfo.Extension.CompareTo(".xml") == 0 && name.Contains("_Exper_"))
                {
                    if (sExperCurr == null)
                    {
                        sExperCurr = sDestinationFolder + name;
                    }
                    else
                    {
                        if (sExperPrev == null)
                        {
                            sExperPrev = sDestinationFolder + name;
                        }
                    }
                }
                // Files that fail the name check in ResumeFileInfoSipper, such as the XML files,
                // take no part in grouping.
                if (rfi.IsFileSampleQOutputBasic)
                {
                    if (fileInfo.Extension.CompareTo(".blank") == 0)
                    {
                        // Only the newest .blank file becomes the default resume blank.
                        if (this.msResumeBlankFile != null && this.msResumeBlankFile.Length == 0)
                        {
                            string sResumeBlankfile = string.Copy(sDestinationFolder);
                            sResumeBlankfile += name;
                            this.msResumeBlankFile = sResumeBlankfile;
                        }
                        rfi.BlankFileName = name;
                    }
                    // The first matching file seeds the first group; the date test below then
                    // matches and records its name.
                    if (rfiPrev == null)
                    {
                        rfiPrev = rfi;
                        this.mRfiDataFiles.Add(rfi);
                        if (bFirstIteration && !this.mRfiDataFilesTotal.Contains(rfi))
                        {
                            this.mRfiDataFilesTotal.Add(rfi);
                        }
                    }
                    // Same date prefix as the current group: the file name joins that group, and
                    // rfi serves only for this comparison. The group's own indices, parsed from
                    // its first file, decide whether it ends the queue.
                    if (rfiPrev.DateSubString.CompareTo(rfi.DateSubString) == 0)
                    {
                        rfiPrev.AddFileToCurrentQList(name);
                        if (rfiPrev.IsObjectLastInSampleQ(this.mAlratoAquSampleQ))
                        {
                            bExperimentCompleted = true;
                        }
                    }
                    else
                    {
                        if (bExperimentCompleted)
                        {
                            // Clearing bFirstIteration stops mRfiDataFilesTotal from growing, so only
                            // groups after the most recent queue end are counted for ResumeIndex.
                            bFirstIteration = false;
                            bExperimentCompleted = false;
                            if (this.mnRfiDataFilesResumeMaxIndex == -1)
                            {
                                this.mnRfiDataFilesResumeMaxIndex = this.mRfiDataFiles.Count;
                            }
                            this.mRfiDataFiles.Add(null);
                        }
                        // A group checked only here, for example one with a single file, sets the
                        // flag after its successor is already added. In that case the separator
                        // lands after the successor.
                        if (rfiPrev.IsObjectLastInSampleQ(this.mAlratoAquSampleQ))
                        {
                            bExperimentCompleted = true;
                        }
                        rfiPrev = rfi;
                        this.mRfiDataFiles.Add(rfi);
                        if (bFirstIteration && !this.mRfiDataFilesTotal.Contains(rfi))
                        {
                            this.mRfiDataFilesTotal.Add(rfi);
                        }
                        rfiPrev.AddFileToCurrentQList(name);
                    }
                }
            }
            // A flag still set after the last file adds a trailing separator, and it fixes the max
            // index if none was set yet.
            if (bExperimentCompleted)
            {
                bFirstIteration = false;
                bExperimentCompleted = false;
                if (this.mnRfiDataFilesResumeMaxIndex == -1)
                {
                    this.mnRfiDataFilesResumeMaxIndex = this.mRfiDataFiles.Count;
                }
                this.mRfiDataFiles.Add(null);
            }
            // With no queue end found, every group can be listed, and a final null marks the end.
            if (this.mnRfiDataFilesResumeMaxIndex == -1)
            {
                this.mnRfiDataFilesResumeMaxIndex = this.mRfiDataFiles.Count;
                this.mRfiDataFiles.Add(null);
            }
            // The comparison needs two experiment XML files, so it is skipped when fewer exist.
            if (sExperCurr != null && sExperPrev != null)
            {
                this.CompareTwoExperimentFiles(sExperCurr, sExperPrev);
            }
        }

        /// <summary>
        /// Warns, without stopping the load, when the two newest experiment XML files hash
        /// differently; identical content shows nothing.
        /// </summary>
        private void CompareTwoExperimentFiles(string sExperCurr, string sExperPrev)
        {
            string sExperCurrChecksum = this.GetMD5Checksum(sExperCurr);
            string sExperPrevChecksum = this.GetMD5Checksum(sExperPrev);
            if (sExperCurrChecksum.CompareTo(sExperPrevChecksum) != 0)
            {
                System.Windows.Forms.Application.DoEvents();
                string caption = "Experiment Files Differ";
                string sMessageBoxText = "Warning: The Current Experiment file generated from ";
                sMessageBoxText += "the current Sample Q differs from the Previous Experiment file.";
                sMessageBoxText += System.Environment.NewLine;
                sMessageBoxText += System.Environment.NewLine;
                sMessageBoxText += "The difference may indicate that Sample Q parameters have changed.";
                sMessageBoxText += System.Environment.NewLine;
                sMessageBoxText += System.Environment.NewLine;
                sMessageBoxText += "Current Experiment: ";
                sMessageBoxText += sExperCurr;
                sMessageBoxText += System.Environment.NewLine;
                sMessageBoxText += System.Environment.NewLine;
                sMessageBoxText += "Previous Experiment: ";
                sMessageBoxText += sExperPrev;
                sMessageBoxText += System.Environment.NewLine;
                System.Windows.Forms.MessageBox.Show(sMessageBoxText, caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Hashes the whole file with MD5 and turns the 16-byte digest into a string with the
        /// system default encoding. Callers only test two such strings for equality, so the text
        /// need not be readable.
        /// </summary>
        public string GetMD5Checksum(string filename)
        {
            string result;
            using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
            {
                using (System.IO.FileStream fileStream = System.IO.File.OpenRead(filename))
                {
                    result = System.Text.Encoding.Default.GetString(md5.ComputeHash(fileStream));
                }
            }
            return result;
        }

        /// <summary>
        /// Adds one row per file for each group before the max index, newest group first, so rows
        /// above a selection are newer. Setting index 0 raises SelectedIndexChanged and fills the
        /// detail labels. With no rows, that assignment throws and the empty catch leaves nothing
        /// selected.
        /// </summary>
        private void SetControlsOutputFolder()
        {
            this.labelOutputFolder.Text = this.mAlratoAquSampleQ.mFileSettings.msDestinationFolder;
            try
            {
                for (int i = 0; i < this.mnRfiDataFilesResumeMaxIndex; i++)
                {
                    ResumeFileInfoSipper resumeFileInfoSipper = this.mRfiDataFiles[i];
                    if (resumeFileInfoSipper != null && resumeFileInfoSipper.mslCurrentQFiles.Count > 0)
                    {
                        foreach (string sCurrQFile in resumeFileInfoSipper.mslCurrentQFiles)
                        {
                            ResumeItemInfoSipper rii = new ResumeItemInfoSipper(sCurrQFile, resumeFileInfoSipper);
                            this.listBoxOutputFolderFiles.Items.Add(rii);
                        }
                    }
                }
                this.listBoxOutputFolderFiles.SelectedIndex = 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills the resume point and cycle labels from the group of the selected row. A blank
        /// group greys out the sample, channel and repeat labels, and a repeat cycle of 0 clears
        /// the repeat value.
        /// </summary>
        private void listBoxOutputFolderFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int selectedIndex = this.listBoxOutputFolderFiles.SelectedIndex;
                if (selectedIndex < 0)
                {
                    return;
                }
                object selectedItem = this.listBoxOutputFolderFiles.SelectedItem;
                if (selectedItem.GetType() != typeof(ResumeItemInfoSipper))
                {
                    return;
                }
                ResumeItemInfoSipper resumeItemInfoSipper = (ResumeItemInfoSipper)selectedItem;
                ResumeFileInfoSipper rfi = resumeItemInfoSipper.mRfi;
                // Example: date prefix D and sample part B1S2C3R4 give the resume point
                // "D-B1S2C3R4".
                this.msCurrentResumePoint = string.Format("{0}-{1}", rfi.DateSubString, rfi.SampleSubString);
                this.labelResumePoint.Text = "Resume Point following: " + this.msCurrentResumePoint;
                this.labelBlankCycleVal.Text = rfi.BlankCycle.ToString();
                if (rfi.IsFileBlank)
                {
                    this.labelSampleCycle.Enabled = false;
                    this.labelActiveChan.Enabled = false;
                    this.labelRepeatCycle.Enabled = false;
                    this.labelSampleCycleVal.Text = "";
                    this.labelActiveChanVal.Text = "";
                    this.labelRepeatCycleVal.Text = "";
                }
                else
                {
                    this.labelSampleCycle.Enabled = true;
                    this.labelActiveChan.Enabled = true;
                    this.labelSampleCycleVal.Text = rfi.SampleCycle.ToString();
                    this.labelActiveChanVal.Text = rfi.SampleChanCycle.ToString();
                    if (rfi.RepeatCycle == 0u)
                    {
                        this.labelRepeatCycle.Enabled = false;
                        this.labelRepeatCycleVal.Text = "";
                    }
                    else
                    {
                        this.labelRepeatCycle.Enabled = true;
                        this.labelRepeatCycleVal.Text = rfi.RepeatCycle.ToString();
                    }
                }
            }
            catch
            {
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Deletes the files of newer groups, sets ResumeIndex and ResumeBlankFile, then sets
        /// DialogResult to OK. A row of another type or an exception returns before OK is set, so
        /// the dialog stays open.
        /// </summary>
        private void buttonResume_Click(object sender, EventArgs e)
        {
            try
            {
                int selectedIndex = this.listBoxOutputFolderFiles.SelectedIndex;
                System.Windows.Forms.Application.DoEvents();
                object oItem = this.listBoxOutputFolderFiles.Items[selectedIndex];
                if (oItem.GetType() != typeof(ResumeItemInfoSipper))
                {
                    return;
                }
                ResumeItemInfoSipper resumeItemInfoSipper = (ResumeItemInfoSipper)oItem;
                ResumeFileInfoSipper rfi = resumeItemInfoSipper.mRfi;
                // Resuming from the newest group leaves no other group above it to delete, so only
                // other choices ask for confirmation.
                if (this.mRfiDataFilesTotal[0] != rfi)
                {
                    string sMessageBoxText = "Are you sure that you want to delete ";
                    sMessageBoxText += "all the output files that occur after: ";
                    sMessageBoxText += "\"" + this.msCurrentResumePoint + "\"?";
                    DialogResult dialogResult = MessageBox.Show(sMessageBoxText, "Delete Output Files?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (dialogResult == DialogResult.No)
                    {
                        return;
                    }
                }
                // Worked example: totals [G0, G1, G2] with G1 selected give 3 - 1 = 2; G0 gives 3
                // and G2 gives 1.
                this.mnResumeIndex = this.mRfiDataFilesTotal.Count - this.mRfiDataFilesTotal.IndexOf(rfi);
                // Every row above the selection that belongs to another group deletes all of that
                // group's files. This repeats for each listed row of the group, and failures are
                // only written to the console.
                for (int i = 0; i < selectedIndex; i++)
                {
                    object oItem2 = this.listBoxOutputFolderFiles.Items[i];
                    if (oItem2.GetType() != typeof(ResumeItemInfoSipper))
                    {
                        return;
                    }
                    ResumeItemInfoSipper resumeItemInfoSipper2 = (ResumeItemInfoSipper)oItem2;
                    ResumeFileInfoSipper rfi2 = resumeItemInfoSipper2.mRfi;
                    if (rfi != rfi2)
                    {
                        foreach (string sCurrQ in rfi2.mslCurrentQFiles)
                        {
                            try
                            {
                                // When blank-file reuse is on, .blank files are kept and data
                                // files are deleted.
                                if (this.mAlratoAquSampleQ.mSipperParams.mInfoBlank.mbBlankFileUse)
                                {
                                    System.IO.FileInfo fileInfo = new System.IO.FileInfo(sCurrQ);
                                    if (fileInfo.Extension.CompareTo(".blank") == 0)
                                    {
                                        continue;
                                    }
                                }
                                // mslCurrentQFiles holds bare names, so the folder path is put in
                                // front before deleting.
                                string sCurrQFile = this.mAlratoAquSampleQ.mFileSettings.msDestinationFolder;
                                if (!sCurrQFile.EndsWith("\\"))
                                {
                                    sCurrQFile += "\\";
                                }
                                sCurrQFile += sCurrQ;
                                System.IO.File.Delete(sCurrQFile);
                            }
                            catch (System.Exception ex)
                            {
                                System.Console.WriteLine(ex.Message);
                            }
                        }
                    }
                }
                this.msResumeBlankFile = "";
                // Without blank-file reuse, the nearest .blank file at or below the selected row,
                // meaning the same or an older group, becomes the resume blank. With reuse on, it
                // stays empty.
                if (!this.mAlratoAquSampleQ.mSipperParams.mInfoBlank.mbBlankFileUse)
                {
                    for (int j = this.listBoxOutputFolderFiles.SelectedIndex; j < this.listBoxOutputFolderFiles.Items.Count; j++)
                    {
                        object oItem3 = this.listBoxOutputFolderFiles.Items[j];
                        if (oItem3.GetType() != typeof(ResumeItemInfoSipper))
                        {
                            return;
                        }
                        ResumeItemInfoSipper resumeItemInfoSipper3 = (ResumeItemInfoSipper)oItem3;
                        ResumeFileInfoSipper rfi3 = resumeItemInfoSipper3.mRfi;
                        foreach (string sCurrQ in rfi3.mslCurrentQFiles)
                        {
                            System.IO.FileInfo fileInfo2 = new System.IO.FileInfo(sCurrQ);
                            if (fileInfo2.Extension.CompareTo(".blank") == 0)
                            {
                                this.msResumeBlankFile = this.mAlratoAquSampleQ.mFileSettings.msDestinationFolder;
                                if (this.msResumeBlankFile != null && !this.msResumeBlankFile.EndsWith("\\"))
                                {
                                    this.msResumeBlankFile += "\\";
                                }
                                this.msResumeBlankFile += sCurrQ;
                                break;
                            }
                        }
                        if (this.msResumeBlankFile.Length > 0)
                        {
                            break;
                        }
                    }
                }
                // On a form shown with ShowDialog, setting DialogResult closes it and returns this
                // value to the caller.
                this.DialogResult = DialogResult.OK;
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(AquSampleQResumeFormSipper));
            this.groupBoxOutputFolder = new System.Windows.Forms.GroupBox();
            this.listBoxOutputFolderFiles = new System.Windows.Forms.ListBox();
            this.labelOutputFolder = new System.Windows.Forms.Label();
            this.labelResumePoint = new System.Windows.Forms.Label();
            this.labelBlankCycle = new System.Windows.Forms.Label();
            this.labelBlankCycleVal = new System.Windows.Forms.Label();
            this.labelSampleCycleVal = new System.Windows.Forms.Label();
            this.labelSampleCycle = new System.Windows.Forms.Label();
            this.labelActiveChanVal = new System.Windows.Forms.Label();
            this.labelActiveChan = new System.Windows.Forms.Label();
            this.labelRepeatCycleVal = new System.Windows.Forms.Label();
            this.labelRepeatCycle = new System.Windows.Forms.Label();
            this.buttonResume = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxOutputFolder.SuspendLayout();
            base.SuspendLayout();
            this.groupBoxOutputFolder.Controls.Add(this.listBoxOutputFolderFiles);
            this.groupBoxOutputFolder.Controls.Add(this.labelOutputFolder);
            this.groupBoxOutputFolder.Location = new System.Drawing.Point(13, 4);
            this.groupBoxOutputFolder.Name = "groupBoxOutputFolder";
            this.groupBoxOutputFolder.Size = new System.Drawing.Size(450, 342);
            this.groupBoxOutputFolder.TabIndex = 1;
            this.groupBoxOutputFolder.TabStop = false;
            this.groupBoxOutputFolder.Text = "Output Folder";
            this.listBoxOutputFolderFiles.FormattingEnabled = true;
            this.listBoxOutputFolderFiles.ItemHeight = 16;
            this.listBoxOutputFolderFiles.Location = new System.Drawing.Point(14, 79);
            this.listBoxOutputFolderFiles.Name = "listBoxOutputFolderFiles";
            this.listBoxOutputFolderFiles.Size = new System.Drawing.Size(422, 244);
            this.listBoxOutputFolderFiles.TabIndex = 5;
            this.listBoxOutputFolderFiles.SelectedIndexChanged += new System.EventHandler(this.listBoxOutputFolderFiles_SelectedIndexChanged);
            this.labelOutputFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.labelOutputFolder.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOutputFolder.Location = new System.Drawing.Point(14, 21);
            this.labelOutputFolder.Name = "labelOutputFolder";
            this.labelOutputFolder.Size = new System.Drawing.Size(422, 48);
            this.labelOutputFolder.TabIndex = 4;
            this.labelOutputFolder.Text = "Output Folder";
            this.labelOutputFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelResumePoint.Location = new System.Drawing.Point(7, 349);
            this.labelResumePoint.Name = "labelResumePoint";
            this.labelResumePoint.Size = new System.Drawing.Size(461, 23);
            this.labelResumePoint.TabIndex = 2;
            this.labelResumePoint.Text = "Resume Point following: ";
            this.labelResumePoint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelBlankCycle.Location = new System.Drawing.Point(91, 372);
            this.labelBlankCycle.Name = "labelBlankCycle";
            this.labelBlankCycle.Size = new System.Drawing.Size(142, 23);
            this.labelBlankCycle.TabIndex = 3;
            this.labelBlankCycle.Text = "Blank Cycle:";
            this.labelBlankCycle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelBlankCycleVal.Location = new System.Drawing.Point(244, 372);
            this.labelBlankCycleVal.Name = "labelBlankCycleVal";
            this.labelBlankCycleVal.Size = new System.Drawing.Size(100, 23);
            this.labelBlankCycleVal.TabIndex = 4;
            this.labelBlankCycleVal.Text = "0";
            this.labelBlankCycleVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSampleCycleVal.Location = new System.Drawing.Point(244, 395);
            this.labelSampleCycleVal.Name = "labelSampleCycleVal";
            this.labelSampleCycleVal.Size = new System.Drawing.Size(100, 23);
            this.labelSampleCycleVal.TabIndex = 6;
            this.labelSampleCycleVal.Text = "0";
            this.labelSampleCycleVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSampleCycle.Location = new System.Drawing.Point(94, 395);
            this.labelSampleCycle.Name = "labelSampleCycle";
            this.labelSampleCycle.Size = new System.Drawing.Size(139, 23);
            this.labelSampleCycle.TabIndex = 5;
            this.labelSampleCycle.Text = "Sample Cycle:";
            this.labelSampleCycle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelActiveChanVal.Location = new System.Drawing.Point(244, 418);
            this.labelActiveChanVal.Name = "labelActiveChanVal";
            this.labelActiveChanVal.Size = new System.Drawing.Size(100, 23);
            this.labelActiveChanVal.TabIndex = 8;
            this.labelActiveChanVal.Text = "0";
            this.labelActiveChanVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelActiveChan.Location = new System.Drawing.Point(91, 418);
            this.labelActiveChan.Name = "labelActiveChan";
            this.labelActiveChan.Size = new System.Drawing.Size(142, 23);
            this.labelActiveChan.TabIndex = 7;
            this.labelActiveChan.Text = "Active Channel:";
            this.labelActiveChan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelRepeatCycleVal.Location = new System.Drawing.Point(244, 441);
            this.labelRepeatCycleVal.Name = "labelRepeatCycleVal";
            this.labelRepeatCycleVal.Size = new System.Drawing.Size(100, 23);
            this.labelRepeatCycleVal.TabIndex = 10;
            this.labelRepeatCycleVal.Text = "0";
            this.labelRepeatCycleVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelRepeatCycle.Location = new System.Drawing.Point(91, 441);
            this.labelRepeatCycle.Name = "labelRepeatCycle";
            this.labelRepeatCycle.Size = new System.Drawing.Size(142, 23);
            this.labelRepeatCycle.TabIndex = 9;
            this.labelRepeatCycle.Text = "Repeat Cycle:";
            this.labelRepeatCycle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonResume.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.buttonResume.Location = new System.Drawing.Point(114, 484);
            this.buttonResume.Name = "buttonResume";
            this.buttonResume.Size = new System.Drawing.Size(75, 23);
            this.buttonResume.TabIndex = 11;
            this.buttonResume.Text = "Resume";
            this.buttonResume.UseVisualStyleBackColor = true;
            this.buttonResume.Click += new System.EventHandler(this.buttonResume_Click);
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.buttonCancel.Location = new System.Drawing.Point(286, 484);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 12;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(475, 519);
            base.Controls.Add(this.buttonCancel);
            base.Controls.Add(this.buttonResume);
            base.Controls.Add(this.labelRepeatCycleVal);
            base.Controls.Add(this.labelRepeatCycle);
            base.Controls.Add(this.labelActiveChanVal);
            base.Controls.Add(this.labelActiveChan);
            base.Controls.Add(this.labelSampleCycleVal);
            base.Controls.Add(this.labelSampleCycle);
            base.Controls.Add(this.labelBlankCycleVal);
            base.Controls.Add(this.labelBlankCycle);
            base.Controls.Add(this.labelResumePoint);
            base.Controls.Add(this.groupBoxOutputFolder);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            base.Icon = ((System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon"));
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "AquSampleQResumeFormSipper";
            this.Text = "Aqualog Sample Q Resume";
            base.Load += new System.EventHandler(this.AquSampleQResumeFormSipper_Load);
            this.groupBoxOutputFolder.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
