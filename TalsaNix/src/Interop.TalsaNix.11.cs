/*
 * Gives managed code a typed, early-bound view of a COM object that runs a sample changer,
 * covering communications, initialization and shutdown, units and controller operations, input and
 * output triggers, device memory slots, accessory state, index positions and calibration. No logic
 * runs here. Every call crosses the runtime callable wrapper into the COM object, which holds
 * whatever state the calls share. The First/Next pairs take no position argument, so the position
 * each Next call advances from is kept inside that object rather than passed by the caller.
 * Optional VARIANT arguments that a caller leaves out reach the object as a missing-argument
 * marker.
 */
namespace TalsaNix {
    
    
    /// <summary>
    /// The interface is marked as a COM import, so the runtime never implements it. Casting a COM
    /// object to this type makes the wrapper call QueryInterface with the GUID below, and a refusal
    /// surfaces as InvalidCastException. With no InterfaceTypeAttribute the interface counts as
    /// dual: IUnknown and IDispatch fill the first seven vtable slots, and the members here follow
    /// in declaration order. A COM-imported base interface contributes no slots, so the layout
    /// comes only from the members listed here. Moving, adding or removing a member shifts every
    /// later slot. The DISPIDs, with gaps such as 35 to 99, matter only for late-bound calls.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("087ACD3F-34C0-4E3A-BE99-1553F6B8E2BC")]
    public interface IJYSampleChangerReqd : 
            IJYAccIndexReqd {
        
        /// <summary>
        /// DISPID: 1
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void Load();
        
        /// <summary>
        /// DISPID: 2
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Save();
        
        /// <summary>
        /// DISPID: 3
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OpenCommunicationsEx(
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyCommType __MIDL__IJYDeviceReqd0000, 
                        [System.Runtime.InteropServices.InAttribute()] int portNum, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object devName, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object bRate, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object databits, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object parityBits, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object jy_pid_comm_stopbits);
        
        /// <summary>
        /// DISPID: 4
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void OpenCommunications();
        
        /// <summary>
        /// DISPID: 5
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void SendString(
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string stringToSend, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object countToSend);
        
        /// <summary>
        /// DISPID: 6
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ReadString(
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OutAttribute()] ref int charCount);
        
