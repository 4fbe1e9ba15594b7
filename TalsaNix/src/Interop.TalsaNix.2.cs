/*
 * Declares a managed view of a COM dual interface so that .NET code can call a COM object through
 * a runtime callable wrapper. Each call goes to the native method at the matching vtable slot, or,
 * when late-bound, through IDispatch by the listed DispId. Strings cross as BSTRs and object
 * parameters as VARIANTs, and because no member uses PreserveSig, a failing HRESULT from the
 * object is thrown as an exception. The members cover opening and closing communication, settings
 * and memory slots, paired First/Next enumerations, trigger configuration and acquisition control.
 * The interface keeps no state itself; every value read or written lives in the COM object behind
 * it.
 */
namespace TalsaNix
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// With ComImport the runtime never generates an implementation; casting a COM object to this
    /// type makes the wrapper call QueryInterface for the GUID above, and the cast throws
    /// InvalidCastException if the object does not answer for it. The TypeLibType value 4160 is
    /// 4096 + 64, the FDispatchable and FDual flags, so the interface is reachable both through
    /// IDispatch and through its vtable. For a ComImport interface the vtable holds the members
    /// declared here in source order, and the IJYSystemReqd members inherited in C# add no slots to
    /// it. Inserting, removing or reordering members therefore shifts every later slot and breaks
    /// early-bound calls.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("E0CB0E6C-1B50-4F2E-85EC-771E2217744B")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IJYDetectorReqd : IJYSystemReqd
    {
        
        /// <summary>
        /// As the first declared member of a dual interface, this takes vtable slot 7 (zero-based),
        /// after the three IUnknown and four IDispatch methods; late-bound callers reach it by
        /// DispId 1 instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void Load();
        
        /// <summary>
        /// The native method still returns an HRESULT even though the managed signature is void,
        /// and the wrapper checks it on every call, so a failure shows up only as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Save();
        
        /// <summary>
        /// The first two arguments are required and the last five are Optional VARIANTs. C# lets a
        /// caller omit them, and the compiler then passes Type.Missing, which reaches the object as
        /// a VT_ERROR VARIANT holding DISP_E_PARAMNOTFOUND. For example, OpenCommunicationsEx(t, 3)
        /// sends t, 3 and five missing markers. Named arguments must use the parameter names
        /// exactly as declared, including the first one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OpenCommunicationsEx(
                        [In()] TalsaNix.jyCommType __MIDL__IJYDeviceReqd0000, 
                        [System.Runtime.InteropServices.InAttribute()] int portNum, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object devName, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object bRate, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object databits, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object parityBits, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object jy_pid_comm_stopbits);
        
        /// <summary>
        /// This has its own DispId and its own slot, so it is a separate native method and not the
        /// call above with every argument left out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void OpenCommunications();
        
        /// <summary>
        /// stringToSend crosses as a BSTR. If countToSend is omitted, the object receives the
        /// missing marker instead of a number, so an omitted count and any count the caller passes
        /// arrive as different VARIANT types.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void SendString(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string stringToSend, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object countToSend);
        
        /// <summary>
        /// charCount travels both ways: the caller's current value is sent in, and whatever the
        /// object writes back replaces it after the call. The variable must therefore hold a
        /// meaningful value before the call and be read again afterwards. The returned BSTR is
        /// copied into a new managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ReadString(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int charCount);
        
        /// <summary>
        /// IDispatch tells a get from a put by its invoke flags, not by ID, so both accessors share
        /// DispId 7. In the vtable they are still two separate slots, with the getter first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        string PassThruSendTerminationCharacter {
            // The object's BSTR is copied into a new managed string on each read; nothing is
            // cached on the managed side.
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The assigned string is sent as a BSTR, and In means nothing is copied back into the
            // caller's value.
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// With no setter declared, assigning to this property does not compile, and each read
        /// fetches the value from the object again.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        string FirmwareVersion {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// On COM interfaces a bool marshals by default as VARIANT_BOOL, so the object's 0 becomes
        /// false and any nonzero value, normally -1, becomes true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        bool Emulating {
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            get;
        }
        
        /// <summary>
        /// Like PassThruSendTerminationCharacter, this is a BSTR property whose getter and setter
        /// share one DispId and take adjacent vtable slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        string Name {
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This takes the slot right after the Name setter; moving it would change which native
        /// method early-bound calls reach.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void CloseCommunications();
        
        /// <summary>
        /// All three arguments are Optional VARIANTs, so Initialize() sends three missing markers
        /// and Initialize(true) fills only forceInit. Positional arguments fill from the left, and
        /// a named argument such as emulate: true can set a later one while leaving earlier ones
        /// missing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void Initialize(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object forceInit, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object emulate, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object nonThreaded);
        
        /// <summary>
        /// UnmanagedType.Error on the return marks the 32-bit value as an HRESULT that arrives as
        /// plain data, so reading a nonzero code does not throw. A failure code has its high bit
        /// set and reads as negative: E_FAIL, 0x80004005, comes back as -2147467259.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        int LastError {
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)]
            get;
        }
        
        /// <summary>
        /// Another parameterless method; nothing in its signature tells the caller whether it
        /// succeeded, so only an exception from the wrapper reports failure.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void Uninitialize();
        
        /// <summary>
        /// The enum value crosses as its underlying integer in both directions, and the managed
        /// side does no range check, so an undefined number cast to jyErrDisplayMode still reaches
        /// the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        TalsaNix.jyErrDisplayMode ErrDisplayMode {
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The DispIds jump from 15 to 18. DispIds only need to be unique within the interface, and
        /// the vtable slot comes from declaration order, not from the DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        string SupportFilesPath {
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The return is a VARIANT, so the managed result is whatever boxed type the object chose,
        /// such as an int or a string. Callers must test or convert it rather than cast to one
        /// fixed type. The parameter name stays exactly as declared for named-argument calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ReadCommSetting(
                        [In()] TalsaNix.jyCommParamType __MIDL__IJYDeviceReqd0001);
        
        /// <summary>
        /// Unlike the optional VARIANTs elsewhere, newVal is required and cannot be omitted. A
        /// boxed value becomes the VARIANT type that matches its managed type: an int becomes VT_I4
        /// and a string VT_BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void UpdateCommSetting(
                        [In()] TalsaNix.jyCommParamType __MIDL__IJYDeviceReqd0002, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal);
        
        /// <summary>
        /// Two plain ints go in, and the VARIANT_BOOL result comes back as a managed bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        bool CheckLightPath(
                        [System.Runtime.InteropServices.InAttribute()] int inPort, 
                        [System.Runtime.InteropServices.InAttribute()] int outPort);
        
        /// <summary>
        /// Because txData is a VARIANT, an array such as byte[] crosses as a SAFEARRAY. length is
        /// passed separately, and nothing in this declaration ties it to the array's actual length.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void WriteI2C(
                        [System.Runtime.InteropServices.InAttribute()] int i2cAddr, 
                        [System.Runtime.InteropServices.InAttribute()] int length, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object txData);
        
        /// <summary>
        /// rxData is out-only, so whatever the caller's variable held before is not sent. The
        /// object's VARIANT is converted on return, and an array result arrives as a new managed
        /// array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void ReadI2C(
                        [System.Runtime.InteropServices.InAttribute()] int i2cAddr, 
                        [System.Runtime.InteropServices.InAttribute()] int length, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object rxData);
        
        /// <summary>
        /// This is read-only like Emulating, fetched from the object on each read and converted
        /// from VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        bool InitializeComplete {
            [System.Runtime.InteropServices.DispIdAttribute(24)]
            get;
        }
        
        /// <summary>
        /// The call has no arguments or result, so its outcome is known only by whether the wrapper
        /// throws.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        void ValidateHW();
        
        /// <summary>
        /// The getter copies the object's BSTR into a new managed string; there is no setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        string SerialNumber {
            [System.Runtime.InteropServices.DispIdAttribute(26)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// One call returns a string and four integers. Each out parameter needs a variable of its
        /// own, and all five values come from the same native call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetComponentVersion(
                        out int major, 
                        out int minor, 
                        out int mini, 
                        out int buildNum);
        
        /// <summary>
        /// The result comes through the out parameter, not a return value, so the call reads
        /// DeviceMemorySlotsStringMaxLength(out var n).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        void DeviceMemorySlotsStringMaxLength(out int maxStringLen);
        
        /// <summary>
        /// This has the same shape as the call above: the void return carries nothing, and the
        /// count arrives only through maxMemSlots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        void DeviceMemorySlotsStringMaxCount(out int maxMemSlots);
        
        /// <summary>
        /// slotIndex is a plain int that the managed side never range-checks; an index the object
        /// rejects surfaces only as an exception from the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void DeviceMemorySlotStringWrite(
                        [System.Runtime.InteropServices.InAttribute()] int slotIndex, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string stringToWrite);
        
        /// <summary>
        /// The slot index goes in and the slot's BSTR comes back as a new managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string DeviceMemorySlotStringRead(
                        [System.Runtime.InteropServices.InAttribute()] int slotIndex);
        
        /// <summary>
        /// This count comes through an out parameter, in the same shape as the string-slot count
        /// above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void DeviceMemorySlotsFloatMaxCount(out int maxMemSlots);
        
        /// <summary>
        /// floatVal is a 32-bit float, so a double must be narrowed explicitly by the caller. For
        /// example, (float)0.1 holds 0.100000001490116, not exactly 0.1, and that narrowed value is
        /// what gets stored.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        void DeviceMemorySlotFloatWrite(
                        [System.Runtime.InteropServices.InAttribute()] int slotIndex, 
                        [System.Runtime.InteropServices.InAttribute()] float floatVal);
        
        /// <summary>
        /// The 32-bit result converts to double exactly, so a value read back equals what was
        /// written only when compared as a float.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        float DeviceMemorySlotFloatRead(
                        [System.Runtime.InteropServices.InAttribute()] int slotIndex);
        
        /// <summary>
        /// This has a DispId of 100 and takes the slot directly after the float-slot read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        void Configure();
        
        /// <summary>
        /// Another parameterless call; success is signalled only by the absence of an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        void Setup();
        
        /// <summary>
        /// DispId 103 is shared by both accessors; the string crosses as a BSTR both ways.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        string Uniqueid {
            [System.Runtime.InteropServices.DispIdAttribute(103)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(103)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This read-only enum crosses as its underlying integer. A value the managed enum does not
        /// define still arrives, and it prints as a number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        TalsaNix.jyDeviceClass DeviceClass {
            [System.Runtime.InteropServices.DispIdAttribute(104)]
            get;
        }
        
        /// <summary>
        /// This is read-only like DeviceClass, so it cannot be assigned from managed code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        TalsaNix.jyDeviceType DeviceType {
            [System.Runtime.InteropServices.DispIdAttribute(105)]
            get;
        }
        
        /// <summary>
        /// pStrVal is marked Optional, but it is an out parameter, which C# does not let a caller
        /// omit, so a variable must still be supplied. The units value and its VARIANT text come
        /// from the same call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        void GetFirstSupportedUnits(
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyUnitsType unitsType, 
                        out TalsaNix.jyUnits pVal, 
                        [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pStrVal);
        
        /// <summary>
        /// The signature matches the First call exactly, so one set of out variables can be reused
        /// across the First call and each Next call in a loop.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        void GetNextSupportedUnits(
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyUnitsType unitsType, 
                        out TalsaNix.jyUnits pVal, 
                        [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pStrVal);
        
        /// <summary>
        /// This has the same out shape as the enumeration pair, but it takes a type argument named
        /// type instead of unitsType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        void GetDefaultUnits(
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyUnitsType type, 
                        out TalsaNix.jyUnits pVal, 
                        [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pStrVal);
        
        /// <summary>
        /// Both enums go in as integers. This is the write counterpart to GetDefaultUnits and uses
        /// the same type key.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        void SetDefaultUnits(
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyUnitsType type, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyUnits newVal);
        
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper typed as
        /// IJYConverter, and the caller receives it through the out parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        void GetConverterReference(
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out TalsaNix.IJYConverter pVal);
        
        /// <summary>
        /// This property is a VARIANT both ways, so the type read back is the one the object
        /// chooses, not necessarily the type that was assigned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        object ControllerChannelIndex {
            [System.Runtime.InteropServices.DispIdAttribute(113)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(113)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Three values come back per call: the token enum, a BSTR description and a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        void GetFirstControllerOperation(out TalsaNix.jyKnownControllerSpecificOperations token, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description, out double currentValue);
        
        /// <summary>
        /// It matches the First call's signature, so the same three variables can be reused on each
        /// step.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        void GetNextControllerOperation(out TalsaNix.jyKnownControllerSpecificOperations token, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description, out double currentValue);
        
        /// <summary>
        /// The token picks the operation and newValue is sent as a 64-bit double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        void SetControllerOperationValue(
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyKnownControllerSpecificOperations token, 
                        [System.Runtime.InteropServices.InAttribute()] double newValue);
        
        /// <summary>
        /// Two doubles come back from one call: one as the return value and one through lastSet.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        double GetControllerOperationValue(
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyKnownControllerSpecificOperations token, 
                        out double lastSet);
        
        /// <summary>
        /// The enum token goes in and a VARIANT_BOOL comes back, converted to bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        bool IsControllerOperationSupported(
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyKnownControllerSpecificOperations whichOperation);
        
        /// <summary>
        /// This returns an int and a mode name together; the int is the return value, not an out
        /// parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        int GetFirstOperatingMode([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string modeName);
        
        /// <summary>
        /// The shape matches GetFirstOperatingMode, so a loop can assign both results from each
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        int GetNextOperatingMode([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string modeName);
        
        /// <summary>
        /// The result is a VARIANT whose runtime type depends on the object and on the mode asked
        /// for.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOperatingModeValue(
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyDeviceOperatingMode whichOpMode);
        
        /// <summary>
        /// newOpModeVal is a required VARIANT; its managed type decides which VARIANT type the
        /// object receives.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(122)]
        void SetOperatingModeValue(
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyDeviceOperatingMode whichOpMode, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newOpModeVal);
        
        /// <summary>
        /// The mode enum is passed as its integer value, and the answer is converted from
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(123)]
        bool IsOperatingModeSupported(
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyDeviceOperatingMode opModeToCheck);
        
        /// <summary>
        /// Each step yields an int address and its BSTR text. The int is what the event and
        /// signal-type calls below take as trigAddress.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(124)]
        void GetFirstSupportedInputTriggerAddress(out int trigAddress, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// The same out pair as the First call lets one loop reuse both variables.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        void GetNextSupportedInputTriggerAddress(out int trigAddress, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// The trigAddress input has the type of the address enumeration's output, and eventPtr has
        /// the type the signal-type calls take as event, so the results can be fed from one level
        /// to the next.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        void GetFirstSupportedInputTriggerEvent(
                        [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                        out TalsaNix.jyTriggerEvent eventPtr, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        /// <summary>
        /// This has the same signature as the First call for the same trigAddress.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        void GetNextSupportedInputTriggerEvent(
                        [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                        out TalsaNix.jyTriggerEvent eventPtr, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        /// <summary>
        /// The inputs match values produced by the two enumeration levels above; event is escaped
        /// with @ because it is a C# keyword.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(128)]
        void GetFirstSupportedInputTriggerSignalType(
                        [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                        out TalsaNix.jyTriggerSignalType trigSigType, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// The signature matches the First call, so address and event stay fixed while the out
        /// values change.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(129)]
        void GetNextSupportedInputTriggerSignalType(
                        [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                        out TalsaNix.jyTriggerSignalType trigSigType, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// The three-part key of address, event and signal type matches the values the enumerations
        /// above produce.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(130)]
        void EnableInputTrigger(
                        [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// This takes the same three-part key as EnableInputTrigger.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(131)]
        void DisableInputTrigger(
                        [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// No key is passed, so the call is not limited to one address, event or signal type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(132)]
        void DisableAllInputTriggers();
        
        /// <summary>
        /// This mirrors the input-trigger address enumeration, with its own DispIds from 133 on.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(133)]
        void GetFirstSupportedOutputTriggerAddress(out int trigAddress, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// The same out pair as the First call above lets one loop reuse both variables.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(134)]
        void GetNextSupportedOutputTriggerAddress(out int trigAddress, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// The address input has the type returned by the output address enumeration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(135)]
        void GetFirstSupportedOutputTriggerEvent(
                        [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                        out TalsaNix.jyTriggerEvent eventPtr, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        /// <summary>
        /// The signature is identical to the First call for the given trigAddress.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(136)]
        void GetNextSupportedOutputTriggerEvent(
                        [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                        out TalsaNix.jyTriggerEvent eventPtr, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        /// <summary>
        /// The inputs come from the two output enumeration levels above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(137)]
        void GetFirstSupportedOutputTriggerSignalType(
                        [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                        out TalsaNix.jyTriggerSignalType trigSigType, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// The signature matches the First call, so address and event stay fixed across steps.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(138)]
        void GetNextSupportedOutputTriggerSignalType(
                        [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                        out TalsaNix.jyTriggerSignalType trigSigType, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// This uses the same three-part key as the output enumerations.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(139)]
        void EnableOutputTrigger(
                        [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// The key is the same as in EnableOutputTrigger.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(140)]
        void DisableOutputTrigger(
                        [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// This is the output counterpart to DisableAllInputTriggers and takes no key.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(141)]
        void DisableAllOutputTriggers();
        
        /// <summary>
        /// Each of these four predicates takes the same three-part key and returns VARIANT_BOOL
        /// converted to bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(142)]
        bool IsInputTriggerSupported(
                        [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// This checks the output key, which has the same shape as the input key.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(143)]
        bool IsOutputTriggerSupported(
                        [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// This takes the same key as EnableInputTrigger, so a pair enabled there can be queried
        /// here unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(144)]
        bool IsInputTriggerEnabled(
                        [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// This is the output counterpart of the check above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(145)]
        bool IsOutputTriggerEnabled(
                        [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// msToWait is an Optional int with no default value, so Shutdown() passes default(int),
        /// which is 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(146)]
        void Shutdown(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int msToWait);
        
        /// <summary>
        /// DispId 147 is shared by both accessors of this BSTR property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(147)]
        string Description {
            [System.Runtime.InteropServices.DispIdAttribute(147)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(147)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The return is a VARIANT whose managed type depends on the property requested.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(148)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetDeviceConfigProperty(
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyDeviceConfigProperty property);
        
        /// <summary>
        /// newVal is required and newVal2 to newVal4 are optional. SetDeviceConfigProperty(p, 5)
        /// sends 5 followed by three missing markers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(149)]
        void SetDeviceConfigProperty(
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyDeviceConfigProperty property, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal2, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal3, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal4);
        
        /// <summary>
        /// The address is a VARIANT, so any boxed type the object accepts can be passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(150)]
        void SetDeviceAddress(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newAddress);
        
        /// <summary>
        /// devAddress is out-only, so the caller's prior value is not sent, and the result's type
        /// is the object's choice.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(151)]
        void GetDeviceAddress(
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object devAddress);
        
        /// <summary>
        /// This is a parameterless call placed between the two address methods and the
        /// address-change query.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(152)]
        void RebootDevice();
        
        /// <summary>
        /// The VARIANT_BOOL result comes back as a managed bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(153)]
        bool CanDeviceChangeAddress();
        
        /// <summary>
        /// Five ints go in by value. data is sent in and then replaced by the VARIANT the object
        /// returns, so an array passed in can come back as a different array object. length is not
        /// checked against data.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(154)]
        void TalkUSB(
                        [System.Runtime.InteropServices.InAttribute()] int request, 
                        [System.Runtime.InteropServices.InAttribute()] int index, 
                        [System.Runtime.InteropServices.InAttribute()] int value, 
                        [System.Runtime.InteropServices.InAttribute()] int length, 
                        [System.Runtime.InteropServices.InAttribute()] int direction, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object data);
        
        /// <summary>
        /// This is the last member in the 100–155 DispId range.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(155)]
        void SoftwareAssertHardwareTrigger();
        
        /// <summary>
        /// This returns VARIANT_BOOL converted to bool, fetched from the object on each call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(200)]
        bool AcquisitionBusy();
        
        /// <summary>
        /// ShutterOpen crosses as VARIANT_BOOL, so true is sent as -1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        void StartAcquisition(
                        [System.Runtime.InteropServices.InAttribute()] bool ShutterOpen);
        
        /// <summary>
        /// dataPtr goes in and comes back through the same variable. An array result is converted
        /// to a new managed array, not written into the one the caller supplied.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        void GetData(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dataPtr);
        
        /// <summary>
        /// This read-only int is fetched from the object on each read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        int DataSize {
            [System.Runtime.InteropServices.DispIdAttribute(203)]
            get;
        }
        
        /// <summary>
        /// DispId 204 is shared by both accessors; the value is a 64-bit double both ways.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        double IntegrationTime {
            [System.Runtime.InteropServices.DispIdAttribute(204)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(204)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// This returns an int and a BSTR description from the same call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        int GetFirstGain([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description);

        /// <summary>
        /// It matches GetFirstGain's signature, so the same variables can be reused on each step.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        int GetNextGain([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description);
        
        /// <summary>
        /// This enum property has both accessors on DispId 207.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(207)]
        TalsaNix.jyDetectorAccumulationMode AccumulationMode {
            [System.Runtime.InteropServices.DispIdAttribute(207)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(207)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The int is passed as is; the managed side does no range check on it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(208)]
        int NumberOfAccumulations {
            [System.Runtime.InteropServices.DispIdAttribute(208)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(208)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// This is a 64-bit double both ways, sharing DispId 209.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(209)]
        double TimeInterval {
            [System.Runtime.InteropServices.DispIdAttribute(209)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(209)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// This is read-only and converted from VARIANT_BOOL on each read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(210)]
        bool ReadyForAcquisition {
            [System.Runtime.InteropServices.DispIdAttribute(210)]
            get;
        }
        
        /// <summary>
        /// The same jyMultiAcqState enum also serves as the key for the delay and clean-count pairs
        /// below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(211)]
        TalsaNix.jyMultiAcqState MultiAcqShutterMode {
            [System.Runtime.InteropServices.DispIdAttribute(211)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(211)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The delay is stored per jyMultiAcqState key, and GetMultiAcqDelay reads it back with the
        /// same key.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(212)]
        void SetMultiAcqDelay(
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyMultiAcqState acqState, 
                        [System.Runtime.InteropServices.InAttribute()] double delayForMode);
        
        /// <summary>
        /// The key selects which per-state delay is returned as a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(213)]
        double GetMultiAcqDelay(
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyMultiAcqState acqState);
        
        /// <summary>
        /// This has the same keyed shape as the delay pair, but the value is an int count.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(214)]
        void SetMultiAcqCleanCount(
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyMultiAcqState acqState, 
                        [System.Runtime.InteropServices.InAttribute()] int cleansForMode);
        
        /// <summary>
        /// This reads the count for the given key.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(215)]
        int GetMultiAcqCleanCount(
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyMultiAcqState acqState);
        
        /// <summary>
        /// The bool is a VARIANT_BOOL in both directions, and DispId 216 is shared by both
        /// accessors.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(216)]
        bool MultiAcqHardwareMode {
            [System.Runtime.InteropServices.DispIdAttribute(216)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(216)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// This is a double both ways, sharing DispId 217.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(217)]
        double MultiAcqTotalTime {
            [System.Runtime.InteropServices.DispIdAttribute(217)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(217)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Parameterless; only the HRESULT check by the wrapper reports failure.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(218)]
        void StopAcquisition();
        
        /// <summary>
        /// This is the last vtable slot, so appending new members after it is the only change that
        /// leaves every earlier slot where it is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(219)]
        void AbortAcquisition();
    }
}
