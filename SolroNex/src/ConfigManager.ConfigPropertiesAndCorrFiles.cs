/*
 * Reads and writes individual fields of the configuration data held in mAlratoConfigs. The fields
 * covered are per-configuration flags, types, paths and names, device template values,
 * correction-file lists and logging settings, plus the global intermediate-display-file controls
 * and the sample-changer and temperature-controller limits. Each Get method finds an item by
 * index, id or key, copies its fields into out parameters and sets bRet true; when the item is
 * absent or an exception is caught and traced, it returns zero or empty values with bRet false.
 * Each Set method holds the write mutex between WriteConfigMutexEnter and WriteConfigMutexRelease
 * and calls SetConfigSaveRequired(true) when it alters the data, which flags it for saving. The
 * getters take no lock.
 */
using System;
using System.Diagnostics;
using System.Xml.XPath;
using System.Collections.Generic;

using SolroNex;

namespace SolroNex
{
    /// <summary>
    /// ConfigManager is a COM object.
    /// </summary>
    public sealed partial class ConfigManager : ISolroNex
    {
        /// <summary>
        /// Copies the three template-3-port flags of the configuration at nConfigIndex. The bounds
        /// test checks only the upper limit, so a negative index reaches the indexer. If that
        /// throws, the catch traces the message and control falls through to the false defaults at
        /// the end.
        /// </summary>
        public void GetSysConfigsConfigTemplate3PortInfo(int nConfigIndex, out bool bTemplate3PortEx, out bool bTemplate3PortEm1, out bool bTemplate3PortEm2, out bool bRet)
        {
            try
            {
                if (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count)
                {
                    Configuration lConfig = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex];
                    bTemplate3PortEx = lConfig.mbTemplate3PortEx;
                    bTemplate3PortEm1 = lConfig.mbTemplate3PortEm1;
                    bTemplate3PortEm2 = lConfig.mbTemplate3PortEm2;
                    bRet = true;
                    // Returning here skips the fallback block below, which would otherwise
                    // overwrite every out value with false.
                    return;
                }
            }
            catch (Exception inEx)
            {
                string lsMess = string.Format("An error occurred during GetSysConfigsConfigTemplate3PortInfo({0}){1}Error: {2}", nConfigIndex, Environment.NewLine, inEx.Message);
                Trace.WriteLine(lsMess);
            }

