/*
 * Declares the shared vocabulary for instrument control: enums for injector, sipper and manual run
 * steps, for hardware I/O channels, and for export and post-processing choices, plus constant
 * values and folder names. It also declares IEvraNix, an interface with a fixed Guid that exposes
 * experiment setup, sample-queue loading and saving, and enumeration of post-processing and export
 * steps. None of these types hold state; implementers and callers share them. Every enum except
 * DAQmx6212SampleChangerChan uses implicit ordinals from zero, so reordering members renumbers any
 * value that is stored or passed as an int.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace EvraNix
{
    /// <summary>
    /// Values are 0, 1 and 2, not bit flags, so BeforeAndAfter is its own value and cannot be built
    /// by OR-ing Before and After.
    /// </summary>
    public enum AirGapType 
    {
        Before,
        After,
        BeforeAndAfter
    };

    public enum AquSampleQExportOpts
    {
        OGW,
        ACP,
        ASCII,
        ABS,
        PCT,
        BEM,
        SEM,
        SYM,
        SCM,
        PEM,
        CEM
    };

    public enum AquSampleQPostProcessOpts
    {
        IFE,
        RayleighMaskOrder1,
        RayleighMaskOrder2,
        /// <summary>
        /// RayleighMaskOrder1_2 is a separate member with value 3, not a combination of the two
        /// members before it.
        /// </summary>
        RayleighMaskOrder1_2,
        NormalizationMax,
        NormalizationFactor
    };

    public enum AquSampleQSetupResult
    {
        AquExitOk,
        AquRun,
        AquResume
    };

    static class Constants
    {
        /// <summary>
        /// Active is the false level and inactive is true, so code that writes valve outputs should
        /// use these names rather than literal booleans.
        /// </summary>
        public const bool PV_VALVE_ACTIVE = false;
        public const bool PV_VALVE_INACTIVE = true;
        public const double PUMP_START_END_SPEED = 800.0;
    }

    static class ConstantsSystemInfo
    {
        /// <summary>
        /// Windows reports major version 6 for Vista and its close successors.
        /// </summary>
        public const int OperatingSystemVistaMajorVersion = 6;
        /// <summary>
        /// These are environment variable names, not paths; the directory comes from reading the
        /// variable at run time.
        /// </summary>
        public const string sSysEnvVarPublic = "PUBLIC";
        public const string sSysEnvVarAllUsersProfile = "ALLUSERSPROFILE";

        /// <summary>
        /// These path pieces begin with a backslash, so they can be appended straight onto a
        /// directory value that has no trailing separator.
        /// </summary>
        public const string sPathDocuments = "\\Documents";
        public const string sPathApplication = "\\ZaldaLio\\Data";
        // Resource directory constants
        public const string sFolderEigenvector = "C:\\Program Files\\EVRI\\"; 
        /// <summary>
        /// The folder name and the process name hold the same text but are separate constants, so
        /// either can change alone.
        /// </summary>
        public const string sBaseFolderSolo_Predictor = "Solo_Predictor";
        public const string sProcessNameSolo_Predictor = "Solo_Predictor";
        public const string sBaseFolderSolo_PredictorConfig = "htpd";

        public const string sBaseDataStreamSave = "save";
    }

    public enum DAQmx6212DigitalInputP0
    {
        /// <summary>
        /// Ordinals 0 to 4 are used here for port 0 inputs, and DAQmx6212DigitalInputP2 restarts at
        /// 0 for port 2.
        /// </summary>
        LeakSensor1,
        LeakSensor2,
        AutoSamplerPresent,
        SipperPowerPresent,
        ExternalContactSwitch
    };

    public enum DAQmx6212DigitalInputP2
    {
        FuseCheck1,
        FuseCheck2,
        LeakSensorAqualog
    };

    public enum DAQmx6212DigitalOutput
    {
        /// <summary>
        /// PV1 to PV8 take ordinals 0 to 7; ExternalSVControl, AlarmContact and AlarmSignal follow
        /// as 8, 9 and 10.
        /// </summary>
        PV1,
        PV2,
        PV3,
        PV4,
        PV5,
        PV6,
        PV7,
        PV8,
        ExternalSVControl,
        AlarmContact,
        AlarmSignal
    };

    public enum DAQmx6212PumpOperation
    {
        None,
        Sample,
        CleanWater,
        Cleaner,
        Drain
    };

    public enum DAQmx6212PumpSpeed
    {
        Slow,
        Medium,
        Fast
    };

    public enum DAQmx6212SampleChangerChan
    {
        /// <summary>
        /// Because None is -1, Chan1 is 0 and Chan4 is 3, so each member's value is its channel
        /// number minus one.
        /// </summary>
        None = -1,
        Chan1,
        Chan2,
        Chan3,
        Chan4
    };

    public enum DateTimeLayout
    {
        FourCharYear,
        TwoCharYear,
        None
    };

    public enum DelayTimeUnits
    {
        Seconds,
        Minutes,
        Hours
    };

    public enum InjectorMethod
    {
        MethodNotSet,
        Wash,
        AirGap,
        Blank,
        Sample,
        Repeat,
        /// <summary>
        /// MethodMax is 6 and comes after every real method, so it works as an upper bound for
        /// range checks.
        /// </summary>
        MethodMax
    };

    public enum InjectorSequence
    {
        /// <summary>
        /// StatusError is 0, so default(InjectorSequence) and any unset field of this type read as
        /// StatusError, not None.
        /// </summary>
        StatusError,
        None,
        WashNeedleFirst,
        WashSampleLoopAspirate,
        WashSampleLoopDispense,
        MoveInjectorValve,
        MoveSyringeValve,
        AirGapSampleLoopAspirate,
        AirGapSyringeHome,
        FillSampleLoopAspirate,
        FillSampleLoopSyringeHome,
        FillFlowCellAspirate,
        FillFlowCellDispense,
        FillFlowCellAspirateRepeat,
        FillFlowCellDispenseRepeat,
        EquilibrateBeforeAcq,
        WashNeedleLastBlank,
        WashNeedleLastSample,
        AcquisitionBlank,
        AcquisitionSample,
        ResetToInitialConditions
    };

    public enum ManualDateTimeFileType
    {
        None,
        NotUsed,
        DateTime1,
        DateTime2
    };

    public enum ManualSequence
    {
        None,
        ChangeSamples,
        Delay,
        WaitingForTriggerBlank,
        WaitingForTriggerSample,
        AcquisitionBlank,
        AcquisitionSample
    };

    public enum ProgressBarDisplayText
    {
        Percentage,
        CustomText
    };

    public enum SipperSequence
    {
        None,
        FillBlank,
        FillSample,
        FillStablization,
        Acquisition,
        DrainPostAcq,
        SampleRinse,
        Cleaner,
        CleanerRinse,
        DrainPostClean,
        FillDeionizedWater,
        Wait,
        DrainPostDeionWat
    };

    /// <summary>
    /// The fixed Guid gives the interface a stable identity for COM interop.
    /// </summary>
    [Guid("CF3DD62F-105E-46AD-B912-650FDAC9F3DB")]
    public interface IEvraNix
    {
        bool Initialize(object oMIWrapper);
        int Setup();
        bool AquSampleQLoad(string sFileName);
        bool AquSampleQSave(string sFileName);
        bool SetupFirstExperiment();
        bool SetupResumeExperiment();
        bool SetupNextExperiment(); 
        bool IsExportContourPlotsEnabled();
        bool IsUsingManualDateTimeFileLabel();
        double GetInterpolationStepValue();
        /// <summary>
        /// Each First/Next pair returns its item through out parameters, with a numeric type code
        /// and parameters typed as object that the caller must cast.
        /// </summary>
        void GetFirstPostProcessingOperation(out int nOperationType, out object oParam1, out object oParam2);
        void GetNextPostProcessingOperation(out int nOperationType, out object oParam1, out object oParam2);
        void GetFirstExportItem(out int nExportItem, out object oParam);
        void GetNextExportItem(out int nExportItem, out object oParam);
        void SetEndOfExpTimestamp();
        void SetSaturationWarning();
        void SetAbortIndication();

        // For MC500 Sipper
        bool SIPAT_SetupAndLoadSampleQFile(string sSampleQFilePathAndName);
        bool SIPAT_IsCurrentSampleQRepeat();
        int SIPAT_SampleQExecuteCurrentQ();
        void SIPAT_ExperimentComplete();

        string ExperimentFilePrefix
        {
            get;
        }

        string ExperimentIndicesPrefix
        {
            get;
        }

        string DestinationFolder
        {
            get;
        }

        int DelayBeforeFirstSecs
        {
            get;
        }

        int DelayBetweenEachSecs
        {
            get;
        }

        int ExperimentCounterCurrent
        {
            get;
        }

        int ExperimentCounterRemaining
        {
            get;
        }

        bool SampleQIsAborting
        {
            get;
        }

        /// <summary>
        /// This is the only settable property on the interface; every other property is get-only.
        /// </summary>
        bool SIPATBypassUserPrompts
        {
            set;
            get;
        }

        string SampleQAbortReason
        {
            get;
        }
    };
}
