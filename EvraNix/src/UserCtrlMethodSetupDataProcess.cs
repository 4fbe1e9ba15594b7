/*
 * Edits the post-processing, EEM interpolation and file-export settings of an ElnoNia object
 * through checkboxes, radio buttons, two numeric text boxes and a step dropdown. On load the
 * control subscribes to two events of its parent AquSampleQSetupMethodForm. The new-file event
 * clears the controls, refills them from the object and then disables the whole control. The
 * password event re-enables it, and both handlers marshal onto the UI thread with Invoke.
 * CheckedChanged handlers keep dependent options consistent: processed-EEM export needs at least
 * one post-process step, and the XYZ exports need both processed EEM and contour plots. Most edits
 * after the first complete load set mbUserCtrlChanged, and UpdateValidateUserEntries writes the
 * control state back into the object, returning false when a numeric field does not parse.
 */
#region "namepaces"
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using System.IO;
#endregion     

namespace EvraNix
{
    public partial class UserCtrlMethodSetupDataProcess : UserControl
    {
        /// <summary>
        /// Owner form: supplies both subscribed events, the mbIsAqualog800 flag and the wavelength
        /// limits quoted in the validation messages. It is dereferenced in Load, so it must not be
        /// null.
        /// </summary>
        private AquSampleQSetupMethodForm mParentAquSampleQSetupMethodForm = null;
        /// <summary>
        /// Object being edited; stays null until a new-file event arrives with a non-null object,
        /// and UpdateValidateUserEntries reads and writes it directly.
        /// </summary>
        private ElnoNia mAlratoAquSampleQ = null;

        /// <summary>
        /// Gates change tracking: it is false until SetControlsForNewSampleQFile finishes, so the
        /// many programmatic Checked and Text assignments made while filling controls do not count
        /// as user edits.
        /// </summary>
        public bool mbUserCtrlInitLoadComplete = false;
        /// <summary>
        /// Set to true by ChkBox_CheckedChanged and TxtBox_TextChanged once the init flag is true.
        /// </summary>
        public bool mbUserCtrlChanged = false;

        /// <summary>
        /// Multi-line text for the step dropdown's tooltip, built in the Load handler and shown on
        /// MouseEnter.
        /// </summary>
        public string msToolTipEemInterpStep = null;
         
