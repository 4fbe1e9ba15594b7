/*
 * Declares the managed view of a COM component's dual interface, so .NET code can call into the
 * component through a runtime callable wrapper; no call runs a managed body. Strings cross as
 * BSTRs, loosely typed values as VARIANTs and enums as their integer values. A failing HRESULT
 * from the component surfaces as a managed exception, and the [out, retval] slot becomes the C#
 * return value. Many capabilities come as GetFirst/GetNext pairs with no cursor argument, so the
 * position between calls can only live inside the COM object. The trigger queries nest address,
 * then event, then signal type, and the declaration order fixes each member's vtable slot.
 */
namespace TalsaNix {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport and the Guid tell the runtime that this is an existing COM interface with that
    /// IID, so casting a COM object to it performs a QueryInterface for that GUID, and changing the
    /// GUID makes every such cast fail. TypeLibType 4160 is the TypeLibTypeFlags sum FDispatchable
    /// plus FDual, marking the interface as dual: callable through its vtable and through IDispatch
    /// by the DispIds below. The runtime builds this interface's COM vtable from the members
    /// declared here, in declaration order, so moving, inserting or removing a member shifts every
    /// later slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("3B59085A-B951-45C9-ABAD-41E8E96B8DE5")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IJYSystemReqd : IJYDeviceReqd {
        
        /// <summary>
        /// InternalCall on an imported COM interface means the runtime routes the call through the
        /// vtable and no managed body exists. Load takes no arguments and returns void, so its only
        /// way to report failure is a failing HRESULT, which arrives as an exception. DispId 1
        /// starts the numbering that late-bound IDispatch callers use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void Load();
        
        /// <summary>
        /// Save has the same shape as Load. As with every member here that lacks PreserveSig, the
        /// runtime consumes the HRESULT itself, so a failure shows up only as a thrown exception,
        /// usually a COMException or a mapped managed exception type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Save();
        
