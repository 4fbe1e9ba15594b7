/*
 * Gives .NET code a typed view of a native dual COM interface, so calls to the native object can
 * be made without hand-written marshalling. Each call goes through the runtime callable wrapper,
 * which does three things: it converts arguments to native forms (BSTR, VARIANT, VARIANT_BOOL or
 * interface pointer), invokes the native slot, and turns a failing HRESULT into a managed
 * exception. Declaration order fixes each member's vtable slot for early-bound callers. The
 * DispIds fix how late-bound IDispatch callers find each member. Several member groups are
 * enumerated through paired first/next calls that carry no position argument, so the COM object
 * itself holds their iteration state.
 */
namespace TalsaNix {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ComImport means no managed class implements this interface; an instance comes only from a
    /// COM object wrapper. A cast to this interface succeeds only when the object's QueryInterface
    /// accepts the GUID below.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F8B6C5A2-DCEC-4607-A033-CA5F12977658")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IJYMFFDSPReqd : IJYSystemReqd {
        
        /// <summary>
        /// Members such as Load and Save are redeclared here rather than taken from IJYSystemReqd.
        /// A ComImport interface's vtable holds only the members declared in that interface, so the
        /// inherited base interface adds no slots to it. These redeclarations must keep their place
        /// at the top so they fill the same slots as in the native interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void Load();
        
        /// <summary>
        /// Save takes the slot right after Load, so swapping these two declarations would make a
        /// call to one run the other natively.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Save();
        
