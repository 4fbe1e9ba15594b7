/*
 * Declares the managed view of a native COM detector interface that the runtime binds to an
 * existing COM object; no managed code here implements any member. Each call is forwarded to the
 * native object, with strings crossing as BSTRs and loosely typed values as VARIANTs. The members
 * cover connection and identity, units and controller operations, trigger setup, acquisition
 * timing, area layout, and light-source and calibration control. Any state shared between calls,
 * and any call order it needs, lives in the native object and not in these declarations.
 */
namespace TalsaNix
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid is the interface identifier the runtime asks the COM object for when it is cast to
    /// this type, so it must match the native interface exactly. ComImport marks the type as
    /// defined in native code. With no InterfaceType attribute the interface defaults to dual, so
    /// early-bound calls go through vtable slots taken in declaration order.
    /// </summary>
    [Guid("0D684CA0-9552-4B26-B420-2BEE5BD4F1A0")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface IJYCCDReqd : IJYDetectorReqd
    {
        
        /// <summary>
        /// DispId values are the identifiers used for late-bound dispatch calls. They are not
        /// contiguous (16 and 17 are absent before 18), so a new member must not reuse one already
        /// taken. No member uses PreserveSig, so the runtime turns any failing HRESULT returned by
        /// a call into a thrown exception rather than a return code.
        /// </summary>
        [DispId(1)]
        void Load();
        
        [DispId(2)]
        void Save();
        
        /// <summary>
        /// Each optional object parameter is marshalled as a VARIANT. When a C# caller omits one,
        /// the compiler passes Type.Missing, which reaches native code as a missing-parameter
        /// VARIANT and not as an empty value, so the native side can tell omitted arguments from
        /// supplied ones. The first parameter keeps its type-library name as it stands.
        /// </summary>
        [DispId(3)]
        void OpenCommunicationsEx([In()] jyCommType __MIDL__IJYDeviceReqd0000, [In()] int portNum, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object devName, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object bRate, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object databits, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object parityBits, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object jy_pid_comm_stopbits);
        
        [DispId(4)]
        void OpenCommunications();
        
        /// <summary>
        /// When countToSend is omitted, the native side receives a missing-parameter VARIANT, so
        /// the count used in that case is decided there.
        /// </summary>
        [DispId(5)]
        void SendString([In(), MarshalAs(UnmanagedType.BStr)] string stringToSend, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object countToSend);
        
        /// <summary>
        /// charCount is passed by reference in both directions. The caller's value goes in, and the
        /// native side may overwrite it before return, so callers should read the variable back
        /// after the call.
        /// </summary>
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadString([In(), Out()] ref int charCount);
        
        /// <summary>
        /// Both accessors share one DispId, as COM property get and put do, but they still take
        /// separate vtable slots in the order shown, getter first.
        /// </summary>
        [DispId(7)]
        string PassThruSendTerminationCharacter
        {
            [DispId(7)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(7)]
            set;
        }
        
        [DispId(8)]
        string FirmwareVersion
        {
            [DispId(8)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(9)]
        bool Emulating
        {
            [DispId(9)]
            get;
        }
        
        [DispId(10)]
        string Name
        {
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(10)]
            set;
        }
        
        [DispId(11)]
        void CloseCommunications();
        
        [DispId(12)]
        void Initialize([In(), Optional(), MarshalAs(UnmanagedType.Struct)] object forceInit, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object emulate, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object nonThreaded);
        
        /// <summary>
        /// UnmanagedType.Error marshals the getter's result as an HRESULT held in a plain int. The
        /// runtime does not raise it as an exception, so a failure code read here arrives as a
        /// negative number the caller must inspect.
        /// </summary>
        [DispId(13)]
        int LastError
        {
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
            [param: In()]
            [DispId(15)]
            set;
        }
        
        [DispId(18)]
        string SupportFilesPath
        {
            [DispId(18)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(18)]
            set;
        }
        
        /// <summary>
        /// The returned VARIANT is unwrapped into whichever managed type its variant type maps to.
        /// Callers must cast according to what the native side stores for the requested parameter
        /// kind.
        /// </summary>
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ReadCommSetting([In()] jyCommParamType __MIDL__IJYDeviceReqd0001);
        
        /// <summary>
        /// newVal travels as a VARIANT, so the runtime type of the managed value decides the
        /// variant type the native side receives. For example, a boxed int reaches it as a 32-bit
        /// integer, and no conversion to another expected type happens here.
        /// </summary>
        [DispId(20)]
        void UpdateCommSetting([In()] jyCommParamType __MIDL__IJYDeviceReqd0002, [In(), MarshalAs(UnmanagedType.Struct)] object newVal);
        
        [DispId(21)]
        bool CheckLightPath([In()] int inPort, [In()] int outPort);
        
        [DispId(22)]
        void WriteI2C([In()] int i2cAddr, [In()] int length, [In(), MarshalAs(UnmanagedType.Struct)] object txData);
        
        /// <summary>
        /// rxData is filled from the VARIANT the native side writes on return. An empty variant
        /// arrives as null, so callers should check it before casting.
        /// </summary>
        [DispId(23)]
        void ReadI2C([In()] int i2cAddr, [In()] int length, [MarshalAs(UnmanagedType.Struct)] out object rxData);
        
        [DispId(24)]
        bool InitializeComplete
        {
            [DispId(24)]
            get;
        }
        
        [DispId(25)]
        void ValidateHW();
        
        [DispId(26)]
        string SerialNumber
        {
            [DispId(26)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// The version string comes back as the return value, and the four numeric parts come back
        /// through out parameters, so callers must supply variables for all four even if they need
        /// only the string.
        /// </summary>
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetComponentVersion(out int major, out int minor, out int mini, out int buildNum);
        
        /// <summary>
        /// This method and its companions below return counts through out parameters instead of
        /// return values, so the call yields nothing unless the caller reads the variable
        /// afterwards.
        /// </summary>
        [DispId(28)]
        void DeviceMemorySlotsStringMaxLength(out int maxStringLen);
        
        [DispId(29)]
        void DeviceMemorySlotsStringMaxCount(out int maxMemSlots);
        
        [DispId(30)]
        void DeviceMemorySlotStringWrite([In()] int slotIndex, [In(), MarshalAs(UnmanagedType.BStr)] string stringToWrite);
        
        [DispId(31)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DeviceMemorySlotStringRead([In()] int slotIndex);
        
        [DispId(32)]
        void DeviceMemorySlotsFloatMaxCount(out int maxMemSlots);
        
        [DispId(33)]
        void DeviceMemorySlotFloatWrite([In()] int slotIndex, [In()] float floatVal);
        
        [DispId(34)]
        float DeviceMemorySlotFloatRead([In()] int slotIndex);
        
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
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(103)]
            set;
        }
        
        [DispId(104)]
        jyDeviceClass DeviceClass
        {
            [DispId(104)]
            get;
        }
        
        [DispId(105)]
        jyDeviceType DeviceType
        {
            [DispId(105)]
            get;
        }
        
        /// <summary>
        /// The First/Next pairs for units, controller operations, operating modes, gains, ADCs and
        /// reference gains each have identical signatures. Any position in the sequence is held by
        /// the native object. pStrVal is an out parameter, so C# callers must still pass a variable
        /// despite the Optional attribute.
        /// </summary>
        [DispId(108)]
        void GetFirstSupportedUnits([In()] jyUnitsType unitsType, out jyUnits pVal, [Optional(), MarshalAs(UnmanagedType.Struct)] out object pStrVal);
        
        [DispId(109)]
        void GetNextSupportedUnits([In()] jyUnitsType unitsType, out jyUnits pVal, [Optional(), MarshalAs(UnmanagedType.Struct)] out object pStrVal);
        
        [DispId(110)]
        void GetDefaultUnits([In()] jyUnitsType type, out jyUnits pVal, [Optional(), MarshalAs(UnmanagedType.Struct)] out object pStrVal);
        
        [DispId(111)]
        void SetDefaultUnits([In()] jyUnitsType type, [In()] jyUnits newVal);
        
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper. Releasing it
        /// early with Marshal.ReleaseComObject affects every managed reference that shares that
        /// wrapper.
        /// </summary>
        [DispId(112)]
        void GetConverterReference([MarshalAs(UnmanagedType.Interface)] out IJYConverter pVal);
        
        /// <summary>
        /// The value crosses as a VARIANT in both directions. The managed type read back depends on
        /// the variant type the native side stores, not on the type last written.
        /// </summary>
        [DispId(113)]
        object ControllerChannelIndex
        {
            [DispId(113)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            [DispId(113)]
            set;
        }
        
        [DispId(114)]
        void GetFirstControllerOperation(out jyKnownControllerSpecificOperations token, [MarshalAs(UnmanagedType.BStr)] out string Description, out double currentValue);
        
        [DispId(115)]
        void GetNextControllerOperation(out jyKnownControllerSpecificOperations token, [MarshalAs(UnmanagedType.BStr)] out string Description, out double currentValue);
        
        [DispId(116)]
        void SetControllerOperationValue([In()] jyKnownControllerSpecificOperations token, [In()] double newValue);
        
        /// <summary>
        /// The value is returned directly, while lastSet arrives separately through an out
        /// parameter, so one call yields both numbers.
        /// </summary>
        [DispId(117)]
        double GetControllerOperationValue([In()] jyKnownControllerSpecificOperations token, out double lastSet);
        
        [DispId(118)]
        bool IsControllerOperationSupported([In()] jyKnownControllerSpecificOperations whichOperation);
        
        [DispId(119)]
        int GetFirstOperatingMode([MarshalAs(UnmanagedType.BStr)] out string modeName);
        
        [DispId(120)]
        int GetNextOperatingMode([MarshalAs(UnmanagedType.BStr)] out string modeName);
        
        /// <summary>
        /// Operating-mode values are untyped VARIANTs, so the getter's result and the setter's
        /// argument must agree in type with what the native side expects for that mode.
        /// </summary>
        [DispId(121)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOperatingModeValue([In()] jyDeviceOperatingMode whichOpMode);
        
        [DispId(122)]
        void SetOperatingModeValue([In()] jyDeviceOperatingMode whichOpMode, [In(), MarshalAs(UnmanagedType.Struct)] object newOpModeVal);
        
        [DispId(123)]
        bool IsOperatingModeSupported([In()] jyDeviceOperatingMode opModeToCheck);
        
        /// <summary>
        /// The trigger enumerations nest, as their parameters show. Addresses are listed on their
        /// own. Events are listed for one address, and signal types are listed for one address plus
        /// one event. Each level returns a numeric token with a BSTR description.
        /// </summary>
        [DispId(124)]
        void GetFirstSupportedInputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        
        [DispId(125)]
        void GetNextSupportedInputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        
        [DispId(126)]
        void GetFirstSupportedInputTriggerEvent([In()] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        
        [DispId(127)]
        void GetNextSupportedInputTriggerEvent([In()] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        
        [DispId(128)]
        void GetFirstSupportedInputTriggerSignalType([In()] int trigAddress, [In()] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        
        [DispId(129)]
        void GetNextSupportedInputTriggerSignalType([In()] int trigAddress, [In()] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// The same address, event and signal-type triple identifies a trigger across the enable,
        /// disable, supported and enabled calls for both input and output. The enumeration methods
        /// above yield values of exactly these types.
        /// </summary>
        [DispId(130)]
        void EnableInputTrigger([In()] int trigAddress, [In()] jyTriggerEvent @event, [In()] jyTriggerSignalType sigType);
        
        [DispId(131)]
        void DisableInputTrigger([In()] int trigAddress, [In()] jyTriggerEvent @event, [In()] jyTriggerSignalType sigType);
        
        [DispId(132)]
        void DisableAllInputTriggers();
        
        [DispId(133)]
        void GetFirstSupportedOutputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        
        [DispId(134)]
        void GetNextSupportedOutputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        
        [DispId(135)]
        void GetFirstSupportedOutputTriggerEvent([In()] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        
        [DispId(136)]
        void GetNextSupportedOutputTriggerEvent([In()] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        
        [DispId(137)]
        void GetFirstSupportedOutputTriggerSignalType([In()] int trigAddress, [In()] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        
        [DispId(138)]
        void GetNextSupportedOutputTriggerSignalType([In()] int trigAddress, [In()] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        
        [DispId(139)]
        void EnableOutputTrigger([In()] int trigAddress, [In()] jyTriggerEvent @event, [In()] jyTriggerSignalType sigType);
        
        [DispId(140)]
        void DisableOutputTrigger([In()] int trigAddress, [In()] jyTriggerEvent @event, [In()] jyTriggerSignalType sigType);
        
        [DispId(141)]
        void DisableAllOutputTriggers();
        
        [DispId(142)]
        bool IsInputTriggerSupported([In()] int trigAddress, [In()] jyTriggerEvent @event, [In()] jyTriggerSignalType sigType);
        
        [DispId(143)]
        bool IsOutputTriggerSupported([In()] int trigAddress, [In()] jyTriggerEvent @event, [In()] jyTriggerSignalType sigType);
        
        [DispId(144)]
        bool IsInputTriggerEnabled([In()] int trigAddress, [In()] jyTriggerEvent @event, [In()] jyTriggerSignalType sigType);
        
        [DispId(145)]
        bool IsOutputTriggerEnabled([In()] int trigAddress, [In()] jyTriggerEvent @event, [In()] jyTriggerSignalType sigType);
        
        /// <summary>
        /// msToWait is Optional but is a plain int, not a VARIANT. A C# caller that omits it sends
        /// 0, the default of int, and not a missing-parameter marker.
        /// </summary>
        [DispId(146)]
        void Shutdown([In(), Optional()] int msToWait);
        
        [DispId(147)]
        string Description
        {
            [DispId(147)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(147)]
            set;
        }
        
        [DispId(148)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetDeviceConfigProperty([In()] jyDeviceConfigProperty property);
        
        /// <summary>
        /// newVal is required, while up to three further VARIANT values are optional. Omitted
        /// values reach the native side as missing-parameter VARIANTs.
        /// </summary>
        [DispId(149)]
        void SetDeviceConfigProperty([In()] jyDeviceConfigProperty property, [In(), MarshalAs(UnmanagedType.Struct)] object newVal, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object newVal2, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object newVal3, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object newVal4);
        
        [DispId(150)]
        void SetDeviceAddress([In(), MarshalAs(UnmanagedType.Struct)] object newAddress);
        
        [DispId(151)]
        void GetDeviceAddress([MarshalAs(UnmanagedType.Struct)] out object devAddress);
        
        [DispId(152)]
        void RebootDevice();
        
        [DispId(153)]
        bool CanDeviceChangeAddress();
        
        /// <summary>
        /// data is a VARIANT passed by reference. The caller's object is sent in, and the variable
        /// may hold a different object on return, so results must be read from the variable after
        /// the call rather than from an earlier alias of the buffer.
        /// </summary>
        [DispId(154)]
        void TalkUSB([In()] int request, [In()] int index, [In()] int value, [In()] int length, [In()] int direction, [In(), Out(), MarshalAs(UnmanagedType.Struct)] ref object data);
        
        [DispId(155)]
        void SoftwareAssertHardwareTrigger();
        
        [DispId(200)]
        bool AcquisitionBusy();
        
        [DispId(201)]
        void StartAcquisition([In()] bool ShutterOpen);
        
        /// <summary>
        /// dataPtr behaves like the TalkUSB buffer: it is sent in and may be replaced on return, so
        /// the data must be taken from the variable after the call.
        /// </summary>
        [DispId(202)]
        void GetData([In(), Out(), MarshalAs(UnmanagedType.Struct)] ref object dataPtr);
        
        [DispId(203)]
        int DataSize
        {
            [DispId(203)]
            get;
        }
        
        [DispId(204)]
        double IntegrationTime
        {
            [DispId(204)]
            get;
            [param: In()]
            [DispId(204)]
            set;
        }
        
        [DispId(205)]
        int GetFirstGain([MarshalAs(UnmanagedType.BStr)] out string Description);
        
        [DispId(206)]
        int GetNextGain([MarshalAs(UnmanagedType.BStr)] out string Description);
        
        [DispId(207)]
        jyDetectorAccumulationMode AccumulationMode
        {
            [DispId(207)]
            get;
            [param: In()]
            [DispId(207)]
            set;
        }
        
        [DispId(208)]
        int NumberOfAccumulations
        {
            [DispId(208)]
            get;
            [param: In()]
            [DispId(208)]
            set;
        }
        
        [DispId(209)]
        double TimeInterval
        {
            [DispId(209)]
            get;
            [param: In()]
            [DispId(209)]
            set;
        }
        
        [DispId(210)]
        bool ReadyForAcquisition
        {
            [DispId(210)]
            get;
        }
        
        [DispId(211)]
        jyMultiAcqState MultiAcqShutterMode
        {
            [DispId(211)]
            get;
            [param: In()]
            [DispId(211)]
            set;
        }
        
        [DispId(212)]
        void SetMultiAcqDelay([In()] jyMultiAcqState acqState, [In()] double delayForMode);
        
        [DispId(213)]
        double GetMultiAcqDelay([In()] jyMultiAcqState acqState);
        
        [DispId(214)]
        void SetMultiAcqCleanCount([In()] jyMultiAcqState acqState, [In()] int cleansForMode);
        
        [DispId(215)]
        int GetMultiAcqCleanCount([In()] jyMultiAcqState acqState);
        
        [DispId(216)]
        bool MultiAcqHardwareMode
        {
            [DispId(216)]
            get;
            [param: In()]
            [DispId(216)]
            set;
        }
        
        [DispId(217)]
        double MultiAcqTotalTime
        {
            [DispId(217)]
            get;
            [param: In()]
            [DispId(217)]
            set;
        }
        
        [DispId(218)]
        void StopAcquisition();
        
        [DispId(219)]
        void AbortAcquisition();
        
        /// <summary>
        /// The first parameter keeps its type-library name as it stands, and the area count crosses
        /// as a plain int.
        /// </summary>
        [DispId(301)]
        void DefineAcquisitionFormat([In()] jyCCDDataType __MIDL__IJYCCDReqd0000, [In()] int numAreas);
        
        /// <summary>
        /// All geometry and binning values cross as plain 32-bit ints. The managed side does no
        /// range checking, so any validation against the chip size reported by GetChipSize happens
        /// in native code.
        /// </summary>
        [DispId(302)]
        void DefineArea([In()] int areaNum, [In()] int xOrigin, [In()] int yOrigin, [In()] int xSize, [In()] int ySize, [In()] int xBin, [In()] int yBin);
        
        [DispId(303)]
        void SelectADC([In()] jyADCType adc);
        
        [DispId(304)]
        void OpenShutter();
        
        [DispId(305)]
        void CloseShutter();
        
        [DispId(307)]
        int FlushCount
        {
            [DispId(307)]
            get;
            [param: In()]
            [DispId(307)]
            set;
        }
        
        [DispId(308)]
        int Gain
        {
            [DispId(308)]
            get;
            [param: In()]
            [DispId(308)]
            set;
        }
        
        [DispId(310)]
        double CurrentTemperature
        {
            [DispId(310)]
            get;
        }
        
        [DispId(311)]
        double TemperatureSetPoint
        {
            [DispId(311)]
            get;
            [param: In()]
            [DispId(311)]
            set;
        }
        
        [DispId(312)]
        void TriggerEnable([In()] bool trigenable, [In()] int flags);
        
        /// <summary>
        /// Both dimensions come back through out parameters in a single call. GetPixelSpacing below
        /// follows the same pattern.
        /// </summary>
        [DispId(316)]
        void GetChipSize(out int activeXPixels, out int activeYPixels);
        
        [DispId(317)]
        void GetPixelSpacing(out int horizontalPixelSpacing, out int verticalPixelSpacing);
        
        [DispId(318)]
        void DoAcquisition([In()] bool ShutterOpen);
        
        /// <summary>
        /// The result is returned as an interface pointer wrapped for managed use. If the native
        /// side returns a null pointer, callers receive null.
        /// </summary>
        [DispId(319)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYResultsObject GetResult();
        
        [DispId(320)]
        int GetFirstADC([MarshalAs(UnmanagedType.BStr)] out string Description);
        
        [DispId(321)]
        int GetNextADC([MarshalAs(UnmanagedType.BStr)] out string Description);
        
        [DispId(322)]
        int CurrentADC
        {
            [DispId(322)]
            get;
            [param: In()]
            [DispId(322)]
            set;
        }
        
        [DispId(323)]
        int AcquisitionCount
        {
            [DispId(323)]
            get;
            [param: In()]
            [DispId(323)]
            set;
        }
        
        /// <summary>
        /// iMono is passed as a native interface pointer. GetMono is its out-parameter counterpart
        /// and hands back an IJYSystemReqd wrapper.
        /// </summary>
        [DispId(324)]
        void SetMono([In(), MarshalAs(UnmanagedType.Interface)] IJYSystemReqd iMono, [In()] bool onExitPortAxial);
        
        [DispId(325)]
        void SetMonoProperty([In()] jyHardwareProperty whichProperty, [In(), MarshalAs(UnmanagedType.Struct)] object propVal);
        
        /// <summary>
        /// dataObj and the returned IAxis both cross as interface pointers. whichAxis and axisType
        /// select the axis and are passed through unchecked.
        /// </summary>
        [DispId(326)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAxis GetAxisAs([In(), MarshalAs(UnmanagedType.Interface)] IJYDataObject dataObj, [In()] int whichAxis, [In()] jyDataAxisType axisType);
        
        [DispId(327)]
        void SetAreaSubtimer([In()] int areaNum, [In()] double time);
        
        /// <summary>
        /// Unlike its setter, the getter returns the time through an out parameter rather than as a
        /// return value.
        /// </summary>
        [DispId(328)]
        void GetAreaSubtimer([In()] int areaNum, out double time);
        
        [DispId(329)]
        string ChipDescription
        {
            [DispId(329)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(329)]
            set;
        }
        
        [DispId(330)]
        bool DarkSubtract
        {
            [DispId(330)]
            get;
            [param: In()]
            [DispId(330)]
            set;
        }
        
        [DispId(331)]
        void GetMono([MarshalAs(UnmanagedType.Interface)] out IJYSystemReqd iMono);
        
        /// <summary>
        /// position and Units go in, and both ends of the coverage come back through out parameters
        /// in a single call.
        /// </summary>
        [DispId(332)]
        void GetWavelengthCoverage([In()] double position, [In()] jyUnits Units, out double start, out double end);
        
        [DispId(333)]
        double ReadReferenceValue();
        
        [DispId(334)]
        void SetReferenceGain([In()] int gainToken);
        
        [DispId(335)]
        int GetReferenceGain();
        
        [DispId(336)]
        int GetFirstReferenceGain([MarshalAs(UnmanagedType.BStr)] out string gainDescription);
        
        [DispId(337)]
        int GetNextReferenceGain([MarshalAs(UnmanagedType.BStr)] out string gainDescription);
        
        [DispId(338)]
        int ReferenceMode
        {
            [DispId(338)]
            get;
            [param: In()]
            [DispId(338)]
            set;
        }
        
        [DispId(339)]
        bool AutoNormalize
        {
            [DispId(339)]
            get;
            [param: In()]
            [DispId(339)]
            set;
        }
        
        /// <summary>
        /// positions arrives as an untyped object. If the native side places a SAFEARRAY in the
        /// VARIANT, it arrives as a managed array. numCovers is returned separately through its own
        /// out parameter.
        /// </summary>
        [DispId(340)]
        void CalculateRangeModePositions([In()] double desiredBegin, [In()] double desiredEnd, [In()] int pixelOverlap, out int numCovers, [MarshalAs(UnmanagedType.Struct)] out object positions);
        
        [DispId(341)]
        bool LedsOn
        {
            [DispId(341)]
            get;
            [param: In()]
            [DispId(341)]
            set;
        }
        
        [DispId(342)]
        bool HasLaserControl
        {
            [DispId(342)]
            get;
        }
        
        [DispId(343)]
        bool LaserEnabled
        {
            [DispId(343)]
            get;
            [param: In()]
            [DispId(343)]
            set;
        }
        
        [DispId(344)]
        void SetLaserProperty([In()] jyLightSourceProperties propToSet, [In(), MarshalAs(UnmanagedType.Struct)] object propVal);
        
        [DispId(345)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetLaserProperty([In()] jyLightSourceProperties propToGet);
        
        [DispId(346)]
        bool HasLampControl
        {
            [DispId(346)]
            get;
        }
        
        [DispId(347)]
        bool LampEnabled
        {
            [DispId(347)]
            get;
            [param: In()]
            [DispId(347)]
            set;
        }
        
        [DispId(348)]
        void SetLampProperty([In()] jyLightSourceProperties propToSet, [In(), MarshalAs(UnmanagedType.Struct)] object propVal);
        
        [DispId(349)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetLampProperty([In()] jyLightSourceProperties propToGet);
        
        [DispId(350)]
        void LampFire();
        
        /// <summary>
        /// Coefficients come back one float per call. No count is returned, so how many are
        /// available is decided by the native side.
        /// </summary>
        [DispId(351)]
        float GetFirstCalibrationCoefficient();
        
        [DispId(352)]
        float GetNextCalibrationCoefficient();
        
        [DispId(353)]
        jyCCDLinearizationMode LinearizationMode
        {
            [DispId(353)]
            get;
            [param: In()]
            [DispId(353)]
            set;
        }
        
        /// <summary>
        /// A managed float array passed here is marshalled as a VARIANT holding a SAFEARRAY of
        /// 4-byte floats. The getter returns its parameters through an out VARIANT that must be
        /// cast back by the caller.
        /// </summary>
        [DispId(354)]
        void SetLinearizationParams([In(), MarshalAs(UnmanagedType.Struct)] object vtArrayFltParams);
        
        [DispId(355)]
        void GetLinearizationParams([MarshalAs(UnmanagedType.Struct)] out object vtArrayFltParams);
    }
}
