/*
 * Declares a COM-imported interface through which managed code drives an external COM object.
 * Every member is an InternalCall with no managed body, so the runtime forwards each call to the
 * object through its interface pointer. Arguments and results cross the boundary as BSTR strings,
 * VARIANTs (object marked UnmanagedType.Struct), enums and plain numbers, and out or ref
 * parameters carry values back. Several members come in First/Next pairs with identical signatures
 * and no cursor argument, so whatever links a Next call to the preceding First lives inside the
 * COM object. Declaration order and DispIds together form the binary contract with the type
 * library: early-bound calls use slot position and late-bound calls use the DispId.
 */
namespace TalsaNix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Casting a COM object to this interface makes the runtime call QueryInterface with this Guid,
    /// and the cast fails if the object does not answer to it. With no InterfaceType attribute the
    /// interface is treated as dual, so its slots start after the IUnknown and IDispatch entries.
    /// Those slots are built only from the members declared here, in declaration order, and not
    /// from IJYSystemReqd. Reordering, inserting or removing members therefore shifts every later
    /// early-bound call onto the wrong native function.
    /// </summary>
    [TypeLibType(4160)]
    [Guid("741D1929-DD4D-4526-A6C7-44D0FF9AF7EF")]
    [ComImport]
    public interface IJYTCSPCdataReqd : IJYSystemReqd
    {
        /// <summary>
        /// No PreserveSig is applied anywhere in this interface, so a failing HRESULT from any
        /// member is raised as a managed exception instead of being returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Load();
        /// <summary>
        /// Like Load, this passes nothing across, so its effect depends entirely on state held by
        /// the COM object.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save();
        /// <summary>
        /// Only commType and portNum are required. Each optional object travels as a VARIANT. When
        /// a C# caller omits one, the compiler passes Type.Missing, which arrives as a VARIANT
        /// marked as a missing parameter, so the COM side can tell an omitted value from an
        /// explicit one. Values are boxed, so passing 9600 for bRate sends a VARIANT holding a
        /// 32-bit integer.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenCommunicationsEx(
            [In] jyCommType commType,
            [In] int portNum,
            [In][Optional][MarshalAs(UnmanagedType.Struct)] object devName,
            [In][Optional][MarshalAs(UnmanagedType.Struct)] object bRate,
            [In][Optional][MarshalAs(UnmanagedType.Struct)] object databits,
            [In][Optional][MarshalAs(UnmanagedType.Struct)] object parityBits,
            [In][Optional][MarshalAs(UnmanagedType.Struct)] object jy_pid_comm_stopbits);

        /// <summary>
        /// Unlike OpenCommunicationsEx, the signature carries no port or line settings at all.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenCommunications();

        /// <summary>
        /// The string goes across as a BSTR, which carries its own length, so embedded null
        /// characters survive marshaling. countToSend is Type.Missing when omitted.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendString(
            [In][MarshalAs(UnmanagedType.BStr)] string stringToSend,
            [In][Optional][MarshalAs(UnmanagedType.Struct)] object countToSend);

        /// <summary>
        /// charCount is marshaled in and copied back, so after the call the caller's variable holds
        /// whatever the COM method wrote, which may differ from the value supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadString([In][Out] ref int charCount);

        /// <summary>
        /// Each accessor repeats DispId 7, so late-bound property-get and property-put map to the
        /// same ID. The setter is declared before the getter here. Accessor order fixes slot order,
        /// so swapping them would move the put and get entries in the vtable.
        /// </summary>
        [DispId(7)]
        string PassThruSendTerminationCharacter { [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(7)] [MethodImpl(MethodImplOptions.InternalCall)] set; [return: MarshalAs(UnmanagedType.BStr)] [DispId(7)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(8)]
        string FirmwareVersion { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(8)] get; }

        /// <summary>
        /// With no setter this cannot be assigned from managed code. The bool is marshaled as a COM
        /// VARIANT_BOOL by default for interface members.
        /// </summary>
        [DispId(9)]
        bool Emulating { [DispId(9)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Unlike PassThruSendTerminationCharacter, the getter precedes the setter, and that order
        /// is likewise part of the slot layout.
        /// </summary>
        [DispId(10)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] [DispId(10)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(10)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void CloseCommunications();
        /// <summary>
        /// All three arguments are optional VARIANTs. Calling Initialize() with none passes three
        /// Type.Missing values rather than false or zero.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize(
            [In][Optional][MarshalAs(UnmanagedType.Struct)] object forceInit,
            [In][Optional][MarshalAs(UnmanagedType.Struct)] object emulate,
            [In][Optional][MarshalAs(UnmanagedType.Struct)] object nonThreaded);
        /// <summary>
        /// MarshalAs(UnmanagedType.Error) delivers the HRESULT as a plain int instead of throwing
        /// it. A failure code has its top bit set, so it reads as a negative number, for example
        /// 0x80004005 reads as -2147467259.
        /// </summary>
        [DispId(13)]
        int LastError { [return: MarshalAs(UnmanagedType.Error)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(13)] get; }

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Uninitialize();
        /// <summary>
        /// The enum crosses as its underlying integer, so values not defined in jyErrDisplayMode
        /// can still be set or returned.
        /// </summary>
        [DispId(15)]
        jyErrDisplayMode ErrDisplayMode { [DispId(15)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(15)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(18)]
        string SupportFilesPath { [return: MarshalAs(UnmanagedType.BStr)] [DispId(18)][MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(18)] set; }
        /// <summary>
        /// The VARIANT result is converted by its variant type, for example VT_I4 becomes a boxed
        /// int and VT_BSTR a string. Callers must cast to match what the COM object actually
        /// returns for the given paramType.
        /// </summary>
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object ReadCommSetting([In] jyCommParamType paramType);
        /// <summary>
        /// newVal is required here. Passing null sends an empty VARIANT (VT_EMPTY) rather than
        /// omitting the argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void UpdateCommSetting(
            [In] jyCommParamType paramType,
            [In][MarshalAs(UnmanagedType.Struct)] object newVal);
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CheckLightPath([In] int inPort, [In] int outPort);
        /// <summary>
        /// length is passed separately from txData, and nothing in the marshaling ties the two
        /// together.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteI2C([In] int i2cAddr, [In] int length, [In][MarshalAs(UnmanagedType.Struct)] object txData);
        /// <summary>
        /// rxData is out-only, so no value is sent in. A SAFEARRAY returned inside the VARIANT
        /// arrives as a managed array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        void ReadI2C(
            [In] int i2cAddr,
            [In] int length,
            [MarshalAs(UnmanagedType.Struct)] out object rxData);
        [DispId(24)]
        bool InitializeComplete { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(24)] get; }
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ValidateHW();
        [DispId(26)]
        string SerialNumber { [return: MarshalAs(UnmanagedType.BStr)] [DispId(26)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Four numbers come back through out parameters alongside the BSTR return. None of them
        /// needs initializing by the caller.
        /// </summary>
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetComponentVersion(out int major, out int minor, out int mini, out int buildNum);
        /// <summary>
        /// The result comes back through an out parameter rather than the return value, as with the
        /// other MaxCount and MaxLength members.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeviceMemorySlotsStringMaxLength(out int maxStringLen);
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeviceMemorySlotsStringMaxCount(out int maxMemSlots);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        void DeviceMemorySlotStringWrite(
            [In] int slotIndex,
            [In][MarshalAs(UnmanagedType.BStr)] string stringToWrite);
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DeviceMemorySlotStringRead([In] int slotIndex);
        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeviceMemorySlotsFloatMaxCount(out int maxMemSlots);
        /// <summary>
        /// floatVal crosses as a 4-byte single. Values outside float range become infinity on the
        /// managed side before the call is made.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        void DeviceMemorySlotFloatWrite(
            [In] int slotIndex,
            [In] float floatVal);
        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        float DeviceMemorySlotFloatRead([In] int slotIndex);
        [DispId(100)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Configure();
        [DispId(101)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Setup();
        [DispId(103)]
        string Uniqueid { [return: MarshalAs(UnmanagedType.BStr)] [DispId(103)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(103)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(104)]
        jyDeviceClass DeviceClass { [DispId(104)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(105)]
        jyDeviceType DeviceType { [DispId(105)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The enum result arrives in pVal, and a VARIANT converted to object arrives in pStrVal.
        /// GetNextSupportedUnits has the identical signature.
        /// </summary>
        [DispId(108)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFirstSupportedUnits(
            [In] jyUnitsType unitsType,
            out jyUnits pVal,
            [MarshalAs(UnmanagedType.Struct)][Optional] out object pStrVal);
        [DispId(109)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetNextSupportedUnits(
            [In] jyUnitsType unitsType,
            out jyUnits pVal,
            [MarshalAs(UnmanagedType.Struct)][Optional] out object pStrVal);
        [DispId(110)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDefaultUnits(
            [In] jyUnitsType type,
            out jyUnits pVal,
            [MarshalAs(UnmanagedType.Struct)][Optional] out object pStrVal);
        [DispId(111)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDefaultUnits([In] jyUnitsType type, [In] jyUnits newVal);
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper typed as
        /// IJYConverter. A null pointer from the COM side comes back as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(112)]
        void GetConverterReference(
            [MarshalAs(UnmanagedType.Interface)] out IJYConverter pVal);
        /// <summary>
        /// A VARIANT-typed property: reads yield whatever type the COM object stores, and writes of
        /// null send VT_EMPTY.
        /// </summary>
        [DispId(113)]
        object ControllerChannelIndex { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(113)] [return: MarshalAs(UnmanagedType.Struct)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [DispId(113)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Each call returns three values at once: an operation token, its BSTR description and its
        /// current value.
        /// </summary>
        [DispId(114)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFirstControllerOperation(
            out jyKnownControllerSpecificOperations token,
            [MarshalAs(UnmanagedType.BStr)] out string Description,
            out double currentValue);
        [DispId(115)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetNextControllerOperation(
            out jyKnownControllerSpecificOperations token,
            [MarshalAs(UnmanagedType.BStr)] out string Description,
            out double currentValue);
        [DispId(116)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetControllerOperationValue(
            [In] jyKnownControllerSpecificOperations token,
            [In] double newValue);
        /// <summary>
        /// Two doubles come back: the return value and lastSet. The shown signature does not say
        /// how the two differ.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(117)]
        double GetControllerOperationValue(
            [In] jyKnownControllerSpecificOperations token,
            out double lastSet);
        [DispId(118)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsControllerOperationSupported(
            [In] jyKnownControllerSpecificOperations whichOperation);
        /// <summary>
        /// Unlike the other First/Next pairs, this one returns an int as well as the name.
        /// </summary>
        [DispId(119)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetFirstOperatingMode([MarshalAs(UnmanagedType.BStr)] out string modeName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(120)]
        int GetNextOperatingMode([MarshalAs(UnmanagedType.BStr)] out string modeName);
        /// <summary>
        /// The VARIANT result pairs with SetOperatingModeValue, which accepts any VARIANT for the
        /// same jyDeviceOperatingMode key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(121)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOperatingModeValue([In] jyDeviceOperatingMode whichOpMode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(122)]
        void SetOperatingModeValue(
            [In] jyDeviceOperatingMode whichOpMode,
            [In][MarshalAs(UnmanagedType.Struct)] object newOpModeVal);
        [DispId(123)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsOperatingModeSupported([In] jyDeviceOperatingMode opModeToCheck);
        /// <summary>
        /// Input trigger queries narrow step by step. Addresses need no argument, events take an
        /// address, and signal types take an address plus an event. The resulting triple is exactly
        /// what the enable, disable and Is... members expect.
        /// </summary>
        [DispId(124)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFirstSupportedInputTriggerAddress(
            out int trigAddress,
            [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        [DispId(125)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetNextSupportedInputTriggerAddress(
            out int trigAddress,
            [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        [DispId(126)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFirstSupportedInputTriggerEvent(
            [In] int trigAddress,
            out jyTriggerEvent eventPtr,
            [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        [DispId(127)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetNextSupportedInputTriggerEvent(
            [In] int trigAddress,
            out jyTriggerEvent eventPtr,
            [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(128)]
        void GetFirstSupportedInputTriggerSignalType(
            [In] int trigAddress,
            [In] jyTriggerEvent @event,
            out jyTriggerSignalType trigSigType,
            [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        [DispId(129)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetNextSupportedInputTriggerSignalType(
            [In] int trigAddress,
            [In] jyTriggerEvent @event,
            out jyTriggerSignalType trigSigType,
            [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        /// <summary>
        /// Takes the same address, event and signal type triple produced by the input enumeration
        /// members above.
        /// </summary>
        [DispId(130)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableInputTrigger(
            [In] int trigAddress,
            [In] jyTriggerEvent @event,
            [In] jyTriggerSignalType sigType);
        [DispId(131)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisableInputTrigger(
            [In] int trigAddress,
            [In] jyTriggerEvent @event,
            [In] jyTriggerSignalType sigType);
        /// <summary>
        /// Needs no triple, unlike DisableInputTrigger.
        /// </summary>
        [DispId(132)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisableAllInputTriggers();
        /// <summary>
        /// Mirrors the input trigger enumeration, with the same narrowing from address to event to
        /// signal type.
        /// </summary>
        [DispId(133)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFirstSupportedOutputTriggerAddress(
            out int trigAddress,
            [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(134)]
        void GetNextSupportedOutputTriggerAddress(
            out int trigAddress,
            [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(135)]
        void GetFirstSupportedOutputTriggerEvent(
            [In] int trigAddress,
            out jyTriggerEvent eventPtr,
            [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(136)]
        void GetNextSupportedOutputTriggerEvent(
            [In] int trigAddress,
            out jyTriggerEvent eventPtr,
            [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(137)]
        void GetFirstSupportedOutputTriggerSignalType(
            [In] int trigAddress,
            [In] jyTriggerEvent @event,
            out jyTriggerSignalType trigSigType,
            [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(138)]
        void GetNextSupportedOutputTriggerSignalType(
            [In] int trigAddress,
            [In] jyTriggerEvent @event,
            out jyTriggerSignalType trigSigType,
            [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        /// <summary>
        /// Uses the triple from the output enumeration members rather than the input ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(139)]
        void EnableOutputTrigger(
            [In] int trigAddress,
            [In] jyTriggerEvent @event,
            [In] jyTriggerSignalType sigType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(140)]
        void DisableOutputTrigger(
            [In] int trigAddress,
            [In] jyTriggerEvent @event,
            [In] jyTriggerSignalType sigType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(141)]
        void DisableAllOutputTriggers();
        /// <summary>
        /// Checks a full triple without enumerating. IsInputTriggerEnabled takes the same
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(142)]
        bool IsInputTriggerSupported(
            [In] int trigAddress,
            [In] jyTriggerEvent @event,
            [In] jyTriggerSignalType sigType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(143)]
        bool IsOutputTriggerSupported(
            [In] int trigAddress,
            [In] jyTriggerEvent @event,
            [In] jyTriggerSignalType sigType);
        [DispId(144)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsInputTriggerEnabled(
            [In] int trigAddress,
            [In] jyTriggerEvent @event,
            [In] jyTriggerSignalType sigType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(145)]
        bool IsOutputTriggerEnabled(
            [In] int trigAddress,
            [In] jyTriggerEvent @event,
            [In] jyTriggerSignalType sigType);
        /// <summary>
        /// msToWait is an optional int, so calling Shutdown() passes 0, the default for int.
        /// </summary>
        [DispId(146)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Shutdown([In][Optional] int msToWait);

        [DispId(147)]
        string Description { [DispId(147)][MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(147)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(148)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetDeviceConfigProperty([In] jyDeviceConfigProperty property);
        /// <summary>
        /// Only newVal is required. The three later VARIANTs are Type.Missing when omitted.
        /// </summary>
        [DispId(149)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDeviceConfigProperty(
            [In] jyDeviceConfigProperty property,
            [In][MarshalAs(UnmanagedType.Struct)] object newVal,
            [In][Optional][MarshalAs(UnmanagedType.Struct)] object newVal2,
            [In][Optional][MarshalAs(UnmanagedType.Struct)] object newVal3,
            [In][Optional][MarshalAs(UnmanagedType.Struct)] object newVal4);
        [DispId(150)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDeviceAddress([In][MarshalAs(UnmanagedType.Struct)] object newAddress);
        /// <summary>
        /// The address comes back as a VARIANT converted to object, matching the VARIANT accepted
        /// by SetDeviceAddress.
        /// </summary>
        [DispId(151)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDeviceAddress([MarshalAs(UnmanagedType.Struct)] out object devAddress);
        [DispId(152)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RebootDevice();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(153)]
        bool CanDeviceChangeAddress();
        /// <summary>
        /// All five ints are plain values with no enum restricting them. data is a VARIANT
        /// marshaled both ways, so after the call the caller's variable may refer to a different
        /// object than the one passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(154)]
        void TalkUSB(
            [In] int request,
            [In] int index,
            [In] int value,
            [In] int length,
            [In] int direction,
            [In][MarshalAs(UnmanagedType.Struct)][Out] ref object data);
        [DispId(155)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SoftwareAssertHardwareTrigger();
        /// <summary>
        /// Lower-case name as declared. Its DispId starts the 2801 block that follows.
        /// </summary>
        [DispId(2801)]
        jyTCSPCMode mode { [DispId(2801)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(2801)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(2802)]
        bool IsReverse { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2802)] get; [DispId(2802)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(2803)]
        jyTCSPCSubMode SubMode { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2803)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2803)] set; }
        /// <summary>
        /// Read-only; no setter is declared.
        /// </summary>
        [DispId(2804)]
        bool IsRunning { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2804)] get; }
        [DispId(2805)]
        double LiveTime { [DispId(2805)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(2805)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Setter declared before getter, as with NbOfSweeps below; this order sets the slot
        /// layout.
        /// </summary>
        [DispId(2806)]
        double RunTime { [DispId(2806)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; [DispId(2806)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(2807)]
        int NbOfSweeps { [DispId(2807)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; [DispId(2807)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// IndexerName gives this read-only indexer the metadata name IsTCSPCModeSupported. C#
        /// callers write obj[mode].
        /// </summary>
        [IndexerName("IsTCSPCModeSupported")]
        [DispId(2808)]
        bool this[[In] jyTCSPCMode mode] { [DispId(2808)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// C# requires every indexer in a type to share one IndexerName. This second parameterized
        /// read therefore appears as a SpecialName method named like a getter and is called
        /// directly.
        /// </summary>
        [DispId(2809)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        bool get_IsCommandImplemented([In] jyStdCmdSet command);
        [DispId(2810)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartAcquire();
        [DispId(2811)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopAcquire();
        /// <summary>
        /// Both channel and result are plain ints, so no range is enforced on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2812)]
        int GetData([In] int iChannelNumber);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2813)]
        void SetData([In] int iChannelNumber, [In] int datain);
        [DispId(2814)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EraseCard();
        /// <summary>
        /// The bool is marshaled as VARIANT_BOOL, like the other bool members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2815)]
        void GenerateMCSSyncOutBetweenSweeps([In] bool bEnabled);
        /// <summary>
        /// command selects the action and lInputParameter its argument. The int result's meaning
        /// varies per command and is defined by the COM object.
        /// </summary>
        [DispId(2816)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ControlHardware(
            [In] jyTCSPCHardwareControlCommand command,
            [In] int lInputParameter);
    }
}
