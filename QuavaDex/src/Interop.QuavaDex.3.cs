/*
 * Declares COM interfaces that .NET code uses to call an unmanaged engine through runtime callable
 * wrappers, and no managed logic runs here. Each interface is dual, so a call binds either through
 * the vtable, in the order the members are declared, or through IDispatch by the DispId on each
 * member. Members pass the system, experiment and sink manager interfaces to one another, which is
 * how objects are linked. No method sets PreserveSig, so a failing HRESULT is thrown as an
 * exception and any declared return value is the retval.
 */
using System;
using System.Runtime.InteropServices;

namespace QuavaDex
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

	#region Interfaces
	/// <summary>
	/// The Guid must match the server's interface ID, and member order must match its vtable.
	/// Inserting, removing or reordering members shifts every later slot, so early-bound calls
	/// reach the wrong method.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("D25275DD-9384-4B45-9813-FB5A59947515")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
	public interface IJYInitEngine
	{
		[DispId(1)]
		void SetSystemRef([MarshalAs(UnmanagedType.Interface)] QuavaDex.IJYSystemAdvanced system);
		/// <summary>
		/// Optional parameters typed object are marshalled as VARIANTs. When a C# caller omits one,
		/// Type.Missing is passed, and the server receives a parameter-not-found VARIANT rather
		/// than null.
		/// </summary>
		[DispId(2)]
		void Initialize(TalsaNix.jyInitializationMode mode, [Optional, MarshalAs(UnmanagedType.Struct), In] object forceEmulate, [Optional, MarshalAs(UnmanagedType.Struct), In] object serialize);
	}

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("478893DC-0EB3-457D-8FB5-21E676C0045D")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
	public interface IJYInitialization
	{
		[DispId(1)]
		void InitializeSystem([MarshalAs(UnmanagedType.Interface), In] QuavaDex.IJYSystemAdvanced system, [Optional, MarshalAs(UnmanagedType.Struct), In] object mode, [Optional, MarshalAs(UnmanagedType.Struct), In] object forceEmulate, [Optional, MarshalAs(UnmanagedType.Struct), In] object serialize);
	}

	/// <summary>
	/// DispIds here start at 2 and skip 3. The numbers must equal the server's, because late-bound
	/// callers dispatch by number, not by name.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("99C9205B-01E5-467A-96F0-A49D9B4A457C")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
	public interface IJYIntermediateDisplay
	{
		[DispId(2)]
		void SetCount([In] int count);
		[DispId(4)]
		void MapDataIdToDisplay([MarshalAs(UnmanagedType.BStr), In] string dataID, [In] int displayIndex);
		[DispId(5)]
		void Clear();
		[DispId(6)]
		void WaitForData();
		[DispId(7)]
		void GetCount(out int count);
		[DispId(8)]
		void ConnectSink([MarshalAs(UnmanagedType.Interface)] QuavaDex.IJYSinkManagerInterface SinkMgrPtr);
		[DispId(9)]
		short CheckAbort();
		[DispId(10)]
		void ConnectSystem([MarshalAs(UnmanagedType.Interface)] QuavaDex.IJYSystemAdvanced sys);
		[DispId(11)]
		void SetResults([MarshalAs(UnmanagedType.Interface), In] TalsaNix.IJYResultsObject resultObjs);
		[DispId(12)]
		void SetExpRef([MarshalAs(UnmanagedType.Interface), In] QuavaDex.IJYExperimentAdvanced expAdv);
		[DispId(13)]
		void SetSMRef([MarshalAs(UnmanagedType.Interface), In] QuavaDex.IJYSinkManagerInterface smCoClass);
	}

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("52B667B0-9493-4BEB-AEC8-6BD7BEDA98CF")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
	public interface IJYSinkManagerInterface
	{
		[DispId(1)]
		void Initialize([MarshalAs(UnmanagedType.Interface)] QuavaDex.IJYExperimentAdvanced expAdv);
		[DispId(2)]
		void Finalize();
		[DispId(3)]
		void GetCurrentResult([MarshalAs(UnmanagedType.Interface)] out TalsaNix.IJYResultsObject result);
		[DispId(4)]
		int GetDataObjectCount([MarshalAs(UnmanagedType.Interface)] QuavaDex.IJYExperimentAdvanced expAdv);
		[DispId(5)]
		void IncrementCycle();
		[DispId(6)]
		void GetFirstStatusGroup(out int group, [MarshalAs(UnmanagedType.BStr)] out string text);
		[DispId(7)]
		void GetNextStatusGroup(out int group, [MarshalAs(UnmanagedType.BStr)] out string text);
		[DispId(8)]
		void GetFirstStatusSubgroup([In] int group, out int subgroup, [MarshalAs(UnmanagedType.BStr)] out string text);
		[DispId(9)]
		void GetNextStatusSubgroup([In] int group, out int subgroup, [MarshalAs(UnmanagedType.BStr)] out string text);
		[DispId(10)]
		void GetFirstStatusItem([In] int group, [In] int subgroup, out int item, [MarshalAs(UnmanagedType.BStr)] out string text);
		[DispId(11)]
		void GetNextStatusItem([In] int group, [In] int subgroup, out int item, [MarshalAs(UnmanagedType.BStr)] out string text);
		[DispId(12)]
		void SetUpdateFrequency([In] TalsaNix.jyUnitsType units, [In] double freq);
		[DispId(13)]
		void IncrementAccumulation();
		[DispId(14)]
		int GetDataObjectFormulaCount([MarshalAs(UnmanagedType.Interface)] QuavaDex.IJYExperimentAdvanced expAdv);
		[DispId(15)]
		void GetThreadSharedStatusHalt(out short pValHalt);
		[DispId(16)]
		void SetDataStartingTime([In] int timeStamp);
		[DispId(17)]
		void SetAverages([In] int numAvg);
		[DispId(18)]
		void GetCorrectionResultObject([In] TalsaNix.jyAttributeType attributeType, [MarshalAs(UnmanagedType.Interface)] out TalsaNix.IJYResultsObject result);
		[DispId(19)]
		void GetExcitateParkPosition(out double parkPos);
		[DispId(20)]
		void Cleanup();
		[DispId(21)]
		void SetSignalMaxLimit([In] int maxSignalLimit);
	}
	#endregion
}