        // *************************************************************************************************
        public UserCtrlMethodSetupDataProcess(AquSampleQSetupMethodForm oParentAquSampleQSetupMethodForm)
        {
            // Must run first, because it creates the child controls and wires the event handlers
            // that every later line touches.
            InitializeComponent();

            mAlratoAquSampleQ = null;
            mbUserCtrlChanged = false;
            mbUserCtrlInitLoadComplete = false;

            // Kept for Load, which subscribes to this form's events, and for the validation
            // messages, which read its limits.
            mParentAquSampleQSetupMethodForm = oParentAquSampleQSetupMethodForm;
        }
        // *************************************************************************************************
        private void UserCtrlMethodSetupDataProcess_Load(object sender, EventArgs e)
        {
            // Subscription happens in Load rather than in the constructor, so new-file and
            // password events are only received once the control has been loaded.
            mParentAquSampleQSetupMethodForm.RaiseEvent_SetControlsForNewSampleQFile += new AquSampleQSetupMethodForm.Event_SetControlsForNewSampleQFile(OnRxEvt_SetControlsForNewSampleQFile);
            mParentAquSampleQSetupMethodForm.RaiseEvent_SetControlsForPasswordVerified += new AquSampleQSetupMethodForm.Event_SetControlsForPasswordVerified(OnRxEvt_SetControlsForPasswordVerified);

            // Appending to the null field works because C# string concatenation treats null as
            // empty; the four recommendation lines end up separated by Environment.NewLine.
            msToolTipEemInterpStep += "0.5 nm: 0.58 nm (1 pixel)";
            msToolTipEemInterpStep += System.Environment.NewLine;
            msToolTipEemInterpStep += "1 nm: 1.16 nm (2 pixels)";
            msToolTipEemInterpStep += System.Environment.NewLine;
            msToolTipEemInterpStep += "2 or 2.5 nm: 2.33 nm (4 pixels)";
            msToolTipEemInterpStep += System.Environment.NewLine;
            msToolTipEemInterpStep += "5 nm: 4.66 nm (8 pixel)";
        }
        // *************************************************************************************************
        public void OnRxEvt_SetControlsForNewSampleQFile(ElnoNia oAlratoAquSampleQ)
        {
            // The check is made on a child group box, whose handle lives on the same thread as
            // this control. If the event is raised from another thread, the call is re-issued
            // through Invoke, which runs it synchronously on the UI thread.
            if (groupBoxPostProcessingOpts.InvokeRequired)
            {
                CallbackSetControlsForNewSampleQFile d = new CallbackSetControlsForNewSampleQFile(OnRxEvt_SetControlsForNewSampleQFile);
                this.Invoke(d, new object[] { oAlratoAquSampleQ });
            }
            else
            {
                // The step list is cleared before the null check, so a null object still leaves
                // the dropdown empty while mAlratoAquSampleQ keeps pointing at the previous
                // object.
                ClearControlsForNewSampleQFile();

                if (oAlratoAquSampleQ == null)
                    return;

                mAlratoAquSampleQ = oAlratoAquSampleQ;
                // After the controls are filled, the whole control is disabled until
                // OnRxEvt_SetControlsForPasswordVerified re-enables it.
                SetControlsForNewSampleQFile();

                //disable interacion if not password certified
                this.Enabled = false;
            }
        }
        // *************************************************************************************************
        private delegate void CallbackSetControlsForNewSampleQFile(ElnoNia oAlratoAquSampleQ);
        public delegate void Event_PasswordVerified();
        public void OnRxEvt_SetControlsForPasswordVerified()
        {
            if (groupBoxPostProcessingOpts.InvokeRequired)
            {
                CallbackSetControlsForPasswordVerified d = new CallbackSetControlsForPasswordVerified(OnRxEvt_SetControlsForPasswordVerified);
                // Marshals with an empty argument array because the callback takes no parameters.
                this.Invoke(d, new object[] {  });
            }
            else
            {
                //enable interacion after password check passes
                this.Enabled = true;
            }
        }
        // *************************************************************************************************
        private delegate void CallbackSetControlsForPasswordVerified();
        // *************************************************************************************************
        private void ClearControlsForNewSampleQFile()
        {
            // Only the dropdown items are reset; every other control keeps its previous state
            // until SetControlsForNewSampleQFile overwrites it.
            EemInterpStep_comboBox.Items.Clear();
        }
        // *************************************************************************************************
        private void SetControlsForNewSampleQFile()
        {
            // These three locals are reused across the IFE, Rayleigh and Normalize sections, so
            // each section must reset or reassign them before reading them.
            bool bParamExists = false;
            string sData = "";
            double dVal = 0;
            
            // disable these checkboxes initially
            Exp_SCMrawXYZ_ChkBox.Enabled = false;
            // These stay disabled until Exp_AddContourPlots_ChkBox_CheckedChanged, called near the
            // end, re-derives their state from the PEM and contour-plot boxes.
            Exp_CEMprocessedXYZcontour_ChkBox.Enabled = false;
            labelSampleBlankProcessed.Enabled = false;

            // Getting interpolation settings from mInterpolParams
            Interpolate_EEM_ChkBox.Checked = true;
            InterpolationParams  oInterpolParams = mAlratoAquSampleQ.mInterpolParams;
            // The box is first forced to true and then set to mbEnabled, so a false value always
            // makes a true-to-false change and fires the handler that disables the step, start,
            // stop and increment controls.
            Interpolate_EEM_ChkBox.Checked = oInterpolParams.mbEnabled;
            // The dropdown is filled in mldStepWavelens order. The selected entry is the one
            // exactly equal to the user step when interpolation is enabled, or to the default step
            // when it is not. With no exact match nothing is selected.
            foreach (double dStepWavelen in oInterpolParams.mldStepWavelens) {
                double dStep = dStepWavelen;
                EemInterpStep_comboBox.Items.Add(dStep);                              // fill up dropdown list with step increments
                if (oInterpolParams.mbEnabled) {
                    if (dStep == oInterpolParams.mdStepWavelenNm) {
                        // Setting SelectedIndex raises SelectedIndexChanged, which recomputes the
                        // increment count label for the chosen step.
                        EemInterpStep_comboBox.SelectedIndex = EemInterpStep_comboBox.Items.Count - 1;      // set user step increment
                    }
                }
                else {
                    if (dStep == oInterpolParams.mdStepWavelenNmDefault) {
                        EemInterpStep_comboBox.SelectedIndex = EemInterpStep_comboBox.Items.Count - 1;      // set to default step increment
                    }
                }
            }

            // Disable groupBoxEEMInterpolationOpts if not an Aqualog-800
            groupBoxEEMInterpolationOpts.Enabled = true;
            // On instruments other than the Aqualog-800, interpolation is forced off and its whole
            // group is disabled, whatever the object stored.
            if (!mParentAquSampleQSetupMethodForm.mbIsAqualog800)
            {
                Interpolate_EEM_ChkBox.Checked = false;
                groupBoxEEMInterpolationOpts.Enabled = false;
            }

            // With no file name, only the interpolation settings are applied. The post-process and
            // export controls keep their current values, and SetUsingAqualogDataStream is not
            // called.
            if (mAlratoAquSampleQ.msCurrentAquSampleQFileName == null || mAlratoAquSampleQ.msCurrentAquSampleQFileName.Length == 0)
            {
                mbUserCtrlInitLoadComplete = true;
                return;
            }

            //IFE
            bParamExists = mAlratoAquSampleQ.GetPostProcessOptionParam(AquSampleQPostProcessOpts.IFE, out sData);
            // The IFE box is checked only when the parameter exists and its text parses as the
            // boolean true; a missing parameter or unparsable text both give false.
            if (bParamExists)
            {
                bParamExists = false;
                if (!Boolean.TryParse(sData, out bParamExists))
                    bParamExists = false;
            }

            IFE_ChkBox.Checked = bParamExists;

            //Rayleigh Masking
            bool bRM_SUMSW = false;
            bool bRM_Order1 = false;
            bool bRM_Order1_2 = false;
            // Each of the three Rayleigh parameters counts as present only if its text parses as a
            // double. Order2 sets the bRM_SUMSW flag.
            bParamExists = mAlratoAquSampleQ.GetPostProcessOptionParam(AquSampleQPostProcessOpts.RayleighMaskOrder1, out sData);           
            if (bParamExists)
            {
                bParamExists = false;
                if (Double.TryParse(sData, out dVal))
                    bRM_Order1 = true;
            }

            bParamExists = mAlratoAquSampleQ.GetPostProcessOptionParam(AquSampleQPostProcessOpts.RayleighMaskOrder2, out sData);           
            if (bParamExists)
            {
                bParamExists = false;
                if (Double.TryParse(sData, out dVal))
                    bRM_SUMSW = true;
            }

            bParamExists = mAlratoAquSampleQ.GetPostProcessOptionParam(AquSampleQPostProcessOpts.RayleighMaskOrder1_2, out sData);           
            if (bParamExists)
            {
                bParamExists = false;
                if (Double.TryParse(sData, out dVal))
                    bRM_Order1_2 = true;
            }

            if (bRM_Order1 || bRM_SUMSW || bRM_Order1_2)
            {
                RM_ChkBox.Checked = true;
                // dVal holds whatever the last TryParse call that ran left in it. An Order1_2
                // value that is present therefore wins over Order2, which wins over Order1, and a
                // present but unparsable Order1_2 leaves 0.
                RM_SUMSW_TxtBox.Text = dVal.ToString();
            }
            else
            {
                RM_ChkBox.Checked = false;
            }

            // Checking RM_ChkBox above fires its handler, which selects 1st & 2nd Order. This
            // block then overrides that choice, and a present Order2 or Order1_2 value takes
            // precedence over Order1 because it is applied later.
            if (bRM_Order1)
            {
                RB_RM_1stOrder.Checked = true;
            }
            if (bRM_SUMSW)
            {
                RB_RM_1st2ndOrder.Checked = true;
            }
            if (bRM_Order1_2)
            {
                RB_RM_1st2ndOrder.Checked = true;
            }

            //Normalize
            if (mAlratoAquSampleQ.GetPostProcessOptionParam(AquSampleQPostProcessOpts.NormalizationFactor, out sData))
            {
                // A factor parameter that exists but does not parse still turns Normalize on. The
                // radio buttons and text box are then left as the Normalize handler set them, with
                // To Specified Value selected.
                double dVal1 = -1;
                bool bValid = true;
                bParamExists = false;
                if (!Double.TryParse( sData, out dVal1))
                        bValid = false;

                // If the box was unchecked, this fires Normalize_ChkBox_CheckedChanged, which
                // enables the panel and selects the factor radio; the lines below then set the
                // final radio state.
                Normalize_ChkBox.Checked = true;
                if (bValid)
                {
                    Normalize_Max_RBtn.Checked = false;
                    Normalize_Factor_RBtn.Checked = true;
                    Normalize_Factor_TxtBox.Text = dVal1.ToString();
                }
            }
            else if (mAlratoAquSampleQ.GetPostProcessOptionParam(AquSampleQPostProcessOpts.NormalizationMax, out sData))
            {
                // The max mode is read only when no factor parameter exists, so a stored factor
                // always takes precedence over max.
                Normalize_ChkBox.Checked = true;
                Normalize_Max_RBtn.Checked = true;
                Normalize_Factor_RBtn.Checked = false;
            }
            else
            {
                // With neither parameter present, both radios are cleared as well as the checkbox,
                // so neither mode is selected.
                Normalize_ChkBox.Checked = false;
                Normalize_Max_RBtn.Checked = false;
                Normalize_Factor_RBtn.Checked = false;
            }

            //Exported File Types
            bool sVal;
            // Each export flag is read into the same bool and copied straight to its checkbox.
            mAlratoAquSampleQ.GetExportOptionParam(AquSampleQExportOpts.OGW, out sVal);
            Exp_OGWworkbook_ChkBox.Checked = sVal;
            mAlratoAquSampleQ.GetExportOptionParam(AquSampleQExportOpts.ABS, out sVal);
            Exp_ABS_ChkBox.Checked = sVal;
            mAlratoAquSampleQ.GetExportOptionParam(AquSampleQExportOpts.ACP, out sVal);
            Exp_AddContourPlots_ChkBox.Checked = sVal;
            mAlratoAquSampleQ.GetExportOptionParam(AquSampleQExportOpts.PEM, out sVal);
            Exp_PEM_ChkBox.Checked = sVal;
            mAlratoAquSampleQ.GetExportOptionParam(AquSampleQExportOpts.ASCII, out sVal);
            // When ASCII export is off, the Absorbance box and all worksheet boxes are cleared and
            // disabled. The per-type reads below still assign Checked from the object, but the
            // boxes stay disabled.
            if (!sVal)
            {
                Exp_PCT_ChkBox.Checked = sVal;
                Exp_BEMblankXYY_ChkBox.Checked = sVal;
                Exp_SEMsampleXYY_ChkBox.Checked = sVal;
                Exp_SYMrawXYY_ChkBox.Checked = sVal;
                Exp_SCMrawXYZ_ChkBox.Checked = sVal;
                Exp_CEMprocessedXYZcontour_ChkBox.Checked = sVal;

                Exp_ABS_ChkBox.Enabled = sVal;
                Exp_PCT_ChkBox.Enabled = sVal;
                Exp_BEMblankXYY_ChkBox.Enabled = sVal;
                Exp_SEMsampleXYY_ChkBox.Enabled = sVal;
                Exp_SYMrawXYY_ChkBox.Enabled = sVal;
                Exp_SCMrawXYZ_ChkBox.Enabled = sVal;
                Exp_CEMprocessedXYZcontour_ChkBox.Enabled = sVal;

                labelSampleBlankRaw.Enabled = sVal;
                labelSampleBlankProcessed.Enabled = sVal;
               
            }

            // These reads run whatever the ASCII value, so stored worksheet flags always end up on
            // the checkboxes.
            mAlratoAquSampleQ.GetExportOptionParam(AquSampleQExportOpts.PCT, out sVal);
            Exp_PCT_ChkBox.Checked = sVal;
            mAlratoAquSampleQ.GetExportOptionParam(AquSampleQExportOpts.BEM, out sVal);
            Exp_BEMblankXYY_ChkBox.Checked = sVal;
            mAlratoAquSampleQ.GetExportOptionParam(AquSampleQExportOpts.SEM, out sVal);
            Exp_SEMsampleXYY_ChkBox.Checked = sVal;

            mAlratoAquSampleQ.GetExportOptionParam(AquSampleQExportOpts.SYM, out sVal);
            Exp_SYMrawXYY_ChkBox.Checked = sVal;
            mAlratoAquSampleQ.GetExportOptionParam(AquSampleQExportOpts.SCM, out sVal);
            Exp_SCMrawXYZ_ChkBox.Checked = sVal;
            mAlratoAquSampleQ.GetExportOptionParam(AquSampleQExportOpts.CEM, out sVal);
            Exp_CEMprocessedXYZcontour_ChkBox.Checked = sVal;

            // Re-derives the XYZ boxes from the PEM and contour-plot states. If either is
            // unchecked, this clears the SCM and CEM values just loaded above.
            Exp_AddContourPlots_ChkBox_CheckedChanged(null, null);

            // Applied last, because the datastream mode overrides many of the check and enable
            // states set above.
            SetUsingAqualogDataStream(mAlratoAquSampleQ.mFileSettings.mbActivateAqualogDataStream);

            // From this point on, CheckedChanged and TextChanged events mark the control as
            // changed.
            mbUserCtrlInitLoadComplete = true;
        }
        // *************************************************************************************************
        private void IFE_ChkBox_CheckedChanged(object sender, EventArgs e)
        {
            // IFE is one of the three post-process options that decide whether processed-EEM
            // export is allowed.
            UpdateSampleBlankProcessedOptions();
            ChkBox_CheckedChanged(sender, e);
        }
        // *************************************************************************************************
        private void RM_ChkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Checking selects 1st & 2nd Order as the default, and unchecking clears both radios.
            // When the option is off, UpdateValidateUserEntries writes no Rayleigh parameter.
            bool bEnableOption = RM_ChkBox.Checked;

