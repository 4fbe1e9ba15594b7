/*
 * Declares a managed view of an external COM object's dual interface, so .NET code can call it
 * through a runtime callable wrapper either by vtable slot or, late-bound, through IDispatch using
 * the listed dispatch IDs. No logic runs here: every member is only a signature, and the
 * attributes decide how each argument crosses the boundary, with strings as BSTR, object
 * parameters as VARIANT and bool as VARIANT_BOOL. No member sets PreserveSig, so a failing HRESULT
 * from any call surfaces as a COMException, and a non-void result is taken from the native
 * method's retval parameter. Many queries come as First/Next pairs with identical signatures, and
 * each property's accessors share the property's dispatch ID.
 */
namespace TalsaNix
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport marks a type implemented outside .NET, and the GUID below is the interface ID the
    /// runtime passes to QueryInterface when an object is cast to this type, so altering it makes
    /// that cast fail. Because the interface is dual, its vtable is IUnknown and IDispatch followed
    /// by these members in declaration order; the runtime does not pull the base interface's
    /// members into this layout, so inserting, removing or reordering a member shifts every later
    /// slot and sends calls to the wrong native method.
    /// </summary>
    [ComImport()]
    [GuidAttribute("09C9F0D5-C011-4F50-BF05-99801E6F3DD2")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IJYAccIndexReqd : IJYAccessoryReqd
    {
        /// <summary>
        /// Late-bound callers reach members through these numbers via IDispatch::Invoke, so each
        /// must stay unique per member and unchanged; a property's get and set reuse one ID and are
        /// told apart only by the propget or propput invoke flag.
        /// </summary>
        [DispIdAttribute(1)]
        void Load();

        [DispIdAttribute(2)]
        void Save();

        /// <summary>
        /// Only the comm type and port number are required; the five VARIANT parameters are
        /// Optional, so a C# caller may omit any of them and Type.Missing is passed, which reaches
        /// the COM side as a VARIANT marked as a missing parameter rather than as an empty value.
        /// </summary>
        [DispIdAttribute(3)]
        void OpenCommunicationsEx(
                        [In] jyCommType commType,
                        [In] int portNum,
                        [Optional] [MarshalAs(UnmanagedType.Struct)] [In] object devName,
                        [Optional] [MarshalAs(UnmanagedType.Struct)] [In] object bRate,
                        [Optional] [MarshalAs(UnmanagedType.Struct)] [In] object databits,
                        [Optional] [MarshalAs(UnmanagedType.Struct)] [In] object parityBits,
                        [Optional] [MarshalAs(UnmanagedType.Struct)] [In] object jy_pid_comm_stopbits);

        [DispIdAttribute(4)]
        void OpenCommunications();

        /// <summary>
        /// The text travels as a BSTR, while countToSend is an optional VARIANT, so it may hold any
        /// automation type or be left out entirely.
        /// </summary>
        [DispIdAttribute(5)]
        void SendString(
                        [In] [MarshalAs(UnmanagedType.BStr)] string stringToSend,
                        [Optional] [MarshalAs(UnmanagedType.Struct)] [In] object countToSend);

        /// <summary>
        /// charCount is marshaled in both directions: the caller's value reaches the COM method and
        /// whatever the method writes back replaces it after the call, while the returned BSTR is
        /// copied into a managed string.
        /// </summary>
        [DispIdAttribute(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadString([In, Out] ref int charCount);

        /// <summary>
        /// A read-write property becomes two vtable entries, a propget returning a BSTR and a
        /// propput taking one, placed in the order the accessors are declared.
        /// </summary>
        [DispIdAttribute(7)]
        string PassThruSendTerminationCharacter
        {
            [DispIdAttribute(7)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispIdAttribute(7)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Get-only properties like this expose just a propget entry, so code that assigns to them
        /// does not compile.
        /// </summary>
        [DispIdAttribute(8)]
        string FirmwareVersion
        {
            [DispIdAttribute(8)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The value arrives as a VARIANT_BOOL and is converted to a managed bool, with zero
        /// reading as false and non-zero as true.
        /// </summary>
        [DispIdAttribute(9)]
        bool Emulating
        {
            [DispIdAttribute(9)]
            get;
        }

        [DispIdAttribute(10)]
        string Name
        {
            [DispIdAttribute(10)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispIdAttribute(10)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispIdAttribute(11)]
        void CloseCommunications();

        /// <summary>
        /// All three arguments are optional VARIANTs, so Initialize() with no arguments compiles;
        /// each omitted one arrives as a missing-parameter VARIANT and its effect is left to the
        /// COM implementation.
        /// </summary>
        [DispIdAttribute(12)]
        void Initialize(
                        [Optional] [MarshalAs(UnmanagedType.Struct)] [In] object forceInit,
                        [Optional] [MarshalAs(UnmanagedType.Struct)] [In] object emulate,
                        [Optional] [MarshalAs(UnmanagedType.Struct)] [In] object nonThreaded);

        /// <summary>
        /// UnmanagedType.Error hands back the raw HRESULT as an int instead of raising an
        /// exception, so a failure code reads here as a negative number, because HRESULTs with the
        /// severity bit set are negative as Int32.
        /// </summary>
        [DispIdAttribute(13)]
        int LastError
        {
            [DispIdAttribute(13)]
            [return: MarshalAs(UnmanagedType.Error)]
            get;
        }

        [DispIdAttribute(14)]
        void Uninitialize();

        /// <summary>
        /// Enum values cross the boundary as their underlying integer, so the managed and native
        /// enum numbering must agree.
        /// </summary>
        [DispIdAttribute(15)]
        jyErrDisplayMode ErrDisplayMode
        {
            [DispIdAttribute(15)]
            get;
            [DispIdAttribute(15)]
            [param: In]
            set;
        }

        [DispIdAttribute(18)]
        string SupportFilesPath
        {
            [DispIdAttribute(18)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispIdAttribute(18)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The VARIANT result is converted to a boxed managed value whose type follows the variant
        /// type, for example VT_I4 to int or VT_BSTR to string, so callers must cast the object
        /// rather than assume one type.
        /// </summary>
        [DispIdAttribute(19)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ReadCommSetting([In] jyCommParamType paramType);

        /// <summary>
        /// newVal is boxed into a VARIANT whose type comes from the managed value, so passing a
        /// boxed int sends VT_I4 while passing a string sends VT_BSTR.
        /// </summary>
        [DispIdAttribute(20)]
        void UpdateCommSetting(
                        [In] jyCommParamType paramType,
                        [In] [MarshalAs(UnmanagedType.Struct)] object newVal);

        [DispIdAttribute(21)]
        bool CheckLightPath(
                        [In] int inPort,
                        [In] int outPort);

        /// <summary>
        /// txData is a VARIANT, so a managed array such as byte[] goes over as a SAFEARRAY; length
        /// is a separate argument and nothing in this signature ties it to the array's size.
        /// </summary>
        [DispIdAttribute(22)]
        void WriteI2C(
                        [In] int i2cAddr,
                        [In] int length,
                        [In] [MarshalAs(UnmanagedType.Struct)] object txData);

        /// <summary>
        /// rxData is an out VARIANT, so the marshaler turns whatever the COM side stores, such as a
        /// SAFEARRAY, into a managed object the caller must cast.
        /// </summary>
        [DispIdAttribute(23)]
        void ReadI2C(
                        [In] int i2cAddr,
                        [In] int length,
                        [MarshalAs(UnmanagedType.Struct)] out object rxData);

        [DispIdAttribute(24)]
        bool InitializeComplete
        {
            [DispIdAttribute(24)]
            get;
        }

        [DispIdAttribute(25)]
        void ValidateHW();

        [DispIdAttribute(26)]
        string SerialNumber
        {
            [DispIdAttribute(26)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// One call returns a BSTR and fills four integers through out parameters, so callers need
        /// not initialize those variables first.
        /// </summary>
        [DispIdAttribute(27)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetComponentVersion(
                        out int major,
                        out int minor,
                        out int mini,
                        out int buildNum);

        /// <summary>
        /// The count comes back through an out parameter on a void method rather than as a return
        /// value, so callers read it from the variable they pass.
        /// </summary>
        [DispIdAttribute(28)]
        void DeviceMemorySlotsStringMaxLength(out int maxStringLen);

        [DispIdAttribute(29)]
        void DeviceMemorySlotsStringMaxCount(out int maxMemSlots);

        [DispIdAttribute(30)]
        void DeviceMemorySlotStringWrite(
                        [In] int slotIndex,
                        [In] [MarshalAs(UnmanagedType.BStr)] string stringToWrite);

        [DispIdAttribute(31)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DeviceMemorySlotStringRead([In] int slotIndex);

        [DispIdAttribute(32)]
        void DeviceMemorySlotsFloatMaxCount(out int maxMemSlots);

        /// <summary>
        /// float crosses as a 4-byte single-precision value, so a double must be narrowed before
        /// the call.
        /// </summary>
        [DispIdAttribute(33)]
        void DeviceMemorySlotFloatWrite(
                        [In] int slotIndex,
                        [In] float floatVal);

        [DispIdAttribute(34)]
        float DeviceMemorySlotFloatRead([In] int slotIndex);

        [DispIdAttribute(100)]
        void Configure();

        [DispIdAttribute(101)]
        void Setup();

        [DispIdAttribute(103)]
        string Uniqueid
        {
            [DispIdAttribute(103)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispIdAttribute(103)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispIdAttribute(104)]
        jyDeviceClass DeviceClass
        {
            [DispIdAttribute(104)]
            get;
        }

        [DispIdAttribute(105)]
        jyDeviceType DeviceType
        {
            [DispIdAttribute(105)]
            get;
        }

        /// <summary>
        /// GetFirst and GetNext share one signature and the interface holds no state of its own, so
        /// any position between the two calls is kept by the COM object.
        /// </summary>
        [DispIdAttribute(108)]
        void GetFirstSupportedUnits(
                        [In] jyUnitsType unitsType,
                        out jyUnits pVal,
                        [Optional] [MarshalAs(UnmanagedType.Struct)] out object pStrVal);

        [DispIdAttribute(109)]
        void GetNextSupportedUnits(
                        [In] jyUnitsType unitsType,
                        out jyUnits pVal,
                        [Optional] [MarshalAs(UnmanagedType.Struct)] out object pStrVal);

        [DispIdAttribute(110)]
        void GetDefaultUnits(
                        [In] jyUnitsType type,
                        out jyUnits pVal,
                        [Optional] [MarshalAs(UnmanagedType.Struct)] out object pStrVal);

        [DispIdAttribute(111)]
        void SetDefaultUnits(
                        [In] jyUnitsType type,
                        [In] jyUnits newVal);

        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper typed as
        /// IJYConverter.
        /// </summary>
        [DispIdAttribute(112)]
        void GetConverterReference([MarshalAs(UnmanagedType.Interface)] out IJYConverter pVal);

        /// <summary>
        /// Both accessors carry a VARIANT, so the property can hold any automation type and reading
        /// it back yields a boxed value to cast.
        /// </summary>
        [DispIdAttribute(113)]
        object ControllerChannelIndex
        {
            [DispIdAttribute(113)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispIdAttribute(113)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Each call returns three values through out parameters: an enum token, a BSTR description
        /// and a double.
        /// </summary>
        [DispIdAttribute(114)]
        void GetFirstControllerOperation(
                        out jyKnownControllerSpecificOperations token,
                        [MarshalAs(UnmanagedType.BStr)] out string Description,
                        out double currentValue);

        [DispIdAttribute(115)]
        void GetNextControllerOperation(
                        out jyKnownControllerSpecificOperations token,
                        [MarshalAs(UnmanagedType.BStr)] out string Description,
                        out double currentValue);

        [DispIdAttribute(116)]
        void SetControllerOperationValue(
                        [In] jyKnownControllerSpecificOperations token,
                        [In] double newValue);

        /// <summary>
        /// Returns one double and writes a second through lastSet, so two values come back from a
        /// single round trip.
        /// </summary>
        [DispIdAttribute(117)]
        double GetControllerOperationValue(
                        [In] jyKnownControllerSpecificOperations token,
                        out double lastSet);

        [DispIdAttribute(118)]
        bool IsControllerOperationSupported([In] jyKnownControllerSpecificOperations whichOperation);

        /// <summary>
        /// The int result and the mode name come back together, the name through an out BSTR.
        /// </summary>
        [DispIdAttribute(119)]
        int GetFirstOperatingMode([MarshalAs(UnmanagedType.BStr)] out string modeName);

        [DispIdAttribute(120)]
        int GetNextOperatingMode([MarshalAs(UnmanagedType.BStr)] out string modeName);

        [DispIdAttribute(121)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOperatingModeValue([In] jyDeviceOperatingMode whichOpMode);

        [DispIdAttribute(122)]
        void SetOperatingModeValue(
                        [In] jyDeviceOperatingMode whichOpMode,
                        [In] [MarshalAs(UnmanagedType.Struct)] object newOpModeVal);

        [DispIdAttribute(123)]
        bool IsOperatingModeSupported([In] jyDeviceOperatingMode opModeToCheck);

        /// <summary>
        /// The trigger members nest by their parameters: addresses are listed first, events take an
        /// address, signal types take an address and an event, and enabling, disabling and checking
        /// all take that same triple.
        /// </summary>
        [DispIdAttribute(124)]
        void GetFirstSupportedInputTriggerAddress(
                        out int trigAddress,
                        [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);

        [DispIdAttribute(125)]
        void GetNextSupportedInputTriggerAddress(
                        out int trigAddress,
                        [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);

        [DispIdAttribute(126)]
        void GetFirstSupportedInputTriggerEvent(
                        [In] int trigAddress,
                        out jyTriggerEvent eventPtr,
                        [MarshalAs(UnmanagedType.BStr)] out string trigEventString);

        [DispIdAttribute(127)]
        void GetNextSupportedInputTriggerEvent(
                        [In] int trigAddress,
                        out jyTriggerEvent eventPtr,
                        [MarshalAs(UnmanagedType.BStr)] out string trigEventString);

        [DispIdAttribute(128)]
        void GetFirstSupportedInputTriggerSignalType(
                        [In] int trigAddress,
                        [In] jyTriggerEvent @event,
                        out jyTriggerSignalType trigSigType,
                        [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);

        [DispIdAttribute(129)]
        void GetNextSupportedInputTriggerSignalType(
                        [In] int trigAddress,
                        [In] jyTriggerEvent @event,
                        out jyTriggerSignalType trigSigType,
                        [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);

        [DispIdAttribute(130)]
        void EnableInputTrigger(
                        [In] int trigAddress,
                        [In] jyTriggerEvent @event,
                        [In] jyTriggerSignalType sigType);

        [DispIdAttribute(131)]
        void DisableInputTrigger(
                        [In] int trigAddress,
                        [In] jyTriggerEvent @event,
                        [In] jyTriggerSignalType sigType);

        /// <summary>
        /// Takes no arguments, unlike the per-trigger disable, which needs the full address, event
        /// and signal type.
        /// </summary>
        [DispIdAttribute(132)]
        void DisableAllInputTriggers();

        [DispIdAttribute(133)]
        void GetFirstSupportedOutputTriggerAddress(
                        out int trigAddress,
                        [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);

        [DispIdAttribute(134)]
        void GetNextSupportedOutputTriggerAddress(
                        out int trigAddress,
                        [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);

        [DispIdAttribute(135)]
        void GetFirstSupportedOutputTriggerEvent(
                        [In] int trigAddress,
                        out jyTriggerEvent eventPtr,
                        [MarshalAs(UnmanagedType.BStr)] out string trigEventString);

        [DispIdAttribute(136)]
        void GetNextSupportedOutputTriggerEvent(
                        [In] int trigAddress,
                        out jyTriggerEvent eventPtr,
                        [MarshalAs(UnmanagedType.BStr)] out string trigEventString);

        [DispIdAttribute(137)]
        void GetFirstSupportedOutputTriggerSignalType(
                        [In] int trigAddress,
                        [In] jyTriggerEvent @event,
                        out jyTriggerSignalType trigSigType,
                        [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);

        [DispIdAttribute(138)]
        void GetNextSupportedOutputTriggerSignalType(
                        [In] int trigAddress,
                        [In] jyTriggerEvent @event,
                        out jyTriggerSignalType trigSigType,
                        [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);

        [DispIdAttribute(139)]
        void EnableOutputTrigger(
                        [In] int trigAddress,
                        [In] jyTriggerEvent @event,
                        [In] jyTriggerSignalType sigType);

        [DispIdAttribute(140)]
        void DisableOutputTrigger(
                        [In] int trigAddress,
                        [In] jyTriggerEvent @event,
                        [In] jyTriggerSignalType sigType);

        [DispIdAttribute(141)]
        void DisableAllOutputTriggers();

        [DispIdAttribute(142)]
        bool IsInputTriggerSupported(
                        [In] int trigAddress,
                        [In] jyTriggerEvent @event,
                        [In] jyTriggerSignalType sigType);

        [DispIdAttribute(143)]
        bool IsOutputTriggerSupported(
                        [In] int trigAddress,
                        [In] jyTriggerEvent @event,
                        [In] jyTriggerSignalType sigType);

        [DispIdAttribute(144)]
        bool IsInputTriggerEnabled(
                        [In] int trigAddress,
                        [In] jyTriggerEvent @event,
                        [In] jyTriggerSignalType sigType);

        [DispIdAttribute(145)]
        bool IsOutputTriggerEnabled(
                        [In] int trigAddress,
                        [In] jyTriggerEvent @event,
                        [In] jyTriggerSignalType sigType);

        /// <summary>
        /// msToWait is Optional with no stated default value, so a call that omits it passes 0, the
        /// default for int.
        /// </summary>
        [DispIdAttribute(146)]
        void Shutdown([Optional] [In] int msToWait);

        [DispIdAttribute(147)]
        string Description
        {
            [DispIdAttribute(147)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispIdAttribute(147)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispIdAttribute(148)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetDeviceConfigProperty([In] jyDeviceConfigProperty property);

        /// <summary>
        /// Only newVal is required; newVal2 to newVal4 are optional VARIANTs that arrive as missing
        /// parameters when omitted.
        /// </summary>
        [DispIdAttribute(149)]
        void SetDeviceConfigProperty(
                        [In] jyDeviceConfigProperty property,
                        [MarshalAs(UnmanagedType.Struct)] [In] object newVal,
                        [Optional] [MarshalAs(UnmanagedType.Struct)] [In] object newVal2,
                        [Optional] [MarshalAs(UnmanagedType.Struct)] [In] object newVal3,
                        [Optional] [MarshalAs(UnmanagedType.Struct)] [In] object newVal4);

        /// <summary>
        /// The address is a VARIANT, so its managed type decides the variant type sent.
        /// </summary>
        [DispIdAttribute(150)]
        void SetDeviceAddress([In] [MarshalAs(UnmanagedType.Struct)] object newAddress);

        [DispIdAttribute(151)]
        void GetDeviceAddress([MarshalAs(UnmanagedType.Struct)] out object devAddress);

        [DispIdAttribute(152)]
        void RebootDevice();

        [DispIdAttribute(153)]
        bool CanDeviceChangeAddress();

        /// <summary>
        /// data is a VARIANT passed in both directions: the value given, such as a boxed byte
        /// array, goes in, and whatever the COM method leaves in the VARIANT replaces the caller's
        /// reference afterwards, possibly with a different type.
        /// </summary>
        [DispIdAttribute(154)]
        void TalkUSB(
                        [In] int request,
                        [In] int index,
                        [In] int value,
                        [In] int length,
                        [In] int direction,
                        [In, Out] [MarshalAs(UnmanagedType.Struct)] ref object data);

        [DispIdAttribute(155)]
        void SoftwareAssertHardwareTrigger();

        /// <summary>
        /// Dispatch IDs jump here and again at 800, splitting the members into numeric bands that
        /// late-bound callers rely on, so none may be renumbered.
        /// </summary>
        [DispIdAttribute(700)]
        jyAccessoryClass AccessoryClass
        {
            [DispIdAttribute(700)]
            get;
        }

        [DispIdAttribute(701)]
        jyAccessoryType AccessoryType
        {
            [DispIdAttribute(701)]
            get;
        }

        [DispIdAttribute(702)]
        bool AccessoryBusy
        {
            [DispIdAttribute(702)]
            get;
        }

        [DispIdAttribute(703)]
        bool AccessoryReady
        {
            [DispIdAttribute(703)]
            get;
        }

        /// <summary>
        /// devNum is an optional VARIANT after the required value, so calls with only the new value
        /// compile.
        /// </summary>
        [DispIdAttribute(800)]
        void SetIndexPosition(
                        [In] int newVal,
                        [Optional] [MarshalAs(UnmanagedType.Struct)] [In] object devNum);

        /// <summary>
        /// pVal is an out parameter placed before the optional devNum, so a caller passes an out
        /// variable and may still omit devNum.
        /// </summary>
        [DispIdAttribute(801)]
        void GetIndexPosition(
                        out int pVal,
                        [Optional] [MarshalAs(UnmanagedType.Struct)] [In] object devNum);

        [DispIdAttribute(802)]
        void GetIndexMinPosition(
                        out int pVal,
                        [Optional] [MarshalAs(UnmanagedType.Struct)] [In] object devNum);

        [DispIdAttribute(803)]
        void GetIndexMaxPosition(
                        out int pVal,
                        [Optional] [MarshalAs(UnmanagedType.Struct)] [In] object devNum);

        /// <summary>
        /// The position info travels as a VARIANT in both directions: the getter returns an object
        /// to cast and the setter sends the caller's boxed value.
        /// </summary>
        [DispIdAttribute(804)]
        void GetExtendedPositionInfo(
                        [In] int whichPosition,
                        [MarshalAs(UnmanagedType.Struct)] out object info);

        [DispIdAttribute(805)]
        void SetExtendedPositionInfo(
                        [In] int whichPosition,
                        [In] [MarshalAs(UnmanagedType.Struct)] object info);
    }
}
