/*
 * Declares a managed view of a native dual COM interface that exposes a store of instrument
 * configurations and devices, so .NET code can call it through the runtime's COM wrapper. Most
 * members come in First/Next pairs that walk one list at a time, such as configurations, devices
 * of one kind, a device's values and nodes, or a node's children. Each step returns one string and
 * passes a name out. The rest load or unload the store, read it from or write it to a file, gather
 * and package support data, and look up or delete devices. No member has a managed body, so any
 * position between a First and a Next call is kept by the COM object, not by this code.
 */
namespace JYCONFIGBROWSERCOMPONENTLib;

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// ComImport plus the Guid below makes the runtime treat this as an existing COM interface with
/// that IID, so a cast of the wrapped object asks the native side for exactly this GUID, and a
/// changed GUID makes the cast throw InvalidCastException. With no InterfaceType attribute the
/// interface is dual. Early-bound calls use vtable slots in declaration order after the seven
/// IUnknown and IDispatch slots, so inserting, removing or reordering members here calls the wrong
/// native method.
/// </summary>
[ComImport]
[Guid("FCAC56F8-B378-42AB-8C6C-A41596864D4D")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
public interface IJYConfigBrowerInterface
{
    /// <summary>
    /// InternalCall with no body hands the call to the runtime, which forwards it to the native
    /// object. Because PreserveSig is not set, a failing HRESULT is thrown as an exception, and a
    /// managed return value maps to the native [out, retval] parameter.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    void Load();

    /// <summary>
    /// The returned BSTR and the BSTR written to name are each copied into managed strings by the
    /// marshaler, which then frees the native memory. A null BSTR arrives as null rather than as an
    /// empty string.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetFirstConfig([MarshalAs(UnmanagedType.BStr)] out string name);

    /// <summary>
    /// GetNextConfig shares no parameter with GetFirstConfig, so the only link between the two
    /// calls is state held by the native object. How the end of the list is signalled is decided
    /// there, not in this declaration.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(3)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetNextConfig([MarshalAs(UnmanagedType.BStr)] out string name);

    /// <summary>
    /// configID is marked In, so it is passed as a BSTR and nothing is copied back. Both the First
    /// and Next forms take it, so a caller passes it again on every step of a walk.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetFirstDeviceByConfig([In, MarshalAs(UnmanagedType.BStr)] string configID, [MarshalAs(UnmanagedType.BStr)] out string devName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(5)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetNextDeviceByConfig([In, MarshalAs(UnmanagedType.BStr)] string configID, [MarshalAs(UnmanagedType.BStr)] out string devName);

    /// <summary>
    /// This pair and the device-kind pairs that follow share one shape: no input, one returned
    /// string and one name out. A loop written for one kind carries over to the others unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(6)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetFirstDevice([MarshalAs(UnmanagedType.BStr)] out string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(7)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetNextDevice([MarshalAs(UnmanagedType.BStr)] out string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(8)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetFirstDetector([MarshalAs(UnmanagedType.BStr)] out string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(9)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetNextDetector([MarshalAs(UnmanagedType.BStr)] out string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(10)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetFirstCCD([MarshalAs(UnmanagedType.BStr)] out string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(11)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetNextCCD([MarshalAs(UnmanagedType.BStr)] out string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(12)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetFirstSCD([MarshalAs(UnmanagedType.BStr)] out string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(13)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetNextSCD([MarshalAs(UnmanagedType.BStr)] out string name);

    /// <summary>
    /// accType is a plain 32-bit value passed by value to both the First and Next forms. This
    /// declaration puts no range on it, so an unknown value is judged only by the native object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(14)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetFirstAccessory([In] int accType, [MarshalAs(UnmanagedType.BStr)] out string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(15)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetNextAccessory([In] int accType, [MarshalAs(UnmanagedType.BStr)] out string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(16)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetFirstFilterWheel([MarshalAs(UnmanagedType.BStr)] out string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(17)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetNextFilterWheel([MarshalAs(UnmanagedType.BStr)] out string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(18)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetFirstPolarizer([MarshalAs(UnmanagedType.BStr)] out string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(19)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetNextPolarizer([MarshalAs(UnmanagedType.BStr)] out string name);

    /// <summary>
    /// UnmanagedType.Struct on an object return means a VARIANT. The marshaler turns it into the
    /// matching managed type, for example a VT_I4 into a boxed int and a VT_BSTR into a string, so
    /// callers must test the runtime type before casting.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(20)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetFirstDevValue([In, MarshalAs(UnmanagedType.BStr)] string devID, [MarshalAs(UnmanagedType.BStr)] out string valueName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(21)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetNextDevValue([In, MarshalAs(UnmanagedType.BStr)] string devID, [MarshalAs(UnmanagedType.BStr)] out string valueName);

    /// <summary>
    /// This method returns nothing. Its only result is the string written to nodeName, which the
    /// node methods below take as their nodeName input.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(22)]
    void GetFirstDevNode([In, MarshalAs(UnmanagedType.BStr)] string devID, [MarshalAs(UnmanagedType.BStr)] out string nodeName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(23)]
    void GetNextDevNode([In, MarshalAs(UnmanagedType.BStr)] string devID, [MarshalAs(UnmanagedType.BStr)] out string nodeName);

    /// <summary>
    /// nodeName is passed in on both the First and Next calls, and each step yields one VARIANT
    /// value with its name written to valueName.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(24)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetFirstNodeValue([In, MarshalAs(UnmanagedType.BStr)] string nodeName, [MarshalAs(UnmanagedType.BStr)] out string valueName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(25)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetNextNodeValue([In, MarshalAs(UnmanagedType.BStr)] string nodeName, [MarshalAs(UnmanagedType.BStr)] out string valueName);

    /// <summary>
    /// As with the device-node pair, the child's name arrives only through the out parameter, and a
    /// failing HRESULT surfaces as an exception, not as an empty name.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(26)]
    void GetFirstDevNodeChild([In, MarshalAs(UnmanagedType.BStr)] string nodeName, [MarshalAs(UnmanagedType.BStr)] out string childNodeName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(27)]
    void GetNextDevNodeChild([In, MarshalAs(UnmanagedType.BStr)] string nodeName, [MarshalAs(UnmanagedType.BStr)] out string childNodeName);

    /// <summary>
    /// The path goes over as a BSTR. Any failure the native side reports as an HRESULT, such as an
    /// unwritable file, reaches the caller as an exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(28)]
    void WriteToFile([In, MarshalAs(UnmanagedType.BStr)] string fullFileName);

    /// <summary>
    /// Takes a full path in the same way as WriteToFile. Nothing is returned, so success is known
    /// only by the absence of an exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(29)]
    void LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string fullFileName);

    /// <summary>
    /// Both ints go by value and there are no out parameters, so the returned string is the call's
    /// only result.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(30)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetNextAvailableID([In] int jyDevClass, [In] int jyDevType);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(31)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetFirstMono([MarshalAs(UnmanagedType.BStr)] out string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(32)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetNextMono([MarshalAs(UnmanagedType.BStr)] out string name);

    /// <summary>
    /// Unload takes no arguments and returns nothing. It is reached by DispId 33, far from Load's
    /// DispId 1, so late-bound callers must use these exact numbers.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(33)]
    void Unload();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(34)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetFirstTemperatureControl([MarshalAs(UnmanagedType.BStr)] out string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(35)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetNextTemperatureControl([MarshalAs(UnmanagedType.BStr)] out string name);

    /// <summary>
    /// The component pairs pass back two strings. creationDate arrives as text, not as a DateTime,
    /// so any parsing is the caller's job.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(36)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetFirstComponent([MarshalAs(UnmanagedType.BStr)] out string name, [MarshalAs(UnmanagedType.BStr)] out string creationDate);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(37)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetNextComponent([MarshalAs(UnmanagedType.BStr)] out string name, [MarshalAs(UnmanagedType.BStr)] out string creationDate);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(38)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetFirstRelatedComponent([MarshalAs(UnmanagedType.BStr)] out string name, [MarshalAs(UnmanagedType.BStr)] out string creationDate);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(39)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetNextRelatedComponent([MarshalAs(UnmanagedType.BStr)] out string name, [MarshalAs(UnmanagedType.BStr)] out string creationDate);

    /// <summary>
    /// The Gather methods take and return nothing. Anything they collect stays inside the native
    /// object, and only exceptions come back through this interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(40)]
    void GatherOriginInfo();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(41)]
    void GatherCCDInfo();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(42)]
    void GatherDatabaseInfo();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(43)]
    void GatherVersionInfo();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(44)]
    void GatherRegistryInfo();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(45)]
    void GatherLogInfo();

    /// <summary>
    /// The file name is the only input. The call returns nothing, so a failure shows only as an
    /// exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(46)]
    void PackageSupportInfo([In, MarshalAs(UnmanagedType.BStr)] string fullFileName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(47)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetFirstLightSource([MarshalAs(UnmanagedType.BStr)] out string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(48)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetNextLightSource([MarshalAs(UnmanagedType.BStr)] out string name);

    /// <summary>
    /// A lookup rather than a walk: the result comes only through devID, and the method's return is
    /// void.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(49)]
    void GetDevIdFromDevName([In, MarshalAs(UnmanagedType.BStr)] string devName, [MarshalAs(UnmanagedType.BStr)] out string devID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(50)]
    void DisplayCurrentConfiguration();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(51)]
    void DeleteDeviceById([In, MarshalAs(UnmanagedType.BStr)] string devID);

    /// <summary>
    /// A single lookup keyed by configID and two by-value ints. There is no Next form, so at most
    /// one string comes back per call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(52)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetDevIdByConfig([In, MarshalAs(UnmanagedType.BStr)] string configID, [In] int cdc, [In] int devClass);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(53)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetFirstTCSPCdata([MarshalAs(UnmanagedType.BStr)] out string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(54)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetNextTCSPCdata([MarshalAs(UnmanagedType.BStr)] out string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(55)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetFirstTCSPC([MarshalAs(UnmanagedType.BStr)] out string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(56)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetNextTCSPC([MarshalAs(UnmanagedType.BStr)] out string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(57)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetFirstStirrer([MarshalAs(UnmanagedType.BStr)] out string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(58)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetNextStirrer([MarshalAs(UnmanagedType.BStr)] out string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(59)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetFirstSampleChanger([MarshalAs(UnmanagedType.BStr)] out string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(60)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetNextSampleChanger([MarshalAs(UnmanagedType.BStr)] out string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(61)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetFirstFocusMount([MarshalAs(UnmanagedType.BStr)] out string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(62)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetNextFocusMount([MarshalAs(UnmanagedType.BStr)] out string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(63)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetFirstHVController([MarshalAs(UnmanagedType.BStr)] out string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(64)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetNextHVController([MarshalAs(UnmanagedType.BStr)] out string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(65)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetFirstMonoByConfig([In, MarshalAs(UnmanagedType.BStr)] string configID, [MarshalAs(UnmanagedType.BStr)] out string devName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(66)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetNextMonoByConfig([In, MarshalAs(UnmanagedType.BStr)] string configID, [MarshalAs(UnmanagedType.BStr)] out string devName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(67)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetFirstSCDByConfig([In, MarshalAs(UnmanagedType.BStr)] string configID, [MarshalAs(UnmanagedType.BStr)] out string devName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(68)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetNextSCDByConfig([In, MarshalAs(UnmanagedType.BStr)] string configID, [MarshalAs(UnmanagedType.BStr)] out string devName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(69)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetFirstCCDByConfig([In, MarshalAs(UnmanagedType.BStr)] string configID, [MarshalAs(UnmanagedType.BStr)] out string devName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(70)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetNextCCDByConfig([In, MarshalAs(UnmanagedType.BStr)] string configID, [MarshalAs(UnmanagedType.BStr)] out string devName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(71)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetFirstAccessoryByConfig([In, MarshalAs(UnmanagedType.BStr)] string configID, [MarshalAs(UnmanagedType.BStr)] out string devName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(72)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetNextAccessoryByConfig([In, MarshalAs(UnmanagedType.BStr)] string configID, [MarshalAs(UnmanagedType.BStr)] out string devName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(73)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetFirstSampleChangerByConfig([In, MarshalAs(UnmanagedType.BStr)] string configID, [MarshalAs(UnmanagedType.BStr)] out string devName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(74)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetNextSampleChangerByConfig([In, MarshalAs(UnmanagedType.BStr)] string configID, [MarshalAs(UnmanagedType.BStr)] out string devName);

    /// <summary>
    /// The default configuration's name comes only through the out parameter. The method itself
    /// returns void, unlike the First/Next pairs.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(75)]
    void GetDefaultConfig([MarshalAs(UnmanagedType.BStr)] out string name);

    /// <summary>
    /// Two BSTRs are written out per call. Each is copied to a managed string and its native memory
    /// freed by the marshaler.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(76)]
    void GetDataExperimentPathsByConfig([In, MarshalAs(UnmanagedType.BStr)] string configID, [MarshalAs(UnmanagedType.BStr)] out string pathData, [MarshalAs(UnmanagedType.BStr)] out string pathExp);

    /// <summary>
    /// A blittable int needs no MarshalAs attribute, so appType is passed as a plain pointer to a
    /// 32-bit integer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(77)]
    void GetDefaultApplicationType(out int appType);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(78)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetFirstTemperatureControllerByConfig([In, MarshalAs(UnmanagedType.BStr)] string configID, [MarshalAs(UnmanagedType.BStr)] out string devName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(79)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetNextTemperatureControllerByConfig([In, MarshalAs(UnmanagedType.BStr)] string configID, [MarshalAs(UnmanagedType.BStr)] out string devName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(80)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetFirstXYStageByConfig([In, MarshalAs(UnmanagedType.BStr)] string configID, [MarshalAs(UnmanagedType.BStr)] out string devName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(81)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetNextXYStageByConfig([In, MarshalAs(UnmanagedType.BStr)] string configID, [MarshalAs(UnmanagedType.BStr)] out string devName);

    /// <summary>
    /// DispIds run from 1 to 83 with no gaps. A new member needs the next unused DispId and must be
    /// added after GetNextLaser, so that the vtable slots of all existing members stay where the
    /// native object expects them.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(82)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetFirstLaser([MarshalAs(UnmanagedType.BStr)] out string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(83)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetNextLaser([MarshalAs(UnmanagedType.BStr)] out string name);
}