            //When enabled, 1st and 2nd order is selected by default.  The user can 
            //change the selection to only 1st order.
            RM_Panel.Enabled = bEnableOption;
            if (bEnableOption)
            {
                RB_RM_1st2ndOrder.Checked = bEnableOption;
            }
            else
            {
                RB_RM_1stOrder.Checked = bEnableOption;
                RB_RM_1st2ndOrder.Checked = bEnableOption;
            }

            UpdateSampleBlankProcessedOptions();
            ChkBox_CheckedChanged(sender, e);
        }
        // *************************************************************************************************
        private void RB_RM_1stOrder_CheckedChanged(object sender, EventArgs e)
        {
            ChkBox_CheckedChanged(sender, e);
        }
        // *************************************************************************************************
        private void RB_RM_1st2ndOrder_CheckedChanged(object sender, EventArgs e)
        {
            ChkBox_CheckedChanged(sender, e);
        }
        // *************************************************************************************************
        private void Normalize_ChkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Checking always selects To Specified Value, and unchecking clears both radios, so
            // re-enabling Normalize never restores a previous max choice.
            bool bEnableOption = Normalize_ChkBox.Checked;

            Normalize_Panel.Enabled = bEnableOption;
            if (bEnableOption)
            {
                Normalize_Factor_RBtn.Checked = true;
            }
            else
            {
                Normalize_Max_RBtn.Checked = false;
                Normalize_Factor_RBtn.Checked = false;
            }

