/*
 * Implements the ISolroNex interface on ConfigManager as thin wrappers and gives ConfigManager one
 * shared ALRATOConfigurations object. Each interface method calls an overload of the same name
 * that adds a trailing out success flag, then returns that flag. String outputs are collected in
 * local strings and copied into the caller's object out parameters, while object inputs pass
 * through unchanged. The Instance property creates the configuration once under a lock and stores
 * it in both instance and mAlratoConfigs. The constructor reads Instance first, loads the
 * configuration file if the loaded flag reads false, and then fills the digit array.
 */
using System.Diagnostics;

using System.Resources;
using System.Windows.Forms;
using System.IO;                 // for the input and output classes

using System.Xml;
using System.Xml.XPath;
using System.Xml.Serialization;  // for the serialization attributes
using Microsoft.Win32;           // for registry items

namespace SolroNex
{
    public sealed partial class ConfigManager : SolroNex.ISolroNex
    {
        #region Member Data

        // Lock for the singleton instance
	    private static object syncRoot = new object();

        #endregion

        #region ISolroNex Methods
        /// <summary>
        /// Each ISolroNex method here forwards to an overload that reports success through a
        /// trailing out flag, and returns that flag. The flag starts false, so the caller sees
        /// false unless the overload sets it.
        /// </summary>
        public bool SetSysConfigsConfigTemplateInfo(int nConfigIndex, int nVersion, int nType, int nAccDepth)
        {
            bool bMethodSuccessful = false;
            // The overload's return value, if it has one, is not used; only the out flag carries
            // success back to the caller.
            SetSysConfigsConfigTemplateInfo(nConfigIndex, nVersion, nType, nAccDepth, out bMethodSuccessful);
            return bMethodSuccessful;
        }

        public bool GetSysConfigsConfigTemplate3PortInfo(int nConfigIndex, out bool bTemplate3PortEx, out bool bTemplate3PortEm1, out bool bTemplate3PortEm2)
        {
            bool bMethodSuccessful = false;
            // The three port flags are forwarded as out arguments, so their values come only from
            // the overload, which C# requires to assign them on every normal return, including a
            // failed one.
            GetSysConfigsConfigTemplate3PortInfo(nConfigIndex, out bTemplate3PortEx, out bTemplate3PortEm1, out bTemplate3PortEm2, out bMethodSuccessful);
            return bMethodSuccessful;
        }

        public bool SetSysConfigsConfigTemplate3PortInfo(int nConfigIndex, bool bTemplate3PortEx, bool bTemplate3PortEm1, bool bTemplate3PortEm2)
        {
            bool bMethodSuccessful = false;
            SetSysConfigsConfigTemplate3PortInfo(nConfigIndex, bTemplate3PortEx, bTemplate3PortEm1, bTemplate3PortEm2, out bMethodSuccessful);
            return bMethodSuccessful;
        }

        public bool GetSysConfigsConfigInstType(int nConfigIndex, out int nInstType)
        {
            bool bMethodSuccessful = false;
            GetSysConfigsConfigInstType(nConfigIndex, out nInstType, out bMethodSuccessful);
            return bMethodSuccessful;
        }

        public bool SetSysConfigsConfigInstType(int nConfigIndex, int nInstType)
        {
            bool bMethodSuccessful = false;
            SetSysConfigsConfigInstType(nConfigIndex, nInstType, out bMethodSuccessful);
            return bMethodSuccessful;
        }

        public bool GetSysConfigsConfigAppType(int nConfigIndex, out int nApplicationType)
        {
            bool bMethodSuccessful = false;
            GetSysConfigsConfigAppType(nConfigIndex, out nApplicationType, out bMethodSuccessful);
            return bMethodSuccessful;
        }

        public bool SetSysConfigsConfigAppType(int nConfigIndex, int nApplicationType)
        {
            bool bMethodSuccessful = false;
            SetSysConfigsConfigAppType(nConfigIndex, nApplicationType, out bMethodSuccessful);
            return bMethodSuccessful;
        }

        public bool GetSysConfigsConfigHelpFilesPath(int nConfigIndex, out object oHelpFilesPath)
        {
            bool bMethodSuccessful = false;
            // A local string is needed because C# will not bind an out object argument to an out
            // string parameter; the value is copied across after the call.
            string sHelpFilesPath = "";

            GetSysConfigsConfigHelpFilesPath(nConfigIndex, out sHelpFilesPath, out bMethodSuccessful);
            // If the overload hands back null, the caller receives a null object, not an empty
            // string.
            oHelpFilesPath = sHelpFilesPath;
            return bMethodSuccessful;
        }

