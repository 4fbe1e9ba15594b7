using System.Runtime.InteropServices;

namespace TalsaNix;

/// <summary>
/// XML DOM interfaces that the interop signatures pass through. No caller calls a member, so
/// none is declared; the GUIDs are the XML DOM interface IDs, next to IXMLDOMText's.
/// </summary>
[ComImport]
[Guid("2933bf80-7b36-11d2-b20e-00c04f983e60")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
public interface IXMLDOMNode
{
}

[ComImport]
[Guid("2933bf81-7b36-11d2-b20e-00c04f983e60")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
public interface IXMLDOMDocument : IXMLDOMNode
{
}

[ComImport]
[Guid("2933bf82-7b36-11d2-b20e-00c04f983e60")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
public interface IXMLDOMNodeList
{
}

[ComImport]
[Guid("2933bf84-7b36-11d2-b20e-00c04f983e60")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
public interface IXMLDOMCharacterData : IXMLDOMNode
{
}

public enum DOMNodeType { }
