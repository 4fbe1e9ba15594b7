/*
 * Declares the dual COM interface of a DOM text node, so managed code can call the native parser's
 * node objects through their vtable or by DispId. Every member inherited from IXMLDOMCharacterData
 * and the node interface is declared again with new. COM interop builds a ComImport interface's
 * vtable only from its own declarations, in declaration order. Strings cross as BSTR and object
 * values as VARIANT. The text-specific part is the character data (data, length and the edit
 * methods) and splitText.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TalsaNix;

/// <summary>
/// The GUID must equal the native interface's IID, because casting a COM object to this type issues
/// QueryInterface with it; a mismatch makes the cast fail.
/// </summary>
[ComImport]
[Guid("2933bf87-7b36-11d2-b20e-00c04f983e60")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
public interface IXMLDOMText : IXMLDOMCharacterData
{
	/// <summary>
	/// nodeName takes the first slot after IDispatch's methods. Inserting or moving any declaration
	/// shifts every later slot, so calls would reach the wrong native method.
	/// </summary>
	[DispId(2)]
	new string nodeName
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	[DispId(3)]
	new object nodeValue
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.Struct)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[param: MarshalAs(UnmanagedType.Struct)]
		[param: In]
		set;
	}

	[DispId(4)]
	[ComAliasName("TalsaNix.DOMNodeType")]
	new DOMNodeType nodeType
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: ComAliasName("TalsaNix.DOMNodeType")]
		get;
	}

	[DispId(6)]
	new IXMLDOMNode parentNode
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	/// childNodes, attributes and ownerDocument return a raw interface pointer, not a wrapped
	/// object. The caller must turn it into a usable object itself, for example with
	/// Marshal.GetObjectForIUnknown.
	/// </summary>
	[DispId(7)]
	new IntPtr childNodes
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		get;
	}

	[DispId(8)]
	new IXMLDOMNode firstChild
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	[DispId(9)]
	new IXMLDOMNode lastChild
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	[DispId(10)]
	new IXMLDOMNode previousSibling
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	[DispId(11)]
	new IXMLDOMNode nextSibling
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	[DispId(12)]
	new IntPtr attributes
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		get;
	}

	/// <summary>
	/// refChild travels as a VARIANT. Under DOM rules text nodes take no children, so the
	/// child-editing methods fail on this node, but they still hold slots the layout needs.
	/// </summary>
	[DispId(13)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	new IXMLDOMNode insertBefore([MarshalAs(UnmanagedType.Interface)] [In] IXMLDOMNode newChild, [MarshalAs(UnmanagedType.Struct)] [In] object refChild);

	[DispId(14)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	new IXMLDOMNode replaceChild([MarshalAs(UnmanagedType.Interface)] [In] IXMLDOMNode newChild, [MarshalAs(UnmanagedType.Interface)] [In] IXMLDOMNode oldChild);

	[DispId(15)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	new IXMLDOMNode removeChild([MarshalAs(UnmanagedType.Interface)] [In] IXMLDOMNode childNode);

	[DispId(16)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	new IXMLDOMNode appendChild([MarshalAs(UnmanagedType.Interface)] [In] IXMLDOMNode newChild);

	[DispId(17)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	new bool hasChildNodes();

	[DispId(18)]
	new IntPtr ownerDocument
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		get;
	}

	[DispId(19)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	new IXMLDOMNode cloneNode([In] bool deep);

	[DispId(21)]
	new string nodeTypeString
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	[DispId(24)]
	new string Text
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		[param: MarshalAs(UnmanagedType.BStr)]
		[param: In]
		set;
	}

	/// <summary>
	/// specified (22) follows Text (24) because slot order comes from declaration order, not
	/// DispId, so keep this sequence even though the ids look unsorted.
	/// </summary>
	[DispId(22)]
	new bool specified
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		get;
	}

	[DispId(23)]
	new IXMLDOMNode definition
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	[DispId(25)]
	new object nodeTypedValue
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(25)]
		[return: MarshalAs(UnmanagedType.Struct)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(25)]
		[param: MarshalAs(UnmanagedType.Struct)]
		[param: In]
		set;
	}

	/// <summary>
	/// dataType is split into get_/set_ methods sharing DispId 26 because the getter returns a
	/// VARIANT while the setter takes a BSTR, which a single C# property type cannot express.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Struct)]
	[DispId(26)]
	[SpecialName]
	new object get_dataType();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(26)]
	[SpecialName]
	new void set_dataType([MarshalAs(UnmanagedType.BStr)] [In] string dataTypeName);

	[DispId(27)]
	new string xml
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(27)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	[DispId(28)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	new string transformNode([MarshalAs(UnmanagedType.Interface)] [In] IXMLDOMNode stylesheet);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(29)]
	[return: MarshalAs(UnmanagedType.Interface)]
	new IXMLDOMNodeList selectNodes([MarshalAs(UnmanagedType.BStr)] [In] string queryString);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(30)]
	[return: MarshalAs(UnmanagedType.Interface)]
	new IXMLDOMNode selectSingleNode([MarshalAs(UnmanagedType.BStr)] [In] string queryString);

	[DispId(31)]
	new bool parsed
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(31)]
		get;
	}

	[DispId(32)]
	new string namespaceURI
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(32)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	[DispId(33)]
	new string prefix
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(33)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	[DispId(34)]
	new string baseName
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(34)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	[DispId(35)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	new void transformNodeToObject([MarshalAs(UnmanagedType.Interface)] [In] IXMLDOMNode stylesheet, [MarshalAs(UnmanagedType.Struct)] [In] object outputObject);

	/// <summary>
	/// data is the node's raw character content, and length counts its characters, so offsets
	/// passed to the edit methods below run from 0 to length.
	/// </summary>
	[DispId(109)]
	new string data
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(109)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(109)]
		[param: MarshalAs(UnmanagedType.BStr)]
		[param: In]
		set;
	}

	[DispId(110)]
	new int length
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(110)]
		get;
	}

	/// <summary>
	/// Under DOM rules this returns count characters from offset, cut off at the end. On "abcdef",
	/// substringData(1, 3) gives "bcd" and substringData(4, 10) gives "ef"; an offset past length
	/// is an error.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(111)]
	[return: MarshalAs(UnmanagedType.BStr)]
	new string substringData([In] int offset, [In] int count);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(112)]
	new void appendData([MarshalAs(UnmanagedType.BStr)] [In] string data);

	/// <summary>
	/// insertData(3, "XY") on "abcdef" yields "abcXYdef"; an offset equal to length appends, like
	/// appendData.
	/// </summary>
	[DispId(113)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	new void insertData([In] int offset, [MarshalAs(UnmanagedType.BStr)] [In] string data);

	/// <summary>
	/// deleteData(2, 10) on "abcdef" leaves "ab", since a count running past the end stops at the
	/// last character.
	/// </summary>
	[DispId(114)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	new void deleteData([In] int offset, [In] int count);

	/// <summary>
	/// Removes as deleteData does, then inserts data at offset: replaceData(1, 2, "Z") on "abcdef"
	/// yields "aZdef".
	/// </summary>
	[DispId(115)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	new void replaceData([In] int offset, [In] int count, [MarshalAs(UnmanagedType.BStr)] [In] string data);

	/// <summary>
	/// With data "Hello world", splitText(5) leaves "Hello" in this node and returns a new text
	/// node holding " world", which DOM makes the next sibling when this node has a parent.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(123)]
	[return: MarshalAs(UnmanagedType.Interface)]
	new IXMLDOMText splitText([In] int offset);
}
