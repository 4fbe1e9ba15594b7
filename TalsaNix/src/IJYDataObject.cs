/*
 * Declares the managed view of a COM dual interface over a multi-dimensional data item. It covers
 * file save and load (including SPC subfiles); dimension, offset and axis queries; raw, binned and
 * sub-region access; element get and set; operations and analysis; copying; and enumeration of
 * item properties. Calls are forwarded to an existing COM object: object-typed values travel as
 * VARIANTs, strings as BSTRs and interfaces as COM interface pointers. Several methods return
 * another IJYDataObject, so results can be chained without leaving COM.
 */
using System;
using System.Runtime.InteropServices;

namespace TalsaNix
{
	[
	ComImport,
	Guid("429CB47A-B0AA-4788-B5A1-78FA15BC554B"),
	TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)
	]
	public interface IJYDataObject
	{
		[DispId(1)]
		void Save(
			[In, MarshalAs(UnmanagedType.BStr)] 
			string FileName);
        
		[DispId(2)]
		void Load(
			[In, MarshalAs(UnmanagedType.BStr)] 
			string FileName);
        
		/// <summary>
		/// The getter and setter share DispId 3, as the get and put halves of one IDispatch
		/// property do.
		/// </summary>
		[DispId(3)]
		jySupportedFileType FileType {
			[DispId(3)]
			get;
			[DispId(3)]
			[param : In]
			set;
		}

		/// <summary>
		/// Only a getter is declared, so Dimensions is read-only from managed code; the same holds
		/// for DataLayout, DataFormat and NumberOfDimensions.
		/// </summary>
		[DispId(4)]
		int Dimensions {
			[DispId(4)]
			get;			
		}
        
		[DispId(5)]
		int GetDimension(
			[In] 
			int whichDimension);
        
		[DispId(6)]
		int GetOffset(
			[In] 
			int whichDimension);
        
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IAxis GetAxis(
			[In] 
			int whichDimension);
        
		[DispId(8)]
		[return : MarshalAs(UnmanagedType.Struct)]
		object GetRawData();
        
		[DispId(9)]
		jyDataLayout DataLayout {
			[DispId(9)]
			get;			
		}
        
		[DispId(10)]
		void DoOperation(
			[In] 
			jyOperation operation,
			[In, MarshalAs(UnmanagedType.Struct)] 
			object operand1,
			[In, Optional, MarshalAs(UnmanagedType.Struct)] 
			object operand2);
        
		[DispId(11)]
		void MakeEven(
			[In, Optional, MarshalAs(UnmanagedType.Struct)] 
			object makeEvenBasedOn);
        
		[DispId(12)]
		jyDataObjectDataFormat DataFormat {
			[DispId(12)]
			get;			
		}
        
		/// <summary>
		/// elementDims is passed by reference, so the callee receives the address of the caller's
		/// int together with numDims.
		/// </summary>
		[DispId(13)]
		[return : MarshalAs(UnmanagedType.Struct)]
		object GetElement(
			[In] 
			int numDims,
			[In] 
			ref int elementDims);
        
		[DispId(14)]
		void DumpToFile(
			[In, MarshalAs(UnmanagedType.BStr)] 
			string FileName);
        
		[DispId(15)]
		int NumberOfDimensions {
			[DispId(15)]
			get;			
		}
		
		[DispId(16)]
		string Description {
			[DispId(16)]
			[return : MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(16)]
			[param : MarshalAs(UnmanagedType.BStr)]
			[param : In]
			set;
		}

		[DispId(17)]
		void PerformAnalysis(
			[In] 
			jyAnalysisOperation __MIDL__IJYDataObject0000,
			[MarshalAs(UnmanagedType.Struct)]
			out object result);
        
		/// <summary>
		/// The data comes back through an out VARIANT, and copy and accumulation are Optional
		/// VARIANTs that C# callers may leave out.
		/// </summary>
		[DispId(18)]
		void GetDataAsArray(
			[MarshalAs(UnmanagedType.Struct)]
			out object dataAsSafeArray,
			[In, Optional, MarshalAs(UnmanagedType.Struct)] 
			object copy,
			[In, Optional, MarshalAs(UnmanagedType.Struct)] 
			object accumulation);
        
		[DispId(19)]
		void GetDataBinned(
			[In] 
			int xBin,
			[In] 
			int yBin,
			[MarshalAs(UnmanagedType.Struct)]
			out object binnedDataAsSafeArray);
        
		[DispId(20)]
		[return : MarshalAs(UnmanagedType.Struct)]
		object GetPropertyValue(            
			[In] 
			jyDataItemProperty property);
        
		[DispId(21)]
		int GetCycle();
        
		[DispId(22)]
		[return : MarshalAs(UnmanagedType.Interface)]
		IJYDataObject MakeCopy();
        
		[DispId(23)]
		void SetElement(
			[In] 
			int numDims,
			[In] 
			ref int elementDims,
			[In, MarshalAs(UnmanagedType.Struct)] 
			object data);
        
		/// <summary>
		/// The six ints follow the same order as in GetSubRegionAsDataObject: X start and size, Y
		/// start and size, then X and Y bin. This method returns a VARIANT, while that one returns
		/// a new IJYDataObject.
		/// </summary>
		[DispId(24)]
		[return : MarshalAs(UnmanagedType.Struct)]
		object GetSubRegionAsArray(
			[In] 
			int newXStart,
			[In] 
			int newXSize,
			[In] 
			int newYStart,
			[In] 
			int newYSize,
			[In] 
			int newXBin,
			[In] 
			int newYBin);
        
		[DispId(25)]
		[return : MarshalAs(UnmanagedType.Interface)]
		IJYDataObject GetSubRegionAsDataObject(
			[In] 
			int newXStart,
			[In] 
			int newXSize,
			[In] 
			int newYStart,
			[In] 
			int newYSize,
			[In] 
			int newXBin,
			[In] 
			int newYBin);
        
		[DispId(26)]
		[return : MarshalAs(UnmanagedType.Interface)]
		IJYDataObject GetBinnedAsDataObject(
			[In] 
			int newXBin,
			[In] 
			int newYBin);
        
		[DispId(27)]
		[return : MarshalAs(UnmanagedType.Struct)]
		object GetDataForAxisValue(            
			[In, MarshalAs(UnmanagedType.Struct)] 
			object axisValue);
        
		[DispId(28)]
		void OnAbort();
        
		[DispId(29)]
		void ConvertToDouble();
        
		[DispId(30)]
		void LoadSPCSubfile(
			[In, MarshalAs(UnmanagedType.BStr)] 
			string FileName,
			[In] 
			int iSubFile);
        
		/// <summary>
		/// Each property comes back as a jyDataItemProperty, its value as a VARIANT and,
		/// optionally, its text. GetNextProperty has the same out parameters.
		/// </summary>
		[DispId(31)]
		void GetFirstProperty(
			out 
			jyDataItemProperty dataItemProp,
			[MarshalAs(UnmanagedType.Struct)]
			out 
			object dataItemVal,
			[MarshalAs(UnmanagedType.Struct)]
			[Out, Optional] 
			out object dataItemPropText);
        
		[DispId(32)]
		void GetNextProperty(
			out 
			jyDataItemProperty dataItemProp,
			[MarshalAs(UnmanagedType.Struct)]
			out 
			object dataItemVal,
			[MarshalAs(UnmanagedType.Struct)]
			[Out, Optional] 
			out object dataItemPropText);
        
		/// <summary>
		/// The VARIANT is an out parameter, so whatever it held before the call is replaced by what
		/// the COM object writes.
		/// </summary>
		[DispId(33)]
		void ClearRleaseSafeDataArray(            
			[MarshalAs(UnmanagedType.Struct)]
			out 
			object dataAsSafeArray);
        
		[DispId(34)]
		jyAppendDataMode GetCCDDataAppendMode();
	}
}
