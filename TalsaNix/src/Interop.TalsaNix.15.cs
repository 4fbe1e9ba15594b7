/*
 * Declares a managed view of a COM interface so .NET code can call an existing COM object through
 * a runtime-callable wrapper, with no managed implementation anywhere. Every member is
 * InternalCall, so it has no body: an early-bound call goes through the native vtable slot that
 * matches the member's position in this declaration, and the DispId numbers serve late-bound
 * IDispatch callers. Strings cross as BSTRs, object parameters as VARIANTs, and a failing HRESULT
 * from any call is raised as a COMException. Members fall into groups: lifecycle and
 * communication, device memory slots, units, controller operations, operating modes, input and
 * output triggers, and a block from DispId 1600 that takes syringe or line indices.
 */
namespace TalsaNix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// This GUID is the interface ID the runtime passes to QueryInterface when a COM object is cast
    /// to this interface; if it differs from what the object implements, the cast fails with
    /// InvalidCastException.
    /// </summary>
    [GuidAttribute("A43929D5-3114-4E3A-819E-C88963E14C82")]
    [ComImportAttribute()]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface IJYTitratorReqd : IJYAccessoryReqd
    {
        /// <summary>
        /// Takes no arguments and returns nothing, so success or failure shows only through the
        /// HRESULT, and a failure arrives as a COMException.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        void Load();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        void Save();
        
        /// <summary>
        /// Only commType and portNum are required. The five trailing Optional object parameters are
        /// VARIANTs, and a C# caller that omits them sends Type.Missing. The marshaller passes
        /// Type.Missing as a VARIANT holding DISP_E_PARAMNOTFOUND, which lets the COM side tell an
        /// omitted argument from a supplied one.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        void OpenCommunicationsEx([InAttribute()] jyCommType commType, [InAttribute()] int portNum, [InAttribute()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object devName, [InAttribute()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object bRate, [InAttribute()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object databits, [InAttribute()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object parityBits, [InAttribute()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object jy_pid_comm_stopbits);
        
        /// <summary>
        /// This is a separate vtable slot and DispId from OpenCommunicationsEx, not an overload, so
        /// the two are distinct native entry points.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4)]
        void OpenCommunications();
        
        /// <summary>
        /// stringToSend travels as a BSTR, which carries its own length, so embedded null
        /// characters are not cut off. countToSend is an optional VARIANT; left out, it arrives as
        /// Type.Missing.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        void SendString([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string stringToSend, [InAttribute()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object countToSend);
        
        /// <summary>
        /// charCount is passed by reference in both directions. The caller's value goes in, and
        /// whatever the method writes is copied back after the call. The returned BSTR is turned
        /// into a managed string, and the marshaller frees the native copy.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadString([InAttribute()] [OutAttribute()] ref int charCount);
        
        /// <summary>
        /// A property's accessors take separate vtable slots, getter first, then setter, and both
        /// share DispId 7. Keeping get before set here is part of the slot order.
        /// </summary>
        [DispIdAttribute(7)]
        string PassThruSendTerminationCharacter
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(7)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(7)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read-only, so only a getter slot is declared, and the layout holds no put slot for this
        /// property.
        /// </summary>
        [DispIdAttribute(8)]
        string FirmwareVersion
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(8)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// With no MarshalAs, a bool on a COM interface marshals as a two-byte VARIANT_BOOL rather
        /// than a four-byte Win32 BOOL.
        /// </summary>
        [DispIdAttribute(9)]
        bool Emulating
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(9)]
            get;
        }
        
        [DispIdAttribute(10)]
        string Name
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(10)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(10)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(11)]
        void CloseCommunications();
        
        /// <summary>
        /// All three arguments are optional VARIANTs. Initialize() with none sends three
        /// Type.Missing values, and named arguments let a caller supply any one of them alone.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(12)]
        void Initialize([InAttribute()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object forceInit, [InAttribute()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object emulate, [InAttribute()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object nonThreaded);
        
        /// <summary>
        /// MarshalAs Error marks the getter's value as an HRESULT returned as data, so a stored
        /// failure code is read as an int and not thrown. Only a failing HRESULT from the getter
        /// call itself becomes a COMException.
        /// </summary>
        [DispIdAttribute(13)]
        int LastError
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(13)]
            [return: MarshalAs(UnmanagedType.Error)]
            get;
        }
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(14)]
        void Uninitialize();
        
        /// <summary>
        /// Enum values cross as their underlying integer, so a value outside the declared members
        /// passes through without any check.
        /// </summary>
        [DispIdAttribute(15)]
        jyErrDisplayMode ErrDisplayMode
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(15)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(15)]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// DispIds jump from 15 to 18. DispIds need not be contiguous, and this property's slots
        /// still follow directly after ErrDisplayMode's in the vtable.
        /// </summary>
        [DispIdAttribute(18)]
        string SupportFilesPath
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(18)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(18)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The result is a VARIANT unmarshalled into whichever managed type matches its VT. Callers
        /// must check or convert the object rather than assume one type.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(19)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ReadCommSetting([InAttribute()] jyCommParamType commParam);
        
        /// <summary>
        /// The marshaller picks the VARIANT type of newVal from the managed type it receives. For
        /// example, a boxed int becomes VT_I4, a double VT_R8 and a string VT_BSTR, so passing 9600
        /// and 9600.0 sends different VARIANTs.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(20)]
        void UpdateCommSetting([InAttribute()] jyCommParamType commParam, [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object newVal);
        
        /// <summary>
        /// Both ports are plain ints, and the bool result comes back as a VARIANT_BOOL converted to
        /// a managed bool.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(21)]
        bool CheckLightPath([InAttribute()] int inPort, [InAttribute()] int outPort);
        
        /// <summary>
        /// length and txData are separate arguments, and nothing in the signature ties them
        /// together. A managed byte[] in txData is sent as a SAFEARRAY of VT_UI1 whatever value
        /// length holds.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(22)]
        void WriteI2C([InAttribute()] int i2cAddr, [InAttribute()] int length, [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object txData);
        
        /// <summary>
        /// rxData is out-only, so nothing is sent in. The VARIANT the object fills is converted to
        /// a managed object, which is an array when the VARIANT holds a SAFEARRAY.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(23)]
        void ReadI2C([InAttribute()] int i2cAddr, [InAttribute()] int length, [MarshalAs(UnmanagedType.Struct)] out object rxData);
        
        [DispIdAttribute(24)]
        bool InitializeComplete
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(24)]
            get;
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing, so any validation failure can only surface as a
        /// COMException.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(25)]
        void ValidateHW();
        
        [DispIdAttribute(26)]
        string SerialNumber
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(26)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Besides the BSTR result, four version numbers come back through out ints. If the HRESULT
        /// fails, a COMException is thrown before the caller can use any of them.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(27)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetComponentVersion([Out()] out int major, [Out()] out int minor, [Out()] out int mini, [Out()] out int buildNum);
        
        /// <summary>
        /// The limit comes back through an out int rather than a return value, so callers write
        /// DeviceMemorySlotsStringMaxLength(out int maxLen).
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(28)]
        void DeviceMemorySlotsStringMaxLength([Out()] out int maxStringLen);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(29)]
        void DeviceMemorySlotsStringMaxCount([Out()] out int maxMemSlots);
        
        /// <summary>
        /// The interface itself does not check slotIndex against DeviceMemorySlotsStringMaxCount or
        /// the string's length against DeviceMemorySlotsStringMaxLength. These methods only report
        /// the limits; nothing here enforces them.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(30)]
        void DeviceMemorySlotStringWrite([InAttribute()] int slotIndex, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string stringToWrite);
        
        /// <summary>
        /// Reads back by slot index as a BSTR. The index is a plain int, so its valid range comes
        /// only from DeviceMemorySlotsStringMaxCount.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(31)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DeviceMemorySlotStringRead([InAttribute()] int slotIndex);
        
        /// <summary>
        /// The float slots have their own count, separate from the string slots, and it is reported
        /// through an out int like the others.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(32)]
        void DeviceMemorySlotsFloatMaxCount([Out()] out int maxMemSlots);
        
        /// <summary>
        /// floatVal is a four-byte R4, so a double argument must be narrowed first. For example,
        /// 0.1 is stored as the nearest float, about 0.100000001, and reads back that way through
        /// DeviceMemorySlotFloatRead.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(33)]
        void DeviceMemorySlotFloatWrite([InAttribute()] int slotIndex, [InAttribute()] float floatVal);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(34)]
        float DeviceMemorySlotFloatRead([InAttribute()] int slotIndex);
        
        /// <summary>
        /// DispIds resume at 100 here, and later at 700 and 1600. For early-bound calls only
        /// declaration order decides the slot, while late-bound callers depend on these exact
        /// numbers.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(100)]
        void Configure();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(101)]
        void Setup();
        
        [DispIdAttribute(103)]
        string Uniqueid
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(103)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(103)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// DeviceClass and DeviceType are read-only enum getters, so each has a single slot.
        /// </summary>
        [DispIdAttribute(104)]
        jyDeviceClass DeviceClass
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(104)]
            get;
        }
        
        [DispIdAttribute(105)]
        jyDeviceType DeviceType
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(105)]
            get;
        }
        
        /// <summary>
        /// Enumeration starts with this call and continues through GetNextSupportedUnits with the
        /// same unitsType. The interface defines no count or end flag, so each step returns only
        /// pVal, pStrVal and the HRESULT. pStrVal is an out VARIANT marked Optional.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(108)]
        void GetFirstSupportedUnits([InAttribute()] jyUnitsType unitsType, [Out()] out jyUnits pVal, [Out()] [Optional()] [MarshalAs(UnmanagedType.Struct)] out object pStrVal);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(109)]
        void GetNextSupportedUnits([InAttribute()] jyUnitsType unitsType, [Out()] out jyUnits pVal, [Out()] [Optional()] [MarshalAs(UnmanagedType.Struct)] out object pStrVal);
        
        /// <summary>
        /// Get and Set for the default units take the same jyUnitsType selector. Set has no string
        /// form and takes only the enum value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(110)]
        void GetDefaultUnits([InAttribute()] jyUnitsType type, [Out()] out jyUnits pVal, [Out()] [Optional()] [MarshalAs(UnmanagedType.Struct)] out object pStrVal);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(111)]
        void SetDefaultUnits([InAttribute()] jyUnitsType type, [InAttribute()] jyUnits newVal);
        
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime-callable wrapper. The wrapper
        /// holds a reference on the COM object until it is collected or released with
        /// Marshal.ReleaseComObject.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(112)]
        void GetConverterReference([Out()] [MarshalAs(UnmanagedType.Interface)] out IJYConverter pVal);
        
        /// <summary>
        /// The property is a VARIANT in both directions, so the getter may return a type other than
        /// the one the setter was given.
        /// </summary>
        [DispIdAttribute(113)]
        object ControllerChannelIndex
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(113)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(113)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// This First call and GetNextControllerOperation share one signature, so a loop can call
        /// First once and Next repeatedly with the same three out variables. Each step fills a
        /// token, a BSTR description and a double current value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(114)]
        void GetFirstControllerOperation([Out()] out jyKnownControllerSpecificOperations token, [Out()] [MarshalAs(UnmanagedType.BStr)] out string Description, [Out()] out double currentValue);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(115)]
        void GetNextControllerOperation([Out()] out jyKnownControllerSpecificOperations token, [Out()] [MarshalAs(UnmanagedType.BStr)] out string Description, [Out()] out double currentValue);
        
        /// <summary>
        /// The token passed in is an enum sent as its integer. Pair it with
        /// IsControllerOperationSupported to learn whether the object accepts it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(116)]
        void SetControllerOperationValue([InAttribute()] jyKnownControllerSpecificOperations token, [InAttribute()] double newValue);
        
        /// <summary>
        /// Two doubles come back: the return value and lastSet through an out parameter.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(117)]
        double GetControllerOperationValue([InAttribute()] jyKnownControllerSpecificOperations token, [Out()] out double lastSet);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(118)]
        bool IsControllerOperationSupported([InAttribute()] jyKnownControllerSpecificOperations whichOperation);
        
        /// <summary>
        /// Here the mode comes back as a plain int with a BSTR name. GetOperatingModeValue,
        /// SetOperatingModeValue and IsOperatingModeSupported take the jyDeviceOperatingMode enum
        /// instead, so a caller converting between the two forms must cast.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(119)]
        int GetFirstOperatingMode([Out()] [MarshalAs(UnmanagedType.BStr)] out string modeName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(120)]
        int GetNextOperatingMode([Out()] [MarshalAs(UnmanagedType.BStr)] out string modeName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(121)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOperatingModeValue([InAttribute()] jyDeviceOperatingMode whichOpMode);
        
        /// <summary>
        /// The mode value is a VARIANT whose managed type sets its VT, as for UpdateCommSetting.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(122)]
        void SetOperatingModeValue([InAttribute()] jyDeviceOperatingMode whichOpMode, [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object newOpModeVal);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(123)]
        bool IsOperatingModeSupported([InAttribute()] jyDeviceOperatingMode opModeToCheck);
        
        /// <summary>
        /// Input trigger discovery nests three levels. First come addresses, then events for one
        /// address, then signal types for one address and event, and each level has its own
        /// First/Next pair. The resulting address, event and signal-type triple is exactly what
        /// EnableInputTrigger, DisableInputTrigger, IsInputTriggerSupported and
        /// IsInputTriggerEnabled take.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(124)]
        void GetFirstSupportedInputTriggerAddress([Out()] out int trigAddress, [Out()] [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(125)]
        void GetNextSupportedInputTriggerAddress([Out()] out int trigAddress, [Out()] [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// trigAddress is an input here, so the address from the address enumeration must be passed
        /// back in to list its events.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(126)]
        void GetFirstSupportedInputTriggerEvent([InAttribute()] int trigAddress, [Out()] out jyTriggerEvent eventPtr, [Out()] [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(127)]
        void GetNextSupportedInputTriggerEvent([InAttribute()] int trigAddress, [Out()] out jyTriggerEvent eventPtr, [Out()] [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(128)]
        void GetFirstSupportedInputTriggerSignalType([InAttribute()] int trigAddress, [InAttribute()] jyTriggerEvent @event, [Out()] out jyTriggerSignalType trigSigType, [Out()] [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(129)]
        void GetNextSupportedInputTriggerSignalType([InAttribute()] int trigAddress, [InAttribute()] jyTriggerEvent @event, [Out()] out jyTriggerSignalType trigSigType, [Out()] [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(130)]
        void EnableInputTrigger([InAttribute()] int trigAddress, [InAttribute()] jyTriggerEvent @event, [InAttribute()] jyTriggerSignalType sigType);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(131)]
        void DisableInputTrigger([InAttribute()] int trigAddress, [InAttribute()] jyTriggerEvent @event, [InAttribute()] jyTriggerSignalType sigType);
        
        /// <summary>
        /// Takes no arguments, so no address, event or signal-type triple is passed.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(132)]
        void DisableAllInputTriggers();
        
        /// <summary>
        /// Output triggers use the same three-level First/Next discovery as input triggers, with
        /// their own DispIds from 133 to 141.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(133)]
        void GetFirstSupportedOutputTriggerAddress([Out()] out int trigAddress, [Out()] [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(134)]
        void GetNextSupportedOutputTriggerAddress([Out()] out int trigAddress, [Out()] [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(135)]
        void GetFirstSupportedOutputTriggerEvent([InAttribute()] int trigAddress, [Out()] out jyTriggerEvent eventPtr, [Out()] [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(136)]
        void GetNextSupportedOutputTriggerEvent([InAttribute()] int trigAddress, [Out()] out jyTriggerEvent eventPtr, [Out()] [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(137)]
        void GetFirstSupportedOutputTriggerSignalType([InAttribute()] int trigAddress, [InAttribute()] jyTriggerEvent @event, [Out()] out jyTriggerSignalType trigSigType, [Out()] [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(138)]
        void GetNextSupportedOutputTriggerSignalType([InAttribute()] int trigAddress, [InAttribute()] jyTriggerEvent @event, [Out()] out jyTriggerSignalType trigSigType, [Out()] [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(139)]
        void EnableOutputTrigger([InAttribute()] int trigAddress, [InAttribute()] jyTriggerEvent @event, [InAttribute()] jyTriggerSignalType sigType);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(140)]
        void DisableOutputTrigger([InAttribute()] int trigAddress, [InAttribute()] jyTriggerEvent @event, [InAttribute()] jyTriggerSignalType sigType);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(141)]
        void DisableAllOutputTriggers();
        
        /// <summary>
        /// Supported and enabled checks each take the full triple and return a
        /// VARIANT_BOOL-marshalled bool. The input and output forms are distinct slots with the
        /// same signature.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(142)]
        bool IsInputTriggerSupported([InAttribute()] int trigAddress, [InAttribute()] jyTriggerEvent @event, [InAttribute()] jyTriggerSignalType sigType);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(143)]
        bool IsOutputTriggerSupported([InAttribute()] int trigAddress, [InAttribute()] jyTriggerEvent @event, [InAttribute()] jyTriggerSignalType sigType);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(144)]
        bool IsInputTriggerEnabled([InAttribute()] int trigAddress, [InAttribute()] jyTriggerEvent @event, [InAttribute()] jyTriggerSignalType sigType);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(145)]
        bool IsOutputTriggerEnabled([InAttribute()] int trigAddress, [InAttribute()] jyTriggerEvent @event, [InAttribute()] jyTriggerSignalType sigType);
        
        /// <summary>
        /// Optional on a value-type parameter lets a C# caller write Shutdown(). Without a
        /// DefaultParameterValue the compiler then passes default(int), which is 0.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(146)]
        void Shutdown([InAttribute()] [Optional()] int msToWait);
        
        [DispIdAttribute(147)]
        string Description
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(147)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(147)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The result is a VARIANT whose managed type must be checked by the caller, as with
        /// ReadCommSetting.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(148)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetDeviceConfigProperty([InAttribute()] jyDeviceConfigProperty property);
        
        /// <summary>
        /// newVal is required, while newVal2 to newVal4 are optional VARIANTs sent as Type.Missing
        /// when left out.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(149)]
        void SetDeviceConfigProperty([InAttribute()] jyDeviceConfigProperty property, [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object newVal, [InAttribute()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object newVal2, [InAttribute()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object newVal3, [InAttribute()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object newVal4);
        
        /// <summary>
        /// The address crosses as a VARIANT in both directions, so the type a caller passes to
        /// SetDeviceAddress and the type GetDeviceAddress returns can differ.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(150)]
        void SetDeviceAddress([InAttribute()] [MarshalAs(UnmanagedType.Struct)] object newAddress);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(151)]
        void GetDeviceAddress([Out()] [MarshalAs(UnmanagedType.Struct)] out object devAddress);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(152)]
        void RebootDevice();
        
        /// <summary>
        /// Takes no arguments and returns a VARIANT_BOOL-marshalled bool.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(153)]
        bool CanDeviceChangeAddress();
        
        /// <summary>
        /// request, index, value, length and direction are plain ints. data is an in/out VARIANT:
        /// the caller's object goes in, and the variable is replaced by whatever VARIANT the method
        /// leaves. A byte[] passed in may therefore come back as a different array instance.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(154)]
        void TalkUSB([InAttribute()] int request, [InAttribute()] int index, [InAttribute()] int value, [InAttribute()] int length, [InAttribute()] int direction, [InAttribute()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object data);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(155)]
        void SoftwareAssertHardwareTrigger();
        
        /// <summary>
        /// DispIds 700 to 703 are four read-only getters. AccessoryBusy and AccessoryReady are
        /// separate bools, so nothing here forces one to be the negation of the other.
        /// </summary>
        [DispIdAttribute(700)]
        jyAccessoryClass AccessoryClass
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(700)]
            get;
        }
        
        [DispIdAttribute(701)]
        jyAccessoryType AccessoryType
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(701)]
            get;
        }
        
        [DispIdAttribute(702)]
        bool AccessoryBusy
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(702)]
            get;
        }
        
        [DispIdAttribute(703)]
        bool AccessoryReady
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(703)]
            get;
        }
        
        /// <summary>
        /// From DispId 1600 the members take a syringe or line index and a double amount. No unit
        /// appears in these signatures; units are handled separately through GetSyringeUnits and
        /// SetUnits.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1600)]
        void Pickup([InAttribute()] int syringeNum, [InAttribute()] double amount);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1601)]
        void Dispense([InAttribute()] int syringeNum, [InAttribute()] double amount);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1602)]
        void ConnectToReservoir([InAttribute()] int valveNum);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1603)]
        void ConnectToSample([InAttribute()] int valveNum);
        
        /// <summary>
        /// SetSpeed and SetSyringeSpeed have the same signature but different DispIds, 1604 and
        /// 1621, and separate slots, so they are distinct native methods.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1604)]
        void SetSpeed([InAttribute()] int syringeNum, [InAttribute()] int speed);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1605)]
        void SetSyringeResolution([InAttribute()] int syringeNum, [InAttribute()] int resolution);
        
        /// <summary>
        /// Position and capacity both come back as doubles for a given syringe index.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1606)]
        double GetSyringePosition([InAttribute()] int syringeNum);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1607)]
        double GetSyringeCapacity([InAttribute()] int syringeNum);
        
        /// <summary>
        /// The status comes back as a bare int. No enum or flag type is declared for it here.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1608)]
        int GetStatus();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1609)]
        void Stop();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610)]
        void Resume();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1611)]
        void Clear();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1612)]
        void Reset();
        
        /// <summary>
        /// Takes a line index only, with no amount, unlike the pickup and dispense methods that
        /// follow.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1613)]
        void Fill([InAttribute()] int line);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1614)]
        void PickupFromSample([InAttribute()] int line, [InAttribute()] double amount);
        
        /// <summary>
        /// smartRefill is a bool marshalled as VARIANT_BOOL. It is the only extra argument in the
        /// sample and reservoir pickup and dispense group.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1615)]
        void DispenseToSample([InAttribute()] int line, [InAttribute()] double amount, [InAttribute()] bool smartRefill);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1616)]
        void PickupFromReservoir([InAttribute()] int line, [InAttribute()] double amount);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1617)]
        void DispenseToReservoir([InAttribute()] int line, [InAttribute()] double amount);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1618)]
        void CV([InAttribute()] double amount);
        
        /// <summary>
        /// cycles is an int, while amount and delay are doubles.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1619)]
        void Mix([InAttribute()] double amount, [InAttribute()] int cycles, [InAttribute()] double delay);
        
        /// <summary>
        /// The units come back as a plain int, although SetUnits takes the jyUnits enum, so
        /// comparing the two needs a cast.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1620)]
        int GetSyringeUnits([InAttribute()] int syringeNum);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1621)]
        void SetSyringeSpeed([InAttribute()] int syringeNum, [InAttribute()] int speed);
        
        /// <summary>
        /// capacity is a double, matching what GetSyringeCapacity returns.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1622)]
        void SetCapacity([InAttribute()] int syringeNum, [InAttribute()] double capacity);
        
        /// <summary>
        /// The label is sent as a BSTR together with the syringe index.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1623)]
        void SetLabel([InAttribute()] int syringeNum, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string Label);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1624)]
        void SetUnits([InAttribute()] int syringeNum, [InAttribute()] jyUnits syrUnits);
    }
}
