/*
 * Exposes the configuration manager to VBScript clients through COM-friendly signatures and
 * manages the XML configuration file behind it. The mono device getters and setters forward each
 * call to an overload that reports success through an out flag. Where a string comes back, they
 * turn it into an object so it reaches the script as a VARIANT. The file methods build the default
 * path, read or create the file, save it when a change flag is set, save under a new name, or swap
 * in another file after backing up the current one. These file methods share mAlratoConfigs and
 * the msConfigurationPath and msConfigurationFile fields set by the parameterless load. The
 * enumeration pairs set the token to -1 in GetFirst and pass the caller's token unchanged in
 * GetNext, so a script calls GetFirst once and then feeds each returned token into GetNext.
 */
using System;
using System.Collections.Generic;

using System.IO;
using System.Diagnostics;

using System.Reflection;


using System.Xml.Serialization;

using System.Windows.Forms;

namespace SolroNex
{
	 /// <summary>
	 /// Writing this in C# prevents the need for using TCE ALRATOConfigurations class between COM DLL C++ level class and 
	 /// client application VBScript. Marshaling from C++ -> VBScript directly has less overhead, say from 
	 /// C++ -> C# -> VBScript.
     /// 
     /// Using XML file creation using ALRATOConfigurations class so that the C++ and C# use the same class for "compatibility".
	 /// </summary>
    public sealed partial class ConfigManager   : ISolroNex
    {
        #region Exposed only to VBScript

