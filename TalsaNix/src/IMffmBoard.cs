/*
 * Declares a managed view of a dual COM interface. A runtime callable wrapper cast to this type
 * can then call the device object through its vtable, and late-bound callers can reach each member
 * through IDispatch by its DispId. The members fall into three blocks: the repeated base members
 * with DispIds 1 to 34, general device members from 100 to 155, and board members from 2101
 * upward, many of them taking a channel number. Arguments cross as BSTRs, VARIANTs, VARIANT_BOOLs
 * and fixed-width numbers. No state is kept on the managed side, so every value and every error
 * comes from the COM object.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;
namespace TalsaNix;

/// <summary>
/// The Guid is the interface ID used when a wrapped object is cast to IMffmBoard: the runtime calls
/// QueryInterface with it, and if the object does not answer that ID the cast throws
/// InvalidCastException. With no InterfaceType attribute the interface is treated as dual, so
/// early-bound calls use vtable slots in declaration order after the IDispatch slots. Inserting,
/// removing or reordering any member or accessor below shifts every later slot and sends calls to
/// the wrong native method.
/// </summary>
[ComImport, Guid("F9C10665-B9A6-48AA-9FB8-DD4003AB77E0"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
public interface IMffmBoard : IJYSystemReqd
{
    /// <summary>
    /// Members inherited from IJYSystemReqd are declared again here. COM interop does not place
    /// base-interface members in a derived interface's vtable, so these first slots must keep the
    /// base order. InternalCall with MethodCodeType.Runtime means there is no managed body; the
    /// runtime forwards each call to the COM object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
    void Load();
    /// <summary>
    /// No member carries PreserveSig, so a failing HRESULT from Save or any other call here is
    /// raised as a managed exception (COMException or a mapped type) rather than returned.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
    void Save();
    /// <summary>
    /// commType and portNum are required, while the five trailing parameters are optional VARIANTs.
    /// When one is omitted, C# passes Type.Missing, which is marshaled as VT_ERROR with
    /// DISP_E_PARAMNOTFOUND, so the object can tell an omitted argument from a passed zero.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
    void OpenCommunicationsEx([In] jyCommType commType, [In] int portNum, [Optional, In, MarshalAs(UnmanagedType.Struct)] object devName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object bRate, [Optional, In, MarshalAs(UnmanagedType.Struct)] object databits, [Optional, In, MarshalAs(UnmanagedType.Struct)] object parityBits, [Optional, In, MarshalAs(UnmanagedType.Struct)] object jy_pid_comm_stopbits);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
    void OpenCommunications();
    /// <summary>
    /// stringToSend goes out as a length-prefixed BSTR, and a null string arrives as a null BSTR.
    /// countToSend is an optional VARIANT and follows the omission rule of OpenCommunicationsEx.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
    void SendString([In, MarshalAs(UnmanagedType.BStr)] string stringToSend, [Optional, In, MarshalAs(UnmanagedType.Struct)] object countToSend);
    /// <summary>
    /// charCount is in/out: the caller's value is sent, and whatever the object writes back
    /// replaces the caller's variable after the call. The returned BSTR is copied into a managed
    /// string.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string ReadString([In, Out] ref int charCount);

    /// <summary>
    /// A read/write property takes two vtable slots, getter first. Both accessors share DispId 7,
    /// and IDispatch tells them apart by the property-get or property-put invoke flag.
    /// </summary>
    [DispId(7)]
    string PassThruSendTerminationCharacter { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
set; }

    /// <summary>
    /// This property has only a getter and so takes one slot. Adding a setter here would shift
    /// every later slot.
    /// </summary>
    [DispId(8)]
    string FirmwareVersion { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
get; }

    /// <summary>
    /// In a COM interface, bool is marshaled by default as a 16-bit VARIANT_BOOL, where
    /// VARIANT_TRUE is -1 and VARIANT_FALSE is 0. The marshaler converts it to and from a managed
    /// bool.
    /// </summary>
    [DispId(9)]
    bool Emulating { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
get; }

    [DispId(10)]
    string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
set; }
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
    void CloseCommunications();
    /// <summary>
    /// All three arguments are optional VARIANTs. Initialize() sends three parameter-not-found
    /// values. Initialize(true) sends VT_BOOL true for forceInit, followed by two missing values.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
    void Initialize([Optional, In, MarshalAs(UnmanagedType.Struct)] object forceInit, [Optional, In, MarshalAs(UnmanagedType.Struct)] object emulate, [Optional, In, MarshalAs(UnmanagedType.Struct)] object nonThreaded);
    /// <summary>
    /// MarshalAs(UnmanagedType.Error) hands the code back as a plain int instead of throwing. A
    /// failure code such as E_FAIL, 0x80004005, reads as -2147467259 because the top bit makes the
    /// int negative.
    /// </summary>
    [DispId(13)]
    int LastError { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)] [return: MarshalAs(UnmanagedType.Error)]
get; }
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
    void Uninitialize();

    /// <summary>
    /// The enum crosses the boundary as its underlying integer value, so any value the object
    /// returns is accepted even if the enum does not name it.
    /// </summary>
    [DispId(15)]
    jyErrDisplayMode ErrDisplayMode { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
set; }

    /// <summary>
    /// DispIds 16 and 17 are not used in this interface. DispIds need not be contiguous, but
    /// late-bound calls work only while each one equals the ID the object assigns to that member.
    /// </summary>
    [DispId(18)]
    string SupportFilesPath { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(18)]
get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(18)]
set; }
    /// <summary>
    /// The result is whatever VARIANT the object fills, converted to object: VT_I4 arrives as int,
    /// VT_BSTR as string and VT_R8 as double. Callers must check the runtime type before casting.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(19)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object ReadCommSetting([In] jyCommParamType paramType);
    /// <summary>
    /// newVal is required, but a null reference is still accepted and is sent as a VT_EMPTY
    /// VARIANT.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
    void UpdateCommSetting([In] jyCommParamType paramType, [In, MarshalAs(UnmanagedType.Struct)] object newVal);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(21)]
    bool CheckLightPath([In] int inPort, [In] int outPort);
    /// <summary>
    /// length and txData travel separately, and nothing on the managed side checks that they agree.
    /// A byte[] in txData is marshaled as a SAFEARRAY of VT_UI1 inside the VARIANT.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(22)]
    void WriteI2C([In] int i2cAddr, [In] int length, [In, MarshalAs(UnmanagedType.Struct)] object txData);
    /// <summary>
    /// rxData is output-only, so nothing is sent in. After the call it holds the converted VARIANT,
    /// and a returned SAFEARRAY becomes a managed array of the matching element type.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(23)]
    void ReadI2C([In] int i2cAddr, [In] int length, [MarshalAs(UnmanagedType.Struct)] out object rxData);

    [DispId(24)]
    bool InitializeComplete { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(24)]
get; }
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(25)]
    void ValidateHW();

    [DispId(26)]
    string SerialNumber { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(26)]
get; }
    /// <summary>
    /// The four out integers are filled by the object; their incoming values are never sent. The
    /// BSTR result is the native [out, retval] parameter placed last in the vtable signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(27)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetComponentVersion(out int major, out int minor, out int mini, out int buildNum);
    /// <summary>
    /// The count comes back through an out parameter, not a return value, so callers must supply a
    /// variable. At the native level this has the same HRESULT-plus-pointer shape as a getter.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(28)]
    void DeviceMemorySlotsStringMaxLength(out int maxStringLen);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(29)]
    void DeviceMemorySlotsStringMaxCount(out int maxMemSlots);
    /// <summary>
    /// The BSTR keeps the string's full length, embedded null characters included. No limit from
    /// DeviceMemorySlotsStringMaxLength is applied on the managed side.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(30)]
    void DeviceMemorySlotStringWrite([In] int slotIndex, [In, MarshalAs(UnmanagedType.BStr)] string stringToWrite);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(31)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string DeviceMemorySlotStringRead([In] int slotIndex);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32)]
    void DeviceMemorySlotsFloatMaxCount(out int maxMemSlots);
    /// <summary>
    /// floatVal is a 32-bit float, so a double needs an explicit cast. For example, 0.1 is stored
    /// as 0.100000001490116..., and that value, not 0.1, is what DeviceMemorySlotFloatRead returns
    /// once widened to double.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(33)]
    void DeviceMemorySlotFloatWrite([In] int slotIndex, [In] float floatVal);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(34)]
    float DeviceMemorySlotFloatRead([In] int slotIndex);
    /// <summary>
    /// DispIds jump from 34 to 100, where the general device members start. Vtable order is still
    /// set only by position, not by these numbers.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)]
    void Configure();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(101)]
    void Setup();

    [DispId(103)]
    string Uniqueid { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(103)]
get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(103)]
set; }

    /// <summary>
    /// This property is read-only and holds one slot; its enum value is passed through unchecked.
    /// </summary>
    [DispId(104)]
    jyDeviceClass DeviceClass { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(104)]
get; }

    [DispId(105)]
    jyDeviceType DeviceType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(105)]
get; }
    /// <summary>
    /// GetFirstSupportedUnits and GetNextSupportedUnits take identical arguments and no cursor, so
    /// any position in a walk between them is held by the COM object. Optional does not let a C#
    /// caller drop an out argument, so pStrVal still needs a variable.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(108)]
    void GetFirstSupportedUnits([In] jyUnitsType unitsType, out jyUnits pVal, [Optional, Out, MarshalAs(UnmanagedType.Struct)] out object pStrVal);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(109)]
    void GetNextSupportedUnits([In] jyUnitsType unitsType, out jyUnits pVal, [Optional, Out, MarshalAs(UnmanagedType.Struct)] out object pStrVal);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(110)]
    void GetDefaultUnits([In] jyUnitsType type, out jyUnits pVal, [Optional, Out, MarshalAs(UnmanagedType.Struct)] out object pStrVal);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(111)]
    void SetDefaultUnits([In] jyUnitsType type, [In] jyUnits newVal);
    /// <summary>
    /// The returned interface pointer is wrapped in a runtime callable wrapper typed as
    /// IJYConverter, and a null pointer from the object arrives as null.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(112)]
    void GetConverterReference([MarshalAs(UnmanagedType.Interface)] out IJYConverter pVal);

    /// <summary>
    /// The getter returns a VARIANT converted to object, and the setter sends any managed value as
    /// a VARIANT. The two sides need not agree on the type.
    /// </summary>
    [DispId(113)]
    object ControllerChannelIndex { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(113)] [return: MarshalAs(UnmanagedType.Struct)]
get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(113)]
set; }
    /// <summary>
    /// All three values are outputs. As with the other First/Next pairs, the same signature on both
    /// methods means the COM object, not the caller, holds the position.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(114)]
    void GetFirstControllerOperation(out jyKnownControllerSpecificOperations token, [MarshalAs(UnmanagedType.BStr)] out string Description, out double currentValue);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(115)]
    void GetNextControllerOperation(out jyKnownControllerSpecificOperations token, [MarshalAs(UnmanagedType.BStr)] out string Description, out double currentValue);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(116)]
    void SetControllerOperationValue([In] jyKnownControllerSpecificOperations token, [In] double newValue);
    /// <summary>
    /// Each call yields two doubles: the return value, which is the native retval, and lastSet
    /// through the out pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(117)]
    double GetControllerOperationValue([In] jyKnownControllerSpecificOperations token, out double lastSet);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(118)]
    bool IsControllerOperationSupported([In] jyKnownControllerSpecificOperations whichOperation);
    /// <summary>
    /// modeName is written through an out BSTR, and the int result is the native retval. The First
    /// and Next methods share this shape.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(119)]
    int GetFirstOperatingMode([MarshalAs(UnmanagedType.BStr)] out string modeName);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(120)]
    int GetNextOperatingMode([MarshalAs(UnmanagedType.BStr)] out string modeName);
    /// <summary>
    /// The result's runtime type depends on the VARIANT the object fills for the chosen mode, and
    /// SetOperatingModeValue accepts any VARIANT in return.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(121)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetOperatingModeValue([In] jyDeviceOperatingMode whichOpMode);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(122)]
    void SetOperatingModeValue([In] jyDeviceOperatingMode whichOpMode, [In, MarshalAs(UnmanagedType.Struct)] object newOpModeVal);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(123)]
    bool IsOperatingModeSupported([In] jyDeviceOperatingMode opModeToCheck);
    /// <summary>
    /// Input triggers are enumerated at three levels. Addresses come first. Events are then listed
    /// per address, and signal types per address and event, since each level takes the keys of the
    /// level above. Enable, Disable, IsSupported and IsEnabled all take the full address, event and
    /// signal-type triple.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(124)]
    void GetFirstSupportedInputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(125)]
    void GetNextSupportedInputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(126)]
    void GetFirstSupportedInputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(127)]
    void GetNextSupportedInputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(128)]
    void GetFirstSupportedInputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(129)]
    void GetNextSupportedInputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(130)]
    void EnableInputTrigger([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(131)]
    void DisableInputTrigger([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(132)]
    void DisableAllInputTriggers();
    /// <summary>
    /// The output-trigger members from DispId 133 to 145 mirror the input set, with the same
    /// three-level enumeration and the same triple of keys.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(133)]
    void GetFirstSupportedOutputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(134)]
    void GetNextSupportedOutputTriggerAddress(out int trigAddress, [MarshalAs(UnmanagedType.BStr)] out string trigAddressString);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(135)]
    void GetFirstSupportedOutputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(136)]
    void GetNextSupportedOutputTriggerEvent([In] int trigAddress, out jyTriggerEvent eventPtr, [MarshalAs(UnmanagedType.BStr)] out string trigEventString);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(137)]
    void GetFirstSupportedOutputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(138)]
    void GetNextSupportedOutputTriggerSignalType([In] int trigAddress, [In] jyTriggerEvent @event, out jyTriggerSignalType trigSigType, [MarshalAs(UnmanagedType.BStr)] out string trigSigTypeString);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(139)]
    void EnableOutputTrigger([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(140)]
    void DisableOutputTrigger([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(141)]
    void DisableAllOutputTriggers();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(142)]
    bool IsInputTriggerSupported([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(143)]
    bool IsOutputTriggerSupported([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(144)]
    bool IsInputTriggerEnabled([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(145)]
    bool IsOutputTriggerEnabled([In] int trigAddress, [In] jyTriggerEvent @event, [In] jyTriggerSignalType sigType);
    /// <summary>
    /// msToWait is an optional int without a default value, so C# fills an omitted argument with 0.
    /// Shutdown() is therefore indistinguishable from Shutdown(0), unlike the optional object
    /// parameters, which send Missing.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(146)]
    void Shutdown([Optional, In] int msToWait);

    [DispId(147)]
    string Description { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(147)]
get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(147)]
set; }
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(148)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetDeviceConfigProperty([In] jyDeviceConfigProperty property);
    /// <summary>
    /// newVal is required, and newVal2 to newVal4 are optional. SetDeviceConfigProperty(p, 5) sends
    /// 5 as VT_I4 followed by three parameter-not-found VARIANTs.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(149)]
    void SetDeviceConfigProperty([In] jyDeviceConfigProperty property, [In, MarshalAs(UnmanagedType.Struct)] object newVal, [Optional, In, MarshalAs(UnmanagedType.Struct)] object newVal2, [Optional, In, MarshalAs(UnmanagedType.Struct)] object newVal3, [Optional, In, MarshalAs(UnmanagedType.Struct)] object newVal4);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(150)]
    void SetDeviceAddress([In, MarshalAs(UnmanagedType.Struct)] object newAddress);
    /// <summary>
    /// devAddress is output-only; the caller gets a new object holding whatever type the object
    /// placed in the VARIANT.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(151)]
    void GetDeviceAddress([MarshalAs(UnmanagedType.Struct)] out object devAddress);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(152)]
    void RebootDevice();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(153)]
    bool CanDeviceChangeAddress();
    /// <summary>
    /// data is an in/out VARIANT. The caller's value is sent, and the variable is then replaced by
    /// the VARIANT the object returns, which may hold a different array or type. length and
    /// direction are plain integers that the marshaler does not relate to data.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(154)]
    void TalkUSB([In] int request, [In] int index, [In] int value, [In] int length, [In] int direction, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object data);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(155)]
    void SoftwareAssertHardwareTrigger();

    /// <summary>
    /// DispIds jump to 2101 for the board members that follow; in the vtable this property simply
    /// comes after SoftwareAssertHardwareTrigger.
    /// </summary>
    [DispId(2101)]
    string ConfigData { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2101)]
get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2101)]
set; }

    /// <summary>
    /// IndexerName makes the CLR property name frequency, with accessors get_frequency and
    /// set_frequency. C# callers write board[ch] to read and board[ch] = value to write, and
    /// late-bound callers use DispId 2102.
    /// </summary>
    [DispId(2102), IndexerName("frequency")]
    double this[[In] int channelNum] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2102)]
get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2102)]
set; }

    /// <summary>
    /// C# cannot declare a named property that takes an argument, so PhaseOffset appears as two
    /// SpecialName methods called directly, get_PhaseOffset(ch) and set_PhaseOffset(ch, v). They
    /// share DispId 2103 and must stay adjacent, getter first, to keep their vtable slots.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(2103)]
    double get_PhaseOffset([In] int channelNum);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(2103)]
    void set_PhaseOffset([In] int channelNum, [In] double pVal);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(2104)]
    double get_ScaleFactor([In] int channelNum);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(2104)]
    void set_ScaleFactor([In] int channelNum, [In] double pVal);
    /// <summary>
    /// byte is unsigned 8-bit, so set_ClockMultiplier accepts only 0 to 255 and a larger int needs
    /// a cast, which drops its high bits. For example, 300 becomes 44 unless the cast is checked.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(2105)]
    byte get_ClockMultiplier([In] int channelNum);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(2105)]
    void set_ClockMultiplier([In] int channelNum, [In] byte pVal);
    /// <summary>
    /// FilterState is exchanged as a double, while the EmFilterState pair further down uses short,
    /// so values read from one need conversion before being written to the other.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(2106)]
    double get_FilterState([In] int channelNum);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(2106)]
    void set_FilterState([In] int channelNum, [In] double pVal);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(2107)]
    byte get_Register([In] int channelNum);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(2107)]
    void set_Register([In] int channelNum, [In] byte pVal);

    [DispId(2108)]
    bool AcqMode { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2108)]
get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2108)]
set; }
    /// <summary>
    /// Unlike a property, this is a method, so every call goes to the COM object and its result is
    /// not cached.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2109)]
    bool AcquisitionBusy();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2110)]
    short ReadAvSynths([In] bool isSource);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2111)]
    void Initiate();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2112)]
    void SynthInitialize();
    /// <summary>
    /// isSetHW has no In attribute, but as a by-value parameter it is still only sent, never
    /// written back; it travels as VARIANT_BOOL.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2113)]
    void SetAllFreqs([In] short nGroupToken, bool isSetHW);

    /// <summary>
    /// short is 16-bit, so FrequencyRange holds only -32768 to 32767.
    /// </summary>
    [DispId(2114)]
    short FrequencyRange { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2114)]
get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2114)]
set; }
    /// <summary>
    /// GetFirstSet and GetNextSet take the same resolution and modGain and return two doubles each,
    /// one as the result and minVal through the out pointer. Any position between calls lives in
    /// the object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2115)]
    double GetFirstSet([In] short resolution, [In] short modGain, out double minVal);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2116)]
    double GetNextSet([In] short resolution, [In] short modGain, out double minVal);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2117)]
    short ReadAvFreqs();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2118)]
    short GetNumGroups();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2119)]
    void SetAllGroups([In] double minVal, [In] double maxVal, [In] short resolution, [In] short modGain);
    /// <summary>
    /// One call yields three values: the short result and two doubles written through out pointers.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2120)]
    short GetFreqSet(out double minFreqVal, out double maxFreqVal);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2121)]
    short GetTotalNumFreqs();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2122)]
    bool IsMLEDPresent();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2123)]
    bool InitializeMLED();

    /// <summary>
    /// Both accessors carry a VARIANT, so the configuration can be any automation type and callers
    /// must check what the getter returns.
    /// </summary>
    [DispId(2124)]
    object MLED_Config { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2124)] [return: MarshalAs(UnmanagedType.Struct)]
get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2124)]
set; }

    /// <summary>
    /// The MLED power and bias values are 16-bit shorts, not bools, so the object can hand back any
    /// value in that range.
    /// </summary>
    [DispId(2125)]
    short MLED_BiasPowerState { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2125)]
get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2125)]
set; }

    [DispId(2126)]
    short MLED_BiasValue { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2126)]
get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2126)]
set; }

    [DispId(2127)]
    short MLED_RFPowerState { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2127)]
get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2127)]
set; }

    /// <summary>
    /// I2CData is a parameterized property taking an address and a count. It is split into
    /// get_I2CData and set_I2CData sharing DispId 2128, a separate entry point from ReadI2C and
    /// WriteI2C.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(2128)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object get_I2CData([In] int address, [In] int count);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(2128)]
    void set_I2CData([In] int address, [In] int count, [In, MarshalAs(UnmanagedType.Struct)] object newVal);
    /// <summary>
    /// numChannel is a short, while the channel parameters of the get_ and set_ pairs are int, so
    /// callers holding an int must cast here.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2129)]
    double ReadMLED_ADC([In] short numChannel);

    /// <summary>
    /// DispIds 2130 to 2135 are six read/write double properties, each taking a getter slot and
    /// then a setter slot.
    /// </summary>
    [DispId(2130)]
    double MLED_DiodeCurrent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2130)]
get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2130)]
set; }

    [DispId(2131)]
    double MLED_DiodeVoltage { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2131)]
get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2131)]
set; }

    [DispId(2132)]
    double MLED_Supply33 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2132)]
get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2132)]
set; }

    [DispId(2133)]
    double MLED_RFPower { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2133)]
get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2133)]
set; }

    [DispId(2134)]
    double MLED_Supply12 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2134)]
get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2134)]
set; }

    [DispId(2135)]
    double MLED_TemperatureSensor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2135)]
get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2135)]
set; }
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2136)]
    short ReadGroupPGAGain();

    /// <summary>
    /// The Em pairs follow the same get_/set_ pattern as PhaseOffset and ScaleFactor, with their
    /// own DispIds. Each getter must stay directly before its setter.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(2137)]
    double get_EmFrequency([In] int channelNum);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(2137)]
    void set_EmFrequency([In] int channelNum, [In] double pVal);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(2138)]
    double get_EmScaleFactor([In] int channelNum);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(2138)]
    void set_EmScaleFactor([In] int channelNum, [In] double pVal);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2139)]
    short GetCurrentGroupNumber();

    /// <summary>
    /// EnableHWTrigger is a short rather than a bool, so it is read and written as a 16-bit number.
    /// </summary>
    [DispId(2140)]
    short EnableHWTrigger { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2140)]
get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2140)]
set; }
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2141)]
    void SetStartExpMethod([In] short pVal);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2142)]
    void SWTriggerAcq([In] short pVal);
    /// <summary>
    /// The argument order is newVal first and then channelNum, the reverse of
    /// set_ScaleFactor(channelNum, pVal), and channelNum is a short here. Swapping them by analogy
    /// would pass the wrong values with no type error for small numbers.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2143)]
    void SetDBScaleFactorForChannel([In] double newVal, [In] short channelNum);
    /// <summary>
    /// All four values are sent as given, and nothing on the managed side checks that startFreq is
    /// below endFreq or that the counts are positive.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2144)]
    void CreateFreqsSet([In] int numFreq, [In] int groupNums, [In] double startFreq, [In] double endFreq);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2145)]
    short GetBrdType();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2146)]
    void CreateGroupFreqsSet([In] int numFreq, [In] int groupNumber);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(2147)]
    double get_EmPhaseOffset([In] int channelNum);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(2147)]
    void set_EmPhaseOffset([In] int channelNum, [In] double pVal);
    /// <summary>
    /// The EmFilterState pair uses short where FilterState uses double, so values are not
    /// interchangeable without a conversion.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(2148)]
    short get_EmFilterState([In] int channelNum);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(2148)]
    void set_EmFilterState([In] int channelNum, [In] short pVal);
    /// <summary>
    /// byte limits EmClockMult to 0 to 255, as with ClockMultiplier.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(2149)]
    byte get_EmClockMult([In] int channelNum);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(2149)]
    void set_EmClockMult([In] int channelNum, [In] byte pVal);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2150)]
    void SaveMFFDB();
    /// <summary>
    /// One call yields two doubles, the return value and minLTRange through the out pointer. This
    /// is the last vtable slot, so new members can only be appended after it without shifting
    /// existing calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2151)]
    double ReadMinMaxLTRange(out double minLTRange);
}
