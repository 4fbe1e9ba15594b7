/*
 * Shutter settings: ShutterClose is 0, ShutterOpen is 1 and ShutterAuto is 2.
 */
namespace TalsaNix;

public enum OpenOrClose
{
	ShutterClose,
	ShutterOpen,
	ShutterAuto
}