        // Mono
        public bool GetMonoDeviceGratingDensity(int nTokenMono, int nTokenGrating, out object oDensity)
        {
            // Getters of this shape read into a local string because an out object argument cannot
            // be passed where the overload expects an out string. The string is then assigned to
            // the object out parameter, and the returned bool is whatever the overload stored in
            // bRet.
            bool bRet = false;
            string oDensityString;
            GetMonoDeviceGratingDensity(nTokenMono, nTokenGrating, out oDensityString, out bRet);
            oDensity = oDensityString;
            return bRet;
        }
        public bool SetMonoDeviceGratingDensity(int nTokenMono, int nTokenGrating, object oDensity)
        {
            // Setters hand the object argument on exactly as it arrived from the script, so any
            // conversion of the VARIANT into a value happens in the overload. The result is again
            // the overload's bRet.
            bool bRet = false;
            SetMonoDeviceGratingDensity(nTokenMono, nTokenGrating, oDensity, out bRet);
            return bRet;
        }
        public bool GetMonoDeviceGratingDescription(int nTokenMono, int nTokenGrating, out object oDescription)
        {
            bool bRet = false;
            string oDescriptionString;
            GetMonoDeviceGratingDescription(nTokenMono, nTokenGrating, out oDescriptionString, out bRet);
            oDescription = oDescriptionString;
            return bRet;
        }
        public bool SetMonoDeviceGratingDescription(int nTokenMono, int nTokenGrating, object oDescription)
        {
            bool bRet = false;
            SetMonoDeviceGratingDescription(nTokenMono, nTokenGrating, oDescription, out bRet);
            return bRet;
        }
        public bool GetMonoDeviceGratingSoftwareStepOffset(int nTokenMono, int nTokenGrating, out object oSoftwareStepOffset)
        {
            bool bRet = false;
            string oSoftwareStepOffsetString;
            // The step offset comes back as a string and reaches the script as a string VARIANT,
            // so the script receives text rather than a number for this value.
            GetMonoDeviceGratingSoftwareStepOffset(nTokenMono, nTokenGrating, out oSoftwareStepOffsetString, out bRet);
            oSoftwareStepOffset = oSoftwareStepOffsetString;
            return bRet;
        }
        public bool SetMonoDeviceGratingSoftwareStepOffset(int nTokenMono, int nTokenGrating, object oSoftwareStepOffset)
        {
            bool bRet = false;
            SetMonoDeviceGratingSoftwareStepOffset(nTokenMono, nTokenGrating, oSoftwareStepOffset, out bRet);
            return bRet;
        }
        public bool DeleteMonoDeviceGratingById(int nTokenMono, int nTokenGrating)
        {
            bool bRet = false;
            // This call takes the same mono and grating token pair as the grating getters and
            // setters, and only success or failure comes back.
            DeleteMonoDeviceGratingById(nTokenMono, nTokenGrating, out bRet);
            return bRet;
        }
        public bool GetMonoDeviceSlitsTotalNumber(int nTokenMono, out int nDevMonoSlitsTotalNumber)
        {
            bool bRet = false;
            // Counts are plain int out parameters that marshal directly, so unlike the
            // string-valued getters no local conversion step is needed.
            GetMonoDeviceSlitsTotalNumber(nTokenMono, out nDevMonoSlitsTotalNumber, out bRet);
            return bRet;
        }
        public bool SetMonoDeviceSlitsTotalNumber(int nTokenMono, int nDevMonoSlitsTotalNumber)
        {
            bool bRet = false;
            SetMonoDeviceSlitsTotalNumber(nTokenMono, nDevMonoSlitsTotalNumber, out bRet);
            return bRet;
        }
        public bool GetMonoDeviceSlitInfo(int nTokenMono, int nTokenSlit, out object oLocation, out bool bInstalled, out int nType)
        {
            bool bRet = false;
            string oLocationString;
            // The slit getter mixes both styles: the location is a string passed out as an object,
            // while the installed flag and type go straight through as bool and int outs.
            GetMonoDeviceSlitInfo(nTokenMono, nTokenSlit, out oLocationString, out bInstalled, out nType, out bRet);
            oLocation = oLocationString;
            return bRet;
        }
        public bool SetMonoDeviceSlitInfo(int nTokenMono, int nTokenSlit, object oLocation, bool bInstalled, int nType)
        {
            bool bRet = false;
            // On the way in the location stays an object, as in the other setters, and the flag
            // and type are forwarded unchanged.
            SetMonoDeviceSlitInfo(nTokenMono, nTokenSlit, oLocation, bInstalled, nType, out bRet);
            return bRet;
        }
        public bool GetMonoDeviceMirrorsTotalNumber(int nTokenMono, out int nDevMonoMirrorsTotalNumber)
        {
            bool bRet = false;
            GetMonoDeviceMirrorsTotalNumber(nTokenMono, out nDevMonoMirrorsTotalNumber, out bRet);
            return bRet;
        }
        public bool SetMonoDeviceMirrorsTotalNumber(int nTokenMono, int nDevMonoMirrorsTotalNumber)
        {
            bool bRet = false;
            SetMonoDeviceMirrorsTotalNumber(nTokenMono, nDevMonoMirrorsTotalNumber, out bRet);
            return bRet;
        }
        public bool GetMonoDeviceMirrorsInfoEntrance(int nTokenMono, out bool bInstalled, out int nType, out int nDefaultLoc)
        {
            bool bRet = false;
            // The entrance and exit mirror calls have identical shapes and differ only in the
            // overload they reach, so a change to one signature normally goes with the matching
            // change in the other.
            GetMonoDeviceMirrorsInfoEntrance(nTokenMono, out bInstalled, out nType, out nDefaultLoc, out bRet);
            return bRet;
        }
        public bool SetMonoDeviceMirrorsInfoEntrance(int nTokenMono, bool bInstalled, int nType, int nDefaultLoc)
        {
            bool bRet = false;
            SetMonoDeviceMirrorsInfoEntrance(nTokenMono, bInstalled, nType, nDefaultLoc, out bRet);
            return bRet;
        }
        public bool GetMonoDeviceMirrorsInfoExit(int nTokenMono, out bool bInstalled, out int nType, out int nDefaultLoc)
        {
            bool bRet = false;
            GetMonoDeviceMirrorsInfoExit(nTokenMono, out bInstalled, out nType, out nDefaultLoc, out bRet);
            return bRet;
        }
        public bool SetMonoDeviceMirrorsInfoExit(int nTokenMono, bool bInstalled, int nType, int nDefaultLoc)
        {
            bool bRet = false;
            SetMonoDeviceMirrorsInfoExit(nTokenMono, bInstalled, nType, nDefaultLoc, out bRet);
            return bRet;
        }
        public bool GetMonoDeviceShuttersTotalNumber(int nTokenMono, out int nDevMonoShuttersTotalNumber)
        {
            bool bRet = false;
            // The shutter count and the per-shutter installed flag use the same int and bool out
            // passing as the slit and mirror calls.
            GetMonoDeviceShuttersTotalNumber(nTokenMono, out nDevMonoShuttersTotalNumber, out bRet);
            return bRet;
        }
        public bool SetMonoDeviceShuttersTotalNumber(int nTokenMono, int nDevMonoShuttersTotalNumber)
        {
            bool bRet = false;
            SetMonoDeviceShuttersTotalNumber(nTokenMono, nDevMonoShuttersTotalNumber, out bRet);
            return bRet;
        }
        public bool GetMonoDeviceShutterInstalled(int nTokenMono, int nTokenShutter, out bool bInstalled)
        {
            bool bRet = false;
            GetMonoDeviceShutterInstalled(nTokenMono, nTokenShutter, out bInstalled, out bRet);
            return bRet;
        }
        public bool SetMonoDeviceShutterInstalled(int nTokenMono, int nTokenShutter, bool bInstalled)
        {
            bool bRet = false;
            SetMonoDeviceShutterInstalled(nTokenMono, nTokenShutter, bInstalled, out bRet);
            return bRet;
        }
        public bool GetMonoDeviceExitPortDetectorUniqueIdAxial(int nTokenMono, out object oUniqueId)
        {
            bool bRet = false;
            string oUniqueIdString;
            // The four exit-port unique-id getters, axial, lateral, axial intermediate and lateral
            // intermediate, share one pattern and differ only in which overload they call.
            GetMonoDeviceExitPortDetectorUniqueIdAxial(nTokenMono, out oUniqueIdString, out bRet);
            oUniqueId = oUniqueIdString;
            return bRet;
        }
        public bool SetMonoDeviceExitPortDetectorUniqueIdAxial(int nTokenMono, object oUniqueId)
        {
            bool bRet = false;
            SetMonoDeviceExitPortDetectorUniqueIdAxial(nTokenMono, oUniqueId, out bRet);
            return bRet;
        }
        public bool GetMonoDeviceExitPortDetectorUniqueIdLateral(int nTokenMono, out object oUniqueId)
        {
            bool bRet = false;
            string oUniqueIdString;
            GetMonoDeviceExitPortDetectorUniqueIdLateral(nTokenMono, out oUniqueIdString, out bRet);
            oUniqueId = oUniqueIdString;
            return bRet;
        }
        public bool SetMonoDeviceExitPortDetectorUniqueIdLateral(int nTokenMono, object oUniqueId)
        {
            bool bRet = false;
            SetMonoDeviceExitPortDetectorUniqueIdLateral(nTokenMono, oUniqueId, out bRet);
            return bRet;
        }
        public bool GetMonoDeviceExitPortDetectorUniqueIdAxialIntermediate(int nTokenMono, out object oUniqueId)
        {
            bool bRet = false;
            string oUniqueIdString;
            GetMonoDeviceExitPortDetectorUniqueIdAxialIntermediate(nTokenMono, out oUniqueIdString, out bRet);
            oUniqueId = oUniqueIdString;
            return bRet;
        }
        public bool SetMonoDeviceExitPortDetectorUniqueIdAxialIntermediate(int nTokenMono, object oUniqueId)
        {
            bool bRet = false;
            SetMonoDeviceExitPortDetectorUniqueIdAxialIntermediate(nTokenMono, oUniqueId, out bRet);
            return bRet;
        }
        public bool GetMonoDeviceExitPortDetectorUniqueIdLateralIntermediate(int nTokenMono, out object oUniqueId)
        {
            bool bRet = false;
            string oUniqueIdString;
            GetMonoDeviceExitPortDetectorUniqueIdLateralIntermediate(nTokenMono, out oUniqueIdString, out bRet);
            oUniqueId = oUniqueIdString;
            return bRet;
        }
        public bool SetMonoDeviceExitPortDetectorUniqueIdLateralIntermediate(int nTokenMono, object oUniqueId)
        {
            bool bRet = false;
            SetMonoDeviceExitPortDetectorUniqueIdLateralIntermediate(nTokenMono, oUniqueId, out bRet);
            return bRet;
        }
        public bool GetMonoDeviceDoubleMonoUniqueIdChild(int nTokenMono, out object oUniqueId)
        {
            bool bRet = false;
            string oUniqueIdString;
            // The double mono child and parent ids follow the same string-to-object pattern as the
            // exit-port ids, each pair with its matching setter.
            GetMonoDeviceDoubleMonoUniqueIdChild(nTokenMono, out oUniqueIdString, out bRet);
            oUniqueId = oUniqueIdString;
            return bRet;
        }
        public bool SetMonoDeviceDoubleMonoUniqueIdChild(int nTokenMono, object oUniqueId)
        {
            bool bRet = false;
            SetMonoDeviceDoubleMonoUniqueIdChild(nTokenMono, oUniqueId, out bRet);
            return bRet;
        }
        public bool GetMonoDeviceDoubleMonoUniqueIdParent(int nTokenMono, out object oUniqueId)
        {
            bool bRet = false;
            string oUniqueIdString;
            GetMonoDeviceDoubleMonoUniqueIdParent(nTokenMono, out oUniqueIdString, out bRet);
            oUniqueId = oUniqueIdString;
            return bRet;
        }
        public bool SetMonoDeviceDoubleMonoUniqueIdParent(int nTokenMono, object oUniqueId)
        {
            bool bRet = false;
            SetMonoDeviceDoubleMonoUniqueIdParent(nTokenMono, oUniqueId, out bRet);
            return bRet;
        }
        public bool GetMonoDeviceStateLastValue(int nTokenMono, out double dLastValue)
        {
            bool bRet = false;
            // The last state value is a double, which marshals as a numeric VARIANT, so it is
            // passed straight through without a local copy.
            GetMonoDeviceStateLastValue(nTokenMono, out dLastValue, out bRet);
            return bRet;
        }
        public bool SetMonoDeviceStateLastValue(int nTokenMono, double dLastValue)
        {
            bool bRet = false;
            SetMonoDeviceStateLastValue(nTokenMono, dLastValue, out bRet);
            return bRet;
        }