        /// <summary>
        /// The first parameter keeps the name __MIDL__IJYDeviceReqd0000 and passes a jyCommType by
        /// value as its underlying integer. Only it and portNum are required. The five trailing
        /// object parameters are Optional VARIANTs, so a C# caller may stop after portNum, and the
        /// compiler fills each omitted slot with Type.Missing, which reaches COM as VT_ERROR
        /// holding DISP_E_PARAMNOTFOUND. To pass parityBits without bRate, the caller must use
        /// named arguments or pass Type.Missing for bRate and databits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OpenCommunicationsEx(
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyCommType __MIDL__IJYDeviceReqd0000, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        int portNum, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                        object devName, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                        object bRate, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                        object databits, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                        object parityBits, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                        object jy_pid_comm_stopbits);
        
        /// <summary>
        /// OpenCommunications takes no arguments, so any port or line settings it applies cannot
        /// come from the caller, unlike OpenCommunicationsEx. Its vtable slot follows the Ex
        /// variant, and the two must keep that order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void OpenCommunications();
        
        /// <summary>
        /// stringToSend is marshaled as a BSTR. A null C# string becomes a null BSTR pointer rather
        /// than an empty one, and embedded zero characters survive because a BSTR carries an
        /// explicit length. countToSend is an Optional VARIANT, so leaving it out sends
        /// Type.Missing and no count at all reaches the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void SendString(
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        string stringToSend, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                        object countToSend);
        
        /// <summary>
        /// charCount is an [In, Out] ref int. The caller's value goes in, and whatever the
        /// component writes replaces it after the call. The text itself is the [out, retval] BSTR,
        /// which the marshaler copies into a managed string and then frees. Reusing one variable
        /// across calls therefore feeds the previous result into the next request.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ReadString(
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        ref int charCount);
        
        /// <summary>
        /// PassThruSendTerminationCharacter is a read/write BSTR property. In COM it becomes a
        /// propget and a propput sharing DispId 7, which IDispatch tells apart by invoke flags. In
        /// the vtable they take two consecutive slots, getter first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        string PassThruSendTerminationCharacter {
            // The getter's BSTR is copied into a managed string and freed by the marshaler, so the
            // caller only ever holds the managed copy.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The runtime allocates a temporary BSTR from the assigned string for the duration of
            // the call and frees it once the call returns; assigning null sends a null BSTR.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// FirmwareVersion declares only a getter, so assigning it from C# is a compile-time error,
        /// and no propput slot exists in this interface's vtable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        string FirmwareVersion {
            // A null BSTR returned by the component arrives as a null string, not as an empty one,
            // so callers that format it must allow for null.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Emulating is read-only. A bool in a COM interface without MarshalAs is marshaled as
        /// VARIANT_BOOL, where true is -1 and false is 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        bool Emulating {
            // The marshaler maps any nonzero VARIANT_BOOL to true, so the caller only ever sees
            // true or false.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            get;
        }
        
        /// <summary>
        /// Name is a read/write BSTR property whose get and put share DispId 10; only the invoke
        /// flags distinguish them for late-bound callers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        string Name {
            // The returned BSTR is converted to a managed string and freed by the marshaler.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The assigned string is sent as a temporary BSTR; null is passed as a null BSTR
            // pointer.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// CloseCommunications takes no arguments, so whatever connection it acts on is identified
        /// only by state inside the COM object. Its slot sits between the Name accessors and
        /// Initialize.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void CloseCommunications();
        
        /// <summary>
        /// All three parameters are Optional VARIANTs, so Initialize() with no arguments sends
        /// three Type.Missing values. To set only nonThreaded, the caller names it or passes
        /// Type.Missing for forceInit and emulate. The managed type chooses the VARIANT type: true
        /// becomes VT_BOOL and 1 becomes VT_I4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void Initialize(
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                        object forceInit, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                        object emulate, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                        object nonThreaded);
        
        /// <summary>
        /// LastError is a read-only int property at DispId 13.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        int LastError {
            // UnmanagedType.Error marks the returned int as HRESULT-typed in the type library, but
            // it is handed back as a plain number and never thrown. The caller has to inspect it;
            // a failure code has the high bit set, so E_FAIL, 0x80004005, reads as -2147467259.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)]
            get;
        }
        
        /// <summary>
        /// Neither Initialize nor Uninitialize passes a handle or token, so any state the two share
        /// is held inside the COM object rather than by the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void Uninitialize();
        
        /// <summary>
        /// ErrDisplayMode is a read/write jyErrDisplayMode property. Enums cross as their
        /// underlying integer, so the marshaler passes a value outside the declared members through
        /// without any check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        TalsaNix.jyErrDisplayMode ErrDisplayMode {
            // The getter returns the component's integer cast to jyErrDisplayMode, even if no
            // named member has that value.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            get;
            // The setter sends the enum by value as its integer.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// SupportFilesPath is a read/write BSTR property at DispId 18. Numbering jumps from 15 to
        /// 18 here, and late-bound callers resolve names to these exact values, so they have to
        /// match the component's type library as they stand.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        string SupportFilesPath {
            // The BSTR returned is copied to a managed string and freed by the marshaler.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // A null path is sent as a null BSTR, not as an empty string.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ReadCommSetting selects a setting with a jyCommParamType, passed under the name
        /// __MIDL__IJYDeviceReqd0001, and returns a VARIANT. The runtime converts it to the
        /// matching managed type, for example VT_I4 to a boxed int or VT_BSTR to a string, so the
        /// caller must check the object's runtime type before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ReadCommSetting(
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyCommParamType __MIDL__IJYDeviceReqd0001);
        
        /// <summary>
        /// UpdateCommSetting uses the same selector type as ReadCommSetting, but newVal is required
        /// here. Its managed type decides the VARIANT type the component receives: 9600 sends
        /// VT_I4, while 9600.0 sends VT_R8.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void UpdateCommSetting(
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyCommParamType __MIDL__IJYDeviceReqd0002, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                        object newVal);
        
        /// <summary>
        /// CheckLightPath passes two ints by value and returns a VARIANT_BOOL converted to bool.
        /// The marshaler passes any int through, including negative values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        bool CheckLightPath(
                        [System.Runtime.InteropServices.InAttribute()] 
                        int inPort, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        int outPort);
        
        /// <summary>
        /// i2cAddr and length go as plain ints, and txData goes as a VARIANT. A managed byte[]
        /// inside it becomes a SAFEARRAY of VT_UI1. The marshaler does not compare length with the
        /// array size, so the two can disagree.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void WriteI2C(
                        [System.Runtime.InteropServices.InAttribute()] 
                        int i2cAddr, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        int length, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                        object txData);
        
        /// <summary>
        /// rxData is a pure out VARIANT with no [In], so nothing is sent from the caller's variable
        /// and it is overwritten on return. A SAFEARRAY in the result becomes a managed array, so
        /// the caller casts the object to the array type the component produced.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void ReadI2C(
                        [System.Runtime.InteropServices.InAttribute()] 
                        int i2cAddr, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        int length, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                        out object rxData);
        
        /// <summary>
        /// InitializeComplete is a read-only bool at DispId 24.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        bool InitializeComplete {
            // It is marshaled as VARIANT_BOOL, and any nonzero value reads as true.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(24)]
            get;
        }
        
        /// <summary>
        /// ValidateHW takes no arguments and returns nothing, so any failure it reports reaches the
        /// caller only as an exception from a failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        void ValidateHW();
        
        /// <summary>
        /// SerialNumber declares only a getter, so it cannot be assigned from C#.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        string SerialNumber {
            // The BSTR result is copied into a managed string, and a null BSTR becomes null.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(26)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// GetComponentVersion fills four out ints and also returns a BSTR, so the numeric parts
        /// and the text arrive in one call. The out variables need no initial value, and if the
        /// call throws they are left unassigned from the caller's point of view.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetComponentVersion(
                        out int major, 
                        out int minor, 
                        out int mini, 
                        out int buildNum);
        
        /// <summary>
        /// The maximum string length comes back through an out int rather than as the return value,
        /// so the method is void and the caller reads maxStringLen after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        void DeviceMemorySlotsStringMaxLength(
                        out int maxStringLen);
        
        /// <summary>
        /// The string slot count comes back through maxMemSlots. The string read and write methods
        /// do no managed range check on slotIndex, so any int, including one past this count, is
        /// passed to the component unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        void DeviceMemorySlotsStringMaxCount(
                        out int maxMemSlots);
        
        /// <summary>
        /// stringToWrite is sent as a BSTR at its full length. The marshaler does not cut it to the
        /// length reported by DeviceMemorySlotsStringMaxLength.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void DeviceMemorySlotStringWrite(
                        [System.Runtime.InteropServices.InAttribute()] 
                        int slotIndex, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        string stringToWrite);
        
        /// <summary>
        /// The slot's content returns as a BSTR that is copied into a managed string and freed by
        /// the marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string DeviceMemorySlotStringRead(
                        [System.Runtime.InteropServices.InAttribute()] 
                        int slotIndex);
        
        /// <summary>
        /// Float slots have their own count, separate from the string slots, so an index that is
        /// valid for one kind is not valid for the other on that ground alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void DeviceMemorySlotsFloatMaxCount(
                        out int maxMemSlots);
        
        /// <summary>
        /// floatVal is a 4-byte single passed by value, so a double such as 0.1 must be narrowed in
        /// C# first, and it arrives as the nearest float, 0.100000001490116119384765625.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        void DeviceMemorySlotFloatWrite(
                        [System.Runtime.InteropServices.InAttribute()] 
                        int slotIndex, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        float floatVal);
        
        /// <summary>
        /// The stored value returns as a 4-byte float. Widening it to double keeps the narrowed
        /// value exactly, so 0.1f reads back as 0.100000001490116..., not 0.1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        float DeviceMemorySlotFloatRead(
                        [System.Runtime.InteropServices.InAttribute()] 
                        int slotIndex);
        
        /// <summary>
        /// Configure starts a second DispId block at 100. It takes no arguments, so the caller
        /// cannot pass any configuration through this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        void Configure();
        
        /// <summary>
        /// Setup also takes no arguments, and its slot follows Configure. DispId 102 is not used in
        /// this interface, and the next member takes 103.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        void Setup();
        
        /// <summary>
        /// Uniqueid is a read/write BSTR property whose get and put share DispId 103.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        string Uniqueid {
            // The returned BSTR is copied into a managed string; a null BSTR becomes null.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(103)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The assigned value is sent as a temporary BSTR that the runtime frees after the
            // call.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(103)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// DeviceClass is read-only and returns the component's integer as a jyDeviceClass.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        TalsaNix.jyDeviceClass DeviceClass {
            // No setter is declared, so assignment does not compile and there is no propput slot.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(104)]
            get;
        }
        
        /// <summary>
        /// DeviceType is read-only, like DeviceClass. The next member jumps from DispId 105 to 108.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        TalsaNix.jyDeviceType DeviceType {
            // The integer from the component is cast to jyDeviceType without checking for a named
            // member.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(105)]
            get;
        }
        
        /// <summary>
        /// GetFirstSupportedUnits takes a jyUnitsType and returns one jyUnits through pVal plus a
        /// VARIANT through pStrVal. No cursor is returned, so the only link between this call and
        /// GetNextSupportedUnits is state held inside the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        void GetFirstSupportedUnits(
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyUnitsType unitsType, 
                        out TalsaNix.jyUnits pVal, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        out object pStrVal);
        
        /// <summary>
        /// GetNextSupportedUnits has the same parameter shape as GetFirstSupportedUnits. Because
        /// neither carries a position, a GetNext call without a preceding GetFirst depends entirely
        /// on whatever position the component currently holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        void GetNextSupportedUnits(
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyUnitsType unitsType, 
                        out TalsaNix.jyUnits pVal, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        out object pStrVal);
        
        /// <summary>
        /// GetDefaultUnits returns the default for the given jyUnitsType in the same pVal and
        /// pStrVal form as the enumeration methods, so a value from either can be compared
        /// directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        void GetDefaultUnits(
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyUnitsType type, 
                        out TalsaNix.jyUnits pVal, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        out object pStrVal);
        
        /// <summary>
        /// SetDefaultUnits sends both enums by value as integers. The marshaler does not check that
        /// newVal was among those the enumeration methods reported for that type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        void SetDefaultUnits(
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyUnitsType type, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyUnits newVal);
        
        /// <summary>
        /// The out IJYConverter pointer is wrapped in a runtime callable wrapper, and a null
        /// pointer comes back as null. The caller holds that COM reference until the wrapper is
        /// collected or released with Marshal.ReleaseComObject, so deterministic release needs an
        /// explicit call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        void GetConverterReference(
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                        out TalsaNix.IJYConverter pVal);
        
        /// <summary>
        /// ControllerChannelIndex is a VARIANT in both directions, so its C# type is object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        object ControllerChannelIndex {
            // The getter returns whatever variant type the component stored, converted to its
            // managed counterpart, so the caller checks the runtime type before casting.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(113)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            // The assigned object's type picks the VARIANT type: an int sends VT_I4, while a short
            // sends VT_I2.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(113)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// GetFirstControllerOperation returns three values per item: a
        /// jyKnownControllerSpecificOperations token, a BSTR Description and the currentValue as a
        /// double. The token is the key that SetControllerOperationValue,
        /// GetControllerOperationValue and IsControllerOperationSupported take.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        void GetFirstControllerOperation(
                        out TalsaNix.jyKnownControllerSpecificOperations token, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        out string Description, 
                        out double currentValue);
        
        /// <summary>
        /// GetNextControllerOperation continues from GetFirstControllerOperation with identical
        /// outputs. Since no position is passed, the state of the sequence is held by the COM
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        void GetNextControllerOperation(
                        out TalsaNix.jyKnownControllerSpecificOperations token, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        out string Description, 
                        out double currentValue);
        
        /// <summary>
        /// token and newValue are sent by value. newValue is an 8-byte double, so a float argument
        /// is widened exactly before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        void SetControllerOperationValue(
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyKnownControllerSpecificOperations token, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        double newValue);
        
        /// <summary>
        /// One call yields two doubles: the return value and lastSet through the out parameter, so
        /// the two can be read without a second round trip.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        double GetControllerOperationValue(
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyKnownControllerSpecificOperations token, 
                        out double lastSet);
        
        /// <summary>
        /// Answers for a single token, converted from VARIANT_BOOL to bool; whichOperation takes
        /// the same enum as the other controller operation methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        bool IsControllerOperationSupported(
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyKnownControllerSpecificOperations whichOperation);
        
        /// <summary>
        /// GetFirstOperatingMode returns an int and the mode name as an out BSTR, which together
        /// form one entry. Like the other GetFirst methods, it passes no cursor to
        /// GetNextOperatingMode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        int GetFirstOperatingMode(
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        out string modeName);
        
        /// <summary>
        /// GetNextOperatingMode has the same shape as GetFirstOperatingMode and continues from the
        /// position the component holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        int GetNextOperatingMode(
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        out string modeName);
        
        /// <summary>
        /// GetOperatingModeValue takes a jyDeviceOperatingMode, not the int returned by the mode
        /// enumeration, and returns a VARIANT converted to a managed object whose runtime type the
        /// caller must check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOperatingModeValue(
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyDeviceOperatingMode whichOpMode);
        
        /// <summary>
        /// newOpModeVal is a required VARIANT whose managed type decides the variant type sent; for
        /// example, true becomes VT_BOOL and 2 becomes VT_I4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(122)]
        void SetOperatingModeValue(
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyDeviceOperatingMode whichOpMode, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                        object newOpModeVal);
        
        /// <summary>
        /// IsOperatingModeSupported takes the same jyDeviceOperatingMode selector as the get and
        /// set methods and returns a VARIANT_BOOL converted to bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(123)]
        bool IsOperatingModeSupported(
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyDeviceOperatingMode opModeToCheck);
        
        /// <summary>
        /// This opens the outermost level of the input trigger queries. It yields an int address
        /// and its BSTR label, and that int is the trigAddress taken by the event, signal type,
        /// enable, disable and query methods for input triggers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(124)]
        void GetFirstSupportedInputTriggerAddress(out int trigAddress, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        out string trigAddressString);
        
        /// <summary>
        /// The next input trigger address comes back in the same int and BSTR form as the first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        void GetNextSupportedInputTriggerAddress(out int trigAddress, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        out string trigAddressString);
        
        /// <summary>
        /// Event enumeration is scoped to the trigAddress passed in. The returned jyTriggerEvent
        /// then becomes the event argument for the signal type enumeration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        void GetFirstSupportedInputTriggerEvent(
                        [System.Runtime.InteropServices.InAttribute()] 
                        int trigAddress, 
                        out TalsaNix.jyTriggerEvent eventPtr, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        out string trigEventString);
        
        /// <summary>
        /// The next event for the given trigAddress comes back in the same enum and BSTR form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        void GetNextSupportedInputTriggerEvent(
                        [System.Runtime.InteropServices.InAttribute()] 
                        int trigAddress, 
                        out TalsaNix.jyTriggerEvent eventPtr, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        out string trigEventString);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(128)]
        void GetFirstSupportedInputTriggerSignalType(
                        [System.Runtime.InteropServices.InAttribute()] 
                        int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyTriggerEvent @event, 
                        out TalsaNix.jyTriggerSignalType trigSigType, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        out string trigSigTypeString);
        
        /// <summary>
        /// The next signal type for the same address and event returns through trigSigType and its
        /// BSTR label.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(129)]
        void GetNextSupportedInputTriggerSignalType(
                        [System.Runtime.InteropServices.InAttribute()] 
                        int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyTriggerEvent @event, 
                        out TalsaNix.jyTriggerSignalType trigSigType, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        out string trigSigTypeString);
        
        /// <summary>
        /// EnableInputTrigger takes the full address, event and signal type triple.
        /// IsInputTriggerSupported takes the same triple, so a combination can be checked before it
        /// is enabled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(130)]
        void EnableInputTrigger(
                        [System.Runtime.InteropServices.InAttribute()] 
                        int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyTriggerEvent @event, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// DisableInputTrigger names a single triple, so any other enabled triple is not part of
        /// the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(131)]
        void DisableInputTrigger(
                        [System.Runtime.InteropServices.InAttribute()] 
                        int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyTriggerEvent @event, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// DisableAllInputTriggers takes no arguments, so unlike DisableInputTrigger it needs no
        /// address, event or signal type from the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(132)]
        void DisableAllInputTriggers();
        
        /// <summary>
        /// Output trigger addresses begin a nesting identical in shape to the input side, covering
        /// DispIds 133 to 145.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(133)]
        void GetFirstSupportedOutputTriggerAddress(out int trigAddress, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        out string trigAddressString);
        
        /// <summary>
        /// The next output address returns the same int and BSTR pair as the first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(134)]
        void GetNextSupportedOutputTriggerAddress(out int trigAddress, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        out string trigAddressString);
        
        /// <summary>
        /// Output events are scoped to the trigAddress passed in, as on the input side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(135)]
        void GetFirstSupportedOutputTriggerEvent(
                        [System.Runtime.InteropServices.InAttribute()] 
                        int trigAddress, 
                        out TalsaNix.jyTriggerEvent eventPtr, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        out string trigEventString);
        
        /// <summary>
        /// This continues the output event sequence for the same trigAddress.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(136)]
        void GetNextSupportedOutputTriggerEvent(
                        [System.Runtime.InteropServices.InAttribute()] 
                        int trigAddress, 
                        out TalsaNix.jyTriggerEvent eventPtr, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        out string trigEventString);
        
        /// <summary>
        /// The output signal type takes both address and event, which makes it the innermost of the
        /// three nested output loops.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(137)]
        void GetFirstSupportedOutputTriggerSignalType(
                        [System.Runtime.InteropServices.InAttribute()] 
                        int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyTriggerEvent @event, 
                        out TalsaNix.jyTriggerSignalType trigSigType, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        out string trigSigTypeString);
        
        /// <summary>
        /// The next output signal type for the given address and event comes back through
        /// trigSigType and its label.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(138)]
        void GetNextSupportedOutputTriggerSignalType(
                        [System.Runtime.InteropServices.InAttribute()] 
                        int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyTriggerEvent @event, 
                        out TalsaNix.jyTriggerSignalType trigSigType, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        out string trigSigTypeString);
        
        /// <summary>
        /// EnableOutputTrigger takes the same triple that IsOutputTriggerSupported checks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(139)]
        void EnableOutputTrigger(
                        [System.Runtime.InteropServices.InAttribute()] 
                        int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyTriggerEvent @event, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// DisableOutputTrigger acts on the single triple named in the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(140)]
        void DisableOutputTrigger(
                        [System.Runtime.InteropServices.InAttribute()] 
                        int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyTriggerEvent @event, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// DisableAllOutputTriggers takes no arguments, so the caller does not need to enumerate
        /// output triggers first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(141)]
        void DisableAllOutputTriggers();
        
        /// <summary>
        /// IsInputTriggerSupported returns VARIANT_BOOL converted to bool for one address, event
        /// and signal type triple.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(142)]
        bool IsInputTriggerSupported(
                        [System.Runtime.InteropServices.InAttribute()] 
                        int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyTriggerEvent @event, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// IsOutputTriggerSupported takes the same triple shape as its input counterpart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(143)]
        bool IsOutputTriggerSupported(
                        [System.Runtime.InteropServices.InAttribute()] 
                        int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyTriggerEvent @event, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// IsInputTriggerEnabled reports the state of exactly the triple passed in, as a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(144)]
        bool IsInputTriggerEnabled(
                        [System.Runtime.InteropServices.InAttribute()] 
                        int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyTriggerEvent @event, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// IsOutputTriggerEnabled is the output-side query for one triple and is converted from
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(145)]
        bool IsOutputTriggerEnabled(
                        [System.Runtime.InteropServices.InAttribute()] 
                        int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyTriggerEvent @event, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// msToWait is an Optional int rather than a VARIANT, so leaving it out in C# passes 0
        /// instead of Type.Missing, and the component cannot tell an omitted value from an explicit
        /// 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(146)]
        void Shutdown(
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        int msToWait);
        
        /// <summary>
        /// Description is a read/write BSTR property whose get and put share DispId 147.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(147)]
        string Description {
            // The BSTR is copied to a managed string; a null BSTR becomes null.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(147)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The assigned string is sent as a temporary BSTR, and null goes as a null BSTR
            // pointer.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(147)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// GetDeviceConfigProperty returns a VARIANT selected by jyDeviceConfigProperty. Its
        /// managed type follows the variant type the component chose, so callers check before
        /// casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(148)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetDeviceConfigProperty(
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyDeviceConfigProperty property);
        
        /// <summary>
        /// newVal is required, and up to three more Optional VARIANTs follow. Each omitted one
        /// arrives as VT_ERROR holding DISP_E_PARAMNOTFOUND, so passing newVal and newVal3 without
        /// newVal2 needs named arguments or an explicit Type.Missing for newVal2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(149)]
        void SetDeviceConfigProperty(
                        [System.Runtime.InteropServices.InAttribute()] 
                        TalsaNix.jyDeviceConfigProperty property, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                        object newVal, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                        object newVal2, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                        object newVal3, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                        object newVal4);
        
        /// <summary>
        /// newAddress is a required VARIANT whose managed type decides the variant type sent.
        /// CanDeviceChangeAddress is a separate call, not a check this method makes on the caller's
        /// side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(150)]
        void SetDeviceAddress(
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                        object newAddress);
        
        /// <summary>
        /// devAddress is a pure out VARIANT, so nothing is sent from the caller's variable, and it
        /// receives whatever managed type the returned variant converts to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(151)]
        void GetDeviceAddress(
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                        out object devAddress);
        
        /// <summary>
        /// RebootDevice takes no arguments and returns nothing; failures surface only as
        /// exceptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(152)]
        void RebootDevice();
        
        /// <summary>
        /// CanDeviceChangeAddress takes no arguments and returns a VARIANT_BOOL converted to bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(153)]
        bool CanDeviceChangeAddress();
        
        /// <summary>
        /// TalkUSB passes five ints by value and data as an [In, Out] ref VARIANT, so the caller's
        /// object goes in and may come back replaced by a different managed type, such as a byte[]
        /// from a SAFEARRAY of VT_UI1. The caller should not assume the object it passed is the one
        /// it gets back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(154)]
        void TalkUSB(
                        [System.Runtime.InteropServices.InAttribute()] 
                        int request, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        int index, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        int value, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        int length, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        int direction, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                        ref object data);
        
        /// <summary>
        /// SoftwareAssertHardwareTrigger holds the last vtable slot. Members appended after it
        /// leave every earlier slot in place, while any member inserted before it shifts all the
        /// slots that follow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(155)]
        void SoftwareAssertHardwareTrigger();
    }
}
