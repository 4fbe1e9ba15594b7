/*
 * Declares the managed view of a dual COM interface for a lamp-driving light-source device, so
 * that .NET code can call methods that a native COM object implements; no managed class supplies
 * any body. Each call is routed either through a vtable slot, chosen by declaration order, or
 * through IDispatch by its DispId number. Strings cross as BSTR, object parameters as VARIANT, and
 * a failing HRESULT comes back as a managed exception. Several member groups form First/Next
 * enumerators whose position is kept by the native object. Lamp-specific members sit at DispIds
 * from 1001 upward, apart from the shared device members.
 */
namespace TalsaNix {


    /// <summary>
    /// ComImport marks this interface as defined by a native type library, and the Guid is the
    /// interface ID the runtime asks for through QueryInterface, so it must match the native
    /// registration. FDual with FDispatchable lets a caller bind early through the vtable or late
    /// through IDispatch. A ComImport interface gets no vtable slots from its base interface, so
    /// the slots reachable through this type are exactly the members declared below, in this order.
    /// Inserting, removing or reordering any member or accessor shifts every later slot, and
    /// early-bound calls would then reach the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("0DABCD1C-4A57-4E78-AD6B-C28A89CB9E80")]
    public interface IJYLightSourceReqd : IJYSystemReqd {
        
        /// <summary>
        /// InternalCall on a ComImport member means the runtime forwards the call to the COM
        /// object; there is no managed body to step into. PreserveSig is not set here or on any
        /// later member, so a failure HRESULT from the native side is thrown as an exception
        /// (usually COMException) instead of being returned. DispId 1 is the number a late-bound
        /// caller uses to reach this method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void Load();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void Save();
        
        /// <summary>
        /// Only the communication type and the port number are required. The five trailing VARIANT
        /// parameters carry the Optional flag, so a C# caller may leave them out, and the compiler
        /// then passes Type.Missing for each one. That value reaches native code as a VARIANT
        /// marked as a missing argument, not as an empty or null value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void OpenCommunicationsEx([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyCommType __MIDL__IJYDeviceReqd0000, [System.Runtime.InteropServices.InAttribute()] int portNum, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object devName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object bRate, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object databits, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object parityBits, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object jy_pid_comm_stopbits);
        
        /// <summary>
        /// Takes no settings, unlike OpenCommunicationsEx, so the connection is opened with
        /// whatever communication settings the object already holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void OpenCommunications();
        
        /// <summary>
        /// countToSend is an optional VARIANT. If it is omitted, native code receives a
        /// missing-argument VARIANT and not a number, and the string itself crosses as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void SendString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string stringToSend, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object countToSend);
        
        /// <summary>
        /// charCount is passed by reference with both In and Out. The caller's value is sent in,
        /// and whatever the native side leaves in it is copied back into the same variable after
        /// the call. The returned BSTR is converted to a managed string, and the marshaller frees
        /// the native copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ReadString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int charCount);
        
        /// <summary>
        /// The getter and the setter share DispId 7, as COM properties do. IDispatch tells them
        /// apart by the invoke kind (property get or property put), and in the vtable they take two
        /// consecutive slots, getter first, in the order declared below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        string PassThruSendTerminationCharacter {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(7)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(7)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read-only: it declares only a get accessor, so the vtable has a single slot here and no
        /// put entry exists for late binding either.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        string FirmwareVersion {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(8)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// A bool in a COM interface is marshalled as VARIANT_BOOL by default, where the native
        /// side uses -1 for true and 0 for false. The runtime converts that to a managed bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        bool Emulating {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(9)]
            get;
        }
        
        /// <summary>
        /// Read/write BSTR property. The setter's In flag means the string is only sent to the
        /// native side and nothing is copied back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        string Name {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(10)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(10)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Closes the link that OpenCommunications or OpenCommunicationsEx opened. Later SendString
        /// or ReadString calls depend on an open link.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        void CloseCommunications();
        
        /// <summary>
        /// All three flags are optional VARIANTs. Omitting any of them passes a missing-argument
        /// VARIANT, so the native object applies its own choice for that flag rather than receiving
        /// false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        void Initialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object forceInit, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object emulate, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nonThreaded);
        
