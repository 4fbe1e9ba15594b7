/*
 * Drives a USB-6212 (OEM) data acquisition board through NI-DAQmx to run a sipper pump, select its
 * valves and sample changer channel, and watch safety inputs. FindDevices must run first: it picks
 * the device, clears the alarm outputs, opens the two digital input tasks and starts the polling
 * timer, and every channel name is built from the device name it stores. StartSipperOperation sets
 * the active-low selection lines, then starts a counter pulse train at 800 Hz whose frequency the
 * ramp timer raises in steps of 100 to the speed target, while the duration timer ends the run
 * through StopAllPumpOperations. When a pulse task exists, stopping sets the target back to 800,
 * which the ramp timer reads as the signal to ramp down, dispose the task, idle the outputs and
 * report the pump off. The polling timer compares each sensor reading to its stored flag and, on
 * any change, writes the error state to the alarm lines, stops the pump and raises an event.
 */
using System;
using System.Linq;
using System.Windows.Forms;

//
// Add NI-DAQmx C# Reference
//  Probably in the following location:
//	C:\Program Files (x86)\National Instruments\Shared\DotNET\v2.0.50727\NationalInstruments.DAQmx.dll
// to this project
//
using NationalInstruments.DAQmx;

namespace EvraNix
{
    public partial class DAQmx6212 : UserControl
    {
        // Event Delegate Declarations
        public delegate void Event_FuseCheckStateChanged(int nFuseCheckId, bool bFuseCheckState);
        /// <summary>
        /// The polling tick raises this for two different inputs: with the external interlock
        /// switch state and with the cover power-fail state.
        /// </summary>
        public delegate void Event_ExternalContactUserSwitchStateChanged(bool bExternalContactUserSwitchActive);
        public delegate void Event_PumpRunningStateChanged(bool bPumpRunningState);
        public delegate void Event_LeakSensorStateChanged(int nLeakSensorId, bool bLeakSensorState);
        /// <summary>
        /// Raised only when a poll of the inputs throws a DaqException, after all three timers have
        /// been stopped.
        /// </summary>
        public delegate void Event_LostUsbConnetion();

        // Public Instance Variables
        public bool mbSipperPresent;
        /// <summary>
        /// Both presence flags are set from the port 0 read in FindDevices; the polling tick then
        /// also sets or clears mbSipperPresent as the cover input changes.
        /// </summary>
        public bool mbSampleChangerPresent;

        // Pump parameters
        private DateTime mdtPumpStartTime;
        /// <summary>
        /// Start time and length used by the duration tick to work out elapsed and remaining time.
        /// </summary>
        private TimeSpan mtsPumpDurationTime;
        /// <summary>
        /// Recorded only after a pump start succeeds.
        /// </summary>
        private DAQmx6212PumpOperation mePumpOper;
        private DAQmx6212PumpSpeed mePumpSpeed;

        /// <summary>
        /// Counter output task for the pump pulse train; null means no pump is running, which
        /// StopPump and the ramp tick test to choose between stopping at once and ramping down.
        /// </summary>
        private Task mTask_PumpControl;
        /// <summary>
        /// Input tasks and their readers are created once by FindDevices and then read on every
        /// tick of the polling timer.
        /// </summary>
        private Task mTask_ReadDigitalInputsP0;
        private Task mTask_ReadDigitalInputsP2;
        private DigitalSingleChannelReader mDigitalReader_DigitalInputsP0;
        private DigitalSingleChannelReader mDigitalReader_DigitalInputsP2;
        /// <summary>
        /// Device name used as the prefix of every channel string; null until FindDevices finds a
        /// board, and set back to null if FindDevices throws.
        /// </summary>
        private String msDevice;
        private double mdPumpDurationSec;
        /// <summary>
        /// Frequency in hertz the ramp timer heads for; 800 doubles as the stop signal, since the
        /// ramp tick treats any other value as ramp up and exactly 800 as ramp down and shut off.
        /// </summary>
        private double mdPumpTargetSpeed;
        /// <summary>
        /// Display values in milliseconds, set on start or preset and refreshed by the duration
        /// tick.
        /// </summary>
        private double mdCompletedPumpTimeMilliSecs;
        private double mdRemainingPumpTimeMilliSecs;
        /// <summary>
        /// Set true when a pulse task starts and false only once the task has been ramped down or
        /// found absent.
        /// </summary>
        private bool mbPumpOn;
        private bool mbLeakSensor1Active;
        private bool mbLeakSensor2Active;
        private bool mbFuseCheck1Active;
        private bool mbFuseCheck2Active;
        private bool mbExternalContactUserSwitchActive;
        private bool mbSipperPowerFail;
        private bool mbLeakSensorAqualogActive;
        /// <summary>
        /// True when any monitored input is in its fault state; written to all three alarm lines
        /// whenever an input changes.
        /// </summary>
        private bool mbErrorStateActive;

