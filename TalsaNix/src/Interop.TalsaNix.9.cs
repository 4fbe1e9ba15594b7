/*
 * Declares a COM-imported dual interface through which managed code drives a device object
 * implemented outside .NET. The runtime turns each member call into a vtable call or an IDispatch
 * invoke, and marshals arguments as BSTRs, VARIANTs, interface pointers, enums and plain numbers.
 * Members fall into groups that share argument shapes: connection and raw I/O, identity and memory
 * slots, units and operating modes, trigger setup, accessory status, indexed positions and
 * position control. Several groups are first/next pairs, and no argument in either call carries a
 * position, so any iteration state sits in the COM object. No managed code runs here: declaration
 * order, DispIds and marshaling attributes are the whole contract, and all behaviour comes from
 * the COM component.
 */
namespace TalsaNix
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID is the interface ID the runtime asks for through QueryInterface when a COM object
    /// is cast to this type, so changing it makes that cast fail. The type-library flag value 4160
    /// is FDual plus FDispatchable. ComImport means no managed class implements this. Members
    /// occupy vtable slots in the order they are declared here, after the IUnknown and IDispatch
    /// slots. Reordering, inserting or removing a member shifts every later slot and sends
    /// early-bound calls to the wrong native method, whatever the base interface list says.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F48CB3C5-0F72-4046-A5A0-5E28474DB94A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IJYPolarizerReqd : IJYAccIndexReqd
    {
        
        /// <summary>
        /// Takes and returns nothing, so whatever is loaded and where it comes from is decided
        /// inside the COM object. Because the signature does not set PreserveSig, a failing HRESULT
        /// from this or any member below reaches the caller as a COMException, not as a return
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void Load();
        
        /// <summary>
        /// Like Load, it has no arguments, so the destination and content of the save are held
        /// entirely in the object's own state.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Save();
        
        /// <summary>
        /// Only the first two arguments are required. The five trailing object parameters are
        /// optional VARIANTs. A C# caller may leave them out, and the compiler then passes
        /// Type.Missing, which the runtime sends as a "parameter not found" VARIANT. Example:
        /// OpenCommunicationsEx(type, 3) passes the comm type, port 3 and five missing markers.
        /// Passing a value such as 0 explicitly sends a real VARIANT instead, which the object can
        /// treat differently from an omitted one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OpenCommunicationsEx([System.Runtime.InteropServices.InAttribute()] jyCommType __MIDL__IJYDeviceReqd0000, [System.Runtime.InteropServices.InAttribute()] int portNum, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object devName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object bRate, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object databits, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object parityBits, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object jy_pid_comm_stopbits);
        
        /// <summary>
        /// Has no parameters, unlike OpenCommunicationsEx, so nothing in this call picks a port,
        /// rate or framing; the object must already hold whatever it uses.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void OpenCommunications();
        
        /// <summary>
        /// The string goes over as a BSTR allocated by the marshaler for the duration of the call.
        /// countToSend is an optional VARIANT; leaving it out sends a missing marker, not zero.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void SendString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string stringToSend, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object countToSend);
        
        /// <summary>
        /// charCount is In/Out by reference, so the caller's value is sent and the object's value
        /// is copied back into the same variable after the call. The returned BSTR is converted to
        /// a managed string and the native copy is freed by the marshaler.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        string ReadString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int charCount);
        
        /// <summary>
        /// Getter and setter share DispId 7; COM tells them apart by the invoke kind (property get
        /// versus property put), not by the ID. Assigning null sends a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        string PassThruSendTerminationCharacter
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read-only: only a getter is declared, so no setter slot exists in the vtable for this
        /// DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        string FirmwareVersion
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            get;
        }
        
        /// <summary>
        /// bool in a COM interface marshals by default as VARIANT_BOOL, where the native true value
        /// is -1. The runtime maps any non-zero value to true, so callers see an ordinary bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        bool Emulating
        {
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            get;
        }
        
        /// <summary>
        /// Read-write BSTR property; as with the other string properties, get and set both carry
        /// DispId 10.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        string Name
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Takes no arguments, so it acts on whatever connection the object currently holds open.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void CloseCommunications();
        
        /// <summary>
        /// All three arguments are optional VARIANTs. Calling Initialize() with none sends three
        /// missing markers. Initialize(true) sets only forceInit; to set nonThreaded alone, a
        /// caller must pass Type.Missing for the first two or use named arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void Initialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object forceInit, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object emulate, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object nonThreaded);
        
        /// <summary>
        /// UnmanagedType.Error marshals the int as an SCODE (VT_ERROR), so the value is a raw
        /// 32-bit HRESULT-style code. A negative value means the high bit is set, which is the
        /// failure bit; 0 is success.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        int LastError
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)]
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            get;
        }
        
        /// <summary>
        /// No arguments and no result; like the other void members, its only way to report failure
        /// is an HRESULT that surfaces as a COMException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void Uninitialize();
        
        /// <summary>
        /// The enum crosses the boundary as its underlying integer value, so enum members must keep
        /// the numeric values the COM component expects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        jyErrDisplayMode ErrDisplayMode
        {
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Read-write BSTR property under DispId 18; the value is passed as text, and nothing here
        /// checks that it names an existing path.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        string SupportFilesPath
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The result is a VARIANT converted to a boxed managed object. Its runtime type depends on
        /// what the COM object stored for the requested setting, so callers must check or cast it.
        /// The parameter name is kept as it appears in the signature.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        object ReadCommSetting([System.Runtime.InteropServices.InAttribute()] jyCommParamType __MIDL__IJYDeviceReqd0001);
        
        /// <summary>
        /// newVal is a required VARIANT, so any boxed value can be passed. What types each setting
        /// accepts is decided by the object; a wrong one comes back as a COMException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void UpdateCommSetting([System.Runtime.InteropServices.InAttribute()] jyCommParamType __MIDL__IJYDeviceReqd0002, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal);
        
        /// <summary>
        /// Two plain ints in, VARIANT_BOOL out, converted to bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        bool CheckLightPath([System.Runtime.InteropServices.InAttribute()] int inPort, [System.Runtime.InteropServices.InAttribute()] int outPort);
        
        /// <summary>
        /// length travels as a separate int from txData, and nothing here ties them together. A
        /// caller can pass a count that does not match the VARIANT's contents, and how that is
        /// handled is left to the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void WriteI2C([System.Runtime.InteropServices.InAttribute()] int i2cAddr, [System.Runtime.InteropServices.InAttribute()] int length, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object txData);
        
        /// <summary>
        /// rxData is an out VARIANT, so the caller's variable is overwritten with a boxed value,
        /// often an array, whose element type is set by the object. length is requested separately.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void ReadI2C([System.Runtime.InteropServices.InAttribute()] int i2cAddr, [System.Runtime.InteropServices.InAttribute()] int length, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object rxData);
        
        /// <summary>
        /// Read-only flag under DispId 24, marshaled as VARIANT_BOOL like the other bool members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        bool InitializeComplete
        {
            [System.Runtime.InteropServices.DispIdAttribute(24)]
            get;
        }
        
        /// <summary>
        /// No arguments and no result; the outcome reaches the caller only through the HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        void ValidateHW();
        
        /// <summary>
        /// Read-only BSTR; only a getter slot exists.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        string SerialNumber
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(26)]
            get;
        }
        
        /// <summary>
        /// Returns a string and fills four ints through out parameters, so the caller needs no
        /// initial values. Example: GetComponentVersion(out a, out b, out c, out d) assigns all
        /// four, plus the returned string, in one call.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        string GetComponentVersion(out int major, out int minor, out int mini, out int buildNum);
        
        /// <summary>
        /// The limit comes back through an out parameter, not a return value, so the native method
        /// returns only an HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        void DeviceMemorySlotsStringMaxLength(out int maxStringLen);
        
        /// <summary>
        /// Gives the number of string slots through an out int. Callers can use it to bound the
        /// slotIndex passed to the string read and write methods, since those do no range check on
        /// the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        void DeviceMemorySlotsStringMaxCount(out int maxMemSlots);
        
        /// <summary>
        /// slotIndex goes through unchecked. A string longer than the limit from
        /// DeviceMemorySlotsStringMaxLength is still sent as a full BSTR, and the object decides
        /// how to handle it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void DeviceMemorySlotStringWrite([System.Runtime.InteropServices.InAttribute()] int slotIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string stringToWrite);
        
        /// <summary>
        /// Returns the slot's text as a BSTR converted to a managed string; an index out of range
        /// is reported, if at all, by the object's HRESULT.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        string DeviceMemorySlotStringRead([System.Runtime.InteropServices.InAttribute()] int slotIndex);
        
        /// <summary>
        /// Out parameter, the same pattern as the string slot count, but for the separate set of
        /// float slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void DeviceMemorySlotsFloatMaxCount(out int maxMemSlots);
        
        /// <summary>
        /// float is a 4-byte single, so a double such as 0.1 is rounded to single precision before
        /// it leaves managed code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        void DeviceMemorySlotFloatWrite([System.Runtime.InteropServices.InAttribute()] int slotIndex, [System.Runtime.InteropServices.InAttribute()] float floatVal);
        
        /// <summary>
        /// The value comes back as a 4-byte single; reading back a value written with
        /// DeviceMemorySlotFloatWrite gives the single-precision value, not the caller's original
        /// double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        float DeviceMemorySlotFloatRead([System.Runtime.InteropServices.InAttribute()] int slotIndex);
        
        /// <summary>
        /// DispId 100 starts a second numbered block; DispIds matter only for late-bound IDispatch
        /// calls, while early-bound calls use declaration order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        void Configure();
        
        /// <summary>
        /// No arguments or result, the same shape as Configure, under its own DispId 101.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        void Setup();
        
        /// <summary>
        /// Read-write BSTR property, with getter and setter under DispId 103.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        string Uniqueid
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(103)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(103)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read-only enum values; both DeviceClass and DeviceType cross as integers and map onto
        /// the managed enum by number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        jyDeviceClass DeviceClass
        {
            [System.Runtime.InteropServices.DispIdAttribute(104)]
            get;
        }
        
        /// <summary>
        /// Read-only enum property under DispId 105.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        jyDeviceType DeviceType
        {
            [System.Runtime.InteropServices.DispIdAttribute(105)]
            get;
        }
        
        /// <summary>
        /// Fills an enum and a VARIANT through out parameters. No argument holds the position, so
        /// repeated calls to the matching GetNextSupportedUnits rely on state kept in the object
        /// for the given unitsType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        void GetFirstSupportedUnits([System.Runtime.InteropServices.InAttribute()] jyUnitsType unitsType, out jyUnits pVal, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] out object pStrVal);
        
        /// <summary>
        /// Same signature as GetFirstSupportedUnits, with a different DispId; the two differ only
        /// in the native method they reach.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        void GetNextSupportedUnits([System.Runtime.InteropServices.InAttribute()] jyUnitsType unitsType, out jyUnits pVal, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] out object pStrVal);
        
        /// <summary>
        /// Returns the default for one units type through the same enum-plus-VARIANT out pair as
        /// the units enumeration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        void GetDefaultUnits([System.Runtime.InteropServices.InAttribute()] jyUnitsType type, out jyUnits pVal, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] out object pStrVal);
        
        /// <summary>
        /// Takes the type and the new enum value; no string form is accepted on the way in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        void SetDefaultUnits([System.Runtime.InteropServices.InAttribute()] jyUnitsType type, [System.Runtime.InteropServices.InAttribute()] jyUnits newVal);
        
        /// <summary>
        /// The out interface pointer is wrapped in a runtime-callable wrapper. The native object
        /// lives as long as that wrapper holds a reference, unless the caller releases it
        /// explicitly with Marshal.ReleaseComObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        void GetConverterReference([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IJYConverter pVal);
        
        /// <summary>
        /// A VARIANT-typed property, so reads return a boxed object and writes accept any boxed
        /// value; the object decides which types it accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        object ControllerChannelIndex
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.InteropServices.DispIdAttribute(113)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(113)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Three out values per call: token, text and current value. As with the other first/next
        /// pairs, GetNextControllerOperation takes no cursor argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        void GetFirstControllerOperation(out jyKnownControllerSpecificOperations token, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description, out double currentValue);
        
        /// <summary>
        /// Same out shape as GetFirstControllerOperation; each call overwrites all three caller
        /// variables.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        void GetNextControllerOperation(out jyKnownControllerSpecificOperations token, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description, out double currentValue);
        
        /// <summary>
        /// The token picks the operation and newValue is sent as an 8-byte double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        void SetControllerOperationValue([System.Runtime.InteropServices.InAttribute()] jyKnownControllerSpecificOperations token, [System.Runtime.InteropServices.InAttribute()] double newValue);
        
        /// <summary>
        /// Gives back two doubles, one as the return value and one through lastSet; the object
        /// decides what each holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        double GetControllerOperationValue([System.Runtime.InteropServices.InAttribute()] jyKnownControllerSpecificOperations token, out double lastSet);
        
        /// <summary>
        /// Lets a caller test a token before passing it to the value methods, so unsupported tokens
        /// can be skipped without catching a COMException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        bool IsControllerOperationSupported([System.Runtime.InteropServices.InAttribute()] jyKnownControllerSpecificOperations whichOperation);
        
        /// <summary>
        /// Returns an int and writes the mode's name through an out BSTR, so each step gives both a
        /// number and a label.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        int GetFirstOperatingMode([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string modeName);
        
        /// <summary>
        /// Same shape as GetFirstOperatingMode; no argument carries the position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        int GetNextOperatingMode([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string modeName);
        
        /// <summary>
        /// Returns a boxed VARIANT whose type depends on the mode asked for.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        object GetOperatingModeValue([System.Runtime.InteropServices.InAttribute()] jyDeviceOperatingMode whichOpMode);
        
        /// <summary>
        /// Takes any boxed value as the new mode setting, passed as a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(122)]
        void SetOperatingModeValue([System.Runtime.InteropServices.InAttribute()] jyDeviceOperatingMode whichOpMode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newOpModeVal);
        
        /// <summary>
        /// A bool check a caller can make before GetOperatingModeValue or SetOperatingModeValue.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(123)]
        bool IsOperatingModeSupported([System.Runtime.InteropServices.InAttribute()] jyDeviceOperatingMode opModeToCheck);
        
        /// <summary>
        /// Input trigger discovery is nested: addresses come from this pair, events need an
        /// address, and signal types need both an address and an event. A full walk is three nested
        /// first/next loops.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(124)]
        void GetFirstSupportedInputTriggerAddress(out int trigAddress, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// Same out shape as GetFirstSupportedInputTriggerAddress: a numeric address plus a display
        /// string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        void GetNextSupportedInputTriggerAddress(out int trigAddress, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// The enumeration is scoped to the trigAddress passed in; switching address means starting
        /// again with this First call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        void GetFirstSupportedInputTriggerEvent([System.Runtime.InteropServices.InAttribute()] int trigAddress, out jyTriggerEvent eventPtr, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        /// <summary>
        /// Takes the same trigAddress as the First call that started the walk, since nothing else
        /// identifies which list is being stepped.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        void GetNextSupportedInputTriggerEvent([System.Runtime.InteropServices.InAttribute()] int trigAddress, out jyTriggerEvent eventPtr, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        [System.Runtime.InteropServices.DispIdAttribute(128)]
        void GetFirstSupportedInputTriggerSignalType([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// Needs the same address and event as the preceding First call; only the out values change
        /// between steps.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(129)]
        void GetNextSupportedInputTriggerSignalType([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// Takes the full address, event and signal type triple that the discovery methods produce.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(130)]
        void EnableInputTrigger([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, [System.Runtime.InteropServices.InAttribute()] jyTriggerSignalType sigType);
        
        /// <summary>
        /// Takes the same triple as EnableInputTrigger, so a caller must know the exact combination
        /// it enabled.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(131)]
        void DisableInputTrigger([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, [System.Runtime.InteropServices.InAttribute()] jyTriggerSignalType sigType);
        
        /// <summary>
        /// Needs no triple: it acts on every input trigger at once.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(132)]
        void DisableAllInputTriggers();
        
        /// <summary>
        /// Output triggers mirror the input group member for member, with DispIds 133 to 141
        /// against 124 to 132, so the same nested walk applies.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(133)]
        void GetFirstSupportedOutputTriggerAddress(out int trigAddress, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// Same out shape as the input address Next method, but it reaches the output list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(134)]
        void GetNextSupportedOutputTriggerAddress(out int trigAddress, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// Scoped to one output trigAddress, like its input counterpart.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(135)]
        void GetFirstSupportedOutputTriggerEvent([System.Runtime.InteropServices.InAttribute()] int trigAddress, out jyTriggerEvent eventPtr, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        /// <summary>
        /// Each call overwrites both the event and its string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(136)]
        void GetNextSupportedOutputTriggerEvent([System.Runtime.InteropServices.InAttribute()] int trigAddress, out jyTriggerEvent eventPtr, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        /// <summary>
        /// Needs both an address and an event, like its input counterpart.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(137)]
        void GetFirstSupportedOutputTriggerSignalType([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// Steps the signal-type list chosen by the preceding First call's address and event.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(138)]
        void GetNextSupportedOutputTriggerSignalType([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// Takes the same address, event and signal triple as the output discovery methods produce.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(139)]
        void EnableOutputTrigger([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, [System.Runtime.InteropServices.InAttribute()] jyTriggerSignalType sigType);
        
        /// <summary>
        /// Needs the exact triple used when enabling.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(140)]
        void DisableOutputTrigger([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, [System.Runtime.InteropServices.InAttribute()] jyTriggerSignalType sigType);
        
        /// <summary>
        /// Acts on all output triggers, with no arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(141)]
        void DisableAllOutputTriggers();
        
        /// <summary>
        /// Checks a triple against what the object supports, without enumerating.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(142)]
        bool IsInputTriggerSupported([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, [System.Runtime.InteropServices.InAttribute()] jyTriggerSignalType sigType);
        
        /// <summary>
        /// The output version of IsInputTriggerSupported, with the same three arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(143)]
        bool IsOutputTriggerSupported([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, [System.Runtime.InteropServices.InAttribute()] jyTriggerSignalType sigType);
        
        /// <summary>
        /// Reports the current enable state for one input triple; it is separate from whether that
        /// triple is supported.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(144)]
        bool IsInputTriggerEnabled([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, [System.Runtime.InteropServices.InAttribute()] jyTriggerSignalType sigType);
        
        /// <summary>
        /// The output counterpart of IsInputTriggerEnabled, with the same three arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(145)]
        bool IsOutputTriggerEnabled([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, [System.Runtime.InteropServices.InAttribute()] jyTriggerSignalType sigType);
        
        /// <summary>
        /// msToWait is an int marked optional; unlike the optional VARIANT parameters, it has no
        /// missing-marker form, so an int value is always sent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(146)]
        void Shutdown([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int msToWait);
        
        /// <summary>
        /// Read-write BSTR property under DispId 147.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(147)]
        string Description
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(147)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(147)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The returned VARIANT's type depends on the property asked for.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(148)]
        object GetDeviceConfigProperty([System.Runtime.InteropServices.InAttribute()] jyDeviceConfigProperty property);
        
        /// <summary>
        /// Only newVal is required; newVal2 to newVal4 are optional VARIANTs. A call with one value
        /// sends three missing markers, so a property that needs several parts must get them all in
        /// one call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(149)]
        void SetDeviceConfigProperty([System.Runtime.InteropServices.InAttribute()] jyDeviceConfigProperty property, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal2, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal3, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal4);
        
        /// <summary>
        /// The address is any boxed value, sent as a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(150)]
        void SetDeviceAddress([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newAddress);
        
        /// <summary>
        /// Writes a boxed VARIANT into the caller's variable; its type comes from the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(151)]
        void GetDeviceAddress([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object devAddress);
        
        /// <summary>
        /// No arguments; after it, the object decides what state the connection is left in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(152)]
        void RebootDevice();
        
        /// <summary>
        /// A bool query a caller can check before SetDeviceAddress.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(153)]
        bool CanDeviceChangeAddress();
        
        /// <summary>
        /// data is both In and Out by reference. The VARIANT the caller passes is sent, and the
        /// same variable is replaced by whatever the object writes back. The five ints go as plain
        /// 32-bit values and are not checked on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(154)]
        void TalkUSB([System.Runtime.InteropServices.InAttribute()] int request, [System.Runtime.InteropServices.InAttribute()] int index, [System.Runtime.InteropServices.InAttribute()] int value, [System.Runtime.InteropServices.InAttribute()] int length, [System.Runtime.InteropServices.InAttribute()] int direction, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object data);
        
        /// <summary>
        /// No arguments or result; the DispId is 155.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(155)]
        void SoftwareAssertHardwareTrigger();
        
        /// <summary>
        /// DispIds 700 to 703 hold accessory state; all four are read-only, with getters only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(700)]
        jyAccessoryClass AccessoryClass
        {
            [System.Runtime.InteropServices.DispIdAttribute(700)]
            get;
        }
        
        /// <summary>
        /// Read-only enum value; it crosses as an integer and maps onto the managed enum by number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(701)]
        jyAccessoryType AccessoryType
        {
            [System.Runtime.InteropServices.DispIdAttribute(701)]
            get;
        }
        
        /// <summary>
        /// AccessoryBusy and AccessoryReady are separate getters, so reading both takes two calls
        /// to the object, and its state can change between them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(702)]
        bool AccessoryBusy
        {
            [System.Runtime.InteropServices.DispIdAttribute(702)]
            get;
        }
        
        /// <summary>
        /// Read-only VARIANT_BOOL under DispId 703.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(703)]
        bool AccessoryReady
        {
            [System.Runtime.InteropServices.DispIdAttribute(703)]
            get;
        }
        
        /// <summary>
        /// Integer index positions (DispIds 800 to 805) take an optional devNum VARIANT; leaving it
        /// out sends a missing marker rather than a device number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(800)]
        void SetIndexPosition([System.Runtime.InteropServices.InAttribute()] int newVal, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object devNum);
        
        /// <summary>
        /// Writes the position through an out int; devNum is optional, as in SetIndexPosition.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(801)]
        void GetIndexPosition(out int pVal, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object devNum);
        
        /// <summary>
        /// Writes the minimum through an out int, with devNum optional as in the other index
        /// methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(802)]
        void GetIndexMinPosition(out int pVal, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object devNum);
        
        /// <summary>
        /// Writes the maximum through an out int. Together with GetIndexMinPosition, it gives the
        /// range a caller can check before SetIndexPosition, since nothing on the managed side
        /// checks it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(803)]
        void GetIndexMaxPosition(out int pVal, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object devNum);
        
        /// <summary>
        /// info comes back as a boxed VARIANT for the chosen position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(804)]
        void GetExtendedPositionInfo([System.Runtime.InteropServices.InAttribute()] int whichPosition, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object info);
        
        /// <summary>
        /// Takes any boxed value as info; the object decides which types it accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805)]
        void SetExtendedPositionInfo([System.Runtime.InteropServices.InAttribute()] int whichPosition, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object info);
        
        /// <summary>
        /// In the 1400 block, devNum is required, not optional, unlike the index methods. Callers
        /// must pass a value, or Type.Missing explicitly. forceEnable alone is optional here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1400)]
        void Enable([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object devNum, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object forceEnable);
        
        /// <summary>
        /// devNum is required here, as in Enable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1401)]
        void Disable([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object devNum);
        
        /// <summary>
        /// Takes a double position and a required devNum. It has the same signature as SetPosition,
        /// so swapping the two calls compiles without error.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1402)]
        void DefinePosition([System.Runtime.InteropServices.InAttribute()] double newVal, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object devNum);
        
        /// <summary>
        /// newVal is an 8-byte double, unlike the int used by SetIndexPosition.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1403)]
        void SetPosition([System.Runtime.InteropServices.InAttribute()] double newVal, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object devNum);
        
        /// <summary>
        /// The result comes back through an out double rather than a return value, and devNum must
        /// be supplied.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1404)]
        void GetPosition(out double pVal, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object devNum);
        
        /// <summary>
        /// Declared as a method, not a property, so it has its own DispId and a caller must invoke
        /// it with parentheses.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1405)]
        bool IsDisabled();
        
        /// <summary>
        /// Sends one double; any effect on later GetPosition results is decided by the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1406)]
        void Calibrate([System.Runtime.InteropServices.InAttribute()] double actualPosition);
        
        /// <summary>
        /// Passes an interface pointer to the object, which gets its own reference to the caller's
        /// COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1407)]
        void SetDSP([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IJYSystemReqd iDSP);
        
        /// <summary>
        /// Takes a plain int, sent without checking on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1408)]
        void SetCurrentSubindex([System.Runtime.InteropServices.InAttribute()] int subIndex);
        
        /// <summary>
        /// Returns an enum value instead of a number, unlike GetPosition; it crosses as an integer
        /// and maps onto the managed enum by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1409)]
        jyPolCommand GetPolarizerPosition();
    }
}
