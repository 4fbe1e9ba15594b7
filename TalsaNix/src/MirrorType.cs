/*
 * MirrorTypeUndefined is 0, so it is the default for unset values.
 */
namespace TalsaNix;

public enum MirrorType
{
	MirrorTypeUndefined,
	MirrorTypeFixedLateral,
	MirrorTypeControllable
}
