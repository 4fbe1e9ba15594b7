namespace TalsaNix;

/// <summary>
/// Enums of the type library that the code names. Only the members used are listed; the others
/// are used as parameter, property or return types alone. Names that mean one thing share a value.
/// </summary>
public enum jyAccessoryClass { }
public enum jyAccessoryType { }
public enum jyADCType { }
public enum jyAnalysisOperation { }
public enum jyAppendDataMode { }
public enum jyCalculationType { }
public enum jyCCDDataType { }
public enum jyCCDLinearizationMode { }
public enum jyCommParamType { }
public enum jyCommType { }
public enum jyDataAxisType { }
public enum jyDataItemProperty { }
public enum jyDataLayout { }
public enum jyDataObjectDataFormat { }
public enum jyDetectorAccumulationMode { }
public enum jyDeviceClass { }
public enum jyDeviceOperatingMode { }
public enum jyErrDisplayMode { }
public enum jyExpCommand { }
public enum jyFreqOrderType { }
public enum jyFreqRangeType { }
public enum jyGlueDataMode { }
public enum jyHardwareProperty { }
public enum jyHubTACMul { }
public enum jyHubTACRange { }
public enum jyInitializationMode { }
public enum jyKnownControllerSpecificOperations { }
public enum jyLampType { }
public enum jyLightSourceProperties { }
public enum jyMCDAcqStatus { }
public enum jyMFFProperty { }
public enum jyMultiAcqState { }
public enum jyOperation { }
public enum jyPlateProperty { }
public enum jyPolarizerType { }
public enum jyPolCommand { }
public enum jyResultsProperty { }
public enum jySampleIndex { }
public enum jySaveMode { }
public enum jyStdCmdSet { }
public enum jySubDeviceType { }
public enum jySupportedFileType { }
public enum jyTCSPCHardwareControlCommand { }
public enum jyTCSPCMode { }
public enum jyTCSPCSubMode { }
public enum jyTriggerEvent { }
public enum jyTriggerSignalType { }
public enum jyUnitsType { }
public enum logLevel { }

/// <summary>
/// Values are implicit, 0 to 6 in order; inserting or reordering a member renumbers the rest.
/// </summary>
public enum jyAttributeType
{
	jyAttrAqualogFileNameBlank,
	jyAttrAqualogParamController,
	jyAttrAqualogSetupBlankSamples,
	jyAttrExpTemplateType,
	jyAttrExperimentName,
	jyAttrFullConfigurationFilename,
	jyExperDevConfigName
}

/// <summary>
/// Value of jyAttributeType.jyAttrAqualogSetupBlankSamples.
/// </summary>
public enum jyExpAqualogBlankSampleSetupType
{
	/// <summary>
	/// Blank-only is 0 and blank-from-file is 1.
	/// </summary>
	jyAqualogSetupBlankOnly,
	jyAqualogSetupBlankFromFile
}

/// <summary>
/// Excitation and emission mono classes; the three naming schemes callers use share one value.
/// </summary>
public enum jyConfigDeviceClassification
{
	jyConfigClassExDefault,
	jyConfigClassExScanning,
	jyConfigClassExStatic,
	jyConfigClassExOwnerDefined,
	jyConfigClassEmBase,
	jyConfigClassEmSpectrograph,
	jyConfigClassEmOwnerDefined,
	jyConfigClassEmMonochromator,
	/// <summary>
	/// The aliases below map onto the eight values above in order; MONO_EX and its group name only
	/// the first four.
	/// </summary>
	jyCCDExMono1 = jyConfigClassExDefault,
	jyCCDExMono2 = jyConfigClassExScanning,
	jyHRExMono1 = jyConfigClassExStatic,
	jyHRExMono2 = jyConfigClassExOwnerDefined,
	jyCCDEmMono1 = jyConfigClassEmBase,
	jyCCDEmMono2 = jyConfigClassEmSpectrograph,
	jyHREmMono1 = jyConfigClassEmOwnerDefined,
	jyHREmMono2 = jyConfigClassEmMonochromator,
	MONO_EX = jyConfigClassExDefault,
	MONO_EM_EX = jyConfigClassExScanning,
	NIR_MONO_EMEX = jyConfigClassExStatic,
	MONO_EX_OVEN = jyConfigClassExOwnerDefined
}

public enum jyDeviceConfigProperty
{
	jyConfigCompFixedInputType,
	jyConfigCompManufacturer,
	jyConfigCompXeLampPowerState,
	jyDOSOxenonLampIsOn = jyConfigCompXeLampPowerState,
	/// <summary>
	/// Follows the alias, so it takes 3, one past jyConfigCompXeLampPowerState at 2.
	/// </summary>
	jyDevConfigSerialNumber
}

public enum jyDeviceType
{
	jyDevCCD,
	jyDevMono,
	jyDevMonochromator = jyDevMono,
	MONO = jyDevMono,
	/// <summary>
	/// Numbering resumes after the aliases: jyDevSCD is 2, jyDevSampleChanger 3,
	/// jyDevTempController 4.
	/// </summary>
	jyDevSCD,
	jyDevSampleChanger,
	jyDevTempController,
	jyDevTemperatureController = jyDevTempController
}

public enum jyExpOpParamType
{
	/// <summary>
	/// The only member is 0, so a default jyExpOpParamType is jyExpParamSamplePos.
	/// </summary>
	jyExpParamSamplePos
}

public enum jyMonoMoveType
{
	jyMoveMirror
}

/// <summary>
/// Numbered like MonoUnits and SlitUnits.
/// </summary>
public enum jyUnits
{
	/// <summary>
	/// Set to 1 explicitly; 0, the default jyUnits, names no member.
	/// </summary>
	jyUnitNanometers = 1
}
