/*
 * Declares the managed view of a COM dual interface for an accessory device component, covering
 * communications setup, string and I2C transfer, memory slots, units, controller operations,
 * operating modes, input and output triggers, and device configuration. No logic lives here. Each
 * call goes through the runtime-callable wrapper to the COM object, either through the vtable in
 * declaration order or through IDispatch by the DispId on each member. Strings cross as BSTRs and
 * object parameters as VARIANTs. Because no member uses PreserveSig, a failing HRESULT from the
 * component arrives as an exception, not as a return value.
 */
namespace TalsaNix {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FDual with FDispatchable lets the object be called both early-bound through vtable slots and
    /// late-bound through IDispatch. ComImport with the Guid tells the runtime to use the interface
    /// under that IID instead of generating one, so the Guid has to match the component's IID or
    /// the cast fails. The runtime builds this interface's vtable from the members declared here,
    /// in this order, after the IDispatch slots. Reordering, inserting or removing a member shifts
    /// every later slot and sends early-bound calls to the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("CE2CF430-F785-416B-B27D-FCE780F7DAAC")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IJYAccessoryReqd : TalsaNix.IJYSystemReqd {
        
        /// <summary>
        /// Takes no arguments and returns nothing. The only sign of success is that no exception is
        /// thrown.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void Load();
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Save();
        
