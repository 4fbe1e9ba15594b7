/*
 * Unit codes with fixed, non-contiguous values; NO_MONO_UNITS (0) is the default.
 */
namespace TalsaNix;

public enum MonoUnits
{
	NO_MONO_UNITS = 0,
	NANOMETERS = 1,
	ANGSTROMS = 2,
	WAVENUMBERS = 3,
	DELTA_WAVENUMBERS = 4,
	eV = 5,
	STEPS = 12,
	MICRONS = 15
}
