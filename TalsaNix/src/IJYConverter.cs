/*
 * Declares the managed view of a COM dual interface for converting values between jyUnits, reading
 * and writing hardware properties (also per SlitLocation), mapping units to and from strings, and
 * rounding values to text. Because of ComImport, every call goes to an existing COM object;
 * object-typed values cross the boundary as VARIANTs and strings as BSTRs. The member order must
 * follow the COM vtable, while the DispIds serve late-bound callers.
 */
using System;
using System.Runtime.InteropServices;

namespace TalsaNix
{
	/// <summary>
	/// FDual lets callers bind either through the vtable or through IDispatch, so both the
	/// declaration order and each DispId must match the COM object's own interface definition.
	/// </summary>
	[
	ComImport,
	Guid("88E3B2DB-44E7-4E37-822B-17D3F604E069"),
	TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)
	]
	public interface IJYConverter
	{
		[DispId(1)]
		[return : MarshalAs(UnmanagedType.Struct)]
		object Convert(
			[In, MarshalAs(UnmanagedType.Struct)] 
			object sourceVal,
			[In]
			jyUnits convertFrom,
			[In]
			jyUnits convertTo);

		[DispId(2)]
		void SetHardwareProperty(            
			[In] 
			jyHardwareProperty jyProperty,
			[In, MarshalAs(UnmanagedType.Struct)] 
			object newVal);
        
		[DispId(3)]
		[return : MarshalAs(UnmanagedType.Struct)]
		object GetHardwareProperty(            
			[In] 
			jyHardwareProperty jyProperty);

		[DispId(4)]
		jyUnits GetUnitsFromString(
			[In, MarshalAs(UnmanagedType.BStr)] 
			string unitsString);
        
		[DispId(5)]
		[return : MarshalAs(UnmanagedType.BStr)]
		string GetStringFromUnits(
			[In] 
			jyUnits curUnits);
        
		/// <summary>
		/// Each call of this pair hands back a jyUnits value and its text through out VARIANT
		/// parameters, and both methods share that shape.
		/// </summary>
		[DispId(6)]
		void GetFirstJYUnits(
			out 
			jyUnits pVal,
			[MarshalAs(UnmanagedType.Struct)]
			out 
			object unitsString);
        
		[DispId(7)]
		void GetNextJYUnits(
			out 
			jyUnits pVal,
			[MarshalAs(UnmanagedType.Struct)]			
			out 
			object unitsString);
        
		[DispId(8)]
		void SetHardwarePropertySlits(            
			[In] 
			jyHardwareProperty jyProperty,
			[In] 
			SlitLocation whichSlit,
			[In, MarshalAs(UnmanagedType.Struct)] 
			object newVal);
        
		[DispId(9)]
		[return : MarshalAs(UnmanagedType.Struct)]
		object GetHardwarePropertySlits(            
			[In] 
			jyHardwareProperty jyProperty,
			[In] 
			SlitLocation whichSlit);
        
		[DispId(10)]
		bool ValidateHardwareProperty(
			[In] 
			jyDeviceType devType,
			[In] 
			jySubDeviceType subDevType,
			[In] 
			int subDevIndex,
			[In, MarshalAs(UnmanagedType.Struct)] 
			object targetVal,
			[In] 
			jyUnits targetUnits);
        
		[DispId(11)]
		[return : MarshalAs(UnmanagedType.BStr)]
		string GetStringFromUnitsType(
			[In] 
			jyUnitsType unitsType);
        
		[DispId(12)]
		[return : MarshalAs(UnmanagedType.Struct)]
		object ConvertToBaseGrating(
			[In, MarshalAs(UnmanagedType.Struct)] 
			object posInCurrentGrating,
			[In] 
			jyUnits workingUnits);
        
		[DispId(13)]
		[return : MarshalAs(UnmanagedType.BStr)]
		string RoundOff(
			[In] 
			jyUnitsType unitsType,
			[In] 
			jyUnits curUnits,
			[In] 
			double curVal,
			[In] 
			int numDigits,
			[In, Optional, MarshalAs(UnmanagedType.Struct)] 
			object whichSlit);
	}
}
