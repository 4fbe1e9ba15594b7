/*
 * Resolves device unique-id strings to list-position tokens, then reads and writes detector and
 * SCD settings by those tokens inside the shared mAlratoConfigs store. A caller first gets a token
 * with one of the Get...DeviceIndexToken lookups and then passes it to the accessors. Each
 * accessor range-checks the token against the matching list before indexing. Setters bracket their
 * work with WriteConfigMutexEnter and WriteConfigMutexRelease and call SetConfigSaveRequired(true)
 * only when a stored value actually changes; getters read without taking that mutex. Every method
 * catches its own exceptions, traces the message, and reports failure through -1, a default value
 * or bRet = false rather than throwing.
 */
using System;
using System.Diagnostics;


namespace SolroNex
{
    public sealed partial class ConfigManager : ISolroNex
    {
        /// <summary>
        /// Finds the position of sUniqueId in the CCD list by a linear scan and writes it to
        /// nToken; the incoming value of nToken is never read, only overwritten. With unique ids
        /// "A","B","B", a search for "B" yields 1, because the scan stops at the first match.
        /// </summary>
        public void GetCCDDeviceIndexToken(String sUniqueId, ref int nToken)
        {
            try
            {
                // An empty list skips the loop entirely and falls through to the -1 result below.
                for (int x = 0; x < mAlratoConfigs.mListComponentCCDs.Count; x++)
                {
                    // String.CompareTo is a culture-sensitive comparison, so a zero result means
                    // the two ids sort equal under the current culture. A null sUniqueId throws
                    // NullReferenceException here, which the catch turns into a -1 token.
                    if (sUniqueId.CompareTo(mAlratoConfigs.mListComponentCCDs[x].msUniqueId) == 0)
                    {
                        // Returning straight away keeps the final -1 assignment from overwriting a
                        // found index.
                        nToken = x;
                        return;
                    }
                }
            }
            catch (Exception caughtException)
            {
                // The id being looked up goes into the trace line so a failed lookup can be
                // matched to its caller.
                String lsStatus = String.Format("An error occurred during GetCCDDeviceIndexToken({0}){1}" +
                    "Error: {2}", sUniqueId, System.Environment.NewLine, caughtException.Message);
                Trace.WriteLine(lsStatus);
            }

            // Reached both when no entry matched and after a caught exception, so -1 is the single
            // "not found" signal callers must test before using the token as an index.
            nToken = -1;
        }

        /// <summary>
        /// Same first-match scan and -1 result as the CCD lookup, applied to the sample changer
        /// list.
        /// </summary>
        public void GetSCDeviceIndexToken(String sUniqueId, ref int nToken)
        {
            try
            {
                for (int x = 0; x < mAlratoConfigs.mListComponentSampleChangers.Count; x++)
                {
                    if (sUniqueId.CompareTo(mAlratoConfigs.mListComponentSampleChangers[x].msUniqueId) == 0)
                    {
                        nToken = x;
                        return;
                    }
                }
            }
            catch (Exception caughtException)
            {
                String lsStatus = String.Format("An error occurred during GetSCDeviceIndexToken({0}){1}" +
                    "Error: {2}", sUniqueId, System.Environment.NewLine, caughtException.Message);
                Trace.WriteLine(lsStatus);
            }

            nToken = -1;
        }

        /// <summary>
        /// Same first-match scan and -1 result, applied to the temperature controller list.
        /// </summary>
        public void GetTCDeviceIndexToken(String sUniqueId, ref int nToken)
        {
            try
            {
                for (int x = 0; x < mAlratoConfigs.mListComponentTemperatureControllers.Count; x++)
                {
                    if (sUniqueId.CompareTo(mAlratoConfigs.mListComponentTemperatureControllers[x].msUniqueId) == 0)
                    {
                        nToken = x;
                        return;
                    }
                }
            }
            catch (Exception caughtException)
            {
                String lsStatus = String.Format("An error occurred during GetTCDeviceIndexToken({0}){1}" +
                    "Error: {2}", sUniqueId, System.Environment.NewLine, caughtException.Message);
                Trace.WriteLine(lsStatus);
            }

            nToken = -1;
        }

        /// <summary>
        /// Same first-match scan and -1 result, applied to the filter wheel list.
        /// </summary>
        public void GetFilterWheelDeviceIndexToken(String sUniqueId, ref int nToken)
        {
            try
            {
                for (int x = 0; x < mAlratoConfigs.mListComponentFilterWheels.Count; x++)
                {
                    if (sUniqueId.CompareTo(mAlratoConfigs.mListComponentFilterWheels[x].msUniqueId) == 0)
                    {
                        nToken = x;
                        return;
                    }
                }
            }
            catch (Exception caughtException)
            {
                String lsStatus = String.Format("An error occurred during GetFilterWheelDeviceIndexToken({0}){1}" +
                    "Error: {2}", sUniqueId, System.Environment.NewLine, caughtException.Message);
                Trace.WriteLine(lsStatus);
            }

            nToken = -1;
        }

