/*
 * Declares the managed view of a COM dual interface for a stepper accessory, so .NET code can
 * drive a COM-implemented device object through early-bound vtable calls or late-bound IDispatch
 * calls keyed by the DispId numbers below. Callers get an instance by casting a COM object to this
 * interface, and the runtime carries each call across the interop boundary, marshaling strings as
 * BSTRs and object parameters as VARIANTs. Members cover device lifetime (initialize,
 * communications, shutdown), settings and memory slots, units, operating modes and controller
 * operations, trigger setup, accessory status and stepper position. Several queries come in
 * First/Next pairs whose iteration position is held inside the COM object.
 */
namespace TalsaNix
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport means the runtime supplies no implementation: the GUID must equal the IID of the
    /// COM interface, or the cast from a COM object fails with InvalidCastException. FDual with
    /// FDispatchable lets callers use either vtable slots or IDispatch. The runtime lays out vtable
    /// slots after the IDispatch methods in the order the members are declared here, and the base
    /// interface's members add no slots. Moving, inserting or dropping a member therefore misaligns
    /// every later call.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("C470C988-2E40-4EB9-8CD5-0B65669E6FF0")]
    public interface IJYAccStepperReqd : IJYAccessoryReqd
    {
        
        /// <summary>
        /// Load and Save take no arguments and return nothing. As with every void member here, a
        /// failing HRESULT from the COM side reaches managed code as a COMException, not as a
        /// return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void Load();
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Save();
        
        /// <summary>
        /// Only commType and portNum are required. The five optional VARIANTs can be passed as
        /// Type.Missing, which arrives as VT_ERROR with DISP_E_PARAMNOTFOUND, so the COM side can
        /// tell an omitted argument from a supplied one. For example, passing 9600 for bRate boxes
        /// an int that marshals as VT_I4.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OpenCommunicationsEx([System.Runtime.InteropServices.In()] TalsaNix.jyCommType commType, [System.Runtime.InteropServices.In()] int portNum, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object devName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object bRate, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object databits, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object parityBits, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object jy_pid_comm_stopbits);
        
        /// <summary>
        /// Takes no port settings at all, so any it uses must already be held by the COM object;
        /// DispId 3 is the form that passes them explicitly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void OpenCommunications();
        
        /// <summary>
        /// The text travels as a length-prefixed BSTR, so embedded null characters are kept.
        /// countToSend is an optional VARIANT and may be Type.Missing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void SendString([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string stringToSend, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object countToSend);
        
        /// <summary>
        /// charCount is marshaled both ways: the caller's value goes in and the caller's variable
        /// holds whatever the COM side wrote once the call returns. The BSTR result is copied into
        /// a managed string and the native string is freed by the marshaler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ReadString([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int charCount);
        
        /// <summary>
        /// Get and set carry the same DispId, 7. IDispatch tells them apart by the invoke flag
        /// (property get versus property put), not by separate numbers, and the same holds for
        /// every read-write property below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        string PassThruSendTerminationCharacter
        {
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read-only: no setter is declared, so assigning it does not compile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        string FirmwareVersion
        {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// A bool in a COM interface marshals as VARIANT_BOOL by default, so the native -1 arrives
        /// as true and 0 as false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        bool Emulating
        {
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            get;
        }
        
        /// <summary>
        /// Read-write BSTR property under DispId 10; a null managed string marshals as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        string Name
        {
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// CloseCommunications takes nothing, so it acts on whatever connection state the COM
        /// object holds from the open calls at DispIds 3 and 4.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void CloseCommunications();
        
        /// <summary>
        /// All three arguments are optional VARIANTs, so Initialize(Type.Missing, Type.Missing,
        /// Type.Missing) is a valid call that leaves every choice to the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void Initialize([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object forceInit, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object emulate, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nonThreaded);
        
        /// <summary>
        /// UnmanagedType.Error makes the native value an HRESULT-sized code returned as a raw int
        /// instead of thrown. A failure code has its high bit set and reads as negative: 0x80004005
        /// appears as -2147467259.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        int LastError
        {
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Error)]
            get;
        }
        
        /// <summary>
        /// Uninitialize is the parameterless counterpart of DispId 12.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void Uninitialize();
        
        /// <summary>
        /// The enum crosses the boundary as its underlying integer, so a value the managed enum
        /// doesn't name still comes back and can be cast to int for inspection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        TalsaNix.jyErrDisplayMode ErrDisplayMode
        {
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// DispId 18 carries a path string as a read-write BSTR property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        string SupportFilesPath
        {
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The result is a VARIANT whose runtime type depends on the commParam asked for: VT_I4
        /// arrives as a boxed int and BSTR as a string, so check the type before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ReadCommSetting([System.Runtime.InteropServices.In()] TalsaNix.jyCommParamType commParam);
        
        /// <summary>
        /// Unlike most object parameters here, newVal has no Optional attribute, so a value must
        /// always be supplied.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void UpdateCommSetting([System.Runtime.InteropServices.In()] TalsaNix.jyCommParamType commParam, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal);
        
        /// <summary>
        /// Both ports are plain ints passed by value; the bool result marshals as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        bool CheckLightPath([System.Runtime.InteropServices.In()] int inPort, [System.Runtime.InteropServices.In()] int outPort);
        
        /// <summary>
        /// length is passed apart from the data, and txData is a VARIANT. A managed byte[] placed
        /// in it marshals as a SAFEARRAY of VT_UI1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void WriteI2C([System.Runtime.InteropServices.In()] int i2cAddr, [System.Runtime.InteropServices.In()] int length, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object txData);
        
        /// <summary>
        /// rxData is out only, so no value is sent in; the COM side fills the VARIANT and a
        /// SAFEARRAY result comes back as a managed array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void ReadI2C([System.Runtime.InteropServices.In()] int i2cAddr, [System.Runtime.InteropServices.In()] int length, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object rxData);
        
        /// <summary>
        /// Read-only bool, reported under DispId 24.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        bool InitializeComplete
        {
            [System.Runtime.InteropServices.DispIdAttribute(24)]
            get;
        }
        
        /// <summary>
        /// Takes no arguments; its outcome shows only through a COMException on a failing HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        void ValidateHW();
        
        /// <summary>
        /// Read-only BSTR under DispId 26.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        string SerialNumber
        {
            [System.Runtime.InteropServices.DispIdAttribute(26)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// One call yields both a string and four integers through out parameters, which need no
        /// initial values from the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetComponentVersion(out int major, out int minor, out int mini, out int buildNum);
        
        /// <summary>
        /// These limits come back through out parameters, not return values. They are what a caller
        /// has for sizing the slotIndex and string arguments of the write and read calls that
        /// follow.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        void DeviceMemorySlotsStringMaxLength(out int maxStringLen);
        
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        void DeviceMemorySlotsStringMaxCount(out int maxMemSlots);
        
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void DeviceMemorySlotStringWrite([System.Runtime.InteropServices.In()] int slotIndex, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string stringToWrite);
        
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string DeviceMemorySlotStringRead([System.Runtime.InteropServices.In()] int slotIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void DeviceMemorySlotsFloatMaxCount(out int maxMemSlots);
        
        /// <summary>
        /// The value crosses as a 4-byte single, so a double narrows on the way in: 0.1 is stored
        /// as about 0.100000001.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        void DeviceMemorySlotFloatWrite([System.Runtime.InteropServices.In()] int slotIndex, [System.Runtime.InteropServices.In()] float floatVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        float DeviceMemorySlotFloatRead([System.Runtime.InteropServices.In()] int slotIndex);
        
        /// <summary>
        /// Configure and Setup use DispIds 100 and 101 and take no arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        void Configure();
        
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        void Setup();
        
        /// <summary>
        /// Read-write BSTR under DispId 103; DispId 102 is not used by this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        string Uniqueid
        {
            [System.Runtime.InteropServices.DispIdAttribute(103)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(103)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Both enum properties are read-only and cross as their underlying integers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        TalsaNix.jyDeviceClass DeviceClass
        {
            [System.Runtime.InteropServices.DispIdAttribute(104)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        TalsaNix.jyDeviceType DeviceType
        {
            [System.Runtime.InteropServices.DispIdAttribute(105)]
            get;
        }
        
        /// <summary>
        /// GetNextSupportedUnits takes the same arguments with no position, so any place reached
        /// between calls is held in the COM object. The optional pStrVal VARIANT returns a text
        /// form alongside the enum value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        void GetFirstSupportedUnits([System.Runtime.InteropServices.In()] TalsaNix.jyUnitsType unitsType, out TalsaNix.jyUnits pVal, [System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pStrVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        void GetNextSupportedUnits([System.Runtime.InteropServices.In()] TalsaNix.jyUnitsType unitsType, out TalsaNix.jyUnits pVal, [System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pStrVal);
        
        /// <summary>
        /// Get and Set work per unitsType, so a default set for one type leaves other types alone.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        void GetDefaultUnits([System.Runtime.InteropServices.In()] TalsaNix.jyUnitsType type, out TalsaNix.jyUnits pVal, [System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pStrVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        void SetDefaultUnits([System.Runtime.InteropServices.In()] TalsaNix.jyUnitsType type, [System.Runtime.InteropServices.In()] TalsaNix.jyUnits newVal);
        
        /// <summary>
        /// UnmanagedType.Interface types the returned pointer as IJYConverter rather than IUnknown;
        /// managed code receives a runtime callable wrapper around it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        void GetConverterReference([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out TalsaNix.IJYConverter pVal);
        
        /// <summary>
        /// Read-write VARIANT property, so the channel index may arrive as any VARIANT type and
        /// must be checked before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        object ControllerChannelIndex
        {
            [System.Runtime.InteropServices.DispIdAttribute(113)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(113)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Takes no input, so GetNextControllerOperation, with the same out parameters, depends on
        /// position held in the COM object. Each step yields a token, its text and a current value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        void GetFirstControllerOperation(out TalsaNix.jyKnownControllerSpecificOperations token, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description, out double currentValue);
        
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        void GetNextControllerOperation(out TalsaNix.jyKnownControllerSpecificOperations token, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description, out double currentValue);
        
        /// <summary>
        /// GetControllerOperationValue returns one value and also writes lastSet through an out
        /// parameter, so a caller can compare the device's reading against the most recent value
        /// passed to SetControllerOperationValue.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        void SetControllerOperationValue([System.Runtime.InteropServices.In()] TalsaNix.jyKnownControllerSpecificOperations token, [System.Runtime.InteropServices.In()] double newValue);
        
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        double GetControllerOperationValue([System.Runtime.InteropServices.In()] TalsaNix.jyKnownControllerSpecificOperations token, out double lastSet);
        
        /// <summary>
        /// Takes one operation token and answers with a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        bool IsControllerOperationSupported([System.Runtime.InteropServices.In()] TalsaNix.jyKnownControllerSpecificOperations whichOperation);
        
        /// <summary>
        /// The int result and the modeName out parameter both come from the same call;
        /// GetNextOperatingMode keeps no position on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        int GetFirstOperatingMode([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string modeName);
        
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        int GetNextOperatingMode([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string modeName);
        
        /// <summary>
        /// Mode values travel as VARIANTs in both directions, so the type of each value depends on
        /// whichOpMode.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOperatingModeValue([System.Runtime.InteropServices.In()] TalsaNix.jyDeviceOperatingMode whichOpMode);
        
        [System.Runtime.InteropServices.DispIdAttribute(122)]
        void SetOperatingModeValue([System.Runtime.InteropServices.In()] TalsaNix.jyDeviceOperatingMode whichOpMode, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newOpModeVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(123)]
        bool IsOperatingModeSupported([System.Runtime.InteropServices.In()] TalsaNix.jyDeviceOperatingMode opModeToCheck);
        
        /// <summary>
        /// Input trigger discovery is layered. Addresses come first, then events for one address
        /// (DispIds 126 and 127), then signal types for one address and event (128 and 129). The
        /// resulting triple of address, event and signal type is the key taken by the enable,
        /// disable, supported and enabled calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(124)]
        void GetFirstSupportedInputTriggerAddress(out int trigAddress, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        void GetNextSupportedInputTriggerAddress(out int trigAddress, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        void GetFirstSupportedInputTriggerEvent([System.Runtime.InteropServices.In()] int trigAddress, out TalsaNix.jyTriggerEvent eventPtr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        void GetNextSupportedInputTriggerEvent([System.Runtime.InteropServices.In()] int trigAddress, out TalsaNix.jyTriggerEvent eventPtr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        [System.Runtime.InteropServices.DispIdAttribute(128)]
        void GetFirstSupportedInputTriggerSignalType([System.Runtime.InteropServices.In()] int trigAddress, [System.Runtime.InteropServices.In()] TalsaNix.jyTriggerEvent @event, out TalsaNix.jyTriggerSignalType trigSigType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        [System.Runtime.InteropServices.DispIdAttribute(129)]
        void GetNextSupportedInputTriggerSignalType([System.Runtime.InteropServices.In()] int trigAddress, [System.Runtime.InteropServices.In()] TalsaNix.jyTriggerEvent @event, out TalsaNix.jyTriggerSignalType trigSigType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// Enable and Disable take the full triple, so a trigger is switched by address, event and
        /// signal type together; DispId 132 clears the whole input side at once.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(130)]
        void EnableInputTrigger([System.Runtime.InteropServices.In()] int trigAddress, [System.Runtime.InteropServices.In()] TalsaNix.jyTriggerEvent @event, [System.Runtime.InteropServices.In()] TalsaNix.jyTriggerSignalType sigType);
        
        [System.Runtime.InteropServices.DispIdAttribute(131)]
        void DisableInputTrigger([System.Runtime.InteropServices.In()] int trigAddress, [System.Runtime.InteropServices.In()] TalsaNix.jyTriggerEvent @event, [System.Runtime.InteropServices.In()] TalsaNix.jyTriggerSignalType sigType);
        
        [System.Runtime.InteropServices.DispIdAttribute(132)]
        void DisableAllInputTriggers();
        
        /// <summary>
        /// The output side mirrors the input side with DispIds 133 to 141: addresses, then events
        /// per address, then signal types per address and event.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(133)]
        void GetFirstSupportedOutputTriggerAddress(out int trigAddress, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        [System.Runtime.InteropServices.DispIdAttribute(134)]
        void GetNextSupportedOutputTriggerAddress(out int trigAddress, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        [System.Runtime.InteropServices.DispIdAttribute(135)]
        void GetFirstSupportedOutputTriggerEvent([System.Runtime.InteropServices.In()] int trigAddress, out TalsaNix.jyTriggerEvent eventPtr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        [System.Runtime.InteropServices.DispIdAttribute(136)]
        void GetNextSupportedOutputTriggerEvent([System.Runtime.InteropServices.In()] int trigAddress, out TalsaNix.jyTriggerEvent eventPtr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        [System.Runtime.InteropServices.DispIdAttribute(137)]
        void GetFirstSupportedOutputTriggerSignalType([System.Runtime.InteropServices.In()] int trigAddress, [System.Runtime.InteropServices.In()] TalsaNix.jyTriggerEvent @event, out TalsaNix.jyTriggerSignalType trigSigType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        [System.Runtime.InteropServices.DispIdAttribute(138)]
        void GetNextSupportedOutputTriggerSignalType([System.Runtime.InteropServices.In()] int trigAddress, [System.Runtime.InteropServices.In()] TalsaNix.jyTriggerEvent @event, out TalsaNix.jyTriggerSignalType trigSigType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// Same triple key as the input enable and disable calls, applied to output triggers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(139)]
        void EnableOutputTrigger([System.Runtime.InteropServices.In()] int trigAddress, [System.Runtime.InteropServices.In()] TalsaNix.jyTriggerEvent @event, [System.Runtime.InteropServices.In()] TalsaNix.jyTriggerSignalType sigType);
        
        [System.Runtime.InteropServices.DispIdAttribute(140)]
        void DisableOutputTrigger([System.Runtime.InteropServices.In()] int trigAddress, [System.Runtime.InteropServices.In()] TalsaNix.jyTriggerEvent @event, [System.Runtime.InteropServices.In()] TalsaNix.jyTriggerSignalType sigType);
        
        [System.Runtime.InteropServices.DispIdAttribute(141)]
        void DisableAllOutputTriggers();
        
        /// <summary>
        /// The supported and enabled checks for both sides take the same triple and return a
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(142)]
        bool IsInputTriggerSupported([System.Runtime.InteropServices.In()] int trigAddress, [System.Runtime.InteropServices.In()] TalsaNix.jyTriggerEvent @event, [System.Runtime.InteropServices.In()] TalsaNix.jyTriggerSignalType sigType);
        
        [System.Runtime.InteropServices.DispIdAttribute(143)]
        bool IsOutputTriggerSupported([System.Runtime.InteropServices.In()] int trigAddress, [System.Runtime.InteropServices.In()] TalsaNix.jyTriggerEvent @event, [System.Runtime.InteropServices.In()] TalsaNix.jyTriggerSignalType sigType);
        
        [System.Runtime.InteropServices.DispIdAttribute(144)]
        bool IsInputTriggerEnabled([System.Runtime.InteropServices.In()] int trigAddress, [System.Runtime.InteropServices.In()] TalsaNix.jyTriggerEvent @event, [System.Runtime.InteropServices.In()] TalsaNix.jyTriggerSignalType sigType);
        
        [System.Runtime.InteropServices.DispIdAttribute(145)]
        bool IsOutputTriggerEnabled([System.Runtime.InteropServices.In()] int trigAddress, [System.Runtime.InteropServices.In()] TalsaNix.jyTriggerEvent @event, [System.Runtime.InteropServices.In()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// msToWait is a plain int marked Optional with no default value declared here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(146)]
        void Shutdown([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional()] int msToWait);
        
        [System.Runtime.InteropServices.DispIdAttribute(147)]
        string Description
        {
            [System.Runtime.InteropServices.DispIdAttribute(147)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(147)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The getter returns a VARIANT typed by property. The setter requires newVal, and newVal2
        /// to newVal4 are optional VARIANTs that may be Type.Missing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(148)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetDeviceConfigProperty([System.Runtime.InteropServices.In()] TalsaNix.jyDeviceConfigProperty property);
        
        [System.Runtime.InteropServices.DispIdAttribute(149)]
        void SetDeviceConfigProperty([System.Runtime.InteropServices.In()] TalsaNix.jyDeviceConfigProperty property, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal2, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal3, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal4);
        
        /// <summary>
        /// The address travels as a VARIANT both ways: SetDeviceAddress takes it in, and
        /// GetDeviceAddress returns it through an out parameter the COM side fills.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(150)]
        void SetDeviceAddress([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newAddress);
        
        [System.Runtime.InteropServices.DispIdAttribute(151)]
        void GetDeviceAddress([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object devAddress);
        
        /// <summary>
        /// RebootDevice takes nothing and reports failure only through a COMException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(152)]
        void RebootDevice();
        
        [System.Runtime.InteropServices.DispIdAttribute(153)]
        bool CanDeviceChangeAddress();
        
        /// <summary>
        /// The five control values are plain ints passed by value. data is an in/out VARIANT: the
        /// caller's contents go in, and afterwards the caller's reference holds whatever the COM
        /// side wrote back, which may be a different object or type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(154)]
        void TalkUSB([System.Runtime.InteropServices.In()] int request, [System.Runtime.InteropServices.In()] int index, [System.Runtime.InteropServices.In()] int value, [System.Runtime.InteropServices.In()] int length, [System.Runtime.InteropServices.In()] int direction, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object data);
        
        /// <summary>
        /// Takes no trigger arguments, so it does not use the address, event and signal-type key of
        /// the trigger calls above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(155)]
        void SoftwareAssertHardwareTrigger();
        
        /// <summary>
        /// DispIds 700 to 703 carry accessory status, and all four properties are read-only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(700)]
        TalsaNix.jyAccessoryClass AccessoryClass
        {
            [System.Runtime.InteropServices.DispIdAttribute(700)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(701)]
        TalsaNix.jyAccessoryType AccessoryType
        {
            [System.Runtime.InteropServices.DispIdAttribute(701)]
            get;
        }
        
        /// <summary>
        /// The busy and ready flags are separate properties, each marshaled as VARIANT_BOOL, and
        /// are read independently.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(702)]
        bool AccessoryBusy
        {
            [System.Runtime.InteropServices.DispIdAttribute(702)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(703)]
        bool AccessoryReady
        {
            [System.Runtime.InteropServices.DispIdAttribute(703)]
            get;
        }
        
        /// <summary>
        /// The position is a double, and devNum is an optional VARIANT, so it can be left as
        /// Type.Missing or given, for example, as a boxed int that arrives as VT_I4.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(900)]
        void SetStepperPosition([System.Runtime.InteropServices.In()] double newVal, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object devNum);
        
        /// <summary>
        /// The position comes back through an out double, not a return value; devNum is the same
        /// optional VARIANT as in the setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(901)]
        void GetStepperPosition(out double pVal, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object devNum);
        
        /// <summary>
        /// The min, max and current position calls share one signature, so a caller can read all
        /// three with the same devNum to bound a value before calling SetStepperPosition.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(902)]
        void GetStepperMinPosition(out double pVal, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object devNum);
        
        [System.Runtime.InteropServices.DispIdAttribute(903)]
        void GetStepperMaxPosition(out double pVal, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object devNum);
    }
}
