/*
 * Reads and writes per-device configuration values, each device addressed by an integer token; for
 * the Mono methods shown, the token is an index into mAlratoConfigs.mListComponentMonos. The two
 * unique-id setters hold the config write mutex while they compare and write. They raise the
 * save-required flag only when the stored value changes. The unique-id getter and the last-value
 * getter and setter touch the same Mono entries without taking the mutex. In those first five
 * methods an exception is caught and written to Trace, and failure is reported through an out bool
 * that stays false. Every method after them calls the same-named overload with a trailing out bool
 * and returns that flag, handing string outputs back as Object and passing Object inputs through
 * unconverted.
 */
using System;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Diagnostics;

namespace SolroNex
{
    public sealed partial class ConfigManager : ISolroNex
    {
        /// <summary>
        /// Stores a child unique id on the Mono at index nTokenMono. Example: with "A1" stored,
        /// passing "A1" returns true with no write and no save flag, while passing "B2" replaces
        /// the value, flags a save and also returns true.
        /// </summary>
        public void SetMonoDeviceDoubleMonoUniqueIdChild(int nTokenMono, object oUniqueId, out bool bRet)
        {
            // Set before the mutex and the try, so the out parameter is already assigned to
            // failure when any exit path leaves this method.
            bRet = false;
            // Held across the read, compare and write so that other writers entering the same
            // mutex cannot slip in between the comparison and the assignment or the save flag.
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                // The cast runs before the index check, so a non-string oUniqueId throws
                // InvalidCastException even for an out-of-range token, and the catch leaves bRet
                // false. A null oUniqueId casts to null without throwing here.
                string sChangingValue = (string)oUniqueId;
                // Tokens are plain list indices: with three entries, 0 to 2 pass, while 3 or -1
                // skip the block and return false with nothing traced.
                if (nTokenMono >= 0 && nTokenMono < mAlratoConfigs.mListComponentMonos.Count)
                {
                    AlratoDevice hWhichMono = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    // The list holds AlratoDevice entries. If the entry at this index is some
                    // other device type, this cast throws and the call fails through the catch.
                    Mono which_mono = (Mono)hWhichMono;
                    // A null stored value always counts as a change, and otherwise the
                    // culture-aware CompareTo decides. With a null new value a non-null stored
                    // string compares greater than null, so this branch is taken as well;
                    // String.Copy then throws ArgumentNullException, the catch runs, bRet stays
                    // false and the stored value is untouched.
                    if (((which_mono.mConfig.mDoubleMono.msUniqueIdChild == null)) ||
                        (which_mono.mConfig.mDoubleMono.msUniqueIdChild.CompareTo(sChangingValue) != 0))
                    { // then set so that it only sends up flag and causes save once
                        // Stores a separate copy of the caller's string, and the save flag below
                        // is raised only after this assignment succeeds, so a failed copy never
                        // marks the configuration dirty.
                        which_mono.mConfig.mDoubleMono.msUniqueIdChild = String.Copy(sChangingValue);
                        // Only ever passes true here, so this method can mark the configuration as
                        // needing a save but never clears that state.
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    } // endif changing uniqueidChild setting
                    // Reached for any in-range Mono whether or not a write happened, so true means
                    // the stored id now equals the argument, not that something changed.
                    bRet = true;
                }
            }
            catch (Exception er)
            {
                // The message carries the token and the exception text but not the value that
                // failed to be stored.
                string s = string.Format("An error occurred during SetMonoDeviceDoubleMonoUniqueIdChild({0}){1}Error: {2}", nTokenMono, Environment.NewLine, er.Message);
                Trace.WriteLine(s);
            }
            // Reached after the normal path, an index miss, or any exception handled by the catch
            // above, which keeps the enter at the top paired with one release.
            mAlratoConfigs.WriteConfigMutexRelease();
        }   // end SetMonoDeviceDoubleMonoUniqueIdChild

        /// <summary>
        /// Returns a copy of the parent unique id of the Mono at nTokenMono. An out-of-range token,
        /// a non-Mono entry, a null value and an empty value all yield "" with false. No mutex is
        /// taken, unlike the setter.
        /// </summary>
        public void GetMonoDeviceDoubleMonoUniqueIdParent(int nTokenMono, out string sUniqueId, out bool bRet)
        {
            try
            {
                if (nTokenMono >= 0 && nTokenMono < mAlratoConfigs.mListComponentMonos.Count)
                {
                    AlratoDevice hWhichMono = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    Mono which_mono = (Mono)hWhichMono;
                    // An empty stored id is treated the same as an unset one, so a blank id cannot
                    // be told apart from a failed lookup.
                    if (which_mono.mConfig.mDoubleMono.msUniqueIdParent != null &&
                        which_mono.mConfig.mDoubleMono.msUniqueIdParent.CompareTo("") != 0)
                    {
                        // Both out parameters are assigned before the early return because C#
                        // requires every out to be set on each exit; the block at the end covers
                        // all other paths.
                        sUniqueId = String.Copy(which_mono.mConfig.mDoubleMono.msUniqueIdParent);
                        bRet = true;
                        return;
                    }
                }
            }
            catch (Exception er)
            {
                string s = string.Format("An error occurred during GetMonoDeviceDoubleMonoUniqueIdParent({0}){1}Error: {2}", nTokenMono, Environment.NewLine, er.Message);
                Trace.WriteLine(s);
            }
            // Shared exit for an out-of-range token, a null or empty value, and caught exceptions,
            // so the caller always receives a non-null string.
            sUniqueId = String.Copy("");    // return blank if unable to read
            bRet = false;
        }   // end GetMonoDeviceDoubleMonoUniqueIdParent

