/*
 * Declares the COM contract through which .NET code drives a native device object with X and Y
 * positions, stepper motion, plates and triggers. None of the members has a body. The runtime
 * forwards each call to the COM object, either through the vtable slot given by declaration order
 * or, for late-bound callers, through IDispatch using the DispId. Strings cross as BSTRs and
 * loosely typed values as VARIANTs, and many arguments are optional VARIANTs that may be left out.
 * The members run in order from device and communication setup, through triggers and accessory
 * status, to stepper, X/Y, plate and stage calls.
 */
namespace TalsaNix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// The Guid must equal the IID the native object accepts in QueryInterface, or casting the
    /// wrapper to this interface throws InvalidCastException. The flags 0x1040 combine
    /// TypeLibTypeFlags.FDispatchable (0x1000) and FDual (0x40), so both vtable and IDispatch calls
    /// apply. A ComImport interface does not put its base interface's slots ahead of its own, so
    /// this list itself must hold every slot after the IDispatch methods, in native order.
    /// Inserting, removing or reordering a member shifts all later slots and sends calls to the
    /// wrong native method.
    /// </summary>
    [ComImport, Guid("78F53AB7-ADAA-456E-A87E-22A1D61B0B1B"), TypeLibType((short) 0x1040)]
    public interface IJYXYStageReqd : IJYAccStepperReqd
    {
        /// <summary>
        /// InternalCall means the runtime supplies the call into the COM object. No member here
        /// uses PreserveSig, so a failing HRESULT becomes an exception such as COMException rather
        /// than a return value. Each declared return value is taken from the native [out, retval]
        /// parameter.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Load();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Save();
        /// <summary>
        /// Every parameter after portNum is an optional VARIANT. A C# caller that leaves one out
        /// passes Type.Missing, which marshals as VT_ERROR carrying DISP_E_PARAMNOTFOUND rather
        /// than as zero or an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void OpenCommunicationsEx([In] jyCommType __MIDL__IJYDeviceReqd0000, [In] int portNum, [Optional, In] [MarshalAs(UnmanagedType.Struct)] object devName, [MarshalAs(UnmanagedType.Struct), Optional, In] object bRate, [MarshalAs(UnmanagedType.Struct), Optional, In] object databits, [Optional, MarshalAs(UnmanagedType.Struct), In] object parityBits, [In, MarshalAs(UnmanagedType.Struct), Optional] object jy_pid_comm_stopbits);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void OpenCommunications();
        /// <summary>
        /// countToSend is an optional VARIANT, so the caller may box any VARIANT-compatible number
        /// into it or leave it out entirely.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void SendString([In, MarshalAs(UnmanagedType.BStr)] string stringToSend, [In, Optional, MarshalAs(UnmanagedType.Struct)] object countToSend);
        /// <summary>
        /// charCount is passed by reference in both directions. The caller's value goes to the
        /// object, and whatever the object writes back replaces it. The returned BSTR is converted
        /// into a managed string.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadString([In, Out] ref int charCount);

        /// <summary>
        /// The getter and setter share one DispId. IDispatch::Invoke tells them apart by
        /// DISPATCH_PROPERTYGET versus DISPATCH_PROPERTYPUT, and the same holds for every
        /// read-write property below.
        /// </summary>
        [DispId(7)]
        string PassThruSendTerminationCharacter { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(8)]
        string FirmwareVersion { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(9)]
        bool Emulating {
            [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(10)]
        string Name { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void CloseCommunications();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void Initialize([In, MarshalAs(UnmanagedType.Struct), Optional] object forceInit, [MarshalAs(UnmanagedType.Struct), Optional, In] object emulate, [MarshalAs(UnmanagedType.Struct), Optional, In] object nonThreaded);
        /// <summary>
        /// UnmanagedType.Error types the value as an HRESULT on the native side, yet it comes back
        /// as a plain int, not as an exception. By HRESULT convention a negative value means
        /// failure; for example, 0x80004005 reads as -2147467259.
        /// </summary>
        [DispId(13)]
        int LastError { [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Error)] get; }
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        void Uninitialize();

        [DispId(15)]
        jyErrDisplayMode ErrDisplayMode { [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// DispId 0x12 is 18 and the next member's 0x13 is 19, followed by decimal 20 on
        /// UpdateCommSetting. The mix of hex and decimal is notation only.
        /// </summary>
        [DispId(0x12)]
        string SupportFilesPath { [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ReadCommSetting([In] jyCommParamType __MIDL__IJYDeviceReqd0001);
        /// <summary>
        /// newVal travels as a VARIANT, so a boxed C# int arrives as VT_I4, a double as VT_R8 and a
        /// string as VT_BSTR. The native side receives whatever type the caller boxed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        void UpdateCommSetting([In] jyCommParamType __MIDL__IJYDeviceReqd0002, [In, MarshalAs(UnmanagedType.Struct)] object newVal);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        bool CheckLightPath([In] int inPort, [In] int outPort);
        /// <summary>
        /// txData is a VARIANT. If a managed byte[] is passed, it arrives as a SAFEARRAY of VT_UI1
        /// inside it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        void WriteI2C([In] int i2cAddr, [In] int length, [MarshalAs(UnmanagedType.Struct), In] object txData);
        /// <summary>
        /// Whatever the object places in rxData is converted back: a SAFEARRAY becomes a managed
        /// array and a scalar becomes its boxed value. The caller should therefore check the
        /// runtime type before casting.
        /// </summary>
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)]
        void ReadI2C([In] int i2cAddr, [In] int length, [MarshalAs(UnmanagedType.Struct)] out object rxData);

        [DispId(0x18)]
        bool InitializeComplete {
            [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        void ValidateHW();

        [DispId(0x1a)]
        string SerialNumber { [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The string is the native retval, and the four version parts come through separate out
        /// ints. All four must be supplied as variables, even when the caller ignores them.
        /// </summary>
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetComponentVersion(out int major, out int minor, out int mini, out int buildNum);
        /// <summary>
        /// This method is void, so the out int is its only result; the same holds for the other
        /// max-count and max-length queries.
        /// </summary>
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall)]
        void DeviceMemorySlotsStringMaxLength(out int maxStringLen);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)]
        void DeviceMemorySlotsStringMaxCount(out int maxMemSlots);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        void DeviceMemorySlotStringWrite([In] int slotIndex, [In, MarshalAs(UnmanagedType.BStr)] string stringToWrite);
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DeviceMemorySlotStringRead([In] int slotIndex);
        [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall)]
        void DeviceMemorySlotsFloatMaxCount(out int maxMemSlots);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)]
        void DeviceMemorySlotFloatWrite([In] int slotIndex, [In] float floatVal);
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall)]
        float DeviceMemorySlotFloatRead([In] int slotIndex);
        [DispId(100), MethodImpl(MethodImplOptions.InternalCall)]
        void Configure();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x65)]
        void Setup();

        [DispId(0x67)]
        string Uniqueid { [DispId(0x67), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x67)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68)]
        jyDeviceClass DeviceClass {
            [DispId(0x68), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x69)]
        jyDeviceType DeviceType {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x69)]
            get;
        }
        /// <summary>
        /// The First and Next calls take no index or cursor, so any progress between them must be
        /// kept inside the COM object, not by the caller. Because pStrVal is an out VARIANT, its
        /// managed type depends on what the object writes into it.
        /// </summary>
        [DispId(0x6c), MethodImpl(MethodImplOptions.InternalCall)]
        void GetFirstSupportedUnits([In] jyUnitsType unitsType, out jyUnits pVal, [Optional, MarshalAs(UnmanagedType.Struct)] out object pStrVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6d)]
        void GetNextSupportedUnits([In] jyUnitsType unitsType, out jyUnits pVal, [MarshalAs(UnmanagedType.Struct), Optional] out object pStrVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(110)]
        void GetDefaultUnits([In] jyUnitsType type, out jyUnits pVal, [Optional, MarshalAs(UnmanagedType.Struct)] out object pStrVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6f)]
        void SetDefaultUnits([In] jyUnitsType type, [In] jyUnits newVal);
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper. Calling
        /// Marshal.ReleaseComObject on it affects every managed reference that shares that wrapper.
        /// </summary>
        [DispId(0x70), MethodImpl(MethodImplOptions.InternalCall)]
        void GetConverterReference([MarshalAs(UnmanagedType.Interface)] out IJYConverter pVal);
        [DispId(0x71)]
        object ControllerChannelIndex { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x71)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x71)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// Each step yields a token, its description and its current value together, so the three
        /// always describe the same operation.
        /// </summary>
        [DispId(0x72), MethodImpl(MethodImplOptions.InternalCall)]
        void GetFirstControllerOperation(out jyKnownControllerSpecificOperations token, [MarshalAs(UnmanagedType.BStr)] out string Description, out double currentValue);
        [DispId(0x73), MethodImpl(MethodImplOptions.InternalCall)]
        void GetNextControllerOperation(out jyKnownControllerSpecificOperations token, [MarshalAs(UnmanagedType.BStr)] out string Description, out double currentValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x74)]
        void SetControllerOperationValue([In] jyKnownControllerSpecificOperations token, [In] double newValue);
        /// <summary>
        /// The current value is the return value and lastSet comes through an out parameter, so
        /// both can be compared after a single call.
        /// </summary>
        [DispId(0x75), MethodImpl(MethodImplOptions.InternalCall)]
        double GetControllerOperationValue([In] jyKnownControllerSpecificOperations token, out double lastSet);
        [DispId(0x76), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsControllerOperationSupported([In] jyKnownControllerSpecificOperations whichOperation);
        /// <summary>
        /// The int result is the native retval and modeName is a separate out BSTR. Both come from
        /// one call, so the number and the name describe the same entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x77)]
        int GetFirstOperatingMode([MarshalAs(UnmanagedType.BStr)] out string modeName);
        [DispId(120), MethodImpl(MethodImplOptions.InternalCall)]
        int GetNextOperatingMode([MarshalAs(UnmanagedType.BStr)] out string modeName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x79)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOperatingModeValue([In] jyDeviceOperatingMode whichOpMode);
        [DispId(0x7a), MethodImpl(MethodImplOptions.InternalCall)]
        void SetOperatingModeValue([In] jyDeviceOperatingMode whichOpMode, [MarshalAs(UnmanagedType.Struct), In] object newOpModeVal);
        [DispId(0x7b), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsOperatingModeSupported([In] jyDeviceOperatingMode opModeToCheck);
        /// <summary>
        /// Input trigger discovery is nested: addresses are walked first, then events for one
        /// address, then signal types for one address and event. The inner walks take values
        /// produced by the outer ones as their inputs.
        /// </summary>
        [DispId(0x7c), MethodImpl(MethodImplOptions.InternalCall)]
        void GetFirstSupportedInputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        [DispId(0x7d), MethodImpl(MethodImplOptions.InternalCall)]
        void GetNextSupportedInputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        [DispId(0x7e), MethodImpl(MethodImplOptions.InternalCall)]
        void GetFirstSupportedInputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        [DispId(0x7f), MethodImpl(MethodImplOptions.InternalCall)]
        void GetNextSupportedInputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        [DispId(0x80), MethodImpl(MethodImplOptions.InternalCall)]
        void GetFirstSupportedInputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x81)]
        void GetNextSupportedInputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        /// <summary>
        /// Enabling, disabling and the Is*Supported and Is*Enabled checks all take the same
        /// address, event and signal-type triple that the discovery walks return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(130)]
        void EnableInputTrigger([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        [DispId(0x83), MethodImpl(MethodImplOptions.InternalCall)]
        void DisableInputTrigger([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        [DispId(0x84), MethodImpl(MethodImplOptions.InternalCall)]
        void DisableAllInputTriggers();
        /// <summary>
        /// The output trigger members mirror the input ones with the same nesting and the same
        /// triple. Only their DispIds and vtable slots differ.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x85)]
        void GetFirstSupportedOutputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x86)]
        void GetNextSupportedOutputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        [DispId(0x87), MethodImpl(MethodImplOptions.InternalCall)]
        void GetFirstSupportedOutputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        [DispId(0x88), MethodImpl(MethodImplOptions.InternalCall)]
        void GetNextSupportedOutputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x89)]
        void GetFirstSupportedOutputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        [DispId(0x8a), MethodImpl(MethodImplOptions.InternalCall)]
        void GetNextSupportedOutputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        [DispId(0x8b), MethodImpl(MethodImplOptions.InternalCall)]
        void EnableOutputTrigger([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        [DispId(0x8c), MethodImpl(MethodImplOptions.InternalCall)]
        void DisableOutputTrigger([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8d)]
        void DisableAllOutputTriggers();
        [DispId(0x8e), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsInputTriggerSupported([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8f)]
        bool IsOutputTriggerSupported([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        [DispId(0x90), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsInputTriggerEnabled([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x91)]
        bool IsOutputTriggerEnabled([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        /// <summary>
        /// msToWait is marked Optional but is a plain int with no default value attribute. A C#
        /// caller that omits it therefore passes 0, not a missing-parameter VARIANT.
        /// </summary>
        [DispId(0x92), MethodImpl(MethodImplOptions.InternalCall)]
        void Shutdown([In, Optional] int msToWait);

        [DispId(0x93)]
        string Description { [DispId(0x93), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x93)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x94), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetDeviceConfigProperty([In] jyDeviceConfigProperty property);
        /// <summary>
        /// Only newVal is required. Any of newVal2 to newVal4 that is left out arrives as a VARIANT
        /// carrying DISP_E_PARAMNOTFOUND.
        /// </summary>
        [DispId(0x95), MethodImpl(MethodImplOptions.InternalCall)]
        void SetDeviceConfigProperty([In] jyDeviceConfigProperty property, [MarshalAs(UnmanagedType.Struct), In] object newVal, [Optional, MarshalAs(UnmanagedType.Struct), In] object newVal2, [Optional, MarshalAs(UnmanagedType.Struct), In] object newVal3, [Optional, MarshalAs(UnmanagedType.Struct), In] object newVal4);
        [DispId(150), MethodImpl(MethodImplOptions.InternalCall)]
        void SetDeviceAddress([In, MarshalAs(UnmanagedType.Struct)] object newAddress);
        /// <summary>
        /// devAddress is an out VARIANT, so the address comes back in whatever type the object
        /// chooses and must be checked before casting.
        /// </summary>
        [DispId(0x97), MethodImpl(MethodImplOptions.InternalCall)]
        void GetDeviceAddress([MarshalAs(UnmanagedType.Struct)] out object devAddress);
        [DispId(0x98), MethodImpl(MethodImplOptions.InternalCall)]
        void RebootDevice();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x99)]
        bool CanDeviceChangeAddress();
        /// <summary>
        /// data is a VARIANT passed by reference in both directions, so the object may replace it
        /// with a different value or type. Read the variable after the call instead of relying on
        /// the value that was passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x9a)]
        void TalkUSB([In] int request, [In] int index, [In] int value, [In] int length, [In] int direction, [MarshalAs(UnmanagedType.Struct), Out, In] ref object data);
        [DispId(0x9b), MethodImpl(MethodImplOptions.InternalCall)]
        void SoftwareAssertHardwareTrigger();

        /// <summary>
        /// DispId 700 is 0x2bc, and the following accessory members use 0x2bd through 0x2bf, so
        /// this group is numbered consecutively from 700.
        /// </summary>
        [DispId(700)]
        jyAccessoryClass AccessoryClass { [DispId(700), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x2bd)]
        jyAccessoryType AccessoryType {
            [DispId(0x2bd), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x2be)]
        bool AccessoryBusy {
            [DispId(0x2be), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x2bf)]
        bool AccessoryReady {
            [DispId(0x2bf), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// devNum is an optional VARIANT on each stepper member. Positions are plain doubles: they
        /// are passed by value to the setter and returned through out parameters by the getters.
        /// </summary>
        [DispId(900), MethodImpl(MethodImplOptions.InternalCall)]
        void SetStepperPosition([In] double newVal, [In, MarshalAs(UnmanagedType.Struct), Optional] object devNum);
        [DispId(0x385), MethodImpl(MethodImplOptions.InternalCall)]
        void GetStepperPosition(out double pVal, [MarshalAs(UnmanagedType.Struct), Optional, In] object devNum);
        [DispId(0x386), MethodImpl(MethodImplOptions.InternalCall)]
        void GetStepperMinPosition(out double pVal, [In, MarshalAs(UnmanagedType.Struct), Optional] object devNum);
        [DispId(0x387), MethodImpl(MethodImplOptions.InternalCall)]
        void GetStepperMaxPosition(out double pVal, [Optional, In, MarshalAs(UnmanagedType.Struct)] object devNum);
        /// <summary>
        /// DispId 0x4b0 is 1200. The X/Y, plate and stage members that follow count up from it to
        /// 0x4c4, which is 1220.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4b0)]
        void SetXPosition([In] double position);
        [DispId(0x4b1), MethodImpl(MethodImplOptions.InternalCall)]
        void SetYPosition([In] double position);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4b2)]
        void GetXPosition(out double position);
        [DispId(0x4b3), MethodImpl(MethodImplOptions.InternalCall)]
        void GetYPosition(out double position);
        /// <summary>
        /// Each limit comes through its own out double, so finding the full X and Y range takes
        /// four calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4b4)]
        void GetMinXPosition(out double position);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4b5)]
        void GetMaxXPosition(out double position);
        [DispId(0x4b6), MethodImpl(MethodImplOptions.InternalCall)]
        void GetMinYPosition(out double position);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4b7)]
        void GetMaxYPosition(out double position);
        /// <summary>
        /// The int is the native retval and Name is an out BSTR. Like the other First and Next
        /// pairs, any position between calls is held by the object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4b8)]
        int GetFirstPlate([MarshalAs(UnmanagedType.BStr)] out string Name);
        [DispId(0x4b9), MethodImpl(MethodImplOptions.InternalCall)]
        int GetNextPlate([MarshalAs(UnmanagedType.BStr)] out string Name);
        [DispId(0x4ba), MethodImpl(MethodImplOptions.InternalCall)]
        int GetCurrentPlate([MarshalAs(UnmanagedType.BStr)] out string Name);
        [DispId(0x4bb), MethodImpl(MethodImplOptions.InternalCall)]
        void SetCurrentPlate([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// value comes back as a VARIANT, so its managed type depends on what the object writes for
        /// the given jyPlateProperty and must be checked before casting.
        /// </summary>
        [DispId(0x4bc), MethodImpl(MethodImplOptions.InternalCall)]
        void GetCurrentPlateProperty([In] jyPlateProperty property, [MarshalAs(UnmanagedType.Struct)] out object value);
        /// <summary>
        /// The arguments are positional in the native call. Swapping two same-typed values, such as
        /// Rows and Columns or xOrigin and yOrigin, compiles without complaint but sends wrong
        /// numbers.
        /// </summary>
        [DispId(0x4bd), MethodImpl(MethodImplOptions.InternalCall)]
        void SetPlateInfo([In, MarshalAs(UnmanagedType.BStr)] string Description, [In] int Rows, [In] int Columns, [In] double xOrigin, [In] double yOrigin, [In] double xSize, [In] double ySize, [In] int token);
        [DispId(0x4be), MethodImpl(MethodImplOptions.InternalCall)]
        void SetStageInfo([In, MarshalAs(UnmanagedType.BStr)] string Description, [In] int caltype, [In] double stpesperinch, [In] double homeX, [In] double homeY);
        /// <summary>
        /// GetStageInfo returns, through out parameters, the same five values in the same order and
        /// types that SetStageInfo takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4bf)]
        void GetStageInfo([MarshalAs(UnmanagedType.BStr)] out string Description, out int caltype, out double stepsperinch, out double homeX, out double homeY);
        /// <summary>
        /// The _SS variants carry the position as a VARIANT instead of a double. The getters'
        /// results must be type-checked, and the setters accept any boxed value the marshaler can
        /// convert.
        /// </summary>
        [DispId(0x4c0), MethodImpl(MethodImplOptions.InternalCall)]
        void GetXPosition_SS([MarshalAs(UnmanagedType.Struct)] out object position_ss);
        [DispId(0x4c1), MethodImpl(MethodImplOptions.InternalCall)]
        void GetYPosition_SS([MarshalAs(UnmanagedType.Struct)] out object position_ss);
        [DispId(0x4c2), MethodImpl(MethodImplOptions.InternalCall)]
        void SetXPosition_SS([MarshalAs(UnmanagedType.Struct), In] object position_ss);
        [DispId(0x4c3), MethodImpl(MethodImplOptions.InternalCall)]
        void SetYPosition_SS([In, MarshalAs(UnmanagedType.Struct)] object position_ss);
        /// <summary>
        /// This is the last declared member and therefore the last vtable slot. Anything added
        /// after it must match a slot the native object actually has at that position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4c4)]
        void SetHomePosition();
    }
}
