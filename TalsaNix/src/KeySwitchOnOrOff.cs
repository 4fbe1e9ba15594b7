/*
 * KeySwitchOff is 0 and therefore the default; KeySwitchOn is 1.
 */
namespace TalsaNix;

public enum KeySwitchOnOrOff
{
	KeySwitchOff,
	KeySwitchOn
}
