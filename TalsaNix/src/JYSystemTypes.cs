/*
 * Lists system kinds numbered implicitly from 0, so Fluoromax is the default.
 */
namespace TalsaNix;

public enum JYSystemTypes
{
	Fluoromax,
	Fluorolog,
	Aqualog,
	Aqualog800,
	DualFL
}
