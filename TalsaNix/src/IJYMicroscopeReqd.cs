/*
 * Declares a COM interface through which managed code drives a native object for a device with
 * stage movement, camera, objective and pinhole settings, alongside general device, communication,
 * trigger and accessory members. Every member is forwarded by the runtime to the COM object, so
 * nothing here has a managed body. Strings cross as BSTR, loosely typed values as VARIANTs held in
 * object, and enums as their underlying integers. The declarations fall into dispatch-id ranges
 * 1–155, 700–703 and 2300–2343, and ids, declaration order and marshalling attributes together
 * form the contract with the native side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TalsaNix
{
	/// <summary>
	/// The Guid is the interface id passed to QueryInterface when a COM object is cast to this
	/// type, so it must match what the native class implements or the cast throws
	/// InvalidCastException. TypeLibType 4160 is FDual (0x40) plus FDispatchable (0x1000), so calls
	/// may go through the vtable or through IDispatch. Although the interface derives from
	/// IJYAccessoryReqd, a ComImport interface gets vtable slots only from its own declarations, in
	/// order. That is why general members are declared again here, and why inserting, removing or
	/// reordering any member shifts every later slot.
	/// </summary>
	[Guid("E56A6CBD-1D3A-4FB4-8BCC-83C9D1E3F453")]
	[TypeLibType(4160)]
	[ComImport]
	public interface IJYMicroscopeReqd : IJYAccessoryReqd
	{
		/// <summary>
		/// Each DispId is the number IDispatch late binding uses to find the member, and
		/// InternalCall marks the method as having no managed body for the runtime to run.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Load();
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Save();
		/// <summary>
		/// Only commType and portNum are required. Each of the five trailing VARIANTs that a C#
		/// caller leaves out arrives as Type.Missing, which the marshaller sends as VT_ERROR with
		/// DISP_E_PARAMNOTFOUND.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OpenCommunicationsEx([In] jyCommType commType, [In] int portNum, [In][Optional][MarshalAs(UnmanagedType.Struct)] object devName, [In][Optional][MarshalAs(UnmanagedType.Struct)] object bRate, [In][Optional][MarshalAs(UnmanagedType.Struct)] object databits, [In][Optional][MarshalAs(UnmanagedType.Struct)] object parityBits, [In][Optional][MarshalAs(UnmanagedType.Struct)] object jy_pid_comm_stopbits);
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OpenCommunications();
		/// <summary>
		/// countToSend is an optional VARIANT, so an omitted count reaches the native side as a
		/// not-supplied marker rather than as zero.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SendString([In][MarshalAs(UnmanagedType.BStr)] string stringToSend, [In][Optional][MarshalAs(UnmanagedType.Struct)] object countToSend);
		/// <summary>
		/// charCount is sent in and copied back, so whatever the native side writes replaces the
		/// caller's variable. The returned BSTR is converted to a managed string and freed by the
		/// marshaller.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string ReadString([In][Out] ref int charCount);
		/// <summary>
		/// The getter and setter share DispId 7, and IDispatch tells them apart by the property-get
		/// and property-put flags rather than by id.
		/// </summary>
		[DispId(7)]
		string PassThruSendTerminationCharacter
		{
			[DispId(7)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(7)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// There is no setter, so assigning this property does not compile.
		/// </summary>
		[DispId(8)]
		string FirmwareVersion
		{
			[DispId(8)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// For a COM interface, bool marshals as a 2-byte VARIANT_BOOL, where -1 is true and 0 is
		/// false.
		/// </summary>
		[DispId(9)]
		bool Emulating
		{
			[DispId(9)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(10)]
		string Name
		{
			[DispId(10)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(10)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// It takes no arguments, so any outcome other than success can come back only as a failing
		/// HRESULT, which the runtime turns into a COMException.
		/// </summary>
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CloseCommunications();
		/// <summary>
		/// All three arguments are optional VARIANTs, so Initialize() with none supplied is a valid
		/// call.
		/// </summary>
		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Initialize([In][Optional][MarshalAs(UnmanagedType.Struct)] object forceInit, [In][Optional][MarshalAs(UnmanagedType.Struct)] object emulate, [In][Optional][MarshalAs(UnmanagedType.Struct)] object nonThreaded);
		/// <summary>
		/// MarshalAs Error hands back the HRESULT as a plain int instead of raising an exception.
		/// For example, E_FAIL (0x80004005) reads as -2147467259.
		/// </summary>
		[DispId(13)]
		int LastError
		{
			[DispId(13)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Error)]
			get;
		}
		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Uninitialize();
		/// <summary>
		/// Enums cross as their underlying integer, so a value outside the declared members still
		/// passes through unchanged.
		/// </summary>
		[DispId(15)]
		jyErrDisplayMode ErrDisplayMode
		{
			[DispId(15)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(15)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// Dispatch ids need not be contiguous. Here the numbering moves from 15 to 18, and only
		/// the exact value matters to late binding.
		/// </summary>
		[DispId(18)]
		string SupportFilesPath
		{
			[DispId(18)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(18)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// The result is a VARIANT unboxed into object, so the caller must test its runtime type. A
		/// VT_I4, for example, arrives as a boxed int.
		/// </summary>
		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ReadCommSetting([In] jyCommParamType paramType);
		/// <summary>
		/// newVal goes out as a VARIANT built from the managed value's type, so passing an int
		/// versus a string yields different VARIANT types on the native side.
		/// </summary>
		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateCommSetting([In] jyCommParamType paramType, [In][MarshalAs(UnmanagedType.Struct)] object newVal);
		/// <summary>
		/// Two integer port numbers go in, and a VARIANT_BOOL comes back as bool.
		/// </summary>
		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CheckLightPath([In] int inPort, [In] int outPort);
		/// <summary>
		/// txData is a VARIANT, so a managed array goes out as a SAFEARRAY inside it. A byte[]
		/// becomes VT_ARRAY|VT_UI1.
		/// </summary>
		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void WriteI2C([In] int i2cAddr, [In] int length, [In][MarshalAs(UnmanagedType.Struct)] object txData);
		/// <summary>
		/// rxData is out without In, so the caller's old value is never sent, and the VARIANT the
		/// native side fills replaces the variable on return.
		/// </summary>
		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ReadI2C([In] int i2cAddr, [In] int length, [MarshalAs(UnmanagedType.Struct)] out object rxData);
		/// <summary>
		/// This is read-only, so it can be polled but not set from managed code.
		/// </summary>
		[DispId(24)]
		bool InitializeComplete
		{
			[DispId(24)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ValidateHW();
		[DispId(26)]
		string SerialNumber
		{
			[DispId(26)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Four version numbers come back through out parameters, and a string comes back as the
		/// return value, so one call yields five values.
		/// </summary>
		[DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetComponentVersion(out int major, out int minor, out int mini, out int buildNum);
		/// <summary>
		/// The count comes back through an out int rather than a return value, so the method itself
		/// returns void.
		/// </summary>
		[DispId(28)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeviceMemorySlotsStringMaxLength(out int maxStringLen);
		[DispId(29)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeviceMemorySlotsStringMaxCount(out int maxMemSlots);
		/// <summary>
		/// The slot index and the string go in as separate arguments, and the string is marshalled
		/// as a BSTR.
		/// </summary>
		[DispId(30)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeviceMemorySlotStringWrite([In] int slotIndex, [In][MarshalAs(UnmanagedType.BStr)] string stringToWrite);
		[DispId(31)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string DeviceMemorySlotStringRead([In] int slotIndex);
		/// <summary>
		/// This is the float counterpart of the string slot count, and it also reports through an
		/// out int.
		/// </summary>
		[DispId(32)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeviceMemorySlotsFloatMaxCount(out int maxMemSlots);
		/// <summary>
		/// floatVal is a 4-byte single, so a double must be explicitly narrowed before the call and
		/// loses precision in doing so.
		/// </summary>
		[DispId(33)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeviceMemorySlotFloatWrite([In] int slotIndex, [In] float floatVal);
		[DispId(34)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		float DeviceMemorySlotFloatRead([In] int slotIndex);
		/// <summary>
		/// Ids jump from 34 to 100 here, starting a separate numbered block of general device
		/// members.
		/// </summary>
		[DispId(100)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Configure();
		[DispId(101)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Setup();
		/// <summary>
		/// The getter and setter share DispId 103, so both reach one dispatch entry under different
		/// invoke flags.
		/// </summary>
		[DispId(103)]
		string Uniqueid
		{
			[DispId(103)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(103)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// DeviceClass and the following DeviceType are read-only enums, returned as integers and
		/// cast by the runtime.
		/// </summary>
		[DispId(104)]
		jyDeviceClass DeviceClass
		{
			[DispId(104)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(105)]
		jyDeviceType DeviceType
		{
			[DispId(105)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// First and Next share one signature, so a single set of variables can receive the results
		/// of both calls in a loop. pStrVal is an out VARIANT marked Optional.
		/// </summary>
		[DispId(108)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetFirstSupportedUnits([In] jyUnitsType unitsType, out jyUnits pVal, [Optional][MarshalAs(UnmanagedType.Struct)] out object pStrVal);
		[DispId(109)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetNextSupportedUnits([In] jyUnitsType unitsType, out jyUnits pVal, [Optional][MarshalAs(UnmanagedType.Struct)] out object pStrVal);
		/// <summary>
		/// It reports through out parameters and, unlike the First/Next pair, has a matching setter
		/// directly below.
		/// </summary>
		[DispId(110)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetDefaultUnits([In] jyUnitsType type, out jyUnits pVal, [Optional][MarshalAs(UnmanagedType.Struct)] out object pStrVal);
		[DispId(111)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetDefaultUnits([In] jyUnitsType type, [In] jyUnits newVal);
		/// <summary>
		/// The interface pointer is wrapped in a runtime callable wrapper. Casting that wrapper to
		/// another interface triggers a fresh QueryInterface.
		/// </summary>
		[DispId(112)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetConverterReference([MarshalAs(UnmanagedType.Interface)] out IJYConverter pVal);
		/// <summary>
		/// The value is a VARIANT in both directions, so a getter may hand back a different boxed
		/// type from the one that was set.
		/// </summary>
		[DispId(113)]
		object ControllerChannelIndex
		{
			[DispId(113)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[DispId(113)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
		/// <summary>
		/// This returns three values through out parameters: an enum token, a BSTR description and
		/// a double. The Next variant below has the identical shape.
		/// </summary>
		[DispId(114)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetFirstControllerOperation(out jyKnownControllerSpecificOperations token, [MarshalAs(UnmanagedType.BStr)] out string Description, out double currentValue);
		[DispId(115)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetNextControllerOperation(out jyKnownControllerSpecificOperations token, [MarshalAs(UnmanagedType.BStr)] out string Description, out double currentValue);
		[DispId(116)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetControllerOperationValue([In] jyKnownControllerSpecificOperations token, [In] double newValue);
		/// <summary>
		/// This returns two doubles, one as the return value and one through lastSet.
		/// </summary>
		[DispId(117)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		double GetControllerOperationValue([In] jyKnownControllerSpecificOperations token, out double lastSet);
		[DispId(118)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsControllerOperationSupported([In] jyKnownControllerSpecificOperations whichOperation);
		/// <summary>
		/// The int result and the name arrive together, one as the return value and one through the
		/// out BSTR.
		/// </summary>
		[DispId(119)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetFirstOperatingMode([MarshalAs(UnmanagedType.BStr)] out string modeName);
		[DispId(120)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetNextOperatingMode([MarshalAs(UnmanagedType.BStr)] out string modeName);
		/// <summary>
		/// whichOpMode selects the mode, and the value comes back as a VARIANT whose type depends
		/// on that mode.
		/// </summary>
		[DispId(121)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetOperatingModeValue([In] jyDeviceOperatingMode whichOpMode);
		[DispId(122)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetOperatingModeValue([In] jyDeviceOperatingMode whichOpMode, [In][MarshalAs(UnmanagedType.Struct)] object newOpModeVal);
		[DispId(123)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsOperatingModeSupported([In] jyDeviceOperatingMode opModeToCheck);
		/// <summary>
		/// Input triggers form three nested levels. Addresses are enumerated alone, events need an
		/// address, and signal types need both an address and an event, so a caller must have an
		/// address before asking for its events.
		/// </summary>
		[DispId(124)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetFirstSupportedInputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
		[DispId(125)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetNextSupportedInputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
		[DispId(126)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetFirstSupportedInputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
		[DispId(127)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetNextSupportedInputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
		/// <summary>
		/// This enumerates signal types for one address and event pair. That pair, plus the signal
		/// type found here, is the triple that the enable, disable and query calls take.
		/// </summary>
		[DispId(128)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetFirstSupportedInputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
		[DispId(129)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetNextSupportedInputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
		/// <summary>
		/// The trigger is named by the same address, event and signal-type triple that the
		/// enumeration calls produce.
		/// </summary>
		[DispId(130)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EnableInputTrigger([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
		[DispId(131)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DisableInputTrigger([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
		/// <summary>
		/// Unlike DisableInputTrigger, this needs no triple.
		/// </summary>
		[DispId(132)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DisableAllInputTriggers();
		/// <summary>
		/// The output-trigger members mirror the input set with ids 133–141, using the same
		/// address, then event, then signal-type nesting.
		/// </summary>
		[DispId(133)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetFirstSupportedOutputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
		[DispId(134)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetNextSupportedOutputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
		[DispId(135)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetFirstSupportedOutputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
		[DispId(136)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetNextSupportedOutputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
		[DispId(137)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetFirstSupportedOutputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
		[DispId(138)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetNextSupportedOutputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
		[DispId(139)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EnableOutputTrigger([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
		[DispId(140)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DisableOutputTrigger([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
		[DispId(141)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DisableAllOutputTriggers();
		/// <summary>
		/// The four query methods from 142 to 145 each take the same triple and return a
		/// VARIANT_BOOL.
		/// </summary>
		[DispId(142)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsInputTriggerSupported([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
		[DispId(143)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsOutputTriggerSupported([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
		[DispId(144)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsInputTriggerEnabled([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
		[DispId(145)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsOutputTriggerEnabled([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
		/// <summary>
		/// msToWait is marked Optional with no default value, so a C# caller who omits it passes
		/// default(int), which is 0.
		/// </summary>
		[DispId(146)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Shutdown([In][Optional] int msToWait);
		[DispId(147)]
		string Description
		{
			[DispId(147)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(147)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(148)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetDeviceConfigProperty([In] jyDeviceConfigProperty property);
		/// <summary>
		/// Only the first value is required. Up to three more optional VARIANTs can follow, and any
		/// left out arrive as not-supplied markers.
		/// </summary>
		[DispId(149)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetDeviceConfigProperty([In] jyDeviceConfigProperty property, [In][MarshalAs(UnmanagedType.Struct)] object newVal, [In][Optional][MarshalAs(UnmanagedType.Struct)] object newVal2, [In][Optional][MarshalAs(UnmanagedType.Struct)] object newVal3, [In][Optional][MarshalAs(UnmanagedType.Struct)] object newVal4);
		/// <summary>
		/// The address crosses as a VARIANT in both SetDeviceAddress and GetDeviceAddress, so its
		/// managed type depends on what the native side stores.
		/// </summary>
		[DispId(150)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetDeviceAddress([In][MarshalAs(UnmanagedType.Struct)] object newAddress);
		[DispId(151)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetDeviceAddress([MarshalAs(UnmanagedType.Struct)] out object devAddress);
		[DispId(152)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RebootDevice();
		[DispId(153)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CanDeviceChangeAddress();
		/// <summary>
		/// Five ints describe the transfer, and data is a ref VARIANT that is sent in and replaced
		/// on return. A buffer passed in may therefore come back as a different object.
		/// </summary>
		[DispId(154)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TalkUSB([In] int request, [In] int index, [In] int value, [In] int length, [In] int direction, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object data);
		[DispId(155)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SoftwareAssertHardwareTrigger();
		/// <summary>
		/// Ids 700–703 hold the accessory-level members. All four are read-only.
		/// </summary>
		[DispId(700)]
		jyAccessoryClass AccessoryClass
		{
			[DispId(700)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(701)]
		jyAccessoryType AccessoryType
		{
			[DispId(701)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// AccessoryBusy and AccessoryReady are two separate VARIANT_BOOL getters, each read with
		/// its own call.
		/// </summary>
		[DispId(702)]
		bool AccessoryBusy
		{
			[DispId(702)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(703)]
		bool AccessoryReady
		{
			[DispId(703)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// StageMove takes three absolute coordinates in one call. The single-axis moves below take
		/// one value each, and StageMoveRelative takes three offsets.
		/// </summary>
		[DispId(2300)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StageMove([In] double xInMM, [In] double yInMM, [In] double zInMM);
		/// <summary>
		/// All three coordinates come back through out doubles, so the caller needs three
		/// variables.
		/// </summary>
		[DispId(2301)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StageRead(out double xInMM, out double yInMM, out double zInMM);
		[DispId(2302)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StageMoveX([In] double positionInMM);
		[DispId(2303)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StageMoveY([In] double positionInMM);
		[DispId(2304)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StageMoveZ([In] double positionInMM);
		/// <summary>
		/// This is a read/write VARIANT_BOOL property.
		/// </summary>
		[DispId(2305)]
		bool StageJoystickEnabled
		{
			[DispId(2305)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(2305)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// The value is a 16-bit short, limited to -32768 through 32767.
		/// </summary>
		[DispId(2306)]
		short StageXAxisDirection
		{
			[DispId(2306)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(2306)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// StageCOMPort and StageBaudRate (2342) are separate int properties, each read and written
		/// on its own.
		/// </summary>
		[DispId(2307)]
		int StageCOMPort
		{
			[DispId(2307)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(2307)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// The image comes back as an out VARIANT, so its managed type depends on what the native
		/// side stores.
		/// </summary>
		[DispId(2308)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CameraCaptureStillPicture([MarshalAs(UnmanagedType.Struct)] out object image);
		[DispId(2309)]
		string CameraName
		{
			[DispId(2309)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(2309)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// The camera properties from here to 2316 are plain read/write ints or bools, each reached
		/// by its own dispatch id.
		/// </summary>
		[DispId(2310)]
		bool CameraLiveMode
		{
			[DispId(2310)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(2310)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[DispId(2311)]
		int CameraContrast
		{
			[DispId(2311)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(2311)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[DispId(2312)]
		int CameraBrightness
		{
			[DispId(2312)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(2312)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[DispId(2313)]
		int CameraGain
		{
			[DispId(2313)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(2313)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[DispId(2314)]
		bool CameraImageVisible
		{
			[DispId(2314)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(2314)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[DispId(2315)]
		int CameraImageWidth
		{
			[DispId(2315)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(2315)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[DispId(2316)]
		int CameraImageHeight
		{
			[DispId(2316)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(2316)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// Objective and CalibrationObjective are separate int properties, so setting one does not
		/// assign the other through this interface.
		/// </summary>
		[DispId(2317)]
		int Objective
		{
			[DispId(2317)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(2317)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[DispId(2318)]
		int CalibrationObjective
		{
			[DispId(2318)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(2318)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// PinholeDiameter is a double, while PinholeX and PinholeY (2340, 2341) are ints.
		/// </summary>
		[DispId(2319)]
		double PinholeDiameter
		{
			[DispId(2319)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(2319)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// The getter and setter both pass the picture as a VARIANT, so any value the native side
		/// accepts can be stored.
		/// </summary>
		[DispId(2320)]
		object AnchorPicture
		{
			[DispId(2320)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[DispId(2320)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
		/// <summary>
		/// CalibrationFactor, RotationAngle and PinholeCalibrationFactor are independent double
		/// properties.
		/// </summary>
		[DispId(2321)]
		double CalibrationFactor
		{
			[DispId(2321)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(2321)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[DispId(2322)]
		double RotationAngle
		{
			[DispId(2322)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(2322)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[DispId(2323)]
		double PinholeCalibrationFactor
		{
			[DispId(2323)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(2323)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// Unlike StageMove, this takes two doubles whose parameter names refer to pixels, and no
		/// third coordinate.
		/// </summary>
		[DispId(2324)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void MoveToTargetPosition([In] double xPositionInPixels, [In] double yPositionInPixels);
		/// <summary>
		/// Three ints come back through out parameters, and nothing goes in.
		/// </summary>
		[DispId(2325)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetupSinglePoint(out int selectedXPixel, out int selectedYPixel, out int selectedZPixel);
		/// <summary>
		/// Three VARIANTs and a count come back together, and numPoints is returned alongside the
		/// three values.
		/// </summary>
		[DispId(2326)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetupMapping([MarshalAs(UnmanagedType.Struct)] out object xData, [MarshalAs(UnmanagedType.Struct)] out object yData, [MarshalAs(UnmanagedType.Struct)] out object zData, out int numPoints);
		/// <summary>
		/// Its id follows 2326, so it sits here rather than next to StageXAxisDirection. Moving it
		/// would shift the vtable slots of every member below.
		/// </summary>
		[DispId(2327)]
		short StageYAxisDirection
		{
			[DispId(2327)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(2327)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// StageCalibrateX, StageCalibrateY and StageCalibrateZ each take one double for a single
		/// axis.
		/// </summary>
		[DispId(2328)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StageCalibrateX([In] double positionInMM);
		[DispId(2329)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StageCalibrateY([In] double positionInMM);
		[DispId(2330)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StageCalibrateZ([In] double positionInMM);
		/// <summary>
		/// This has the same three-double shape as StageMove, under its own dispatch id.
		/// </summary>
		[DispId(2331)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StageMoveRelative([In] double xInMM, [In] double yInMM, [In] double zInMM);
		[DispId(2332)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CameraPropertiesDialog();
		/// <summary>
		/// The bool comes back through an out parameter, marshalled as VARIANT_BOOL.
		/// </summary>
		[DispId(2333)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CalibrateDialog(out bool exit_statez);
		[DispId(2334)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ShowAnchorDialog([In] int mode);
		[DispId(2335)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ShowStageControlDialog([In] int mode);
		/// <summary>
		/// fullFileName is a ref BSTR, so the native side may replace the caller's string on
		/// return.
		/// </summary>
		[DispId(2336)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CameraCaptureToFile([In][MarshalAs(UnmanagedType.BStr)] ref string fullFileName);
		/// <summary>
		/// ScaleFactor and CameraScaleFactor are separate double properties with separate ids.
		/// </summary>
		[DispId(2337)]
		double ScaleFactor
		{
			[DispId(2337)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(2337)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[DispId(2338)]
		double CameraScaleFactor
		{
			[DispId(2338)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(2338)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// This takes nineteen arguments, seven of them ref VARIANTs that can each be replaced on
		/// return. camerawidth and cameraheight are shorts, while CameraImageWidth and
		/// CameraImageHeight are ints, so the caller must cast. In an unchecked context, 40000
		/// becomes -25536.
		/// </summary>
		[DispId(2339)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Display2DMap([In][MarshalAs(UnmanagedType.BStr)] string Text, [In] bool Modal, [In][MarshalAs(UnmanagedType.BStr)] string spath, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object param1, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object param2, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object param3, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object param4, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object sParamList, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object ix, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object iy, [In] float ipinholediam, [In] short iPointCount, [In] float photoscale2, [In] float scalingfactor, [In] short camerawidth, [In] short cameraheight, [In][MarshalAs(UnmanagedType.Struct)] object Objective, [In][MarshalAs(UnmanagedType.Struct)] object CalObjective, [In][MarshalAs(UnmanagedType.Struct)] object CalPinhole);
		/// <summary>
		/// PinholeX and PinholeY are ints, while PinholeDiameter is a double.
		/// </summary>
		[DispId(2340)]
		int PinholeX
		{
			[DispId(2340)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(2340)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[DispId(2341)]
		int PinholeY
		{
			[DispId(2341)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(2341)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// This is a plain read/write int property.
		/// </summary>
		[DispId(2342)]
		int StageBaudRate
		{
			[DispId(2342)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(2342)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// This is the last declaration, so a new member added at the end takes the next vtable
		/// slot without moving any existing one.
		/// </summary>
		[DispId(2343)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetTimePerPoint([In] double timePerPoint);
	}
}
