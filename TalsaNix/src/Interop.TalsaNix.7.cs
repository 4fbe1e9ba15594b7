#pragma warning disable CS1591

namespace TalsaNix
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport marks this as an existing COM type. Instances normally come from casting a COM
    /// object's wrapper, which makes the runtime call QueryInterface with the GUID below and throw
    /// InvalidCastException if the object refuses. With no InterfaceType attribute, the runtime
    /// treats the interface as dual and builds its vtable from these declarations, in order, after
    /// the IUnknown and IDispatch slots. Each member is marked new, hiding the same-named member
    /// inherited through IJYSCDReqd. Inserting, removing or reordering any member shifts every
    /// later slot, so early-bound calls would reach the wrong native method.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("1510E1BA-7B13-407A-894C-236D59DD014E")]
    public interface IPmtDevice : IJYSCDReqd
    {
        
        /// <summary>
        /// InternalCall means the runtime supplies the body, here a stub that marshals the
        /// arguments and calls the matching COM slot. With no PreserveSig, a failing HRESULT from
        /// the native method is thrown as a COMException or a mapped exception type instead of
        /// being returned, and void members are void because the HRESULT has been taken out of the
        /// signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1)]
        new void Load();
        
        /// <summary>
        /// Save takes no arguments, so whatever it stores is chosen inside the COM object rather
        /// than passed in by the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(2)]
        new void Save();
        
        /// <summary>
        /// Only commType and portNum are required. The five object parameters are optional
        /// VARIANTs, and a C# call that leaves them out passes Type.Missing, which reaches COM as a
        /// VT_ERROR VARIANT carrying DISP_E_PARAMNOTFOUND. For example, OpenCommunicationsEx(t, 3)
        /// sends five missing markers, while passing 9600 for bRate sends a VT_I4. The server sees
        /// these as different cases, so an omitted argument is not the same as a zero argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(3)]
        new void OpenCommunicationsEx([In] jyCommType commType, [In] int portNum, [Optional, In, MarshalAs(UnmanagedType.Struct)] object devName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object bRate, [Optional, In, MarshalAs(UnmanagedType.Struct)] object databits, [Optional, In, MarshalAs(UnmanagedType.Struct)] object parityBits, [Optional, In, MarshalAs(UnmanagedType.Struct)] object jy_pid_comm_stopbits);
        
        /// <summary>
        /// This form takes no connection arguments, so any port or line settings it uses come from
        /// the object's state. UpdateCommSetting and ReadCommSetting are the members here that
        /// change or read such settings by jyCommParamType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(4)]
        new void OpenCommunications();
        
        /// <summary>
        /// stringToSend travels as a BSTR, which carries its own length, so embedded null
        /// characters are not cut off at the boundary. countToSend is an optional VARIANT and
        /// arrives as a missing marker when omitted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(5)]
        new void SendString([In, MarshalAs(UnmanagedType.BStr)] string stringToSend, [Optional, In, MarshalAs(UnmanagedType.Struct)] object countToSend);

        /// <summary>
        /// charCount is passed in and out: the caller's value reaches the server, and whatever the
        /// server writes replaces it after the call. Read the variable again after the call along
        /// with the BSTR result; do not assume it still holds the value that was passed in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(6)]
        new string ReadString([In, Out] ref int charCount);

        /// <summary>
        /// The getter and setter share DispId 7, and IDispatch tells them apart by the property-get
        /// or property-put invoke flag. The setter has no MarshalAs, but in a COM interface a
        /// string defaults to BSTR, which matches the getter.
        /// </summary>
        [DispId(7)]
        new string PassThruSendTerminationCharacter { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(7)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(7)]
            set;
        }

        /// <summary>
        /// This property has no set accessor, so there is no setter slot in the vtable and an
        /// assignment from C# does not compile.
        /// </summary>
        [DispId(8)]
        new string FirmwareVersion { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(8)]
            get;
        }

        /// <summary>
        /// In a COM interface, bool marshals by default as VARIANT_BOOL, a 16-bit value where 0 is
        /// false and -1 is true, not the 4-byte Win32 BOOL used by platform invoke.
        /// </summary>
        [DispId(9)]
        new bool Emulating { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(9)]
            get;
        }

        /// <summary>
        /// The order of attributes on an accessor has no effect. The return MarshalAs applies to
        /// the getter only, and the setter uses the BSTR default.
        /// </summary>
        [DispId(10)]
        new string Name { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(10)]
            set;
        }
        
        /// <summary>
        /// CloseCommunications takes no handle, so it acts on whatever connection this object
        /// currently holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(11)]
        new void CloseCommunications();
        
        /// <summary>
        /// All three parameters are optional VARIANTs. Initialize() with no arguments sends three
        /// missing markers, while Initialize(false, false, false) sends three VT_BOOL values, and
        /// the server can treat the two calls differently.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(12)]
        new void Initialize([Optional, In, MarshalAs(UnmanagedType.Struct)] object forceInit, [Optional, In, MarshalAs(UnmanagedType.Struct)] object emulate, [Optional, In, MarshalAs(UnmanagedType.Struct)] object nonThreaded);
        
        /// <summary>
        /// UnmanagedType.Error types the 32-bit value as an HRESULT for type-library purposes. The
        /// getter returns it as a plain int and does not turn it into an exception, so a failure
        /// code with the high bit set, such as 0x80000000, reads back as the negative int
        /// -2147483648.
        /// </summary>
        [DispId(13)]
        new int LastError { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Error)]
        get; }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(14)]
        new void Uninitialize();

        /// <summary>
        /// The enum crosses as its underlying integer. C# allows any integer to be cast to
        /// jyErrDisplayMode, so an undefined value is not stopped on the managed side; only the
        /// server can reject it.
        /// </summary>
        [DispId(15)]
        new jyErrDisplayMode ErrDisplayMode { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(15)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(15)]
            set;
        }

        /// <summary>
        /// The DispIds go from 15 to 18 here. Late-bound callers find members by these numbers, so
        /// each DispId must match the server's value; they are not renumbered to close gaps.
        /// </summary>
        [DispId(18)]
        new string SupportFilesPath { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(18)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(18)]
            set;
        }
        
        /// <summary>
        /// Returns a VARIANT unboxed into a CLR object whose type depends on paramType, for example
        /// a boxed int for VT_I4 or a string for VT_BSTR. Cast it to the type that parameter
        /// actually carries.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(19)]
        new object ReadCommSetting([In] jyCommParamType paramType);
        
        /// <summary>
        /// newVal becomes a VARIANT from its runtime type: a boxed int becomes VT_I4 and a string
        /// becomes VT_BSTR. Pass the CLR type that matches the setting named by paramType, because
        /// the managed side does no conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(20)]
        new void UpdateCommSetting([In] jyCommParamType paramType, [In, MarshalAs(UnmanagedType.Struct)] object newVal);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(21)]
        new bool CheckLightPath([In] int inPort, [In] int outPort);
        
        /// <summary>
        /// length and txData are passed separately, and nothing on the managed side checks that
        /// they agree. A managed byte[] in txData arrives as a SAFEARRAY of VT_UI1, so keep length
        /// consistent with that array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(22)]
        new void WriteI2C([In] int i2cAddr, [In] int length, [In, MarshalAs(UnmanagedType.Struct)] object txData);
        
        /// <summary>
        /// rxData is out-only. Whatever the caller's variable held is not sent, and after the call
        /// it holds the VARIANT the server produced, unboxed to a CLR object such as an array that
        /// must be cast before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(23)]
        new void ReadI2C([In] int i2cAddr, [In] int length, [Out, MarshalAs(UnmanagedType.Struct)] out object rxData);

        /// <summary>
        /// This is a read-only VARIANT_BOOL reported by the object; the interface has no way to set
        /// it.
        /// </summary>
        [DispId(24)]
        new bool InitializeComplete { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(24)]
            get;
        }
        
        /// <summary>
        /// ValidateHW returns nothing, so it reports failure only as an exception raised from a
        /// failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(25)]
        new void ValidateHW();

        [DispId(26)]
        new string SerialNumber { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(26)]
            get;
        }
        
        /// <summary>
        /// Returns a BSTR and also writes four ints through out pointers. C# requires a variable
        /// for each of them even when only the string is needed, for example
        /// GetComponentVersion(out _, out _, out _, out _).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(27)]
        new string GetComponentVersion(out int major, out int minor, out int mini, out int buildNum);
        
        /// <summary>
        /// The limit comes back through an out int instead of a return value, so the caller
        /// supplies a local to receive it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(28)]
        new void DeviceMemorySlotsStringMaxLength(out int maxStringLen);
        
        /// <summary>
        /// slotIndex in the slot read and write calls below is a plain int. Nothing on the managed
        /// side checks it against the count reported here, so an index past that count reaches the
        /// server unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(29)]
        new void DeviceMemorySlotsStringMaxCount(out int maxMemSlots);
        
        /// <summary>
        /// The string is not trimmed to the length from DeviceMemorySlotsStringMaxLength before the
        /// call; a longer string is sent in full, and only the server can reject or cut it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(30)]
        new void DeviceMemorySlotStringWrite([In] int slotIndex, [In, MarshalAs(UnmanagedType.BStr)] string stringToWrite);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(31)]
        new string DeviceMemorySlotStringRead([In] int slotIndex);
        
        /// <summary>
        /// Float slots have their own count, separate from the string slot count above, so index
        /// each kind against its own limit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(32)]
        new void DeviceMemorySlotsFloatMaxCount(out int maxMemSlots);
        
        /// <summary>
        /// float is a 4-byte single on both sides, VT_R4 for late-bound callers, so a double value
        /// is narrowed to float precision before it is stored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(33)]
        new void DeviceMemorySlotFloatWrite([In] int slotIndex, [In] float floatVal);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(34)]
        new float DeviceMemorySlotFloatRead([In] int slotIndex);
        
        /// <summary>
        /// The DispIds jump to 100 here; as with the earlier gap, the numbers are fixed by the
        /// server and must not be changed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(100)]
        new void Configure();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(101)]
        new void Setup();

        [DispId(103)]
        new string Uniqueid { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(103)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(103)]
            set;
        }

        /// <summary>
        /// A read-only enum property with no setter; its value comes from the device object.
        /// </summary>
        [DispId(104)]
        new jyDeviceClass DeviceClass { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(104)]
            get;
        }

        [DispId(105)]
        new jyDeviceType DeviceType { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(105)]
            get;
        }
        
        /// <summary>
        /// The First/Next calls pass no position, so the point reached between calls is kept inside
        /// the COM object, not by the caller. Start with GetFirstSupportedUnits for a unitsType
        /// before calling GetNextSupportedUnits with the same unitsType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(108)]
        new void GetFirstSupportedUnits([In] jyUnitsType unitsType, out jyUnits pVal, [Optional, Out, MarshalAs(UnmanagedType.Struct)] out object pStrVal);
        
        /// <summary>
        /// The signature has no end-of-list flag. If the server ends the list with a failing
        /// HRESULT, it is raised here as an exception, so a loop over this pair should be ready to
        /// catch one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(109)]
        new void GetNextSupportedUnits([In] jyUnitsType unitsType, out jyUnits pVal, [Optional, Out, MarshalAs(UnmanagedType.Struct)] out object pStrVal);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(110)]
        new void GetDefaultUnits([In] jyUnitsType type, out jyUnits pVal, [Optional, Out, MarshalAs(UnmanagedType.Struct)] out object pStrVal);
        
        /// <summary>
        /// SetDefaultUnits takes the same jyUnitsType key as GetDefaultUnits, so each units type
        /// has its own default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(111)]
        new void SetDefaultUnits([In] jyUnitsType type, [In] jyUnits newVal);
        
        /// <summary>
        /// The runtime wraps the returned interface pointer in a runtime callable wrapper typed as
        /// IJYConverter. The wrapper keeps a COM reference until it is collected or released with
        /// Marshal.ReleaseComObject.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(112)]
        new void GetConverterReference([Out, MarshalAs(UnmanagedType.Interface)] out IJYConverter pVal);

        /// <summary>
        /// A read/write VARIANT property: the getter unboxes to a CLR object, and the setter boxes
        /// whatever is assigned according to its runtime type.
        /// </summary>
        [DispId(113)]
        new object ControllerChannelIndex { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(113)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(113)]
            set;
        }
        
        /// <summary>
        /// Each step returns a token with its text and a double. The token's type,
        /// jyKnownControllerSpecificOperations, is also what SetControllerOperationValue,
        /// GetControllerOperationValue and IsControllerOperationSupported take.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(114)]
        new void GetFirstControllerOperation(out jyKnownControllerSpecificOperations token, [MarshalAs(UnmanagedType.BStr)] out string Description, out double currentValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(115)]
        new void GetNextControllerOperation(out jyKnownControllerSpecificOperations token, [MarshalAs(UnmanagedType.BStr)] out string Description, out double currentValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(116)]
        new void SetControllerOperationValue([In] jyKnownControllerSpecificOperations token, [In] double newValue);
        
        /// <summary>
        /// Two doubles come back from one call, one as the return value and one through lastSet, so
        /// the caller gets both values without a second call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(117)]
        new double GetControllerOperationValue([In] jyKnownControllerSpecificOperations token, out double lastSet);
        
        /// <summary>
        /// Calling this before SetControllerOperationValue lets the caller skip a token the object
        /// reports as unsupported, instead of finding out through an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(118)]
        new bool IsControllerOperationSupported([In] jyKnownControllerSpecificOperations whichOperation);
        
        /// <summary>
        /// Unlike the void First/Next pairs, this pair returns an int along with the BSTR name, so
        /// each step yields two values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(119)]
        new int GetFirstOperatingMode([Out, MarshalAs(UnmanagedType.BStr)] out string modeName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(120)]
        new int GetNextOperatingMode([Out, MarshalAs(UnmanagedType.BStr)] out string modeName);
        
        /// <summary>
        /// Returns a VARIANT keyed by jyDeviceOperatingMode; its CLR type depends on the mode and
        /// must be cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(121)]
        new object GetOperatingModeValue([In] jyDeviceOperatingMode whichOpMode);
        
        /// <summary>
        /// newOpModeVal is boxed into a VARIANT from its runtime type, so pass the type that
        /// matches the mode being set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(122)]
        new void SetOperatingModeValue([In] jyDeviceOperatingMode whichOpMode, [In, MarshalAs(UnmanagedType.Struct)] object newOpModeVal);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(123)]
        new bool IsOperatingModeSupported([In] jyDeviceOperatingMode opModeToCheck);
        
        /// <summary>
        /// The input trigger members form a three-level walk: addresses here, then events for one
        /// address, then signal types for one address and event. The address, event and signal type
        /// gathered this way are the three arguments that EnableInputTrigger, DisableInputTrigger,
        /// IsInputTriggerSupported and IsInputTriggerEnabled take.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(124)]
        new void GetFirstSupportedInputTriggerAddress(out int trigAddress, [Out, MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(125)]
        new void GetNextSupportedInputTriggerAddress(out int trigAddress, [Out, MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// trigAddress limits the events to one address, usually a value returned by the address
        /// enumeration above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(126)]
        new void GetFirstSupportedInputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [Out, MarshalAs(UnmanagedType.BStr)] out string trigEventString);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(127)]
        new void GetNextSupportedInputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [Out, MarshalAs(UnmanagedType.BStr)] out string trigEventString);

        /// <summary>
        /// The @ prefix lets the C# keyword event be used as a parameter name; it is still an
        /// ordinary jyTriggerEvent value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(128)]
        new void GetFirstSupportedInputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [Out, MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(129)]
        new void GetNextSupportedInputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [Out, MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);

        /// <summary>
        /// Enabling a combination the object does not support fails with an exception.
        /// IsInputTriggerSupported checks the same three values first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(130)]
        new void EnableInputTrigger([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(131)]
        new void DisableInputTrigger([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);

        /// <summary>
        /// DisableAllInputTriggers takes no arguments and clears input triggers without the caller
        /// having to list every combination.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(132)]
        new void DisableAllInputTriggers();
        
        /// <summary>
        /// The output trigger members mirror the input walk: addresses, then events, then signal
        /// types, all with the same argument shapes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(133)]
        new void GetFirstSupportedOutputTriggerAddress(out int trigAddress, [Out, MarshalAs(UnmanagedType.BStr)] out string trigAddressString);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(134)]
        new void GetNextSupportedOutputTriggerAddress(out int trigAddress, [Out, MarshalAs(UnmanagedType.BStr)] out string trigAddressString);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(135)]
        new void GetFirstSupportedOutputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [Out, MarshalAs(UnmanagedType.BStr)] out string trigEventString);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(136)]
        new void GetNextSupportedOutputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [Out, MarshalAs(UnmanagedType.BStr)] out string trigEventString);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(137)]
        new void GetFirstSupportedOutputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [Out, MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(138)]
        new void GetNextSupportedOutputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [Out, MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);

        /// <summary>
        /// Takes the address, event and signal type gathered from the output enumeration above,
        /// checked with IsOutputTriggerSupported.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(139)]
        new void EnableOutputTrigger([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(140)]
        new void DisableOutputTrigger([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(141)]
        new void DisableAllOutputTriggers();
        
        /// <summary>
        /// The four Is... queries take the same three values as the enable and disable calls and
        /// answer with a VARIANT_BOOL; they do not change any trigger.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(142)]
        new bool IsInputTriggerSupported([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(143)]
        new bool IsOutputTriggerSupported([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(144)]
        new bool IsInputTriggerEnabled([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(145)]
        new bool IsOutputTriggerEnabled([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
        
        /// <summary>
        /// msToWait is an optional int with no default value given, so a C# call to Shutdown()
        /// passes 0, not a missing marker. It crosses as a plain 32-bit integer, unlike the
        /// optional VARIANT parameters elsewhere.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(146)]
        new void Shutdown([Optional, In] int msToWait);

        [DispId(147)]
        new string Description { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(147)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(147)]
            set;
        }
        
        /// <summary>
        /// The return type depends on the jyDeviceConfigProperty that is asked for; cast the
        /// unboxed object to match.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(148)]
        new object GetDeviceConfigProperty([In] jyDeviceConfigProperty property);
        
        /// <summary>
        /// newVal is required and newVal2 to newVal4 are optional VARIANTs.
        /// SetDeviceConfigProperty(p, 5) sends 5 followed by three missing markers, so a property
        /// that needs several values takes them in this positional order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(149)]
        new void SetDeviceConfigProperty([In] jyDeviceConfigProperty property, [In, MarshalAs(UnmanagedType.Struct)] object newVal, [Optional, In, MarshalAs(UnmanagedType.Struct)] object newVal2, [Optional, In, MarshalAs(UnmanagedType.Struct)] object newVal3, [Optional, In, MarshalAs(UnmanagedType.Struct)] object newVal4);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(150)]
        new void SetDeviceAddress([In, MarshalAs(UnmanagedType.Struct)] object newAddress);
        
        /// <summary>
        /// devAddress is out-only and gets a VARIANT shaped like the one SetDeviceAddress accepts;
        /// cast it before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(151)]
        new void GetDeviceAddress([Out, MarshalAs(UnmanagedType.Struct)] out object devAddress);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(152)]
        new void RebootDevice();

        /// <summary>
        /// A VARIANT_BOOL query that a caller can check before SetDeviceAddress.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(153)]
        new bool CanDeviceChangeAddress();
        
        /// <summary>
        /// data is a VARIANT passed by reference in both directions. The caller's value goes to the
        /// server, and the server may replace it, so after the call data can refer to a different
        /// object, such as a new array. The five ints are passed through unchanged, and their
        /// meaning is defined by the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(154)]
        new void TalkUSB([In] int request, [In] int index, [In] int value, [In] int length, [In] int direction, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object data);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(155)]
        new void SoftwareAssertHardwareTrigger();
        
        /// <summary>
        /// AcquisitionBusy is a method, not a property, so each check makes a fresh call into the
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(200)]
        new bool AcquisitionBusy();
        
        /// <summary>
        /// ShutterOpen crosses as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(201)]
        new void StartAcquisition([In] bool ShutterOpen);
        
        /// <summary>
        /// dataPtr goes in and out as a VARIANT. The server can fill or replace what the caller
        /// passed, so read the variable again after the call instead of keeping the earlier
        /// reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(202)]
        new void GetData([In, Out, MarshalAs(UnmanagedType.Struct)] ref object dataPtr);

        /// <summary>
        /// A read-only int, separate from GetData; nothing here ties its value to the array GetData
        /// returns.
        /// </summary>
        [DispId(203)]
        new int DataSize { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(203)]
            get;
        }

        [DispId(204)]
        new double IntegrationTime { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(204)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(204)]
            set;
        }
        
        /// <summary>
        /// Returns an int together with a BSTR description for each step, like the operating mode
        /// pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(205)]
        new int GetFirstGain([Out, MarshalAs(UnmanagedType.BStr)] out string Description);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(206)]
        new int GetNextGain([Out, MarshalAs(UnmanagedType.BStr)] out string Description);

        [DispId(207)]
        new jyDetectorAccumulationMode AccumulationMode { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(207)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(207)]
            set;
        }

        /// <summary>
        /// A plain int property, so negative or very large values reach the server without any
        /// managed-side check.
        /// </summary>
        [DispId(208)]
        new int NumberOfAccumulations { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(208)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(208)]
            set;
        }

        [DispId(209)]
        new double TimeInterval { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(209)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(209)]
            set;
        }

        [DispId(210)]
        new bool ReadyForAcquisition { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(210)]
            get;
        }

        /// <summary>
        /// The shutter mode and the per-state delay and clean count below all use jyMultiAcqState.
        /// </summary>
        [DispId(211)]
        new jyMultiAcqState MultiAcqShutterMode { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(211)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(211)]
            set;
        }
        
        /// <summary>
        /// Delay and clean count are stored by jyMultiAcqState, so each state keeps its own values,
        /// set with these Set calls and read back with the matching Get calls for the same state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(212)]
        new void SetMultiAcqDelay([In] jyMultiAcqState acqState, [In] double delayForMode);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(213)]
        new double GetMultiAcqDelay([In] jyMultiAcqState acqState);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(214)]
        new void SetMultiAcqCleanCount([In] jyMultiAcqState acqState, [In] int cleansForMode);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(215)]
        new int GetMultiAcqCleanCount([In] jyMultiAcqState acqState);

        [DispId(216)]
        new bool MultiAcqHardwareMode { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(216)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(216)]
            set;
        }

        [DispId(217)]
        new double MultiAcqTotalTime { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(217)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(217)]
            set;
        }
        
        /// <summary>
        /// StopAcquisition and AbortAcquisition take no arguments and act on the acquisition
        /// currently held by this object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(218)]
        new void StopAcquisition();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(219)]
        new void AbortAcquisition();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(506)]
        new void OpenShutter();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(507)]
        new void CloseShutter();

        /// <summary>
        /// Gain is a 16-bit short, so it holds -32768 to 32767. The gain-indexed methods below take
        /// a short Gain as their key.
        /// </summary>
        [DispId(509)]
        new short Gain { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(509)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(509)]
            set;
        }

        [DispId(510)]
        new short Amplifier { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(510)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(510)]
            set;
        }

        [DispId(511)]
        new short DataUnits { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(511)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(511)]
            set;
        }

        [DispId(512)]
        new short TimeUnits { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(512)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(512)]
            set;
        }

        /// <summary>
        /// Unlike the neighbouring short properties, Bias is a 32-bit int.
        /// </summary>
        [DispId(513)]
        new int Bias { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(513)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(513)]
            set;
        }

        [DispId(516)]
        new short ChannelNumber { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(516)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(516)]
            set;
        }

        /// <summary>
        /// Read/write here, while PhosAvailable further down is read-only.
        /// </summary>
        [DispId(524)]
        new bool PhosEnabled { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(524)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(524)]
            set;
        }

        [DispId(525)]
        new double FlashDelay { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(525)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(525)]
            set;
        }

        [DispId(526)]
        new double TimePerFlash { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(526)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(526)]
            set;
        }

        [DispId(527)]
        new double FlashCount { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(527)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(527)]
            set;
        }

        [DispId(528)]
        new double SampleWindow { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(528)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(528)]
            set;
        }
        
        /// <summary>
        /// DispIds 517 to 523 come after 524 to 528 in declaration order. The vtable follows
        /// declaration order, not DispId order, so these members must not be sorted by number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(517)]
        new double GetOffsetForGain([In] short Gain);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(518)]
        new double GetVoltageForGain([In] short Gain);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(519)]
        new double GetCurrentForGain([In] short Gain);
        
        /// <summary>
        /// The Set...ForGain calls take the same short Gain key as the Get...ForGain calls above,
        /// so offset, voltage and current are each stored per gain.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(520)]
        new void SetOffsetForGain([In] short Gain, [In] double offset);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(521)]
        new void SetVoltageForGain([In] short Gain, [In] double voltage);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(522)]
        new void SetCurrentForGain([In] short Gain, [In] double current);
        
        /// <summary>
        /// Like StartAcquisition, DoAcquisition takes one VARIANT_BOOL ShutterOpen argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(523)]
        new void DoAcquisition([In] bool ShutterOpen);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(529)]
        new void SetSCDInfo([In] int type, [In] int Model, [In] int Amplifier);
        
        /// <summary>
        /// Mirrors SetSCDInfo with three out ints in the same order: type, Model, Amplifier.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(530)]
        new void GetSCDInfo(out int type, out int Model, out int Amplifier);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(531)]
        new string GetLabelForGain([In] short Gain);
        
        /// <summary>
        /// Label is passed as a BSTR and keyed by the same short Gain as GetLabelForGain.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(532)]
        new void SetLabelForGain([In] short Gain, [In, MarshalAs(UnmanagedType.BStr)] string Label);

        [DispId(533)]
        new bool PhosAvailable { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(533)]
            get;
        }

        [DispId(534)]
        new short DisplayParameter { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(534)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(534)]
            set;
        }
        
        /// <summary>
        /// Returns an int for each step, while the DisplayParameter property is a short. A value
        /// above 32767 from this pair would not fit that property without a checked conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(535)]
        new int GetFirstDisplayParameter([Out, MarshalAs(UnmanagedType.BStr)] out string Description);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(536)]
        new int GetNextDisplayParameter([Out, MarshalAs(UnmanagedType.BStr)] out string Description);

        /// <summary>
        /// The DispIds jump to 1901 for the remaining members, and declaration order continues to
        /// set the vtable layout.
        /// </summary>
        [DispId(1901)]
        new bool AcquisitionMode { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1901)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1901)]
            set;
        }

        [DispId(1902)]
        new bool FrequencyRange { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1902)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1902)]
            set;
        }

        [DispId(1903)]
        new double DCOffset { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1903)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1903)]
            set;
        }

        [DispId(1904)]
        new bool TAFilterFrequency { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1904)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1904)]
            set;
        }

        [DispId(1905)]
        new short OutputFilterFrequency { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1905)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1905)]
            set;
        }

        [DispId(1906)]
        new int DiscThresh { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1906)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1906)]
            set;
        }

        /// <summary>
        /// The getter has a BSTR return MarshalAs, and the setter uses the BSTR default for
        /// strings.
        /// </summary>
        [DispId(1907)]
        new string ConfigurationData { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1907)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1907)]
            set;
        }

        [DispId(1908)]
        new string SocketConfigurationData { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1908)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1908)]
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1909)]
        new void GetFirstFrequencyRange([In] ref short newToken, [In, MarshalAs(UnmanagedType.BStr)] ref string Description);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1910)]
        new void GetNextFrequencyRange([In] ref short newToken, [In, MarshalAs(UnmanagedType.BStr)] ref string Description);
        
        /// <summary>
        /// Returns a VARIANT built from the two short arguments; cast it to the CLR type the server
        /// returns, such as an array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1911)]
        new object ReadADCChannel([In] short numValue, [In] short numChannel);
        
        /// <summary>
        /// iDSP crosses as a COM interface pointer. A managed object passed here must be
        /// COM-visible, or a wrapper from another COM call, so the runtime can hand the server an
        /// IJYSystemReqd pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1912)]
        new void SetDSP([In, MarshalAs(UnmanagedType.Interface)] IJYSystemReqd iDSP);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1913)]
        new void SetZeroDCOffset();
        
        /// <summary>
        /// Returns a VARIANT_BOOL and writes a double and a short through out pointers. The out
        /// parameter named DCOffset is an output of this call only; it does not assign the DCOffset
        /// property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1914)]
        new bool Optimize(out double DCOffset, out short pgaGain);
        
        /// <summary>
        /// Returns a double, unlike the LastError property, which returns an HRESULT-typed int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1915)]
        new double GetLastErrorValue();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1916)]
        new void InitializePMT();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1917)]
        new void StartKinetics();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1918)]
        new void StopKinetics();
        
        /// <summary>
        /// Call this before ReadKineticsData and pass the count it returns. Both use short, so the
        /// count is at most 32767.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1919)]
        new void ReadKineticsDataCount(out short dataCount);
        
        /// <summary>
        /// kineticsData is out-only and gets a VARIANT, usually unboxed to an array of up to
        /// dataCount elements; cast it before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1920)]
        new void ReadKineticsData([In] short dataCount, [Out, MarshalAs(UnmanagedType.Struct)] out object kineticsData);

        /// <summary>
        /// The getter turns the VARIANT into a CLR object, so a SAFEARRAY arrives as a managed
        /// array. The setter boxes whatever is assigned, so assign the same array type that the
        /// getter returns.
        /// </summary>
        [DispId(1921)]
        new object SocketBrdScalesOffsets { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1921)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1921)]
            set;
        }

        [DispId(1922)]
        new object ControllerBrdScalesOffsets { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1922)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1922)]
            set;
        }

        [DispId(1923)]
        new string I2CAddress { 
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1923)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(1923)]
            set;
        }

        /// <summary>
        /// Turns one short into a double written through pVal; the result is returned through the
        /// out parameter, not as the method's return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1924)]
        new void ConvertDCOffset([In] short rawVal, out double pVal);
        
        /// <summary>
        /// Takes an int, the same type as the DiscThresh property, so a value read from that
        /// property can be passed here without conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1925)]
        new void SaveDiscThresh([In] int pVal);
    }
}
