/*
 * Slit unit codes with fixed values; no_slit_units (0) is the default.
 */
namespace TalsaNix;

public enum SlitUnits
{
	no_slit_units,
	millimeters = 14,
	micron = 15,
	bandpass = 33
}