        /// <summary>
        /// Same first-match scan and -1 result, applied to the microscope list.
        /// </summary>
        public void GetMicroscopeDeviceIndexToken(String sUniqueId, ref int nToken)
        {
            try
            {
                for (int x = 0; x < mAlratoConfigs.mListComponentMicroscopes.Count; x++)
                {
                    if (sUniqueId.CompareTo(mAlratoConfigs.mListComponentMicroscopes[x].msUniqueId) == 0)
                    {
                        nToken = x;
                        return;
                    }
                }
            }
            catch (Exception caughtException)
            {
                String lsStatus = String.Format("An error occurred during GetMicroscopeDeviceIndexToken({0}){1}" +
                    "Error: {2}", sUniqueId, System.Environment.NewLine, caughtException.Message);
                Trace.WriteLine(lsStatus);
            }

            nToken = -1;
        }

        /// <summary>
        /// Same first-match scan and -1 result, applied to the polarizer list.
        /// </summary>
        public void GetPolarizerDeviceIndexToken(String sUniqueId, ref int nToken)
        {
            try
            {
                for (int x = 0; x < mAlratoConfigs.mListComponentPolarizers.Count; x++)
                {
                    if (sUniqueId.CompareTo(mAlratoConfigs.mListComponentPolarizers[x].msUniqueId) == 0)
                    {
                        nToken = x;
                        return;
                    }
                }
            }
            catch (Exception caughtException)
            {
                String lsStatus = String.Format("An error occurred during GetPolarizerDeviceIndexToken({0}){1}" +
                    "Error: {2}", sUniqueId, System.Environment.NewLine, caughtException.Message);
                Trace.WriteLine(lsStatus);
            }

            nToken = -1;
        }

        /// <summary>
        /// Same first-match scan and -1 result, applied to the titrator list.
        /// </summary>
        public void GetTitratorDeviceIndexToken(String sUniqueId, ref int nToken)
        {
            try
            {
                for (int x = 0; x < mAlratoConfigs.mListComponentTitrators.Count; x++)
                {
                    if (sUniqueId.CompareTo(mAlratoConfigs.mListComponentTitrators[x].msUniqueId) == 0)
                    {
                        nToken = x;
                        return;
                    }
                }
            }
            catch (Exception caughtException)
            {
                String lsStatus = String.Format("An error occurred during GetTitratorDeviceIndexToken({0}){1}" +
                    "Error: {2}", sUniqueId, System.Environment.NewLine, caughtException.Message);
                Trace.WriteLine(lsStatus);
            }

            nToken = -1;
        }

        /// <summary>
        /// Same first-match scan and -1 result, applied to the XY stage list; the token it returns
        /// indexes only that list.
        /// </summary>
        public void GetXYStageDeviceIndexToken(String sUniqueId, ref int nToken)
        {
            try
            {
                for (int x = 0; x < mAlratoConfigs.mListComponentXYStages.Count; x++)
                {
                    if (sUniqueId.CompareTo(mAlratoConfigs.mListComponentXYStages[x].msUniqueId) == 0)
                    {
                        nToken = x;
                        return;
                    }
                }
            }
            catch (Exception caughtException)
            {
                String lsStatus = String.Format("An error occurred during GetXYStageDeviceIndexToken({0}){1}" +
                    "Error: {2}", sUniqueId, System.Environment.NewLine, caughtException.Message);
                Trace.WriteLine(lsStatus);
            }

            nToken = -1;
        }

        // ------------------ Start Of Detector Section ----------------

        public void GetDetectorDeviceChanType(int nTokenDetector, out int nDevDetectorChanType, out bool bRet)
        {
            // Reads the channel type of the detector at nTokenDetector. The out values start as
            // false and 0 so every path, including a token outside the list, leaves them assigned;
            // a caller should read nDevDetectorChanType only when bRet is true.
            bRet = false;
            nDevDetectorChanType = 0;

            try
            {
                // Rejects negative tokens such as the -1 from a failed lookup and any token at or
                // past Count; for a list of 3, tokens 0 to 2 pass and 3 fails.
                if ((nTokenDetector >= 0) && (nTokenDetector < mAlratoConfigs.mListComponentDetectors.Count))
                {
                    // Get the Detector Info - do a cast, and check the type
                    Object oDetector = mAlratoConfigs.mListComponentDetectors[nTokenDetector];
                    // GetType() == typeof matches only the exact type, so an entry of a type
                    // derived from SCD or CCD, or of any other type, leaves bRet false and the
                    // value 0.
                    if (oDetector.GetType() == typeof(SCD))
                    {
                        nDevDetectorChanType = ((SCD)oDetector).mDetectorInfo.mnChanType;
                        bRet = true;
                    }
                    // This check is separate from the SCD one rather than an else branch; an
                    // object cannot be of both exact types, so at most one of the two ever
                    // assigns.
                    if (oDetector.GetType() == typeof(CCD))
                    {
                        nDevDetectorChanType = ((CCD)oDetector).mDetectorInfo.mnChanType;
                        bRet = true;
                    }

                }

            }
            catch (Exception caughtException)
            {
                String lsStatus = String.Format("An error occurred during GetDetectorDeviceChanType({0}){1}" +
                    "Error: {2}", nTokenDetector, System.Environment.NewLine, caughtException.Message);
                Trace.WriteLine(lsStatus);

                // Resetting here keeps the outputs at their defaults if the exception was raised
                // after one of them had already been written.
                bRet = false;
                nDevDetectorChanType = 0;
            }

        }

