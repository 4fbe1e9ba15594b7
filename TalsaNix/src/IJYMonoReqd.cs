/*
 * Declares the managed view of a native COM interface. None of its members has managed code: each
 * call goes through the runtime callable wrapper to one native object, which holds whatever state
 * the calls share. Strings cross the boundary as BSTR, object parameters as VARIANT, and enums and
 * numbers by value. No member uses PreserveSig, so the native HRESULT stays hidden: a failing one
 * is raised as an exception, and a declared return value comes from the native out-retval
 * parameter.
 */
namespace TalsaNix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface ID that the runtime passes to QueryInterface when a COM object is
    /// cast to this type, so changing it makes those casts throw InvalidCastException. With
    /// ComImport and no InterfaceType attribute, the interface is treated as dual. C# calls go
    /// through the vtable by position, while late-bound callers reach members through IDispatch by
    /// DispId.
    /// </summary>
    [ComImport, Guid("7963F672-D074-4F67-B15C-AF022065927E"), TypeLibType((short) 0x1040)]
    public interface IJYMonoReqd : IJYSystemReqd
    {
        /// <summary>
        /// Vtable slots follow declaration order in this interface, not the DispIds. Inserting,
        /// removing or reordering any member shifts every later slot, so early-bound calls land on
        /// the wrong native method. A ComImport interface does not reuse the base interface's
        /// slots, so every member is declared here in full, including those that IJYSystemReqd also
        /// declares.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Load();
        /// <summary>
        /// DispIds 1 and 2 only route late-bound calls. Swapping the numbers changes what IDispatch
        /// callers reach, but it leaves the early-bound vtable slots alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void Save();
        /// <summary>
        /// Only the comm type and port number are required. If a C# caller omits one of the five
        /// Optional object parameters, it passes Type.Missing, which marshals as a VT_ERROR VARIANT
        /// holding DISP_E_PARAMNOTFOUND. The native side therefore sees "not supplied" rather than
        /// zero or an empty string. Parameter names such as __MIDL__IJYDeviceReqd0000 have no
        /// effect on calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void OpenCommunicationsEx([In] jyCommType __MIDL__IJYDeviceReqd0000, [In] int portNum, [In, MarshalAs(UnmanagedType.Struct), Optional] object devName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object bRate, [In, Optional, MarshalAs(UnmanagedType.Struct)] object databits, [In, Optional, MarshalAs(UnmanagedType.Struct)] object parityBits, [In, Optional, MarshalAs(UnmanagedType.Struct)] object jy_pid_comm_stopbits);
        /// <summary>
        /// No port or line settings cross the boundary here, so whatever this opens is chosen by
        /// state already inside the native object.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OpenCommunications();
        /// <summary>
        /// countToSend is an optional VARIANT that nothing on the managed side derives from
        /// stringToSend. If it is omitted it arrives as the missing marker, not as the string's
        /// length.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SendString([In, MarshalAs(UnmanagedType.BStr)] string stringToSend, [Optional, In, MarshalAs(UnmanagedType.Struct)] object countToSend);
        /// <summary>
        /// charCount is passed by reference in both directions: the caller's value goes in, and the
        /// native value replaces it on return. For example, if 64 is sent and the native side
        /// writes back 10, reusing the same variable sends 10 on the next read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadString([In, Out] ref int charCount);
        /// <summary>
        /// The getter and setter share DispId 7, as COM property accessors do, and IDispatch tells
        /// them apart by invoke kind. Each accessor takes its own vtable slot, in the order
        /// written: get, then set.
        /// </summary>
        [DispId(7)]
        string PassThruSendTerminationCharacter { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)] [return: MarshalAs(UnmanagedType.BStr)]
        get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)] [param: In, MarshalAs(UnmanagedType.BStr)]
        set; }
        /// <summary>
        /// Only a getter is declared, so the property takes one vtable slot and assigning to it
        /// fails at compile time.
        /// </summary>
        [DispId(8)]
        string FirmwareVersion { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)] [return: MarshalAs(UnmanagedType.BStr)]
        get; }
        /// <summary>
        /// In COM interface methods, bool marshals as a 2-byte VARIANT_BOOL. Any nonzero native
        /// value reads as true.
        /// </summary>
        [DispId(9)]
        bool Emulating { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        get; }
        /// <summary>
        /// A null string passed to the setter crosses as a null BSTR. The marshaller does not turn
        /// it into an empty string.
        /// </summary>
        [DispId(10)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)] [return: MarshalAs(UnmanagedType.BStr)]
        get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)] [param: In, MarshalAs(UnmanagedType.BStr)]
        set; }
        /// <summary>
        /// This takes a slot between Name and Initialize. Moving it in the source would shift every
        /// later slot, even though its DispId stays 11.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        void CloseCommunications();
        /// <summary>
        /// All three arguments are optional VARIANTs. Passing false explicitly sends a VT_BOOL
        /// VARIANT, which the native side can tell apart from an omitted argument sent as the
        /// missing marker.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        void Initialize([In, Optional, MarshalAs(UnmanagedType.Struct)] object forceInit, [In, Optional, MarshalAs(UnmanagedType.Struct)] object emulate, [In, Optional, MarshalAs(UnmanagedType.Struct)] object nonThreaded);
        /// <summary>
        /// UnmanagedType.Error types the value as an HRESULT code. Because it is a property return
        /// value, it comes back as a plain int and is not thrown. A code with its high bit set
        /// reads as a negative int.
        /// </summary>
        [DispId(13)]
        int LastError { [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Error)]
        get; }
        /// <summary>
        /// Uninitialize keeps DispId 14 and the slot right after LastError's getter.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Uninitialize();
        /// <summary>
        /// The enum crosses as its underlying integer. A value outside the enum's declared members
        /// is still sent unchanged.
        /// </summary>
        [DispId(15)]
        jyErrDisplayMode ErrDisplayMode { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        get; [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In]
        set; }
        /// <summary>
        /// The DispIds jump from 15 to 18. Gaps are harmless, because IDispatch matches by number
        /// and the vtable matches by position.
        /// </summary>
        [DispId(18)]
        string SupportFilesPath { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(18)] [return: MarshalAs(UnmanagedType.BStr)]
        get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(18)] [param: In, MarshalAs(UnmanagedType.BStr)]
        set; }
        /// <summary>
        /// 0x13 is 19, which continues the run after 18; writing it in hex changes nothing. The
        /// returned VARIANT arrives boxed, so the caller must cast it to whatever type the native
        /// side stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ReadCommSetting([In] jyCommParamType __MIDL__IJYDeviceReqd0001);
        /// <summary>
        /// The boxed .NET type of newVal decides the VARIANT type sent: an int goes as VT_I4 and a
        /// double as VT_R8. The same number can therefore reach native code as different types.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UpdateCommSetting([In] jyCommParamType __MIDL__IJYDeviceReqd0002, [In, MarshalAs(UnmanagedType.Struct)] object newVal);
        /// <summary>
        /// Two port numbers go in by value, and the answer comes back as a VARIANT_BOOL converted
        /// to bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)]
        bool CheckLightPath([In] int inPort, [In] int outPort);
        /// <summary>
        /// length travels separately from txData, and the marshaller does not check one against the
        /// other. A byte[] in txData marshals as a SAFEARRAY of VT_UI1.
        /// </summary>
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void WriteI2C([In] int i2cAddr, [In] int length, [In, MarshalAs(UnmanagedType.Struct)] object txData);
        /// <summary>
        /// rxData is out-only, so nothing is sent in it. A SAFEARRAY the native side returns is
        /// unpacked into a managed array inside the object.
        /// </summary>
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ReadI2C([In] int i2cAddr, [In] int length, [MarshalAs(UnmanagedType.Struct)] out object rxData);
        /// <summary>
        /// This getter is read-only and has no setter slot.
        /// </summary>
        [DispId(0x18)]
        bool InitializeComplete { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
        get; }
        /// <summary>
        /// ValidateHW takes and returns nothing managed. A failing check can only surface as an
        /// exception from the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19)]
        void ValidateHW();
        /// <summary>
        /// The getter has no setter slot, so the value can only be read.
        /// </summary>
        [DispId(0x1a)]
        string SerialNumber { [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        get; }
        /// <summary>
        /// The four parts come back through out parameters and the text through the return value. A
        /// failing HRESULT throws before any of them can be used.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetComponentVersion(out int major, out int minor, out int mini, out int buildNum);
        /// <summary>
        /// The limit comes back through an out parameter rather than a return value, so callers
        /// must supply a variable.
        /// </summary>
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeviceMemorySlotsStringMaxLength(out int maxStringLen);
        /// <summary>
        /// This has the same out-only shape as the length query just above, and returns the count
        /// of string slots.
        /// </summary>
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeviceMemorySlotsStringMaxCount(out int maxMemSlots);
        /// <summary>
        /// slotIndex goes in as a plain int, and the string crosses as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(30)]
        void DeviceMemorySlotStringWrite([In] int slotIndex, [In, MarshalAs(UnmanagedType.BStr)] string stringToWrite);
        /// <summary>
        /// The slot's text is the BSTR retval. A null BSTR from native code becomes a null string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DeviceMemorySlotStringRead([In] int slotIndex);
        /// <summary>
        /// The float slots are counted separately from the string slots, through the same out-only
        /// pattern.
        /// </summary>
        [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeviceMemorySlotsFloatMaxCount(out int maxMemSlots);
        /// <summary>
        /// float is a 4-byte single. Passing a double requires an explicit cast, which can lose
        /// precision.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x21)]
        void DeviceMemorySlotFloatWrite([In] int slotIndex, [In] float floatVal);
        /// <summary>
        /// The 4-byte float comes back directly as the retval.
        /// </summary>
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        float DeviceMemorySlotFloatRead([In] int slotIndex);
        /// <summary>
        /// DispId 100 begins a new numbering run after 0x22, which is 34.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)]
        void Configure();
        /// <summary>
        /// 0x65 is 101, which follows Configure's 100.
        /// </summary>
        [DispId(0x65), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Setup();
        /// <summary>
        /// 0x67 is 103. Nothing here uses 102, and the vtable is unaffected by the gap.
        /// </summary>
        [DispId(0x67)]
        string Uniqueid { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x67)] [return: MarshalAs(UnmanagedType.BStr)]
        get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x67)] [param: In, MarshalAs(UnmanagedType.BStr)]
        set; }
        /// <summary>
        /// This is an enum getter with no setter slot.
        /// </summary>
        [DispId(0x68)]
        jyDeviceClass DeviceClass { [DispId(0x68), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        get; }
        /// <summary>
        /// This is an enum getter with no setter slot, and it follows DeviceClass at 0x69, which is
        /// 105.
        /// </summary>
        [DispId(0x69)]
        jyDeviceType DeviceType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x69)]
        get; }
        /// <summary>
        /// The First and Next calls share one signature, so the same variables can be reused across
        /// a loop. pStrVal is an out VARIANT even though it is marked Optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6c)]
        void GetFirstSupportedUnits([In] jyUnitsType unitsType, out jyUnits pVal, [MarshalAs(UnmanagedType.Struct), Optional] out object pStrVal);
        /// <summary>
        /// Each call returns void, so the native side can only signal anything other than a value
        /// through a failing HRESULT, which throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6d)]
        void GetNextSupportedUnits([In] jyUnitsType unitsType, out jyUnits pVal, [MarshalAs(UnmanagedType.Struct), Optional] out object pStrVal);
        /// <summary>
        /// The parameter is named type, but otherwise the shape matches the First/Next pair. 110 is
        /// 0x6e.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(110)]
        void GetDefaultUnits([In] jyUnitsType type, out jyUnits pVal, [Optional, MarshalAs(UnmanagedType.Struct)] out object pStrVal);
        /// <summary>
        /// newVal is an enum passed by value, and no VARIANT is involved.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6f)]
        void SetDefaultUnits([In] jyUnitsType type, [In] jyUnits newVal);
        /// <summary>
        /// The out interface pointer comes back as a runtime callable wrapper typed IJYConverter.
        /// Calls on it go to the native converter object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x70)]
        void GetConverterReference([MarshalAs(UnmanagedType.Interface)] out IJYConverter pVal);
        /// <summary>
        /// The getter and setter exchange a VARIANT, so the stored type is whatever the boxed value
        /// set last or the native side chose.
        /// </summary>
        [DispId(0x71)]
        object ControllerChannelIndex { [DispId(0x71), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)]
        get; [DispId(0x71), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Struct)]
        set; }
        /// <summary>
        /// Each call fills three outs: a token, a BSTR description and a double value.
        /// </summary>
        [DispId(0x72), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetFirstControllerOperation(out jyKnownControllerSpecificOperations token, [MarshalAs(UnmanagedType.BStr)] out string Description, out double currentValue);
        /// <summary>
        /// This has the same outs as the First call, so one set of variables serves the whole loop.
        /// </summary>
        [DispId(0x73), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetNextControllerOperation(out jyKnownControllerSpecificOperations token, [MarshalAs(UnmanagedType.BStr)] out string Description, out double currentValue);
        /// <summary>
        /// The token selects the operation, and the double is sent by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x74)]
        void SetControllerOperationValue([In] jyKnownControllerSpecificOperations token, [In] double newValue);
        /// <summary>
        /// Two doubles come back: the return value and lastSet through an out parameter. Nothing
        /// here forces them to be equal.
        /// </summary>
        [DispId(0x75), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetControllerOperationValue([In] jyKnownControllerSpecificOperations token, out double lastSet);
        /// <summary>
        /// The answer comes back as a VARIANT_BOOL converted to bool.
        /// </summary>
        [DispId(0x76), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsControllerOperationSupported([In] jyKnownControllerSpecificOperations whichOperation);
        /// <summary>
        /// The int is the retval, and the mode name comes back separately as an out BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x77)]
        int GetFirstOperatingMode([MarshalAs(UnmanagedType.BStr)] out string modeName);
        /// <summary>
        /// 120 is 0x78. The signature matches GetFirstOperatingMode.
        /// </summary>
        [DispId(120), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetNextOperatingMode([MarshalAs(UnmanagedType.BStr)] out string modeName);
        /// <summary>
        /// The mode value comes back as a VARIANT whose type the native side chooses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x79)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOperatingModeValue([In] jyDeviceOperatingMode whichOpMode);
        /// <summary>
        /// newOpModeVal is sent as a VARIANT typed by its boxed .NET value.
        /// </summary>
        [DispId(0x7a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOperatingModeValue([In] jyDeviceOperatingMode whichOpMode, [In, MarshalAs(UnmanagedType.Struct)] object newOpModeVal);
        /// <summary>
        /// This is a bool check keyed by the mode enum.
        /// </summary>
        [DispId(0x7b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsOperatingModeSupported([In] jyDeviceOperatingMode opModeToCheck);
        /// <summary>
        /// The input-trigger queries nest by their parameters. Addresses come from this pair, the
        /// event queries need an address, and the signal-type queries need an address and an event.
        /// </summary>
        [DispId(0x7c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetFirstSupportedInputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        /// <summary>
        /// This returns the same pair of outs as the First call: a numeric address and its BSTR
        /// label.
        /// </summary>
        [DispId(0x7d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetNextSupportedInputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        /// <summary>
        /// trigAddress is an input here and is normally one returned by the address enumeration
        /// above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7e)]
        void GetFirstSupportedInputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        /// <summary>
        /// This has the same shape as the First call for the given address.
        /// </summary>
        [DispId(0x7f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetNextSupportedInputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        [DispId(0x80), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetFirstSupportedInputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        /// <summary>
        /// This returns the next signal type for the same address and event pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x81)]
        void GetNextSupportedInputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        /// <summary>
        /// The same triple of address, event and signal type identifies a trigger in the enable,
        /// disable and query calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(130)]
        void EnableInputTrigger([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        /// <summary>
        /// This takes the same triple that EnableInputTrigger uses.
        /// </summary>
        [DispId(0x83), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DisableInputTrigger([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        /// <summary>
        /// No triple is needed here, and 0x84 is 132.
        /// </summary>
        [DispId(0x84), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DisableAllInputTriggers();
        /// <summary>
        /// The output-trigger members mirror the input ones in the same order, at DispIds 0x85
        /// through 0x8d.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x85)]
        void GetFirstSupportedOutputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        /// <summary>
        /// This has the same outs as GetFirstSupportedOutputTriggerAddress.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x86)]
        void GetNextSupportedOutputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        /// <summary>
        /// This requires an address, as the input equivalent does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x87)]
        void GetFirstSupportedOutputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        /// <summary>
        /// This continues the output event enumeration for one address.
        /// </summary>
        [DispId(0x88), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetNextSupportedOutputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        /// <summary>
        /// This requires an address and an event.
        /// </summary>
        [DispId(0x89), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetFirstSupportedOutputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        /// <summary>
        /// This continues the output signal-type enumeration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8a)]
        void GetNextSupportedOutputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        /// <summary>
        /// The trigger is identified by the same triple as in the input enable call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8b)]
        void EnableOutputTrigger([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        /// <summary>
        /// This takes the triple that EnableOutputTrigger uses.
        /// </summary>
        [DispId(0x8c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DisableOutputTrigger([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        /// <summary>
        /// This needs no triple and takes its own slot after DisableOutputTrigger.
        /// </summary>
        [DispId(0x8d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DisableAllOutputTriggers();
        /// <summary>
        /// The checks come in this order: input supported, output supported, input enabled, output
        /// enabled, at 0x8e through 0x91.
        /// </summary>
        [DispId(0x8e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsInputTriggerSupported([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        /// <summary>
        /// This is a bool check on the output triple.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8f)]
        bool IsOutputTriggerSupported([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        /// <summary>
        /// This reports state rather than capability, for the same triple.
        /// </summary>
        [DispId(0x90), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsInputTriggerEnabled([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        /// <summary>
        /// This is the last of the four trigger checks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x91)]
        bool IsOutputTriggerEnabled([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        /// <summary>
        /// msToWait is an Optional int, not a VARIANT. Omitting it in C# sends 0, which the native
        /// side cannot tell apart from an explicit 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x92)]
        void Shutdown([In, Optional] int msToWait);
        /// <summary>
        /// This is a BSTR property whose two accessors share DispId 0x93.
        /// </summary>
        [DispId(0x93)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x93)] [return: MarshalAs(UnmanagedType.BStr)]
        get; [DispId(0x93), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)]
        set; }
        /// <summary>
        /// The returned VARIANT's type depends on the property that was asked for.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x94)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetDeviceConfigProperty([In] jyDeviceConfigProperty property);
        /// <summary>
        /// newVal is required and newVal2 through newVal4 are optional. Omitted ones arrive as the
        /// missing marker, in positional order.
        /// </summary>
        [DispId(0x95), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetDeviceConfigProperty([In] jyDeviceConfigProperty property, [In, MarshalAs(UnmanagedType.Struct)] object newVal, [Optional, MarshalAs(UnmanagedType.Struct), In] object newVal2, [In, Optional, MarshalAs(UnmanagedType.Struct)] object newVal3, [In, Optional, MarshalAs(UnmanagedType.Struct)] object newVal4);
        /// <summary>
        /// The address goes in as a VARIANT, so a number and its string form reach native code as
        /// different VARIANT types.
        /// </summary>
        [DispId(150), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetDeviceAddress([In, MarshalAs(UnmanagedType.Struct)] object newAddress);
        /// <summary>
        /// The address comes back through an out VARIANT rather than a return value.
        /// </summary>
        [DispId(0x97), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetDeviceAddress([MarshalAs(UnmanagedType.Struct)] out object devAddress);
        /// <summary>
        /// This takes no arguments and only surfaces an error through the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x98)]
        void RebootDevice();
        /// <summary>
        /// This is a bool query; 0x99 is 153.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x99)]
        bool CanDeviceChangeAddress();
        /// <summary>
        /// data is a VARIANT passed by reference in both directions. One variable carries any
        /// outgoing payload, and after the call it holds whatever the native side wrote back.
        /// </summary>
        [DispId(0x9a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TalkUSB([In] int request, [In] int index, [In] int value, [In] int length, [In] int direction, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object data);
        /// <summary>
        /// This takes no arguments, and 0x9b is 155.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9b)]
        void SoftwareAssertHardwareTrigger();
        /// <summary>
        /// The DispIds jump from 0x9b to 0x259, which is 601, for the remaining members. The vtable
        /// slot still follows straight after SoftwareAssertHardwareTrigger.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x259)]
        void MovetoGrating([In] double GratingDensity);
        /// <summary>
        /// A single double for the current density comes back alongside a VARIANT whose contents
        /// the native side chooses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x25a)]
        void GetCurrentGrating(out double pGratingDensity, [MarshalAs(UnmanagedType.Struct)] out object pGratings);
        /// <summary>
        /// The target goes in as a double by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x25b)]
        void MovetoWavelength([In] double newWavelength);
        /// <summary>
        /// The reading comes back as the double retval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x25c)]
        double GetCurrentWavelength();
        /// <summary>
        /// actualWavelength is a double sent by value.
        /// </summary>
        [DispId(0x25d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Calibrate([In] double actualWavelength);
        /// <summary>
        /// The slit is chosen by the SlitLocation enum, and the width is a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x25e)]
        void MovetoSlitWidth([In] SlitLocation sl, [In] double newWidth);
        /// <summary>
        /// The same enum selects which slit to read.
        /// </summary>
        [DispId(0x25f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetCurrentSlitWidth([In] SlitLocation sl);
        /// <summary>
        /// The parameter here is named slitNumber, but it uses the same enum type.
        /// </summary>
        [DispId(0x260), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CalibrateSlitWidth([In] SlitLocation slitNumber);
        /// <summary>
        /// 0x263 is 611. Nothing here uses 0x261 or 0x262.
        /// </summary>
        [DispId(0x263), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsBusy();
        /// <summary>
        /// Both parameters use the MirrorLocation enum: one names the mirror and the other the
        /// target position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x264)]
        void MovetoMirrorPosition([In] MirrorLocation MirrorNumber, [In] MirrorLocation NewMirrorPosition);
        /// <summary>
        /// The position comes back as the same MirrorLocation type that selects the mirror.
        /// </summary>
        [DispId(0x265), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        MirrorLocation GetCurrentMirrorPosition([In] MirrorLocation MirrorNumber);
        /// <summary>
        /// This takes no arguments and is paired with CloseShutter in the next slot.
        /// </summary>
        [DispId(0x266), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OpenShutter();
        /// <summary>
        /// This takes its own slot after OpenShutter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x267)]
        void CloseShutter();
        /// <summary>
        /// The result comes back as the OpenOrClose enum.
        /// </summary>
        [DispId(0x268), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        OpenOrClose GetCurrentShutterPosition();
        /// <summary>
        /// Stop takes no arguments; 0x269 is 617.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x269)]
        void Stop();
        /// <summary>
        /// This is a parameterized property. C# callers write obj[sl], while IndexerName gives the
        /// underlying accessors the name SlitMotorSpeed that COM and other languages see. Both
        /// accessors share DispId 0x26b.
        /// </summary>
        [IndexerName("SlitMotorSpeed"), DispId(0x26b)]
        double this[[In] SlitLocation sl] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x26b)]
        get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x26b)] [param: In]
        set; }
        /// <summary>
        /// The three values come back through out doubles in the order minimum, maximum, ramp time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x26c)]
        void GetGratingMotorSpeeds(out double pFrequencyMin, out double pFrequencyMax, out double pRampTime);
        /// <summary>
        /// This takes the same three values, in the same order, as inputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x26d)]
        void SetGratingMotorSpeeds([In] double FrequencyMin, [In] double FrequencyMax, [In] double RampTime);
        /// <summary>
        /// 0x26e is 622. This is a bool query like IsBusy.
        /// </summary>
        [DispId(0x26e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsReady();
        /// <summary>
        /// newLevel is required. Omitted Optional strings arrive as null BSTRs and omitted Optional
        /// ints as 0, not as VARIANT missing markers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x26f)]
        void SetJYLoggerProperties([In] logLevel newLevel, [In, Optional, MarshalAs(UnmanagedType.BStr)] string newFileName, [In, Optional, MarshalAs(UnmanagedType.BStr)] string newFilePath, [Optional, In] int newMaxBackupFiles, [Optional, In] int newMaxFileSize);
        /// <summary>
        /// The sub-item is chosen by the MonoSubItemType enum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x270)]
        bool IsSubItemInstalled([In] MonoSubItemType type);
        /// <summary>
        /// This extends GetCurrentGrating with two more out VARIANTs for blaze and description.
        /// </summary>
        [DispId(0x271), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetCurrentGratingWithDetails(out double pGratingDensity, [MarshalAs(UnmanagedType.Struct)] out object pGratings, [MarshalAs(UnmanagedType.Struct)] out object pBlaze, [MarshalAs(UnmanagedType.Struct)] out object pDescription);
        /// <summary>
        /// The parameter name states the turret number is zero-based; it crosses as a plain int.
        /// </summary>
        [DispId(0x272), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MovetoTurret([In] int turretNumberZeroBased);
        /// <summary>
        /// The turret comes back as the int retval.
        /// </summary>
        [DispId(0x273), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetCurrentTurret();
        /// <summary>
        /// withinLimits comes back as a VARIANT, not a bool, alongside two out doubles. whichSlit
        /// is an optional VARIANT, sent as the missing marker when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x274)]
        void IsTargetWithinLimits([In] jyMonoMoveType what, [In] double where, [MarshalAs(UnmanagedType.Struct)] out object withinLimits, out double minForCurrentGrating, out double maxForCurrentGrating, [Optional, In, MarshalAs(UnmanagedType.Struct)] object whichSlit);
        /// <summary>
        /// This takes no arguments; 0x275 is 629.
        /// </summary>
        [DispId(0x275), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetShutterToAuto();
        /// <summary>
        /// The flag crosses as a VARIANT_BOOL. 630 is 0x276, written here in decimal.
        /// </summary>
        [DispId(630), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetMonoToManual([In] bool fEnabled);
        /// <summary>
        /// This is a bool query paired with GetFixedPosition.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x277)]
        bool IsFixedPosition();
        /// <summary>
        /// The position comes back as a double retval.
        /// </summary>
        [DispId(0x278), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetFixedPosition();
        /// <summary>
        /// This is a bool property whose getter and setter share DispId 0x279.
        /// </summary>
        [DispId(0x279)]
        bool BacklashEnabled { [DispId(0x279), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        get; [DispId(0x279), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In]
        set; }
        /// <summary>
        /// This is a BSTR property; the four detector-ID properties that follow share this shape.
        /// </summary>
        [DispId(0x27a)]
        string LateralDetectorId { [DispId(0x27a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        get; [DispId(0x27a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)]
        set; }
        /// <summary>
        /// The getter and setter share DispId 0x27b.
        /// </summary>
        [DispId(0x27b)]
        string AxialDetectorId { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x27b)] [return: MarshalAs(UnmanagedType.BStr)]
        get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x27b)] [param: In, MarshalAs(UnmanagedType.BStr)]
        set; }
        /// <summary>
        /// The layout number and a zero-based turret number both go in as ints.
        /// </summary>
        [DispId(0x27c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetActiveLayout([In] int activeLayoutNum, [In] int turretNumberZeroBased);
        /// <summary>
        /// Only the layout number comes back, with no turret value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x27d)]
        int GetActiveLayout();
        /// <summary>
        /// The getter and setter share DispId 0x27e.
        /// </summary>
        [DispId(0x27e)]
        string LateralIntermediateDetectorId { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x27e)] [return: MarshalAs(UnmanagedType.BStr)]
        get; [DispId(0x27e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)]
        set; }
        /// <summary>
        /// The getter and setter share DispId 0x27f.
        /// </summary>
        [DispId(0x27f)]
        string AxialIntermediateDetectorId { [DispId(0x27f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        get; [DispId(0x27f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)]
        set; }
        /// <summary>
        /// 640 is 0x280, written in decimal. The rate is a plain int.
        /// </summary>
        [DispId(640)]
        int MonoLaserPowerRate { [DispId(640), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(640)] [param: In]
        set; }
        /// <summary>
        /// This is a bool property that marshals as a VARIANT_BOOL.
        /// </summary>
        [DispId(0x281)]
        bool MonoLaserEnable { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x281)]
        get; [DispId(0x281), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In]
        set; }
        /// <summary>
        /// This is a bool query with no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x282)]
        bool GetInterlockLidStatus();
        /// <summary>
        /// This is a bool query that takes the slot after GetInterlockLidStatus.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x283)]
        bool GetKeySwitchStatus();
        /// <summary>
        /// short is a 2-byte integer, so callers storing the result in an int get a widening
        /// conversion.
        /// </summary>
        [DispId(0x284), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetSystemType();
    }
}
