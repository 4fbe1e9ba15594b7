using System;

namespace SolroNex
{
    /// <summary>
    /// Summary description for ISolroNex.
    /// </summary>
    public interface ISolroNex
    {
        /// <summary>
        /// This method sets information for a configuration template.
        /// </summary>
        /// <param name="nConfigIndex">Configuration Identifier to set.</param>
        /// <param name="nVersion">Configuration Template File Version to set.</param>
        /// <param name="nType">Configuration Template Type to set.</param>
        /// <param name="nAccDepth">Configuration Template System Accumulation Depth to set.</param>
        /// <returns>bool</returns>
        bool SetSysConfigsConfigTemplateInfo(int nConfigIndex, int nVersion, int nType, int nAccDepth);

        /// <summary>
        /// This method gets information for a configuration template for three detectors inline.
        /// </summary>
        /// <param name="nConfigIndex">Configuration Identifier to set.</param>
        /// <param name="bTemplate3PortEx">Configuration Template 3 Port EX Input that is selected for the template. Value is True or False.</param>
        /// <param name="bTemplate3PortEm1">Configuration Template 3 Port EM1 Output that is selected for the template. Value is True or False.</param>
        /// <param name="bTemplate3PortEm2">Configuration Template 3 Port EM2 Output that is selected for the template. Value is True or False.</param>
        /// <returns>bool</returns>
        bool GetSysConfigsConfigTemplate3PortInfo(int nConfigIndex, out bool bTemplate3PortEx, out bool bTemplate3PortEm1, out bool bTemplate3PortEm2);

        /// <summary>
        /// This method sets information for a configuration template for three detectors inline.
        /// </summary>
        /// <param name="nConfigIndex">Configuration Identifier to set.</param>
        /// <param name="bTemplate3PortEx">Configuration Template 3 Port EX Input that is selected for the template. Value is True or False.</param>
        /// <param name="bTemplate3PortEm1">Configuration Template 3 Port EM1 Output that is selected for the template. Value is True or False.</param>
        /// <param name="bTemplate3PortEm2">Configuration Template 3 Port EM2 Output that is selected for the template. Value is True or False.</param>
        /// <returns>bool</returns>
        bool SetSysConfigsConfigTemplate3PortInfo(int nConfigIndex, bool bTemplate3PortEx, bool bTemplate3PortEm1, bool bTemplate3PortEm2);

        /// <summary>
        /// This method gets information for the template instrument optics set.
        /// </summary>
        /// <param name="nConfigIndex">Configuration Identifier to set.</param>
        /// <param name="nInstType">ALRATO Instrument Type identifier to indicate which Optics Set for the instrument. 
        /// These must be RWB supported types with the proper banners installed for emission and excitation.
        /// To add a type, create the proper banner type and add the type value to the list of system supported types.
        /// </param>
        /// <returns>bool</returns>
        bool GetSysConfigsConfigInstType(int nConfigIndex, out int nInstType);

        /// <summary>
        /// This method sets information for the template instrument optics set.
        /// </summary>
        /// <param name="nConfigIndex">Configuration Identifier to set.</param>
        /// <param name="nInstType">ALRATO Instrument Type identifier to indicate which Optics Set for the instrument. 
        /// These must be RWB supported types with the proper banners installed for emission and excitation.
        /// To add a type, create the proper banner type and add the type value to the list of system supported types.
        /// </param>
        /// <returns>bool</returns>
        bool SetSysConfigsConfigInstType(int nConfigIndex, int nInstType);

        /// <summary>
        /// This method gets the Configuration Template's Application Type.
        /// </summary>
        /// <param name="nConfigIndex">Configuration Identifier to set.</param>
        /// <param name="nApplicationType">Application Type.</param>
        /// <returns>bool</returns>
        bool GetSysConfigsConfigAppType(int nConfigIndex, out int nApplicationType);

        /// <summary>
        /// This method sets the Configuration Template's Application Type.
        /// </summary>
        /// <param name="nConfigIndex">Configuration Identifier to set.</param>
        /// <param name="nApplicationType">Application Type.</param>
        /// <returns>bool</returns>
        bool SetSysConfigsConfigAppType(int nConfigIndex, int nApplicationType);