        /// <summary>
        /// Stores a new channel type for the detector at nTokenDetector, holding the config write
        /// mutex for the whole update.
        /// </summary>
        public void SetDetectorDeviceChanType(int nTokenDetector, int nDevDetectorChanType, out bool bRet)
        {
            bRet = false;
            // The mutex is taken outside the try, and since the catch swallows every exception,
            // control reaches the release at the end of the method after a failure inside the try
            // as well.
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if ((nTokenDetector >= 0) && (nTokenDetector < mAlratoConfigs.mListComponentDetectors.Count))
                {
                    // Get the Detector Info - do a cast, and check the type
                    DetectorInfor mDetectorInfo = null;

                    // The entry is fetched as a plain object and narrowed by exact type below,
                    // because the list is read here without a compile-time SCD or CCD type.
                    Object oDetector = mAlratoConfigs.mListComponentDetectors[nTokenDetector];
                    if (oDetector.GetType() == typeof(SCD))
                    {
                        mDetectorInfo = ((SCD)oDetector).mDetectorInfo;
                    }
                    // mDetectorInfo stays null when the entry is neither an SCD nor a CCD, which
                    // the next check relies on to skip the write.
                    if (oDetector.GetType() == typeof(CCD))
                    {
                        mDetectorInfo = ((CCD)oDetector).mDetectorInfo;
                    }

                    // Writing only on a real difference means that setting the current value again
                    // leaves the save-required flag untouched; for example, storing 2 over an
                    // existing 2 changes nothing.
                    if ((mDetectorInfo != null) && (mDetectorInfo.mnChanType != nDevDetectorChanType))
                    {
                        // The save flag is raised before the field is assigned, both inside the
                        // held mutex.
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        mDetectorInfo.mnChanType = nDevDetectorChanType;
                    }

                    // bRet reports that the token was in range; it is true even when the entry's
                    // type matched neither branch and nothing was written.
                    bRet = true;
                }

            }
            catch (Exception caughtException)
            {
                String lsStatus = String.Format("An error occurred during SetDetectorDeviceChanType({0}){1}" +
                    "Error: {2}", nTokenDetector, System.Environment.NewLine, caughtException.Message);
                Trace.WriteLine(lsStatus);
            }

            // Pairs with the enter above; every return path of this method passes through this
            // line.
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Reads the lateral flag of the detector at nTokenDetector, following the same range check
        /// and exact-type dispatch as the channel type getter.
        /// </summary>
        public void GetDetectorDeviceDetectorIsLateral(int nTokenDetector, out bool bDetectorIsLateral, out bool bRet)
        {
            // Both outputs are assigned before the try so they hold false on an out-of-range
            // token, an unmatched type or a caught exception.
            bRet = false;
            bDetectorIsLateral = false;

            try
            {
                if ((nTokenDetector >= 0) && (nTokenDetector < mAlratoConfigs.mListComponentDetectors.Count))
                {
                    // Get the Detector Info - do a cast, and check the type
                    Object oDetector = mAlratoConfigs.mListComponentDetectors[nTokenDetector];
                    // Only an exact SCD or CCD type sets bRet, so false from this method can mean
                    // either a bad token or an entry of another type.
                    if (oDetector.GetType() == typeof(SCD))
                    {
                        bDetectorIsLateral = ((SCD)oDetector).mDetectorInfo.mbDetectorIsLateral;
                        bRet = true;
                    }
                    if (oDetector.GetType() == typeof(CCD))
                    {
                        bDetectorIsLateral = ((CCD)oDetector).mDetectorInfo.mbDetectorIsLateral;
                        bRet = true;
                    }

                }

            }
            catch (Exception caughtException)
            {
                // Unlike the channel type getter, the catch does not reset the outputs; they keep
                // the false defaults or whatever was assigned before the failure.
                String lsStatus = String.Format("An error occurred during GetDetectorDeviceDetectorIsLateral({0}){1}" +
                    "Error: {2}", nTokenDetector, System.Environment.NewLine, caughtException.Message);
                Trace.WriteLine(lsStatus);
            }

        }

