/*
 * Declares the managed view of a COM stirrer accessory interface, so .NET code can call an object
 * implemented outside the runtime. Each call passes through the interop layer. Strings travel as
 * BSTRs, object parameters as VARIANTs and bool values as VARIANT_BOOL. Because no member sets
 * PreserveSig, a failing HRESULT from any call is raised as an exception. The interface holds no
 * state of its own, so anything a call remembers between calls lives in the COM object.
 */
namespace TalsaNix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual means callers can reach these members through vtable slots or through IDispatch by
    /// DispId. Both the member order and every DispId value must therefore match the COM server's
    /// definition.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [Guid("C2928100-1CE5-4BFB-9DFD-C3227BBEEC0B")]
    public interface IJYStirrerReqd : IJYAccessoryReqd
    {
        [DispId(1)]
        void Load();
        
        [DispId(2)]
        void Save();
        
        /// <summary>
        /// Each optional object is sent as a VARIANT. A C# caller that leaves one out passes
        /// Type.Missing, which arrives as VT_ERROR with DISP_E_PARAMNOTFOUND. For example,
        /// OpenCommunicationsEx(type, 3) supplies only the first two arguments and marks devName
        /// through jy_pid_comm_stopbits as missing.
        /// </summary>
        [DispId(3)]
        void OpenCommunicationsEx([In] jyCommType __MIDL__IJYDeviceReqd0000, [In] int portNum, [In, Optional, MarshalAs(UnmanagedType.Struct)] object devName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object bRate, [In, Optional, MarshalAs(UnmanagedType.Struct)] object databits, [In, Optional, MarshalAs(UnmanagedType.Struct)] object parityBits, [In, Optional, MarshalAs(UnmanagedType.Struct)] object jy_pid_comm_stopbits);
        
        [DispId(4)]
        void OpenCommunications();
        
        /// <summary>
        /// Omitting countToSend sends a missing-parameter VARIANT, not 0.
        /// </summary>
        [DispId(5)]
        void SendString([In, MarshalAs(UnmanagedType.BStr)] string stringToSend, [In, Optional, MarshalAs(UnmanagedType.Struct)] object countToSend);
        
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadString([Out] [In] ref int charCount);

        /// <summary>
        /// Getter and setter share DispId 7, as COM property accessors do. IDispatch tells them
        /// apart by the property-get or property-put flag, not by the id.
        /// </summary>
        [DispId(7)]
        string PassThruSendTerminationCharacter
        {
            [DispId(7)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(7)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(8)]
        string FirmwareVersion
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(8)]
            get;
        }

        /// <summary>
        /// bool members on this interface marshal by default as VARIANT_BOOL, with -1 for true and
        /// 0 for false on the COM side.
        /// </summary>
        [DispId(9)]
        bool Emulating { [DispId(9)] get; }

        [DispId(10)]
        string Name
        {
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(10)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(11)]
        void CloseCommunications();
        
        /// <summary>
        /// All three arguments are optional VARIANTs, so Initialize() with no arguments sends three
        /// missing-parameter markers.
        /// </summary>
        [DispId(12)]
        void Initialize([In, Optional, MarshalAs(UnmanagedType.Struct)] object forceInit, [In, Optional, MarshalAs(UnmanagedType.Struct)] object emulate, [In, Optional, MarshalAs(UnmanagedType.Struct)] object nonThreaded);

        [DispId(13)]
        int LastError
        {
            // UnmanagedType.Error marks the returned int as an HRESULT value. Reading it hands
            // back the code as a number instead of throwing, unlike a failing HRESULT returned by
            // a call itself.
            [DispId(13)]
            [return: MarshalAs(UnmanagedType.Error)]
            get;
        }
        
        [DispId(14)]
        void Uninitialize();

        [DispId(15)]
        jyErrDisplayMode ErrDisplayMode
        {
            [DispId(15)]
            get;
            [param: In]
            [DispId(15)]
            set;
        }

        /// <summary>
        /// DispIds jump from 15 to 18 here, and later from 101 to 103 and from 105 to 108.
        /// Late-bound callers resolve members by these ids, so the gaps must not be closed by
        /// renumbering.
        /// </summary>
        [DispId(18)]
        string SupportFilesPath
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(18)]
            get;
            [DispId(18)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The VARIANT result becomes a .NET object whose runtime type depends on what the COM
        /// object stored. Callers should check or convert it rather than cast to one fixed type.
        /// </summary>
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ReadCommSetting([In] jyCommParamType __MIDL__IJYDeviceReqd0001);
        
        [DispId(20)]
        void UpdateCommSetting([In] jyCommParamType __MIDL__IJYDeviceReqd0002, [In, MarshalAs(UnmanagedType.Struct)] object newVal);
        
        [DispId(21)]
        bool CheckLightPath([In] int inPort, [In] int outPort);
        
        [DispId(22)]
        void WriteI2C([In] int i2cAddr, [In] int length, [In, MarshalAs(UnmanagedType.Struct)] object txData);
        
        /// <summary>
        /// rxData is out-only. Nothing is sent in, and after the call it holds the returned VARIANT
        /// converted to a .NET object.
        /// </summary>
        [DispId(23)]
        void ReadI2C([In] int i2cAddr, [In] int length, [MarshalAs(UnmanagedType.Struct)] out object rxData);

        [DispId(24)]
        bool InitializeComplete { [DispId(24)] get; }
        
        [DispId(25)]
        void ValidateHW();

        [DispId(26)]
        string SerialNumber
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(26)]
            get;
        }
        
        /// <summary>
        /// The version comes back twice, as the returned BSTR and split into four out ints.
        /// </summary>
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetComponentVersion(out int major, out int minor, out int mini, out int buildNum);
                
        /// <summary>
        /// This method returns void, so the limit is available only through maxStringLen.
        /// </summary>
        [DispId(28)]
        void DeviceMemorySlotsStringMaxLength(out int maxStringLen);
        
        [DispId(29)]
        void DeviceMemorySlotsStringMaxCount(out int maxMemSlots);
        
        [DispId(30)]
        void DeviceMemorySlotStringWrite([In] int slotIndex, [In, MarshalAs(UnmanagedType.BStr)] string stringToWrite);
        
        [DispId(31)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DeviceMemorySlotStringRead([In] int slotIndex);
        
        [DispId(32)]
        void DeviceMemorySlotsFloatMaxCount(out int maxMemSlots);
        
        /// <summary>
        /// floatVal is a 32-bit float. A double such as 0.1 is rounded to the nearest single before
        /// it crosses, and reading the slot back gives that rounded value.
        /// </summary>
        [DispId(33)]
        void DeviceMemorySlotFloatWrite([In] int slotIndex, [In] float floatVal);
        
        [DispId(34)]
        float DeviceMemorySlotFloatRead([In] int slotIndex);
        
        [DispId(100)]
        void Configure();
        
        [DispId(101)]
        void Setup();

        [DispId(103)]
        string Uniqueid
        {
            [DispId(103)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(103)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(104)]
        jyDeviceClass DeviceClass { [DispId(104)] get; }

        [DispId(105)]
        jyDeviceType DeviceType { [DispId(105)] get; }
        
        /// <summary>
        /// GetNextSupportedUnits takes no position argument, so which unit it yields rests on state
        /// inside the COM object rather than on anything the caller passes.
        /// </summary>
        [DispId(108)]
        void GetFirstSupportedUnits([In] jyUnitsType unitsType, out jyUnits pVal, [Out, Optional, MarshalAs(UnmanagedType.Struct)] out object pStrVal);
        
        [DispId(109)]
        void GetNextSupportedUnits([In] jyUnitsType unitsType, out jyUnits pVal, [Out, Optional, MarshalAs(UnmanagedType.Struct)] out object pStrVal);
        
        [DispId(110)]
        void GetDefaultUnits([In] jyUnitsType type, out jyUnits pVal, [Out, Optional, MarshalAs(UnmanagedType.Struct)] out object pStrVal);
        
        [DispId(111)]
        void SetDefaultUnits([In] jyUnitsType type, [In] jyUnits newVal);
        
        /// <summary>
        /// pVal comes back as a COM interface pointer wrapped by the runtime and typed as
        /// IJYConverter.
        /// </summary>
        [DispId(112)]
        void GetConverterReference([Out, MarshalAs(UnmanagedType.Interface)] out IJYConverter pVal);

        /// <summary>
        /// The channel index crosses as a VARIANT both ways, so its .NET type on read depends on
        /// what the object stores.
        /// </summary>
        [DispId(113)]
        object ControllerChannelIndex
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(113)]
            get;
            [DispId(113)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// As with units, GetNextControllerOperation has no position argument. Each call returns a
        /// token, its description and its current value through the three out parameters.
        /// </summary>
        [DispId(114)]
        void GetFirstControllerOperation(out jyKnownControllerSpecificOperations token, [Out, MarshalAs(UnmanagedType.BStr)] out string Description, out double currentValue);
        
        [DispId(115)]
        void GetNextControllerOperation(out jyKnownControllerSpecificOperations token, [Out, MarshalAs(UnmanagedType.BStr)] out string Description, out double currentValue);
        
        [DispId(116)]
        void SetControllerOperationValue([In] jyKnownControllerSpecificOperations token, [In] double newValue);
        
        /// <summary>
        /// The return value and lastSet are separate results. One comes back as the method result
        /// and the other through the out parameter.
        /// </summary>
        [DispId(117)]
        double GetControllerOperationValue([In] jyKnownControllerSpecificOperations token, out double lastSet);
        
        [DispId(118)]
        bool IsControllerOperationSupported([In] jyKnownControllerSpecificOperations whichOperation);
        
        /// <summary>
        /// The mode name comes back through modeName, apart from the returned int.
        /// </summary>
        [DispId(119)]
        int GetFirstOperatingMode([Out, MarshalAs(UnmanagedType.BStr)] out string modeName);
        
        [DispId(120)]
        int GetNextOperatingMode([Out, MarshalAs(UnmanagedType.BStr)] out string modeName);
        
        [DispId(121)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOperatingModeValue([In] jyDeviceOperatingMode whichOpMode);
        
        [DispId(122)]
        void SetOperatingModeValue([In] jyDeviceOperatingMode whichOpMode, [In, MarshalAs(UnmanagedType.Struct)] object newOpModeVal);
        
        [DispId(123)]
        bool IsOperatingModeSupported([In] jyDeviceOperatingMode opModeToCheck);
        
        /// <summary>
        /// Trigger discovery is nested. Addresses come first, then events for one address, then
        /// signal types for one address and event. Enable, Disable, IsSupported and IsEnabled take
        /// that same address, event and signal-type triple.
        /// </summary>
        [DispId(124)]
        void GetFirstSupportedInputTriggerAddress(out int trigAddress, [Out, MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        
        [DispId(125)]
        void GetNextSupportedInputTriggerAddress(out int trigAddress, [Out, MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        
        [DispId(126)]
        void GetFirstSupportedInputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [Out, MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        
        [DispId(127)]
        void GetNextSupportedInputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [Out, MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        
        [DispId(128)]
        void GetFirstSupportedInputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [Out, MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        
        [DispId(129)]
        void GetNextSupportedInputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [Out, MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        
        [DispId(130)]
        void EnableInputTrigger([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        
        [DispId(131)]
        void DisableInputTrigger([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        
        [DispId(132)]
        void DisableAllInputTriggers();
        
        /// <summary>
        /// Output triggers mirror the input-trigger members above with the same nesting and
        /// argument triple.
        /// </summary>
        [DispId(133)]
        void GetFirstSupportedOutputTriggerAddress(out int trigAddress, [Out, MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        
        [DispId(134)]
        void GetNextSupportedOutputTriggerAddress(out int trigAddress, [Out, MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        
        [DispId(135)]
        void GetFirstSupportedOutputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [Out, MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        
        [DispId(136)]
        void GetNextSupportedOutputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [Out, MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        
        [DispId(137)]
        void GetFirstSupportedOutputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [Out, MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        
        [DispId(138)]
        void GetNextSupportedOutputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [Out, MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        
        [DispId(139)]
        void EnableOutputTrigger([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        
        [DispId(140)]
        void DisableOutputTrigger([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        
        [DispId(141)]
        void DisableAllOutputTriggers();
        
        [DispId(142)]
        bool IsInputTriggerSupported([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        
        [DispId(143)]
        bool IsOutputTriggerSupported([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        
        [DispId(144)]
        bool IsInputTriggerEnabled([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        
        [DispId(145)]
        bool IsOutputTriggerEnabled([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        
        /// <summary>
        /// msToWait is an optional int with no default value, so a C# caller that omits it passes 0
        /// rather than a missing-parameter marker.
        /// </summary>
        [DispId(146)]
        void Shutdown([In, Optional] int msToWait);

        [DispId(147)]
        string Description
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(147)]
            get;
            [DispId(147)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(148)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetDeviceConfigProperty([In] jyDeviceConfigProperty property);
        
        /// <summary>
        /// Only newVal is required. newVal2 to newVal4 are optional VARIANTs, so a single-value
        /// property can be set as SetDeviceConfigProperty(p, v).
        /// </summary>
        [DispId(149)]
        void SetDeviceConfigProperty([In] jyDeviceConfigProperty property, [In, MarshalAs(UnmanagedType.Struct)] object newVal, [In, Optional, MarshalAs(UnmanagedType.Struct)] object newVal2, [In, Optional, MarshalAs(UnmanagedType.Struct)] object newVal3, [In, Optional, MarshalAs(UnmanagedType.Struct)] object newVal4);
        
        [DispId(150)]
        void SetDeviceAddress([In, MarshalAs(UnmanagedType.Struct)] object newAddress);
        
        [DispId(151)]
        void GetDeviceAddress([MarshalAs(UnmanagedType.Struct)] out object devAddress);
        
        [DispId(152)]
        void RebootDevice();
        
        [DispId(153)]
        bool CanDeviceChangeAddress();
        
        /// <summary>
        /// data crosses as a VARIANT in both directions. The caller's value is sent, and after the
        /// call the variable holds whatever the object left in the VARIANT, converted back to a
        /// .NET object.
        /// </summary>
        [DispId(154)]
        void TalkUSB([In] int request, [In] int index, [In] int value, [In] int length, [In] int direction, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object data);
        
        [DispId(155)]
        void SoftwareAssertHardwareTrigger();

        /// <summary>
        /// The accessory members from DispId 700 are read-only; no setter is declared.
        /// </summary>
        [DispId(700)]
        jyAccessoryClass AccessoryClass { [DispId(700)] get; }
        
        [DispId(701)]
        jyAccessoryType AccessoryType { [DispId(701)] get; }

        [DispId(702)]
        bool AccessoryBusy { [DispId(702)] get; }

        [DispId(703)]
        bool AccessoryReady { [DispId(703)] get; }

        [DispId(2401)]
        bool StirrerDirection
        {
            [DispId(2401)]
            get;
            [DispId(2401)]
            [param: In]
            set;
        }

        /// <summary>
        /// short marshals as a 16-bit VT_I2, so speeds on this interface range from -32768 to
        /// 32767. An int cast to short in an unchecked context wraps, for example (short)40000
        /// becomes -25536.
        /// </summary>
        [DispId(2402)]
        short StirrerSpeed
        {
            [DispId(2402)]
            get;
            [DispId(2402)]
            [param: In]
            set;
        }

        /// <summary>
        /// IndexerName gives this indexer the member name IsStirrerRunning instead of Item, which
        /// is the name callers using the property form bind to. From C# it is read as stirrer[n]
        /// with a short stirrer number, and it has no setter.
        /// </summary>
        [IndexerName("IsStirrerRunning")]
        [DispId(2403)]
        bool this[[In] short iStirrerNumber] { [DispId(2403)] get; }
        
        /// <summary>
        /// The configuration value comes back only through iConfig as a 16-bit short.
        /// </summary>
        [DispId(2404)]
        void GetStirrerConfig(out short iConfig);
        
        [DispId(2405)]
        void StartAllStirrers();
        
        [DispId(2406)]
        void StopAllStirrers();
        
        /// <summary>
        /// StartOneStirrer and StopOneStirrer take the same short stirrer number as the
        /// IsStirrerRunning indexer, so one number can drive the call and check its result.
        /// </summary>
        [DispId(2407)]
        void StartOneStirrer([In] short iStirrerNumber);
        
        [DispId(2408)]
        void StopOneStirrer([In] short iStirrerNumber);
    }
}