namespace QuavaDex
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

	#region Interfaces
	/// <summary>
	/// Declaration order sets vtable slots here as well. DispIds are used as given, with gaps at 3,
	/// 15 and 23 through 29.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("1F8887C3-1A31-4886-955E-86D92DC8ABE6")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
	public interface IJYSystem
	{
		[DispId(1)]
		int GetLastError();

		[DispId(2)]
		int status();

		[DispId(4)]
		void Configure();

		[DispId(5)]
		void Halt();

		[DispId(6)]
		void Setup();

		[DispId(7)]
		void ExperimentSetup();

		[DispId(8)]
		void ExperimentGo();

		[DispId(9)]
		void SaveAcquistion([MarshalAs(UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// Because data is an out VARIANT, its managed type is whatever the server puts into it,
		/// and the caller must cast accordingly.
		/// </summary>
		[DispId(10)]
		void GetData([MarshalAs(UnmanagedType.Struct)] out object data, [In] TalsaNix.jySupportedFileType format);

		[DispId(11)]
		void CopyToClipboard();

		[DispId(12)]
		void Initialize([Optional, MarshalAs(UnmanagedType.Struct), In] object forceEmulate, [Optional, MarshalAs(UnmanagedType.Struct), In] object serialize);

		[DispId(13)]
		void Uninitialize();

		[DispId(14)]
		[return: MarshalAs(UnmanagedType.Interface)]
		QuavaDex.IJYExperimentBasic GetCurrentExperiment();

		[DispId(16)]
		void OpenAllShutters();

		[DispId(17)]
		void CloseAllShutters();

		[DispId(18)]
		void DataPreview([Optional, MarshalAs(UnmanagedType.Struct), In] object FileName);

		/// <summary>
		/// By default a bool in a COM interface signature marshals as VARIANT_BOOL, where true is
		/// -1.
		/// </summary>
		[DispId(19)]
		bool InitComplete();

		/// <summary>
		/// The result comes back as a VARIANT, so the caller receives a plain object and must cast
		/// it to the type the server placed in it.
		/// </summary>
		[DispId(20)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetCurrentConfigSysInfo([In] QuavaDex.jyCurrentConfigSysInfoType infoType);

		[DispId(21)]
		int GetCurrentApplicationType();

		[DispId(22)]
		int GetGlobalApplicationType();

		[DispId(30)]
		void ValidationTest();
	}
	#endregion
}