            UpdateSampleBlankProcessedOptions();
            ChkBox_CheckedChanged(sender, e);
        }
        // *************************************************************************************************
        private void Normalize_Max_RBtn_CheckedChanged(object sender, EventArgs e)
        {
            ChkBox_CheckedChanged(sender, e);
        }
        // *************************************************************************************************
        private void Normalize_Factor_RBtn_CheckedChanged(object sender, EventArgs e)
        {
            ChkBox_CheckedChanged(sender, e);
        }
        // *************************************************************************************************
        private void Interpolate_EEM_ChkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Only enables or disables the interpolation inputs; it does not call
            // ChkBox_CheckedChanged, so toggling this box does not mark the control as changed.
            bool bEnableOption = Interpolate_EEM_ChkBox.Checked;
            EemInterpStart_Label.Enabled = bEnableOption;
            EemInterpStartValue_Label.Enabled = bEnableOption;

            EemInterpStop_Label.Enabled = bEnableOption;
            EemInterpStopValue_Label.Enabled = bEnableOption;

            EemInterpStep_Label.Enabled = bEnableOption;
            EemInterpStep_comboBox.Enabled = bEnableOption;

            EemInterpInc_Label.Enabled = bEnableOption;
            EemInterpIncValue_Label.Enabled = bEnableOption;
        }
        // *************************************************************************************************
        private void Exp_PEM_ChkBox_CheckedChanged(object sender, EventArgs e)
        {
            // A PEM change re-derives the XYZ export boxes, which depend on PEM being checked.
            Exp_AddContourPlots_ChkBox_CheckedChanged(null, null);

            ChkBox_CheckedChanged(sender, e);
        }
        // *************************************************************************************************
        private void Exp_AddContourPlots_ChkBox_CheckedChanged(object sender, EventArgs e)
        {
            bool bEnableOptions = false;

            // The raw XYZ and processed XYZ boxes are usable only when both PEM and Add Contour
            // Plots are checked; for example, PEM checked with contour plots unchecked disables
            // and clears both.
            if (Exp_PEM_ChkBox.Checked && Exp_AddContourPlots_ChkBox.Checked)
            {
                bEnableOptions = true;
            }

            Exp_SCMrawXYZ_ChkBox.Enabled = bEnableOptions;
            Exp_CEMprocessedXYZcontour_ChkBox.Enabled = bEnableOptions;
            labelSampleBlankProcessed.Enabled = bEnableOptions;

            // Clearing the boxes when they are disabled ensures no hidden XYZ export is saved by
            // UpdateValidateUserEntries.
            if (bEnableOptions == false)
            {
                Exp_SCMrawXYZ_ChkBox.Checked = bEnableOptions;
                Exp_CEMprocessedXYZcontour_ChkBox.Checked = bEnableOptions;
            }

            ChkBox_CheckedChanged(sender, e);
        }
        // *************************************************************************************************
        private void UpdateSampleBlankProcessedOptions()
        {
            // Processed-EEM export needs at least one of IFE, Rayleigh masking or normalization.
            // With all three off, PEM is disabled.
            bool bEnableTransformOnlyOptions = (IFE_ChkBox.Checked || RM_ChkBox.Checked || Normalize_ChkBox.Checked);

            Exp_PEM_ChkBox.Enabled							    = bEnableTransformOnlyOptions;
            // Unchecking PEM here fires its handler, which in turn disables and clears the XYZ
            // boxes through the contour handler.
            if (bEnableTransformOnlyOptions == false)
            {
                Exp_PEM_ChkBox.Checked							= bEnableTransformOnlyOptions;

                Exp_CEMprocessedXYZcontour_ChkBox.Checked		= bEnableTransformOnlyOptions;
            }
        }
        // *************************************************************************************************
        private void ExpChkBoxOnMouseHover(System.Object sender, EventArgs e)
        {
            // Builds "File Suffix = " plus the suffix matched to the hovered box; for example,
            // hovering Blank XYY gives "File Suffix = BEM", and an unmatched box shows only the
            // prefix.
            string sTxt = "File Suffix = ";
            ToolTip ToolTip1 = new ToolTip();
            CheckBox oChkBox = (CheckBox)sender;

            if (oChkBox == Exp_ABS_ChkBox)
            {
                sTxt += "ABS";
            }
            if (oChkBox == Exp_PCT_ChkBox)
            {
                sTxt += "PCT";
            }
            if (oChkBox == Exp_BEMblankXYY_ChkBox)
            {
                sTxt += "BEM";
            }
            if (oChkBox == Exp_SEMsampleXYY_ChkBox)
            {
                sTxt += "SEM";
            }
            if (oChkBox == Exp_SYMrawXYY_ChkBox)
            {
                sTxt += "SYM";
            }
            if (oChkBox == Exp_SCMrawXYZ_ChkBox)
            {
                sTxt += "SCM";
            }
            if (oChkBox == Exp_PEM_ChkBox)
            {
                sTxt += "PEM";
            }
            if (oChkBox == Exp_CEMprocessedXYZcontour_ChkBox)
            {
                sTxt += "CEM";
            }

            // Each hover creates a new ToolTip instance and attaches the text to the hovered
            // checkbox.
            ToolTip1.SetToolTip((Control)sender, sTxt);
        }
        // *************************************************************************************************
        public bool UpdateValidateUserEntries()
        {
            // Rebuilds the object's option lists from scratch, so its state afterwards reflects
            // only what is checked now.
            bool bValid = false;

            bool bEnableOptions;
            double dVal = 0;
            List<PostProcessOpt> oPpOptsLst = mAlratoAquSampleQ.PostProcessingOptions;
            List<ExportOpt> oExportOptLst = mAlratoAquSampleQ.ExportOptions;

            // The lists are emptied before any validation. An early return on a bad number
            // therefore leaves them holding only the entries added before that point.
            oPpOptsLst.Clear();
            oExportOptLst.Clear();

            //IFE
            bool bIFE = IFE_ChkBox.Checked;
            // IFE is always written, whether checked or not, unlike the Rayleigh and Normalize
            // entries, which are only added when enabled.
            mAlratoAquSampleQ.SetPostProcessOption(AquSampleQPostProcessOpts.IFE, bIFE, bIFE);

            //RayleighMasking
            bEnableOptions = RM_ChkBox.Checked;
            if (bEnableOptions)
            {
                // The sum-of-slit-widths text must parse as a double; on failure, focus and
                // selection move to the box and false is returned.
                if (!Double.TryParse(RM_SUMSW_TxtBox.Text, out dVal))
                {
                    RM_SUMSW_TxtBox.Select();
                    RM_SUMSW_TxtBox.SelectAll();
                    MessageBox.Show("Invalid SUM of Slit widths value.", "Invalid Parameter");
                    return bValid;
                }

                // Only one Rayleigh entry is written, Order1 or Order1_2. With the option checked
                // but neither radio selected, nothing is added.
                if (RB_RM_1stOrder.Checked)
                {
                    mAlratoAquSampleQ.SetPostProcessOption(AquSampleQPostProcessOpts.RayleighMaskOrder1, dVal, true);
                }
                else
                if (RB_RM_1st2ndOrder.Checked)
                {
                    mAlratoAquSampleQ.SetPostProcessOption(AquSampleQPostProcessOpts.RayleighMaskOrder1_2, dVal, true);
                }
            }

            //Normalize
            bEnableOptions = Normalize_ChkBox.Checked;
            if (bEnableOptions)
            {
                // Max mode needs no number; factor mode parses the text box, as in the Rayleigh
                // case.
                if (Normalize_Max_RBtn.Checked)
                {
                    mAlratoAquSampleQ.SetPostProcessOption(AquSampleQPostProcessOpts.NormalizationMax, bEnableOptions, bEnableOptions);
                }
                else
                if (Normalize_Factor_RBtn.Checked)
                {
                    if (!Double.TryParse(Normalize_Factor_TxtBox.Text, out dVal))
                    {
                        Normalize_Factor_TxtBox.Select();
                        Normalize_Factor_TxtBox.SelectAll();
                        MessageBox.Show("Invalid Normalize Specified value.", "Invalid Parameter");
                        return bValid;
                    }
                    mAlratoAquSampleQ.SetPostProcessOption(AquSampleQPostProcessOpts.NormalizationFactor, dVal, true);
                }
            }

            // Set interpolation settings to global settings
            InterpolationParams oInterpolParams = mAlratoAquSampleQ.mInterpolParams;
            bEnableOptions = Interpolate_EEM_ChkBox.Checked;
            // The interpolation flag and step are written into the object's existing
            // mInterpolParams rather than into the cleared lists.
            oInterpolParams.mbEnabled = bEnableOptions;

            // The step is reset to 0 first, so it stays 0 when interpolation is off or the
            // selected item does not parse.
            oInterpolParams.mdStepWavelenNm = 0;
            if (bEnableOptions)
            {
                // Convert.ToString returns an empty string for a null SelectedItem, which then
                // fails TryParse and keeps the step at 0.
                string sStepVal = Convert.ToString(EemInterpStep_comboBox.SelectedItem);
                if (double.TryParse(sStepVal, out dVal))
                {
                    oInterpolParams.mdStepWavelenNm = dVal;
                }
            }

            //Exported File Types
            bool bWbOptParam = true;
            mAlratoAquSampleQ.SetExportOption(AquSampleQExportOpts.PEM, Exp_PEM_ChkBox.Checked);
            mAlratoAquSampleQ.SetExportOption(AquSampleQExportOpts.ABS, Exp_ABS_ChkBox.Checked);
            mAlratoAquSampleQ.SetExportOption(AquSampleQExportOpts.OGW, Exp_OGWworkbook_ChkBox.Checked);
            mAlratoAquSampleQ.SetExportOption(AquSampleQExportOpts.ACP, Exp_AddContourPlots_ChkBox.Checked);

            // ASCII is always stored as true, regardless of any checkbox.
            mAlratoAquSampleQ.SetExportOption(AquSampleQExportOpts.ASCII, bWbOptParam);
            mAlratoAquSampleQ.SetExportOption(AquSampleQExportOpts.PCT, Exp_PCT_ChkBox.Checked);
            mAlratoAquSampleQ.SetExportOption(AquSampleQExportOpts.BEM, Exp_BEMblankXYY_ChkBox.Checked);
            mAlratoAquSampleQ.SetExportOption(AquSampleQExportOpts.SEM, Exp_SEMsampleXYY_ChkBox.Checked);

            mAlratoAquSampleQ.SetExportOption(AquSampleQExportOpts.SYM, Exp_SYMrawXYY_ChkBox.Checked);
            mAlratoAquSampleQ.SetExportOption(AquSampleQExportOpts.SCM, Exp_SCMrawXYZ_ChkBox.Checked);
            mAlratoAquSampleQ.SetExportOption(AquSampleQExportOpts.CEM, Exp_CEMprocessedXYZcontour_ChkBox.Checked);

            // Reached only when every enabled numeric field parsed.
            bValid = true;
            return bValid;
        }
        // *************************************************************************************************
        private void RM_SUMSW_TxtBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only checks that the text parses as a double. Setting e.Cancel keeps focus in the
            // box until the text is valid; the message quotes the parent's wavelength limits.
            double valueResult = 0;
            if (!Double.TryParse(RM_SUMSW_TxtBox.Text, out valueResult))
            {
                e.Cancel = true;
            }
            if (e.Cancel)
            {
                if (sender is TextBox)
                {
                    ((TextBox)sender).Select();
                    ((TextBox)sender).SelectAll();
                }

                string sText = "Invalid Sum of Slits parameter.";
                sText += System.Environment.NewLine + System.Environment.NewLine;
                // The parent's mdExMonoWlLimitLow and mdExMonoWlLimitHigh are inserted as {0} and
                // {1}.
                sText += string.Format("Please select a Slit Width value between {0} and {1} mn.", mParentAquSampleQSetupMethodForm.mdExMonoWlLimitLow, mParentAquSampleQSetupMethodForm.mdExMonoWlLimitHigh);
                MessageBox.Show(sText, "Invalid Parameter");
            }
        }
        // *************************************************************************************************
        private void Normalize_Factor_TxtBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same pattern as the slit-width check, applied to the normalization factor text.
            double valueResult = 0;
            if (!Double.TryParse(Normalize_Factor_TxtBox.Text, out valueResult))
            {
                e.Cancel = true;
            }
            if (e.Cancel)
            {
                if (sender is TextBox)
                {
                    ((TextBox)sender).Select();
                    ((TextBox)sender).SelectAll();
                }

                string sText = "Invalid Normalize Factor parameter.";
                sText += System.Environment.NewLine + System.Environment.NewLine;
                sText += string.Format("Please select a Normalize Factor value between {0} and {1} mn.", mParentAquSampleQSetupMethodForm.mdExMonoWlLimitLow, mParentAquSampleQSetupMethodForm.mdExMonoWlLimitHigh);
                MessageBox.Show(sText, "Invalid Parameter");
            }
        }

        // *************************************************************************************************
        public void SetUsingAqualogDataStream(bool bUsingAqualogDataStream)
        {
            // Datastream mode forces IFE, Rayleigh with 1st & 2nd Order, Normalize, PEM and
            // Absorbance on, and workbook, contour plots and all worksheet exports off. Checking
            // RM and Normalize fires their handlers, which pick their default radios.
            if (bUsingAqualogDataStream)
            {
                IFE_ChkBox.Checked = true;
                RM_ChkBox.Checked = true;
                Normalize_ChkBox.Checked = true;
                RB_RM_1st2ndOrder.Checked = true;
                Exp_PEM_ChkBox.Checked = true;
                Exp_ABS_ChkBox.Checked = true;
                Exp_OGWworkbook_ChkBox.Checked = false;
                Exp_AddContourPlots_ChkBox.Checked = false;
                Exp_AddContourPlots_ChkBox.Enabled = false;

                Exp_PCT_ChkBox.Checked = false;
                Exp_BEMblankXYY_ChkBox.Checked = false;
                Exp_SEMsampleXYY_ChkBox.Checked = false;
                Exp_SYMrawXYY_ChkBox.Checked = false;
                Exp_SCMrawXYZ_ChkBox.Checked = false;
                Exp_CEMprocessedXYZcontour_ChkBox.Checked = false;
                labelSampleBlankRaw.Enabled = false;
                labelSampleBlankProcessed.Enabled = false;

                // Disabling these group boxes also disables every checkbox inside them, and RM and
                // Normalize are locked below, so the forced choices cannot be changed. IFE stays
                // editable.
                groupBoxAqualogDataStreamOpts.Enabled = false;
                groupBoxWorksheetOpts.Enabled = false;

                //Locking out Post Processing
                RM_ChkBox.Enabled = false;
                Normalize_ChkBox.Enabled = false;
            }
			else
			{
                // Leaving datastream mode restores only the enabled states, not the previous
                // checked values.
                Exp_AddContourPlots_ChkBox.Enabled = true;

                groupBoxAqualogDataStreamOpts.Enabled = true;
                groupBoxWorksheetOpts.Enabled = true;

                //Unlocking Post Processing
                RM_ChkBox.Enabled = true;
                Normalize_ChkBox.Enabled = true;
                // Re-derives whether PEM export is allowed from the current post-process boxes,
                // because datastream mode may have left PEM enabled while all three are now off.
                UpdateSampleBlankProcessedOptions();
			}
		}
		// *************************************************************************************************
		private void ChkBox_CheckedChanged(Object sender, EventArgs e)
        {
            // Shared by most checkbox and radio handlers. Before the first complete load it does
            // nothing, so initial filling is not counted as a change.
            if (mbUserCtrlInitLoadComplete == true)
            {
                mbUserCtrlChanged = true;
            }
        }
        // *************************************************************************************************
        private void TxtBox_TextChanged(Object sender, EventArgs e)
        {
            // Wired to both numeric text boxes; every keystroke after load marks the control as
            // changed.
            if (mbUserCtrlInitLoadComplete == true)
            {
                mbUserCtrlChanged = true;
            }

        }
        // *************************************************************************************************
        private void EemInterpStep_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Recalculate Interpolated Wavelength #Steps
            string  sDouble = EemInterpStep_comboBox.SelectedItem.ToString();
            double  dVal;
            // Items are stored as doubles, so ToString and TryParse both use the current culture
            // and read back the same value.
            if (double.TryParse(sDouble, out dVal))
            {
                RecalculateInterpolationCount(dVal);
            }

        }
        // *************************************************************************************************
        // Recalculates wavelength step count
        // *************************************************************************************************
        private void RecalculateInterpolationCount(double dValStep)
        {
            double  dWlStart = (double)250.0;
            double  dWlStop = (double)800.0;
            int     iStepCount = 0;

            // The count covers the fixed 250 to 800 nm range inclusively. A step of 5 gives (800 -
            // 250) / 5 + 1 = 111, a step of 0.5 gives 1101, and a step of 3 gives 184.33, which
            // the int cast truncates to 184.
            iStepCount = (int)((dWlStop - dWlStart) / dValStep + 1);
            EemInterpIncValue_Label.Text = iStepCount.ToString();
        }
        // *************************************************************************************************
        private void EemInterpStep_comboBox_MouseEnter(object sender, EventArgs e)
        {
            // The tooltip text is attached on MouseEnter, and ShowAlways lets it appear even when
            // the form is not active.
            toolTipEemInterpStep.SetToolTip(EemInterpStep_comboBox, msToolTipEemInterpStep);
        }
        // *************************************************************************************************
        private void EemInterpStep_comboBox_MouseLeave(object sender, EventArgs e)
        {
            // Hides the tooltip explicitly when the pointer leaves, so it does not linger over the
            // dropdown.
            toolTipEemInterpStep.Hide(EemInterpStep_comboBox);
        }
        // *************************************************************************************************
    }
}
