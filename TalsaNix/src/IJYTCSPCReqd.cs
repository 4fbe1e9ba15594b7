#pragma warning disable CS1591

namespace TalsaNix
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport tells the CLR that no managed implementation exists, so it obtains this interface
    /// from the COM object with QueryInterface. The GUID below is the IID sent in that request, and
    /// a wrong GUID makes the cast fail with InvalidCastException. FDual together with
    /// FDispatchable makes each member reachable both by DispId and by vtable slot. The vtable
    /// slots follow the declaration order in this file, so reordering, inserting or removing a
    /// member shifts every slot after it and misroutes early-bound calls.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("344D8662-1D97-49EA-9982-2C709D0A07B7")]
    public interface IJYTCSPCReqd : IJYAccessoryReqd
    {
        
        /// <summary>
        /// PreserveSig is applied nowhere in this interface. A failing HRESULT from this member, or
        /// from any other, therefore reaches the caller as an exception rather than as a return
        /// value. With no arguments and no result, a normal return is the only sign of success.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void Load();
        
        /// <summary>
        /// The declaration does not tie Save to Load or to an open connection. Any order the COM
        /// object requires is enforced inside that object and shows up here only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Save();
        
        /// <summary>
        /// commType and portNum are required. The five trailing arguments are optional objects sent
        /// as VARIANTs. When a C# caller leaves one out, the compiler passes Type.Missing, which
        /// arrives as a VT_ERROR VARIANT holding DISP_E_PARAMNOTFOUND, so the object can tell an
        /// omitted value from an explicit 0. For example, OpenCommunicationsEx(t, 3) sends t, then
        /// 3, then five such missing markers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OpenCommunicationsEx(
                    [System.Runtime.InteropServices.InAttribute()] jyCommType commType, 
                    [System.Runtime.InteropServices.InAttribute()] int portNum, 
                    [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object devName, 
                    [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object bRate, 
                    [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object databits, 
                    [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object parityBits, 
                    [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object jy_pid_comm_stopbits);
        
        /// <summary>
        /// Takes no arguments, so any port or line settings it uses are not supplied by this call.
        /// ReadCommSetting and UpdateCommSetting are the members of this interface that read and
        /// change comm parameters, selected by jyCommParamType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void OpenCommunications();
        
        /// <summary>
        /// stringToSend is copied into a BSTR that the marshaller frees after the call, so the COM
        /// side cannot keep that buffer. countToSend is an optional VARIANT: leaving it out sends
        /// the VT_ERROR missing marker, so omitting it and passing 0 are different inputs on the
        /// COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void SendString(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string stringToSend, 
                    [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object countToSend);
        
        /// <summary>
        /// charCount is marshalled in both directions. The caller's value is sent to the COM
        /// object, and whatever the object writes back replaces it when the call returns, so the
        /// variable must be reread afterwards. The returned BSTR becomes a managed string and is
        /// freed by the marshaller; a null BSTR comes back as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ReadString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int charCount);
        
        /// <summary>
        /// The getter and setter share DispId 7. Late-bound callers tell them apart by the
        /// DISPATCH_PROPERTYGET or DISPATCH_PROPERTYPUT flag. Early-bound calls use separate get
        /// and put vtable slots, placed in the order the accessors are declared.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        string PassThruSendTerminationCharacter
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Only a getter is declared, so assigning FirmwareVersion from C# does not compile. Each
        /// read is a fresh COM call and returns a new managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        string FirmwareVersion
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Because this bool has no MarshalAs attribute and sits in a COM interface, it crosses as
        /// a VARIANT_BOOL: true is -1 (0xFFFF) and false is 0. On the way back the marshaller maps
        /// any nonzero value to true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        bool Emulating
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            get;
        }
        
        /// <summary>
        /// This is a read/write BSTR property. Assigning null from C# sends a null BSTR, which COM
        /// convention treats the same as an empty string. A caller therefore cannot rely on the
        /// object keeping null and empty apart.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        string Name
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Takes no arguments, so it acts on whatever connection the COM object currently holds.
        /// This declaration does nothing to stop a call before OpenCommunications or a second call;
        /// such cases end in whatever HRESULT the object returns, and a failure code becomes an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void CloseCommunications();
        
        /// <summary>
        /// All three arguments are optional VARIANTs, so Initialize() with none sends three missing
        /// markers and leaves the defaults to the object. Because the parameters are typed object,
        /// passing true sends VT_BOOL while passing 1 sends VT_I4, so the COM side sees different
        /// variant types for values a script might treat alike.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void Initialize(
                    [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object forceInit, 
                    [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object emulate, 
                    [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object nonThreaded);
        
        /// <summary>
        /// MarshalAs(UnmanagedType.Error) marks the int as an HRESULT. Values with the top bit set
        /// are failures: as an int they are negative, so 0x80004005 reads as -2147467259. Zero and
        /// positive values are success codes. The property is only read and never thrown, so
        /// callers have to check it themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        int LastError
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)]
            get;
        }
        
        /// <summary>
        /// Takes nothing and returns nothing. If it runs inside a finally block, its own failure
        /// exception would replace the one already propagating, so cleanup that must go on needs
        /// its own catch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void Uninitialize();
        
        /// <summary>
        /// The enum crosses as its underlying integer. A value outside the defined jyErrDisplayMode
        /// members still compiles when cast and reaches the COM object unchanged, because no check
        /// runs on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        jyErrDisplayMode ErrDisplayMode
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// This is a read/write BSTR property. The text is passed through as given: no managed code
        /// runs for it, so no path normalisation or validation happens before the COM object sees
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        string SupportFilesPath
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Returns a VARIANT, so the managed result is whatever boxed type the COM object chose,
        /// for example an int for VT_I4 or a string for VT_BSTR. Callers should test the type or
        /// use Convert rather than cast directly, since a cast to the wrong type throws
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ReadCommSetting([System.Runtime.InteropServices.InAttribute()] jyCommParamType commParam);
        
        /// <summary>
        /// Unlike most VARIANT parameters here, newVal is required. Its variant type follows the
        /// boxed CLR type, so 5 goes out as VT_I4 and 5.0 as VT_R8, and the COM object may treat
        /// the two differently.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void UpdateCommSetting(
                    [System.Runtime.InteropServices.InAttribute()] jyCommParamType commParam, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal);
        
        /// <summary>
        /// The two port numbers are plain ints passed by value, with no range check on this side.
        /// The result comes back as a VARIANT_BOOL converted to bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        bool CheckLightPath(
                    [System.Runtime.InteropServices.InAttribute()] int inPort, 
                    [System.Runtime.InteropServices.InAttribute()] int outPort);
        
        /// <summary>
        /// length travels separately from txData, so nothing on the managed side checks that they
        /// agree. txData is an object sent as a VARIANT, so a byte[] goes across as a SAFEARRAY of
        /// VT_UI1 inside it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void WriteI2C(
                    [System.Runtime.InteropServices.InAttribute()] int i2cAddr, 
                    [System.Runtime.InteropServices.InAttribute()] int length, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object txData);
        
        /// <summary>
        /// rxData is out-only, so no value is sent in. On return the marshaller builds a managed
        /// object from the VARIANT the COM object filled in, for instance a byte[] from a SAFEARRAY
        /// of bytes. A VT_EMPTY result arrives as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void ReadI2C(
                    [System.Runtime.InteropServices.InAttribute()] int i2cAddr, 
                    [System.Runtime.InteropServices.InAttribute()] int length, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object rxData);
        
        /// <summary>
        /// Only a getter is declared. The runtime-callable wrapper does not cache the value, so
        /// each read is a separate COM round trip, and polling this in a loop costs one call per
        /// check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        bool InitializeComplete
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(24)]
            get;
        }
        
        /// <summary>
        /// Nothing is returned, so the only result is the HRESULT: a normal return means success
        /// and a failure code arrives as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        void ValidateHW();
        
        /// <summary>
        /// Only a getter is declared, so this BSTR value can be read but not assigned from C#.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        string SerialNumber
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(26)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Yields a string and four ints in one call; in the COM signature the string is the retval
        /// slot after the four out parameters. If the call throws, C# treats the four out variables
        /// as unassigned, so the catch path cannot use them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetComponentVersion(out int major, out int minor, out int mini, out int buildNum);
        
        /// <summary>
        /// The value comes back through an out int rather than a return value, so each call site
        /// needs a variable, as in DeviceMemorySlotsStringMaxLength(out int n).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        void DeviceMemorySlotsStringMaxLength(out int maxStringLen);
        
        /// <summary>
        /// Reports a count through an out int. DeviceMemorySlotStringWrite takes an index and a
        /// string with no size or range check on the managed side, so limits exist only where the
        /// COM object enforces them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        void DeviceMemorySlotsStringMaxCount(out int maxMemSlots);
        
        /// <summary>
        /// slotIndex and stringToWrite are passed straight through. An index or string that the COM
        /// object refuses shows up only as an exception from the failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void DeviceMemorySlotStringWrite(
                    [System.Runtime.InteropServices.InAttribute()] int slotIndex, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string stringToWrite);
        
        /// <summary>
        /// Reads one slot per call. Going through every slot therefore costs one COM round trip per
        /// index, and each returned BSTR becomes a new managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string DeviceMemorySlotStringRead([System.Runtime.InteropServices.InAttribute()] int slotIndex);
        
        /// <summary>
        /// This is a separate count from DeviceMemorySlotsStringMaxCount, and the interface
        /// expresses no relation between the float slots and the string slots.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void DeviceMemorySlotsFloatMaxCount(out int maxMemSlots);
        
        /// <summary>
        /// floatVal is a 4-byte float, so a double such as 0.1 becomes about 0.100000001 when it is
        /// passed in. Reading the slot back can at best return that rounded value, not the original
        /// double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        void DeviceMemorySlotFloatWrite(
                    [System.Runtime.InteropServices.InAttribute()] int slotIndex, 
                    [System.Runtime.InteropServices.InAttribute()] float floatVal);
        
        /// <summary>
        /// The float is the direct return value. Widening it to double for display exposes the
        /// single-precision rounding: 0.1f shows as 0.100000001490116.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        float DeviceMemorySlotFloatRead([System.Runtime.InteropServices.InAttribute()] int slotIndex);
        
        /// <summary>
        /// DispIds jump from 34 to 100 here. Late-bound callers depend on these exact numbers, so
        /// they must match what the COM object's type information declares, whatever their spacing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        void Configure();
        
        /// <summary>
        /// Takes no arguments and returns nothing. If the object lives in a single-threaded
        /// apartment, calls made from another thread are marshalled into that apartment and block
        /// until it services them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        void Setup();
        
        /// <summary>
        /// The member name keeps its exact casing, so C# code must write Uniqueid as spelled here.
        /// It is a read/write BSTR, so assigning null sends a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        string Uniqueid
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(103)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(103)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The raw integer from COM is cast to jyDeviceClass without any check. A value not defined
        /// in the enum still arrives, so a switch over it needs a default branch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        jyDeviceClass DeviceClass
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(104)]
            get;
        }
        
        /// <summary>
        /// Uses the same unchecked enum conversion as DeviceClass. Code that needs both values
        /// makes two separate COM calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        jyDeviceType DeviceType
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(105)]
            get;
        }
        
        /// <summary>
        /// pVal is a plain out enum, while pStrVal is an optional out VARIANT. C# cannot omit out
        /// arguments, even when they are marked Optional, so callers must still pass out object _
        /// or a variable for it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        void GetFirstSupportedUnits(
                    [System.Runtime.InteropServices.InAttribute()] jyUnitsType unitsType, 
                    out jyUnits pVal, 
                    [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pStrVal);
        
        /// <summary>
        /// Takes the same arguments as GetFirstSupportedUnits and no position, so progress through
        /// the list has to be kept inside the COM object, and two interleaved walks on one object
        /// would share it. No return value marks the end, so a loop needs an exception or a value
        /// the object defines to know when to stop.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        void GetNextSupportedUnits(
                    [System.Runtime.InteropServices.InAttribute()] jyUnitsType unitsType, 
                    out jyUnits pVal, 
                    [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pStrVal);
        
        /// <summary>
        /// Uses the same out pattern as the unit enumeration: an enum plus a VARIANT in pStrVal.
        /// Callers should check the VARIANT's boxed type before using it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        void GetDefaultUnits(
                    [System.Runtime.InteropServices.InAttribute()] jyUnitsType type, 
                    out jyUnits pVal, 
                    [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pStrVal);
        
        /// <summary>
        /// Accepts only the jyUnits value, with no string form on the way in. The enum is sent
        /// unchecked as its integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        void SetDefaultUnits(
                    [System.Runtime.InteropServices.InAttribute()] jyUnitsType type, 
                    [System.Runtime.InteropServices.InAttribute()] jyUnits newVal);
        
        /// <summary>
        /// The interface pointer comes back through an out parameter and is wrapped in a
        /// runtime-callable wrapper that holds a reference on it. Code that needs the COM object
        /// released promptly should call Marshal.ReleaseComObject rather than wait for garbage
        /// collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        void GetConverterReference([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IJYConverter pVal);
        
        /// <summary>
        /// The property is typed object in both directions. The getter returns whatever boxed type
        /// the VARIANT holds, and the setter sends the caller's boxed type, so assigning 1 sends
        /// VT_I4 while (short)1 sends VT_I2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        object ControllerChannelIndex
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(113)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(113)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Returns three values per call through out parameters: a token, a BSTR description and a
        /// double. The token is the key that the Set, Get and IsSupported controller-operation
        /// members take.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        void GetFirstControllerOperation(
                    out jyKnownControllerSpecificOperations token, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description, 
                    out double currentValue);
        
        /// <summary>
        /// Has the same shape as GetFirstControllerOperation and takes no position argument, so the
        /// walk's state sits in the COM object, as with the unit enumeration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        void GetNextControllerOperation(
                    out jyKnownControllerSpecificOperations token, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description, 
                    out double currentValue);
        
        /// <summary>
        /// The interface does not check the token against anything. IsControllerOperationSupported
        /// is the member here that tests a token before a value is sent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        void SetControllerOperationValue(
                    [System.Runtime.InteropServices.InAttribute()] jyKnownControllerSpecificOperations token, 
                    [System.Runtime.InteropServices.InAttribute()] double newValue);
        
        /// <summary>
        /// Yields two doubles for one token: one as the return value and one through lastSet. C#
        /// cannot omit out arguments, so the caller must receive lastSet even when only the return
        /// value is wanted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        double GetControllerOperationValue(
                    [System.Runtime.InteropServices.InAttribute()] jyKnownControllerSpecificOperations token, 
                    out double lastSet);
        
        /// <summary>
        /// Returns a VARIANT_BOOL mapped to bool. Because it is a separate call, the answer can
        /// change before a later Set call on the same token.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        bool IsControllerOperationSupported([System.Runtime.InteropServices.InAttribute()] jyKnownControllerSpecificOperations whichOperation);
        
        /// <summary>
        /// Here the primary result is the int return value, with the name in an out BSTR. The
        /// member name-out pairs earlier in the interface return their enum through an out
        /// parameter instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        int GetFirstOperatingMode([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string modeName);
        
        /// <summary>
        /// Mirrors GetFirstOperatingMode and takes no position, so its progress, like the other
        /// Next calls', must be kept by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        int GetNextOperatingMode([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string modeName);
        
        /// <summary>
        /// Keyed by the jyDeviceOperatingMode enum, while GetFirstOperatingMode and
        /// GetNextOperatingMode return a plain int. Any link between the two is not expressed in
        /// these types.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOperatingModeValue([System.Runtime.InteropServices.InAttribute()] jyDeviceOperatingMode whichOpMode);
        
        /// <summary>
        /// newOpModeVal goes out as a VARIANT whose type follows the boxed argument. The mode key
        /// is the same enum that GetOperatingModeValue takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(122)]
        void SetOperatingModeValue(
                    [System.Runtime.InteropServices.InAttribute()] jyDeviceOperatingMode whichOpMode, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newOpModeVal);
        
        /// <summary>
        /// Returns a VARIANT_BOOL converted to bool for one jyDeviceOperatingMode value, without
        /// touching the mode's value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(123)]
        bool IsOperatingModeSupported([System.Runtime.InteropServices.InAttribute()] jyDeviceOperatingMode opModeToCheck);
        
        /// <summary>
        /// Input-trigger discovery works on three levels: addresses, then the events for one
        /// address, then the signal types for one address and event. Each later call takes the
        /// earlier results as inputs. The resulting triple is what the enable, disable and query
        /// members take.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(124)]
        void GetFirstSupportedInputTriggerAddress(out int trigAddress, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// Takes no address or index, so successive calls depend on state kept in the COM object
        /// after GetFirstSupportedInputTriggerAddress.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        void GetNextSupportedInputTriggerAddress(out int trigAddress, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// trigAddress would be a value obtained from the address enumeration. eventPtr and
        /// trigEventString return the event as an enum and as a BSTR label in a single call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        void GetFirstSupportedInputTriggerEvent(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    out jyTriggerEvent eventPtr, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        /// <summary>
        /// Takes the same trigAddress as the First call. Changing the address mid-walk passes a
        /// different input to state that is held inside the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        void GetNextSupportedInputTriggerEvent(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    out jyTriggerEvent eventPtr, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(128)]
        void GetFirstSupportedInputTriggerSignalType(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, 
                    out jyTriggerSignalType trigSigType, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// Continues the signal-type list for one address and event pair. The signature shows no
        /// end marker, so termination comes from the object's own behaviour.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(129)]
        void GetNextSupportedInputTriggerSignalType(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, 
                    out jyTriggerSignalType trigSigType, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// Takes the full address, event and signal-type triple. IsInputTriggerEnabled with the
        /// same triple reads the state back in a separate COM call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(130)]
        void EnableInputTrigger(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, 
                    [System.Runtime.InteropServices.InAttribute()] jyTriggerSignalType sigType);
        
        /// <summary>
        /// Works on one triple at a time. DisableAllInputTriggers takes no arguments, so it needs
        /// no record of which triples were enabled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(131)]
        void DisableInputTrigger(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, 
                    [System.Runtime.InteropServices.InAttribute()] jyTriggerSignalType sigType);
        
        /// <summary>
        /// Takes nothing, so it can clear input triggers without the caller enumerating or
        /// remembering them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(132)]
        void DisableAllInputTriggers();
        
        /// <summary>
        /// The output-trigger members in DispIds 133 to 141 repeat the input-trigger parameter
        /// shapes exactly. Only the member and DispId decide which side a call reaches.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(133)]
        void GetFirstSupportedOutputTriggerAddress(out int trigAddress, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// Takes no position, like its input counterpart, so the COM object keeps the walk's state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(134)]
        void GetNextSupportedOutputTriggerAddress(out int trigAddress, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// Mirrors GetFirstSupportedInputTriggerEvent for the output side, with identical types and
        /// out parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(135)]
        void GetFirstSupportedOutputTriggerEvent(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    out jyTriggerEvent eventPtr, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        /// <summary>
        /// Continues the output event list for one trigAddress, and takes no position argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(136)]
        void GetNextSupportedOutputTriggerEvent(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    out jyTriggerEvent eventPtr, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        /// <summary>
        /// Needs an address and an event, and is reached after the two higher output levels.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(137)]
        void GetFirstSupportedOutputTriggerSignalType(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, 
                    out jyTriggerSignalType trigSigType, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// Continues the output signal-type list for one address and event pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(138)]
        void GetNextSupportedOutputTriggerSignalType(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, 
                    out jyTriggerSignalType trigSigType, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// The triple passed here is the same shape that IsOutputTriggerEnabled accepts for reading
        /// the state back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(139)]
        void EnableOutputTrigger(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, 
                    [System.Runtime.InteropServices.InAttribute()] jyTriggerSignalType sigType);
        
        /// <summary>
        /// Disables one output triple. DisableAllOutputTriggers is the argument-free way to clear
        /// every output trigger.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(140)]
        void DisableOutputTrigger(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, 
                    [System.Runtime.InteropServices.InAttribute()] jyTriggerSignalType sigType);
        
        /// <summary>
        /// Takes nothing and clears output triggers without needing any triple.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(141)]
        void DisableAllOutputTriggers();
        
        /// <summary>
        /// Tests a triple without enabling it. DispIds 142 to 145 alternate between the input and
        /// output sides, so late-bound callers must pick the exact number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(142)]
        bool IsInputTriggerSupported(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, 
                    [System.Runtime.InteropServices.InAttribute()] jyTriggerSignalType sigType);
        
        /// <summary>
        /// Has the same triple and VARIANT_BOOL result as IsInputTriggerSupported, but for the
        /// output side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(143)]
        bool IsOutputTriggerSupported(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, 
                    [System.Runtime.InteropServices.InAttribute()] jyTriggerSignalType sigType);
        
        /// <summary>
        /// Reads whether a triple is currently enabled. Each call is live, so the value can change
        /// right after it returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(144)]
        bool IsInputTriggerEnabled(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, 
                    [System.Runtime.InteropServices.InAttribute()] jyTriggerSignalType sigType);
        
        /// <summary>
        /// Output counterpart of IsInputTriggerEnabled, with an identical signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(145)]
        bool IsOutputTriggerEnabled(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, 
                    [System.Runtime.InteropServices.InAttribute()] jyTriggerSignalType sigType);
        
        /// <summary>
        /// msToWait is an Optional int with no default value, so a C# call Shutdown() passes 0
        /// rather than a missing marker. Only object-typed optional parameters carry the VT_ERROR
        /// marker.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(146)]
        void Shutdown([System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] int msToWait);
        
        /// <summary>
        /// This is a read/write BSTR property under DispId 147. Get and set share that id and
        /// differ only by invoke flag.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(147)]
        string Description
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(147)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(147)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Returns a VARIANT, so the caller receives whatever boxed type the object picked for that
        /// jyDeviceConfigProperty and should check it before converting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(148)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetDeviceConfigProperty([System.Runtime.InteropServices.InAttribute()] jyDeviceConfigProperty property);
        
        /// <summary>
        /// newVal is required and up to three more values are optional VARIANTs.
        /// SetDeviceConfigProperty(p, 2) sends 2 followed by three missing markers, so the object
        /// can count how many values were actually supplied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(149)]
        void SetDeviceConfigProperty(
                    [System.Runtime.InteropServices.InAttribute()] jyDeviceConfigProperty property, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal, 
                    [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal2, 
                    [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal3, 
                    [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal4);
        
        /// <summary>
        /// The address is sent as a VARIANT of the caller's boxed type. CanDeviceChangeAddress,
        /// DispId 153, is the bool query available to test beforehand.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(150)]
        void SetDeviceAddress([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newAddress);
        
        /// <summary>
        /// The address arrives through an out VARIANT, so its managed type depends on what the
        /// object stored, for example an int or a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(151)]
        void GetDeviceAddress([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object devAddress);
        
        /// <summary>
        /// The runtime-callable wrapper still refers to the same COM object after this returns.
        /// Whether later calls succeed depends entirely on that object's state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(152)]
        void RebootDevice();
        
        /// <summary>
        /// Returns a VARIANT_BOOL mapped to bool, and does not change the address itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(153)]
        bool CanDeviceChangeAddress();
        
        /// <summary>
        /// Five ints describe the transfer, and length is not checked against data. data is a ref
        /// VARIANT marked both In and Out: the caller's object is sent, and after the call the
        /// variable holds whatever the COM object wrote back. Read the results from the variable,
        /// not from an array that was originally passed in, since the returned VARIANT is
        /// unmarshalled into a new object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(154)]
        void TalkUSB(
                    [System.Runtime.InteropServices.InAttribute()] int request, 
                    [System.Runtime.InteropServices.InAttribute()] int index, 
                    [System.Runtime.InteropServices.InAttribute()] int value, 
                    [System.Runtime.InteropServices.InAttribute()] int length, 
                    [System.Runtime.InteropServices.InAttribute()] int direction, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object data);
        
        /// <summary>
        /// Takes nothing and returns nothing; success is known only because no exception is thrown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(155)]
        void SoftwareAssertHardwareTrigger();
        
        /// <summary>
        /// Starts the 700 band. All four properties in it declare only a getter, and every read is
        /// a live COM call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(700)]
        jyAccessoryClass AccessoryClass
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(700)]
            get;
        }
        
        /// <summary>
        /// Converted to jyAccessoryType without a range check, so undefined values still arrive and
        /// switches need a default branch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(701)]
        jyAccessoryType AccessoryType
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(701)]
            get;
        }
        
        /// <summary>
        /// AccessoryBusy and AccessoryReady are read in two separate calls, so the state can change
        /// between them. The pair read back may show a combination that held at no single moment.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(702)]
        bool AccessoryBusy
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(702)]
            get;
        }
        
        /// <summary>
        /// A VARIANT_BOOL mapped to bool, with only a getter declared.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(703)]
        bool AccessoryReady
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(703)]
            get;
        }
        
        /// <summary>
        /// This is a read/write VARIANT_BOOL. Setting true sends -1, and reading maps any nonzero
        /// value back to true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2501)]
        bool BiasAmpOn
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2501)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2501)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A 16-bit value, so it ranges from -32768 to 32767. A computed int has to be cast, and an
        /// unchecked cast of 40000 wraps to -25536 (40000 minus 65536) before it is sent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2502)]
        short NsDelay
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2502)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2502)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// An enum crossing as its integer, so a cast value outside jyHubTACRange is sent
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2503)]
        jyHubTACRange TACrange
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2503)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2503)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Range and multiplier are separate properties, so setting both takes two COM calls. The
        /// object sees an intermediate state after the first call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2504)]
        jyHubTACMul TACmultiplier
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2504)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2504)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// sMessage is copied into a BSTR for the call and freed afterwards; the method returns
        /// nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2505)]
        void DisplayStatusMessage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sMessage);
        
        /// <summary>
        /// iMonoType is a 16-bit short and fEnabled a VARIANT_BOOL, so passing true sends -1 on the
        /// wire.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2506)]
        void EnableMonoPort(
                    [System.Runtime.InteropServices.InAttribute()] short iMonoType, 
                    [System.Runtime.InteropServices.InAttribute()] bool fEnabled);
        
        /// <summary>
        /// The reading comes back through an out double, so each call site needs a variable, as in
        /// GetSampleTemperature(out double t).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2507)]
        void GetSampleTemperature(out double dTemp);
        
        /// <summary>
        /// bPot and bValue are bytes, so values run from 0 to 255. A runtime int needs an explicit
        /// cast, and in an unchecked context (byte)256 becomes 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2508)]
        void TBX_GetDefault(
                    [System.Runtime.InteropServices.InAttribute()] byte bPot, 
                    out byte bValue);
        
        /// <summary>
        /// Reads a separate value from TBX_GetDefault for the same bPot, so comparing the two takes
        /// two calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2509)]
        void TBX_GetWCR(
                    [System.Runtime.InteropServices.InAttribute()] byte bPot, 
                    out byte bValue);
        
        /// <summary>
        /// Reports its outcome in two ways. An exception means the call itself failed, while a
        /// normal return can still leave fSuccess false, so callers must check both.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2510)]
        void TBX_SetWCR(
                    [System.Runtime.InteropServices.InAttribute()] byte bPot, 
                    [System.Runtime.InteropServices.InAttribute()] byte bValue, 
                    out bool fSuccess);
        
        /// <summary>
        /// Takes only the bPot byte and returns nothing. A failure appears only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2511)]
        void TBX_Program([System.Runtime.InteropServices.InAttribute()] byte bPot);
        
        /// <summary>
        /// The TB03 members repeat the TBX signatures exactly under DispIds 2512 to 2515. Only the
        /// member name or DispId tells them apart, not the parameter types.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2512)]
        void TB03_GetDefault(
                    [System.Runtime.InteropServices.InAttribute()] byte bPot, 
                    out byte bValue);
        
        /// <summary>
        /// Same out-byte read as TBX_GetWCR, sent to a different DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2513)]
        void TB03_GetWCR(
                    [System.Runtime.InteropServices.InAttribute()] byte bPot, 
                    out byte bValue);
        
        /// <summary>
        /// Like TBX_SetWCR, it reports through both fSuccess and the HRESULT, so both must be
        /// checked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2514)]
        void TB03_SetWCR(
                    [System.Runtime.InteropServices.InAttribute()] byte bPot, 
                    [System.Runtime.InteropServices.InAttribute()] byte bValue, 
                    out bool fSuccess);
        
        /// <summary>
        /// Last vtable slot of the interface. A member added after it would get the next slot
        /// without shifting the ones before.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2515)]
        void TB03_Program([System.Runtime.InteropServices.InAttribute()] byte bPot);
    }
}
