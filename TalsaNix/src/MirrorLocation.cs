/*
 * Mirror positions numbered implicitly 0 to 3; EntranceMirror is the default.
 */
namespace TalsaNix;

public enum MirrorLocation
{
	EntranceMirror,
	ExitMirror,
	Front,
	Side
}
