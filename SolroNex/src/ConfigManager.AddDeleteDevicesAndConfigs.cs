using System;
using System.Collections.Generic;
using System.Linq;

using System.Xml;
using System.Xml.Serialization;

using System.Diagnostics;


namespace SolroNex
{
    public sealed partial class ConfigManager
        : ISolroNex
    {
        // Add a new device to system configurations, using next Id number available for given device class & type
        public void AddNewDeviceComponentFromNextId(jyDeviceClassCM jyDevClass, jyDeviceTypeCM jyDevType, out string sUniqueId)
        {
            int token = -1;
            int devnum = 0;
            AlratoDevice lastdev;
            string sLastId;
            bool bAdd = true;
            sUniqueId = "";

            try
            {
                if (jyDevClass == jyDeviceClassCM.jyDevClassDetector)
                {
                    if (jyDevType == jyDeviceTypeCM.jyDevTypeMCD)
                    {
                        devnum = mAlratoConfigs.mListComponentCCDs.Count;
                        if (devnum > 0)
                        {
                            lastdev = mAlratoConfigs.mListComponentCCDs[devnum - 1];
                            sLastId = GetNextAvailableIdNumericString(lastdev.msUniqueId);
                            sUniqueId = String.Format("CCD{0}", sLastId);
                        }
                        else
                        {
                            sUniqueId = "CCD1";
                        }
                    }
                    else if ((jyDevType == jyDeviceTypeCM.jyDevTypeSCD) ||
                              (jyDevType == jyDeviceTypeCM.jyDevTypePhos))
                    {
                        devnum = mAlratoConfigs.mListComponentSCDs.Count;
                        if (devnum > 0)
                        {
                            lastdev = mAlratoConfigs.mListComponentSCDs[devnum - 1];
                            sLastId = GetNextAvailableIdNumericString(lastdev.msUniqueId);
                            sUniqueId = String.Format("SCD{0}", sLastId);
                        }
                        else
                        {
                            sUniqueId = "SCD1";
                        }
                    }
                }
                else if (jyDevClass == jyDeviceClassCM.jyDevClassMono)
                {
                    if (jyDevType == jyDeviceTypeCM.jyDevTypeMono)
                    {
                        devnum = mAlratoConfigs.mListComponentMonos.Count;
                        if (devnum > 0)
                        {
                            lastdev = mAlratoConfigs.mListComponentMonos[devnum - 1];
                            sLastId = GetNextAvailableIdNumericString(lastdev.msUniqueId);
                            sUniqueId = String.Format("Mono{0}", sLastId);
                        }
                        else
                        {
                            sUniqueId = "Mono1";
                        }
                    }
                }
                else if (jyDevClass == jyDeviceClassCM.jyDevClassAccessory)
                {
                    if (jyDevType == jyDeviceTypeCM.jyDevTypeFW)
                    {
                        devnum = mAlratoConfigs.mListComponentFilterWheels.Count;
                        if (devnum > 0)
                        {
                            lastdev = mAlratoConfigs.mListComponentFilterWheels[devnum - 1];
                            sLastId = GetNextAvailableIdNumericString(lastdev.msUniqueId);
                            sUniqueId = String.Format("FW{0}", sLastId);
                        }
                        else
                        {
                            sUniqueId = "FW1";
                        }

                    }
                    else if (jyDevType == jyDeviceTypeCM.jyDevTypePolarizer)
                    {
                        devnum = mAlratoConfigs.mListComponentPolarizers.Count;
                        if (devnum > 0)
                        {
                            lastdev = mAlratoConfigs.mListComponentPolarizers[devnum - 1];
                            sLastId = GetNextAvailableIdNumericString(lastdev.msUniqueId);
                            sUniqueId = String.Format("Polarizer{0}", sLastId);
                        }
                        else
                        {
                            sUniqueId = "Polarizer1";
                        }

                    }
                    else if (jyDevType == jyDeviceTypeCM.jyDevTypeXY)
                    {
                        devnum = mAlratoConfigs.mListComponentXYStages.Count;
                        if (devnum > 0)
                        {
                            lastdev = mAlratoConfigs.mListComponentXYStages[devnum - 1];
                            sLastId = GetNextAvailableIdNumericString(lastdev.msUniqueId);
                            sUniqueId = String.Format("XYS{0}", sLastId);
                        }
                        else
                        {
                            sUniqueId = "XYS1";
                        }

                    }
                    else if (jyDevType == jyDeviceTypeCM.jyDevTypeSC)
                    {
                        devnum = mAlratoConfigs.mListComponentSampleChangers.Count;
                        if (devnum > 0)
                        {
                            lastdev = mAlratoConfigs.mListComponentSampleChangers[devnum - 1];
                            sLastId = GetNextAvailableIdNumericString(lastdev.msUniqueId);
                            sUniqueId = String.Format("SCH{0}", sLastId);
                        }
                        else
                        {
                            sUniqueId = "SCH1";
                        }

                    }
                    else if (jyDevType == jyDeviceTypeCM.jyDevTypeTempControl)
                    {
                        devnum = mAlratoConfigs.mListComponentTemperatureControllers.Count;
                        if (devnum > 0)
                        {
                            lastdev = mAlratoConfigs.mListComponentTemperatureControllers[devnum - 1];
                            sLastId = GetNextAvailableIdNumericString(lastdev.msUniqueId);
                            sUniqueId = String.Format("TC{0}", sLastId);
                        }
                        else
                        {
                            sUniqueId = "TC1";
                        }

                    }
                    else if (jyDevType == jyDeviceTypeCM.jyDevTypeTitrator)
                    {
                        devnum = mAlratoConfigs.mListComponentTitrators.Count;
                        if (devnum > 0)
                        {
                            lastdev = mAlratoConfigs.mListComponentTitrators[devnum - 1];
                            sLastId = GetNextAvailableIdNumericString(lastdev.msUniqueId);
                            sUniqueId = String.Format("Titr{0}", sLastId);
                        }
                        else
                        {
                            sUniqueId = "Titr1";
                        }

                    }
                    else if (jyDevType == jyDeviceTypeCM.jyDevTypeLaser)
                    {
                        devnum = mAlratoConfigs.mListComponentLasers.Count;
                        if (devnum > 0)
                        {
                            lastdev = mAlratoConfigs.mListComponentLasers[devnum - 1];
                            sLastId = GetNextAvailableIdNumericString(lastdev.msUniqueId);
                            sUniqueId = String.Format("Laser{0}", sLastId);
                        }
                        else
                        {
                            sUniqueId = "Laser1";
                        }

                    }
                    else if (jyDevType == jyDeviceTypeCM.jyDevTypeMicroscope)
                    {
                        devnum = mAlratoConfigs.mListComponentMicroscopes.Count;
                        if (devnum > 0)
                        {
                            lastdev = mAlratoConfigs.mListComponentMicroscopes[devnum - 1];
                            sLastId = GetNextAvailableIdNumericString(lastdev.msUniqueId);
                            sUniqueId = String.Format("Microscope{0}", sLastId);
                        }
                        else
                        {
                            sUniqueId = "Microscope1";
                        }

                    }

                }
                else
                {
                    // Invalid Device class ...
                    bAdd = false;
                }

                if (bAdd)
                {
                    this.AddNewDeviceComponent(jyDevClass, jyDevType, sUniqueId, sUniqueId, out token);
                }

            }
            catch (Exception ex)
            {
                string err = String.Format("An error occurred during AddNewDeviceComponentFromNextId() " +
                                           "[jyDeviceClass = {0}] [jyDeviceType = {1}]{2}Error: ", 
                                           (int)jyDevClass, (int)jyDevType, Environment.NewLine);
                err += ex.Message;
                Trace.WriteLine(err);
            }

        }

        // Add a new device to system configuration, specifying the device name, alias & unique id
        public void AddNewDeviceComponent(jyDeviceClassCM jyDevClass, jyDeviceTypeCM jyDevType, object oName, object oUniqueId, out int nToken)
        {
            string sName = "";
            string sUniqueId = "";

            Components jyComponents = mAlratoConfigs.mJyComponents;

            // Lock read mutex to ensure no read operations are done while write in progress ...
            mAlratoConfigs.WriteConfigMutexEnter();
            nToken = -1;           

            int nComponentListCount = mAlratoConfigs.mListComponentDevices.Count;
            AlratoDevice tAddDev = null;

            try
            {
                sName = (string)oName;
                sUniqueId = (string)oUniqueId;

                if (jyDevClass == jyDeviceClassCM.jyDevClassDetector)
                {
                    if (jyDevType == jyDeviceTypeCM.jyDevTypeMCD)
                    {
                        CCD newCCD = new CCD(); ;
                        tAddDev = newCCD;
                        mAlratoConfigs.mListComponentDevices.Add(newCCD);
                        mAlratoConfigs.mListComponentDetectors.Add(newCCD);
                        mAlratoConfigs.mListComponentCCDs.Add(newCCD);
                        // Use Components list to populate Components tree used for Components.xml -
                        // Ignore in HT_CONFIG_MANAGER_DEVKIT BUILD, but do it in other build mode.
#if (!HT_CONFIG_MANAGER_DEVKIT)
                        jyComponents.mJyComponentsDetectors.mInfoCCD.CCDs.Add(newCCD);
#endif
                    }
                    else if ((jyDevType == jyDeviceTypeCM.jyDevTypeSCD) ||
                             (jyDevType == jyDeviceTypeCM.jyDevTypePhos))
                    {
                        SCD newSCD = new SCD();
                        tAddDev = newSCD;
                        mAlratoConfigs.mListComponentDevices.Add(newSCD);
                        mAlratoConfigs.mListComponentDetectors.Add(newSCD);
                        mAlratoConfigs.mListComponentSCDs.Add(newSCD);
                        // Use Components list to populate Components tree used for Components.xml -
                        // Ignore in HT_CONFIG_MANAGER_DEVKIT BUILD, but do it in other build mode.
#if (!HT_CONFIG_MANAGER_DEVKIT)
                        jyComponents.mJyComponentsDetectors.mInfoSCD.SCDs.Add(newSCD);
#endif
                    }
                }
                else if (jyDevClass == jyDeviceClassCM.jyDevClassMono)
                {
                    if (jyDevType == jyDeviceTypeCM.jyDevTypeMono)
                    {
                        Mono newMono = new Mono();
                        tAddDev = newMono;
                        mAlratoConfigs.mListComponentDevices.Add(newMono);
                        mAlratoConfigs.mListComponentMonos.Add(newMono);
                        // Use Components list to populate Components tree used for Components.xml -
                        // Ignore in HT_CONFIG_MANAGER_DEVKIT BUILD, but do it in other build mode.
#if (!HT_CONFIG_MANAGER_DEVKIT)
                        jyComponents.mInfoMono.Monos.Add(newMono);
#endif
                    }
                }
                else if (jyDevClass == jyDeviceClassCM.jyDevClassAccessory)
                {

                    if (jyDevType == jyDeviceTypeCM.jyDevTypeFW)
                    {
                        FilterWheel newFW = new FilterWheel();
                        tAddDev = newFW;
                        mAlratoConfigs.mListComponentDevices.Add(newFW);
                        mAlratoConfigs.mListComponentAccessories.Add(newFW);
                        mAlratoConfigs.mListComponentFilterWheels.Add(newFW);
                        // Use Components list to populate Components tree used for Components.xml -
                        // Ignore in HT_CONFIG_MANAGER_DEVKIT BUILD, but do it in other build mode.
#if (!HT_CONFIG_MANAGER_DEVKIT)
                        jyComponents.mComponentsAccessories.mInfoFilterWheel.FilterWheels.Add(newFW);
#endif

                    }
                    else if (jyDevType == jyDeviceTypeCM.jyDevTypeMicroscope)
                    {
                        Microscope newMicro = new Microscope();
                        tAddDev = newMicro;
                        mAlratoConfigs.mListComponentDevices.Add(newMicro);
                        mAlratoConfigs.mListComponentAccessories.Add(newMicro);
                        mAlratoConfigs.mListComponentMicroscopes.Add(newMicro);
                        // Use Components list to populate Components tree used for Components.xml -
                        // Ignore in HT_CONFIG_MANAGER_DEVKIT BUILD, but do it in other build mode.
#if (!HT_CONFIG_MANAGER_DEVKIT)
                        jyComponents.mComponentsAccessories.mInfoMicroscope.Microscopes.Add(newMicro);
#endif

                    }
                    else if (jyDevType == jyDeviceTypeCM.jyDevTypePolarizer)
                    {
                        Polarizer newPol = new Polarizer();
                        tAddDev = newPol;
                        mAlratoConfigs.mListComponentDevices.Add(newPol);
                        mAlratoConfigs.mListComponentAccessories.Add(newPol);
                        mAlratoConfigs.mListComponentPolarizers.Add(newPol);
                        // Use Components list to populate Components tree used for Components.xml -
                        // Ignore in HT_CONFIG_MANAGER_DEVKIT BUILD, but do it in other build mode.
#if (!HT_CONFIG_MANAGER_DEVKIT)
                        jyComponents.mComponentsAccessories.mInfoPolarizer.Polarizers.Add(newPol);
#endif

                    }
                    else if (jyDevType == jyDeviceTypeCM.jyDevTypeSC)
                    {
                        SampleChanger newSC = new SampleChanger();
                        tAddDev = newSC;
                        mAlratoConfigs.mListComponentDevices.Add(newSC);
                        mAlratoConfigs.mListComponentAccessories.Add(newSC);
                        mAlratoConfigs.mListComponentSampleChangers.Add(newSC);
                        // Use Components list to populate Components tree used for Components.xml -
                        // Ignore in HT_CONFIG_MANAGER_DEVKIT BUILD, but do it in other build mode.
#if (!HT_CONFIG_MANAGER_DEVKIT)
                        jyComponents.mComponentsAccessories.mInfoSampleChanger.SampleChangers.Add(newSC);
#endif
                    }
                    else if (jyDevType == jyDeviceTypeCM.jyDevTypeTempControl)
                    {
                        TemperatureControl newTC = new TemperatureControl();
                        tAddDev = newTC;
                        mAlratoConfigs.mListComponentDevices.Add(newTC);
                        mAlratoConfigs.mListComponentAccessories.Add(newTC);
                        mAlratoConfigs.mListComponentTemperatureControllers.Add(newTC);
                        // Use Components list to populate Components tree used for Components.xml -
                        // Ignore in HT_CONFIG_MANAGER_DEVKIT BUILD, but do it in other build mode.
#if (!HT_CONFIG_MANAGER_DEVKIT)
                        jyComponents.mComponentsAccessories.mInfoTemperatureControl.TemperatureControls.Add(newTC);
#endif
                    }
                    else if (jyDevType == jyDeviceTypeCM.jyDevTypeTitrator)
                    {
                        Titrator newTitrator = new Titrator();
                        tAddDev = newTitrator;
                        mAlratoConfigs.mListComponentDevices.Add(newTitrator);
                        mAlratoConfigs.mListComponentAccessories.Add(newTitrator);
                        mAlratoConfigs.mListComponentTitrators.Add(newTitrator);
                        // Use Components list to populate Components tree used for Components.xml -
                        // Ignore in HT_CONFIG_MANAGER_DEVKIT BUILD, but do it in other build mode.
#if (!HT_CONFIG_MANAGER_DEVKIT)
                        jyComponents.mComponentsAccessories.mInfoTitrator.Titrators.Add(newTitrator);
#endif

                    }
                    else if (jyDevType == jyDeviceTypeCM.jyDevTypeXY)
                    {
                        XYStage newXYS = new XYStage();
                        tAddDev = newXYS;
                        mAlratoConfigs.mListComponentDevices.Add(newXYS);
                        mAlratoConfigs.mListComponentAccessories.Add(newXYS);
                        mAlratoConfigs.mListComponentXYStages.Add(newXYS);
                        // Use Components list to populate Components tree used for Components.xml -
                        // Ignore in HT_CONFIG_MANAGER_DEVKIT BUILD, but do it in other build mode.
#if (!HT_CONFIG_MANAGER_DEVKIT)
                        jyComponents.mComponentsAccessories.mInfoXYStage.XYStages.Add(newXYS);
#endif

                    }
                    else if (jyDevType == jyDeviceTypeCM.jyDevTypeLaser)
                    {
                        Laser newLaser = new Laser();
                        tAddDev = newLaser;
                        mAlratoConfigs.mListComponentDevices.Add(newLaser);
                        mAlratoConfigs.mListComponentAccessories.Add(newLaser);
                        mAlratoConfigs.mListComponentLasers.Add(newLaser);
                        // Use Components list to populate Components tree used for Components.xml -
                        // Ignore in HT_CONFIG_MANAGER_DEVKIT BUILD, but do it in other build mode.
#if (!HT_CONFIG_MANAGER_DEVKIT)
                        jyComponents.mComponentsAccessories.mInfoLaser.Lasers.Add(newLaser);
#endif

                    }

                }

                if (tAddDev != null)
                {
                    nToken = nComponentListCount;                      // Returned Index of new device added

                    tAddDev.msUniqueId = string.Copy(sUniqueId);
                    tAddDev.msName = string.Copy(sName);

                    mAlratoConfigs.SetConfigSaveRequired(true);           // Mark that config should be saved ...

                }

            }
            catch (Exception ex)
            {
                int i_dc = (int)jyDevClass;
                int i_dt = (int)jyDevType;

                string sDev = String.Format("Device = Name:{0}, UniqueId:{1}, ", sName, sUniqueId);
                sDev += String.Format("DevClass:{0}, DevType{1}.", i_dc.ToString(), i_dt.ToString());


                string err = String.Format("An error occurred during AddNewDeviceComponent(){0}",
                                            Environment.NewLine);
                err += String.Format("{0}{1}", sDev, Environment.NewLine);
                err += "Error: " + ex.Message;
                Trace.WriteLine(err);
            }


            // Okay to let other, read only operations through, now ...
            mAlratoConfigs.WriteConfigMutexRelease();

        }

        // Delete the specified device index from the system configurations, if the device exists.
        public void DeleteDeviceById(string sDevId)
        {
            bool bOK;

            try
            {
                mAlratoConfigs.WriteConfigMutexEnter();
                try
                {
                    bOK = mAlratoConfigs.mJyComponents.DeleteDeviceById(sDevId);
                    if (bOK)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                }
                finally
                {
                    mAlratoConfigs.WriteConfigMutexRelease();
                }

                foreach (AlratoDevice alratoDev in mAlratoConfigs.mListComponentDevices)
                {
                    // Match specified ID string to this device component's ID string ...
                    if (sDevId.CompareTo(alratoDev.msUniqueId) == 0)
                    {
                        mAlratoConfigs.WriteConfigMutexEnter();
                        mAlratoConfigs.mListComponentDevices.Remove(alratoDev);
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        mAlratoConfigs.WriteConfigMutexRelease();
                        break;
                    }
                }

                foreach (AlratoDevice alratoDev in mAlratoConfigs.mListComponentDetectors)
                {
                    // Match specified ID string to this device component's ID string ...
                    if (sDevId.CompareTo(alratoDev.msUniqueId) == 0)
                    {
                        mAlratoConfigs.WriteConfigMutexEnter();
                        mAlratoConfigs.mListComponentDetectors.Remove(alratoDev);
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        mAlratoConfigs.WriteConfigMutexRelease();
                        break;
                    }
                }

                foreach (AlratoDevice alratoDev in mAlratoConfigs.mListComponentAccessories)
                {
                    // Match specified ID string to this device component's ID string ...
                    if (sDevId.CompareTo(alratoDev.msUniqueId) == 0)
                    {
                        mAlratoConfigs.WriteConfigMutexEnter();
                        mAlratoConfigs.mListComponentAccessories.Remove(alratoDev);
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        mAlratoConfigs.WriteConfigMutexRelease();
                        break;
                    }
                }

                foreach (AlratoDevice alratoDev in mAlratoConfigs.mListComponentCCDs)
                {
                    // Match specified ID string to this device component's ID string ...
                    if (sDevId.CompareTo(alratoDev.msUniqueId) == 0)
                    {
                        mAlratoConfigs.WriteConfigMutexEnter();
                        mAlratoConfigs.mListComponentCCDs.Remove(alratoDev);
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        mAlratoConfigs.WriteConfigMutexRelease();
                        break;
                    }
                }
                foreach (AlratoDevice alratoDev in mAlratoConfigs.mListComponentSCDs)
                {
                    // Match specified ID string to this device component's ID string ...
                    if (sDevId.CompareTo(alratoDev.msUniqueId) == 0)
                    {
                        mAlratoConfigs.WriteConfigMutexEnter();
                        mAlratoConfigs.mListComponentSCDs.Remove(alratoDev);
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        mAlratoConfigs.WriteConfigMutexRelease();
                        break;
                    }
                }
                foreach (AlratoDevice alratoDev in mAlratoConfigs.mListComponentMonos)
                {
                    // Match specified ID string to this device component's ID string ...
                    if (sDevId.CompareTo(alratoDev.msUniqueId) == 0)
                    {
                        mAlratoConfigs.WriteConfigMutexEnter();
                        mAlratoConfigs.mListComponentMonos.Remove(alratoDev);
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        mAlratoConfigs.WriteConfigMutexRelease();
                        break;
                    }
                }
                foreach (AlratoDevice alratoDev in mAlratoConfigs.mListComponentFilterWheels)
                {
                    // Match specified ID string to this device component's ID string ...
                    if (sDevId.CompareTo(alratoDev.msUniqueId) == 0)
                    {
                        mAlratoConfigs.WriteConfigMutexEnter();
                        mAlratoConfigs.mListComponentFilterWheels.Remove(alratoDev);
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        mAlratoConfigs.WriteConfigMutexRelease();
                        break;
                    }
                }
                foreach (AlratoDevice alratoDev in mAlratoConfigs.mListComponentMicroscopes)
                {
                    // Match specified ID string to this device component's ID string ...
                    if (sDevId.CompareTo(alratoDev.msUniqueId) == 0)
                    {
                        mAlratoConfigs.WriteConfigMutexEnter();
                        mAlratoConfigs.mListComponentMicroscopes.Remove(alratoDev);
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        mAlratoConfigs.WriteConfigMutexRelease();
                        break;
                    }
                }
                foreach (AlratoDevice alratoDev in mAlratoConfigs.mListComponentPolarizers)
                {
                    // Match specified ID string to this device component's ID string ...
                    if (sDevId.CompareTo(alratoDev.msUniqueId) == 0)
                    {
                        mAlratoConfigs.WriteConfigMutexEnter();
                        mAlratoConfigs.mListComponentPolarizers.Remove(alratoDev);
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        mAlratoConfigs.WriteConfigMutexRelease();
                        break;
                    }
                }
                foreach (AlratoDevice alratoDev in mAlratoConfigs.mListComponentSampleChangers)
                {
                    // Match specified ID string to this device component's ID string ...
                    if (sDevId.CompareTo(alratoDev.msUniqueId) == 0)
                    {
                        mAlratoConfigs.WriteConfigMutexEnter();
                        mAlratoConfigs.mListComponentSampleChangers.Remove(alratoDev);
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        mAlratoConfigs.WriteConfigMutexRelease();
                        break;
                    }
                }
                foreach (AlratoDevice alratoDev in mAlratoConfigs.mListComponentTemperatureControllers)
                {
                    // Match specified ID string to this device component's ID string ...
                    if (sDevId.CompareTo(alratoDev.msUniqueId) == 0)
                    {
                        mAlratoConfigs.WriteConfigMutexEnter();
                        mAlratoConfigs.mListComponentTemperatureControllers.Remove(alratoDev);
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        mAlratoConfigs.WriteConfigMutexRelease();
                        break;
                    }
                }
                foreach (AlratoDevice alratoDev in mAlratoConfigs.mListComponentTitrators)
                {
                    // Match specified ID string to this device component's ID string ...
                    if (sDevId.CompareTo(alratoDev.msUniqueId) == 0)
                    {
                        mAlratoConfigs.WriteConfigMutexEnter();
                        mAlratoConfigs.mListComponentTitrators.Remove(alratoDev);
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        mAlratoConfigs.WriteConfigMutexRelease();
                        break;
                    }
                }
                foreach (AlratoDevice alratoDev in mAlratoConfigs.mListComponentXYStages)
                {
                    // Match specified ID string to this device component's ID string ...
                    if (sDevId.CompareTo(alratoDev.msUniqueId) == 0)
                    {
                        mAlratoConfigs.WriteConfigMutexEnter();
                        mAlratoConfigs.mListComponentXYStages.Remove(alratoDev);
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        mAlratoConfigs.WriteConfigMutexRelease();
                        break;
                    }
                }
                foreach (AlratoDevice alratoDev in mAlratoConfigs.mListComponentLasers)
                {
                    // Match specified ID string to this device component's ID string ...
                    if (sDevId.CompareTo(alratoDev.msUniqueId) == 0)
                    {
                        mAlratoConfigs.WriteConfigMutexEnter();
                        mAlratoConfigs.mListComponentLasers.Remove(alratoDev);
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        mAlratoConfigs.WriteConfigMutexRelease();
                        break;
                    }
                }

            }
            catch (Exception ex)
            {
                string err = String.Format("An error occurred during DeleteDeviceById({0}){1}Error: {2}",
                                sDevId, Environment.NewLine, ex.Message);
                Trace.WriteLine(err);
            }

            ConfigFileSave();
        }

        // Delete a ZENNEMEX system configurations config, by config Id, if a matching config can be found ...
        public void DeleteConfigByConfigId(object oConfigId, out bool bRet)
        {
            bRet = false;


            mAlratoConfigs.WriteConfigMutexEnter();

            string sConfigId;

            try
            {
                sConfigId = (string)oConfigId;
                foreach (Configuration sysconfig in mAlratoConfigs.mJySystemConfigurations.Configurations)
                {
                    if (sConfigId.CompareTo(sysconfig.msConfigId) == 0)
                    {
                        mAlratoConfigs.mJySystemConfigurations.Configurations.Remove(sysconfig);
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        if (sConfigId.CompareTo(mAlratoConfigs.mJySystemConfigurations.msDefaultConfig) == 0)
                        {
                            if (mAlratoConfigs.mJySystemConfigurations.Configurations.Count == 0)
                            {
                                mAlratoConfigs.mJySystemConfigurations.msDefaultConfig = "";
                            }
                            else
                            {
                                Configuration firstconfig = mAlratoConfigs.mJySystemConfigurations.Configurations[0];
                                mAlratoConfigs.mJySystemConfigurations.msDefaultConfig = string.Copy(firstconfig.msConfigId);
                            }
                        }
                        break;   // Break out of loop after first matching config name found
                    }
                }

                if (mAlratoConfigs.GetConfigSaveRequired())
                {
                    ConfigFileSave();
                }

                bRet = true;

            }
            catch (Exception ex)
            {
                string err = String.Format("An error occurred during DeleteConfigByConfigId(){0}Error: {1}",
                                Environment.NewLine, ex.Message);
                Trace.WriteLine(err);
            }



            mAlratoConfigs.WriteConfigMutexRelease();

        }

        // Delete the device definition entries for a specified ZENNEMEX system configurations config, but not the config parameters.
        public void DeleteDevicesByConfigId(object oConfigId, out bool bRet)
        {
            bRet = false;


            mAlratoConfigs.WriteConfigMutexEnter();

            string sConfigId;

            try
            {
                sConfigId = (string)oConfigId;
                foreach (Configuration sysconfig in mAlratoConfigs.mJySystemConfigurations.Configurations)
                {
                    if (sConfigId.CompareTo(sysconfig.msConfigId) == 0)
                    {
                        sysconfig.Devices.Clear();
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        bRet = true;
                        break;   // Break out of loop after first matching config name found
                    }
                }
            }
            catch (Exception ex)
            {
                string err = String.Format("An error occurred during DeleteConfigByConfigId(){0}Error: {1}",
                                Environment.NewLine, ex.Message);
                Trace.WriteLine(err);
            }

            mAlratoConfigs.WriteConfigMutexRelease();

        }

        // For the config with the specified config Id, return the data storage path and experiment expath strings.
        public void GetDataExperimentPathsByConfig(string sConfigId, out string sPathData, out string sPathExp)
        {
            sPathData = "";
            sPathExp = "";

            try
            {
                foreach (Configuration sysconfig in mAlratoConfigs.mJySystemConfigurations.Configurations)
                {
                    if (sConfigId.CompareTo(sysconfig.msConfigId) == 0)
                    {
                        sPathData = sysconfig.mConfigSysProp.mPropertiesData.msDefaultDataDir;
                        sPathExp = sysconfig.mConfigSysProp.mPropertiesExper.msDefaultExpDir;

                        break;   // Break out of loop after first matching config name found
                    }
                }
            }
            catch (Exception ex)
            {
                string err = String.Format("An error occurred during GetDataExperimentPathsByConfig({0}){1}Error: {2}",
                                sConfigId, Environment.NewLine, ex.Message);
                Trace.WriteLine(err);

                sPathData = "";
                sPathExp = "";
            }

        }

        // Create a new config with a given config Id and display name, if the config Id is not already in use.
        public void MakeNewSysConfigsConfig(object oConfigId, object oConfigName, out bool bRet)
        {
            string sConfigId = "";
            string sConfigDisplayName = "";

            try
            {
                sConfigId = (string)oConfigId;
                sConfigDisplayName = (string)oConfigName;

                // Check if config Id is already in use ...

                foreach (Configuration sysconfig in mAlratoConfigs.mJySystemConfigurations.Configurations)
                {
                    if (sConfigId.CompareTo(sysconfig.msConfigId) == 0)
                    {
                        bRet = false;
                        return;  // Config Id in use ...
                    }
                }

                Configuration newconfig = new Configuration();

                newconfig.msConfigId = string.Copy(sConfigId);
                newconfig.msConfigDisplayName = string.Copy(sConfigDisplayName);

                mAlratoConfigs.mJySystemConfigurations.Configurations.Add(newconfig);
                mAlratoConfigs.SetConfigSaveRequired(true);

                bRet = true;

            }
            catch (Exception ex)
            {
                string err = String.Format("An error occurred during MakeNewSysConfigsConfig({0}){1}Error: {2}",
                                sConfigId, Environment.NewLine, ex.Message);
                Trace.WriteLine(err);
                bRet = false;
            }

        }

        // Retrieve the number of devices stored for a given system configuration.
        public void GetSysConfigsDeviceCountByConfig(object oConfigId, out int nDeviceCount, out bool bRet)
        {
            string sConfigId = "";

            try
            {
                sConfigId = (string)oConfigId;

                foreach (Configuration sysconfig in mAlratoConfigs.mJySystemConfigurations.Configurations)
                {
                    if (sConfigId.CompareTo(sysconfig.msConfigId) == 0)
                    {
                        nDeviceCount = sysconfig.Devices.Count;
                        bRet = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                string err = String.Format("An error occurred during GetSysConfigsDeviceCountByConfig({0}){1}Error: {2}",
                                sConfigId, Environment.NewLine, ex.Message);
                Trace.WriteLine(err);
            }

            nDeviceCount = -1;
            bRet = false;

        }

        // Given a system config Id string and a device class & device index, return the specific device's unique Id string,
        // if a matching device can be found ...
        public void GetSysConfigsDevIdByConfig(object oConfigId, int nDeviceClass, int nDeviceIndex, out string sDevId, out bool bRet)
        {
            string sConfigId = "";

            try
            {
                sConfigId = (string)oConfigId;

                foreach (Configuration sysconfig in mAlratoConfigs.mJySystemConfigurations.Configurations)
                {
                    if (sConfigId.CompareTo(sysconfig.msConfigId) == 0)
                    {
                        // Find device having matching device class & device index ...
                        foreach (Device alratoDev in sysconfig.Devices)
                        {
                            if ((alratoDev.mnTemplateInfoJYDeviceClass == nDeviceClass) && (alratoDev.mnTemplateInfoJYDeviceIndex == nDeviceIndex))
                            {
                                sDevId = string.Copy(alratoDev.msUniqueId);
                                bRet = true;
                                return;
                            }
                        }

                        string err = String.Format("Could not find matching Device Class & Index in GetSysConfigsDevIdByConfig(\"{0}\") [Class:{1}][Index:{2}]",
                                                    sConfigId, nDeviceClass, nDeviceIndex);
                        Trace.WriteLine(err);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                string err = String.Format("An error occurred during GetSysConfigsDevIdByConfig({0}){1}Error: {2}",
                                sConfigId, Environment.NewLine, ex.Message);
                Trace.WriteLine(err);
            }

            // No matching device found ...
            sDevId = "";
            bRet = false;

        }


        // Return a given system config index, given either the global config index flag or the config Id string.
        public void GetSysConfigsConfigIndex(object oConfigId, bool bGlobal, out int nConfigIndex, out bool bRet)
        {
            try
            {
                if (bGlobal)
                {
                    nConfigIndex = -1;
                    bRet = true;
                    return;
                }

                string sConfigId = (string)oConfigId;

                foreach (Configuration sysconfig in mAlratoConfigs.mJySystemConfigurations.Configurations)
                {
                    if (sConfigId.CompareTo(sysconfig.msConfigId) == 0)
                    {
                        nConfigIndex = mAlratoConfigs.mJySystemConfigurations.Configurations.IndexOf(sysconfig);
                        bRet = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                string s_configid = String.Format("Config[{0}]-Global[{1}]", (string)oConfigId, bGlobal.ToString());
                string err = String.Format("An error occurred during GetSysConfigsConfigIndex({0}){1}Error: {2}",
                                s_configid, Environment.NewLine, ex.Message);
                Trace.WriteLine(err);
            }

            nConfigIndex = -2;
            bRet = false;
        }

        // Retrieve the current state of the Factory Config settings from the system configurations.
        public void GetSysConfigsFactoryConfig(out int nFactoryLoadConfig, out string sFactoryConfigFile, out bool bRet)
        {
            nFactoryLoadConfig = 0;
            sFactoryConfigFile = "";
            bRet = false;

            try
            {
                nFactoryLoadConfig = mAlratoConfigs.mJySystemConfigurations.mnLoadFactoryConfig;
                sFactoryConfigFile = string.Copy(mAlratoConfigs.mJySystemConfigurations.msFactoryConfigFileName);

                bRet = true;
            }
            catch (Exception ex)
            {
                string err = String.Format("An error occurred during GetSysConfigsFactoryConfig(){0}Error: {1}",
                       Environment.NewLine, ex.Message);
                Trace.WriteLine(err);
                bRet = false;
            }
        }

        // Set the state of the factory config settings in the system configurations.
        public void SetSysConfigsFactoryConfig(int nFactoryLoadConfig, object oFactoryConfigFile, out bool bRet)
        {
            bRet = false;

            mAlratoConfigs.WriteConfigMutexEnter();

            try
            {
                string sFactoryConfigFileName = (string)oFactoryConfigFile;
                bool setmadechanges = false;

                if (mAlratoConfigs.mJySystemConfigurations.mnLoadFactoryConfig != nFactoryLoadConfig)
                {
                    mAlratoConfigs.mJySystemConfigurations.mnLoadFactoryConfig = nFactoryLoadConfig;
                    setmadechanges = true;
                }
                if (mAlratoConfigs.mJySystemConfigurations.msFactoryConfigFileName.CompareTo(sFactoryConfigFileName) != 0)
                {
                    mAlratoConfigs.mJySystemConfigurations.msFactoryConfigFileName = string.Copy(sFactoryConfigFileName);
                    setmadechanges = true;
                }
                if (setmadechanges)
                {
                    mAlratoConfigs.SetConfigSaveRequired(true);
                }

                bRet = true;
            }
            catch (Exception ex)
            {
                string err = String.Format("An error occurred during SetSysConfigsFactoryConfig(){0}Error: {1}",
                       Environment.NewLine, ex.Message);
                Trace.WriteLine(err);
                bRet = false;
            }

            mAlratoConfigs.WriteConfigMutexRelease();
        }

        // Return information about specified plugin definitions, within the specified config definition.
        public void GetSysConfigsPluginInfo(int nConfigIndex, int nPluginsIndex, out int nType, out string sProgId, out bool bRet)
        {
            nType = 0;
            sProgId = "";
            bRet = false;

            try
            {
                if (nConfigIndex >= -1)
                {
                    List<Plugin> p = null;

                    // Select both the global config index (-1) and the config definitions list:
                    if (nConfigIndex == -1)
                    {
                        p = mAlratoConfigs.mJySystemConfigurations.mJyGlobalSystemProperties.Plugins;
                    }
                    else if (nConfigIndex < mAlratoConfigs.mJySystemConfigurations.Configurations.Count)
                    {
                        p = mAlratoConfigs.mJySystemConfigurations.Configurations[nConfigIndex].Plugins;
                    }
                    // Check if the plugin index given index number is within range of the list:
                    if (p != null)
                    {
                        if (nPluginsIndex < p.Count)
                        {
                            Plugin thisplugin = p[nPluginsIndex];
                            nType = thisplugin.mnPluginType;
                            sProgId = string.Copy(thisplugin.msPluginProgId);

                            bRet = true;

                        }
                    }

                }

            }
            catch (Exception ex)
            {
                string s_idx = String.Format("Config[{0}]-Plugin[{1}]", nConfigIndex, nPluginsIndex);
                string err = String.Format("An error occurred during GetSysConfigsPluginInfo({0}){1}Error: {2}",
                        s_idx, Environment.NewLine, ex.Message);
                Trace.WriteLine(err);
                bRet = false;
            }
        }
    }
}
