/*
 * Declares COM interop interfaces through which managed code reaches an external configuration
 * engine and data-preview components. Each interface is imported by its Guid, so casting a
 * runtime-callable wrapper to one of them issues QueryInterface for that identifier. Being dual,
 * each interface can be called early-bound through its vtable or late-bound through IDispatch
 * using the DispId values. Device, system and experiment objects named in the signatures cross the
 * boundary as COM interface pointers.
 */
namespace QuavaDex
{
    using System.Runtime.InteropServices;
    using TalsaNix;

    /// <summary>
    /// No InterfaceType attribute is given, so the interop default of dual applies and vtable slots
    /// follow declaration order. Reordering, inserting or removing members shifts every later slot
    /// and misroutes early-bound calls even when the DispIds stay the same.
    /// </summary>
    [ComImport()]
    [Guid("A76C1BA0-A173-40EE-A2BE-886F94CFA5CB")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IJYConfigEngine
    {
        /// <summary>
        /// When this argument is left out in C#, the compiler supplies Type.Missing, which crosses
        /// as a missing-parameter variant rather than as null.
        /// </summary>
        [DispId(1)]
        void Load([In, Optional] object configIDToLoad);

        [DispId(2)]
        void Save();

        [DispId(3)]
        void SaveAs(string newConfigId);

        [DispId(4)]
        void New();

        [DispId(5)]
        void GetFirstDevice(out IJYSystemReqd device);

        [DispId(6)]
        void SetSystemReference(IJYSystemAdvanced systemObjectInterface);

        [DispId(7)]
        void ConfigureSystem();

        [DispId(8)]
        void GetNextDevice(out IJYSystemReqd device);

        [DispId(9)]
        void GetDeviceByClassAndIndex(out IJYSystemReqd device, jyDeviceClass Type, int typeIndex, [In, Optional] object bIntegrated);

        [DispId(10)]
        string configID { get; }

        [DispId(11)]
        string DefaultDataDirectory { get; }

        /// <summary>
        /// The plugin comes back as a raw IUnknown held in object, so callers cast it to the
        /// interface they expect. Because the parameter is ref, any value passed in is also
        /// marshaled to the engine.
        /// </summary>
        [DispId(12)]
        void GetPlugin(jyPluginType whichPlugin, [MarshalAs(UnmanagedType.IUnknown)] ref object iPlugin);

        [DispId(13)]
        void GetDeviceCount(out int count);

        [DispId(14)]
        void Validate();

        [DispId(15)]
        void EditConfiguration(string configID);

        [DispId(16)]
        string LastExperimentFile { get; set; }

        [DispId(17)]
        object GetConfigProperty(jyConfigProperty property);

        [DispId(18)]
        void PutConfigProperty(jyConfigProperty property, [In] object newVal);

        /// <summary>
        /// The manager is likewise returned only as IUnknown, and callers must cast it to a
        /// concrete interface before use.
        /// </summary>
        [DispId(19)]
        void GetTemplateManager([MarshalAs(UnmanagedType.IUnknown)] out object mgr);

        [DispId(20)]
        void CheckLightPath(IJYSystemReqd dest, IJYSystemReqd src);

        [DispId(21)]
        void GetBlockingDevice(ref IJYSystemReqd device);

        [DispId(22)]
        void SaveConfigurationToFile(string FileName);

        [DispId(23)]
        void LoadConfigurationFromFile(string FileName);

        [DispId(24)]
        void ClearSystemConfiguration();

        [DispId(25)]
        void DeleteDevice(string target, string replace);

        [DispId(26)]
        void GetDeviceByConfigClassification(jyConfigDeviceClassification devCDC, ref IJYSystemReqd dev);

        [DispId(27)]
        jyConfigDeviceClassification GetConfigClassificationForDevice(IJYSystemReqd dev);

        [DispId(28)]
        void GetInstrCorrFileCount(out int count);

        [DispId(29)]
        void GetInstrCorrFileNameByIndex(int Index, out string FileName);

        [DispId(30)]
        void GetInstrCorrFileDetectorIDByIndex(int Index, out string detID);

        [DispId(31)]
        void GetInstrCorrFileMonoIDByIndex(int Index, out string monoID);

        [DispId(32)]
        void GetInstrCorrFileGratingByIndex(int Index, out string grating);

        [DispId(33)]
        int GetSystemLoggingEnabled();

        [DispId(34)]
        int GetSystemDeviceLoggingEnabled();

        [DispId(35)]
        int GetSystemLoggingLevel();

        [DispId(36)]
        void GetPluginWindowSize(jyPluginType whichPlugin, out string strSizeData);

        [DispId(37)]
        void ClearRegistry();

        [DispId(38)]
        object GetCurrentConfigSysInfo(jyCurrentConfigSysInfoType infoType);

        [DispId(39)]
        int GetCurrentApplicationType();

        [DispId(40)]
        void SetCurrentApplicationType(int newAppType);

        [DispId(41)]
        int GetGlobalApplicationType();

        [DispId(42)]
        int GetCurrentInstrumentType();

        [DispId(43)]
        void SetCurrentInstrumentType(int newInstType);
    }

    /// <summary>
    /// Each of the remaining interfaces is a separate COM contract with its own IID. Their single
    /// members all use DispId 1 because dispatch identifiers are scoped per interface.
    /// </summary>
    [ComImport()]
    [Guid("88B17169-2F6B-46FC-BD3A-D84C57D5894E")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IJYConfigure
    {
        [DispId(1)]
        void Configure(IJYSystemAdvanced system, IJYConfigEngine configEngine);
    }

    [ComImport()]
    [Guid("DBA9B3CB-C460-4B4D-AA1E-2171AEA7D144")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IJYDataPreview
    {
        [DispId(1)]
        void LaunchDataPreview(IJYSystemAdvanced system, IJYDataPreviewEngine dataPreviewEngine, IJYExperimentBase experiment);
    }

    /// <summary>
    /// Takes the same experiment and system arguments as LaunchDataPreview, but in the reverse
    /// order, so positional calls must follow each declaration.
    /// </summary>
    [ComImport()]
    [Guid("6B6E9B96-3520-41A3-B96B-A7E4510CBCA1")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IJYDataPreviewEngine
    {
        [DispId(1)]
        void DoDataPreview(IJYExperimentBase experiment, IJYSystemAdvanced system);
    }
}