            // Reached when the index is past the end or an exception was caught. C# requires every
            // out parameter to be assigned before leaving, so each flag is set to false along with
            // bRet.
            bRet = false;
            bTemplate3PortEx = false;
            bTemplate3PortEm1 = false;
            bTemplate3PortEm2 = false;
            return;
        }
        /// <summary>
        /// Updates the three flags of one configuration under the write mutex. Each flag is
        /// compared before it is written, so SetConfigSaveRequired is called only on a real change.
        /// Passing the values already stored returns bRet true without flagging a save. An index
        /// past the end leaves bRet false and changes nothing.
        /// </summary>
        public void SetSysConfigsConfigTemplate3PortInfo(int nConfigIndex, bool bTemplate3PortEx, bool bTemplate3PortEm1, bool bTemplate3PortEm2, out bool bRet)
        {
            bRet = false;
            // The lock is taken before the try. The release after the catch pairs with it both on
            // the normal path and after an exception has been caught and traced.
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count)
                {
                    // lbChanged gathers the result of all three comparisons, so the save flag is
                    // raised at most once per call no matter how many flags differ.
                    bool lbChanged = false;
                    Configuration lConfig = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex];
                    if (lConfig.mbTemplate3PortEx != bTemplate3PortEx)
                    {
                        lbChanged = true;
                        lConfig.mbTemplate3PortEx = bTemplate3PortEx;
                    }
                    if (lConfig.mbTemplate3PortEm1 != bTemplate3PortEm1)
                    {
                        lbChanged = true;
                        lConfig.mbTemplate3PortEm1 = bTemplate3PortEm1;
                    }
                    if (lConfig.mbTemplate3PortEm2 != bTemplate3PortEm2)
                    {
                        lbChanged = true;
                        lConfig.mbTemplate3PortEm2 = bTemplate3PortEm2;
                    }
                    bRet = true;
                    if (lbChanged)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception inEx)
            {
                string lsMess = string.Format("An error occurred during SetSysConfigsConfigTemplate3PortInfo({0}){1}Error: {2}", nConfigIndex, Environment.NewLine, inEx.Message);
                Trace.WriteLine(lsMess);
            }
            // The catch handles any Exception without rethrowing, so control reaches this release
            // after a caught failure as well as after success.
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns the instrument type of one configuration. Unlike the template-port getter, both
        /// bounds are tested here, so a negative index goes straight to the 0/false fallback
        /// without an exception.
        /// </summary>
        public void GetSysConfigsConfigInstType(int nConfigIndex, out int nInstType, out bool bRet)
        {
            try
            {
                if ((nConfigIndex >= 0) && (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count))
                {
                    Configuration lConfig = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex];
                    nInstType = lConfig.mnInstrumentType;
                    bRet = true;
                    return;
                }
            }
            catch (Exception inEx)
            {
                string lsMess = string.Format("An error occurred during GetSysConfigsConfigInstType({0}){1}Error: {2}", nConfigIndex, Environment.NewLine, inEx.Message);
                Trace.WriteLine(lsMess);
            }

            // Fallback for an out-of-range index or a caught exception; callers must check bRet,
            // because 0 is also a value the field can hold.
            bRet = false;
            nInstType = 0;
            return;
        }
        /// <summary>
        /// Stores a new instrument type for one configuration. Example: stored 3, nInstType 3 gives
        /// no save flag and bRet true; stored 3, nInstType 5 raises the flag, stores 5 and returns
        /// true.
        /// </summary>
        public void SetSysConfigsConfigInstType(int nConfigIndex, int nInstType, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if ((nConfigIndex >= 0) && (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count))
                {
                    Configuration lConfig = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex];
                    if (lConfig.mnInstrumentType != nInstType)
                    {
                        // The save flag is raised before the assignment. Both steps run while the
                        // write mutex is held.
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        lConfig.mnInstrumentType = nInstType;
                    }
                    bRet = true;
                }
            }
            catch (Exception inEx)
            {
                string lsMess = string.Format("An error occurred during SetSysConfigsConfigInstType({0}){1}Error: {2}", nConfigIndex, Environment.NewLine, inEx.Message);
                Trace.WriteLine(lsMess);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }
        /// <summary>
        /// Returns the application type of one configuration, checking both ends of the index range
        /// in the same way as the instrument-type getter.
        /// </summary>
        public void GetSysConfigsConfigAppType(int nConfigIndex, out int nApplicationType, out bool bRet)
        {
            try
            {
                if ((nConfigIndex >= 0) && (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count))
                {
                    Configuration lConfig = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex];
                    nApplicationType = lConfig.mnApplicationType;
                    bRet = true;
                    return;
                }
            }
            catch (Exception inEx)
            {
                string lsMess = string.Format("An error occurred during GetSysConfigsConfigAppType({0}){1}Error: {2}", nConfigIndex, Environment.NewLine, inEx.Message);
                Trace.WriteLine(lsMess);
            }

            bRet = false;
            nApplicationType = 0;
            return;
        }
        /// <summary>
        /// Stores the application type of one configuration. The save flag is raised only when the
        /// new value differs from the stored one, and bRet is true whenever the index is valid,
        /// changed or not.
        /// </summary>
        public void SetSysConfigsConfigAppType(int nConfigIndex, int nApplicationType, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if ((nConfigIndex >= 0) && (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count))
                {
                    Configuration lConfig = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex];
                    if (lConfig.mnApplicationType != nApplicationType)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        lConfig.mnApplicationType = nApplicationType;
                    }
                    bRet = true;
                }
            }
            catch (Exception inEx)
            {
                string lsMess = string.Format("An error occurred during SetSysConfigsConfigAppType({0}){1}Error: {2}", nConfigIndex, Environment.NewLine, inEx.Message);
                Trace.WriteLine(lsMess);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns the help-files path of one configuration. An empty stored path is treated as
        /// missing: the method returns bRet false with an empty string, exactly as for a bad index.
        /// A null stored path makes the CompareTo call throw, which is caught and also gives false.
        /// Only the upper bound of the index is checked.
        /// </summary>
        public void GetSysConfigsConfigHelpFilesPath(int nConfigIndex, out string sHelpFilesPath, out bool bRet)
        {
            try
            {
                if (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count)
                {
                    Configuration lConfig = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex];
                    if (lConfig.msHelpFilesPath.CompareTo("") != 0)
                    {
                        // string.Copy gives the caller a new string instance with the same
                        // characters, not the stored object itself.
                        sHelpFilesPath = string.Copy(lConfig.msHelpFilesPath);
                        bRet = true;
                        return;
                    }
                }
            }
            catch (Exception inEx)
            {
                string lsMess = string.Format("An error occurred during GetSysConfigsConfigHelpFilesPath({0}){1}Error: {2}", nConfigIndex, Environment.NewLine, inEx.Message);
                Trace.WriteLine(lsMess);
            }

            bRet = false;
            sHelpFilesPath = "";
            return;
        }
        /// <summary>
        /// Sets the help-files path of one configuration. The path arrives as object and is cast to
        /// string inside the try. A non-string argument throws InvalidCastException, which is
        /// traced, and bRet stays false. The cast runs only after the index has passed the
        /// upper-bound check.
        /// </summary>
        public void SetSysConfigsConfigHelpFilesPath(int nConfigIndex, object oHelpFilesPath, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count)
                {
                    string lsHelpFilesPath = (string)oHelpFilesPath;
                    Configuration lConfig = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex];
                    // String.CompareTo uses the current culture's comparison. Values that the
                    // culture ranks as equal count as unchanged: they are neither written nor
                    // flagged for saving.
                    if (lConfig.msHelpFilesPath.CompareTo(lsHelpFilesPath) != 0)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        lConfig.msHelpFilesPath = string.Copy(lsHelpFilesPath);
                    }
                    bRet = true;
                }
            }
            catch (Exception inEx)
            {
                string lsMess = string.Format("An error occurred during SetSysConfigsConfigHelpFilesPath({0}){1}Error: {2}", nConfigIndex, Environment.NewLine, inEx.Message);
                Trace.WriteLine(lsMess);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns the display name of one configuration. Unlike the help-path getter, an empty
        /// name is returned with bRet true; only a bad index or a caught exception gives false.
        /// </summary>
        public void GetSysConfigsConfigDisplayName(int nConfigIndex, out string sDisplayName, out bool bRet)
        {
            try
            {
                if (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count)
                {
                    Configuration lConfig = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex];
                    sDisplayName = string.Copy(lConfig.msConfigDisplayName);
                    bRet = true;
                    return;
                }
            }
            catch (Exception inEx)
            {
                string lsMess = string.Format("An error occurred during GetSysConfigsConfigDisplayName({0}){1}Error: {2}", nConfigIndex, Environment.NewLine, inEx.Message);
                Trace.WriteLine(lsMess);
            }

            bRet = false;
            sDisplayName = "";
            return;
        }
        /// <summary>
        /// Sets the display name of one configuration. It uses the same cast, culture-sensitive
        /// compare, flag-then-copy order and upper-bound-only index check as the help-path setter.
        /// </summary>
        public void SetSysConfigsConfigDisplayName(int nConfigIndex, object oDisplayName, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count)
                {
                    string lsDisplayName = (string)oDisplayName;
                    Configuration lConfig = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex];
                    if (lConfig.msConfigDisplayName.CompareTo(lsDisplayName) != 0)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        lConfig.msConfigDisplayName = string.Copy(lsDisplayName);
                    }
                    bRet = true;
                }
            }
            catch (Exception inEx)
            {
                string lsMess = string.Format("An error occurred during SetSysConfigsConfigDisplayName({0}){1}Error: {2}", nConfigIndex, Environment.NewLine, inEx.Message);
                Trace.WriteLine(lsMess);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Finds the configuration whose msConfigId equals oConfigId, then the device in it whose
        /// msUniqueId equals oDevId, and returns that device's three template values. Both ids are
        /// matched with culture-sensitive CompareTo, and both casts from object can throw, which is
        /// caught and reported as false.
        /// </summary>
        public void GetSysConfigDeviceTemplateInfo(object oConfigId, object oDevId, out int nDevClass, out int nDevIndex, out int nDevIntegrated, out bool bRet)
        {
            // These are declared outside the try so that the catch can put whichever ids were
            // already cast into its message; an id not yet reached appears as empty.
            string lsConfigId = "";
            string lsDevId = "";
            try
            {
                lsConfigId = (string)oConfigId;
                lsDevId = (string)oDevId;
                foreach (Configuration lConfig in mAlratoConfigs.mJySystemConfigurations.Configurations)
                {
                    if (lsConfigId.CompareTo(lConfig.msConfigId) == 0)
                    {
                        foreach (Device lDev in lConfig.Devices)
                        {
                            if (lsDevId.CompareTo(lDev.msUniqueId) == 0)
                            {
                                nDevClass = lDev.mnTemplateInfoJYDeviceClass;
                                nDevIndex = lDev.mnTemplateInfoJYDeviceIndex;
                                nDevIntegrated = lDev.mnTemplateInfoIntegrated;
                                bRet = true;
                                return;
                            }
                        }
                        // Stops at the first configuration with a matching id. If the device is
                        // not in it, later configurations with the same id are not searched, and
                        // the fallback below returns false with zeros.
                        break;
                    }
                }
            }
            catch (Exception inEx)
            {
                string lsDevSpecStr = string.Format("Config[{0}]-Device[{1}]", lsConfigId, lsDevId);
                string lsMess = string.Format("An error occurred during GetSysConfigDeviceTemplateInfo({0}){1}Error: {2}", lsDevSpecStr, Environment.NewLine, inEx.Message);
                Trace.WriteLine(lsMess);
            }
            bRet = false;
            nDevClass = 0;
            nDevIndex = 0;
            nDevIntegrated = 0;
            return;
        }
        /// <summary>
        /// Updates a device's three template values or, when the configuration exists but holds no
        /// device with that id, appends a new Device carrying the id and values. When no
        /// configuration id matches, nothing changes and bRet stays false.
        /// </summary>
        public void SetSysConfigDeviceTemplateInfo(object oConfigId, object oDevId, int nDevClass, int nDevIndex, int nDevIntegrated, out bool bRet)
        {
            bRet = false;
            string lsConfigId = "";
            string lsDevId = "";
            bool lbFoundDev = false;

            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                // Remembers the matched configuration so that the add step after the loops knows
                // where to append. It stays null when no configuration id matched, which blocks
                // the add.
                Configuration lConfig = null;
                lsConfigId = (string)oConfigId;
                lsDevId = (string)oDevId;
                foreach (Configuration laConfig in mAlratoConfigs.mJySystemConfigurations.Configurations)
                {
                    if (lsConfigId.CompareTo(laConfig.msConfigId) == 0)
                    {
                        lConfig = laConfig;
                        foreach (Device lDev in laConfig.Devices)
                        {
                            if (lsDevId.CompareTo(lDev.msUniqueId) == 0)
                            {
                                bool lbChanged = false;
                                // Set before any comparison, so a device that is found but already
                                // holds identical values still counts as found and is not appended
                                // a second time.
                                lbFoundDev = true;
                                if (lDev.mnTemplateInfoJYDeviceClass != nDevClass)
                                {
                                    lbChanged = true;
                                    lDev.mnTemplateInfoJYDeviceClass = nDevClass;
                                }
                                if (lDev.mnTemplateInfoJYDeviceIndex != nDevIndex)
                                {
                                    lbChanged = true;
                                    lDev.mnTemplateInfoJYDeviceIndex = nDevIndex;
                                }
                                if (lDev.mnTemplateInfoIntegrated != nDevIntegrated)
                                {
                                    lbChanged = true;
                                    lDev.mnTemplateInfoIntegrated = nDevIntegrated;
                                }
                                if (lbChanged)
                                {
                                    mAlratoConfigs.SetConfigSaveRequired(true);
                                }
                                bRet = true;
                                // Leaves the device loop. The outer break that follows then ends
                                // the search, so only the first matching configuration and its
                                // first matching device are touched.
                                break;
                            }
                        }
                        break;
                    }
                }
                // Example: the configuration is found with devices A and B, and oDevId is C.
                // lbFoundDev stays false and lConfig is set, so C is appended with the three
                // values and the save flag is raised.
                if ((!lbFoundDev) && (lConfig != null))
                {// NOT found dev, BUT found config, must have a new device, so add it
                    // Only the id and the three template fields are assigned here; every other
                    // Device field keeps what the Device constructor gives it.
                    Device lDev = new Device();
                    mAlratoConfigs.SetConfigSaveRequired(true);
                    lDev.msUniqueId = string.Copy(lsDevId);
                    lDev.mnTemplateInfoJYDeviceClass = nDevClass;
                    lDev.mnTemplateInfoJYDeviceIndex = nDevIndex;
                    lDev.mnTemplateInfoIntegrated = nDevIntegrated;
                    lConfig.Devices.Add(lDev);
                    bRet = true;
                }
            }
            catch (Exception inEx)
            {
                string lsDevSpecStr = string.Format("Config[{0}]-Device[{1}]", lsConfigId, lsDevId);
                string lsMess = string.Format("An error occurred during SetSysConfigDeviceTemplateInfo({0}){1}Error: {2}", lsDevSpecStr, Environment.NewLine, inEx.Message);
                Trace.WriteLine(lsMess);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns the position of the first correction file in the configuration whose msFileKey
        /// matches oFileKey. A miss, a bad index or a caught exception leaves nCorrFileIndex at -1
        /// and bRet false. The out values are assigned at the top, so this overload needs no
        /// fallback block after the catch.
        /// </summary>
        public void GetSysConfigsCorrFileInfo(int nConfigIndex, object oFileKey, out int nCorrFileIndex, out bool bRet)
        {// get file index for a given key
            bRet = false;
            nCorrFileIndex = -1;
            string lsFileKey = "";
            try
            {
                lsFileKey = (string)oFileKey;
                if (nConfigIndex >= 0 && nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count)
                {
                    Configuration lConfig = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex];

                    foreach (CorrectionFile lCorrFile in lConfig.CorrectionFiles)
                    {// loop through all the correction files
                        // The comparison runs stored-key-first, so a correction file whose
                        // msFileKey is null throws here and the search ends in the catch.
                        if (lCorrFile.msFileKey.CompareTo(lsFileKey) == 0)
                        {
                            // IndexOf searches the list again from the start and returns the first
                            // element equal to lCorrFile. That is this element's own position as
                            // long as no earlier element counts as equal to it.
                            nCorrFileIndex = lConfig.CorrectionFiles.IndexOf(lCorrFile);
                            bRet = true;
                            return;
                        }
                    }
                }
            }
            catch (Exception inEx)
            {
                string lsCorrFileSpecStr = string.Format("Config[{0}]-CorrFile[{1}]", nConfigIndex, lsFileKey);
                string lsMess = string.Format("An error occurred during GetSysConfigsCorrFileInfo({0}){1}Error: {2}", lsCorrFileSpecStr, Environment.NewLine, inEx.Message);
                Trace.WriteLine(lsMess);
                bRet = false;// redundant but just to be certain
            }
        }
        /// <summary>
        /// Returns the five strings of the correction file at nCorrFileIndex. Both the
        /// configuration index and the file index are checked at both ends, so out-of-range input
        /// returns five empty strings and bRet false without throwing.
        /// </summary>
        public void GetSysConfigsCorrFileInfo(int nConfigIndex, int nCorrFileIndex, out string sFileKey, out string sFileName, out string sDetectorId, out string sMonoId, out string sGrating, out bool bRet)
        {// get data by index
            // Every out value is preset to empty so that each exit, including the catch, leaves
            // them defined without a separate fallback block.
            sFileKey = "";
            sFileName = "";
            sDetectorId = "";
            sMonoId = "";
            sGrating = "";
            bRet = false;
            try
            {
                if ((nConfigIndex >= 0) && (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count))
                {
                    Configuration lConfig = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex];

                    if ((nCorrFileIndex >= 0) && (nCorrFileIndex < lConfig.CorrectionFiles.Count))
                    {// correction file exists
                        CorrectionFile lCorrFile = lConfig.CorrectionFiles[nCorrFileIndex];
                        sFileKey = string.Copy(lCorrFile.msFileKey);
                        sFileName = string.Copy(lCorrFile.msFileName);
                        sDetectorId = string.Copy(lCorrFile.msDetectorId);
                        sMonoId = string.Copy(lCorrFile.msMonoId);
                        sGrating = string.Copy(lCorrFile.msGrating);
                        bRet = true;
                    }
                }
            }
            catch (Exception inEx)
            {
                string lsCorrFileSpecStr = string.Format("Config[{0}]-CorrFile[{1}]", nConfigIndex, nCorrFileIndex);
                string lsMess = string.Format("An error occurred during GetSysConfigsCorrFileInfo({0}){1}Error: {2}", lsCorrFileSpecStr, Environment.NewLine, inEx.Message);
                Trace.WriteLine(lsMess);
                bRet = false;
            }
            return;
        }
        /// <summary>
        /// Writes all five strings of the correction file at nCorrFileIndex. When the index is at
        /// or past the end of the list, the list is first grown with new CorrectionFile objects.
        /// The save flag is raised only if a field of the target file differs from the arguments.
        /// </summary>
        public void SetSysConfigsCorrFileInfo(int nConfigIndex, int nCorrFileIndex, object oFileKey, object oFileName, object oDetectorId, object oMonoId, object oGrating, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                // All five casts run before any index check, so a non-string argument fails even
                // when the indexes are invalid. In that case no file is appended and bRet stays
                // false.
                string lsFileKey = (string)oFileKey;
                string lsFileName = (string)oFileName;
                string lsDetectorId = (string)oDetectorId;
                string lsMonoId = (string)oMonoId;
                string lsGrating = (string)oGrating;
                if ((nConfigIndex >= 0) && (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count))
                {// valid config id
                    Configuration lConfig = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex];
                    // A negative file index skips both the growth loop and the update, leaving
                    // bRet false.
                    if (nCorrFileIndex >= 0)
                    {
                        // Example: with 2 files and nCorrFileIndex 4, the loop appends at Count 2,
                        // 3 and 4, leaving 5 files. The new files at positions 2 and 3 keep
                        // whatever a new CorrectionFile holds, and only position 4 is then filled
                        // from the arguments.
                        while (nCorrFileIndex >= lConfig.CorrectionFiles.Count)
                        {// append a new CorrectionFile instance to the list
                            CorrectionFile lCorrFile = new CorrectionFile();
                            lConfig.CorrectionFiles.Add(lCorrFile);
                        }

                        // Appending alone does not raise the save flag; it is raised below only
                        // when at least one of the five comparisons finds a difference.
                        bool lbChanged = false;
                        CorrectionFile lCorrFileNew = lConfig.CorrectionFiles[nCorrFileIndex];

                        if (lCorrFileNew.msFileKey.CompareTo(lsFileKey) != 0)
                        {
                            lbChanged = true;
                            lCorrFileNew.msFileKey = string.Copy(lsFileKey);
                        }
                        if (lCorrFileNew.msFileName.CompareTo(lsFileName) != 0)
                        {
                            lbChanged = true;
                            lCorrFileNew.msFileName = string.Copy(lsFileName);
                        }
                        if (lCorrFileNew.msDetectorId.CompareTo(lsDetectorId) != 0)
                        {
                            lbChanged = true;
                            lCorrFileNew.msDetectorId = string.Copy(lsDetectorId);
                        }
                        if (lCorrFileNew.msMonoId.CompareTo(lsMonoId) != 0)
                        {
                            lbChanged = true;
                            lCorrFileNew.msMonoId = string.Copy(lsMonoId);
                        }
                        if (lCorrFileNew.msGrating.CompareTo(lsGrating) != 0)
                        {
                            lbChanged = true;
                            lCorrFileNew.msGrating = string.Copy(lsGrating);
                        }
                        if (lbChanged)
                        {
                            mAlratoConfigs.SetConfigSaveRequired(true);
                        }
                        bRet = true;
                    }
                }
            }
            catch (Exception inEx)
            {
                string lsCorrFileSpecStr = string.Format("Config[{0}]-CorrFile[{1}]", nConfigIndex, nCorrFileIndex);
                string lsMess = string.Format("An error occurred during SetSysConfigsCorrFileInfo({0}){1}Error: {2}", lsCorrFileSpecStr, Environment.NewLine, inEx.Message);
                Trace.WriteLine(lsMess);
                bRet = false;
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }
        /// <summary>
        /// Removes the first correction file whose key matches oFileKey and flags a save. A missing
        /// key, a bad configuration index or a caught exception leaves bRet false and the list
        /// unchanged.
        /// </summary>
        public void DeleteSysConfigsCorrFile(int nConfigIndex, object oFileKey, out bool bRet)
        {// delete correction file at specified key
            bRet = false;
            string lsFileKey = "";
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                lsFileKey = (string)oFileKey;
                if (nConfigIndex >= 0 && nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count)
                {
                    Configuration lConfig = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex];

                    foreach (CorrectionFile lCorrFile in lConfig.CorrectionFiles)
                    {// loop through all the correction files
                        if (lsFileKey.CompareTo(lCorrFile.msFileKey) == 0)
                        {
                            // Removing from the list being enumerated invalidates the foreach
                            // enumerator, so the break right after the removal is required. It
                            // also means that when keys repeat, only the first file with that key
                            // is removed.
                            lConfig.CorrectionFiles.Remove(lCorrFile);
                            mAlratoConfigs.SetConfigSaveRequired(true);
                            bRet = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception inEx)
            {
                string lsCorrFileSpecStr = string.Format("Config[{0}]-CorrFile[{1}]", nConfigIndex, lsFileKey);
                string lsMess = string.Format("An error occurred during DeleteSysConfigsCorrFile({0}){1}Error: {2}", lsCorrFileSpecStr, Environment.NewLine, inEx.Message);
                Trace.WriteLine(lsMess);
                bRet = false;
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Reads the three logging values held in the configuration's
        /// mConfigSysProp.mConfigSysPropLogging object. If either reference in that chain is null,
        /// the access throws, the catch traces it, and zeros are returned with bRet false.
        /// </summary>
        public void GetSysConfigsSysPropLoggingInfo(int nConfigIndex, out int nEnabled, out int nLevel, out int nDevLoggingEnabled, out bool bRet)
        {
            try
            {
                if (nConfigIndex >= 0 && nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count)
                {
                    Configuration lConfig = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex];
                    ConfigSysPropLogging lLogging = lConfig.mConfigSysProp.mConfigSysPropLogging;
                    nEnabled = lLogging.mnSysLogEnabled;
                    nLevel = lLogging.mnLoggingLevel;
                    nDevLoggingEnabled = lLogging.mnSysDevLogEnabled;
                    bRet = true;
                    return;
                }
            }
            catch (Exception inEx)
            {
                string lsMess = string.Format("An error occurred during GetSysConfigsSysPropLoggingInfo({0}){1}Error: {2}", nConfigIndex, Environment.NewLine, inEx.Message);
                Trace.WriteLine(lsMess);
            }

            bRet = false;
            nEnabled = 0;
            nLevel = 0;
            nDevLoggingEnabled = 0;
            return;
        }
        /// <summary>
        /// Updates the three logging values of one configuration under the write mutex. Each value
        /// is compared first, and a single SetConfigSaveRequired call covers any number of
        /// differences.
        /// </summary>
        public void SetSysConfigsSysPropLoggingInfo(int nConfigIndex, int nEnabled, int nLevel, int nDevLoggingEnabled, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if ((nConfigIndex >= 0) && (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count))
                {
                    bool lbChanged = false;
                    Configuration lConfig = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex];
                    // lLogging refers to the object held by the configuration, so the assignments
                    // below change the stored settings directly.
                    ConfigSysPropLogging lLogging = lConfig.mConfigSysProp.mConfigSysPropLogging;

                    if (lLogging.mnSysLogEnabled != nEnabled)
                    {
                        lbChanged = true;
                        lLogging.mnSysLogEnabled = nEnabled;
                    }
                    if (lLogging.mnLoggingLevel != nLevel)
                    {
                        lbChanged = true;
                        lLogging.mnLoggingLevel = nLevel;
                    }
                    if (lLogging.mnSysDevLogEnabled != nDevLoggingEnabled)
                    {
                        lbChanged = true;
                        lLogging.mnSysDevLogEnabled = nDevLoggingEnabled;
                    }
                    bRet = true;
                    if (lbChanged)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception inEx)
            {
                string lsMess = string.Format("An error occurred during SetSysConfigsSysPropLoggingInfo({0}){1}Error: {2}", nConfigIndex, Environment.NewLine, inEx.Message);
                Trace.WriteLine(lsMess);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns the name and property file of one entry in the intermediate display file's
        /// Controls list. The list is reached through mJyGlobalSystemProperties rather than through
        /// a Configuration, so no configuration index is involved. The out values are preset, so a
        /// bad index or a caught exception returns empty strings with bRet false.
        /// </summary>
        public void GetGlobalSysIntermedDispFileControlInfo(int nCtrlIndex, out string sCtrlName, out string sPropFile, out bool bRet)
        {
            sCtrlName = "";
            sPropFile = "";
            bRet = false;
            try
            {
                List<Control> lControlList = mAlratoConfigs.mJySystemConfigurations.mJyGlobalSystemProperties.mgspIntermedDisplayFile.Controls;
                if (nCtrlIndex >= 0 && nCtrlIndex < lControlList.Count)
                {
                    Control lControl = lControlList[nCtrlIndex];
                    sCtrlName = string.Copy(lControl.msControlName);
                    sPropFile = string.Copy(lControl.msPropertyFile);
                    bRet = true;
                }
            }
            catch (Exception inEx)
            {
                string lsMess = string.Format("An error occurred during GetGlobalSysIntermedDispFileControlInfo({0}){1}Error: {2}", nCtrlIndex, Environment.NewLine, inEx.Message);
                Trace.WriteLine(lsMess);
                bRet = false;
            }
        }
        /// <summary>
        /// Changes the name and property file of an existing global control entry. Unlike the
        /// correction-file setter, it does not grow the list: an index at or past the end leaves
        /// bRet false.
        /// </summary>
        public void SetGlobalSysIntermedDispFileControlInfo(int nCtrlIndex, object oCtrlName, object oPropFile, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                // Both casts run before the index check, so a non-string argument fails even for
                // an out-of-range index.
                string lsCtrlName = (string)oCtrlName;
                string lsPropFile = (string)oPropFile;

                List<Control> lControlList = mAlratoConfigs.mJySystemConfigurations.mJyGlobalSystemProperties.mgspIntermedDisplayFile.Controls;
                if (nCtrlIndex >= 0 && nCtrlIndex < lControlList.Count)
                {
                    bool lbChanged = false;
                    Control lControl = lControlList[nCtrlIndex];
                    if (lControl.msControlName.CompareTo(lsCtrlName) != 0)
                    {
                        lbChanged = true;
                        lControl.msControlName = string.Copy(lsCtrlName);
                    }
                    if (lControl.msPropertyFile.CompareTo(lsPropFile) != 0)
                    {
                        lbChanged = true;
                        lControl.msPropertyFile = string.Copy(lsPropFile);
                    }
                    if (lbChanged)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception inEx)
            {
                string lsMess = string.Format("An error occurred during SetGlobalSysIntermedDispFileControlInfo({0}){1}Error: {2}", nCtrlIndex, Environment.NewLine, inEx.Message);
                Trace.WriteLine(lsMess);
                bRet = false;
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// nTokenSc is a position in mListComponentSampleChangers. The entry is cast from
        /// AlratoDevice to SampleChanger. If it holds another kind of device, the cast throws, the
        /// catch traces it, and the zero fallback is returned.
        /// </summary>
        public void GetSCDevicePositions(int nTokenSc, out int nMinPosition, out int nMaxPosition, out int nDelay, out bool bRet)
        {
            try
            {
                if (nTokenSc >= 0 && nTokenSc < mAlratoConfigs.mListComponentSampleChangers.Count)
                {
                    AlratoDevice lDevice = mAlratoConfigs.mListComponentSampleChangers[nTokenSc];
                    SampleChanger lSC = (SampleChanger)lDevice;

                    nMinPosition = lSC.mnMinPosition;
                    nMaxPosition = lSC.mnMaxPosition;
                    nDelay = lSC.mnDelay;
                    bRet = true;
                    return;
                }
            }
            catch (Exception inEx)
            {
                string lsMess = string.Format("An error occurred during GetSCDevicePositions({0}){1}Error: {2}", nTokenSc, Environment.NewLine, inEx.Message);
                Trace.WriteLine(lsMess);
            }

            // Reached for an out-of-range token or a caught exception; all three values are zeroed
            // because C# requires out parameters to be assigned.
            bRet = false;
            nMinPosition = 0;
            nMaxPosition = 0;
            nDelay = 0;

            return;
        }
        /// <summary>
        /// Stores the minimum position, maximum position and delay of one sample changer under the
        /// write mutex. The values are stored as given: no ordering between minimum and maximum is
        /// checked, so minimum 10 with maximum 1 is accepted.
        /// </summary>
        public void SetSCDevicePositions(int nTokenSc, int nMinPosition, int nMaxPosition, int nDelay, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if (nTokenSc >= 0 && nTokenSc < mAlratoConfigs.mListComponentSampleChangers.Count)
                {
                    bool lbChanged = false;
                    AlratoDevice lDevice = mAlratoConfigs.mListComponentSampleChangers[nTokenSc];
                    // A failed cast here throws inside the try, before any field is touched, so a
                    // wrong device type leaves the data unchanged and bRet false.
                    SampleChanger lSC = (SampleChanger)lDevice;

                    if (lSC.mnMinPosition != nMinPosition)
                    {
                        lbChanged = true;
                        lSC.mnMinPosition = nMinPosition;
                    }
                    if (lSC.mnMaxPosition != nMaxPosition)
                    {
                        lbChanged = true;
                        lSC.mnMaxPosition = nMaxPosition;
                    }
                    if (lSC.mnDelay != nDelay)
                    {
                        lbChanged = true;
                        lSC.mnDelay = nDelay;
                    }
                    if (lbChanged)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception inEx)
            {
                string lsMess = string.Format("An error occurred during SetSCDevicePositions({0}){1}Error: {2}", nTokenSc, Environment.NewLine, inEx.Message);
                Trace.WriteLine(lsMess);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// nTokenTc is a position in mListComponentTemperatureControllers. The entry is cast to
        /// TemperatureControl, and its low limit, high limit, default set point and resting
        /// temperature are returned. A cast failure or a bad token gives four zeros with bRet
        /// false.
        /// </summary>
        public void GetTCDevicePositions(int nTokenTc, out double dLoLimit, out double dHiLimit, out double dDefaultSetPoint, out double dRestingTemp, out bool bRet)
        {
            try
            {
                if (nTokenTc >= 0 && nTokenTc < mAlratoConfigs.mListComponentTemperatureControllers.Count)
                {
                    AlratoDevice lDevice = mAlratoConfigs.mListComponentTemperatureControllers[nTokenTc];
                    TemperatureControl lTC = (TemperatureControl)lDevice;

                    dLoLimit = lTC.mdLoLimit;
                    dHiLimit = lTC.mdHiLimit;
                    dDefaultSetPoint = lTC.mdDefaultSetPoint;
                    dRestingTemp = lTC.mdRestingTemperature;
                    bRet = true;
                    return;
                }
            }
            catch (Exception inEx)
            {
                string lsMess = string.Format("An error occurred during GetTCDevicePositions({0}){1}Error: {2}", nTokenTc, Environment.NewLine, inEx.Message);
                Trace.WriteLine(lsMess);
            }

            bRet = false;
            dLoLimit = 0.0;
            dHiLimit = 0.0;
            dDefaultSetPoint = 0.0;
            dRestingTemp = 0.0;
            return;
        }
        /// <summary>
        /// Stores the four temperature values of one controller under the write mutex. No relation
        /// between the low limit, the high limit and the set points is checked. The save flag is
        /// raised once if any value differs.
        /// </summary>
        public void SetTCDevicePositions(int nTokenTc, double dLoLimit, double dHiLimit, double dDefaultSetPoint, double dRestingTemp, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if (nTokenTc >= 0 && nTokenTc < mAlratoConfigs.mListComponentTemperatureControllers.Count)
                {
                    bool lbChanged = false;
                    AlratoDevice lDevice = mAlratoConfigs.mListComponentTemperatureControllers[nTokenTc];
                    TemperatureControl lTC = (TemperatureControl)lDevice;

                    // The doubles are compared with exact inequality, so any difference at all
                    // counts as a change. A NaN argument never equals the stored value, so it
                    // always raises the save flag.
                    if (lTC.mdLoLimit != dLoLimit)
                    {
                        lbChanged = true;
                        lTC.mdLoLimit = dLoLimit;
                    }
                    if (lTC.mdHiLimit != dHiLimit)
                    {
                        lbChanged = true;
                        lTC.mdHiLimit = dHiLimit;
                    }
                    if (lTC.mdDefaultSetPoint != dDefaultSetPoint)
                    {
                        lbChanged = true;
                        lTC.mdDefaultSetPoint = dDefaultSetPoint;
                    }
                    if (lTC.mdRestingTemperature != dRestingTemp)
                    {
                        lbChanged = true;
                        lTC.mdRestingTemperature = dRestingTemp;
                    }
                    if (lbChanged)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception inEx)
            {
                string lsMess = string.Format("An error occurred during SetTCDevicePositions({0}){1}Error: {2}", nTokenTc, Environment.NewLine, inEx.Message);
                Trace.WriteLine(lsMess);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }
        /// <summary>
        /// Returns the set point, tolerance and equilibrium of one row of a controller's
        /// TemperatureTable. The token is checked at both ends, but the row index only against
        /// Count. A negative row index reaches the indexer; if that throws, the trace message names
        /// only the token, and zeros are returned with bRet false.
        /// </summary>
        public void GetTCTempTableEntry(int nTokenTc, int nTableEntryIndex, out double dSetPoint, out double dTolerance, out double dEquilibrium, out bool bRet)
        {
            try
            {
                if (nTokenTc >= 0 && nTokenTc < mAlratoConfigs.mListComponentTemperatureControllers.Count)
                {
                    AlratoDevice lDevice = mAlratoConfigs.mListComponentTemperatureControllers[nTokenTc];
                    TemperatureControl lTC = (TemperatureControl)lDevice;
                    if (nTableEntryIndex < lTC.TemperatureTable.Count)
                    {
                        TempEntry lEntry = lTC.TemperatureTable[nTableEntryIndex];
                        dSetPoint = lEntry.mdSetPoint;
                        dTolerance = lEntry.mdTolerance;
                        dEquilibrium = lEntry.mdEquilibrium;
                        bRet = true;
                        return;
                    }
                }
            }
            catch (Exception inEx)
            {
                string lsMess = string.Format("An error occurred during GetTCTempTableEntry({0}){1}Error: {2}", nTokenTc, Environment.NewLine, inEx.Message);
                Trace.WriteLine(lsMess);
            }

            // Reached for a bad token, a row index at or past Count, or a caught exception.
            bRet = false;
            dSetPoint = 0.0;
            dTolerance = 0.0;
            dEquilibrium = 0.0;
            return;
        }
   }
}