        // Event Instances for this class
        public event Event_LeakSensorStateChanged RaiseEvent_LeakSensorStateChanged;
        /// <summary>
        /// Fuse events carry id 1 or 2; the leak event above carries 1 or 2 for the leak sensors
        /// and 3 for the Aqualog sensor.
        /// </summary>
        public event Event_FuseCheckStateChanged RaiseEvent_FuseCheckStateChanged;
        public event Event_ExternalContactUserSwitchStateChanged RaiseEvent_ExternalContactUserSwitchStateChanged;
        public event Event_PumpRunningStateChanged RaiseEvent_PumpRunningStateChanged;
        public event Event_LostUsbConnetion RaiseEvent_LostUsbConnetion;

        // Public Properties
        public double CompletedPumpTimeMilliSecs { get { return mdCompletedPumpTimeMilliSecs; } }
        public double RemainingPumpTimeMilliSecs { get { return mdRemainingPumpTimeMilliSecs; } }
        public bool PumpOn { get { return mbPumpOn; } }
        public bool LeakSensor1Active { get { return mbLeakSensor1Active; } }
        public bool LeakSensor2Active { get { return mbLeakSensor2Active; } }
        public bool FuseCheck1Active { get { return mbFuseCheck1Active; } }
        public bool FuseCheck2Active { get { return mbFuseCheck2Active; } }
        public bool ExternalContactUserSwitchActive { get { return mbExternalContactUserSwitchActive; } }
        public bool SipperPowerFail { get { return mbSipperPowerFail; } }
        public bool LeakSensorAqualogActive { get { return mbLeakSensorAqualogActive; } }
        /// <summary>
        /// Recomputed on each poll from all seven fault inputs, and forced true when a poll throws.
        /// </summary>
        public bool ErrorStateActive { get { return mbErrorStateActive; } }

        /// <summary>
        /// Sets idle defaults only; no hardware is touched until FindDevices, so the DAQ tasks,
        /// readers and device name stay null.
        /// </summary>
        public DAQmx6212()
        {
            InitializeComponent();
            mbSipperPresent = false;
            mbSampleChangerPresent = false;
            mbLeakSensor1Active = false;
            mbLeakSensor2Active = false;
            mbLeakSensorAqualogActive = false;
            mbFuseCheck1Active = false;
            mbFuseCheck2Active = false;
            mbSipperPowerFail = false;
            mbExternalContactUserSwitchActive = false;
            mbErrorStateActive = false;
            mbPumpOn = false;
            mdPumpDurationSec = 1.0;
            // 800 Hz is the pulse rate a new pump task starts at and the idle target; starting a
            // run replaces it.
            mdPumpTargetSpeed = 800.0;
            mdRemainingPumpTimeMilliSecs = 0.0;
            mdCompletedPumpTimeMilliSecs = 0.0;

            mePumpSpeed = DAQmx6212PumpSpeed.Slow;
            mePumpOper = DAQmx6212PumpOperation.None;
            msDevice = null;
            mTask_PumpControl = null;
            mTask_ReadDigitalInputsP0 = null;
            mTask_ReadDigitalInputsP2 = null;
            mDigitalReader_DigitalInputsP0 = null;
            mDigitalReader_DigitalInputsP2=null;
            mdtPumpStartTime = new DateTime();
            mtsPumpDurationTime = new TimeSpan();
        }


