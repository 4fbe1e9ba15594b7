/*
 * Numbers the validation test kinds with explicit values, so each member keeps its integer even if
 * the members are reordered. 0, the default of an unset field, is the undefined kind, and new
 * members need unused values.
 */
namespace TalsaNix;

public enum JYAqualogValidationTestType
{
	JY_VALIDATION_TEST_TYPE_UNFEFINED = 0,
	JY_ABS_EX_ACCURACY = 1,
	JY_WATER_RAMAN_SNR_EMISSION_CALIBRATION = 2,
	JY_ABS_ACCURACY = 3,
	JY_NIST_SRM_2941 = 4,
	JY_NIST_SRM_2942 = 5,
	JY_NIST_SRM_2943 = 6,
	JY_QUININE_SULFATE_UNIT_TOOL = 7,
	JY_MCORRECT_SCAN_REFLECTOR = 8,
	JY_MCORRECT_SCAN_SRM2941 = 9,
	JY_MCORRECT_SCAN_SRM2942 = 10,
	JY_MCORRECT_SCAN_SRM2943 = 11,
	JY_EXCORRECT_CREATE = 12,
	JY_AQ_SAMPLEQ = 13,
	JY_NIST_SRM_2940_800 = 14,
	JY_NIST_SRM_2942_800 = 15,
	JY_NIST_SRM_2943_800 = 16,
	JY_MCORRECT_SCAN_SRM2940_800 = 17,
	JY_MCORRECT_SCAN_SRM2942_800 = 18,
	JY_MCORRECT_SCAN_SRM2943_800 = 19,
	JY_RAMAN_SCATTERING_UNIT_TOOL = 20,
	JY_AQ_SAMPLEQ_BLANK = 21,
	JY_QUININE_SULFATE_UNIT_TOOL_SIPAT = 22,
	JY_RAMAN_SCATTERING_UNIT_TOOL_SIPAT = 23
}