        public bool SetSysConfigsConfigHelpFilesPath(int nConfigIndex, object oHelpFilesPath)
        {
            bool bMethodSuccessful = false;
            // The object is forwarded as is; any conversion to string, and any handling of null or
            // non-string values, happens in the overload.
            SetSysConfigsConfigHelpFilesPath(nConfigIndex, oHelpFilesPath, out bMethodSuccessful);
            return bMethodSuccessful;
        }

        public bool GetSysConfigsConfigDisplayName(int nConfigIndex, out object oDisplayName)
        {
            bool bMethodSuccessful = false;
            string sDisplayName = "";

            GetSysConfigsConfigDisplayName(nConfigIndex, out sDisplayName, out bMethodSuccessful);
            oDisplayName = sDisplayName;
            return bMethodSuccessful;
        }

        public bool SetSysConfigsConfigDisplayName(int nConfigIndex, object oDisplayName)
        {
            bool bMethodSuccessful = false;
            SetSysConfigsConfigDisplayName(nConfigIndex, oDisplayName, out bMethodSuccessful);
            return bMethodSuccessful;
        }

        public bool GetSysConfigDeviceTemplateInfo(object oConfigId, object oDevId, out int nDevClass, out int nDevIndex, out int nDevIntegrated)
        {
            bool bMethodSuccessful = false;
            // Both identifiers stay typed as object and are forwarded unchanged, and the class,
            // index and integrated values come straight back from the overload.
            GetSysConfigDeviceTemplateInfo(oConfigId, oDevId, out nDevClass, out nDevIndex, out nDevIntegrated, out bMethodSuccessful);
            return bMethodSuccessful;
        }

        public bool SetSysConfigDeviceTemplateInfo(object oConfigId, object oDevId, int nDevClass, int nDevIndex, int nDevIntegrated)
        {
            bool bMethodSuccessful = false;
            SetSysConfigDeviceTemplateInfo(oConfigId, oDevId, nDevClass, nDevIndex, nDevIntegrated, out bMethodSuccessful);
            return bMethodSuccessful;
        }

        public bool GetSysConfigsCorrFileInfo( int nConfigIndex,
                                               int nCorrFileIndex,
                                               out object oFileKey,
                                               out object oFileName,
                                               out object oDetectorId,
                                               out object oMonoId,
                                               out object oGrating)
        {
            bool bMethodSuccessful = false;

            // These five locals take the outputs in the same order as the object out parameters,
            // and each is copied to its own counterpart below. Swapping two arguments in the call
            // would swap the values the caller receives.
            string sFileKey = "";
            string sFileName = "";
            string sDetectorId = "";
            string sMonoId = "";
            string sGrating = "";

            GetSysConfigsCorrFileInfo(  nConfigIndex, 
                                        nCorrFileIndex, 
                                        out sFileKey, 
                                        out sFileName, 
                                        out sDetectorId, 
                                        out sMonoId, 
                                        out sGrating, 
                                        out bMethodSuccessful);

            oFileKey = sFileKey;
            oFileName = sFileName;
            oDetectorId = sDetectorId;
            oMonoId = sMonoId;
            oGrating = sGrating;

            return bMethodSuccessful;
        }

        public bool SetSysConfigsCorrFileInfo(  int nConfigIndex,
                                                int nCorrFileIndex,
                                                object oFileKey,
                                                object oFileName,
                                                object oDetectorId,
                                                object oMonoId,
                                                object oGrating)
        {
            bool bMethodSuccessful = false;
            
            // Arguments go to the overload in the interface's order; correction file index and key
            // are not checked here.
            SetSysConfigsCorrFileInfo(  nConfigIndex, 
                                        nCorrFileIndex, 
                                        oFileKey, 
                                        oFileName, 
                                        oDetectorId, 
                                        oMonoId, 
                                        oGrating, 
                                        out bMethodSuccessful);

            return bMethodSuccessful;
        }

        public bool DeleteSysConfigsCorrFile(   int nConfigIndex,
                                                object oFileKey)
        {
            bool bMethodSuccessful = false;

