/*
 * Declares the COM dual interface that managed code uses to talk to a temperature-controller
 * object. It has no managed implementation: every call goes through the runtime callable wrapper
 * to the COM object. Early-bound callers reach each member by its vtable slot, which follows
 * declaration order. Late-bound callers reach it through IDispatch by its DispId. All state,
 * including setpoints, the setpoint table, triggers and communication settings, lives in the COM
 * object. Parameters typed as object are marshaled as VARIANTs, so their runtime type is whatever
 * the object stores or the caller passes.
 */
namespace TalsaNix {
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface IID. Casting a wrapper to this interface queries the object for
    /// that IID, and the cast throws InvalidCastException if the object does not support it.
    /// Changing the Guid therefore breaks every cast.
    /// </summary>
    [ComImport]
    [Guid("F9412F3B-7EA9-42C4-988A-B13AC60179FF")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IJYTemperatureControllerReqd : IJYAccessoryReqd {
        /// <summary>
        /// None of these methods sets PreserveSig, so a failing HRESULT from the object comes back
        /// as an exception, typically a COMException, rather than as a return value.
        /// </summary>
        [DispId(1)]
        void Load();
        
        [DispId(2)]
        void Save();
        
        /// <summary>
        /// The first parameter keeps its generated name as it stands. The five trailing VARIANT
        /// parameters are optional, so callers may pass only the communication type and port
        /// number.
        /// </summary>
        [DispId(3)]
        void OpenCommunicationsEx(
            [In] jyCommType __MIDL__IJYDeviceReqd0000, 
            [In] int portNum, 
            [In, Optional, MarshalAs(UnmanagedType.Struct)] object devName, 
            [In, Optional, MarshalAs(UnmanagedType.Struct)] object bRate, 
            [In, Optional, MarshalAs(UnmanagedType.Struct)] object databits, 
            [In, Optional, MarshalAs(UnmanagedType.Struct)] object parityBits, 
            [In, Optional, MarshalAs(UnmanagedType.Struct)] object jy_pid_comm_stopbits);
        
        [DispId(4)]
        void OpenCommunications();
        
        /// <summary>
        /// countToSend is an optional VARIANT, not an int, so any numeric type the object accepts
        /// may be passed or it may be left out.
        /// </summary>
        [DispId(5)]
        void SendString(
            [In, MarshalAs(UnmanagedType.BStr)] string stringToSend, 
            [In, Optional, MarshalAs(UnmanagedType.Struct)] object countToSend);
        
        /// <summary>
        /// charCount is both sent and returned: the caller's value goes to the object, and the
        /// variable holds the object's value when the call returns.
        /// </summary>
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadString([In, Out] ref int charCount);
        
        /// <summary>
        /// Getter and setter share one DispId because IDispatch tells a property get from a
        /// property put by the invoke flag, not by the id.
        /// </summary>
        [DispId(7)]
        string PassThruSendTerminationCharacter { [DispId(7)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(7)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        
        [DispId(8)]
        string FirmwareVersion { [DispId(8)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        [DispId(9)]
        bool Emulating { [DispId(9)] get; }
        
        [DispId(10)]
        string Name { [DispId(10)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(10)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        
        [DispId(11)]
        void CloseCommunications();
        
        /// <summary>
        /// All three flags are optional VARIANTs, so a bare Initialize() call is valid and the
        /// object chooses how to treat omitted arguments.
        /// </summary>
        [DispId(12)]
        void Initialize(
            [In, Optional, MarshalAs(UnmanagedType.Struct)] object forceInit, 
            [In, Optional, MarshalAs(UnmanagedType.Struct)] object emulate, 
            [In, Optional, MarshalAs(UnmanagedType.Struct)] object nonThreaded);
        
        /// <summary>
        /// MarshalAs Error passes the value through as a raw HRESULT in an int, so reading
        /// LastError never throws on a failure code; callers must test the value themselves.
        /// </summary>
        [DispId(13)]
        int LastError { [DispId(13)] [return: MarshalAs(UnmanagedType.Error)] get; }
        
        [DispId(14)]
        void Uninitialize();
        
        [DispId(15)]
        jyErrDisplayMode ErrDisplayMode { [DispId(15)] get; [DispId(15)] [param: In] set; }
        
        [DispId(18)]
        string SupportFilesPath { [DispId(18)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(18)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// ReadCommSetting and UpdateCommSetting are keyed by the same jyCommParamType. The value
        /// moves as a VARIANT, so the caller must cast the result to whatever type the object
        /// returns for that setting.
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
        /// rxData comes back as a VARIANT that the object fills. The caller receives whatever array
        /// or value type the object puts in it, with length passed separately.
        /// </summary>
        [DispId(23)]
        void ReadI2C([In] int i2cAddr, [In] int length, [Out, MarshalAs(UnmanagedType.Struct)] out object rxData);
        
        [DispId(24)]
        bool InitializeComplete { [DispId(24)] get; }
        
        [DispId(25)]
        void ValidateHW();
        
        [DispId(26)]
        string SerialNumber { [DispId(26)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        /// <summary>
        /// The version is returned twice: as the string result and as four out integers.
        /// </summary>
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetComponentVersion(out int major, out int minor, out int mini, out int buildNum);
        
        /// <summary>
        /// The slot limits come back through out parameters, not return values, so callers need
        /// local variables to receive them.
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
        
        [DispId(33)]
        void DeviceMemorySlotFloatWrite([In] int slotIndex, [In] float floatVal);
        
        [DispId(34)]
        float DeviceMemorySlotFloatRead([In] int slotIndex);
        
        [DispId(100)]
        void Configure();
        
        [DispId(101)]
        void Setup();
        
        [DispId(103)]
        string Uniqueid { [DispId(103)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(103)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        
        [DispId(104)]
        jyDeviceClass DeviceClass { [DispId(104)] get; }
        
        [DispId(105)]
        jyDeviceType DeviceType { [DispId(105)] get; }
        
        /// <summary>
        /// GetFirstSupportedUnits and GetNextSupportedUnits share one signature. The optional out
        /// VARIANT carries a text form next to the jyUnits value.
        /// </summary>
        [DispId(108)]
        void GetFirstSupportedUnits([In] jyUnitsType unitsType, out jyUnits pVal, [Optional, MarshalAs(UnmanagedType.Struct)] out object pStrVal);
        
        [DispId(109)]
        void GetNextSupportedUnits([In] jyUnitsType unitsType, out jyUnits pVal, [Optional, MarshalAs(UnmanagedType.Struct)] out object pStrVal);
        
        [DispId(110)]
        void GetDefaultUnits([In] jyUnitsType type, out jyUnits pVal, [Optional, MarshalAs(UnmanagedType.Struct)] out object pStrVal);
        
        [DispId(111)]
        void SetDefaultUnits([In] jyUnitsType type, [In] jyUnits newVal);
        
        /// <summary>
        /// The converter is marshaled as a COM interface pointer, so the caller receives a separate
        /// runtime callable wrapper for it.
        /// </summary>
        [DispId(112)]
        void GetConverterReference([MarshalAs(UnmanagedType.Interface)] out IJYConverter pVal);
        
        /// <summary>
        /// ControllerChannelIndex is a VARIANT property, so both reads and writes go through
        /// object, not int.
        /// </summary>
        [DispId(113)]
        object ControllerChannelIndex { [DispId(113)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(113)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        
        /// <summary>
        /// Each operation pair yields a token, its description and its current value. The same
        /// token is what SetControllerOperationValue, GetControllerOperationValue and
        /// IsControllerOperationSupported take.
        /// </summary>
        [DispId(114)]
        void GetFirstControllerOperation(out jyKnownControllerSpecificOperations token, [MarshalAs(UnmanagedType.BStr)] out string Description, out double currentValue);
        
        [DispId(115)]
        void GetNextControllerOperation(out jyKnownControllerSpecificOperations token, [MarshalAs(UnmanagedType.BStr)] out string Description, out double currentValue);
        
        [DispId(116)]
        void SetControllerOperationValue([In] jyKnownControllerSpecificOperations token, [In] double newValue);
        
        /// <summary>
        /// Returns one value and also hands back lastSet through an out parameter, so a single call
        /// gives two readings for the token.
        /// </summary>
        [DispId(117)]
        double GetControllerOperationValue([In] jyKnownControllerSpecificOperations token, out double lastSet);
        
        [DispId(118)]
        bool IsControllerOperationSupported([In] jyKnownControllerSpecificOperations whichOperation);
        
        /// <summary>
        /// GetFirstOperatingMode and GetNextOperatingMode return an int and put the mode name in an
        /// out string.
        /// </summary>
        [DispId(119)]
        int GetFirstOperatingMode([MarshalAs(UnmanagedType.BStr)] out string modeName);
        
        [DispId(120)]
        int GetNextOperatingMode([MarshalAs(UnmanagedType.BStr)] out string modeName);
        
        [DispId(121)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOperatingModeValue([In] jyDeviceOperatingMode whichOpMode);
        
        [DispId(122)]
        void SetOperatingModeValue([In] jyDeviceOperatingMode whichOpMode, [In, MarshalAs(UnmanagedType.Struct)] object newOpModeVal);
        
        [DispId(123)]
        bool IsOperatingModeSupported([In] jyDeviceOperatingMode opModeToCheck);
        
        /// <summary>
        /// The trigger queries nest. Addresses are listed with no input, events take an address,
        /// and signal types take an address and an event. The enable, disable, supported and
        /// enabled checks all take that same address, event and signal-type triple.
        /// </summary>
        [DispId(124)]
        void GetFirstSupportedInputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        
        [DispId(125)]
        void GetNextSupportedInputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        
        [DispId(126)]
        void GetFirstSupportedInputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        
        [DispId(127)]
        void GetNextSupportedInputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        
        [DispId(128)]
        void GetFirstSupportedInputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        
        [DispId(129)]
        void GetNextSupportedInputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        
        [DispId(130)]
        void EnableInputTrigger([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        
        [DispId(131)]
        void DisableInputTrigger([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        
        [DispId(132)]
        void DisableAllInputTriggers();
        
        /// <summary>
        /// The output-trigger members mirror the input-trigger members at DispIds 133 to 145, with
        /// the same nested address, event and signal-type arguments.
        /// </summary>
        [DispId(133)]
        void GetFirstSupportedOutputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        
        [DispId(134)]
        void GetNextSupportedOutputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        
        [DispId(135)]
        void GetFirstSupportedOutputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        
        [DispId(136)]
        void GetNextSupportedOutputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        
        [DispId(137)]
        void GetFirstSupportedOutputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        
        [DispId(138)]
        void GetNextSupportedOutputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        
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
        /// msToWait is optional, so Shutdown() may be called with no arguments.
        /// </summary>
        [DispId(146)]
        void Shutdown([In, Optional] int msToWait);
        
        [DispId(147)]
        string Description { [DispId(147)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(147)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        
        [DispId(148)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetDeviceConfigProperty([In] jyDeviceConfigProperty property);
        
        /// <summary>
        /// Only newVal is required. newVal2 to newVal4 are optional VARIANTs for properties that
        /// take more than one value, and GetDeviceConfigProperty reads back a single VARIANT for
        /// the same key.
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
        /// data is an in/out VARIANT: its value is passed to the object, and the variable is
        /// replaced with the object's value on return.
        /// </summary>
        [DispId(154)]
        void TalkUSB([In] int request, [In] int index, [In] int value, [In] int length, [In] int direction, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object data);
        
        [DispId(155)]
        void SoftwareAssertHardwareTrigger();
        
        /// <summary>
        /// These four accessory properties are read-only; their DispIds sit apart from the device
        /// members above.
        /// </summary>
        [DispId(700)]
        jyAccessoryClass AccessoryClass { [DispId(700)] get; }
        
        [DispId(701)]
        jyAccessoryType AccessoryType { [DispId(701)] get; }
        
        [DispId(702)]
        bool AccessoryBusy { [DispId(702)] get; }
        
        [DispId(703)]
        bool AccessoryReady { [DispId(703)] get; }
        
        /// <summary>
        /// The reading comes back through an out double. sensor is optional, so a call may give
        /// only the out argument.
        /// </summary>
        [DispId(1800)]
        void GetCurrentTemperature(out double actualTemperature, [In, Optional] int sensor);
        
        [DispId(1801)]
        void SetActiveSensor([In] int sensor);
        
        [DispId(1802)]
        bool enabled { [DispId(1802)] get; [DispId(1802)] [param: In] set; }
        
        [DispId(1803)]
        double SetPoint { [DispId(1803)] get; [DispId(1803)] [param: In] set; }
        
        [DispId(1804)]
        double TemperatureLimitHi { [DispId(1804)] get; [DispId(1804)] [param: In] set; }
        
        [DispId(1805)]
        double TemperatureLimitLo { [DispId(1805)] get; [DispId(1805)] [param: In] set; }
        
        /// <summary>
        /// GetFirstTableSetPoint returns void while GetNextTableSetPoint returns a bool, so the
        /// bool from Next is the only status either method gives. Both return the same setpoint,
        /// tolerance and eq_time triple that AddSetPointToTable takes.
        /// </summary>
        [DispId(1806)]
        void GetFirstTableSetPoint(out double SetPoint, out double tolerance, out double eq_time);
        
        [DispId(1807)]
        bool GetNextTableSetPoint(out double SetPoint, out double tolerance, out double eq_time);
        
        [DispId(1808)]
        void ClearTemperatureTable();
        
        [DispId(1809)]
        void AddSetPointToTable([In] double SetPoint, [In] double tolerance, [In] double eq_time);
        
        /// <summary>
        /// bShowUI is optional, so WaitForTemp() may be called with no arguments.
        /// </summary>
        [DispId(1810)]
        void WaitForTemp([In, Optional] bool bShowUI);
        
        /// <summary>
        /// putDefaultSetPoint and getDefaultSetPoint move the same setpoint, tolerance and eq_time
        /// triple, one as inputs and the other as out parameters.
        /// </summary>
        [DispId(1811)]
        void putDefaultSetPoint([In] double SetPoint, [In] double tolerance, [In] double eq_time);
        
        [DispId(1812)]
        void getDefaultSetPoint(out double SetPoint, out double tolerance, out double eq_time);
        
        /// <summary>
        /// The validity flag comes back through an out bool, not a return value.
        /// </summary>
        [DispId(1813)]
        void isTemperatureValid(out bool isValid);
        
        [DispId(1814)]
        int TemperatureStatus { [DispId(1814)] get; [DispId(1814)] [param: In] set; }
        
        [DispId(1815)]
        double tolerance { [DispId(1815)] get; [DispId(1815)] [param: In] set; }
        
        [DispId(1816)]
        double EqTime { [DispId(1816)] get; [DispId(1816)] [param: In] set; }
        
        [DispId(1817)]
        bool Circulate { [DispId(1817)] get; [DispId(1817)] [param: In] set; }
        
        [DispId(1818)]
        int GetActiveSensor();
        
        /// <summary>
        /// The resting temperature is declared as two plain methods at separate DispIds, not as one
        /// property, so late-bound callers invoke them as methods.
        /// </summary>
        [DispId(1819)]
        void get_RestingTemperature(out double restingtemp);
        
        [DispId(1820)]
        void put_RestingTemperature([In] double restingtemp);
    }
}
