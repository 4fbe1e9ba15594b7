/*
 * Declares a COM-visible contract for a store of instrument configurations: loading, saving and
 * clearing config files, walking devices and configurations, turning object ids into int tokens,
 * and getting or setting per-device and per-configuration properties. Lookups and enumerations
 * hand back int tokens through ref or out parameters, and the typed Get/Set accessors take such an
 * int as their first argument. A caller therefore resolves an id or walks a First/Next pair before
 * touching device properties. Loosely typed values such as names, ids and paths travel as object
 * parameters, and most members report through a bool result while passing data back in out
 * parameters. A second, empty dispatch-only interface is declared next to it.
 */
using System;
using System.Runtime.InteropServices;

namespace SolroNex
{
	/// <summary>
	/// The Guid fixes the COM interface identifier that clients query for, so changing it makes
	/// this a different interface to any client built against the current value. With no
	/// InterfaceType attribute, interop exposes it as a dual interface, and early-bound callers
	/// reach members by vtable slot in declaration order; inserting, removing or reordering members
	/// shifts the slots those clients call.
	/// </summary>
	[Guid("FDDBE6B6-DBC7-4595-A22D-EDEBF8C8DEB6")]
	public interface ISolroNex
	{
		/// <summary>
		/// Three save forms differ only in how the target is given: no argument, a path and a file
		/// name as two object arguments, or one combined path name in ConfigFileSaveAs. A type
		/// library cannot hold two members with one name, so COM clients see these two overloads
		/// under different names.
		/// </summary>
		bool ConfigFileSave();
		bool ConfigFileSave([In] object oPath, [In] object oFileName);
		bool ConfigFileSaveAs([In] object oPathName);
		/// <summary>
		/// Loading takes a single object path name, the same form as ConfigFileSaveAs. Object
		/// parameters marshal as VARIANTs, so a COM caller may pass a string or another variant
		/// type and the implementation decides what it accepts.
		/// </summary>
		bool ConfigFileLoadFrom([In] object oPathName);
		bool ConfigFileClearAllConfigs();
		/// <summary>
		/// The answer comes back through an out bool rather than a return value, so the method is
		/// void and the caller reads bRet after the call; a managed implementation must assign it
		/// before any normal return.
		/// </summary>
		void IsDevicePresent([In] object oUniqueId, [Out] out bool bRet);
		/// <summary>
		/// These lookups take the token by ref marked In and Out, so C# requires the caller to
		/// assign nToken before the call, and the callee both sees that value and may overwrite it.
		/// The int they leave there is the type the per-device accessors below take as their token
		/// argument.
		/// </summary>
		void GetDeviceIndexToken([In] object oUniqueId, [In, Out] ref int nToken);
		void GetMonoDeviceIndexToken([In] object oUniqueId, [In, Out] ref int nToken);
		void GetDetectorDeviceIndexToken([In] object oUniqueId, [In, Out] ref int nToken);
		void GetSCDDeviceIndexToken([In] object oUniqueId, [In, Out] ref int nToken);
		void GetCCDDeviceIndexToken([In] object oUniqueId, [In, Out] ref int nToken);
		void GetSCDeviceIndexToken([In] object oUniqueId, [In, Out] ref int nToken);
		void GetTCDeviceIndexToken([In] object oUniqueId, [In, Out] ref int nToken);
		void GetFilterWheelDeviceIndexToken([In] object oUniqueId, [In, Out] ref int nToken);
		void GetMicroscopeDeviceIndexToken([In] object oUniqueId, [In, Out] ref int nToken);
		void GetPolarizerDeviceIndexToken([In] object oUniqueId, [In, Out] ref int nToken);
		void GetTitratorDeviceIndexToken([In] object oUniqueId, [In, Out] ref int nToken);
		void GetXYStageDeviceIndexToken([In] object oUniqueId, [In, Out] ref int nToken);
		/// <summary>
		/// First and Next share one shape: a ref token plus an out name and an out unique id.
		/// Because the token is In and Out, the variable a First call leaves behind can be handed
		/// straight to the matching Next call, which may change it again.
		/// </summary>
		void GetFirstDevice([In, Out] ref int nToken, [Out] out object oName, [Out] out object oUniqueId);
		void GetNextDevice([In, Out] ref int nToken, [Out] out object oName, [Out] out object oUniqueId);
		/// <summary>
		/// The category enumerations from here on repeat the GetFirstDevice/GetNextDevice shape
		/// exactly, so a loop written for one category works for another by swapping the method
		/// pair.
		/// </summary>
		void GetFirstMono([In, Out] ref int nToken, [Out] out object oName, [Out] out object oUniqueId);
		void GetNextMono([In, Out] ref int nToken, [Out] out object oName, [Out] out object oUniqueId);
		void GetFirstDetector([In, Out] ref int nToken, [Out] out object oName, [Out] out object oUniqueId);
		void GetNextDetector([In, Out] ref int nToken, [Out] out object oName, [Out] out object oUniqueId);
		void GetFirstCCD([In, Out] ref int nToken, [Out] out object oName, [Out] out object oUniqueId);
		void GetNextCCD([In, Out] ref int nToken, [Out] out object oName, [Out] out object oUniqueId);
		void GetFirstSCD([In, Out] ref int nToken, [Out] out object oName, [Out] out object oUniqueId);
		void GetNextSCD([In, Out] ref int nToken, [Out] out object oName, [Out] out object oUniqueId);
		/// <summary>
		/// Name and id come back as object, so a managed caller converting them to string has to
		/// allow for a null or a non-string value rather than casting blindly.
		/// </summary>
		void GetFirstAccessory([In, Out] ref int nToken, [Out] out object oName, [Out] out object oUniqueId);
		void GetNextAccessory([In, Out] ref int nToken, [Out] out object oName, [Out] out object oUniqueId);
		void GetFirstFilterWheel([In, Out] ref int nToken, [Out] out object oName, [Out] out object oUniqueId);
		void GetNextFilterWheel([In, Out] ref int nToken, [Out] out object oName, [Out] out object oUniqueId);
		void GetFirstLaser([In, Out] ref int nToken, [Out] out object oName, [Out] out object oUniqueId);
		void GetNextLaser([In, Out] ref int nToken, [Out] out object oName, [Out] out object oUniqueId);
		void GetFirstMicroscope([In, Out] ref int nToken, [Out] out object oName, [Out] out object oUniqueId);
		void GetNextMicroscope([In, Out] ref int nToken, [Out] out object oName, [Out] out object oUniqueId);
		void GetFirstPolarizer([In, Out] ref int nToken, [Out] out object oName, [Out] out object oUniqueId);
		void GetNextPolarizer([In, Out] ref int nToken, [Out] out object oName, [Out] out object oUniqueId);
		void GetFirstSampleChanger([In, Out] ref int nToken, [Out] out object oName, [Out] out object oUniqueId);
		void GetNextSampleChanger([In, Out] ref int nToken, [Out] out object oName, [Out] out object oUniqueId);
		void GetFirstTemperatureControl([In, Out] ref int nToken, [Out] out object oName, [Out] out object oUniqueId);
		void GetNextTemperatureControl([In, Out] ref int nToken, [Out] out object oName, [Out] out object oUniqueId);
		void GetFirstTitrator([In, Out] ref int nToken, [Out] out object oName, [Out] out object oUniqueId);
		void GetNextTitrator([In, Out] ref int nToken, [Out] out object oName, [Out] out object oUniqueId);
		void GetFirstXYStage([In, Out] ref int nToken, [Out] out object oName, [Out] out object oUniqueId);
		void GetNextXYStage([In, Out] ref int nToken, [Out] out object oName, [Out] out object oUniqueId);
		void GetFirstLightSource([In, Out] ref int nToken, [Out] out object oName, [Out] out object oUniqueId);
		void GetNextLightSource([In, Out] ref int nToken, [Out] out object oName, [Out] out object oUniqueId);
		/// <summary>
		/// These two convert between the name and unique id that the enumerations return together,
		/// so a caller holding only one can get the other without walking an enumeration.
		/// </summary>
		void GetDevNameFromDevId([In] object oUniqueId, [Out] out object oName);
		void GetDevIdFromDevName([In] object oName, [Out] out object oUniqueId);
		/// <summary>
		/// The caller gives only class and type ints and receives the unique id. The out parameter
		/// has no Out attribute, but the C# out keyword already marshals it as output-only,
		/// matching the attributed out parameters elsewhere.
		/// </summary>
		void AddNewDeviceComponentFromNextId([In] int nJyDevClass, [In] int nJyDevType, out object oUniqueId);
		/// <summary>
		/// Unlike the FromNextId form, the caller supplies both name and unique id and receives the
		/// int token directly, so the new device can be configured through the token-based setters
		/// without a separate lookup.
		/// </summary>
		void AddNewDeviceComponent([In] int nJyDevClass, [In] int nJyDevType, [In] object oName, [In] object oUniqueId, [Out] out int nToken);
		/// <summary>
		/// Deletion is keyed by unique id rather than token and returns nothing, so a caller that
		/// needs to confirm the result can query IsDevicePresent with the same id afterwards.
		/// </summary>
		void DeleteDeviceById([In] object oDevId);
		/// <summary>
		/// Input and output are separate object parameters, so the caller's unprocessed value is
		/// not replaced in place; the char argument and the bool result are the only other inputs
		/// and outputs.
		/// </summary>
		bool ProcessRegionalDecimalSettings([In] char cRegionalDecimal, [In] object oUnprocessed, [Out] out object oProcessed);
		/// <summary>
		/// Overload parameters are addressed by an object name and carry an object value, so any
		/// number of named settings can be read or written on a mono token through this one get/set
		/// pair.
		/// </summary>
		bool GetMonoDeviceOverloadParam([In] int nTokenMono, [In] object oOverloadParamName, [Out] out object oOverloadParamVal);
		bool SetMonoDeviceOverloadParam([In] int nTokenMono, [In] object oOverloadParamName, [In] object oOverloadParamVal);
		/// <summary>
		/// Default units for wavelength and for slit are separate object values on the mono token;
		/// the setters take the same object type the getters return.
		/// </summary>
		bool GetMonoDeviceUnitsDefaultWavelength([In] int nTokenMono, [Out] out object oDevUnitsVal);
		bool SetMonoDeviceUnitsDefaultWavelength([In] int nTokenMono, [In] object oDevUnitsVal);
		bool GetMonoDeviceUnitsDefaultSlit([In] int nTokenMono, [Out] out object oDevUnitsVal);
		bool SetMonoDeviceUnitsDefaultSlit([In] int nTokenMono, [In] object oDevUnitsVal);
		/// <summary>
		/// The mono info values use plain doubles and a bool, so these pairs marshal directly
		/// without VARIANT conversion, unlike the object-typed units above.
		/// </summary>
		bool GetMonoDeviceMonoInfoLaserLine([In] int nTokenMono, [Out] out double dLaserLine);
		bool SetMonoDeviceMonoInfoLaserLine([In] int nTokenMono, [In] double dLaserLine);
		bool GetMonoDeviceMonoInfoMonoIsFixed([In] int nTokenMono, [Out] out bool bDevMonoInfoVal);
		bool SetMonoDeviceMonoInfoMonoIsFixed([In] int nTokenMono, [In] bool bDevMonoInfoVal);
		bool GetMonoDeviceMonoInfoDefaultWavelengthInNm([In] int nTokenMono, [Out] out double dDevMonoInfoVal);
		bool SetMonoDeviceMonoInfoDefaultWavelengthInNm([In] int nTokenMono, [In] double dDevMonoInfoVal);
		/// <summary>
		/// Grating-wide settings take only the mono token, while the per-grating members below add
		/// a second int token that selects one grating of that mono.
		/// </summary>
		bool GetMonoDeviceGratingsTurretInst([In] int nTokenMono, [Out] out int nDevMonoGratingsTurretInst);
		bool SetMonoDeviceGratingsTurretInst([In] int nTokenMono, [In] int nDevMonoGratingsTurretInst);
		bool GetMonoDeviceGratingsUseSoftwareOffsets([In] int nTokenMono, [Out] out bool bDevMonoGratingsUseSoftwareOffsets);
		bool SetMonoDeviceGratingsUseSoftwareOffsets([In] int nTokenMono, [In] bool bDevMonoGratingsUseSoftwareOffsets);
		bool GetMonoDeviceGratingsTotalNumber([In] int nTokenMono, [Out] out int nDevMonoGratingsTotalNumber);
		/// <summary>
		/// Each per-grating property is an object get/set pair addressed by the mono token and the
		/// grating token together; DeleteMonoDeviceGratingById uses the same two-token address.
		/// </summary>
		bool GetMonoDeviceGratingBlaze([In] int nTokenMono, [In] int nTokenGrating, [Out] out object oBlaze);
		bool SetMonoDeviceGratingBlaze([In] int nTokenMono, [In] int nTokenGrating, [In] object oBlaze);
		bool GetMonoDeviceGratingDensity([In] int nTokenMono, [In] int nTokenGrating, [Out] out object oDensity);
		bool SetMonoDeviceGratingDensity([In] int nTokenMono, [In] int nTokenGrating, [In] object oDensity);
		bool GetMonoDeviceGratingDescription([In] int nTokenMono, [In] int nTokenGrating, [Out] out object oDescription);
		bool SetMonoDeviceGratingDescription([In] int nTokenMono, [In] int nTokenGrating, [In] object oDescription);
		bool GetMonoDeviceGratingSoftwareStepOffset([In] int nTokenMono, [In] int nTokenGrating, [Out] out object oSoftwareStepOffset);
		bool SetMonoDeviceGratingSoftwareStepOffset([In] int nTokenMono, [In] int nTokenGrating, [In] object oSoftwareStepOffset);
		bool DeleteMonoDeviceGratingById([In] int nTokenMono, [In] int nTokenGrating);
		/// <summary>
		/// The slit count is read and written on its own, separately from the per-slit entries that
		/// GetMonoDeviceSlitInfo addresses by a second slit token.
		/// </summary>
		bool GetMonoDeviceSlitsTotalNumber([In] int nTokenMono, [Out] out int nDevMonoSlitsTotalNumber);
		bool SetMonoDeviceSlitsTotalNumber([In] int nTokenMono, [In] int nDevMonoSlitsTotalNumber);
		/// <summary>
		/// One call returns a whole slit entry, its object location, installed flag and int type,
		/// and the setter takes the same three values in the same order.
		/// </summary>
		bool GetMonoDeviceSlitInfo([In] int nTokenMono, [In] int nTokenSlit, [Out] out object oLocation, [Out] out bool bInstalled, [Out] out int nType);
		bool SetMonoDeviceSlitInfo([In] int nTokenMono, [In] int nTokenSlit, [In] object oLocation, [In] bool bInstalled, [In] int nType);
		bool GetMonoDeviceMirrorsTotalNumber([In] int nTokenMono, [Out] out int nDevMonoMirrorsTotalNumber);
		bool SetMonoDeviceMirrorsTotalNumber([In] int nTokenMono, [In] int nDevMonoMirrorsTotalNumber);
		/// <summary>
		/// Entrance and exit mirror info have identical shapes, an installed flag, an int type and
		/// an int default location, so code for one side carries over to the other by changing the
		/// method name.
		/// </summary>
		bool GetMonoDeviceMirrorsInfoEntrance([In] int nTokenMono, [Out] out bool bInstalled, [Out] out int nType, [Out] out int nDefaultLoc);
		bool SetMonoDeviceMirrorsInfoEntrance([In] int nTokenMono, [In] bool bInstalled, [In] int nType, [In] int nDefaultLoc);
		bool GetMonoDeviceMirrorsInfoExit([In] int nTokenMono, [Out] out bool bInstalled, [Out] out int nType, [Out] out int nDefaultLoc);
		bool SetMonoDeviceMirrorsInfoExit([In] int nTokenMono, [In] bool bInstalled, [In] int nType, [In] int nDefaultLoc);
		/// <summary>
		/// Shutters follow the slit pattern: a total count on the mono token, then a per-shutter
		/// installed flag addressed by a shutter token.
		/// </summary>
		bool GetMonoDeviceShuttersTotalNumber([In] int nTokenMono, [Out] out int nDevMonoShuttersTotalNumber);
		bool SetMonoDeviceShuttersTotalNumber([In] int nTokenMono, [In] int nDevMonoShuttersTotalNumber);
		bool GetMonoDeviceShutterInstalled([In] int nTokenMono, [In] int nTokenShutter, [Out] out bool bInstalled);
		bool SetMonoDeviceShutterInstalled([In] int nTokenMono, [In] int nTokenShutter, [In] bool bInstalled);
		/// <summary>
		/// Four exit-port positions each hold an object unique id, the same type of key the device
		/// enumerations return, so a detector can be linked here by the id it was listed under.
		/// </summary>
		bool GetMonoDeviceExitPortDetectorUniqueIdAxial([In] int nTokenMono, [Out] out object oUniqueId);
		bool SetMonoDeviceExitPortDetectorUniqueIdAxial([In] int nTokenMono, [In] object oUniqueId);
		bool GetMonoDeviceExitPortDetectorUniqueIdLateral([In] int nTokenMono, [Out] out object oUniqueId);
		bool SetMonoDeviceExitPortDetectorUniqueIdLateral([In] int nTokenMono, [In] object oUniqueId);
		bool GetMonoDeviceExitPortDetectorUniqueIdAxialIntermediate([In] int nTokenMono, [Out] out object oUniqueId);
		bool SetMonoDeviceExitPortDetectorUniqueIdAxialIntermediate([In] int nTokenMono, [In] object oUniqueId);
		bool GetMonoDeviceExitPortDetectorUniqueIdLateralIntermediate([In] int nTokenMono, [Out] out object oUniqueId);
		bool SetMonoDeviceExitPortDetectorUniqueIdLateralIntermediate([In] int nTokenMono, [In] object oUniqueId);
		/// <summary>
		/// Child and parent ids are separate object values read and written through their own calls
		/// on the mono token.
		/// </summary>
		bool GetMonoDeviceDoubleMonoUniqueIdChild([In] int nTokenMono, [Out] out object oUniqueId);
		bool SetMonoDeviceDoubleMonoUniqueIdChild([In] int nTokenMono, [In] object oUniqueId);
		bool GetMonoDeviceDoubleMonoUniqueIdParent([In] int nTokenMono, [Out] out object oUniqueId);
		bool SetMonoDeviceDoubleMonoUniqueIdParent([In] int nTokenMono, [In] object oUniqueId);
		/// <summary>
		/// The last value is a plain double held per mono token.
		/// </summary>
		bool GetMonoDeviceStateLastValue([In] int nTokenMono, [Out] out double dLastValue);
		bool SetMonoDeviceStateLastValue([In] int nTokenMono, [In] double dLastValue);
		/// <summary>
		/// Detector accessors take the token from GetDetectorDeviceIndexToken's int type and hold a
		/// channel type int and a lateral flag.
		/// </summary>
		bool GetDetectorDeviceChanType([In] int nTokenDetector, [Out] out int nDevDetectorChanType);
		bool SetDetectorDeviceChanType([In] int nTokenDetector, [In] int nDevDetectorChanType);
		bool GetDetectorDeviceDetectorIsLateral([In] int nTokenDetector, [Out] out bool bDetectorIsLateral);
		bool SetDetectorDeviceDetectorIsLateral([In] int nTokenDetector, [In] bool bDetectorIsLateral);
		/// <summary>
		/// The SCD members take an int SCD token; bias maximum, minimum and default travel as
		/// object, while bias index and bias type are ints.
		/// </summary>
		bool GetSCDDeviceUnitsDefault([In] int nTokenScd, [Out] out object oDevUnitsVal);
		bool SetSCDDeviceUnitsDefault([In] int nTokenScd, [In] object oDevUnitsVal);
		bool GetSCDDeviceScdTypeBiasMax([In] int nTokenScd, [Out] out object oBiasVal);
		bool SetSCDDeviceScdTypeBiasMax([In] int nTokenScd, [In] object oBiasVal);
		bool GetSCDDeviceScdTypeBiasMin([In] int nTokenScd, [Out] out object oBiasVal);
		bool SetSCDDeviceScdTypeBiasMin([In] int nTokenScd, [In] object oBiasVal);
		bool GetSCDDeviceScdTypeBiasDefault([In] int nTokenScd, [Out] out object oBiasVal);
		bool SetSCDDeviceScdTypeBiasDefault([In] int nTokenScd, [In] object oBiasVal);
		/// <summary>
		/// The SCD type fields whose names start with l are declared int, which is 32 bits in both
		/// C# and COM.
		/// </summary>
		bool GetSCDDeviceScdTypeBiasIndex([In] int nTokenScd, [Out] out int lBiasIndex);
		bool SetSCDDeviceScdTypeBiasIndex([In] int nTokenScd, [In] int lBiasIndex);
		bool GetSCDDeviceScdTypeBiasType([In] int nTokenScd, [Out] out int lBiasType);
		bool SetSCDDeviceScdTypeBiasType([In] int nTokenScd, [In] int lBiasType);
		bool GetSCDDeviceScdTypePhosAvailable([In] int nTokenScd, [Out] out int lPhosAvailable);
		bool SetSCDDeviceScdTypePhosAvailable([In] int nTokenScd, [In] int lPhosAvailable);
		bool GetSCDDeviceScdTypeSafetyShutterAvailable([In] int nTokenScd, [Out] out int lSafetyShutterAvailable);
		bool SetSCDDeviceScdTypeSafetyShutterAvailable([In] int nTokenScd, [In] int lSafetyShutterAvailable);
		bool GetSCDDeviceScdTypeSCDAmplifier([In] int nTokenScd, [Out] out int lSCDAmplifier);
		bool SetSCDDeviceScdTypeSCDAmplifier([In] int nTokenScd, [In] int lSCDAmplifier);
		bool GetSCDDeviceScdTypeSCDModel([In] int nTokenScd, [Out] out int lSCDModel);
		bool SetSCDDeviceScdTypeSCDModel([In] int nTokenScd, [In] int lSCDModel);
		bool GetSCDDeviceScdTypeSCDType([In] int nTokenScd, [Out] out int lSCDType);
		bool SetSCDDeviceScdTypeSCDType([In] int nTokenScd, [In] int lSCDType);
		bool GetSCDDeviceScdTypeNameToken([In] int nTokenScd, [Out] out int lNameToken);
		bool SetSCDDeviceScdTypeNameToken([In] int nTokenScd, [In] int lNameToken);
		bool GetSCDDeviceScdTypeMaxSignalLimit([In] int nTokenScd, [Out] out int lMaxSignalLimit);
		bool SetSCDDeviceScdTypeMaxSignalLimit([In] int nTokenScd, [In] int lMaxSignalLimit);
		bool GetSCDDeviceScdTypeDisplayIndex([In] int nTokenScd, [Out] out int lDisplayIndex);
		bool SetSCDDeviceScdTypeDisplayIndex([In] int nTokenScd, [In] int lDisplayIndex);
		/// <summary>
		/// System gain and offset are plain doubles on the SCD token.
		/// </summary>
		bool GetSCDDeviceScdTypeSystemGain([In] int nTokenScd, [Out] out double dSystemGain);
		bool SetSCDDeviceScdTypeSystemGain([In] int nTokenScd, [In] double dSystemGain);
		bool GetSCDDeviceScdTypeSystemOffset([In] int nTokenScd, [Out] out double dSystemOffset);
		bool SetSCDDeviceScdTypeSystemOffset([In] int nTokenScd, [In] double dSystemOffset);
		/// <summary>
		/// A gain entry is read or written whole at nGainIndex: an object label, an int level and
		/// four doubles, in the same order for getter and setter. The number of entries is set
		/// separately through SetSCDDeviceGainInfoCount.
		/// </summary>
		bool GetSCDDeviceGainInfo([In] int nTokenScd, [In] int nGainIndex, [Out] out object oLabel, [Out] out int nLevel, [Out] out double dOffset, [Out] out double dVscale, [Out] out double dIscale, [Out] out double dCscale);
		bool SetSCDDeviceGainInfo([In] int nTokenScd, [In] int nGainIndex, [In] object oLabel, [In] int nLevel, [In] double dOffset, [In] double dVscale, [In] double dIscale, [In] double dCscale);
		bool SetSCDDeviceGainInfoCount([In] int nTokenScd, [In] int nGainInfoCount);
		/// <summary>
		/// The PMT database name is an object value on the SCD token.
		/// </summary>
		bool GetSCDDevicePMTdbName([In] int nTokenScd, [Out] out object oPMTdbName);
		bool SetSCDDevicePMTdbName([In] int nTokenScd, [In] object oPMTdbName);
		/// <summary>
		/// The associated mono is stored as an object unique id rather than a token, while the
		/// temperature setpoint is an int.
		/// </summary>
		bool GetCCDDeviceAssociatedMonoID([In] int nTokenCcd, [Out] out object oAssociatedMonoID);
		bool SetCCDDeviceAssociatedMonoID([In] int nTokenCcd, [In] object oAssociatedMonoID);
		bool GetCCDDeviceTempSetpoint([In] int nTokenCcd, [Out] out int nTempSetpoint);
		bool SetCCDDeviceTempSetpoint([In] int nTokenCcd, [In] int nTempSetpoint);
		/// <summary>
		/// Linearization has an int mode and coefficients addressed by an int index; coefficients
		/// are float, so a double passed from a caller is narrowed to single precision.
		/// </summary>
		bool GetCCDLinearizeMode([In] int nTokenCcd, [Out] out int nMode);
		bool SetCCDLinearizeMode([In] int nTokenCcd, [In] int nMode);
		bool GetCCDLinearizeCoeff([In] int nTokenCcd, [In] int nCoeffIndex, [Out] out float fCoeffVal);
		bool SetCCDLinearizeCoeff([In] int nTokenCcd, [In] int nCoeffIndex, [In] float fCoeffVal);
		/// <summary>
		/// The center pixel is an int despite its d prefix.
		/// </summary>
		bool GetCCDCenterPixel([In] int nTokenCcd, [Out] out int dCenterPixel);
		bool SetCCDCenterPixel([In] int nTokenCcd, [In] int dCenterPixel);
		/// <summary>
		/// Minimum position, maximum position and delay are read and written together as one triple
		/// on the token.
		/// </summary>
		bool GetSCDevicePositions([In] int nTokenSc, [Out] out int nMinPosition, [Out] out int nMaxPosition, [Out] out int nDelay);
		bool SetSCDevicePositions([In] int nTokenSc, [In] int nMinPosition, [In] int nMaxPosition, [In] int nDelay);
		/// <summary>
		/// Temperature limits, default setpoint and resting temperature travel as four doubles in
		/// one call; table entries are addressed by an int index and carry setpoint, tolerance and
		/// equilibrium doubles.
		/// </summary>
		bool GetTCDevicePositions([In] int nTokenTc, [Out] out double dLoLimit, [Out] out double dHiLimit, [Out] out double dDefaultSetPoint, [Out] out double dRestingTemp);
		bool SetTCDevicePositions([In] int nTokenTc, [In] double dLoLimit, [In] double dHiLimit, [In] double dDefaultSetPoint, [In] double dRestingTemp);
		bool GetTCTempTableEntry([In] int nTokenTc, [In] int nTableEntryIndex, [Out] out double dSetPoint, [Out] out double dTolerance, [Out] out double dEquilibrium);
		bool SetTCTempTableEntry([In] int nTokenTc, [In] int nTableEntryIndex, [In] double dSetPoint, [In] double dTolerance, [In] double dEquilibrium);
		/// <summary>
		/// Filter wheel range is a min/max int pair; each filter at nFilterIndex carries two
		/// wavelength doubles, an object description and an int position value, in the same order
		/// for getter and setter.
		/// </summary>
		bool GetFilterWheelMinMaxPositions([In] int nTokenFw, [Out] out int nMinPos, [Out] out int nMaxPos);
		bool SetFilterWheelMinMaxPositions([In] int nTokenFw, [In] int nMinPos, [In] int nMaxPos);
		bool GetFilterWheelFilterInfo([In] int nTokenFw, [In] int nFilterIndex, [Out] out double nMinWl, [Out] out double dMaxWl, [Out] out object oDescription, [Out] out int nPositionInfoEx);
		bool SetFilterWheelFilterInfo([In] int nTokenFw, [In] int nFilterIndex, [In] double nMinWl, [In] double dMaxWl, [In] object oDescription, [In] int nPositionInfoEx);
		/// <summary>
		/// Port and camera indices plus two emulation flags are read and written together on the
		/// microscope token.
		/// </summary>
		bool GetMicroscopeIndexEmulateParams([In] int nTokenMicroscope, [Out] out int nPortIndex, [Out] out int nCameraIndex, [Out] out bool bCameraEmulate, [Out] out bool bStageEmulate);
		bool SetMicroscopeIndexEmulateParams([In] int nTokenMicroscope, [In] int nPortIndex, [In] int nCameraIndex, [In] bool bCameraEmulate, [In] bool bStageEmulate);
		/// <summary>
		/// Titrator specs are a resolution and line count pair; each line at nTitratorLineIndex
		/// holds capacity, speed, units and an object label.
		/// </summary>
		bool GetTitratorSpecs([In] int nTokenTitrator, [Out] out int nResolution, [Out] out int nLineCount);
		bool SetTitratorSpecs([In] int nTokenTitrator, [In] int nResolution, [In] int nLineCount);
		bool GetTitratorLineInfo([In] int nTokenTitrator, [In] int nTitratorLineIndex, [Out] out double dCapacity, [Out] out int nSpeed, [Out] out int nUnits, [Out] out object oLabel);
		bool SetTitratorLineInfo([In] int nTokenTitrator, [In] int nTitratorLineIndex, [In] double dCapacity, [In] int nSpeed, [In] int nUnits, [In] object oLabel);
		/// <summary>
		/// Root plate info pairs the current plate with the plate count on the XY stage token.
		/// </summary>
		bool GetXYStageRootPlateInfo([In] int nTokenXy, [Out] out int nPlateCurrent, [Out] out int nPlateCount);
		bool SetXYStageRootPlateInfo([In] int nTokenXy, [In] int nPlateCurrent, [In] int nPlateCount);
		/// <summary>
		/// Stage info is one call with an object name, home X and Y, steps per inch and an int
		/// calibration type.
		/// </summary>
		bool GetXYSpecStageInfo([In] int nTokenXy, [Out] out object oStageName, [Out] out double dHomeX, [Out] out double dHomeY, [Out] out double dStepsPerInch, [Out] out int nCalibrationType);
		bool SetXYSpecStageInfo([In] int nTokenXy, [In] object oStageName, [In] double dHomeX, [In] double dHomeY, [In] double dStepsPerInch, [In] int nCalibrationType);
		/// <summary>
		/// Plate info is addressed by nXyPlateIndex and returns its own int nToken among the
		/// outputs, a separate value from the nTokenXy passed in.
		/// </summary>
		bool GetXYPlateInfo([In] int nTokenXy, [In] int nXyPlateIndex, [Out] out object oName, [Out] out int nToken, [Out] out int nPositionsX, [Out] out int nPositionsY);
		bool SetXYPlateInfo([In] int nTokenXy, [In] int nXyPlateIndex, [In] object oName, [In] int nToken, [In] int nPositionsX, [In] int nPositionsY);
		/// <summary>
		/// Origin and size are four doubles per plate index, in the order origin X, origin Y, size
		/// X, size Y for both getter and setter.
		/// </summary>
		bool GetXYPlateOriginSize([In] int nTokenXy, [In] int nXyPlateIndex, [Out] out double dOriginX, [Out] out double dOriginY, [Out] out double dSizeX, [Out] out double dSizeY);
		bool SetXYPlateOriginSize([In] int nTokenXy, [In] int nXyPlateIndex, [In] double dOriginX, [In] double dOriginY, [In] double dSizeX, [In] double dSizeY);
		/// <summary>
		/// Polarizer info is a min/max position pair plus a double offset on the polarizer token.
		/// </summary>
		bool GetPolarizerInfo([In] int nTokenPolarizer, [Out] out int nMinPosition, [Out] out int nMaxPosition, [Out] out double dOffset);
		bool SetPolarizerInfo([In] int nTokenPolarizer, [In] int nMinPosition, [In] int nMaxPosition, [In] double dOffset);
		/// <summary>
		/// Like the index-token lookups, this is void with a ref int, so C# requires nDBId to be
		/// assigned before the call and the callee may overwrite it.
		/// </summary>
		void GetDeviceDBId([In] int nToken, [In, Out] ref int nDBId);
		bool SetDeviceDBId([In] int nToken, [In] int nDBId);
		/// <summary>
		/// DB file info is keyed by class and type ints, the same pair AddNewDeviceComponent takes,
		/// rather than by a device token, so it applies to a class and type combination rather than
		/// one device.
		/// </summary>
		void GetDeviceDBFileInfo([In] int nJyDevClass, [In] int nJyDevType, [Out] out object oDBFileInfoPath, [Out] out object oDBFileInfoName);
		bool SetDeviceDBFileInfo([In] int nJyDevClass, [In] int nJyDevType, [In] object oDBFileInfoPath, [In] object oDBFileInfoName);
		/// <summary>
		/// Communication settings are separate int get/set pairs on the generic device token, so a
		/// full serial setup means one Set call per value.
		/// </summary>
		bool GetDeviceCommType([In] int nToken, [Out] out int nCommType);
		bool SetDeviceCommType([In] int nToken, [In] int nCommType);
		bool GetDevicePort([In] int nToken, [Out] out int nPort);
		bool SetDevicePort([In] int nToken, [In] int nPort);
		bool GetDeviceBaudRate([In] int nToken, [Out] out int nBaudRate);
		bool SetDeviceBaudRate([In] int nToken, [In] int nBaudRate);
		bool GetDeviceParityBits([In] int nToken, [Out] out int nParityBits);
		bool SetDeviceParityBits([In] int nToken, [In] int nParityBits);
		bool GetDeviceStopBits([In] int nToken, [Out] out int nStopBits);
		bool SetDeviceStopBits([In] int nToken, [In] int nStopBits);
		bool GetDeviceDataBits([In] int nToken, [Out] out int nDataBits);
		bool SetDeviceDataBits([In] int nToken, [In] int nDataBits);
		bool GetDeviceFlowCtrl([In] int nToken, [Out] out int nFlowCtr);
		bool SetDeviceFlowCtrl([In] int nToken, [In] int nFlowCtr);
		/// <summary>
		/// Logging level is an int and logging enabled a bool, each with its own pair on the device
		/// token.
		/// </summary>
		bool GetDeviceLoggingLevel([In] int nToken, [Out] out int nLoggingLevel);
		bool SetDeviceLoggingLevel([In] int nToken, [In] int nLoggingLevel);
		bool GetDeviceDevNum([In] int nToken, [Out] out int nDevNum);
		bool SetDeviceDevNum([In] int nToken, [In] int nDevNum);
		/// <summary>
		/// The mono number has a getter on the generic device token.
		/// </summary>
		bool GetDeviceMonoNum([In] int nToken, [Out] out int nMonoNum);
		bool GetDeviceManufacturerId([In] int nToken, [Out] out int nManufacturerId);
		bool SetDeviceManufacturerId([In] int nToken, [In] int nManufacturerId);
		bool GetDeviceControllerType([In] int nToken, [Out] out int nControllerType);
		bool SetDeviceControllerType([In] int nToken, [In] int nControllerType);
		bool GetDeviceMotorNumber([In] int nToken, [Out] out int nMotorNumber);
		bool SetDeviceMotorNumber([In] int nToken, [In] int nMotorNumber);
		bool GetDeviceLoggingEnabled([In] int nToken, [Out] out bool bLoggingEnabled);
		bool SetDeviceLoggingEnabled([In] int nToken, [In] bool bLoggingEnabled);
		/// <summary>
		/// GetDeviceName and GetDeviceDeviceName are distinct members with identical signatures, so
		/// a call bound to the wrong one compiles without complaint.
		/// </summary>
		bool GetDeviceName([In] int nToken, [Out] out object oName);
		bool SetDeviceName([In] int nToken, [In] object oName);
		bool GetDeviceDeviceName([In] int nToken, [Out] out object oName);
		bool SetDeviceDeviceName([In] int nToken, [In] object oName);
		/// <summary>
		/// The unique id set here is the same kind of object key that the id-based lookups above
		/// take as input.
		/// </summary>
		bool GetDeviceUniqueId([In] int nToken, [Out] out object oUniqueId);
		bool SetDeviceUniqueId([In] int nToken, [In] object oUniqueId);
		bool GetDeviceProgId([In] int nToken, [Out] out object oProgId);
		bool SetDeviceProgId([In] int nToken, [In] object oProgId);
		bool GetDeviceConfigFilesPath([In] int nToken, [Out] out object oConfigFilesPath);
		bool SetDeviceConfigFilesPath([In] int nToken, [In] object oConfigFilesPath);
		bool GetDeviceSerialNum([In] int nToken, [Out] out object oSerialNum);
		bool SetDeviceSerialNum([In] int nToken, [In] object oSerialNum);
		bool GetDeviceDevicePrefix([In] int nToken, [Out] out object oDevicePrefix);
		bool SetDeviceDevicePrefix([In] int nToken, [In] object oDevicePrefix);
		/// <summary>
		/// The default config id comes back through an out object from a void method, while
		/// SetDefaultConfig reports through a bool.
		/// </summary>
		void GetDefaultConfig([Out] out object oDefaultConfigId);
		bool SetDefaultConfig([In] object oDefaultConfigId);
		/// <summary>
		/// Deleting a config and deleting the devices of a config are separate calls, both keyed by
		/// the object config id.
		/// </summary>
		bool DeleteConfigByConfigId([In] object oConfigId);
		bool DeleteDevicesByConfigId([In] object oConfigId);
		/// <summary>
		/// Config enumeration uses the device enumeration shape but returns a config id in place of
		/// a device unique id.
		/// </summary>
		void GetFirstConfig([In, Out] ref int nToken, [Out] out object oName, [Out] out object oConfigId);
		void GetNextConfig([In, Out] ref int nToken, [Out] out object oName, [Out] out object oConfigId);
		/// <summary>
		/// The ByConfig enumerations add an In config id between the token and the outputs, and
		/// both First and Next take it, so the caller supplies the id again on each step.
		/// </summary>
		void GetFirstDeviceByConfig([In, Out] ref int nToken, [In] object oConfigId, [Out] out object oDevName, [Out] out object oDevId);
		void GetNextDeviceByConfig([In, Out] ref int nToken, [In] object oConfigId, [Out] out object oDevName, [Out] out object oDevId);
		void GetFirstAccessoryByConfig([In, Out] ref int nToken, [In] object oConfigId, [Out] out object oDevName, [Out] out object oDevId);
		void GetNextAccessoryByConfig([In, Out] ref int nToken, [In] object oConfigId, [Out] out object oDevName, [Out] out object oDevId);
		void GetFirstCCDByConfig([In, Out] ref int nToken, [In] object oConfigId, [Out] out object oDevName, [Out] out object oDevId);
		void GetNextCCDByConfig([In, Out] ref int nToken, [In] object oConfigId, [Out] out object oDevName, [Out] out object oDevId);
		void GetFirstSCDByConfig([In, Out] ref int nToken, [In] object oConfigId, [Out] out object oDevName, [Out] out object oDevId);
		void GetNextSCDByConfig([In, Out] ref int nToken, [In] object oConfigId, [Out] out object oDevName, [Out] out object oDevId);
		void GetFirstMonoByConfig([In, Out] ref int nToken, [In] object oConfigId, [Out] out object oDevName, [Out] out object oDevId);
		void GetNextMonoByConfig([In, Out] ref int nToken, [In] object oConfigId, [Out] out object oDevName, [Out] out object oDevId);
		void GetFirstFilterWheelByConfig([In, Out] ref int nToken, [In] object oConfigId, [Out] out object oDevName, [Out] out object oDevId);
		void GetNextFilterWheelByConfig([In, Out] ref int nToken, [In] object oConfigId, [Out] out object oDevName, [Out] out object oDevId);
		void GetFirstLaserByConfig([In, Out] ref int nToken, [In] object oConfigId, [Out] out object oDevName, [Out] out object oDevId);
		void GetNextLaserByConfig([In, Out] ref int nToken, [In] object oConfigId, [Out] out object oDevName, [Out] out object oDevId);
		void GetFirstMicroscopeByConfig([In, Out] ref int nToken, [In] object oConfigId, [Out] out object oDevName, [Out] out object oDevId);
		void GetNextMicroscopeByConfig([In, Out] ref int nToken, [In] object oConfigId, [Out] out object oDevName, [Out] out object oDevId);
		void GetFirstPolarizerByConfig([In, Out] ref int nToken, [In] object oConfigId, [Out] out object oDevName, [Out] out object oDevId);
		void GetNextPolarizerByConfig([In, Out] ref int nToken, [In] object oConfigId, [Out] out object oDevName, [Out] out object oDevId);
		void GetFirstSampleChangerByConfig([In, Out] ref int nToken, [In] object oConfigId, [Out] out object oDevName, [Out] out object oDevId);
		void GetNextSampleChangerByConfig([In, Out] ref int nToken, [In] object oConfigId, [Out] out object oDevName, [Out] out object oDevId);
		void GetFirstTemperatureControllerByConfig([In, Out] ref int nToken, [In] object oConfigId, [Out] out object oDevName, [Out] out object oDevId);
		void GetNextTemperatureControllerByConfig([In, Out] ref int nToken, [In] object oConfigId, [Out] out object oDevName, [Out] out object oDevId);
		void GetFirstTitratorByConfig([In, Out] ref int nToken, [In] object oConfigId, [Out] out object oDevName, [Out] out object oDevId);
		void GetNextTitratorByConfig([In, Out] ref int nToken, [In] object oConfigId, [Out] out object oDevName, [Out] out object oDevId);
		void GetFirstXYStageByConfig([In, Out] ref int nToken, [In] object oConfigId, [Out] out object oDevName, [Out] out object oDevId);
		void GetNextXYStageByConfig([In, Out] ref int nToken, [In] object oConfigId, [Out] out object oDevName, [Out] out object oDevId);
		void GetFirstLightSourceByConfig([In, Out] ref int nToken, [In] object oConfigId, [Out] out object oDevName, [Out] out object oDevId);
		void GetNextLightSourceByConfig([In, Out] ref int nToken, [In] object oConfigId, [Out] out object oDevName, [Out] out object oDevId);
		/// <summary>
		/// The default application type is returned directly as an int rather than through an out
		/// parameter.
		/// </summary>
		int GetDefaultApplicationType();
		/// <summary>
		/// Data and experiment paths for one config come back together as two objects from a void
		/// method.
		/// </summary>
		void GetDataExperimentPathsByConfig([In] object oConfigId, [Out] out object oPathData, [Out] out object oPathExp);
		/// <summary>
		/// A new config is created from a caller-supplied object id and name.
		/// </summary>
		bool MakeNewSysConfigsConfig([In] object oConfigId, [In] object oConfigName);
		/// <summary>
		/// The device count for a config, together with GetSysConfigsDevIdByConfig below, lets a
		/// caller read device ids by int class and int index.
		/// </summary>
		bool GetSysConfigsDeviceCountByConfig([In] object oConfigId, [Out] out int nDeviceCount);
		bool GetSysConfigsDevIdByConfig([In] object oConfigId, [In] int nDeviceClass, [In] int nDeviceIndex, [Out] out object oDevId);
		/// <summary>
		/// Converts an object config id, with the bGlobal flag, into the int nConfigIndex that the
		/// SysConfigs accessors from here on take as their first argument.
		/// </summary>
		bool GetSysConfigsConfigIndex([In] object oConfigId, [In] bool bGlobal, [Out] out int nConfigIndex);
		/// <summary>
		/// Factory config is an int load setting paired with an object file name, and takes no
		/// config index.
		/// </summary>
		bool GetSysConfigsFactoryConfig([Out] out int nFactoryLoadConfig, [Out] out object oFactoryConfigFile);
		bool SetSysConfigsFactoryConfig([In] int nFactoryLoadConfig, [In] object oFactoryConfigFile);
		/// <summary>
		/// Plugin entries are addressed by config index and plugin index; SetSysConfigsPluginInfo
		/// takes oTypeName in addition to the type and prog id that the getter returns.
		/// </summary>
		bool GetSysConfigsPluginInfo([In] int nConfigIndex, [In] int nPluginsIndex, [Out] out int nType, [Out] out object oProgId);
		bool SetSysConfigsPluginInfo([In] int nConfigIndex, [In] int nPluginsIndex, [In] int nType, [In] object oProgId, [In] object oTypeName);
		/// <summary>
		/// Window size and two display property file names travel together as objects for one
		/// plugin entry.
		/// </summary>
		bool GetSysConfigsPluginDisplayInfo([In] int nConfigIndex, [In] int nPluginsIndex, [Out] out object oWinSize, [Out] out object oSpectalDispPropFile, [Out] out object oImageDispPropFile);
		bool SetSysConfigsPluginDisplayInfo([In] int nConfigIndex, [In] int nPluginsIndex, [In] object oWinSize, [In] object oSpectalDispPropFile, [In] object oImageDispPropFile);
		/// <summary>
		/// The system property accessors each read or write one value for the config at
		/// nConfigIndex.
		/// </summary>
		bool GetSysConfigsSysPropInitBMPID([In] int nConfigIndex, [Out] out int nInitBMPID);
		bool SetSysConfigsSysPropInitBMPID([In] int nConfigIndex, [In] int nInitBMPID);
		bool GetSysConfigsSysPropDataSaveMode([In] int nConfigIndex, [Out] out int nSaveMode);
		bool SetSysConfigsSysPropDataSaveMode([In] int nConfigIndex, [In] int nSaveMode);
		bool GetSysConfigsSysPropExpSaveMode([In] int nConfigIndex, [Out] out int nSaveMode);
		bool SetSysConfigsSysPropExpSaveMode([In] int nConfigIndex, [In] int nSaveMode);
		bool GetSysConfigsSysPropDataDefaultDataDir([In] int nConfigIndex, [Out] out object oDir);
		bool SetSysConfigsSysPropDataDefaultDataDir([In] int nConfigIndex, [In] object oDir);
		bool GetSysConfigsSysPropExperDefaultExpDir([In] int nConfigIndex, [Out] out object oDir);
		bool SetSysConfigsSysPropExperDefaultExpDir([In] int nConfigIndex, [In] object oDir);
		bool GetSysConfigsSysPropExperExpFile([In] int nConfigIndex, [Out] out object oExpFile);
		bool SetSysConfigsSysPropExperExpFile([In] int nConfigIndex, [In] object oExpFile);
		bool GetSysConfigsSysPropExperCurrProjName([In] int nConfigIndex, [Out] out object oCurrProjName);
		bool SetSysConfigsSysPropExperCurrProjName([In] int nConfigIndex, [In] object oCurrProjName);
		/// <summary>
		/// The four unit settings, wavelength, slit width, time and temperature, are read and
		/// written together as ints in one call.
		/// </summary>
		bool GetSysConfigsSysPropUnits([In] int nConfigIndex, [Out] out int nUnitsWavelen, [Out] out int nUnitsSlitWidth, [Out] out int nUnitsTime, [Out] out int nUnitsTemp);
		bool SetSysConfigsSysPropUnits([In] int nConfigIndex, [In] int nUnitsWavelen, [In] int nUnitsSlitWidth, [In] int nUnitsTime, [In] int nUnitsTemp);
		/// <summary>
		/// Template info is three ints, and the 3-port info below is three bools, each handled in a
		/// single call.
		/// </summary>
		bool GetSysConfigsConfigTemplateInfo([In] int nConfigIndex, [Out] out int nVersion, [Out] out int nType, [Out] out int nAccDepth);
		bool SetSysConfigsConfigTemplateInfo([In] int nConfigIndex, [In] int nVersion, [In] int nType, [In] int nAccDepth);
		bool GetSysConfigsConfigTemplate3PortInfo([In] int nConfigIndex, [Out] out bool Template3PortEx, [Out] out bool bTemplate3PortEm1, [Out] out bool bTemplate3PortEm2);
		bool SetSysConfigsConfigTemplate3PortInfo([In] int nConfigIndex, [In] bool Template3PortEx, [In] bool bTemplate3PortEm1, [In] bool bTemplate3PortEm2);
		/// <summary>
		/// Instrument type and application type are separate int values per config index.
		/// </summary>
		bool GetSysConfigsConfigInstType([In] int nConfigIndex, [Out] out int nInstType);
		bool SetSysConfigsConfigInstType([In] int nConfigIndex, [In] int nInstType);
		bool GetSysConfigsConfigAppType([In] int nConfigIndex, [Out] out int nApplicationType);
		bool SetSysConfigsConfigAppType([In] int nConfigIndex, [In] int nApplicationType);
		bool GetSysConfigsConfigHelpFilesPath([In] int nConfigIndex, [Out] out object oHelpFilesPath);
		bool SetSysConfigsConfigHelpFilesPath([In] int nConfigIndex, [In] object oHelpFilesPath);
		bool GetSysConfigsConfigDisplayName([In] int nConfigIndex, [Out] out object oDisplayName);
		bool SetSysConfigsConfigDisplayName([In] int nConfigIndex, [In] object oDisplayName);
		/// <summary>
		/// Device template info is keyed by config id and device id objects rather than by
		/// nConfigIndex, and carries class, index and an integrated flag as ints.
		/// </summary>
		bool GetSysConfigDeviceTemplateInfo([In] object oConfigId, [In] object oDevId, [Out] out int nDevClass, [Out] out int nDevIndex, [Out] out int nDevIntegrated);
		bool SetSysConfigDeviceTemplateInfo([In] object oConfigId, [In] object oDevId, [In] int nDevClass, [In] int nDevIndex, [In] int nDevIntegrated);
		/// <summary>
		/// A correction file entry at nCorrFileIndex is five objects: file key, file name, detector
		/// id, mono id and grating.
		/// </summary>
		bool GetSysConfigsCorrFileInfo([In] int nConfigIndex, [In] int nCorrFileIndex, [Out] out object oFileKey, [Out] out object oFileName, [Out] out object oDetectorId, [Out] out object oMonoId, [Out] out object oGrating);
		bool SetSysConfigsCorrFileInfo([In] int nConfigIndex, [In] int nCorrFileIndex, [In] object oFileKey, [In] object oFileName, [In] object oDetectorId, [In] object oMonoId, [In] object oGrating);
		/// <summary>
		/// Deletion takes the object file key, the first value GetSysConfigsCorrFileInfo returns,
		/// rather than the index.
		/// </summary>
		bool DeleteSysConfigsCorrFile([In] int nConfigIndex, [In] object oFileKey);
		/// <summary>
		/// Logging info for a config is three ints: enabled, level and device logging enabled.
		/// </summary>
		bool GetSysConfigsSysPropLoggingInfo([In] int nConfigIndex, [Out] out int nEnabled, [Out] out int nLevel, [Out] out int nDevLoggingEnabled);
		bool SetSysConfigsSysPropLoggingInfo([In] int nConfigIndex, [In] int nEnabled, [In] int nLevel, [In] int nDevLoggingEnabled);
		/// <summary>
		/// Intermediate display control info is addressed only by a control index, with no config
		/// index, and pairs an object control name with an object property file.
		/// </summary>
		bool GetGlobalSysIntermedDispFileControlInfo([In] int nCtrlIndex, [Out] out object oCtrlName, [Out] out object oPropFile);
		bool SetGlobalSysIntermedDispFileControlInfo([In] int nCtrlIndex, [In] object oCtrlName, [In] object oPropFile);
	}

	/// <summary>
	/// A separate Guid identifies this interface, and InterfaceIsIDispatch makes it dispatch-only,
	/// so clients reach its members through IDispatch by dispatch id rather than by vtable slot. It
	/// declares no members.
	/// </summary>
	[Guid("5E2C8D41-7B3A-4F6E-9A1D-3C0B7E4F2A96")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IConfigManagerEvents
	{
	}
}
