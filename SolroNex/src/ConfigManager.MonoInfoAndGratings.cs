/*
 * Reads and writes per-monochromator settings in the shared mAlratoConfigs object. Each
 * monochromator is addressed by an integer token, which is its index in
 * mAlratoConfigs.mListComponentMonos. GetMonoDeviceIndexToken turns a unique id into that token;
 * for the id "SCD100", when no monochromator matches, it instead adds a detector component and
 * fills it with fixed settings. The getters read fields without taking the write mutex. The
 * setters take WriteConfigMutexEnter, change a field only when the new value differs, raise the
 * save-required flag in that case, and then release the mutex. Every method catches exceptions,
 * writes them to Trace, and reports failure through bRet or a token of -1.
 */
using System;
using System.Xml;
using System.Linq;
using System.Security;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SolroNex
{
    public sealed partial class ConfigManager : ISolroNex
    {
        /// <summary>
        /// Resolves a unique id to a monochromator token by a linear scan of mListComponentMonos.
        /// The first entry whose msUniqueId compares equal wins. For example, with ids "A", "B",
        /// "C" and sUniqueId "B", nToken becomes 1 and the method returns at once. When nothing
        /// matches, only the literal id "SCD100" gets special handling. Every other unmatched id
        /// ends with nToken = -1.
        /// </summary>
        public void GetMonoDeviceIndexToken(string sUniqueId, ref int nToken)
        {
            try
            {
                for (var i = 0; i < mAlratoConfigs.mListComponentMonos.Count; i++)
                {
                    // CompareTo is a culture-sensitive comparison, so ids are matched under the
                    // current culture rather than ordinally. A null sUniqueId throws here; the
                    // outer catch logs it and the method falls through to nToken = -1.
                    if (sUniqueId.CompareTo(mAlratoConfigs.mListComponentMonos[i].msUniqueId) == 0)
                    {
                        nToken = i;
                        return;
                    }
                }
                // Reached only after the scan found no monochromator with this id. The id is then
                // used as both name and unique id for a new detector component of class
                // jyDevClassDetector and type jyDevTypeSCD.
                if (sUniqueId.CompareTo("SCD100") == 0)
                {
                    var eComponentClass = jyDeviceClassCM.jyDevClassDetector;
                    var eComponentType = jyDeviceTypeCM.jyDevTypeSCD;
                    AddNewDeviceComponent(eComponentClass, eComponentType,
                                          sUniqueId, sUniqueId, out nToken);
                    // Only a positive token from AddNewDeviceComponent leads into the settings
                    // block. A zero or negative token skips it, and the method ends by setting
                    // nToken to -1.
                    if (nToken > 0)
                    {
                        // The write mutex is held while the shared component lists are edited. It
                        // is released after the inner try/catch rather than in a finally block, so
                        // the release is reached when the catch handles the error.
                        mAlratoConfigs.WriteConfigMutexEnter();
                        try
                        {
                            var Comps = mAlratoConfigs.mJyComponents;
                            // Searches the SCD list for the entry carrying the same unique id,
                            // which is the entry AddNewDeviceComponent has just added. Only that
                            // first match is configured; the break at the end stops the loop.
                            foreach (var Scd in Comps.mJyComponentsDetectors.mInfoSCD.SCDs)
                            {
                                if (sUniqueId.CompareTo(Scd.msUniqueId) != 0) //Find the matching SCD
                                    continue;
                                // Fixed communication, identity and logging values are written
                                // straight onto the matched SCD. These numbers and strings are
                                // used exactly as they stand.
                                Scd.mnCommType = 4;
                                Scd.mnPort = 1032;
                                Scd.mnLoggingLevel = 0;
                                Scd.mbLoggingEnabled = true;
                                Scd.mnDevNum = 2;
                                Scd.msName = "Aux";
                                Scd.msProgId = "JYSCD.JYSCD.1";
                                Scd.mnControllerType = 0;
                                Scd.mnMotorNumber = 0;
                                Scd.mnManufacturerId = 1;
                                Scd.msDeviceName = "Autogain";
                                Scd.mnDBId = 1;
                                Scd.mDetectorInfo.mnChanType = 1;
                                Scd.mDetectorInfo.mbDetectorIsLateral = false;

                                // The gain table is cleared before the five entries are added.
                                // Without this, a call that reaches this entry again would append
                                // duplicate gains.
                                Scd.GainInfo.Clear();
                                double dGain;
                                // Each TryParse reads a literal string under the current culture.
                                // If parsing fails, the fallback assigns the same number written
                                // as a C# literal, so dGain holds the value the string spells out.
                                if (!double.TryParse("-1.e-011", out dGain)) dGain = -1.0e-11;
                                // The gain entries take indexes 0 to 4 in order. Going from "x 1"
                                // to "x 1000", the gain value steps by a factor of ten, from
                                // -1e-11 through -1e-12 and -1e-13 to -1e-14. "Autogain" at index
                                // 4 gets 1.0. The remaining three arguments are the same on every
                                // call.
                                Scd.AddGain("x 1", 0, 0.0, 1.0, dGain, 0.0);
                                if (!double.TryParse("-1.e-012", out dGain)) dGain = -1.0e-12;
                                Scd.AddGain("x 10", 1, 0.0, 1.0, dGain, 0.0);
                                if (!double.TryParse("-1.e-013", out dGain)) dGain = -1.0e-13;
                                Scd.AddGain("x 100", 2, 0.0, 1.0, dGain, 0.0);
                                if (!double.TryParse("-1.e-014", out dGain)) dGain = -1.0e-14;
                                Scd.AddGain("x 1000", 3, 0.0, 1.0, dGain, 0.0);
                                if (!double.TryParse("1.", out dGain)) dGain = 1.0;
                                Scd.AddGain("Autogain", 4, 0.0, 1.0, dGain, 0.0);

                                // The SCD type block is filled with fixed codes. The bias limits
                                // are stored as strings: "950" for both maximum and default, and
                                // "0" for minimum. The default units text is "MicroAmps".
                                Scd.mScdType.mnSCDType = 3;
                                Scd.mScdType.mnSCDModel = 3;
                                Scd.mScdType.mnSCDAmplifier = 5;
                                Scd.mScdType.mnPhosAvailable = 0;
                                Scd.mScdType.mnBiasIndex = 0;
                                Scd.mScdType.mnSCDMaxSignalLimit = 185;
                                Scd.mScdType.msMaxBias = "950";
                                Scd.mScdType.msDefaultBias = "950";
                                Scd.mScdType.msMinBias = "0";
                                Scd.mScdType.mnBiasType = 1;
                                Scd.mScdType.msUnitsDefault = "MicroAmps";

                                break;
                            }
                        }
                        catch (Exception ex)
                        {
                            // If configuring the new SCD throws, the device just added is deleted
                            // by its unique id, so no partly configured entry stays in the
                            // configuration. The class and type enums are then logged as integers
                            // together with the error message.
                            DeleteDeviceById(sUniqueId);
                            var nEC = (int) eComponentClass;
                            var nET = (int) eComponentType;
                            var sDesc = string.Format("Device = Name:{0}, UniqueId:{1}, ", sUniqueId, sUniqueId);
                            sDesc += string.Format("DevClass:{0}, DevType{1}.", nEC.ToString(), nET.ToString());
                            var sDetails = string.Format("An error occurred during AddNewDeviceComponent()" +
                                                         "{0}{1}{0}Error: {2}", Environment.NewLine, sDesc, ex.Message);
                            Trace.WriteLine(sDetails);
                        }
                        // After releasing the mutex, the method returns with the token
                        // AddNewDeviceComponent produced. This skips the trailing assignment of
                        // -1, even on the path where the catch above removed the device.
                        mAlratoConfigs.WriteConfigMutexRelease();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                var sDetails = string.Format("An error occurred during " +
                    "GetMonoDeviceIndexToken({0}){1}Error: {2}", sUniqueId, Environment.NewLine, ex.Message);
                Trace.WriteLine(sDetails);
            }
            // Reached when no monochromator matched and the id was not "SCD100", when the add gave
            // a non-positive token, or after the outer catch.
            nToken = -1;
        }

        /// <summary>
        /// Looks up a named default-overload value for one monochromator through
        /// Mono.GetDefaultOverload. The out values are preset to "" and false, so every path,
        /// including an invalid token, a failed cast or an exception, returns defined outputs. No
        /// mutex is taken for this read.
        /// </summary>
        public void GetMonoDeviceOverloadParam(int nTokenMono,
            object oOverloadParamName, out string sOverloadParamVal, out bool bRet)
        {
            bRet = false;
            sOverloadParamVal = "";
            try
            {
                // The parameter name arrives as object and is cast to string. A non-string
                // argument throws InvalidCastException, which the catch logs while bRet stays
                // false.
                var sTemp = (string)oOverloadParamName;
                if (nTokenMono >= 0 && (nTokenMono < mAlratoConfigs.mListComponentMonos.Count))
                {
                    var Device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    // Entries in mListComponentMonos are cast to Mono. An entry of any other type
                    // throws here and is reported through the catch with bRet false.
                    var Mono = (Mono)Device;
                    bRet = Mono.GetDefaultOverload(sTemp, out sOverloadParamVal);
                }
            }
            catch (Exception ex)
            {
                var sDetails = string.Format("An error occurred during " +
                "GetMonoDeviceOverloadParam({0}){1}Error: {2}", nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(sDetails);
            }
        }
        /// <summary>
        /// Stores a named default-overload value on one monochromator under the write mutex. Both
        /// name and value must be strings, or the cast throws and the catch leaves bRet false. bRet
        /// becomes true for any valid token, whether or not the value changed.
        /// </summary>
        public void SetMonoDeviceOverloadParam(int nTokenMono, 
            object oOverloadParamName, object oOverloadParamVal, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                var sOverloadParamName = (string)oOverloadParamName;
                var sOverloadParamVal = (string)oOverloadParamVal;
                if (nTokenMono >= 0 && (nTokenMono < mAlratoConfigs.mListComponentMonos.Count))
                {
                    var Device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    var Mono = (Mono)Device;
                    var bSaveRequried = 
                        Mono.SetDefaultOverload(sOverloadParamName, sOverloadParamVal);
                    // The save flag is raised only when SetDefaultOverload reports a change. A
                    // false result never clears a flag that is already set.
                    if (bSaveRequried)
                        mAlratoConfigs.SetConfigSaveRequired(bSaveRequried);
                    bRet = true;
                }
            }
            catch (Exception ex)
            {
                var sDetails = string.Format("An error occurred during " +
                "SetMonoDeviceOverloadParam({0}){1}Error: {2}", nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(sDetails);
            }
            // The release comes after the try/catch, so it also runs when the body threw. For
            // example, with an out-of-range token or a failed cast, the mutex is still released
            // and bRet stays false.
            mAlratoConfigs.WriteConfigMutexRelease();
        }
        //Mono-Wavelength, Units
        public void GetMonoDeviceUnitsDefaultWavelength(int nTokenMono, out string sDevUnitsVal, out bool bRet)
        {
            // Returns the default wavelength units text of one monochromator. string.Copy gives
            // the caller a separate string instance. A null stored value makes string.Copy throw
            // ArgumentNullException, which ends in the failure outputs.
            try
            {
                if (nTokenMono >= 0 && (nTokenMono < mAlratoConfigs.mListComponentMonos.Count))
                {
                    var Device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    var Mono = (Mono)Device;
                    sDevUnitsVal = string.Copy(Mono.mUnits.msJYWavelengthUnitsDefault);
                    bRet = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                var sDetails = string.Format("An error occurred during " +
                "GetMonoDeviceUnitsDefaultWavelength({0}){1}Error: {2}", nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(sDetails);
            }
            // The failure outputs are false and an empty string. They are used both for a token
            // outside 0..Count-1 and after an exception.
            bRet = false;
            sDevUnitsVal = "";
        }
        /// <summary>
        /// Replaces the default wavelength units text under the write mutex. The value must be a
        /// string, since a non-string argument throws on the cast.
        /// </summary>
        public void SetMonoDeviceUnitsDefaultWavelength(int nTokenMono, object oDevUnitsVal, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                var sTemp = (string)oDevUnitsVal;
                if (nTokenMono >= 0 && (nTokenMono < mAlratoConfigs.mListComponentMonos.Count))
                {
                    var Device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    var Mono = (Mono)Device;
                    // The save flag is raised only when the text differs, so writing the current
                    // units again leaves the configuration unmarked. A null new value compares as
                    // different, then string.Copy throws. In that case the catch leaves bRet false
                    // after the flag has already been raised.
                    if (Mono.mUnits.msJYWavelengthUnitsDefault.CompareTo(sTemp) != 0)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        Mono.mUnits.msJYWavelengthUnitsDefault = string.Copy(sTemp);
                    }
                    bRet = true;
                }
            }
            catch (Exception ex)
            {
                var sDetails = string.Format("An error occurred during " +
                "SetMonoDeviceUnitsDefaultWavelength({0}){1}Error: {2}", nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(sDetails);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }
        //Mono-Slit, Unit
        public void GetMonoDeviceUnitsDefaultSlit(int nTokenMono, out string sDevUnitsVal, out bool bRet)
        {
            // Same pattern as the wavelength-units getter, applied to the default slit units text.
            // It returns a copied string, or "" and false for an invalid token or an error.
            try
            {
                if (nTokenMono >= 0 && (nTokenMono < mAlratoConfigs.mListComponentMonos.Count))
                {
                    var Device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    var Mono = (Mono)Device;
                    sDevUnitsVal = string.Copy(Mono.mUnits.msJYSlitUnitsDefault);
                    bRet = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                var sDetails = string.Format("An error occurred during " +
                "GetMonoDeviceUnitsDefaultSlit({0}){1}Error: {2}", nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(sDetails);
            }
            bRet = false;
            sDevUnitsVal = "";
        }
        /// <summary>
        /// Sets the default slit units text under the write mutex, following the same
        /// compare-then-mark rule as the wavelength-units setter.
        /// </summary>
        public void SetMonoDeviceUnitsDefaultSlit(int nTokenMono, object oDevUnitsVal, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                var sTemp = (string)oDevUnitsVal;
                if (nTokenMono >= 0 && (nTokenMono < mAlratoConfigs.mListComponentMonos.Count))
                {
                    var Device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    var Mono = (Mono)Device;
                    // CompareTo is called on the stored text, so a null stored value throws here.
                    // The catch then leaves bRet false, and the field is not changed.
                    if (Mono.mUnits.msJYSlitUnitsDefault.CompareTo(sTemp) != 0)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        Mono.mUnits.msJYSlitUnitsDefault = string.Copy(sTemp);
                    }
                    bRet = true;
                }
            }
            catch (Exception ex)
            {
                var sDetails = string.Format("An error occurred during " +
                "SetMonoDeviceUnitsDefaultSlit({0}){1}Error: {2}", nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(sDetails);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        //Mono-MonoInfo, LaserLine
        public void GetMonoDeviceMonoInfoLaserLine(int nTokenMono, out double dLaserLine, out bool bRet)
        {
            // Reads the monochromator's laser line value directly from mMonoInfo, without locking.
            // An invalid token yields 0.0 with bRet false.
            try
            {
                if (nTokenMono >= 0 && (nTokenMono < mAlratoConfigs.mListComponentMonos.Count))
                {
                    var Device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    var Mono = (Mono)Device;
                    dLaserLine = Mono.mMonoInfo.mdLaserLine;
                    bRet = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                var sDetails = string.Format("An error occurred during " +
                "GetMonoDeviceMonoInfoLaserLine({0}){1}Error: {2}", nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(sDetails);
            }
            bRet = false;
            dLaserLine = 0.0;
        }
        /// <summary>
        /// Writes the laser line under the write mutex and marks the configuration for saving only
        /// on a change. bRet is true whenever the token is in range.
        /// </summary>
        public void SetMonoDeviceMonoInfoLaserLine(int nTokenMono, double dLaserLine, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if (nTokenMono >= 0 && (nTokenMono < mAlratoConfigs.mListComponentMonos.Count))
                {
                    var Device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    var Mono = (Mono)Device;
                    // This is an exact double comparison, so even a tiny difference counts as a
                    // change. Because NaN never equals itself, passing NaN always rewrites the
                    // field and raises the save flag.
                    if (Mono.mMonoInfo.mdLaserLine != dLaserLine)
                    {
                        Mono.mMonoInfo.mdLaserLine = dLaserLine;
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception ex)
            {
                var sDetails = string.Format("An error occurred during " +
                "SetMonoDeviceMonoInfoLaserLine({0}){1}Error: {2}", nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(sDetails);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }


        //Mono-MonoInfo, MonoIsFixed
        public void GetMonoDeviceMonoInfoMonoIsFixed(int nTokenMono, out bool bDevMonoInfoVal, out bool bRet)
        {
            // Returns the mbMonoIsFixed flag of one monochromator. The failure path reports false
            // for both the flag and bRet, so callers must check bRet to tell a stored false from a
            // failure.
            try
            {
                if (nTokenMono >= 0 && (nTokenMono < mAlratoConfigs.mListComponentMonos.Count))
                {
                    var Device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    var Mono = (Mono)Device;
                    bDevMonoInfoVal = Mono.mMonoInfo.mbMonoIsFixed;
                    bRet = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                var sDetails = string.Format("An error occurred during " +
                "GetMonoDeviceMonoInfoMonoIsFixed({0}){1}Error: {2}", nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(sDetails);
            }
            bRet = false;
            bDevMonoInfoVal = false;
        }
        /// <summary>
        /// Writes mbMonoIsFixed under the write mutex. The save flag is raised only when the stored
        /// flag actually flips.
        /// </summary>
        public void SetMonoDeviceMonoInfoMonoIsFixed(int nTokenMono, bool bDevMonoInfoVal, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if (nTokenMono >= 0 && (nTokenMono < mAlratoConfigs.mListComponentMonos.Count))
                {
                    var Device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    var Mono = (Mono)Device;
                    if (Mono.mMonoInfo.mbMonoIsFixed != bDevMonoInfoVal)
                    {
                        Mono.mMonoInfo.mbMonoIsFixed = bDevMonoInfoVal;
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception ex)
            {
                var sDetails = string.Format("An error occurred during " +
                "SetMonoDeviceMonoInfoMonoIsFixed({0}){1}Error: {2}", nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(sDetails);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }


        //Mono-MonoInfo, DefaultWavelengthInNm(350?)
        public void GetMonoDeviceMonoInfoDefaultWavelengthInNm(int nTokenMono, out double dWavelengthInNm, out bool bRet)
        {
            // Returns the default wavelength in nanometres. Unlike the other numeric getters, the
            // failure path reports 350.0 rather than zero, so callers must check bRet before
            // trusting the value.
            try
            {
                if (nTokenMono >= 0 && (nTokenMono < mAlratoConfigs.mListComponentMonos.Count))
                {
                    var Device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    var Mono = (Mono)Device;
                    dWavelengthInNm = Mono.mMonoInfo.mdDefaultWavelengthInNm;
                    bRet = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                var sDetails = string.Format("An error occurred during " +
                    "GetMonoDeviceMonoInfoDefaultWavelengthInNm({0}){1}Error: {2}", 
                    nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(sDetails);
            }
            bRet = false;
            dWavelengthInNm = 350.0;
        }
        /// <summary>
        /// Writes the default wavelength under the write mutex. It uses an exact double comparison,
        /// so only a bit-for-bit equal value avoids raising the save flag.
        /// </summary>
        public void SetMonoDeviceMonoInfoDefaultWavelengthInNm(int nTokenMono, double dWavelengthInNm, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if (nTokenMono >= 0 && (nTokenMono < mAlratoConfigs.mListComponentMonos.Count))
                {
                    var Device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    var Mono = (Mono)Device;
                    if (Mono.mMonoInfo.mdDefaultWavelengthInNm != dWavelengthInNm)
                    {
                        Mono.mMonoInfo.mdDefaultWavelengthInNm = dWavelengthInNm;
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception ex)
            {
                var sDetails = string.Format("An error occurred during " +
                    "SetMonoDeviceMonoInfoMonoIsFixed({0}){1}Error: {2}", 
                    nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(sDetails);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        //Mono-Gratings, TurretInst
        public void GetMonoDeviceGratingsTurretInst(int nTokenMono, out int nDevMonoGratingsTurretInst, out bool bRet)
        {
            // Returns the turret instance number held in mConfig.mGratings. An invalid token
            // yields 0 with bRet false.
            try
            {
                if (nTokenMono >= 0 && (nTokenMono < mAlratoConfigs.mListComponentMonos.Count))
                {
                    var Device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    var Mono = (Mono)Device;
                    nDevMonoGratingsTurretInst = Mono.mConfig.mGratings.mnTurretInst;
                    bRet = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                var sDetails = string.Format("An error occurred during " +
                "GetMonoDeviceGratingsTurretInst({0}){1}Error: {2}", nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(sDetails);
            }
            bRet = false;
            nDevMonoGratingsTurretInst = 0;
        }
        /// <summary>
        /// Writes the turret instance number under the write mutex. The value is stored as given,
        /// with no range check; only a difference from the stored number raises the save flag.
        /// </summary>
        public void SetMonoDeviceGratingsTurretInst(int nTokenMono, int nDevMonoGratingsTurretInst, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if (nTokenMono >= 0 && (nTokenMono < mAlratoConfigs.mListComponentMonos.Count))
                {
                    var Device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    var Mono = (Mono)Device;
                    if (Mono.mConfig.mGratings.mnTurretInst != nDevMonoGratingsTurretInst)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        Mono.mConfig.mGratings.mnTurretInst = nDevMonoGratingsTurretInst;
                    }
                    bRet = true;
                }
            }
            catch (Exception ex)
            {
                var sDetails = string.Format("An error occurred during " +
                "SetMonoDeviceGratingsTurretInst({0}){1}Error: {2}", nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(sDetails);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        //Mono-Gratings, UseSoftwareOffsets
        public void GetMonoDeviceGratingsUseSoftwareOffsets(int nTokenMono, 
            out bool bDevMonoGratingsUseSoftwareOffsets, out bool bRet)
        {
            // Returns the mbUseSoftwareOffsets flag of the monochromator's grating configuration,
            // or false with bRet false on failure.
            try
            {
                if (nTokenMono >= 0 && (nTokenMono < mAlratoConfigs.mListComponentMonos.Count))
                {
                    var Device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    var Mono = (Mono)Device;
                    bDevMonoGratingsUseSoftwareOffsets = Mono.mConfig.mGratings.mbUseSoftwareOffsets;
                    bRet = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                var sDetails = string.Format("An error occurred during " +
                "GetMonoDeviceGratingsUseSoftwareOffsets({0}){1}Error: {2}", nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(sDetails);
            }
            bRet = false;
            bDevMonoGratingsUseSoftwareOffsets = false;
        }
        /// <summary>
        /// Writes the use-software-offsets flag under the write mutex. The save flag is raised only
        /// when the flag changes, and bRet is true for any in-range token.
        /// </summary>
        public void SetMonoDeviceGratingsUseSoftwareOffsets(int nTokenMono, 
            bool bDevMonoGratingsUseSoftwareOffsets, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if (nTokenMono >= 0 && (nTokenMono < mAlratoConfigs.mListComponentMonos.Count))
                {
                    var Device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    var Mono = (Mono)Device;
                    if (Mono.mConfig.mGratings.mbUseSoftwareOffsets != bDevMonoGratingsUseSoftwareOffsets)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        Mono.mConfig.mGratings.mbUseSoftwareOffsets = bDevMonoGratingsUseSoftwareOffsets;
                    }
                    bRet = true;
                }
            }
            catch (Exception ex)
            {
                var sDetails = string.Format("An error occurred during " +
                "SetMonoDeviceGratingsUseSoftwareOffsets({0}){1}Error: {2}", 
                nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(sDetails);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        //Mono-Gratings, TotalNumber
        public void GetMonoDeviceGratingsTotalNumber(int nTokenMono, out int nDevMonoGratingsTotalNumber, out bool bRet)
        {
            // Reports how many gratings the monochromator has. A null Gratings list gives 0 with
            // bRet false, while an empty list gives 0 with bRet true. Callers therefore need bRet
            // to tell the two cases apart.
            try
            {
                if (nTokenMono >= 0 && (nTokenMono < mAlratoConfigs.mListComponentMonos.Count))
                {
                    var Device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    var Mono = (Mono)Device;
                    if (Mono.mConfig.mGratings.Gratings != null)
                    {
                        nDevMonoGratingsTotalNumber = Mono.mConfig.mGratings.Gratings.Count;
                        bRet = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                var sDetails = string.Format("An error occurred during " +
                "GetMonoDeviceGratingsTotalNumber({0}){1}Error: {2}", nTokenMono, Environment.NewLine, ex.Message);
                Trace.WriteLine(sDetails);
            }
            bRet = false;
            nDevMonoGratingsTotalNumber = 0;
        }


        //Mono-Gratings, Blaze
        public void GetMonoDeviceGratingBlaze(int nTokenMono, int nTokenGrating, out string sBlaze, out bool bRet)
        {
            // Returns the blaze text of one grating. The grating index is checked against the
            // current list length, and this getter never adds gratings. A null Gratings list
            // throws on Count and ends in the failure outputs.
            try
            {
                if (nTokenMono >= 0 && (nTokenMono < mAlratoConfigs.mListComponentMonos.Count))
                {
                    var Device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    var Mono = (Mono)Device;
                    if (nTokenGrating >= 0 && (nTokenGrating < Mono.mConfig.mGratings.Gratings.Count))
                    {
                        sBlaze = string.Copy(Mono.mConfig.mGratings.Gratings[nTokenGrating].msBlaze);
                        bRet = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // The log names the pair as "Mono{m}-Grating{g}". For example, token 1 with
                // grating 3 gives "Mono1-Grating3".
                var sMonoGrating = string.Format("Mono{0}-Grating{1}", nTokenMono, nTokenGrating);
                var sDetails = string.Format("An error occurred during " +
                    "GetMonoDeviceGratingBlaze({0}){1}Error: {2}", sMonoGrating, Environment.NewLine, ex.Message);
                Trace.WriteLine(sDetails);
            }
            bRet = false;
            sBlaze = "";
        }
        /// <summary>
        /// Sets the blaze text of one grating under the write mutex. It accepts grating indexes 0
        /// to 9 and grows the list as needed to reach the index. Any index outside 0 to 9 leaves
        /// bRet false without touching the list.
        /// </summary>
        public void SetMonoDeviceGratingBlaze(int nTokenMono, int nTokenGrating, object oBlaze, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                var sBlaze = (string)oBlaze;
                if (nTokenMono >= 0 && (nTokenMono < mAlratoConfigs.mListComponentMonos.Count))
                {
                    var Device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    var Mono = (Mono)Device;

                    if (nTokenGrating >= 0 && (nTokenGrating < 10))
                    {
                        // Pads the list with new Grating objects until the index exists. For
                        // example, with Count 2 and nTokenGrating 4, three gratings are appended
                        // at indexes 2, 3 and 4, leaving Count at 5. Padding alone does not raise
                        // the save flag.
                        while (nTokenGrating >= Mono.mConfig.mGratings.Gratings.Count)
                            Mono.mConfig.mGratings.Gratings.Add(new Grating());

                        // After the padding loop, the index is always within the list, so this
                        // test does not reject any index that reached it.
                        if (nTokenGrating < Mono.mConfig.mGratings.Gratings.Count)
                        {
                            // On a freshly padded Grating, msBlaze holds whatever the Grating
                            // constructor set. If that is null, CompareTo(null) returns a positive
                            // value, so the new text counts as a change and is stored.
                            if (sBlaze.CompareTo(Mono.mConfig.mGratings.Gratings[nTokenGrating].msBlaze) != 0)
                            {
                                mAlratoConfigs.SetConfigSaveRequired(true);
                                Mono.mConfig.mGratings.Gratings[nTokenGrating].msBlaze = string.Copy(sBlaze);
                            }
                            bRet = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The failure log reuses the "Mono{m}-Grating{g}" label so the exact grating can
                // be identified in the trace.
                var sMonoGrating = string.Format("Mono{0}-Grating{1}", nTokenMono, nTokenGrating);
                var sDetails = string.Format("An error occurred during " +
                    "SetMonoDeviceGratingBlaze({0}){1}Error: {2}", sMonoGrating, Environment.NewLine, ex.Message);
                Trace.WriteLine(sDetails);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        //Mono-Gratings, Density
        public void GetMonoDeviceGratingDensity(int nTokenMono, int nTokenGrating, out string sDensity, out bool bRet)
        {
            // Returns the density text of one grating, following the same rules as the blaze
            // getter. The index must lie within the current list, and a null stored text makes
            // string.Copy throw, ending in "" and false.
            try
            {
                if (nTokenMono >= 0 && (nTokenMono < mAlratoConfigs.mListComponentMonos.Count))
                {
                    var Device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    var Mono = (Mono)Device;
                    if (nTokenGrating >= 0 && (nTokenGrating < Mono.mConfig.mGratings.Gratings.Count))
                    {
                        sDensity = string.Copy(Mono.mConfig.mGratings.Gratings[nTokenGrating].msDensity);
                        bRet = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                var sMonoGrating = string.Format("Mono{0}-Grating{1}", nTokenMono, nTokenGrating);
                var sDetails = string.Format("An error occurred during " +
                    "GetMonoDeviceGratingDensity({0}){1}Error: {2}", sMonoGrating, Environment.NewLine, ex.Message);
                Trace.WriteLine(sDetails);
            }
            bRet = false;
            sDensity = "";
        }
        /// <summary>
        /// Sets the density text of one grating under the write mutex. It follows the same 0 to 9
        /// index limit and padding rule as the blaze setter.
        /// </summary>
        public void SetMonoDeviceGratingDensity(int nTokenMono, int nTokenGrating, object oDensity, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                var sDensity = (string)oDensity;
                if (nTokenMono >= 0 && (nTokenMono < mAlratoConfigs.mListComponentMonos.Count))
                {
                    var Device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    var Mono = (Mono)Device;

                    if (nTokenGrating >= 0 && (nTokenGrating < 10))
                    {
                        // Padding can create several new gratings at once. For example, with an
                        // empty list and index 9, ten gratings are added. Only the targeted
                        // grating receives the density text; the others keep their constructor
                        // values.
                        while (nTokenGrating >= Mono.mConfig.mGratings.Gratings.Count)
                            Mono.mConfig.mGratings.Gratings.Add(new Grating());

                        if (nTokenGrating < Mono.mConfig.mGratings.Gratings.Count)
                        {
                            // The density text is compared before it is stored, so writing an
                            // unchanged value leaves the save flag untouched.
                            if (sDensity.CompareTo(Mono.mConfig.mGratings.Gratings[nTokenGrating].msDensity) != 0)
                            {
                                mAlratoConfigs.SetConfigSaveRequired(true);
                                Mono.mConfig.mGratings.Gratings[nTokenGrating].msDensity = string.Copy(sDensity);
                            }
                            bRet = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                var sMonoGrating = string.Format("Mono{0}-Grating{1}", nTokenMono, nTokenGrating);
                var sDetails = string.Format("An error occurred during " +
                    "SetMonoDeviceGratingDensity({0}){1}Error: {2}", sMonoGrating, Environment.NewLine, ex.Message);
                Trace.WriteLine(sDetails);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        //Mono-Gratings, Description
        public void GetMonoDeviceGratingDescription(int nTokenMono, int nTokenGrating, out string sDescription, out bool bRet)
        {
            // Returns the description text of one grating, or "" and false when the monochromator
            // or grating index is out of range or an error occurs.
            try
            {
                if (nTokenMono >= 0 && (nTokenMono < mAlratoConfigs.mListComponentMonos.Count))
                {
                    var Device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    var Mono = (Mono)Device;
                    if (nTokenGrating >= 0 && (nTokenGrating < Mono.mConfig.mGratings.Gratings.Count))
                    {
                        sDescription = string.Copy(Mono.mConfig.mGratings.Gratings[nTokenGrating].msDescription);
                        bRet = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                var sMonoGrating = string.Format("Mono{0}-Grating{1}", nTokenMono, nTokenGrating);
                var sDetails = string.Format("An error occurred during " +
                    "GetMonoDeviceGratingDescription({0}){1}Error: {2}", sMonoGrating, Environment.NewLine, ex.Message);
                Trace.WriteLine(sDetails);
            }
            bRet = false;
            sDescription = "";
        }
        /// <summary>
        /// Sets the description text of one grating under the write mutex. It uses the same padding
        /// up to index 9 and the same compare-before-store rule as the other grating text setters.
        /// </summary>
        public void SetMonoDeviceGratingDescription(int nTokenMono, int nTokenGrating, object oDescription, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                var sTemp = (string)oDescription;
                if (nTokenMono >= 0 && (nTokenMono < mAlratoConfigs.mListComponentMonos.Count))
                {
                    var Device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    var Mono = (Mono)Device;

                    if (nTokenGrating >= 0 && (nTokenGrating < 10))
                    {
                        while (nTokenGrating >= Mono.mConfig.mGratings.Gratings.Count)
                            Mono.mConfig.mGratings.Gratings.Add(new Grating());

                        if (nTokenGrating < Mono.mConfig.mGratings.Gratings.Count)
                        {
                            // A null new description compares as different, then string.Copy
                            // throws. The catch leaves bRet false, after the save flag has already
                            // been raised.
                            if (sTemp.CompareTo(Mono.mConfig.mGratings.Gratings[nTokenGrating].msDescription) != 0)
                            {
                                mAlratoConfigs.SetConfigSaveRequired(true);
                                Mono.mConfig.mGratings.Gratings[nTokenGrating].msDescription = string.Copy(sTemp);
                            }
                            bRet = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                var sMonoGrating = string.Format("Mono{0}-Grating{1}", nTokenMono, nTokenGrating);
                var sDetails = string.Format("An error occurred during " +
                    "SetMonoDeviceGratingDescription({0}){1}Error: {2}", sMonoGrating, Environment.NewLine, ex.Message);
                Trace.WriteLine(sDetails);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        //Mono-Gratings, SoftwareStepOffset
        public void GetMonoDeviceGratingSoftwareStepOffset(int nTokenMono, int nTokenGrating, out string sSoftwareStepOffset, out bool bRet)
        {
            // Returns the software step offset of one grating as stored text, with no numeric
            // parsing. The index must already exist in the list; this getter never pads it.
            try
            {
                if (nTokenMono >= 0 && (nTokenMono < mAlratoConfigs.mListComponentMonos.Count))
                {
                    var Device = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    var Mono = (Mono)Device;
                    if (nTokenGrating >= 0 && (nTokenGrating < Mono.mConfig.mGratings.Gratings.Count))
                    {
                        sSoftwareStepOffset = string.Copy(
                            Mono.mConfig.mGratings.Gratings[nTokenGrating].msSoftwareStepOffset);
                        bRet = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                var sMonoGrating = string.Format("Mono{0}-Grating{1}", nTokenMono, nTokenGrating);
                var sDetails = string.Format("An error occurred during " +
                    "GetMonoDeviceGratingSoftwareStepOffset({0}){1}Error: {2}", sMonoGrating, Environment.NewLine, ex.Message);
                Trace.WriteLine(sDetails);
            }
            // The failure outputs are an empty string and false. They cover an invalid
            // monochromator token, a grating index beyond the current list, and exceptions such as
            // a null list or a null stored text.
            bRet = false;
            sSoftwareStepOffset = "";
        }
    }
}