        /// <summary>
        /// Stores the lateral flag for the detector at nTokenDetector under the config write mutex,
        /// with the same type dispatch and change check as SetDetectorDeviceChanType.
        /// </summary>
        public void SetDetectorDeviceDetectorIsLateral(int nTokenDetector, bool bDetectorIsLateral, out bool bRet)
        {
            bRet = false;
            // Taken before the try and released after the catch, so the mutex is held for the
            // lookup, the comparison and the write together.
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if ((nTokenDetector >= 0) && (nTokenDetector < mAlratoConfigs.mListComponentDetectors.Count))
                {
                    // Get the Detector Info - do a cast, and check the type
                    DetectorInfor mDetectorInfo = null;

                    Object oDetector = mAlratoConfigs.mListComponentDetectors[nTokenDetector];
                    if (oDetector.GetType() == typeof(SCD))
                    {
                        mDetectorInfo = ((SCD)oDetector).mDetectorInfo;
                    }
                    if (oDetector.GetType() == typeof(CCD))
                    {
                        mDetectorInfo = ((CCD)oDetector).mDetectorInfo;
                    }

                    // The flag and the save-required mark change only when the new value differs
                    // from the stored one.
                    if ((mDetectorInfo != null) && (mDetectorInfo.mbDetectorIsLateral != bDetectorIsLateral))
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        mDetectorInfo.mbDetectorIsLateral = bDetectorIsLateral;
                    }

                    // True for any in-range token, whether or not a value was written.
                    bRet = true;
                }

            }
            catch (Exception caughtException)
            {
                String lsStatus = String.Format("An error occurred during SetDetectorDeviceDetectorIsLateral({0}){1}" +
                    "Error: {2}", nTokenDetector, System.Environment.NewLine, caughtException.Message);
                Trace.WriteLine(lsStatus);
            }

            // Releases the mutex on both the success and the caught-exception paths.
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns a copy of the SCD's default units string. The token indexes the SCD list, not
        /// the detector list, so tokens from the detector accessors do not apply here.
        /// </summary>
        public void GetSCDDeviceUnitsDefault(int nTokenScd, out String sDevUnitsVal, out bool bRet)
        {
            try
            {
                // An out-of-range token skips the block and falls through to the empty-string
                // result at the end.
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice mAlratoSCD = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    // This cast throws InvalidCastException if the entry at the token is not an
                    // SCD; the catch turns that into bRet false and an empty string.
                    SCD mDeviceSCD = (SCD)mAlratoSCD;

                    String lsOriginal = mDeviceSCD.mScdType.msUnitsDefault;
                    // String.Copy returns a new string instance and throws ArgumentNullException
                    // on a null source, so a null stored value ends as bRet false and "".
                    sDevUnitsVal = String.Copy(lsOriginal);

                    bRet = true;
                    // Returning here skips the failure defaults below, which are written only when
                    // this point is not reached.
                    return;
                }

            }
            catch (Exception caughtException)
            {
                String lsStatus = String.Format("An error occurred during GetSCDDeviceUnitsDefault({0}){1}" +
                    "Error: {2}", nTokenScd, System.Environment.NewLine, caughtException.Message);
                Trace.WriteLine(lsStatus);
            }

