/*
 * Lists system models with implicit values from 0; JY_FL3_Undefined is the default.
 */
namespace TalsaNix;

public enum JYFL3SystemModels
{
	JY_FL3_Undefined,
	JY_FL3_Custom,
	JY_Nanolog,
	JY_FL3_11,
	JY_FL3_12,
	JY_FL3_21,
	JY_FL3_22,
	JY_FL3_111,
	JY_FL3_112,
	JY_FL3_121,
	JY_FL3_122,
	JY_FL3_211,
	JY_FL3_212,
	JY_FL3_221,
	JY_FL3_222
}
