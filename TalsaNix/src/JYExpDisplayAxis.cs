/*
 * Names three display axes, numbered implicitly 0 (X) to 2 (Z).
 */
namespace TalsaNix;

public enum JYExpDisplayAxis
{
	jyExpAxisX,
	jyExpAxisY,
	jyExpAxisZ
}