        /// <summary>
        /// commType and portNum are required; the five trailing VARIANT parameters are optional.
        /// When a C# caller omits one, the compiler passes Type.Missing, which arrives as a VARIANT
        /// of type VT_ERROR holding DISP_E_PARAMNOTFOUND. The component can therefore tell an
        /// absent argument from a zero. A boxed int arrives as VT_I4 and a string as VT_BSTR, so
        /// pass the boxed type the component expects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OpenCommunicationsEx(
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyCommType commType, 
                    [System.Runtime.InteropServices.InAttribute()] int portNum, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object devName, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object bRate, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object databits, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object parityBits, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object jy_pid_comm_stopbits);
        
        /// <summary>
        /// Parameterless sibling of OpenCommunicationsEx; it takes no port or settings from the
        /// caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void OpenCommunications();
        
        /// <summary>
        /// countToSend is an optional VARIANT. If it is omitted, it arrives as the missing marker
        /// rather than as a count, and the string itself always goes over as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void SendString(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string stringToSend, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object countToSend);
        
        /// <summary>
        /// charCount is in/out. The caller's value is passed in, and the variable holds whatever
        /// the component wrote back once the call returns. Read it after the call, not before.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ReadString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int charCount);
        
        /// <summary>
        /// The property and both accessors share DispId 7. IDispatch tells the read from the write
        /// by its propget or propput flag, while the vtable gives get and set separate consecutive
        /// slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        string PassThruSendTerminationCharacter {
            // Returns a BSTR that the marshaler turns into a managed string and frees.
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The new value is sent as a BSTR and is in-only, so the component gets a copy of the
            // text and cannot change the caller's string.
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Has a getter only, so the interface has no put slot for it, and an IDispatch propput on
        /// DispId 8 would fail.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        string FirmwareVersion {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// In COM interface methods, bool is marshaled as VARIANT_BOOL by default, so the
        /// component's nonzero or zero result becomes true or false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        bool Emulating {
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            get;
        }
        
        /// <summary>
        /// Read/write BSTR property on DispId 10. Its get and put accessors fill two adjacent
        /// vtable slots.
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
        /// Takes no arguments; the component decides what to close, and a failure surfaces as an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void CloseCommunications();
        
        /// <summary>
        /// All three arguments are optional VARIANTs. Omitting one passes the missing marker rather
        /// than false or zero, so leaving out an argument and passing false can lead to different
        /// results.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void Initialize(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object forceInit, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object emulate, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nonThreaded);
        
        /// <summary>
        /// MarshalAs Error treats the value as an HRESULT carried in an int. Failure codes have the
        /// high bit set, so they read as negative ints, and success codes read as zero or positive.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        int LastError {
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Error)]
            get;
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing. A failing HRESULT surfaces as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void Uninitialize();
        
        /// <summary>
        /// Enum-typed read/write property. The enum crosses as its underlying integer value, so the
        /// member values have to agree with the component's definitions.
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
        /// Read/write BSTR property on DispId 18; the value crosses in both directions as a BSTR.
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
        /// Returns a VARIANT, so the managed object's runtime type depends on what the component
        /// returns for that paramType. Check the type before casting. The same paramType key is
        /// what UpdateCommSetting takes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ReadCommSetting([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyCommParamType paramType);
        
        /// <summary>
        /// newVal is a required VARIANT. Unlike the optional parameters, it has no missing form
        /// here, and its boxed type decides the VARIANT type the component sees.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void UpdateCommSetting(
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyCommParamType paramType, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal);
        
        /// <summary>
        /// Takes two int ports and returns a VARIANT_BOOL that is marshaled to a managed bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        bool CheckLightPath(
                    [System.Runtime.InteropServices.InAttribute()] int inPort, 
                    [System.Runtime.InteropServices.InAttribute()] int outPort);
        
        /// <summary>
        /// length and txData are passed separately, and nothing on this side checks that they
        /// agree. A managed array in txData is marshaled as a SAFEARRAY inside the VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void WriteI2C(
                    [System.Runtime.InteropServices.InAttribute()] int i2cAddr, 
                    [System.Runtime.InteropServices.InAttribute()] int length, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object txData);
        
        /// <summary>
        /// rxData is out-only, so no value is sent in. On return it holds whatever VARIANT the
        /// component produced, often a SAFEARRAY that comes back as a managed array, and it needs a
        /// type check before use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void ReadI2C(
                    [System.Runtime.InteropServices.InAttribute()] int i2cAddr, 
                    [System.Runtime.InteropServices.InAttribute()] int length, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object rxData);
        
        /// <summary>
        /// Read-only VARIANT_BOOL property with no put slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        bool InitializeComplete {
            [System.Runtime.InteropServices.DispIdAttribute(24)]
            get;
        }
        
        /// <summary>
        /// Takes no arguments. Any result shows only as an exception on a failing HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        void ValidateHW();
        
        /// <summary>
        /// Read-only BSTR property; there is no setter slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        string SerialNumber {
            [System.Runtime.InteropServices.DispIdAttribute(26)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Returns a BSTR and also fills four out ints. All four must be given variables, and their
        /// values count only after a successful return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetComponentVersion(
                    out int major, 
                    out int minor, 
                    out int mini, 
                    out int buildNum);
        
        /// <summary>
        /// The result comes back through an out parameter rather than a return value, so the call
        /// returns nothing directly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        void DeviceMemorySlotsStringMaxLength(out int maxStringLen);

        /// <summary>
        /// Fills maxMemSlots through an out parameter. Callers can use it to bound the slotIndex
        /// they pass to the string slot read and write.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        void DeviceMemorySlotsStringMaxCount(out int maxMemSlots);
        
        /// <summary>
        /// slotIndex is in-only and stringToWrite is sent as a BSTR. The component's limit on
        /// length comes from DeviceMemorySlotsStringMaxLength, and nothing in this declaration
        /// enforces it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void DeviceMemorySlotStringWrite(
                    [System.Runtime.InteropServices.InAttribute()] int slotIndex, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string stringToWrite);
        
        /// <summary>
        /// Takes the same slotIndex as DeviceMemorySlotStringWrite and returns a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string DeviceMemorySlotStringRead([System.Runtime.InteropServices.InAttribute()] int slotIndex);
        
        /// <summary>
        /// Same out-parameter pattern as the string slot count, but for the float slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void DeviceMemorySlotsFloatMaxCount(out int maxMemSlots);
        
        /// <summary>
        /// floatVal crosses as a 4-byte single-precision value, so a double has to be narrowed
        /// before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        void DeviceMemorySlotFloatWrite(
                    [System.Runtime.InteropServices.InAttribute()] int slotIndex, 
                    [System.Runtime.InteropServices.InAttribute()] float floatVal);
        
        /// <summary>
        /// Returns a 4-byte float read from the given slot index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        float DeviceMemorySlotFloatRead([System.Runtime.InteropServices.InAttribute()] int slotIndex);
        
        /// <summary>
        /// Takes no arguments and returns nothing. It sits in the 100-range of DispIds that follows
        /// the 1 to 34 block.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        void Configure();
        
        /// <summary>
        /// Parameterless like Configure. A failure is reported only through an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        void Setup();
        
        /// <summary>
        /// Read/write BSTR property on DispId 103.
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
        /// Read-only, enum-typed property. The component's integer is cast to jyDeviceClass without
        /// checking that it matches a defined member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        TalsaNix.jyDeviceClass DeviceClass {
            [System.Runtime.InteropServices.DispIdAttribute(104)]
            get;
        }
        
        /// <summary>
        /// Read-only, enum-typed property, marshaled like DeviceClass.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        TalsaNix.jyDeviceType DeviceType {
            [System.Runtime.InteropServices.DispIdAttribute(105)]
            get;
        }
        
        /// <summary>
        /// Returns the units as an enum through pVal and as a VARIANT through pStrVal. It has the
        /// same signature as GetNextSupportedUnits, so a caller can reuse the same variables for
        /// both calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        void GetFirstSupportedUnits(
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyUnitsType unitsType, 
                    out TalsaNix.jyUnits pVal, 
                    [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pStrVal);
        
        /// <summary>
        /// unitsType is passed again on every call, matching the argument given to
        /// GetFirstSupportedUnits.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        void GetNextSupportedUnits(
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyUnitsType unitsType, 
                    out TalsaNix.jyUnits pVal, 
                    [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pStrVal);
        
        /// <summary>
        /// Same out pair as the supported-units calls, so its results can be compared directly with
        /// theirs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        void GetDefaultUnits(
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyUnitsType type, 
                    out TalsaNix.jyUnits pVal, 
                    [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pStrVal);
        
        /// <summary>
        /// Takes the same type key as GetDefaultUnits and an enum value, which crosses as its
        /// underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        void SetDefaultUnits(
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyUnitsType type, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyUnits newVal);
        
        /// <summary>
        /// pVal is returned as a COM interface pointer that the runtime wraps in an RCW typed as
        /// IJYConverter. The wrapper holds the reference for as long as it lives.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        void GetConverterReference([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out TalsaNix.IJYConverter pVal);
        
        /// <summary>
        /// A VARIANT-typed read/write property. The boxed type set here is what the component
        /// receives, and the getter can return any VARIANT type.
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
        /// Three out values come back per call: an enum token, a BSTR description and a double. Its
        /// signature matches GetNextControllerOperation's.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        void GetFirstControllerOperation(
                    out TalsaNix.jyKnownControllerSpecificOperations token, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description, 
                    out double currentValue);
        
        /// <summary>
        /// Identical out parameters to GetFirstControllerOperation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        void GetNextControllerOperation(
                    out TalsaNix.jyKnownControllerSpecificOperations token, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description, 
                    out double currentValue);
        
        /// <summary>
        /// token selects the operation and newValue crosses as an 8-byte double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        void SetControllerOperationValue(
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyKnownControllerSpecificOperations token, 
                    [System.Runtime.InteropServices.InAttribute()] double newValue);
        
        /// <summary>
        /// Returns two doubles, the current value as the return value and lastSet through an out
        /// parameter, so the two can be compared after one call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        double GetControllerOperationValue(
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyKnownControllerSpecificOperations token, 
                    out double lastSet);
        
        /// <summary>
        /// Takes one token and returns a managed bool converted from VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        bool IsControllerOperationSupported([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyKnownControllerSpecificOperations whichOperation);
        
        /// <summary>
        /// Returns an int and the mode name through an out BSTR. It pairs with
        /// GetNextOperatingMode, which has the same signature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        int GetFirstOperatingMode([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string modeName);
        
        /// <summary>
        /// Same return and out types as GetFirstOperatingMode.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        int GetNextOperatingMode([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string modeName);
        
        /// <summary>
        /// The return is a VARIANT whose runtime type depends on the mode asked for.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOperatingModeValue([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyDeviceOperatingMode whichOpMode);
        
        /// <summary>
        /// newOpModeVal is a required VARIANT, and its boxed type is what the component sees.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(122)]
        void SetOperatingModeValue(
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyDeviceOperatingMode whichOpMode, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newOpModeVal);
        
        /// <summary>
        /// Takes one enum and returns a managed bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(123)]
        bool IsOperatingModeSupported([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyDeviceOperatingMode opModeToCheck);
        
        /// <summary>
        /// This is the top level of the input-trigger lookups. The int address it returns is the
        /// key the event and signal-type calls below take as input.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(124)]
        void GetFirstSupportedInputTriggerAddress(
                    out int trigAddress, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// Same outs as GetFirstSupportedInputTriggerAddress: an int address and its BSTR label.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        void GetNextSupportedInputTriggerAddress(
                    out int trigAddress, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// Takes an address from the address calls and returns one event for it, as an enum plus a
        /// BSTR label.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        void GetFirstSupportedInputTriggerEvent(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    out TalsaNix.jyTriggerEvent eventPtr, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        /// <summary>
        /// trigAddress is in-only and passed again on each call, the same as in
        /// GetFirstSupportedInputTriggerEvent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        void GetNextSupportedInputTriggerEvent(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    out TalsaNix.jyTriggerEvent eventPtr, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        /// <summary>
        /// Takes both an address and an event, so it sits one level below the event calls. The @
        /// only escapes the C# keyword, and the parameter is still named event.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(128)]
        void GetFirstSupportedInputTriggerSignalType(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                    out TalsaNix.jyTriggerSignalType trigSigType, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// Same two keys in and the same two outs as GetFirstSupportedInputTriggerSignalType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(129)]
        void GetNextSupportedInputTriggerSignalType(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                    out TalsaNix.jyTriggerSignalType trigSigType, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// The full triple of address, event and signal type names one trigger. The same triple is
        /// what the disable, supported and enabled checks take.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(130)]
        void EnableInputTrigger(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// Takes the same triple as EnableInputTrigger.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(131)]
        void DisableInputTrigger(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// Takes no key, unlike DisableInputTrigger, which names a single triple.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(132)]
        void DisableAllInputTriggers();
        
        /// <summary>
        /// The output-trigger lookups mirror the input ones with separate DispIds, and the address
        /// from here keys the output event and signal-type calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(133)]
        void GetFirstSupportedOutputTriggerAddress(
                    out int trigAddress, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// Same outs as GetFirstSupportedOutputTriggerAddress.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(134)]
        void GetNextSupportedOutputTriggerAddress(
                    out int trigAddress, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// Takes an output address and returns an event enum and its BSTR label.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(135)]
        void GetFirstSupportedOutputTriggerEvent(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    out TalsaNix.jyTriggerEvent eventPtr, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        /// <summary>
        /// trigAddress is passed again, the same as in GetFirstSupportedOutputTriggerEvent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(136)]
        void GetNextSupportedOutputTriggerEvent(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    out TalsaNix.jyTriggerEvent eventPtr, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        /// <summary>
        /// Takes an address and an event and returns a signal type with its label.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(137)]
        void GetFirstSupportedOutputTriggerSignalType(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                    out TalsaNix.jyTriggerSignalType trigSigType, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// Same keys and outs as GetFirstSupportedOutputTriggerSignalType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(138)]
        void GetNextSupportedOutputTriggerSignalType(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                    out TalsaNix.jyTriggerSignalType trigSigType, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// Takes the same address, event and signal-type triple as the input-trigger enable, but on
        /// DispId 139.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(139)]
        void EnableOutputTrigger(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// Takes the same triple as EnableOutputTrigger.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(140)]
        void DisableOutputTrigger(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// Parameterless counterpart of DisableOutputTrigger.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(141)]
        void DisableAllOutputTriggers();
        
        /// <summary>
        /// Returns a bool for an input triple; the same triple is what EnableInputTrigger takes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(142)]
        bool IsInputTriggerSupported(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// Output-side version of IsInputTriggerSupported with an identical parameter list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(143)]
        bool IsOutputTriggerSupported(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// Takes the same triple as EnableInputTrigger and DisableInputTrigger.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(144)]
        bool IsInputTriggerEnabled(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// Takes the same triple as EnableOutputTrigger and DisableOutputTrigger.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(145)]
        bool IsOutputTriggerEnabled(
                    [System.Runtime.InteropServices.InAttribute()] int trigAddress, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerEvent @event, 
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyTriggerSignalType sigType);
        
        /// <summary>
        /// msToWait carries Optional with no default value, so a C# caller that omits it passes the
        /// int's default of 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(146)]
        void Shutdown([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int msToWait);
        
        /// <summary>
        /// Read/write BSTR property on DispId 147.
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
        /// Returns a VARIANT whose runtime type depends on the property asked for.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(148)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetDeviceConfigProperty([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyDeviceConfigProperty property);
        
        /// <summary>
        /// Only the first value is required. newVal2 to newVal4 are optional VARIANTs that arrive
        /// as the missing marker when omitted, so a one-value property can be set with just
        /// property and newVal.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(149)]
        void SetDeviceConfigProperty(
                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyDeviceConfigProperty property, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal2, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal3, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal4);
        
        /// <summary>
        /// The address crosses as a required VARIANT, and the boxed type chosen decides the VARIANT
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(150)]
        void SetDeviceAddress([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newAddress);
        
        /// <summary>
        /// The address comes back through an out VARIANT, so its managed type needs checking before
        /// a cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(151)]
        void GetDeviceAddress([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object devAddress);
        
        /// <summary>
        /// Takes no arguments; a failure surfaces as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(152)]
        void RebootDevice();
        
        /// <summary>
        /// Returns a bool converted from VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(153)]
        bool CanDeviceChangeAddress();
        
        /// <summary>
        /// Five ints are passed in. data is an in/out VARIANT: its value goes to the component, and
        /// the variable can hold a different value or type after the call, for example a buffer
        /// filled in place of the one passed.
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
        /// Takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(155)]
        void SoftwareAssertHardwareTrigger();
        
        /// <summary>
        /// The DispIds from 700 mark the accessory-specific block. This is a read-only enum
        /// property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(700)]
        TalsaNix.jyAccessoryClass AccessoryClass {
            [System.Runtime.InteropServices.DispIdAttribute(700)]
            get;
        }
        
        /// <summary>
        /// Read-only enum property with no setter slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(701)]
        TalsaNix.jyAccessoryType AccessoryType {
            [System.Runtime.InteropServices.DispIdAttribute(701)]
            get;
        }
        
        /// <summary>
        /// Read-only VARIANT_BOOL property, marshaled to a managed bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(702)]
        bool AccessoryBusy {
            [System.Runtime.InteropServices.DispIdAttribute(702)]
            get;
        }
        
        /// <summary>
        /// Read-only bool. It is the last member, so it takes the final vtable slot of this
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(703)]
        bool AccessoryReady {
            [System.Runtime.InteropServices.DispIdAttribute(703)]
            get;
        }
    }
}
