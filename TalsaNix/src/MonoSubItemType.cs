/*
 * Numbers twelve sub-items from 0: six slits, two mirrors, MonoDrive, Turret and two shutters.
 */
namespace TalsaNix;

public enum MonoSubItemType
{
	Slit_Front_Entrance,
	Slit_Side_Entrance,
	Slit_Front_Exit,
	Slit_Side_Exit,
	Slit_First_Intermediate,
	Slit_Second_Intermediate,
	Mirror_Entrance,
	Mirror_Exit,
	MonoDrive,
	Turret,
	Front_Shutter,
	Side_Shutter
}
