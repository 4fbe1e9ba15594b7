/*
 * Gets and sets single configuration values of SCD, CCD and sample changer devices kept in the
 * component lists of mAlratoConfigs, each device addressed by an integer token that is a
 * zero-based index into its list. Every getter checks the token, casts the list entry to its
 * concrete device type, copies the value into out parameters and reports success through bRet. A
 * bad token or a caught exception returns default values with bRet false, and exceptions are only
 * written to Trace. Setters enter the write mutex of mAlratoConfigs before their try block and
 * release it after the catch. They assign only values that differ from the stored ones, and call
 * SetConfigSaveRequired(true) when something changes. Getters never enter the mutex.
 */
using System;
using System.Xml.Serialization;
using System.Diagnostics;

namespace SolroNex
{
    public sealed partial class ConfigManager : ISolroNex
    {
        #region Methods
        #region SCD Settable Parameters
        /// <summary>
        /// Reads the name token of the SCD type for the SCD at position nTokenScd. The outputs are
        /// preset to false and 0, so a negative token, a token past the end, or any token when the
        /// SCD list is empty returns 0 with bRet false without throwing.
        /// </summary>
        public void GetSCDDeviceScdTypeNameToken(int nTokenScd, out int lSCDNameToken, out bool bRet)
        {
            bRet = false;
            lSCDNameToken = 0;
            try
            {
                // The token is a plain index into mListComponentSCDs. With three SCDs only 0, 1
                // and 2 pass this test, and 3 or -1 skip straight to the preset defaults.
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    // The list holds AlratoDevice references, so this cast throws
                    // InvalidCastException if the slot holds another device type. The catch below
                    // turns that into bRet false.
                    SCD scdDevice = (SCD)alratoDevice;
                    lSCDNameToken = scdDevice.mScdType.mnSCDNameToken;
                    bRet = true;
                }
            }
            catch (System.Exception ex)
            {
                // The text carries the token and the exception message on separate lines. It goes
                // only to Trace, so a caller learns of the failure only through bRet.
                string strMessage = String.Format("An error occurred during GetSCDDeviceScdTypeNameToken({0}){1}Error: {2}"
                    , nTokenScd, System.Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(strMessage);
                // Outputs are set again here so a failed read reports false and 0, the same as an
                // out-of-range token.
                bRet = false;
                lSCDNameToken = 0;
            }
        }

