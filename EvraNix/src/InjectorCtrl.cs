using System;
using System.Text;
using System.IO.Ports;
using System.Xml.XPath;
using System.Windows.Forms;
using System.Runtime;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace EvraNix
{
    /// <summary>
    /// A WinForms UserControl with no visible UI of its own; it holds the serial port, the cached
    /// module data and the program text being built.
    /// </summary>
    public class InjectorCtrl : UserControl
    {
        #region Commands Supported by Integral Module
        /// <summary>
        /// Fixed 14-character command bodies that DataTxRx wraps in STX/ETX. Each starts with
        /// MessageAiId, the same prefix SendConfigParam puts before a 4-digit PFC and a 6-digit
        /// value.
        /// </summary>
        class InjectorTxCmd
        {
            public const string MessageAiId = "6101";
            public const string ActualMixStepDuringRun = "61011001000417";
            public const string Status = "61011001000152";
            public const string ResetErrors = "61010156000001";
            public const string StartStopInit = "61015100000000";
            /// <summary>
            /// Matches what UserProgStart builds: "6101" + pfcStartStop as "5100" + 100000 as
            /// "100000".
            /// </summary>
            public const string StartStopUserProgram = "61015100100000";
            public const string GetDoorSensor = "61011001005300";
            public const string Configuration = "61011001000158";
            public const string Configuration2 = "61011001000159";
            public const string SoftwareRevision = "61011001000185";
            public const string SerialNumber = "61011000002509";
            public const string PcbPartNumber = "61011000000179";
            public const string PcbRevisionNumber = "61011000000181";
            public const string SystemBootIdPart = "61011001000182";
            public const string SystemBootId = "61011001000184";
            public const string SoftwarePartNumber = "61011001000183";
            public const string ProtocolVersion = "61011001000178";
            public const string CountlogInjectorValve = "61011001000600";
            public const string CountlogSyringe = "61011001000604";
            public const string CountlogSyringeValve = "61011001000603";
            public const string CheckDoorOn = "61010701000001";
        }
        #endregion Commands Supported by Integral Module

        #region Programmed Function Codes
        /// <summary>
        /// PFC numbers. ParseRxData matches the read-back codes against the 4-digit PFC field of a
        /// 14-character reply, and SendConfigParam and the BuildProg* methods format them as the
        /// 4-digit field of outgoing lines.
        /// </summary>
        class InjectorPfc
        {
            public const uint pfcStatus = 152;
            public const uint pfcConfiguration = 158;
            public const uint pfcConfiguration2 = 159;
            public const uint pfcSoftwareRevision = 185;
            public const uint pfcSerialNumber = 2509;
            public const uint pfcPcbPartNumber = 179;
            public const uint pfcPcbRevisionNumber = 181;
            public const uint pfcSystemBootIdPart = 182;
            public const uint pfcSystemBootId = 184;
            public const uint pfcSoftwarePartNumber = 183;
            public const uint pfcProtocolVersion = 178;
            public const uint pfcCountlogInjectorValve = 600;
            public const uint pfcCountlogSyringe = 604;
            public const uint pfcCountlogSyringeValve = 603;
            public const uint pfcPrepMode = 198;
            public const uint pfcLoopVolume = 107;
            public const uint pfcTubingVolume = 126;
            public const uint pfcSyringeVolume = 125;
            public const uint pfcBufferVolume = 134;
            public const uint pfcTraySegmentSettings = 200;
            public const uint pfcTrayCoolingHeaterOnOff = 122;
            public const uint pfcTrayTemperature = 151;
            public const uint pfcStartStop = 5100;
            public const uint pfcClearMixUserProg = 4005;
            public const uint pfcEndActionUserProgram = 410;
            public const uint pfcNeedleWashFromSyringeWP1 = 460;
            public const uint pfcActualMixStepDuringRun = 417;
            public const uint pfcAspirateSyringeFromWashPort1 = 429;
            public const uint pfcSyringeSpeedAndNeedleHeight = 414;
            public const uint pfcDispenseSyringeToWashPort2 = 810;
            public const uint pfcActionAspirateAir = 422;
            public const uint pfcActionValve = 470;
            public const uint pfcActionSyringeValve = 471;
            public const uint pfcActionSyringeHome = 482;
            public const uint pfcActionAspirateFromSample = 421;
            public const uint pfcActionEvent = 490;
            public const uint pfcActionTrigger = 491;
            public const uint pfcCheckDoorSensor = 5300;
        };
        #endregion Programmed Function Codes

        #region Enumerations
        /// <summary>
        /// Abort sets Aborting and sets AbortComplete only when its background stop/init sequence
        /// sees NotRunning; Initialize puts it back to None.
        /// </summary>
        public enum AbortState
        {
            None = 0,
            Aborting = 1,
            AbortComplete = 2,
        };
        /// <summary>
        /// IsInjectorOnComPort returns this result and also keeps it in meComPortState, which
        /// ComPortStateCurr exposes.
        /// </summary>
        public enum ComPortState
        {
            Closed = 0,
            Open = 1,
            NoHardwarePresent,
            NoInjectorPresent,
            InjectorErrorActive,
            InjectorPresent,    //Integral Module Present, no errors, but not necessarily initialized
            Max,
        };
        /// <summary>
        /// ParseRxStaus casts the 3-digit status field of a status reply straight to this enum. A
        /// code with no named member still gives a value, and its ToString is the bare number.
        /// NotRunning is the state that Initialize, Abort and the wash loops wait for.
        /// </summary>
        public enum RxStatus
        {
            NotRunning = 0,
            Running = 10,
            SearchingVial = 20,
            Flushing = 30,
            AnalysisTimeRunning = 40,
            FillingSampleLoop = 50,
            FreezeActive = 51,
            SparkLinkInjectMarker = 55,
            Washing = 60,
            MissingVial = 80,
            Rinsing = 90,
            WithdrawTransportSolvent = 110,
            FillTransport = 111,
            RinseBuffer = 120,
            DispensingInMix = 130,
            AspiratingInMix = 140,
            PullingAirBeforeAspirateSampleInMix = 150,
            WaitingForProspekt2LoadCmd = 151,
            WaitingForNextInjectCmd = 152,
            WaitingForNextInjectSyncCmd = 153,
            WaitingForLoadSyncCmd = 154,
            WaitingForInjectSyncCmd = 155,
            WaitingForValveWashSyncCmd = 156,
            WaitingForDoorToClose = 157,
            WaitingTimeDuringMix = 159,
            Mixing = 160,
            InjectorValveToInject = 170,
            InjectorValveToLoad = 171,
            SyringeValveToNeedleWasteOrWash = 172,
            SyringeLoad = 173,
            SyringeUnload = 174,
            SyringeHome = 175,
            MoveTray = 176,
            MoveNeedleHorizontal = 177,
            MoveNeedleVertical = 178,
            WaitForInput = 180,
            WaitForEvent1 = 181,
            WaitForEvent2 = 182,
            WaitForEvent3 = 183,
            WaitForEvent4 = 184,
            WaitForEvent5 = 185,
            WaitForEvent6 = 186,
            WaitForEvent7 = 187,
            WaitForEvent8 = 188,
            WaitForEvent9 = 189,
            WaitForEvent10 = 191,
            WaitForEvent11 = 192,
            WaitForEvent12 = 193,
            WaitForEvent13 = 194,
            WaitForEvent14 = 195,
            WaitForEvent15 = 196,
            TrayRunning = 200,
            SyringeOrSyringeValveRunning = 201,
            NeedleRunning = 202,
            InjectionValveRunning = 203,
            ISS_ARunning = 204,
            InitializingMotors = 310,
            ProcessingStop = 900,
            InitialWashFromReady = 910,
            PrimeSolventSelectionValve = 920,
            MovingSyringeToHomePosition = 921,
            MovingSyringeToEndPosition = 922,
            MovingSyringeToExchangePosition = 928,
            InjectorHardwareError = 1900,
        };
        #endregion Enumerations

        #region Variables
        /// <summary>
        /// Static, so it is shared by every instance. DataTxRx does not take it itself; callers
        /// must wrap exchanges in TxDataMutexEnter/TxDataMutexRelease on the same thread, because a
        /// Mutex is owned by the thread that acquired it.
        /// </summary>
        static System.Threading.Mutex mTxDataMutex = new System.Threading.Mutex();
        SerialPort mSerialPort;
        /// <summary>
        /// The last command sent and the last reply text; GetTxRxData hands them out together.
        /// </summary>
        string msTxData;
        string msRxData;
        /// <summary>
        /// Cleared by DataTxRx at the start of each exchange on an open port and set to the
        /// exception message on failure. ParseRxData and ParseRxStaus also write parse exceptions
        /// here, so a non-empty value after an exchange means it did not fully succeed.
        /// </summary>
        public string msTxRxErr;

        string msSerialNumber;
        string msSoftwareRev;
        string msConfiguration;
        string msConfiguration2;
        /// <summary>
        /// Non-empty exactly while the last status reply carried the error flag;
        /// IsInjectorOnComPort reads it to report InjectorErrorActive.
        /// </summary>
        string msStatusErr;
        string msStatus;

        ComPortState meComPortState;
        AbortState meAbortState;
        RxStatus meStatus;

        string msPcbPartNumber;
        string msPcbRevisionNumber;
        string msSystemBootIdPart;
        string msSystemBootId;
        string msSoftwarePartNumber;
        string msProtocolVersion;
        string msCountlogInjectorValve;
        string msCountlogSyringe;
        string msCountlogSyringeValve;
        /// <summary>
        /// Log of configuration commands, one "command  :  detail" line each, built by
        /// SendConfigParam. UserProgInit copies it into the program text, so UserProgSend sends
        /// these lines again ahead of the program lines.
        /// </summary>
        string msInjectorConfig;
        string msUserProgram;
        /// <summary>
        /// Program text, one line per command in "14-char command  :  description" form;
        /// UserProgSend transmits the first 14 characters of each line.
        /// </summary>
        string msUserProgramDetail;
        string msInjectorConfigFile;
        string msUserProgramFile;
        string msUserProgramDetailFile;
        string msConfigUserProgramPath;
        string msCurrentVialDesc;
        bool mbHasCooling;
        bool mbHasHeating;
        /// <summary>
        /// Limits for SetCoolingHeatingConfig, filled in from the configuration reply (PFC 158).
        /// </summary>
        uint muTempMaxDegC;
        uint muTempMinDegC;
        /// <summary>
        /// Sent as PFC 151 by SendConfigInfoToInjector only when mbUsingCoolingHeating is set.
        /// </summary>
        uint muTempCurrDegC;

        uint munVolNeedle;
        uint munVolBufferTubing;
        uint munVolSyringe;
        uint munVolSampleLoop;
        /// <summary>
        /// Either 0 or one of 12, 48, 96 as accepted by SetConfigTray; UserProgSetVialPos and
        /// SendConfigInfoToInjector branch on it.
        /// </summary>
        uint munTrayVialCount;
        /// <summary>
        /// Program line the module last reported through PFC 417, and the line number of the END
        /// action.
        /// </summary>
        uint munUserProgLineCurrent;
        uint munUserProgLineLast;
        /// <summary>
        /// Requested volumes are divided by this to get syringe move units: 2.5 for the large
        /// syringe, else 1.0.
        /// </summary>
        double mdSyringeRatio;

        bool mbDoorOpen;
        bool mbDoInjectorFirstWash;
        bool mbUsingCoolingHeating;
        bool mbHasSyringeValveWashPort2;

        bool mbUserProgramAvailable;
        InjectorSequence meInjectorSequenceCurrent;

        /// <summary>
        /// Index k holds the step that program line k performs. Entry 0 is None, added by the init
        /// methods, and each BuildProg* step adds one entry for each muProgLine increment, which
        /// keeps the two in step.
        /// </summary>
        public List<InjectorSequence> mlInjectorSeqExpOps;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Toggled by GetStatusUserProg so the door sensor is read on every other status poll while
        /// a step is active.
        /// </summary>
        bool mbDoorSensorCheck;
        /// <summary>
        /// Volatile so another thread can set it and make GetStatusUserProg skip its next
        /// transmission while a program is being loaded.
        /// </summary>
        public volatile bool mbPreventStatusUpdatesWhileLoading;
        /// <summary>
        /// muEvent is the next event trigger number; muProgLine is the next program line number,
        /// written in hex into each line.
        /// </summary>
        ushort muEvent;
        ushort muProgLine;
        #endregion Variables

        #region Initialization / Disconnect
        /// <summary>
        /// Sets placeholders: "?" for serial number and software revision until they are read, and
        /// empty strings for the other read-back fields.
        /// </summary>
        public InjectorCtrl()
        {
            InitializeComponent();

            msSerialNumber = "?";
            msSoftwareRev = "?";
            msConfiguration = "";
            msConfiguration2 = "";
            msStatusErr = "";
            msStatus = "";

            msPcbPartNumber = "";
            msPcbRevisionNumber = "";
            msSystemBootIdPart = "";
            msSystemBootId = "";
            msSoftwarePartNumber = "";
            msProtocolVersion = "";
            msCountlogInjectorValve = "";
            msCountlogSyringe = "";
            msCountlogSyringeValve = "";
            msCurrentVialDesc = "";

            meComPortState = ComPortState.Closed;
            meAbortState = AbortState.None;
            meStatus = RxStatus.NotRunning;
            // A fresh list holds no steps until UserProgInit or a SendProgram* method adds entry
            // 0.
            meInjectorSequenceCurrent = InjectorSequence.None;

            mlInjectorSeqExpOps = new List<InjectorSequence>();

            //Set from the module configuration when it is read.
            mbHasCooling = false;
            mbHasHeating = false;
            muTempMaxDegC = 0;
            muTempMinDegC = 0;

            //Initial values

            //Initial temperature = 20 degC
            muTempCurrDegC = 20;
            munVolNeedle = 0;
            munVolBufferTubing = 0;
            munVolSyringe = 0;
            munVolSampleLoop = 0;

            munTrayVialCount = 0;
            munUserProgLineCurrent = 0;
            munUserProgLineLast = 0;
            mdSyringeRatio = 1.0;

            mbDoorOpen = false;
            mbDoInjectorFirstWash = true;
            mbUsingCoolingHeating = false;
            mbHasSyringeValveWashPort2 = false;

            mbUserProgramAvailable = false;
            // Default folder for the written program and configuration files; the
            // ConfigUserProgramPath setter keeps the trailing backslash.
            msConfigUserProgramPath = Environment.CurrentDirectory + "\\";
        }
        #endregion Initialization / Disconnect

        #region ComPort
        /// <summary>
        /// True only when a port object exists and is open.
        /// </summary>
        public bool IsComPortOpen
        {
            get
            {
                if (mSerialPort == null || mSerialPort.IsOpen == false)
                    return false;
                return true;
            }
        }
        /// <summary>
        /// Returns the system port names, or null if enumerating them throws.
        /// </summary>
        public List<string> GetAllAvailableComPortNames()
        {
            List<string> oList = new List<string>();
            try
            {
                foreach (string sPortName in SerialPort.GetPortNames())
                    oList.Add(sPortName);
            }
            catch (Exception ex)
            {
                string sMsg = ex.Message;
                oList = null;
            }
            return oList;
        }
        /// <summary>
        /// Probes a port in stages (open, modem-line check, status request) and stops at the first
        /// failing stage with a matching state. On success it also reads identity, configuration
        /// and counters into the cached fields. Any exception yields Closed.
        /// </summary>
        public ComPortState IsInjectorOnComPort(string sComPort)
        {
            bool bOk = false;
            meComPortState = ComPortState.Closed;
            try
            {
                // A null or empty name returns Closed without touching the current port.
                if (sComPort == null || sComPort.Length <= 0) return meComPortState;

                bOk = ComPortOpen(sComPort);
                if (!bOk)
                {
                    meComPortState = ComPortState.Closed;
                    return meComPortState;
                }
                
                // If the modem-line check fails, the port is closed again before NoHardwarePresent
                // is returned.
                bOk = ComPortHaveHardware();
                if (!bOk)
                {
                    ComPortDisconnect();
                    meComPortState = ComPortState.NoHardwarePresent;
                    return meComPortState;
                }

                string sTxData = InjectorTxCmd.Status;
                string sRxData = "";
                // The status reply is parsed inside DataTxRx, which sets msStatusErr before it is
                // tested below.
                bOk = DataTxRx(sTxData, out sRxData);
                if (!bOk || sRxData.Length <= 0)
                {
                    meComPortState = ComPortState.NoInjectorPresent;
                    return meComPortState;
                }

                // Only a full 14-character reply counts as a module. A single ACK/NACK byte shows
                // up as text such as "0x06 [ACK]" of another length and gives NoInjectorPresent.
                if (sRxData.Length != 14)
                {
                    meComPortState = ComPortState.NoInjectorPresent;
                }
                else if (msStatusErr.Length > 0)
                {
                    meComPortState = ComPortState.InjectorErrorActive;
                }
                else
                {
                    meComPortState = ComPortState.InjectorPresent;

                    // The results are ignored on purpose: each reply is parsed inside DataTxRx
                    // into its field (serial number, revisions, part numbers, counters), and a
                    // failed read leaves the earlier value in place.
                    bOk = DataTxRx(InjectorTxCmd.SerialNumber, out sRxData); //Serial #
                    bOk = DataTxRx(InjectorTxCmd.SoftwareRevision, out sRxData); //Software rev
                    bOk = DataTxRx(InjectorTxCmd.Configuration, out sRxData); //Config
                    bOk = DataTxRx(InjectorTxCmd.Configuration2, out sRxData); //Config2
                    bOk = DataTxRx(InjectorTxCmd.PcbPartNumber, out sRxData); //PCB Part #
                    bOk = DataTxRx(InjectorTxCmd.PcbRevisionNumber, out sRxData); //PCB Revision #
                    bOk = DataTxRx(InjectorTxCmd.SystemBootIdPart, out sRxData); //System Boot ID Part #
                    bOk = DataTxRx(InjectorTxCmd.SystemBootId, out sRxData); //System Boot ID
                    bOk = DataTxRx(InjectorTxCmd.SoftwarePartNumber, out sRxData); //Software Part #
                    bOk = DataTxRx(InjectorTxCmd.ProtocolVersion, out sRxData); //Protocol Rev
                    bOk = DataTxRx(InjectorTxCmd.CountlogInjectorValve, out sRxData); //Countlog inject valve
                    bOk = DataTxRx(InjectorTxCmd.CountlogSyringe, out sRxData); //Countlog syringe
                    bOk = DataTxRx(InjectorTxCmd.CountlogSyringeValve, out sRxData); //Countlog syringe valve
                    bOk = DataTxRx(InjectorTxCmd.CheckDoorOn, out sRxData); //Initialize Check Door Sensor
                }


            }
            catch (Exception ex)
            {
                string sMsg = ex.Message;
                meComPortState = ComPortState.Closed;
            }
            return meComPortState;
        }
        /// <summary>
        /// Builds MessageAiId + PFC as 4 digits + value as 6 digits, logs it and requires a bare
        /// ACK. For example, PFC 125 with value 1000 gives "61010125001000". Any failure is logged
        /// to msInjectorConfig and thrown, which stops the caller's sequence.
        /// </summary>
        public void SendConfigParam(uint unProgrammedPfc, uint unValue, string sDetail)
        {
            string sProgrammedPfc = unProgrammedPfc.ToString("D4");
            string sValue = unValue.ToString("D6");
            string sRxData = "";

            string sTxData = InjectorTxCmd.MessageAiId;
            sTxData += sProgrammedPfc;
            sTxData += sValue;

            string sConfigInfo = string.Format("{0} ({1})", sDetail, sValue);
            // The log line starts with the exact 14-character command, which lets UserProgSend
            // resend it later.
            msInjectorConfig += string.Format("{0}  :  {1}", sTxData, sConfigInfo);
            msInjectorConfig += Environment.NewLine;

            bool bOk = DataTxRx(sTxData, out sRxData);
            if (!bOk)
            {
                msInjectorConfig += "Error: " + msTxRxErr + Environment.NewLine;
                throw (new System.Exception(msTxRxErr));
            }

            // Only a lone ACK byte passes. A full 14-character reply, NACK "0x15 [NACK]" or NACK0
            // "0x18 [NACK0]" are all thrown as errors.
            if (sRxData.CompareTo("0x06 [ACK]") != 0)
            {
                msInjectorConfig += "Error: " + sRxData + Environment.NewLine;
                throw (new Exception(sRxData));
            }
        }
        /// <summary>
        /// Same framing and ACK check as SendConfigParam, but it does not log the command itself;
        /// only errors are appended to msInjectorConfig.
        /// </summary>
        public void SendCmdToRunningUserProgram(uint unProgrammedPfc, uint unValue)
        {
            string sProgrammedPfc = unProgrammedPfc.ToString("D4");
            string sValue = unValue.ToString("D6");
            string sRxData = "";

            string sTxData = InjectorTxCmd.MessageAiId;
            sTxData += sProgrammedPfc;
            sTxData += sValue;

            bool bOk = DataTxRx(sTxData, out sRxData);
            if (!bOk)
            {
                msInjectorConfig += "Error: " + msTxRxErr + Environment.NewLine;
                throw (new System.Exception(msTxRxErr));
            }

            if (sRxData.CompareTo("0x06 [ACK]") != 0)
            {
                msInjectorConfig += "Error: " + sRxData + Environment.NewLine;
                throw (new Exception(sRxData));
            }
        }
        /// <summary>
        /// Sends the settings in a fixed order, beginning with clearing any stored mix/user
        /// program. Returns an empty string on success or the first failure's message; the steps
        /// after a failure are not sent. msInjectorConfig is rebuilt from scratch each call.
        /// </summary>
        public string SendConfigInfoToInjector()
        {
            string sOk = "";
            uint un;
            msInjectorConfig = "";

            try
            {
                //------------------------PRE-RUN CLEANUP----------------------------
                //Clear Mix / User Program: PFC 4005
                SendConfigParam(InjectorPfc.pfcClearMixUserProg, 1, "4005 - CLEAR MIX/USERPROG");
                
                //------------------------CONFIGURATION------------------------------
                //Prep Mode: PFC 198  If set a delay upon start is accepted
                SendConfigParam(InjectorPfc.pfcPrepMode, 0, "0198 - USE PREP MODE");

                //Just to allow testing with a smaller syringe
                if (munVolSyringe > 1000) un = 1000;
                else un = munVolSyringe;

                //Syringe Volume (max of 1000)
                SendConfigParam(InjectorPfc.pfcSyringeVolume, un, "0125 - SYRINGE VOLUME");

                //Tray Segment Settings: PFC 200
                if (munTrayVialCount == 12)
                    un = (4 * 11);
                else if (munTrayVialCount == 48)
                    un = (3 * 11);
                else if (munTrayVialCount == 96)
                    un = (1 * 11);
                else un = 0;

                // Tray segment value by tray size: 12 vials gives 44, 48 gives 33, 96 gives 11,
                // and any other count (including the default 0) sends 0.
                SendConfigParam(InjectorPfc.pfcTraySegmentSettings, un, "0200 - TRAY SEGMENT SETTINGS");

                //Tray Cooling / Heater On/Off: PFC 122
                if (mbUsingCoolingHeating)
                    un = 1;
                else un = 0;
                // PFC 122 is always sent, as 1 or 0, while the temperature (PFC 151) follows only
                // when cooling/heating is on.
                SendConfigParam(InjectorPfc.pfcTrayCoolingHeaterOnOff, un, "0122 - TRAY COOLING/HEATER ON/OFF");


                //Tray Temperature: PFC 151
                if (mbUsingCoolingHeating)
                    SendConfigParam(InjectorPfc.pfcTrayTemperature, muTempCurrDegC, "0151 - TRAY TEMPERATURE");

            }
            catch (System.Exception ex)
            {
                // Only the message is returned; msInjectorConfig already holds the error line
                // written by SendConfigParam.
                sOk += ex.Message;
            }
            return sOk;
        }

        public bool OpenInjector(string sComPort)
        {
            bool bOk = false;
            return bOk;
        }
        /// <summary>
        /// Replaces any existing port with a new one at 9600 baud, using SerialPort's defaults of 8
        /// data bits, no parity and one stop bit. Returns false if opening throws.
        /// </summary>
        public bool ComPortOpen(string sComPort)
        {
            bool bOk = false;
            try
            {
                if (mSerialPort != null)
                    ComPortDisconnect();

                mSerialPort = new SerialPort(sComPort, 9600);
                if (mSerialPort == null)
                    return bOk;

                mSerialPort.Open();
                bOk = mSerialPort.IsOpen;
                // Reads that wait more than 2000 ms throw TimeoutException, which DataTxRx catches
                // and reports as a failed exchange.
                mSerialPort.ReadTimeout = 2000;
            }
            catch (Exception ex)
            {
                string sMsg = ex.Message;
                bOk = false;
            }
            return bOk;
        }
        /// <summary>
        /// Closes and disposes the port and clears the reference, so IsComPortOpen and DataTxRx
        /// treat the link as closed afterwards.
        /// </summary>
        public void ComPortDisconnect()
        {
            try
            {
                if (mSerialPort != null)
                {
                    if (mSerialPort.IsOpen)
                        mSerialPort.Close();
                    mSerialPort.Dispose();
                    mSerialPort = null;
                }
            }
            catch (Exception ex)
            {
                string sMsg = ex.Message;
            }
        }
        /// <summary>
        /// Returns true only when the port is open and CD, CTS and DSR are all low; any of them
        /// held high gives false.
        /// </summary>
        public bool ComPortHaveHardware()
        {
            bool bOk = false;
            try
            {
                if (mSerialPort == null || mSerialPort.IsOpen == false)
                    return bOk;

                bOk = true;
                if (mSerialPort.CDHolding)
                    bOk = false;
                if (mSerialPort.CtsHolding)
                    bOk = false;
                if (mSerialPort.DsrHolding)
                    bOk = false;
            }
            catch (Exception ex)
            {
                string sMsg = ex.Message;
                bOk = false;
            }
            return bOk;
        }
        /// <summary>
        /// Sends one 16-byte frame (STX, 14 ASCII characters, ETX) and reads bytes until ETX (3),
        /// ACK (6), NACK (21) or NACK0 (24). Exactly 16 bytes are returned as the 14 inner
        /// characters and parsed. Any other count is returned as descriptive hex text. Returns
        /// false only when the port is closed or an exception occurs.
        /// </summary>
        public bool DataTxRx(string sTxData, out string sRxData)
        {
            bool bOk = false;
            msTxData = sTxData;
            // Clears the out value and the stored reply first, so callers see an empty string on
            // every failure path.
            msRxData = sRxData = "";
            try
            {
                System.Threading.Thread.SpinWait(1);
                if (mSerialPort == null || mSerialPort.IsOpen == false)
                {
                    msTxRxErr = "COM Port is not open.";
                    return bOk;
                }
                // Reset only after the open-port check; the closed-port path leaves its own
                // message here.
                msTxRxErr = "";

                System.IO.Stream oStream = mSerialPort.BaseStream;
                byte[] aTxBytes = new byte[16];
                byte[] aRxBytes = new byte[16];
                aTxBytes[0] = 2;    //STX
                // Copies exactly 14 characters. A shorter command makes GetBytes throw, which is
                // caught as a failed exchange; longer text such as a program line with its
                // description is cut to 14.
                Encoding.ASCII.GetBytes(msTxData, 0, 14, aTxBytes, 1);
                aTxBytes[15] = 3;   //ETX
                oStream.Write(aTxBytes, 0, 16);
                oStream.Flush();

                int iRxCount = 0;
                int iRxByte;
                bool bRxDone = false;
                do
                {
                    iRxByte = oStream.ReadByte();
                    if (iRxByte >= 0)
                    {
                        // The receive buffer holds 16 bytes, so a 17th byte before a terminator
                        // throws and the exchange fails.
                        aRxBytes[iRxCount++] = (byte)iRxByte;
                        Console.Write(iRxByte.ToString("X2") + " ");
                    }
                    //ETX, ACK, NACK or NACK0 ends the response
                    if (iRxByte == 3 || iRxByte == 6 || iRxByte == 21 || iRxByte == 24)
                        bRxDone = true;
                } while (iRxByte >= 0 && !bRxDone);

                bOk = true;
                // A full frame is STX + 14 data + ETX. Only this shape reaches ParseRxData, which
                // is how replies update the cached fields.
                if (iRxCount == 16)
                {
                    sRxData = Encoding.Default.GetString(aRxBytes, 1, 14);
                    msRxData = sRxData;
                    ParseRxData(sRxData);
                }
                else
                {
                    // A single-byte reply becomes text such as "0x06 [ACK]", which is the exact
                    // string callers compare against for success.
                    sRxData = "0x" + aRxBytes[0].ToString("X2");
                    if (aRxBytes[0] == 6)
                        sRxData += " [ACK]";
                    else if (aRxBytes[0] == 21)
                        sRxData += " [NACK]";
                    else if (aRxBytes[0] == 24)
                        sRxData += " [NACK0]";
                    else if (aRxBytes[0] == 2)
                        sRxData += " [STX]";
                    else if (aRxBytes[0] == 3)
                        sRxData += " [ETX]";

                    if (iRxCount != 1)
                    {
                        if (iRxCount > 1)
                        {
                            // This appends buffer slots 1 to 15 whether or not they were received,
                            // so unread slots show as 0x00, followed by the count. For example, 2
                            // received bytes give 15 extra hex entries and " - Rx Count = 2".
                            for (int i = 1; i <= aRxBytes.Length - 1; i++)
                                sRxData += ", 0x" + aRxBytes[i].ToString("X2");
                        }
                        sRxData += " - Rx Count = " + iRxCount.ToString();
                    }
                    msRxData = sRxData;
                }
            }
            catch (Exception ex)
            {
                msTxRxErr = ex.Message;
                bOk = false;
            }
            return bOk;
        }
        /// <summary>
        /// Waits with an infinite timeout, so WaitOne returns only once the mutex is owned by this
        /// thread.
        /// </summary>
        public static void TxDataMutexEnter()
        {
            while (!mTxDataMutex.WaitOne(-1))
            {
                System.Diagnostics.Trace.WriteLine(string.Format("HCS: WAITING TxDataMutexEnter(): Thread {0} ID:{1}", System.Threading.Thread.CurrentThread.Name, System.Threading.Thread.CurrentThread.ManagedThreadId));
            }
        }
        /// <summary>
        /// Must run on the thread that entered; releasing from another thread throws.
        /// </summary>
        public static void TxDataMutexRelease()
        {
            mTxDataMutex.ReleaseMutex();
        }
        public void GetTxRxData(out string sTxData, out string sRxData)
        {
            sTxData = msTxData;
            sRxData = msRxData;
        }
        /// <summary>
        /// Splits a 14-character reply into a 4-digit PFC and a 6-digit value and updates the field
        /// for that PFC. A reply with a non-numeric PFC or value, or with an unlisted PFC, changes
        /// nothing. Parse exceptions go to msTxRxErr.
        /// </summary>
        private void ParseRxData(string strRx)
        {
            if (strRx == null || strRx.Length != 14)
                return;
            try
            {
                //Response  "6101" + PFC (4) + Value (6)
                string sPfc = strRx.Substring(4, 4);
                string sValue = strRx.Substring(8, 6);
                string sChar = "";
                uint uPfc;
                if (!uint.TryParse(sPfc, out uPfc))
                    return;
                uint uValue;
                if (!uint.TryParse(sValue, out uValue))
                    return;

                switch (uPfc)
                {
                    case InjectorPfc.pfcStatus:
                        ParseRxStaus(sValue);
                        break;
                    case InjectorPfc.pfcConfiguration:
                        // Configuration flags are cleared first, so a missing option in this reply
                        // turns the feature off. Character 3 of the value selects wash port 2, and
                        // character 5 selects cooling only ("1", 4-22 °C) or cooling plus heating
                        // ("3", 4-40 °C).
                        msConfiguration = string.Copy(sValue);
                        mbHasCooling = false;
                        mbHasHeating = false;
                        muTempMaxDegC = 0;
                        muTempMinDegC = 0;
                        mbHasSyringeValveWashPort2 = false;
                        sChar = sValue.Substring(3, 1);
                        if (sChar.CompareTo("1") == 0)
                            mbHasSyringeValveWashPort2 = true;
                        else
                            mbHasSyringeValveWashPort2 = false;
                        muTempMaxDegC = 4;
                        muTempMinDegC = 22;
                        sChar = sValue.Substring(5, 1);
                        if (sChar.CompareTo("1") == 0)
                        {
                            mbHasCooling = true;
                            mbHasHeating = false;
                            muTempMaxDegC = 22;
                            muTempMinDegC = 4;
                        }
                        else if (sChar.CompareTo("3") == 0)
                        {
                            mbHasCooling = true;
                            mbHasHeating = true;
                            muTempMaxDegC = 40;
                            muTempMinDegC = 4;
                        }
                        break;
                    // Character 3 of the second configuration value set to "1" marks user programs
                    // as available.
                    case InjectorPfc.pfcConfiguration2:
                        msConfiguration2 = string.Copy(sValue);
                        mbUserProgramAvailable = false;
                        sChar = sValue.Substring(3, 1);
                        if (sChar.CompareTo("1") == 0)
                            mbUserProgramAvailable = true;
                        else
                            mbUserProgramAvailable = false;
                        break;
                    // The first digit picks the version format. For example, "012300" becomes
                    // "1.23", "112345" becomes "T12.34-5" and "212345" becomes "P12.34"; any other
                    // first digit stores an empty string.
                    case InjectorPfc.pfcSystemBootId:
                    case InjectorPfc.pfcSoftwareRevision:
                        string sVersion = "";
                        string sType = sValue.Substring(0, 1);
                        if (sType.CompareTo("0") == 0)
                        {
                            sVersion = "";
                            sVersion += sValue.Substring(1, 1);
                            sVersion += ".";
                            sVersion += sValue.Substring(2, 2);
                        }
                        else if (sType.CompareTo("1") == 0)
                        {
                            sVersion = "T";
                            sVersion += sValue.Substring(1, 2);
                            sVersion += ".";
                            sVersion += sValue.Substring(3, 2);
                            sVersion += "-";
                            sVersion += sValue.Substring(5, 1);
                        }
                        else if (sType.CompareTo("2") == 0)
                        {
                            sVersion = "P";
                            sVersion += sValue.Substring(1, 2);
                            sVersion += ".";
                            sVersion += sValue.Substring(3, 2);
                        }
                        if (uPfc == InjectorPfc.pfcSoftwareRevision)
                            msSoftwareRev = string.Copy(sVersion);
                        else if (uPfc == InjectorPfc.pfcSystemBootId)
                            msSystemBootId = string.Copy(sVersion);
                        break;
                    // Split as three digits, dot, three digits: "123456" becomes "123.456". The
                    // same split is used for the boot ID part and the software part number below.
                    case InjectorPfc.pfcPcbPartNumber:
                        msPcbPartNumber = sValue.Substring(0, 3);
                        msPcbPartNumber += ".";
                        msPcbPartNumber += sValue.Substring(3, 3);
                        break;
                    case InjectorPfc.pfcPcbRevisionNumber:
                        msPcbRevisionNumber = sValue.Substring(0, 2);
                        break;
                    case InjectorPfc.pfcSystemBootIdPart:
                        msSystemBootIdPart = sValue.Substring(0, 3);
                        msSystemBootIdPart += ".";
                        msSystemBootIdPart += sValue.Substring(3, 3);
                        break;
                    case InjectorPfc.pfcSoftwarePartNumber:
                        msSoftwarePartNumber = sValue.Substring(0, 3);
                        msSoftwarePartNumber += ".";
                        msSoftwarePartNumber += sValue.Substring(3, 3);
                        break;
                    case InjectorPfc.pfcProtocolVersion:
                        msProtocolVersion = string.Copy(sValue);
                        break;
                    // The value is the program line now running. It selects the step recorded for
                    // that line in mlInjectorSeqExpOps, and lines past the end of the list leave
                    // the current step unchanged.
                    case InjectorPfc.pfcActualMixStepDuringRun:
                        munUserProgLineCurrent = uValue;
                        int iLine = (int)uValue;
                        if (iLine < mlInjectorSeqExpOps.Count)
                            meInjectorSequenceCurrent = mlInjectorSeqExpOps[iLine];
                        break;
                    case InjectorPfc.pfcCheckDoorSensor:
                        // Character 5 of the value decides the door state: "0" means open and
                        // anything else means closed.
                        sChar = sValue.Substring(5, 1);
                        if (sChar.CompareTo("0") == 0)
                            mbDoorOpen = true;
                        else
                            mbDoorOpen = false;
                        break;
                    case InjectorPfc.pfcSerialNumber:
                        msSerialNumber = string.Copy(sValue);
                        break;
                    // Reparsing drops leading zeros, so "000123" is stored as "123".
                    case InjectorPfc.pfcCountlogInjectorValve:
                        if (uint.TryParse(sValue, out uValue))
                            msCountlogInjectorValve = uValue.ToString();
                        else
                            msCountlogInjectorValve = string.Copy(sValue);
                        break;
                    case InjectorPfc.pfcCountlogSyringe:
                        if (uint.TryParse(sValue, out uValue))
                            msCountlogSyringe = uValue.ToString();
                        else
                            msCountlogSyringe = string.Copy(sValue);
                        break;
                    case InjectorPfc.pfcCountlogSyringeValve:
                        if (uint.TryParse(sValue, out uValue))
                            msCountlogSyringeValve = uValue.ToString();
                        else
                            msCountlogSyringeValve = string.Copy(sValue);
                        break;
                }
            }
            catch (Exception ex)
            {
                msTxRxErr = ex.Message;
            }
        }
        /// <summary>
        /// Reads a 6-digit status value: character 2 set to "1" flags an error, and characters 3-5
        /// are the status code. For example, "000060" gives Washing with no error, while "001060"
        /// gives Washing plus an error text, and the current step becomes StatusError.
        /// </summary>
        private void ParseRxStaus(string sStatusValue)
        {
            try
            {
                bool bError = false;
                string sChar = sStatusValue.Substring(2, 1);
                if (sChar.CompareTo("1") == 0)
                    bError = true;

                sChar = sStatusValue.Substring(3, 3);
                uint uStatus;
                if (!uint.TryParse(sChar, out uStatus))
                    return;

                meStatus = (RxStatus)uStatus;
                msStatus = meStatus.ToString();
                // A NotRunning status clears the current step, and every ActualMixStepDuringRun
                // lookup after that starts again from the reported line.
                if (meStatus == RxStatus.NotRunning)
                    meInjectorSequenceCurrent = InjectorSequence.None;

                if (bError)
                {
                    msStatusErr = string.Format("ERROR: Status = {0} {1}", sStatusValue, msStatus);
                    // The line and step are added only when a run had reached a step, before the
                    // step is overwritten by StatusError.
                    if (munUserProgLineCurrent != 0 && meInjectorSequenceCurrent != InjectorSequence.None)
                        msStatusErr += string.Format(" (line:{0} {1})", munUserProgLineCurrent, meInjectorSequenceCurrent.ToString());
                    meInjectorSequenceCurrent = InjectorSequence.StatusError;
                }
                else
                {
                    msStatusErr = "";
                }
            }
            catch (Exception ex)
            {
                msTxRxErr = ex.Message;
            }
        }
    #endregion ComPort

        /// <summary>
        /// Sends the start/stop-init command, waits 1 s, then polls status until the module reports
        /// NotRunning. It returns false on a closed port or a failed exchange. There is no time
        /// limit on the polling, so it blocks as long as the module reports another state.
        /// </summary>
        public bool Initialize()
        {
            bool bOk = false;
            string sRxData;
            meAbortState = AbortState.None;

            if (mSerialPort == null || mSerialPort.IsOpen == false)
                return bOk;
            msTxRxErr = "";

            string sTxData = InjectorTxCmd.StartStopInit;
            bOk = DataTxRx(sTxData, out sRxData);
            if (bOk == false) return bOk;

            System.Threading.Thread.Sleep(1000);

            bool bInitDone = false;
            do
            {
                // A parse or transport error from the previous exchange ends the wait with false.
                if (msTxRxErr != null && msTxRxErr.Length > 1)
                    return false;

                sTxData = InjectorTxCmd.Status; //Status
                bOk = DataTxRx(sTxData, out sRxData); //Response  "6101" + "0000ccc" + VVVVVV
                if (bOk == false) return bOk;

                if (StatusVal == RxStatus.NotRunning)
                {
                    bOk = true;
                    bInitDone = true;
                }
            } while (bInitDone == false);

            return bOk;
        }
        
        /// <summary>
        /// Runs the same stop/init and NotRunning poll as Initialize, but on a Task so the caller
        /// is not blocked. A second call while an abort is under way, or after it has finished, is
        /// ignored until Initialize resets the state to None.
        /// </summary>
        public void Abort()
        {
            if (mSerialPort == null || mSerialPort.IsOpen == false)
                return;
            if (meAbortState != AbortState.None)
                return;

            meAbortState = AbortState.Aborting;
            // Marks the next run to begin with the first needle wash again.
            mbDoInjectorFirstWash = true;

            Action<object> action = (object obj) =>
            {
                //1. Manually stop and initialize the injector.  
                msTxRxErr = "";
                string sTxData = InjectorTxCmd.StartStopInit; //Start&Stop
                string sRxData = "";
                bool bOk = DataTxRx(sTxData, out sRxData);
                if (bOk == false)
                    return;

                System.Threading.Thread.Sleep(1000);

                bool bInitDone = false;
                do
                {
                    // If the background sequence stops on an error, meAbortState stays Aborting
                    // and later Abort calls keep returning early.
                    if (msTxRxErr != null && msTxRxErr.Length > 1)
                        return;

                    sTxData = InjectorTxCmd.Status; //Status
                    bOk = DataTxRx(sTxData, out sRxData); //Response  "6101" + "0000ccc" + VVVVVV
                    if (bOk == false) 
                        return;

                    if (StatusVal == RxStatus.NotRunning)
                    {
                        bOk = true;
                        bInitDone = true;
                        meAbortState = AbortState.AbortComplete;
                    }
                } while (bInitDone == false);

                return;
            };
            Task t2 = new Task(action, null);
            t2.Start();
        }

        #region Public Properties
        public string SerialNumber
        {
            get { return msSerialNumber; }
        }
        public string SoftwareRev
        {
            get { return msSoftwareRev; }
        }
        public string Configuration
        {
            get { return msConfiguration; }
        }
        public string Configuration2
        {
            get { return msConfiguration2; }
        }
        public string StatusErr
        {
            get { return msStatusErr; }
        }
        public string Status
        {
            get { return msStatus; }
        }
        public string PcbPartNumber
        {
            get { return msPcbPartNumber; }
        }
        public string PcbRevisionNumber
        {
            get { return msPcbRevisionNumber; }
        }
        public string SystemBootIdPart
        {
            get { return msSystemBootIdPart; }
        }
        public string SystemBootId
        {
            get { return msSystemBootId; }
        }
        public string SoftwarePartNumber
        {
            get { return msSoftwarePartNumber; }
        }
        public string ProtocolVersion
        {
            get { return msProtocolVersion; }
        }
        public string CountlogInjectorValve
        {
            get { return msCountlogInjectorValve; }
        }
        public string CountlogSyringe
        {
            get { return msCountlogSyringe; }
        }
        public string CountlogSyringeValve
        {
            get { return msCountlogSyringeValve; }
        }
        public string InjectorConfigFile
        {
            get { return msInjectorConfigFile; }
        }
        public string UserProgramFile
        {
            get { return msUserProgramFile; }
        }
        public string UserProgramDetailFile
        {
            get { return msUserProgramDetailFile; }
        }
        /// <summary>
        /// The setter always stores the path with a trailing backslash so file names can be
        /// appended directly.
        /// </summary>
        public string ConfigUserProgramPath
        {
            get
            {
                return msConfigUserProgramPath;
            }
            set
            {
                msConfigUserProgramPath = value;
                if (!msConfigUserProgramPath.EndsWith("\\"))
                    msConfigUserProgramPath += "\\";
            }
        }
        public string CurrentVialDescription
        {
            get { return msCurrentVialDesc; }
        }
        public ComPortState ComPortStateCurr
        {
            get { return meComPortState; }
        }
        public RxStatus StatusVal
        {
            get { return meStatus; }
        }
        public InjectorSequence InjectorSequenceCurrent
        {
            get { return meInjectorSequenceCurrent; }
        }
        public bool HasCooling
        {
            get { return mbHasCooling; }
        }
        public bool HasHeating
        {
            get { return mbHasHeating; }
        }
        public bool HasSyringeValveWashPort2
        {
            get { return mbHasSyringeValveWashPort2; }
        }
        public bool UsingCoolingHeating
        {
            get { return mbUsingCoolingHeating; }
        }
        public bool DoInjectorFirstWash
        {
            get { return mbDoInjectorFirstWash; }
            set { mbDoInjectorFirstWash = value; }
        }
        public bool DoorOpen
        {
            get { return mbDoorOpen; }
        }
        public uint TempCurrDegC
        {
            get { return muTempCurrDegC; }
        }
        public uint TempMaxDegC
        {
            get { return muTempMaxDegC; }
        }
        public uint TempMinDegC
        {
            get { return muTempMinDegC; }
        }
        public uint VolNeedle
        {
            get { return munVolNeedle; }
        }
        public uint VolBufferTubing
        {
            get { return munVolBufferTubing; }
        }
        public uint VolSyringe
        {
            get { return munVolSyringe; }
        }
        public uint VolSampleLoop
        {
            get { return munVolSampleLoop; }
        }
        public uint TrayVialCount
        {
            get { return munTrayVialCount; }
        }
        public uint UserProgCurrentLine
        {
            get { return munUserProgLineCurrent; }
        }
        public uint UserProgLineLast
        {
            get { return munUserProgLineLast; }
        }
        public bool UserProgramAvailable
        {
            get { return mbUserProgramAvailable; }
        }
        #endregion Public Properties

        /// <summary>
        /// Checks every volume before storing any, so a rejected call changes nothing and returns
        /// the message for the first bad value. An empty string means success. Zero is rejected
        /// because the checks are unsigned.
        /// </summary>
        public string SetConfigVolumes(UInt32 unVolSyringe, UInt32 unVolBufferTubing, UInt32 unVolNeedle, UInt32 unVolSampleLoop)
        {
            string sResult = "";

            if (unVolSyringe <= 0 || unVolSyringe > 2500)
            {
                sResult = string.Format("Syringe volume: {0} is not supported", unVolSyringe);
                return sResult;
            }
            if (unVolSampleLoop <= 0 || unVolSampleLoop > 10000)
            {
                sResult = string.Format("Sample Loop volume: {0} is not supported", unVolSampleLoop);
                return sResult;
            }
            if (unVolNeedle <= 0 || unVolNeedle > 100)
            {
                sResult = string.Format("Needle volume: {0} is not supported", unVolNeedle);
                return sResult;
            }
            if (unVolBufferTubing <= 0 || unVolBufferTubing > 3000)
            {
                sResult = string.Format("Wash Port 2 tubing volume: {0} is not supported", unVolBufferTubing);
                return sResult;
            }
            munVolNeedle = unVolNeedle;
            munVolBufferTubing = unVolBufferTubing;
            munVolSyringe = unVolSyringe;
            // Only a syringe of exactly 2500 gets ratio 2.5. Any other accepted size up to 2500
            // keeps 1.0, while the SendProgram* methods use 2.5 for anything above 1000.
            munVolSampleLoop = unVolSampleLoop;

            //Syringe moves are 1/2.5 when using 2.5mL syringe.
            if (munVolSyringe == 2500)
                mdSyringeRatio = 2.5;
            else
                mdSyringeRatio = 1.0;

            return sResult;
        }
        /// <summary>
        /// Accepts only 12, 48 or 96 and returns an empty string; any other count returns a message
        /// and leaves the stored count unchanged.
        /// </summary>
        public string SetConfigTray(uint unTrayVialCount)
        {
            string sResult = "";

            //12: 12 Vials - 12*10mL-positions
            //48: 48 Vials - 4 trays each with 24*4.5mL-position
            //96: 96 Vials - 4 trays each with 48*2.0mL-position
            switch (unTrayVialCount)
            {
                case 12:
                case 48:
                case 96:
                    munTrayVialCount = unTrayVialCount;
                    return sResult;
            }
            sResult = string.Format("Tray Vial Count: {0} is not supported", unTrayVialCount);
            return sResult;
        }
        /// <summary>
        /// Must follow the configuration read, since the limits and capability flags come from PFC
        /// 158. Turning the feature on requires cooling or heating and a temperature within the
        /// limits. For example, 30 °C on a cooling-only unit gives "Cooling Temperature: 30°C is
        /// out-of-range (4-22°C)".
        /// </summary>
        public string SetCoolingHeatingConfig(bool bUsingCoolingHeating, uint uTempCurrDegC)
        {
            string sResult = "";

            // Cleared first, so every rejected request, and a request to turn it off, leaves
            // cooling/heating off and keeps the earlier temperature.
            mbUsingCoolingHeating = false;
            if (bUsingCoolingHeating)
            {
                if (!mbHasCooling && !mbHasHeating)
                {
                    sResult = "Cooling and Heating is not supported";
                    return sResult;
                }
                if (uTempCurrDegC < muTempMinDegC || uTempCurrDegC > muTempMaxDegC)
                {
                    sResult = "Cooling ";
                    if (mbHasHeating)
                        sResult += "and Heating ";
                    sResult += string.Format("Temperature: {0}°C is out-of-range ({1}-{2}°C)", uTempCurrDegC, muTempMinDegC, muTempMaxDegC);
                    return sResult;
                }
                muTempCurrDegC = uTempCurrDegC;
                mbUsingCoolingHeating = bUsingCoolingHeating;
            }

            return sResult;
        }

        /// <summary>
        /// Writes either the configuration log or both program texts to fixed file names in the
        /// first existing folder of: the given path, ConfigUserProgramPath, then the working
        /// directory. Write errors are swallowed.
        /// </summary>
        public void WriteUserConfigsToFile(bool bIsConfig, string sUserConfigPath)
        {
            try
            {
                string sText;
                string sUserConfigFile = System.Environment.CurrentDirectory;
                if (System.IO.Directory.Exists(sUserConfigPath))
                    sUserConfigFile = sUserConfigPath;
                else if (System.IO.Directory.Exists(msConfigUserProgramPath))
                    sUserConfigFile = msConfigUserProgramPath;
                if (!sUserConfigFile.EndsWith("\\"))
                    sUserConfigFile += "\\";
                if (bIsConfig)
                {
                    sText = msInjectorConfig;
                    // The path property is set before the write, so it names the intended file
                    // even when writing fails.
                    msInjectorConfigFile = sUserConfigFile + "SampleQInjectorConfig.txt";
                    System.IO.File.WriteAllText(msInjectorConfigFile, sText);
                }
                else
                {
                    sText = msUserProgram;
                    msUserProgramFile = sUserConfigFile + "SampleQInjectorUserProg.txt";
                    System.IO.File.WriteAllText(msUserProgramFile, sText);

                    sText = msUserProgramDetail;
                    msUserProgramDetailFile = sUserConfigFile + "SampleQInjectorUserProgDetail.txt";
                    System.IO.File.WriteAllText(msUserProgramDetailFile, sText);
                }
            }
            catch (Exception ex)
            {
                string sError = ex.Message;
            }
        }

        /// <summary>
        /// Disposes only the designer container. The serial port is released separately through
        /// ComPortDisconnect.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }

        #region User Program
        /// <summary>
        /// Starts a new experiment program. Both program texts begin with the configuration log,
        /// the line and event counters restart at 1, and step list entry 0 is None. The
        /// clear-method line is added without advancing the line counter.
        /// </summary>
        public void UserProgInit(bool bExpIsBlank)
        {
            muEvent = 1;
            muProgLine = 1;
            msUserProgram = msInjectorConfig;
            msUserProgramDetail = msInjectorConfig;
            munUserProgLineLast = 0;
            munUserProgLineCurrent = 0;
            meStatus = RxStatus.NotRunning;
            meInjectorSequenceCurrent = InjectorSequence.None;
            mlInjectorSeqExpOps.Clear();
            mlInjectorSeqExpOps.Add(InjectorSequence.None);
            mbPreventStatusUpdatesWhileLoading = false;

            string sDetail = string.Format("4008 - CLEAR METHOD ({0})", bExpIsBlank ? "Blank" : "Sample");
            BuildProgLine("61014008000001", sDetail);
        }
        /// <summary>
        /// Turns a 1-based vial index into a tray/column/row code and adds it as both first and
        /// last sample position. Indices beyond one tray's count go to tray 2. For a 48-vial tray
        /// (6 columns), index 55 becomes tray 2, vial 7, row 2, column 0: code "020002", described
        /// as "Tray 2: 2A".
        /// </summary>
        public void UserProgSetVialPos(uint uVialIndex)
        {
            string sMsg;
            uint uTray = 1;
            uint uRow = 0;
            uint uCol = 0;
            uint uColCount = 0;
            // Two trays are assumed, so the upper limit is twice the per-tray count, for example
            // 96 for 48-vial trays.
            uint uVialMax = munTrayVialCount * 2;
            if (uVialIndex > uVialMax)
            {
                sMsg = string.Format("Vial position {0} exceeds maximum available vials {1}", uVialIndex, uVialMax);
                throw new Exception(sMsg);
            }

            if (munTrayVialCount == 12)
                uColCount = 3;
            else if (munTrayVialCount == 48)
                uColCount = 6;
            else if (munTrayVialCount == 96)
                uColCount = 8;
            else
            {
                sMsg = string.Format("Tray Vial Count: {0} is not supported", munTrayVialCount);
                throw new Exception(sMsg);
            }

            uint uVial = uVialIndex;
            if (uVial > munTrayVialCount)
            {
                uTray = 2;
                uVial -= munTrayVialCount;
            }
            // When the vial is the last in its row, the modulo is 0, so the row is stepped back
            // and the last column is used. For example, vial 6 with 6 columns gives row 1, column
            // 5 ("1F") rather than row 2.
            uRow = uVial / uColCount;
            uRow++;
            uCol = uVial % uColCount;
            if (uCol == 0)
            {
                uRow--;
                uCol = uColCount;
            }
            uCol--;

            string sPosition = string.Format("{0}{1}{2}", uTray.ToString("D2"), uCol.ToString("D2"), uRow.ToString("D2"));
            BuildProgLine("61010108" + sPosition, "0108 - FIRST SAMPLE POSITION");
            BuildProgLine("61010109" + sPosition, "0109 - LAST SAMPLE POSITION");

            // Column 0 is shown as letter A.
            char cCol = (char)('A' + uCol);
            msCurrentVialDesc = string.Format("Tray {0}: {1}{2}", uTray, uRow, cCol);
        }
        /// <summary>
        /// Adds one valve step: value 10 for inject or 11 for load, recorded as MoveInjectorValve
        /// in the step list.
        /// </summary>
        public void BuildProgInjectorValve(bool bInject)
        {
            mlInjectorSeqExpOps.Add(InjectorSequence.MoveInjectorValve);
            uint uValue;
            string sDetail = "0470 - USER PROG: ACTION VALVE - Injector Valve = ";
            if (bInject)
            {
                uValue = 10;
                sDetail += "INJECT _______________________";
            }
            else
            {
                uValue = 11;
                sDetail += "LOAD _________________________";
            }
            BuildProgLine(InjectorPfc.pfcActionValve, uValue, sDetail);
            muProgLine++;
        }
        public void BuildProgSyringeValveToWastePort()
        {
            mlInjectorSeqExpOps.Add(InjectorSequence.MoveSyringeValve);
            uint uValue = 2;
            BuildProgLine(InjectorPfc.pfcActionSyringeValve, uValue, "0471 - USER PROG: ACTION SYRINGE VALVE to Waste position - 2");
            muProgLine++;
        }
        /// <summary>
        /// Needle wash steps are recorded under the three named wash kinds; any other sequence
        /// value is recorded as WashNeedleLastSample.
        /// </summary>
        public void UserProgSetWashNeedle(InjectorSequence eInjSeq)
        {
            if (eInjSeq == InjectorSequence.WashNeedleLastBlank)
                mlInjectorSeqExpOps.Add(InjectorSequence.WashNeedleLastBlank);
            else if (eInjSeq == InjectorSequence.WashNeedleLastSample)
                mlInjectorSeqExpOps.Add(InjectorSequence.WashNeedleLastSample);
            else if (eInjSeq == InjectorSequence.WashNeedleFirst)
                mlInjectorSeqExpOps.Add(InjectorSequence.WashNeedleFirst);
            else
                mlInjectorSeqExpOps.Add(InjectorSequence.WashNeedleLastSample);

            uint uVolume;
            if (munVolSyringe > 1000)
                uVolume = 1000;
            else
                uVolume = munVolSyringe;

            // Sends twice the syringe volume, capped at 1000 before doubling. For example, a 500
            // syringe gives 1000 and a 2500 syringe gives 2000.
            BuildProgLine(InjectorPfc.pfcNeedleWashFromSyringeWP1, uVolume * 2, "0460 - MIX: ACTION NEEDLE WASH FROM SYRINGE VALVE WASH PORT 1");
            muProgLine++;
        }
        /// <summary>
        /// Splits the wash volume into syringe-sized strokes, each an aspirate/dispense pair. For
        /// example, 5000 with a 2500 syringe at ratio 2.5 gives two strokes of 1000 syringe units.
        /// The syringe volume must be non-zero, or the remaining volume never shrinks; a requested
        /// volume of 0 still adds one stroke of 0.
        /// </summary>
        public void UserProgSetWashSampleLoop(uint uVolume, uint uSpeedAspirate, uint uSpeedDispense)
        {
            string sDetail;
            uint uVolumeStep;
            uint uVolumeLeft = uVolume;
            do
            {
                if (uVolumeLeft >= munVolSyringe)
                    uVolumeStep = munVolSyringe;
                else
                    uVolumeStep = uVolumeLeft;

                sDetail = string.Format(" ({0} of {1})", uVolumeStep, uVolume);
                // The integer conversion truncates. For example, 1001 / 2.5 = 400.4 becomes 400.
                uint uVolumeSyringe = (uint)(uVolumeStep / mdSyringeRatio);
                BuildProgWashLines(uVolume, uVolumeSyringe, uSpeedAspirate, uSpeedDispense, sDetail);
                uVolumeLeft -= uVolumeStep;
            } while (uVolumeLeft > 0);
        }
        /// <summary>
        /// Adds one air aspirate, then a syringe valve move to waste and a syringe home. Large
        /// syringes scale the volume by the ratio and cap it at 1000 (100 at ratio 2.5 gives 40).
        /// Smaller ones send the volume as is, capped at the syringe size.
        /// </summary>
        public void UserProgSetAirGapToSampleLoop(uint uVolume, uint uSpeedAspirate)
        {
            string sDetail = string.Format("(Air Gap + Needle Vol: {0})", uVolume);
            uint uVolumeSyringe = 0;
            if (munVolSyringe > 1000)
            {
                uVolumeSyringe = (uint)(uVolume / mdSyringeRatio);
                if (uVolume > munVolSyringe)
                    uVolumeSyringe = 1000;
            }
            else
            {
                uVolumeSyringe = uVolume;
                if (uVolumeSyringe > munVolSyringe)
                    uVolumeSyringe = munVolSyringe;
            }
            BuildProgAirGapLine(uVolumeSyringe, uSpeedAspirate, sDetail);
        }
        /// <summary>
        /// Fills the sample loop in syringe-sized pieces, each an aspirate, a valve move to waste
        /// and a syringe home. A non-zero syringe volume is required for the loop to end.
        /// </summary>
        public void UserProgSetFillSampleLoop(bool bExpIsBlank, uint uVolumeTotal, List<uint> listAcquisitions, uint uSpeedAspirate)
        {
            uint uVolumeStep;
            uint uVolumeLeft = uVolumeTotal;
            do
            {
                if (uVolumeLeft >= munVolSyringe)
                    uVolumeStep = munVolSyringe;
                else
                    uVolumeStep = uVolumeLeft;

                BuildProgLoadSampleLoop(uVolumeTotal, uVolumeStep, uSpeedAspirate);
                uVolumeLeft -= uVolumeStep;
            } while (uVolumeLeft > 0);
        }
        /// <summary>
        /// Switches the valve to inject, then for each acquisition pushes its volume through in
        /// syringe-sized aspirate/dispense pairs, adds an optional equilibrate event and then the
        /// acquisition event. The first acquisition's steps are recorded as the plain fill kinds
        /// and the later ones as the Repeat kinds. Events are numbered in order, for example 1
        /// equilibrate, 2 acquire, 3 equilibrate, 4 acquire.
        /// </summary>
        public void UserProgSetFillFlowCell(bool bExpIsBlank, uint uVolumeTotal, List<uint> listAcquisitions, uint uSpeedAspirate, uint uSpeedDispense, bool bEquilibrateBeforeAcq)
        {
            bool bInject = true;
            BuildProgInjectorValve(bInject);

            bool bIsRepeat = false;
            bool bIsLastAcq = false;
            int iAcq = 0;
            uint uVolumeStep = 0;
            uint uVolumeLeft = 0;
            uint uVolumeAcq = 0;
            uint uVolumeSyringe;
            string sDetail;
            foreach (uint uAcquisition in listAcquisitions)
            {
                iAcq++;
                uVolumeAcq = uAcquisition;
                uVolumeLeft = uVolumeAcq;
                do
                {
                    if (uVolumeLeft >= munVolSyringe)
                        uVolumeStep = munVolSyringe;
                    else
                        uVolumeStep = uVolumeLeft;

                    uVolumeSyringe = (uint)(uVolumeStep / mdSyringeRatio);
                    sDetail = string.Format(" ({0} of {1})", uVolumeStep, uVolumeAcq);
                    BuildProgInjectFlowCell(bIsRepeat, uVolumeSyringe, uSpeedAspirate, uSpeedDispense, sDetail);
                    uVolumeLeft -= uVolumeStep;
                } while (uVolumeLeft > 0);

                if (bEquilibrateBeforeAcq)
                    BuildProgTriggerEquilibrateBeforeAcq();

                // True only on the last list entry, which is where a sample run adds its final
                // needle wash.
                if (iAcq >= listAcquisitions.Count)
                    bIsLastAcq = true;

                // A blank run counts every acquisition as last, so a needle wash comes before each
                // of its events.
                if (bExpIsBlank)
                    BuildProgTriggerAcquisition(bExpIsBlank, true);
                else
                    BuildProgTriggerAcquisition(bExpIsBlank, bIsLastAcq);

                bIsRepeat = true;
            }
        }
        /// <summary>
        /// Records the END action's line number as the last line and adds a None step for it.
        /// </summary>
        public void UserProgSetEndProgram()
        {
            munUserProgLineLast = muProgLine;
            mlInjectorSeqExpOps.Add(InjectorSequence.None);
            BuildProgLine(InjectorPfc.pfcEndActionUserProgram, 0, "0410 - MIX: ACTION END");
            muProgLine++;
        }
        /// <summary>
        /// Adds the aspirate line and a speed line as one program line, then the dispense line and
        /// a speed line as the next. Speeds are sent times 100, so speed 5 becomes 500.
        /// </summary>
        private void BuildProgWashLines(uint uWashVolumeTotal, uint uWashVolume, uint uWashSpeedAspirate, uint uWashSpeedDispense, string sDetail)
        {
            mlInjectorSeqExpOps.Add(InjectorSequence.WashSampleLoopAspirate);
            uint uSpeed = uWashSpeedAspirate * 100;
            BuildProgLine(InjectorPfc.pfcAspirateSyringeFromWashPort1, uWashVolume, "0429 - USER PROG: ACTION ASPIRATE FROM SYRINGE VALVE WASH PORT 1" + sDetail);
            string sSpeedDetail = "0414 - MIX: SYRINGE SPEED AND NEEDLE HEIGHT";
            sSpeedDetail += string.Format(" (speed = {0})", uWashSpeedAspirate);
            BuildProgLine(InjectorPfc.pfcSyringeSpeedAndNeedleHeight, uSpeed, sSpeedDetail);
            muProgLine++;

            mlInjectorSeqExpOps.Add(InjectorSequence.WashSampleLoopDispense);
            uSpeed = uWashSpeedDispense * 100;
            BuildProgLine(InjectorPfc.pfcDispenseSyringeToWashPort2, uWashVolume, "0810 - USER PROG: ACTION DISPENSE TO SYRINGE VALVE WASH PORT 2" + sDetail);
            sSpeedDetail = "0414 - MIX: SYRINGE SPEED AND NEEDLE HEIGHT";
            sSpeedDetail += string.Format(" (speed = {0})", uWashSpeedDispense);
            BuildProgLine(InjectorPfc.pfcSyringeSpeedAndNeedleHeight, uSpeed, sSpeedDetail);
            muProgLine++;
        }
        /// <summary>
        /// Each step's speed line shares the step's line number because muProgLine is only advanced
        /// after both lines are built.
        /// </summary>
        private void BuildProgAirGapLine(uint uAirVolume, uint uAirSpeedAspirate, string sDetail)
        {
            mlInjectorSeqExpOps.Add(InjectorSequence.AirGapSampleLoopAspirate);
            uint uSpeed = uAirSpeedAspirate * 100;
            BuildProgLine(InjectorPfc.pfcActionAspirateAir, uAirVolume, "0422 - MIX: ACTION ASPIRATE AIR " + sDetail);
            string sSpeedDetail = "0414 - MIX: SYRINGE SPEED AND NEEDLE HEIGHT";
            sSpeedDetail += string.Format(" (speed = {0})", uAirSpeedAspirate);
            BuildProgLine(InjectorPfc.pfcSyringeSpeedAndNeedleHeight, uSpeed, sSpeedDetail);
            muProgLine++;

            BuildProgSyringeValveToWastePort();

            mlInjectorSeqExpOps.Add(InjectorSequence.AirGapSyringeHome);
            BuildProgLine(InjectorPfc.pfcActionSyringeHome, 0, "0482 - USER PROG: ACTION SYRINGE HOME __________________________________________");
            muProgLine++;
        }
        /// <summary>
        /// Same structure as the air gap: aspirate with a speed line, valve to waste, syringe home.
        /// The volume is scaled by the ratio only for syringes above 1000.
        /// </summary>
        private void BuildProgLoadSampleLoop(uint uSampleVolumeTotal, uint uSampleVolume, uint uSampleSpeedAspirate)
        {
            uint uSpeed;
            string sSpeedDetail;
            string sDetail = string.Format(" ({0} of {1})", uSampleVolume, uSampleVolumeTotal);
            mlInjectorSeqExpOps.Add(InjectorSequence.FillSampleLoopAspirate);

            uint uVolumeSyringe;
            if (munVolSyringe > 1000)
                uVolumeSyringe = (uint)(uSampleVolume / mdSyringeRatio);
            else
                uVolumeSyringe = uSampleVolume;

            BuildProgLine(InjectorPfc.pfcActionAspirateFromSample, uVolumeSyringe, "0421 - MIX: ACTION ASPIRATE FROM SAMPLE" + sDetail);
            uSpeed = uSampleSpeedAspirate * 100;
            // The aspirate speed value is speed times 100 plus 30, so speed 5 becomes 530.
            uSpeed += 30;
            sSpeedDetail = "0414 - MIX: SYRINGE SPEED AND NEEDLE HEIGHT";
            sSpeedDetail += string.Format(" (speed = {0})", uSampleSpeedAspirate);
            BuildProgLine(InjectorPfc.pfcSyringeSpeedAndNeedleHeight, uSpeed, sSpeedDetail);
            muProgLine++;

            BuildProgSyringeValveToWastePort();

            mlInjectorSeqExpOps.Add(InjectorSequence.FillSampleLoopSyringeHome);
            BuildProgLine(InjectorPfc.pfcActionSyringeHome, 0, "0482 - USER PROG: ACTION SYRINGE HOME");
            muProgLine++;
        }
        /// <summary>
        /// Identical line layout to BuildProgWashLines. The caller has already scaled the volume,
        /// and IsRepeat only changes the step kinds recorded.
        /// </summary>
        private void BuildProgInjectFlowCell(bool IsRepeat, uint uSampleVolume, uint uSpeedAspirate, uint uSpeedDispense, string sDetail)
        {
            if (IsRepeat)
                mlInjectorSeqExpOps.Add(InjectorSequence.FillFlowCellAspirateRepeat);
            else
                mlInjectorSeqExpOps.Add(InjectorSequence.FillFlowCellAspirate);

            uint uSpeed = uSpeedAspirate * 100;
            BuildProgLine(InjectorPfc.pfcAspirateSyringeFromWashPort1, uSampleVolume, "0429 - USER PROG: ACTION ASPIRATE FROM SYRINGE VALVE WASH PORT 1" + sDetail);
            string sSpeedDetail = "0414 - MIX: SYRINGE SPEED AND NEEDLE HEIGHT";
            sSpeedDetail += string.Format(" (speed = {0})", uSpeedAspirate);
            BuildProgLine(InjectorPfc.pfcSyringeSpeedAndNeedleHeight, uSpeed, sSpeedDetail);
            muProgLine++;

            if (IsRepeat)
                mlInjectorSeqExpOps.Add(InjectorSequence.FillFlowCellDispenseRepeat);
            else
                mlInjectorSeqExpOps.Add(InjectorSequence.FillFlowCellDispense);

            uSpeed = uSpeedDispense * 100;
            BuildProgLine(InjectorPfc.pfcDispenseSyringeToWashPort2, uSampleVolume, "0810 - USER PROG: ACTION DISPENSE TO SYRINGE VALVE WASH PORT 2" + sDetail);
            sSpeedDetail = "0414 - MIX: SYRINGE SPEED AND NEEDLE HEIGHT";
            sSpeedDetail += string.Format(" (speed = {0})", uSpeedDispense);
            BuildProgLine(InjectorPfc.pfcSyringeSpeedAndNeedleHeight, uSpeed, sSpeedDetail);
            muProgLine++;
        }
        /// <summary>
        /// On the last acquisition a needle wash is added first, as its own program line, before
        /// the event line.
        /// </summary>
        private void BuildProgTriggerAcquisition(bool bExpIsBlank, bool bIsLastAcq)
        {
            string sTrigger;
            string sDetail = "0490 - USER PROG: ACTION EVENT - ";
            if (bIsLastAcq)
            {
                if (bExpIsBlank)
                    UserProgSetWashNeedle(InjectorSequence.WashNeedleLastBlank);
                else
                    UserProgSetWashNeedle(InjectorSequence.WashNeedleLastSample);
            }

            if (bExpIsBlank)
                mlInjectorSeqExpOps.Add(InjectorSequence.AcquisitionBlank);
            else
                mlInjectorSeqExpOps.Add(InjectorSequence.AcquisitionSample);

            sTrigger = string.Format("Trigger {0} ({1})", muEvent, bExpIsBlank ? "Blank" : "Sample");
            BuildProgLine(InjectorPfc.pfcActionEvent, muEvent, sDetail + sTrigger);
            muProgLine++;
            muEvent++;
        }
        /// <summary>
        /// Adds an event line with the next event number and records it as EquilibrateBeforeAcq.
        /// </summary>
        private void BuildProgTriggerEquilibrateBeforeAcq()
        {
            string sTrigger;
            string sDetail = "0490 - USER PROG: ACTION EVENT - ";
            mlInjectorSeqExpOps.Add(InjectorSequence.EquilibrateBeforeAcq);
            sTrigger = string.Format("Trigger {0} (Equilibrate Before Acq.)", muEvent);
            BuildProgLine(InjectorPfc.pfcActionEvent, muEvent, sDetail + sTrigger);
            muProgLine++;
            muEvent++;
        }
        /// <summary>
        /// Appends a ready-made command line without advancing the line counter, as used for the
        /// clear-method line.
        /// </summary>
        private void BuildProgLine(string sLineComplete, string sDetail)
        {
            msUserProgramDetail += string.Format("{0}  :  {1}{2}", sLineComplete, sDetail, Environment.NewLine);
        }
        private void BuildProgLine(uint uPfc, uint uValue, string sDetail)
        {
            string sLine = "61";
            sLine += muProgLine.ToString("X2");
            sLine += uPfc.ToString("D4");
            sLine += uValue.ToString("D6");
            msUserProgramDetail += string.Format("{0}  :  {1}{2}", sLine, sDetail, Environment.NewLine);
        }
        /// <summary>
        /// Sends every line of the program text in order, using its first 14 characters, and
        /// requires a bare ACK for each. It stops at the first failure and returns that message; an
        /// empty string means everything was accepted. msUserProgram is rebuilt as the list of
        /// commands actually sent.
        /// </summary>
        public string UserProgSend()
        {
            string sResult = "";
            msUserProgram = "";
            try
            {
                using (System.IO.StringReader oReader = new System.IO.StringReader(msUserProgramDetail))
                {
                    string sLine = string.Empty;
                    do
                    {
                        sLine = oReader.ReadLine();
                        if (sLine != null)
                        {
                            string sRxData = "";
                            string sTxData = sLine;
                            // A line shorter than 14 characters is passed as is, and DataTxRx then
                            // fails the exchange.
                            if (sLine.Length >= 14)
                                sTxData = sLine.Substring(0, 14);

                            msUserProgram += sTxData + Environment.NewLine;
                            bool bOk = DataTxRx(sTxData, out sRxData);
                            if (!bOk)
                            {
                                sResult = "Error: " + msTxRxErr;
                                msUserProgram += sResult + Environment.NewLine;
                                throw new Exception(sTxData + " " + sResult);
                            }
                            if (sRxData.CompareTo("0x06 [ACK]") != 0)
                            {
                                sResult = "Error: " + sRxData;
                                msUserProgram += sResult + Environment.NewLine;
                                throw new Exception(sTxData + " " + sResult);
                            }
                        }
                    } while (sLine != null);
                }
            }
            catch (Exception ex)
            {
                sResult = string.Copy(ex.Message);
            }
            return sResult;
        }
        /// <summary>
        /// Clears the cached status and step before starting, so pollers begin from
        /// NotRunning/None. Returns an empty string on success or the error text.
        /// </summary>
        public string UserProgStart()
        {
            string sResult = "";
            try
            {
                meStatus = RxStatus.NotRunning;
                meInjectorSequenceCurrent = InjectorSequence.None;
                // Builds "61015100100000", the same text as InjectorTxCmd.StartStopUserProgram.
                SendCmdToRunningUserProgram(InjectorPfc.pfcStartStop, 100000);
            }
            catch (Exception ex)
            {
                sResult = string.Copy(ex.Message);
            }
            return sResult;
        }
        /// <summary>
        /// Builds and runs a program of just a clear-method line, one first needle wash and END. It
        /// writes the program files and reports failures in a message box. After a good start it
        /// blocks, pumping UI messages, until status reads NotRunning.
        /// </summary>
        public string SendProgramWashNeedle(uint unVolSyringe, string sUserConfigPath)
        {
            string sResult = "";
            // The syringe size and ratio are set here without the range checks of
            // SetConfigVolumes, and no configuration log is put in front of the program.
            munVolSyringe = unVolSyringe;
            if (unVolSyringe > 1000)
                mdSyringeRatio = 2.5;
            else
                mdSyringeRatio = 1.0;

            muEvent = 1;
            muProgLine = 1;
            msUserProgram = "";
            msUserProgramDetail = "";
            munUserProgLineLast = 0;
            munUserProgLineCurrent = 0;
            meStatus = RxStatus.NotRunning;
            meInjectorSequenceCurrent = InjectorSequence.None;
            mlInjectorSeqExpOps.Clear();
            mlInjectorSeqExpOps.Add(InjectorSequence.None);

            string sDetail = "4008 - CLEAR METHOD";
            BuildProgLine("61014008000001", sDetail);
            UserProgSetWashNeedle(InjectorSequence.WashNeedleFirst);
            UserProgSetEndProgram();

            sResult = UserProgSend();
            // On failure the program files are still written, so the message can point at the
            // detail file.
            if (sResult.Length > 0)
            {
                WriteUserConfigsToFile(false, sUserConfigPath);
                sResult += Environment.NewLine + "Please check: ";
                sResult += UserProgramDetailFile;
                MessageBox.Show(sResult, "Injector User Program Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return sResult;
            }
            WriteUserConfigsToFile(false, sUserConfigPath);

            sResult = UserProgStart();
            if (sResult.Length > 0)
            {
                WriteUserConfigsToFile(false, sUserConfigPath);
                sResult += Environment.NewLine + "Please check: ";
                sResult += UserProgramDetailFile;
                MessageBox.Show(sResult, "Injector User Program Failed to Start", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return sResult;
            }

            // UserProgStart left the status at NotRunning, which ends the loop, so polling starts
            // only after a 2 s wait and each poll is 1 s apart.
            System.Threading.Thread.Sleep(2000);
            RxStatus eStatus = RxStatus.Washing;
            do
            {
                System.Threading.Thread.Sleep(1000);
                // Keeps the UI responsive during the blocking wait. The loop has no time limit and
                // ends only when a status poll reports NotRunning.
                Application.DoEvents();
                GetStatusUserProg();
                eStatus = StatusVal;
            } while (eStatus != RxStatus.NotRunning);

            return sResult;
        }
        /// <summary>
        /// Same flow as SendProgramWashNeedle. The program sets the injector valve to inject, then
        /// washes the given volume in syringe-sized aspirate/dispense strokes at the given speeds.
        /// </summary>
        public string SendProgramWashSampleLoop(uint uVolumeToWash, uint unVolSyringe, uint unSpeedAspirate, uint unSpeedDispense, string sUserConfigPath)
        {
            string sResult = "";
            munVolSyringe = unVolSyringe;
            if (unVolSyringe > 1000)
                mdSyringeRatio = 2.5;
            else
                mdSyringeRatio = 1.0;

            muEvent = 1;
            muProgLine = 1;
            msUserProgram = "";
            msUserProgramDetail = "";
            munUserProgLineLast = 0;
            munUserProgLineCurrent = 0;
            meStatus = RxStatus.NotRunning;
            meInjectorSequenceCurrent = InjectorSequence.None;
            mlInjectorSeqExpOps.Clear();
            mlInjectorSeqExpOps.Add(InjectorSequence.None);

            string sDetail = "4008 - CLEAR METHOD";
            BuildProgLine("61014008000001", sDetail);
            bool bInject = true;
            BuildProgInjectorValve(bInject);
            UserProgSetWashSampleLoop(uVolumeToWash, unSpeedAspirate, unSpeedDispense);
            UserProgSetEndProgram();

            sResult = UserProgSend();
            if (sResult.Length > 0)
            {
                WriteUserConfigsToFile(false, sUserConfigPath);
                sResult += Environment.NewLine + "Please check: ";
                sResult += UserProgramDetailFile;
                MessageBox.Show(sResult, "Injector User Program Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return sResult;
            }
            WriteUserConfigsToFile(false, sUserConfigPath);

            sResult = UserProgStart();
            if (sResult.Length > 0)
            {
                WriteUserConfigsToFile(false, sUserConfigPath);
                sResult += Environment.NewLine + "Please check: ";
                sResult += UserProgramDetailFile;
                MessageBox.Show(sResult, "Injector User Program Failed to Start", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return sResult;
            }

            System.Threading.Thread.Sleep(2000);
            RxStatus eStatus = RxStatus.Washing;
            do
            {
                System.Threading.Thread.Sleep(1000);
                Application.DoEvents();
                GetStatusUserProg();
                eStatus = StatusVal;
            } while (eStatus != RxStatus.NotRunning);

            return sResult;
        }
        /// <summary>
        /// Sends the reset-errors command and ignores the result; the reply is still parsed inside
        /// DataTxRx.
        /// </summary>
        public void ResetErrors()
        {
            try
            {
                string sRxData;
                DataTxRx(InjectorTxCmd.ResetErrors, out sRxData);
            }
            catch (Exception ex)
            {
                string sMsg = ex.Message;
            }
        }
        /// <summary>
        /// One poll: reads the running program line, then the status, then every other time the
        /// door sensor while a step is active. The loading flag is checked before each
        /// transmission, and a failed exchange stops the remaining reads.
        /// </summary>
        public void GetStatusUserProg()
        {
            try
            {
                string sRxData;
                if (mbPreventStatusUpdatesWhileLoading)
                    return;
                DataTxRx(InjectorTxCmd.ActualMixStepDuringRun, out sRxData);
                // msTxRxErr is non-empty only when the exchange just made failed or its reply
                // could not be parsed.
                if (msTxRxErr.Length != 0)
                    return;

                if (mbPreventStatusUpdatesWhileLoading)
                    return;
                DataTxRx(InjectorTxCmd.Status, out sRxData);
                if (msTxRxErr.Length != 0)
                    return;

                // No door reads happen while no step is active, and the toggle below does not
                // change either.
                if (meInjectorSequenceCurrent == InjectorSequence.None)
                    return;

                if (mbPreventStatusUpdatesWhileLoading)
                    return;
                //Door sensor is read every other status update
                if (mbDoorSensorCheck)
                    DataTxRx(InjectorTxCmd.GetDoorSensor, out sRxData);
                mbDoorSensorCheck = !mbDoorSensorCheck;
            }
            catch (Exception ex)
            {
                string sMsg = ex.Message;
            }
        }
        /// <summary>
        /// Answers a WaitForEventN status by sending trigger N (PFC 491). For example,
        /// WaitForEvent10 sends "61010491000010". Other statuses send nothing, and send errors are
        /// thrown.
        /// </summary>
        public void AcknowledgeWaitEvent(RxStatus eRxStatusEvent)
        {
            uint uEvent = 0;
            switch (eRxStatusEvent)
            {
                case RxStatus.WaitForEvent1: uEvent = 1; break;
                case RxStatus.WaitForEvent2: uEvent = 2; break;
                case RxStatus.WaitForEvent3: uEvent = 3; break;
                case RxStatus.WaitForEvent4: uEvent = 4; break;
                case RxStatus.WaitForEvent5: uEvent = 5; break;
                case RxStatus.WaitForEvent6: uEvent = 6; break;
                case RxStatus.WaitForEvent7: uEvent = 7; break;
                case RxStatus.WaitForEvent8: uEvent = 8; break;
                case RxStatus.WaitForEvent9: uEvent = 9; break;
                case RxStatus.WaitForEvent10: uEvent = 10; break;
                case RxStatus.WaitForEvent11: uEvent = 11; break;
                case RxStatus.WaitForEvent12: uEvent = 12; break;
                case RxStatus.WaitForEvent13: uEvent = 13; break;
                case RxStatus.WaitForEvent14: uEvent = 14; break;
                case RxStatus.WaitForEvent15: uEvent = 15; break;
                default: uEvent = 0; break;
            }
            if (uEvent < 1 || uEvent > 15)
                return;

            SendCmdToRunningUserProgram(InjectorPfc.pfcActionTrigger, uEvent);
        }
        /// <summary>
        /// Reads the door sensor directly and returns true when the answer was understood. The
        /// value's 6 digits are 0 for open and 1 for closed. bOpen stays true on every early
        /// return, and a missing port is caught as false.
        /// </summary>
        public bool CheckDoorOpen(out bool bOpen)
        {
            bool bOk = false;
            bOpen = true;
            try
            {
                if (mSerialPort.IsOpen == false)
                    return bOk;
                msTxRxErr = "";

                string sRxData;
                if (!DataTxRx(InjectorTxCmd.GetDoorSensor, out sRxData))
                    return bOk;
                if (sRxData.Length != 14)
                    return bOk;

                // Keeps characters 8-13, the 6-digit value field of the reply.
                sRxData = sRxData.Substring(8);
                uint uValue;
                bOk = uint.TryParse(sRxData, out uValue);
                if (!bOk)
                    return bOk;

                if (uValue == 0)
                    bOpen = true;
                else if (uValue == 1)
                    bOpen = false;
                else
                    return bOk;

                bOk = true;
            }
            catch (Exception ex)
            {
                string sMsg = ex.Message;
            }
            return bOk;
        }
        #endregion User Program
    }
}