            // The key is forwarded unchanged, so whatever matching decides which correction entry
            // is removed happens in the overload.
            DeleteSysConfigsCorrFile(   nConfigIndex, 
                                        oFileKey, 
                                        out bMethodSuccessful);

            return bMethodSuccessful;
        }

        public bool GetSysConfigsSysPropLoggingInfo(int nConfigIndex, 
                                                    out int nEnabled, 
                                                    out int nLevel,
                                                    out int nDevLoggingEnabled)
        {
            bool bMethodSuccessful = false;

            // The logging values pass straight through. nDevLoggingEnabled is read as a bit set,
            // so for example 5 is 4 plus 1, which selects acquisition and comms logging but not
            // device control.
            GetSysConfigsSysPropLoggingInfo(    nConfigIndex,
                                                out nEnabled, 
                                                out nLevel,
                                                out nDevLoggingEnabled, 
                                                out bMethodSuccessful);

            return bMethodSuccessful;
        }

        public bool SetSysConfigsSysPropLoggingInfo(int nConfigIndex, 
                                                    int nEnabled, 
                                                    int nLevel,
                                                    int nDevLoggingEnabled)
        {
            bool bMethodSuccessful = false;

            SetSysConfigsSysPropLoggingInfo(    nConfigIndex,
                                                nEnabled, 
                                                nLevel,
                                                nDevLoggingEnabled, 
                                                out bMethodSuccessful);

            return bMethodSuccessful;
        }

        public bool GetGlobalSysIntermedDispFileControlInfo(int nCtrlIndex, out object oCtrlName, out object oPropFile)
        {
            bool bMethodSuccessful = false;

            string sCtrlName = "";
            string sPropFile = "";

            // Unlike the other wrappers, this pair takes no configuration index; nCtrlIndex alone
            // selects the control entry.
            GetGlobalSysIntermedDispFileControlInfo(nCtrlIndex, out sCtrlName, out sPropFile, out bMethodSuccessful);

            oCtrlName = sCtrlName;
            oPropFile = sPropFile;

            return bMethodSuccessful;
        }

        public bool SetGlobalSysIntermedDispFileControlInfo(int nCtrlIndex, object oCtrlName, object oPropFile)
        {
            bool bMethodSuccessful = false;

            SetGlobalSysIntermedDispFileControlInfo(nCtrlIndex, oCtrlName, oPropFile, out bMethodSuccessful);

            return bMethodSuccessful;
        }

        #endregion ISolroNex Methods

        #region Singleton

        /// <summary>
        /// Returns the one ALRATOConfigurations object shared by every ConfigManager, creating it
        /// on first use.
        /// </summary>
        public static ALRATOConfigurations Instance
	    {
	        get 
            {
                // This first check skips the lock once the object exists, so later reads cost only
                // a field test.
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        // The second check is needed because two threads can both pass the first
                        // check; the one that enters the lock second finds instance already set
                        // and does not build another.
                        if (instance == null)
                        {
                            // The ALRATOConfigurations constructor clears the static save-required
                            // flag, so building it only once here keeps later ConfigManager
                            // constructions from discarding pending changes.
                            instance = new ALRATOConfigurations();
                            // mAlratoConfigs is set inside the lock to the same object as
                            // instance. Code using either field then always works on the one
                            // shared configuration.
                            mAlratoConfigs = instance;
                        }
                    }
                }

                return instance;
	        }
	    }

        // Constructor
        public ConfigManager()
	    {
            // Reading Instance guarantees the shared configuration exists before mAlratoConfigs
            // is dereferenced on the next line.
            ALRATOConfigurations alrato = ConfigManager.Instance;

            // IsConfigFileLoaded takes the write mutex, waiting in one-second slices and tracing
            // each wait, so this constructor blocks while another thread holds that mutex. Every
            // ConfigManager built while the flag still reads false triggers a load.
            if (mAlratoConfigs.IsConfigFileLoaded() == false)
            {
                Trace.WriteLine("SolroNex.ConfigManager: Initial Instance Loading Configuration File");
                // Perform the instance load of the configuration file during this initialization.
                ConfigFileLoad();
            }
            // The array holds the ten digit characters, '1' through '9' and then '0', and is
            // assigned on every construction after the load check.
            mCharArrNumericMatch = "1234567890".ToCharArray();
        }
        #endregion Singleton
    }
}