        /// <summary>
        /// Follows the child setter's rules for msUniqueIdParent: the write mutex is held, a
        /// non-string argument fails before the index check, a null value ends in the catch, and an
        /// in-range Mono returns true whether or not the value changed.
        /// </summary>
        public void SetMonoDeviceDoubleMonoUniqueIdParent(int nTokenMono, object oUniqueId, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                string sChangingValue = (string)oUniqueId;
                if (nTokenMono >= 0 && nTokenMono < mAlratoConfigs.mListComponentMonos.Count)
                {
                    AlratoDevice hWhichMono = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    Mono which_mono = (Mono)hWhichMono;
                    // Parenthesised differently from the child setter but tests the same thing: a
                    // null stored value, or any nonzero CompareTo result, counts as a change.
                    if (((which_mono.mConfig.mDoubleMono.msUniqueIdParent == null)) ||
                        (which_mono.mConfig.mDoubleMono.msUniqueIdParent.CompareTo(sChangingValue)) != 0)
                    { // then set so that it only sends up flag and causes save once
                        which_mono.mConfig.mDoubleMono.msUniqueIdParent = String.Copy(sChangingValue);
                        // Uses the same configuration-wide dirty flag as the child setter, so
                        // changing only the parent id still marks the whole configuration for
                        // saving.
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    } // endif changing uniqueidParent setting
                    bRet = true;
                }
            }
            catch (Exception er)
            {
                // Logged before the release below; bRet keeps the false set at entry.
                string s = string.Format("An error occurred during SetMonoDeviceDoubleMonoUniqueIdParent({0}){1}Error: {2}", nTokenMono, Environment.NewLine, er.Message);
                Trace.WriteLine(s);
            }
            // Runs after both the try and the catch, matching the enter at the top of this method.
            mAlratoConfigs.WriteConfigMutexRelease();
        }   // end SetMonoDeviceDoubleMonoUniqueIdParent

        /// <summary>
        /// Reads the last value kept under mConfig.mState without taking the mutex. Returns 0.0
        /// with false for an out-of-range token or a non-Mono entry.
        /// </summary>
        public void GetMonoDeviceStateLastValue(int nTokenMono, out double dLastValue, out bool bRet)
        {
            try
            {
                if (nTokenMono >= 0 && nTokenMono < mAlratoConfigs.mListComponentMonos.Count)
                {
                    AlratoDevice hWhichMono = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    Mono which_mono = (Mono)hWhichMono;
                    // A double is copied by value, so later updates to the device state do not
                    // change the number already handed back.
                    dLastValue = which_mono.mConfig.mState.mdLastValue;
                    bRet = true;
                    return;
                }
            }
            catch (Exception er)
            {
                string s = string.Format("An error occurred during GetMonoDeviceStateLastValue({0}){1}Error: {2}", nTokenMono, Environment.NewLine, er.Message);
                Trace.WriteLine(s);
            }
            // The float literal widens to the double 0.0, so a genuine stored value of 0.0 is told
            // apart from a failure only by bRet.
            dLastValue = 0.0f;
            bRet = false;
        }   // end GetMonoDeviceStateLastValue

        /// <summary>
        /// Writes the last value without the write mutex and without calling SetConfigSaveRequired,
        /// so this change alone does not mark the configuration for saving, unlike the unique-id
        /// setters.
        /// </summary>
        public void SetMonoDeviceStateLastValue(int nTokenMono, double dLastValue, out bool bRet)
        {
            // Stays false for an out-of-range token. Any double, including negatives or NaN, is
            // stored as given because no range check is made.
            bRet = false;
            try
            {
                if (nTokenMono >= 0 && nTokenMono < mAlratoConfigs.mListComponentMonos.Count)
                {
                    AlratoDevice hWhichMono = mAlratoConfigs.mListComponentMonos[nTokenMono];
                    Mono which_mono = (Mono)hWhichMono;
                    which_mono.mConfig.mState.mdLastValue = dLastValue;
                    bRet = true;
                }
            }
            catch (Exception er)
            {
                string s = string.Format("An error occurred during SetMonoDeviceStateLastValue({0}){1}Error: {2}", nTokenMono, Environment.NewLine, er.Message);
                Trace.WriteLine(s);
            }
        }   // end SetMonoDeviceStateLastValue

        /// <summary>
        /// Calls the overload of the same name whose last parameter is out bool and returns that
        /// flag. The wrapper adds no validation, locking or tracing of its own.
        /// </summary>
        public bool GetSCDevicePositions(int nTokenSc, out int nMinPosition, out int nMaxPosition, out int nDelay)
        {
            // The initial false is overwritten through the out argument, so the returned value is
            // whatever the callee assigns.
            bool bRet = false;  // return value
            // Resolves to the longer overload only because of the extra out bool; leaving it off
            // would make this method call itself and recurse without end.
            GetSCDevicePositions(nTokenSc, out nMinPosition, out nMaxPosition, out nDelay, out bRet);
            return bRet;
        }

        /// <summary>
        /// Min, max and delay pass through unchanged, and this wrapper does not check that the
        /// minimum is at or below the maximum.
        /// </summary>
        public bool SetSCDevicePositions(int nTokenSc, int nMinPosition, int nMaxPosition, int nDelay)
        {
            bool bRet = false;  // return value
            SetSCDevicePositions(nTokenSc, nMinPosition, nMaxPosition, nDelay, out bRet);
            return bRet;
        }

        /// <summary>
        /// All four outputs are doubles, so the argument order must match the callee's parameter
        /// order exactly; a swap would still compile and silently exchange the values.
        /// </summary>
        public bool GetTCDevicePositions(int nTokenTc, out double dLoLimit, out double dHiLimit, out double dDefaultSetPoint, out double dRestingTemp)
        {
            bool bRet = false;  // return value
            // The this. qualifier used from here on changes nothing; the call resolves to the same
            // kind of overload as the unqualified calls above.
            this.GetTCDevicePositions(nTokenTc, out dLoLimit, out dHiLimit, out dDefaultSetPoint, out dRestingTemp, out bRet);
            return bRet;
        }

        /// <summary>
        /// The limits, default set point and resting value are forwarded without any check on their
        /// relation to each other.
        /// </summary>
        public bool SetTCDevicePositions(int nTokenTc, double dLoLimit, double dHiLimit, double dDefaultSetPoint, double dRestingTemp)
        {
            bool bRet = false;  // return value
            this.SetTCDevicePositions(nTokenTc, dLoLimit, dHiLimit, dDefaultSetPoint, dRestingTemp, out bRet);
            return bRet;
        }

        /// <summary>
        /// nTableEntryIndex is forwarded as is; a negative or too-large index is not rejected here
        /// and shows up only in the returned flag.
        /// </summary>
        public bool GetTCTempTableEntry(int nTokenTc, int nTableEntryIndex, out double dSetPoint, out double dTolerance, out double dEquilibrium)
        {
            bool bRet = false;  // return value
            this.GetTCTempTableEntry(nTokenTc, nTableEntryIndex, out dSetPoint, out dTolerance, out dEquilibrium, out bRet);
            return bRet;
        }

        /// <summary>
        /// Addresses one table entry by two indices, the device token and the entry index, and both
        /// pass through unchanged.
        /// </summary>
        public bool SetTCTempTableEntry(int nTokenTc, int nTableEntryIndex, double dSetPoint, double dTolerance, double dEquilibrium)
        {
            bool bRet = false;  // return value
            this.SetTCTempTableEntry(nTokenTc, nTableEntryIndex, dSetPoint, dTolerance, dEquilibrium, out bRet);
            return bRet;
        }

        /// <summary>
        /// Two int outputs are filled by the callee; on failure their values are whatever the
        /// callee assigned.
        /// </summary>
        public bool GetFilterWheelMinMaxPositions(int nTokenFw, out int nMinPosition, out int nMaxPosition)
        {
            bool bRet = false;  // return value
            this.GetFilterWheelMinMaxPositions(nTokenFw, out nMinPosition, out nMaxPosition, out bRet);
            return bRet;
        }

        /// <summary>
        /// No check here that the minimum position is below the maximum.
        /// </summary>
        public bool SetFilterWheelMinMaxPositions(int nTokenFw, int nMinPosition, int nMaxPosition)
        {
            bool bRet = false;  // return value
            this.SetFilterWheelMinMaxPositions(nTokenFw, nMinPosition, nMaxPosition, out bRet);
            return bRet;
        }

        /// <summary>
        /// The callee reports the description through a local string, which is then handed to the
        /// caller as Object.
        /// </summary>
        public bool GetFilterWheelFilterInfo(int nTokenFw, int nFilterIndex, out double dMinWl, out double dMaxWl, out Object oDescription, out int nPositionInfoEx)
        {
            bool bRet = false;  // return value
            string sDescription;
            this.GetFilterWheelFilterInfo(nTokenFw, nFilterIndex, out dMinWl, out dMaxWl, out sDescription, out nPositionInfoEx, out bRet);
            // Runs whether or not the call succeeded, so oDescription carries whatever string the
            // callee assigned, even on failure. Assigning a string to Object is a reference
            // conversion and creates no new string.
            oDescription = sDescription;
            return bRet;
        }

        /// <summary>
        /// The Object description is passed through unconverted, so a non-string value is not
        /// rejected by this method; any conversion happens in the callee.
        /// </summary>
        public bool SetFilterWheelFilterInfo(int nTokenFw, int nFilterIndex, double dMinWl, double dMaxWl, Object oDescription, int nPositionInfoEx)
        {
            bool bRet = false;  // return value
            this.SetFilterWheelFilterInfo(nTokenFw, nFilterIndex, dMinWl, dMaxWl, oDescription, nPositionInfoEx, out bRet);
            return bRet;
        }

        /// <summary>
        /// Returns two int indices and two bool emulation flags; all four must be read only when
        /// the result is true.
        /// </summary>
        public bool GetMicroscopeIndexEmulateParams(int nTokenMicroscope, out int nPortIndex, out int nCameraIndex, out bool bCameraEmulate, out bool bStageEmulate)
        {
            bool bRet = false;  // return value
            this.GetMicroscopeIndexEmulateParams(nTokenMicroscope, out nPortIndex, out nCameraIndex, out bCameraEmulate, out bStageEmulate, out bRet);
            return bRet;
        }

        /// <summary>
        /// Forwards the two indices and two flags in the same order the getter returns them.
        /// </summary>
        public bool SetMicroscopeIndexEmulateParams(int nTokenMicroscope, int nPortIndex, int nCameraIndex, bool bCameraEmulate, bool bStageEmulate)
        {
            bool bRet = false;  // return value
            this.SetMicroscopeIndexEmulateParams(nTokenMicroscope, nPortIndex, nCameraIndex, bCameraEmulate, bStageEmulate, out bRet);
            return bRet;
        }

        /// <summary>
        /// Returns two int specs through the callee's outputs.
        /// </summary>
        public bool GetTitratorSpecs(int nTokenTitrator, out int nResolution, out int nLineCount)
        {
            bool bRet = false;  // return value
            this.GetTitratorSpecs(nTokenTitrator, out nResolution, out nLineCount, out bRet);
            return bRet;
        }

        /// <summary>
        /// Resolution and line count are forwarded without range checks.
        /// </summary>
        public bool SetTitratorSpecs(int nTokenTitrator, int nResolution, int nLineCount)
        {
            bool bRet = false;  // return value
            this.SetTitratorSpecs(nTokenTitrator, nResolution, nLineCount, out bRet);
            return bRet;
        }

        /// <summary>
        /// Addresses one line by device token and nTitratorLineIndex; the label comes back through
        /// a local string handed over as Object.
        /// </summary>
        public bool GetTitratorLineInfo(int nTokenTitrator, int nTitratorLineIndex, out double dCapacity, out int nSpeed, out int nUnits, out Object oLabel)
        {
            bool bRet = false;  // return value
            string sLabel;
            this.GetTitratorLineInfo(nTokenTitrator, nTitratorLineIndex, out dCapacity, out nSpeed, out nUnits, out sLabel, out bRet);
            // Assigned after the call regardless of bRet, as with the other Object-returning
            // wrappers.
            oLabel = sLabel;
            return bRet;
        }

        /// <summary>
        /// Capacity, speed and units are passed as given, and the Object label is not converted
        /// here.
        /// </summary>
        public bool SetTitratorLineInfo(int nTokenTitrator, int nTitratorLineIndex, double dCapacity, int nSpeed, int nUnits, Object oLabel)
        {
            bool bRet = false;  // return value
            this.SetTitratorLineInfo(nTokenTitrator, nTitratorLineIndex, dCapacity, nSpeed, nUnits, oLabel, out bRet);
            return bRet;
        }

        /// <summary>
        /// Both plate values are ints filled by the callee.
        /// </summary>
        public bool GetXYStageRootPlateInfo(int nTokenXy, out int nPlateCurrent, out int nPlateCount)
        {
            bool bRet = false;  // return value
            this.GetXYStageRootPlateInfo(nTokenXy, out nPlateCurrent, out nPlateCount, out bRet);
            return bRet;
        }

        /// <summary>
        /// Nothing here checks that nPlateCurrent falls inside nPlateCount.
        /// </summary>
        public bool SetXYStageRootPlateInfo(int nTokenXy, int nPlateCurrent, int nPlateCount)
        {
            bool bRet = false;  // return value
            this.SetXYStageRootPlateInfo(nTokenXy, nPlateCurrent, nPlateCount, out bRet);
            return bRet;
        }

        /// <summary>
        /// The stage name arrives as a string local and is handed back as Object, alongside the
        /// home coordinates, steps-per-inch value and calibration type.
        /// </summary>
        public bool GetXYSpecStageInfo(int nTokenXy, out Object oStageName, out double dHomeX, out double dHomeY, out double dStepsPerInch, out int nCalibrationType)
        {
            bool bRet = false;  // return value
            string sStageName;
            this.GetXYSpecStageInfo(nTokenXy, out sStageName, out dHomeX, out dHomeY, out dStepsPerInch, out nCalibrationType, out bRet);
            oStageName = sStageName;
            return bRet;
        }

        /// <summary>
        /// oStageName passes through as Object, while the numeric values are forwarded unchanged.
        /// </summary>
        public bool SetXYSpecStageInfo(int nTokenXy, Object oStageName, double dHomeX, double dHomeY, double dStepsPerInch, int nCalibrationType)
        {
            bool bRet = false;  // return value
            this.SetXYSpecStageInfo(nTokenXy, oStageName, dHomeX, dHomeY, dStepsPerInch, nCalibrationType, out bRet);
            return bRet;
        }

        /// <summary>
        /// One plate is addressed by nXyPlateIndex; its name comes back as Object and the other
        /// three values as ints.
        /// </summary>
        public bool GetXYPlateInfo(int nTokenXy, int nXyPlateIndex, out Object oName, out int nToken, out int nPositionsX, out int nPositionsY)
        {
            bool bRet = false;  // return value
            string sName;
            this.GetXYPlateInfo(nTokenXy, nXyPlateIndex, out sName, out nToken, out nPositionsX, out nPositionsY, out bRet);
            oName = sName;
            return bRet;
        }

        /// <summary>
        /// Forwards the plate's name, token and position counts to the callee without checking the
        /// plate index.
        /// </summary>
        public bool SetXYPlateInfo(int nTokenXy, int nXyPlateIndex, Object oName, int nToken, int nPositionsX, int nPositionsY)
        {
            bool bRet = false;  // return value
            this.SetXYPlateInfo(nTokenXy, nXyPlateIndex, oName, nToken, nPositionsX, nPositionsY, out bRet);
            return bRet;
        }

        /// <summary>
        /// Four doubles in the order origin X, origin Y, size X, size Y; they share one type, so
        /// order mistakes compile.
        /// </summary>
        public bool GetXYPlateOriginSize(int nTokenXy, int nXyPlateIndex, out double dOriginX, out double dOriginY, out double dSizeX, out double dSizeY)
        {
            bool bRet = false;  // return value
            this.GetXYPlateOriginSize(nTokenXy, nXyPlateIndex, out dOriginX, out dOriginY, out dSizeX, out dSizeY, out bRet);
            return bRet;
        }

        /// <summary>
        /// Sizes and origins pass through without sign or range checks.
        /// </summary>
        public bool SetXYPlateOriginSize(int nTokenXy, int nXyPlateIndex, double dOriginX, double dOriginY, double dSizeX, double dSizeY)
        {
            bool bRet = false;  // return value
            this.SetXYPlateOriginSize(nTokenXy, nXyPlateIndex, dOriginX, dOriginY, dSizeX, dSizeY, out bRet);
            return bRet;
        }

        /// <summary>
        /// Min and max positions are ints and the offset is a double.
        /// </summary>
        public bool GetPolarizerInfo(int nTokenPolarizer, out int nMinPosition, out int nMaxPosition, out double dOffset)
        {
            bool bRet = false;  // return value
            this.GetPolarizerInfo(nTokenPolarizer, out nMinPosition, out nMaxPosition, out dOffset, out bRet);
            return bRet;
        }

        /// <summary>
        /// The offset is forwarded as given alongside the two positions.
        /// </summary>
        public bool SetPolarizerInfo(int nTokenPolarizer, int nMinPosition, int nMaxPosition, double dOffset)
        {
            bool bRet = false;  // return value
            this.SetPolarizerInfo(nTokenPolarizer, nMinPosition, nMaxPosition, dOffset, out bRet);
            return bRet;
        }

        /// <summary>
        /// Channel type is a plain int here; its meaning is decided by the callee.
        /// </summary>
        public bool GetDetectorDeviceChanType(int nTokenDetector, out int nDevDetectorChanType)
        {
            bool bRet = false;  // return value
            this.GetDetectorDeviceChanType(nTokenDetector, out nDevDetectorChanType, out bRet);
            return bRet;
        }

        /// <summary>
        /// Any int is forwarded, with no check against known channel types.
        /// </summary>
        public bool SetDetectorDeviceChanType(int nTokenDetector, int nDevDetectorChanType)
        {
            bool bRet = false;  // return value
            this.SetDetectorDeviceChanType(nTokenDetector, nDevDetectorChanType, out bRet);
            return bRet;
        }

        /// <summary>
        /// A bool output; false is a valid answer, so only the return value signals success.
        /// </summary>
        public bool GetDetectorDeviceDetectorIsLateral(int nTokenDetector, out bool bDetectorIsLateral)
        {
            bool bRet = false;  // return value
            this.GetDetectorDeviceDetectorIsLateral(nTokenDetector, out bDetectorIsLateral, out bRet);
            return bRet;
        }

        /// <summary>
        /// Forwards the flag unchanged.
        /// </summary>
        public bool SetDetectorDeviceDetectorIsLateral(int nTokenDetector, bool bDetectorIsLateral)
        {
            bool bRet = false;  // return value
            this.SetDetectorDeviceDetectorIsLateral(nTokenDetector, bDetectorIsLateral, out bRet);
            return bRet;
        }

        /// <summary>
        /// The units value comes back as a string local exposed as Object.
        /// </summary>
        public bool GetSCDDeviceUnitsDefault(int nTokenScd, out Object oDevUnitsVal)
        {
            bool bRet = false;  // return value
            string hDevUnitsVal;
            this.GetSCDDeviceUnitsDefault(nTokenScd, out hDevUnitsVal, out bRet);
            oDevUnitsVal = hDevUnitsVal;
            return bRet;
        }

        /// <summary>
        /// The Object units value passes through unconverted.
        /// </summary>
        public bool SetSCDDeviceUnitsDefault(int nTokenScd, Object oDevUnitsVal)
        {
            bool bRet = false;  // return value
            this.SetSCDDeviceUnitsDefault(nTokenScd, oDevUnitsVal, out bRet);
            return bRet;
        }

        /// <summary>
        /// Same string-to-Object pattern for the maximum bias value.
        /// </summary>
        public bool GetSCDDeviceScdTypeBiasMax(int nTokenScd, out Object oBiasVal)
        {
            bool bRet = false;  // return value
            string hBiasVal;
            this.GetSCDDeviceScdTypeBiasMax(nTokenScd, out hBiasVal, out bRet);
            oBiasVal = hBiasVal;
            return bRet;
        }

        /// <summary>
        /// Bias maximum forwarded as Object with no comparison to the minimum.
        /// </summary>
        public bool SetSCDDeviceScdTypeBiasMax(int nTokenScd, Object oBiasVal)
        {
            bool bRet = false;  // return value
            this.SetSCDDeviceScdTypeBiasMax(nTokenScd, oBiasVal, out bRet);
            return bRet;
        }

        /// <summary>
        /// Minimum bias returned through a string local as Object.
        /// </summary>
        public bool GetSCDDeviceScdTypeBiasMin(int nTokenScd, out Object oBiasVal)
        {
            bool bRet = false;  // return value
            string hBiasVal;
            this.GetSCDDeviceScdTypeBiasMin(nTokenScd, out hBiasVal, out bRet);
            oBiasVal = hBiasVal;
            return bRet;
        }

        /// <summary>
        /// Forwarded as Object; no check that it is below the maximum.
        /// </summary>
        public bool SetSCDDeviceScdTypeBiasMin(int nTokenScd, Object oBiasVal)
        {
            bool bRet = false;  // return value
            this.SetSCDDeviceScdTypeBiasMin(nTokenScd, oBiasVal, out bRet);
            return bRet;
        }

        /// <summary>
        /// Default bias returned through a string local as Object.
        /// </summary>
        public bool GetSCDDeviceScdTypeBiasDefault(int nTokenScd, out Object oBiasVal)
        {
            bool bRet = false;  // return value
            string hBiasVal;
            this.GetSCDDeviceScdTypeBiasDefault(nTokenScd, out hBiasVal, out bRet);
            oBiasVal = hBiasVal;
            return bRet;
        }

        /// <summary>
        /// Not checked here to lie between the minimum and maximum bias.
        /// </summary>
        public bool SetSCDDeviceScdTypeBiasDefault(int nTokenScd, Object oBiasVal)
        {
            bool bRet = false;  // return value
            this.SetSCDDeviceScdTypeBiasDefault(nTokenScd, oBiasVal, out bRet);
            return bRet;
        }

        /// <summary>
        /// Int output; the l prefix on these parameters does not change their type, which is int.
        /// </summary>
        public bool GetSCDDeviceScdTypeBiasIndex(int nTokenScd, out int lBiasIndex)
        {
            bool bRet = false;  // return value
            this.GetSCDDeviceScdTypeBiasIndex(nTokenScd, out lBiasIndex, out bRet);
            return bRet;
        }

        /// <summary>
        /// Bias index forwarded without a range check.
        /// </summary>
        public bool SetSCDDeviceScdTypeBiasIndex(int nTokenScd, int lBiasIndex)
        {
            bool bRet = false;  // return value
            this.SetSCDDeviceScdTypeBiasIndex(nTokenScd, lBiasIndex, out bRet);
            return bRet;
        }

        /// <summary>
        /// Int bias type filled by the callee.
        /// </summary>
        public bool GetSCDDeviceScdTypeBiasType(int nTokenScd, out int lBiasType)
        {
            bool bRet = false;  // return value
            this.GetSCDDeviceScdTypeBiasType(nTokenScd, out lBiasType, out bRet);
            return bRet;
        }

        public bool SetSCDDeviceScdTypeBiasType(int nTokenScd, int lBiasType)
        {
            bool bRet = false;  // return value
            this.SetSCDDeviceScdTypeBiasType(nTokenScd, lBiasType, out bRet);
            return bRet;
        }

        /// <summary>
        /// These int flags are forwarded as ints, not bools, so any integer passes through.
        /// </summary>
        public bool GetSCDDeviceScdTypePhosAvailable(int nTokenScd, out int lPhosAvailable)
        {
            bool bRet = false;  // return value
            this.GetSCDDeviceScdTypePhosAvailable(nTokenScd, out lPhosAvailable, out bRet);
            return bRet;
        }

        public bool SetSCDDeviceScdTypePhosAvailable(int nTokenScd, int lPhosAvailable)
        {
            bool bRet = false;  // return value
            this.SetSCDDeviceScdTypePhosAvailable(nTokenScd, lPhosAvailable, out bRet);
            return bRet;
        }

        /// <summary>
        /// Another int flag read through the callee.
        /// </summary>
        public bool GetSCDDeviceScdTypeSafetyShutterAvailable(int nTokenScd, out int lSafetyShutterAvailable)
        {
            bool bRet = false;  // return value
            this.GetSCDDeviceScdTypeSafetyShutterAvailable(nTokenScd, out lSafetyShutterAvailable, out bRet);
            return bRet;
        }

        public bool SetSCDDeviceScdTypeSafetyShutterAvailable(int nTokenScd, int lSafetyShutterAvailable)
        {
            bool bRet = false;  // return value
            this.SetSCDDeviceScdTypeSafetyShutterAvailable(nTokenScd, lSafetyShutterAvailable, out bRet);
            return bRet;
        }

        /// <summary>
        /// Int value read through the callee.
        /// </summary>
        public bool GetSCDDeviceScdTypeSCDAmplifier(int nTokenScd, out int lSCDAmplifier)
        {
            bool bRet = false;  // return value
            this.GetSCDDeviceScdTypeSCDAmplifier(nTokenScd, out lSCDAmplifier, out bRet);
            return bRet;
        }

        public bool SetSCDDeviceScdTypeSCDAmplifier(int nTokenScd, int lSCDAmplifier)
        {
            bool bRet = false;  // return value
            this.SetSCDDeviceScdTypeSCDAmplifier(nTokenScd, lSCDAmplifier, out bRet);
            return bRet;
        }

        /// <summary>
        /// Int model value read through the callee.
        /// </summary>
        public bool GetSCDDeviceScdTypeSCDModel(int nTokenScd, out int lSCDModel)
        {
            bool bRet = false;  // return value
            this.GetSCDDeviceScdTypeSCDModel(nTokenScd, out lSCDModel, out bRet);
            return bRet;
        }

        public bool SetSCDDeviceScdTypeSCDModel(int nTokenScd, int lSCDModel)
        {
            bool bRet = false;  // return value
            this.SetSCDDeviceScdTypeSCDModel(nTokenScd, lSCDModel, out bRet);
            return bRet;
        }

        /// <summary>
        /// Int type value read through the callee.
        /// </summary>
        public bool GetSCDDeviceScdTypeSCDType(int nTokenScd, out int lSCDType)
        {
            bool bRet = false;  // return value
            this.GetSCDDeviceScdTypeSCDType(nTokenScd, out lSCDType, out bRet);
            return bRet;
        }

        public bool SetSCDDeviceScdTypeSCDType(int nTokenScd, int lSCDType)
        {
            bool bRet = false;  // return value
            this.SetSCDDeviceScdTypeSCDType(nTokenScd, lSCDType, out bRet);
            return bRet;
        }

        /// <summary>
        /// Int name token read through the callee.
        /// </summary>
        public bool GetSCDDeviceScdTypeNameToken(int nTokenScd, out int lNameToken)
        {
            bool bRet = false;  // return value
            this.GetSCDDeviceScdTypeNameToken(nTokenScd, out lNameToken, out bRet);
            return bRet;
        }

        public bool SetSCDDeviceScdTypeNameToken(int nTokenScd, int lNameToken)
        {
            bool bRet = false;  // return value
            this.SetSCDDeviceScdTypeNameToken(nTokenScd, lNameToken, out bRet);
            return bRet;
        }

        /// <summary>
        /// Int limit read through the callee.
        /// </summary>
        public bool GetSCDDeviceScdTypeMaxSignalLimit(int nTokenScd, out int lMaxSignalLimit)
        {
            bool bRet = false;  // return value
            this.GetSCDDeviceScdTypeMaxSignalLimit(nTokenScd, out lMaxSignalLimit, out bRet);
            return bRet;
        }

        /// <summary>
        /// Forwarded without a sign or range check.
        /// </summary>
        public bool SetSCDDeviceScdTypeMaxSignalLimit(int nTokenScd, int lMaxSignalLimit)
        {
            bool bRet = false;  // return value
            this.SetSCDDeviceScdTypeMaxSignalLimit(nTokenScd, lMaxSignalLimit, out bRet);
            return bRet;
        }

        /// <summary>
        /// Int display index read through the callee.
        /// </summary>
        public bool GetSCDDeviceScdTypeDisplayIndex(int nTokenScd, out int lDisplayIndex)
        {
            bool bRet = false;  // return value
            this.GetSCDDeviceScdTypeDisplayIndex(nTokenScd, out lDisplayIndex, out bRet);
            return bRet;
        }

        public bool SetSCDDeviceScdTypeDisplayIndex(int nTokenScd, int lDisplayIndex)
        {
            bool bRet = false;  // return value
            this.SetSCDDeviceScdTypeDisplayIndex(nTokenScd, lDisplayIndex, out bRet);
            return bRet;
        }

        /// <summary>
        /// Double gain read through the callee.
        /// </summary>
        public bool GetSCDDeviceScdTypeSystemGain(int nTokenScd, out double dSystemGain)
        {
            bool bRet = false;  // return value
            this.GetSCDDeviceScdTypeSystemGain(nTokenScd, out dSystemGain, out bRet);
            return bRet;
        }

        public bool SetSCDDeviceScdTypeSystemGain(int nTokenScd, double dSystemGain)
        {
            bool bRet = false;  // return value
            this.SetSCDDeviceScdTypeSystemGain(nTokenScd, dSystemGain, out bRet);
            return bRet;
        }

        /// <summary>
        /// Double offset read through the callee.
        /// </summary>
        public bool GetSCDDeviceScdTypeSystemOffset(int nTokenScd, out double dSystemOffset)
        {
            bool bRet = false;  // return value
            this.GetSCDDeviceScdTypeSystemOffset(nTokenScd, out dSystemOffset, out bRet);
            return bRet;
        }

        public bool SetSCDDeviceScdTypeSystemOffset(int nTokenScd, double dSystemOffset)
        {
            bool bRet = false;  // return value
            this.SetSCDDeviceScdTypeSystemOffset(nTokenScd, dSystemOffset, out bRet);
            return bRet;
        }

        /// <summary>
        /// Addresses one gain entry by nGainIndex and returns six values, the label as Object and
        /// the rest as numbers.
        /// </summary>
        public bool GetSCDDeviceGainInfo(int nTokenScd, int nGainIndex, out Object oLabel, out int nLevel, out double dOffset, out double dVscale, out double dIscale, out double dCscale)
        {
            bool bRet = false;  // return value
            string sLabel;
            this.GetSCDDeviceGainInfo(nTokenScd, nGainIndex, out sLabel, out nLevel, out dOffset, out dVscale, out dIscale, out dCscale, out bRet);
            oLabel = sLabel;
            return bRet;
        }

        /// <summary>
        /// The Object label and five numeric values are forwarded unchanged for the entry at
        /// nGainIndex.
        /// </summary>
        public bool SetSCDDeviceGainInfo(int nTokenScd, int nGainIndex, Object oLabel, int nLevel, double dOffset, double dVscale, double dIscale, double dCscale)
        {
            bool bRet = false;  // return value
            this.SetSCDDeviceGainInfo(nTokenScd, nGainIndex, oLabel, nLevel, dOffset, dVscale, dIscale, dCscale, out bRet);
            return bRet;
        }

        /// <summary>
        /// Forwards the requested entry count as given, so a zero or negative count reaches the
        /// callee unchanged.
        /// </summary>
        public bool SetSCDDeviceGainInfoCount(int nTokenScd, int nGainInfoCount)
        {
            bool bRet = false;  // return value
            this.SetSCDDeviceGainInfoCount(nTokenScd, nGainInfoCount, out bRet);
            return bRet;
        }

        /// <summary>
        /// The name comes back through a string local exposed as Object.
        /// </summary>
        public bool GetSCDDevicePMTdbName(int nTokenScd, out Object oPMTdbName)
        {
            bool bRet = false;  // return value
            string sPMTdbName;
            this.GetSCDDevicePMTdbName(nTokenScd, out sPMTdbName, out bRet);
            oPMTdbName = sPMTdbName;
            return bRet;
        }

        public bool SetSCDDevicePMTdbName(int nTokenScd, Object oPMTdbName)
        {
            bool bRet = false;  // return value
            this.SetSCDDevicePMTdbName(nTokenScd, oPMTdbName, out bRet);
            return bRet;
        }

        /// <summary>
        /// The associated id arrives as a string and is exposed as Object.
        /// </summary>
        public bool GetCCDDeviceAssociatedMonoID(int nTokenCcd, out Object oAssociatedMonoID)
        {
            bool bRet = false;  // return value
            string sAssociatedMonoID;
            this.GetCCDDeviceAssociatedMonoID(nTokenCcd, out sAssociatedMonoID, out bRet);
            oAssociatedMonoID = sAssociatedMonoID;
            return bRet;
        }

        /// <summary>
        /// The Object id passes through unconverted.
        /// </summary>
        public bool SetCCDDeviceAssociatedMonoID(int nTokenCcd, Object oAssociatedMonoID)
        {
            bool bRet = false;  // return value
            this.SetCCDDeviceAssociatedMonoID(nTokenCcd, oAssociatedMonoID, out bRet);
            return bRet;
        }

        /// <summary>
        /// Int set point filled by the callee.
        /// </summary>
        public bool GetCCDDeviceTempSetpoint(int nTokenCcd, out int nTempSetpoint)
        {
            bool bRet = false;  // return value
            this.GetCCDDeviceTempSetpoint(nTokenCcd, out nTempSetpoint, out bRet);
            return bRet;
        }

        public bool SetCCDDeviceTempSetpoint(int nTokenCcd, int nTempSetpoint)
        {
            bool bRet = false;  // return value
            this.SetCCDDeviceTempSetpoint(nTokenCcd, nTempSetpoint, out bRet);
            return bRet;
        }

        /// <summary>
        /// Int pixel value filled by the callee.
        /// </summary>
        public bool GetCCDCenterPixel(int nTokenCcd, out int nCenterPixel)
        {
            bool bRet = false;  // return value
            this.GetCCDCenterPixel(nTokenCcd, out nCenterPixel, out bRet);
            return bRet;
        }

        public bool SetCCDCenterPixel(int nTokenCcd, int nCenterPixel)
        {
            bool bRet = false;  // return value
            this.SetCCDCenterPixel(nTokenCcd, nCenterPixel, out bRet);
            return bRet;
        }

        /// <summary>
        /// Int mode value filled by the callee.
        /// </summary>
        public bool GetCCDLinearizeMode(int nTokenCcd, out int nMode)
        {
            bool bRet = false;  // return value
            this.GetCCDLinearizeMode(nTokenCcd, out nMode, out bRet);
            return bRet;
        }

        public bool SetCCDLinearizeMode(int nTokenCcd, int nMode)
        {
            bool bRet = false;  // return value
            this.SetCCDLinearizeMode(nTokenCcd, nMode, out bRet);
            return bRet;
        }

        /// <summary>
        /// Coefficients are floats, not doubles, and one is addressed per call by nCoeffIndex.
        /// </summary>
        public bool GetCCDLinearizeCoeff(int nTokenCcd, int nCoeffIndex, out float fCoeffVal)
        {
            bool bRet = false;  // return value
            this.GetCCDLinearizeCoeff(nTokenCcd, nCoeffIndex, out fCoeffVal, out bRet);
            return bRet;
        }

        /// <summary>
        /// The float value and its index pass through without checks.
        /// </summary>
        public bool SetCCDLinearizeCoeff(int nTokenCcd, int nCoeffIndex, float fCoeffVal)
        {
            bool bRet = false;  // return value
            this.SetCCDLinearizeCoeff(nTokenCcd, nCoeffIndex, fCoeffVal, out bRet);
            return bRet;
        }

        /// <summary>
        /// Both the parameter name and its value travel as Object; the name is passed in
        /// unconverted, and the value comes back through a string local.
        /// </summary>
        public bool GetMonoDeviceOverloadParam(int nTokenMono, Object oOverloadParamName, out Object oOverloadParamVal)
        {
            bool bRet = false;  // return value
            string sOverloadParamVal;
            this.GetMonoDeviceOverloadParam(nTokenMono, oOverloadParamName, out sOverloadParamVal, out bRet);
            oOverloadParamVal = sOverloadParamVal;
            return bRet;
        }

        /// <summary>
        /// Name and value are both forwarded as Object for the callee to convert.
        /// </summary>
        public bool SetMonoDeviceOverloadParam(int nTokenMono, Object oOverloadParamName, Object oOverloadParamVal)
        {
            bool bRet = false;  // return value
            this.SetMonoDeviceOverloadParam(nTokenMono, oOverloadParamName, oOverloadParamVal, out bRet);
            return bRet;
        }

        /// <summary>
        /// Units returned through a string local as Object.
        /// </summary>
        public bool GetMonoDeviceUnitsDefaultWavelength(int nTokenMono, out Object oDevUnitsVal)
        {
            bool bRet = false;  // return value
            string sDevUnitsVal;
            this.GetMonoDeviceUnitsDefaultWavelength(nTokenMono, out sDevUnitsVal, out bRet);
            oDevUnitsVal = sDevUnitsVal;
            return bRet;
        }

        public bool SetMonoDeviceUnitsDefaultWavelength(int nTokenMono, Object oDevUnitsVal)
        {
            bool bRet = false;  // return value
            this.SetMonoDeviceUnitsDefaultWavelength(nTokenMono, oDevUnitsVal, out bRet);
            return bRet;
        }

        /// <summary>
        /// Slit units returned the same way as the wavelength units above.
        /// </summary>
        public bool GetMonoDeviceUnitsDefaultSlit(int nTokenMono, out Object oDevUnitsVal)
        {
            bool bRet = false;  // return value
            string sDevUnitsVal;
            this.GetMonoDeviceUnitsDefaultSlit(nTokenMono, out sDevUnitsVal, out bRet);
            oDevUnitsVal = sDevUnitsVal;
            return bRet;
        }

        public bool SetMonoDeviceUnitsDefaultSlit(int nTokenMono, Object oDevUnitsVal)
        {
            bool bRet = false;  // return value
            this.SetMonoDeviceUnitsDefaultSlit(nTokenMono, oDevUnitsVal, out bRet);
            return bRet;
        }

        /// <summary>
        /// Double output filled by the callee.
        /// </summary>
        public bool GetMonoDeviceMonoInfoLaserLine(int nTokenMono, out double dLaserLine)
        {
            bool bRet = false;  // return value
            this.GetMonoDeviceMonoInfoLaserLine(nTokenMono, out dLaserLine, out bRet);
            return bRet;
        }

        public bool SetMonoDeviceMonoInfoLaserLine(int nTokenMono, double dLaserLine)
        {
            bool bRet = false;  // return value
            this.SetMonoDeviceMonoInfoLaserLine(nTokenMono, dLaserLine, out bRet);
            return bRet;
        }

        /// <summary>
        /// Bool output, valid only when the returned flag is true.
        /// </summary>
        public bool GetMonoDeviceMonoInfoMonoIsFixed(int nTokenMono, out bool bDevMonoInfoVal)
        {
            bool bRet = false;  // return value
            this.GetMonoDeviceMonoInfoMonoIsFixed(nTokenMono, out bDevMonoInfoVal, out bRet);
            return bRet;
        }

        public bool SetMonoDeviceMonoInfoMonoIsFixed(int nTokenMono, bool bDevMonoInfoVal)
        {
            bool bRet = false;  // return value
            this.SetMonoDeviceMonoInfoMonoIsFixed(nTokenMono, bDevMonoInfoVal, out bRet);
            return bRet;
        }

        /// <summary>
        /// Double value filled by the callee.
        /// </summary>
        public bool GetMonoDeviceMonoInfoDefaultWavelengthInNm(int nTokenMono, out double dDevMonoInfoVal)
        {
            bool bRet = false;  // return value
            this.GetMonoDeviceMonoInfoDefaultWavelengthInNm(nTokenMono, out dDevMonoInfoVal, out bRet);
            return bRet;
        }

        public bool SetMonoDeviceMonoInfoDefaultWavelengthInNm(int nTokenMono, double dDevMonoInfoVal)
        {
            bool bRet = false;  // return value
            this.SetMonoDeviceMonoInfoDefaultWavelengthInNm(nTokenMono, dDevMonoInfoVal, out bRet);
            return bRet;
        }

        /// <summary>
        /// Int output filled by the callee.
        /// </summary>
        public bool GetMonoDeviceGratingsTurretInst(int nTokenMono, out int nDevMonoGratingsTurretInst)
        {
            bool bRet = false;  // return value
            this.GetMonoDeviceGratingsTurretInst(nTokenMono, out nDevMonoGratingsTurretInst, out bRet);
            return bRet;
        }

        public bool SetMonoDeviceGratingsTurretInst(int nTokenMono, int nDevMonoGratingsTurretInst)
        {
            bool bRet = false;  // return value
            this.SetMonoDeviceGratingsTurretInst(nTokenMono, nDevMonoGratingsTurretInst, out bRet);
            return bRet;
        }

        /// <summary>
        /// Bool output, valid only when the returned flag is true.
        /// </summary>
        public bool GetMonoDeviceGratingsUseSoftwareOffsets(int nTokenMono, out bool bDevMonoGratingsUseSoftwareOffsets)
        {
            bool bRet = false;  // return value
            this.GetMonoDeviceGratingsUseSoftwareOffsets(nTokenMono, out bDevMonoGratingsUseSoftwareOffsets, out bRet);
            return bRet;
        }

        public bool SetMonoDeviceGratingsUseSoftwareOffsets(int nTokenMono, bool bDevMonoGratingsUseSoftwareOffsets)
        {
            bool bRet = false;  // return value
            this.SetMonoDeviceGratingsUseSoftwareOffsets(nTokenMono, bDevMonoGratingsUseSoftwareOffsets, out bRet);
            return bRet;
        }

        /// <summary>
        /// Int total filled by the callee.
        /// </summary>
        public bool GetMonoDeviceGratingsTotalNumber(int nTokenMono, out int nDevMonoGratingsTotalNumber)
        {
            bool bRet = false;  // return value
            this.GetMonoDeviceGratingsTotalNumber(nTokenMono, out nDevMonoGratingsTotalNumber, out bRet);
            return bRet;
        }

        /// <summary>
        /// A grating is addressed by nTokenGrating within the Mono given by nTokenMono; the blaze
        /// comes back as a string exposed as Object.
        /// </summary>
        public bool GetMonoDeviceGratingBlaze(int nTokenMono, int nTokenGrating, out Object oBlaze)
        {
            bool bRet = false;  // return value
            string sBlaze;
            this.GetMonoDeviceGratingBlaze(nTokenMono, nTokenGrating, out sBlaze, out bRet);
            oBlaze = sBlaze;
            return bRet;
        }

        /// <summary>
        /// Both tokens and the Object blaze value pass through unchanged.
        /// </summary>
        public bool SetMonoDeviceGratingBlaze(int nTokenMono, int nTokenGrating, Object oBlaze)
        {
            bool bRet = false;  // return value
            this.SetMonoDeviceGratingBlaze(nTokenMono, nTokenGrating, oBlaze, out bRet);
            return bRet;
        }

    }   // end ConfigManager class
}   // end namespace SolroNex