        /// <summary>
        /// This method gets information for the template help files path.
        /// </summary>
        /// <param name="nConfigIndex">Configuration Identifier to set.</param>
        /// <param name="oHelpFilesPath">Help File Path.</param>
        /// <returns>bool</returns>
        bool GetSysConfigsConfigHelpFilesPath(int nConfigIndex, out object oHelpFilesPath);

        /// <summary>
        /// This method sets information for the template help files path.
        /// </summary>
        /// <param name="nConfigIndex">Configuration Identifier to set.</param>
        /// <param name="oHelpFilesPath">Help File Path.</param>
        /// <returns>bool</returns>
        bool SetSysConfigsConfigHelpFilesPath(int nConfigIndex, object oHelpFilesPath);

        /// <summary>
        /// This method gets information for the template display name.
        /// </summary>
        /// <param name="nConfigIndex">Configuration Identifier to get.</param>
        /// <param name="oDisplayName">Display Name.</param>
        /// <returns>bool</returns>
        bool GetSysConfigsConfigDisplayName(int nConfigIndex, out object oDisplayName);
        
        /// <summary>
        /// This method sets information for the template display name.
        /// </summary>
        /// <param name="nConfigIndex">Configuration Identifier to set.</param>
        /// <param name="oDisplayName">Display Name.</param>
        /// <returns>bool</returns>
        bool SetSysConfigsConfigDisplayName(int nConfigIndex, object oDisplayName);

        /// <summary>
        /// This method gets information for a configuration device's class and index.
        /// </summary>
        /// <param name="oConfigId">Configuration Identifier to get device information from.</param>
        /// <param name="oDevId">Device Identifier to get device information from.</param>
        /// <param name="nDevClass">Device Class from a Device Identifier to get.</param>
        /// <param name="nDevIndex">Device Index from a Device Identifier to get.</param>
        /// <param name="nDevIntegrated">Device Integrated value from a Device Identifier to get.</param>
        /// <returns>bool</returns>
        bool GetSysConfigDeviceTemplateInfo(object oConfigId, object oDevId, out int nDevClass, out int nDevIndex, out int nDevIntegrated);

        /// <summary>
        /// This method sets a configuration device's class and index.
        /// </summary>
        /// <param name="oConfigId">Configuration Identifier to set device information to.</param>
        /// <param name="oDevId">Device Identifier to be replaced in a stored configuration.</param>
        /// <param name="nDevClass">Device Class to be applied to a Device Identifier to set.</param>
        /// <param name="nDevIndex">Device Index to be applied to a Device Identifier to set.</param>
        /// <param name="nDevIntegrated">Device Integrated value to be applied to a Device Identifier to set.</param>
        /// <returns>bool</returns>
        bool SetSysConfigDeviceTemplateInfo(object oConfigId, object oDevId, int nDevClass, int nDevIndex, int nDevIntegrated);
        
        /// <summary>
        /// This method gets information for a config file's correction file device information.
        /// </summary>
        /// <param name="nConfigIndex">Configuration Identifier to set.</param>
        /// <param name="nCorrFileIndex">Index to a list of Correction Files for a Device Template.</param>
        /// <param name="oFileKey">Correction File Key for the Device Template Correction Files.</param>
        /// <param name="oFileName">Correction File Name for the Device Template Correction Files.</param>
        /// <param name="oDetectorId">Correction File Detector Identifier for the Device Template Correction Files.</param>
        /// <param name="oMonoId">Correction File Mono Identifier for the Device Template Correction Files.</param>
        /// <param name="oGrating">Correction File Grating for the Device Template Correction Files.</param>
        /// <returns>bool</returns>
        bool GetSysConfigsCorrFileInfo( int nConfigIndex, 
                                        int nCorrFileIndex, 
                                        out object oFileKey, 
                                        out object oFileName, 
                                        out object oDetectorId, 
                                        out object oMonoId, 
                                        out object oGrating);
        