        /// <summary>
        /// UnmanagedType.Error marks the value as an HRESULT-style status carried as a plain int.
        /// Reading it never throws because of the status it holds. A value with the high bit set,
        /// which means failure, shows up as a negative int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        int LastError {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(13)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Error)]
            get;
        }
        
        /// <summary>
        /// Counterpart of Initialize. InitializeComplete reports whether initialization has
        /// finished, and this call undoes it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        void Uninitialize();
        
        /// <summary>
        /// The enum crosses as its underlying integer. A value outside the named members still
        /// passes through unchecked, and whether it is accepted is up to the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        TalsaNix.jyErrDisplayMode ErrDisplayMode {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(15)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(15)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// DispIds need not be contiguous; this one jumps from 15 to 18. Late-bound callers depend
        /// on the exact number, while early-bound callers depend only on the declaration order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        string SupportFilesPath {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(18)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(18)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Returns a VARIANT, so the managed type of the result (int, string, double, and so on)
        /// depends on what the native side stores for the requested parameter. Callers must check
        /// or convert that type and not assume it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(19)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ReadCommSetting([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyCommParamType __MIDL__IJYDeviceReqd0001);
        
        /// <summary>
        /// newVal is a required VARIANT, and its expected type depends on the jyCommParamType
        /// chosen. This pairs with ReadCommSetting for the same parameter kind.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(20)]
        void UpdateCommSetting([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyCommParamType __MIDL__IJYDeviceReqd0002, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal);
        
        /// <summary>
        /// Takes an input port and an output port and answers with a VARIANT_BOOL that is converted
        /// to a managed bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        bool CheckLightPath([System.Runtime.InteropServices.InAttribute()] int inPort, [System.Runtime.InteropServices.InAttribute()] int outPort);
        
        /// <summary>
        /// The byte count travels separately from the txData VARIANT, so the length argument and
        /// the actual size of txData are two independent values that the caller must keep
        /// consistent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        void WriteI2C([System.Runtime.InteropServices.InAttribute()] int i2cAddr, [System.Runtime.InteropServices.InAttribute()] int length, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object txData);
        
        /// <summary>
        /// rxData is a pure out VARIANT. Nothing the caller holds is sent in, and the native side
        /// creates the value that comes back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(23)]
        void ReadI2C([System.Runtime.InteropServices.InAttribute()] int i2cAddr, [System.Runtime.InteropServices.InAttribute()] int length, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object rxData);
        
        /// <summary>
        /// Read-only flag reporting whether initialization has finished. Polling it after
        /// Initialize lets a caller wait for completion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        bool InitializeComplete {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(24)]
            get;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(25)]
        void ValidateHW();
        
        [System.Runtime.InteropServices.DispId(26)]
        string SerialNumber {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(26)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Four out integers receive the version parts, and the BSTR return carries a text form.
        /// Out arguments need no initial value, because the marshaller only copies values back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(27)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetComponentVersion(out int major, out int minor, out int mini, out int buildNum);
        
        /// <summary>
        /// Reports its result through an out parameter rather than a return value, so the C# call
        /// needs an out variable. The same holds for the two slot-count queries that follow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(28)]
        void DeviceMemorySlotsStringMaxLength(out int maxStringLen);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(29)]
        void DeviceMemorySlotsStringMaxCount(out int maxMemSlots);
        
        /// <summary>
        /// Writes one BSTR into the numbered string slot. The limits on valid indices and on string
        /// length come from the two DeviceMemorySlotsString queries above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(30)]
        void DeviceMemorySlotStringWrite([System.Runtime.InteropServices.InAttribute()] int slotIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string stringToWrite);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(31)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string DeviceMemorySlotStringRead([System.Runtime.InteropServices.InAttribute()] int slotIndex);
        
        /// <summary>
        /// Gives the number of float slots for DeviceMemorySlotFloatWrite and
        /// DeviceMemorySlotFloatRead, kept separately from the string-slot count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(32)]
        void DeviceMemorySlotsFloatMaxCount(out int maxMemSlots);
        
        /// <summary>
        /// float is a 4-byte single, so a double value is narrowed before it is stored, for example
        /// 0.1 becomes 0.100000001.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(33)]
        void DeviceMemorySlotFloatWrite([System.Runtime.InteropServices.InAttribute()] int slotIndex, [System.Runtime.InteropServices.InAttribute()] float floatVal);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(34)]
        float DeviceMemorySlotFloatRead([System.Runtime.InteropServices.InAttribute()] int slotIndex);
        
        /// <summary>
        /// DispIds jump from 34 to 100 here. Only the numbers change; vtable slots still follow one
        /// after another in declaration order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(100)]
        void Configure();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(101)]
        void Setup();
        
        /// <summary>
        /// Read/write BSTR identifier; the In flag on the setter means nothing is copied back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(103)]
        string Uniqueid {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(103)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(103)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read-only enum properties; this one and DeviceType have no setter slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(104)]
        TalsaNix.jyDeviceClass DeviceClass {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(104)]
            get;
        }
        
        [System.Runtime.InteropServices.DispId(105)]
        TalsaNix.jyDeviceType DeviceType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(105)]
            get;
        }
        
        /// <summary>
        /// Starts an enumeration of the units supported for unitsType, and GetNextSupportedUnits
        /// continues it. Neither call takes a position argument, so the native object keeps the
        /// current position between calls. The Optional flag on pStrVal does not let a C# caller
        /// skip an out parameter, so an out variable must still be supplied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(108)]
        void GetFirstSupportedUnits([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyUnitsType unitsType, out TalsaNix.jyUnits pVal, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pStrVal);
        
        /// <summary>
        /// Continues from the position left by the last GetFirst/GetNext call for units. With no
        /// cursor argument, interleaving two enumerations on the same object would make them share
        /// one position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(109)]
        void GetNextSupportedUnits([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyUnitsType unitsType, out TalsaNix.jyUnits pVal, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pStrVal);
        
        /// <summary>
        /// Reads the default unit for a units type, and its text form through the out VARIANT.
        /// SetDefaultUnits writes that default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(110)]
        void GetDefaultUnits([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyUnitsType type, out TalsaNix.jyUnits pVal, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pStrVal);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(111)]
        void SetDefaultUnits([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyUnitsType type, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyUnits newVal);
        
        /// <summary>
        /// UnmanagedType.Interface returns a COM interface pointer wrapped in a runtime callable
        /// wrapper typed as IJYConverter. The native object stays referenced until that wrapper is
        /// collected or released with Marshal.ReleaseComObject.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(112)]
        void GetConverterReference([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out TalsaNix.IJYConverter pVal);
        
        /// <summary>
        /// A VARIANT-valued property, so the index may arrive as any VARIANT type. The setter sends
        /// the caller's object as a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(113)]
        object ControllerChannelIndex {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(113)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(113)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Enumerates controller-specific operations, giving for each one its token, its
        /// description and its current value. GetNextControllerOperation continues from the
        /// position the native object keeps.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(114)]
        void GetFirstControllerOperation(out TalsaNix.jyKnownControllerSpecificOperations token, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description, out double currentValue);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(115)]
        void GetNextControllerOperation(out TalsaNix.jyKnownControllerSpecificOperations token, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description, out double currentValue);
        
        /// <summary>
        /// Sets the value of one controller operation identified by its token.
        /// IsControllerOperationSupported can confirm the token applies before it is set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(116)]
        void SetControllerOperationValue([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyKnownControllerSpecificOperations token, [System.Runtime.InteropServices.InAttribute()] double newValue);
        
        /// <summary>
        /// Returns the current value and also fills lastSet with the value last written, so the two
        /// can be compared, for example to see whether the device reached a requested setting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(117)]
        double GetControllerOperationValue([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyKnownControllerSpecificOperations token, out double lastSet);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(118)]
        bool IsControllerOperationSupported([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyKnownControllerSpecificOperations whichOperation);
        
        /// <summary>
        /// The mode comes back as a plain int while GetOperatingModeValue takes a
        /// jyDeviceOperatingMode. Passing one on to the other therefore needs an explicit cast. The
        /// mode name comes through the out BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(119)]
        int GetFirstOperatingMode([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string modeName);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(120)]
        int GetNextOperatingMode([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string modeName);
        
        /// <summary>
        /// Returns a VARIANT whose type depends on the mode asked for. SetOperatingModeValue
        /// accepts a VARIANT in the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(121)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOperatingModeValue([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyDeviceOperatingMode whichOpMode);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(122)]
        void SetOperatingModeValue([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyDeviceOperatingMode whichOpMode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newOpModeVal);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(123)]
        bool IsOperatingModeSupported([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyDeviceOperatingMode opModeToCheck);
        
        /// <summary>
        /// Input triggers are described on three nested levels. Addresses are enumerated here, then
        /// the events for one address, then the signal types for one address and event. The three
        /// values found this way are the arguments that EnableInputTrigger, DisableInputTrigger and
        /// the Is queries take.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(124)]
        void GetFirstSupportedInputTriggerAddress(out int trigAddress, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(125)]
        void GetNextSupportedInputTriggerAddress(out int trigAddress, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// Requires an address taken from the address enumeration. The event and its display text
        /// come back through out parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(126)]
        void GetFirstSupportedInputTriggerEvent([System.Runtime.InteropServices.InAttribute()] int trigAddress, out TalsaNix.jyTriggerEvent eventPtr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(127)]
        void GetNextSupportedInputTriggerEvent([System.Runtime.InteropServices.InAttribute()] int trigAddress, out TalsaNix.jyTriggerEvent eventPtr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(128)]
        void GetFirstSupportedInputTriggerSignalType([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, out TalsaNix.jyTriggerSignalType trigSigType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(129)]
        void GetNextSupportedInputTriggerSignalType([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, out TalsaNix.jyTriggerSignalType trigSigType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// Takes the address, event and signal-type triple from the enumerations above.
        /// IsInputTriggerSupported can check a triple before it is enabled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(130)]
        void EnableInputTrigger([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(131)]
        void DisableInputTrigger([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// Clears all input triggers in one call, with no need to repeat DisableInputTrigger for
        /// each triple.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(132)]
        void DisableAllInputTriggers();
        
        /// <summary>
        /// Output triggers use the same three-level address, event and signal-type scheme as input
        /// triggers, with their own DispIds from 133 to 141.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(133)]
        void GetFirstSupportedOutputTriggerAddress(out int trigAddress, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(134)]
        void GetNextSupportedOutputTriggerAddress(out int trigAddress, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(135)]
        void GetFirstSupportedOutputTriggerEvent([System.Runtime.InteropServices.InAttribute()] int trigAddress, out TalsaNix.jyTriggerEvent eventPtr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(136)]
        void GetNextSupportedOutputTriggerEvent([System.Runtime.InteropServices.InAttribute()] int trigAddress, out TalsaNix.jyTriggerEvent eventPtr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(137)]
        void GetFirstSupportedOutputTriggerSignalType([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, out TalsaNix.jyTriggerSignalType trigSigType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(138)]
        void GetNextSupportedOutputTriggerSignalType([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, out TalsaNix.jyTriggerSignalType trigSigType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(139)]
        void EnableOutputTrigger([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(140)]
        void DisableOutputTrigger([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(141)]
        void DisableAllOutputTriggers();
        
        /// <summary>
        /// Reports whether a triple is supported at all. IsInputTriggerEnabled, by contrast,
        /// reports whether it is currently switched on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(142)]
        bool IsInputTriggerSupported([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(143)]
        bool IsOutputTriggerSupported([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(144)]
        bool IsInputTriggerEnabled([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(145)]
        bool IsOutputTriggerEnabled([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// msToWait is an int marked Optional with no default value given. A C# caller that omits
        /// it therefore passes default(int), which is 0, not a missing-argument VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(146)]
        void Shutdown([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int msToWait);
        
        /// <summary>
        /// Read/write BSTR property at DispId 147, with the setter's value sent in only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(147)]
        string Description {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(147)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(147)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Returns a VARIANT whose type depends on the property asked for.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(148)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetDeviceConfigProperty([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyDeviceConfigProperty property);
        
        /// <summary>
        /// newVal is required and newVal2 to newVal4 are optional VARIANTs. A property that needs
        /// one value can be set with a single argument, and the omitted ones arrive as
        /// missing-argument VARIANTs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(149)]
        void SetDeviceConfigProperty([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyDeviceConfigProperty property, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal2, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal3, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal4);
        
        /// <summary>
        /// The address travels as a VARIANT, so its form can differ by device.
        /// CanDeviceChangeAddress tells whether the device accepts a new address at all.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(150)]
        void SetDeviceAddress([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newAddress);
        
        /// <summary>
        /// Reads the address back through an out VARIANT. The caller's variable is only written,
        /// never sent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(151)]
        void GetDeviceAddress([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object devAddress);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(152)]
        void RebootDevice();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(153)]
        bool CanDeviceChangeAddress();
        
        /// <summary>
        /// data is passed by reference with In and Out. The caller's VARIANT is sent, and after the
        /// call the same variable holds whatever VARIANT the native side left in it, so one
        /// argument serves both outgoing and incoming payloads.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(154)]
        void TalkUSB([System.Runtime.InteropServices.InAttribute()] int request, [System.Runtime.InteropServices.InAttribute()] int index, [System.Runtime.InteropServices.InAttribute()] int value, [System.Runtime.InteropServices.InAttribute()] int length, [System.Runtime.InteropServices.InAttribute()] int direction, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object data);
        
        /// <summary>
        /// Raises a hardware trigger from software, with no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(155)]
        void SoftwareAssertHardwareTrigger();
        
        /// <summary>
        /// Lamp members begin at DispId 1001. The available lamp types are enumerated as a token
        /// and a name through a First/Next pair, with the position held by the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1001)]
        void GetFirstAvailableLampType(out TalsaNix.jyLampType pType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pName);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1002)]
        void GetNextAvailableLampType(out TalsaNix.jyLampType pType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pName);
        
        /// <summary>
        /// Reports the selected lamp as a type token and a name. SetCurrentLamp changes that
        /// selection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1003)]
        void GetCurrentLamp(out TalsaNix.jyLampType pType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pName);
        
        /// <summary>
        /// typeIndex is an optional VARIANT. If it is omitted, native code receives a
        /// missing-argument VARIANT rather than index 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1004)]
        void SetCurrentLamp([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyLampType sourceTypeToken, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object typeIndex);
        
        /// <summary>
        /// The frequency is stored per lamp type and read back through GetOperatingFrequency for
        /// the same token.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1005)]
        void SetOperatingFrequency([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyLampType sourceTypeToken, [System.Runtime.InteropServices.InAttribute()] double frequency);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1006)]
        double GetOperatingFrequency([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyLampType sourceTypeToken);
        
        /// <summary>
        /// Read/write VARIANT_BOOL property. Writing it is a call into the native object, not a
        /// field assignment, so it can throw like any other method here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1007)]
        bool On {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1007)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1007)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Read-only flag with a single getter slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1008)]
        bool Auto {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1008)]
            get;
        }
        
        /// <summary>
        /// Writes a name for a lamp type. typeIndex is optional and is omitted as a
        /// missing-argument VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1009)]
        void SetLampInfo([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyLampType type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object typeIndex);
        
        /// <summary>
        /// typeIndex stays an In-only optional VARIANT even on this read call. Only pName is
        /// written back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1010)]
        void GetLampInfo([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyLampType type, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object typeIndex);
        
        /// <summary>
        /// The delay is given per lamp type as a double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1011)]
        void SetLampSyncDelay([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyLampType type, [System.Runtime.InteropServices.InAttribute()] double delay);
        
        /// <summary>
        /// bInternal is a bool and crosses as VARIANT_BOOL. It selects internal or external sync
        /// for the given lamp type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1012)]
        void SetLampSyncInternal([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyLampType type, [System.Runtime.InteropServices.InAttribute()] bool bInternal);
    }
}
