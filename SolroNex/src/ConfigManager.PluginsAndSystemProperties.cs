/*
 * Reads and writes plugin entries and system properties in the shared configuration tree held by
 * mAlratoConfigs. Config index -1 addresses the global system properties and 0 to Count-1
 * addresses one entry of the Configurations list. Every getter copies values into out parameters
 * and reports success through bRet, leaving its defaults when the index is out of range or an
 * exception is caught and traced. Every setter enters the write mutex of mAlratoConfigs, assigns
 * only the values that differ from the stored ones, calls SetConfigSaveRequired(true) when
 * anything changed, and releases the mutex at the end. The plugin setters grow the plugin list
 * with default entries until the requested index exists, and the template pair works only on the
 * Configurations list.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Collections.Generic;

namespace SolroNex
{
    // The class that implements the COM visible object.
    public sealed partial class ConfigManager : ISolroNex
    {
        /// <summary>
        /// Stores the plugin type, ProgId and type name for one plugin slot, either in the global
        /// plugin list (nConfigIndex -1) or in the list of one configuration. The slot is created
        /// if it does not exist yet, and bRet is true whenever a list was found and the slot could
        /// be written, even if no value actually changed.
        /// </summary>
        public void SetSysConfigsPluginInfo(int nConfigIndex, int nPluginsIndex, int nType, object oProgId, object oTypeName, out bool bRet)
        {
            // Starts as failure, so an out-of-range config index or any caught exception leaves
            // the caller with false.
            bRet = false;

            // Do this stuff to ensure that the file is not being saved during reading attempt
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                // The object parameters are cast to strings before any lookup; a non-string
                // argument throws InvalidCastException, which the catch below turns into bRet
                // false with nothing modified, while a null argument casts to null without error.
                String sProgId     = (String)oProgId;
                String sTypeName   = (String)oTypeName;

                // Indices below -1 skip all work and leave bRet false; -1 selects the global
                // properties and 0 to Count-1 selects a configuration.
                if (nConfigIndex >= -1)
                {
                    List<Plugin>   plugins = null;
                    //
                    // If the config index was -1, then assign the global plugins.
                    if (nConfigIndex == -1)
                    {
                        // The global plugin list is modified in place through this reference, so
                        // the changes below land directly in the shared configuration tree.
                        plugins = mAlratoConfigs.mJySystemConfigurations.mJyGlobalSystemProperties.Plugins;
                    }
                    //
                    // otherwise read a specific config.
                    else if (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count)
                    {
                        // An index at or past Configurations.Count leaves plugins null, so the
                        // block below is skipped and bRet stays false.
                        plugins = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex].Plugins;
                    }

                    //
                    // if we have a plugins list, then add entries as needed to access the at the index.
                    if (plugins != null)
                    {
                        // Pads the list with default plugins until the index is valid: with Count
                        // 2 and nPluginsIndex 4, three plugins are added at indices 2, 3 and 4,
                        // giving Count 5. These padding entries do not by themselves set
                        // boModified here; only the field comparisons below do.
                        while (nPluginsIndex >= plugins.Count)
                        {
                            Plugin  plugNew = new Plugin();
                            plugins.Add(plugNew);
                        }

                        // A negative plugin index skips the padding loop and makes the list
                        // indexer throw ArgumentOutOfRangeException, which the catch reports as
                        // failure.
                        Plugin  plugin = plugins[nPluginsIndex];
                        // Tracks whether any field changed, so the save flag is raised only for
                        // real edits.
                        bool   boModified = false;
                        // Each field is checked separately, so a call that changes only the type
                        // still keeps the existing ProgId and type name.
                        if (plugin.mnPluginType != nType)
                        {
                            plugin.mnPluginType = nType;
                            boModified = true;
                        }
                        // String.CompareTo is culture-sensitive; a null new value compares as
                        // unequal because every string ranks above null, and String.Copy then
                        // throws ArgumentNullException, caught below as failure.
                        if (plugin.msPluginProgId.CompareTo(sProgId) != 0)
                        {
                            // String.Copy stores a separate string instance rather than the
                            // reference passed in by the caller.
                            plugin.msPluginProgId = String.Copy(sProgId);
                            boModified = true;
                        }
                        if (plugin.msPluginTypeName.CompareTo(sTypeName) != 0)
                        {
                            plugin.msPluginTypeName = String.Copy(sTypeName);
                            boModified = true;
                        }
                        //
                        // If this function had to modify some of the values, then
                        // force the system to save the new configs file. 
                        if (boModified == true)
                        {
                            // Marks the configuration as needing to be written out; unchanged
                            // calls leave the flag as it was.
                            mAlratoConfigs.SetConfigSaveRequired(true);
                        }
                        // Success means the slot exists and holds the requested values, whether or
                        // not anything was modified.
                        bRet = true;
                    }
                }
            }
            catch (Exception vException)
            {
                // Builds a location tag such as Config[-1]-Plugin[3] so the trace line identifies
                // which slot failed.
                String sStr = String.Format("Config[{0}]-Plugin[{1}]", nConfigIndex, nPluginsIndex);
                String sMsg = String.Format("An error occurred during SetSysConfigsPluginInfo({0}){1}Error: {2}", sStr, System.Environment.NewLine, vException.Message);
                Trace.WriteLine(sMsg);
                // Any exception after the mutex was taken ends here, so the release call after the
                // catch is still reached.
                bRet = false;
            }

            // Release the mutex
            mAlratoConfigs.WriteConfigMutexRelease();
        }


        /// <summary>
        /// Returns the window size and the two display property file names of one plugin slot.
        /// Unlike the setters, it never grows the list and does not take the write mutex.
        /// </summary>
        public void GetSysConfigsPluginDisplayInfo(int nConfigIndex, int nPluginsIndex, out String sWinSize, out String sSpectalDispPropFile, out String sImageDispPropFile, out bool bRet)
        {
            // Empty strings are the values the caller sees whenever bRet comes back false.
            sWinSize = "";
            sSpectalDispPropFile = "";
            sImageDispPropFile = "";
            bRet = false;

            try
            {

                // Same index rule as the setters: -1 for the global plugins, 0 to Count-1 for a
                // configuration, anything else returns false.
                if (nConfigIndex >= -1)
                {
                    List<Plugin>   plugins = null;
                    //
                    // If the config index was -1, then assign the global plugins.
                    if (nConfigIndex == -1)
                    {
                        plugins = mAlratoConfigs.mJySystemConfigurations.mJyGlobalSystemProperties.Plugins;
                    }
                    //
                    // otherwise read a specific config.
                    else if (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count)
                    {
                        plugins = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex].Plugins;
                    }

                    //
                    // if we have a valid plugins list, then read do what we can to access the requested item.
                    if (plugins != null)
                    {
                        // A plugin index at or past Count is treated as absent and returns false
                        // instead of creating a default entry.
                        if (nPluginsIndex < plugins.Count)
                        {
                            Plugin  plugin = plugins[nPluginsIndex];
                            // Each value is copied with String.Copy; a null stored field would
                            // make String.Copy throw, and the catch would then report failure with
                            // the outputs assigned so far.
                            sWinSize  = String.Copy(plugin.msPluginWindowSize);
                            sSpectalDispPropFile = String.Copy(plugin.msSpectralDispPropertyFile);
                            sImageDispPropFile = String.Copy(plugin.msImageDispPropFile);

                            // Reached only after all three strings have been copied.
                            bRet      = true;
                        }
                    }
                }
            }
            catch (Exception vException)
            {
                String sStr = String.Format("Config[{0}]-Plugin[{1}]", nConfigIndex, nPluginsIndex);
                String sMsg = String.Format("An error occurred during GetSysConfigsPluginDisplayInfo({0}){1}Error: {2}", sStr, System.Environment.NewLine, vException.Message);
                Trace.WriteLine(sMsg);
                bRet = false;
            }

        }

        /// <summary>
        /// Writes the window size and the two display property file names of one plugin slot,
        /// creating default plugins up to the requested index if needed, and raises the save flag
        /// when the list grew or any value changed.
        /// </summary>
        public void SetSysConfigsPluginDisplayInfo(int nConfigIndex, int nPluginsIndex, object oWinSize, object oSpectalDispPropFile, object oImageDispPropFile, out bool bRet)
        {
            // Failure is the default until a plugin list is found and the slot is written.
            bRet = false;

            // Do this stuff to ensure that the file is not being saved during reading attempt
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                // The three object parameters are cast first, so a non-string argument fails the
                // whole call before any plugin is created.
                String sWinSize = (String)oWinSize;
                String sSpectraldISPPropFile = (String)oSpectalDispPropFile;
                String sImageDISPPropFile = (String)oImageDispPropFile;

                // Out-of-range config indices leave plugins null and the call returns false
                // without touching the tree.
                if (nConfigIndex >= -1)
                {
                    List<Plugin>   plugins = null;
                    //
                    // If the config index was -1, then assign the global plugins.
                    if (nConfigIndex == -1)
                    {
                        plugins = mAlratoConfigs.mJySystemConfigurations.mJyGlobalSystemProperties.Plugins;
                    }
                    //
                    // otherwise read a specific config.
                    else if (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count)
                    {
                        plugins = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex].Plugins;
                    }

                    //
                    // if we have a plugins list, then add entries as needed to access the at the index.
                    if (plugins != null)
                    {
                        // Declared before the padding loop so that growing the list also counts as
                        // a modification.
                        bool boModified = false;
                        //
                        // if this plugin index is larger than or equal to the current number of entries,
                        // then create a default one and add it to the plugins list.
                        while (nPluginsIndex >= plugins.Count)
                        {
                            // Every added default plugin marks the configuration for saving, so
                            // even a call that only pads the list leads to a save.
                            boModified = true;
                            Plugin  plugNew = new Plugin();
                            plugins.Add(plugNew);
                        }

                        // A negative plugin index fails here with ArgumentOutOfRangeException,
                        // handled by the catch below.
                        Plugin  plugin = plugins[nPluginsIndex];
                        // Fields are compared and replaced one at a time, so only the values that
                        // differ are overwritten.
                        if (plugin.msPluginWindowSize.CompareTo(sWinSize) != 0)
                        {
                            boModified = true;
                            plugin.msPluginWindowSize = String.Copy(sWinSize);
                        }
                        if (plugin.msSpectralDispPropertyFile.CompareTo(sSpectraldISPPropFile) != 0)
                        {
                            boModified = true;
                            plugin.msSpectralDispPropertyFile = String.Copy(sSpectraldISPPropFile);
                        }
                        if (plugin.msImageDispPropFile.CompareTo(sImageDISPPropFile) != 0)
                        {
                            boModified = true;
                            plugin.msImageDispPropFile = String.Copy(sImageDISPPropFile);
                        }
                        //
                        // If this function had to modify some of the values, then
                        // force the system to save the new configs file. 
                        if (boModified == true)
                        {
                            // Raised once regardless of how many fields or padding entries
                            // contributed to the change.
                            mAlratoConfigs.SetConfigSaveRequired(true);
                        }

                        // bRet is true even when all three values were already equal to the stored
                        // ones.
                        bRet = true;
                    }
                }
            }
            catch (Exception vException)
            {
                String sStr = String.Format("Config[{0}]-Plugin[{1}]", nConfigIndex, nPluginsIndex);
                String sMsg = String.Format("An error occurred during SetSysConfigsPluginDisplayInfo({0}){1}Error: {2}", sStr, System.Environment.NewLine, vException.Message);
                Trace.WriteLine(sMsg);
                bRet = false;
            }

            // Release the mutex
            mAlratoConfigs.WriteConfigMutexRelease();
        }


        /// <summary>
        /// Reads the initial BMP ID from the global system properties or from one configuration. It
        /// takes no mutex, so it reads the tree as it is at the moment of the call.
        /// </summary>
        public void GetSysConfigsSysPropInitBMPID(int nConfigIndex, out int nInitBMPID, out bool bRet)
        {
            bRet     = false;
            // 2 is what the caller receives whenever the lookup fails; for example, index 7 with
            // only 3 configurations returns 2 with bRet false.
            nInitBMPID = 2;
            
            try
            {
                // do we have a proper <i>config index</i>?
                if (nConfigIndex >= -1)
                {
                    //
                    // Get the name from the correct configuration location.
                    if (nConfigIndex == -1)
                    {
                        // The global properties hold mnInitBMPID directly, while a configuration
                        // keeps it under mConfigSysProp.
                        nInitBMPID = mAlratoConfigs.mJySystemConfigurations.mJyGlobalSystemProperties.mnInitBMPID;
                        bRet     = true;
                    }
                    else if (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count)
                    {
                        nInitBMPID = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex].mConfigSysProp.mnInitBMPID;
                        bRet     = true;
                    }
                    //
                    // if we read the data, then we're done.
                    if (bRet == true)
                    {
                        // Leaves with the value just read; the failure path falls through with the
                        // default 2 still in place.
                        return;
                    }
                }
            }
            catch (Exception vException)
            {
                String sMsg = String.Format("An error occurred during GetSysConfigsSysPropInitBMPID(ConfigIndex[{0}]){1}Error: {2}", nConfigIndex, System.Environment.NewLine, vException.Message);
                Trace.WriteLine(sMsg);
            }
        }

        /// <summary>
        /// Writes the initial BMP ID to the global properties or one configuration and raises the
        /// save flag only when the stored value differs.
        /// </summary>
        public void SetSysConfigsSysPropInitBMPID(int nConfigIndex, int nInitBMPID, out bool bRet)
        {
            bRet     = false;

            // Do this stuff to ensure that the file is not being saved during reading attempt
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                // Indices below -1 or at or past Count leave bRet false and write nothing.
                if (nConfigIndex >= -1)
                {
                    //
                    // Get the name from the correct configuration location.
                    if (nConfigIndex == -1)
                    {
                        // Comparing first keeps a call with the current value from marking the
                        // configuration as needing a save.
                        if (mAlratoConfigs.mJySystemConfigurations.mJyGlobalSystemProperties.mnInitBMPID != nInitBMPID)
                        {
                            mAlratoConfigs.mJySystemConfigurations.mJyGlobalSystemProperties.mnInitBMPID = nInitBMPID;
                            mAlratoConfigs.SetConfigSaveRequired(true);
                        }
                        bRet     = true;
                    }
                    else if (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count)
                    {
                        if (mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex].mConfigSysProp.mnInitBMPID != nInitBMPID)
                        {
                            mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex].mConfigSysProp.mnInitBMPID = nInitBMPID;
                            // The save flag is raised inside the comparison, so it is set at most
                            // once per call.
                            mAlratoConfigs.SetConfigSaveRequired(true);
                        }
                        // True whenever the configuration exists, including when the value was
                        // already equal.
                        bRet     = true;
                    }
                }
            }
            catch (Exception vException)
            {
                String sMsg = String.Format("An error occurred during SetSysConfigsSysPropInitBMPID(ConfigIndex[{0}]){1}Error: {2}", nConfigIndex, System.Environment.NewLine, vException.Message);
                Trace.WriteLine(sMsg);
            }

            // Release the mutex
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Reads the save mode of the data properties (mPropertiesData), as opposed to the
        /// experiment properties read by GetSysConfigsSysPropExpSaveMode.
        /// </summary>
        public void GetSysConfigsSysPropDataSaveMode(int nConfigIndex, out int nSaveMode, out bool bRet)
        {
            bRet     = false;
            // 0 is returned together with bRet false when the index is out of range or an
            // exception is caught.
            nSaveMode    = 0;
            
            try
            {
                // do we have a proper <i>config index</i>?
                if (nConfigIndex >= -1)
                {
                    //
                    // Get the name from the correct configuration location.
                    if (nConfigIndex == -1)
                    {
                        nSaveMode = mAlratoConfigs.mJySystemConfigurations.mJyGlobalSystemProperties.mPropertiesData.mnSaveMode;
                        bRet   = true;
                    }
                    else if (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count)
                    {
                        // The configuration is fetched once, and the save mode is then read from
                        // its mConfigSysProp data properties.
                        Configuration   cfg = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex];
                        nSaveMode = cfg.mConfigSysProp.mPropertiesData.mnSaveMode;
                        bRet   = true;
                    }
                    //
                    // if we read the data, then we're done.
                    if (bRet == true)
                    {
                        return;
                    }
                }
            }
            catch (Exception vException)
            {
                String sMsg = String.Format("An error occurred during GetSysConfigsSysPropDataSaveMode(ConfigIndex[{0}]){1}Error: {2}", nConfigIndex, System.Environment.NewLine, vException.Message);
                Trace.WriteLine(sMsg);
            }
        }

        /// <summary>
        /// Sets the data save mode in the global properties or one configuration, raising the save
        /// flag only on a real change.
        /// </summary>
        public void SetSysConfigsSysPropDataSaveMode(int nConfigIndex, int nSaveMode, out bool bRet)
        {
            bRet     = false;

            // Do this stuff to ensure that the file is not being saved during reading attempt
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                if (nConfigIndex >= -1)
                {
                    //
                    // Get the name from the correct configuration location.
                    if (nConfigIndex == -1)
                    {
                        // Only a differing value is written and flagged; an equal value still
                        // counts as success.
                        if (mAlratoConfigs.mJySystemConfigurations.mJyGlobalSystemProperties.mPropertiesData.mnSaveMode != nSaveMode)
                        {
                            mAlratoConfigs.mJySystemConfigurations.mJyGlobalSystemProperties.mPropertiesData.mnSaveMode = nSaveMode;
                            mAlratoConfigs.SetConfigSaveRequired(true);
                        }
                        bRet = true;
                    }
                    else if (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count)
                    {
                        // A local reference to the configuration object is used, so the assignment
                        // below updates the shared tree directly.
                        Configuration   cfg = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex];
                        if (cfg.mConfigSysProp.mPropertiesData.mnSaveMode != nSaveMode)
                        {
                            cfg.mConfigSysProp.mPropertiesData.mnSaveMode = nSaveMode;
                            mAlratoConfigs.SetConfigSaveRequired(true);
                        }
                        bRet   = true;
                    }
                }
            }
            catch (Exception vException)
            {
                String sMsg = String.Format("An error occurred during SetSysConfigsSysPropDataSaveMode(ConfigIndex[{0}]){1}Error: {2}", nConfigIndex, System.Environment.NewLine, vException.Message);
                Trace.WriteLine(sMsg);
            }

            // Release the mutex
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Reads the save mode of the experiment properties (mPropertiesExper); the data save mode
        /// is stored separately and read by GetSysConfigsSysPropDataSaveMode.
        /// </summary>
        public void GetSysConfigsSysPropExpSaveMode(int nConfigIndex, out int nSaveMode, out bool bRet)
        {
            bRet     = false;
            // 0 is the value seen on failure.
            nSaveMode    = 0;
            
            try
            {
                // do we have a proper <i>config index</i>?
                if (nConfigIndex >= -1)
                {
                    //
                    // Get the name from the correct configuration location.
                    if (nConfigIndex == -1)
                    {
                        // Same global-versus-configuration choice as the other getters, but
                        // reading from mPropertiesExper.
                        nSaveMode = mAlratoConfigs.mJySystemConfigurations.mJyGlobalSystemProperties.mPropertiesExper.mnSaveMode;
                        bRet   = true;
                    }
                    else if (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count)
                    {
                        Configuration   cfg = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex];
                        nSaveMode = cfg.mConfigSysProp.mPropertiesExper.mnSaveMode;
                        bRet   = true;
                    }
                    //
                    // if we read the data, then we're done.
                    if (bRet == true)
                    {
                        return;
                    }
                }
            }
            catch (Exception vException)
            {
                String sMsg = String.Format("An error occurred during GetSysConfigsSysPropExpSaveMode(ConfigIndex[{0}]){1}Error: {2}", nConfigIndex, System.Environment.NewLine, vException.Message);
                Trace.WriteLine(sMsg);
            }
        }

        /// <summary>
        /// Sets the experiment save mode for the global properties or one configuration, leaving
        /// the data save mode untouched.
        /// </summary>
        public void SetSysConfigsSysPropExpSaveMode(int nConfigIndex, int nSaveMode, out bool bRet)
        {
            bRet     = false;

            // Do this stuff to ensure that the file is not being saved during reading attempt
            mAlratoConfigs.WriteConfigMutexEnter();
            try            {
                
                if (nConfigIndex >= -1)
                {
                    //
                    // Get the name from the correct configuration location.
                    if (nConfigIndex == -1)
                    {
                        // The comparison keeps repeated calls with the same value from raising the
                        // save flag.
                        if (mAlratoConfigs.mJySystemConfigurations.mJyGlobalSystemProperties.mPropertiesExper.mnSaveMode != nSaveMode)
                        {
                            mAlratoConfigs.mJySystemConfigurations.mJyGlobalSystemProperties.mPropertiesExper.mnSaveMode = nSaveMode;
                            mAlratoConfigs.SetConfigSaveRequired(true);
                        }
                        bRet     = true;
                    }
                    else if (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count)
                    {
                        // Index 0 to Count-1 reaches this branch; the experiment properties sit
                        // under mConfigSysProp.mPropertiesExper.
                        Configuration   cfg = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex];
                        if (cfg.mConfigSysProp.mPropertiesExper.mnSaveMode != nSaveMode)
                        {
                            cfg.mConfigSysProp.mPropertiesExper.mnSaveMode = nSaveMode;
                            mAlratoConfigs.SetConfigSaveRequired(true);
                        }
                        bRet     = true;
                    }
                }
            }
            catch (Exception vException)
            {
                String sMsg = String.Format("An error occurred during SetSysConfigsSysPropExpSaveMode(ConfigIndex[{0}]){1}Error: {2}", nConfigIndex, System.Environment.NewLine, vException.Message);
                Trace.WriteLine(sMsg);
            }

            // Release the mutex
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns the default data directory of the global properties or one configuration as a
        /// copied string.
        /// </summary>
        public void GetSysConfigsSysPropDataDefaultDataDir(int nConfigIndex, out String sDir, out bool bRet)
        {
            bRet  = false;
            // An empty string is returned whenever bRet is false.
            sDir = "";
            try
            {
                if (nConfigIndex >= -1)
                {
                    //
                    // Get the name from the correct configuration location.
                    if (nConfigIndex == -1)
                    {
                        // If the stored directory were null, String.Copy would throw
                        // ArgumentNullException; the catch then logs it and the caller gets an
                        // empty string and false.
                        sDir = String.Copy(mAlratoConfigs.mJySystemConfigurations.mJyGlobalSystemProperties.mPropertiesData.msDefaultDataDir);
                        bRet   = true;
                    }
                    else if (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count)
                    {
                        // The configuration is looked up only after the bounds check above, so
                        // this indexer cannot fail for indices 0 to Count-1.
                        Configuration   cfg = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex];
                        sDir = String.Copy(cfg.mConfigSysProp.mPropertiesData.msDefaultDataDir);
                        bRet   = true;
                    }
                    //
                    // if we read the data, then we're done.
                    if (bRet == true)
                    {
                        return;
                    }
                }
            }
            catch (Exception vException)
            {
                String sMsg = String.Format("An error occurred during GetSysConfigsSysPropDataDefaultDataDir(ConfigIndex[{0}]){1}Error: {2}", nConfigIndex, System.Environment.NewLine, vException.Message);
                Trace.WriteLine(sMsg);
            }
        }

        /// <summary>
        /// Sets the default data directory of the global properties or one configuration, storing a
        /// copy and raising the save flag only when the text differs.
        /// </summary>
        public void SetSysConfigsSysPropDataDefaultDataDir(int nConfigIndex, object oDir, out bool bRet)
        {
            bRet     = false;

            // Do this stuff to ensure that the file is not being saved during reading attempt
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                // A non-string argument throws InvalidCastException here, before the
                // mutex-protected tree is touched, and the call reports false.
                String  sDir   = (String)oDir;
                if (nConfigIndex >= -1)
                {
                    //
                    // Get the name from the correct configuration location.
                    if (nConfigIndex == -1)
                    {
                        // The current value is read into a local so it can be compared with the
                        // new one before anything is written.
                        String  sOldValue = mAlratoConfigs.mJySystemConfigurations.mJyGlobalSystemProperties.mPropertiesData.msDefaultDataDir;
                        // CompareTo is culture-sensitive; a null new value ranks as unequal, and
                        // the String.Copy below then throws, which ends as a logged failure with
                        // no change.
                        if (sOldValue.CompareTo(sDir) != 0)
                        {
                            mAlratoConfigs.mJySystemConfigurations.mJyGlobalSystemProperties.mPropertiesData.msDefaultDataDir = String.Copy(sDir);
                            mAlratoConfigs.SetConfigSaveRequired(true);
                        }
                        bRet     = true;
                    }
                    else if (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count)
                    {
                        Configuration   cfg = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex];
                        
                        // Same compare-then-copy sequence as the global branch, applied to the
                        // configuration's data properties.
                        String  sOldValue = cfg.mConfigSysProp.mPropertiesData.msDefaultDataDir;
                        if (sOldValue.CompareTo(sDir) != 0)
                        {
                            cfg.mConfigSysProp.mPropertiesData.msDefaultDataDir = String.Copy(sDir);
                            mAlratoConfigs.SetConfigSaveRequired(true);
                        }
                        // Reported as success whether or not the directory changed.
                        bRet     = true;
                    }
                }
            }
            catch (Exception vException)
            {
                String sMsg = String.Format("An error occurred during SetSysConfigsSysPropDataDefaultDataDir(ConfigIndex[{0}]){1}Error: {2}", nConfigIndex, System.Environment.NewLine, vException.Message);
                Trace.WriteLine(sMsg);
            }

            // Release the mutex
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns the default experiment directory of the global properties or one configuration,
        /// kept in mPropertiesExper rather than mPropertiesData.
        /// </summary>
        public void GetSysConfigsSysPropExperDefaultExpDir(int nConfigIndex, out String sDir, out bool bRet)
        {
            bRet  = false;
            // Empty string is the failure value.
            sDir = "";
            try
            {
                if (nConfigIndex >= -1)
                {
                    //
                    // Get the name from the correct configuration location.
                    if (nConfigIndex == -1)
                    {
                        // The copy is taken from the experiment properties; a null stored value
                        // would make String.Copy throw and be reported as failure.
                        sDir = String.Copy(mAlratoConfigs.mJySystemConfigurations.mJyGlobalSystemProperties.mPropertiesExper.msDefaultExpDir);
                        bRet   = true;
                    }
                    else if (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count)
                    {
                        Configuration   cfg = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex];
                        sDir = String.Copy(cfg.mConfigSysProp.mPropertiesExper.msDefaultExpDir);
                        bRet     = true;
                    }
                    //
                    // if we read the data, then we're done.
                    if (bRet == true)
                    {
                        return;
                    }
                }
            }
            catch (Exception vException)
            {
                String sMsg = String.Format("An error occurred during GetSysConfigsSysPropExperDefaultExpDir(ConfigIndex[{0}]){1}Error: {2}", nConfigIndex, System.Environment.NewLine, vException.Message);
                Trace.WriteLine(sMsg);
            }
        }

        /// <summary>
        /// Sets the default experiment directory, using the same compare, copy and flag steps as
        /// the data directory setter.
        /// </summary>
        public void SetSysConfigsSysPropExperDefaultExpDir(int nConfigIndex, object oDir, out bool bRet)
        {
            bRet     = false;

            // Do this stuff to ensure that the file is not being saved during reading attempt
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                // The object argument is cast once and reused in both branches below.
                String  sDir   = (String)oDir;
                if (nConfigIndex >= -1)
                {
                    //
                    // Get the name from the correct configuration location.
                    if (nConfigIndex == -1)
                    {
                        // Holding the old value in a local keeps the comparison and the write on
                        // the same field.
                        String  sOldValue = mAlratoConfigs.mJySystemConfigurations.mJyGlobalSystemProperties.mPropertiesExper.msDefaultExpDir;
                        if (sOldValue.CompareTo(sDir) != 0)
                        {
                            mAlratoConfigs.mJySystemConfigurations.mJyGlobalSystemProperties.mPropertiesExper.msDefaultExpDir = String.Copy(sDir);
                            mAlratoConfigs.SetConfigSaveRequired(true);
                        }
                        bRet   = true;
                    }
                    else if (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count)
                    {
                        Configuration   cfg = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex];
                        // For a configuration, the value lives under
                        // mConfigSysProp.mPropertiesExper.
                        String  sOldValue = cfg.mConfigSysProp.mPropertiesExper.msDefaultExpDir;
                        if (sOldValue.CompareTo(sDir) != 0)
                        {
                            cfg.mConfigSysProp.mPropertiesExper.msDefaultExpDir = String.Copy(sDir);
                            mAlratoConfigs.SetConfigSaveRequired(true);
                        }
                        bRet     = true;
                    }
                }
            }
            catch (Exception vException)
            {
                String sMsg = String.Format("An error occurred during SetSysConfigsSysPropExperDefaultExpDir(ConfigIndex[{0}]){1}Error: {2}", nConfigIndex, System.Environment.NewLine, vException.Message);
                Trace.WriteLine(sMsg);
            }

            // Release the mutex
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns the experiment file name of the global properties or one configuration.
        /// </summary>
        public void GetSysConfigsSysPropExperExpFile(int nConfigIndex, out String sExpFile, out bool bRet)
        {
            bRet  = false;
            // Empty string is what the caller receives on failure.
            sExpFile = "";

            try
            {
                if (nConfigIndex >= -1)
                {
                    //
                    // Get the name from the correct configuration location.
                    if (nConfigIndex == -1)
                    {
                        // Copied with String.Copy, so the caller never holds the same string
                        // instance that is stored in the tree.
                        sExpFile = String.Copy(mAlratoConfigs.mJySystemConfigurations.mJyGlobalSystemProperties.mPropertiesExper.msExpFile);
                        bRet   = true;
                    }
                    else if (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count)
                    {
                        Configuration   cfg = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex];
                        sExpFile = String.Copy(cfg.mConfigSysProp.mPropertiesExper.msExpFile);
                        bRet   = true;
                    }
                    //
                    // if we read the data, then we're done.
                    if (bRet == true)
                    {
                        return;
                    }
                }
            }
            catch (Exception vException)
            {
                String sMsg = String.Format("An error occurred during GetSysConfigsSysPropExperExpFile(ConfigIndex[{0}]){1}Error: {2}", nConfigIndex, System.Environment.NewLine, vException.Message);
                Trace.WriteLine(sMsg);
            }
        }

        /// <summary>
        /// Sets the experiment file name of the global properties or one configuration, raising the
        /// save flag only when the name differs.
        /// </summary>
        public void SetSysConfigsSysPropExperExpFile(int nConfigIndex, object oExpFile, out bool bRet)
        {
            bRet     = false;

            // Do this stuff to ensure that the file is not being saved during reading attempt
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                // Cast before the index checks, so a bad argument type fails even for an invalid
                // config index.
                String  sExpFile   = (String)oExpFile;
                if (nConfigIndex >= -1)
                {
                    //
                    // Get the name from the correct configuration location.
                    if (nConfigIndex == -1)
                    {
                        // Compared against the current name so that setting the same name again
                        // does not force a save.
                        String  sOldValue = mAlratoConfigs.mJySystemConfigurations.mJyGlobalSystemProperties.mPropertiesExper.msExpFile;
                        if (sOldValue.CompareTo(sExpFile) != 0)
                        {
                            mAlratoConfigs.mJySystemConfigurations.mJyGlobalSystemProperties.mPropertiesExper.msExpFile = String.Copy(sExpFile);
                            mAlratoConfigs.SetConfigSaveRequired(true);
                        }
                        bRet   = true;
                    }
                    else if (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count)
                    {
                        Configuration   cfg = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex];
                        String  sOldValue = cfg.mConfigSysProp.mPropertiesExper.msExpFile;
                        if (sOldValue.CompareTo(sExpFile) != 0)
                        {
                            // The stored value becomes a separate copy of the caller's string.
                            cfg.mConfigSysProp.mPropertiesExper.msExpFile = String.Copy(sExpFile);
                            mAlratoConfigs.SetConfigSaveRequired(true);
                        }
                        bRet     = true;
                    }
                }
            }
            catch (Exception vException)
            {
                String sMsg = String.Format("An error occurred during SetSysConfigsSysPropExperExpFile(ConfigIndex[{0}]){1}Error: {2}", nConfigIndex, System.Environment.NewLine, vException.Message);
                Trace.WriteLine(sMsg);
            }

            // Release the mutex
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns the current project name held in the experiment properties of the global
        /// properties or one configuration.
        /// </summary>
        public void GetSysConfigsSysPropExperCurrProjName(int nConfigIndex, out String sCurrProjName, out bool bRet)
        {
            bRet  = false;
            // Empty string is returned with bRet false when the lookup fails.
            sCurrProjName = "";

            try
            {
                if (nConfigIndex >= -1)
                {
                    //
                    // Get the name from the correct configuration location.
                    if (nConfigIndex == -1)
                    {
                        // A null stored name would make String.Copy throw; the catch logs it and
                        // the output stays empty.
                        sCurrProjName = String.Copy(mAlratoConfigs.mJySystemConfigurations.mJyGlobalSystemProperties.mPropertiesExper.msCurrentProjectName);
                        bRet   = true;
                    }
                    else if (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count)
                    {
                        Configuration   cfg = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex];
                        sCurrProjName = String.Copy(cfg.mConfigSysProp.mPropertiesExper.msCurrentProjectName);
                        bRet   = true;
                    }
                    //
                    // if we read the data, then we're done.
                    if (bRet == true)
                    {
                        return;
                    }
                }
            }
            catch (Exception vException)
            {
                String sMsg = String.Format("An error occurred during GetSysConfigsSysPropExperCurrProjName(ConfigIndex[{0}]){1}Error: {2}", nConfigIndex, System.Environment.NewLine, vException.Message);
                Trace.WriteLine(sMsg);
            }
        }

        /// <summary>
        /// Sets the current project name in the experiment properties, storing a copy and flagging
        /// a save only on change.
        /// </summary>
        public void SetSysConfigsSysPropExperCurrProjName(int nConfigIndex, object oCurrProjName, out bool bRet)
        {
            bRet     = false;

            // Do this stuff to ensure that the file is not being saved during reading attempt
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                // The same cast-then-lookup order as the other string setters.
                String  sCurrProjName   = (String)oCurrProjName;
                if (nConfigIndex >= -1)
                {
                    //
                    // Get the name from the correct configuration location.
                    if (nConfigIndex == -1)
                    {
                        // Old and new names are compared before writing; equal names return true
                        // without raising the save flag.
                        String  sOldValue = mAlratoConfigs.mJySystemConfigurations.mJyGlobalSystemProperties.mPropertiesExper.msCurrentProjectName;
                        if (sOldValue.CompareTo(sCurrProjName) != 0)
                        {
                            mAlratoConfigs.mJySystemConfigurations.mJyGlobalSystemProperties.mPropertiesExper.msCurrentProjectName = String.Copy(sCurrProjName);
                            mAlratoConfigs.SetConfigSaveRequired(true);
                        }
                        bRet   = true;
                    }
                    else if (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count)
                    {
                        Configuration   cfg = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex];
                        String  sOldValue = cfg.mConfigSysProp.mPropertiesExper.msCurrentProjectName;
                        if (sOldValue.CompareTo(sCurrProjName) != 0)
                        {
                            // Assigned through the local configuration reference, which points
                            // into the shared Configurations list.
                            cfg.mConfigSysProp.mPropertiesExper.msCurrentProjectName = String.Copy(sCurrProjName);
                            mAlratoConfigs.SetConfigSaveRequired(true);
                        }
                        bRet     = true;
                    }
                }
            }
            catch (Exception vException)
            {
                String sMsg = String.Format("An error occurred during SetSysConfigsSysPropExperCurrProjName(ConfigIndex[{0}]){1}Error: {2}", nConfigIndex, System.Environment.NewLine, vException.Message);
                Trace.WriteLine(sMsg);
            }

            // Release the mutex
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        
        /// <summary>
        /// Reads the four default unit codes (wavelength, slit width, time, temperature) from the
        /// units block of the global properties or one configuration in a single call.
        /// </summary>
        public void GetSysConfigsSysPropUnits(int nConfigIndex, out int nUnitsWavelen, out int nUnitsSlitWidth, out int nUnitsTime, out int nUnitsTemp, out bool bRet)
        {
            bRet = false;
            // All four outputs start at 0 so a failed call returns a consistent set.
            nUnitsWavelen = 0;
            nUnitsSlitWidth = 0;
            nUnitsTime = 0;
            nUnitsTemp = 0;
            try
            {
                // do we have a proper <i>config index</i>?
                if (nConfigIndex >= -1)
                {
                    // Kept null until a location is found; a null units block skips the read
                    // below.
                    PropertiesUnits units = null;
                    //
                    // Get the name from the correct configuration location.
                    if (nConfigIndex == -1)
                    {
                        units = mAlratoConfigs.mJySystemConfigurations.mJyGlobalSystemProperties.mPropertiesUnits;
                        // bRet is set as soon as the location exists, but the values are only read
                        // if the units object is present too.
                        bRet = true;
                    }
                    else if (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count)
                    {
                        Configuration cfg = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex];
                        units = cfg.mConfigSysProp.mPropertiesUnits;
                        bRet = true;
                    }
                    //
                    // if we found the units, then read them and we're done.
                    if (bRet == true && units != null)
                    {
                        // All four values come from the same units object, so they always describe
                        // one location.
                        nUnitsWavelen = units.mnWlUnitsDef;
                        nUnitsSlitWidth = units.mnSlUnitsDef;
                        nUnitsTime = units.mnTimeUnitsDef;
                        nUnitsTemp = units.mnTempUnitsDef;
                        return;
                    }
                }
            }
            catch (Exception vException)
            {
                String sMsg = String.Format("An error occurred during GetSysConfigsSysPropUnits(ConfigIndex[{0}]){1}Error: {2}", nConfigIndex, System.Environment.NewLine, vException.Message);
                Trace.WriteLine(sMsg);
            }
        }

        /// <summary>
        /// Updates the four default unit codes for the global properties (-1) or for any
        /// configuration (0 to Count-1). Only the codes that differ are written, and one save
        /// request covers all changes.
        /// </summary>
        public void SetSysConfigsGlobalSysPropUnits(int nConfigIndex, int nUnitsWavelen, int nUnitsSlitWidth, int nUnitsTime, int nUnitsTemp, out bool bRet)
        {
            bRet = false;

            // Do this stuff to ensure that the file is not being saved during reading attempt
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                // Indices outside -1 to Count-1 leave bRet false and change nothing.
                if (nConfigIndex >= -1)
                {
                    PropertiesUnits units = null;
                    if (nConfigIndex == -1)
                    {
                        units = mAlratoConfigs.mJySystemConfigurations.mJyGlobalSystemProperties.mPropertiesUnits;
                        // bRet becomes true once the location is found, so a found location whose
                        // units object is null reports true with nothing written.
                        bRet = true;
                    }
                    else if (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count)
                    {
                        Configuration cfg = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex];
                        units = cfg.mConfigSysProp.mPropertiesUnits;
                        bRet = true;
                    }
                    //
                    // if we found the units, then update the ones that differ.
                    if (bRet == true && units != null)
                    {
                        // Collects changes across all four unit codes so that
                        // SetConfigSaveRequired is called at most once.
                        bool boModified = false;
                        if (units.mnWlUnitsDef != nUnitsWavelen)
                        {
                            boModified = true;
                            // Each unit code is compared and replaced on its own; for example,
                            // changing only the time unit leaves the other three as stored.
                            units.mnWlUnitsDef = nUnitsWavelen;
                        }
                        if (units.mnSlUnitsDef != nUnitsSlitWidth)
                        {
                            boModified = true;
                            units.mnSlUnitsDef = nUnitsSlitWidth;
                        }
                        if (units.mnTimeUnitsDef != nUnitsTime)
                        {
                            boModified = true;
                            units.mnTimeUnitsDef = nUnitsTime;
                        }
                        if (units.mnTempUnitsDef != nUnitsTemp)
                        {
                            boModified = true;
                            units.mnTempUnitsDef = nUnitsTemp;
                        }

                        // No save request when all four codes already matched.
                        if (boModified == true)
                        {
                            mAlratoConfigs.SetConfigSaveRequired(true);
                        }
                    }
                }
            }
            catch (Exception vException)
            {
                String sMsg = String.Format("An error occurred during SetSysConfigsGlobalSysPropUnits(ConfigIndex[{0}]){1}Error: {2}", nConfigIndex, System.Environment.NewLine, vException.Message);
                Trace.WriteLine(sMsg);
            }

            // Release the mutex
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns the template version, type and accumulation depth of one entry in the
        /// Configurations list. There is no global branch: -1 or any negative index makes the list
        /// indexer throw, which is caught and ends with the failure values.
        /// </summary>
        public void GetSysConfigsConfigTemplateInfo(int nConfigIndex, out int nVersion, out int nType, out int nAccDepth, out bool bRet)
        {
            try
            {
                // Only the upper bound is checked here; lower-bound failures surface as the
                // exception handled below.
                if (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count)
                {
                    Configuration   cfg = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex];

                    nVersion = cfg.mnTemplateVersion;
                    nType    = cfg.mnJYTemplateType;
                    nAccDepth = cfg.mnTemplateAccDepth;
                    bRet     = true;
                    // Returning here keeps the failure assignments after the catch from
                    // overwriting the values just read.
                    return;
                }
            }
            catch (Exception vException)
            {
                String sMsg = String.Format("An error occurred during GetSysConfigsConfigTemplateInfo({0}){1}Error: {2}", nConfigIndex, System.Environment.NewLine, vException.Message);
                Trace.WriteLine(sMsg);
            }

            // Reached on an out-of-range index or after a caught exception; all outputs become 0
            // and bRet false.
            bRet = false;
            nVersion = 0;
            nType = 0;
            nAccDepth = 0;
        }
        
        /// <summary>
        /// Writes the template version, type and accumulation depth of one configuration, raising
        /// the save flag only when one of them changes.
        /// </summary>
        public void SetSysConfigsConfigTemplateInfo(int nConfigIndex, int nVersion, int nType, int nAccDepth, out bool bRet)
        {
            bRet     = false;

            // Do this stuff to ensure that the file is not being saved during reading attempt
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                        
                // As in the getter, only the upper bound is tested; a negative index throws inside
                // the try and is logged with bRet left false.
                if (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count)
                {
                    // Set by any of the three comparisons below so that one save request covers
                    // all of them.
                    bool        boModified = false;

                    Configuration cfg = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex];
                    // Each template field is compared and replaced separately.
                    if (cfg.mnTemplateVersion != nVersion)
                    {
                        boModified = true;
                        cfg.mnTemplateVersion = nVersion;
                    }
                    if (cfg.mnJYTemplateType != nType)
                    {
                        boModified = true;
                        cfg.mnJYTemplateType = nType;
                    }
                    if (cfg.mnTemplateAccDepth != nAccDepth)
                    {
                        boModified = true;
                        cfg.mnTemplateAccDepth = nAccDepth;
                    }
                    bRet     = true;

                    if (boModified == true)
                    {
                        // Marks the configuration file for saving after template values changed.
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }

                    // bRet ends true for any index that reached this block, whether or not a value
                    // changed.
                    bRet     = true;
                }
            }
            catch (Exception vException)
            {
                String sMsg = String.Format("An error occurred during SetSysConfigsConfigTemplateInfo({0}){1}Error: {2}", nConfigIndex, System.Environment.NewLine, vException.Message);
                Trace.WriteLine(sMsg);
            }

            // Release the mutex
            mAlratoConfigs.WriteConfigMutexRelease();
        }


    }
}
