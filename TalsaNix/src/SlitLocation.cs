/*
 * Slit positions numbered 0 to 5; jyMonoSlitEntrance is an alias for Front_Entrance (0).
 */
namespace TalsaNix;

public enum SlitLocation
{
	Front_Entrance,
	Side_Entrance,
	Front_Exit,
	Side_Exit,
	First_Intermediate,
	Second_Intermediate,
	jyMonoSlitEntrance = Front_Entrance
}