        /// <summary>
        /// Writes the SCD type name token. The mutex is entered before the try and released after
        /// the catch, so both the normal path and the caught-exception path reach the release.
        /// </summary>
        public void SetSCDDeviceScdTypeNameToken(int nTokenScd, int lSCDNameToken, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                // An invalid token changes nothing and leaves bRet false while still releasing the
                // mutex below.
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD scdDevice = (SCD)alratoDevice;
                    // Only a differing value marks the configuration as needing a save. Writing
                    // the value already stored still gives bRet true and does not touch the save
                    // flag.
                    if (scdDevice.mScdType.mnSCDNameToken != lSCDNameToken)
                    {
                        // The save flag is raised before the field is assigned, inside the same
                        // mutex-held section.
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        scdDevice.mScdType.mnSCDNameToken = lSCDNameToken;
                    }
                    // bRet true means the token was valid, not that anything changed.
                    bRet = true;
                }
            }
            catch (System.Exception ex)
            {
                string strMessage = String.Format("An error occurred during SetSCDDeviceScdTypeNameToken({0}){1}Error: {2}"
                    , nTokenScd, System.Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(strMessage);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }


        /// <summary>
        /// Reads the SCD type's max signal limit, with the same token check and the same
        /// false-and-0 result on failure as the name token getter.
        /// </summary>
        public void GetSCDDeviceScdTypeMaxSignalLimit(int nTokenScd, out int lSCDMaxSignalLimit, out bool bRet)
        {
            bRet = false;
            lSCDMaxSignalLimit = 0;
            try
            {
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD scdDevice = (SCD)alratoDevice;
                    lSCDMaxSignalLimit = scdDevice.mScdType.mnSCDMaxSignalLimit;
                    bRet = true;
                }
            }
            catch (System.Exception ex)
            {
                string strMessage = String.Format("An error occurred during GetSCDDeviceScdTypeMaxSignalLimit({0}){1}Error: {2}"
                    , nTokenScd, System.Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(strMessage);
                bRet = false;
                lSCDMaxSignalLimit = 0;
            }
        }

        /// <summary>
        /// Writes the max signal limit under the write mutex. The save flag is raised only when the
        /// new value differs from the stored one.
        /// </summary>
        public void SetSCDDeviceScdTypeMaxSignalLimit(int nTokenScd, int lSCDMaxSignalLimit, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD scdDevice = (SCD)alratoDevice;
                    if (scdDevice.mScdType.mnSCDMaxSignalLimit != lSCDMaxSignalLimit)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        scdDevice.mScdType.mnSCDMaxSignalLimit = lSCDMaxSignalLimit;
                    }
                    bRet = true;
                }
            }
            catch (System.Exception ex)
            {
                string strMessage = String.Format("An error occurred during SetSCDDeviceScdTypeMaxSignalLimit({0}){1}Error: {2}"
                    , nTokenScd, System.Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(strMessage);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }


        /// <summary>
        /// Reads the display index of the SCD type. Failure returns 0, which cannot be told apart
        /// from a stored index of 0 except by bRet.
        /// </summary>
        public void GetSCDDeviceScdTypeDisplayIndex(int nTokenScd, out int lDisplayIndex, out bool bRet)
        {
            bRet = false;
            lDisplayIndex = 0;
            try
            {
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD scdDevice = (SCD)alratoDevice;
                    lDisplayIndex = scdDevice.mScdType.mnDisplayIndex;
                    bRet = true;
                }
            }
            catch (System.Exception ex)
            {
                string strMessage = String.Format("An error occurred during GetSCDDeviceScdTypeDisplayIndex({0}){1}Error: {2}"
                    , nTokenScd, System.Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(strMessage);
                bRet = false;
                lDisplayIndex = 0;
            }
        }

        /// <summary>
        /// Writes the display index under the write mutex, flagging a save only on change.
        /// </summary>
        public void SetSCDDeviceScdTypeDisplayIndex(int nTokenScd, int lDisplayIndex, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD scdDevice = (SCD)alratoDevice;
                    if (scdDevice.mScdType.mnDisplayIndex != lDisplayIndex)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        scdDevice.mScdType.mnDisplayIndex = lDisplayIndex;
                    }
                    bRet = true;
                }
            }
            catch (System.Exception ex)
            {
                string strMessage = String.Format("An error occurred during SetSCDDeviceScdTypeDisplayIndex({0}){1}Error: {2}"
                    , nTokenScd, System.Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(strMessage);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Reads the SCD type's system gain. An invalid token gives 0.0, but a caught exception
        /// gives 1.0, so callers must check bRet rather than the value.
        /// </summary>
        public void GetSCDDeviceScdTypeSystemGain(int nTokenScd, out double dSystemGain, out bool bRet)
        {
            bRet = false;
            dSystemGain = 0.0;
            try
            {
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD scdDevice = (SCD)alratoDevice;
                    dSystemGain = scdDevice.mScdType.mdSystemGain;
                    bRet = true;
                }
            }
            catch (System.Exception ex)
            {
                string strMessage = String.Format("An error occurred during GetSCDDeviceScdTypeSystemGain({0}){1}Error: {2}"
                    , nTokenScd, System.Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(strMessage);
                bRet = false;
                // The exception path returns 1.0 here, while the out-of-range path keeps the 0.0
                // set at the top.
                dSystemGain = 1.0;
            }
        }

        /// <summary>
        /// Writes the system gain under the write mutex. The test below is exact floating-point
        /// inequality, so 1.0 against 1.0000001 counts as a change and raises the save flag.
        /// </summary>
        public void SetSCDDeviceScdTypeSystemGain(int nTokenScd, double dSystemGain, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD scdDevice = (SCD)alratoDevice;
                    if (scdDevice.mScdType.mdSystemGain != dSystemGain)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        scdDevice.mScdType.mdSystemGain = dSystemGain;
                    }
                    bRet = true;
                }
            }
            catch (System.Exception ex)
            {
                string strMessage = String.Format("An error occurred during SetSCDDeviceScdTypeSystemGain({0}){1}Error: {2}"
                    , nTokenScd, System.Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(strMessage);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Reads the SCD type's system offset, returning 0.0 with bRet false on both the
        /// invalid-token and exception paths.
        /// </summary>
        public void GetSCDDeviceScdTypeSystemOffset(int nTokenScd, out double dSystemOffset, out bool bRet)
        {
            bRet = false;
            dSystemOffset = 0.0;
            try
            {
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD scdDevice = (SCD)alratoDevice;
                    dSystemOffset = scdDevice.mScdType.mdSystemOffset;
                    bRet = true;
                }
            }
            catch (System.Exception ex)
            {
                string strMessage = String.Format("An error occurred during GetSCDDeviceScdTypeSystemOffset({0}){1}Error: {2}"
                    , nTokenScd, System.Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(strMessage);
                bRet = false;
                dSystemOffset = 0.0;
            }
        }

        /// <summary>
        /// Writes the system offset with the same exact-inequality test and save flagging as the
        /// gain setter.
        /// </summary>
        public void SetSCDDeviceScdTypeSystemOffset(int nTokenScd, double dSystemOffset, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD scdDevice = (SCD)alratoDevice;
                    if (scdDevice.mScdType.mdSystemOffset != dSystemOffset)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        scdDevice.mScdType.mdSystemOffset = dSystemOffset;
                    }
                    bRet = true;
                }
            }
            catch (System.Exception ex)
            {
                string strMessage = String.Format("An error occurred during SetSCDDeviceScdTypeSystemOffset({0}){1}Error: {2}"
                    , nTokenScd, System.Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(strMessage);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Reads one gain entry of an SCD through a two-level lookup, first the SCD by token and
        /// then the entry by nGainIndex in its GainInfo list. It returns the label and five numeric
        /// fields together.
        /// </summary>
        public void GetSCDDeviceGainInfo(int nTokenScd, int nGainIndex, out string sLabel, out int nLevel
                                , out double dOffset, out double dVscale, out double dIscale, out double dCscale, out bool bRet)
        {
            bRet = false;

            // Every out value is preset here so a failed lookup returns an empty label and zeros.
            sLabel = String.Copy("");
            nLevel = 0;
            dOffset = 0;
            dVscale = 0;
            dIscale = 0;
            dCscale = 0;
            try
            {
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD scdDevice = (SCD)alratoDevice;
                    // The second bound check works the same way. With four gain entries only
                    // indexes 0 to 3 are read, and anything else leaves bRet false.
                    if ((nGainIndex >= 0) && (nGainIndex < scdDevice.GainInfo.Count))
                    {
                        Gain myGain = scdDevice.GainInfo[nGainIndex];

                        // The label is copied first. If String.Copy throws here because msLabel is
                        // null, the numeric outputs still hold the zeros preset above.
                        sLabel = String.Copy(myGain.msLabel);
                        nLevel = myGain.mnLevel;
                        dOffset = myGain.mdOffset;
                        dVscale = myGain.mdVoltageScale;
                        dIscale = myGain.mdCurrentScale;
                        dCscale = myGain.mdCountScale;
                        bRet = true;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // The log names both indexes, since either the SCD token or the gain index can be
                // the one that failed.
                string strInfo = String.Format("SCD Index:{0} & Gain Index:{1}", nTokenScd, nGainIndex);
                string strMessage = String.Format("An error occurred during GetSCDDeviceGainInfo({0}){1}Error: {2}"
                    , strInfo, System.Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(strMessage);
                // Only bRet is reset here. Any output assigned before the exception keeps its
                // value.
                bRet = false;
            }
        }

        /// <summary>
        /// Writes all six fields of one gain entry. The label arrives as object and is cast inside
        /// the try, so a non-string argument throws InvalidCastException, is caught, and changes
        /// nothing.
        /// </summary>
        public void SetSCDDeviceGainInfo(int nTokenScd, int nGainIndex, object oLabel, int nLevel
                            , double dOffset, double dVscale, double dIscale, double dCscale, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                string sLabel = (string)oLabel;
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD scdDevice = (SCD)alratoDevice;
                    // An out-of-range gain index leaves the entry list and bRet unchanged. Entries
                    // are added only through SetSCDDeviceGainInfoCount.
                    if ((nGainIndex >= 0) && (nGainIndex < scdDevice.GainInfo.Count))
                    {
                        Gain myGain = scdDevice.GainInfo[nGainIndex];

                        // Each field is compared and written on its own. The save flag can
                        // therefore be raised several times in one call, once per differing field.
                        // CompareTo is a culture-sensitive string comparison, and a result of 0
                        // counts as unchanged.
                        if (myGain.msLabel.CompareTo(sLabel) != 0)
                        {
                            mAlratoConfigs.SetConfigSaveRequired(true);
                            // The stored label gets its own string instance made by String.Copy.
                            myGain.msLabel = String.Copy(sLabel);
                        }
                        if (myGain.mnLevel != nLevel)
                        {
                            mAlratoConfigs.SetConfigSaveRequired(true);
                            myGain.mnLevel = nLevel;
                        }
                        if (myGain.mdOffset != dOffset)
                        {
                            mAlratoConfigs.SetConfigSaveRequired(true);
                            myGain.mdOffset = dOffset;
                        }
                        if (myGain.mdVoltageScale != dVscale)
                        {
                            mAlratoConfigs.SetConfigSaveRequired(true);
                            myGain.mdVoltageScale = dVscale;
                        }
                        if (myGain.mdCurrentScale != dIscale)
                        {
                            mAlratoConfigs.SetConfigSaveRequired(true);
                            myGain.mdCurrentScale = dIscale;
                        }
                        if (myGain.mdCountScale != dCscale)
                        {
                            mAlratoConfigs.SetConfigSaveRequired(true);
                            myGain.mdCountScale = dCscale;
                        }
                        // Success means both indexes were valid, whether or not any field
                        // differed.
                        bRet = true;
                    }
                }
            }
            catch (System.Exception ex)
            {
                string strInfo = String.Format("SCD Index:{0} & Gain Index:{1}", nTokenScd, nGainIndex);
                string strMessage = String.Format("An error occurred during SetSCDDeviceGainInfo({0}){1}Error: {2}"
                    , strInfo, System.Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(strMessage);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Resizes an SCD's GainInfo list to nGainInfoCount. A negative count changes nothing and
        /// leaves bRet false. A count equal to the current size gives bRet true without flagging a
        /// save.
        /// </summary>
        public void SetSCDDeviceGainInfoCount(int nTokenScd, int nGainInfoCount, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD scdDevice = (SCD)alratoDevice;
                    if (nGainInfoCount >= 0)
                    {
                        if (nGainInfoCount != scdDevice.GainInfo.Count)
                        {
                            // The save flag is raised before the list is altered, and once per
                            // resize.
                            mAlratoConfigs.SetConfigSaveRequired(true);
                            // remove extras
                            if (nGainInfoCount < scdDevice.GainInfo.Count)
                            {
                                // Removing at position nGainInfoCount over and over trims the
                                // tail. Going from 5 to 3 calls RemoveAt(3) twice, dropping the
                                // original entries 3 and 4 and keeping 0 to 2.
                                while (nGainInfoCount < scdDevice.GainInfo.Count)
                                {
                                    scdDevice.GainInfo.RemoveAt(nGainInfoCount);
                                }
                            }
                            else if (nGainInfoCount > scdDevice.GainInfo.Count)
                            {
                                // Growing appends default-constructed Gain objects. Going from 2
                                // to 4 adds two, and they keep Gain's defaults until
                                // SetSCDDeviceGainInfo fills them.
                                while (nGainInfoCount > scdDevice.GainInfo.Count)
                                {
                                    scdDevice.GainInfo.Add(new Gain());
                                }
                            }
                        }
                        // A count of 0 is accepted and empties the list.
                        bRet = true;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Both the token and the requested count are logged.
                string strInfo = String.Format("SCD Index:{0} & Gain Count:{1}", nTokenScd, nGainInfoCount);
                string strMessage = String.Format("An error occurred during SetSCDDeviceGainInfoCount({0}){1}Error: {2}"
                    , strInfo, System.Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(strMessage);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Reads the SCD type's PMTdbName. Unlike the getters above, it presets nothing: success
        /// returns early, and every other path falls through to the defaults at the bottom.
        /// </summary>
        public void GetSCDDevicePMTdbName(int nTokenScd, out string sPMTdbName, out bool bRet)
        {
            try
            {
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD scdDevice = (SCD)alratoDevice;
                    // String.Copy throws ArgumentNullException if the stored name is null. That
                    // sends the method through the catch to the empty-string default.
                    sPMTdbName = String.Copy(scdDevice.mScdType.msPMTdbName);
                    bRet = true;
                    // This early return is what keeps the fall-through defaults below from
                    // overwriting a successful read.
                    return;
                }
            }
            catch (System.Exception ex)
            {
                string strMessage = String.Format("An error occurred during GetSCDDevicePMTdbName({0}){1}Error: {2}"
                    , nTokenScd, System.Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(strMessage);
            }
            // Reached on an invalid token or a caught exception. Assigning both out parameters
            // here satisfies C#'s rule that every out parameter is set before the method returns.
            bRet = false;
            sPMTdbName = "";
        }

        /// <summary>
        /// Writes the SCD type's PMTdbName under the write mutex. The name arrives as object and is
        /// cast inside the try, so a non-string argument is caught and leaves bRet false.
        /// </summary>
        public void SetSCDDevicePMTdbName(int nTokenScd, object oPMTdbName, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                string sPMTdbName = (string)oPMTdbName;
                if ((nTokenScd >= 0) && (nTokenScd < mAlratoConfigs.mListComponentSCDs.Count))
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentSCDs[nTokenScd];
                    SCD scdDevice = (SCD)alratoDevice;
                    // A CompareTo result of 0 leaves both the stored name and the save flag
                    // untouched.
                    if (scdDevice.mScdType.msPMTdbName.CompareTo(sPMTdbName) != 0)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        scdDevice.mScdType.msPMTdbName = String.Copy(sPMTdbName);
                    }
                    bRet = true;
                }
            }
            catch (System.Exception ex)
            {
                string strMessage = String.Format("An error occurred during SetSCDDevicePMTdbName({0}){1}Error: {2}"
                    , nTokenScd, System.Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(strMessage);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        #endregion

        #region CCD Settable Parameters

        /// <summary>
        /// Reads the associated mono ID of the CCD at position nTokenCcd in mListComponentCCDs. CCD
        /// tokens index their own list, separate from SCD tokens.
        /// </summary>
        public void GetCCDDeviceAssociatedMonoID(int nTokenCcd, out string sAssociatedMonoID, out bool bRet)
        {
            try
            {
                if ((nTokenCcd >= 0) && (nTokenCcd < mAlratoConfigs.mListComponentCCDs.Count))
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentCCDs[nTokenCcd];
                    // The cast to CCD throws if the slot holds another device type. The catch then
                    // falls through to the empty-string default.
                    CCD ccdDevice = (CCD)alratoDevice;
                    sAssociatedMonoID = String.Copy(ccdDevice.msAssociatedMonoID);
                    bRet = true;
                    return;
                }
            }
            catch (System.Exception ex)
            {
                string strMessage = String.Format("An error occurred during GetCCDDeviceAssociatedMonoID({0}){1}Error: {2}"
                    , nTokenCcd, System.Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(strMessage);
            }
            // Failure returns an empty ID with bRet false.
            bRet = false;
            sAssociatedMonoID = "";
        }

        /// <summary>
        /// Writes the CCD's associated mono ID, cast from object inside the try, and flags a save
        /// only when CompareTo reports a difference.
        /// </summary>
        public void SetCCDDeviceAssociatedMonoID(int nTokenCcd, object oAssociatedMonoID, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                string sAssociatedMonoID = (string)oAssociatedMonoID;
                if ((nTokenCcd >= 0) && (nTokenCcd < mAlratoConfigs.mListComponentCCDs.Count))
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentCCDs[nTokenCcd];
                    CCD ccdDevice = (CCD)alratoDevice;
                    if (ccdDevice.msAssociatedMonoID.CompareTo(sAssociatedMonoID) != 0)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        ccdDevice.msAssociatedMonoID = String.Copy(sAssociatedMonoID);
                    }
                    bRet = true;
                }
            }
            catch (System.Exception ex)
            {
                string strMessage = String.Format("An error occurred during SetCCDDeviceAssociatedMonoID({0}){1}Error: {2}"
                    , nTokenCcd, System.Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(strMessage);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Reads the CCD temperature setpoint. Failure returns -1 rather than 0, but a stored -1
        /// reads the same way, so bRet is the only reliable signal.
        /// </summary>
        public void GetCCDDeviceTempSetpoint(int nTokenCcd, out int nTempSetpoint, out bool bRet)
        {
            try
            {
                if ((nTokenCcd >= 0) && (nTokenCcd < mAlratoConfigs.mListComponentCCDs.Count))
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentCCDs[nTokenCcd];
                    CCD ccdDevice = (CCD)alratoDevice;
                    nTempSetpoint = ccdDevice.mnTempSetPoint;
                    bRet = true;
                    return;
                }
            }
            catch (System.Exception ex)
            {
                string strMessage = String.Format("An error occurred during GetCCDDeviceTempSetpoint({0}){1}Error: {2}"
                    , nTokenCcd, System.Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(strMessage);
            }
            bRet = false;
            nTempSetpoint = -1;
        }

        /// <summary>
        /// Writes the temperature setpoint under the write mutex, flagging a save only on change.
        /// </summary>
        public void SetCCDDeviceTempSetpoint(int nTokenCcd, int nTempSetpoint, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if ((nTokenCcd >= 0) && (nTokenCcd < mAlratoConfigs.mListComponentCCDs.Count))
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentCCDs[nTokenCcd];
                    CCD ccdDevice = (CCD)alratoDevice;
                    if (ccdDevice.mnTempSetPoint != nTempSetpoint)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        ccdDevice.mnTempSetPoint = nTempSetpoint;
                    }
                    bRet = true;
                }
            }
            catch (System.Exception ex)
            {
                string strMessage = String.Format("An error occurred during SetCCDDeviceTempSetpoint({0}){1}Error: {2}"
                    , nTokenCcd, System.Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(strMessage);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Reads the CCD center pixel. Failure returns 0.
        /// </summary>
        public void GetCCDCenterPixel(int nTokenCcd, out int nCenterPixel, out bool bRet)
        {
            try
            {
                if ((nTokenCcd >= 0) && (nTokenCcd < mAlratoConfigs.mListComponentCCDs.Count))
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentCCDs[nTokenCcd];
                    CCD ccdDevice = (CCD)alratoDevice;
                    nCenterPixel = ccdDevice.mnCenterPixel;
                    bRet = true;
                    return;
                }
            }
            catch (System.Exception ex)
            {
                string strMessage = String.Format("An error occurred during GetCCDCenterPixel({0}){1}Error: {2}"
                    , nTokenCcd, System.Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(strMessage);
            }
            bRet = false;
            nCenterPixel = 0;
        }

        /// <summary>
        /// Writes the center pixel under the write mutex, flagging a save only on change.
        /// </summary>
        public void SetCCDCenterPixel(int nTokenCcd, int nCenterPixel, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if ((nTokenCcd >= 0) && (nTokenCcd < mAlratoConfigs.mListComponentCCDs.Count))
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentCCDs[nTokenCcd];
                    CCD ccdDevice = (CCD)alratoDevice;
                    if (ccdDevice.mnCenterPixel != nCenterPixel)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        ccdDevice.mnCenterPixel = nCenterPixel;
                    }
                    bRet = true;
                }
            }
            catch (System.Exception ex)
            {
                string strMessage = String.Format("An error occurred during SetCCDCenterPixel({0}){1}Error: {2}"
                    , nTokenCcd, System.Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(strMessage);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }


        /// <summary>
        /// Reads the linearize mode, which lives in the CCD's nested mLinearize object. Failure
        /// returns -1.
        /// </summary>
        public void GetCCDLinearizeMode(int nTokenCcd, out int nMode, out bool bRet)
        {
            try
            {
                if ((nTokenCcd >= 0) && (nTokenCcd < mAlratoConfigs.mListComponentCCDs.Count))
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentCCDs[nTokenCcd];
                    CCD ccdDevice = (CCD)alratoDevice;
                    // If mLinearize is null this throws NullReferenceException, and the method
                    // falls through to the -1 default.
                    nMode = ccdDevice.mLinearize.mnMode;
                    bRet = true;
                    return;
                }
            }
            catch (System.Exception ex)
            {
                string strMessage = String.Format("An error occurred during GetCCDLinearizeMode({0}){1}Error: {2}"
                    , nTokenCcd, System.Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(strMessage);
            }
            bRet = false;
            nMode = -1;
        }

        /// <summary>
        /// Writes the linearize mode under the write mutex, flagging a save only on change.
        /// </summary>
        public void SetCCDLinearizeMode(int nTokenCcd, int nMode, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if ((nTokenCcd >= 0) && (nTokenCcd < mAlratoConfigs.mListComponentCCDs.Count))
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentCCDs[nTokenCcd];
                    CCD ccdDevice = (CCD)alratoDevice;
                    if (ccdDevice.mLinearize.mnMode != nMode)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        ccdDevice.mLinearize.mnMode = nMode;
                    }
                    bRet = true;
                }
            }
            catch (System.Exception ex)
            {
                string strMessage = String.Format("An error occurred during SetCCDLinearizeMode({0}){1}Error: {2}"
                    , nTokenCcd, System.Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(strMessage);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Reads one linearize coefficient. Both the CCD token and the coefficient index are
        /// bounds-checked, and failure returns 0.0F.
        /// </summary>
        public void GetCCDLinearizeCoeff(int nTokenCcd, int nCoeffIndex, out float fCoeffVal, out bool bRet)
        {
            try
            {
                if ((nTokenCcd >= 0) && (nTokenCcd < mAlratoConfigs.mListComponentCCDs.Count))
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentCCDs[nTokenCcd];
                    CCD ccdDevice = (CCD)alratoDevice;
                    // With three stored coefficients only indexes 0 to 2 are read.
                    if ((nCoeffIndex >= 0) && (nCoeffIndex < ccdDevice.mLinearize.Coeff.Count))
                    {
                        fCoeffVal = ccdDevice.mLinearize.Coeff[nCoeffIndex];
                        bRet = true;
                        return;
                    }
                }
            }
            catch (System.Exception ex)
            {
                string strInfo = String.Format("CCD Token:{0} & Coeff Index:{1}", nTokenCcd, nCoeffIndex);
                string strMessage = String.Format("An error occurred during GetCCDLinearizeCoeff({0}){1}Error: {2}"
                    , strInfo, System.Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(strMessage);
            }
            bRet = false;
            fCoeffVal = 0.0F;
        }

        /// <summary>
        /// Writes one linearize coefficient. Unlike the gain setter, it grows the coefficient list
        /// to reach any non-negative index instead of rejecting it.
        /// </summary>
        public void SetCCDLinearizeCoeff(int nTokenCcd, int nCoeffIndex, float fCoeffVal, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if ((nTokenCcd >= 0) && (nTokenCcd < mAlratoConfigs.mListComponentCCDs.Count))
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentCCDs[nTokenCcd];
                    CCD ccdDevice = (CCD)alratoDevice;
                    // A negative index skips both the growth and the write, yet still ends with
                    // bRet true.
                    if (nCoeffIndex >= 0)
                    {
                        // The list is padded with 0.0F until the index exists. With two
                        // coefficients and nCoeffIndex 4, three zeros are added at indexes 2, 3
                        // and 4, and index 4 is then set below.
                        while (nCoeffIndex >= ccdDevice.mLinearize.Coeff.Count)
                        {
                            // The save flag is raised for each padded slot, since growing the list
                            // alone already changes the configuration.
                            mAlratoConfigs.SetConfigSaveRequired(true);
                            float x = 0.0F;
                            ccdDevice.mLinearize.Coeff.Add(x);
                        }
                        // The comparison is exact float inequality. Setting a freshly padded slot
                        // to 0.0F therefore adds no further flag beyond the one raised while
                        // padding.
                        if (ccdDevice.mLinearize.Coeff[nCoeffIndex] != fCoeffVal)
                        {
                            mAlratoConfigs.SetConfigSaveRequired(true);
                            ccdDevice.mLinearize.Coeff[nCoeffIndex] = fCoeffVal;
                        }
                    }
                    bRet = true;
                }
            }
            catch (System.Exception ex)
            {
                // The log names the CCD token and the coefficient index.
                string strInfo = String.Format("CCD Token:{0} & Coeff Index:{1}", nTokenCcd, nCoeffIndex);
                string strMessage = String.Format("An error occurred during SetCCDLinearizeCoeff({0}){1}Error: {2}"
                    , strInfo, System.Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(strMessage);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }
        #endregion

        #region Sample Changer Parameters

        /// <summary>
        /// Reads the minimum position, maximum position and delay of the sample changer at position
        /// nTokenSc in mListComponentSampleChangers. All three come back together, and failure
        /// returns zeros.
        /// </summary>
        public void XXXGetSCDevicePositions(int nTokenSc, out int nMinPosition, out int nMaxPosition, out int nDelay, out bool bRet)
        {
            try
            {
                if ((nTokenSc >= 0) && (nTokenSc < mAlratoConfigs.mListComponentSampleChangers.Count))
                {
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentSampleChangers[nTokenSc];
                    // The cast to SampleChanger throws if the slot holds another device type. The
                    // catch then leads to the zero defaults.
                    SampleChanger scDevice = (SampleChanger)alratoDevice;
                    nMinPosition = scDevice.mnMinPosition;
                    nMaxPosition = scDevice.mnMaxPosition;
                    nDelay = scDevice.mnDelay;
                    bRet = true;
                    return;
                }
            }
            catch (System.Exception ex)
            {
                string strMessage = String.Format("An error occurred during GetSCDevicePositions({0}){1}Error: {2}"
                    , nTokenSc, System.Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(strMessage);
            }
            // These defaults cover both an invalid token and a caught exception.
            bRet = false;
            nMinPosition = 0;
            nMaxPosition = 0;
            nDelay = 0;
        }

        /// <summary>
        /// Writes the three sample changer values in one call under the write mutex. No order
        /// between the minimum and maximum is enforced, so each is stored as given.
        /// </summary>
        public void XXXSetSCDevicePositions(int nTokenSc, int nMinPosition, int nMaxPosition, int nDelay, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if ((nTokenSc >= 0) && (nTokenSc < mAlratoConfigs.mListComponentSampleChangers.Count))
                {
                    // Differences are collected in this local flag so SetConfigSaveRequired is
                    // called at most once, after all three fields have been compared.
                    Boolean bConfigChanged = false;
                    AlratoDevice alratoDevice = mAlratoConfigs.mListComponentSampleChangers[nTokenSc];
                    SampleChanger scDevice = (SampleChanger)alratoDevice;
                    if (scDevice.mnMinPosition != nMinPosition)
                    {
                        bConfigChanged = true;
                        scDevice.mnMinPosition = nMinPosition;
                    }
                    if (scDevice.mnMaxPosition != nMaxPosition)
                    {
                        bConfigChanged = true;
                        scDevice.mnMaxPosition = nMaxPosition;
                    }
                    if (scDevice.mnDelay != nDelay)
                    {
                        bConfigChanged = true;
                        scDevice.mnDelay = nDelay;
                    }
                    // If an exception cut the comparisons short, any fields already assigned stay
                    // changed, but this flag call is never reached.
                    if (bConfigChanged)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    // bRet true reflects only a valid token, even when none of the three values
                    // differed.
                    bRet = true;
                }
            }
            catch (System.Exception ex)
            {
                string strMessage = String.Format("An error occurred during SetSCDevicePositions({0}){1}Error: {2}"
                    , nTokenSc, System.Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(strMessage);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        #endregion


        #endregion
    }
}