        /// <summary>
        /// This sets the configuration file's correction file device information.
        /// </summary>
        /// <param name="nConfigIndex">Configuration Identifier to set.</param>
        /// <param name="nCorrFileIndex">Index to a list of Correction Files for a Device Template.</param>
        /// <param name="oFileKey">Correction File Key for the Device Template Correction Files.</param>
        /// <param name="oFileName">Correction File Name for the Device Template Correction Files.</param>
        /// <param name="oDetectorId">Correction File Detector Identifier for the Device Template Correction Files.</param>
        /// <param name="oMonoId">Correction File Mono Identifier for the Device Template Correction Files.</param>
        /// <param name="oGrating">Correction File Grating for the Device Template Correction Files.</param>
        /// <returns>bool</returns>
        bool SetSysConfigsCorrFileInfo( int nConfigIndex, 
                                        int nCorrFileIndex, 
                                        object oFileKey, 
                                        object oFileName, 
                                        object oDetectorId, 
                                        object oMonoId, 
                                        object oGrating);
        
        /// <summary>
        /// This method deletes the requested correction file information from the configuration file.
        /// </summary>
        /// <param name="nConfigIndex">Configuration Identifier to set.</param>
        /// <param name="oFileKey">Correction File Key for the Correction File Config requested to be deleted.</param>
        /// <returns>bool</returns>
        bool DeleteSysConfigsCorrFile(  int nConfigIndex, 
                                        object oFileKey);

        /// <summary>
        /// This method gets information for a system properties logging level.
        /// </summary>
        /// <param name="nConfigIndex">Configuration Identifier to get.</param>
        /// <param name="nEnabled">System Logging Enabled flag Value 0 is disabled, Value 1 turns logging enabled for components with logging setting 1.</param>
        /// <param name="nLevel">Global Logging level value to restrict the level of components to log.</param>
        /// <param name="nDevLoggingEnabled">nEnabled and nLevel will enable device logging for devices with the set of modifier bits to enable logging. DecValue 1 will enable Comms level device logging, DecValue 2 will enable Device Control level device logging, DecValue 4 will enabled Acquisition specific logging. Use DecVal 6 to enable just device control and acquisition specific, use DecVal 7 to enable all three device logging levels.</param>
        /// <returns>bool</returns>
        bool GetSysConfigsSysPropLoggingInfo( int nConfigIndex, 
                                              out int nEnabled, 
                                              out int nLevel, 
                                              out int nDevLoggingEnabled);
        
        /// <summary>
        /// This method sets information for a system properties logging level.
        /// </summary>
        /// <param name="nConfigIndex">Configuration Identifier to set.</param>
        /// <param name="nEnabled">System Logging Enabled flag Value 0 is disabled, Value 1 turns logging enabled for components with logging setting 1.</param>
        /// <param name="nLevel">Global Logging level value to restrict the level of components to log.</param>
        /// <param name="nDevLoggingEnabled">nEnabled and nLevel will enable device logging for devices with the set of modifier bits to enable logging. DecValue 1 will enable Comms level device logging, DecValue 2 will enable Device Control level device logging, DecValue 4 will enabled Acquisition specific logging. Use DecVal 6 to enable just device control and acquisition specific, use DecVal 7 to enable all three device logging levels.</param>
        /// <returns>bool</returns>
        bool SetSysConfigsSysPropLoggingInfo( int nConfigIndex, 
                                              int nEnabled, 
                                              int nLevel, 
                                              int nDevLoggingEnabled);

        /// <summary>
        /// This method gets information for the intermediate output device specific properties.
        /// </summary>
        /// <param name="nCtrlIndex">Index of the control res file to get.</param>
        /// <param name="oCtrlName">String name of the Control Res File to get.</param>
        /// <param name="oPropFile">String path to the properties file to be opened and applied to the control res file.</param>
        /// <returns>bool</returns>
        bool GetGlobalSysIntermedDispFileControlInfo(int nCtrlIndex, out object oCtrlName, out object oPropFile);
        
        /// <summary>
        /// This method sets information for the intermediate output device's specific properties.
        /// </summary>
        /// <param name="nCtrlIndex">Index of the control res file to set.</param>
        /// <param name="oCtrlName">String name of the Control Res File to set.</param>
        /// <param name="oPropFile">String path to the properties file to be opened and applied to the control res file.</param>
        /// <returns>bool</returns>
        bool SetGlobalSysIntermedDispFileControlInfo(int nCtrlIndex, object oCtrlName, object oPropFile);
    }
}
