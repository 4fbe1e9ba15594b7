/*
 * Declares two COM interfaces that managed code uses to reach an external system object through
 * runtime interop. The first covers devices, data items, units, configuration, experiment
 * properties and logging settings; the second has a single call that starts system configuration.
 * Both are marked ComImport, so the runtime supplies every method body and converts each argument
 * according to its MarshalAs attribute. Callers obtain an interface by casting a COM object to it,
 * which makes the runtime query for the Guid attached to that interface.
 */
namespace QuavaDex
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This interface derives only from IUnknown, so each call goes through the vtable slot given
    /// by the method's position in the declaration, and DispId plays no part. That is why DispIds
    /// 27 to 29 come before 22 here; moving, inserting or removing a method shifts every later slot
    /// and makes calls reach the wrong native method.
    /// </summary>
    [Guid("C73F0977-6BC4-4E72-833B-2A333FD4E40E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IJYSystemAdvanced
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Reset();
        /// <summary>
        /// The device comes back as an interface pointer that the runtime wraps in a managed
        /// object. If the native side returns a null pointer, the out value is null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void GetFirstDevice([MarshalAs(UnmanagedType.Interface)] out TalsaNix.IJYSystemReqd device);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void GetNextDevice([MarshalAs(UnmanagedType.Interface)] out TalsaNix.IJYSystemReqd device);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void InitializationComplete([In] int status, [In, MarshalAs(UnmanagedType.Interface)] TalsaNix.IJYEventInfo jyEvent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void GetFirstDeviceByClass([In] TalsaNix.jyDeviceClass devClass, [MarshalAs(UnmanagedType.Interface)] out TalsaNix.IJYSystemReqd device);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void GetNextDeviceByClass([In] TalsaNix.jyDeviceClass devClass, [MarshalAs(UnmanagedType.Interface)] out TalsaNix.IJYSystemReqd device);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void GetDeviceByID([In, MarshalAs(UnmanagedType.BStr)] string id, [MarshalAs(UnmanagedType.Interface)] out TalsaNix.IJYSystemReqd device);
        /// <summary>
        /// The plugin arrives as a bare IUnknown typed as object, so the caller has to cast it to
        /// the interface it expects, and that cast performs a QueryInterface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void GetPlugin([In] jyPluginType whichPlugin, [MarshalAs(UnmanagedType.IUnknown)] out object iPlugin);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void SetParentWindow([In] int hWnd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void GetParentWindow(out int parentWnd);
        /// <summary>
        /// The VARIANT result is converted to a boxed managed value, so the object's runtime type
        /// depends on the variant type the native side returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetDataItemProperty([In] int whichDataItem, [In] TalsaNix.jyDataItemProperty prop);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        int GetDataItemCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        void GetDataFile([In] int whichDataFile, [MarshalAs(UnmanagedType.BStr)] out string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetDataByIndex([In] int whichDataItem, [In] TalsaNix.jySupportedFileType format);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        int GetNumberOfDataDimensions([In] int whichDataItem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        int GetDataDimension([In] int whichDataItem, [In] int whichDim);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        int GetDeviceCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetEngineRef([In] jyEngineTypes engType);
        /// <summary>
        /// The units enum and a VARIANT holding their text come back together; unitsString is an
        /// object because a VARIANT may carry any type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void GetFirstJYUnits(out TalsaNix.jyUnits units, [MarshalAs(UnmanagedType.Struct)] out object unitsString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void GetNextJYUnits(out TalsaNix.jyUnits units, [MarshalAs(UnmanagedType.Struct)] out object unitsString);
        /// <summary>
        /// Because the parameter is Optional, C# callers may leave it out, in which case the
        /// compiler passes Type.Missing and the native side receives a parameter-not-found VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        void LoadConfig([In, Optional, MarshalAs(UnmanagedType.Struct)] object configToLoad);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        void CheckLightPath([MarshalAs(UnmanagedType.Interface)] TalsaNix.IJYSystemReqd dest, [MarshalAs(UnmanagedType.Interface)] TalsaNix.IJYSystemReqd src);
        /// <summary>
        /// The device is passed by reference, so any interface it holds goes in and the native side
        /// may replace it with another.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        void GetBlockingDevice([MarshalAs(UnmanagedType.Interface)] ref TalsaNix.IJYSystemReqd device);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        void GetDefaultJYUnits([In] TalsaNix.jyUnitsType Type, out TalsaNix.jyUnits pVal, [MarshalAs(UnmanagedType.Struct)] out object unitsString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        void SetDefaultJYUnits([In] TalsaNix.jyUnitsType Type, [In] TalsaNix.jyUnits newVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        void SetLastError([In] int lastError);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        void FireCancelUpdate();
        /// <summary>
        /// The string goes in as a BSTR, and the BSTR that comes back replaces the caller's managed
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        void GetDefaultResultsDir([MarshalAs(UnmanagedType.BStr)] ref string defaultResultsDir);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetExperimentProperty([In] TalsaNix.jyAttributeType attributeType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        void SetExperimentProperty([In] TalsaNix.jyAttributeType attributeType, [In, MarshalAs(UnmanagedType.Struct)] object propVal);
        /// <summary>
        /// Only the classification is passed by value here. The device reference works in both
        /// directions, like GetBlockingDevice.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        void GetDeviceByConfigClassification(TalsaNix.jyConfigDeviceClassification devCDC, [MarshalAs(UnmanagedType.Interface)] ref TalsaNix.IJYSystemReqd dev);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        TalsaNix.jyConfigDeviceClassification GetConfigClassificationForDevice([In, MarshalAs(UnmanagedType.Interface)] TalsaNix.IJYSystemReqd dev);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        int GetSystemLoggingEnabled();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        int GetSystemDeviceLoggingEnabled();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        int GetSystemLoggingLevel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        void GetCurrentLanguage(out int langID, [MarshalAs(UnmanagedType.BStr)] out string langString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetBatchInterface();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(39)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCurrentConfigSysInfo([In] jyCurrentConfigSysInfoType infoType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(40)]
        void SetCurrentApplicationType([In] int newAppType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(41)]
        void SetCurrentInstrumentType([In] int newInstType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(42)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMCorrectionFile();
    }

    /// <summary>
    /// Dual interface, so the same methods can be called through the vtable or late-bound through
    /// IDispatch using the DispId.
    /// </summary>
    [Guid("0DA11744-6ABD-49B3-B51D-D3BE01F3AEE9")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IJYSystemConfigInterface
    {
        /// <summary>
        /// Both strings are in/out BSTRs, so the native side may rewrite the configuration ID and
        /// name the caller passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void StartSystemConfig([MarshalAs(UnmanagedType.BStr)] ref string configID, [MarshalAs(UnmanagedType.BStr)] ref string ConfigName);
    }
}
