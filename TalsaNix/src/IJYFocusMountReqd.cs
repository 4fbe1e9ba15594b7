/*
 * Declares a COM-imported interface through which managed code drives an external device object;
 * there is no managed implementation, and every call goes through the runtime's COM wrapper to
 * whatever object answers to the Guid below. Its members cover setup and teardown, raw serial, I2C
 * and USB traffic, memory slots, units, controller operations, operating modes, input and output
 * triggers, and index positions. Strings cross as BSTRs and parameters typed object cross as
 * VARIANTs, so only values the VARIANT marshaller accepts can be passed there. Many results come
 * back through out parameters rather than return values.
 */
namespace TalsaNix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Casting a COM wrapper to this interface issues QueryInterface with this Guid, so the Guid
    /// must match the native interface identifier exactly; a mismatch makes the cast throw
    /// InvalidCastException. ComImport means the runtime supplies the calls and no managed type
    /// implements this interface.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("87C830F9-22AA-440D-AC66-5BDA5A606B1C")]
    public interface IJYFocusMountReqd : IJYAccIndexReqd
    {
        /// <summary>
        /// .NET does not map COM interface inheritance onto vtables, so a ComImport interface lists
        /// every slot itself, and the declaration order here is the vtable order. Moving, removing
        /// or inserting a member shifts every later slot and sends early-bound calls to the wrong
        /// native method. The DispIds serve late-bound IDispatch calls and must stay unchanged for
        /// the same reason. No member sets PreserveSig, so a failing HRESULT from any call is
        /// raised as an exception instead of being returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Load();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void Save();
        /// <summary>
        /// Only the comm type and port number are required. When a C# caller omits any of the five
        /// optional VARIANT arguments, interop passes Type.Missing, which reaches the callee as a
        /// parameter that was not supplied rather than as a null or zero value.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void OpenCommunicationsEx([In] jyCommType __MIDL__IJYDeviceReqd0000, [In] int portNum, [In, MarshalAs(UnmanagedType.Struct), Optional] object devName, [In, MarshalAs(UnmanagedType.Struct), Optional] object bRate, [In, MarshalAs(UnmanagedType.Struct), Optional] object databits, [In, MarshalAs(UnmanagedType.Struct), Optional] object parityBits, [In, Optional, MarshalAs(UnmanagedType.Struct)] object jy_pid_comm_stopbits);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void OpenCommunications();
        /// <summary>
        /// The string travels as a BSTR. countToSend is an optional VARIANT, so leaving it out is
        /// not the same as passing 0.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void SendString([In, MarshalAs(UnmanagedType.BStr)] string stringToSend, [In, MarshalAs(UnmanagedType.Struct), Optional] object countToSend);
        /// <summary>
        /// charCount is passed in both directions: the caller's value goes in, and whatever the
        /// object writes back replaces the caller's variable after the call. The returned BSTR is
        /// converted to a managed string and freed by the marshaller.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        string ReadString([In, Out] ref int charCount);
        /// <summary>
        /// The getter and setter share DispId 7; IDispatch tells them apart by invoke kind
        /// (property get versus property put), not by separate identifiers.
        /// </summary>
        [DispId(7)]
        string PassThruSendTerminationCharacter
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// No setter is declared, so assigning FirmwareVersion does not compile; the same holds for
        /// the other get-only properties below.
        /// </summary>
        [DispId(8)]
        string FirmwareVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// A bool on a COM interface marshals by default as a two-byte VARIANT_BOOL, not a
        /// four-byte Win32 BOOL.
        /// </summary>
        [DispId(9)]
        bool Emulating
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
            get;
        }
        [DispId(10)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void CloseCommunications();
        /// <summary>
        /// All three flags are optional VARIANTs, so a bare Initialize() hands the object three
        /// missing-parameter markers.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In, MarshalAs(UnmanagedType.Struct), Optional] object forceInit, [In, Optional, MarshalAs(UnmanagedType.Struct)] object emulate, [Optional, In, MarshalAs(UnmanagedType.Struct)] object nonThreaded);
        /// <summary>
        /// MarshalAs Error hands the 32-bit error code over as a plain int. Reading a failure code
        /// here raises no exception; only a failing HRESULT from the getter call itself does.
        /// </summary>
        [DispId(13)]
        int LastError
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
            [return: MarshalAs(UnmanagedType.Error)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void Uninitialize();
        /// <summary>
        /// The enum crosses as its underlying integer, so a value the native side returns outside
        /// the declared members still arrives, just without a named constant.
        /// </summary>
        [DispId(15)]
        jyErrDisplayMode ErrDisplayMode
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
            [param: In]
            set;
        }
        [DispId(18)]
        string SupportFilesPath
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// The result is an unwrapped VARIANT typed object, so callers must test its runtime type
        /// (int, string, and so on) before casting.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(19), MethodImpl(MethodImplOptions.InternalCall)]
        object ReadCommSetting([In] jyCommParamType __MIDL__IJYDeviceReqd0001);
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateCommSetting([In] jyCommParamType __MIDL__IJYDeviceReqd0002, [In, MarshalAs(UnmanagedType.Struct)] object newVal);
        /// <summary>
        /// Each port is a plain int with no managed range check; any validation happens on the
        /// native side.
        /// </summary>
        [DispId(21), MethodImpl(MethodImplOptions.InternalCall)]
        bool CheckLightPath([In] int inPort, [In] int outPort);
        /// <summary>
        /// length travels separately from the txData VARIANT, so the two can disagree; nothing here
        /// ties length to the array size.
        /// </summary>
        [DispId(22), MethodImpl(MethodImplOptions.InternalCall)]
        void WriteI2C([In] int i2cAddr, [In] int length, [In, MarshalAs(UnmanagedType.Struct)] object txData);
        /// <summary>
        /// rxData is out-only: the caller's prior value is not sent, and the variable receives
        /// whatever VARIANT the object produces.
        /// </summary>
        [DispId(23), MethodImpl(MethodImplOptions.InternalCall)]
        void ReadI2C([In] int i2cAddr, [In] int length, [MarshalAs(UnmanagedType.Struct)] out object rxData);
        [DispId(24)]
        bool InitializeComplete
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(24)]
            get;
        }
        [DispId(25), MethodImpl(MethodImplOptions.InternalCall)]
        void ValidateHW();
        [DispId(26)]
        string SerialNumber
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(26)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// The version comes back both as a string return and as four separate integers through out
        /// parameters from a single call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(27), MethodImpl(MethodImplOptions.InternalCall)]
        string GetComponentVersion(out int major, out int minor, out int mini, out int buildNum);
        /// <summary>
        /// The limit arrives through an out parameter rather than a return value.
        /// </summary>
        [DispId(28), MethodImpl(MethodImplOptions.InternalCall)]
        void DeviceMemorySlotsStringMaxLength(out int maxStringLen);
        [DispId(29), MethodImpl(MethodImplOptions.InternalCall)]
        void DeviceMemorySlotsStringMaxCount(out int maxMemSlots);
        /// <summary>
        /// slotIndex has no managed bounds check.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall)]
        void DeviceMemorySlotStringWrite([In] int slotIndex, [In, MarshalAs(UnmanagedType.BStr)] string stringToWrite);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(31), MethodImpl(MethodImplOptions.InternalCall)]
        string DeviceMemorySlotStringRead([In] int slotIndex);
        [DispId(32), MethodImpl(MethodImplOptions.InternalCall)]
        void DeviceMemorySlotsFloatMaxCount(out int maxMemSlots);
        [DispId(33), MethodImpl(MethodImplOptions.InternalCall)]
        void DeviceMemorySlotFloatWrite([In] int slotIndex, [In] float floatVal);
        /// <summary>
        /// Float slots use a separate index space with their own count from
        /// DeviceMemorySlotsFloatMaxCount.
        /// </summary>
        [DispId(34), MethodImpl(MethodImplOptions.InternalCall)]
        float DeviceMemorySlotFloatRead([In] int slotIndex);
        [DispId(100), MethodImpl(MethodImplOptions.InternalCall)]
        void Configure();
        [DispId(101), MethodImpl(MethodImplOptions.InternalCall)]
        void Setup();
        [DispId(103)]
        string Uniqueid
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(103)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(103)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(104)]
        jyDeviceClass DeviceClass
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(104)]
            get;
        }
        [DispId(105)]
        jyDeviceType DeviceType
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(105)]
            get;
        }
        /// <summary>
        /// The Next call takes no position argument, so whatever point it continues from is held by
        /// the implementing object, not the caller. pStrVal is an optional out VARIANT beside the
        /// enum value.
        /// </summary>
        [DispId(108), MethodImpl(MethodImplOptions.InternalCall)]
        void GetFirstSupportedUnits([In] jyUnitsType unitsType, out jyUnits pVal, [Optional, MarshalAs(UnmanagedType.Struct)] out object pStrVal);
        [DispId(109), MethodImpl(MethodImplOptions.InternalCall)]
        void GetNextSupportedUnits([In] jyUnitsType unitsType, out jyUnits pVal, [Optional, MarshalAs(UnmanagedType.Struct)] out object pStrVal);
        [DispId(110), MethodImpl(MethodImplOptions.InternalCall)]
        void GetDefaultUnits([In] jyUnitsType type, out jyUnits pVal, [Optional, MarshalAs(UnmanagedType.Struct)] out object pStrVal);
        [DispId(111), MethodImpl(MethodImplOptions.InternalCall)]
        void SetDefaultUnits([In] jyUnitsType type, [In] jyUnits newVal);
        /// <summary>
        /// The out parameter receives a COM interface pointer, which the runtime wraps and casts to
        /// IJYConverter; a Guid mismatch on that interface would fail at this point.
        /// </summary>
        [DispId(112), MethodImpl(MethodImplOptions.InternalCall)]
        void GetConverterReference([MarshalAs(UnmanagedType.Interface)] out IJYConverter pVal);
        /// <summary>
        /// The channel index is a VARIANT, so a get may return an integer, a string or an empty
        /// value depending on the object.
        /// </summary>
        [DispId(113)]
        object ControllerChannelIndex
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(113)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(113)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        /// <summary>
        /// Each call yields a token, its description and its current value together. As with the
        /// units pair, Next relies on position state held by the object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(114)]
        void GetFirstControllerOperation(out jyKnownControllerSpecificOperations token, [MarshalAs(UnmanagedType.BStr)] out string Description, out double currentValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(115)]
        void GetNextControllerOperation(out jyKnownControllerSpecificOperations token, [MarshalAs(UnmanagedType.BStr)] out string Description, out double currentValue);
        [DispId(116), MethodImpl(MethodImplOptions.InternalCall)]
        void SetControllerOperationValue([In] jyKnownControllerSpecificOperations token, [In] double newValue);
        /// <summary>
        /// The return value and lastSet are separate readings from one call.
        /// </summary>
        [DispId(117), MethodImpl(MethodImplOptions.InternalCall)]
        double GetControllerOperationValue([In] jyKnownControllerSpecificOperations token, out double lastSet);
        [DispId(118), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsControllerOperationSupported([In] jyKnownControllerSpecificOperations whichOperation);
        /// <summary>
        /// The int result and the BSTR name come back from one call.
        /// </summary>
        [DispId(119), MethodImpl(MethodImplOptions.InternalCall)]
        int GetFirstOperatingMode([MarshalAs(UnmanagedType.BStr)] out string modeName);
        [DispId(120), MethodImpl(MethodImplOptions.InternalCall)]
        int GetNextOperatingMode([MarshalAs(UnmanagedType.BStr)] out string modeName);
        /// <summary>
        /// The mode value is a VARIANT in both directions, so the type given to
        /// SetOperatingModeValue must be one the object accepts for that mode.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(121), MethodImpl(MethodImplOptions.InternalCall)]
        object GetOperatingModeValue([In] jyDeviceOperatingMode whichOpMode);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(122)]
        void SetOperatingModeValue([In] jyDeviceOperatingMode whichOpMode, [In, MarshalAs(UnmanagedType.Struct)] object newOpModeVal);
        [DispId(123), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsOperatingModeSupported([In] jyDeviceOperatingMode opModeToCheck);
        [DispId(124), MethodImpl(MethodImplOptions.InternalCall)]
        void GetFirstSupportedInputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        [DispId(125), MethodImpl(MethodImplOptions.InternalCall)]
        void GetNextSupportedInputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        [DispId(126), MethodImpl(MethodImplOptions.InternalCall)]
        void GetFirstSupportedInputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        [DispId(127), MethodImpl(MethodImplOptions.InternalCall)]
        void GetNextSupportedInputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        [DispId(128), MethodImpl(MethodImplOptions.InternalCall)]
        void GetFirstSupportedInputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        [DispId(129), MethodImpl(MethodImplOptions.InternalCall)]
        void GetNextSupportedInputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        /// <summary>
        /// Enable, disable and the Is queries take the same address, event and signal-type triple
        /// that the enumeration calls produce.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(130)]
        void EnableInputTrigger([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        [DispId(131), MethodImpl(MethodImplOptions.InternalCall)]
        void DisableInputTrigger([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        [DispId(132), MethodImpl(MethodImplOptions.InternalCall)]
        void DisableAllInputTriggers();
        /// <summary>
        /// The output trigger members mirror the input ones member for member, with DispIds 133 to
        /// 145 in the same order.
        /// </summary>
        [DispId(133), MethodImpl(MethodImplOptions.InternalCall)]
        void GetFirstSupportedOutputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        [DispId(134), MethodImpl(MethodImplOptions.InternalCall)]
        void GetNextSupportedOutputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        [DispId(135), MethodImpl(MethodImplOptions.InternalCall)]
        void GetFirstSupportedOutputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        [DispId(136), MethodImpl(MethodImplOptions.InternalCall)]
        void GetNextSupportedOutputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        [DispId(137), MethodImpl(MethodImplOptions.InternalCall)]
        void GetFirstSupportedOutputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        [DispId(138), MethodImpl(MethodImplOptions.InternalCall)]
        void GetNextSupportedOutputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        [DispId(139), MethodImpl(MethodImplOptions.InternalCall)]
        void EnableOutputTrigger([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        [DispId(140), MethodImpl(MethodImplOptions.InternalCall)]
        void DisableOutputTrigger([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        [DispId(141), MethodImpl(MethodImplOptions.InternalCall)]
        void DisableAllOutputTriggers();
        [DispId(142), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsInputTriggerSupported([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        [DispId(143), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsOutputTriggerSupported([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        [DispId(144), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsInputTriggerEnabled([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        [DispId(145), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsOutputTriggerEnabled([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        /// <summary>
        /// msToWait is an optional int with no declared default; a C# caller that omits it passes
        /// default(int), so Shutdown() sends 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(146)]
        void Shutdown([Optional, In] int msToWait);
        [DispId(147)]
        string Description
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(147)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(147)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Each config property reads back as an untyped VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(148), MethodImpl(MethodImplOptions.InternalCall)]
        object GetDeviceConfigProperty([In] jyDeviceConfigProperty property);
        /// <summary>
        /// Only newVal is required; newVal2 to newVal4 are optional VARIANTs and arrive as missing
        /// markers when left out.
        /// </summary>
        [DispId(149), MethodImpl(MethodImplOptions.InternalCall)]
        void SetDeviceConfigProperty([In] jyDeviceConfigProperty property, [In, MarshalAs(UnmanagedType.Struct)] object newVal, [In, Optional, MarshalAs(UnmanagedType.Struct)] object newVal2, [In, Optional, MarshalAs(UnmanagedType.Struct)] object newVal3, [In, Optional, MarshalAs(UnmanagedType.Struct)] object newVal4);
        /// <summary>
        /// The address is an untyped VARIANT in both directions, so its type depends on the device.
        /// </summary>
        [DispId(150), MethodImpl(MethodImplOptions.InternalCall)]
        void SetDeviceAddress([In, MarshalAs(UnmanagedType.Struct)] object newAddress);
        [DispId(151), MethodImpl(MethodImplOptions.InternalCall)]
        void GetDeviceAddress([MarshalAs(UnmanagedType.Struct)] out object devAddress);
        [DispId(152), MethodImpl(MethodImplOptions.InternalCall)]
        void RebootDevice();
        /// <summary>
        /// 0x99 is 153 and 0x9a is 154, continuing the decimal run from 152 to 155 in hex notation.
        /// </summary>
        [DispId(0x99), MethodImpl(MethodImplOptions.InternalCall)]
        bool CanDeviceChangeAddress();
        /// <summary>
        /// data is an in/out VARIANT passed by ref, so the object can replace it entirely: a caller
        /// reading data after the call may find a different type than it passed.
        /// </summary>
        [DispId(0x9a), MethodImpl(MethodImplOptions.InternalCall)]
        void TalkUSB([In] int request, [In] int index, [In] int value, [In] int length, [In] int direction, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object data);
        [DispId(155), MethodImpl(MethodImplOptions.InternalCall)]
        void SoftwareAssertHardwareTrigger();
        /// <summary>
        /// DispIds 700 to 703 form their own block of read-only accessory state.
        /// </summary>
        [DispId(700)]
        jyAccessoryClass AccessoryClass
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(700)]
            get;
        }
        [DispId(701)]
        jyAccessoryType AccessoryType
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(701)]
            get;
        }
        [DispId(702)]
        bool AccessoryBusy
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(702)]
            get;
        }
        [DispId(703)]
        bool AccessoryReady
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(703)]
            get;
        }
        /// <summary>
        /// 0x320 to 0x323 are 800 to 803, so together with 804 and 805 the position members use a
        /// single consecutive run. devNum is an optional VARIANT on each one.
        /// </summary>
        [DispId(0x320), MethodImpl(MethodImplOptions.InternalCall)]
        void SetIndexPosition([In] int newVal, [Optional, MarshalAs(UnmanagedType.Struct), In] object devNum);
        [DispId(0x321), MethodImpl(MethodImplOptions.InternalCall)]
        void GetIndexPosition(out int pVal, [MarshalAs(UnmanagedType.Struct), Optional, In] object devNum);
        [DispId(0x322), MethodImpl(MethodImplOptions.InternalCall)]
        void GetIndexMinPosition(out int pVal, [MarshalAs(UnmanagedType.Struct), Optional, In] object devNum);
        [DispId(0x323), MethodImpl(MethodImplOptions.InternalCall)]
        void GetIndexMaxPosition(out int pVal, [Optional, MarshalAs(UnmanagedType.Struct), In] object devNum);
        /// <summary>
        /// whichPosition selects the entry, and the info VARIANT has no fixed shape here.
        /// </summary>
        [DispId(804), MethodImpl(MethodImplOptions.InternalCall)]
        void GetExtendedPositionInfo([In] int whichPosition, [MarshalAs(UnmanagedType.Struct)] out object info);
        [DispId(805), MethodImpl(MethodImplOptions.InternalCall)]
        void SetExtendedPositionInfo([In] int whichPosition, [In, MarshalAs(UnmanagedType.Struct)] object info);
        /// <summary>
        /// DispId 2603 stands apart from the other blocks, but Calibrate's vtable slot is still
        /// fixed by its position as the last declaration.
        /// </summary>
        [DispId(2603), MethodImpl(MethodImplOptions.InternalCall)]
        void Calibrate();
    }
}