        /// <summary>
        /// DISPID: 7
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        string PassThruSendTerminationCharacter {
            // The native getter returns a BSTR, and the marshaler builds a managed string from it
            // and then frees the BSTR, so callers never handle the native buffer. The getter is
            // declared before the setter, and that order decides which of the property's two
            // vtable slots reads and which writes. Swapping the two accessors here would send
            // early-bound reads to the native put method and writes to the get method. DISPID 7
            // would still route late-bound calls as before, so the fault would show only on one
            // path.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // For the duration of the call the marshaler allocates a BSTR holding the value and
            // frees it afterwards, so under COM rules the object must copy the text if it keeps
            // it. A null string arrives as a null BSTR pointer rather than a zero-length one.
            // InAttribute makes the transfer one-way, so nothing the callee does to the buffer
            // flows back into the managed string.
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// DISPID: 8
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        string FirmwareVersion {
            // Only a getter is declared, so this property takes a single vtable slot. Adding a
            // setter here would insert a slot and move every later member onto the wrong native
            // method, starting with Emulating. This getter maps to a native method whose sole
            // parameter is an [out, retval] pointer, as every getter on this interface does. Since
            // no member uses PreserveSig, the runtime turns that pointer into the return value and
            // turns a failing HRESULT into an exception, so no status code reaches the caller.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// DISPID: 9
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        bool Emulating {
            // A bool in a COM interface signature is marshaled as VARIANT_BOOL unless a MarshalAs
            // says otherwise. The native side therefore reports true as -1 and false as 0, and the
            // marshaler treats any nonzero value as true. Each access reads the value from the COM
            // object, and nothing is cached on the managed side, so two reads can differ if the
            // object's state changes between them.
            get;
        }
        
        /// <summary>
        /// DISPID: 10
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        string Name {
            // Get and put share DISPID 10. A late-bound caller picks between them with the
            // DISPATCH_PROPERTYGET or DISPATCH_PROPERTYPUT flag of IDispatch::Invoke. An
            // early-bound caller using this interface reaches two distinct vtable slots instead,
            // with this getter first and the setter right after it. The returned BSTR is turned
            // into a managed string and freed by the marshaler, so the caller has no native memory
            // to release.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter's slot comes directly after the getter and directly before
            // CloseCommunications. That adjacency, not DISPID 10 or 11, is what an early-bound
            // call relies on. This declaration states no rule that a name must meet, so any check
            // happens in the COM object. A rejected value reaches the caller only as the exception
            // raised from the failing HRESULT.
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// DISPID: 11
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void CloseCommunications();
        
        /// <summary>
        /// DISPID: 12
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void Initialize(
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object forceInit, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object emulate, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object nonThreaded);
        
        /// <summary>
        /// DISPID: 13
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        int LastError {
            // UnmanagedType.Error tags the int as an HRESULT for type-library purposes but
            // marshals it as a plain 32-bit integer, so the code is handed back as a value instead
            // of being thrown. A negative result has the severity bit set and denotes a failure
            // code, while zero and positive values are success codes. Reading the property throws
            // only if the getter's own call fails. Other calls on this interface already throw for
            // a failing HRESULT, so whether this property still holds that code afterwards depends
            // on the COM object.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)]
            get;
        }
        
        /// <summary>
        /// DISPID: 14
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void Uninitialize();
        
        /// <summary>
        /// DISPID: 15
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        TalsaNix.jyErrDisplayMode ErrDisplayMode {
            // The enum is marshaled as its underlying integer. A value with no named member of
            // jyErrDisplayMode still arrives unchanged, because a C# enum can hold any value of
            // its underlying type. A switch over the named members therefore needs a default
            // branch to cover that case, and Enum.IsDefined can tell named values from unnamed
            // ones.
            get;
            // The setter takes the enum by value, so InAttribute changes nothing in practice. Any
            // integer cast to jyErrDisplayMode is sent without a range check on this side. The COM
            // object alone decides whether to accept it, and a rejection surfaces as an exception.
            // The next slot is the SupportFilesPath getter, because the absent DISPIDs 16 and 17
            // leave no empty slots between the two.
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// DISPID: 18
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        string SupportFilesPath {
            // The path is returned exactly as the COM object holds it. This declaration adds no
            // normalization, no check that the directory exists and no trailing separator. Joining
            // it with a file name therefore works more reliably with Path.Combine than with string
            // concatenation, since Path.Combine inserts a separator only when one is missing.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // A BSTR carries a length prefix, so a path containing an embedded null character
            // reaches the COM object whole, though native code that reads it as a C string stops
            // at the first null. Relative paths are passed exactly as written, with no resolution
            // against any directory on the managed side.
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// DISPID: 19
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ReadCommSetting([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyCommParamType __MIDL__IJYDeviceReqd0001);
        
        /// <summary>
        /// DISPID: 20
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void UpdateCommSetting(
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyCommParamType __MIDL__IJYDeviceReqd0002, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal);
        
        /// <summary>
        /// DISPID: 21
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        bool CheckLightPath(
                        [System.Runtime.InteropServices.InAttribute()] int inPort, 
                        [System.Runtime.InteropServices.InAttribute()] int outPort);
        
        /// <summary>
        /// DISPID: 22
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void WriteI2C(
                        [System.Runtime.InteropServices.InAttribute()] int i2cAddr, 
                        [System.Runtime.InteropServices.InAttribute()] int length, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object txData);
        
        /// <summary>
        /// DISPID: 23
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void ReadI2C(
                        [System.Runtime.InteropServices.InAttribute()] int i2cAddr, 
                        [System.Runtime.InteropServices.InAttribute()] int length, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object rxData);
        
        /// <summary>
        /// DISPID: 24
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        bool InitializeComplete {
            // This property is read-only, so no put slot follows, and the next slot is ValidateHW.
            // Each read calls into the COM object. If that object lives in a different apartment
            // from the calling thread, the call is marshaled through a proxy and blocks until it
            // returns. Polling this value in a tight loop from another thread therefore costs one
            // cross-apartment round trip per read.
            get;
        }
        
        /// <summary>
        /// DISPID: 25
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        void ValidateHW();
        
        /// <summary>
        /// DISPID: 26
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        string SerialNumber {
            // The serial number comes back as a BSTR converted to a managed string. It is a
            // separate read-only property from the writable Uniqueid, and nothing on this side
            // ties the two together or keeps them equal. GetComponentVersion, declared next,
            // returns its four version numbers through out ints that the caller need not
            // initialize. Its BSTR is promoted to the managed return value.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// DISPID: 27
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetComponentVersion(
                        [System.Runtime.InteropServices.OutAttribute()] out int major, 
                        [System.Runtime.InteropServices.OutAttribute()] out int minor, 
                        [System.Runtime.InteropServices.OutAttribute()] out int mini, 
                        [System.Runtime.InteropServices.OutAttribute()] out int buildNum);
        
        /// <summary>
        /// DISPID: 28
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        void DeviceMemorySlotsStringMaxLength(
                        [System.Runtime.InteropServices.OutAttribute()] out int maxStringLen);
        
        /// <summary>
        /// DISPID: 29
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        void DeviceMemorySlotsStringMaxCount(
                        [System.Runtime.InteropServices.OutAttribute()] out int maxMemSlots);
        
        /// <summary>
        /// DISPID: 30
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void DeviceMemorySlotStringWrite(
                        [System.Runtime.InteropServices.InAttribute()] int slotIndex, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string stringToWrite);
        
        /// <summary>
        /// DISPID: 31
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string DeviceMemorySlotStringRead([System.Runtime.InteropServices.InAttribute()] int slotIndex);
        
        /// <summary>
        /// DISPID: 32
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void DeviceMemorySlotsFloatMaxCount(
                        [System.Runtime.InteropServices.OutAttribute()] out int maxMemSlots);
        
        /// <summary>
        /// DISPID: 33
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        void DeviceMemorySlotFloatWrite(
                        [System.Runtime.InteropServices.InAttribute()] int slotIndex, 
                        [System.Runtime.InteropServices.InAttribute()] float floatVal);
        
        /// <summary>
        /// DISPID: 34
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        float DeviceMemorySlotFloatRead([System.Runtime.InteropServices.InAttribute()] int slotIndex);
        
        /// <summary>
        /// DISPID: 100
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        void Configure();
        
        /// <summary>
        /// DISPID: 101
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        void Setup();
        
        /// <summary>
        /// DISPID: 103
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        string Uniqueid {
            // DISPID 102 is unassigned, yet this getter takes the slot right after Setup, because
            // vtable positions come from declaration order alone. Uniqueid, Name and Description
            // are three independent read-write strings. This interface imposes no uniqueness,
            // length or format on any of them, and any such rule lives in the COM object.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // Any uniqueness check happens inside the COM object, if it happens at all. A value
            // the object refuses comes back as a failing HRESULT. The runtime turns that HRESULT
            // into a COMException, or into a mapped type such as ArgumentException for
            // E_INVALIDARG, and the code is available from the exception's HResult property.
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// DISPID: 104
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        TalsaNix.jyDeviceClass DeviceClass {
            // The value is read-only and returned as the enum's underlying integer, and values
            // with no named member arrive unchanged. DeviceType takes the next slot. After it the
            // vtable runs straight on to GetFirstSupportedUnits, even though DISPIDs 106 and 107
            // are absent.
            get;
        }
        
        /// <summary>
        /// DISPID: 105
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        TalsaNix.jyDeviceType DeviceType {
            // Unlike DeviceClass and DeviceType, the units, controller-operation, operating-mode
            // and trigger queries that follow are walked with First and Next calls. Those calls
            // return each item through out parameters, and the units queries return the string
            // form as an optional out VARIANT. The signatures carry no end-of-list flag, so the
            // end of a walk is signaled through the HRESULT or the values the COM object returns.
            get;
        }
        
        /// <summary>
        /// DISPID: 108
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        void GetFirstSupportedUnits(
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyUnitsType unitsType, 
                        [System.Runtime.InteropServices.OutAttribute()] out TalsaNix.jyUnits pVal, 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pStrVal);
        
        /// <summary>
        /// DISPID: 109
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        void GetNextSupportedUnits(
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyUnitsType unitsType, 
                        [System.Runtime.InteropServices.OutAttribute()] out TalsaNix.jyUnits pVal, 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pStrVal);
        
        /// <summary>
        /// DISPID: 110
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        void GetDefaultUnits(
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyUnitsType type, 
                        [System.Runtime.InteropServices.OutAttribute()] out TalsaNix.jyUnits pVal, 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pStrVal);
        
        /// <summary>
        /// DISPID: 111
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        void SetDefaultUnits(
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyUnitsType type, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyUnits newVal);
        
        /// <summary>
        /// DISPID: 112
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        void GetConverterReference(
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out TalsaNix.IJYConverter pVal);
        
        /// <summary>
        /// DISPID: 113
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        object ControllerChannelIndex {
            // The index is returned as a VARIANT and unboxed into an object according to its
            // variant type. VT_I4 arrives as a boxed int, VT_I2 as a short, VT_BSTR as a string,
            // VT_EMPTY as null and VT_NULL as DBNull.Value. The declaration fixes no type, so a
            // caller should test the runtime type before using the result as a number, for example
            // with a pattern match on int.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            // The object is packed into a VARIANT by its runtime type. An int becomes VT_I4, a
            // short VT_I2, a long VT_I8, a double VT_R8, a string VT_BSTR and null VT_EMPTY. The
            // numeric type the caller chooses therefore reaches the COM object unchanged: 3 passed
            // as an int and 3L passed as a long arrive as different variant types, and the object
            // may treat them differently.
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// DISPID: 114
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        void GetFirstControllerOperation(
                        [System.Runtime.InteropServices.OutAttribute()] out TalsaNix.jyKnownControllerSpecificOperations token, 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description, 
                        [System.Runtime.InteropServices.OutAttribute()] out double currentValue);
        
        /// <summary>
        /// DISPID: 115
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        void GetNextControllerOperation(
                        [System.Runtime.InteropServices.OutAttribute()] out TalsaNix.jyKnownControllerSpecificOperations token, 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description, 
                        [System.Runtime.InteropServices.OutAttribute()] out double currentValue);
        
        /// <summary>
        /// DISPID: 116
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        void SetControllerOperationValue(
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyKnownControllerSpecificOperations token, 
                        [System.Runtime.InteropServices.InAttribute()] double newValue);
        
        /// <summary>
        /// DISPID: 117
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        double GetControllerOperationValue(
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyKnownControllerSpecificOperations token, 
                        [System.Runtime.InteropServices.OutAttribute()] out double lastSet);
        
        /// <summary>
        /// DISPID: 118
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        bool IsControllerOperationSupported([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyKnownControllerSpecificOperations whichOperation);
        
        /// <summary>
        /// DISPID: 119
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        int GetFirstOperatingMode([System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string modeName);
        
        /// <summary>
        /// DISPID: 120
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        int GetNextOperatingMode([System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string modeName);
        
        /// <summary>
        /// DISPID: 121
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOperatingModeValue([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyDeviceOperatingMode whichOpMode);
        
        /// <summary>
        /// DISPID: 122
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(122)]
        void SetOperatingModeValue(
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyDeviceOperatingMode whichOpMode, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newOpModeVal);
        
        /// <summary>
        /// DISPID: 123
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(123)]
        bool IsOperatingModeSupported([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyDeviceOperatingMode opModeToCheck);
        
        /// <summary>
        /// DISPID: 124
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(124)]
        void GetFirstSupportedInputTriggerAddress(
                        [System.Runtime.InteropServices.OutAttribute()] out int trigAddress, 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// DISPID: 125
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        void GetNextSupportedInputTriggerAddress(
                        [System.Runtime.InteropServices.OutAttribute()] out int trigAddress, 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// DISPID: 126
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        void GetFirstSupportedInputTriggerEvent(
                        [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                        [System.Runtime.InteropServices.OutAttribute()] out TalsaNix.jyTriggerEvent eventPtr, 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        /// <summary>
        /// DISPID: 127
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        void GetNextSupportedInputTriggerEvent(
                        [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                        [System.Runtime.InteropServices.OutAttribute()] out TalsaNix.jyTriggerEvent eventPtr, 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        /// <summary>
        /// DISPID: 128
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(128)]
        void GetFirstSupportedInputTriggerSignalType(
                        [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                        [System.Runtime.InteropServices.OutAttribute()] out TalsaNix.jyTriggerSignalType trigSigType, 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// DISPID: 129
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(129)]
        void GetNextSupportedInputTriggerSignalType(
                        [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                        [System.Runtime.InteropServices.OutAttribute()] out TalsaNix.jyTriggerSignalType trigSigType, 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// DISPID: 130
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(130)]
        void EnableInputTrigger(
                        [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// DISPID: 131
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(131)]
        void DisableInputTrigger(
                        [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// DISPID: 132
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(132)]
        void DisableAllInputTriggers();
        
        /// <summary>
        /// DISPID: 133
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(133)]
        void GetFirstSupportedOutputTriggerAddress(
                        [System.Runtime.InteropServices.OutAttribute()] out int trigAddress, 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// DISPID: 134
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(134)]
        void GetNextSupportedOutputTriggerAddress(
                        [System.Runtime.InteropServices.OutAttribute()] out int trigAddress, 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// DISPID: 135
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(135)]
        void GetFirstSupportedOutputTriggerEvent(
                        [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                        [System.Runtime.InteropServices.OutAttribute()] out TalsaNix.jyTriggerEvent eventPtr, 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        /// <summary>
        /// DISPID: 136
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(136)]
        void GetNextSupportedOutputTriggerEvent(
                        [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                        [System.Runtime.InteropServices.OutAttribute()] out TalsaNix.jyTriggerEvent eventPtr, 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        /// <summary>
        /// DISPID: 137
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(137)]
        void GetFirstSupportedOutputTriggerSignalType(
                        [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                        [System.Runtime.InteropServices.OutAttribute()] out TalsaNix.jyTriggerSignalType trigSigType, 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// DISPID: 138
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(138)]
        void GetNextSupportedOutputTriggerSignalType(
                        [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                        [System.Runtime.InteropServices.OutAttribute()] out TalsaNix.jyTriggerSignalType trigSigType, 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// DISPID: 139
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(139)]
        void EnableOutputTrigger(
                        [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// DISPID: 140
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(140)]
        void DisableOutputTrigger(
                        [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// DISPID: 141
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(141)]
        void DisableAllOutputTriggers();
        
        /// <summary>
        /// DISPID: 142
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(142)]
        bool IsInputTriggerSupported(
                        [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// DISPID: 143
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(143)]
        bool IsOutputTriggerSupported(
                        [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// DISPID: 144
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(144)]
        bool IsInputTriggerEnabled(
                        [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// DISPID: 145
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(145)]
        bool IsOutputTriggerEnabled(
                        [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// DISPID: 146
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(146)]
        void Shutdown([System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] int msToWait);
        
        /// <summary>
        /// DISPID: 147
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(147)]
        string Description {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// DISPID: 148
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(148)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetDeviceConfigProperty([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyDeviceConfigProperty property);
        
        /// <summary>
        /// DISPID: 149
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(149)]
        void SetDeviceConfigProperty(
                        [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyDeviceConfigProperty property, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal2, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal3, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal4);
        
        /// <summary>
        /// DISPID: 150
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(150)]
        void SetDeviceAddress([System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newAddress);
        
        /// <summary>
        /// DISPID: 151
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(151)]
        void GetDeviceAddress([System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object devAddress);
        
        /// <summary>
        /// DISPID: 152
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(152)]
        void RebootDevice();
        
        /// <summary>
        /// DISPID: 153
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(153)]
        bool CanDeviceChangeAddress();
        
        /// <summary>
        /// DISPID: 154
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(154)]
        void TalkUSB(
                        [System.Runtime.InteropServices.InAttribute()] int request, 
                        [System.Runtime.InteropServices.InAttribute()] int index, 
                        [System.Runtime.InteropServices.InAttribute()] int value, 
                        [System.Runtime.InteropServices.InAttribute()] int length, 
                        [System.Runtime.InteropServices.InAttribute()] int direction, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object data);
        
        /// <summary>
        /// DISPID: 155
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(155)]
        void SoftwareAssertHardwareTrigger();
        
        /// <summary>
        /// DISPID: 700
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(700)]
        TalsaNix.jyAccessoryClass AccessoryClass {
            // The DISPIDs jump from 155 to 700 here, yet in the vtable this getter directly
            // follows SoftwareAssertHardwareTrigger. The four accessory members at DISPIDs 700 to
            // 703 are all read-only, so each takes exactly one slot. The index-position methods at
            // 800 therefore begin four slots after this one.
            get;
        }
        
        /// <summary>
        /// DISPID: 701
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(701)]
        TalsaNix.jyAccessoryType AccessoryType {
            // The value is returned as the underlying integer of jyAccessoryType, so a value with
            // no named member still arrives. If converted to a string, such a value formats as a
            // bare number instead of a member name. Enum.IsDefined tells a named value from an
            // unnamed one.
            get;
        }
        
        /// <summary>
        /// DISPID: 702
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(702)]
        bool AccessoryBusy {
            // Busy and Ready are read with two separate calls, so their values come from two
            // different moments. A caller combining them, for example waiting until Busy is false
            // and Ready is true, cannot assume both describe the same instant, because the device
            // state can change between the two calls. Each read goes to the COM object, and
            // nothing is cached on this side.
            get;
        }
        
        /// <summary>
        /// DISPID: 703
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(703)]
        bool AccessoryReady {
            // This is the last of the accessory properties. The index methods after it take an
            // optional devNum VARIANT. A C# caller that leaves it out sends Type.Missing, which
            // crosses as VT_ERROR carrying DISP_E_PARAMNOTFOUND, and the COM object decides which
            // device that selects. GetIndexPosition, GetIndexMinPosition and GetIndexMaxPosition
            // return through out ints, so a caller can compare a value for SetIndexPosition with
            // the reported minimum and maximum before sending it.
            get;
        }
        
        /// <summary>
        /// DISPID: 800
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(800)]
        void SetIndexPosition(
                        [System.Runtime.InteropServices.InAttribute()] int newVal, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object devNum);
        
        /// <summary>
        /// DISPID: 801
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(801)]
        void GetIndexPosition(
                        [System.Runtime.InteropServices.OutAttribute()] out int pVal, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object devNum);
        
        /// <summary>
        /// DISPID: 802
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(802)]
        void GetIndexMinPosition(
                        [System.Runtime.InteropServices.OutAttribute()] out int pVal, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object devNum);
        
        /// <summary>
        /// DISPID: 803
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(803)]
        void GetIndexMaxPosition(
                        [System.Runtime.InteropServices.OutAttribute()] out int pVal, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object devNum);
        
        /// <summary>
        /// DISPID: 804
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(804)]
        void GetExtendedPositionInfo(
                        [System.Runtime.InteropServices.InAttribute()] int whichPosition, 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object info);
        
        /// <summary>
        /// DISPID: 805
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805)]
        void SetExtendedPositionInfo(
                        [System.Runtime.InteropServices.InAttribute()] int whichPosition, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object info);
        
        /// <summary>
        /// DISPID: 1300
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1300)]
        void SetDSP([System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] TalsaNix.IJYSystemReqd iDSP);
        
        /// <summary>
        /// DISPID: 1301
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1301)]
        TalsaNix.jySampleIndex GetSampleType([System.Runtime.InteropServices.InAttribute()] int samplePos);
        
        /// <summary>
        /// DISPID: 1303
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1303)]
        void Calibrate();
    }
}
