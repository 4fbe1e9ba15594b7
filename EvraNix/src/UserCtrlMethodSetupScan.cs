/*
 * Edits the scan settings (mSettingsScan) of an ElnoNia object through text boxes, combo boxes and
 * check boxes, using limits and defaults read from the parent AquSampleQSetupMethodForm. The
 * parent drives it through two events: a new SampleQ object clears the controls, fills them from
 * the settings, applies the temperature-controller rules and disables the control, and a verified
 * password enables it again. Validating handlers check each text box against inclusive ranges as
 * focus leaves it, and UpdateValidateUserEntries repeats those checks and writes the values back.
 * Check-box handlers write some flags into the settings at once and keep sipper and injector
 * exclusive, and every change handler sets mbUserCtrlChanged once the first load has completed.
 */
using EvraNix.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace EvraNix
{
    public partial class UserCtrlMethodSetupScan : UserControl
    {
        //Class member data
        private AquSampleQSetupMethodForm     mParentAquSampleQSetupMethodForm = null;
        /// <summary>
        /// Settings holder being edited; it is set only by OnRxEvt_SetControlsForNewSampleQFile
        /// with a non-null argument, and the temperature, sipper and injector check-box handlers
        /// read it, so it must be set before those boxes change state.
        /// </summary>
        private ElnoNia          mAlratoAquSampleQ = null;
        /// <summary>
        /// Becomes true at the end of SetControlsForNewSampleQFile; until then the change handlers
        /// ignore the text, index and check changes made while the controls are being filled.
        /// </summary>
        public Boolean mbUserCtrlInitLoadComplete = false;
        /// <summary>
        /// Set to true by the three change handlers once loading is complete; nothing in this class
        /// sets it back to false after construction.
        /// </summary>
        public Boolean mbUserCtrlChanged = false;

        // Private delegates used to call back on the GUI thread
        private delegate void CallbackSetControlsForNewSampleQFile(ElnoNia oAlratoAquSampleQ);
        /// <summary>
        /// Signatures matching the two parent-event handlers, so Invoke can re-run those handlers
        /// on the thread that owns the controls.
        /// </summary>
        private delegate void CallbackSetControlsForPasswordVerified();

        // Public delegates
        public delegate void Event_PasswordVerified();
        /// <summary>
        /// Raised by the sipper and injector handlers with the box's new Checked state; it is
        /// invoked there without a null check, so it needs a subscriber before either of those
        /// boxes changes state.
        /// </summary>
        public delegate void Event_SipperSelectChanged(Boolean bSipperSelected);

        // Public Event Handlers
        public event Event_SipperSelectChanged RaiseEvent_SipperSelectChanged;

        /// <summary>
        /// constructor
        /// </summary>
        public UserCtrlMethodSetupScan(AquSampleQSetupMethodForm oParentAquSampleQSetupMethodForm)
        {
            // Builds the child controls first; the parent reference is kept here, but the parent's
            // events are subscribed only in the Load handler.
            InitializeComponent();
            mAlratoAquSampleQ = null;
            mbUserCtrlChanged = false;
            mbUserCtrlInitLoadComplete = false;

            // Save Indirect reference to Main Form
            mParentAquSampleQSetupMethodForm = oParentAquSampleQSetupMethodForm;
        }

        /// <summary>
        /// Sets up form controls when form is loaded for the first time.
        /// </summary>
        private void UserCtrlMethodSetupScan_Load(object sender, EventArgs e)
        {
            // Register for events
            mParentAquSampleQSetupMethodForm.RaiseEvent_SetControlsForNewSampleQFile += new AquSampleQSetupMethodForm.Event_SetControlsForNewSampleQFile(this.OnRxEvt_SetControlsForNewSampleQFile);
            // Both parent events are subscribed when the control first loads, so a new SampleQ
            // object or password event raised before Load does not reach this control.
            mParentAquSampleQSetupMethodForm.RaiseEvent_SetControlsForPasswordVerified += new AquSampleQSetupMethodForm.Event_SetControlsForPasswordVerified(this.OnRxEvt_SetControlsForPasswordVerified);
        }

        /// <summary>
        /// Sets up or re-sets up controls for select User Control after AquSample  Q object has changed
        /// </summary>
        // Routed through here.
        public void OnRxEvt_SetControlsForNewSampleQFile(ElnoNia oAlratoAquSampleQ)
        {
            // InvokeRequired on a child control tells whether the caller is on the UI thread; if
            // not, Invoke runs this same method there synchronously with the same argument, and
            // this branch does nothing else.
            if (this.groupBoxIntegrationTime.InvokeRequired)
            {
                // Call back on GUI thread using Delegate
                CallbackSetControlsForNewSampleQFile d = new CallbackSetControlsForNewSampleQFile(OnRxEvt_SetControlsForNewSampleQFile);
                this.Invoke(d, new object[] { oAlratoAquSampleQ });
            }
            else
            {
                // Clearing runs before the null check, so even a null argument blanks the display.
                ClearControlsForNewSampleQFile();
                if (oAlratoAquSampleQ == null)
                {
                    // On null, mAlratoAquSampleQ keeps the previous object and the Enabled state is
                    // left as it was.
                    return;
                }
                // Stored before SetControlsForNewSampleQFile runs, because that method reads
                // everything through this field rather than through a parameter.
                mAlratoAquSampleQ = oAlratoAquSampleQ;
                // Fills the controls and then applies the temperature-controller rules; the
                // load-complete flag is set at its end even if it stops partway.
                SetControlsForNewSampleQFile();
                // After every successful load the control stays disabled until
                // OnRxEvt_SetControlsForPasswordVerified enables it.
                this.Enabled = false;
            }
        }

        /// <summary>
        /// Sets up or re-sets up controls for select User Control after AquaLog SampleQ object has changed
        /// </summary>
        public void OnRxEvt_SetControlsForPasswordVerified()
        {
            // Same thread hand-off as the new-file handler, with an empty argument array because
            // this delegate takes no parameters.
            if (this.groupBoxIntegrationTime.InvokeRequired)
            {
                // Call back on GUI thread using Delegate
                CallbackSetControlsForPasswordVerified d = new CallbackSetControlsForPasswordVerified(OnRxEvt_SetControlsForPasswordVerified);
                this.Invoke(d, new object[] { });
            }
            else
            {
                // Only enables the control; values and flags are left as they were loaded.
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Clear Controls for new AquSampleQ File and (Load)
        /// </summary>
        private void ClearControlsForNewSampleQFile()
        {
            // Blank text raises TextChanged on each box, which counts as a user change only once
            // mbUserCtrlInitLoadComplete is true.
            textBoxIntegration.Text = "";

            textBoxWlExHigh.Text = "";
            textBoxWlExLow.Text = "";
            textBoxWlExIncrement.Text = "";
            labelWlEmCoverageHighValue.Text = "";
            labelWlEmCoverageLowValue.Text = "";
            textBoxSaturationMaskWidth.Text = "";

            textBoxTcSetpoint.Text = "";
            textBoxTcTolerance.Text = "";
            textBoxTcEquil.Text = "";

            // Setting Checked to false raises CheckedChanged only for boxes that were checked, so
            // on the first load none of those handlers run here.
            checkBoxEnableTempCtrl.Checked = false;
            checkBoxEnableExtSensor.Checked = false;
            checkBoxEnableExtTrigger.Checked = false;
            checkBoxEnableSipper.Checked = false;
            checkBoxEnableInjector.Checked = false;

            // The TC inputs and the TC and external-sensor boxes start disabled;
            // SetConfigurationDeviceSpecificParamsTc later enables them according to the device
            // and the settings.
            this.labelTcSetpoint.Enabled = false;
            this.labelTcTolerance.Enabled = false;
            this.labelTcEquil.Enabled = false;
            this.textBoxTcSetpoint.Enabled = false;
            this.textBoxTcTolerance.Enabled = false;
            this.textBoxTcEquil.Enabled = false;
            this.checkBoxEnableTempCtrl.Enabled = false;
            this.checkBoxEnableExtSensor.Enabled = false;
        }

        /// <summary>
        /// setup the Controls values only after a new  AquaLog SampleQ file object has been created and read in
        /// </summary>
        private void SetControlsForNewSampleQFile()
        {
            try
            {
                // mAlratoAquSampleQ must already be set before this point, because the Checked
                // assignments below fire handlers that write back into mSettingsScan through that
                // field.
                textBoxIntegration.Text = mAlratoAquSampleQ.mSettingsScan.mdIntegrationTimeSec.ToString();

                // Wavelengths use the default ToString, while the increment and the emission
                // coverage use "F2", e.g. 2.5 shows as "2.50".
                textBoxWlExHigh.Text = mAlratoAquSampleQ.mSettingsScan.mdExWavelengthNmHigh.ToString();
                textBoxWlExLow.Text = mAlratoAquSampleQ.mSettingsScan.mdExWavelengthNmLow.ToString();
                double dVal = mAlratoAquSampleQ.mSettingsScan.mdExWavelengthNmInc;
                textBoxWlExIncrement.Text = dVal.ToString("F2");
                // Emission coverage comes from the parent form, not from the settings, and is only
                // shown in read-only labels.
                dVal = mParentAquSampleQSetupMethodForm.mdEmCcdWlConverageHigh;
                labelWlEmCoverageHighValue.Text = dVal.ToString("F2");
                dVal = mParentAquSampleQSetupMethodForm.mdEmCcdWlConverageLow;
                labelWlEmCoverageLowValue.Text = dVal.ToString("F2");
                textBoxSaturationMaskWidth.Text = mAlratoAquSampleQ.mSettingsScan.mdSaturationMaskWidth.ToString();


                // These TC values may be replaced moments later by
                // SetConfigurationDeviceSpecificParamsTc, which overwrites or blanks them
                // depending on the TC flags.
                textBoxTcSetpoint.Text = mAlratoAquSampleQ.mSettingsScan.mdTCSetpointDegC.ToString();
                textBoxTcTolerance.Text = mAlratoAquSampleQ.mSettingsScan.mdTCToleranceDegC.ToString();
                textBoxTcEquil.Text = mAlratoAquSampleQ.mSettingsScan.mdTCEquilerbrationMin.ToString();

                // Assigning Checked fires the handler only when the state changes; a true
                // temperature flag re-runs the TC setup through
                // checkBoxEnableTempCtrl_CheckedChanged.
                checkBoxEnableTempCtrl.Checked = mAlratoAquSampleQ.mSettingsScan.mbTempControllerEnable;
                checkBoxEnableExtSensor.Checked = mAlratoAquSampleQ.mSettingsScan.mbTCExternalSensorEnable;
                checkBoxEnableExtTrigger.Checked = mAlratoAquSampleQ.mSettingsScan.mbExternalTriggerEnable;
                // When this checks the sipper box, its handler clears mbEnableInjectorAutosampler
                // before the next line reads it, so settings with both sipper and injector set
                // load with only the sipper checked.
                checkBoxEnableSipper.Checked = mAlratoAquSampleQ.mSettingsScan.mbEnableAqualogSipper;
                checkBoxEnableInjector.Checked = mAlratoAquSampleQ.mSettingsScan.mbEnableInjectorAutosampler;


                // Gain starts at index 0 and is replaced by the saved index further down when that
                // index is in range.
                comboBoxCcdGain.SelectedIndex = 0;
                // The designer's increment entries are discarded and the list is rebuilt from the
                // parent's mlWaveLenEmCoverage items, so index positions follow that list's order.
                comboBoxWlEmIncrement.Items.Clear();
                Int32 nItemCount = mParentAquSampleQSetupMethodForm.mlWaveLenEmCoverage.Count;
                foreach (ListItemEmCoverage oListItem in mParentAquSampleQSetupMethodForm.mlWaveLenEmCoverage)
                {
                    comboBoxWlEmIncrement.Items.Add(oListItem);
                }
                // The saved index is used only if it is below the item count, e.g. with 5 items an
                // index of 4 is kept and 7 falls back to 0; an index of -1 passes and leaves
                // nothing selected.
                if (comboBoxWlEmIncrement.Items.Count > mAlratoAquSampleQ.mSettingsScan.mnEmWavelengthIncCoverageIndex)
                {
                    comboBoxWlEmIncrement.SelectedIndex = mAlratoAquSampleQ.mSettingsScan.mnEmWavelengthIncCoverageIndex;
                }
                else
                {
                    comboBoxWlEmIncrement.SelectedIndex = 0;
                }
                // Same bound check against the three gain entries: a saved index of 0 to 2 is kept
                // and anything higher selects 0.
                if (comboBoxCcdGain.Items.Count > mAlratoAquSampleQ.mSettingsScan.mnCCDGainIndex)
                {
                    comboBoxCcdGain.SelectedIndex = mAlratoAquSampleQ.mSettingsScan.mnCCDGainIndex;
                }
                else
                {
                    comboBoxCcdGain.SelectedIndex = 0;
                }

                // First time we set an AquaLog SampleQ file from current AquSampleQMethod form.
                //   Here we check if the specific controls are enabled or not based on device type and if they are enabled, we set them from AquaLog SampleQ file.
                //   Otherwise if the specific controlsa are not enabled, we set their values from hardcoded (or P.Dev) defaults,then changes will be reflected in the
                //   AquaLog SampleQ File when user eventually presses "save" or "save as" button.

                SetConfigurationDeviceSpecificParams();  // First time call for new AquaLog SampleQ file.

            }
            catch (Exception ex)
            {
                // Any exception skips the remaining steps of the fill, including the TC setup, and
                // is otherwise ignored; its message is kept only in this local.
                string sMess = ex.Message;
            }

            // Set load complete flag to true.
            mbUserCtrlInitLoadComplete = true;

        }


        /// <summary>
        /// Handles the setting and resetting of controls when T.C. is disabled or not.
        /// </summary>
        private void SetConfigurationDeviceSpecificParams()
        {
            // Only the temperature-controller rules are applied; this wrapper adds nothing else.
            SetConfigurationDeviceSpecificParamsTc();  // First time call for new AquaLog SampleQ file.
        }

        /// <summary>
        /// Handles the setting and resetting of controls when T.C. is disabled or not.
        /// </summary>
        private void SetConfigurationDeviceSpecificParamsTc()
        {
            try
            {

                // bVisible drives Enabled, not visibility: it starts from the device having a
                // temperature controller and is cleared when the settings have TC turned off.
                bool bVisible = false;

                if (mParentAquSampleQSetupMethodForm.mbHasTemperatureCtrl == true)
                {
                    bVisible = true;
                }
                // Reads the current flags, so a caller must write mbTempControllerEnable before
                // calling, as the temperature check-box handler does.
                ScanSettings oSettingsScan = mAlratoAquSampleQ.mSettingsScan;
                // Without a controller on the device, the TC box is disabled, the TC text boxes
                // keep whatever text they already had, and all TC inputs are disabled below.
                checkBoxEnableTempCtrl.Enabled = bVisible;

                if (bVisible)
                {
                    if (oSettingsScan.mbTempControllerEnable == true)
                    {
                        bVisible = true;

                        //Check if using old sampleQ file, since it does not save TC parameters if TC unchecked enable.
                        //Otherwise  you get all 0.0 values
                        if (oSettingsScan.mdTCEquilerbrationMin == -1.0)
                        {
                            // If the TC parameters have not been set yet, assume it's based on an old cfg file, set the values to what we set when the TC is unchekedc
                            double dVal = mParentAquSampleQSetupMethodForm.mdTcDefaultSetPoint;
                            // The defaults only fill the text boxes; the settings keep the -1.0
                            // marker until UpdateValidateUserEntries writes the box values back.
                            textBoxTcSetpoint.Text = dVal.ToString();
                            dVal = mParentAquSampleQSetupMethodForm.mdTcDefaultTolerance;
                            textBoxTcTolerance.Text = dVal.ToString();
                            dVal = mParentAquSampleQSetupMethodForm.mdTcDefaultEqilTime;
                            textBoxTcEquil.Text = dVal.ToString();
                            checkBoxEnableExtSensor.Checked = false;

                        }
                        else
                        {
                            // The saved values are shown again, matching what the fill already
                            // wrote, and the external-sensor box follows the saved flag.
                            textBoxTcSetpoint.Text = oSettingsScan.mdTCSetpointDegC.ToString();
                            textBoxTcTolerance.Text = oSettingsScan.mdTCToleranceDegC.ToString();
                            textBoxTcEquil.Text = oSettingsScan.mdTCEquilerbrationMin.ToString();
                            checkBoxEnableExtSensor.Checked = oSettingsScan.mbTCExternalSensorEnable;
                        }
                    }
                    else
                    {
                        // With TC turned off the boxes are blanked and disabled;
                        // UpdateValidateUserEntries skips them in that state, so the saved TC
                        // values are not replaced by the empty text.
                        bVisible = false;
                        textBoxTcSetpoint.Text = "";
                        textBoxTcTolerance.Text = "";
                        textBoxTcEquil.Text = "";
                        checkBoxEnableExtSensor.Checked = false;
                    }
                }

                // Enable / Disable all T.C. related controls
                this.labelTcSetpoint.Enabled = bVisible;
                this.textBoxTcSetpoint.Enabled = bVisible;

                this.labelTcTolerance.Enabled = bVisible;
                this.textBoxTcTolerance.Enabled = bVisible;

                this.labelTcEquil.Enabled = bVisible;
                this.textBoxTcEquil.Enabled = bVisible;

                // External sensor is enabled only together with the TC inputs, that is when the
                // device has a controller and TC is turned on.
                this.checkBoxEnableExtSensor.Enabled = bVisible;

            }
            catch (Exception ex)
            {
                // Exceptions are ignored, leaving any controls not yet updated in their previous
                // state.
                string sMess = ex.Message;
            }
        }

        /// <summary>
        /// Runs when focus leaves the box, and cancelling keeps focus there; the text must parse as
        /// a double in the current culture and lie within the parent's limits inclusively, e.g.
        /// with limits 0.01 and 60 both ends pass and 60.1 fails.
        /// </summary>
        private void textBoxIntegration_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Double mdIntegration = 0.0;

            if (Double.TryParse(textBoxIntegration.Text, out mdIntegration) == false)
            {
                e.Cancel = true;
            }
            else if (mdIntegration < mParentAquSampleQSetupMethodForm.mdIntegrationMin || mdIntegration > mParentAquSampleQSetupMethodForm.mdIntegrationMax)
            {
                e.Cancel = true;
            }
            // On failure the whole text is selected for retyping and a message shows the allowed
            // range; this handler writes nothing to the settings.
            if (e.Cancel == true)
            {
                if (sender is TextBox)
                {
                    (sender as TextBox).Select();
                    (sender as TextBox).SelectAll();
                }
                string sMess = "Invalid Integration Time parameter.";
                sMess += Environment.NewLine + Environment.NewLine;
                sMess += string.Format("Please select an Integration Time value between {0} and {1} s.", mParentAquSampleQSetupMethodForm.mdIntegrationMin, mParentAquSampleQSetupMethodForm.mdIntegrationMax);
                MessageBox.Show(sMess, "Invalid Parameter");
            }
        }

        /// <summary>
        /// Same pattern against the excitation monochromator limits; each wavelength box is checked
        /// only against those limits, not against the other box.
        /// </summary>
        private void textBoxWlExHigh_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Double mdWlExHigh = 0.0;

            if (Double.TryParse(textBoxWlExHigh.Text, out mdWlExHigh) == false)
            {
                e.Cancel = true;
            }
            else if (mdWlExHigh < mParentAquSampleQSetupMethodForm.mdExMonoWlLimitLow || mdWlExHigh > mParentAquSampleQSetupMethodForm.mdExMonoWlLimitHigh)
            {
                e.Cancel = true;
            }
            if (e.Cancel == true)
            {
                if (sender is TextBox)
                {
                    (sender as TextBox).Select();
                    (sender as TextBox).SelectAll();
                }
                string sMess = "Invalid Excitation Wavelength High parameter.";
                sMess += Environment.NewLine + Environment.NewLine;
                sMess += string.Format("Please select a Wavelength value between {0} and {1} mn.", mParentAquSampleQSetupMethodForm.mdExMonoWlLimitLow, mParentAquSampleQSetupMethodForm.mdExMonoWlLimitHigh);
                MessageBox.Show(sMess, "Invalid Parameter");
            }
        }

        /// <summary>
        /// Uses the same range as the high box, read from the same two parent limits.
        /// </summary>
        private void textBoxWlExLow_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Double mdWlExLow = 0.0;

            if (Double.TryParse(textBoxWlExLow.Text, out mdWlExLow) == false)
            {
                e.Cancel = true;
            }
            else if (mdWlExLow < mParentAquSampleQSetupMethodForm.mdExMonoWlLimitLow || mdWlExLow > mParentAquSampleQSetupMethodForm.mdExMonoWlLimitHigh)
            {
                e.Cancel = true;
            }
            if (e.Cancel == true)
            {

                if (sender is TextBox)
                {
                    (sender as TextBox).Select();
                    (sender as TextBox).SelectAll();
                }
                string sMess = "Invalid Excitation Wavelength Low parameter.";
                sMess += Environment.NewLine + Environment.NewLine;
                sMess += string.Format("Please select a Wavelength value between {0} and {1} mn.", mParentAquSampleQSetupMethodForm.mdExMonoWlLimitLow, mParentAquSampleQSetupMethodForm.mdExMonoWlLimitHigh);
                MessageBox.Show(sMess, "Invalid Parameter");
            }
        }

        /// <summary>
        /// The increment must be above zero and at most the span of the monochromator limits, e.g.
        /// limits of 200 and 800 nm allow up to 600; zero or a negative value is rejected.
        /// </summary>
        private void textBoxWlExIncrement_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Double mdWlExIncrement = 0.0;

            if (Double.TryParse(textBoxWlExIncrement.Text, out mdWlExIncrement) == false)
            {
                e.Cancel = true;
            }
            else if (mdWlExIncrement <= 0.0 || mdWlExIncrement > (mParentAquSampleQSetupMethodForm.mdExMonoWlLimitHigh - mParentAquSampleQSetupMethodForm.mdExMonoWlLimitLow))
            {
                e.Cancel = true;
            }
            if (e.Cancel == true)
            {

                if (sender is TextBox)
                {
                    (sender as TextBox).Select();
                    (sender as TextBox).SelectAll();
                }
                string sMess = "Invalid Excitation Wavelength Increment parameter.";
                sMess += Environment.NewLine + Environment.NewLine;
                sMess += string.Format("Please select an Increment value greater than 0 and not above {0} mn.", mParentAquSampleQSetupMethodForm.mdExMonoWlLimitHigh - mParentAquSampleQSetupMethodForm.mdExMonoWlLimitLow);
                MessageBox.Show(sMess, "Invalid Parameter");
            }
        }

        private void checkBoxEnableTempCtrl_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is CheckBox)
            {
                // The flag is written before the TC setup runs, because that setup reads it to
                // enable or blank the TC inputs; the reverse order would apply the old state.
                mAlratoAquSampleQ.mSettingsScan.mbTempControllerEnable = (sender as CheckBox).Checked;

                SetConfigurationDeviceSpecificParamsTc();


                // Marks the control changed through the shared handler, which ignores the call
                // during the first load.
                checkBox_CheckedChanged(sender, e);
            }
        }

        /// <summary>
        /// Checks the mask width against the parent's inclusive min and max, with the same
        /// select-and-message handling on failure.
        /// </summary>
        private void textBoxSaturationMaskWidth_Validating(object sender, CancelEventArgs e)
        {
            Double mdSaturationMaskWidth = 0.0;

            if (Double.TryParse(textBoxSaturationMaskWidth.Text, out mdSaturationMaskWidth) == false)
            {
                e.Cancel = true;
            }
            else if (mdSaturationMaskWidth < mParentAquSampleQSetupMethodForm.mdSaturationMaskWidthMin || mdSaturationMaskWidth > mParentAquSampleQSetupMethodForm.mdSaturationMaskWidthMax)
            {
                e.Cancel = true;
            }
            if (e.Cancel == true)
            {
                if (sender is TextBox)
                {
                    (sender as TextBox).Select();
                    (sender as TextBox).SelectAll();
                }
                string sMess = "Invalid Saturation Mask Width parameter.";
                sMess += Environment.NewLine + Environment.NewLine;
                sMess += string.Format("Please select a Saturation Mask Width value between {0} and {1} mn.", mParentAquSampleQSetupMethodForm.mdSaturationMaskWidthMin, mParentAquSampleQSetupMethodForm.mdSaturationMaskWidthMax);
                MessageBox.Show(sMess, "Invalid Parameter");
            }

        }

        /// <summary>
        /// The setpoint range comes from the parent's TC temperature limits; a disabled box takes
        /// no focus, so this check runs only while the TC inputs are enabled.
        /// </summary>
        private void textBoxTcSetpoint_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Double mdTcSetpoint = 0.0;

            if (Double.TryParse(textBoxTcSetpoint.Text, out mdTcSetpoint) == false)
            {
                e.Cancel = true;
            }
            else if (mdTcSetpoint < mParentAquSampleQSetupMethodForm.mdTcTempLimitLow || mdTcSetpoint > mParentAquSampleQSetupMethodForm.mdTcTempLimitHigh)
            {
                e.Cancel = true;
            }
            if (e.Cancel == true)
            {
                if (sender is TextBox)
                {
                    (sender as TextBox).Select();
                    (sender as TextBox).SelectAll();
                }
                string sMess = "Invalid Temperature Setpoint parameter.";
                sMess += Environment.NewLine + Environment.NewLine;
                sMess += string.Format("Please select a Temperature Setpoint value between {0} and {1} °C.", mParentAquSampleQSetupMethodForm.mdTcTempLimitLow, mParentAquSampleQSetupMethodForm.mdTcTempLimitHigh);
                MessageBox.Show(sMess, "Invalid Parameter");
            }
        }

        /// <summary>
        /// Tolerance is checked against the parent's TC tolerance min and max, both inclusive.
        /// </summary>
        private void textBoxTcTolerance_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Double mdTcTolerance = 0.0;

            if (Double.TryParse(textBoxTcTolerance.Text, out mdTcTolerance) == false)
            {
                e.Cancel = true;
            }
            else if (mdTcTolerance < mParentAquSampleQSetupMethodForm.mdTcToleranceMin || mdTcTolerance > mParentAquSampleQSetupMethodForm.mdTcToleranceMax)
            {
                e.Cancel = true;
            }
            if (e.Cancel == true)
            {
                if (sender is TextBox)
                {
                    (sender as TextBox).Select();
                    (sender as TextBox).SelectAll();
                }
                string sMess = "Invalid Temperature Tolerance parameter.";
                sMess += Environment.NewLine + Environment.NewLine;
                sMess += string.Format("Please select a Temperature Tolerance value between {0} and {1} °C.", mParentAquSampleQSetupMethodForm.mdTcToleranceMin, mParentAquSampleQSetupMethodForm.mdTcToleranceMax);
                MessageBox.Show(sMess, "Invalid Parameter");
            }
        }

        /// <summary>
        /// Equilibration time is checked against the parent's min and max, both inclusive, with the
        /// same handling on failure.
        /// </summary>
        private void textBoxTcEquil_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Double mdEqilTime = 0.0;

            if (Double.TryParse(textBoxTcEquil.Text, out mdEqilTime) == false)
            {
                e.Cancel = true;
            }
            else if (mdEqilTime < mParentAquSampleQSetupMethodForm.mdTcEqilTimeMin || mdEqilTime > mParentAquSampleQSetupMethodForm.mdTcEqilTimeMax)
            {
                e.Cancel = true;
            }
            if (e.Cancel == true)
            {
                if (sender is TextBox)
                {
                    (sender as TextBox).Select();
                    (sender as TextBox).SelectAll();
                }
                string sMess = "Invalid Temperature Equilibration parameter.";
                sMess += Environment.NewLine + Environment.NewLine;
                sMess += string.Format("Please select a Temperature Equilibration value between {0} and {1} min.", mParentAquSampleQSetupMethodForm.mdTcEqilTimeMin, mParentAquSampleQSetupMethodForm.mdTcEqilTimeMax);
                MessageBox.Show(sMess, "Invalid Parameter");
            }
        }

        /// <summary>
        /// Updates the Scan Parametesr in the scan settings with users selections
        /// </summary>
        public Boolean UpdateValidateUserEntries()
        {
            // Returns false at the first invalid entry after showing its message; entries checked
            // before it have already been assigned to oScanSettings, so a failed call can leave
            // those fields updated.
            Boolean bRet = false;
            string sMess = "";
            double dVal = 0.0;
            
            ScanSettings oScanSettings = mAlratoAquSampleQ.mSettingsScan;

            // Validate each value, they should already be validated, but just to be sure, call validate again.
            // and then update the settings
            if (ValidateUserEntry(textBoxIntegration, out dVal, mParentAquSampleQSetupMethodForm.mdIntegrationMin, mParentAquSampleQSetupMethodForm.mdIntegrationMax) == false)
            {
                sMess = "Invalid Integration Time parameter.";
                sMess += Environment.NewLine + Environment.NewLine;
                sMess += string.Format("Please select an Integration Time value between {0} and {1} s.", mParentAquSampleQSetupMethodForm.mdIntegrationMin, mParentAquSampleQSetupMethodForm.mdIntegrationMax);
                MessageBox.Show(sMess, "Invalid Parameter");
                return bRet;
            }
            // Each value is assigned right after its own check passes.
            oScanSettings.mdIntegrationTimeSec = dVal;

            if (ValidateUserEntry(textBoxWlExHigh, out dVal, mParentAquSampleQSetupMethodForm.mdExMonoWlLimitLow, mParentAquSampleQSetupMethodForm.mdExMonoWlLimitHigh) == false)
            {
                sMess = "Invalid Excitation Wavelength High parameter.";
                sMess += Environment.NewLine + Environment.NewLine;
                sMess += string.Format("Please select a Wavelength value between {0} and {1} mn.", mParentAquSampleQSetupMethodForm.mdExMonoWlLimitLow, mParentAquSampleQSetupMethodForm.mdExMonoWlLimitHigh);
                MessageBox.Show(sMess, "Invalid Parameter");
                return bRet;
            }
            oScanSettings.mdExWavelengthNmHigh = dVal;

            if (ValidateUserEntry(textBoxWlExLow, out dVal, mParentAquSampleQSetupMethodForm.mdExMonoWlLimitLow, mParentAquSampleQSetupMethodForm.mdExMonoWlLimitHigh) == false)
            {
                sMess = "Invalid Excitation Wavelength Low parameter.";
                sMess += Environment.NewLine + Environment.NewLine;
                sMess += string.Format("Please select a Wavelength value between {0} and {1} mn.", mParentAquSampleQSetupMethodForm.mdExMonoWlLimitLow, mParentAquSampleQSetupMethodForm.mdExMonoWlLimitHigh);
                MessageBox.Show(sMess, "Invalid Parameter");
                return bRet;
            }
            oScanSettings.mdExWavelengthNmLow = dVal;

            // Double.Epsilon is the smallest positive double, so this inclusive lower bound means
            // the same as the Validating handler's "greater than 0".
            if (ValidateUserEntry(textBoxWlExIncrement, out dVal, Double.Epsilon, mParentAquSampleQSetupMethodForm.mdExMonoWlLimitHigh - mParentAquSampleQSetupMethodForm.mdExMonoWlLimitLow) == false)
            {
                sMess = "Invalid Excitation Wavelength Increment parameter.";
                sMess += Environment.NewLine + Environment.NewLine;
                sMess += string.Format("Please select an Increment value greater than 0 and not above {0} mn.", mParentAquSampleQSetupMethodForm.mdExMonoWlLimitHigh - mParentAquSampleQSetupMethodForm.mdExMonoWlLimitLow);
                MessageBox.Show(sMess, "Invalid Parameter");
                return bRet;
            }
            oScanSettings.mdExWavelengthNmInc = dVal;

            if (ValidateUserEntry(textBoxSaturationMaskWidth, out dVal, mParentAquSampleQSetupMethodForm.mdSaturationMaskWidthMin, mParentAquSampleQSetupMethodForm.mdSaturationMaskWidthMax) == false)
            {
                sMess = "Invalid Saturation Mask Width parameter.";
                sMess += Environment.NewLine + Environment.NewLine;
                sMess += string.Format("Please select a Saturation Mask Width value between {0} and {1} mn.", mParentAquSampleQSetupMethodForm.mdSaturationMaskWidthMin, mParentAquSampleQSetupMethodForm.mdSaturationMaskWidthMax);
                MessageBox.Show(sMess, "Invalid Parameter");
                return bRet;
            }
            oScanSettings.mdSaturationMaskWidth = dVal;

            // Combo Box Items
            oScanSettings.mnEmWavelengthIncCoverageIndex = comboBoxWlEmIncrement.SelectedIndex;
            // Indexes are stored as positions in the combo lists; the increment index refers to
            // the order of the parent's mlWaveLenEmCoverage list as loaded.
            oScanSettings.mnCCDGainIndex = comboBoxCcdGain.SelectedIndex;

            // Options
            oScanSettings.mbTempControllerEnable = checkBoxEnableTempCtrl.Checked;
            // TC values and the external-sensor flag are checked and stored only with TC enabled;
            // otherwise their previously stored values are left untouched.
            if(oScanSettings.mbTempControllerEnable == true)
            {
                oScanSettings.mbTCExternalSensorEnable = checkBoxEnableExtSensor.Checked;
                if (ValidateUserEntry(textBoxTcSetpoint, out dVal, mParentAquSampleQSetupMethodForm.mdTcTempLimitLow, mParentAquSampleQSetupMethodForm.mdTcTempLimitHigh) == false)
                {
                    sMess = "Invalid Temperature Setpoint parameter.";
                    sMess += Environment.NewLine + Environment.NewLine;
                    sMess += string.Format("Please select a Temperature Setpoint value between {0} and {1} °C.", mParentAquSampleQSetupMethodForm.mdTcTempLimitLow, mParentAquSampleQSetupMethodForm.mdTcTempLimitHigh);
                    MessageBox.Show(sMess, "Invalid Parameter");
                    return bRet;
                }
                oScanSettings.mdTCSetpointDegC = dVal;

                if (ValidateUserEntry(textBoxTcTolerance, out dVal, mParentAquSampleQSetupMethodForm.mdTcToleranceMin, mParentAquSampleQSetupMethodForm.mdTcToleranceMax) == false)
                {
                    sMess = "Invalid Temperature Tolerance parameter.";
                    sMess += Environment.NewLine + Environment.NewLine;
                    sMess += string.Format("Please select a Temperature Tolerance value between {0} and {1} °C.", mParentAquSampleQSetupMethodForm.mdTcToleranceMin, mParentAquSampleQSetupMethodForm.mdTcToleranceMax);
                    MessageBox.Show(sMess, "Invalid Parameter");
                    return bRet;
                }
                oScanSettings.mdTCToleranceDegC = dVal;

                if (ValidateUserEntry(textBoxTcEquil, out dVal, mParentAquSampleQSetupMethodForm.mdTcEqilTimeMin, mParentAquSampleQSetupMethodForm.mdTcEqilTimeMax) == false)
                {
                    sMess = "Invalid Temperature Equilibration parameter.";
                    sMess += Environment.NewLine + Environment.NewLine;
                    sMess += string.Format("Please select a Temperature Equilibration value between {0} and {1} min.", mParentAquSampleQSetupMethodForm.mdTcEqilTimeMin, mParentAquSampleQSetupMethodForm.mdTcEqilTimeMax);
                    MessageBox.Show(sMess, "Invalid Parameter");
                    return bRet;
                }
                oScanSettings.mdTCEquilerbrationMin = dVal;
            }
            // Accessory flags are stored last, and only when every earlier check has passed.
            oScanSettings.mbExternalTriggerEnable = checkBoxEnableExtTrigger.Checked;
            oScanSettings.mbEnableAqualogSipper = checkBoxEnableSipper.Checked;
            oScanSettings.mbEnableInjectorAutosampler = checkBoxEnableInjector.Checked;

            bRet = true;
            return bRet;
        }

        /// <summary>
        /// Validate individual User Entry value to make sure it is within allowable range
        /// </summary>
        public bool ValidateUserEntry(TextBox tb, out double dVal, Double dMinVal, Double dMaxVal)
        {
            // dVal is 0 when parsing fails, but holds the parsed number when only the range check
            // fails, e.g. "900" with a max of 800 returns false with dVal 900.
            dVal = 0.0;
            bool bRet = false;
            try
            {
                // Both bounds are inclusive; a null tb throws on tb.Text, which is caught, and the
                // method returns false without selecting anything.
                if (Double.TryParse(tb.Text, out dVal) == true && dVal >= dMinVal && dVal <= dMaxVal)
                {
                    bRet = true;
                }
            }
            catch(Exception ex)
            {
                string sMess = ex.Message;
                bRet = false;
            }
            // Failure selects the box's text so the user can retype it; no message is shown here,
            // because each caller shows its own.
            if(bRet == false && tb != null)
            {
                tb.Select();
                tb.SelectAll();
            }
            return bRet;
        }
        private void checkBoxEnableSipper_CheckedChanged(object sender, EventArgs e)
        {
            // Clears the injector flag first; if the injector was checked, unchecking it below
            // runs its handler, which clears the sipper flag, so the sipper flag is written
            // afterwards to set its final value.
            mAlratoAquSampleQ.mSettingsScan.mbEnableInjectorAutosampler = false;

            Boolean bVal = checkBoxEnableSipper.Checked;
            if (bVal == true)
            {
                checkBoxEnableInjector.Checked = false;
            }
            // The injector cannot be selected while the sipper is on, which keeps the two
            // accessories exclusive.
            checkBoxEnableInjector.Enabled = !bVal;
            mAlratoAquSampleQ.mSettingsScan.mbEnableAqualogSipper = bVal;
            // Raised with the sipper's new state; subscribers run synchronously before the change
            // flag is set.
            RaiseEvent_SipperSelectChanged(bVal);
            checkBox_CheckedChanged(sender, e);
        }

        private void checkBoxEnableInjector_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of the sipper handler: checking the injector unchecks and disables both the
            // sipper and the external trigger, and the injector flag is written after those nested
            // handlers have run.
            mAlratoAquSampleQ.mSettingsScan.mbEnableAqualogSipper = false;

            Boolean bVal = checkBoxEnableInjector.Checked;
            if (bVal == true)
            {
                checkBoxEnableSipper.Checked = false;
                checkBoxEnableExtTrigger.Checked = false;
            }
            checkBoxEnableSipper.Enabled = !bVal;
            checkBoxEnableExtTrigger.Enabled = !bVal;
            mAlratoAquSampleQ.mSettingsScan.mbEnableInjectorAutosampler = bVal;
            // Passes the injector's state through the same sipper event, so subscribers receive
            // true when the injector is turned on.
            RaiseEvent_SipperSelectChanged(bVal);
            checkBox_CheckedChanged(sender, e);
        }

        /// <summary>
        /// Shared TextChanged handler for every text box; text set by the program during the first
        /// fill is ignored because the load flag is still false.
        /// </summary>
        private void textBox_TextChanged(object sender, EventArgs e)
        {
            if (mbUserCtrlInitLoadComplete)
            {
                mbUserCtrlChanged = true;
            }
        }

        /// <summary>
        /// Same rule for the two combo boxes.
        /// </summary>
        private void comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mbUserCtrlInitLoadComplete)
            {
                mbUserCtrlChanged = true;
            }
        }

        /// <summary>
        /// Same rule for check boxes; the temperature, sipper and injector handlers also call it
        /// directly after their own work.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (mbUserCtrlInitLoadComplete)
            {
                mbUserCtrlChanged = true;
            }
        }
    }

}
