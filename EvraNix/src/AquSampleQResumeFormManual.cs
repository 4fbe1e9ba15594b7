using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace EvraNix
{
    public partial class AquSampleQResumeFormManual : Form
    {
        // PUBLIC MEMBER VARIABLES
        #region PUBLIC MEMBER VARIABLES

        public int mnResumeIndex;
        public string msResumeBlankFile;

        public int ResumeIndex
        {
            get { return mnResumeIndex; }
        }
        public string ResumeBlankFile
        {
            get { return msResumeBlankFile; }
        }

        #endregion

        // PRIVATE MEMBER VARIABLES
        #region PRIVATE MEMBER VARIABLES

        ElnoNia mAlratoAquSampleQ;

        List<ResumeFileInfoManual> mRfiDataFiles;
        List<ResumeFileInfoManual> mRfiDataFilesTotal;

        int mnRfiDataFilesResumeMaxIndex;

        string msCurrentResumePoint;

        #endregion

        // CONSTRUCTOR
        #region CONSTRUCTOR

        public AquSampleQResumeFormManual(ElnoNia alratoAquSampleQ)
        {
            InitializeComponent();

            mnResumeIndex = -1;
            msResumeBlankFile = "";

            mnRfiDataFilesResumeMaxIndex = -1;

            mAlratoAquSampleQ = alratoAquSampleQ;
        }

        #endregion

        // WINDOWS FUNCTIONS
        #region WINDOWS FUNCTIONS

        private void AquSampleQResumeFormManual_Load(object sender, EventArgs e)
        {
            try
            {
                msCurrentResumePoint = "";

                mRfiDataFiles = new List<ResumeFileInfoManual>();
                mRfiDataFilesTotal = new List<ResumeFileInfoManual>();

                if (mAlratoAquSampleQ == null)
                {
                    throw new Exception("Sample Q object is NULL");
                }

                if (Directory.Exists(mAlratoAquSampleQ.mFileSettings.msDestinationFolder) == false)
                {
                    Close();
                }

                mAlratoAquSampleQ.CalculateTotalExperiments();

                // Find the Resume Point and load list box
                FindResumePoint();

                SetControlsOutputFolder();

                if (mAlratoAquSampleQ.mSettingsScan.mbEnableInjectorAutosampler == true)
                {
                    // "&&" shows a single ampersand because Label treats "&" as a mnemonic marker.
                    labelRepeatCycle.Text = "Tray && Vial:";
                    labelRepeatCycleVal.Text = "";
                }
            }
            catch (Exception exc)
            {
                string sError = string.Format("An exception occurred while loading " +
                            "the Resume Form" + "{0}" + "Exception: \"{1}\"",
                            Environment.NewLine, exc.Message);
                string sCaption = "Aqualog Sample Q Resume Load Error";
                MessageBox.Show(sError, sCaption,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Reuses the Cancel path, so a load failure closes the dialog with
                // DialogResult.Cancel.
                this.buttonCancel_Click(null, null);
            }
        }

        private void FindResumePoint()
        {
            bool bFirstIteration = true;
            bool bExperimentCompleted = false;

            ManualDateTimeFileType manDTFTComparison = ManualDateTimeFileType.None;

            string sDestinationFolder = mAlratoAquSampleQ.mFileSettings.msDestinationFolder;
            // A trailing backslash lets file names be appended directly to form full paths.
            if (sDestinationFolder.EndsWith("\\") == false)
            {
                sDestinationFolder += "\\";
            }

            string sExperCurr = null;
            string sExperPrev = null;
            bool bAfterExperTransition = false;

            DirectoryInfo di = new DirectoryInfo(sDestinationFolder);
            // Files are ordered newest first by last write time, so the first accepted output file
            // is the most recent result and every later list entry is older.
            FileInfo[] fiFilesInDirectory
                = di.GetFiles().OrderByDescending(p => p.LastWriteTime).ToArray();
            ResumeFileInfoManual rfiPrev = null;
            foreach (FileInfo fi in fiFilesInDirectory)
            {
                string sFileName = fi.Name;
                ResumeFileInfoManual rfi = new ResumeFileInfoManual(sFileName);

                if (fi.Extension.CompareTo(".xml") == 0
                        && sFileName.Contains("_Exper_"))
                {
                    // Until the first output file is seen, each older "_Exper_" file replaces
                    // sExperCurr. It ends up as the oldest experiment file that is still newer
                    // than the latest result.
                    if (sExperCurr == null)
                    {
                        sExperCurr = sDestinationFolder + sFileName;
                    }
                    else if (sExperPrev == null)
                    {
                        // bAfterExperTransition turns true at the first accepted output file. The
                        // next experiment file after that becomes sExperPrev, and any older
                        // experiment files are ignored.
                        if (bAfterExperTransition == false)
                        {
                            sExperCurr = sDestinationFolder + sFileName;
                        }
                        else
                        {
                            sExperPrev = sDestinationFolder + sFileName;
                        }
                    }
                }

                if (rfi.IsFileSampleQOutputBasic == true)
                {
                    if (mAlratoAquSampleQ.mSettingsScan.mbEnableInjectorAutosampler == true)
                    {
                        // For the resume point, disregard any file that is part of
                        // an injection. This prevents an issue where Sample Q goes
                        // awry in the middle of an injection.
                        if (rfi.RepeatCycle > 0)
                        {
                            // Repeat-cycle files are skipped before bAfterExperTransition is set,
                            // so they neither count as a transition nor appear as resume points.
                            continue;
                        }
                    }

                    // If execution reaches this point, the file being examined
                    // is one of the output types that we are interested in.

                    bAfterExperTransition = true;

                    // Check datetime types of current and past files
                    if (manDTFTComparison == ManualDateTimeFileType.None)
                    {
                        manDTFTComparison = rfi.mDateTimeFileType;
                    }
                    else if (manDTFTComparison != rfi.mDateTimeFileType)
                    {
                        // Two datetime types have been exceeded.
                        // This should never happen unless the datafiles
                        // have been corrupted or altered.
                        break;
                    }

                    if (fi.Extension.CompareTo(".blank") == 0)
                    {
                        // msResumeBlankFile starts as "" from the constructor. Only the first, and
                        // so newest, .blank file fills it.
                        if (msResumeBlankFile != null
                                && msResumeBlankFile.Length == 0)
                        {
                            string sResumeBlankfile = string.Copy(sDestinationFolder);
                            sResumeBlankfile += sFileName;
                            msResumeBlankFile = sResumeBlankfile;
                        }

                        rfi.BlankFileName = sFileName;
                    }

                    // Compare subset strings
                    if (rfiPrev == null)
                    {
                        rfiPrev = rfi;
                        mRfiDataFiles.Add(rfi);
                        if (bFirstIteration == true && mRfiDataFilesTotal.Contains(rfi) == false)
                        {
                            mRfiDataFilesTotal.Add(rfi);
                        }
                    }
                    // Consecutive files with the same SampleSubString belong to one entry. Each
                    // entry collects every file name for that sample.
                    if (rfiPrev.SampleSubString.CompareTo(rfi.SampleSubString) == 0)
                    {
                        rfiPrev.AddFileToCurrentQList(sFileName);

                        if (rfiPrev.IsObjectLastInSampleQ(mAlratoAquSampleQ) == true)
                        {
                            bExperimentCompleted = true;
                        }
                    }
                    else
                    {
                        // The previous group ended its experiment, so a null separator goes in
                        // before this file. mnRfiDataFilesResumeMaxIndex records where the first
                        // separator sits, and only entries before it are listed.
                        if (bExperimentCompleted == true)
                        {
                            // When bExperimentCompleted == true, a null variable value
                            // is kept in place of the ResumeFileInfoManual where the
                            // transition occurs between one experiment and the next.
                            // This allows the listBox item for that value to be skipped.

                            bFirstIteration = false;
                            bExperimentCompleted = false;

                            if (mnRfiDataFilesResumeMaxIndex == -1)
                            {
                                mnRfiDataFilesResumeMaxIndex = mRfiDataFiles.Count;
                            }
                            mRfiDataFiles.Add(null);
                        }

                        // The flag is set here but only acts on the next group change. That way
                        // the separator falls between this group and the next one.
                        if (rfiPrev.IsObjectLastInSampleQ(mAlratoAquSampleQ) == true)
                        {
                            bExperimentCompleted = true;
                        }

                        rfiPrev = rfi;
                        mRfiDataFiles.Add(rfi);
                        if (bFirstIteration == true && mRfiDataFilesTotal.Contains(rfi) == false)
                        {
                            mRfiDataFilesTotal.Add(rfi);
                        }
                        rfiPrev.AddFileToCurrentQList(sFileName);
                    }
                }
            }

            // The oldest group processed may also close an experiment. A separator is added for it
            // the same way as inside the loop.
            if (bExperimentCompleted == true)
            {
                // When bExperimentCompleted == true, a null variable value
                // is kept in place of the ResumeFileInfoManual where the
                // transition occurs between one experiment and the next.
                // This allows the listBox item for that value to be skipped.

                bFirstIteration = false;
                bExperimentCompleted = false;

                if (mnRfiDataFilesResumeMaxIndex == -1)
                {
                    mnRfiDataFilesResumeMaxIndex = mRfiDataFiles.Count;
                }
                mRfiDataFiles.Add(null);
            }

            // No experiment boundary was found, so every collected entry is listable. The null
            // keeps the list ending in a separator at the max index.
            if (mnRfiDataFilesResumeMaxIndex == -1)
            {
                mnRfiDataFilesResumeMaxIndex = mRfiDataFiles.Count;
                mRfiDataFiles.Add(null);
            }

            // At most two experiment files are compared: the newest one and the first older one
            // after a result file.
            CompareTwoExperimentFiles(sExperCurr, sExperPrev);

            bool bResumingIncorrectDateTimeStyle = false;
            // DateTime1 corresponds to style 0 and DateTime2 to style 1. If no output file was
            // accepted the type stays None, and no check runs.
            if (manDTFTComparison == ManualDateTimeFileType.DateTime1)
            {
                if (mAlratoAquSampleQ.mFileSettings.mbUseDateTimeFileLabel == false)
                {
                    bResumingIncorrectDateTimeStyle = true;
                }
                else if (mAlratoAquSampleQ.mFileSettings.mnDateTimeFileLabelStyle != 0)
                {
                    bResumingIncorrectDateTimeStyle = true;
                }
            }
            else if (manDTFTComparison == ManualDateTimeFileType.DateTime2)
            {
                if (mAlratoAquSampleQ.mFileSettings.mbUseDateTimeFileLabel == false)
                {
                    bResumingIncorrectDateTimeStyle = true;
                }
                else if (mAlratoAquSampleQ.mFileSettings.mnDateTimeFileLabelStyle != 1)
                {
                    bResumingIncorrectDateTimeStyle = true;
                }
            }
            else if (manDTFTComparison == ManualDateTimeFileType.NotUsed)
            {
                if (mAlratoAquSampleQ.mFileSettings.mbUseDateTimeFileLabel == true)
                {
                    bResumingIncorrectDateTimeStyle = true;
                }
            }

            if (bResumingIncorrectDateTimeStyle == true)
            {
                // On a style mismatch the dialog is left with Cancel as the only action.
                buttonResume.Enabled = false;
                listBoxOutputFolderFiles.Enabled = false;
                labelResumePoint.Visible = false;
                labelBlankCycle.Visible = false;
                labelSampleCycle.Visible = false;
                labelRepeatCycle.Visible = false;
                labelBlankCycleVal.Visible = false;
                labelSampleCycleVal.Visible = false;
                labelRepeatCycleVal.Visible = false;
                // Refresh and DoEvents paint the disabled controls before the modal message box
                // blocks the UI thread.
                this.Refresh();
                Application.DoEvents();

                string sCaption = "Date & Time Settings";
                string sMessageBoxText = "Error: The Current Date & Time settings of this "
                        + "Sample Q does not match the file naming convention of "
                        + "the latest result files.";
                sMessageBoxText += Environment.NewLine;
                sMessageBoxText += Environment.NewLine;
                sMessageBoxText += "Current Settings for Sample Q Date & Time: ";
                sMessageBoxText += Environment.NewLine;
                if (mAlratoAquSampleQ.mFileSettings.mbUseDateTimeFileLabel == false)
                {
                    sMessageBoxText += "Not Used";
                }
                else if (mAlratoAquSampleQ.mFileSettings.mnDateTimeFileLabelStyle == 0)
                {
                    sMessageBoxText += "YYYY-MM-DD-HH-MM-SS";
                }
                else if (mAlratoAquSampleQ.mFileSettings.mnDateTimeFileLabelStyle == 1)
                {
                    sMessageBoxText += "YYMMDD-HH-MM-SS";
                }
                sMessageBoxText += Environment.NewLine;
                sMessageBoxText += Environment.NewLine;
                sMessageBoxText += "Recent Sample Q Result files Date & Time: ";
                sMessageBoxText += Environment.NewLine;
                if (manDTFTComparison == ManualDateTimeFileType.NotUsed)
                {
                    sMessageBoxText += "Not Used";
                }
                else if (manDTFTComparison == ManualDateTimeFileType.DateTime1)
                {
                    sMessageBoxText += "YYYY-MM-DD-HH-MM-SS";
                }
                else if (manDTFTComparison == ManualDateTimeFileType.DateTime2)
                {
                    sMessageBoxText += "YYMMDD-HH-MM-SS";
                }

                MessageBox.Show(sMessageBoxText, sCaption,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CompareTwoExperimentFiles(string sExperCurr, string sExperPrev)
        {
            // With fewer than two experiment files found there is nothing to compare, and no
            // warning is shown.
            if (sExperCurr == null || sExperPrev == null)
            {
                return;
            }

            string sExperCurrChecksum = GetMD5Checksum(sExperCurr);
            string sExperPrevChecksum = GetMD5Checksum(sExperPrev);

            // An ordinal comparison of the two hash strings. Identical file bytes give identical
            // hashes and so equal strings.
            if (sExperCurrChecksum.CompareTo(sExperPrevChecksum) != 0)
            {
                Application.DoEvents();

                string sCaption = "Experiment Files Differ";
                string sMessageBoxText = "Warning: The Current Experiment file generated from "
                        + "the current Sample Q differs from the Previous Experiment file.";
                sMessageBoxText += Environment.NewLine;
                sMessageBoxText += Environment.NewLine;
                sMessageBoxText += "The difference may indicate that Sample Q parameters have changed.";
                sMessageBoxText += Environment.NewLine;
                sMessageBoxText += Environment.NewLine;
                sMessageBoxText += "Current Experiment: ";
                sMessageBoxText += sExperCurr;
                sMessageBoxText += Environment.NewLine;
                sMessageBoxText += Environment.NewLine;
                sMessageBoxText += "Previous Experiment: ";
                sMessageBoxText += sExperPrev;
                sMessageBoxText += Environment.NewLine; 

                MessageBox.Show(sMessageBoxText, sCaption,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Retrieve the MD5 hash for comparing two files.
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public string GetMD5Checksum(string filename)
        {
            using (var md5 = MD5.Create())
            {
                using (var stream = File.OpenRead(filename))
                {
                    // The hash bytes are turned into a string only so two files can be compared.
                    // The text itself is never shown.
                    return Encoding.Default.GetString(md5.ComputeHash(stream));
                }
            }
        }

        private void SetControlsOutputFolder()
        {
            labelOutputFolder.Text = mAlratoAquSampleQ.mFileSettings.msDestinationFolder;

            try
            {
                // Stopping at the max index limits the list to the newest run. Each file of a
                // group becomes its own list item, and all of them share the same group object.
                for (int nFi = 0; nFi < mnRfiDataFilesResumeMaxIndex; nFi++)
                {
                    ResumeFileInfoManual rfi = (ResumeFileInfoManual)mRfiDataFiles[nFi];

                    if (rfi != null && rfi.mslCurrentQFiles.Count > 0)
                    {
                        foreach (string sCurrQFile in rfi.mslCurrentQFiles)
                        {
                            ResumeItemInfoManual rii = new ResumeItemInfoManual(sCurrQFile, rfi);
                            listBoxOutputFolderFiles.Items.Add(rii);

                        }
                    }
                }

                // Selecting index 0 raises SelectedIndexChanged, which fills the labels. With an
                // empty list this throws and is caught below.
                listBoxOutputFolderFiles.SelectedIndex = 0;
            }
            catch (Exception exc)
            {
                string sErrorMessage = exc.Message;
            }
        }

        #endregion

        // CONTROL FUNCTIONS
        #region CONTROL FUNCTIONS

        private void listBoxOutputFolderFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int nIndex = listBoxOutputFolderFiles.SelectedIndex;

                // SelectedIndex is -1 when nothing is selected.
                if (nIndex < 0)
                {
                    return;
                }

                // Retrieve the ListBox item at the selected index.
                // Each ListBox item contains a ResumeItemInfoManual.
                object oItem = listBoxOutputFolderFiles.SelectedItem;

                // Items are only ever added as ResumeItemInfoManual, so this guard passes for
                // every listed entry.
                if (oItem.GetType() != typeof(ResumeItemInfoManual))
                {
                    return;
                }

                ResumeItemInfoManual rii = (ResumeItemInfoManual)oItem;

                ResumeFileInfoManual rfi = rii.mRfi;

                // Set the Resume Point label
                msCurrentResumePoint
                        = string.Format("{0}{1}", rfi.DateSubString,
                                rfi.SampleSubString);

                labelResumePoint.Text = "Resume Point following: " + msCurrentResumePoint;

                // Blank files show only the blank cycle. The sample and repeat values are cleared
                // for them.
                labelBlankCycleVal.Text = rfi.BlankCycle.ToString();

                if (rfi.IsFileBlank == true)
                {
                    labelSampleCycle.Enabled = false;
                    if (mAlratoAquSampleQ.mSettingsScan.mbEnableInjectorAutosampler == false)
                    {
                        labelRepeatCycle.Enabled = false;
                    }

                    labelSampleCycleVal.Text = "";
                    labelRepeatCycleVal.Text = "";
                }
                else
                {
                    labelSampleCycle.Enabled = true;

                    labelSampleCycleVal.Text = rfi.SampleCycle.ToString();

                    if (rfi.RepeatCycle == 0)
                    {
                        if (mAlratoAquSampleQ.mSettingsScan.mbEnableInjectorAutosampler == false)
                        {
                            labelRepeatCycle.Enabled = false;
                        }
                        else
                        {
                            labelRepeatCycle.Enabled = true;
                        }

                        labelRepeatCycleVal.Text = "";
                    }
                    else
                    {
                        labelRepeatCycle.Enabled = true;

                        labelRepeatCycleVal.Text = rfi.RepeatCycle.ToString();
                    }
                }

                // With the injector/autosampler enabled, the repeat-cycle row shows tray and vial
                // instead of a repeat count. It is re-enabled here whatever the branches above
                // chose.
                if (mAlratoAquSampleQ.mSettingsScan.mbEnableInjectorAutosampler == true)
                {
                    labelRepeatCycle.Enabled = true;
                    labelRepeatCycle.Visible = true;
                    labelRepeatCycleVal.Enabled = true;
                    labelRepeatCycleVal.Visible = true;

                    {
                        InjectorParams injParams = mAlratoAquSampleQ.mInjectorParams;

                        // Set the Repeat Cycle label
                        string sTrayVialLabel = injParams.GetTrayVialStringFromIndices(rfi);
                        if (sTrayVialLabel != null)
                        {
                            labelRepeatCycleVal.Text = sTrayVialLabel;
                        }
                        else
                        {
                            labelRepeatCycleVal.Text = "";
                        }

                        if (ConfirmInjectorStartingTrayVialPos(rfi) == false)
                        {
                            return;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                string sErrorMessage = exc.Message;
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void buttonResume_Click(object sender, EventArgs e)
        {
            try
            {
                int nIndex = listBoxOutputFolderFiles.SelectedIndex;
                Application.DoEvents();

                object oItem = listBoxOutputFolderFiles.Items[nIndex];

                if (oItem.GetType() != typeof(ResumeItemInfoManual))
                {
                    return;
                }

                ResumeItemInfoManual rii = (ResumeItemInfoManual)oItem;

                ResumeFileInfoManual rfi = rii.mRfi;

                // Index 0 of the total list is the newest entry. Resuming there deletes nothing,
                // so no confirmation is asked.
                if (mRfiDataFilesTotal[0] != rfi)
                {
                    string sMessageBoxText = "Are you sure that you want to delete ";
                    sMessageBoxText += "all the output files that occur after: ";
                    sMessageBoxText += "\"" + msCurrentResumePoint + "\"?";
                    DialogResult dialogResult = MessageBox.Show(sMessageBoxText, "Delete Output Files?",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                    if (dialogResult == DialogResult.No)
                    {
                        return;
                    }
                }

                mnResumeIndex = mRfiDataFilesTotal.Count()
                        - mRfiDataFilesTotal.IndexOf(rfi);
                int i = 0;
                // List items above the selection are newer results. Their files are removed, while
                // items belonging to the selected group are kept.
                for (i = 0; i < nIndex; i++)
                {
                    object oItem2 = listBoxOutputFolderFiles.Items[i];

                    if (oItem2.GetType() != typeof(ResumeItemInfoManual))
                    {
                        return;
                    }

                    ResumeItemInfoManual rii2 = (ResumeItemInfoManual)oItem2;

                    ResumeFileInfoManual rfi2 = rii2.mRfi;

                    if (rfi != rfi2)
                    {
                        foreach (string sCurrQ in rfi2.mslCurrentQFiles)
                        {
                            try
                            {
                                // When blank files are in use, .blank files of newer groups
                                // are kept and other output files are deleted.
                                if (mAlratoAquSampleQ.mSipperParams.mInfoBlank.mbBlankFileUse == true)
                                {
                                    FileInfo fi = new FileInfo(sCurrQ);
                                    if (fi.Extension.CompareTo(".blank") == 0)
                                    {
                                        continue;
                                    }
                                }
                                // Stored names are bare file names, so the destination folder is
                                // prefixed before deleting.
                                string sCurrQFile = mAlratoAquSampleQ.mFileSettings.msDestinationFolder;
                                if (sCurrQFile.EndsWith("\\") == false)
                                {
                                    sCurrQFile += "\\";
                                }
                                sCurrQFile += sCurrQ;
                                // sCurrQ is missing the destination folder path in its
                                // current format.

                                File.Delete(sCurrQFile);
                            }
                            catch (Exception exc)
                            {
                                // A failed delete is logged, and the loop moves on to the
                                // remaining files.
                                Console.WriteLine(exc.Message);
                            }
                        }
                    }
                }

                msResumeBlankFile = "";
                // The search runs from the selection toward older items. It picks the nearest
                // .blank at or before the resume point, and stops at the first one found.
                if (mAlratoAquSampleQ.mSipperParams.mInfoBlank.mbBlankFileUse == false)
                {
                    for (i = listBoxOutputFolderFiles.SelectedIndex;
                            i < listBoxOutputFolderFiles.Items.Count; i++)
                    {
                        object oItem3 = listBoxOutputFolderFiles.Items[i];

                        if (oItem3.GetType() != typeof(ResumeItemInfoManual))
                        {
                            return;
                        }

                        ResumeItemInfoManual rii3 = (ResumeItemInfoManual)oItem3;

                        ResumeFileInfoManual rfi3 = rii3.mRfi;

                        foreach (string sCurrQ in rfi3.mslCurrentQFiles)
                        {
                            FileInfo fi = new FileInfo(sCurrQ);

                            if (fi.Extension.CompareTo(".blank") == 0)
                            {
                                msResumeBlankFile = mAlratoAquSampleQ.mFileSettings.msDestinationFolder;
                                if (msResumeBlankFile.EndsWith("\\") == false)
                                {
                                    msResumeBlankFile += "\\";
                                }
                                msResumeBlankFile += sCurrQ;
                                break;
                            }
                        }

                        // Breaks out of the item loop once the inner loop has found a blank.
                        if (msResumeBlankFile.Length > 0)
                        {
                            break;
                        }
                    }
                }

                int nBlankResume = (int)rfi.BlankCycle;
                int nSampleResume = (int)rfi.SampleCycle;
                int nRepeatResume = (int)rfi.RepeatCycle;

                if (rfi.IsFileBlank == true)
                {
                    // For a blank entry the sample index is passed as -1 instead of the file's
                    // sample cycle.
                    nSampleResume = -1;
                }

                if (mAlratoAquSampleQ.mSettingsScan.mbEnableInjectorAutosampler == true)
                {
                    mnResumeIndex = mAlratoAquSampleQ.mInjectorParams.GetResumeExpIndexFromIndices(
                            nBlankResume, nSampleResume, nRepeatResume);
                }
                else
                {
                    mnResumeIndex = mAlratoAquSampleQ.mManualParams.GetResumeExpIndexFromIndices(
                            nBlankResume, nSampleResume, nRepeatResume);
                }

                // Setting DialogResult closes a modal form, so the caller reads ResumeIndex and
                // ResumeBlankFile afterwards.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception exc)
            {
                string sErrorMessage = exc.Message;
            }
        }

        private bool ConfirmInjectorStartingTrayVialPos(ResumeFileInfoManual rfi)
        {
            bool bConfirmInjTrayVialPos = false;

            if (rfi == null)
            {
                return bConfirmInjTrayVialPos;
            }

            InjectorParams injParams = mAlratoAquSampleQ.mInjectorParams;

            // Set the Repeat Cycle label
            string sTrayVialLabel = injParams.GetTrayVialStringFromIndices(rfi);
            if (sTrayVialLabel != null)
            {
                labelRepeatCycleVal.Text = sTrayVialLabel;
            }

            return bConfirmInjTrayVialPos;
        }

        #endregion
    }

    // ResumeItemInfoManual is built from ResumeItemInfoManual.cs, the fuller copy.
#if false
    /// <summary>
    /// A list box entry that pairs one file name, shown through ToString, with the group entry it
    /// belongs to.
    /// </summary>
    public class ResumeItemInfoManual
    {
        public string msResumeMetadataLabel;
        public ResumeFileInfoManual mRfi;

        public ResumeItemInfoManual(string sMetaData, ResumeFileInfoManual rfi)
        {
            msResumeMetadataLabel = sMetaData;
            mRfi = rfi;
        }

        public override string ToString()
        {
            return msResumeMetadataLabel;
        }
    }
#endif
}
