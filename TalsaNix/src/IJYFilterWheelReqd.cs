/*
 * Declares, for the .NET runtime, a COM interface of a filter-wheel device object, so that managed
 * code can drive a native component through a runtime-callable wrapper. The interface holds no
 * code or state of its own. ComImport and InternalCall send each call to the COM object, so open
 * connections, settings and enumeration positions all live in that object. Members can be reached
 * early-bound through the vtable, where declaration order sets the slot, or late-bound through
 * IDispatch by their DispId numbers. Strings cross as BSTRs and object-typed values as VARIANTs.
 */
namespace TalsaNix {
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport tells the runtime that no managed implementation exists. A cast to this type
    /// queries the COM object for the interface, and calls go through the native vtable. In a
    /// ComImport interface, inherited members do not contribute vtable slots. Any member the native
    /// interface inherits must therefore be declared again here, in native vtable order. Inserting,
    /// removing or reordering a member shifts every later slot, and early-bound calls then reach
    /// the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("BE039FA4-9BE7-4881-A2A1-2204CFC21B12")]
    public interface IJYFilterWheelReqd : IJYAccIndexReqd {
        
        /// <summary>
        /// With no InterfaceType attribute, the interface is treated as dual. Its first declared
        /// member therefore takes the vtable slot right after the three IUnknown and four IDispatch
        /// methods, and each later member follows in declaration order. None of these signatures
        /// use PreserveSig, so a failing HRESULT from the native side reaches managed callers as an
        /// exception, not as a return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Load();
        
        /// <summary>
        /// Same empty signature as Load. Nothing passes in or out, so whatever it stores comes from
        /// state inside the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Save();
        
        /// <summary>
        /// Only the communication type and the port number are required. The other five parameters
        /// are optional VARIANTs. When a C# caller leaves one out, Type.Missing is passed, and it
        /// arrives natively as a VT_ERROR VARIANT holding DISP_E_PARAMNOTFOUND. This lets the
        /// native side tell an omitted setting from one that was supplied. A supplied value keeps
        /// its boxed type, for example VT_I4 for an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenCommunicationsEx([System.Runtime.InteropServices.InAttribute()] jyCommType __MIDL__IJYDeviceReqd0000, [System.Runtime.InteropServices.InAttribute()] int portNum, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object devName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object bRate, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object databits, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object parityBits, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object jy_pid_comm_stopbits);
        
        /// <summary>
        /// Parameterless form beside OpenCommunicationsEx. It passes no port or line settings, so
        /// any settings it uses must come from state the COM object already holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenCommunications();
        
        /// <summary>
        /// The string crosses as a BSTR, which carries its own length, so embedded zero characters
        /// survive marshaling. countToSend is an optional VARIANT. If it is omitted, the native
        /// side gets the missing-argument marker instead of a number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SendString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string stringToSend, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object countToSend);
        
        /// <summary>
        /// charCount is passed by reference with both In and Out. The caller's value goes to the
        /// native side, and whatever the native side writes back replaces it when the call returns.
        /// The returned BSTR is copied into a new managed string, and the marshaler frees the
        /// native copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ReadString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int charCount);
        
        /// <summary>
        /// Read-write string property. The getter and setter share DispId 7 because IDispatch tells
        /// property get from property put by invoke kind, not by id. In the vtable the getter comes
        /// before the setter, matching their order here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        string PassThruSendTerminationCharacter {
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The param-targeted attributes apply to the implicit value parameter, so an assigned
            // string is marshaled in as a BSTR.
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read-only: only a getter is declared, so an assignment from managed code does not
        /// compile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        string FirmwareVersion {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// A bool without a MarshalAs attribute in a COM interface uses the default VARIANT_BOOL
        /// form. The native side gives -1 for true and 0 for false, and the marshaler turns that
        /// into a managed bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        bool Emulating {
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-write BSTR property. Its getter and setter occupy two consecutive vtable slots in
        /// the order shown.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        string Name {
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Takes no arguments, so whatever connection it acts on is identified by state inside the
        /// COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CloseCommunications();
        
