/*
 * Declares a managed wrapper over a COM object that reports on a stored configuration: which
 * configurations exist, which devices each one holds, and the named values and nodes under each
 * device. It also exposes file, support-data and deletion operations. Every member is an extern
 * stub, so each call goes straight to the COM object and no data is held on the managed side.
 * Results come back as BSTR strings, as VARIANTs converted to object, or through out parameters.
 * The many First/Next pairs take no cursor or handle, so whatever position a Next call continues
 * from can only live inside the COM object. Nothing here enforces a call order.
 */
namespace JYCONFIGBROWSERCOMPONENTLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Creatable COM coclass with no generated class interface. Constructing it with new asks COM
    /// to create the object registered under the Guid below, so that class must be registered on
    /// the machine or construction throws. The ComSourceInterfaces string uses the attribute's
    /// null-separated list format, with the doubled null ending the list. None of the methods sets
    /// PreserveSig, so a failing HRESULT from the COM side arrives as an exception rather than as a
    /// return code. Every member is virtual, so a subclass can override any call.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3A457ACC-F1FB-4d7d-9AB4-EE427CE33385")]
    [ComSourceInterfaces("JYCONFIGBROWSERCOMPONENTLib._IJYConfigBrowerInterfaceEvents\0\0")]
    public class JYConfigBrowerInterfaceClass :  IJYConfigBrowerInterface, JYConfigBrowerInterface, _IJYConfigBrowerInterfaceEvents_Event {
        /// <summary>
        /// The DispId values tie each member to its dispatch id in the type library, and late-bound
        /// callers find members by that number. Renumbering or reusing one sends calls to the wrong
        /// native method. Load and Unload take no input and return nothing, so their only effect is
        /// on the COM object's own state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Load();
        
        /// <summary>
        /// The native BSTR result and the out BSTR are each copied into managed strings, and the
        /// marshaller frees the native copies. A null BSTR arrives as null rather than "", so check
        /// both the result and name for null before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFirstConfig([MarshalAs(UnmanagedType.BStr)] out string name);
        
        /// <summary>
        /// Nothing tells GetNextConfig where the previous call stopped, because it takes no index
        /// or token. Two walks over configurations on the same instance, even interleaved on one
        /// thread, therefore share the COM object's position. Use separate instances for
        /// independent walks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextConfig([MarshalAs(UnmanagedType.BStr)] out string name);
        
        /// <summary>
        /// configID is marshalled in only, as a temporary BSTR for the length of the call. Changes
        /// the COM side makes to it are not seen by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFirstDeviceByConfig([In] [MarshalAs(UnmanagedType.BStr)] string configID, [MarshalAs(UnmanagedType.BStr)] out string devName);
        
        /// <summary>
        /// The Next call takes configID again on every step. Any link between this value and the
        /// one given to GetFirstDeviceByConfig is up to the COM object, not this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextDeviceByConfig([In] [MarshalAs(UnmanagedType.BStr)] string configID, [MarshalAs(UnmanagedType.BStr)] out string devName);
        
        /// <summary>
        /// These device-kind pairs all share one shape: no input, one string result and one out
        /// name. Only the dispatch id tells them apart at the COM boundary.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFirstDevice([MarshalAs(UnmanagedType.BStr)] out string name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextDevice([MarshalAs(UnmanagedType.BStr)] out string name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFirstDetector([MarshalAs(UnmanagedType.BStr)] out string name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextDetector([MarshalAs(UnmanagedType.BStr)] out string name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFirstCCD([MarshalAs(UnmanagedType.BStr)] out string name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextCCD([MarshalAs(UnmanagedType.BStr)] out string name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFirstSCD([MarshalAs(UnmanagedType.BStr)] out string name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextSCD([MarshalAs(UnmanagedType.BStr)] out string name);
        
        /// <summary>
        /// accType is a plain 32-bit int passed by value. What each number selects is decided on
        /// the COM side, since no enum is declared here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFirstAccessory([In] int accType, [MarshalAs(UnmanagedType.BStr)] out string name);
        
        /// <summary>
        /// The same accType is passed on each Next step, as with the configID-based pairs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextAccessory([In] int accType, [MarshalAs(UnmanagedType.BStr)] out string name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFirstFilterWheel([MarshalAs(UnmanagedType.BStr)] out string name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextFilterWheel([MarshalAs(UnmanagedType.BStr)] out string name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFirstPolarizer([MarshalAs(UnmanagedType.BStr)] out string name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextPolarizer([MarshalAs(UnmanagedType.BStr)] out string name);
        
        /// <summary>
        /// UnmanagedType.Struct on the return marshals a VARIANT, so the managed object's runtime
        /// type follows the variant's type. For example, an integer variant becomes a boxed int and
        /// a string variant a string. Callers must test the type before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFirstDevValue([In] [MarshalAs(UnmanagedType.BStr)] string devID, [MarshalAs(UnmanagedType.BStr)] out string valueName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetNextDevValue([In] [MarshalAs(UnmanagedType.BStr)] string devID, [MarshalAs(UnmanagedType.BStr)] out string valueName);
        
        /// <summary>
        /// Returns void, so the node name comes back only through the out parameter. A failure
        /// surfaces as an exception instead of a null result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern void GetFirstDevNode([In] [MarshalAs(UnmanagedType.BStr)] string devID, [MarshalAs(UnmanagedType.BStr)] out string nodeName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern void GetNextDevNode([In] [MarshalAs(UnmanagedType.BStr)] string devID, [MarshalAs(UnmanagedType.BStr)] out string nodeName);
        
        /// <summary>
        /// Uses the same VARIANT-to-object return as the device value pair, but is keyed by a node
        /// name rather than a device id. A node name from GetFirstDevNode or GetNextDevNode is a
        /// string of the right form to pass here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFirstNodeValue([In] [MarshalAs(UnmanagedType.BStr)] string nodeName, [MarshalAs(UnmanagedType.BStr)] out string valueName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetNextNodeValue([In] [MarshalAs(UnmanagedType.BStr)] string nodeName, [MarshalAs(UnmanagedType.BStr)] out string valueName);
        
        /// <summary>
        /// Keyed by a node name with the result in the out parameter, so a caller can descend by
        /// feeding childNodeName back in as nodeName. Each level's walk still shares whatever
        /// position the COM object keeps.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern void GetFirstDevNodeChild([In] [MarshalAs(UnmanagedType.BStr)] string nodeName, [MarshalAs(UnmanagedType.BStr)] out string childNodeName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern void GetNextDevNodeChild([In] [MarshalAs(UnmanagedType.BStr)] string nodeName, [MarshalAs(UnmanagedType.BStr)] out string childNodeName);
        
        /// <summary>
        /// The full path is handed to the COM object as a BSTR, and the managed side does no path
        /// checking. A bad path or an I/O failure comes back as an exception carrying the native
        /// HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern void WriteToFile([In] [MarshalAs(UnmanagedType.BStr)] string fullFileName);
        
        /// <summary>
        /// Like WriteToFile, this returns nothing. Success shows only in what later enumeration
        /// calls report from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        public virtual extern void LoadFromFile([In] [MarshalAs(UnmanagedType.BStr)] string fullFileName);
        
        /// <summary>
        /// Unlike the paired getters, this has no First counterpart in this class. Both ints go in
        /// by value and the single string result is its only output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextAvailableID([In] int jyDevClass, [In] int jyDevType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFirstMono([MarshalAs(UnmanagedType.BStr)] out string name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextMono([MarshalAs(UnmanagedType.BStr)] out string name);
        
        /// <summary>
        /// Unload has no arguments and gives nothing back, so its effect is visible only through
        /// later calls on the same instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        public virtual extern void Unload();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFirstTemperatureControl([MarshalAs(UnmanagedType.BStr)] out string name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextTemperatureControl([MarshalAs(UnmanagedType.BStr)] out string name);
        
        /// <summary>
        /// Both outputs are BSTRs, so creationDate reaches managed code as text, not as a DateTime.
        /// Converting it is left to the caller, along with any format or culture assumptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFirstComponent([MarshalAs(UnmanagedType.BStr)] out string name, [MarshalAs(UnmanagedType.BStr)] out string creationDate);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextComponent([MarshalAs(UnmanagedType.BStr)] out string name, [MarshalAs(UnmanagedType.BStr)] out string creationDate);
        
        /// <summary>
        /// This pair has the same two-out shape as GetFirstComponent and GetNextComponent but a
        /// separate dispatch id. A walk over one pair shares no position with a walk over the other
        /// unless the COM object links them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFirstRelatedComponent([MarshalAs(UnmanagedType.BStr)] out string name, [MarshalAs(UnmanagedType.BStr)] out string creationDate);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(39)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextRelatedComponent([MarshalAs(UnmanagedType.BStr)] out string name, [MarshalAs(UnmanagedType.BStr)] out string creationDate);
        
        /// <summary>
        /// The Gather methods take no input and return nothing. Whatever they collect stays with
        /// the COM object or wherever it writes, and later calls such as PackageSupportInfo may
        /// read it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(40)]
        public virtual extern void GatherOriginInfo();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(41)]
        public virtual extern void GatherCCDInfo();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(42)]
        public virtual extern void GatherDatabaseInfo();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(43)]
        public virtual extern void GatherVersionInfo();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(44)]
        public virtual extern void GatherRegistryInfo();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(45)]
        public virtual extern void GatherLogInfo();
        
        /// <summary>
        /// Receives only a target path. Anything the COM object packages has to come from its own
        /// state, since no data is passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(46)]
        public virtual extern void PackageSupportInfo([In] [MarshalAs(UnmanagedType.BStr)] string fullFileName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(47)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFirstLightSource([MarshalAs(UnmanagedType.BStr)] out string name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(48)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextLightSource([MarshalAs(UnmanagedType.BStr)] out string name);
        
        /// <summary>
        /// Looks up a device id from a name, with the id returned only through devID. The name must
        /// be one the COM object recognises, and an unknown name may give an exception or a null
        /// devID depending on the native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(49)]
        public virtual extern void GetDevIdFromDevName([In] [MarshalAs(UnmanagedType.BStr)] string devName, [MarshalAs(UnmanagedType.BStr)] out string devID);
        
        /// <summary>
        /// No arguments and no result, so the whole behaviour of this call, including any user
        /// interface it shows, lies in the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern void DisplayCurrentConfiguration();
        
        /// <summary>
        /// Deletion by id returns nothing. Any cursor the COM object holds for an open First/Next
        /// walk may or may not take the removed device into account.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(51)]
        public virtual extern void DeleteDeviceById([In] [MarshalAs(UnmanagedType.BStr)] string devID);
        
        /// <summary>
        /// Takes the configuration id and two ints by value, and the string result is the only
        /// output. The meaning of the ints lies with the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(52)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDevIdByConfig([In] [MarshalAs(UnmanagedType.BStr)] string configID, [In] int cdc, [In] int devClass);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(53)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFirstTCSPCdata([MarshalAs(UnmanagedType.BStr)] out string name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(54)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextTCSPCdata([MarshalAs(UnmanagedType.BStr)] out string name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(55)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFirstTCSPC([MarshalAs(UnmanagedType.BStr)] out string name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(56)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextTCSPC([MarshalAs(UnmanagedType.BStr)] out string name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(57)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFirstStirrer([MarshalAs(UnmanagedType.BStr)] out string name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(58)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextStirrer([MarshalAs(UnmanagedType.BStr)] out string name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(59)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFirstSampleChanger([MarshalAs(UnmanagedType.BStr)] out string name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(60)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextSampleChanger([MarshalAs(UnmanagedType.BStr)] out string name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFirstFocusMount([MarshalAs(UnmanagedType.BStr)] out string name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(62)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextFocusMount([MarshalAs(UnmanagedType.BStr)] out string name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(63)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFirstHVController([MarshalAs(UnmanagedType.BStr)] out string name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(64)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextHVController([MarshalAs(UnmanagedType.BStr)] out string name);
        
        /// <summary>
        /// This ByConfig pair follows the device-kind getters but filters by configuration, passing
        /// configID on both the First and the Next call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(65)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFirstMonoByConfig([In] [MarshalAs(UnmanagedType.BStr)] string configID, [MarshalAs(UnmanagedType.BStr)] out string devName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(66)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextMonoByConfig([In] [MarshalAs(UnmanagedType.BStr)] string configID, [MarshalAs(UnmanagedType.BStr)] out string devName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(67)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFirstSCDByConfig([In] [MarshalAs(UnmanagedType.BStr)] string configID, [MarshalAs(UnmanagedType.BStr)] out string devName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(68)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextSCDByConfig([In] [MarshalAs(UnmanagedType.BStr)] string configID, [MarshalAs(UnmanagedType.BStr)] out string devName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(69)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFirstCCDByConfig([In] [MarshalAs(UnmanagedType.BStr)] string configID, [MarshalAs(UnmanagedType.BStr)] out string devName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(70)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextCCDByConfig([In] [MarshalAs(UnmanagedType.BStr)] string configID, [MarshalAs(UnmanagedType.BStr)] out string devName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(71)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFirstAccessoryByConfig([In] [MarshalAs(UnmanagedType.BStr)] string configID, [MarshalAs(UnmanagedType.BStr)] out string devName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(72)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextAccessoryByConfig([In] [MarshalAs(UnmanagedType.BStr)] string configID, [MarshalAs(UnmanagedType.BStr)] out string devName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(73)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFirstSampleChangerByConfig([In] [MarshalAs(UnmanagedType.BStr)] string configID, [MarshalAs(UnmanagedType.BStr)] out string devName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(74)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextSampleChangerByConfig([In] [MarshalAs(UnmanagedType.BStr)] string configID, [MarshalAs(UnmanagedType.BStr)] out string devName);
        
        /// <summary>
        /// The default configuration name comes only through the out parameter. The string is of
        /// the same type as the names from GetFirstConfig and GetNextConfig.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(75)]
        public virtual extern void GetDefaultConfig([MarshalAs(UnmanagedType.BStr)] out string name);
        
        /// <summary>
        /// Both paths come back as separate out BSTRs in a single call, so no second round trip is
        /// needed for the experiment path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(76)]
        public virtual extern void GetDataExperimentPathsByConfig([In] [MarshalAs(UnmanagedType.BStr)] string configID, [MarshalAs(UnmanagedType.BStr)] out string pathData, [MarshalAs(UnmanagedType.BStr)] out string pathExp);
        
        /// <summary>
        /// The out int needs no MarshalAs because a 32-bit integer is blittable, and it is copied
        /// back as-is. Its meaning comes from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(77)]
        public virtual extern void GetDefaultApplicationType(out int appType);
        
        /// <summary>
        /// The name differs slightly from GetFirstTemperatureControl. This pair is reached through
        /// its own dispatch ids and filters by configuration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(78)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFirstTemperatureControllerByConfig([In] [MarshalAs(UnmanagedType.BStr)] string configID, [MarshalAs(UnmanagedType.BStr)] out string devName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(79)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextTemperatureControllerByConfig([In] [MarshalAs(UnmanagedType.BStr)] string configID, [MarshalAs(UnmanagedType.BStr)] out string devName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(80)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFirstXYStageByConfig([In] [MarshalAs(UnmanagedType.BStr)] string configID, [MarshalAs(UnmanagedType.BStr)] out string devName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(81)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextXYStageByConfig([In] [MarshalAs(UnmanagedType.BStr)] string configID, [MarshalAs(UnmanagedType.BStr)] out string devName);
        
        /// <summary>
        /// The last dispatch id in this class is 83. A member added here needs the matching id from
        /// the type library, or late-bound calls will not reach it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(82)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFirstLaser([MarshalAs(UnmanagedType.BStr)] out string name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(83)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextLaser([MarshalAs(UnmanagedType.BStr)] out string name);
    }
}