        /// <summary>
        /// Builds the default configuration folder and file name, seeds the default data and
        /// experiment folders, then hands the full path to the string overload. Exceptions from
        /// path building and from that overload outside its own read handling land in the catch
        /// here and are shown in a message box. The method returns nothing, so callers have no
        /// result to test.
        /// </summary>
        public void ConfigFileLoad()
        {
            try
            {
                //
                //  C++ class constructor handles the registry read of synergy install directory.
                //  Not much overhead here to call a second time.
                //
                mAlratoConfigs.VerifySynerJYRootDirFromRegistry();

                // The file name is kept in a field because the VARIANT save overload falls back to
                // it when the script passes an empty name.
                msConfigurationFile = "ConfigManager.xml";

                OperatingSystem OSInfo = System.Environment.OSVersion;
                // The default data and experiment directories are set here on every load, but the
                // deserialize in the overload below replaces mAlratoConfigs, so these values survive
                // only when no file exists yet and one is created from them.
                string sDataDir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonDocuments);
                sDataDir += "\\Telrelio Belroren\\Data";

                // The data and experiment defaults receive the same path: the common documents
                // folder with a fixed subfolder appended. string.Copy gives each field its own
                // string instance.
                mAlratoConfigs.mJySystemConfigurations.mJyGlobalSystemProperties.mPropertiesData.msDefaultDataDir = string.Copy(sDataDir);
                mAlratoConfigs.mJySystemConfigurations.mJyGlobalSystemProperties.mPropertiesExper.msDefaultExpDir = string.Copy(sDataDir);

                // If ALLUSERSPROFILE is unset, GetEnvironmentVariable returns null, and the
                // concatenations below treat null as empty. The resulting path then starts with a
                // backslash instead of a drive.
                msConfigurationPath = System.Environment.GetEnvironmentVariable("ALLUSERSPROFILE");
                // A major version below 6 selects the older all-users layout: version 5 gives the
                // profile folder plus Application Data, while 6 and above append the fixed
                // subfolder to the profile folder directly.
                if (OSInfo.Version.Major < 6)
                {
                    msConfigurationPath += "\\Application Data";
                }

                msConfigurationPath += "\\MELLANO\\ConfigManager\\";

                // This guarantees a trailing backslash, so the file name can be joined by plain
                // concatenation on the next line.
                if (!msConfigurationPath.EndsWith("\\"))
                {
                    msConfigurationPath += "\\";
                }

                string strConfigFile = msConfigurationPath + msConfigurationFile;

                // The overload takes the write mutex, creates the folder if needed, and either
                // reads the file or writes a new one.
                ConfigFileLoad(strConfigFile);
            }
            catch (Exception exInfo)
            {
                // This message carries only the exception text. The message that names the file
                // belongs to the overload and covers read failures.
                string strError = String.Format("An error occurred while loading Configuration File: {0}Error: {1}",
                    System.Environment.NewLine,
                    exInfo.Message
                    );

                string sCaption = "Configuration File Load Error";
                System.Windows.Forms.MessageBox.Show(strError,
                            sCaption,
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error
                            );
            }
        }

