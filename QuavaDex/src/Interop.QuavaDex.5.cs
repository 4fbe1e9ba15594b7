namespace QuavaDex
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    ///    Defines the type of Axis.
    /// </summary>
    public enum jyBasicAxis
    {
        /// <summary>
        /// Zero is the default value, so an uninitialized field reads as Undefined.
        /// </summary>
        jyBasicAxisUndefined = 0,
        jyBasicAxisPrimary = 1,
        jyBasicAxisSecondary = 2,
    }

    /// <summary>
    ///    Defines the Batch experiment delay types.
    /// </summary>
    public enum jyBatchDelayTypes
    {
        /// <summary>
        /// Zero is the default value, so an unset delay type is Undefined.
        /// </summary>
        jyDelayTypeUndefined = 0,
        jyDelayTypeBeforeFirst = 1,
        jyDelayTypeBetweenEach = 2,
    }

    /// <summary>
    ///    Defines the mode for handling Batch results.
    /// </summary>
    public enum jyBatchResultsModes
    {
        /// <summary>
        /// Zero is the default value, so an unset results mode is Undefined.
        /// </summary>
        jyBRMUndefined = 0,
        jyBRMFireEvents = 1,
        jyBRMSaveToFile = 2,
    }

    /// <summary>
    ///    Enumerations that describe Configuration Properties.
    /// </summary>
    public enum jyConfigProperty
    {
        /// <summary>
        ///    Undefined Configuration Property.
        /// </summary>
        jyConfigPropertyUndefined = 0,

        /// <summary>
        ///    Name of configuration (read-only).
        /// </summary>
        jyConfigDisplayName = 1,

        /// <summary>
        ///    Default data directory.
        /// </summary>
        jyDefaultDataDir = 2,

        /// <summary>
        ///    Global default data directory.
        /// </summary>
        jyDefaultDataDirG = 3,

        /// <summary>
        ///    Default experiment directory.
        /// </summary>
        jyDefaultExpDir = 4,

        /// <summary>
        ///    Global default experiment directory.
        /// </summary>
        jyDefaultExpDirG = 5,

        /// <summary>
        ///    Last experiment file saved.
        /// </summary>
        jyLastExperimentFile = 6,

        /// <summary>
        ///    Global Last Experiment file saved.
        /// </summary>
        jyLastExperimentFileG = 7,

        /// <summary>
        ///    Plugins for experimentation and data acquisition.
        /// </summary>
        jyPluginsExpsetup = 8,

        /// <summary>
        ///    Global plugins for experimentation and data acquisition.
        /// </summary>
        jyPluginsExpsetupG = 9,

        /// <summary>
        ///    Plugins for spectral display.
        /// </summary>
        jyPluginsDisplay = 10,

        /// <summary>
        ///    Global plugins for spectral display.
        /// </summary>
        jyPluginsDisplayG = 11,

        /// <summary>
        ///    Plugins for post acquisition data preview.
        /// </summary>
        jyPluginsDataprev = 12,

        /// <summary>
        ///    Global Plugins for post acquisition data preview.
        /// </summary>
        jyPluginsDataprevG = 13,

        /// <summary>
        ///    Plugins for instrument configuration.
        /// </summary>
        jyPluginsConfig = 14,

        /// <summary>
        ///    Global plugins for instrument configuration.
        /// </summary>
        jyPluginsConfigG = 15,

        /// <summary>
        ///    Plugins for instrument initialization
        /// </summary>
        jyPluginsInit = 16,

        /// <summary>
        ///    Global plugins for instrument initialization
        /// </summary>
        jyPluginsInitG = 17,

        /// <summary>
        ///    Units for wavelength.
        /// </summary>
        jyUnitsWaveLength = 18,

        /// <summary>
        ///    Global units for wavelength.
        /// </summary>
        jyUnitsWaveLengthG = 19,

        /// <summary>
        ///    Units for slit width.
        /// </summary>
        jyUnitsSlitWidth = 20,

        /// <summary>
        ///    Global units for slit width.
        /// </summary>
        jyUnitsSlitWidthG = 21,

        /// <summary>
        ///    Units for time.
        /// </summary>
        jyUnitsTime = 22,

        /// <summary>
        ///    Global units for time.
        /// </summary>
        jyUnitsTimeG = 23,

        /// <summary>
        ///    Units for temperature.
        /// </summary>
        jyUnitsTemperature = 24,

        /// <summary>
        ///    Global units for temperature.
        /// </summary>
        jyUnitsTemperatureG = 25,

        /// <summary>
        ///    Last experiment file saved for current project (no path).
        /// </summary>
        jyLastExperimentFilePath = 26,

        /// <summary>
        ///    System default color, line width, dot size settings.
        /// </summary>
        jyDefaultUnits = 27,

        /// <summary>
        ///    Cause auto initialization at Config Manager startup.
        /// </summary>
        jyConfigForceInit = 28,

        /// <summary>
        ///    Current active project config name.
        /// </summary>
        jyCurrentProjectName = 29,

        /// <summary>
        ///    Current active Global project config name.
        /// </summary>
        jyCurrentProjectNameG = 30,

        /// <summary>
        ///    Current project configuration ID.
        /// </summary>
        jyCPConfigID = 31,

        /// <summary>
        ///    Query a configuration for whether or not it gets initialized when the config becomes active; read and write.
        /// </summary>
        jyInitBMPID = 32,

        /// <summary>
        ///    Current project Instrument Correction file current index.
        /// </summary>
        jyCPInstrCorrFileIndex = 33,

        /// <summary>
        ///    Currentl project Instrument Correction file name string.
        /// </summary>
        jyCPInstrCorrFileName = 34,

        /// <summary>
        ///    Current project instrument correction detector ID.
        /// </summary>
        jyCPInstrCorrDetectorID = 35,

        /// <summary>
        ///    Current project instrument correction monochromator ID.
        /// </summary>
        jyCPInstrCorrMonoID = 36,

        /// <summary>
        ///    Current project grating pitch.
        /// </summary>
        jyCPInstrCorrGrating = 37,

        /// <summary>
        ///    Defines how experiment file is saved manually (Add, Overwrite, Prompt, Ignore).
        /// </summary>
        jyCPExpSaveMode = 38,

        /// <summary>
        ///    Global defines how experiment file is saved manually (Add, Overwrite, Prompt, Ignore).
        /// </summary>
        jyCPExpSaveModeG = 39,

        /// <summary>
        ///    Defines how data files are saved automatically or manually (Ignore, Overwrite or Add).
        /// </summary>
        jyCPDataSaveMode = 40,

        /// <summary>
        ///    Global defines how data files are saved automatically or manually (Ignore, Overwrite or Add).
        /// </summary>
        jyCPDataSaveModeG = 41,

        /// <summary>
        ///    File associated with the installation and configuration of Intensity Correction Utility.
        /// </summary>
        jyCPIDIOCompPropertyFile = 42,

        /// <summary>
        ///    File associated with the installation and configuration of Isometric Chart 3D Utility.
        /// </summary>
        jyCPIDChart3DPropertyFile = 43,

        /// <summary>
        ///    Config Manager root directory (read-only).
        /// </summary>
        jyConfigRootDir = 44,

        /// <summary>
        ///    Will return JYLL_HWTRACE or will set the level of system logging.  Requires use of jyLogLevel Enumeration.
        /// </summary>
        jyCPSystemLoggingEnabled = 45,

        /// <summary>
        ///    Will return the bit equivalent of 2 ^ jyLogLevel[device], where jyLogLevel is an Enumeration.
        /// </summary>
        jyCPSystemLevelDeviceLoggingEnabled = 46,

        /// <summary>
        ///    Will return the system device logging level or will set it to a supported value.
        /// </summary>
        jyCPSystemLoggingLevel = 47,

        /// <summary>
        ///    Title bar window height saved in nPixels as a long.
        /// </summary>
        jyConfigPlugInWindowSize = 48,

        /// <summary>
        ///    Current plugin being used for experimentation.
        /// </summary>
        jyConfigCurrentPlugIn = 49,

        /// <summary>
        ///    File associated with spectra display properties.
        /// </summary>
        jyConfigDPSpectraDisplayPropertyFile = 50,

        /// <summary>
        ///    File associated with image display properties.
        /// </summary>
        jyConfigDPImageDisplayPropertyFile = 51,

        /// <summary>
        ///    SYSTEM USE ONLY; Application type (eg. FluorEssence, etc.) currently being used by the instrument.
        /// </summary>
        jyConfigApplicationType = 52,

        /// <summary>
        ///    SYSTEM USE ONLY; Application type (eg. FluorEssence, etc.) currently being used by the instrument; for global use.
        /// </summary>
        jyGlobalConfigApplicationType = 53,

        /// <summary>
        ///    Query or set a configuration for whether or not it gets entirely reinitialized when the config becomes active; read and write.
        /// </summary>
        jySystemReInitialization = 54,

        /// <summary>
        ///    SYSTEM USE ONLY: Instrument type being used (eg. FluorEssence, etc.)
        /// </summary>
        jyConfigInstrumentType = 55,
    }

    /// <summary>
    ///    Supports configuring an application engine to be a variant of the
    ///    main application engine, e.g. CCD Only.
    /// </summary>
    public enum jyConfigureApplicationSubType
    {
        /// <summary>
        /// Zero is the default, so an unset subtype means General.
        /// </summary>
        jyCfgAppSubTypeGeneral = 0,
        jyCfgAppSubTypeCCDOnly = 1,
        jyCfgAppSubTypeTCSPC = 2,
    }

    /// <summary>
    ///    Enumerations to support application log configuration and
    ///    licensing system.
    /// </summary>
    public enum jyConfigureApplicationType
    {
        /// <summary>
        /// Zero is the default, so an unset application type reads as the first entry.
        /// </summary>
        jyCfgAppTypeFluorEssence = 0,
        jyCfgAppTypeSynerJY = 1,
        jyCfgAppTypeAqualog = 2,
        jyCfgAppTypeDualFL = 3,
    }

    /// <summary>
    ///    Supports configuring a typye of instrument we are using 
    /// </summary>
    public enum jyConfigureInstrumentType
    {
        /// <summary>
        /// Zero is the default, so an unset instrument type means Generic.
        /// </summary>
        jyCfgInstTypeGeneric = 0,
        jyCfgInstTypeAqualog = 1,
        jyCfgInstTypeDualFL = 2,
    }

    /// <summary>
    ///    Defines the format of the configuration system information returned from
    ///    GetCurrentConfigSysInfo().
    /// </summary>
    public enum jyCurrentConfigSysInfoType
    {
        /// <summary>
        /// Selects the form of the result returned by GetCurrentConfigSysInfo.
        /// </summary>
        jyConfigSysInfoAsText = 0,
        jyConfigSysInfoAsXML = 1,
        jyConfigSysInfoAsRegistry = 2,
    }

    /// <summary>
    /// This numbering differs from jyDisplayType, where table is 4 and here it is 3. Do not cast
    /// values between the two enums.
    /// </summary>
    public enum jyDisplayItemType
    {
        jyDITSpectra = 0,
        jyDITImage = 1,
        jyDITIntensity = 2,
        jyDITTable = 3,
    }

    /// <summary>
    ///    Display Type Attributes.
    /// </summary>
    public enum jyDisplayType
    {
        /// <summary>
        ///    Undefined Display Type (-1).
        /// </summary>
        jyDTUndefined = -1,

        /// <summary>
        ///    Overlaid display mode (0).  Multiple plots overlaid on the same scale.
        /// </summary>
        jyDTOverlaid = 0,

        /// <summary>
        ///    Stacked display mode (1).  Multiple plots Stacked on the same scale.
        /// </summary>
        jyDTStacked = 1,

        /// <summary>
        ///    Dual Y-Axis (2).  Two plots Overlaid on the plot, left and right Y-Axis.
        /// </summary>
        jyDTDualYAxis = 2,

        /// <summary>
        ///    WaterFall display mode (3).  Multiple plots arranged in a waterfall pattern on the same scale.
        /// </summary>
        jyDTWaterFall = 3,

        /// <summary>
        ///    Table display type (4).  Spreadsheet.
        /// </summary>
        jyDTTable = 4,

        /// <summary>
        ///    Lifetime display type (5). Special rendering for lifetime data.
        /// </summary>
        jyDTLifetime = 5,

        /// <summary>
        ///    Spectral Image display type (6). Special rendering for spectral images.
        /// </summary>
        jyDTImage = 6,
    }

    /// <summary>
    ///    Enumerations that describe Engine Types.
    /// </summary>
    public enum jyEngineTypes
    {
        /// <summary>
        ///    Undefined type engine.
        /// </summary>
        jyEngTypeUndefined = 0,

        /// <summary>
        ///    Experiment run engine.  Performs stepping and data acquistiion.
        /// </summary>
        jyEngTypeExperiment = 1,

        /// <summary>
        ///    Initialization engine.  Initializes the system on startup.
        /// </summary>
        jyEngTypeInitialization = 2,

        /// <summary>
        ///    Spectra display (analysis) engine.  Data analysis.
        /// </summary>
        jyEngTypeDataPreview = 3,

        /// <summary>
        ///    Configuration engine.  Initializes the system for configuration
        ///    manager use.
        /// </summary>
        jyEngTypeConfiguration = 4,
        CFG_ENG = jyEngTypeConfiguration,
        jyConfigEngine = jyEngTypeConfiguration,
        jyEngConfigBrowser = jyEngTypeConfiguration,
    }

    /// <summary>
    ///    Accumulation modes available.
    /// </summary>
    public enum jyExpAccumulationsMode
    {
        /// <summary>
        /// Zero is the default value of this enum, so an unset field reads as Undefined and not as
        /// None.
        /// </summary>
        jyExpAccumUndefined = 0,

        /// <summary>
        ///    Single run experiment. No Accumulation, single run experiment.
        /// </summary>
        jyExpAccumNone = 1,

        /// <summary>
        ///    Stacked Scans. Scans are taken N times and stacked for output.
        /// </summary>
        jyExpAccumStackedScans = 2,

        /// <summary>
        ///    Stacked Datapoints. Each Datapoint is acquired N times and stacked for output
        //     (Not Supported by all plugins, check your plugin).
        /// </summary>
        jyExpAccumStackedDataPts = 3,

        /// <summary>
        ///    Summed Scans. Scans are Summed N times (all scans summed into 1 output scan).
        /// </summary>
        jyExpAccumSummedScans = 4,

        /// <summary>
        ///    Summed Datapoints. Datapoints are Summed N times (Summed Datapoint output).
        //     (Not Supported by all plugins, check your plugin).
        /// </summary>
        jyExpAccumSummedDataPoints = 5,

        /// <summary>
        ///    Averaged Scans. (All scans averaged).
        /// </summary>
        jyExpAccumAvgScans = 6,

        /// <summary>
        ///    Averaged Datapoints Datapoints averaged for output (All datapoints averaged).
        //     (Not Supported by all plugins, check your plugin).
        /// </summary>
        jyExpAccumAvgDataPts = 7,
    }

    /// <summary>
    ///    Verbosity level of GetSaveAsText() and WriteSaveAsToFile().
    /// </summary>
    public enum jyExpAsTextDetailLevel
    {
        /// <summary>
        ///    Summary of the experiment state when calling GetSaveAsText() and WriteSaveAsToFile().
        /// </summary>
        jyExpAsTextSummary = 0,

        /// <summary>
        ///    Moderate level of information when calling GetSaveAsText() and WriteSaveAsToFile().
        /// </summary>
        jyExpAsTextDetail = 1,

        /// <summary>
        ///    Debug level of information when calling GetSaveAsText() and WriteSaveAsToFile().
        ///    This level may be useful for debugging during a service call,
        ///    but should not normally be used by applications.
        /// </summary>
        jyExpAsTextDebug = 2,
    }

    /// <summary>
    ///    Experiment cycle delay modes.
    /// </summary>
    public enum jyExpCycleDelayMode
    {
        /// <summary>
        ///    Cycle Delay Mode Undefined.
        /// </summary>
        jyExpCycleDelayUndefined = 0,

        /// <summary>
        ///    Experiment with No cycle delay.
        /// </summary>
        jyExpCycleDelayNone = 1,

        /// <summary>
        ///    Manual Mode- (Pause after each cycle)
        /// </summary>
        jyExpCycleDelayManual = 2,

        /// <summary>
        ///    Time Delay Mode (Pause for N seconds between each pause).
        /// </summary>
        jyExpCycleDelayTimeDelay = 3,

        /// <summary>
        ///    Time Interval Mode (Wait for N seconds from start of each cycle).
        /// </summary>
        jyExpCycleDelayTimeInterval = 4,
    }

    /// <summary>
    ///    Experiment device  Property attributes.
    /// </summary>
    public enum jyExpDeviceProperty
    {
        /// <summary>
        ///    Undefined Experiment device property.
        /// </summary>
        jyExpDevPropUndefined = 0,

        /// <summary>
        ///    Cosmic Ray Enabled flag (read-only).
        /// </summary>
        jyExpDevPropCosmicRemovalEnabled = 1,

        /// <summary>
        ///    Cosmic Ray Removal Method in use (read-only).
        /// </summary>
        jyExpDevPropCosmicRemovalMethod = 2,

        /// <summary>
        ///    Cosmic Ray Removal Parameter(Method Dependant).
        /// </summary>
        jyExpDevPropCosmicRemovalParam = 3,

        /// <summary>
        ///    Cosmic Ray Removal Parameter 2 (Method Dependant).
        /// </summary>
        jyExpDevPropCosmicRemovalParam2 = 4,

        /// <summary>
        ///    Cosmic Ray Removal Parameter 3 (Method Dependant).
        /// </summary>
        jyExpDevPropCosmicRemovalParam3 = 5,

        /// <summary>
        ///    Blank Subtraction Enabled (read/write).
        /// </summary>
        jyExpDevPropBlankSubtract = 6,

        /// <summary>
        ///    Instrument Correction Enabled (read/write).
        /// </summary>
        jyExpDevPropCorrection = 7,
    }

    /// <summary>
    ///    Experiment Mode Types.
    /// </summary>
    public enum jyExpMode
    {
        /// <summary>
        ///    Single Experiment Mode.
        /// </summary>
        jyEMNormal = 0,

        /// <summary>
        ///    Batch Experiment Mode.
        /// </summary>
        jyEMBatch = 1,
    }

    /// <summary>
    ///    Experiment start control flags.
    /// </summary>
    public enum jyExpStartFlags
    {
        /// <summary>
        ///    Causes shutters to not be used even if experiment has shutter control enabled.
        /// </summary>
        jyExpStartNoShutters = 0x00000001,

        /// <summary>
        ///    Causes triggers to not be sent even if experiment has triggers enabled.
        /// </summary>
        jyExpStartNoTriggers = 0x00000002,
    }

    /// <summary>
    ///    Experiment Template Classes.
    /// </summary>
    public enum jyExpTemplateClass
    {
        /// <summary>
        ///    Undefined Type.
        /// </summary>
        jyETCUndefined = 0,

        /// <summary>
        ///    Spectra.
        /// </summary>
        jyETCSpectra = 1,

        /// <summary>
        ///    Kinetics.
        /// </summary>
        jyETCKinetics = 2,

        /// <summary>
        ///    3D.
        /// </summary>
        jyETC3D = 3,

        /// <summary>
        ///    Anisotropy.
        /// </summary>
        jyETCAnisotropy = 4,

        /// <summary>
        ///    Single Point.
        /// </summary>
        jyETCSinglePoint = 5,

        /// <summary>
        ///    Phosphorescence.
        /// </summary>
        jyETCPhosphorescence = 6,

        /// <summary>
        ///    Lifetimes.
        /// </summary>
        jyETCLifetimes = 7,

        /// <summary>
        ///    Lifetimes Kinetics.
        /// </summary>
        jyETCLifetimesKinetics = 8,

        /// <summary>
        ///    Anisotropy Decay.
        /// </summary>
        jyETCAnisotropyDecay = 9,

        /// <summary>
        ///    Microscopy.
        /// </summary>
        jyETCMicroscopy = 10,
    }

    /// <summary>
    /// Runtime-callable wrapper for the system COM class. Every extern member is implemented by the
    /// COM object through the interfaces listed on this class, so each signature and marshaling
    /// attribute must match the interface declaration exactly, or calls reach the wrong slot or
    /// corrupt arguments. ClassInterfaceType.None means callers work through those interfaces and
    /// get no generated class interface. The ComSourceInterfaces string is a null-separated list
    /// ending in a double null, and it ties the event interface to the _IJYSystemReqdEvents_Event
    /// members.
    /// </summary>
    [ComImport()]
    [Guid("C2DEB4A8-F01C-490A-9764-5911F765BD0E")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("TalsaNix._IJYSystemReqdEvents, Interop.TalsaNix, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null\0\0")]
    public class JYSystemClass : IJYSystem, JYSystem, _IJYSystemReqdEvents_Event, IJYSystemAdvanced
    {
        /// <summary>
        /// Returns the last error code as an int. SetLastError can overwrite it, so read it
        /// immediately after the failing call.
        /// </summary>
        [DispId(1)]
        public virtual extern int GetLastError();

        [DispId(2)]
        public virtual extern int status();

        [DispId(4)]
        public virtual extern void Configure();

        [DispId(5)]
        public virtual extern void Halt();

        [DispId(6)]
        public virtual extern void Setup();

        [DispId(7)]
        public virtual extern void ExperimentSetup();

        [DispId(8)]
        public virtual extern void ExperimentGo();

        /// <summary>
        /// The file name is marshaled as a BSTR.
        /// </summary>
        [DispId(9)]
        public virtual extern void SaveAcquistion([MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// The data comes back as a VARIANT in an out object. Its runtime type depends on the
        /// format argument, so callers must inspect or cast it for the format they asked for.
        /// </summary>
        [DispId(10)]
        public virtual extern void GetData([Out, MarshalAs(UnmanagedType.Struct)] out object data, [In()] TalsaNix.jySupportedFileType format);

        [DispId(11)]
        public virtual extern void CopyToClipboard();

        /// <summary>
        /// Both arguments are optional VARIANTs. If one is left out, the interop layer passes
        /// Type.Missing, which lets the COM side tell "not supplied" apart from an explicit value.
        /// </summary>
        [DispId(12)]
        public virtual extern void Initialize([In(), Optional(), MarshalAs(UnmanagedType.Struct)] object forceEmulate, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object serialize);

        /// <summary>
        /// Counterpart of Initialize.
        /// </summary>
        [DispId(13)]
        public virtual extern void Uninitialize();

        [DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IJYExperimentBasic GetCurrentExperiment();

        /// <summary>
        /// Paired with CloseAllShutters.
        /// </summary>
        [DispId(16)]
        public virtual extern void OpenAllShutters();

        [DispId(17)]
        public virtual extern void CloseAllShutters();

        /// <summary>
        /// FileName is an optional VARIANT, so it may be left out.
        /// </summary>
        [DispId(18)]
        public virtual extern void DataPreview([In(), Optional(), MarshalAs(UnmanagedType.Struct)] object FileName);

        /// <summary>
        /// Lets callers poll whether initialization has finished, as an alternative to waiting for
        /// the Initialized event.
        /// </summary>
        [DispId(19)]
        public virtual extern bool InitComplete();

        /// <summary>
        /// Returns a VARIANT whose content follows infoType, for example text or XML, so cast it
        /// according to the format requested.
        /// </summary>
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetCurrentConfigSysInfo([In()] jyCurrentConfigSysInfoType infoType);

        [DispId(21)]
        public virtual extern int GetCurrentApplicationType();

        [DispId(22)]
        public virtual extern int GetGlobalApplicationType();

        [DispId(30)]
        public virtual extern void ValidationTest();

        /// <summary>
        /// The members from here on carry no DispId. They are bound through their interface
        /// declarations rather than by dispatch ID, so their parameter order and types must stay
        /// exactly as declared.
        /// </summary>
        public virtual extern void Reset();

        /// <summary>
        /// First half of a first/next enumeration over devices. Call this before GetNextDevice so
        /// the enumeration starts from the beginning.
        /// </summary>
        public virtual extern void GetFirstDevice([MarshalAs(UnmanagedType.Interface)] out TalsaNix.IJYSystemReqd device);

        /// <summary>
        /// Continues the enumeration started by GetFirstDevice. It returns the device through an
        /// out interface reference, so check that reference before use.
        /// </summary>
        public virtual extern void GetNextDevice([MarshalAs(UnmanagedType.Interface)] out TalsaNix.IJYSystemReqd device);

        public virtual extern void InitializationComplete([In()] int status, [In(), MarshalAs(UnmanagedType.Interface)] TalsaNix.IJYEventInfo jyEvent);

        /// <summary>
        /// Class-filtered version of the first/next enumeration. Pass the same devClass to
        /// GetNextDeviceByClass that was passed here.
        /// </summary>
        public virtual extern void GetFirstDeviceByClass([In()] TalsaNix.jyDeviceClass devClass, [MarshalAs(UnmanagedType.Interface)] out TalsaNix.IJYSystemReqd device);

        public virtual extern void GetNextDeviceByClass([In()] TalsaNix.jyDeviceClass devClass, [MarshalAs(UnmanagedType.Interface)] out TalsaNix.IJYSystemReqd device);

        public virtual extern void GetDeviceByID([In(), MarshalAs(UnmanagedType.BStr)] string id, [MarshalAs(UnmanagedType.Interface)] out TalsaNix.IJYSystemReqd device);

        /// <summary>
        /// The plugin comes back as a raw IUnknown. Cast it to the interface expected for
        /// whichPlugin.
        /// </summary>
        public virtual extern void GetPlugin([In()] jyPluginType whichPlugin, [MarshalAs(UnmanagedType.IUnknown)] out object iPlugin);

        /// <summary>
        /// The window handle crosses the interface as a 32-bit int.
        /// </summary>
        public virtual extern void SetParentWindow([In()] int hWnd);

        /// <summary>
        /// Reads back the window handle set through SetParentWindow.
        /// </summary>
        public virtual extern void GetParentWindow(out int parentWnd);

        /// <summary>
        /// Returns a VARIANT whose type depends on the requested property, so the caller must cast
        /// it to match prop.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDataItemProperty([In()] int whichDataItem, [In()] TalsaNix.jyDataItemProperty prop);

        public virtual extern int GetDataItemCount();

        /// <summary>
        /// The file name is returned as a BSTR through an out parameter.
        /// </summary>
        public virtual extern void GetDataFile([In()] int whichDataFile, [MarshalAs(UnmanagedType.BStr)] out string FileName);

        /// <summary>
        /// Indexed version of GetData. whichDataItem counts items, and GetDataItemCount gives the
        /// number available.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDataByIndex([In()] int whichDataItem, [In()] TalsaNix.jySupportedFileType format);

        public virtual extern int GetNumberOfDataDimensions([In()] int whichDataItem);

        /// <summary>
        /// whichDim selects one dimension of the item. GetNumberOfDataDimensions gives how many
        /// dimensions it has.
        /// </summary>
        public virtual extern int GetDataDimension([In()] int whichDataItem, [In()] int whichDim);

        public virtual extern int GetDeviceCount();

        /// <summary>
        /// Returns the engine as a raw IUnknown. engType takes jyEngineTypes values, and the caller
        /// must cast the result to the matching engine interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetEngineRef([In()] jyEngineTypes engType);

        /// <summary>
        /// Starts a first/next walk over the unit table. Each step returns the jyUnits value
        /// together with its display string as a VARIANT.
        /// </summary>
        public virtual extern void GetFirstJYUnits(out TalsaNix.jyUnits units, [Out(), MarshalAs(UnmanagedType.Struct)] out object unitsString);

        /// <summary>
        /// Continues the walk begun by GetFirstJYUnits, in the same pattern as GetNextDevice.
        /// </summary>
        public virtual extern void GetNextJYUnits(out TalsaNix.jyUnits units, [Out(), MarshalAs(UnmanagedType.Struct)] out object unitsString);

        /// <summary>
        ///    Loads an SSM configuration at design time only.  If config name is not supplied, LoadConfig()
        ///    will ask the user to provide a config name.
        /// </summary>
        /// <param name="configToLoad">
        ///    (Optional) Path to config.
        /// </param>
        public virtual extern void LoadConfig([In(), Optional(), MarshalAs(UnmanagedType.Struct)] object configToLoad);

        /// <summary>
        /// dest comes before src in this signature, so swapping the two changes the path checked.
        /// </summary>
        public virtual extern void CheckLightPath([MarshalAs(UnmanagedType.Interface)] TalsaNix.IJYSystemReqd dest, [MarshalAs(UnmanagedType.Interface)] TalsaNix.IJYSystemReqd src);

        /// <summary>
        /// The device reference is both passed in and written back (ref), so the caller's variable
        /// may be replaced by the call.
        /// </summary>
        public virtual extern void GetBlockingDevice([In, Out, MarshalAs(UnmanagedType.Interface)] ref TalsaNix.IJYSystemReqd device);

        public virtual extern void GetDefaultJYUnits([In()] TalsaNix.jyUnitsType Type, out TalsaNix.jyUnits pVal, [Out(), MarshalAs(UnmanagedType.Struct)] out object unitsString);

        public virtual extern void SetDefaultJYUnits([In()] TalsaNix.jyUnitsType Type, [In()] TalsaNix.jyUnits newVal);

        /// <summary>
        /// Sets the value that GetLastError returns.
        /// </summary>
        public virtual extern void SetLastError([In()] int lastError);

        public virtual extern void FireCancelUpdate();

        /// <summary>
        /// The directory string is passed by ref as a BSTR, so the caller supplies a string and
        /// gets back the one written by the COM side.
        /// </summary>
        public virtual extern void GetDefaultResultsDir([In, Out, MarshalAs(UnmanagedType.BStr)] ref string defaultResultsDir);

        /// <summary>
        /// The parameter name comes from the type library as it stands. The result is a VARIANT
        /// typed by the attribute requested.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetExperimentProperty([In()] TalsaNix.jyAttributeType __MIDL__IJYSystemAdvanced0000);

        /// <summary>
        /// propVal is passed as a VARIANT, so its runtime type must suit the attribute being set.
        /// </summary>
        public virtual extern void SetExperimentProperty([In()] TalsaNix.jyAttributeType __MIDL__IJYSystemAdvanced0001, [In(), MarshalAs(UnmanagedType.Struct)] object propVal);

        /// <summary>
        /// dev is a ref in/out interface, so the caller's variable receives the device found for
        /// the given classification.
        /// </summary>
        public virtual extern void GetDeviceByConfigClassification(TalsaNix.jyConfigDeviceClassification devCDC, [In, Out, MarshalAs(UnmanagedType.Interface)] ref TalsaNix.IJYSystemReqd dev);

        /// <summary>
        /// Reverse of GetDeviceByConfigClassification. It returns the classification for a given
        /// device.
        /// </summary>
        public virtual extern TalsaNix.jyConfigDeviceClassification GetConfigClassificationForDevice([In(), MarshalAs(UnmanagedType.Interface)] TalsaNix.IJYSystemReqd dev);

        public virtual extern int GetSystemLoggingEnabled();

        public virtual extern int GetSystemDeviceLoggingEnabled();

        public virtual extern int GetSystemLoggingLevel();

        /// <summary>
        /// Returns the language as both a numeric ID and a BSTR name.
        /// </summary>
        public virtual extern void GetCurrentLanguage(out int langID, [Out, MarshalAs(UnmanagedType.BStr)] out string langString);

        /// <summary>
        /// Returns the batch interface as an IUnknown, so cast it before use.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetBatchInterface();

        /// <summary>
        /// Explicit implementation for IJYSystemAdvanced. The public GetCurrentConfigSysInfo above
        /// has the same signature, and both interfaces declare it, so this one is reachable only
        /// through an IJYSystemAdvanced reference.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IJYSystemAdvanced.GetCurrentConfigSysInfo([In()] jyCurrentConfigSysInfoType infoType);

        /// <summary>
        /// Takes an int rather than an enum, so any value passed is forwarded unchecked by this
        /// wrapper.
        /// </summary>
        public virtual extern void SetCurrentApplicationType([In()] int newAppType);

        /// <summary>
        /// Takes an int, like SetCurrentApplicationType.
        /// </summary>
        public virtual extern void SetCurrentInstrumentType([In()] int newInstType);

        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMCorrectionFile();

        public virtual extern event _IJYSystemReqdEvents_InitializedEventHandler Initialized;
        public virtual extern event _IJYSystemReqdEvents_OperationStatusEventHandler OperationStatus;
        public virtual extern event _IJYSystemReqdEvents_UpdateEventHandler Update;
        public virtual extern event _IJYSystemReqdEvents_CriticalErrorEventHandler CriticalError;
    }

    /// <summary>
    ///    Defines interface for IJYExperimentInterface events.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("2B3122D2-0410-4FE9-849D-2937DAEC4B30")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IJYExperimentInterfaceEvents
    {
        /// <summary>
        ///    Notification of experiment update.
        /// </summary>
        /// <param name="updateType">
        ///    Type of update (jyUpdateType).
        /// </param>
        /// <param name="eventInfo">
        ///    Object that contains additional info (IJYEventInfo).
        /// </param>
        [DispId(1)]
        void Update([In()] int updateType, [In(), MarshalAs(UnmanagedType.Interface)] TalsaNix.IJYEventInfo eventInfo);

        /// <summary>
        ///    Notification of experiment completion.  Fires when devices are switched off, data is saved, etc. after an
        ///    experiment completes.
        /// </summary>
        /// <param name="status">
        ///    Standard experiment completion status (jyExperimentCompleteStatus).
        /// </param>
        /// <param name="eventInfo">
        ///    IEventInfo interface containing detailed experiment completion information beyond the status param.
        /// </param>
        [DispId(2)]
        void Complete([In()] int status, [In(), MarshalAs(UnmanagedType.Interface)] TalsaNix.IJYEventInfo eventInfo);
    }

    /// <summary>
    ///    Notification event for critical error shutdown.
    /// </summary>
    /// <param name="status">
    ///    return status (see ConfigStatus or DevicesStatus Enumerations).
    /// </param>
    /// <param name="eventInfo">
    ///    Pointer to associated event data - optional (IJYEventInfo).
    /// </param>
    [ComVisible(false)]
    public delegate void _IJYSystemReqdEvents_CriticalErrorEventHandler([In()] int status, [In(), MarshalAs(UnmanagedType.Interface)] TalsaNix.IJYEventInfo eventInfo);

    /// <summary>
    /// Same signature as the critical-error handler: a status code plus optional event info.
    /// ComVisible(false) keeps this delegate off the COM-exported surface.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJYSystemReqdEvents_InitializedEventHandler([In()] int status, [In(), MarshalAs(UnmanagedType.Interface)] TalsaNix.IJYEventInfo eventInfo);

    /// <summary>
    /// Same shape as the other system event delegates, with a status code and an IJYEventInfo.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJYSystemReqdEvents_OperationStatusEventHandler([In()] int status, [In(), MarshalAs(UnmanagedType.Interface)] TalsaNix.IJYEventInfo eventInfo);

    /// <summary>
    /// The first argument is an update type, not a status code, even though the signature matches
    /// the other delegates.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJYSystemReqdEvents_UpdateEventHandler([In()] int updateType, [In(), MarshalAs(UnmanagedType.Interface)] TalsaNix.IJYEventInfo eventInfo);
}
