/*
 * Declares the managed face of a dual COM experiment object, so C# code calls straight into a
 * native implementation: every member is marked InternalCall and has no managed body, and each
 * call becomes a COM call on the interface named by the Guid. Text crosses the boundary as BSTRs,
 * device and result objects as COM interface pointers, and the optional object arguments of the
 * axis operation members as VARIANTs. Signals, formulas, overlay files and detector-correction
 * entries are each read back through a First and Next member pair with matching parameter lists.
 * The axis members combine a jyBasicAxis selector with ranges and with operations bound to
 * TalsaNix devices. No member uses PreserveSig, so a failing HRESULT from the native object
 * surfaces as an exception rather than as a return value.
 */
namespace QuavaDex
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///The JYExperimentBasic object supports basic experiment functionality
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("5C39256C-EC05-462B-BF10-B61FF99A6425")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IJYExperimentBasic : QuavaDex.IJYExperimentBase
    {
        
        /// <summary>
        /// Late-bound IDispatch callers find members by these DispId numbers, so changing a number
        /// breaks any caller that looked it up. Early-bound callers use vtable slots, which follow
        /// declaration order in this interface, so moving a member or inserting one mid-list shifts
        /// every later slot. For Save, expFileName is sent as a BSTR that the marshaler builds for
        /// the call and frees afterwards, and the caller's string is left unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string expFileName);
        
        /// <summary>
        /// Load marshals its file name the same way as Save. It returns nothing, so the only sign
        /// that the load failed is an exception raised from the failing HRESULT. Nothing on the
        /// managed side checks that the file exists or that the name is non-empty before the call
        /// is made.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(2)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string expFileName);
        
        /// <summary>
        /// The int is the native method's retval output, unwrapped from its HRESULT-returning
        /// signature by the interop layer. The HRESULT never reaches the caller: a failure code is
        /// thrown as an exception before any int is produced.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(3)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Execute();
        
        /// <summary>
        /// Continue takes no arguments and returns nothing. A failed native call is the only
        /// feedback a caller gets, and it arrives as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(4)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Continue();
        
        /// <summary>
        /// Stop, like Continue, passes nothing across the boundary. Its whole effect lies in the
        /// native object's state, which later reads of the properties below will reflect.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(5)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Stop();
        
        /// <summary>
        /// withHardwareValidation is a plain C# bool with no MarshalAs. For COM interop that
        /// defaults to VARIANT_BOOL, so true arrives at the native side as -1 and false arrives as
        /// 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(6)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Validate([System.Runtime.InteropServices.InAttribute()] bool withHardwareValidation);
        
        /// <summary>
        /// logEntry crosses by value as a BSTR. A null managed string is sent as a null BSTR
        /// pointer rather than as an empty string, and the native side sees the difference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(7)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddToAuditLog([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string logEntry);
        
        /// <summary>
        /// The native side hands back an interface pointer, which the runtime wraps in a runtime
        /// callable wrapper and assigns to jyResult. If the native side returns a null pointer,
        /// jyResult is null, so check it before calling into it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(8)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetLastResult([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out TalsaNix.IJYResultsObject jyResult);
        
        /// <summary>
        /// note is an in/out BSTR. The marshaler sends the caller's current text and, after the
        /// call, copies back whatever BSTR the native side left in place. The caller must therefore
        /// pass an assignable variable, and may find that variable replaced.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(9)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddNote([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string note);
        
        /// <summary>
        /// The getter and setter share DispId 10, as IDispatch expects for a property: get and put
        /// are told apart by the invoke flags, not by number. The BSTR returned by the getter is
        /// converted to a managed string and then freed by the marshaler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(10)))]
        string FileName
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(10)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(((int)(10)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// No value is cached on the managed side, so every get and every set is a separate COM
        /// call. Reading Comment twice costs two round trips and can give different text if the
        /// native object changed it in between.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(11)))]
        string Comment
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(11)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(((int)(11)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ResultsFileName is an ordinary BSTR property, independent in this declaration of
        /// ResultsFileAutoInc below. Any link between the two lies in the native object, so setting
        /// one never changes the other on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(12)))]
        string ResultsFileName
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(12)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(((int)(12)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// With no MarshalAs, this bool crosses as a VARIANT_BOOL in both directions. A native
        /// value of -1 reads as true and 0 reads as false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(13)))]
        bool ResultsFileAutoInc
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(13)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(((int)(13)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// ResultsDirectory uses the same BSTR marshaling as ResultsFileName. The managed side
        /// neither checks nor normalizes the path text before it is sent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(14)))]
        string ResultsDirectory
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(14)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(((int)(14)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This is a VARIANT_BOOL property like ResultsFileAutoInc. It has its own DispId, 15, so
        /// the directory and file flags are set independently.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(15)))]
        bool ResultsDirAutoInc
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
        /// The jyExpTemplateType value crosses as its underlying integer. C# lets a caller cast any
        /// integer to the enum, for example (jyExpTemplateType)999, and nothing here rejects such a
        /// value before it reaches the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(16)))]
        QuavaDex.jyExpTemplateType Type
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(16)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(((int)(16)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// FireCollect is a read/write bool carried as a VARIANT_BOOL. Its getter and setter share
        /// DispId 17.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(17)))]
        bool FireCollect
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(17)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(((int)(17)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// This is a signed 32-bit count. Zero and negative values compile and are sent unchanged,
        /// so any range rule is enforced only by the native object, typically as an exception from
        /// its HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(18)))]
        int NumberOfAccumulations
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(18)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(((int)(18)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The mode travels as an integer enum, exactly as the Type property does. Setting it does
        /// not touch NumberOfAccumulations, because each property makes its own separate COM call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(19)))]
        QuavaDex.jyExpAccumulationsMode AccumulationsMode
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(19)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(((int)(19)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// NumberOfCycles is a 32-bit int sent unchecked. For example, -1 crosses as -1 with no
        /// managed-side guard.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(20)))]
        int NumberOfCycles
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(20)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(((int)(20)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// CycleMode is marshaled as the integer value of jyExpCycleDelayMode. Undefined casts pass
        /// through exactly as they do for the other enum properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(21)))]
        QuavaDex.jyExpCycleDelayMode CycleMode
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(21)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(((int)(21)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// CycleValue is a plain int property. It is stored and read independently of CycleMode,
        /// since each accessor is its own COM call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(22)))]
        int CycleValue
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(22)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(((int)(22)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// CycleDelayValue has only a getter, so assigning to it does not compile. Its bool result
        /// arrives as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(23)))]
        bool CycleDelayValue
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(23)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// AutoSave is a read/write VARIANT_BOOL property with getter and setter on DispId 24.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(24)))]
        bool AutoSave
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(24)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(((int)(24)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// AxisCount is read-only, and each read asks the native object again. A caller that caches
        /// the value will not see later changes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(25)))]
        int AxisCount
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(25)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// UpdateFrequency is a plain int with no unit stated in the declaration. Any 32-bit value,
        /// including zero, is sent unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(26)))]
        int UpdateFrequency
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(26)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(((int)(26)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// TotalDataPoints is read-only and is fetched from the native object on every access, so
        /// reading it inside a loop makes one COM call per iteration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(27)))]
        int TotalDataPoints
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(27)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// systemInterface crosses as a COM interface pointer. If the caller passes an RCW, the
        /// underlying COM object is handed over. If a managed object implements IJYSystemAdvanced,
        /// the runtime exposes it to native code through a COM callable wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(28)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Initialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuavaDex.IJYSystemAdvanced systemInterface);
        
        /// <summary>
        /// Clear takes no arguments. Any failure comes back as an exception, not as a return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(29)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();
        
        /// <summary>
        /// The only output is id, which the marshaler copies back into the caller's variable after
        /// the call. The caller's incoming value is also sent to the native side, because the
        /// parameter is in/out rather than out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(30)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetFirstAvailableSignal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string id);
        
        /// <summary>
        /// This has the same signature as GetFirstAvailableSignal, so one ref variable can be fed
        /// to the First call and then repeatedly to this one. Nothing in this declaration marks the
        /// end of the sequence, so a loop must rely on what comes back in id or on an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(31)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetNextAvailableSignal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string id);
        
        /// <summary>
        /// id is passed by value, so it is an input-only BSTR. The caller's string is never
        /// replaced, unlike the ref id of the signal readers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(32)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddSelectedSignal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string id);
        
        /// <summary>
        /// ClearSelectedSignals takes no arguments. Its effect on later GetFirstSelectedSignal
        /// calls depends entirely on the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(33)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearSelectedSignals();
        
        /// <summary>
        /// This uses the same in/out BSTR pattern as GetFirstAvailableSignal, but under DispId 34.
        /// It has its own sequence, separate from the available-signal pair.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(34)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetFirstSelectedSignal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string id);
        
        /// <summary>
        /// This is the Next partner of GetFirstSelectedSignal and has an identical signature. A
        /// single ref string variable can drive the whole walk.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(35)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetNextSelectedSignal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string id);
        
        /// <summary>
        /// formula and units both cross as input-only BSTRs. The managed side does no parsing or
        /// validation of either.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(36)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddFormula([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string formula, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string units);
        
        /// <summary>
        /// Both parameters are in/out BSTRs, so after the call formula and units may both have been
        /// replaced. The caller must pass two assignable variables.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(37)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetFirstFormula([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string formula, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string units);
        
        /// <summary>
        /// GetNextFormula has the same shape as GetFirstFormula. Reusing the same two variables
        /// across the First call and each Next call keeps a formula and its units together.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(38)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetNextFormula([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string formula, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string units);
        
        /// <summary>
        /// ClearFormulas takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(39)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearFormulas();
        
        /// <summary>
        /// Preview takes no arguments. Any failure is reported only as an exception from the
        /// HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(40)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Preview();
        
        /// <summary>
        /// Both arguments are plain 32-bit ints. Unlike the Type property, which uses
        /// jyExpTemplateType, the first argument has no enum, so any integer compiles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(41)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetUnit(int Type, int value);
        
        /// <summary>
        /// Uses the jySaveMode enum from the TalsaNix library, not from this one; ExpSaveMode
        /// uses the same type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(42)))]
        TalsaNix.jySaveMode DataSaveMode
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(42)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(((int)(42)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// CCDBlankSubtraction is a VARIANT_BOOL property on DispId 43, read and written
        /// independently of CCDBlankSubtractFileName.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(43)))]
        bool CCDBlankSubtraction
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(43)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(((int)(43)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// This is a BSTR property on DispId 44. SetDetectorCorrectionInfo also takes a blank flag
        /// and file, per device id, through a separate member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(44)))]
        string CCDBlankSubtractFileName
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(44)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(((int)(44)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// CCDCorrection is a read/write VARIANT_BOOL property on DispId 45.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(45)))]
        bool CCDCorrection
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(45)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(((int)(45)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// This BSTR property on DispId 46 is separate from the correctionEnabled flag that
        /// SetDetectorCorrectionInfo accepts per device.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(46)))]
        string CCDCorrectionFileName
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(46)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(((int)(46)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ExpFileVersion is read-only; assigning to it does not compile. Each read returns a new
        /// managed string built from the native BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(47)))]
        string ExpFileVersion
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(47)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// CurrentExpVersion is read-only like ExpFileVersion but sits on a different DispId. The
        /// two can be compared as text with ==.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(48)))]
        string CurrentExpVersion
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(48)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// ExpSaveMode crosses as the integer value of TalsaNix.jySaveMode. Its getter and setter
        /// share DispId 49.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(49)))]
        TalsaNix.jySaveMode ExpSaveMode
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(49)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(((int)(49)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// CurrentProjectName is a read/write BSTR property. A null string set from C# is sent as a
        /// null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(50)))]
        string CurrentProjectName
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(50)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(((int)(50)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// DisplayType is an enum property marshaled as an integer, with no check on undefined
        /// values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(51)))]
        QuavaDex.jyDisplayType DisplayType
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(51)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(((int)(51)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// XAxisDisplayType is independent of DisplayType. Each has its own DispId and enum type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(52)))]
        QuavaDex.jyXAxisDisplayType XAxisDisplayType
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(52)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(((int)(52)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The two strings cross as input-only BSTRs. The file name and its identifier are passed
        /// together in one call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(53)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AppendOverlayFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string overlayFile, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string identifier);
        
        /// <summary>
        /// This differs from the signal and formula readers. The file name is the return value and
        /// the identifier comes back through an out parameter, so the caller's variable is written
        /// but never read. Both BSTRs are freed by the marshaler after conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(54)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetFirstOverlayFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string identifier);
        
        /// <summary>
        /// GetNextOverlayFile has the same shape as GetFirstOverlayFile, so the same loop body can
        /// handle the first and every later entry.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(55)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetNextOverlayFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string identifier);
        
        /// <summary>
        /// ClearOverlays takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(56)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearOverlays();
        
        /// <summary>
        /// NoIntermediateDisplay is a VARIANT_BOOL property on DispId 57.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(57)))]
        bool NoIntermediateDisplay
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(57)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(((int)(57)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// This sets one device entry in a single call. The three flags cross as VARIANT_BOOLs and
        /// the two strings as input-only BSTRs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(58)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDetectorCorrectionInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string devID, [System.Runtime.InteropServices.InAttribute()] bool darkEnabled, [System.Runtime.InteropServices.InAttribute()] bool blankEnabled, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string blankFile, [System.Runtime.InteropServices.InAttribute()] bool correctionEnabled);
        
        /// <summary>
        /// All five results are out parameters, so C# requires a variable for each one even when
        /// only one is wanted. Discards such as out _ satisfy that rule.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(59)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetFirstDetectorCorrectionInfo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string devID, out bool darkEnabled, out bool blankEnabled, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string blankFile, out bool correctionEnabled);
        
        /// <summary>
        /// GetNextDetectorCorrectionInfo has exactly the same five outputs as the First call, in
        /// the same order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(60)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetNextDetectorCorrectionInfo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string devID, out bool darkEnabled, out bool blankEnabled, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string blankFile, out bool correctionEnabled);
        
        /// <summary>
        /// devData is passed by value and carries an Out attribute. In C# the caller's variable is
        /// never reassigned, and the callee works on the object the caller supplies.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(61)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PostProcessLTData([System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TalsaNix.IJYDataObject devData);
        
        /// <summary>
        /// PostProcessFinalLTData has the same parameter shape as PostProcessLTData, under DispId
        /// 62.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(62)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PostProcessFinalLTData([System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TalsaNix.IJYDataObject devData);


        /// <summary>
        /// CurrentGroupNumber is a 16-bit signed value with range -32768 to 32767. An int literal
        /// above that range does not compile, and an unchecked cast wraps: (short)40000 becomes
        /// 40000 - 65536 = -25536.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(63)))]
        short CurrentGroupNumber
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(63)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(((int)(63)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// GroupDataObjects takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(64)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GroupDataObjects();
        
        /// <summary>
        /// This member has the same shape as PostProcessLTData: an interface argument passed by
        /// value under an Out attribute, with DispId 65.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(65)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PostProcessLTADData([System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TalsaNix.IJYDataObject devData);
        
        /// <summary>
        /// NoGraph is a VARIANT_BOOL property on DispId 66.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(66)))]
        bool NoGraph
        {
            [System.Runtime.InteropServices.DispIdAttribute(((int)(66)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(((int)(66)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// CleanupSinkMgr takes no arguments. It is the last member numbered in the 1 to 67 block
        /// before the ids jump to 501.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(67)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CleanupSinkMgr();
        
        /// <summary>
        /// min, max and increment are passed as doubles with no managed-side check. A reversed
        /// range such as min 10 and max 0, or an increment of 0, reaches the native object
        /// unchanged. units crosses as the integer value of TalsaNix.jyUnits.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(501)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetAxisRangeEven([System.Runtime.InteropServices.InAttribute()] QuavaDex.jyBasicAxis whichAxis, [System.Runtime.InteropServices.InAttribute()] QuavaDex.jySupportedAxisType Type, [System.Runtime.InteropServices.InAttribute()] double min, [System.Runtime.InteropServices.InAttribute()] double max, [System.Runtime.InteropServices.InAttribute()] double increment, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyUnits units);
        
        /// <summary>
        /// Its out parameters follow the same order and types as the inputs of SetAxisRangeEven.
        /// Values read for one whichAxis can therefore be passed straight back to the setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(502)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetAxisRangeEven([System.Runtime.InteropServices.InAttribute()] QuavaDex.jyBasicAxis whichAxis, out QuavaDex.jySupportedAxisType Type, out double min, out double max, out double increment, out TalsaNix.jyUnits units);
        
        /// <summary>
        /// points crosses as a pointer to a double, and the count that goes with it is itself a
        /// double. The caller supplies both through separate arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(503)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetAxisRangeArbitrary([System.Runtime.InteropServices.InAttribute()] QuavaDex.jyBasicAxis whichAxis, [System.Runtime.InteropServices.InAttribute()] QuavaDex.jySupportedAxisType Type, [System.Runtime.InteropServices.InAttribute()] double numPoints, [System.Runtime.InteropServices.InAttribute()] ref double points, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyUnits units);
        
        /// <summary>
        /// This mirrors SetAxisRangeArbitrary. numPoints and points are out doubles, so the caller
        /// receives one double through points.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(504)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetAxisRangeArbitrary([System.Runtime.InteropServices.InAttribute()] QuavaDex.jyBasicAxis whichAxis, out QuavaDex.jySupportedAxisType Type, out double numPoints, out double points, out TalsaNix.jyUnits units);
        
        /// <summary>
        /// The eight trailing object parameters are optional and travel as VARIANTs: a C# int
        /// arrives as VT_I4, a double as VT_R8, a string as VT_BSTR, and null as VT_EMPTY. They are
        /// named in type/value pairs, and nothing here ties a type to its value, so keeping each
        /// pair consistent is up to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(505)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetAxisBoundOperation([System.Runtime.InteropServices.InAttribute()] QuavaDex.jyBasicAxis whichAxis, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TalsaNix.IJYSystemReqd device, [System.Runtime.InteropServices.InAttribute()] QuavaDex.jyOpAction action, [System.Runtime.InteropServices.InAttribute()] QuavaDex.jyOpPriority priority, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyExpCommand cmd, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param1Type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param2Type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param2, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param3Type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param3, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param4Type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param4);
        
        /// <summary>
        /// After whichAxis, this takes the same device, action, priority, command and optional
        /// VARIANT pairs as SetAxisBoundOperation. The same argument building can feed both calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(506)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddEveryPointOperation([System.Runtime.InteropServices.InAttribute()] QuavaDex.jyBasicAxis whichAxis, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TalsaNix.IJYSystemReqd device, [System.Runtime.InteropServices.InAttribute()] QuavaDex.jyOpAction action, [System.Runtime.InteropServices.InAttribute()] QuavaDex.jyOpPriority priority, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyExpCommand cmd, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param1Type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param2Type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param2, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param3Type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param3, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param4Type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param4);
        
        /// <summary>
        /// startVal, endVal and increment are plain doubles with no managed-side check, followed by
        /// a jyOpType. The remaining parameters match those of AddEveryPointOperation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(507)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddRecurringOperation([System.Runtime.InteropServices.InAttribute()] QuavaDex.jyBasicAxis whichAxis, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TalsaNix.IJYSystemReqd device, [System.Runtime.InteropServices.InAttribute()] double startVal, [System.Runtime.InteropServices.InAttribute()] double endVal, [System.Runtime.InteropServices.InAttribute()] double increment, [System.Runtime.InteropServices.InAttribute()] QuavaDex.jyOpType opType, [System.Runtime.InteropServices.InAttribute()] QuavaDex.jyOpAction action, [System.Runtime.InteropServices.InAttribute()] QuavaDex.jyOpPriority priority, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyExpCommand cmd, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param1Type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param2Type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param2, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param3Type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param3, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param4Type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param4);
        
        /// <summary>
        /// A single axisVal takes the place of the start, end and increment triple of
        /// AddRecurringOperation. Everything else has the same shape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(508)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddOneTimeOperation([System.Runtime.InteropServices.InAttribute()] QuavaDex.jyBasicAxis whichAxis, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TalsaNix.IJYSystemReqd device, [System.Runtime.InteropServices.InAttribute()] double axisVal, [System.Runtime.InteropServices.InAttribute()] QuavaDex.jyOpType opType, [System.Runtime.InteropServices.InAttribute()] QuavaDex.jyOpAction action, [System.Runtime.InteropServices.InAttribute()] QuavaDex.jyOpPriority priority, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyExpCommand cmd, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param1Type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param2Type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param2, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param3Type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param3, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param4Type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param4);
        
        /// <summary>
        /// numVals and valList use the same double count and ref double pattern as
        /// SetAxisRangeArbitrary. The operation arguments that follow match AddOneTimeOperation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(509)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddArbitraryOperations([System.Runtime.InteropServices.InAttribute()] QuavaDex.jyBasicAxis whichAxis, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TalsaNix.IJYSystemReqd device, [System.Runtime.InteropServices.InAttribute()] double numVals, [System.Runtime.InteropServices.InAttribute()] ref double valList, [System.Runtime.InteropServices.InAttribute()] QuavaDex.jyOpType opType, [System.Runtime.InteropServices.InAttribute()] QuavaDex.jyOpAction action, [System.Runtime.InteropServices.InAttribute()] QuavaDex.jyOpPriority priority, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyExpCommand cmd, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param1Type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param2Type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param2, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param3Type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param3, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param4Type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param4);
        
        /// <summary>
        /// There is no axis selector and no priority. Only the device, action, command and the
        /// optional VARIANT pairs are passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(510)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddStartOperation([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TalsaNix.IJYSystemReqd device, [System.Runtime.InteropServices.InAttribute()] QuavaDex.jyOpAction action, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyExpCommand cmd, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param1Type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param2Type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param2, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param3Type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param3, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param4Type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param4);
        
        /// <summary>
        /// AddEndOperation has the same parameter list as AddStartOperation, under DispId 511.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(511)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddEndOperation([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TalsaNix.IJYSystemReqd device, [System.Runtime.InteropServices.InAttribute()] QuavaDex.jyOpAction action, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyExpCommand cmd, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param1Type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param2Type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param2, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param3Type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param3, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param4Type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param4);
        
        /// <summary>
        /// The BSTR result becomes a managed string, and the marshaler then frees it. whichFormat
        /// is a plain int, so any value compiles, while detailLevel crosses as the integer value of
        /// jyExpAsTextDetailLevel.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(512)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetExpAsText([System.Runtime.InteropServices.InAttribute()] QuavaDex.jyExpAsTextDetailLevel detailLevel, [System.Runtime.InteropServices.InAttribute()] int whichFormat);
    }
}
