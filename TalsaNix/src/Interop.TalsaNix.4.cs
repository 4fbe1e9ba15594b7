/*
 * Declares a managed view of a COM interface so .NET code can call a device object implemented in
 * unmanaged code. It covers communications, string, I2C and USB transfers, memory slots, units,
 * controller operations, operating modes, triggers and voltage settings. Every call goes through
 * the runtime's COM wrapper, which turns strings into BSTRs, object arguments into VARIANTs and
 * failing HRESULTs into exceptions. The interface holds no state of its own, so anything kept
 * between calls lives inside the COM object, such as the position in a First/Next enumeration.
 * Calls bound through the vtable follow the declaration order, so members must not be reordered,
 * inserted or removed.
 */
namespace TalsaNix
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport marks this as the description of an existing COM interface rather than a managed
    /// one. The Guid is the interface ID the runtime asks for in QueryInterface when a COM object
    /// is cast to this type. If the object does not expose that ID, the cast throws
    /// InvalidCastException. The vtable is laid out from the members declared in this body, in
    /// order, so slot positions come from this list alone.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("295DA3C7-D66F-4F3D-B693-D00269B6ADD9")]
    [System.Runtime.InteropServices.TypeLibType(((System.Int16)(4160)))]
    public interface IJYHVControllerReqd : IJYAccessoryReqd
    {
        /// <summary>
        /// No member here uses PreserveSig. A failing HRESULT from Load, or from any later call,
        /// therefore surfaces as a COMException or a mapped .NET exception rather than as a return
        /// code the caller checks.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void Load();
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Save();
        
        /// <summary>
        /// Only the comm type and port number are required. The five optional arguments are
        /// VARIANTs. A caller that skips one passes Type.Missing, which COM receives as a
        /// parameter-not-found VARIANT, and the object picks whatever it uses in its place.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OpenCommunicationsEx(
            [System.Runtime.InteropServices.In()] jyCommType __MIDL__IJYDeviceReqd0000, 
            [System.Runtime.InteropServices.In()] int portNum, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object devName, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object bRate, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object databits, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object parityBits, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object jy_pid_comm_stopbits);
        
        /// <summary>
        /// No-argument counterpart of OpenCommunicationsEx. It passes no port or settings, so any
        /// values it uses must come from state the object already holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void OpenCommunications();
        
        /// <summary>
        /// stringToSend is marshaled as a BSTR, a length-prefixed UTF-16 string. countToSend is an
        /// optional VARIANT, so this signature does not fix its type or say how the object treats
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void SendString(
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string stringToSend, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object countToSend);
        
        /// <summary>
        /// charCount is [In, Out]. The caller's value goes to the object, and whatever the object
        /// writes back replaces it after the call, so read the variable again once ReadString
        /// returns. The returned BSTR is copied into a managed string and freed by the marshaler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ReadString([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int charCount);
        
        /// <summary>
        /// The getter and setter share DispId 7, as COM properties do. Late-bound callers tell them
        /// apart by the invoke kind, not by the ID.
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
        /// Only a getter is declared, so code that assigns FirmwareVersion does not compile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        string FirmwareVersion
        {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// On COM interfaces a bool marshals by default as VARIANT_BOOL, where true is -1 and false
        /// is 0. The same applies to every bool member and return value in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        bool Emulating
        {
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            get;
        }
        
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
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void CloseCommunications();
        
        /// <summary>
        /// All three arguments are optional VARIANTs, so a call with no arguments is valid. A C#
        /// bool passed here arrives boxed as a VARIANT of type VT_BOOL, and an int arrives as
        /// VT_I4.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void Initialize(
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object forceInit, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object emulate, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nonThreaded);
        
        /// <summary>
        /// UnmanagedType.Error marks the int as an HRESULT. Failure codes have the high bit set, so
        /// they read as negative ints; for example, 0x80004005 appears as -2147467259.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        int LastError
        {
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Error)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void Uninitialize();
        
        /// <summary>
        /// Enum-typed members marshal as the enum's underlying integer. An integer cast to
        /// jyErrDisplayMode that matches no defined member still passes through without a
        /// managed-side check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        jyErrDisplayMode ErrDisplayMode
        {
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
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
        /// Returns a VARIANT unpacked into a boxed managed value whose runtime type depends on what
        /// the object stores. Test the type before casting it. The key type matches the one
        /// UpdateCommSetting takes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ReadCommSetting([System.Runtime.InteropServices.In()] jyCommParamType __MIDL__IJYDeviceReqd0001);
        
        /// <summary>
        /// newVal is a required VARIANT. A boxed int becomes VT_I4, a string VT_BSTR and a double
        /// VT_R8, so the managed type the caller chooses decides what the object receives.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void UpdateCommSetting(
            [System.Runtime.InteropServices.In()] jyCommParamType __MIDL__IJYDeviceReqd0002, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        bool CheckLightPath(
            [System.Runtime.InteropServices.In()] int inPort, 
            [System.Runtime.InteropServices.In()] int outPort);
        
        /// <summary>
        /// length travels separately from txData, and the marshaler does not tie the two together.
        /// A managed byte[] in txData is sent as a SAFEARRAY of unsigned bytes inside the VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void WriteI2C(
            [System.Runtime.InteropServices.In()] int i2cAddr, 
            [System.Runtime.InteropServices.In()] int length, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object txData);
        
        /// <summary>
        /// rxData is a pure out VARIANT. Whatever the variable held before the call is discarded
        /// and replaced by the object's value, which arrives as a boxed object of whatever type the
        /// object chose.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void ReadI2C(
            [System.Runtime.InteropServices.In()] int i2cAddr, 
            [System.Runtime.InteropServices.In()] int length, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object rxData);
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        bool InitializeComplete
        {
            [System.Runtime.InteropServices.DispIdAttribute(24)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        void ValidateHW();
        
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        string SerialNumber
        {
            [System.Runtime.InteropServices.DispIdAttribute(26)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// The method both returns a BSTR and fills four out ints. Without PreserveSig, the managed
        /// return value is taken from the native method's final [out, retval] argument, which
        /// follows the four outs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetComponentVersion(out int major, out int minor, out int mini, out int buildNum);
        
        /// <summary>
        /// Unlike DeviceMemorySlotFloatRead, this reports its value through an out parameter rather
        /// than a return value. The native method therefore has no retval argument, and
        /// maxStringLen holds a meaningful value only after a successful call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        void DeviceMemorySlotsStringMaxLength(out int maxStringLen);
        
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        void DeviceMemorySlotsStringMaxCount(out int maxMemSlots);
        
        /// <summary>
        /// Nothing in this declaration range-checks slotIndex or the string's length. Any limit is
        /// enforced by the object, and the MaxCount and MaxLength queries above are how this
        /// interface exposes those limits.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void DeviceMemorySlotStringWrite(
            [System.Runtime.InteropServices.In()] int slotIndex, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string stringToWrite);
        
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string DeviceMemorySlotStringRead([System.Runtime.InteropServices.In()] int slotIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void DeviceMemorySlotsFloatMaxCount(out int maxMemSlots);
        
        /// <summary>
        /// floatVal is a 4-byte single. A double argument must be cast and loses precision; 0.1
        /// becomes about 0.100000001.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        void DeviceMemorySlotFloatWrite(
            [System.Runtime.InteropServices.In()] int slotIndex, 
            [System.Runtime.InteropServices.In()] float floatVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        float DeviceMemorySlotFloatRead([System.Runtime.InteropServices.In()] int slotIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        void Configure();
        
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        void Setup();
        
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
        
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        jyDeviceClass DeviceClass
        {
            [System.Runtime.InteropServices.DispIdAttribute(104)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        jyDeviceType DeviceType
        {
            [System.Runtime.InteropServices.DispIdAttribute(105)]
            get;
        }
        
        /// <summary>
        /// pStrVal is marked Optional, but it is an out parameter, so C# still requires a variable
        /// for it. No cursor argument is passed, so the position GetNextSupportedUnits continues
        /// from must be kept inside the object between calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        void GetFirstSupportedUnits(
            [System.Runtime.InteropServices.In()] jyUnitsType unitsType, 
            out jyUnits pVal, 
            [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pStrVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        void GetNextSupportedUnits(
            [System.Runtime.InteropServices.In()] jyUnitsType unitsType, 
            out jyUnits pVal, 
            [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pStrVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        void GetDefaultUnits(
            [System.Runtime.InteropServices.In()] jyUnitsType type, 
            out jyUnits pVal, 
            [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pStrVal);
        
        /// <summary>
        /// Takes only the enum value, not the string form that GetDefaultUnits can also return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        void SetDefaultUnits(
            [System.Runtime.InteropServices.In()] jyUnitsType type, 
            [System.Runtime.InteropServices.In()] jyUnits newVal);
        
        /// <summary>
        /// The out interface pointer arrives wrapped in a runtime callable wrapper. The native
        /// reference is released when that wrapper is collected, or earlier if it is passed to
        /// Marshal.ReleaseComObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        void GetConverterReference(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IJYConverter pVal);
        
        /// <summary>
        /// Typed as object because it is a VARIANT in both directions. The setter accepts any value
        /// the marshaler can convert, and this declaration does not fix which type the object
        /// expects.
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
        /// Returns three values through outs: a token, its BSTR description and a current value.
        /// The same token type is the key for SetControllerOperationValue,
        /// GetControllerOperationValue and IsControllerOperationSupported. As with the units pair,
        /// no cursor is passed to the Next call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        void GetFirstControllerOperation(
            out jyKnownControllerSpecificOperations token, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description, 
            out double currentValue);
        
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        void GetNextControllerOperation(
            out jyKnownControllerSpecificOperations token, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description, 
            out double currentValue);
        
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        void SetControllerOperationValue(
            [System.Runtime.InteropServices.In()] jyKnownControllerSpecificOperations token, 
            [System.Runtime.InteropServices.In()] double newValue);
        
        /// <summary>
        /// Returns one double as the [out, retval] result and writes a second double into lastSet.
        /// One call therefore yields both numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        double GetControllerOperationValue(
            [System.Runtime.InteropServices.In()] jyKnownControllerSpecificOperations token, 
            out double lastSet);
        
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        bool IsControllerOperationSupported([System.Runtime.InteropServices.In()] jyKnownControllerSpecificOperations whichOperation);
        
        /// <summary>
        /// Returns an int alongside the mode name. The value and mode methods below take a
        /// jyDeviceOperatingMode instead, so converting between them is a cast, unchecked against
        /// the enum's defined members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        int GetFirstOperatingMode([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string modeName);
        
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        int GetNextOperatingMode([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string modeName);
        
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOperatingModeValue([System.Runtime.InteropServices.In()] jyDeviceOperatingMode whichOpMode);
        
        /// <summary>
        /// newOpModeVal is a required VARIANT whose managed type decides the VARIANT type sent, the
        /// same way as in UpdateCommSetting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(122)]
        void SetOperatingModeValue(
            [System.Runtime.InteropServices.In()] jyDeviceOperatingMode whichOpMode, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newOpModeVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(123)]
        bool IsOperatingModeSupported([System.Runtime.InteropServices.In()] jyDeviceOperatingMode opModeToCheck);
        
        /// <summary>
        /// Input-trigger discovery nests three levels: addresses, then events for an address, then
        /// signal types for an address and event. Each First/Next pair takes the keys found at the
        /// level above. The resulting triple is what the enable, disable, supported and enabled
        /// calls take.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(124)]
        void GetFirstSupportedInputTriggerAddress(
            out int trigAddress, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        void GetNextSupportedInputTriggerAddress(
            out int trigAddress, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        void GetFirstSupportedInputTriggerEvent(
            [System.Runtime.InteropServices.In()] int trigAddress, 
            out jyTriggerEvent eventPtr, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        void GetNextSupportedInputTriggerEvent(
            [System.Runtime.InteropServices.In()] int trigAddress, 
            out jyTriggerEvent eventPtr, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        [System.Runtime.InteropServices.DispIdAttribute(128)]
        void GetFirstSupportedInputTriggerSignalType(
            [System.Runtime.InteropServices.In()] int trigAddress, 
            [System.Runtime.InteropServices.In()] jyTriggerEvent @event, 
            out jyTriggerSignalType trigSigType, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        [System.Runtime.InteropServices.DispIdAttribute(129)]
        void GetNextSupportedInputTriggerSignalType(
            [System.Runtime.InteropServices.In()] int trigAddress, 
            [System.Runtime.InteropServices.In()] jyTriggerEvent @event, 
            out jyTriggerSignalType trigSigType, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// Takes the same address, event and signal-type triple that the discovery calls produce
        /// and that IsInputTriggerSupported checks.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(130)]
        void EnableInputTrigger(
            [System.Runtime.InteropServices.In()] int trigAddress, 
            [System.Runtime.InteropServices.In()] jyTriggerEvent @event, 
            [System.Runtime.InteropServices.In()] jyTriggerSignalType sigType);
        
        [System.Runtime.InteropServices.DispIdAttribute(131)]
        void DisableInputTrigger(
            [System.Runtime.InteropServices.In()] int trigAddress, 
            [System.Runtime.InteropServices.In()] jyTriggerEvent @event, 
            [System.Runtime.InteropServices.In()] jyTriggerSignalType sigType);
        
        /// <summary>
        /// Takes no triple, so it acts on input triggers as a whole rather than on one address,
        /// event and signal type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(132)]
        void DisableAllInputTriggers();
        
        /// <summary>
        /// Mirrors the input-trigger calls under their own DispIds. Input and output addresses are
        /// both plain ints, so the compiler cannot catch an input address passed to an output
        /// method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(133)]
        void GetFirstSupportedOutputTriggerAddress(
            out int trigAddress, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        [System.Runtime.InteropServices.DispIdAttribute(134)]
        void GetNextSupportedOutputTriggerAddress(
            out int trigAddress, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        [System.Runtime.InteropServices.DispIdAttribute(135)]
        void GetFirstSupportedOutputTriggerEvent(
            [System.Runtime.InteropServices.In()] int trigAddress, 
            out jyTriggerEvent eventPtr, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        [System.Runtime.InteropServices.DispIdAttribute(136)]
        void GetNextSupportedOutputTriggerEvent(
            [System.Runtime.InteropServices.In()] int trigAddress, 
            out jyTriggerEvent eventPtr, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        [System.Runtime.InteropServices.DispIdAttribute(137)]
        void GetFirstSupportedOutputTriggerSignalType(
            [System.Runtime.InteropServices.In()] int trigAddress, 
            [System.Runtime.InteropServices.In()] jyTriggerEvent @event, 
            out jyTriggerSignalType trigSigType, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        [System.Runtime.InteropServices.DispIdAttribute(138)]
        void GetNextSupportedOutputTriggerSignalType(
            [System.Runtime.InteropServices.In()] int trigAddress, 
            [System.Runtime.InteropServices.In()] jyTriggerEvent @event, 
            out jyTriggerSignalType trigSigType, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        [System.Runtime.InteropServices.DispIdAttribute(139)]
        void EnableOutputTrigger(
            [System.Runtime.InteropServices.In()] int trigAddress, 
            [System.Runtime.InteropServices.In()] jyTriggerEvent @event, 
            [System.Runtime.InteropServices.In()] jyTriggerSignalType sigType);
        
        [System.Runtime.InteropServices.DispIdAttribute(140)]
        void DisableOutputTrigger(
            [System.Runtime.InteropServices.In()] int trigAddress, 
            [System.Runtime.InteropServices.In()] jyTriggerEvent @event, 
            [System.Runtime.InteropServices.In()] jyTriggerSignalType sigType);
        
        [System.Runtime.InteropServices.DispIdAttribute(141)]
        void DisableAllOutputTriggers();
        
        /// <summary>
        /// The supported check and the enabled check below take the identical triple. A combination
        /// can be asked about before EnableInputTrigger and again after it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(142)]
        bool IsInputTriggerSupported(
            [System.Runtime.InteropServices.In()] int trigAddress, 
            [System.Runtime.InteropServices.In()] jyTriggerEvent @event, 
            [System.Runtime.InteropServices.In()] jyTriggerSignalType sigType);
        
        [System.Runtime.InteropServices.DispIdAttribute(143)]
        bool IsOutputTriggerSupported(
            [System.Runtime.InteropServices.In()] int trigAddress, 
            [System.Runtime.InteropServices.In()] jyTriggerEvent @event, 
            [System.Runtime.InteropServices.In()] jyTriggerSignalType sigType);
        
        [System.Runtime.InteropServices.DispIdAttribute(144)]
        bool IsInputTriggerEnabled(
            [System.Runtime.InteropServices.In()] int trigAddress, 
            [System.Runtime.InteropServices.In()] jyTriggerEvent @event, 
            [System.Runtime.InteropServices.In()] jyTriggerSignalType sigType);
        
        /// <summary>
        /// Same triple as EnableOutputTrigger and DisableOutputTrigger, so its answer can be
        /// compared directly with what those calls were given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(145)]
        bool IsOutputTriggerEnabled(
            [System.Runtime.InteropServices.In()] int trigAddress, 
            [System.Runtime.InteropServices.In()] jyTriggerEvent @event, 
            [System.Runtime.InteropServices.In()] jyTriggerSignalType sigType);
        
        /// <summary>
        /// msToWait is an int marked Optional with no default value given. When it is omitted in
        /// C#, it is passed as default(int), which is 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(146)]
        void Shutdown([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] int msToWait);
        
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
        
        [System.Runtime.InteropServices.DispIdAttribute(148)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetDeviceConfigProperty([System.Runtime.InteropServices.In()] jyDeviceConfigProperty property);
        
        /// <summary>
        /// Only newVal is required. newVal2 to newVal4 are optional VARIANTs, so a single call can
        /// carry up to four values for one property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(149)]
        void SetDeviceConfigProperty(
            [System.Runtime.InteropServices.In()] jyDeviceConfigProperty property, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal2, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal3, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal4);
        
        [System.Runtime.InteropServices.DispIdAttribute(150)]
        void SetDeviceAddress([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newAddress);
        
        /// <summary>
        /// Returns the address as an out VARIANT, the same managed type, object, that
        /// SetDeviceAddress takes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(151)]
        void GetDeviceAddress([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object devAddress);
        
        [System.Runtime.InteropServices.DispIdAttribute(152)]
        void RebootDevice();
        
        [System.Runtime.InteropServices.DispIdAttribute(153)]
        bool CanDeviceChangeAddress();
        
        /// <summary>
        /// Five plain ints describe the transfer, and direction is an int, so no enum limits its
        /// values here. data is a ref VARIANT: the caller's value goes in and the object's value
        /// replaces it on return, so one variable serves for both sending and receiving.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(154)]
        void TalkUSB(
            [System.Runtime.InteropServices.In()] int request, 
            [System.Runtime.InteropServices.In()] int index, 
            [System.Runtime.InteropServices.In()] int value, 
            [System.Runtime.InteropServices.In()] int length, 
            [System.Runtime.InteropServices.In()] int direction, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object data);
        
        [System.Runtime.InteropServices.DispIdAttribute(155)]
        void SoftwareAssertHardwareTrigger();
        
        /// <summary>
        /// The members from DispId 700 on are mostly read-only properties. Only HighVoltage,
        /// V_LIMIT and V_PROG also declare setters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(700)]
        jyAccessoryClass AccessoryClass
        {
            [System.Runtime.InteropServices.DispIdAttribute(700)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(701)]
        jyAccessoryType AccessoryType
        {
            [System.Runtime.InteropServices.DispIdAttribute(701)]
            get;
        }
        
        /// <summary>
        /// AccessoryBusy and AccessoryReady are separate getters. Nothing here ties one to the
        /// other, so read each one instead of deriving it from the other.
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
        /// Read-only: only a getter is declared.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2701)]
        bool POLARITY
        {
            [System.Runtime.InteropServices.DispIdAttribute(2701)]
            get;
        }
        
        /// <summary>
        /// Unlike the neighbouring POLARITY and ILOCK, this property has a setter. The bool
        /// marshals as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2702)]
        bool HighVoltage
        {
            [System.Runtime.InteropServices.DispIdAttribute(2702)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2702)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2703)]
        bool ILOCK
        {
            [System.Runtime.InteropServices.DispIdAttribute(2703)]
            get;
        }
        
        /// <summary>
        /// short is 16 bits. Setting it from an int needs an explicit cast, which wraps silently in
        /// an unchecked context; for example, (short)40000 becomes -25536.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2704)]
        short V_LIMIT
        {
            [System.Runtime.InteropServices.DispIdAttribute(2704)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2704)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Same 16-bit type and cast behaviour as V_LIMIT. Nothing in this declaration enforces any
        /// relation between the two values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2705)]
        short V_PROG
        {
            [System.Runtime.InteropServices.DispIdAttribute(2705)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2705)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
}
