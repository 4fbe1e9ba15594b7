/*
 * Declares the managed view of a COM dual interface that the program uses to drive one device
 * object. It covers communications setup, raw string, I2C and USB traffic, initialization and
 * shutdown, and enumerations of units, triggers, operating modes and gains. It also covers
 * acquisition control, per-gain calibration values, and two sets of flash and sample-window
 * timings. There is no managed logic here: every member is a call that the runtime routes to the
 * native object, so all behavior, validation and stored state live on that side. The declaration
 * enforces no call order and no value range, and the native object decides both.
 */
namespace TalsaNix
{

    /// <summary>
    /// ComImport tells the runtime that nothing in managed code implements this interface. An
    /// instance is obtained only by casting a COM object wrapper (an RCW) to the interface, and
    /// that cast performs a QueryInterface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("791237ED-5146-4604-899C-CA35E9932702")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IJYPhosReqd : TalsaNix.IJYSCDReqd
    {
        
        /// <summary>
        /// The runtime builds this interface's vtable only from the members declared in this body,
        /// in source order, placed after the three IUnknown and four IDispatch slots. The
        /// IJYSCDReqd base contributes no slots, so Load takes slot index 7 and Save takes index 8.
        /// Inserting, removing or reordering any member shifts every later slot, and early-bound
        /// calls would then reach the wrong native method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Load();
        
        /// <summary>
        /// No member uses PreserveSig. The runtime therefore checks each native HRESULT and throws
        /// (COMException or a mapped exception type) on failure. A void member here corresponds to
        /// a native method that returns only its HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(2)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Save();
        
        /// <summary>
        /// commType is a 32-bit enum value. The five optional objects are marshaled as VARIANTs. If
        /// a C# caller omits one, the compiler passes Type.Missing, which arrives as VT_ERROR with
        /// DISP_E_PARAMNOTFOUND and leaves the choice of value to the native side. Named arguments,
        /// for example jy_pid_comm_stopbits: 1, let a caller set a later parameter without filling
        /// in the earlier ones.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(3)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenCommunicationsEx([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyCommType commType, [System.Runtime.InteropServices.InAttribute()] int portNum, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object devName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object bRate, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object databits, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object parityBits, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object jy_pid_comm_stopbits);
        
        /// <summary>
        /// Takes no arguments, so any port or line settings it applies must already be held by the
        /// COM object rather than supplied with the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(4)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenCommunications();
        
        /// <summary>
        /// The managed string is copied into a newly allocated BSTR for the call and freed
        /// afterward, so the callee never holds the managed buffer. countToSend is an optional
        /// VARIANT; if it is omitted, Type.Missing is sent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(5)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SendString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string stringToSend, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object countToSend);
        
        /// <summary>
        /// charCount is [In, Out]: the caller's value is sent to the callee and then overwritten
        /// with whatever the callee writes back. If a caller passes 64, it must read charCount
        /// again after the call rather than assume it is still 64. The returned BSTR becomes a
        /// managed string and the marshaler frees the native copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(6)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ReadString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int charCount);
        
        /// <summary>
        /// The get and set accessors share DispId 7. Late-bound callers tell them apart by the
        /// IDispatch invoke flag (property get or property put), not by the id. Early-bound callers
        /// use two consecutive vtable slots, get first and then set, following the order written
        /// below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(7)))]
        string PassThruSendTerminationCharacter
        {
            // Each read is a separate cross-boundary call that returns a fresh managed string, so
            // code that reads this in a loop pays the interop cost on every iteration.
            [System.Runtime.InteropServices.DispIdAttribute(((int)(7)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The value is copied into a BSTR on each assignment; assigning null sends a null
            // BSTR.
            [System.Runtime.InteropServices.DispIdAttribute(((int)(7)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This property has a getter only, which gives it exactly one vtable slot. Assigning to it
        /// is a compile-time error, not a runtime COM failure.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(8)))]
        string FirmwareVersion
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(8)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// bool members in a COM interface are marshaled as VARIANT_BOOL, where true is -1 and
        /// false is 0. Any nonzero value coming back from the native side reads as true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(9)))]
        bool Emulating
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(9)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Both accessors use DispId 10; the get slot comes before the set slot in the vtable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(10)))]
        string Name
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(10)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter copies the managed string into a BSTR; the native object gets its own
            // copy.
            [System.Runtime.InteropServices.DispIdAttribute(((int)(10)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Like the other void members, a failure shows up only as an exception thrown from this
        /// call, not as a return value to check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(11)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CloseCommunications();
        
        /// <summary>
        /// All three parameters are optional VARIANTs. For example, Initialize(emulate: true) sends
        /// Type.Missing for forceInit and nonThreaded and a VT_BOOL VARIANT for emulate. The native
        /// side decides what an omitted argument means.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(12)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Initialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object forceInit, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object emulate, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object nonThreaded);
        
        /// <summary>
        /// UnmanagedType.Error marks the returned int as an HRESULT-style error code rather than a
        /// plain count. Failure codes have the high bit set, so they read as negative: a code such
        /// as 0x80004005 reads as -2147467259.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(13)))]
        int LastError
        {
            // This getter only reads a code; it does not raise one. Calls that fail still throw as
            // usual.
            [System.Runtime.InteropServices.DispIdAttribute(((int)(13)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)]
            get;
        }
        
        /// <summary>
        /// Declared as a separate member from Shutdown and CloseCommunications, each with its own
        /// slot and DispId, so calling one does not invoke the others through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(14)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Uninitialize();
        
        /// <summary>
        /// The enum value is marshaled as a 32-bit integer. A value cast from an int outside the
        /// defined members still compiles and is sent unchanged; only the native side can reject
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(15)))]
        TalsaNix.jyErrDisplayMode ErrDisplayMode
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(15)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(((int)(15)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// This path string is passed as a BSTR in both directions. Nothing here checks that it
        /// exists or is well formed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(18)))]
        string SupportFilesPath
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(18)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(((int)(18)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The VARIANT return is boxed into object, so one member can return values of different
        /// types depending on paramType. Callers must check the runtime type, or use Convert,
        /// before casting, because a direct unboxing cast to the wrong type throws
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(19)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ReadCommSetting([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyCommParamType paramType);
        
        /// <summary>
        /// newVal is required and is sent as a VARIANT. A boxed int arrives as VT_I4 and a boxed
        /// string as VT_BSTR, so the managed type chosen by the caller decides the VARIANT type the
        /// native side sees.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(20)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UpdateCommSetting([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyCommParamType paramType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal);
        
        /// <summary>
        /// The two port numbers are plain 32-bit ints, and the bool result is a VARIANT_BOOL
        /// converted to true or false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(21)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CheckLightPath([System.Runtime.InteropServices.InAttribute()] int inPort, [System.Runtime.InteropServices.InAttribute()] int outPort);
        
        /// <summary>
        /// txData is a VARIANT, so a managed byte[] goes over as a SAFEARRAY of VT_UI1. length is a
        /// separate argument, and the declaration does not tie it to the array's size; the caller
        /// must keep the two consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(22)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WriteI2C([System.Runtime.InteropServices.InAttribute()] int i2cAddr, [System.Runtime.InteropServices.InAttribute()] int length, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object txData);
        
        /// <summary>
        /// rxData is out only: nothing is sent in, and the caller receives whatever VARIANT the
        /// callee writes. A SAFEARRAY arrives as a managed array, which should be type-checked
        /// before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(23)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReadI2C([System.Runtime.InteropServices.InAttribute()] int i2cAddr, [System.Runtime.InteropServices.InAttribute()] int length, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object rxData);
        
        /// <summary>
        /// Read-only, with one vtable slot. Its value comes from the native object each time it is
        /// read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(24)))]
        bool InitializeComplete
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(24)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Declared with no parameters and no result, so any problem the native side finds can
        /// reach the caller only as an exception from this call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(25)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ValidateHW();
        
        /// <summary>
        /// Read-only string property; every read crosses into the native object and returns a new
        /// managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(26)))]
        string SerialNumber
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(26)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// The four version parts come back through out parameters and a string comes back as the
        /// return value, so one call yields both numeric parts and text. Out parameters send
        /// nothing in, so any values the caller had in those variables are ignored.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(27)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetComponentVersion(out int major, out int minor, out int mini, out int buildNum);
        
        /// <summary>
        /// The maximum length comes back through an out parameter rather than the return value, so
        /// callers write DeviceMemorySlotsStringMaxLength(out int max) and read max afterward.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(28)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeviceMemorySlotsStringMaxLength(out int maxStringLen);
        
        /// <summary>
        /// This returns the number of string slots through an out int, the same way the length
        /// member above returns the length.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(29)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeviceMemorySlotsStringMaxCount(out int maxMemSlots);
        
        /// <summary>
        /// slotIndex is a plain int sent as is. Range checks against the count reported above are
        /// left to the native side, and a rejected index surfaces as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(30)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeviceMemorySlotStringWrite([System.Runtime.InteropServices.InAttribute()] int slotIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string stringToWrite);
        
        /// <summary>
        /// Returns the slot's text as a BSTR converted to a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(31)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string DeviceMemorySlotStringRead([System.Runtime.InteropServices.InAttribute()] int slotIndex);
        
        /// <summary>
        /// The float slots have their own count member, separate from the string slot count.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(32)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeviceMemorySlotsFloatMaxCount(out int maxMemSlots);
        
        /// <summary>
        /// floatVal is a 32-bit single. A double must be cast before the call, which loses
        /// precision: 0.1 becomes 0.100000001.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(33)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeviceMemorySlotFloatWrite([System.Runtime.InteropServices.InAttribute()] int slotIndex, [System.Runtime.InteropServices.InAttribute()] float floatVal);
        
        /// <summary>
        /// The value is returned as a 32-bit single, so what comes back can differ in its last
        /// digits from a double the caller had in mind.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(34)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        float DeviceMemorySlotFloatRead([System.Runtime.InteropServices.InAttribute()] int slotIndex);
        
        /// <summary>
        /// DispIds need not be contiguous; this member is identified by 100. Late-bound callers
        /// that resolved or cached the number depend on it staying the same, even if the vtable
        /// order is kept.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(100)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Configure();
        
        /// <summary>
        /// Declared directly after Configure, so its vtable slot follows Configure's regardless of
        /// the DispId values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(101)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Setup();
        
        /// <summary>
        /// The get and set accessors share DispId 103; the setter sends a BSTR copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(103)))]
        string Uniqueid
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(103)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(((int)(103)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read-only enum property returned as a 32-bit value. A number the native side returns
        /// that matches no enum member still converts without error.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(104)))]
        TalsaNix.jyDeviceClass DeviceClass
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(104)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Also read-only and returned as a 32-bit enum value, the same way DeviceClass is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(105)))]
        TalsaNix.jyDeviceType DeviceType
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(105)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// unitsType picks which list to walk. pVal gets the unit as an enum, and pStrVal gets a
        /// VARIANT that the caller must type-check before using. This member and
        /// GetNextSupportedUnits have identical signatures, so one loop can call the first and then
        /// repeat the next; how the end of the list is signalled is up to the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(108)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetFirstSupportedUnits([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyUnitsType unitsType, out TalsaNix.jyUnits pVal, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pStrVal);
        
        /// <summary>
        /// This is the continuing half of the pair that GetFirstSupportedUnits starts, with the
        /// same three parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(109)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetNextSupportedUnits([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyUnitsType unitsType, out TalsaNix.jyUnits pVal, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pStrVal);
        
        /// <summary>
        /// Returns the current default through out parameters, using the same shape as the
        /// enumeration pair so that its result can be compared with the entries that pair yields.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(110)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetDefaultUnits([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyUnitsType type, out TalsaNix.jyUnits pVal, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pStrVal);
        
        /// <summary>
        /// Both arguments are 32-bit enum values. The declaration does not require newVal to be one
        /// of the values returned by the supported-units enumeration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(111)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDefaultUnits([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyUnitsType type, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyUnits newVal);
        
        /// <summary>
        /// UnmanagedType.Interface returns a COM interface pointer, which the runtime wraps in an
        /// RCW typed as IJYConverter. That wrapper holds a native reference until it is collected
        /// or released with Marshal.ReleaseComObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(112)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetConverterReference([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out TalsaNix.IJYConverter pVal);
        
        /// <summary>
        /// This property's value is a VARIANT in both directions, so the getter's boxed type
        /// depends on what the native side stores. Callers should not assume it comes back as the
        /// same managed type they assigned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(113)))]
        object ControllerChannelIndex
        {
            // The getter returns a VARIANT boxed into object.
            [System.Runtime.InteropServices.DispIdAttribute(((int)(113)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            // The setter sends the boxed value as a VARIANT; a boxed short and a boxed int become
            // different VARIANT types.
            [System.Runtime.InteropServices.DispIdAttribute(((int)(113)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Returns three values at once through out parameters: the operation token, a BSTR
        /// description and the current value as a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(114)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetFirstControllerOperation(out TalsaNix.jyKnownControllerSpecificOperations token, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description, out double currentValue);
        
        /// <summary>
        /// Has the same out parameters as GetFirstControllerOperation, so both calls can feed one
        /// loop body.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(115)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetNextControllerOperation(out TalsaNix.jyKnownControllerSpecificOperations token, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description, out double currentValue);
        
        /// <summary>
        /// The token is a 32-bit enum value and newValue a double. Nothing here checks support;
        /// IsControllerOperationSupported can be called first to avoid an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(116)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetControllerOperationValue([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyKnownControllerSpecificOperations token, [System.Runtime.InteropServices.InAttribute()] double newValue);
        
        /// <summary>
        /// This yields two doubles: the return value, and the out parameter named lastSet. A caller
        /// can compare the two after a SetControllerOperationValue call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(117)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetControllerOperationValue([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyKnownControllerSpecificOperations token, out double lastSet);
        
        /// <summary>
        /// The bool result is a VARIANT_BOOL converted to true or false; it lets a caller test a
        /// token before setting or reading it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(118)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsControllerOperationSupported([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyKnownControllerSpecificOperations whichOperation);
        
        /// <summary>
        /// Returns an int for the mode and its name through an out BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(119)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetFirstOperatingMode([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string modeName);
        
        /// <summary>
        /// Has the same shape as GetFirstOperatingMode, continuing the walk that call starts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(120)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetNextOperatingMode([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string modeName);
        
        /// <summary>
        /// Returns a VARIANT boxed into object, so the managed type depends on the mode asked for.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(121)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOperatingModeValue([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyDeviceOperatingMode whichOpMode);
        
        /// <summary>
        /// newOpModeVal is sent as a VARIANT. The boxed managed type the caller picks becomes the
        /// VARIANT type the native side receives.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(122)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOperatingModeValue([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyDeviceOperatingMode whichOpMode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newOpModeVal);
        
        /// <summary>
        /// Can be checked before the Get and Set operating-mode calls, which otherwise report an
        /// unsupported mode only through an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(123)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsOperatingModeSupported([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyDeviceOperatingMode opModeToCheck);
        
        /// <summary>
        /// Input triggers are enumerated in three nested levels. Addresses come from this pair,
        /// events for one address from the event pair, and signal types for one address and event
        /// from the signal-type pair. Each level takes the values produced by the level above as
        /// inputs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(124)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetFirstSupportedInputTriggerAddress(out int trigAddress, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// The next-address call has the same outputs as the first-address call: an int address and
        /// its BSTR label.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(125)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetNextSupportedInputTriggerAddress(out int trigAddress, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// trigAddress must be a value obtained from the address enumeration. The event comes back
        /// as a 32-bit enum value together with its label.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(126)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetFirstSupportedInputTriggerEvent([System.Runtime.InteropServices.InAttribute()] int trigAddress, out TalsaNix.jyTriggerEvent eventPtr, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        /// <summary>
        /// Repeats with the same trigAddress to continue that address's event list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(127)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetNextSupportedInputTriggerEvent([System.Runtime.InteropServices.InAttribute()] int trigAddress, out TalsaNix.jyTriggerEvent eventPtr, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        [System.Runtime.InteropServices.DispIdAttribute(((int)(128)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetFirstSupportedInputTriggerSignalType([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, out TalsaNix.jyTriggerSignalType trigSigType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// Has the same inputs as the first signal-type call, so the address and event pair must be
        /// kept fixed for the whole inner loop.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(129)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetNextSupportedInputTriggerSignalType([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, out TalsaNix.jyTriggerSignalType trigSigType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// A trigger is identified by the full triple of address, event and signal type, which is
        /// the same triple the three enumeration levels produce.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(130)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnableInputTrigger([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// Takes the same triple as EnableInputTrigger, so disabling needs the exact combination
        /// that was enabled.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(131)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DisableInputTrigger([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// Takes no triple, so it clears input triggers without the caller having to enumerate them
        /// again.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(132)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DisableAllInputTriggers();
        
        /// <summary>
        /// Output triggers use the same three-level enumeration scheme as input triggers, through
        /// separate members with their own DispIds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(133)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetFirstSupportedOutputTriggerAddress(out int trigAddress, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// This is the continuing half of the output address pair.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(134)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetNextSupportedOutputTriggerAddress(out int trigAddress, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// trigAddress must come from the output address enumeration, not the input one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(135)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetFirstSupportedOutputTriggerEvent([System.Runtime.InteropServices.InAttribute()] int trigAddress, out TalsaNix.jyTriggerEvent eventPtr, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        /// <summary>
        /// Has the same parameters as GetFirstSupportedOutputTriggerEvent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(136)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetNextSupportedOutputTriggerEvent([System.Runtime.InteropServices.InAttribute()] int trigAddress, out TalsaNix.jyTriggerEvent eventPtr, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        /// <summary>
        /// Takes the address and event chosen in the two levels above and returns a signal type and
        /// its label.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(137)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetFirstSupportedOutputTriggerSignalType([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, out TalsaNix.jyTriggerSignalType trigSigType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        [System.Runtime.InteropServices.DispIdAttribute(((int)(138)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetNextSupportedOutputTriggerSignalType([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, out TalsaNix.jyTriggerSignalType trigSigType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// The triple must be one of the combinations the output enumeration produced.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(139)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnableOutputTrigger([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// Mirrors EnableOutputTrigger with the same triple.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(140)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DisableOutputTrigger([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// Clears all output triggers without taking any arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(141)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DisableAllOutputTriggers();
        
        /// <summary>
        /// Lets a caller test a triple before enabling it, instead of relying on an exception from
        /// EnableInputTrigger.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(142)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsInputTriggerSupported([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// Same check as IsInputTriggerSupported, for output triggers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(143)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsOutputTriggerSupported([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// Reports whether the given input triple is currently enabled, as a VARIANT_BOOL converted
        /// to a managed bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(144)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsInputTriggerEnabled([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// Reports the same thing for an output triple.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(145)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsOutputTriggerEnabled([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// msToWait is an optional int, not a VARIANT. A C# caller that omits it passes
        /// default(int), so Shutdown() sends 0, not Type.Missing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(146)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Shutdown([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int msToWait);
        
        /// <summary>
        /// A string property whose get and set share DispId 147; the getter's slot comes before the
        /// setter's.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(147)))]
        string Description
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(147)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(((int)(147)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The property enum picks the setting, and the result comes back as a boxed VARIANT whose
        /// type can vary from property to property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(148)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetDeviceConfigProperty([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyDeviceConfigProperty property);
        
        /// <summary>
        /// newVal is required, and newVal2 to newVal4 are optional VARIANTs that arrive as
        /// Type.Missing when omitted. A call such as SetDeviceConfigProperty(p, 5) therefore sends
        /// one real value and three missing markers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(149)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDeviceConfigProperty([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyDeviceConfigProperty property, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal2, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal3, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal4);
        
        /// <summary>
        /// The address is a VARIANT, so a boxed int and a string produce different VARIANT types
        /// for the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(150)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDeviceAddress([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newAddress);
        
        /// <summary>
        /// The address comes back through an out VARIANT rather than a return value, and its boxed
        /// type must be checked before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(151)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetDeviceAddress([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object devAddress);
        
        /// <summary>
        /// Declared with no arguments or result; any failure reaches the caller as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(152)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RebootDevice();
        
        /// <summary>
        /// Returns a VARIANT_BOOL, so a caller can test this before SetDeviceAddress rather than
        /// catch an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(153)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CanDeviceChangeAddress();
        
        /// <summary>
        /// The five ints are sent as plain 32-bit values. data is an [In, Out] VARIANT, so the
        /// caller's value is sent and then replaced by whatever the callee writes. After the call,
        /// data may hold a different object, for example a new array, so read it again rather than
        /// keep the reference that was passed in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(154)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TalkUSB([System.Runtime.InteropServices.InAttribute()] int request, [System.Runtime.InteropServices.InAttribute()] int index, [System.Runtime.InteropServices.InAttribute()] int value, [System.Runtime.InteropServices.InAttribute()] int length, [System.Runtime.InteropServices.InAttribute()] int direction, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object data);
        
        /// <summary>
        /// Has no parameters; its only observable outcome through this interface is success or an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(155)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SoftwareAssertHardwareTrigger();
        
        /// <summary>
        /// Returns a VARIANT_BOOL read fresh on every call, so a polling loop makes one interop
        /// call per check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(200)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool AcquisitionBusy();
        
        /// <summary>
        /// ShutterOpen is sent as a VARIANT_BOOL: true becomes -1 and false becomes 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(201)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartAcquisition([System.Runtime.InteropServices.InAttribute()] bool ShutterOpen);
        
        /// <summary>
        /// dataPtr is an [In, Out] VARIANT passed by reference. The callee may fill in or replace
        /// what the caller sent, so after the call the variable should be read and type-checked
        /// again.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(202)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dataPtr);
        
        /// <summary>
        /// A read-only int. The declaration does not link it to GetData, so any agreement between
        /// this size and the data returned is up to the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(203)))]
        int DataSize
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(203)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A double in both directions; the unit is not stated in this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(204)))]
        double IntegrationTime
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(204)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(((int)(204)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Returns an int for the gain and its label through an out BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(205)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetFirstGain([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description);
        
        /// <summary>
        /// Has the same signature as GetFirstGain, so one loop can call that once and then repeat
        /// this.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(206)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetNextGain([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description);
        
        /// <summary>
        /// Both accessors move the enum as a 32-bit value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(207)))]
        TalsaNix.jyDetectorAccumulationMode AccumulationMode
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(207)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(((int)(207)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A plain int property; zero or negative values pass through unchecked to the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(208)))]
        int NumberOfAccumulations
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(208)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(((int)(208)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A double property with a getter and a setter sharing DispId 209.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(209)))]
        double TimeInterval
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(209)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(((int)(209)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A read-only VARIANT_BOOL property, read again on every access.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(210)))]
        bool ReadyForAcquisition
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(210)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Uses the same jyMultiAcqState enum that keys the delay and clean-count members below, so
        /// one enum value selects related settings across several members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(211)))]
        TalsaNix.jyMultiAcqState MultiAcqShutterMode
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(211)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(((int)(211)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Stores a double delay for a given acqState; each state has its own value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(212)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetMultiAcqDelay([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyMultiAcqState acqState, [System.Runtime.InteropServices.InAttribute()] double delayForMode);
        
        /// <summary>
        /// Reads the delay stored for one acqState.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(213)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetMultiAcqDelay([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyMultiAcqState acqState);
        
        /// <summary>
        /// The clean count is a 32-bit int per acqState.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(214)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetMultiAcqCleanCount([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyMultiAcqState acqState, [System.Runtime.InteropServices.InAttribute()] int cleansForMode);
        
        /// <summary>
        /// Returns the clean count for the given acqState as an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(215)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetMultiAcqCleanCount([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyMultiAcqState acqState);
        
        /// <summary>
        /// A VARIANT_BOOL property with a getter and a setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(216)))]
        bool MultiAcqHardwareMode
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(216)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(((int)(216)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A double property with a getter and a setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(217)))]
        double MultiAcqTotalTime
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(217)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(((int)(217)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A separate member and DispId from AbortAcquisition, so the two can be invoked
        /// independently.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(218)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StopAcquisition();
        
        /// <summary>
        /// Has no arguments and no result; failures surface as exceptions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(219)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AbortAcquisition();
        
        /// <summary>
        /// DispIds jump to 506 here. This does not affect the vtable order, which still follows
        /// declaration order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(506)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenShutter();
        
        /// <summary>
        /// Declared right after OpenShutter, so its slot directly follows that member's.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(507)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CloseShutter();
        
        /// <summary>
        /// A 16-bit short. Assigning an int requires a cast, and an unchecked cast wraps:
        /// (short)40000 becomes -25536 before it is sent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(509)))]
        short Gain
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(509)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(((int)(509)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Also a 16-bit short with the same wrapping risk when cast from an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(510)))]
        short Amplifier
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(510)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(((int)(510)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A raw 16-bit number, not the jyUnits enum used by the default-units members, so no enum
        /// constants apply to it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(511)))]
        short DataUnits
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(511)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(((int)(511)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Like DataUnits, a short with no enum type attached.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(512)))]
        short TimeUnits
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(512)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(((int)(512)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A 32-bit int, unlike the neighbouring short properties, so casting it to short would
        /// lose range.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(513)))]
        int Bias
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(513)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(((int)(513)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A 16-bit short, so channel numbers above 32767 cannot be expressed through this
        /// property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(516)))]
        short ChannelNumber
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(516)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(((int)(516)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A VARIANT_BOOL property with a getter and a setter; see PhosAvailable below for the
        /// read-only companion flag.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(524)))]
        bool PhosEnabled
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(524)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(((int)(524)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A double property; the first of four timing values that the Second* properties further
        /// down repeat.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(525)))]
        double FlashDelay
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(525)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(((int)(525)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A double property with a getter and a setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(526)))]
        double TimePerFlash
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(526)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(((int)(526)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Declared as a double rather than an integer, so fractional values like 2.5 can be
        /// assigned and are sent unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(527)))]
        double FlashCount
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(527)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(((int)(527)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A double property that ends the first timing set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(528)))]
        double SampleWindow
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(528)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(((int)(528)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The per-gain members are keyed by a short gain value. Their DispIds, 517 to 522, are
        /// lower than SampleWindow's 528, but their vtable slots come after it because slot order
        /// follows declaration order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(517)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetOffsetForGain([System.Runtime.InteropServices.InAttribute()] short Gain);
        
        /// <summary>
        /// Reads a double for the given gain.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(518)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetVoltageForGain([System.Runtime.InteropServices.InAttribute()] short Gain);
        
        /// <summary>
        /// Reads a double for the given gain.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(519)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetCurrentForGain([System.Runtime.InteropServices.InAttribute()] short Gain);
        
        /// <summary>
        /// Stores a double offset for one gain; each gain key has its own value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(520)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOffsetForGain([System.Runtime.InteropServices.InAttribute()] short Gain, [System.Runtime.InteropServices.InAttribute()] double offset);
        
        /// <summary>
        /// Stores a voltage for one gain.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(521)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetVoltageForGain([System.Runtime.InteropServices.InAttribute()] short Gain, [System.Runtime.InteropServices.InAttribute()] double voltage);
        
        /// <summary>
        /// Stores a current for one gain.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(522)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCurrentForGain([System.Runtime.InteropServices.InAttribute()] short Gain, [System.Runtime.InteropServices.InAttribute()] double current);
        
        /// <summary>
        /// A member separate from StartAcquisition with its own DispId, though both take a
        /// ShutterOpen VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(523)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DoAcquisition([System.Runtime.InteropServices.InAttribute()] bool ShutterOpen);
        
        /// <summary>
        /// Sends three plain ints. The parameter named Amplifier is just an int argument and is not
        /// tied to the Amplifier property in this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(529)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSCDInfo([System.Runtime.InteropServices.InAttribute()] int type, [System.Runtime.InteropServices.InAttribute()] int Model, [System.Runtime.InteropServices.InAttribute()] int Amplifier);
        
        /// <summary>
        /// Returns the same three ints through out parameters, so values the caller had in those
        /// variables are not sent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(530)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetSCDInfo(out int type, out int Model, out int Amplifier);
        
        /// <summary>
        /// Returns the label for one gain as a BSTR converted to a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(531)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetLabelForGain([System.Runtime.InteropServices.InAttribute()] short Gain);
        
        /// <summary>
        /// Stores a label for one gain; the string is copied into a BSTR for the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(532)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLabelForGain([System.Runtime.InteropServices.InAttribute()] short Gain, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Label);
        
        /// <summary>
        /// A read-only VARIANT_BOOL property, separate from the settable PhosEnabled.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(533)))]
        bool PhosAvailable
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(533)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A 16-bit short property; the enumeration pair below returns int values, so assigning one
        /// here needs a cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(534)))]
        short DisplayParameter
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(534)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(((int)(534)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Returns an int and its description through an out BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(535)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetFirstDisplayParameter([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description);
        
        /// <summary>
        /// Has the same shape as GetFirstDisplayParameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(536)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetNextDisplayParameter([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description);
        
        /// <summary>
        /// Named enabled in lower case. C# treats it as distinct from every other member here, and
        /// it is reached early-bound by its slot or late-bound by DispId 1700.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1700)))]
        bool enabled
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1700)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1700)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The Second* properties repeat the four first-set timing values under DispIds 1701 to
        /// 1704, each with its own getter and setter slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1701)))]
        double SecondFlashDelay
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1701)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1701)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A double property with a getter and a setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1702)))]
        double SecondTimePerFlash
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1702)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1702)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Declared as a double, like FlashCount, so fractional values are not rejected by the
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1703)))]
        double SecondFlashCount
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1703)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1703)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The last declared member, so its get and set occupy the final two vtable slots; new
        /// members can go after it only if the native interface adds them in the same position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1704)))]
        double SecondSampleWindow
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1704)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1704)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
}