        /// <summary>
        /// Loads or creates the file at sConfigFile under the configuration write mutex, then marks
        /// the configuration loaded, records the path and rebuilds the component lists. The finally
        /// releases the mutex even when folder creation or list building throws. Those exceptions
        /// then propagate to the caller, while read failures are handled inside.
        /// </summary>
        public void ConfigFileLoad(string sConfigFile)
        {
            bool bExists = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {

            string configFileFolder = System.IO.Path.GetDirectoryName(sConfigFile);
            // The folder is created first so that a missing file can be written in the else
            // branch. CreateDirectory also creates any missing parent folders along the path.
            bExists = System.IO.Directory.Exists(configFileFolder);

            if (!bExists)
            {
                System.IO.Directory.CreateDirectory(configFileFolder);
            }
            if (System.IO.File.Exists(sConfigFile))
            {
                // The file is read before the mutex is released, so a failed deserialize leaves
                // the previous mAlratoConfigs in place and still marks it loaded below; the error is
                // only shown in a message box, never rethrown.
                try
                {
                    //  Already loads the same version as C++, no need to convert to C++ since we are using the Alrato TCE structs, TCE marshalling
                    //  handles the rest.
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(ALRATOConfigurations));
                    // OpenRead opens the file read-only, and the using block closes it before the
                    // mutex is released.
                    using (Stream stream = File.OpenRead(sConfigFile))
                    {
                        // The result replaces the whole mAlratoConfigs instance, so anything set
                        // on the old one before this call, such as the default folders, is
                        // replaced by what the file holds.
                        mAlratoConfigs = (ALRATOConfigurations)xmlSerializer.Deserialize(stream);
                    }
                }
                catch (Exception ex)
                {
                    // {0} appears twice, so line breaks surround the quoted file name in the
                    // message.
                    string sError = string.Format("An error occurred while loading Configuration File: {0}File: \"{1}\"{0}Error: {2}",
                                                System.Environment.NewLine,
                                                sConfigFile,
                                                ex.Message
                                                );
                    string sCaption = "Configuration File Load Error";

                    System.Windows.Forms.MessageBox.Show(sError, 
                                sCaption,
                                System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Error
                                );
                }
            }
            else
            {
                // A missing file is written from the current in-memory state, which after the
                // parameterless load includes the default folders. The first run therefore
                // produces a file instead of failing.
                string sTrace = string.Format("Could not find Configuration file. Creating a new blank file: {0}{0}{1}",System.Environment.NewLine,sConfigFile);
                System.Diagnostics.Trace.WriteLine(sTrace);
                ConfigFileSave(sConfigFile);
            }
            // These steps run after both branches. Recording the path here is what later lets the
            // parameterless save, ConfigFileLoadFrom and ConfigFileClearAllConfigs find the active
            // file.
            mAlratoConfigs.SetConfigFileLoaded(true);
            mAlratoConfigs.msConfigurationPathFile = string.Copy(sConfigFile);

            //  Rebuilds the vector list if the user opens a config file manually.
            mAlratoConfigs.BuildComponentLists();

            }
            finally
            {
                mAlratoConfigs.WriteConfigMutexRelease();
            }
        }

        /// <summary>
        /// Writes mAlratoConfigs to sConfigFile as XML under the write mutex and returns true only
        /// when serialization completes. Every exception in the try is caught, shown in a message
        /// box and turned into false.
        /// </summary>
        public bool ConfigFileSave(string sConfigFile)
        {
            bool bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                // The assembly version is stamped into the data on each save, so the file records
                // which build wrote it. Version.ToString gives the dotted form, such as 1.0.0.0.
                string sVersion = assembly.GetName().Version.ToString();
                mAlratoConfigs.msAlratoConfigManagerVersion = string.Copy(sVersion);

                XmlSerializer xmlSerializer = new XmlSerializer(typeof(ALRATOConfigurations));

                // File.Create makes a new file or truncates an existing one before the serializer
                // writes into it.
                using (Stream stream = File.Create(sConfigFile))
                {
                    xmlSerializer.Serialize(stream, mAlratoConfigs);
                }
                bRet = true;
            }
            catch (Exception ex)
            {
                string sError = string.Format("An error occurred while saving Configuration File: {0}{1}{0}{0}Error: {2}",
                                            System.Environment.NewLine,
                                            sConfigFile,
                                            ex.Message
                                            );
                string sCaption = "Configuration File Save Error";

                System.Windows.Forms.MessageBox.Show(sError, 
                            sCaption,
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error
                            );
                bRet = false;
            }
            // The release follows the catch instead of sitting in a finally. It is reached on
            // success and after any exception the catch handles.
            mAlratoConfigs.WriteConfigMutexRelease();
            return bRet;
        }
        /// <summary>
        /// Saves to the path recorded by the last load, but only when the save-required flag is
        /// set. With the flag clear, it returns true without writing. With no recorded path, it
        /// throws into its own catch, shows a message and returns false.
        /// </summary>
        public bool ConfigFileSave()
        {
            // Only saves if the flag has changed
            bool bRet = false;
            try
            {
                // A null or empty recorded path means no load has stored a file path on the
                // current configuration object.
                if (mAlratoConfigs.msConfigurationPathFile != null &&
                    mAlratoConfigs.msConfigurationPathFile.CompareTo("") != 0 )
                {
                    bool bConfigSaveRequired = mAlratoConfigs.GetConfigSaveRequired();
                    if (bConfigSaveRequired)
                    {
                        // The flag is cleared and true returned only when the write succeeds;
                        // a failed write is already reported by the save itself.
                        if (!ConfigFileSave(mAlratoConfigs.msConfigurationPathFile))
                        {
                            // Returning here leaves the save-required flag set, so the next call
                            // to this method tries the write again.
                            return false;
                        }

                        // Expectation is that only the one with actual changes causes the save, all others
                        // just witness this flag changes, and return w/o saving.
                        mAlratoConfigs.SetConfigSaveRequired(false);
                    }
                    // True covers both a completed write and the case where nothing needed saving.
                    bRet = true;
                }
                else
                {
                    // Throwing here routes the empty-path case through the same message box as the
                    // other failures.
                    throw new Exception("Empty or Invalid Configuration File Name and Path");
                }
            }
            catch (Exception ex)
            {
                string sError = string.Format("An error occurred while saving Configuration File: \"{0}\"{1}{1}Error: ",mAlratoConfigs.msConfigurationPathFile,System.Environment.NewLine);
                string sCaption = "Configuration File Save Error";
                sError += ex.Message;

                System.Windows.Forms.MessageBox.Show(sError, 
                            sCaption,
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error);
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Saves to a folder and file name given as script VARIANTs. Either part that is null or
        /// empty is replaced by the stored default folder or file name from the parameterless load.
        /// </summary>
        public bool ConfigFileSave(object oPath, object oFileName)
        {
            // C++, C# Configuration Manager Classes, with client WSHScript
            // Object == VARIANT, since parameterized triggers a Variant type
            bool bRet = false;

            // These casts run before the try, so an argument that is not a string throws
            // InvalidCastException to the caller instead of reaching the message box. A null
            // object casts to a null string and takes the default branch.
            string sPath = (string)oPath;
            string sFileName = (string)oFileName;

            try
            {
                if (sPath == null || sPath.CompareTo("") == 0)
                {
                    sPath = msConfigurationPath;
                }
                else
                {
                    // Example: path C:\Cfg with an empty name becomes C:\Cfg\ joined with the
                    // stored default name, giving C:\Cfg\ConfigManager.xml after a parameterless
                    // load.
                    if (!sPath.EndsWith("\\"))
                        sPath += "\\";
                }

                if (sFileName == null || sFileName.CompareTo("") == 0)
                {
                    sFileName = msConfigurationFile;
                }
                // The string overload's bool is not consulted. A failed write is reported by that
                // overload's own message box, and bRet still becomes true because the call
                // returned without throwing.
                ConfigFileSave(sPath + sFileName);
                bRet = true;
            }
            catch (Exception ex)
            {
                string sError = string.Format("An error occurred while saving Configuration File: {0}{1}{2}{2}Error: ",sPath,sFileName,System.Environment.NewLine);
                string sCaption = "Configuration File Save Error";
                sError += ex.Message;

                System.Windows.Forms.MessageBox.Show(sError, 
                            sCaption,
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error);
                bRet = false;
            }

            return bRet;
        }
        /// <summary>
        /// Saves under a caller-chosen path with a forced .xml extension. The result is split into
        /// folder and name and passed to the VARIANT overload.
        /// </summary>
        public bool ConfigFileSaveAs(object oPathName)
        {
            bool bRet = false;
            string sPathName = "";

            try
            {
                sPathName = (string)oPathName;
                FileInfo fileInfo = new FileInfo(sPathName);
                if (fileInfo.Extension.CompareTo(".xml") != 0)
                {
                    int nIndex = sPathName.LastIndexOf('.');
                    // An index of -1 (no dot) or 0 leaves the string as it is, so .xml is appended
                    // to the whole path; for example, C:\Cfg\b becomes C:\Cfg\b.xml.
                    if (nIndex > 0)
                    {
                        sPathName = sPathName.Remove(nIndex, sPathName.Length - nIndex);
                    }
                    sPathName += ".xml";
                    // FileInfo is rebuilt so that DirectoryName and Name reflect the renamed path.
                    fileInfo = new FileInfo(sPathName);
                }

                // Casting to object selects the VARIANT overload, which adds the trailing
                // backslash to the folder before joining the name.
                ConfigFileSave((object)fileInfo.DirectoryName, (object)fileInfo.Name);
                bRet = true;
            }
            catch (Exception ex)
            {
                string sError = string.Format("An error occurred during ConfigFileSaveAs(), File: {0}{1}{1}Error: ",sPathName,System.Environment.NewLine);
                string sCaption = "Configuration File Save As Error";
                sError += ex.Message;

                System.Windows.Forms.MessageBox.Show(sError, 
                            sCaption,
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error);
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// Replaces the active configuration file with a copy of another .xml file. After checking
        /// the selection, it backs up the current file under a numbered name in the same folder,
        /// copies the selection over the current path and reloads it. msConfigurationPathFile
        /// therefore keeps pointing at the same location.
        /// </summary>
        public bool ConfigFileLoadFrom(object oPathName)
        {
            bool bRet = false;
            string sPathName = "";

            try
            {
                sPathName = (string)oPathName;
                FileInfo selectedFileInfo = new FileInfo(sPathName);
                // Only a lower-case .xml extension passes; anything else is rejected with a
                // message before any file is touched.
                if (selectedFileInfo.Extension.CompareTo(".xml") != 0)
                {
                    string sError = string.Format("The selected file is an invalid file type for configuration loading:{0}{1}",System.Environment.NewLine,sPathName);
                    System.Windows.Forms.MessageBox.Show(sError, 
                                                        "Invalid File Type",
                                                        System.Windows.Forms.MessageBoxButtons.OK,
                                                        System.Windows.Forms.MessageBoxIcon.Error);
                    bRet = false;
                    return bRet;
                }
                // Existence is checked before the backup, so a missing selection leaves the
                // current file and the folder unchanged.
                if (!File.Exists(sPathName))
                {
                    string sError = string.Format("The selected file does not exist:{0}{1}",System.Environment.NewLine,sPathName);
                    System.Windows.Forms.MessageBox.Show(sError, 
                                                        "File Does Not Exist",
                                                        System.Windows.Forms.MessageBoxButtons.OK,
                                                        System.Windows.Forms.MessageBoxIcon.Error);
                    bRet = false;
                    return bRet;
                }
                int nFileIndex = 1;
                FileInfo fileInfoCurrent = new FileInfo(mAlratoConfigs.msConfigurationPathFile);
                // The base name drops the extension; for example, ConfigManager.xml gives
                // ConfigManager.
                string sBaseName = fileInfoCurrent.Name.Replace(fileInfoCurrent.Extension, "");
                string sCreateFile;
                bool bExists;
                // The loop probes ConfigManager01.xml, ConfigManager02.xml and so on in the
                // current folder until a name is free. D2 pads to at least two digits, so index
                // 100 gives a three-digit suffix instead of wrapping.
                do
                {
                    sCreateFile = string.Format("{0}\\{1}{2}",fileInfoCurrent.DirectoryName,string.Format("{0}{1:D2}",sBaseName,nFileIndex),fileInfoCurrent.Extension);
                    nFileIndex += 1;
                    bExists = File.Exists(sCreateFile);
                } while (bExists);

                // The current file is copied before it is overwritten, so the previous
                // configuration survives under the numbered name. If the current file does not
                // exist, this copy throws and the catch reports it before the selection is copied.
                fileInfoCurrent.CopyTo(sCreateFile, true);
                selectedFileInfo.CopyTo(mAlratoConfigs.msConfigurationPathFile, true);

                // Reloading from the recorded path reads the copied selection into mAlratoConfigs
                // and rebuilds the component lists.
                ConfigFileLoad(mAlratoConfigs.msConfigurationPathFile);

                bRet = true;
            }
            catch (Exception ex)
            {
                string sError = string.Format("An error occurred during ConfigFileLoadFrom(), File: {0}{1}{1}Error: ",sPathName,System.Environment.NewLine);
                string sCaption = "Configuration File Save As Error";
                sError += ex.Message;

                System.Windows.Forms.MessageBox.Show(sError, 
                            sCaption,
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error);
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Empties the components, the configuration list, the default configuration name and the
        /// current project name in memory. It then writes that state to the recorded path and
        /// reloads it.
        /// </summary>
        public bool ConfigFileClearAllConfigs()
        {
            bool bRet = false;
            try
            {

                //
                //  Clear out all present confginurations, save, and reload.
                //
                mAlratoConfigs.mJyComponents = new Components();
                mAlratoConfigs.mJySystemConfigurations.msDefaultConfig = "";
                mAlratoConfigs.mJySystemConfigurations.Configurations.Clear();

                mAlratoConfigs.mJySystemConfigurations.mJyGlobalSystemProperties.mPropertiesExper.msCurrentProjectName = "";
 
                ConfigFileSave(mAlratoConfigs.msConfigurationPathFile);

                // The reload reads a new instance back from the file just written and rebuilds the
                // component lists, replacing the object edited above.
                ConfigFileLoad(mAlratoConfigs.msConfigurationPathFile);
                bRet = true;

            }
            catch (Exception ex)
            {
                // Unlike the other file methods, a failure here goes only to trace output and the
                // false result, though the save and load called above still show their own message
                // boxes.
                string sError = string.Format("An error occurred during ConfigFileClearAllConfigs(){0}Error: {1}",System.Environment.NewLine,ex.Message);
                System.Diagnostics.Trace.WriteLine(sError);
                bRet = false;
            }

            return bRet;
        }

        public void IsDevicePresent(object oUniqueId, out bool bRet)
        {
            // The VARIANT lookups cast the object to string and forward to the string overload. A
            // non-string argument throws InvalidCastException, and a null object becomes a null
            // string.
            string sUniqueId = (string)oUniqueId;
            bRet = IsDevicePresent(sUniqueId);
        }
        public void GetDeviceIndexToken(object oUniqueId, ref int nToken)
        {
            // nToken is ref, so the value the script passes in reaches the string overload, and
            // whatever that overload writes comes back to the script.
            GetDeviceIndexToken((string)oUniqueId, ref nToken);
        }
        public void GetMonoDeviceIndexToken(object oUniqueId, ref int nToken)
        {
            GetMonoDeviceIndexToken((string)oUniqueId, ref nToken);
        }
        public void GetDetectorDeviceIndexToken(object oUniqueId, ref int nToken)
        {
            GetDetectorDeviceIndexToken((string)oUniqueId, ref nToken);
        }
        public void GetSCDDeviceIndexToken(object oUniqueId, ref int nToken)
        {
            GetSCDDeviceIndexToken((string)oUniqueId, ref nToken);
        }
        public void GetCCDDeviceIndexToken(object oUniqueId, ref int nToken)
        {
            GetCCDDeviceIndexToken((string)oUniqueId, ref nToken);
        }
        public void GetSCDeviceIndexToken(object oUniqueId, ref int nToken)
        {
            GetSCDeviceIndexToken((string)oUniqueId, ref nToken);
        }
        public void GetTCDeviceIndexToken(object oUniqueId, ref int nToken)
        {
            GetTCDeviceIndexToken((string)oUniqueId, ref nToken);
        }
        public void GetFilterWheelDeviceIndexToken(object oUniqueId, ref int nToken)
        {
            GetFilterWheelDeviceIndexToken((string)oUniqueId, ref nToken);
        }
        public void GetMicroscopeDeviceIndexToken(object oUniqueId, ref int nToken)
        {
            GetMicroscopeDeviceIndexToken((string)oUniqueId, ref nToken);
        }
        public void GetPolarizerDeviceIndexToken(object oUniqueId, ref int nToken)
        {
            GetPolarizerDeviceIndexToken((string)oUniqueId, ref nToken);
        }
        public void GetTitratorDeviceIndexToken(object oUniqueId, ref int nToken)
        {
            GetTitratorDeviceIndexToken((string)oUniqueId, ref nToken);
        }
        public void GetXYStageDeviceIndexToken(object oUniqueId, ref int nToken)
        {
            GetXYStageDeviceIndexToken((string)oUniqueId, ref nToken);
        }

        /// <summary>
        /// Forcing nToken to -1 is the only difference from GetNextDevice. Both call the same
        /// untyped GetDevice overload and convert its name and id strings to objects for the
        /// script.
        /// </summary>
        public void GetFirstDevice(ref int nToken, out object oName, out object oUniqueId)
        {
            nToken = -1;
            string sName = "";
            string sUniqueId = "";
            GetDevice(ref nToken, out sName, out sUniqueId);
            oName = sName;
            oUniqueId = sUniqueId;
        }
        /// <summary>
        /// The token is passed in as the caller left it, which is how successive calls carry on
        /// from the previous result.
        /// </summary>
        public void GetNextDevice(ref int nToken, out object oName, out object oUniqueId)
        {
            string sName = "";
            string sUniqueId = "";
            GetDevice(ref nToken, out sName, out sUniqueId);
            oName = sName;
            oUniqueId = sUniqueId;
        }

        /// <summary>
        /// Typed pairs pass a jyDeviceTypeCM value to the typed GetDevice overload and use the same
        /// -1 start as the untyped pair.
        /// </summary>
        public void GetFirstMono(ref int nToken, out object oName, out object oUniqueId)
        {
            nToken = -1;
            string sName = "";
            string sUniqueId = "";
            jyDeviceTypeCM eType = jyDeviceTypeCM.jyDevTypeMono;
            GetDevice(eType, ref nToken, out sName, out sUniqueId);
            oName = sName;
            oUniqueId = sUniqueId;
        }
        public void GetNextMono(ref int nToken, out object oName, out object oUniqueId)
        {
            string sName = "";
            string sUniqueId = "";
            jyDeviceTypeCM eType = jyDeviceTypeCM.jyDevTypeMono;
            GetDevice(eType, ref nToken, out sName, out sUniqueId);
            oName = sName;
            oUniqueId = sUniqueId;
        }

        /// <summary>
        /// Detectors go through a separate GetDetector call instead of a device type, so this pair
        /// passes no type argument.
        /// </summary>
        public void GetFirstDetector(ref int nToken, out object oName, out object oUniqueId)
        {
            nToken = -1;
            string sName = "";
            string sUniqueId = "";
            GetDetector(ref nToken, out sName, out sUniqueId);
            oName = sName;
            oUniqueId = sUniqueId;
        }
        public void GetNextDetector(ref int nToken, out object oName, out object oUniqueId)
        {
            string sName = "";
            string sUniqueId = "";
            GetDetector(ref nToken, out sName, out sUniqueId);
            oName = sName;
            oUniqueId = sUniqueId;
        }
        /// <summary>
        /// The CCD pair passes jyDevTypeMCD. Both CCD methods use the same value, so first and next
        /// calls ask for the same type.
        /// </summary>
        public void GetFirstCCD(ref int nToken, out object oName, out object oUniqueId)
        {
            nToken = -1;
            string sName = "";
            string sUniqueId = "";
            jyDeviceTypeCM eType = jyDeviceTypeCM.jyDevTypeMCD;
            GetDevice(eType, ref nToken, out sName, out sUniqueId);
            oName = sName;
            oUniqueId = sUniqueId;
        }
        public void GetNextCCD(ref int nToken, out object oName, out object oUniqueId)
        {
            string sName = "";
            string sUniqueId = "";
            jyDeviceTypeCM eType = jyDeviceTypeCM.jyDevTypeMCD;
            GetDevice(eType, ref nToken, out sName, out sUniqueId);
            oName = sName;
            oUniqueId = sUniqueId;
        }
        /// <summary>
        /// The SCD pair passes jyDevTypeSCD in both methods.
        /// </summary>
        public void GetFirstSCD(ref int nToken, out object oName, out object oUniqueId)
        {
            nToken = -1;
            string sName = "";
            string sUniqueId = "";
            jyDeviceTypeCM eType = jyDeviceTypeCM.jyDevTypeSCD;
            GetDevice(eType, ref nToken, out sName, out sUniqueId);
            oName = sName;
            oUniqueId = sUniqueId;
        }
        public void GetNextSCD(ref int nToken, out object oName, out object oUniqueId)
        {
            string sName = "";
            string sUniqueId = "";
            jyDeviceTypeCM eType = jyDeviceTypeCM.jyDevTypeSCD;
            GetDevice(eType, ref nToken, out sName, out sUniqueId);
            oName = sName;
            oUniqueId = sUniqueId;
        }

        /// <summary>
        /// Accessories use GetAccessory, which, like GetDetector, takes no device type.
        /// </summary>
        public void GetFirstAccessory(ref int nToken, out object oName, out object oUniqueId)
        {
            nToken = -1;
            string sName = "";
            string sUniqueId = "";
            GetAccessory(ref nToken, out sName, out sUniqueId);
            oName = sName;
            oUniqueId = sUniqueId;
        }
        public void GetNextAccessory(ref int nToken, out object oName, out object oUniqueId)
        {
            string sName = "";
            string sUniqueId = "";
            GetAccessory(ref nToken, out sName, out sUniqueId);
            oName = sName;
            oUniqueId = sUniqueId;
        }

        /// <summary>
        /// Filter wheels pass jyDevTypeFW; this is separate from the unique-id token lookup in
        /// GetFilterWheelDeviceIndexToken above.
        /// </summary>
        public void GetFirstFilterWheel(ref int nToken, out object oName, out object oUniqueId)
        {
            nToken = -1;
            string sName = "";
            string sUniqueId = "";
            jyDeviceTypeCM eType = jyDeviceTypeCM.jyDevTypeFW;
            GetDevice(eType, ref nToken, out sName, out sUniqueId);
            oName = sName;
            oUniqueId = sUniqueId;
        }
        public void GetNextFilterWheel(ref int nToken, out object oName, out object oUniqueId)
        {
            string sName = "";
            string sUniqueId = "";
            jyDeviceTypeCM eType = jyDeviceTypeCM.jyDevTypeFW;
            GetDevice(eType, ref nToken, out sName, out sUniqueId);
            oName = sName;
            oUniqueId = sUniqueId;
        }

        /// <summary>
        /// The laser pair passes jyDevTypeLaser and follows the same first and next pattern.
        /// </summary>
        public void GetFirstLaser(ref int nToken, out object oName, out object oUniqueId)
        {
            nToken = -1;
            string sName = "";
            string sUniqueId = "";
            jyDeviceTypeCM eType = jyDeviceTypeCM.jyDevTypeLaser;
            GetDevice(eType, ref nToken, out sName, out sUniqueId);
            oName = sName;
            oUniqueId = sUniqueId;
        }
        public void GetNextLaser(ref int nToken, out object oName, out object oUniqueId)
        {
            string sName = "";
            string sUniqueId = "";
            jyDeviceTypeCM eType = jyDeviceTypeCM.jyDevTypeLaser;
            GetDevice(eType, ref nToken, out sName, out sUniqueId);
            oName = sName;
            oUniqueId = sUniqueId;
        }

        public void GetFirstMicroscope(ref int nToken, out object oName, out object oUniqueId)
        {
            nToken = -1;
            string sName = "";
            string sUniqueId = "";
            jyDeviceTypeCM eType = jyDeviceTypeCM.jyDevTypeMicroscope;
            GetDevice(eType, ref nToken, out sName, out sUniqueId);
            oName = sName;
            oUniqueId = sUniqueId;
        }
        public void GetNextMicroscope(ref int nToken, out object oName, out object oUniqueId)
        {
            string sName = "";
            string sUniqueId = "";
            jyDeviceTypeCM eType = jyDeviceTypeCM.jyDevTypeMicroscope;
            GetDevice(eType, ref nToken, out sName, out sUniqueId);
            oName = sName;
            oUniqueId = sUniqueId;
        }

        public void GetFirstPolarizer(ref int nToken, out object oName, out object oUniqueId)
        {
            nToken = -1;
            string sName = "";
            string sUniqueId = "";
            jyDeviceTypeCM eType = jyDeviceTypeCM.jyDevTypePolarizer;
            GetDevice(eType, ref nToken, out sName, out sUniqueId);
            oName = sName;
            oUniqueId = sUniqueId;
        }
        public void GetNextPolarizer(ref int nToken, out object oName, out object oUniqueId)
        {
            string sName = "";
            string sUniqueId = "";
            jyDeviceTypeCM eType = jyDeviceTypeCM.jyDevTypePolarizer;
            GetDevice(eType, ref nToken, out sName, out sUniqueId);
            oName = sName;
            oUniqueId = sUniqueId;
        }

        /// <summary>
        /// Sample changers pass jyDevTypeSC, the same enumeration member name the other typed pairs
        /// draw from.
        /// </summary>
        public void GetFirstSampleChanger(ref int nToken, out object oName, out object oUniqueId)
        {
            nToken = -1;
            string sName = "";
            string sUniqueId = "";
            jyDeviceTypeCM eType = jyDeviceTypeCM.jyDevTypeSC;
            GetDevice(eType, ref nToken, out sName, out sUniqueId);
            oName = sName;
            oUniqueId = sUniqueId;
        }
        public void GetNextSampleChanger(ref int nToken, out object oName, out object oUniqueId)
        {
            string sName = "";
            string sUniqueId = "";
            jyDeviceTypeCM eType = jyDeviceTypeCM.jyDevTypeSC;
            GetDevice(eType, ref nToken, out sName, out sUniqueId);
            oName = sName;
            oUniqueId = sUniqueId;
        }

        /// <summary>
        /// Temperature controls pass jyDevTypeTempControl in both methods of the pair.
        /// </summary>
        public void GetFirstTemperatureControl(ref int nToken, out object oName, out object oUniqueId)
        {
            nToken = -1;
            string sName = "";
            string sUniqueId = "";
            jyDeviceTypeCM eType = jyDeviceTypeCM.jyDevTypeTempControl;
            GetDevice(eType, ref nToken, out sName, out sUniqueId);
            oName = sName;
            oUniqueId = sUniqueId;
        }
        public void GetNextTemperatureControl(ref int nToken, out object oName, out object oUniqueId)
        {
            string sName = "";
            string sUniqueId = "";
            jyDeviceTypeCM eType = jyDeviceTypeCM.jyDevTypeTempControl;
            GetDevice(eType, ref nToken, out sName, out sUniqueId);
            oName = sName;
            oUniqueId = sUniqueId;
        }

        public void GetFirstTitrator(ref int nToken, out object oName, out object oUniqueId)
        {
            nToken = -1;
            string sName = "";
            string sUniqueId = "";
            jyDeviceTypeCM eType = jyDeviceTypeCM.jyDevTypeTitrator;
            GetDevice(eType, ref nToken, out sName, out sUniqueId);
            oName = sName;
            oUniqueId = sUniqueId;
        }
        public void GetNextTitrator(ref int nToken, out object oName, out object oUniqueId)
        {
            string sName = "";
            string sUniqueId = "";
            jyDeviceTypeCM eType = jyDeviceTypeCM.jyDevTypeTitrator;
            GetDevice(eType, ref nToken, out sName, out sUniqueId);
            oName = sName;
            oUniqueId = sUniqueId;
        }

        /// <summary>
        /// XY stages pass jyDevTypeXY, kept identical in the first and next calls.
        /// </summary>
        public void GetFirstXYStage(ref int nToken, out object oName, out object oUniqueId)
        {
            nToken = -1;
            string sName = "";
            string sUniqueId = "";
            jyDeviceTypeCM eType = jyDeviceTypeCM.jyDevTypeXY;
            GetDevice(eType, ref nToken, out sName, out sUniqueId);
            oName = sName;
            oUniqueId = sUniqueId;
        }
        public void GetNextXYStage(ref int nToken, out object oName, out object oUniqueId)
        {
            string sName = "";
            string sUniqueId = "";
            jyDeviceTypeCM eType = jyDeviceTypeCM.jyDevTypeXY;
            GetDevice(eType, ref nToken, out sName, out sUniqueId);
            oName = sName;
            oUniqueId = sUniqueId;
        }

        /// <summary>
        /// Like the other typed GetFirst methods, this sets the token to -1 and passes
        /// jyDevTypeLightSource to GetDevice.
        /// </summary>
        public void GetFirstLightSource(ref int nToken, out object oName, out object oUniqueId)
        {
            nToken = -1;
            string sName = "";
            string sUniqueId = "";
            jyDeviceTypeCM eType = jyDeviceTypeCM.jyDevTypeLightSource;
            GetDevice(eType, ref nToken, out sName, out sUniqueId);
            oName = sName;
            oUniqueId = sUniqueId;
        }

        #endregion Methods exposed to VBScript
    }
}
