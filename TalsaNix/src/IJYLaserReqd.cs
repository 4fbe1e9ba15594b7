/*
 * Declares a COM interface through which managed code drives a native device accessory. It covers
 * communications, I2C and USB transfers, memory slots, units, triggers, operating modes,
 * configuration, and power and emission control. Every member is an InternalCall stub, so the
 * runtime forwards each call to the COM object and marshals strings as BSTRs and object parameters
 * as VARIANTs. The interface derives from IJYAccessoryReqd but declares the device-level members
 * again, because a ComImport interface's vtable is built only from the members it declares itself,
 * in declaration order. No state is kept on the managed side; enumeration positions and device
 * state live in the COM object.
 */
namespace TalsaNix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Casting a runtime-callable wrapper to this interface makes the runtime ask the COM object
    /// for this GUID through QueryInterface; if the object does not implement it, the cast throws
    /// InvalidCastException. FDual means early-bound calls go through the vtable while late-bound
    /// clients use IDispatch with the DispIds, so neither the member order nor any DispId may
    /// change.
    /// </summary>
    [ComImport, Guid("558DC5C7-0702-4CA9-A672-285961F87DB1"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
    public interface IJYLaserReqd : IJYAccessoryReqd
    {
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from this or any other member here is turned into
        /// an exception, typically COMException, instead of being returned, so the void methods
        /// report errors only by throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Load();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Save();
        /// <summary>
        /// The five trailing object parameters are VARIANTs. When a C# caller leaves one out,
        /// Type.Missing is passed and arrives as VT_ERROR with DISP_E_PARAMNOTFOUND, so the COM
        /// side can tell an omitted argument from a supplied one. The first parameter keeps its
        /// MIDL-assigned name; parameter names do not affect vtable calls.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void OpenCommunicationsEx([In] jyCommType __MIDL__IJYDeviceReqd0000, [In] int portNum, [Optional, MarshalAs(UnmanagedType.Struct), In] object devName, [MarshalAs(UnmanagedType.Struct), Optional, In] object bRate, [MarshalAs(UnmanagedType.Struct), In, Optional] object databits, [In, Optional, MarshalAs(UnmanagedType.Struct)] object parityBits, [MarshalAs(UnmanagedType.Struct), In, Optional] object jy_pid_comm_stopbits);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void OpenCommunications();
        /// <summary>
        /// countToSend is optional; if omitted, it reaches the COM side as a missing VARIANT rather
        /// than as a number, so any default count comes from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void SendString([MarshalAs(UnmanagedType.BStr), In] string stringToSend, [MarshalAs(UnmanagedType.Struct), Optional, In] object countToSend);
        /// <summary>
        /// charCount travels in both directions: the caller's value goes in and the value the COM
        /// object writes back replaces it, so C# requires the variable to be assigned before the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadString([In, Out] ref int charCount);

        /// <summary>
        /// The getter and setter share DispId 7, as every read-write property here shares one id;
        /// under IDispatch they are told apart only by the invoke kind, property get versus
        /// property put.
        /// </summary>
        [DispId(7)]
        string PassThruSendTerminationCharacter { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(8)]
        string FirmwareVersion { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(9)]
        bool Emulating { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] get; }

        [DispId(10)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [param: In, MarshalAs(UnmanagedType.BStr)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [return: MarshalAs(UnmanagedType.BStr)] get; }

         [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseCommunications();
        /// <summary>
        /// All three arguments are optional VARIANTs, so Initialize() with no arguments sends three
        /// missing markers and leaves the forceInit, emulate and nonThreaded behaviour to the COM
        /// object.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([Optional, MarshalAs(UnmanagedType.Struct), In] object forceInit, [Optional, In, MarshalAs(UnmanagedType.Struct)] object emulate, [MarshalAs(UnmanagedType.Struct), In, Optional] object nonThreaded);

        /// <summary>
        /// UnmanagedType.Error marks the int as an HRESULT value. Here it is the property's result
        /// rather than a failure of the call, so reading it does not throw even when it holds a
        /// failure code, that is, a negative value.
        /// </summary>
        [DispId(13)]
        int LastError { [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] [return: MarshalAs(UnmanagedType.Error)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void Uninitialize();

        [DispId(15)]
        jyErrDisplayMode ErrDisplayMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] [param: In] set; [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// 0x12 is 18, so DispIds jump from 15 to 18 here. DispIds therefore cannot be inferred
        /// from position and must match the type library exactly.
        /// </summary>
        [DispId(0x12)]
        string SupportFilesPath { [param: MarshalAs(UnmanagedType.BStr), In] [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)] set; [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The jyCommParamType selector decides which setting is read and returned as a VARIANT.
        /// UpdateCommSetting takes its new value as a VARIANT too, so the caller must supply a type
        /// the COM side accepts for that selector, or the failing HRESULT is thrown.
        /// </summary>
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ReadCommSetting([In] jyCommParamType __MIDL__IJYDeviceReqd0001);
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateCommSetting([In] jyCommParamType __MIDL__IJYDeviceReqd0002, [MarshalAs(UnmanagedType.Struct), In] object newVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        bool CheckLightPath([In] int inPort, [In] int outPort);
        /// <summary>
        /// txData is a VARIANT, so a managed byte array travels as a SAFEARRAY. length is passed
        /// separately and is not checked against the array here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        void WriteI2C([In] int i2cAddr, [In] int length, [In, MarshalAs(UnmanagedType.Struct)] object txData);
        /// <summary>
        /// rxData is an out VARIANT whose value and type are created by the COM object, so the
        /// caller must inspect what comes back rather than assume an element type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        void ReadI2C([In] int i2cAddr, [In] int length, [MarshalAs(UnmanagedType.Struct)] out object rxData);

        [DispId(0x18)]
        bool InitializeComplete { [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        void ValidateHW();

        [DispId(0x1a)]
        string SerialNumber { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// One COM call yields all five results: the returned BSTR and the four ints filled through
        /// out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetComponentVersion(out int major, out int minor, out int mini, out int buildNum);
        /// <summary>
        /// The memory-slot members form a string group and a float group, each with its own count
        /// query. Limits come back through out parameters rather than return values, and slot
        /// indexes are passed on without any range check in this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)]
        void DeviceMemorySlotsStringMaxLength(out int maxStringLen);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)]
        void DeviceMemorySlotsStringMaxCount(out int maxMemSlots);
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall)]
        void DeviceMemorySlotStringWrite([In] int slotIndex, [MarshalAs(UnmanagedType.BStr), In] string stringToWrite);
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DeviceMemorySlotStringRead([In] int slotIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)]
        void DeviceMemorySlotsFloatMaxCount(out int maxMemSlots);
        [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall)]
        void DeviceMemorySlotFloatWrite([In] int slotIndex, [In] float floatVal);
        /// <summary>
        /// float is a 4-byte single, so a value such as 0.1 passed to DeviceMemorySlotFloatWrite is
        /// already rounded to about 0.100000001 before it is sent.
        /// </summary>
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall)]
        float DeviceMemorySlotFloatRead([In] int slotIndex);
        /// <summary>
        /// 0x65 is 101, so Configure and Setup take 100 and 101, well after the memory-slot block
        /// ended at 0x22 (34).
        /// </summary>
        [DispId(100), MethodImpl(MethodImplOptions.InternalCall)]
        void Configure();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x65)]
        void Setup();

        [DispId(0x67)]
        string Uniqueid { [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x67), MethodImpl(MethodImplOptions.InternalCall)] set; [DispId(0x67), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x68)]
        jyDeviceClass DeviceClass { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68)] get; }

        [DispId(0x69)]
        jyDeviceType DeviceType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x69)] get; }

        /// <summary>
        /// Each units First method and its Next counterpart share one signature, so one set of
        /// variables can serve a loop. pStrVal is an optional out VARIANT, and any position between
        /// calls is held by the COM object, not by this interface.
        /// </summary>
        [DispId(0x6c), MethodImpl(MethodImplOptions.InternalCall)]
        void GetFirstSupportedUnits([In] jyUnitsType unitsType, out jyUnits pVal, [MarshalAs(UnmanagedType.Struct), Optional] out object pStrVal);
        [DispId(0x6d), MethodImpl(MethodImplOptions.InternalCall)]
        void GetNextSupportedUnits([In] jyUnitsType unitsType, out jyUnits pVal, [Optional, MarshalAs(UnmanagedType.Struct)] out object pStrVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(110)]
        void GetDefaultUnits([In] jyUnitsType type, out jyUnits pVal, [MarshalAs(UnmanagedType.Struct), Optional] out object pStrVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6f)]
        void SetDefaultUnits([In] jyUnitsType type, [In] jyUnits newVal);
        /// <summary>
        /// The out pointer comes back wrapped as a runtime-callable wrapper for IJYConverter,
        /// giving the caller a reference to a separate COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x70)]
        void GetConverterReference([MarshalAs(UnmanagedType.Interface)] out IJYConverter pVal);

        /// <summary>
        /// Typed object and marshalled as a VARIANT, this property can be assigned an int, a string
        /// or another VARIANT-compatible value; the COM object decides which it accepts.
        /// </summary>
        [DispId(0x71)]
        object ControllerChannelIndex { [return: MarshalAs(UnmanagedType.Struct)] [DispId(0x71), MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.Struct), In] [DispId(0x71), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Each call yields three outputs at once: the operation token, a BSTR description and a
        /// double current value.
        /// </summary>
        [DispId(0x72), MethodImpl(MethodImplOptions.InternalCall)]
        void GetFirstControllerOperation(out jyKnownControllerSpecificOperations token, [MarshalAs(UnmanagedType.BStr)] out string Description, out double currentValue);
        [DispId(0x73), MethodImpl(MethodImplOptions.InternalCall)]
        void GetNextControllerOperation(out jyKnownControllerSpecificOperations token, [MarshalAs(UnmanagedType.BStr)] out string Description, out double currentValue);
        [DispId(0x74), MethodImpl(MethodImplOptions.InternalCall)]
        void SetControllerOperationValue([In] jyKnownControllerSpecificOperations token, [In] double newValue);
        /// <summary>
        /// Returns one double directly and a second through lastSet, so a single call gives both.
        /// SetControllerOperationValue sends only newValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x75)]
        double GetControllerOperationValue([In] jyKnownControllerSpecificOperations token, out double lastSet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x76)]
        bool IsControllerOperationSupported([In] jyKnownControllerSpecificOperations whichOperation);
        /// <summary>
        /// Both operating-mode enumerators return an int and give the mode name through an out
        /// BSTR. GetOperatingModeValue and SetOperatingModeValue work with jyDeviceOperatingMode
        /// values and VARIANT payloads.
        /// </summary>
        [DispId(0x77), MethodImpl(MethodImplOptions.InternalCall)]
        int GetFirstOperatingMode([MarshalAs(UnmanagedType.BStr)] out string modeName);
        [DispId(120), MethodImpl(MethodImplOptions.InternalCall)]
        int GetNextOperatingMode([MarshalAs(UnmanagedType.BStr)] out string modeName);
        [DispId(0x79), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOperatingModeValue([In] jyDeviceOperatingMode whichOpMode);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7a)]
        void SetOperatingModeValue([In] jyDeviceOperatingMode whichOpMode, [MarshalAs(UnmanagedType.Struct), In] object newOpModeVal);
        [DispId(0x7b), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsOperatingModeSupported([In] jyDeviceOperatingMode opModeToCheck);
        /// <summary>
        /// The trigger queries nest by parameters. Addresses come first, events take one
        /// trigAddress, and signal types take an address and an event. That (address, event, signal
        /// type) triple is what the Enable, Disable, IsSupported and IsEnabled members take.
        /// </summary>
        [DispId(0x7c), MethodImpl(MethodImplOptions.InternalCall)]
        void GetFirstSupportedInputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d)]
        void GetNextSupportedInputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7e)]
        void GetFirstSupportedInputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7f)]
        void GetNextSupportedInputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x80)]
        void GetFirstSupportedInputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x81)]
        void GetNextSupportedInputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        /// <summary>
        /// 130 decimal sits between 0x81 (129) and 0x83 (131), so the input trigger block runs from
        /// 0x7c (124) to 0x84 (132) without a gap.
        /// </summary>
        [DispId(130), MethodImpl(MethodImplOptions.InternalCall)]
        void EnableInputTrigger([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        [DispId(0x83), MethodImpl(MethodImplOptions.InternalCall)]
        void DisableInputTrigger([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        [DispId(0x84), MethodImpl(MethodImplOptions.InternalCall)]
        void DisableAllInputTriggers();
        /// <summary>
        /// The output trigger members mirror the input ones member for member, at DispIds 0x85
        /// (133) through 0x8d (141).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x85)]
        void GetFirstSupportedOutputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x86)]
        void GetNextSupportedOutputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x87)]
        void GetFirstSupportedOutputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        [DispId(0x88), MethodImpl(MethodImplOptions.InternalCall)]
        void GetNextSupportedOutputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x89)]
        void GetFirstSupportedOutputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        [DispId(0x8a), MethodImpl(MethodImplOptions.InternalCall)]
        void GetNextSupportedOutputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8b)]
        void EnableOutputTrigger([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        [DispId(0x8c), MethodImpl(MethodImplOptions.InternalCall)]
        void DisableOutputTrigger([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        [DispId(0x8d), MethodImpl(MethodImplOptions.InternalCall)]
        void DisableAllOutputTriggers();
        /// <summary>
        /// These four checks take the same triple as EnableInputTrigger and return a bool. By
        /// default, bool on a COM interface marshals as VARIANT_BOOL, with true as -1 and false as
        /// 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8e)]
        bool IsInputTriggerSupported([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8f)]
        bool IsOutputTriggerSupported([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        [DispId(0x90), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsInputTriggerEnabled([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        [DispId(0x91), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsOutputTriggerEnabled([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        /// <summary>
        /// msToWait is optional but declares no default value, so a C# caller that omits it passes
        /// default(int), which is 0.
        /// </summary>
        [DispId(0x92), MethodImpl(MethodImplOptions.InternalCall)]
        void Shutdown([In, Optional] int msToWait);

        [DispId(0x93)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x93)] [param: In, MarshalAs(UnmanagedType.BStr)] set; [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x93), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x94)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetDeviceConfigProperty([In] jyDeviceConfigProperty property);
        /// <summary>
        /// Only newVal is required. newVal2 to newVal4 are sent as missing VARIANTs when left out,
        /// so one method serves properties needing one to four values.
        /// </summary>
        [DispId(0x95), MethodImpl(MethodImplOptions.InternalCall)]
        void SetDeviceConfigProperty([In] jyDeviceConfigProperty property, [In, MarshalAs(UnmanagedType.Struct)] object newVal, [In, MarshalAs(UnmanagedType.Struct), Optional] object newVal2, [Optional, In, MarshalAs(UnmanagedType.Struct)] object newVal3, [Optional, MarshalAs(UnmanagedType.Struct), In] object newVal4);
        [DispId(0x96), MethodImpl(MethodImplOptions.InternalCall)]
        void SetDeviceAddress([MarshalAs(UnmanagedType.Struct), In] object newAddress);
        /// <summary>
        /// The address comes back through an out VARIANT, matching SetDeviceAddress, which also
        /// takes a VARIANT, so its type is whatever the COM object supplies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x97)]
        void GetDeviceAddress([MarshalAs(UnmanagedType.Struct)] out object devAddress);
        [DispId(0x98), MethodImpl(MethodImplOptions.InternalCall)]
        void RebootDevice();
        [DispId(0x99), MethodImpl(MethodImplOptions.InternalCall)]
        bool CanDeviceChangeAddress();
        /// <summary>
        /// data is a VARIANT passed by reference both ways: it carries the caller's value in and
        /// holds whatever the COM object writes on return, possibly of a different type. The five
        /// ints go through without checks here.
        /// </summary>
        [DispId(0x9a), MethodImpl(MethodImplOptions.InternalCall)]
        void TalkUSB([In] int request, [In] int index, [In] int value, [In] int length, [In] int direction, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object data);
        [DispId(0x9b), MethodImpl(MethodImplOptions.InternalCall)]
        void SoftwareAssertHardwareTrigger();

        /// <summary>
        /// 0x2bd is 701, so the four accessory properties take DispIds 700 to 703 in order.
        /// </summary>
        [DispId(700)]
        jyAccessoryClass AccessoryClass { [MethodImpl(MethodImplOptions.InternalCall), DispId(700)] get; }

        [DispId(0x2bd)]
        jyAccessoryType AccessoryType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2bd)] get; }

        [DispId(0x2be)]
        bool AccessoryBusy { [DispId(0x2be), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x2bf)]
        bool AccessoryReady { [DispId(0x2bf), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// 0xb54 is 2900, so GetVersion and the three members after it occupy 2900 through 0xb57
        /// (2903).
        /// </summary>
        [DispId(0xb54), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVersion();

        /// <summary>
        /// A plain int with no range check in this interface, so a value outside 0 to 100 reaches
        /// the COM object unchanged, and any clamping or rejection happens there.
        /// </summary>
        [DispId(0xb55)]
        int PowerPercentage { [param: In] [DispId(0xb55), MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(0xb55)] get; }

        /// <summary>
        /// isSetOn marshals as VARIANT_BOOL, sent as -1 for true and 0 for false. Nothing here ties
        /// this call to SetEmissionLightOff or PowerPercentage, so any required order between them
        /// is enforced, if at all, by the COM object.
        /// </summary>
        [DispId(0xb56), MethodImpl(MethodImplOptions.InternalCall)]
        void SetEmissionLightOn([In] bool isSetOn);
        /// <summary>
        /// Takes its own flag, isSetOff, so calling it with false is a separate request from
        /// calling SetEmissionLightOn; the effect of each value is decided by the COM object.
        /// </summary>
        [DispId(0xb57), MethodImpl(MethodImplOptions.InternalCall)]
        void SetEmissionLightOff([In] bool isSetOff);
    }
}