        /// <summary>
        /// Only commType and portNum are required. The five optional object parameters each cross
        /// as a VARIANT, and a C# caller that leaves them out passes Type.Missing, which arrives
        /// natively as VT_ERROR with DISP_E_PARAMNOTFOUND. For example, OpenCommunicationsEx(t, 3)
        /// sends two real values and five "missing" VARIANTs, which the native side can tell apart
        /// from supplied ones.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OpenCommunicationsEx(
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyCommType commType, 
                    [System.Runtime.InteropServices.InAttribute()] int portNum, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object devName, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object bRate, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object databits, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object parityBits, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object jy_pid_comm_stopbits);
        
        /// <summary>
        /// Takes no arguments, so any port or line settings it uses must come from state the COM
        /// object already holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void OpenCommunications();
        
        /// <summary>
        /// The managed string is copied into a newly allocated BSTR for the call. countToSend is an
        /// optional VARIANT, so omitting it sends the missing-parameter marker rather than a
        /// number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void SendString(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string stringToSend, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object countToSend);
        
        /// <summary>
        /// charCount is marshalled both ways. The caller's value is sent in, and after the call the
        /// native value is copied back into the same variable. The returned BSTR is converted to a
        /// managed string and the native copy is released by the marshaller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ReadString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int charCount);
        
        /// <summary>
        /// The getter and setter share DispId 7 as a propget/propput pair. Because get is declared
        /// first, it takes the earlier of the two vtable slots, and reordering the accessors would
        /// swap them natively.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        string PassThruSendTerminationCharacter {
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Has only a getter, so this property takes a single vtable slot, not two.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        string FirmwareVersion {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// A bool on a COM interface marshals by default as VARIANT_BOOL, where true is -1 and
        /// false is 0; any nonzero native value reads as true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        bool Emulating {
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            get;
        }
        
        /// <summary>
        /// Both accessors pass the value as a BSTR; a null managed string crosses as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        string Name {
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Has no return value, so the only failure signal is an HRESULT, which the wrapper turns
        /// into an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void CloseCommunications();
        
        /// <summary>
        /// All three arguments are optional VARIANTs, so Initialize() with no arguments sends three
        /// missing-parameter markers. PADInitialize further down instead takes required plain
        /// integers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void Initialize(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object forceInit, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object emulate, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object nonThreaded);
        
        /// <summary>
        /// MarshalAs Error marks this 32-bit value as HRESULT-typed, so reading it returns the code
        /// as data and throws nothing. By contrast, a failing HRESULT from a call itself surfaces
        /// as a COMException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        int LastError {
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Error)]
            get;
        }
        
        /// <summary>
        /// A void method whose completion is known only by the absence of an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void Uninitialize();
        
        /// <summary>
        /// The enum crosses as its underlying integer, so the setter is not range-checked on the
        /// managed side and any value cast to the enum is sent as is.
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
        /// DispIds need not be contiguous, but late-bound callers look members up by these numbers.
        /// Changing one breaks IDispatch callers even though vtable callers are unaffected.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        string SupportFilesPath {
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The result arrives as a VARIANT and becomes a boxed managed value whose runtime type
        /// depends on the VARIANT type the native side chose, so callers must test or convert it
        /// before use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ReadCommSetting([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyCommParamType commParam);
        
        /// <summary>
        /// newVal is required here and is sent as a VARIANT. A boxed int becomes VT_I4 and a string
        /// becomes VT_BSTR, so the managed type chosen decides the native variant type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void UpdateCommSetting(
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyCommParamType commParam, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal);
        
        /// <summary>
        /// The two port numbers are sent as plain 32-bit integers, and the result comes back as a
        /// VARIANT_BOOL converted to bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        bool CheckLightPath(
                    [System.Runtime.InteropServices.InAttribute()] int inPort, 
                    [System.Runtime.InteropServices.InAttribute()] int outPort);
        
        /// <summary>
        /// txData crosses as a VARIANT, so a managed byte[] is sent as a SAFEARRAY of unsigned
        /// bytes. length is a separate integer, and the interface itself does not tie it to the
        /// array's size.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void WriteI2C(
                    [System.Runtime.InteropServices.InAttribute()] int i2cAddr, 
                    [System.Runtime.InteropServices.InAttribute()] int length, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object txData);
        
        /// <summary>
        /// rxData is out-only, so nothing is sent in. Whatever VARIANT the native side fills in
        /// becomes a managed object, and a SAFEARRAY arrives as a managed array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void ReadI2C(
                    [System.Runtime.InteropServices.InAttribute()] int i2cAddr, 
                    [System.Runtime.InteropServices.InAttribute()] int length, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OutAttribute()] out object rxData);
        
        /// <summary>
        /// A read-only bool property that returns a VARIANT_BOOL mapped to true or false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        bool InitializeComplete {
            [System.Runtime.InteropServices.DispIdAttribute(24)]
            get;
        }
        
        /// <summary>
        /// Takes and returns nothing; any failure comes back as an HRESULT and is raised as an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        void ValidateHW();
        
        /// <summary>
        /// Read-only; the BSTR the native side returns is copied into a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        string SerialNumber {
            [System.Runtime.InteropServices.DispIdAttribute(26)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// The four integers are plain out pointers to 32-bit values, and the string is the native
        /// retval. A C# caller therefore gets four numbers through out variables and one string as
        /// the result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetComponentVersion(
                    out int major, 
                    out int minor, 
                    out int mini, 
                    out int buildNum);
        
        /// <summary>
        /// The value comes back through an out parameter rather than a retval, so in C# it is read
        /// with an out variable and the method returns void.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        void DeviceMemorySlotsStringMaxLength(out int maxStringLen);
        
        /// <summary>
        /// Same pattern as the previous method: one out integer and no return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        void DeviceMemorySlotsStringMaxCount(out int maxMemSlots);
        
        /// <summary>
        /// slotIndex is an int, so any range rule for slots lives on the native side; the string
        /// crosses as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void DeviceMemorySlotStringWrite(
                    [System.Runtime.InteropServices.InAttribute()] int slotIndex, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string stringToWrite);
        
        /// <summary>
        /// Returns the stored string as a BSTR retval for the slot index given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string DeviceMemorySlotStringRead([System.Runtime.InteropServices.InAttribute()] int slotIndex);
        
        /// <summary>
        /// Reports a count through an out integer, in the same form as the string-slot count above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void DeviceMemorySlotsFloatMaxCount(out int maxMemSlots);
        
        /// <summary>
        /// The float crosses as a 4-byte single, so a double value passed in is narrowed by C#
        /// before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        void DeviceMemorySlotFloatWrite(
                    [System.Runtime.InteropServices.InAttribute()] int slotIndex, 
                    [System.Runtime.InteropServices.InAttribute()] float floatVal);
        
        /// <summary>
        /// Returns a 4-byte single as the native retval.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        float DeviceMemorySlotFloatRead([System.Runtime.InteropServices.InAttribute()] int slotIndex);
        
        /// <summary>
        /// DispIds jump here to 100. Vtable callers are unaffected by the gap, since only
        /// declaration order sets slot positions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        void Configure();
        
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        void Setup();
        
        /// <summary>
        /// A read-write BSTR property whose getter and setter share DispId 103.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        string Uniqueid {
            [System.Runtime.InteropServices.DispIdAttribute(103)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(103)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read-only enum property; the native integer is taken as the enum value even if no named
        /// member matches it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        TalsaNix.jyDeviceClass DeviceClass {
            [System.Runtime.InteropServices.DispIdAttribute(104)]
            get;
        }
        
        /// <summary>
        /// Read-only like DeviceClass; the value crosses as an integer and is taken as the enum as
        /// is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        TalsaNix.jyDeviceType DeviceType {
            [System.Runtime.InteropServices.DispIdAttribute(105)]
            get;
        }
        
        /// <summary>
        /// Returns the first entry as both an enum value and a VARIANT string form for the given
        /// units type. The Next call that follows has no position argument, so the COM object must
        /// keep the cursor between calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        void GetFirstSupportedUnits(
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyUnitsType unitsType, 
                    out TalsaNix.jyUnits pVal, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] out object pStrVal);
        
        /// <summary>
        /// Same signature as GetFirstSupportedUnits. Because no cursor is passed, calls on one
        /// object share a single position, and interleaving enumerations of different unitsType
        /// values on the same object goes through that shared state.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        void GetNextSupportedUnits(
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyUnitsType unitsType, 
                    out TalsaNix.jyUnits pVal, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] out object pStrVal);
        
        /// <summary>
        /// Returns the current default both as an enum and, through the optional out VARIANT, in
        /// another form chosen natively.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        void GetDefaultUnits(
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyUnitsType type, 
                    out TalsaNix.jyUnits pVal, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] out object pStrVal);
        
        /// <summary>
        /// Both arguments cross as integers, so an enum value with no named member is still sent
        /// unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        void SetDefaultUnits(
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyUnitsType type, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyUnits newVal);
        
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper typed as
        /// IJYConverter; a null native pointer yields null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        void GetConverterReference([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out TalsaNix.IJYConverter pVal);
        
        /// <summary>
        /// Both directions use a VARIANT, so the value can be of any boxed type, and what the
        /// getter returns need not have the same managed type that was set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        object ControllerChannelIndex {
            [System.Runtime.InteropServices.DispIdAttribute(113)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(113)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// All three results are out-only. The Next call below takes no cursor, so the COM object
        /// holds the iteration position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        void GetFirstControllerOperation(
                    out TalsaNix.jyKnownControllerSpecificOperations token, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description, 
                    out double currentValue);
        
        /// <summary>
        /// Mirrors the First call exactly; only the native side knows when the sequence ends and
        /// how it signals that.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        void GetNextControllerOperation(
                    out TalsaNix.jyKnownControllerSpecificOperations token, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description, 
                    out double currentValue);
        
        /// <summary>
        /// Sends the enum token as an integer and the value as a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        void SetControllerOperationValue(
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyKnownControllerSpecificOperations token, 
                    [System.Runtime.InteropServices.InAttribute()] double newValue);
        
        /// <summary>
        /// Returns one double as the retval and a second through lastSet, so a caller gets two
        /// values from one call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        double GetControllerOperationValue(
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyKnownControllerSpecificOperations token, 
                    out double lastSet);
        
        /// <summary>
        /// Returns VARIANT_BOOL converted to bool for the operation token given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        bool IsControllerOperationSupported([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyKnownControllerSpecificOperations whichOperation);
        
        /// <summary>
        /// Returns an int retval and a BSTR out name. As with the other first/next pairs, the
        /// position lives in the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        int GetFirstOperatingMode([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string modeName);
        
        /// <summary>
        /// Same shape as GetFirstOperatingMode, called after it to continue the same native
        /// sequence.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        int GetNextOperatingMode([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string modeName);
        
        /// <summary>
        /// The mode value comes back as a VARIANT, so its managed type depends on the mode queried.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOperatingModeValue([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyDeviceOperatingMode whichOpMode);
        
        /// <summary>
        /// newOpModeVal is required and sent as a VARIANT built from the boxed managed value's
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(122)]
        void SetOperatingModeValue(
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyDeviceOperatingMode whichOpMode, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newOpModeVal);
        
        /// <summary>
        /// Checks a single mode and returns VARIANT_BOOL mapped to bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(123)]
        bool IsOperatingModeSupported([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyDeviceOperatingMode opModeToCheck);
        
        /// <summary>
        /// Input trigger enumeration nests three levels by signature: addresses here, then events
        /// for one address, then signal types for one address and event. Each value found at one
        /// level becomes an argument to the next.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(124)]
        void GetFirstSupportedInputTriggerAddress(
                    out int trigAddress, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// Continues the address enumeration from the cursor the COM object holds; no position is
        /// passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        void GetNextSupportedInputTriggerAddress(
                    out int trigAddress, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// Takes an address from the address enumeration and yields events for it, each as an enum
        /// value plus a BSTR label.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        void GetFirstSupportedInputTriggerEvent(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    out TalsaNix.jyTriggerEvent eventPtr, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        /// <summary>
        /// Continues the event enumeration for the same trigAddress; passing a different address
        /// mid-sequence still uses the object's single cursor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        void GetNextSupportedInputTriggerEvent(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    out TalsaNix.jyTriggerEvent eventPtr, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        [System.Runtime.InteropServices.DispIdAttribute(128)]
        void GetFirstSupportedInputTriggerSignalType(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                    out TalsaNix.jyTriggerSignalType trigSigType, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// Continues the signal-type sequence for one address and event pair.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(129)]
        void GetNextSupportedInputTriggerSignalType(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                    out TalsaNix.jyTriggerSignalType trigSigType, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// Takes the same address, event and signal type triple that the nested enumeration
        /// produces.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(130)]
        void EnableInputTrigger(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// Uses the same triple as EnableInputTrigger.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(131)]
        void DisableInputTrigger(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// Takes no arguments, so it clears input triggers without any caller-supplied selection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(132)]
        void DisableAllInputTriggers();
        
        /// <summary>
        /// Output triggers repeat the input pattern with their own DispIds, from 133 to 141.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(133)]
        void GetFirstSupportedOutputTriggerAddress(
                    out int trigAddress, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// Continues the output address sequence from the object-held cursor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(134)]
        void GetNextSupportedOutputTriggerAddress(
                    out int trigAddress, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// Takes one output address and yields its first event and label.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(135)]
        void GetFirstSupportedOutputTriggerEvent(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    out TalsaNix.jyTriggerEvent eventPtr, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        /// <summary>
        /// Continues the output event sequence for the same address.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(136)]
        void GetNextSupportedOutputTriggerEvent(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    out TalsaNix.jyTriggerEvent eventPtr, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        /// <summary>
        /// Yields signal types for a given output address and event.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(137)]
        void GetFirstSupportedOutputTriggerSignalType(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                    out TalsaNix.jyTriggerSignalType trigSigType, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// Continues the output signal-type sequence for the same address and event.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(138)]
        void GetNextSupportedOutputTriggerSignalType(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                    out TalsaNix.jyTriggerSignalType trigSigType, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// Takes the same triple shape as EnableInputTrigger, but for output triggers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(139)]
        void EnableOutputTrigger(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// Mirrors EnableOutputTrigger with the same three arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(140)]
        void DisableOutputTrigger(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// The parameterless counterpart for output triggers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(141)]
        void DisableAllOutputTriggers();
        
        /// <summary>
        /// Each of these four checks takes the full triple and returns VARIANT_BOOL mapped to bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(142)]
        bool IsInputTriggerSupported(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// Same triple and bool result as IsInputTriggerSupported, for the output side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(143)]
        bool IsOutputTriggerSupported(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// Reports enabled state for one input triple.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(144)]
        bool IsInputTriggerEnabled(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// Reports enabled state for one output triple.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(145)]
        bool IsOutputTriggerEnabled(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// The Optional parameter is an int, not a VARIANT, so a C# caller that omits it sends
        /// default(int), which is 0, rather than a missing marker.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(146)]
        void Shutdown([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int msToWait);
        
        /// <summary>
        /// Read-write BSTR property at DispId 147.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(147)]
        string Description {
            [System.Runtime.InteropServices.DispIdAttribute(147)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(147)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The property value comes back as a VARIANT, so its managed type varies with the property
        /// asked for.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(148)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetDeviceConfigProperty([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyDeviceConfigProperty property);
        
        /// <summary>
        /// Only newVal is required. newVal2 to newVal4 are optional VARIANTs, so
        /// SetDeviceConfigProperty(p, v) sends one real value and three missing markers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(149)]
        void SetDeviceConfigProperty(
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyDeviceConfigProperty property, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object newVal2, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object newVal3, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object newVal4);
        
        /// <summary>
        /// The address crosses as a VARIANT, so its native form follows the managed type of the
        /// boxed argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(150)]
        void SetDeviceAddress([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newAddress);
        
        /// <summary>
        /// Out-only VARIANT: nothing is sent, and the native result becomes a managed object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(151)]
        void GetDeviceAddress([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object devAddress);
        
        /// <summary>
        /// Takes and returns nothing; failure surfaces only as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(152)]
        void RebootDevice();
        
        /// <summary>
        /// A method, not a property, returning VARIANT_BOOL mapped to bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(153)]
        bool CanDeviceChangeAddress();
        
        /// <summary>
        /// data is marshalled both ways as a VARIANT. A byte[] passed in crosses as a SAFEARRAY,
        /// and after the call the variable holds whatever VARIANT the native side left, which may
        /// be a different array object. The five integers are sent unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(154)]
        void TalkUSB(
                    [System.Runtime.InteropServices.InAttribute()] int request, 
                    [System.Runtime.InteropServices.InAttribute()] int index, 
                    [System.Runtime.InteropServices.InAttribute()] int value, 
                    [System.Runtime.InteropServices.InAttribute()] int length, 
                    [System.Runtime.InteropServices.InAttribute()] int direction, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object data);
        
        /// <summary>
        /// Takes no arguments and returns nothing; like the other void members, it signals failure
        /// only through its HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(155)]
        void SoftwareAssertHardwareTrigger();
        
        /// <summary>
        /// DispIds jump to the 2001 range here. The program text is sent as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2001)]
        void PADSetProgram([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string program);
        
        /// <summary>
        /// Returns a BSTR retval converted to a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2002)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string PADGetProgram();
        
        /// <summary>
        /// The bool crosses as VARIANT_BOOL, so true is sent as -1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2003)]
        void PADEnableChannel(
                    [System.Runtime.InteropServices.InAttribute()] int index, 
                    [System.Runtime.InteropServices.InAttribute()] bool enabled);
        
        /// <summary>
        /// Takes a channel index and returns VARIANT_BOOL mapped to bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2004)]
        bool PADIsChannelEnabled([System.Runtime.InteropServices.InAttribute()] int index);
        
        /// <summary>
        /// A void method with no arguments; any failure comes back as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2005)]
        void PADReset();
        
        /// <summary>
        /// enumAcqType is a plain int rather than an enum type, so no managed type check limits
        /// which values are sent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2006)]
        void PADStartAcquisition(
                    [System.Runtime.InteropServices.InAttribute()] int enumAcqType, 
                    [System.Runtime.InteropServices.InAttribute()] int lAmount, 
                    [System.Runtime.InteropServices.InAttribute()] int lFrameSize);
        
        /// <summary>
        /// Takes a channel number and returns a bool; nothing on the managed side waits or polls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2007)]
        bool PADAcquisitionBusy([System.Runtime.InteropServices.InAttribute()] int channel);
        
        /// <summary>
        /// Both results are out-only. data arrives as a VARIANT converted to a managed object,
        /// often an array when the native side returns a SAFEARRAY, and Payload is a separate
        /// 32-bit integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2008)]
        void PADGetData(
                    [System.Runtime.InteropServices.InAttribute()] int enumDataType, 
                    [System.Runtime.InteropServices.InAttribute()] int channel, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object data, 
                    out int Payload);
        
        /// <summary>
        /// An int property whose getter and setter share DispId 2009.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2009)]
        int PADDataSampleCount {
            [System.Runtime.InteropServices.DispIdAttribute(2009)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2009)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Unlike Initialize, both flags are required 32-bit integers, so the caller must pass
        /// numbers such as 0 or 1, not bools or missing values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2010)]
        void PADInitialize(
                    [System.Runtime.InteropServices.InAttribute()] int bForceInit, 
                    [System.Runtime.InteropServices.InAttribute()] int bEmulate);
        
        /// <summary>
        /// Returns VARIANT_BOOL mapped to bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2011)]
        bool PADIsInitialized();
        
        /// <summary>
        /// Returns the channel count as an int retval.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2012)]
        int PADGetChannelCount();
        
        /// <summary>
        /// Takes no arguments; it is the stop counterpart to PADStartAcquisition.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2013)]
        void PADStopAcquisition();
        
        /// <summary>
        /// IndexerName exposes this indexer to COM as a parameterized property named
        /// LifetimeProperty. C# callers still write obj[prop], and both accessors take the enum key
        /// plus a VARIANT value.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerNameAttribute("LifetimeProperty")]
        [System.Runtime.InteropServices.DispIdAttribute(2014)]
        object this[[System.Runtime.InteropServices.InAttribute()] TalsaNix.jyMFFProperty mffProperty] {
            [System.Runtime.InteropServices.DispIdAttribute(2014)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2014)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// The sample changer is passed as an interface pointer, so the native side receives a COM
        /// reference to the same IJYSystemReqd object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2015)]
        void SetSampleChanger([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TalsaNix.IJYSystemReqd iSampleChanger);
        
        /// <summary>
        /// The polarizer crosses as an interface pointer, and the enum selects which polarizer slot
        /// it is tied to.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2016)]
        void SetPolarizer(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TalsaNix.IJYSystemReqd iPolarizer, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyPolarizerType polType);
        
        /// <summary>
        /// The returned pointer is wrapped as IJYSystemReqd; a null native pointer gives null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2017)]
        void GetSampleChanger([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out TalsaNix.IJYSystemReqd iSampleChanger);
        
        /// <summary>
        /// polType comes before the out pointer, so it must be supplied to say which polarizer is
        /// wanted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2018)]
        void GetPolarizer(
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyPolarizerType polType, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out TalsaNix.IJYSystemReqd iPolarizer);
    }
}