        /// <summary>
        /// All three arguments are optional VARIANTs that accept any boxed value. Each one left out
        /// is sent as Type.Missing, which the native side sees as a VT_ERROR VARIANT with
        /// DISP_E_PARAMNOTFOUND. The method returns nothing, so a failure shows up only as an
        /// exception raised from the returned HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Initialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object forceInit, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object emulate, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object nonThreaded);
        
        /// <summary>
        /// MarshalAs Error marks the value as an HRESULT-style 32-bit code. It comes back as an
        /// ordinary int and is never turned into an exception, so callers must compare it
        /// themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        int LastError {
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)]
            get;
        }
        
        /// <summary>
        /// No arguments and no result; a failing HRESULT surfaces as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Uninitialize();
        
        /// <summary>
        /// Enum-typed property. Enums cross as their underlying integer value with no range check,
        /// so a number outside the declared members passes through in either direction.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        jyErrDisplayMode ErrDisplayMode {
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The DispId jumps from 15 to 18. Dispatch ids need not be consecutive. Late-bound calls
        /// only need them to match what the native object reports, while vtable slots follow
        /// declaration order regardless.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        string SupportFilesPath {
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Returns a VARIANT, which the marshaler turns into the matching boxed managed value:
        /// VT_I4 becomes an int and VT_BSTR becomes a string. Callers must cast according to the
        /// setting they asked for.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ReadCommSetting([System.Runtime.InteropServices.InAttribute()] jyCommParamType __MIDL__IJYDeviceReqd0001);
        
        /// <summary>
        /// newVal is marshaled as a VARIANT whose type follows the boxed managed value, for example
        /// VT_I4 for a boxed int or VT_R8 for a boxed double. The caller's choice of boxed type
        /// therefore decides what the native side receives.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UpdateCommSetting([System.Runtime.InteropServices.InAttribute()] jyCommParamType __MIDL__IJYDeviceReqd0002, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal);
        
        /// <summary>
        /// Two integer ports in and a VARIANT_BOOL result out, converted to a managed bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CheckLightPath([System.Runtime.InteropServices.InAttribute()] int inPort, [System.Runtime.InteropServices.InAttribute()] int outPort);
        
        /// <summary>
        /// txData travels as a VARIANT, and a managed array inside it is marshaled as a SAFEARRAY.
        /// length is a separate int, and the marshaler does not compare it with the array's size.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WriteI2C([System.Runtime.InteropServices.InAttribute()] int i2cAddr, [System.Runtime.InteropServices.InAttribute()] int length, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object txData);
        
        /// <summary>
        /// rxData is out-only, so nothing is sent in. Whatever VARIANT the native side fills is
        /// converted and assigned after the call; a SAFEARRAY becomes a managed array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReadI2C([System.Runtime.InteropServices.InAttribute()] int i2cAddr, [System.Runtime.InteropServices.InAttribute()] int length, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object rxData);
        
        /// <summary>
        /// Read-only bool property, marshaled as VARIANT_BOOL like the other bool members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        bool InitializeComplete {
            [System.Runtime.InteropServices.DispIdAttribute(24)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Takes and returns nothing; its outcome is visible only through an exception on a failing
        /// HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ValidateHW();
        
        /// <summary>
        /// Read-only BSTR property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        string SerialNumber {
            [System.Runtime.InteropServices.DispIdAttribute(26)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Four numbers come back through out ints, which need no starting value because nothing is
        /// copied in. In the native signature the returned string is the trailing out-retval
        /// parameter. Because PreserveSig is not used, it appears in managed code as the method's
        /// return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetComponentVersion(out int major, out int minor, out int mini, out int buildNum);
        
        /// <summary>
        /// Reports its figure through an out parameter rather than a return value, so the native
        /// method has no retval parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeviceMemorySlotsStringMaxLength(out int maxStringLen);
        
        /// <summary>
        /// Gives the count for the string slots, again through an out parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeviceMemorySlotsStringMaxCount(out int maxMemSlots);
        
        /// <summary>
        /// slotIndex and the BSTR go to the native object unchanged. No bounds check against the
        /// figures from the two preceding methods happens in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeviceMemorySlotStringWrite([System.Runtime.InteropServices.InAttribute()] int slotIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string stringToWrite);
        
        /// <summary>
        /// Reads one string slot by index; the returned BSTR becomes a new managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string DeviceMemorySlotStringRead([System.Runtime.InteropServices.InAttribute()] int slotIndex);
        
        /// <summary>
        /// Slot count for float values, reported separately from the string slot count.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeviceMemorySlotsFloatMaxCount(out int maxMemSlots);
        
        /// <summary>
        /// floatVal is a 32-bit single on both sides, so it crosses without conversion. A double
        /// passed by a caller narrows to float before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeviceMemorySlotFloatWrite([System.Runtime.InteropServices.InAttribute()] int slotIndex, [System.Runtime.InteropServices.InAttribute()] float floatVal);
        
        /// <summary>
        /// Returns a 32-bit float directly as the method result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        float DeviceMemorySlotFloatRead([System.Runtime.InteropServices.InAttribute()] int slotIndex);
        
        /// <summary>
        /// DispIds move from 34 to 100 here. Only late-bound calls depend on these numbers;
        /// early-bound calls use declaration order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Configure();
        
        /// <summary>
        /// Parameterless like Configure; any state it changes lives in the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Setup();
        
        /// <summary>
        /// Read-write BSTR property under DispId 103.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        string Uniqueid {
            [System.Runtime.InteropServices.DispIdAttribute(103)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(103)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read-only enum property, passed as its underlying integer with no range check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        jyDeviceClass DeviceClass {
            [System.Runtime.InteropServices.DispIdAttribute(104)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only enum property like DeviceClass; an unlisted native value arrives as an
        /// undefined enum value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        jyDeviceType DeviceType {
            [System.Runtime.InteropServices.DispIdAttribute(105)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// No cursor argument is passed, so the position reached by this First/Next pair is kept
        /// inside the COM object. Two callers enumerating on the same object at once share that
        /// position. pVal returns the units as an enum, and pStrVal returns an out VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetFirstSupportedUnits([System.Runtime.InteropServices.InAttribute()] jyUnitsType unitsType, out jyUnits pVal, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pStrVal);
        
        /// <summary>
        /// Same parameter list as GetFirstSupportedUnits. The signature has no end-of-list result,
        /// so the end is signaled only by what the native object returns or by a COMException from
        /// a failing HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetNextSupportedUnits([System.Runtime.InteropServices.InAttribute()] jyUnitsType unitsType, out jyUnits pVal, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pStrVal);
        
        /// <summary>
        /// Like the enumeration pair, it returns both an enum value and an out VARIANT, but for the
        /// one default of the given units type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetDefaultUnits([System.Runtime.InteropServices.InAttribute()] jyUnitsType type, out jyUnits pVal, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pStrVal);
        
        /// <summary>
        /// Sends a units type and an enum value, both as plain integers with no range check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDefaultUnits([System.Runtime.InteropServices.InAttribute()] jyUnitsType type, [System.Runtime.InteropServices.InAttribute()] jyUnits newVal);
        
        /// <summary>
        /// UnmanagedType.Interface returns a COM interface pointer, which the runtime wraps as
        /// IJYConverter. The wrapper keeps a reference on the native object until it is collected
        /// or released with Marshal.ReleaseComObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetConverterReference([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IJYConverter pVal);
        
        /// <summary>
        /// Object-typed property marshaled as a VARIANT in both directions. Any boxed value can be
        /// assigned, and reads return whatever type the native side stored.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        object ControllerChannelIndex {
            [System.Runtime.InteropServices.DispIdAttribute(113)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(113)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Three out values per step: a token, a BSTR description and a double. As with the other
        /// First/Next pairs, the iteration position is held by the COM object, not by any argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetFirstControllerOperation(out jyKnownControllerSpecificOperations token, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description, out double currentValue);
        
        /// <summary>
        /// Same outs as GetFirstControllerOperation, continuing from the position that the COM
        /// object holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetNextControllerOperation(out jyKnownControllerSpecificOperations token, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description, out double currentValue);
        
        /// <summary>
        /// Token and value go in as an enum integer and a 64-bit double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetControllerOperationValue([System.Runtime.InteropServices.InAttribute()] jyKnownControllerSpecificOperations token, [System.Runtime.InteropServices.InAttribute()] double newValue);
        
        /// <summary>
        /// Produces two doubles in one call: one as the return value and one written through
        /// lastSet.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetControllerOperationValue([System.Runtime.InteropServices.InAttribute()] jyKnownControllerSpecificOperations token, out double lastSet);
        
        /// <summary>
        /// The token goes in as an integer; a VARIANT_BOOL result comes back as a managed bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsControllerOperationSupported([System.Runtime.InteropServices.InAttribute()] jyKnownControllerSpecificOperations whichOperation);
        
        /// <summary>
        /// Unlike the other First/Next pairs here, this one returns an int as the method result and
        /// the mode name through an out BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetFirstOperatingMode([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string modeName);
        
        /// <summary>
        /// Same shape as GetFirstOperatingMode, continuing from the position held in the COM
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetNextOperatingMode([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string modeName);
        
        /// <summary>
        /// Returns a VARIANT converted to a boxed managed value, whose type depends on the mode
        /// asked for.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOperatingModeValue([System.Runtime.InteropServices.InAttribute()] jyDeviceOperatingMode whichOpMode);
        
        /// <summary>
        /// newOpModeVal is sent as a VARIANT typed by the boxed value the caller passes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(122)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOperatingModeValue([System.Runtime.InteropServices.InAttribute()] jyDeviceOperatingMode whichOpMode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newOpModeVal);
        
        /// <summary>
        /// VARIANT_BOOL result converted to a managed bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(123)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsOperatingModeSupported([System.Runtime.InteropServices.InAttribute()] jyDeviceOperatingMode opModeToCheck);
        
        /// <summary>
        /// Start of three nested input-trigger enumerations that narrow step by step. Addresses
        /// need no input, events need an address, and signal types need an address and an event.
        /// Listing every combination therefore nests the loops in that order, feeding each level's
        /// result into the next.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(124)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetFirstSupportedInputTriggerAddress(out int trigAddress, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// Continues the address enumeration. It returns both a numeric address and its BSTR text.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetNextSupportedInputTriggerAddress(out int trigAddress, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// Enumerates events for the trigAddress given, which comes from the address enumeration
        /// above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetFirstSupportedInputTriggerEvent([System.Runtime.InteropServices.InAttribute()] int trigAddress, out jyTriggerEvent eventPtr, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        /// <summary>
        /// Same parameters as GetFirstSupportedInputTriggerEvent, continuing for the same address.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetNextSupportedInputTriggerEvent([System.Runtime.InteropServices.InAttribute()] int trigAddress, out jyTriggerEvent eventPtr, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        [System.Runtime.InteropServices.DispIdAttribute(128)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetFirstSupportedInputTriggerSignalType([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// Continues the signal-type enumeration for the given address and event.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(129)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetNextSupportedInputTriggerSignalType([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// Takes the same address, event and signal-type triple that the enumerations produce and
        /// that IsInputTriggerSupported checks.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(130)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnableInputTrigger([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, [System.Runtime.InteropServices.InAttribute()] jyTriggerSignalType sigType);
        
        /// <summary>
        /// Same triple as EnableInputTrigger.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(131)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DisableInputTrigger([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, [System.Runtime.InteropServices.InAttribute()] jyTriggerSignalType sigType);
        
        /// <summary>
        /// No arguments, so it acts on whatever input triggers the COM object has recorded as
        /// enabled.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(132)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DisableAllInputTriggers();
        
        /// <summary>
        /// The output-trigger members repeat the input-trigger layout. Addresses, then events per
        /// address, then signal types per address and event, each with a numeric value and its BSTR
        /// text.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(133)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetFirstSupportedOutputTriggerAddress(out int trigAddress, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// Continues the output address enumeration held in the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(134)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetNextSupportedOutputTriggerAddress(out int trigAddress, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigAddressString);
        
        /// <summary>
        /// Enumerates output events for one address.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(135)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetFirstSupportedOutputTriggerEvent([System.Runtime.InteropServices.InAttribute()] int trigAddress, out jyTriggerEvent eventPtr, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        /// <summary>
        /// Same parameters as GetFirstSupportedOutputTriggerEvent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(136)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetNextSupportedOutputTriggerEvent([System.Runtime.InteropServices.InAttribute()] int trigAddress, out jyTriggerEvent eventPtr, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigEventString);
        
        /// <summary>
        /// Needs both an address and an event, like its input counterpart.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(137)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetFirstSupportedOutputTriggerSignalType([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// Continues the output signal-type enumeration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(138)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetNextSupportedOutputTriggerSignalType([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string trigSigTypeString);
        
        /// <summary>
        /// Takes the address, event and signal-type triple found through the output enumerations.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(139)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnableOutputTrigger([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, [System.Runtime.InteropServices.InAttribute()] jyTriggerSignalType sigType);
        
        /// <summary>
        /// Same triple as EnableOutputTrigger.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(140)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DisableOutputTrigger([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, [System.Runtime.InteropServices.InAttribute()] jyTriggerSignalType sigType);
        
        /// <summary>
        /// Parameterless output counterpart of DisableAllInputTriggers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(141)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DisableAllOutputTriggers();
        
        /// <summary>
        /// Checks one input triple and returns VARIANT_BOOL as a managed bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(142)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsInputTriggerSupported([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, [System.Runtime.InteropServices.InAttribute()] jyTriggerSignalType sigType);
        
        /// <summary>
        /// Output counterpart of IsInputTriggerSupported with the same triple.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(143)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsOutputTriggerSupported([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, [System.Runtime.InteropServices.InAttribute()] jyTriggerSignalType sigType);
        
        /// <summary>
        /// Same triple and result type as the support checks, but declared as a separate method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(144)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsInputTriggerEnabled([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, [System.Runtime.InteropServices.InAttribute()] jyTriggerSignalType sigType);
        
        /// <summary>
        /// Output counterpart of IsInputTriggerEnabled.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(145)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsOutputTriggerEnabled([System.Runtime.InteropServices.InAttribute()] int trigAddress, [System.Runtime.InteropServices.InAttribute()] jyTriggerEvent @event, [System.Runtime.InteropServices.InAttribute()] jyTriggerSignalType sigType);
        
        /// <summary>
        /// msToWait is an int marked Optional with no default value. Because it is not
        /// object-typed, a C# caller who omits it passes 0, not a missing-argument marker.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(146)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Shutdown([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int msToWait);
        
        /// <summary>
        /// Read-write BSTR property with DispId 147 on both accessors.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(147)]
        string Description {
            [System.Runtime.InteropServices.DispIdAttribute(147)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(147)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Returns a VARIANT converted to a boxed managed value, whose type depends on the property
        /// asked for.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(148)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetDeviceConfigProperty([System.Runtime.InteropServices.InAttribute()] jyDeviceConfigProperty property);
        
        /// <summary>
        /// newVal is required, while newVal2 to newVal4 are optional VARIANTs. Omitted ones arrive
        /// natively as VT_ERROR DISP_E_PARAMNOTFOUND, so the native side can tell how many were
        /// supplied.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(149)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDeviceConfigProperty([System.Runtime.InteropServices.InAttribute()] jyDeviceConfigProperty property, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal2, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal3, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal4);
        
        /// <summary>
        /// The address is sent as a VARIANT typed by the boxed value passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(150)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDeviceAddress([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newAddress);
        
        /// <summary>
        /// devAddress is out-only; the VARIANT the native side fills is converted and assigned
        /// after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(151)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetDeviceAddress([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object devAddress);
        
        /// <summary>
        /// Takes and returns nothing; a failing HRESULT becomes an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(152)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RebootDevice();
        
        /// <summary>
        /// VARIANT_BOOL result converted to a managed bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(153)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CanDeviceChangeAddress();
        
        /// <summary>
        /// data is a ref VARIANT marked In and Out, so it goes both ways: the caller's value is
        /// sent, then replaced by what the native side leaves there. request, index, value, length
        /// and direction are plain ints, and the marshaler does not check length against the
        /// contents of data.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(154)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TalkUSB([System.Runtime.InteropServices.InAttribute()] int request, [System.Runtime.InteropServices.InAttribute()] int index, [System.Runtime.InteropServices.InAttribute()] int value, [System.Runtime.InteropServices.InAttribute()] int length, [System.Runtime.InteropServices.InAttribute()] int direction, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object data);
        
        /// <summary>
        /// No arguments; any trigger it asserts is chosen by state in the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(155)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SoftwareAssertHardwareTrigger();
        
        /// <summary>
        /// Accessory members use DispIds from 700 and indexing members from 800. Their vtable slots
        /// still follow their place in this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(700)]
        jyAccessoryClass AccessoryClass {
            [System.Runtime.InteropServices.DispIdAttribute(700)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only enum property, passed as an integer with no range check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(701)]
        jyAccessoryType AccessoryType {
            [System.Runtime.InteropServices.DispIdAttribute(701)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only VARIANT_BOOL property. It is read separately from AccessoryReady, and nothing
        /// here ties the two values together.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(702)]
        bool AccessoryBusy {
            [System.Runtime.InteropServices.DispIdAttribute(702)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only VARIANT_BOOL property with DispId 703.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(703)]
        bool AccessoryReady {
            [System.Runtime.InteropServices.DispIdAttribute(703)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// newVal is a plain int. devNum is an optional VARIANT, and leaving it out sends the
        /// missing-argument marker so the native side can tell it was not given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(800)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetIndexPosition([System.Runtime.InteropServices.InAttribute()] int newVal, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object devNum);
        
        /// <summary>
        /// The position comes back through an out int, not as a return value. devNum is optional as
        /// in SetIndexPosition.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(801)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetIndexPosition(out int pVal, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object devNum);
        
        /// <summary>
        /// Lower bound reported through an out int. Nothing in this interface checks
        /// SetIndexPosition against it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(802)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetIndexMinPosition(out int pVal, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object devNum);
        
        /// <summary>
        /// Upper bound reported through an out int, with the same optional devNum.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(803)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetIndexMaxPosition(out int pVal, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object devNum);
        
        /// <summary>
        /// info is out-only: a VARIANT is filled by the native side for the given position and
        /// converted after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(804)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetExtendedPositionInfo([System.Runtime.InteropServices.InAttribute()] int whichPosition, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object info);
        
        /// <summary>
        /// info goes in as a VARIANT typed by the boxed value the caller passes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetExtendedPositionInfo([System.Runtime.InteropServices.InAttribute()] int whichPosition, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object info);
        
        /// <summary>
        /// The index goes in; a BSTR description and two 64-bit doubles come out. Doubles have the
        /// same size on both sides, so the values cross unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1100)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetFilterInfo([System.Runtime.InteropServices.InAttribute()] int index, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description, out double min_wl, out double max_wl);
        
        /// <summary>
        /// Takes as inputs the same four values that GetFilterInfo returns. min_wl and max_wl are
        /// passed as given, with no ordering check in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1101)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetFilterInfo([System.Runtime.InteropServices.InAttribute()] int index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Description, [System.Runtime.InteropServices.InAttribute()] double min_wl, [System.Runtime.InteropServices.InAttribute()] double max_wl);
    }
}