        /// <summary>
        /// Returns the chosen device name, or null when no device exists or setup throws; with
        /// devices present but none matching, msDevice keeps its earlier value, which is null on a
        /// first call.
        /// </summary>
        public String FindDevices()
        {
            String sSourceId = "DAQmx6212.DAQmx6212()";

            // Flags are cleared first so a failed search leaves no stale presence or fault state
            // behind.
            mbSipperPresent = false;
            mbSampleChangerPresent = false;
            mbLeakSensor1Active = false;
            mbLeakSensor2Active = false;
            mbLeakSensorAqualogActive = false;
            mbFuseCheck1Active = false;
            mbFuseCheck2Active = false;
            mbSipperPowerFail = false;
            mbExternalContactUserSwitchActive = false;
            mbErrorStateActive = false;

            try
            {
                // Get all the devices on system
                string[] AllDevices = DaqSystem.Local.Devices;

                if (AllDevices == null || AllDevices.Length <= 0)
                {
                    // No devices found
                    return null;
                }

                // Find NI DAQ 6212 Device
                String[] daqmxdevice_names = new String[40];
                // A 41st matching device would overrun this 40-slot array; the exception is caught
                // below and the method returns null.
                int nIndex = 0;
                Device device;
                foreach (String sDevice in AllDevices)
                {
                    device = DaqSystem.Local.LoadDevice(sDevice);
                    // Only boards reporting this exact product type in the M Series category count
                    // as matches.
                    if (device.ProductType.CompareTo("USB-6212 (OEM)") == 0 && device.ProductCategory == ProductCategory.MSeriesDaq)
                    {
                        daqmxdevice_names[nIndex++] = String.Copy(sDevice);
                    }
                }

                // Should find at least 1
                if (nIndex >= 1)
                {
                    // use the first device found
                    this.msDevice = String.Copy(daqmxdevice_names[0]);

                    // initialize all the digital output to low level.
                    using (Task digitalWriteTask = new Task())
                    {
                        digitalWriteTask.DOChannels.CreateChannel(msDevice + "/Port0/line8:10", "", ChannelLineGrouping.OneChannelForAllLines);
                        bool[] dataToWrite = new bool[] { false, false, false };
                        DigitalSingleChannelWriter writer = new DigitalSingleChannelWriter(digitalWriteTask.Stream);
                        writer.WriteSingleSampleMultiLine(true, dataToWrite);
                    }

                    // Task to read Digital inputs Port0/line11:15 ON IP Sipper
                    // port0/line11-14 are IP Sipper-cover interlock inputs, and port0/line15 is for detecting
                    // whether the SampleChanger is connected
                    mTask_ReadDigitalInputsP0 = new Task();
                    mTask_ReadDigitalInputsP0.DIChannels.CreateChannel(msDevice + "/port0/line11:15", "myChannel", ChannelLineGrouping.OneChannelForAllLines);

                    // make sure all the outputs are off before proceeding
                    SetSipperOperationDigitalOutputs(DAQmx6212PumpOperation.None, DAQmx6212SampleChangerChan.None);

                    mDigitalReader_DigitalInputsP0 = new DigitalSingleChannelReader(mTask_ReadDigitalInputsP0.Stream);
                    // A true bit at index 2 marks the sample changer connected and at index 3 the
                    // sipper; the polling tick reads index 3 inverted as the cover fault, so a
                    // high line means present here and cover on there.
                    bool[] daReadDI = mDigitalReader_DigitalInputsP0.ReadSingleSampleMultiLine();

                    // check whether the SampleChanger and the Sipper are connected
                    if (daReadDI[2] == true)
                    {
                        mbSampleChangerPresent = true;
                    }
                    else
                    {
                        mbSampleChangerPresent = false;
                    }
                    if (daReadDI[3] == true)
                    {
                        mbSipperPresent = true;
                    }
                    else
                    {
                        mbSipperPresent = false;
                    }

                    // Task to read Digital inputs Port2 for Leak, Fuse and External control sensors IP USB cable
                    // port2/line0-2 are IP cable signal inputs
                    mTask_ReadDigitalInputsP2 = new Task();
                    mTask_ReadDigitalInputsP2.DIChannels.CreateChannel(msDevice + "/port2/line0:2", "myChannel", ChannelLineGrouping.OneChannelForAllLines);

                    mDigitalReader_DigitalInputsP2 = new DigitalSingleChannelReader(mTask_ReadDigitalInputsP2.Stream);
                    bool[] daReadDIP2 = mDigitalReader_DigitalInputsP2.ReadSingleSampleMultiLine();

                    // start the timer to read Digital Inputs
                    mTimerReadDigitalInputs.Enabled = true;
                }
                // Multiple NI DAQ 6212 board found and using the first?
                if (nIndex > 1)
                {
                    // Shown only after the first device has been set up, so the dialog names the
                    // board already in use.
                    String sMessage = "Multiple NI DAQ USB-6212 Devices are found.";
                    sMessage = sMessage + Environment.NewLine + Environment.NewLine;
                    sMessage = sMessage + "Using Device: " + daqmxdevice_names[0];
                    MessageBox.Show(sMessage, "Multiple Devices Found", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
             }
            catch (Exception ex)
            {
                // Clearing the name makes the method return null even if a device was chosen
                // before the failure.
                this.msDevice = null;
                MessageBox.Show("Exception: " + ex.Message + Environment.NewLine +
                                "Occurred in " + sSourceId, "Exception Occurred",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
                      
            return this.msDevice;
        }



        /// <summary>
        /// Stops polling and any pump run. The ramp timer is disabled here, but StopPump re-enables
        /// it when a pump task exists, so the pump still ramps down over the following ticks while
        /// the polling timer stays off.
        /// </summary>
        public void Shutdown()
        {
            string sSourceId = "DAQmx6212.Shutdown()";

            try
            {
                // stop timers
                mTimerPumpRamp.Enabled = false;
                mTimerReadDigitalInputs.Enabled = false;

                // make sure pump is off and sel DO to none
                StopAllPumpOperations();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception: " + ex.Message + Environment.NewLine +
                                "Occurred in " + sSourceId, "Exception Occurred",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        //
        // Private member functions
        //




        private void StopPump()
        {
            // stop timer
            mTimerPumpDuration.Enabled = false;
            // stop pump if it is running
            if (mTask_PumpControl != null)
            {
                // ramp down the pump
                mdPumpTargetSpeed = 800.0;
                // The ramp tick sees the 800 target and steps the frequency down 100 per tick,
                // then disposes the task and idles the outputs; a pump at 2800 Hz takes 20 ticks
                // to stop.
                mTimerPumpRamp.Enabled = true;
            }
            else
            {
                // pump already stopped: make sure all digital output are off
                SetSipperOperationDigitalOutputs(DAQmx6212PumpOperation.None, DAQmx6212SampleChangerChan.None);
                // With no task there is nothing to ramp, so the selection lines go idle and the
                // pump is reported off at once.
                mbPumpOn = false;
                if (RaiseEvent_PumpRunningStateChanged != null)
                {
                    RaiseEvent_PumpRunningStateChanged(false);
                }
            }
        }


        
        /// <summary>
        /// Both timers are disabled first so any ramp-up in progress ends and the duration check
        /// stops; StopPump then turns the ramp timer back on only when a task must be ramped down.
        /// </summary>
        public void StopAllPumpOperations()
        {
            string sSourceId = "DAQmx6212.StopAllPumpOperations()";

            try
            {
                 // stop timer
                mTimerPumpRamp.Enabled = false;
                mTimerPumpDuration.Enabled = false;
                StopPump();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception: " + ex.Message + Environment.NewLine +
                                "Occurred in " + sSourceId, "Exception Occurred",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }




        //
        // check for Sipper Enclosure Cover, Fuses, External controls on/off state
        // 
        private void mTimerReadDigitalInputs_Tick(object sender, EventArgs e)
        {
            // Fault inputs are active-low except the external interlock switch, which counts as a
            // fault when high.
            int nSensor = 0;
            try
            {
                // read Leak sensors
                bool[] daReadDI = mDigitalReader_DigitalInputsP0.ReadSingleSampleMultiLine();
                bool bLeakSensor1 = !daReadDI[0];
                bool bLeakSensor2 = !daReadDI[1];
                bool bCoverSensor = !daReadDI[3];
                // The external interlock is the one input used without inversion: a high line is
                // the active state.
                bool bExternalInterlockSwitch = daReadDI[4];

                // read Fuses, external switches, and Co-BII leak sensor
                bool[] daReadDIP2 = mDigitalReader_DigitalInputsP2.ReadSingleSampleMultiLine();

                bool bFuseCheck1 = !daReadDIP2[0];
                bool bFuseCheck2 = !daReadDIP2[1];
                bool bLeakSensorAqualog = !daReadDIP2[2];
             
                // Determine error state
                if (bLeakSensor1 || bLeakSensor2 || bFuseCheck1 || bFuseCheck2 || bCoverSensor || bExternalInterlockSwitch || bLeakSensorAqualog)
                {
                    // The error flag is settled before the change checks below, so every alarm
                    // write that follows carries the state of all inputs from this same read; when
                    // every fault clears the write drives the alarm lines low.
                    mbErrorStateActive = true;
                }
                else
                {
                    mbErrorStateActive = false;
                }

                // Take action for each change in state
                // Leak Sensor1
                if (mbLeakSensor1Active != bLeakSensor1)
                {
                    // Each change, into a fault or back to normal, writes the alarm lines and
                    // stops the pump, so clearing a sensor also ends any running operation.
                    nSensor = 1;
                    mbLeakSensor1Active = bLeakSensor1;
                    // drive alarm, stop pump and update event button on gui
                    ActivateAlarmDigitalOutputsAndStopPump();
                    if (RaiseEvent_LeakSensorStateChanged != null)
                    {
                        RaiseEvent_LeakSensorStateChanged(nSensor, mbLeakSensor1Active);
                    }
                }
                // Leak Sensor2
                if (mbLeakSensor2Active != bLeakSensor2)
                {
                    nSensor = 2;
                    mbLeakSensor2Active = bLeakSensor2;
                    // drive alarm, stop pump and update event button on gui
                    ActivateAlarmDigitalOutputsAndStopPump();
                    if (RaiseEvent_LeakSensorStateChanged != null)
                    {
                        RaiseEvent_LeakSensorStateChanged(nSensor, mbLeakSensor2Active);
                    }
                }
                // External interlock switch
                if (mbExternalContactUserSwitchActive != bExternalInterlockSwitch)
                {
                    mbExternalContactUserSwitchActive = bExternalInterlockSwitch;
                    // drive alarm, stop pump and update event button on gui
                    ActivateAlarmDigitalOutputsAndStopPump();
                    // send event to alert system there has been a change of state
                    if (RaiseEvent_ExternalContactUserSwitchStateChanged != null)
                    {
                        RaiseEvent_ExternalContactUserSwitchStateChanged(mbExternalContactUserSwitchActive);
                    }
                }
                // Sipper Enclosure Cover has come off
                if (mbSipperPowerFail != bCoverSensor)
                {
                    // The cover input is stored as sipper power fail and reported through the
                    // external-contact event, so that event's listeners receive both this and the
                    // interlock switch state.
                    mbSipperPowerFail = bCoverSensor;
                    // since the the cover is off act as if the sipper is undetected
                    if (mbSipperPowerFail == true)
                    {
                        // While the cover is off the sipper is treated as absent; when it returns
                        // the sipper is marked present again, whatever FindDevices found.
                        mbSipperPresent = false;
                    }
                    else
                    {
                        mbSipperPresent = true;
                    }

                    // drive alarm, stop pump and update event button on gui
                    ActivateAlarmDigitalOutputsAndStopPump();
                    // send event to alert system there has been a change of state
                    if (RaiseEvent_ExternalContactUserSwitchStateChanged != null)
                    {
                        RaiseEvent_ExternalContactUserSwitchStateChanged(mbSipperPowerFail);
                    }
                }
                // Fuse 1 is missing
                int nFuseCheckId = 0;
                if (mbFuseCheck1Active != bFuseCheck1)
                {
                    nFuseCheckId = 1;
                    mbFuseCheck1Active = bFuseCheck1;
                    // drive alarm, stop pump and update event button on gui
                    ActivateAlarmDigitalOutputsAndStopPump();
                    if (RaiseEvent_FuseCheckStateChanged != null)
                    {
                        RaiseEvent_FuseCheckStateChanged(nFuseCheckId, mbFuseCheck1Active);
                    }
                }
                // Fuse 2 is missing
                if (mbFuseCheck2Active != bFuseCheck2)
                {
                    nFuseCheckId = 2;
                    mbFuseCheck2Active = bFuseCheck2;
                    // drive alarm, stop pump and update event button on gui
                    ActivateAlarmDigitalOutputsAndStopPump();
                    if (RaiseEvent_FuseCheckStateChanged != null)
                    {
                        RaiseEvent_FuseCheckStateChanged(nFuseCheckId, mbFuseCheck2Active);
                    }
                }
                // Aqualog Leak Sensor has been lost
                if (mbLeakSensorAqualogActive != bLeakSensorAqualog)
                {
                    // Id 3 sets the Aqualog sensor apart from leak sensors 1 and 2 in the shared
                    // leak event.
                    nSensor = 3;
                    mbLeakSensorAqualogActive = bLeakSensorAqualog;
                    // drive alarm, stop pump
                    ActivateAlarmDigitalOutputsAndStopPump();
                    if (RaiseEvent_LeakSensorStateChanged != null)
                    {
                        RaiseEvent_LeakSensorStateChanged(nSensor, mbLeakSensorAqualogActive);
                    }
                }
            }
            catch (NationalInstruments.DAQmx.DaqException ex)
            {
                // Disable the timers from working
                mTimerReadDigitalInputs.Enabled = false;
                // A DAQ error is taken as a lost USB link, so all three timers stop and no further
                // poll, ramp or duration tick runs.
                mTimerPumpDuration.Enabled = false;
                mTimerPumpRamp.Enabled = false;

                mbErrorStateActive = true;
                if (RaiseEvent_LostUsbConnetion != null)
                {
                    RaiseEvent_LostUsbConnetion();
                }
                MessageBox.Show("Exception: " + ex.Message + Environment.NewLine + Environment.NewLine +
                    "Insure USB cable is connected to the Sipper",
                    "Exception Occurred", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                // Disable the timers from working
                mTimerReadDigitalInputs.Enabled = false;

                // Other exceptions stop only the polling timer; the pump ramp and duration timers
                // keep their state.
                mbErrorStateActive = true;
                MessageBox.Show("Exception: " + ex.Message + Environment.NewLine + Environment.NewLine +
                    "Insure USB cable is connected to the Sipper",
                    "Exception Occurred", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes mbErrorStateActive to all three alarm lines and then stops the pump; callers must
        /// settle the error flag first, since the value written is whatever it holds at the call.
        /// </summary>
        private void ActivateAlarmDigitalOutputsAndStopPump()
        {
            // turn on alarm
            using (Task digitalWriteTask = new Task())
            {
                digitalWriteTask.DOChannels.CreateChannel(msDevice + "/Port0/line8:10", "", ChannelLineGrouping.OneChannelForAllLines);
                bool[] dataToWrite = new bool[] { mbErrorStateActive, mbErrorStateActive, mbErrorStateActive };
                DigitalSingleChannelWriter writer = new DigitalSingleChannelWriter(digitalWriteTask.Stream);
                writer.WriteSingleSampleMultiLine(true, dataToWrite);
            }
            // shut down pump
            StopAllPumpOperations();
        }


        /// <summary>
        /// Sets only the display values, for example 3000 gives 3000 remaining and 0 completed; no
        /// timer starts, and the next duration tick or StartSipperOperation overwrites them.
        /// </summary>
        public void PresetPumpTimerDuration(double dDurationMilliSecs)
        {
            mdRemainingPumpTimeMilliSecs = dDurationMilliSecs;
            mdCompletedPumpTimeMilliSecs = 0.0;
        }



        /// <summary>
        /// Returns true once the selection lines are set and the pump is running; any failure is
        /// shown in a message box and yields false with the lines returned to idle. dDuration is in
        /// seconds, so 2.5 gives 2500 ms remaining.
        /// </summary>
        public bool StartSipperOperation(DAQmx6212PumpOperation ePumpOper, DAQmx6212PumpSpeed ePumpSpeed, double dDuration, DAQmx6212SampleChangerChan eScChan)
        {
            bool bRC = false;
            try
            {
                // Check for PumpOper Cancel
                if (ePumpOper == DAQmx6212PumpOperation.None)
                {
                    // None cannot start a run; StartSipperPump refuses it as well.
                    throw new Exception("Invalid Pump Operation: " + ePumpOper.ToString());
                }

                // check for pump duration
                if (dDuration < 1.0)
                {
                    // Durations under one second are refused here and again in StartSipperPump.
                    throw new Exception("Invalid Pump Duration Value: " + dDuration.ToString() + ", less than 1 sec.");
                }

                // Set all digital for specified pump operation
                if (SetSipperOperationDigitalOutputs(ePumpOper, eScChan) == false)
                {
                    // On a failed write an all-idle write is attempted before the error is
                    // reported.
                    SetSipperOperationDigitalOutputs(DAQmx6212PumpOperation.None, DAQmx6212SampleChangerChan.None);
                    throw new Exception("Failure Writing DAQmx 6212 Digital Outputs: " + ePumpOper.ToString());
                }

                // display number of seconds on gui for sipper pump operation
                mdRemainingPumpTimeMilliSecs = dDuration * 1000.0;
                mdCompletedPumpTimeMilliSecs = 0.0;
                // The speed is stored before the start attempt, so it holds the requested value
                // even when starting fails.
                mePumpSpeed = ePumpSpeed;


                // Start Pump
                if (StartSipperPump(ePumpOper, ePumpSpeed, dDuration) == false)
                {
                    // if the pump is still on, then turn it off
                    if (mTask_PumpControl != null)
                    {
                        // StopPump ramps down a task left behind; the idle write that follows
                        // clears the selection lines at once rather than waiting for the ramp to
                        // finish.
                        StopPump();
                    }
                    SetSipperOperationDigitalOutputs(DAQmx6212PumpOperation.None, DAQmx6212SampleChangerChan.None);

                    throw new Exception("Failure Starting Pump: " + ePumpOper.ToString());
                }
                else
                {
                    // Recorded only on success, so a failed start keeps the previous operation.
                    mePumpOper = ePumpOper;
                    bRC = true;
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception: " + ex.Message + Environment.NewLine +
                    "Occurred in StartSipperOperation()",
                    "Exception Occurred", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bRC = false;
            }

            return bRC;
        }



        private bool SetSipperOperationDigitalOutputs(DAQmx6212PumpOperation ePumpOper, DAQmx6212SampleChangerChan eScChan)
        {
            bool bRC = false;
            try
            {
                using (Task digitalWriteTask = new Task())
                {
                    digitalWriteTask.DOChannels.CreateChannel(msDevice + "/Port0/line0:7", "", ChannelLineGrouping.OneChannelForAllLines);
                    // All true is the idle pattern; each case below pulls a single line low.
                    bool[] dataToWrite = new bool[] { true, true, true, true, true, true, true, true };

                    // set pump operation
                    switch (ePumpOper)
                    {
                        case DAQmx6212PumpOperation.Sample:
                            dataToWrite[0] = false;
                            break;
                        case DAQmx6212PumpOperation.CleanWater:
                            dataToWrite[1] = false;
                            break;
                        case DAQmx6212PumpOperation.Cleaner:
                            dataToWrite[2] = false;
                            break;
                        case DAQmx6212PumpOperation.Drain:
                            dataToWrite[3] = false;
                            break;
                    }
                    // set sample changer chan unless the pump is off or draining
                    if (ePumpOper != DAQmx6212PumpOperation.None && ePumpOper != DAQmx6212PumpOperation.Drain)
                    {
                        switch (eScChan)
                        {
                            case DAQmx6212SampleChangerChan.Chan1:
                                dataToWrite[4] = false;
                                break;
                            case DAQmx6212SampleChangerChan.Chan2:
                                dataToWrite[5] = false;
                                break;
                            case DAQmx6212SampleChangerChan.Chan3:
                                dataToWrite[6] = false;
                                break;
                            case DAQmx6212SampleChangerChan.Chan4:
                                dataToWrite[7] = false;
                                break;
                        }
                    }

                    DigitalSingleChannelWriter writer = new DigitalSingleChannelWriter(digitalWriteTask.Stream);
                    // The true argument auto-starts the task, so this single write takes effect
                    // without a separate Start call.
                    writer.WriteSingleSampleMultiLine(true, dataToWrite);
                    bRC = true;
                }
            }
            catch( Exception ex)
            {
                string sErrMsg = ex.Message;
                bRC = false;
            }
            return bRC;
        }

        /// <summary>
        /// Builds a fresh counter task on ctr0, or ctr1 for Drain, starts it at 800 Hz and leaves
        /// the ramp timer to raise it to the speed target. Returns false for a duration under one
        /// second, for None, or when the DAQ throws.
        /// </summary>
        private bool StartSipperPump(DAQmx6212PumpOperation ePumpOper, DAQmx6212PumpSpeed ePumpSpeed,
            double dDurationSec)
        {
            bool bRC = false;
            if (dDurationSec < 1.0 || ePumpOper == DAQmx6212PumpOperation.None)
            {
                return bRC;
            }


            try
            {
                String sChannel;
                // The drain pump runs off counter ctr1, all other operations off counter ctr0
                if (ePumpOper == DAQmx6212PumpOperation.Drain)
                {
                    sChannel = msDevice + "/ctr1";
                }
                else
                {
                    sChannel = msDevice + "/ctr0";
                }

                // Set up the pump control task and timer for creating the pump speed control
                if (mTask_PumpControl != null)
                {
                    // An existing task is stopped and disposed directly, without a ramp down, so
                    // the new run always starts from 800 Hz.
                    mTask_PumpControl.Stop();
                    mTask_PumpControl.Dispose();
                    mTask_PumpControl = null;
                }
                mTask_PumpControl = new Task();
                // The values after the idle state are initial delay 0, frequency 800 Hz and duty
                // cycle 0.2.
                mTask_PumpControl.COChannels.CreatePulseChannelFrequency(sChannel, "ContinuousPulseTrain",
                   COPulseFrequencyUnits.Hertz, COPulseIdleState.Low, 0, 800, 0.2);

                // Continuous pulse train
                mTask_PumpControl.Timing.ConfigureImplicit(SampleQuantityMode.ContinuousSamples, 1000);

                // Define Pump Pulse Speed Parameters
                if (ePumpSpeed == DAQmx6212PumpSpeed.Medium)
                {
                    // Targets are 1200, 2000 and 2800 Hz; from 800 the ramp reaches them in 4, 12
                    // and 20 steps of 100.
                    mdPumpTargetSpeed = 2000.0;
                }
                else if (ePumpSpeed == DAQmx6212PumpSpeed.Fast)
                {
                    mdPumpTargetSpeed = 2800.0;
                }
                else
                {
                    //Slow or default
                    mdPumpTargetSpeed = 1200.0;
                }

                // Establish pulse train completion duration
                mdPumpDurationSec = dDurationSec;

                // Get things moving
                mTask_PumpControl.Start();

                // Record start time and duration
                mdtPumpStartTime = DateTime.Now;
                // The duration becomes whole milliseconds; Convert.ToInt32 rounds to the nearest
                // value, so 2.5 s gives 2500 ms.
                double dDurationMilliSecs = mdPumpDurationSec * 1000.0;
                int nDurationMilliSecs = Convert.ToInt32(dDurationMilliSecs);
                mtsPumpDurationTime = new TimeSpan(0, 0, 0, 0, nDurationMilliSecs);

                // Start the Timers
                mTimerPumpRamp.Enabled = true;
                // Both timers start after the task, so the duration count begins with the pulse
                // train already running.
                mTimerPumpDuration.Enabled = true;

                // Update externals
                mbPumpOn = true;
                if (RaiseEvent_PumpRunningStateChanged != null)
                {
                    RaiseEvent_PumpRunningStateChanged(true);
                }

                bRC = true;
            }
            catch (Exception ex)
            {
                string sMsg = ex.Message;
                bRC = false;

                // turn off the timer
                mTimerPumpRamp.Enabled = false;

                // if we started a task destroy it
                if (mTask_PumpControl != null)
                {
                    // StopPump here re-enables the ramp timer that was just disabled, so a task
                    // that did start is ramped down and disposed by the ramp tick.
                    StopPump();
                }
            }

            return bRC;
        }
 


        /// <summary>
        /// Each tick moves the frequency by 100 Hz: up while the target is not 800, down when it
        /// is. Example: Slow goes 800, 900, 1000, 1100, 1200 and the timer stops at 1200.
        /// </summary>
        private void mTimerPumpRamp_Tick(object sender, EventArgs e)
        {
            // This routine will ramp the pump pulse from the current rpms to the target rpm as configured
            // The timer runs until the target speed is reached, or until the pump has ramped down and stopped
            try
            {
                // turn off if pump is stopped by some other operation
                if (mTask_PumpControl == null)
                {
                    // A null task means the run has already ended, so the timer simply switches
                    // itself off.
                    mTimerPumpRamp.Enabled = false;
                    return;
                }

                if (mdPumpTargetSpeed != 800.0)
                {
                    // Ramping speed upward
                    mTask_PumpControl.COChannels[0].PulseFrequency += 100;
                    // The targets are multiples of 100 above 800, so the climb lands exactly on
                    // the target.
                    if (mTask_PumpControl.COChannels[0].PulseFrequency >= mdPumpTargetSpeed)
                    {
                        // stop ramp up
                        mTimerPumpRamp.Enabled = false;
                    }
                }
                else
                {
                    // Ramping speed downward and shutting down
                    mTask_PumpControl.COChannels[0].PulseFrequency -= 100;
                    // Reaching 800 on the way down ends the run: the task is disposed, the
                    // selection lines go idle and listeners learn the pump is off.
                    if (mTask_PumpControl.COChannels[0].PulseFrequency <= 800)
                    {
                        // stop ramp down
                        mTimerPumpRamp.Enabled = false;
                        // stop pump control
                        mTask_PumpControl.Stop();
                        mTask_PumpControl.Dispose();
                        mTask_PumpControl = null;
                        // disable pump operation
                        SetSipperOperationDigitalOutputs(DAQmx6212PumpOperation.None, DAQmx6212SampleChangerChan.None);
                        // signal pump is off
                        mbPumpOn = false;
                        if (RaiseEvent_PumpRunningStateChanged != null)
                        {
                            RaiseEvent_PumpRunningStateChanged(false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are swallowed; one raised before the timer is disabled leaves it
                // running, so the same step is tried again on the next tick.
                string sMsg = ex.Message;
            }
        }


        /// <summary>
        /// Every 50 ms, recomputes elapsed and remaining time from the recorded start and stops the
        /// run when the Milliseconds part of the remaining span drops below zero. Example: 5000 ms
        /// duration and 5030 ms elapsed gives -30 ms remaining, so StopAllPumpOperations runs and
        /// this timer is disabled.
        /// </summary>
        private void mTimerPumpDuration_Tick(object sender, EventArgs e)
        {
            DateTime dtNow = DateTime.Now;
            TimeSpan tsPumpElapseTime;
            TimeSpan tsPumpRemainingTime;
            tsPumpElapseTime = dtNow - mdtPumpStartTime;
            tsPumpRemainingTime = mtsPumpDurationTime - tsPumpElapseTime;

            // Convert Span into milli seconds as elapsed
            mdCompletedPumpTimeMilliSecs = (double)tsPumpElapseTime.TotalMilliseconds;
            // Remaining time goes negative once the duration has passed; these values are what the
            // public properties report.
            mdRemainingPumpTimeMilliSecs = (double)tsPumpRemainingTime.TotalMilliseconds;

            if (tsPumpRemainingTime.Milliseconds < 0)
            {
                // Pump has met it's duration
                StopAllPumpOperations();
            }
        }


        /// <summary>
        /// Changes how often the inputs are polled, 500 ms by default; the WinForms timer rejects
        /// values below 1 with an exception.
        /// </summary>
        public void SetInveralTimerReadDigitalInputsVal(int nInterval)
        {
            mTimerReadDigitalInputs.Interval = nInterval;
        }

    }
}
