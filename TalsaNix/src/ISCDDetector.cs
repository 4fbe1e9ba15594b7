/*
 * Declares the managed side of a dual COM interface for a detector device, so .NET code can call a
 * native component through the runtime's COM interop layer. Each member binds to a vtable slot by
 * its position in the declaration and to an IDispatch member by its DispId. The MarshalAs
 * attributes fix how values cross the boundary: strings travel as BSTRs, loosely typed values as
 * VARIANTs, and bool as VARIANT_BOOL by default. The members cover communication and device setup,
 * First/Next enumerations of units, operations, modes, triggers, gains and display parameters,
 * acquisition control, and per-gain settings. No member uses PreserveSig, so a failing HRESULT
 * from the component surfaces as an exception rather than as a return value.
 */
namespace TalsaNix
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// ComImport with this Guid makes a cast of a runtime callable wrapper to this interface query
	/// the COM object for exactly this IID. If the Guid changes, that query fails with an
	/// InvalidCastException. FDual means the component can be reached both through the vtable and
	/// through IDispatch.
	/// </summary>
	[ComImport]
	[Guid("3F657125-3CD5-40A6-B55E-C5320F5866DC")]
	[TypeLibType( TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable )]
	public interface IJYSCDReqd : IJYDetectorReqd
	{
		/// <summary>
		/// Early-bound calls use vtable slots in declaration order, not DispId order. For example,
		/// DispIds 517–523 sit after 528 further down. Moving, inserting or removing any member
		/// here shifts every later call onto the wrong native entry. DispIds only steer late-bound
		/// IDispatch calls.
		/// </summary>
		[DispId(1)]
		void Load();
		[DispId(2)]
		void Save();
		/// <summary>
		/// Only commType and portNum are required. The five VARIANT parameters are Optional, so C#
		/// callers may leave them out. The runtime then passes Type.Missing, which the component
		/// receives as a missing argument rather than as an empty or null value.
		/// </summary>
		[DispId(3)]
		void OpenCommunicationsEx( [In] jyCommType commType, [In] int portNum, [In, Optional, MarshalAs(UnmanagedType.Struct)] object devName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object bRate, [In, Optional, MarshalAs(UnmanagedType.Struct)] object databits, [In, Optional, MarshalAs(UnmanagedType.Struct)] object parityBits, [In, Optional, MarshalAs(UnmanagedType.Struct)] object jy_pid_comm_stopbits );
		[DispId(4)]
		void OpenCommunications();
		/// <summary>
		/// countToSend is an optional VARIANT. Leaving it out sends Type.Missing, not a count of
		/// zero.
		/// </summary>
		[DispId(5)]
		void SendString( [In, MarshalAs(UnmanagedType.BStr)] string stringToSend, [In, Optional, MarshalAs(UnmanagedType.Struct)] object countToSend );
		/// <summary>
		/// charCount is passed in and copied back out. The caller's variable holds whatever value
		/// the component wrote once the call returns. The returned BSTR is converted into a managed
		/// string by the marshaler.
		/// </summary>
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string ReadString( [In, Out] ref int charCount );
		/// <summary>
		/// The same DispId sits on the property and on both accessors, so late-bound callers reach
		/// get and set through one dispatch member with different invoke flags.
		/// </summary>
		[DispId(7)]
		string PassThruSendTerminationCharacter { [DispId(7)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(7)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		[DispId(8)]
		string FirmwareVersion { [DispId(8)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(9)]
		bool Emulating { [DispId(9)] get; }
		[DispId(10)]
		string Name { [DispId(10)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(10)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		[DispId(11)]
		void CloseCommunications();
		[DispId(12)]
		void Initialize( [In, Optional, MarshalAs(UnmanagedType.Struct)] object forceInit, [In, Optional, MarshalAs(UnmanagedType.Struct)] object emulate, [In, Optional, MarshalAs(UnmanagedType.Struct)] object nonThreaded );
		/// <summary>
		/// MarshalAs Error makes the getter hand back an HRESULT-style code as a plain int. Reading
		/// it does not itself raise an exception, even when the stored code is a failure.
		/// </summary>
		[DispId(13)]
		int LastError { [DispId(13)] [return: MarshalAs(UnmanagedType.Error)] get; }
		[DispId(14)]
		void Uninitialize();
		[DispId(15)]
		jyErrDisplayMode ErrDisplayMode { [DispId(15)] get; [DispId(15)] [param: In] set; }
		[DispId(18)]
		string SupportFilesPath { [DispId(18)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(18)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		/// <summary>
		/// The result is a VARIANT turned into whatever CLR type matches its variant type. Callers
		/// must cast it according to the paramType they asked for.
		/// </summary>
		[DispId(19)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ReadCommSetting( [In] jyCommParamType paramType );
		/// <summary>
		/// newVal is passed as a VARIANT, so the CLR type of the object decides the variant type
		/// the component sees.
		/// </summary>
		[DispId(20)]
		void UpdateCommSetting( [In] jyCommParamType paramType, [In, MarshalAs(UnmanagedType.Struct)] object newVal );
		[DispId(21)]
		bool CheckLightPath( [In] int inPort, [In] int outPort );
		/// <summary>
		/// txData travels as a VARIANT. An array passed here is marshaled as a SAFEARRAY.
		/// </summary>
		[DispId(22)]
		void WriteI2C( [In] int i2cAddr, [In] int length, [In, MarshalAs(UnmanagedType.Struct)] object txData );
		/// <summary>
		/// rxData is an out VARIANT. Nothing is sent in, and the runtime builds a new managed
		/// object from what the component returns.
		/// </summary>
		[DispId(23)]
		void ReadI2C( [In] int i2cAddr, [In] int length, [MarshalAs(UnmanagedType.Struct)] out object rxData );
		[DispId(24)]
		bool InitializeComplete { [DispId(24)] get; }
		[DispId(25)]
		void ValidateHW();
		[DispId(26)]
		string SerialNumber { [DispId(26)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		/// <summary>
		/// The version comes back twice: as the returned BSTR and split into four out integers.
		/// </summary>
		[DispId(27)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetComponentVersion( out int major, out int minor, out int mini, out int buildNum );
		/// <summary>
		/// The limits in this group are delivered through out parameters rather than return values,
		/// so callers need a local variable to receive them.
		/// </summary>
		[DispId(28)]
		void DeviceMemorySlotsStringMaxLength( out int maxStringLen );
		[DispId(29)]
		void DeviceMemorySlotsStringMaxCount( out int maxMemSlots );
		[DispId(30)]
		void DeviceMemorySlotStringWrite( [In] int slotIndex, [In, MarshalAs(UnmanagedType.BStr)] string stringToWrite );
		[DispId(31)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string DeviceMemorySlotStringRead( [In] int slotIndex );
		[DispId(32)]
		void DeviceMemorySlotsFloatMaxCount( out int maxMemSlots );
		[DispId(33)]
		void DeviceMemorySlotFloatWrite( [In] int slotIndex, [In] float floatVal );
		[DispId(34)]
		float DeviceMemorySlotFloatRead( [In] int slotIndex );
		[DispId(100)]
		void Configure();
		[DispId(101)]
		void Setup();
		[DispId(103)]
		string Uniqueid { [DispId(103)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(103)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		[DispId(104)]
		jyDeviceClass DeviceClass { [DispId(104)] get; }
		[DispId(105)]
		jyDeviceType DeviceType { [DispId(105)] get; }
		/// <summary>
		/// Units are reported both as an enum value and, optionally, as a VARIANT holding text. The
		/// Next call below takes the same unitsType.
		/// </summary>
		[DispId(108)]
		void GetFirstSupportedUnits( [In] jyUnitsType unitsType, out jyUnits pVal, [Optional, MarshalAs(UnmanagedType.Struct)] out object pStrVal );
		[DispId(109)]
		void GetNextSupportedUnits( [In] jyUnitsType unitsType, out jyUnits pVal, [Optional, MarshalAs(UnmanagedType.Struct)] out object pStrVal );
		[DispId(110)]
		void GetDefaultUnits( [In] jyUnitsType type, out jyUnits pVal, [Optional, MarshalAs(UnmanagedType.Struct)] out object pStrVal );
		[DispId(111)]
		void SetDefaultUnits( [In] jyUnitsType type, [In] jyUnits newVal );
		[DispId(112)]
		void GetConverterReference( [MarshalAs(UnmanagedType.Interface)] out IJYConverter pVal );
		/// <summary>
		/// The channel index is an untyped VARIANT, so the getter may return any CLR type the
		/// component chooses.
		/// </summary>
		[DispId(113)]
		object ControllerChannelIndex { [DispId(113)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(113)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
		/// <summary>
		/// Paired with GetNextControllerOperation below. Both have the same out parameters, so one
		/// loop body can handle both results.
		/// </summary>
		[DispId(114)]
		void GetFirstControllerOperation( out jyKnownControllerSpecificOperations token, [MarshalAs(UnmanagedType.BStr)] out string Description, out double currentValue );
		[DispId(115)]
		void GetNextControllerOperation( out jyKnownControllerSpecificOperations token, [MarshalAs(UnmanagedType.BStr)] out string Description, out double currentValue );
		[DispId(116)]
		void SetControllerOperationValue( [In] jyKnownControllerSpecificOperations token, [In] double newValue );
		/// <summary>
		/// Returns the current value and reports the last value set through lastSet, which can
		/// differ from it.
		/// </summary>
		[DispId(117)]
		double GetControllerOperationValue( [In] jyKnownControllerSpecificOperations token, out double lastSet );
		[DispId(118)]
		bool IsControllerOperationSupported( [In] jyKnownControllerSpecificOperations whichOperation );
		/// <summary>
		/// Operating modes are returned as an int plus a BSTR name through the out parameter.
		/// </summary>
		[DispId(119)]
		int GetFirstOperatingMode( [MarshalAs(UnmanagedType.BStr)] out string modeName );
		[DispId(120)]
		int GetNextOperatingMode( [MarshalAs(UnmanagedType.BStr)] out string modeName );
		[DispId(121)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetOperatingModeValue( [In] jyDeviceOperatingMode whichOpMode );
		[DispId(122)]
		void SetOperatingModeValue( [In] jyDeviceOperatingMode whichOpMode, [In, MarshalAs(UnmanagedType.Struct)] object newOpModeVal );
		[DispId(123)]
		bool IsOperatingModeSupported( [In] jyDeviceOperatingMode opModeToCheck );
		/// <summary>
		/// The trigger queries nest: addresses come first, then events for an address, then signal
		/// types for an address and event. The same triple is then used by the enable, disable and
		/// query calls.
		/// </summary>
		[DispId(124)]
		void GetFirstSupportedInputTriggerAddress( out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString );
		[DispId(125)]
		void GetNextSupportedInputTriggerAddress( out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString );
		[DispId(126)]
		void GetFirstSupportedInputTriggerEvent( [In] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString );
		[DispId(127)]
		void GetNextSupportedInputTriggerEvent( [In] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString );
		[DispId(128)]
		void GetFirstSupportedInputTriggerSignalType( [In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString );
		[DispId(129)]
		void GetNextSupportedInputTriggerSignalType( [In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString );
		[DispId(130)]
		void EnableInputTrigger( [In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType );
		[DispId(131)]
		void DisableInputTrigger( [In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType );
		[DispId(132)]
		void DisableAllInputTriggers();
		/// <summary>
		/// The output trigger members mirror the input trigger group above with the same parameter
		/// shapes.
		/// </summary>
		[DispId(133)]
		void GetFirstSupportedOutputTriggerAddress( out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString );
		[DispId(134)]
		void GetNextSupportedOutputTriggerAddress( out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString );
		[DispId(135)]
		void GetFirstSupportedOutputTriggerEvent( [In] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString );
		[DispId(136)]
		void GetNextSupportedOutputTriggerEvent( [In] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString );
		[DispId(137)]
		void GetFirstSupportedOutputTriggerSignalType( [In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString );
		[DispId(138)]
		void GetNextSupportedOutputTriggerSignalType( [In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString );
		[DispId(139)]
		void EnableOutputTrigger( [In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType );
		[DispId(140)]
		void DisableOutputTrigger( [In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType );
		[DispId(141)]
		void DisableAllOutputTriggers();
		[DispId(142)]
		bool IsInputTriggerSupported( [In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType );
		[DispId(143)]
		bool IsOutputTriggerSupported( [In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType );
		[DispId(144)]
		bool IsInputTriggerEnabled( [In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType );
		[DispId(145)]
		bool IsOutputTriggerEnabled( [In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType );
		/// <summary>
		/// msToWait is an Optional int. C# callers that omit it pass default(int), which is 0.
		/// </summary>
		[DispId(146)]
		void Shutdown( [In, Optional] int msToWait );
		[DispId(147)]
		string Description { [DispId(147)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(147)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		[DispId(148)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetDeviceConfigProperty( [In] jyDeviceConfigProperty property );
		/// <summary>
		/// Only the first value is required. The three later VARIANTs are Optional and arrive as
		/// Type.Missing when omitted.
		/// </summary>
		[DispId(149)]
		void SetDeviceConfigProperty( [In] jyDeviceConfigProperty property, [In, MarshalAs(UnmanagedType.Struct)] object newVal, [In, Optional, MarshalAs(UnmanagedType.Struct)] object newVal2, [In, Optional, MarshalAs(UnmanagedType.Struct)] object newVal3, [In, Optional, MarshalAs(UnmanagedType.Struct)] object newVal4 );
		[DispId(150)]
		void SetDeviceAddress( [In, MarshalAs(UnmanagedType.Struct)] object newAddress );
		[DispId(151)]
		void GetDeviceAddress( [MarshalAs(UnmanagedType.Struct)] out object devAddress );
		[DispId(152)]
		void RebootDevice();
		[DispId(153)]
		bool CanDeviceChangeAddress();
		/// <summary>
		/// data is an in/out VARIANT. After the call the runtime writes the component's VARIANT
		/// back, so data may refer to a different object than the one passed in.
		/// </summary>
		[DispId(154)]
		void TalkUSB( [In] int request, [In] int index, [In] int value, [In] int length, [In] int direction, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object data );
		[DispId(155)]
		void SoftwareAssertHardwareTrigger();
		[DispId(200)]
		bool AcquisitionBusy();
		/// <summary>
		/// ShutterOpen marshals as a VARIANT_BOOL.
		/// </summary>
		[DispId(201)]
		void StartAcquisition( [In] bool ShutterOpen );
		/// <summary>
		/// dataPtr is in/out. The caller's value is sent, and the variable is replaced by the
		/// converted VARIANT the component returns, for example a SAFEARRAY becoming a managed
		/// array.
		/// </summary>
		[DispId(202)]
		void GetData( [In, Out, MarshalAs(UnmanagedType.Struct)] ref object dataPtr );
		[DispId(203)]
		int DataSize { [DispId(203)] get; }
		[DispId(204)]
		double IntegrationTime { [DispId(204)] get; [DispId(204)] [param: In] set; }
		/// <summary>
		/// Gain entries are returned as an int plus a BSTR description.
		/// </summary>
		[DispId(205)]
		int GetFirstGain( [MarshalAs(UnmanagedType.BStr)] out string Description );
		[DispId(206)]
		int GetNextGain( [MarshalAs(UnmanagedType.BStr)] out string Description );
		[DispId(207)]
		jyDetectorAccumulationMode AccumulationMode { [DispId(207)] get; [DispId(207)] [param: In] set; }
		[DispId(208)]
		int NumberOfAccumulations { [DispId(208)] get; [DispId(208)] [param: In] set; }
		[DispId(209)]
		double TimeInterval { [DispId(209)] get; [DispId(209)] [param: In] set; }
		[DispId(210)]
		bool ReadyForAcquisition { [DispId(210)] get; }
		[DispId(211)]
		jyMultiAcqState MultiAcqShutterMode { [DispId(211)] get; [DispId(211)] [param: In] set; }
		/// <summary>
		/// Delay and clean count are stored per jyMultiAcqState value. Each setter has a matching
		/// getter taking the same state.
		/// </summary>
		[DispId(212)]
		void SetMultiAcqDelay( [In] jyMultiAcqState acqState, [In] double delayForMode );
		[DispId(213)]
		double GetMultiAcqDelay( [In] jyMultiAcqState acqState );
		[DispId(214)]
		void SetMultiAcqCleanCount( [In] jyMultiAcqState acqState, [In] int cleansForMode );
		[DispId(215)]
		int GetMultiAcqCleanCount( [In] jyMultiAcqState acqState );
		[DispId(216)]
		bool MultiAcqHardwareMode { [DispId(216)] get; [DispId(216)] [param: In] set; }
		[DispId(217)]
		double MultiAcqTotalTime { [DispId(217)] get; [DispId(217)] [param: In] set; }
		/// <summary>
		/// Stop and Abort are separate dispatch members with distinct slots.
		/// </summary>
		[DispId(218)]
		void StopAcquisition();
		[DispId(219)]
		void AbortAcquisition();
		[DispId(506)]
		void OpenShutter();
		[DispId(507)]
		void CloseShutter();
		/// <summary>
		/// Gain is a short, matching the short Gain parameter of the per-gain getters and setters
		/// below. A value read here can be passed straight to them.
		/// </summary>
		[DispId(509)]
		short Gain { [DispId(509)] get; [DispId(509)] [param: In] set; }
		[DispId(510)]
		short Amplifier { [DispId(510)] get; [DispId(510)] [param: In] set; }
		[DispId(511)]
		short DataUnits { [DispId(511)] get; [DispId(511)] [param: In] set; }
		[DispId(512)]
		short TimeUnits { [DispId(512)] get; [DispId(512)] [param: In] set; }
		/// <summary>
		/// Bias is a 32-bit int, unlike the 16-bit short properties around it.
		/// </summary>
		[DispId(513)]
		int Bias { [DispId(513)] get; [DispId(513)] [param: In] set; }
		[DispId(516)]
		short ChannelNumber { [DispId(516)] get; [DispId(516)] [param: In] set; }
		[DispId(524)]
		bool PhosEnabled { [DispId(524)] get; [DispId(524)] [param: In] set; }
		[DispId(525)]
		double FlashDelay { [DispId(525)] get; [DispId(525)] [param: In] set; }
		[DispId(526)]
		double TimePerFlash { [DispId(526)] get; [DispId(526)] [param: In] set; }
		[DispId(527)]
		double FlashCount { [DispId(527)] get; [DispId(527)] [param: In] set; }
		[DispId(528)]
		double SampleWindow { [DispId(528)] get; [DispId(528)] [param: In] set; }
		/// <summary>
		/// These per-gain members are numbered 517–523 but declared after 528. Their position, not
		/// their DispId, decides their vtable slot.
		/// </summary>
		[DispId(517)]
		double GetOffsetForGain( [In] short Gain );
		[DispId(518)]
		double GetVoltageForGain( [In] short Gain );
		[DispId(519)]
		double GetCurrentForGain( [In] short Gain );
		[DispId(520)]
		void SetOffsetForGain( [In] short Gain, [In] double offset );
		[DispId(521)]
		void SetVoltageForGain( [In] short Gain, [In] double voltage );
		[DispId(522)]
		void SetCurrentForGain( [In] short Gain, [In] double current );
		/// <summary>
		/// ShutterOpen marshals as a VARIANT_BOOL, like the StartAcquisition parameter.
		/// </summary>
		[DispId(523)]
		void DoAcquisition( [In] bool ShutterOpen );
		/// <summary>
		/// Takes three ints that GetSCDInfo below returns through out parameters in the same order.
		/// </summary>
		[DispId(529)]
		void SetSCDInfo( [In] int type, [In] int Model, [In] int Amplifier );
		[DispId(530)]
		void GetSCDInfo( out int type, out int Model, out int Amplifier );
		/// <summary>
		/// The label is keyed by the same short gain value as the offset, voltage and current
		/// members.
		/// </summary>
		[DispId(531)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetLabelForGain( [In] short Gain );
		[DispId(532)]
		void SetLabelForGain( [In] short Gain, [In, MarshalAs(UnmanagedType.BStr)] string Label );
		[DispId(533)]
		bool PhosAvailable { [DispId(533)] get; }
		[DispId(534)]
		short DisplayParameter { [DispId(534)] get; [DispId(534)] [param: In] set; }
		/// <summary>
		/// Paired with GetNextDisplayParameter. Each call returns an int and a BSTR description
		/// through the out parameter.
		/// </summary>
		[DispId(535)]
		int GetFirstDisplayParameter( [MarshalAs(UnmanagedType.BStr)] out string Description );
		[DispId(536)]
		int GetNextDisplayParameter( [MarshalAs(UnmanagedType.BStr)] out string Description );
	}
}
