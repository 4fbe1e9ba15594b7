/*
 * Wraps a creatable COM object so managed code can make one with `new` and call it through the
 * TalsaNix sample-changer interfaces. Every member is an extern stub that the runtime routes to
 * the COM object, matched by its DispId. Data crosses the boundary as the MarshalAs settings say:
 * strings as BSTR, object parameters as VARIANT, enums as their underlying integers, and bool as
 * VARIANT_BOOL. No member sets PreserveSig, so a failing HRESULT from the COM side is raised as a
 * COMException rather than returned. The class holds no managed state, and the declarations impose
 * no call order; any sequencing is up to the COM object.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;

namespace BeltaDex
{
	
	
	/// <summary>
	/// Class JYSampleChangerInterfaceClass
	/// </summary>
	[ComImport]
    [ComSourceInterfaces("TalsaNix._IJYDeviceReqdEvents, Interop.TalsaNix, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null\0\0")]
	[Guid("54A63560-2FB2-11D6-96B4-00B0D023FA85")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class JYSampleChangerInterfaceClass : TalsaNix.IJYSampleChangerReqd, JYSampleChangerInterface
	{
		
		/// <summary>
		/// Takes and returns nothing, so the only visible outcome is success, or a COMException
		/// carrying the failing HRESULT.
		/// </summary>
		[DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Load();
		
		/// <summary>
		/// Like Load, any effect stays on the COM side; a failure arrives only as an exception.
		/// </summary>
		[DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Save();
		
		/// <summary>
		/// Only the comm type and port number are required. Each omitted optional VARIANT is passed
		/// by C# as Type.Missing, which reaches COM as VT_ERROR holding DISP_E_PARAMNOTFOUND, the
		/// usual marker for an argument that was not supplied. The first parameter's name must be
		/// used exactly as written by any caller using named arguments.
		/// </summary>
		[DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OpenCommunicationsEx([In] TalsaNix.jyCommType __MIDL__IJYDeviceReqd0000, [In] int portNum, [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object devName, [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object bRate, [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object databits, [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object parityBits, [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object jy_pid_comm_stopbits);
		
		/// <summary>
		/// Takes no arguments, so every communication setting it uses is chosen inside the COM
		/// object rather than by the caller.
		/// </summary>
		[DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OpenCommunications();
		
		/// <summary>
		/// The string is copied into a BSTR for the call. When countToSend is omitted it goes
		/// across as Type.Missing, the same as the optional parameters of OpenCommunicationsEx.
		/// </summary>
		[DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SendString([In] [MarshalAs(UnmanagedType.BStr)] string stringToSend, [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object countToSend);
		
		/// <summary>
		/// charCount is passed by reference in both directions, so the caller's variable can hold a
		/// different value after the call. The returned BSTR becomes a managed string and is freed
		/// by the marshaller; a null BSTR comes back as null.
		/// </summary>
		[DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReadString([In, Out] ref int charCount);
		
		/// <summary>
		/// The getter and setter share DispId 7, which is how an IDispatch property is expressed:
		/// one id used with the property-get and property-put flags. The value travels as a BSTR in
		/// both directions.
		/// </summary>
		public virtual extern string PassThruSendTerminationCharacter
		{
			[DispId(7)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(7)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		/// <summary>
		/// Read-only: there is no setter, so assigning to it does not compile.
		/// </summary>
		public virtual extern string FirmwareVersion
		{
			[DispId(8)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// Read-only bool marshalled from VARIANT_BOOL, where any nonzero value reads as true.
		/// </summary>
		public virtual extern bool Emulating
		{
			[DispId(9)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}
		
		/// <summary>
		/// Read/write string property; both accessors use DispId 10 and marshal through BSTR.
		/// </summary>
		public virtual extern string Name
		{
			[DispId(10)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(10)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		/// <summary>
		/// Parameterless; whether it is valid before any open call is decided by the COM object,
		/// not by this declaration.
		/// </summary>
		[DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CloseCommunications();
		
		/// <summary>
		/// All three arguments are optional VARIANTs, so Initialize() with no arguments sends three
		/// Type.Missing values and leaves every choice to the COM object's defaults.
		/// </summary>
		[DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Initialize([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object forceInit, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object emulate, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object nonThreaded);
		
		/// <summary>
		/// UnmanagedType.Error marks the value as an HRESULT held in an int. Failure codes have the
		/// top bit set, so they read as negative numbers, while zero and positive values are
		/// success codes.
		/// </summary>
		public virtual extern int LastError
		{
			[DispId(13)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Error)]
			get;
		}
		
		/// <summary>
		/// Takes and returns nothing; a failing HRESULT becomes a COMException like every other
		/// member here.
		/// </summary>
		[DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Uninitialize();
		
		/// <summary>
		/// The setter is declared before the getter; order has no effect because both accessors
		/// share DispId 15. The enum crosses as its underlying integer.
		/// </summary>
		public virtual extern TalsaNix.jyErrDisplayMode ErrDisplayMode
		{
			[DispId(15)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
			[DispId(15)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}
		
		/// <summary>
		/// Read/write path string, passed as BSTR in both directions under DispId 18.
		/// </summary>
		public virtual extern string SupportFilesPath
		{
			[DispId(18)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(18)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		/// <summary>
		/// Returns a VARIANT as object, so the caller must cast it to whatever concrete type the
		/// COM side produced for the requested jyCommParamType.
		/// </summary>
		[DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ReadCommSetting([In] TalsaNix.jyCommParamType __MIDL__IJYDeviceReqd0001);
		
		/// <summary>
		/// newVal is boxed into a VARIANT whose type follows the boxed value: an int becomes VT_I4
		/// and a string VT_BSTR. The COM side therefore sees exactly the type the caller passed.
		/// </summary>
		[DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void UpdateCommSetting([In] TalsaNix.jyCommParamType __MIDL__IJYDeviceReqd0002, [In] [MarshalAs(UnmanagedType.Struct)] object newVal);
		
		/// <summary>
		/// Takes two port numbers and returns a VARIANT_BOOL converted to a managed bool.
		/// </summary>
		[DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool CheckLightPath([In] int inPort, [In] int outPort);
		
		/// <summary>
		/// length and txData are passed separately, and nothing on the managed side checks them
		/// against each other.
		/// </summary>
		[DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void WriteI2C([In] int i2cAddr, [In] int length, [In] [MarshalAs(UnmanagedType.Struct)] object txData);
		
		/// <summary>
		/// rxData is an out VARIANT, so its managed type depends on what the COM side fills in. For
		/// example, a SAFEARRAY of VT_UI1 arrives as a byte[].
		/// </summary>
		[DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ReadI2C([In] int i2cAddr, [In] int length, [MarshalAs(UnmanagedType.Struct)] out object rxData);
		
		/// <summary>
		/// Read-only bool that can be polled; it has no setter and no event of its own in this
		/// class.
		/// </summary>
		public virtual extern bool InitializeComplete
		{
			[DispId(24)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}
		
		/// <summary>
		/// Parameterless; any result shows only as success or a COMException.
		/// </summary>
		[DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ValidateHW();
		
		/// <summary>
		/// Read-only string property under DispId 26.
		/// </summary>
		public virtual extern string SerialNumber
		{
			[DispId(26)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// Returns a string and also fills four out ints, so a caller must supply four out
		/// variables, or discards (out _), even when only the string is needed.
		/// </summary>
		[DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetComponentVersion(out int major, out int minor, out int mini, out int buildNum);
		
		/// <summary>
		/// Reports its limit through an out parameter rather than a return value, so the call looks
		/// like DeviceMemorySlotsStringMaxLength(out int len).
		/// </summary>
		[DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DeviceMemorySlotsStringMaxLength(out int maxStringLen);
		
		/// <summary>
		/// Same out-parameter pattern as the length query, for the number of string slots.
		/// </summary>
		[DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DeviceMemorySlotsStringMaxCount(out int maxMemSlots);
		
		/// <summary>
		/// slotIndex is passed through unchecked; any range check against the slot count happens
		/// only on the COM side.
		/// </summary>
		[DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DeviceMemorySlotStringWrite([In] int slotIndex, [In] [MarshalAs(UnmanagedType.BStr)] string stringToWrite);
		
		/// <summary>
		/// Reads back a slot's string as BSTR; the index is not validated on the managed side.
		/// </summary>
		[DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DeviceMemorySlotStringRead([In] int slotIndex);
		
		/// <summary>
		/// Out-parameter count query for the float slots, mirroring the string slot count.
		/// </summary>
		[DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DeviceMemorySlotsFloatMaxCount(out int maxMemSlots);
		
		/// <summary>
		/// The value is a 32-bit float, so a double must be cast first. For example, 0.1 stored
		/// this way becomes about 0.100000001.
		/// </summary>
		[DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DeviceMemorySlotFloatWrite([In] int slotIndex, [In] float floatVal);
		
		/// <summary>
		/// Returns the slot as a 32-bit float; widening it to double keeps the float's rounding,
		/// not the original decimal.
		/// </summary>
		[DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern float DeviceMemorySlotFloatRead([In] int slotIndex);
		
		/// <summary>
		/// Parameterless call under DispId 100; its effect is entirely inside the COM object.
		/// </summary>
		[DispId(100)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Configure();
		
		/// <summary>
		/// Parameterless call under DispId 101, declared like Configure.
		/// </summary>
		[DispId(101)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Setup();
		
		/// <summary>
		/// Read/write string property under DispId 103, marshalled as BSTR.
		/// </summary>
		public virtual extern string Uniqueid
		{
			[DispId(103)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(103)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		/// <summary>
		/// Read-only enum property, returned as its underlying integer and converted to
		/// jyDeviceClass.
		/// </summary>
		public virtual extern TalsaNix.jyDeviceClass DeviceClass
		{
			[DispId(104)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}
		
		/// <summary>
		/// Read-only enum property under DispId 105, read the same way as DeviceClass.
		/// </summary>
		public virtual extern TalsaNix.jyDeviceType DeviceType
		{
			[DispId(105)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}
		
		/// <summary>
		/// Has the same signature as GetNextSupportedUnits, so the same variables can be reused
		/// across both. pStrVal is marked Optional but is an out parameter, so C# still requires an
		/// argument for it.
		/// </summary>
		[DispId(108)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetFirstSupportedUnits([In] TalsaNix.jyUnitsType unitsType, out TalsaNix.jyUnits pVal, [Optional] [MarshalAs(UnmanagedType.Struct)] out object pStrVal);
		
		/// <summary>
		/// Same shape as GetFirstSupportedUnits.
		/// </summary>
		[DispId(109)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetNextSupportedUnits([In] TalsaNix.jyUnitsType unitsType, out TalsaNix.jyUnits pVal, [Optional] [MarshalAs(UnmanagedType.Struct)] out object pStrVal);
		
		/// <summary>
		/// Returns the unit through out parameters rather than a return value; as with the
		/// enumeration calls, pStrVal still needs an out argument.
		/// </summary>
		[DispId(110)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetDefaultUnits([In] TalsaNix.jyUnitsType type, out TalsaNix.jyUnits pVal, [Optional] [MarshalAs(UnmanagedType.Struct)] out object pStrVal);
		
		/// <summary>
		/// Takes the units type and the new unit as plain enum values.
		/// </summary>
		[DispId(111)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetDefaultUnits([In] TalsaNix.jyUnitsType type, [In] TalsaNix.jyUnits newVal);
		
		/// <summary>
		/// The out interface pointer is wrapped in a runtime callable wrapper. The caller then
		/// holds a COM reference, which Marshal.ReleaseComObject can release early if needed.
		/// </summary>
		[DispId(112)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetConverterReference([MarshalAs(UnmanagedType.Interface)] out TalsaNix.IJYConverter pVal);
		
		/// <summary>
		/// Typed as object on both accessors, so any value set is boxed into a VARIANT, and any
		/// value read must be cast by the caller.
		/// </summary>
		public virtual extern object ControllerChannelIndex
		{
			[DispId(113)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[DispId(113)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
		
		/// <summary>
		/// Fills three out values at once: an enum token, a BSTR description and a double.
		/// GetNextControllerOperation has the identical signature.
		/// </summary>
		[DispId(114)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetFirstControllerOperation(out TalsaNix.jyKnownControllerSpecificOperations token, [MarshalAs(UnmanagedType.BStr)] out string Description, out double currentValue);
		
		/// <summary>
		/// Same out parameters as GetFirstControllerOperation.
		/// </summary>
		[DispId(115)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetNextControllerOperation(out TalsaNix.jyKnownControllerSpecificOperations token, [MarshalAs(UnmanagedType.BStr)] out string Description, out double currentValue);
		
		/// <summary>
		/// Sends the token and a double; there is no return value to confirm what the device
		/// accepted.
		/// </summary>
		[DispId(116)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetControllerOperationValue([In] TalsaNix.jyKnownControllerSpecificOperations token, [In] double newValue);
		
		/// <summary>
		/// Returns one double and fills lastSet with another, so each call yields two values.
		/// </summary>
		[DispId(117)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern double GetControllerOperationValue([In] TalsaNix.jyKnownControllerSpecificOperations token, out double lastSet);
		
		/// <summary>
		/// Takes the operation token and returns the answer as a bool from VARIANT_BOOL.
		/// </summary>
		[DispId(118)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool IsControllerOperationSupported([In] TalsaNix.jyKnownControllerSpecificOperations whichOperation);
		
		/// <summary>
		/// Returns an int and also fills the mode name through an out BSTR. GetNextOperatingMode
		/// has the same shape.
		/// </summary>
		[DispId(119)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int GetFirstOperatingMode([MarshalAs(UnmanagedType.BStr)] out string modeName);
		
		/// <summary>
		/// Same shape as GetFirstOperatingMode.
		/// </summary>
		[DispId(120)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int GetNextOperatingMode([MarshalAs(UnmanagedType.BStr)] out string modeName);
		
		/// <summary>
		/// Returns a VARIANT whose type depends on the mode asked for; the caller must cast it.
		/// </summary>
		[DispId(121)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOperatingModeValue([In] TalsaNix.jyDeviceOperatingMode whichOpMode);
		
		/// <summary>
		/// The new value is boxed into a VARIANT, so its COM type follows the managed type passed
		/// in.
		/// </summary>
		[DispId(122)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetOperatingModeValue([In] TalsaNix.jyDeviceOperatingMode whichOpMode, [In] [MarshalAs(UnmanagedType.Struct)] object newOpModeVal);
		
		/// <summary>
		/// Takes a mode and returns the answer as a bool from VARIANT_BOOL.
		/// </summary>
		[DispId(123)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool IsOperatingModeSupported([In] TalsaNix.jyDeviceOperatingMode opModeToCheck);
		
		/// <summary>
		/// The input trigger queries narrow step by step: addresses take no input, events take an
		/// address, and signal types take an address plus an event. Each step also returns a
		/// display string.
		/// </summary>
		[DispId(124)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetFirstSupportedInputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
		
		/// <summary>
		/// Same signature as the First variant, returning an address number and its string.
		/// </summary>
		[DispId(125)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetNextSupportedInputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
		
		/// <summary>
		/// Needs an address from the address queries and returns an event plus its display string.
		/// </summary>
		[DispId(126)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetFirstSupportedInputTriggerEvent([In] int trigAddress, out TalsaNix.jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
		
		/// <summary>
		/// Same signature as GetFirstSupportedInputTriggerEvent.
		/// </summary>
		[DispId(127)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetNextSupportedInputTriggerEvent([In] int trigAddress, out TalsaNix.jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
		
		[DispId(128)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetFirstSupportedInputTriggerSignalType([In] int trigAddress, [In] TalsaNix.jyTriggerEvent @event, out TalsaNix.jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
		
		/// <summary>
		/// Same signature as GetFirstSupportedInputTriggerSignalType.
		/// </summary>
		[DispId(129)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetNextSupportedInputTriggerSignalType([In] int trigAddress, [In] TalsaNix.jyTriggerEvent @event, out TalsaNix.jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
		
		/// <summary>
		/// Uses the same address, event and signal type triple that the Is...Supported and
		/// Is...Enabled queries take.
		/// </summary>
		[DispId(130)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void EnableInputTrigger([In] int trigAddress, [In] TalsaNix.jyTriggerEvent @event, [In] TalsaNix.jyTriggerSignalType sigType);
		
		/// <summary>
		/// Takes the same triple as EnableInputTrigger.
		/// </summary>
		[DispId(131)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DisableInputTrigger([In] int trigAddress, [In] TalsaNix.jyTriggerEvent @event, [In] TalsaNix.jyTriggerSignalType sigType);
		
		/// <summary>
		/// Takes no arguments, so it does not depend on the caller tracking which triples were
		/// enabled.
		/// </summary>
		[DispId(132)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DisableAllInputTriggers();
		
		/// <summary>
		/// Output triggers mirror the input ones: address, then event per address, then signal type
		/// per address and event.
		/// </summary>
		[DispId(133)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetFirstSupportedOutputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
		
		/// <summary>
		/// Same signature as GetFirstSupportedOutputTriggerAddress.
		/// </summary>
		[DispId(134)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetNextSupportedOutputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
		
		/// <summary>
		/// Takes an address and returns an output event plus its display string.
		/// </summary>
		[DispId(135)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetFirstSupportedOutputTriggerEvent([In] int trigAddress, out TalsaNix.jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
		
		/// <summary>
		/// Same signature as GetFirstSupportedOutputTriggerEvent.
		/// </summary>
		[DispId(136)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetNextSupportedOutputTriggerEvent([In] int trigAddress, out TalsaNix.jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
		
		/// <summary>
		/// Takes an address and an event and returns a signal type plus its display string.
		/// </summary>
		[DispId(137)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetFirstSupportedOutputTriggerSignalType([In] int trigAddress, [In] TalsaNix.jyTriggerEvent @event, out TalsaNix.jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
		
		/// <summary>
		/// Same signature as GetFirstSupportedOutputTriggerSignalType.
		/// </summary>
		[DispId(138)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetNextSupportedOutputTriggerSignalType([In] int trigAddress, [In] TalsaNix.jyTriggerEvent @event, out TalsaNix.jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
		
		/// <summary>
		/// Takes the same triple used by IsOutputTriggerSupported and IsOutputTriggerEnabled.
		/// </summary>
		[DispId(139)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void EnableOutputTrigger([In] int trigAddress, [In] TalsaNix.jyTriggerEvent @event, [In] TalsaNix.jyTriggerSignalType sigType);
		
		/// <summary>
		/// Takes the same triple as EnableOutputTrigger.
		/// </summary>
		[DispId(140)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DisableOutputTrigger([In] int trigAddress, [In] TalsaNix.jyTriggerEvent @event, [In] TalsaNix.jyTriggerSignalType sigType);
		
		/// <summary>
		/// Parameterless counterpart of DisableOutputTrigger.
		/// </summary>
		[DispId(141)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DisableAllOutputTriggers();
		
		/// <summary>
		/// Returns a VARIANT_BOOL for the given triple as a managed bool.
		/// </summary>
		[DispId(142)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool IsInputTriggerSupported([In] int trigAddress, [In] TalsaNix.jyTriggerEvent @event, [In] TalsaNix.jyTriggerSignalType sigType);
		
		/// <summary>
		/// Output counterpart of IsInputTriggerSupported, with identical parameters.
		/// </summary>
		[DispId(143)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool IsOutputTriggerSupported([In] int trigAddress, [In] TalsaNix.jyTriggerEvent @event, [In] TalsaNix.jyTriggerSignalType sigType);
		
		/// <summary>
		/// Returns the enabled state for one triple as a bool.
		/// </summary>
		[DispId(144)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool IsInputTriggerEnabled([In] int trigAddress, [In] TalsaNix.jyTriggerEvent @event, [In] TalsaNix.jyTriggerSignalType sigType);
		
		/// <summary>
		/// Output counterpart of IsInputTriggerEnabled.
		/// </summary>
		[DispId(145)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool IsOutputTriggerEnabled([In] int trigAddress, [In] TalsaNix.jyTriggerEvent @event, [In] TalsaNix.jyTriggerSignalType sigType);
		
		/// <summary>
		/// msToWait is an Optional int with no default given, so omitting it passes default(int):
		/// Shutdown() sends msToWait = 0.
		/// </summary>
		[DispId(146)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Shutdown([In] [Optional] int msToWait);
		
		/// <summary>
		/// Read/write string property under DispId 147, marshalled as BSTR.
		/// </summary>
		public virtual extern string Description
		{
			[DispId(147)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(147)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		/// <summary>
		/// Returns a VARIANT as object; the caller casts it according to the property requested.
		/// </summary>
		[DispId(148)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDeviceConfigProperty([In] TalsaNix.jyDeviceConfigProperty property);
		
		/// <summary>
		/// newVal is required; newVal2 to newVal4 may be omitted and then arrive as Type.Missing.
		/// </summary>
		[DispId(149)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetDeviceConfigProperty([In] TalsaNix.jyDeviceConfigProperty property, [In] [MarshalAs(UnmanagedType.Struct)] object newVal, [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object newVal2, [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object newVal3, [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object newVal4);
		
		/// <summary>
		/// The address is passed as a VARIANT, so its COM type follows the boxed managed value.
		/// </summary>
		[DispId(150)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetDeviceAddress([In] [MarshalAs(UnmanagedType.Struct)] object newAddress);
		
		/// <summary>
		/// Returns the address through an out VARIANT instead of a return value.
		/// </summary>
		[DispId(151)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetDeviceAddress([MarshalAs(UnmanagedType.Struct)] out object devAddress);
		
		/// <summary>
		/// Parameterless; the call returns once the COM method returns, with any failure raised as
		/// a COMException.
		/// </summary>
		[DispId(152)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RebootDevice();
		
		/// <summary>
		/// Returns a bool from VARIANT_BOOL with no arguments.
		/// </summary>
		[DispId(153)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool CanDeviceChangeAddress();
		
		/// <summary>
		/// Takes five ints and a ref VARIANT. data is marshalled in both directions, so after the
		/// call the caller's variable may refer to a different object than the one passed in.
		/// </summary>
		[DispId(154)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void TalkUSB([In] int request, [In] int index, [In] int value, [In] int length, [In] int direction, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object data);
		
		/// <summary>
		/// Parameterless call under DispId 155.
		/// </summary>
		[DispId(155)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SoftwareAssertHardwareTrigger();
		
		/// <summary>
		/// Read-only enum; the accessory members use DispIds in the 700 range.
		/// </summary>
		public virtual extern TalsaNix.jyAccessoryClass AccessoryClass
		{
			[DispId(700)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}
		
		/// <summary>
		/// Read-only enum property under DispId 701.
		/// </summary>
		public virtual extern TalsaNix.jyAccessoryType AccessoryType
		{
			[DispId(701)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}
		
		/// <summary>
		/// Read-only bool from VARIANT_BOOL, readable by polling.
		/// </summary>
		public virtual extern bool AccessoryBusy
		{
			[DispId(702)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}
		
		/// <summary>
		/// Read-only bool under DispId 703, read the same way as AccessoryBusy.
		/// </summary>
		public virtual extern bool AccessoryReady
		{
			[DispId(703)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}
		
		/// <summary>
		/// devNum is optional, so SetIndexPosition(3) sends 3 with Type.Missing for devNum.
		/// </summary>
		[DispId(800)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetIndexPosition([In] int newVal, [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object devNum);
		
		/// <summary>
		/// The position comes back through an out int, and devNum may be omitted, so
		/// GetIndexPosition(out int pos) is a complete call.
		/// </summary>
		[DispId(801)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetIndexPosition(out int pVal, [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object devNum);
		
		/// <summary>
		/// Same pattern as GetIndexPosition: an out int plus an optional devNum.
		/// </summary>
		[DispId(802)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetIndexMinPosition(out int pVal, [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object devNum);
		
		/// <summary>
		/// Same pattern as GetIndexMinPosition.
		/// </summary>
		[DispId(803)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetIndexMaxPosition(out int pVal, [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object devNum);
		
		/// <summary>
		/// info is an out VARIANT whose type is set by the COM side; the caller must cast it.
		/// </summary>
		[DispId(804)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetExtendedPositionInfo([In] int whichPosition, [MarshalAs(UnmanagedType.Struct)] out object info);
		
		/// <summary>
		/// info is boxed into a VARIANT from whatever managed value the caller passes.
		/// </summary>
		[DispId(805)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetExtendedPositionInfo([In] int whichPosition, [In] [MarshalAs(UnmanagedType.Struct)] object info);
		
		/// <summary>
		/// If the argument is itself a COM wrapper, its underlying interface pointer is passed; if
		/// it is a managed implementation, the runtime exposes it to COM through a COM callable
		/// wrapper.
		/// </summary>
		[DispId(1300)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetDSP([In] [MarshalAs(UnmanagedType.Interface)] TalsaNix.IJYSystemReqd iDSP);
		
		/// <summary>
		/// Maps an int position to a jySampleIndex enum value returned as its underlying integer.
		/// </summary>
		[DispId(1301)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern TalsaNix.jySampleIndex GetSampleType([In] int samplePos);
		
		/// <summary>
		/// Parameterless; any result is seen only as success or a COMException.
		/// </summary>
		[DispId(1303)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Calibrate();
	}
}