            // The out parameters are assigned only on this fall-through path and on the success
            // path above, so both the range miss and the catch end here.
            bRet = false;
            sDevUnitsVal = "";
        }

        /// <summary>
        /// Stores a new default units string for the SCD at nTokenScd under the config write mutex.
        /// The value arrives as an object and must hold a string.
        /// </summary>
        public void SetSCDDeviceUnitsDefault(int nTokenScd, object oDevUnitsVal, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                // The cast runs before the range check, so a non-string value throws
                // InvalidCastException and fails the call even for a valid token, leaving the
                // stored value unchanged.
                String sBias = (String)oDevUnitsVal;
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice mAlratoSCD = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD mDeviceSCD = (SCD)mAlratoSCD;
                    // CompareTo is culture-sensitive; only a nonzero result, meaning the strings
                    // differ, triggers the save flag and the write.
                    if (mDeviceSCD.mScdType.msUnitsDefault.CompareTo(sBias) != 0)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        // The stored field receives its own String.Copy instance of the value
                        // passed in.
                        mDeviceSCD.mScdType.msUnitsDefault = String.Copy(sBias);
                    }

                    bRet = true;
                }

            }
            catch (Exception caughtException)
            {
                String lsStatus = String.Format("An error occurred during SetSCDDeviceUnitsDefault({0}){1}" +
                    "Error: {2}", nTokenScd, System.Environment.NewLine, caughtException.Message);
                Trace.WriteLine(lsStatus);
            }

            // Releases the mutex taken at the start; the catch above swallows exceptions so this
            // line is reached after a failure as well.
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns a copy of the SCD's maximum bias string, using the same range check, SCD cast
        /// and fall-through failure defaults as GetSCDDeviceUnitsDefault.
        /// </summary>
        public void GetSCDDeviceScdTypeBiasMax(int nTokenScd, out String sBiasVal, out bool bRet)
        {
            try
            {
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice mAlratoSCD = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD mDeviceSCD = (SCD)mAlratoSCD;

                    String lsOriginal = mDeviceSCD.mScdType.msMaxBias;
                    // A null stored maximum bias makes String.Copy throw, which the catch reports
                    // as bRet false with an empty string.
                    sBiasVal = String.Copy(lsOriginal);

                    bRet = true;
                    return;
                }

            }
            catch (Exception caughtException)
            {
                String lsStatus = String.Format("An error occurred during GetSCDDeviceScdTypeBiasMax({0}){1}" +
                    "Error: {2}", nTokenScd, System.Environment.NewLine, caughtException.Message);
                Trace.WriteLine(lsStatus);
            }

            bRet = false;
            sBiasVal = "";
        }

        /// <summary>
        /// Stores the maximum bias string under the config write mutex; the value must be a string
        /// and is compared and copied in the same way as the default units setter.
        /// </summary>
        public void SetSCDDeviceScdTypeBiasMax(int nTokenScd, object oBiasVal, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                String sBias = (String)oBiasVal;
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice mAlratoSCD = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD mDeviceSCD = (SCD)mAlratoSCD;
                    // A null stored maximum bias throws NullReferenceException on this call, which
                    // is caught and leaves bRet false.
                    if (mDeviceSCD.mScdType.msMaxBias.CompareTo(sBias) != 0)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        mDeviceSCD.mScdType.msMaxBias = String.Copy(sBias);
                    }

                    bRet = true;
                }

            }
            catch (Exception caughtException)
            {
                String lsStatus = String.Format("An error occurred during SetSCDDeviceScdTypeBiasMax({0}){1}" +
                    "Error: {2}", nTokenScd, System.Environment.NewLine, caughtException.Message);
                Trace.WriteLine(lsStatus);
            }

            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns a copy of the SCD's minimum bias string; the empty string with bRet false covers
        /// a bad token, a non-SCD entry and a null stored value.
        /// </summary>
        public void GetSCDDeviceScdTypeBiasMin(int nTokenScd, out String sBiasVal, out bool bRet)
        {
            try
            {
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice mAlratoSCD = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD mDeviceSCD = (SCD)mAlratoSCD;

                    String lsOriginal = mDeviceSCD.mScdType.msMinBias;
                    sBiasVal = String.Copy(lsOriginal);

                    bRet = true;
                    return;
                }

            }
            catch (Exception caughtException)
            {
                String lsStatus = String.Format("An error occurred during GetSCDDeviceScdTypeBiasMin({0}){1}" +
                    "Error: {2}", nTokenScd, System.Environment.NewLine, caughtException.Message);
                Trace.WriteLine(lsStatus);
            }

            bRet = false;
            sBiasVal = "";
        }

        /// <summary>
        /// Stores the minimum bias string under the config write mutex, raising the save flag only
        /// when the text differs from the stored text.
        /// </summary>
        public void SetSCDDeviceScdTypeBiasMin(int nTokenScd, object oBiasVal, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                // A non-string value fails this cast before any range check or write.
                String sBias = (String)oBiasVal;
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice mAlratoSCD = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD mDeviceSCD = (SCD)mAlratoSCD;
                    if (mDeviceSCD.mScdType.msMinBias.CompareTo(sBias) != 0)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        mDeviceSCD.mScdType.msMinBias = String.Copy(sBias);
                    }

                    bRet = true;
                }

            }
            catch (Exception caughtException)
            {
                String lsStatus = String.Format("An error occurred during SetSCDDeviceScdTypeBiasMin({0}){1}" +
                    "Error: {2}", nTokenScd, System.Environment.NewLine, caughtException.Message);
                Trace.WriteLine(lsStatus);
            }

            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns a copy of the SCD's default bias string with the same failure defaults as the
        /// other string getters.
        /// </summary>
        public void GetSCDDeviceScdTypeBiasDefault(int nTokenScd, out String sBiasVal, out bool bRet)
        {
            try
            {
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice mAlratoSCD = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD mDeviceSCD = (SCD)mAlratoSCD;

                    String lsOriginal = mDeviceSCD.mScdType.msDefaultBias;
                    sBiasVal = String.Copy(lsOriginal);

                    bRet = true;
                    return;
                }

            }
            catch (Exception caughtException)
            {
                String lsStatus = String.Format("An error occurred during GetSCDDeviceScdTypeBiasDefault({0}){1}" +
                    "Error: {2}", nTokenScd, System.Environment.NewLine, caughtException.Message);
                Trace.WriteLine(lsStatus);
            }

            bRet = false;
            sBiasVal = "";
        }

        /// <summary>
        /// Stores the default bias string under the config write mutex, using the same
        /// object-to-string cast, change check and copy as the other string setters.
        /// </summary>
        public void SetSCDDeviceScdTypeBiasDefault(int nTokenScd, object oBiasVal, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                String sBias = (String)oBiasVal;
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice mAlratoSCD = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD mDeviceSCD = (SCD)mAlratoSCD;
                    if (mDeviceSCD.mScdType.msDefaultBias.CompareTo(sBias) != 0)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        mDeviceSCD.mScdType.msDefaultBias = String.Copy(sBias);
                    }

                    bRet = true;
                }

            }
            catch (Exception caughtException)
            {
                String lsStatus = String.Format("An error occurred during SetSCDDeviceScdTypeBiasDefault({0}){1}" +
                    "Error: {2}", nTokenScd, System.Environment.NewLine, caughtException.Message);
                Trace.WriteLine(lsStatus);
            }

            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Reads the SCD's bias index. The integer getters preassign 0 and false, so only the
        /// success path changes them.
        /// </summary>
        public void GetSCDDeviceScdTypeBiasIndex(int nTokenScd, out int lBiasIndex, out bool bRet)
        {
            bRet = false;
            lBiasIndex = 0;

            try
            {
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice mAlratoSCD = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD mDeviceSCD = (SCD)mAlratoSCD;

                    // The value is an int, so it is returned as is, with no copy needed.
                    lBiasIndex = mDeviceSCD.mScdType.mnBiasIndex;

                    bRet = true;
                    return;
                }
            }
            catch (Exception caughtException)
            {
                String lsStatus = String.Format("An error occurred during GetSCDDeviceScdTypeBiasIndex({0}){1}" +
                    "Error: {2}", nTokenScd, System.Environment.NewLine, caughtException.Message);
                Trace.WriteLine(lsStatus);

                // Resets to the defaults in case the failure came after lBiasIndex had been
                // written.
                bRet = false;
                lBiasIndex = 0;
            }

        }

        /// <summary>
        /// Stores the bias index under the config write mutex; no range of index values is enforced
        /// here, so any int is accepted for a valid token.
        /// </summary>
        public void SetSCDDeviceScdTypeBiasIndex(int nTokenScd, int lBiasIndex, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice mAlratoSCD = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD mDeviceSCD = (SCD)mAlratoSCD;
                    // Equal values leave both the field and the save-required flag alone.
                    if (mDeviceSCD.mScdType.mnBiasIndex != lBiasIndex)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        mDeviceSCD.mScdType.mnBiasIndex = lBiasIndex;
                    }

                    bRet = true;
                }

            }
            catch (Exception caughtException)
            {
                String lsStatus = String.Format("An error occurred during SetSCDDeviceScdTypeBiasIndex({0}){1}" +
                    "Error: {2}", nTokenScd, System.Environment.NewLine, caughtException.Message);
                Trace.WriteLine(lsStatus);
            }

            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Reads the SCD's bias type with the same 0 and false defaults as the bias index getter.
        /// </summary>
        public void GetSCDDeviceScdTypeBiasType(int nTokenScd, out int lBiasType, out bool bRet)
        {
            bRet = false;
            lBiasType = 0;

            try
            {
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice mAlratoSCD = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD mDeviceSCD = (SCD)mAlratoSCD;

                    lBiasType = mDeviceSCD.mScdType.mnBiasType;

                    bRet = true;
                    return;
                }
            }
            catch (Exception caughtException)
            {
                String lsStatus = String.Format("An error occurred during GetSCDDeviceScdTypeBiasType({0}){1}" +
                    "Error: {2}", nTokenScd, System.Environment.NewLine, caughtException.Message);
                Trace.WriteLine(lsStatus);

                bRet = false;
                lBiasType = 0;
            }

        }

        /// <summary>
        /// Stores the bias type under the config write mutex, marking the config for saving only
        /// when the value changes.
        /// </summary>
        public void SetSCDDeviceScdTypeBiasType(int nTokenScd, int lBiasType, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice mAlratoSCD = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD mDeviceSCD = (SCD)mAlratoSCD;
                    if (mDeviceSCD.mScdType.mnBiasType != lBiasType)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        mDeviceSCD.mScdType.mnBiasType = lBiasType;
                    }

                    bRet = true;
                }

            }
            catch (Exception caughtException)
            {
                String lsStatus = String.Format("An error occurred during SetSCDDeviceScdTypeBiasType({0}){1}" +
                    "Error: {2}", nTokenScd, System.Environment.NewLine, caughtException.Message);
                Trace.WriteLine(lsStatus);
            }

            mAlratoConfigs.WriteConfigMutexRelease();
        }


        /// <summary>
        /// Reads the SCD's phos-available value; a bad token or non-SCD entry yields 0 with bRet
        /// false.
        /// </summary>
        public void GetSCDDeviceScdTypePhosAvailable(int nTokenScd, out int lPhosAvailable, out bool bRet)
        {
            bRet = false;
            lPhosAvailable = 0;

            try
            {
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice mAlratoSCD = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD mDeviceSCD = (SCD)mAlratoSCD;

                    lPhosAvailable = mDeviceSCD.mScdType.mnPhosAvailable;

                    bRet = true;
                    return;
                }
            }
            catch (Exception caughtException)
            {
                String lsStatus = String.Format("An error occurred during GetSCDDeviceScdTypePhosAvailable({0}){1}" +
                    "Error: {2}", nTokenScd, System.Environment.NewLine, caughtException.Message);
                Trace.WriteLine(lsStatus);

                bRet = false;
                lPhosAvailable = 0;
            }

        }


        /// <summary>
        /// Stores the safety-shutter-available value under the config write mutex; it is a plain
        /// int, so any value is accepted and compared by equality.
        /// </summary>
        public void SetSCDDeviceScdTypeSafetyShutterAvailable(int nTokenScd, int lSafetyShutterAvailable, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice mAlratoSCD = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD mDeviceSCD = (SCD)mAlratoSCD;
                    // The stored value is overwritten, and the save flag raised, only when it
                    // differs from the value passed in.
                    if (mDeviceSCD.mScdType.mnSafetyShutterAvailable != lSafetyShutterAvailable)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        mDeviceSCD.mScdType.mnSafetyShutterAvailable = lSafetyShutterAvailable;
                    }
                    // bRet becomes true for any in-range SCD token, including the case where the
                    // value was already equal.
                    bRet = true;
                }
            }
            catch (Exception caughtException)
            {
                String lsStatus = String.Format("An error occurred during SetSCDDeviceScdTypeSafetyShutterAvailable({0}){1}" +
                    "Error: {2}", nTokenScd, System.Environment.NewLine, caughtException.Message);
                Trace.WriteLine(lsStatus);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Reads the safety-shutter-available value written by the setter above, returning 0 with
        /// bRet false on any failure.
        /// </summary>
        public void GetSCDDeviceScdTypeSafetyShutterAvailable(int nTokenScd, out int lSafetyShutterAvailable, out bool bRet)
        {
            bRet = false;
            lSafetyShutterAvailable = 0;

            try
            {
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice mAlratoSCD = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD mDeviceSCD = (SCD)mAlratoSCD;

                    lSafetyShutterAvailable = mDeviceSCD.mScdType.mnSafetyShutterAvailable;

                    bRet = true;
                    return;
                }
            }
            catch (Exception caughtException)
            {
                String lsStatus = String.Format("An error occurred during GetSCDDeviceScdTypeSafetyShutterAvailable({0}){1}" +
                    "Error: {2}", nTokenScd, System.Environment.NewLine, caughtException.Message);
                Trace.WriteLine(lsStatus);
                // The catch restores both defaults so a caller never sees a partly assigned
                // result.
                bRet = false;
                lSafetyShutterAvailable = 0;
            }
        }

        /// <summary>
        /// Stores the phos-available value under the config write mutex, pairing with
        /// GetSCDDeviceScdTypePhosAvailable.
        /// </summary>
        public void SetSCDDeviceScdTypePhosAvailable(int nTokenScd, int lPhosAvailable, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice mAlratoSCD = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD mDeviceSCD = (SCD)mAlratoSCD;
                    if (mDeviceSCD.mScdType.mnPhosAvailable != lPhosAvailable)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        mDeviceSCD.mScdType.mnPhosAvailable = lPhosAvailable;
                    }

                    bRet = true;
                }

            }
            catch (Exception caughtException)
            {
                String lsStatus = String.Format("An error occurred during SetSCDDeviceScdTypePhosAvailable({0}){1}" +
                    "Error: {2}", nTokenScd, System.Environment.NewLine, caughtException.Message);
                Trace.WriteLine(lsStatus);
            }

            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Reads the SCD amplifier value with the usual 0 and false defaults.
        /// </summary>
        public void GetSCDDeviceScdTypeSCDAmplifier(int nTokenScd, out int lSCDAmplifier, out bool bRet)
        {
            bRet = false;
            lSCDAmplifier = 0;

            try
            {
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice mAlratoSCD = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD mDeviceSCD = (SCD)mAlratoSCD;

                    lSCDAmplifier = mDeviceSCD.mScdType.mnSCDAmplifier;

                    bRet = true;
                    return;
                }
            }
            catch (Exception caughtException)
            {
                String lsStatus = String.Format("An error occurred during GetSCDDeviceScdTypeSCDAmplifier({0}){1}" +
                    "Error: {2}", nTokenScd, System.Environment.NewLine, caughtException.Message);
                Trace.WriteLine(lsStatus);

                bRet = false;
                lSCDAmplifier = 0;
            }

        }

        /// <summary>
        /// Stores the SCD amplifier value under the config write mutex, raising the save flag only
        /// on a real change.
        /// </summary>
        public void SetSCDDeviceScdTypeSCDAmplifier(int nTokenScd, int lSCDAmplifier, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice mAlratoSCD = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD mDeviceSCD = (SCD)mAlratoSCD;
                    if (mDeviceSCD.mScdType.mnSCDAmplifier != lSCDAmplifier)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        mDeviceSCD.mScdType.mnSCDAmplifier = lSCDAmplifier;
                    }

                    bRet = true;
                }

            }
            catch (Exception caughtException)
            {
                String lsStatus = String.Format("An error occurred during SetSCDDeviceScdTypeSCDAmplifier({0}){1}" +
                    "Error: {2}", nTokenScd, System.Environment.NewLine, caughtException.Message);
                Trace.WriteLine(lsStatus);
            }

            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Reads the SCD model value; the token must index the SCD list and name an entry of type
        /// SCD.
        /// </summary>
        public void GetSCDDeviceScdTypeSCDModel(int nTokenScd, out int lSCDModel, out bool bRet)
        {
            bRet = false;
            lSCDModel = 0;

            try
            {
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice mAlratoSCD = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD mDeviceSCD = (SCD)mAlratoSCD;

                    lSCDModel = mDeviceSCD.mScdType.mnSCDModel;

                    bRet = true;
                    return;
                }
            }
            catch (Exception caughtException)
            {
                String lsStatus = String.Format("An error occurred during GetSCDDeviceScdTypeSCDModel({0}){1}" +
                    "Error: {2}", nTokenScd, System.Environment.NewLine, caughtException.Message);
                Trace.WriteLine(lsStatus);

                bRet = false;
                lSCDModel = 0;
            }

        }

        /// <summary>
        /// Stores the SCD model value under the config write mutex with the same change check as
        /// the other integer setters.
        /// </summary>
        public void SetSCDDeviceScdTypeSCDModel(int nTokenScd, int lSCDModel, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice mAlratoSCD = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD mDeviceSCD = (SCD)mAlratoSCD;
                    if (mDeviceSCD.mScdType.mnSCDModel != lSCDModel)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        mDeviceSCD.mScdType.mnSCDModel = lSCDModel;
                    }

                    bRet = true;
                }

            }
            catch (Exception caughtException)
            {
                String lsStatus = String.Format("An error occurred during SetSCDDeviceScdTypeSCDModel({0}){1}" +
                    "Error: {2}", nTokenScd, System.Environment.NewLine, caughtException.Message);
                Trace.WriteLine(lsStatus);
            }

            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Reads the SCD type value with the usual 0 and false defaults.
        /// </summary>
        public void GetSCDDeviceScdTypeSCDType(int nTokenScd, out int lSCDType, out bool bRet)
        {
            bRet = false;
            lSCDType = 0;

            try
            {
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice mAlratoSCD = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD mDeviceSCD = (SCD)mAlratoSCD;

                    lSCDType = mDeviceSCD.mScdType.mnSCDType;

                    bRet = true;
                    return;
                }
            }
            catch (Exception caughtException)
            {
                String lsStatus = String.Format("An error occurred during GetSCDDeviceScdTypeSCDType({0}){1}" +
                    "Error: {2}", nTokenScd, System.Environment.NewLine, caughtException.Message);
                Trace.WriteLine(lsStatus);

                bRet = false;
                lSCDType = 0;
            }

        }

        /// <summary>
        /// Stores the SCD type value under the config write mutex, the last of the paired integer
        /// accessors.
        /// </summary>
        public void SetSCDDeviceScdTypeSCDType(int nTokenScd, int lSCDType, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice mAlratoSCD = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD mDeviceSCD = (SCD)mAlratoSCD;
                    if (mDeviceSCD.mScdType.mnSCDType != lSCDType)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        mDeviceSCD.mScdType.mnSCDType = lSCDType;
                    }

                    bRet = true;
                }

            }
            catch (Exception caughtException)
            {
                String lsStatus = String.Format("An error occurred during SetSCDDeviceScdTypeSCDType({0}){1}" +
                    "Error: {2}", nTokenScd, System.Environment.NewLine, caughtException.Message);
                Trace.WriteLine(lsStatus);
            }

            // Ends the write section; the enter at the top of this method and this release are
            // always executed together.
            mAlratoConfigs.WriteConfigMutexRelease();
        }


    }
}
