/*
 * Shows a small dialog that lists recently used Sample Q method files and, depending on the button
 * pressed, opens the selected file in the setup form, or checks it and prepares a run or a resumed
 * run. Run and Resume load the method into mAlratoAquSampleQ and probe the connected hardware
 * through the MIWrapper interop object, the DAQmx6212 sipper object and the injector controller.
 * They then rewrite an embedded XML experiment template with the detected device ids and the
 * method's scan settings, and save it in the destination folder. The caller reads the outcome from
 * public fields: mSetupResult tells Run from Resume from exit, DialogResult closes the form, and
 * the resume index and blank file come from the resume dialogs. The recent-file list lives both in
 * the combo box, whose first item after Load is a blank entry, and in the application settings,
 * and the code keeps the two in step.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using JYMIWRAPPERLib;  // Interop Wrapper library
using TalsaNix;    // Interop System Library
using QuavaDex; // Interop System Object
using BeltaDex;

namespace EvraNix
{
    ///<summary>
    ///Provides an interface for displaying the Method File Open dialog for
    ///Sample Q software.
    ///</summary>
    ///<remarks>
    ///<para>
    ///The SampleQMethodForm class is a Dialog Form with file selection controls
    ///and 4 buttons to control Sample Q runs.
    ///The Open button allows selection of a new or previous
    ///Sample Q Method File to be opened and edited with the Sample Q Setup
    ///Dialog.
    ///The Run button allows starting the current selected Sample Q Method File.
    ///The Resume Button allows resumption of a previously Stopped Method File
    ///using the partial results already collected before the Method File was
    ///Stopped.
    ///The Cancel button allows the current Sample Q run to be canceled before
    ///it is started.
    ///</para>
    ///</remarks>
    public class AquSampleQRunMethodForm : System.Windows.Forms.Form
    {
        // DATA MEMBERS ////////////////////////////////////////////////////////
        // public                  
        public ElnoNia mAlratoAquSampleQ;
        /// <summary>
        /// Outcome handed to the caller: AquRun after a successful Run, AquResume after a
        /// successful Resume, and AquExitOk otherwise, including Cancel and every Load of the form.
        /// </summary>
        public AquSampleQSetupResult mSetupResult;
        /// <summary>
        /// Public documents data folder, filled by SetDocumentsFolderLocation on each Load and on
        /// each SIPAT load.
        /// </summary>
        public string msFilePathALRATOData;
        /// <summary>
        /// Name of the current instrument configuration, read by GetConfigInfo;
        /// BuildAqualogExperimentFile writes it into the attribute that follows a PROJECT_NAME
        /// marker.
        /// </summary>
        public string msCurrentConfig;
        /// <summary>
        /// Full path of the method file being run or resumed; SetupSampleQRun clears it and sets it
        /// again from the combo box selection, and the experiment file name is built from its base
        /// name.
        /// </summary>
        public string msAqualogSampleQFile;
        /// <summary>
        /// Blank file chosen in a resume dialog; VerifyResumeOutputParams resets it to empty before
        /// each dialog.
        /// </summary>
        public string msResumeBlankFile;
        /// <summary>
        /// Index chosen in a resume dialog, or -1 while no resume dialog has returned OK.
        /// </summary>
        public int mnResumeIndex;
        /// <summary>
        /// When the caller sets this before the form loads, Load preselects the most recent file
        /// instead of the blank entry.
        /// </summary>
        public bool mbRunMethodFormHasLastSampleQFile;

        // private
        private bool mbHasAqualogSipper;
        /// <summary>
        /// True only when the sipper is present and also reports its multi-source sampler;
        /// GetHardwareSystemInfo requires it only when the method enables both the sipper and the
        /// multi-source sampler.
        /// </summary>
        private bool mbHasAqualogSipperSc;
        /// <summary>
        /// Set when a temperature controller device is enumerated; when false,
        /// BuildAqualogExperimentFile leaves the temperature controller start section out of the
        /// experiment file.
        /// </summary>
        private bool mbHasTemperatureCtrl;
        /// <summary>
        /// Set when a sample changer device is enumerated; without it the sample changer start
        /// section is left out of the experiment file.
        /// </summary>
        private bool mbHasSampleChanger;
        /// <summary>
        /// Set once the injector answers on its COM port during GetHardwareSystemInfo, and cleared
        /// again on an error or a missing injector.
        /// </summary>
        private bool mbHasInjector;
        /// <summary>
        /// Highest sample changer position reported by the device; stays 1 when no sample changer
        /// is found.
        /// </summary>
        private int mnScMaxPos;

        // Interop object MIWrapper control
        private JYMIWRAPPERLib.JYMIWrapperCtrl mMIWrapper;
        // Interop object System Advanced
        private QuavaDex.IJYSystemAdvanced mJySysAdv;

        // DAQMX Aqualog Sipper
        public DAQmx6212 mDAQmx6212;

        // Aqualog Injector
        public InjectorCtrl mInjectorCtrl;

        /// <summary>
        /// Unique ids of the detected devices. SetupSampleQRun resets them to empty and
        /// GetAqualogSystemInfo fills them. BuildAqualogExperimentFile substitutes them for the
        /// template's generic device names, so a device that is not found leaves an empty id in the
        /// file.
        /// </summary>
        private string msUniqueIdMonoEx;
        private string msUniqueIdMonoEm;
        private string msUniqueIdCcd;
        private string msUniqueIdScd1;
        private string msUniqueIdScd2;
        private string msUniqueIdSc;
        private string msUniqueIdTc;

        private string sDeviceNameSipper;

        /// <summary>
        /// Excitation monochromator found during the last device scan; it is kept so the lamp can
        /// be switched on through it and switched off later by TurnXenonLampOff.
        /// </summary>
        private IJYMonoReqd moIJYSysReqdDevMonoForLamp;
        /// <summary>
        /// Time the lamp was switched on by this form or by the setup form; the default DateTime,
        /// whose Year is 1, marks that no warm-up is being tracked.
        /// </summary>
        private System.DateTime mdtLampOn;

        // PROPERTIES /////////////////////////////////////////////////////////
        public int ResumeIndex
        {
            get
            {
                return mnResumeIndex;
            }
        }

        public string ResumeBlankFile
        {
            get
            {
                return msResumeBlankFile;
            }
        }

        /// <summary>
        /// Reflects the last device scan, so it is false until Run or Resume has probed the
        /// hardware.
        /// </summary>
        public bool HasSampleChanger
        {
            get
            {
                return mbHasSampleChanger;
            }
        }

        /// <summary>
        /// Stays 1 until a sample changer reports its maximum position during a device scan.
        /// </summary>
        public int ScMaxPos
        {
            get
            {
                return mnScMaxPos;
            }
        }

        ///<summary>Class Constructor</summary>
        ///<param name="alratoAquSampleQ">reference to the ElnoNia class.</param>
        ///<param name="oMIWrapper">reference to the JYMIWRAPPERLib.JYMIWrapper class.</param>
        ///<param name="oDAQmx6212Sipper">reference to the DAQmx6212 class.</param>
        ///<returns>AquSampleQRunMethodForm instance.</returns>
        public AquSampleQRunMethodForm(ElnoNia alratoAquSampleQ, JYMIWRAPPERLib.JYMIWrapperCtrl oMIWrapper, DAQmx6212 oDAQmx6212Sipper, InjectorCtrl oInjectorCtrl)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The controller objects come from the caller and are shared with it; GetSipperInfo
            // creates its own DAQmx6212 only when null is passed here.
            mMIWrapper = oMIWrapper;
            mAlratoAquSampleQ = alratoAquSampleQ;
            mDAQmx6212 = oDAQmx6212Sipper;
            mInjectorCtrl = oInjectorCtrl;

            // Strings start empty rather than null, so the later Copy, CompareTo and concatenation
            // calls on them have a value to work on.
            msFilePathALRATOData = "";
            msCurrentConfig = "";
            msAqualogSampleQFile = "";
            msUniqueIdMonoEx = "";
            msUniqueIdMonoEm = "";
            msUniqueIdScd1 = "";
            msUniqueIdScd2 = "";
            msUniqueIdCcd = "";
            msUniqueIdSc = "";
            msUniqueIdTc = "";
            msResumeBlankFile = "";
            // -1 marks that no resume position has been chosen yet.
            mnResumeIndex = -1;
            mbHasAqualogSipper = false;
            mbHasAqualogSipperSc = false;
            mbHasSampleChanger = false;
            mbHasTemperatureCtrl = false;
            mbHasInjector = false;
            mbRunMethodFormHasLastSampleQFile = false;

            // One position is assumed until a sample changer reports its maximum.
            mnScMaxPos = 1;

            mSetupResult = AquSampleQSetupResult.AquExitOk;
        } // AquSampleQRunMethodForm constructor

        //////////////////////////////////////////////////////////////////////
        ///<summary>Method called when SampleQMethodForm is loaded.</summary>
        private void AquSampleQRunMethodForm_Load(object sender, System.EventArgs e)
        {
            // The setting is null until a list has been stored, so an empty collection is created
            // here; it reaches disk only when Save is called later, for example after Open.
            if (EvraNix.Properties.Settings.Default.RecentSampleQFiles == null)
            {
                EvraNix.Properties.Settings.Default.RecentSampleQFiles =
                    new System.Collections.Specialized.StringCollection();
            }

            System.Collections.Specialized.StringCollection sc =
                EvraNix.Properties.Settings.Default.RecentSampleQFiles;
            System.IO.FileInfo fi;
            // A blank entry always goes first, so the recent files occupy index 1 onward and an
            // empty choice exists; Open inserts new entries at index 1 for the same reason.
            ListItemRecentFile li = new ListItemRecentFile("", "", "");
            comboBoxSampleQMethodFile.Items.Clear();
            comboBoxSampleQMethodFile.Items.Add(li);

            // Each stored path is split into a name and a folder for display only; existence is
            // checked later by GetSelectedAqualogFile when an entry is used.
            foreach (string s in sc)
            {
                fi = new System.IO.FileInfo(s);
                li = new ListItemRecentFile(fi.Name, fi.DirectoryName, s);
                comboBoxSampleQMethodFile.Items.Add(li);
            }

            // Example: with two recent files and the flag set, Count is 3 and the most recent file
            // at index 1 is selected; with no recent files only the blank entry exists and nothing
            // is selected.
            if (mbRunMethodFormHasLastSampleQFile && (comboBoxSampleQMethodFile.Items.Count > 1))
            {
                comboBoxSampleQMethodFile.SelectedIndex = 1;
            }

            // The data folder and configuration name are refreshed on every Load, because the same
            // form instance may be shown more than once.
            SetDocumentsFolderLocation();
            GetConfigInfo();

            // Reset so that a result from a previous showing of the form does not carry over.
            mSetupResult = AquSampleQSetupResult.AquExitOk;
        } // AquSampleQRunMethodForm_Load()

        //////////////////////////////////////////////////////////////////////
        ///<summary>Method called to Load SIPAT Sample Q file for triggered run.</summary>
        public bool SIPATLoadSampleQFile(string sSIPATSampleQFile)
        {
            // Triggered path: the combo box is replaced by this one file with no blank entry, so
            // it sits at index 0 and is selected, and every later GetSelectedAqualogFile call
            // returns it.
            msAqualogSampleQFile = string.Copy(sSIPATSampleQFile);

            comboBoxSampleQMethodFile.Items.Clear();

            System.IO.FileInfo fi = new System.IO.FileInfo(sSIPATSampleQFile);
            ListItemRecentFile li = new ListItemRecentFile(fi.Name, fi.DirectoryName, sSIPATSampleQFile);
            comboBoxSampleQMethodFile.Items.Add(li);
            comboBoxSampleQMethodFile.SelectedIndex = 0;

            // A missing file is reported by returning false before any hardware is touched; the
            // combo box still shows the path.
            if (!fi.Exists)
            {
                return false;
            }

            SetDocumentsFolderLocation();
            GetConfigInfo();

            // Runs the same sequence as the Run button. Because the handler is called directly, no
            // button sets DialogResult first, and the outcome is left in mSetupResult and
            // DialogResult. Returning true only means the file existed.
            buttonRunMethod_Click(null, null);
            return true;
        } // SIPATLoadSampleQFile()

        ///<summary>Method called when Cancel button is clicked.</summary>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            // The button's designer DialogResult of Cancel closes the form; this handler only
            // records the neutral result.
            mSetupResult = AquSampleQSetupResult.AquExitOk;
        } // buttonCancel_Click()

        //////////////////////////////////////////////////////////////////////
        ///<summary>Method called when Open button is clicked.</summary>
        private void buttonOpenMethod_Click(object sender, System.EventArgs e)
        {
            try
            {
                string sFullPath = "";
                // A missing file or a non-file item stops here; an empty path, from the blank
                // entry or from no selection, passes through and is handed to the setup form as it
                // is.
                if (!this.GetSelectedAqualogFile(out sFullPath)) return;
                // Folder handed to the setup form, taken from the selected or most recent file, or
                // the public data folder.
                string sLastAqualogFileFolder = GetMostRecentAqualogFileFolder();
                AquSampleQSetupMethodForm aquSampleQSetupFormTest =
                    new AquSampleQSetupMethodForm(sFullPath, sLastAqualogFileFolder, mMIWrapper, mInjectorCtrl);
                // Modal. The lamp time and the recent-file list are read from the setup form after
                // it closes, whichever button closed it.
                aquSampleQSetupFormTest.ShowDialog();

                // Get Record of Xenon Lamp Off->On MIWrapper POST call
                if (aquSampleQSetupFormTest.mdtLampOn.Year != 1)
                {
                    // Only a recorded switch-on time is copied, so a time already held here is not
                    // cleared by a setup session that left the lamp alone.
                    mdtLampOn = aquSampleQSetupFormTest.mdtLampOn;
                }

                // whether return OK or cancel, add the required recent sample q files to recent list;
                System.IO.FileInfo fi;
                ListItemRecentFile liInsert;
                ListItemRecentFile liCheck;
                // Each saved path is moved to the top of both lists. Example: with [A, B] returned
                // and the combo holding [blank, B, C], A goes to index 1, giving [blank, A, B, C];
                // then B is removed and reinserted, giving [blank, B, A, C]. The last path in the
                // list ends on top and selected.
                foreach (string s in aquSampleQSetupFormTest.mlsRecentAqualogSampleQFiles)
                {
                    if (s.CompareTo("") == 0) continue; // filename saved is Empty

                    fi = new System.IO.FileInfo(s);
                    // prep for inserting into combo box
                    liInsert = new ListItemRecentFile(fi.Name, fi.DirectoryName, s);

                    // Remove if in list already
                    foreach (object li in comboBoxSampleQMethodFile.Items)
                    {
                        // Only ListItemRecentFile entries carry a path to compare.
                        if (li.GetType() != typeof(ListItemRecentFile)) continue;
                        liCheck = (ListItemRecentFile)li;
                        if (liCheck.msFileFullPath.CompareTo(s) == 0)
                        {
                            // The break is required: after Remove, the foreach would continue over
                            // a changed Items collection and its enumerator would no longer be
                            // valid.
                            comboBoxSampleQMethodFile.Items.Remove(li);
                            break;
                        }
                    }

                    // now insert at top but after first item, which should be blank
                    comboBoxSampleQMethodFile.Items.Insert(1, liInsert);
                    // Selecting the inserted entry makes the file just saved the one Run or Resume
                    // will use.
                    comboBoxSampleQMethodFile.SelectedIndex = 1;

                    // now do the same thing with the actual prop setting.
                    EvraNix.Properties.Settings.Default.RecentSampleQFiles.Remove(s);
                    // The settings list has no blank entry, so its top is index 0, which matches
                    // combo index 1.
                    EvraNix.Properties.Settings.Default.RecentSampleQFiles.Insert(0, s);
                }
                // Persisted once, after all moves are done.
                EvraNix.Properties.Settings.Default.Save();

            } // try
            catch (Exception ex)
            {
                // Any exception ends the handler with the form left open and no message shown.
                string sMsg = ex.Message;
            }

        } // buttonOpenMethod_Click()

        /// <summary>
        /// Chooses a starting folder: the folder of the selected recent file, else that of the top
        /// recent file, else the public documents data folder; any exception gives the drive root.
        /// </summary>
        private string GetMostRecentAqualogFileFolder()
        {
            string sDefaultPathALRATOData = "C:\\";

            try
            {
                OperatingSystem os = Environment.OSVersion;
                // Major version 6 and above read the PUBLIC environment variable; older versions
                // read ALLUSERSPROFILE. The documents and data subfolders are appended in both
                // cases.
                if (os.Version.Major >= 6)
                {
                    sDefaultPathALRATOData = Environment.GetEnvironmentVariable("PUBLIC");
                }
                else
                {
                    sDefaultPathALRATOData = Environment.GetEnvironmentVariable("ALLUSERSPROFILE");
                }
                sDefaultPathALRATOData += "\\Documents";
                sDefaultPathALRATOData += "\\Telrelio Belroren\\Data";

                // With only the blank entry, or nothing at all, there is no recent file to take a
                // folder from.
                if (comboBoxSampleQMethodFile.Items.Count <= 1) return sDefaultPathALRATOData;
                object oLast = comboBoxSampleQMethodFile.SelectedItem;
                // With no selection, the top recent file at index 1 is used instead.
                if (oLast == null)
                {
                    oLast = comboBoxSampleQMethodFile.Items[1];
                    if (oLast == null) return sDefaultPathALRATOData;
                }
                ListItemRecentFile liLast = null;
                if (oLast.GetType() == typeof(ListItemRecentFile))
                {
                    liLast = (ListItemRecentFile)oLast;
                    // The blank entry has a path of length 0 and fails this test, so the code
                    // falls through to the top recent entry at index 1.
                    if (liLast.msFileFullPath.Length >= 3)
                    {
                        sDefaultPathALRATOData = string.Copy(liLast.msFileDirectory);
                        return sDefaultPathALRATOData;
                    }

                    // if Selected is blank take Top of list
                    oLast = comboBoxSampleQMethodFile.Items[1];
                    if (oLast != null)
                    {
                        if (oLast.GetType() == typeof(ListItemRecentFile))
                        {
                            liLast = (ListItemRecentFile)oLast;
                            if (liLast.msFileFullPath.Length >= 3)
                            {
                                sDefaultPathALRATOData = string.Copy(liLast.msFileDirectory);
                                return sDefaultPathALRATOData;
                            }
                        }
                    }

                }
            }
            catch (Exception e)
            {
                string sMsg = e.Message;
                // On any failure the drive root is returned.
                sDefaultPathALRATOData = "C:\\";
            }

            return sDefaultPathALRATOData;
        }


        ///<summary>Method for setting the documents folder path of the Aqualog data.</summary>
        void SetDocumentsFolderLocation()
        {
            OperatingSystem os = Environment.OSVersion;
            // This is the same folder rule as in GetMostRecentAqualogFileFolder, except it is
            // stored in msFilePathALRATOData.
            if (os.Version.Major >= 6)
            {
                msFilePathALRATOData = Environment.GetEnvironmentVariable("PUBLIC");
            }
            else
            {
                msFilePathALRATOData = Environment.GetEnvironmentVariable("ALLUSERSPROFILE");
            }
            // Example: with PUBLIC set to C:\Users\Public the result is C:\Users\Public\Documents,
            // followed by the fixed data subfolder.
            msFilePathALRATOData += "\\Documents";
            msFilePathALRATOData += "\\Telrelio Belroren\\Data";
        } // SetDocumentsFolderLocation()

        ///<summary>Method for getting configuration info from MIWrapper</summary>
        private void GetConfigInfo()
        {
            // Without a wrapper, nothing is read and msCurrentConfig keeps its value.
            string sConfig = "";

            if (mMIWrapper != null)
            {

                try
                {
                    object configInfo;
                    //This is the name of the current configuration
                    //used by Workspace.
                    configInfo = ((JYMIWRAPPERLib.IJYMIWrapperCtrl)mMIWrapper).GetExperimentProperty(jyAttributeType.jyExperDevConfigName);
                    // The experiment property comes back as an object and is cast to string; a
                    // failed call or cast lands in the catch and leaves the name empty.
                    sConfig = (string)configInfo;
                }
                catch (Exception e)
                {
                    MessageBox.Show(
                        "GetConfigInfo() Exception: " + e.Message,
                        "Exception");
                    sConfig = "";
                }

                // An empty name is reported with a message, and msCurrentConfig keeps its previous
                // value.
                if (sConfig.Equals(string.Empty))
                {
                    MessageBox.Show(
                        "Configuration name is not specified",
                        "Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }

                msCurrentConfig = string.Copy(sConfig);

            }

        } // GetConfigInfo()

        /// <summary>
        /// Runs the checks in order and stops at the first failure with the form still open: file
        /// selection, method load, normalization factor, hardware and experiment file, blank files,
        /// then the data stream process warning.
        /// </summary>
        private void buttonRunMethod_Click(object sender, EventArgs e)
        {
            // The Run button carries DialogResult.OK from the designer, and the button applies it
            // to the form before this handler runs. Resetting it to None keeps the form open
            // unless every check below passes.
            this.DialogResult = DialogResult.None;

            try
            {
                string sFullPath = "";
                // The selection is checked again inside SetupSampleQRun; here a missing file stops
                // the run before anything is loaded.
                if (!this.GetSelectedAqualogFile(out sFullPath)) return;

                msAqualogSampleQFile = string.Copy(sFullPath);

                ElnoNia alratoAquSampleQ = new ElnoNia();

                // Load hands back the loaded method through mAlratoAquSampleQ. The local instance is
                // used only to call it.
                if (!alratoAquSampleQ.Load(msAqualogSampleQFile, out mAlratoAquSampleQ))
                {
                    return;
                }

                // The normalization factor is asked for before any hardware probing, so cancelling
                // here ends the run before GetHardwareSystemInfo runs.
                if (!CheckNormalizationFactor())
                {
                    // User cancelled
                    return;
                }

                // important set up valid parameters and build Aqualog Exper File.
                if (!SetupSampleQRun()) return;

                // check blank file use verification
                if (!VerifyBlankFiles()) return;

                // The predictor process check only warns; the run continues either way.
                if (mAlratoAquSampleQ.mFileSettings.mbActivateAqualogDataStream)
                {
                    CheckDataStreamSoloPredictorProcess();
                }

                // Both fields are set only here, after every check has passed. Run and Resume both
                // close with OK, so the caller tells them apart by mSetupResult.
                mSetupResult = AquSampleQSetupResult.AquRun;
                this.DialogResult = DialogResult.OK;

            } // try
            catch (Exception ex)
            {
                // An exception leaves DialogResult at None, so the form stays open and no message
                // is shown.
                string sMsg = ex.Message;
            }
        }

        //////////////////////////////////////////////////////////////////////
        private bool CheckNormalizationFactor()
        {
            // Returns true when no prompt is needed, when a valid factor was stored, or when the
            // stored factor cannot be read at the start. Returns false when the user confirms
            // termination, or when reading fails after a set attempt failed.
            bool bNormFactorOk = true;
            bool bNormFactorOption = false;
            if (mAlratoAquSampleQ.mFileSettings.mbActivateAqualogDataStream)
            {
                bNormFactorOption = true;
            }

            // A password on the method file also triggers the prompt, just as an active data
            // stream does.
            if ((mAlratoAquSampleQ.mFileSettings.msFilePassword != null) && (mAlratoAquSampleQ.mFileSettings.msFilePassword.Length > 0))
            {
                bNormFactorOption = true;
            }

            if (!bNormFactorOption)
            {
                return bNormFactorOk;
            }

            // Retry only starts the loop; the loop ends only when the input box returns OK and the
            // set succeeds.
            DialogResult drDiag = DialogResult.Retry;

            string sOriginalNormFactor = "";
            while (drDiag != DialogResult.OK)
            {
                // The stored factor is read again on every pass, so the box always opens on the
                // current value, and text typed before a No answer or a failed parse or set is
                // replaced.
                if (!mAlratoAquSampleQ.GetPostProcessOptionParam(AquSampleQPostProcessOpts.NormalizationFactor, out sOriginalNormFactor))
                {
                    return bNormFactorOk;
                }
                // The ref value receives the edited text even when Cancel is pressed.
                drDiag = InputBox("Normalization Factor", "Please enter the Normalization Factor:", ref sOriginalNormFactor);
                if (drDiag == DialogResult.Cancel)
                {
                    string sDiagMsg = "Selecting Cancel will terminate execution of Sample Q.";
                    sDiagMsg += Environment.NewLine;
                    sDiagMsg += "Are you sure you want to terminate execution of Sample Q?";
                    string sDiagCaption = "Terminate Sample Q?";
                    drDiag = MessageBox.Show(
                        sDiagMsg,
                        sDiagCaption,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Answering No sets drDiag to No, which is not OK, so the loop shows the
                    // prompt again.
                    if (drDiag == DialogResult.Yes)
                    {
                        return false;
                    }
                }
                else
                {
                    double dValue = 1.0;
                    // Parsed with the current culture. Example: "1.25" gives 1.25 where the
                    // decimal separator is a dot; "abc" shows an error and sets Retry, so the
                    // prompt is shown again.
                    if (!double.TryParse(sOriginalNormFactor, out dValue))
                    {
                        MessageBox.Show("Invalid Normalization Factor value.", "Invalid Value");
                        drDiag = DialogResult.Retry;
                    }
                    else
                    {
                        // When the set succeeds, drDiag stays OK and the loop ends with true.
                        bNormFactorOk = mAlratoAquSampleQ.SetPostProcessOption(AquSampleQPostProcessOpts.NormalizationFactor, dValue, true);
                        if (!bNormFactorOk)
                        {
                            MessageBox.Show("Error setting Normalization Factor. Please retry.", "Error");
                            drDiag = DialogResult.Retry;
                        }
                    }
                }

            }

            return bNormFactorOk;
        } // CheckNormalizationFactor()


        //////////////////////////////////////////////////////////////////////
        public static DialogResult InputBox(string title, string promptText, ref string value)
        {
            // Builds a throwaway modal prompt. The text box starts with value, and value receives
            // whatever the box holds when the prompt closes, on OK and Cancel alike.
            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = title;
            label.Text = promptText;
            textBox.Text = value;

            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            // Coordinates are pixels inside the 396 by 107 client area set below.
            label.SetBounds(9, 12, 372, 13);
            textBox.SetBounds(12, 36, 372, 20);
            buttonOk.SetBounds(228, 72, 75, 23);
            buttonCancel.SetBounds(309, 72, 75, 23);

            label.AutoSize = true;
            // Right anchoring lets the text box stretch and the buttons move when the width
            // changes a few lines below.
            textBox.Anchor = textBox.Anchor | AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            // The size is set before the controls are added, so their anchors record distances
            // against this width; the next ClientSize line then resizes the form.
            form.ClientSize = new Size(396, 107);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            // The width fits the label but never drops below 300. Example: a 200-pixel label has
            // Right 209, giving max(300, 219) = 300; the right-anchored buttons then shift left by
            // 96, OK to 132 and Cancel to 213.
            form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            // Enter triggers OK and Escape triggers Cancel.
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            // ShowDialog returns the DialogResult of the button pressed, or Cancel when the window
            // is closed.
            DialogResult dialogResult = form.ShowDialog();
            value = textBox.Text;
            return dialogResult;
        } // InputBox()

        //////////////////////////////////////////////////////////////////////
        private bool VerifyBlankFiles()
        {
            // Checks only the blank files marked for use. The branch follows the scan mode: the
            // sipper comes first, then the injector, and the manual groups are the fallback.
            // Returns false at the first missing file after one message, and true otherwise,
            // including when no group uses a blank file.
            bool bBlankFileOk = false;
            if (mAlratoAquSampleQ.mSettingsScan.mbEnableAqualogSipper)
            {
                SipperParams sipParams = mAlratoAquSampleQ.mSipperParams;
                if (sipParams.mInfoBlank.mbBlankFileUse)
                {
                    // The file must exist on disk at run time; a blank file moved or renamed after
                    // the method was saved fails here.
                    bBlankFileOk = System.IO.File.Exists(sipParams.mInfoBlank.msBlankFileName);
                    if (!bBlankFileOk)
                    {
                        string sBlankMsg1 = string.Format(
                        @"Could not find the Aqualog Blank file selected for use: {0}""{1}""{0}{0}",
                        System.Environment.NewLine, sipParams.mInfoBlank.msBlankFileName);
                        sBlankMsg1 += "Please select an existing Blank file";
                        string sBlankMsg2 = "Aqualog Blank File Not Found";
                        MessageBox.Show(
                                sBlankMsg1,
                                sBlankMsg2,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        return bBlankFileOk;
                    }
                }
                // Reached when no blank file is used or the chosen file exists.
                bBlankFileOk = true;
            }
            else if (mAlratoAquSampleQ.mSettingsScan.mbEnableInjectorAutosampler)
            {
                InjectorParams injParams = mAlratoAquSampleQ.mInjectorParams;
                // Groups are checked in order, and the message names the first missing group as
                // "Blank Group" followed by its number and id joined by a dash.
                foreach (BlankGroup bgNxt in injParams.BlankGroups)
                {
                    if (bgNxt.mbUseBlankFile)
                    {
                        bBlankFileOk = System.IO.File.Exists(bgNxt.msBlankFileName);
                        if (!bBlankFileOk)
                        {
                            string sSampID = string.Format("Blank Group {0}-{1}", bgNxt.msSampleNum, bgNxt.msSampleID);
                            string sBlankMsg1 = string.Format(
                            @"Could not find the Blank file selected for use with {2}: {0}""{1}""{0}{0}",
                            System.Environment.NewLine, bgNxt.msBlankFileName, sSampID);
                            sBlankMsg1 += "Please select an existing Blank file";
                            string sBlankMsg2 = "Aqualog Blank File Not Found";
                            MessageBox.Show(
                                sBlankMsg1,
                                sBlankMsg2,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                            return bBlankFileOk;
                        }
                    }
                }
                bBlankFileOk = true;
            }
            else
            {
                ManualParams manParams = mAlratoAquSampleQ.mManualParams;
                // Manual mode applies the same per-group check to the manual parameter groups.
                foreach (BlankGroup bgNxt in manParams.BlankGroups)
                {
                    if (bgNxt.mbUseBlankFile)
                    {
                        bBlankFileOk = System.IO.File.Exists(bgNxt.msBlankFileName);
                        if (!bBlankFileOk)
                        {
                            string sSampID = string.Format("Blank Group {0}-{1}", bgNxt.msSampleNum, bgNxt.msSampleID);
                            string sBlankMsg1 = string.Format(
                            @"Could not find the Blank file selected for use with {2}: {0}""{1}""{0}{0}",
                            System.Environment.NewLine, bgNxt.msBlankFileName, sSampID);
                            sBlankMsg1 += "Please select an existing Blank file";
                            string sBlankMsg2 = "Aqualog Blank File Not Found";
                            MessageBox.Show(
                                sBlankMsg1,
                                sBlankMsg2,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                            return bBlankFileOk;
                        }
                    }
                }
                bBlankFileOk = true;
            }

            return bBlankFileOk;
        } // VerifyBlankFiles

        ///<summary>Method called when Resume button is clicked.</summary>
        private void buttonResumeMethod_Click(object sender, EventArgs e)
        {
            // The Resume button carries DialogResult.Retry from the designer. Resetting it to None
            // keeps the form open on any failure; the handler ends by setting OK.
            this.DialogResult = DialogResult.None;

            try
            {
                string sFullPath = "";
                if (!this.GetSelectedAqualogFile(out sFullPath)) return;

                // Unlike Open, Resume needs a real file, so an empty selection is refused here.
                if ((sFullPath == null) || (sFullPath.Length <= 0))
                {
                    MessageBox.Show("Please select the Sample Q Method file to Resume.",
                        "Select Sample Q File",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }

                msAqualogSampleQFile = string.Copy(sFullPath);

                ElnoNia alratoAquSampleQ = new ElnoNia();

                // Same loading step as Run, but Resume does not ask for the normalization factor.
                if (!alratoAquSampleQ.Load(msAqualogSampleQFile, out mAlratoAquSampleQ))
                {
                    return;
                }

                // important set up valid parameters and build Aqualog Exper File.
                if (!SetupSampleQRun()) return;

                // on resume have to verify that file names dont already exist.
                if (!this.VerifyResumeOutputParams())
                {
                    try
                    {
                        // SetupSampleQRun has already written a new experiment file. When the user
                        // backs out of the resume dialog, that file is deleted so no unused
                        // experiment file is left behind.
                        if (System.IO.File.Exists(mAlratoAquSampleQ.msCurrentAquExperFileName))
                        {
                            System.IO.File.Delete(mAlratoAquSampleQ.msCurrentAquExperFileName);
                        }
                    }
                    catch (Exception eResume)
                    {
                        // A failed delete is ignored, and the resume is still abandoned.
                        string sMsg = eResume.Message;
                    }
                    // abort
                    return;
                }

                // check blank file use verification
                if (!VerifyBlankFiles()) return;

                // As in Run, this is only a warning.
                if (mAlratoAquSampleQ.mFileSettings.mbActivateAqualogDataStream)
                {
                    CheckDataStreamSoloPredictorProcess();
                }

                // AquResume tells the caller to continue from ResumeIndex with ResumeBlankFile.
                mSetupResult = AquSampleQSetupResult.AquResume;
                this.DialogResult = DialogResult.OK;

            } // try
            catch (Exception ex)
            {
                string sMsg = ex.Message;
            }

        } // buttonResumeMethod_Click()

        ///<summary>Method called on Resume button click</summary>
        public bool VerifyResumeOutputParams()
        {
            // Lets the user choose where to resume. Sipper methods use the sipper dialog; every
            // other mode, injector included, uses the manual one.
            bool bOk = false;

            // Reset first, so a cancelled dialog leaves the "no resume point" values.
            mnResumeIndex = -1;
            msResumeBlankFile = "";

            if (this.mAlratoAquSampleQ.mSettingsScan.mbEnableAqualogSipper)
            {
                AquSampleQResumeFormSipper aquResumeFormSip =
                    new AquSampleQResumeFormSipper(
                    this.mAlratoAquSampleQ);
                DialogResult drSip = aquResumeFormSip.ShowDialog();
                if (drSip == DialogResult.OK)
                {
                    // Only an OK result copies the choice out of the dialog.
                    mnResumeIndex = aquResumeFormSip.ResumeIndex;
                    msResumeBlankFile = aquResumeFormSip.ResumeBlankFile;
                    bOk = true;
                }
                else
                {
                    bOk = false;
                }
            }
            else
            {
                AquSampleQResumeFormManual aquResumeFormMan =
                    new AquSampleQResumeFormManual(
                    this.mAlratoAquSampleQ);
                DialogResult drMan = aquResumeFormMan.ShowDialog();
                if (drMan == DialogResult.OK)
                {
                    mnResumeIndex = aquResumeFormMan.ResumeIndex;
                    msResumeBlankFile = aquResumeFormMan.ResumeBlankFile;

                    bOk = true;
                }
                else
                {
                    bOk = false;
                }
            }

            return bOk;
        } // VerifyResumeOutputParams()

        //////////////////////////////////////////////////////////////////////
        private void CheckDataStreamSoloPredictorProcess()
        {
            // check if Solo_Predictor is running and notify user if not
            bool bSoloPredictorIsRunning = false;
            string sProcessName = "Solo_Predictor";
            // Lists all processes and matches by substring, so any process whose name contains the
            // text counts as running.
            Process[] pAll = Process.GetProcesses();
            foreach (Process pNxt in pAll)
            {
                if (pNxt.ProcessName.Contains(sProcessName))
                {
                    bSoloPredictorIsRunning = true;
                    break;
                }
            }
            // Informational only; the caller goes on whether or not the process is found.
            if (!bSoloPredictorIsRunning)
            {
                string sMsg1 = null;
                sMsg1 = @"The ""Solo_Predictor"" process is not currently running.";
                sMsg1 = sMsg1 + System.Environment.NewLine +
                    System.Environment.NewLine;
                sMsg1 += @"You may start ""Solo_Predictor"" now or wait until later.";
                string sMsg2 = "Solo_Predictor Process Not Running";
                MessageBox.Show(
                        sMsg1,
                        sMsg2,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
            }
        } // CheckDataStreamSoloPredictorProcess()

        #region Windows Form Designer generated code
        //////////////////////////////////////////////////////////////////////
        ///<summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The Run and Resume buttons get DialogResult values OK and Retry from the designer. Their
        /// handlers reset it to None and set OK only on success; Cancel keeps its Cancel value and
        /// closes the form.
        /// </summary>
        Button buttonOpenMethod;
        Button buttonRunMethod;
        Button buttonResumeMethod;
        Button buttonCancel;
        /// <summary>
        /// A drop-down list, so the user can only pick a listed entry and cannot type a path.
        /// </summary>
        ComboBox comboBoxSampleQMethodFile;
        Label labelMethodFile;
        ToolTip toolTipMethodFile;

        //////////////////////////////////////////////////////////////////////
        ///<summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal of the component container, which holds the tool tip.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        } // Dispose()

        //////////////////////////////////////////////////////////////////////
        ///<summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AquSampleQRunMethodForm));
            this.buttonOpenMethod = new System.Windows.Forms.Button();
            this.buttonRunMethod = new System.Windows.Forms.Button();
            this.buttonResumeMethod = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.comboBoxSampleQMethodFile = new System.Windows.Forms.ComboBox();
            this.labelMethodFile = new System.Windows.Forms.Label();
            this.toolTipMethodFile = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // buttonOpenMethod
            // 
            this.buttonOpenMethod.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonOpenMethod.Location = new System.Drawing.Point(291, 76);
            this.buttonOpenMethod.Margin = new System.Windows.Forms.Padding(4);
            this.buttonOpenMethod.Name = "buttonOpenMethod";
            this.buttonOpenMethod.Size = new System.Drawing.Size(100, 28);
            this.buttonOpenMethod.TabIndex = 11;
            this.buttonOpenMethod.Text = "Open";
            this.buttonOpenMethod.UseVisualStyleBackColor = true;
            this.buttonOpenMethod.Click += new System.EventHandler(this.buttonOpenMethod_Click);
            // 
            // buttonRunMethod
            // 
            this.buttonRunMethod.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonRunMethod.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonRunMethod.Location = new System.Drawing.Point(152, 76);
            this.buttonRunMethod.Margin = new System.Windows.Forms.Padding(4);
            this.buttonRunMethod.Name = "buttonRunMethod";
            this.buttonRunMethod.Size = new System.Drawing.Size(100, 28);
            this.buttonRunMethod.TabIndex = 12;
            this.buttonRunMethod.Text = "Run";
            this.buttonRunMethod.UseVisualStyleBackColor = true;
            this.buttonRunMethod.Click += new System.EventHandler(this.buttonRunMethod_Click);
            // 
            // buttonResumeMethod
            // 
            this.buttonResumeMethod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonResumeMethod.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.buttonResumeMethod.Location = new System.Drawing.Point(13, 76);
            this.buttonResumeMethod.Margin = new System.Windows.Forms.Padding(4);
            this.buttonResumeMethod.Name = "buttonResumeMethod";
            this.buttonResumeMethod.Size = new System.Drawing.Size(100, 28);
            this.buttonResumeMethod.TabIndex = 13;
            this.buttonResumeMethod.Text = "Resume";
            this.buttonResumeMethod.UseVisualStyleBackColor = true;
            this.buttonResumeMethod.Click += new System.EventHandler(this.buttonResumeMethod_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(430, 76);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(100, 28);
            this.buttonCancel.TabIndex = 14;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // comboBoxSampleQMethodFile
            // 
            this.comboBoxSampleQMethodFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxSampleQMethodFile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSampleQMethodFile.FormattingEnabled = true;
            this.comboBoxSampleQMethodFile.Location = new System.Drawing.Point(13, 34);
            this.comboBoxSampleQMethodFile.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxSampleQMethodFile.MaxDropDownItems = 20;
            this.comboBoxSampleQMethodFile.Name = "comboBoxSampleQMethodFile";
            this.comboBoxSampleQMethodFile.Size = new System.Drawing.Size(517, 24);
            this.comboBoxSampleQMethodFile.TabIndex = 46;
            // 
            // labelMethodFile
            // 
            this.labelMethodFile.AutoSize = true;
            this.labelMethodFile.Location = new System.Drawing.Point(13, 13);
            this.labelMethodFile.Name = "labelMethodFile";
            this.labelMethodFile.Size = new System.Drawing.Size(137, 17);
            this.labelMethodFile.TabIndex = 47;
            this.labelMethodFile.Text = "Recent Method Files";
            // 
            // AquSampleQRunMethodForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(543, 121);
            this.Controls.Add(this.labelMethodFile);
            this.Controls.Add(this.comboBoxSampleQMethodFile);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonResumeMethod);
            this.Controls.Add(this.buttonRunMethod);
            this.Controls.Add(this.buttonOpenMethod);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(18, 166);
            this.Name = "AquSampleQRunMethodForm";
            this.Text = "Sample Q Method";
            this.Load += new System.EventHandler(this.AquSampleQRunMethodForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        } // InitializeComponent()

        #endregion
        //////////////////////////////////////////////////////////////////////
        ///<summary>Private Methods</summary>
        private bool SetupSampleQRun()
        {
            // Reads the selection again, probes the hardware and writes the experiment file, in
            // that order, because the file needs the device ids found by the probe.
            bool bReturn = false;

            // Clearing the path and every device id first keeps ids from an earlier scan out of
            // the new experiment file; devices not found this time stay empty.
            msAqualogSampleQFile = "";
            msUniqueIdMonoEx = "";
            msUniqueIdMonoEm = "";
            msUniqueIdScd1 = "";
            msUniqueIdScd2 = "";
            msUniqueIdCcd = "";
            msUniqueIdSc = "";
            msUniqueIdTc = "";

            string sFullPath = "";
            // The existence check runs again here, which also covers the SIPAT path.
            if (!this.GetSelectedAqualogFile(out sFullPath)) return bReturn;

            // An empty selection gives an empty path and is refused with a message.
            if ((sFullPath == null) || (sFullPath.Length <= 0))
            {
                MessageBox.Show("Please select the Sample Q Method file to Run.",
                    "Select Sample Q File",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return bReturn;
            }

            msAqualogSampleQFile = sFullPath;

            // first get data for system connected and ready
            if (!GetHardwareSystemInfo()) return bReturn;

            // now build the exper file.
            if (!BuildAqualogExperimentFile()) return bReturn;

            bReturn = true;
            return bReturn;
        } // SetupSampleQRun()

        //////////////////////////////////////////////////////////////////////
        ///<summary>Method for getting hardware system data from Aqualog.</summary>
        private bool GetHardwareSystemInfo()
        {
            // The flags are reset so each attempt reflects only the devices seen now.
            bool bReturn = false;
            mbHasAqualogSipper = false;
            mbHasAqualogSipperSc = false;
            mbHasSampleChanger = false;
            mbHasTemperatureCtrl = false;
            mbHasInjector = false;
            mnScMaxPos = 1;

            try
            {
                // Device enumeration runs once, outside the retry loop. It also returns false
                // right after switching an off lamp on, which ends this attempt.
                if (!GetAqualogSystemInfo()) return bReturn; // fatal error

                // repeat until everything connected is OK or user exits
                while (true)
                {
                    // Warm-up check on each pass. Example: a lamp switched on 12 minutes 5 seconds
                    // ago shows "12:05 minutes"; Yes abandons the run so the user can wait, and No
                    // continues.
                    if (mdtLampOn.Year != 1)
                    {
                        TimeSpan tsLampOn = System.DateTime.Now - mdtLampOn;
                        if (tsLampOn.TotalMinutes < 30)
                        {
                            string sMsgErr = @"Warning! The Xenon Lamp has been on for ";
                            // "m\:ss" prints the minutes and two-digit seconds of the TimeSpan;
                            // the elapsed time is under 30 minutes here, so it has no hours part
                            // to show.
                            sMsgErr += (tsLampOn.ToString("m\\:ss") + " minutes.");
                            sMsgErr += System.Environment.NewLine + System.Environment.NewLine;
                            sMsgErr += "It is recommended that a 30 minute period ";
                            sMsgErr += "be observed for the lamp to stabilize.";
                            sMsgErr += System.Environment.NewLine + System.Environment.NewLine;
                            sMsgErr += "Do you want to wait to complete the ";
                            sMsgErr += "30 minute period?";
                            DialogResult drWaitLamp = MessageBox.Show(sMsgErr, "Wait for Xenon Lamp to Stabilize?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            if (drWaitLamp == DialogResult.Yes)
                            {
                                // The recorded time is kept, so the next attempt shows the warning
                                // again until 30 minutes have passed.
                                return false;
                            }
                        }
                        else
                        {
                            // Past 30 minutes the time is reset to the default, so later attempts
                            // skip the warm-up check.
                            mdtLampOn = new System.DateTime();
                        }
                    }

                    // The sipper is probed again on every pass, so a device reconnected before the
                    // user answers Yes is found.
                    if (!GetSipperInfo()) return bReturn; // fatal error

                    // Answering Yes falls through with bReturn still false, so the loop runs
                    // again.
                    if ((!this.mbHasAqualogSipper) && (mAlratoAquSampleQ.mSettingsScan.mbEnableAqualogSipper))
                    {
                        string sSipNotFoundMsg = "Could not find the Aqualog Sipper.";
                        sSipNotFoundMsg += System.Environment.NewLine;
                        sSipNotFoundMsg += "The Sample Q parameters require one to be connected. ";
                        sSipNotFoundMsg += System.Environment.NewLine;
                        sSipNotFoundMsg += "Please check the Aqualog Sipper USB and Power connections.";
                        sSipNotFoundMsg += System.Environment.NewLine + System.Environment.NewLine;
                        sSipNotFoundMsg += "Select \"Yes\" to Retry connecting to the Aqualog Sipper.";
                        sSipNotFoundMsg += System.Environment.NewLine;
                        sSipNotFoundMsg += "Select \"No\" to Exit.";
                        DialogResult drYesNoSip =
                            MessageBox.Show(sSipNotFoundMsg, "Could Not Find Aqualog Sipper, Retry?",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (drYesNoSip == DialogResult.No) return bReturn;
                    }
                    else if ((!this.mbHasAqualogSipperSc) && (mAlratoAquSampleQ.mSettingsScan.mbEnableAqualogSipper) &&
                        mAlratoAquSampleQ.mSipperParams.mbMultiSourceSamplerEnable)
                    {
                        string sSipNotFoundMsg = "Could not find the Aqualog Sipper Multi-Source Sampler. ";
                        sSipNotFoundMsg += System.Environment.NewLine;
                        sSipNotFoundMsg += "The Sample Q parameters require one to be connected. ";
                        sSipNotFoundMsg += System.Environment.NewLine;
                        sSipNotFoundMsg += "Please check the Aqualog Sipper Multi-Source Sampler Power connection. ";
                        sSipNotFoundMsg += System.Environment.NewLine + System.Environment.NewLine;
                        sSipNotFoundMsg += "Select \"Yes\" to Retry connecting to the Multi-Source Sampler.";
                        sSipNotFoundMsg += System.Environment.NewLine;
                        sSipNotFoundMsg += "Select \"No\" to Exit.";
                        DialogResult drYesNoSip =
                            MessageBox.Show(sSipNotFoundMsg, "Could Not Find Multi-Source Sampler, Retry?",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (drYesNoSip == DialogResult.No) return bReturn;
                    }
                    else if (mAlratoAquSampleQ.mSettingsScan.mbEnableInjectorAutosampler)
                    {
                        InjectorParams injectorParams = mAlratoAquSampleQ.mInjectorParams;
                        InjectorConfig injectorConfig = mAlratoAquSampleQ.mInjectorParams.mInjectorConfig;

                        // check vial vol
                        if (!injectorParams.CheckVialSamplesAndVolumes())
                        {
                            string sMsgVialVol = "The current Sample and Vial Volume configuration is invalid. ";
                            sMsgVialVol += System.Environment.NewLine;
                            // Either reason, or both, is added to the message on its own line.
                            if (injectorParams.mbVialVolumeExceeded)
                            {
                                sMsgVialVol += System.Environment.NewLine;
                                sMsgVialVol += "The maximum Vial Volume has been exceeded.";
                            }
                            if (injectorParams.mbMaxSamplesPerVialsExceeded)
                            {
                                sMsgVialVol += System.Environment.NewLine;
                                sMsgVialVol += "There are more Samples selected than available Vials.";
                            }
                            MessageBox.Show(sMsgVialVol, "Invalid Sample and Vial Volume Configuration", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Vial and volume errors offer no retry; the method itself must be
                            // changed.
                            return bReturn;
                        }

                        // check wash busy
                        InjectorCtrl.RxStatus status = InjectorCtrl.RxStatus.Washing;
                        // Polls until the injector reports NotRunning or ProcessingStop. Each busy
                        // reading shows a prompt: OK polls again and Cancel stops the run.
                        do
                        {
                            mInjectorCtrl.GetStatusUserProg();
                            status = mInjectorCtrl.StatusVal;
                            switch (status)
                            {
                                case InjectorCtrl.RxStatus.NotRunning:
                                case InjectorCtrl.RxStatus.ProcessingStop:
                                    break;
                                default:
                                    string sWashBusyMsg = "Injector is currently performing a wash cycle.";
                                    sWashBusyMsg += System.Environment.NewLine;
                                    sWashBusyMsg += "Please wait for Injector to complete to continue.";
                                    DialogResult drWaitWashBusy =
                                        MessageBox.Show(sWashBusyMsg, "Injector Busy", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                                    if (drWaitWashBusy == DialogResult.Cancel) return bReturn;
                                    break;
                            }
                        } while ((status != InjectorCtrl.RxStatus.NotRunning) && (status != InjectorCtrl.RxStatus.ProcessingStop));

                        // check valid plate and wash liquid
                        uint uSampleCount = 0;
                        uint uPlateCount = 0;
                        uint uWashLiquidML = 0;
                        // Example: 2 plates, a 54-vial tray in 6 rows and 9 columns, 20 samples
                        // and 150 mL give "• Using 2, 54 Vial Trays (6 x 9).", "• 20 Blank and
                        // Sample vials are inserted." and "• 150 mL of Wash/Transport liquid is
                        // contained in Wash Bottle."
                        injectorParams.GetWashTransportLiquidML(out uSampleCount, out uPlateCount, out uWashLiquidML);
                        string sPlatePromptMsg = "Please verify the following conditions:";
                        sPlatePromptMsg += System.Environment.NewLine + System.Environment.NewLine;
                        // One plate names only the left tray position; any other count names both.
                        if (uPlateCount == 1)
                        {
                            sPlatePromptMsg += string.Format("• Vial Plate is installed and ");
                            sPlatePromptMsg += "seated in the left plate tray position.";
                        }
                        else
                        {
                            sPlatePromptMsg += string.Format("• Vial Plates are installed and ");
                            sPlatePromptMsg += "seated in the left and right plate tray positions.";
                        }
                        sPlatePromptMsg += System.Environment.NewLine;
                        sPlatePromptMsg += string.Format("• Using {0}, {1} ", uPlateCount, injectorConfig.mInjectorSampleTrayConfig.munTrayVialCount);
                        sPlatePromptMsg += string.Format("Vial Tray{0} ({1} x {2}).", uPlateCount == 1 ? "" : "s",
                            injectorConfig.mInjectorSampleTrayConfig.munTrayVialRows, injectorConfig.mInjectorSampleTrayConfig.munTrayVialCols);
                        sPlatePromptMsg += System.Environment.NewLine;
                        sPlatePromptMsg += string.Format("• {0} Blank and Sample vials are inserted.", uSampleCount);
                        sPlatePromptMsg += System.Environment.NewLine;
                        sPlatePromptMsg += string.Format("• {0} mL of Wash/Transport ", uWashLiquidML);
                        sPlatePromptMsg += "liquid is contained in Wash Bottle.";
                        sPlatePromptMsg += System.Environment.NewLine + System.Environment.NewLine;
                        sPlatePromptMsg += "Do you want to continue?";
                        DialogResult drContinue =
                            MessageBox.Show(
                            sPlatePromptMsg,
                            "Valid Plate and Wash/Solvent Volume",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (drContinue == DialogResult.No) return bReturn;

                        // check other injector params
                        string sDlgCaption = "Invalid Injector Configuration";

                        string sComPort = injectorParams.mInjectorConfig.msComPort;

                        // Without a controller object the run stops here with no message.
                        if (mInjectorCtrl == null)
                        {
                            return bReturn;
                        }

                        InjectorCtrl.ComPortState cpState = InjectorCtrl.ComPortState.Closed;
                        // Repeats the port probe until the injector is present. Each failure path
                        // either returns or, after Yes, probes again, so leaving the loop always
                        // comes with bReturn true.
                        do
                        {
                            // The probe reports present, active error, or any other state, which
                            // is treated as not found.
                            cpState = mInjectorCtrl.IsInjectorOnComPort(sComPort);
                            if (cpState == InjectorCtrl.ComPortState.InjectorPresent)
                            {
                                // Set before the configuration steps, so it stays true even when a
                                // later step fails and returns.
                                mbHasInjector = true;
                                if (!mInjectorCtrl.Initialize())
                                {
                                    MessageBox.Show("Injector Initialization Failed", "Initialization Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return bReturn;
                                }
                                bool bDoorOpen = true;
                                if (!mInjectorCtrl.CheckDoorOpen(out bDoorOpen))
                                {
                                    MessageBox.Show("This Injector failed during CheckDoorOpen()", "CheckDoorOpen Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return bReturn;
                                }
                                // An open door is only reported; the setup continues.
                                if (bDoorOpen)
                                {
                                    MessageBox.Show("The Injector door is open.", "Injector Door Open", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                if (mAlratoAquSampleQ.mInjectorParams.mInjectorMethods.mbCoolingHeatingUse)
                                {
                                    // Cooling support and the temperature range are checked only
                                    // when the method uses cooling/heating.
                                    if (!this.mInjectorCtrl.HasCooling)
                                    {
                                        MessageBox.Show("This Injector does not support Cooling/Heating",
                                            sDlgCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return bReturn;
                                    }
                                    uint uCoolingTemp = mAlratoAquSampleQ.mInjectorParams.mInjectorMethods.muCoolingHeatingTempDegC;
                                    uint uMaxTemp = mInjectorCtrl.TempMaxDegC;
                                    uint uMinTemp = mInjectorCtrl.TempMinDegC;
                                    // Unsigned comparison against the controller's range. Example:
                                    // with a range of 4 to 40 and a setpoint of 45, the message
                                    // reads "The selected Cooling/Heating Temperature 45 is
                                    // out-of-range" and asks for 4-40 °C.
                                    if ((uCoolingTemp < uMinTemp) || (uCoolingTemp > uMaxTemp))
                                    {
                                        string sMsgTempRng = @"The selected Cooling/Heating Temperature ";
                                        sMsgTempRng += uCoolingTemp.ToString() + " is out-of-range";
                                        sMsgTempRng += System.Environment.NewLine;
                                        sMsgTempRng += @"Please change a SampleQ Temperature of ";
                                        sMsgTempRng += uMinTemp + "-" + uMaxTemp + " °C";
                                        MessageBox.Show(sMsgTempRng, @"Invalid Temperature Option",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return bReturn;
                                    }
                                }
                                if (!this.mInjectorCtrl.HasSyringeValveWashPort2)
                                {
                                    MessageBox.Show("This Injector does not have a Syringe Valve on Wash Port 2",
                                        sDlgCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return bReturn;
                                }
                                // Like the other capability checks, a missing feature stops the
                                // run with no retry.
                                if (!this.mInjectorCtrl.UserProgramAvailable)
                                {
                                    MessageBox.Show("This Injector does support the User Program Option",
                                        sDlgCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return bReturn;
                                }

                                string sMsg = "";

                                InjectorVolumeConfig ivc = injectorConfig.mInjectorVolumeConfig;
                                // Each Set call returns an empty string on success and a message
                                // otherwise; the first non-empty message stops the run.
                                sMsg = mInjectorCtrl.SetConfigVolumes(ivc.munVolSyringe, ivc.munVolBufferTubing,
                                    ivc.munVolNeedle, ivc.munVolSampleLoop);
                                if (sMsg.Length > 0)
                                {
                                    MessageBox.Show(sMsg, "Invalid Injector Volumes Config",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return bReturn;
                                }

                                InjectorSampleTrayConfig istc = injectorConfig.mInjectorSampleTrayConfig;
                                // Tray vial count comes from the method's tray configuration.
                                sMsg = mInjectorCtrl.SetConfigTray(istc.munTrayVialCount);
                                if (sMsg.Length > 0)
                                {
                                    MessageBox.Show(sMsg, "Invalid Tray",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return bReturn;
                                }

                                // The method's cooling flag and temperature are sent even when
                                // cooling is off.
                                sMsg = mInjectorCtrl.SetCoolingHeatingConfig(
                                    injectorParams.mInjectorMethods.mbCoolingHeatingUse,
                                    injectorParams.mInjectorMethods.muCoolingHeatingTempDegC);
                                if (sMsg.Length > 0)
                                {
                                    MessageBox.Show(sMsg, "Invalid Cooling/Heating Config",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return bReturn;
                                }

                                // The user program path must be set before the configuration is
                                // sent.
                                this.mInjectorCtrl.ConfigUserProgramPath = this.mAlratoAquSampleQ.msDefaultFilePathALRATOData;

                                // On a failed send, the configuration is written under the
                                // destination folder so the file named in the message can be
                                // inspected.
                                sMsg = this.mInjectorCtrl.SendConfigInfoToInjector();
                                if (sMsg.Length > 0)
                                {
                                    this.mInjectorCtrl.WriteUserConfigsToFile(true,
                                        mAlratoAquSampleQ.mFileSettings.msDestinationFolder);
                                    string sMsgConfig = sMsg;
                                    sMsgConfig += System.Environment.NewLine + "Please check: ";
                                    sMsgConfig += this.mInjectorCtrl.InjectorConfigFile;
                                    MessageBox.Show(sMsgConfig, "Configuration Failed",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return bReturn;
                                }

                                // A copy of the user programs is saved on request after a
                                // successful send.
                                if (injectorParams.mInjectorConfig.mbSaveUserPrograms)
                                {
                                    this.mInjectorCtrl.WriteUserConfigsToFile(true,
                                        mAlratoAquSampleQ.mFileSettings.msDestinationFolder);
                                }
                                // This is the only path that sets bReturn true; it ends the port
                                // loop and, below, the outer loop.
                                bReturn = true;
                            }
                            else if (cpState == InjectorCtrl.ComPortState.InjectorErrorActive)
                            {
                                // An active error offers a reset: Yes clears the errors and the
                                // loop probes again.
                                bReturn = false;
                                mbHasInjector = false;
                                string sErrMsg = @"Aqualog Injector reported active error on ";
                                sErrMsg += sComPort + ".";
                                sErrMsg += System.Environment.NewLine;
                                sErrMsg += mInjectorCtrl.StatusErr;
                                sErrMsg += System.Environment.NewLine + System.Environment.NewLine;
                                sErrMsg += "Select \"Yes\" to Reset errors and attempt ";
                                sErrMsg += "connecting to the Aqualog Injector.";
                                sErrMsg += System.Environment.NewLine;
                                sErrMsg += "Select \"No\" to Exit.";
                                DialogResult drYesNoInjErr = MessageBox.Show(sErrMsg, "Aqualog Injector Error?",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                if (drYesNoInjErr == DialogResult.No) return bReturn;
                                mInjectorCtrl.ResetErrors();
                            }
                            else
                            {
                                // Any other port state counts as no injector; Yes probes the port
                                // again.
                                bReturn = false;
                                mbHasInjector = false;
                                string sInjNotFoundMsg = @"Could not find the Aqualog Injector on ";
                                sInjNotFoundMsg = sInjNotFoundMsg + sComPort + @".";
                                sInjNotFoundMsg += System.Environment.NewLine;
                                sInjNotFoundMsg += "The Sample Q parameters require one to be connected. ";
                                sInjNotFoundMsg += System.Environment.NewLine;
                                sInjNotFoundMsg += "Please check the Aqualog Injector Serial Com port and Power connections.";
                                sInjNotFoundMsg += System.Environment.NewLine + System.Environment.NewLine;
                                sInjNotFoundMsg += "Select \"Yes\" to Retry connecting to the Aqualog Injector.";
                                sInjNotFoundMsg += System.Environment.NewLine;
                                sInjNotFoundMsg += "Select \"No\" to Exit.";
                                DialogResult drYesNoInj =
                                    MessageBox.Show(sInjNotFoundMsg, "Could Not Find Aqualog Injector, Retry?",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                if (drYesNoInj == DialogResult.No) return bReturn;
                            }
                        } while (cpState != InjectorCtrl.ComPortState.InjectorPresent);
                    }
                    else
                    {
                        // Reached when the sipper needs are met and the injector is not enabled,
                        // so no further check is needed.
                        bReturn = true;
                    }

                    // every thing connected is OK
                    if (bReturn) break;
                }

            } // try
            catch (Exception e)
            {
                string sMsg = e.Message;
                // Any exception ends the attempt with false and no message.
                bReturn = false;
            }

            return bReturn;
        } // GetHardwareSystemInfo()

        /// <summary>
        /// Lets queued window messages run between pauses of 250, 250 and 100 ms, which blocks the
        /// UI thread for about 600 ms in total.
        /// </summary>
        private void AllowSipperToDoEvents()
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(250);
            Application.DoEvents();
            System.Threading.Thread.Sleep(250);
            Application.DoEvents();
            System.Threading.Thread.Sleep(100);
            Application.DoEvents();
        }

        ///<summary>Method for getting sipper system data from DAQmx.</summary>
        private bool GetSipperInfo()
        {
            // Returns false only when the user declines to power the sipper or an exception
            // occurs. A missing driver or no device both return true with the flags false, leaving
            // GetHardwareSystemInfo to decide whether a sipper was needed.
            bool bReturn = false;
            try
            {
                mbHasAqualogSipper = false;
                mbHasAqualogSipperSc = false;

                string strDevice = null;
                if (mDAQmx6212 == null)
                {
                    try
                    {
                        // Created here only when the caller passed none; a failed construction is
                        // logged through Trace and treated as no sipper.
                        mDAQmx6212 = new DAQmx6212();
                    }
                    catch (Exception e)
                    {
                        string eMsg = string.Format(
                            @"An error occurred in Initialize():{0}Error: {1}",
                            System.Environment.NewLine, e.Message);
                        System.Diagnostics.Trace.Write(eMsg);

                        string eMsg2 = @"NI DAQmx6212 software is not installed.";
                        System.Diagnostics.Trace.Write(eMsg2);
                        mDAQmx6212 = null;
                        return true;
                    }
                }
                // An empty or null result means no device was found.
                strDevice = mDAQmx6212.FindDevices();

                // Addresses a problem in the device driver with the modal form "Device"
                AllowSipperToDoEvents();

                // A second search runs only when the first found a device, and its result replaces
                // the first.
                if ((strDevice != null) && (strDevice.Length != 0))
                {
                    strDevice = mDAQmx6212.FindDevices();
                }

                if ((strDevice != null) && (strDevice.Length != 0))
                {
                    bool bSipperPowerOk = false;
                    // Reads SipperPowerFail again after each Yes and a pause; the loop ends once
                    // power is seen.
                    while (bSipperPowerOk == false)
                    {
                        if (mDAQmx6212.SipperPowerFail == true)
                        {
                            DialogResult drNo = DialogResult.None;

                            string sDiagMsg =
                                "The Power to the Aqualog Sipper could not be detected. ";
                            sDiagMsg += "If power switch is Off, please apply power and selected \"Yes\" to retry.";

                            drNo = MessageBox.Show(
                                sDiagMsg,
                                "Aqualog Sipper Power",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                            // Declining makes GetSipperInfo return false, which
                            // GetHardwareSystemInfo treats as fatal.
                            if (drNo == DialogResult.No) return bReturn;

                            AllowSipperToDoEvents();
                        }
                        else
                        {
                            bSipperPowerOk = true;
                        }
                    }
                    // The sampler flag is read only when the sipper itself is present.
                    mbHasAqualogSipper = mDAQmx6212.mbSipperPresent;
                    if (mbHasAqualogSipper)
                    {
                        mbHasAqualogSipperSc = mDAQmx6212.mbSampleChangerPresent;
                    }
                    strDevice = string.Copy(strDevice);
                }

                bReturn = true;

            } // try
            catch (Exception ex)
            {
                string eMsg = string.Format("GetSipperInfo() Exception:{0}{1}", System.Environment.NewLine, ex.Message);
                MessageBox.Show(eMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bReturn = false;
            }
            return bReturn;
        } // GetSipperInfo

        ///<summary>Method for getting Aqualog hardware system data from MIWrapper.</summary>
        private bool GetAqualogSystemInfo()
        {
            // Walks every device the system object reports and records ids and presence flags.
            // Returns false when the wrapper or the system object is missing, on an outer
            // exception, or right after turning the lamp on.
            bool bReturn = false;
            this.mbHasSampleChanger = false;
            this.mbHasTemperatureCtrl = false;
            string curDeviceInfo;

            try
            {
                if (mMIWrapper == null) return bReturn;

                // The system object is kept in mJySysAdv for the device walk below.
                mJySysAdv = ((JYMIWRAPPERLib.IJYMIWrapperCtrl)mMIWrapper).GetSystemAdvanced();
                if (mJySysAdv == null) return bReturn;

                // Get the first device       
                IJYSystemReqd oCurDevice = null;
                mJySysAdv.GetFirstDevice(out oCurDevice);

                // The finally block fetches the next device whenever the body exits, so a continue
                // or a failure on one device still moves on to the next one.
                while (oCurDevice != null)
                {

                    try
                    {
                        // This unique id is what replaces the generic device names in the
                        // experiment file.
                        curDeviceInfo = oCurDevice.Uniqueid;

                        string sDeviceName = oCurDevice.Name;


                        // Dispatches on device type; types not listed here are passed over.
                        jyDeviceType curDevType = oCurDevice.DeviceType;
                        // Test if the device is a Monochromator or CCD
                        if (curDevType == jyDeviceType.jyDevMono)
                        {
                            // Is a Monochromator
                            IJYMonoReqd oMonoDev = (IJYMonoReqd)oCurDevice;
                            IJYConfigEngine oCfgEngine = null;

                            try
                            {
                                //using an Engine Reference can actually
                                //create an instance of the system engine.
                                object oEngineRef = mJySysAdv.GetEngineRef(QuavaDex.jyEngineTypes.jyConfigEngine);
                                // Without an engine the monochromator cannot be classified, so it
                                // is skipped.
                                if (oEngineRef == null) continue;
                                oCfgEngine = (QuavaDex.IJYConfigEngine)oEngineRef;

                                // Determine if this is the Mono for Excitation or Mono for Emission.
                                jyConfigDeviceClassification nMonoClassification = oCfgEngine.GetConfigClassificationForDevice(
                                                oCurDevice);
                                // Any of the four excitation classifications marks this as the
                                // excitation monochromator; if several devices match, the last one
                                // seen wins.
                                if ((nMonoClassification == jyConfigDeviceClassification.jyCCDExMono1) ||
                                    (nMonoClassification == jyConfigDeviceClassification.jyCCDExMono2) ||
                                    (nMonoClassification == jyConfigDeviceClassification.jyHRExMono1) ||
                                    (nMonoClassification == jyConfigDeviceClassification.jyHRExMono2))
                                {
                                    // Mono 1
                                    this.msUniqueIdMonoEx = string.Copy(curDeviceInfo);

                                    // Xenon Lamp Check & Turn On
                                    moIJYSysReqdDevMonoForLamp = oMonoDev;
                                    try
                                    {
                                        bool bLampOn = true;
                                        // The property is cast straight to bool; a failed read
                                        // lands in the catch below, and the scan goes on as if the
                                        // lamp were on.
                                        bLampOn = (bool)moIJYSysReqdDevMonoForLamp.GetDeviceConfigProperty(jyDeviceConfigProperty.jyDOSOxenonLampIsOn);

                                        if (!bLampOn)
                                        {
                                            string sMsgErr = @"Warning! The Xenon Lamp is currently off.";
                                            sMsgErr += System.Environment.NewLine + System.Environment.NewLine;
                                            sMsgErr += "The lamp will now be turned on. Therefore, ";
                                            sMsgErr += "it is recommended that a 30 minute period ";
                                            sMsgErr += "be observed for the lamp to stabilize.";
                                            MessageBox.Show(sMsgErr, "Xenon Lamp Off", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                            // Value 1 switches the lamp on; TurnXenonLampOff uses
                                            // 0.
                                            moIJYSysReqdDevMonoForLamp.SetDeviceConfigProperty(
                                                jyDeviceConfigProperty.jyDOSOxenonLampIsOn, 1,
                                                null, null, null);
                                            mdtLampOn = System.DateTime.Now;
                                            // Returning false abandons this run attempt; the
                                            // recorded time drives the warm-up prompt on the next
                                            // attempt.
                                            return false;
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        string sMsg = e.Message;
                                    }

                                }
                                else if ((nMonoClassification == jyConfigDeviceClassification.jyCCDEmMono1) ||
                                            (nMonoClassification == jyConfigDeviceClassification.jyCCDEmMono2) ||
                                            (nMonoClassification == jyConfigDeviceClassification.jyHREmMono1) ||
                                            (nMonoClassification == jyConfigDeviceClassification.jyHREmMono2))
                                {
                                    // Mono 2
                                    this.msUniqueIdMonoEm = string.Copy(curDeviceInfo);
                                }
                            }
                            catch (Exception e)
                            {
                                string sMsg = e.Message;
                                oCfgEngine = null;
                            }
                            if (oCfgEngine == null) continue;
                        }
                        else if (curDevType == jyDeviceType.jyDevCCD)
                        {
                            // A CCD detector's id replaces the CCD1 name in the template.
                            this.msUniqueIdCcd = string.Copy(curDeviceInfo);
                        }
                        else if (curDevType == jyDeviceType.jyDevSCD)
                        {
                            IJYSCDReqd pScd = (IJYSCDReqd)oCurDevice;
                            // The channel index tells the first and second detector apart; other
                            // indexes are ignored.
                            if ((int)pScd.ControllerChannelIndex == 0)
                            {
                                this.msUniqueIdScd1 = string.Copy(curDeviceInfo);
                            }
                            else if ((int)pScd.ControllerChannelIndex == 1)
                            {
                                this.msUniqueIdScd2 = string.Copy(curDeviceInfo);
                            }
                        }
                        else if (curDevType == TalsaNix.jyDeviceType.jyDevSampleChanger)
                        {
                            // Presence alone keeps the sample changer section in the experiment
                            // file.
                            mbHasSampleChanger = true;
                            msUniqueIdSc = string.Copy(curDeviceInfo);
                            TalsaNix.IJYSampleChangerReqd samchgDev = (TalsaNix.IJYSampleChangerReqd)oCurDevice;
                            // Writes the maximum position straight into mnScMaxPos; Missing.Value
                            // fills the optional COM argument.
                            samchgDev.GetIndexMaxPosition(out mnScMaxPos, System.Reflection.Missing.Value);
                        }
                        else if (curDevType == jyDeviceType.jyDevTempController)
                        {
                            // Presence keeps the temperature controller section, subject to its
                            // enable setting.
                            mbHasTemperatureCtrl = true;
                            msUniqueIdTc = string.Copy(curDeviceInfo);
                        }
                    } // try
                    catch (Exception e)
                    {
                        // A failure on one device is ignored, so the other devices are still
                        // recorded.
                        string sMsg = e.Message;
                    }
                    finally
                    {
                        //Get next Device
                        mJySysAdv.GetNextDevice(out oCurDevice);
                    }
                } // while (oCurDevice != null)

                bReturn = true;
            } // try
            catch (Exception ex)
            {
                string eMsg = string.Format("GetAqualogSystemInfo() Exception:{0}{1}", System.Environment.NewLine, ex.Message);
                MessageBox.Show(eMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return bReturn;
        } // GetAqualogSystemInfo()

        /// <summary>
        /// Public so the caller can switch the lamp off; it does nothing unless a device scan found
        /// an excitation monochromator.
        /// </summary>
        public void TurnXenonLampOff()
        {
            try
            {
                if (moIJYSysReqdDevMonoForLamp != null)
                {
                    // The time is cleared first, so the warm-up prompt stops even if the
                    // switch-off call throws.
                    mdtLampOn = new System.DateTime();
                    moIJYSysReqdDevMonoForLamp.SetDeviceConfigProperty(
                        jyDeviceConfigProperty.jyDOSOxenonLampIsOn, 0,
                        null, null, null);
                }
            } // try
            catch (Exception ex)
            {
                string eMsg = string.Format("TurnXenonLampOff() Exception:{0}{1}", System.Environment.NewLine, ex.Message);
                MessageBox.Show(eMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        } // TurnXenonLampOff()

        ///<summary>Method for getting selected Aqualog file path and</summary>
        ///<summary>filename from SampLQMethodForm.</summary>
        ///<summary>The path to the file and the filename are the parameters.</summary>
        private bool GetSelectedAqualogFile(out string sSelAqualogFile)
        {
            // Returns true with an empty path when nothing or the blank entry is selected, and
            // true with the path when the file exists. Returns false when the item is not a
            // recent-file entry or the file is missing. Callers decide whether an empty path is
            // acceptable.
            bool bGetSuccess = false;
            sSelAqualogFile = "";

            object oLast = comboBoxSampleQMethodFile.SelectedItem;
            if (oLast != null)
            {
                if (oLast.GetType() != typeof(ListItemRecentFile)) return bGetSuccess;

                ListItemRecentFile liLast = (ListItemRecentFile)oLast;
                sSelAqualogFile = string.Copy(liLast.msFileFullPath);
                // The empty path of the blank entry is exempt from the existence test.
                if ((sSelAqualogFile.CompareTo("") != 0) &&
                    (!System.IO.File.Exists(sSelAqualogFile)))
                {
                    string sErrorMsg = string.Format("The selected Method file could not be found:{0}File: \"{1}\"{0}{0}",
                        System.Environment.NewLine, liLast.msFileFullPath);
                    sErrorMsg += "Do you want to remove it from the Recent Method list?";
                    string sCaption = "Method File Not Found";

                    if (MessageBox.Show(
                        sErrorMsg, sCaption,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Error)
                        == DialogResult.Yes)
                    {
                        // On Yes the entry leaves both the combo box and the stored setting, which
                        // is saved at once.
                        comboBoxSampleQMethodFile.Items.Remove(oLast);
                        EvraNix.Properties.Settings.Default.RecentSampleQFiles.Remove(sSelAqualogFile);
                        EvraNix.Properties.Settings.Default.Save();
                    }
                    return bGetSuccess;
                }
            }

            return true;
        } // GetSelectedAqualogFile()

        ///<summary>Method for building the Aqualog experiment file.</summary>
        private bool BuildAqualogExperimentFile()
        {
            // Streams the embedded template through an XmlReader and rebuilds it as text.
            // Placeholder elements and attributes are replaced with the method's scan and file
            // settings and the detected device ids, and the result is written to the destination
            // folder. Any exception, including an unknown placeholder, shows one message and
            // returns false.
            ScanSettings ss = mAlratoAquSampleQ.mSettingsScan;
            FileSettings fs = mAlratoAquSampleQ.mFileSettings;

            try
            {
                // Using StringBuilder class instead of ordinary string class
                // Using SB.Append() instead of SB = SB + "new text"
                // considerably increases performance of string operations.
                StringBuilder SB = new StringBuilder();

                // The template text comes from the mCommonXMLExperFile field of a new
                // AqualogExperimentFile.
                AqualogExperimentFile expFile = new AqualogExperimentFile();
                byte[] inputByteArray = System.Text.Encoding.ASCII.GetBytes(expFile.mCommonXMLExperFile);
                MemoryStream inputMemoryStream = new MemoryStream(inputByteArray);
                System.Xml.XmlReader reader = System.Xml.XmlReader.Create(inputMemoryStream);
                if (reader != null)
                {
                    System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
                    settings.Indent = true;
                    // Each node is handled by type. Text, comments and whitespace are dropped, so
                    // the output carries only elements, attributes, end tags and declarations.
                    while (reader.Read())
                    {
                        switch (reader.NodeType)
                        {
                            case System.Xml.XmlNodeType.Element:
                                {
                                    // Captured before any handler moves the reader, since the
                                    // self-closing form must follow the original element.
                                    bool bIsEmpty = reader.IsEmptyElement;
                                    // Set for device elements whose opening "<id " is written
                                    // below, so the attribute code does not write the tag name
                                    // again.
                                    bool bHandlesClose = false;
                                    // Cleared for sections whose placeholder tag must not appear
                                    // in the output, whether or not their content is skipped.
                                    bool bWriteElement = true;

                                    // handle Aqualog parameter list
                                    // replace Value="..." (everything before is unchanged but re-build whole element);
                                    if (reader.Name.Contains("AQUALOG_SQ_"))
                                    {
                                        // Start Exper Params
                                        if (reader.Name.Contains("STARTOP_EXP_PARAM"))
                                        {
                                            // Each parameter placeholder wraps one Param child, or
                                            // a list of them. The handler reads the child's Type,
                                            // and a replacement Param is written with that Type
                                            // and a value from the scan settings.
                                            string sStartExpParam = "";
                                            string curDeviceInfo = "";
                                            if (reader.Name.Contains("INTEGRATION_SEC"))
                                            {
                                                // After this call the reader stands on the node
                                                // after the Param child, and the writing code after
                                                // the if-chain handles that node.
                                                HandleParamElement(ref reader, out curDeviceInfo);
                                                sStartExpParam = string.Format(
                                                    "<Param Type=\"{0}\" Value=\"{1}\"/>",
                                                    curDeviceInfo, ss.mdIntegrationTimeSec.ToString());
                                                SB.Append(sStartExpParam);
                                            }
                                            else if (reader.Name.Contains("SPECTRO_FIXED_WL"))
                                            {
                                                HandleParamElement(ref reader, out curDeviceInfo);
                                                sStartExpParam = string.Format(
                                                    "<Param Type=\"{0}\" Value=\"{1}\"/>",
                                                    curDeviceInfo, ss.mdSpectroFixedWl.ToString());
                                                SB.Append(sStartExpParam);
                                            }
                                            else if (reader.Name.Contains("INTEGRATION_DARK"))
                                            {
                                                HandleParamElement(ref reader, out curDeviceInfo);
                                                // Dark integration is ten times the integration
                                                // time, capped at 10. Example: 0.4 s gives 4; 1.5 s
                                                // gives 15, which is capped to 10.
                                                double dIntDarkTime = ss.mdIntegrationTimeSec;
                                                dIntDarkTime *= 10.0;
                                                if (dIntDarkTime > 10.0)
                                                {
                                                    dIntDarkTime = 10.0;
                                                }
                                                sStartExpParam = string.Format(
                                                    "<Param Type=\"{0}\" Value=\"{1}\"/>",
                                                    curDeviceInfo, dIntDarkTime.ToString());
                                                SB.Append(sStartExpParam);
                                            }
                                            else if (reader.Name.Contains("EX_WL_HIGH"))
                                            {
                                                HandleParamElement(ref reader, out curDeviceInfo);
                                                sStartExpParam = string.Format(
                                                    "<Param Type=\"{0}\" Value=\"{1}\"/>",
                                                    curDeviceInfo, ss.mdExWavelengthNmHigh.ToString());
                                                SB.Append(sStartExpParam);
                                            }
                                            else if (reader.Name.Contains("CCD_PIXELS_BINNING"))
                                            {
                                                // The list handler leaves the reader on the Param,
                                                // so each call steps to the next sibling. The four
                                                // children receive X pixels, Y pixels, binning and Y
                                                // pixels again; the last is read with
                                                // HandleParamElement to move past the list.
                                                HandleParamListElement(ref reader, out curDeviceInfo);
                                                sStartExpParam = string.Format(
                                                "<Param Type=\"{0}\" Value=\"{1}\"/>",
                                                curDeviceInfo, ss.mnActiveXPixels.ToString());
                                                SB.Append(sStartExpParam);
                                                HandleParamListElement(ref reader, out curDeviceInfo);
                                                sStartExpParam = string.Format(
                                                    "<Param Type=\"{0}\" Value=\"{1}\"/>",
                                                    curDeviceInfo, ss.mnActiveYPixels.ToString());
                                                SB.Append(sStartExpParam);
                                                HandleParamListElement(ref reader, out curDeviceInfo);
                                                // Coverage indexes 0 to 3 map to binning 1, 2, 4 and
                                                // 8, and any other index also gives 8. Example:
                                                // index 2 writes Value="4".
                                                int nBinningValue = 8;
                                                if (ss.mnEmWavelengthIncCoverageIndex == 0)
                                                {
                                                    // "1024"
                                                    nBinningValue = 1;
                                                }
                                                else if (ss.mnEmWavelengthIncCoverageIndex == 1)
                                                {
                                                    // "512"
                                                    nBinningValue = 2;
                                                }
                                                else if (ss.mnEmWavelengthIncCoverageIndex == 2)
                                                {
                                                    // "256"
                                                    nBinningValue = 4;
                                                }
                                                else if (ss.mnEmWavelengthIncCoverageIndex == 3)
                                                {
                                                    // "128"
                                                    nBinningValue = 8;
                                                }
                                                else
                                                {
                                                    nBinningValue = 8;
                                                }
                                                sStartExpParam = string.Format(
                                                "<Param Type=\"{0}\" Value=\"{1}\"/>",
                                                curDeviceInfo, nBinningValue.ToString());
                                                SB.Append(sStartExpParam);

                                                HandleParamElement(ref reader, out curDeviceInfo);
                                                sStartExpParam = string.Format(
                                                    "<Param Type=\"{0}\" Value=\"{1}\"/>",
                                                    curDeviceInfo, ss.mnActiveYPixels.ToString());
                                                SB.Append(sStartExpParam);
                                            }
                                            else if (reader.Name.Contains("GAIN_A"))
                                            {
                                                HandleParamElement(ref reader, out curDeviceInfo);
                                                // Gain A is 0 for index 0 and 4 for every other
                                                // index.
                                                int nCcdGain_A = 4;
                                                if (ss.mnCCDGainIndex == 0)
                                                {
                                                    // "Low";
                                                    nCcdGain_A = 0;
                                                }
                                                else if (ss.mnCCDGainIndex == 1)
                                                {
                                                    // "Medium";
                                                    nCcdGain_A = 4;
                                                }
                                                else if (ss.mnCCDGainIndex == 2)
                                                {
                                                    // "High";
                                                    nCcdGain_A = 4;
                                                }
                                                else
                                                {
                                                    // "More Options ...";
                                                    nCcdGain_A = 4;
                                                }
                                                sStartExpParam = string.Format(
                                                    "<Param Type=\"{0}\" Value=\"{1}\"/>",
                                                    curDeviceInfo, nCcdGain_A.ToString());
                                                SB.Append(sStartExpParam);
                                            }
                                            else if (reader.Name.Contains("GAIN_B"))
                                            {
                                                HandleParamElement(ref reader, out curDeviceInfo);
                                                // Gain B is 38 only for index 2 and 0 otherwise, so
                                                // the pairs (A, B) are (0, 0) for index 0, (4, 0)
                                                // for index 1 and (4, 38) for index 2.
                                                int nCcdGain_B = 0;
                                                if (ss.mnCCDGainIndex == 0)
                                                {
                                                    // "Low";
                                                    nCcdGain_B = 0;
                                                }
                                                else if (ss.mnCCDGainIndex == 1)
                                                {
                                                    // "Medium";
                                                    nCcdGain_B = 0;
                                                }
                                                else if (ss.mnCCDGainIndex == 2)
                                                {
                                                    // "High";
                                                    nCcdGain_B = 38;
                                                }
                                                else
                                                {
                                                    // "More Options ...";
                                                    nCcdGain_B = 0;
                                                }
                                                sStartExpParam = string.Format(
                                                    "<Param Type=\"{0}\" Value=\"{1}\"/>",
                                                    curDeviceInfo, nCcdGain_B.ToString());
                                                SB.Append(sStartExpParam);
                                            }
                                            else if (reader.Name.Contains("TC_CONTROLLER_PARAMS"))
                                            {
                                                // Three list Params receive the equilibration
                                                // minutes, the tolerance and the setpoint, in that
                                                // order; the Read at the end steps past the last
                                                // Param, as HandleParamElement would.
                                                HandleParamListElement(ref reader, out curDeviceInfo);
                                                sStartExpParam = string.Format(
                                                    "<Param Type=\"{0}\" Value=\"{1}\"/>",
                                                    curDeviceInfo, ss.mdTCEquilerbrationMin.ToString());
                                                SB.Append(sStartExpParam);

                                                HandleParamListElement(ref reader, out curDeviceInfo);
                                                sStartExpParam = string.Format(
                                                "<Param Type=\"{0}\" Value=\"{1}\"/>",
                                                curDeviceInfo, ss.mdTCToleranceDegC.ToString());
                                                SB.Append(sStartExpParam);

                                                HandleParamListElement(ref reader, out curDeviceInfo);
                                                sStartExpParam = string.Format(
                                                    "<Param Type=\"{0}\" Value=\"{1}\"/>",
                                                    curDeviceInfo, ss.mdTCSetpointDegC.ToString());
                                                SB.Append(sStartExpParam);
                                                reader.Read();
                                            }
                                            else if (reader.Name.Contains("TC_ENABLE"))
                                            {
                                                HandleParamElement(ref reader, out curDeviceInfo);
                                                short nTcEnable = 0;
                                                if (ss.mbTempControllerEnable)
                                                {
                                                    // -1 is written for true and 0 for false.
                                                    nTcEnable = -1; // TRUE
                                                }
                                                else
                                                {
                                                    nTcEnable = 0; // FALSE
                                                }
                                                sStartExpParam = string.Format(
                                                    "<Param Type=\"{0}\" Value=\"{1}\"/>",
                                                    curDeviceInfo, nTcEnable.ToString());
                                                SB.Append(sStartExpParam);
                                            }
                                            else if (reader.Name.Contains("TC_EXTERN_SENSOR"))
                                            {
                                                HandleParamElement(ref reader, out curDeviceInfo);
                                                ushort uTcExternSensor = 0;
                                                if (ss.mbTCExternalSensorEnable)
                                                {
                                                    // Here true is written as 1 rather than -1.
                                                    uTcExternSensor = 1;
                                                }
                                                else
                                                {
                                                    uTcExternSensor = 0;
                                                }
                                                sStartExpParam = string.Format(
                                                "<Param Type=\"{0}\" Value=\"{1}\"/>",
                                                curDeviceInfo, uTcExternSensor.ToString());
                                                SB.Append(sStartExpParam);
                                            }
                                            else throw new Exception(string.Format("Unknown STARTOP_EXP_PARAM = \"{0}\".", reader.Name));
                                        } // STARTOP_EXP_PARAM

                                        // Scan Stage Start Axis Params
                                        else if (reader.Name.Contains("AXISOP_EXP_PARAM"))
                                        {
                                            // Both axis placeholders take the high excitation
                                            // wavelength; an axis name that matches neither adds
                                            // nothing here, and the element is written as found.
                                            string sAxisExpParam = "";
                                            string curDeviceInfo = "";
                                            if (reader.Name.Contains("START_AXIS_EX_WL_HIGH"))
                                            {
                                                HandleParamElement(ref reader, out curDeviceInfo);
                                                sAxisExpParam = string.Format(
                                                    "<Param Type=\"{0}\" Value=\"{1}\"/>",
                                                    curDeviceInfo, ss.mdExWavelengthNmHigh.ToString());
                                                SB.Append(sAxisExpParam);
                                            }
                                            else if (reader.Name.Contains("OPER_EX_WL_HIGH"))
                                            {
                                                HandleParamElement(ref reader, out curDeviceInfo);
                                                sAxisExpParam = string.Format(
                                                    "<Param Type=\"{0}\" Value=\"{1}\"/>",
                                                    curDeviceInfo, ss.mdExWavelengthNmHigh.ToString());
                                                SB.Append(sAxisExpParam);
                                            }
                                        } // AXISOP_EXP_PARAM

                                        // do not Save/Restore Temp Controller
                                        else if (reader.Name.Contains("STARTOP_TC"))
                                        {
                                            // With no temperature controller the whole section is
                                            // skipped. With one, only names containing ENABLE are
                                            // skipped, and only when the method disables the
                                            // controller. Example: a controller that is present
                                            // but disabled loses its ENABLE element and keeps the
                                            // rest.
                                            bool bSkipTc = false;
                                            if (this.mbHasTemperatureCtrl)
                                            {
                                                bSkipTc = false;
                                                if (reader.Name.Contains("ENABLE"))
                                                {
                                                    if (mAlratoAquSampleQ.mSettingsScan.mbTempControllerEnable)
                                                    {
                                                        bSkipTc = false;
                                                    }
                                                    else // disabled
                                                    {
                                                        bSkipTc = true;
                                                    }
                                                }
                                            }
                                            else // No Temp Controller present
                                            {
                                                bSkipTc = true;
                                            }

                                            if (bSkipTc)
                                            {
                                                // Skipping reads twice, records that depth, reads
                                                // until an end element at the same depth, then reads
                                                // once more.
                                                reader.Read(); // Go to <startop_tc....
                                                reader.Read(); // Go to Text.
                                                int nMyDepthTc = reader.Depth; // Startop_tc Depth
                                                do
                                                {
                                                    reader.Read();
                                                } while ((reader.Depth != nMyDepthTc) || (reader.NodeType != System.Xml.XmlNodeType.EndElement));
                                                reader.Read(); // Go to next element.
                                            }
                                            // The placeholder tag itself is never written; when
                                            // the section is not skipped, its children are written
                                            // by later passes of the loop.
                                            bWriteElement = false;
                                        } // STARTOP_TC

                                        // do not Save/Restore Sample Changer
                                        else if (reader.Name.Contains("STARTOP_SC"))
                                        {
                                            // The sample changer section is kept only when one was
                                            // detected.
                                            bool bSkipSc = false;
                                            if (this.mbHasSampleChanger)
                                            {
                                                bSkipSc = false;
                                            }
                                            else // No Sample Changer present
                                            {
                                                bSkipSc = true;
                                            }

                                            if (bSkipSc)
                                            {
                                                reader.Read(); // Go to <startop_sc....
                                                reader.Read(); // Go to Text.
                                                int nMyDepthSc = reader.Depth; // Startop_sc Depth
                                                do
                                                {
                                                    reader.Read();
                                                } while ((reader.Depth != nMyDepthSc) || (reader.NodeType != System.Xml.XmlNodeType.EndElement));
                                                reader.Read(); // Go to next element.
                                            }
                                            bWriteElement = false;
                                        } // STARTOP_SC

                                        // do not Save/Restore External Trigger
                                        else if (reader.Name.Contains("STARTOP_EXT_TRIGGER"))
                                        {
                                            bool bSkipTc = false;
                                            // The trigger section is kept only when the method
                                            // enables the external trigger.
                                            if (ss.mbExternalTriggerEnable)
                                            {
                                                bSkipTc = false;
                                            }
                                            else // External Trigger not selected
                                            {
                                                bSkipTc = true;
                                            }

                                            if (bSkipTc)
                                            {
                                                reader.Read(); // Go to <STARTOP_EXT_TRIGGER....
                                                reader.Read(); // Go to Text.
                                                int nMyDepthTc = reader.Depth; // STARTOP_EXT_TRIGGER Depth
                                                do
                                                {
                                                    reader.Read();
                                                } while ((reader.Depth != nMyDepthTc) ||
                                                    (reader.NodeType != System.Xml.XmlNodeType.EndElement));
                                                reader.Read(); // Go to next element.
                                            }
                                            bWriteElement = false;
                                        } // STARTOP_EXT_TRIGGER
                                    }

                                    // handle Device element
                                    else if (reader.Name.Contains("CCD1"))
                                    {
                                        bHandlesClose = true;
                                        // Device placeholder elements are renamed to the detected
                                        // unique id, and their attributes follow.
                                        SB.Append("<" + this.msUniqueIdCcd + " ");
                                    }
                                    else if (reader.Name.Contains("SCD1"))
                                    {
                                        bHandlesClose = true;
                                        SB.Append("<" + this.msUniqueIdScd1 + " ");
                                    }
                                    else if (reader.Name.Contains("SCD2"))
                                    {
                                        bHandlesClose = true;
                                        SB.Append("<" + this.msUniqueIdScd2 + " ");
                                    }

                                    // Sections with writing turned off end here without writing
                                    // anything.
                                    if (!bWriteElement) break;

                                    // Write the beginning of the element
                                    int nIndex = reader.AttributeCount;
                                    // Reached when a parameter handler left the reader on an end
                                    // element.
                                    if (reader.NodeType == System.Xml.XmlNodeType.EndElement)
                                    {
                                        SB.Append("</" + reader.Name + ">");
                                    }
                                    else if (nIndex <= 0)
                                    {
                                        if (reader.IsEmptyElement)
                                        {
                                            SB.Append("<" + reader.Name + "/>");
                                        }
                                        else
                                        {
                                            SB.Append("<" + reader.Name + ">");
                                        }
                                    }
                                    else if (nIndex > 0)
                                    {
                                        // For renamed device elements the opening was already
                                        // written above.
                                        if (!bHandlesClose)
                                        {
                                            SB.Append("<" + reader.Name);
                                        }

                                        reader.MoveToFirstAttribute();
                                        // Attributes are copied one by one, and values are
                                        // replaced wherever a placeholder is found.
                                        for (int i = 0; i < nIndex; i++)
                                        {
                                            // Generic device names become unique ids. Example:
                                            // Device="Mono1" is written with the excitation
                                            // monochromator's id; a Device value not listed writes
                                            // nothing, so that attribute is dropped.
                                            if (reader.Name.CompareTo("Device") == 0)
                                            {
                                                if (reader.Value.CompareTo("CCD1") == 0)
                                                {
                                                    SB.Append(" " + reader.Name + "=\"" +
                                                        this.msUniqueIdCcd + "\"");
                                                }
                                                else if (reader.Value.CompareTo("SCD1") == 0)
                                                {
                                                    SB.Append(" " + reader.Name + "=\"" +
                                                        this.msUniqueIdScd1 + "\"");
                                                }
                                                else if (reader.Value.CompareTo("SCD2") == 0)
                                                {
                                                    SB.Append(" " + reader.Name + "=\"" +
                                                        this.msUniqueIdScd2 + "\"");
                                                }
                                                else if (reader.Value.CompareTo("Mono1") == 0)
                                                {
                                                    SB.Append(" " + reader.Name + "=\"" +
                                                        this.msUniqueIdMonoEx + "\"");
                                                }
                                                else if (reader.Value.CompareTo("Mono2") == 0)
                                                {
                                                    SB.Append(" " + reader.Name + "=\"" +
                                                        this.msUniqueIdMonoEm + "\"");
                                                }
                                                else if (reader.Value.CompareTo("SCH1") == 0)
                                                {
                                                    SB.Append(" " + reader.Name + "=\"" +
                                                        this.msUniqueIdSc + "\"");
                                                }
                                                else if (reader.Value.CompareTo("TC1") == 0)
                                                {
                                                    SB.Append(" " + reader.Name + "=\"" +
                                                        this.msUniqueIdTc + "\"");
                                                }
                                            }
                                            else if (reader.Name.CompareTo("DeviceID") == 0)
                                            {
                                                // DeviceID only maps the detector names; any other
                                                // value is dropped.
                                                if (reader.Value.CompareTo("CCD1") == 0)
                                                {
                                                    SB.Append(" " + reader.Name + "=\"" +
                                                        this.msUniqueIdCcd + "\"");
                                                }
                                                else if (reader.Value.CompareTo("SCD1") == 0)
                                                {
                                                    SB.Append(" " + reader.Name + "=\"" +
                                                        this.msUniqueIdScd1 + "\"");
                                                }
                                                else if (reader.Value.CompareTo("SCD2") == 0)
                                                {
                                                    SB.Append(" " + reader.Name + "=\"" +
                                                        this.msUniqueIdScd2 + "\"");
                                                }
                                            }
                                            else if (reader.Name.Contains("AQUALOG_SQ_ATTRIB"))
                                            {
                                                // A marker attribute names the setting. Its own text
                                                // is not written; the next attribute is written with
                                                // its original name and the substituted value, and
                                                // i++ keeps the loop count in step with the extra
                                                // move. Example: the marker followed by Name="x"
                                                // gives Name set to msCurrentConfig.
                                                if (reader.Name.Contains("PROJECT_NAME"))
                                                {
                                                    i++;
                                                    reader.MoveToNextAttribute();
                                                    SB.Append(" " + reader.Name + "=\"" + this.msCurrentConfig + "\"");
                                                }
                                                else if (reader.Name.Contains("RESULTS_DIR"))
                                                {
                                                    i++;
                                                    reader.MoveToNextAttribute();
                                                    // RESULTS_DIR takes the destination folder as it
                                                    // stands in the file settings.
                                                    string sResultsFolder = fs.msDestinationFolder;
                                                    SB.Append(" " + reader.Name + "=\"" + sResultsFolder + "\"");
                                                }
                                                else if (reader.Name.Contains("RAYLEIGH_MASKING_SLIT_WIDTH"))
                                                {
                                                    i++;
                                                    reader.MoveToNextAttribute();
                                                    string sMaskW = ss.mdSaturationMaskWidth.ToString();
                                                    SB.Append(" " + reader.Name + "=\"" + sMaskW + "\"");
                                                }
                                            }
                                            else if (reader.Name.Contains("AQUALOG_SQ_AXIS_VAL"))
                                            {
                                                // The marker's value picks the axis field. Begin is
                                                // the high and End the low wavelength, so the axis
                                                // runs downward. Example: high 600, low 240 and
                                                // increment 3 give Begin 600, End 240 and Increment
                                                // 3.
                                                if (reader.Value.CompareTo("Increment") == 0)
                                                {
                                                    i++;
                                                    reader.MoveToNextAttribute();
                                                    string sInc = ss.mdExWavelengthNmInc.ToString();
                                                    SB.Append(" " + reader.Name + "=\"" + sInc + "\"");
                                                }
                                                else if (reader.Value.CompareTo("Begin") == 0)
                                                {
                                                    i++;
                                                    reader.MoveToNextAttribute();
                                                    string sBegin = ss.mdExWavelengthNmHigh.ToString();
                                                    SB.Append(" " + reader.Name + "=\"" + sBegin + "\"");
                                                }
                                                else if (reader.Value.CompareTo("End") == 0)
                                                {
                                                    i++;
                                                    reader.MoveToNextAttribute();
                                                    string sEnd = ss.mdExWavelengthNmLow.ToString();
                                                    SB.Append(" " + reader.Name + "=\"" + sEnd + "\"");
                                                }
                                            }
                                            else if (reader.Name.Contains("AQUALOG_SQ_SPECTRO_FIXED_WL"))
                                            {
                                                // A fixed wavelength gives the same Begin and End.
                                                if (reader.Value.CompareTo("Begin") == 0)
                                                {
                                                    i++;
                                                    reader.MoveToNextAttribute();
                                                    string sBegin = ss.mdSpectroFixedWl.ToString();
                                                    SB.Append(" " + reader.Name + "=\"" + sBegin + "\"");
                                                }
                                                else if (reader.Value.CompareTo("End") == 0)
                                                {
                                                    i++;
                                                    reader.MoveToNextAttribute();
                                                    string sEnd = ss.mdSpectroFixedWl.ToString();
                                                    SB.Append(" " + reader.Name + "=\"" + sEnd + "\"");
                                                }
                                            }
                                            else
                                            {
                                                // All other attributes are copied unchanged.
                                                SB.Append(" " + reader.Name + "=\"" + reader.Value + "\"");
                                            }
                                            // Advances for the next pass; after the last attribute
                                            // there is nothing further to move to.
                                            reader.MoveToNextAttribute();
                                        }
                                        // Uses the flag captured before the attributes were
                                        // walked.
                                        if (bIsEmpty) SB.Append("/>");
                                        else SB.Append(">");
                                    }

                                    // Ends handling of this element; the outer loop reads the next
                                    // node.
                                    break;
                                }
                            case System.Xml.XmlNodeType.ProcessingInstruction:
                            case System.Xml.XmlNodeType.XmlDeclaration:
                                // Declarations are written on their own line, as the name followed
                                // by the value.
                                SB.AppendLine(reader.Name + reader.Value);
                                break;
                            // End tags of kept elements pass through here; skipped sections are
                            // consumed by their skip loops.
                            case System.Xml.XmlNodeType.EndElement:
                                SB.Append("</" + reader.Name + ">");
                                break;
                            case System.Xml.XmlNodeType.Attribute:
                                break;
                            case System.Xml.XmlNodeType.Text:
                                break;
                            case System.Xml.XmlNodeType.Comment:
                                break;
                            case System.Xml.XmlNodeType.Whitespace:
                                break;
                            case System.Xml.XmlNodeType.SignificantWhitespace:
                                break;
                            case System.Xml.XmlNodeType.EndEntity:
                                break;
                        }
                    }

                }
                else
                {
                    throw new Exception("XmlReader could not be created.");
                }

                // Write File
                string sSaveFolder = fs.msDestinationFolder;
                // An empty destination folder is treated as an error in the method file.
                if (sSaveFolder == null ||
                    sSaveFolder.Length == 0)
                {
                    string sMsg = string.Format(
                        @"The Sample Q file contains an invalid Destination Folder", "");
                    throw new Exception(sMsg);
                }

                // Returns false without the error box when VerifyDestinationFolderExists reports
                // failure.
                if (!fs.VerifyDestinationFolderExists()) return false;

                string sCurDateTime = "";
                // here we need to handle whether the Sipper or SC exist we would use
                // the 4-digit year as part of the file-name.
                if (mAlratoAquSampleQ.mSettingsScan.mbEnableAqualogSipper ||
                    mAlratoAquSampleQ.mSettingsScan.mbEnableInjectorAutosampler)
                {
                    // Sipper and injector runs always use the four-digit year layout.
                    sCurDateTime = mAlratoAquSampleQ.GetNowDateTimeString(DateTimeLayout.FourCharYear);
                }
                else
                {
                    int nDateTimeLabelStyle = fs.mnDateTimeFileLabelStyle;
                    // Other runs use the file's label style, with values of 2 and above clamped to
                    // layout 0. Example: style 3 becomes 0 and style 1 stays 1.
                    if (nDateTimeLabelStyle >= 2)
                    {
                        nDateTimeLabelStyle = 0;
                    }
                    sCurDateTime = mAlratoAquSampleQ.GetNowDateTimeString((DateTimeLayout)nDateTimeLabelStyle);
                }
                // The same stamp is stored on the method object and used in the file name below.
                mAlratoAquSampleQ.msStartDateTimeSampleQ = sCurDateTime;

                sSaveFolder = fs.msDestinationFolder;
                if (fs.mbActivateAqualogDataStream)
                {
                    // With the data stream active, the archive folder is used when it exists;
                    // otherwise the destination folder is kept.
                    fs.SetAqualogDataStreamArchiveFolder();
                    if (System.IO.Directory.Exists(fs.msAqualogDataStreamArchiveFolder))
                    {
                        sSaveFolder = fs.msAqualogDataStreamArchiveFolder;
                    }
                }

                // The parts are joined without a separator, so the folder must end with one.
                // Example: folder "D:\Runs\", method "Lake" and stamp S give
                // "D:\Runs\Lake_Exper_S.xml".
                sSaveFolder += System.IO.Path.GetFileNameWithoutExtension(this.msAqualogSampleQFile);
                sSaveFolder += "_Exper_";
                sSaveFolder += mAlratoAquSampleQ.msStartDateTimeSampleQ;
                sSaveFolder += ".xml";
                // CreateText overwrites a file of the same name; the using block closes the file
                // before its name is stored.
                using (System.IO.StreamWriter sw = System.IO.File.CreateText(sSaveFolder))
                {
                    sw.WriteLine(SB.ToString());
                }
                SB.Clear();
                SB = null;
                // Resume deletes this file if the user backs out of the resume dialog.
                mAlratoAquSampleQ.msCurrentAquExperFileName = string.Copy(sSaveFolder);
            } // try
            catch (Exception ex)
            {
                string sErr = string.Format("Could not build Aqualog Experiment File: {0}{0}Exception:{0}{1}", Environment.NewLine, ex.Message);
                MessageBox.Show(sErr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        } // BuildAqualogExperimentFile()

        ///<summary>Method to handle xml params whose attr first = "Type" second = "Value".</summary>
        private void HandleParamElement(ref System.Xml.XmlReader reader, out string sParamType)
        {
            // Precondition: the reader is on the placeholder start tag, whose next node is a Param
            // with exactly two attributes, Type then Value. Anything else throws and abandons the
            // build.
            reader.Read(); // to point at Value=....
            // Get Start Exper Parameter Value
            int nIdxTmpEx = reader.AttributeCount;
            if (nIdxTmpEx != 2)
            {
                throw new Exception("Error handling Parameter Element.");
            }
            // Only Type is read; the old Value is passed over.
            reader.MoveToFirstAttribute();
            sParamType = reader.Value;
            reader.MoveToNextAttribute();
            reader.Read(); // to point at *End-Element
        } // HandleParamElement()

        ///<summary>Method to handle xml params whose attr first = "Type" second = "Value.</summary>
        private void HandleParamListElement(ref System.Xml.XmlReader reader, out string sParamType)
        {
            // Same as HandleParamElement, but the reader is left on the Param, so the next call's
            // first Read moves to the next Param sibling.
            reader.Read(); // to point at Value=....
            // Get Start Exper Parameter Value
            int nIdxTmpEx = reader.AttributeCount;
            if (nIdxTmpEx != 2)
            {
                throw new Exception("Error handling Parameter Element.");
            }
            reader.MoveToFirstAttribute();
            sParamType = reader.Value;
            reader.MoveToNextAttribute();
        } // HandleParamListElement()


    } // AquSampleQRunMethodForm class
} // namespace EvraNix
