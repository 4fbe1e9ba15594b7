using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.Win32;
using System.Threading;
using System.Windows.Forms;
using System.IO;

namespace SolroNex
{
    #region System_and_Components

    [Serializable]
    public class InfoMono
    {
        [XmlElement("DBFileInfo")]
        public DbFileInfo mDbFileInfo;

        public List<Mono> Monos;

        /// <summary>
        /// Defaults used when no file content overrides them. XmlSerializer calls this constructor
        /// before filling fields, so values present in the XML replace these.
        /// </summary>
        public InfoMono()
        {
            mDbFileInfo = new DbFileInfo();
            mDbFileInfo.msDBFileName = "jyAllMonos.ini";
            mDbFileInfo.msDBFilePath = "\\Common\\ZENNEMEX Components\\Monos\\JYMono";
            
            // Starts empty rather than null, so code that iterates Monos works even when the XML
            // has no monos.
            Monos = new List<Mono>();
        }
    }

    [Serializable]
    public class AlratoDevice
    {
        [XmlElement("UniqueId")]
        public string msUniqueId;

        [XmlElement("Name")]
        public string msName;

        [XmlElement("DeviceName")]
        public string msDeviceName;

        [XmlElement("ProgId")]
        public string msProgId;

        [XmlElement("ConfigFilesPath")]
        public string msConfigFilesPath;

        [XmlElement("DevNum")]
        public int mnDevNum;

        [XmlElement("DBId")]
        public int mnDBId;

        [XmlElement("Port")]
        public int mnPort;

        [XmlElement("CommType")]
        public int mnCommType;

        [XmlElement("SerialNum")]
        public string msSerialNum;

        [XmlElement("DevPrefix")]
        public string msDevPrefix;

        [XmlElement("BaudRate")]
        public int mnBaudRate;

        [XmlElement("ParityBits")]
        public int mnParityBits;

        [XmlElement("StopBits")]
        public int mnStopBits;

        [XmlElement("DataBits")]
        public int mnDataBits;

        [XmlElement("FlowCtrl")]
        public int mnFlowCtrl;

        [XmlElement("ControllerType")]
        public int mnControllerType;

        [XmlElement("ManufacturerId")]
        public int mnManufacturerId;

        [XmlElement("MonoNum")]
        public int mnMonoNum;

        [XmlElement("MotorNumber")]
        public int mnMotorNumber;

        [XmlElement("LoggingEnabled")]
        public Boolean mbLoggingEnabled;

        [XmlElement("LoggingLevel")]
        public int mnLoggingLevel;

        [XmlElement("DBFilePath")]
        public string msDBFilePath;
        
        [XmlElement("DBFileName")]
        public string msDBFileName;

        [XmlElement("DBName")]
        public string msDBName;

        /// <summary>
        /// Every string starts as "" and every number as 0. A device element missing from the XML
        /// therefore reads back as empty or zero, never null.
        /// </summary>
        public AlratoDevice()
        {
            msUniqueId = "";
            msName = "";
            msDeviceName = "";
            msProgId = "";
            msConfigFilesPath = "";
            mnDevNum = 0;
            mnDBId = 0;
            mnPort= 0;
            mnCommType = 0;
            msSerialNum = "";
            msDevPrefix = "";
            mnBaudRate= 0;
            mnParityBits = 0;
            mnStopBits = 0;
            mnDataBits = 0;
            mnFlowCtrl = 0;
            mnControllerType = 0;
            mnManufacturerId = 0;
            mnMonoNum = 0;
            mnMotorNumber = 0;
            mbLoggingEnabled = false;
            mnLoggingLevel = 0;
            msDBFilePath= "";
            msDBFileName= "";
            msDBName = "";
        }
    }

    [Serializable]
    public class Mono : AlratoDevice
    {
        [XmlElement("MonoInfo")]
        public MonoInfo mMonoInfo;

        [XmlElement("Config")]
        public MonoConfig mConfig;

        [XmlElement("Units")]
        public MonoUnits mUnits;

        public List<MonoDefaultOverload> MonoDefaultOverloads;

        /// <summary>
        /// Sub-objects are created here so a Mono is complete even when its XML omits them.
        /// </summary>
        public Mono()
        {
            mMonoInfo = new MonoInfo();
            mConfig = new MonoConfig();
            mUnits = new MonoUnits();

            MonoDefaultOverloads = new List<MonoDefaultOverload>();
        }

        // This method iterates a list of overload values looking for matching overload 
        // parameters, and if found, returns the value matched to that parameter in the 
        // provided string.
        public bool GetDefaultOverload( 
            string sOverloadParamName, 
            out string sOverloadParamVal )
        {
            // Assigned first so the out value is "" whenever no match is found.
            sOverloadParamVal = "";

            // Loop through looking for the overload parameter name matches, then return
            // the value associated with the overload parameter.
            foreach (MonoDefaultOverload mMonoDefaultOverload in MonoDefaultOverloads)
            {
                // The first entry with an equal name wins, so a later duplicate name is never
                // returned. CompareTo uses a culture-sensitive comparison, and a null
                // sOverloadParamName throws.
                if (sOverloadParamName.CompareTo(mMonoDefaultOverload.msOverloadName) == 0)
                {
                    sOverloadParamVal = mMonoDefaultOverload.msOverloadValue;
                    return true;
                }
            }
            // The default overload we are looking for was not found return false.
            return false;
        }

        // This method iterates a list of overload values looking for matching overload 
        // parameters, and if found, sets the value matched to that parameter if different 
        // from the one provided in the string. If the overload name is not found, the 
        // overload will be created then updated. On changes the config is marked dirty.
        public bool SetDefaultOverload( 
            string sOverloadParamName, 
            string sOverloadParamVal)
        {
            // Overloads are assumed to be dirty on addition if not present already.
            bool bConfigSaveRequired = true;

            // Loop through looking for the overload parameter name matches, then update
            // the value associated with the overload parameter, and mark the config dirty
            // if the new overload value is different from that in the current config.
            foreach (MonoDefaultOverload monoDefaultOverload in MonoDefaultOverloads)
            {
                if (sOverloadParamName.CompareTo(monoDefaultOverload.msOverloadName) == 0)
                {
                    // Equal values leave the entry untouched and report no save needed. Only a
                    // real change returns true.
                    if (sOverloadParamVal.CompareTo(monoDefaultOverload.msOverloadValue) != 0)
                    {
                        bConfigSaveRequired = true;
                        // Replace the overload with the new value.
                        monoDefaultOverload.msOverloadValue = 
                            string.Copy(sOverloadParamVal);
                    }
                    else
                    {
                        bConfigSaveRequired = false;
                    }
                    // This method does not touch the static dirty flag. The caller must act on the
                    // returned value.
                    return bConfigSaveRequired;
                }
            }

            // If we get here, the overload name is new so add the overload with the 
            // new value making the config dirty.
            MonoDefaultOverload mMonoDefaultOverload = new MonoDefaultOverload();
            // A new name is appended, so the return is true. A null name or value makes
            // string.Copy throw before anything is added.
            mMonoDefaultOverload.msOverloadName = string.Copy(sOverloadParamName);
            mMonoDefaultOverload.msOverloadValue = string.Copy(sOverloadParamVal);
            MonoDefaultOverloads.Add(mMonoDefaultOverload);

            return bConfigSaveRequired;
        }
    }

    [Serializable]
    public class MonoInfo
    {
        [XmlElement("MonoIsFixed")]
        public Boolean mbMonoIsFixed;

        [XmlElement("DefaultWavelengthInNm")]
        public double mdDefaultWavelengthInNm;

        [XmlElement("LaserLine")]
        public double mdLaserLine;

        public MonoInfo()
        {
            mbMonoIsFixed = false;
            // A 350 nm default wavelength applies whenever the XML gives none.
            mdDefaultWavelengthInNm = 350.0;
            mdLaserLine = 0.0;
        }
    }

    [Serializable]
    public class MonoConfig
    {
        [XmlElement("DoubleMono")]
        public MCDoubleMono mDoubleMono;

        [XmlElement("ExitPorts")]
        public MCExitPorts mExitPorts;

        [XmlElement("Gratings")]
        public MCGratings mGratings;

        [XmlElement("Mirrors")]
        public MCMirrors mMirrors;

        public List<Shutter> Shutters;
        public List<Slit> Slits;

        [XmlElement("State")]
        public MCState mState;

        /// <summary>
        /// Each child object and list is created up front so a MonoConfig read from XML lacking
        /// those elements has no null members.
        /// </summary>
        public MonoConfig()
        {
            mDoubleMono = new MCDoubleMono();
            mExitPorts = new MCExitPorts();
            mGratings = new MCGratings();
            mMirrors = new MCMirrors();
            mState = new MCState();

            Shutters = new List<Shutter>();
            Slits = new List<Slit>();
        }
    }

    [Serializable]
    public class MCDoubleMono
    {
        [XmlElement("UniqueIdChild")]
        public string msUniqueIdChild;

        [XmlElement("UniqueIdParent")]
        public string msUniqueIdParent;
        
        public MCDoubleMono()
        {
            msUniqueIdChild = "";
            msUniqueIdParent = "";
        }
    }

    [Serializable]
    public class MCExitPorts
    {
        [XmlElement("MonoExitPortDetectorUniqueIdAxial")]
        public string msMonoExitPortDetectorUniqueIdAxial;

        [XmlElement("MonoExitPortDetectorUniqueIdLateral")]
        public string msMonoExitPortDetectorUniqueIdLateral;

        [XmlElement("MonoExitPortDetectorUniqueIdAxialIntermediate")]
        public string msMonoExitPortDetectorUniqueIdAxialIntermediate;

        [XmlElement("MonoExitPortDetectorUniqueIdLateralIntermediate")]
        public string msMonoExitPortDetectorUniqueIdLateralIntermediate;

        public MCExitPorts()
        {
            msMonoExitPortDetectorUniqueIdAxial = "";
            msMonoExitPortDetectorUniqueIdLateral = "";
            msMonoExitPortDetectorUniqueIdAxialIntermediate = "";
            msMonoExitPortDetectorUniqueIdLateralIntermediate = "";
        }
    }

    [Serializable]
    public class MCGratings
    {
        [XmlElement("TurretInst")]
        public int mnTurretInst;

        [XmlElement("UseSoftwareOffsets")]
        public Boolean mbUseSoftwareOffsets;

        public List<Grating> Gratings;

        public MCGratings()
        {
            mnTurretInst = 0;
            mbUseSoftwareOffsets = false;

            Gratings = new List<Grating>();
        }
    }

    [Serializable]
    public class Grating
    {
        [XmlElement("Blaze")]
        public string msBlaze;

        [XmlElement("Density")]
        public string msDensity;

        [XmlElement("Description")]
        public string msDescription;

        [XmlElement("SoftwareStepOffset")]
        public string msSoftwareStepOffset;

        public Grating()
        {
            msBlaze = "";
            msDensity = "";
            msDescription = "";
            msSoftwareStepOffset = "";
        }
    }

    [Serializable]
    public class MCMirrors
    {
        [XmlElement("MirrorEntrInst")]
        public Boolean mbMirrorEntrInst;

        [XmlElement("MirrorEntrType")]
        public int mnMirrorEntrType;

        [XmlElement("MirrorEntrDefaultLoc")]
        public int mnMirrorEntrDefaultLoc;

        [XmlElement("MirrorExitInst")]
        public Boolean mbMirrorExitInst;

        [XmlElement("MirrorExitType")]
        public int mnMirrorExitType;

        [XmlElement("MirrorExitDefaultLoc")]
        public int mnMirrorExitDefaultLoc;

        [XmlElement("TotalMirrors")]
        public int mnTotalMirrors;

        public MCMirrors()
        {
            mbMirrorEntrInst = false;
            mnMirrorEntrType = 0;
            mnMirrorEntrDefaultLoc = 0;

            mbMirrorExitInst = false;
            mnMirrorExitType = 0;
            mnMirrorExitDefaultLoc = 0;

            mnTotalMirrors = 0;
        }

        /// <summary>
        /// Returns the three entrance mirror fields as one unit. GetMirrorInfoExit does the same
        /// for the exit side.
        /// </summary>
        public void GetMirrorInfoEntrance(out Boolean bInstalled, out int nType, out int nDefaultLoc)
        {
            bInstalled = this.mbMirrorEntrInst;
            nType = this.mnMirrorEntrType;
            nDefaultLoc = this.mnMirrorEntrDefaultLoc;
        }
        
        public void GetMirrorInfoExit(out Boolean bInstalled, out int nType, out int nDefaultLoc)
        {
            bInstalled = this.mbMirrorExitInst;
            nType = this.mnMirrorExitType;
            nDefaultLoc = this.mnMirrorExitDefaultLoc;
        }
    }

    [Serializable]
    public class Shutter
    {
        [XmlElement("ShutterInst")]
        public Boolean mbShutterInst;

        public Shutter()
        {
            mbShutterInst = false;
        }
    }

    [Serializable]
    public class Slit
    {
        [XmlElement("SlitLocation")]
        public string msSlitLocation;

        [XmlElement("SlitInstalled")]
        public Boolean mbSlitInstalled;

        [XmlElement("SlitType")]
        public int mnSlitType;

        public Slit()
        {
            msSlitLocation = "";
            mbSlitInstalled = false;
            mnSlitType = 0;
        }
    }

    [Serializable]
    public class MCState
    {
        [XmlElement("LastValue")]
        public double mdLastValue;

        public MCState()
        {
            mdLastValue = 0.0;
        }
    }

    [Serializable]
    public class MonoDefaultOverload
    {
        [XmlElement("OverloadName")]
        public string msOverloadName;

        [XmlElement("OverloadValue")]
        public string msOverloadValue;

        public MonoDefaultOverload()
        {
            msOverloadName = "";
            msOverloadValue = "";
        }
    }

    [Serializable]
    public class MonoUnits
    {
        [XmlElement("JYSlitUnitsDefault")]
        public string msJYSlitUnitsDefault;

        [XmlElement("JYWavelengthUnitsDefault")]
        public string msJYWavelengthUnitsDefault;

        public MonoUnits()
        {
            msJYSlitUnitsDefault = "";
            msJYWavelengthUnitsDefault = "";
        }
    }

    /// <summary>
    /// ALRATOConfigurations Class
    /// 
    /// This class is intended to Load Component and System
    /// configuration data from an XML configuration file so that the data
    /// is available as classes for use in monochromator, detector and other
    /// system software modules.
    /// 
    /// </summary>
    [Serializable]
    public class ALRATOConfigurations
    {
        #region Data_Members
        
        [XmlElement("ALRATOConfigManagerVersion")]
        public string msAlratoConfigManagerVersion;

        /// <summary>
        /// 
        /// This member contains instances of serializable classes maintaining component
        /// information for the number of monochromators, filter wheels, microscopes,
        /// polarizers, sample changers, temperature controls, titrators, xy stages and    
        /// Lasers.
        /// 
        /// </summary>
        [XmlElement("Components")]
        public Components mJyComponents;

        /// <summary>
        /// 
        /// This member contains instances of serializable classes maintaining system
        /// configuration information for serialization to the configuration file.
        /// 
        /// </summary>
        [XmlElement("SystemConfigurations")]
        public SystemConfigurations mJySystemConfigurations;

        /// <summary>
        /// 
        /// This member contains a flag for specifying if the configuration file has 
        /// been loaded and is in memory for system access.
        /// 
        /// </summary>
        [XmlIgnore]
        public Boolean mbConfigFileLoaded;
        /// <summary>
        /// Static, so the dirty flag is shared by every instance and is never written to the XML,
        /// since XmlSerializer skips static fields. Volatile so a change made on one thread is seen
        /// by the others.
        /// </summary>
        private static volatile Boolean mbConfigSaveRequired;

        /// <summary>
        /// 
        /// This member file path / filename of the configuration file.
        /// 
        /// </summary>
        [XmlIgnore]
        public String msConfigurationPathFile;

        /// <summary>
        /// 
        /// This member lists to store lists of devices and controlled devices and hubs.
        /// 
        /// </summary>
        [XmlIgnore]
        public List<AlratoDevice> mListComponentDevices;
        [XmlIgnore]
        public List<AlratoDevice> mListComponentDetectors;
        [XmlIgnore]
        public List<AlratoDevice> mListComponentAccessories;

        [XmlIgnore]
        public List<AlratoDevice> mListComponentCCDs;
        [XmlIgnore]
        public List<AlratoDevice> mListComponentSCDs;
        [XmlIgnore]
        public List<AlratoDevice> mListComponentMonos;
        [XmlIgnore]
        public List<AlratoDevice> mListComponentFilterWheels;
        [XmlIgnore]
        public List<AlratoDevice> mListComponentMicroscopes;
        [XmlIgnore]
        public List<AlratoDevice> mListComponentPolarizers;
        [XmlIgnore]
        public List<AlratoDevice> mListComponentSampleChangers;
        [XmlIgnore]
        public List<AlratoDevice> mListComponentTemperatureControllers;
        [XmlIgnore]
        public List<AlratoDevice> mListComponentTitrators;
        [XmlIgnore]
        public List<AlratoDevice> mListComponentXYStages;
        [XmlIgnore]
        public List<AlratoDevice> mListComponentLasers;

        /// <summary>
        /// Static and unnamed, so it serialises threads within this process only. A Mutex belongs
        /// to the thread that acquired it: the same thread may enter again, but each enter needs a
        /// matching release on that thread.
        /// </summary>
        private static Mutex mWriteConfigMutex = new Mutex();

        #endregion Data_Members

        #region Constructor

            /// <summary>
            /// 
            /// The constructor for the ALRATOConfigurations Object.
            /// 
            /// </summary>
        public ALRATOConfigurations()
        {
            this.msConfigurationPathFile = "";
            this.mbConfigFileLoaded = false;

            // This resets the shared dirty flag on every construction, including the one
            // XmlSerializer makes when reading a file. Creating any instance therefore clears
            // pending changes recorded by other instances.
            mbConfigSaveRequired = false;

            // Created here so a freshly constructed configuration has non-null sections before any
            // file is loaded.
            mJyComponents = new Components();
            mJySystemConfigurations = new SystemConfigurations();
        }

        #endregion Constructor

        #region DataMemberAccessMethods

        /// <summary>
        /// 
        /// This method returns whether the configuration file has been loaded or not.
        ///  
        /// </summary>
        /// <returns>bool</returns>
        public bool IsConfigFileLoaded()
        {
            bool bLoaded = false;
            // The flag is read under the mutex so it is not seen half way through a load or save
            // that holds it. SetConfigFileLoaded does not take the mutex, so callers that hold it
            // control the ordering.
            WriteConfigMutexEnter();
            bLoaded = mbConfigFileLoaded;
            WriteConfigMutexRelease();
            return bLoaded;
        }

        /// <summary>
        /// 
        /// This method sets whether the configuration file has been loaded or not.
        ///  
        /// </summary>
        public void SetConfigFileLoaded(bool bLoaded)
        {
            mbConfigFileLoaded = bLoaded;
        }

        /// <summary>
        /// 
        /// This method gets whether the configuration in memory has changes that require
        /// saving the configuration to a file.
        ///  
        /// </summary>
        /// <returns>bool</returns>
        public bool GetConfigSaveRequired()
        {
            return mbConfigSaveRequired;
        }

        /// <summary>
        /// 
        /// This method sets whether the configuration in memory has changes that require
        /// saving the configuration to a file.
        ///  
        /// </summary>
        public void SetConfigSaveRequired(bool bVal)
        {
            mbConfigSaveRequired = bVal;
        }

        /// <summary>
        /// 
        /// This method waits on a Mutex for write access to a Configuration.
        ///  
        /// </summary>
        public void WriteConfigMutexEnter()
        {
            // Waits without limit. Each 1000 ms timeout only writes a trace line naming the
            // waiting thread and then tries again, so a holder that never releases stalls the
            // caller forever.
            while (mWriteConfigMutex.WaitOne(1000) == false)
            {
                Trace.WriteLine(string.Format("WAITING WriteConfigMutex: Thread {0} ID:{1}", Thread.CurrentThread.Name, Thread.CurrentThread.ManagedThreadId));
            }
        }

        /// <summary>
        /// 
        /// This method releases a Mutex for write access to a Configuration.
        ///  
        /// </summary>
        public void WriteConfigMutexRelease()
        {
            // Must be called on the thread that entered. Calling it on another thread, or without
            // a matching enter, makes ReleaseMutex throw.
            mWriteConfigMutex.ReleaseMutex();
        }

        /// <summary>
        /// 
        /// This method builds lists from Configuration data so the devices can be referenced by
        /// static type versus configuration list ordering.
        ///  
        /// </summary>
        public void BuildComponentLists()
        {
            String sMsg = null;

            try
            {
                // All lists are replaced on every call, not cleared, so references taken from an
                // earlier build keep their old contents.
                mListComponentDevices = new List<AlratoDevice>();

                mListComponentDetectors = new List<AlratoDevice>();
                mListComponentAccessories = new List<AlratoDevice>();

                mListComponentCCDs = new List<AlratoDevice>();
                mListComponentSCDs = new List<AlratoDevice>();
                mListComponentMonos = new List<AlratoDevice>();

                mListComponentFilterWheels = new List<AlratoDevice>();
                mListComponentMicroscopes = new List<AlratoDevice>();
                mListComponentPolarizers = new List<AlratoDevice>();
                mListComponentSampleChangers = new List<AlratoDevice>();
                mListComponentTemperatureControllers = new List<AlratoDevice>();
                mListComponentTitrators = new List<AlratoDevice>();
                mListComponentXYStages = new List<AlratoDevice>();
                mListComponentLasers = new List<AlratoDevice>();

                // Add CCDs
                foreach (CCD mCCD in this.mJyComponents.mJyComponentsDetectors.mInfoCCD.CCDs)
                {
                    mListComponentDevices.Add((AlratoDevice)mCCD);
                    mListComponentDetectors.Add((AlratoDevice)mCCD);
                    mListComponentCCDs.Add((AlratoDevice)mCCD);
                }

                // Add SCDs
                foreach (SCD mSCD in this.mJyComponents.mJyComponentsDetectors.mInfoSCD.SCDs)
                {
                    mListComponentDevices.Add((AlratoDevice)mSCD);
                    mListComponentDetectors.Add((AlratoDevice)mSCD);
                    mListComponentSCDs.Add((AlratoDevice)mSCD);
                }

                // Add Monos
                foreach (Mono mMono in this.mJyComponents.mInfoMono.Monos)
                {
                    mListComponentDevices.Add((AlratoDevice)mMono);
                    mListComponentMonos.Add((AlratoDevice)mMono);
                }

                // Add Filter Wheels
                foreach (FilterWheel mFilterWheel in this.mJyComponents.mComponentsAccessories.mInfoFilterWheel.FilterWheels)
                {
                    mListComponentDevices.Add((AlratoDevice)mFilterWheel);
                    mListComponentAccessories.Add((AlratoDevice)mFilterWheel);
                    mListComponentFilterWheels.Add((AlratoDevice)mFilterWheel);
                }

                // Add Microscopes
                foreach (Microscope mMicroscope in this.mJyComponents.mComponentsAccessories.mInfoMicroscope.Microscopes)
                {
                    mListComponentDevices.Add((AlratoDevice)mMicroscope);
                    mListComponentAccessories.Add((AlratoDevice)mMicroscope);
                    mListComponentMicroscopes.Add((AlratoDevice)mMicroscope);
                }

                // Add Polarizers
                foreach (Polarizer mPolarizer in this.mJyComponents.mComponentsAccessories.mInfoPolarizer.Polarizers)
                {
                    mListComponentDevices.Add((AlratoDevice)mPolarizer);
                    mListComponentAccessories.Add((AlratoDevice)mPolarizer);
                    mListComponentPolarizers.Add((AlratoDevice)mPolarizer);
                }

                // Add Sample Changers
                foreach (SampleChanger mSampleChanger in this.mJyComponents.mComponentsAccessories.mInfoSampleChanger.SampleChangers)
                {
                    mListComponentDevices.Add((AlratoDevice)mSampleChanger);
                    mListComponentAccessories.Add((AlratoDevice)mSampleChanger);
                    mListComponentSampleChangers.Add((AlratoDevice)mSampleChanger);
                }

                // Add Temperature Controls
                foreach (TemperatureControl mTemperatureControl in this.mJyComponents.mComponentsAccessories.mInfoTemperatureControl.TemperatureControls)
                {
                    mListComponentDevices.Add((AlratoDevice)mTemperatureControl);
                    mListComponentAccessories.Add((AlratoDevice)mTemperatureControl);
                    mListComponentTemperatureControllers.Add((AlratoDevice)mTemperatureControl);
                }

                // Add Titrators
                foreach (Titrator mTitrator in this.mJyComponents.mComponentsAccessories.mInfoTitrator.Titrators)
                {
                    mListComponentDevices.Add((AlratoDevice)mTitrator);
                    mListComponentAccessories.Add((AlratoDevice)mTitrator);
                    mListComponentTitrators.Add((AlratoDevice)mTitrator);
                }

                // Add XY Stages
                foreach (XYStage mXYStage in this.mJyComponents.mComponentsAccessories.mInfoXYStage.XYStages)
                {
                    mListComponentDevices.Add((AlratoDevice)mXYStage);
                    mListComponentAccessories.Add((AlratoDevice)mXYStage);
                    mListComponentXYStages.Add((AlratoDevice)mXYStage);
                }

                foreach (Laser mLaser in this.mJyComponents.mComponentsAccessories.mInfoLaser.Lasers)
                {
                    mListComponentDevices.Add((AlratoDevice)mLaser);
                    mListComponentAccessories.Add((AlratoDevice)mLaser);
                    mListComponentLasers.Add((AlratoDevice)mLaser);
                }

            }
            catch (Exception ex)
            {
                sMsg = "An error occurred during BuildComponentLists()" + Environment.NewLine + "Error: " + ex.Message;
                Trace.WriteLine(sMsg);
            }
        }

        /// <summary>
        /// 
        /// This method verifies the SOFTWARE\\Telrelio Belroren registry key szSynerJYRootDir is valid on this system.
        /// If the root directory doesn't exist, then tell the user.
        ///  
        /// </summary>
        public void VerifySynerJYRootDirFromRegistry()
        {
            String sMsg = "";
            RegistryKey hklmKey = null;
            try
            {
                RegistryKey key = null;
                String keyName = "SOFTWARE\\Telrelio Belroren";
                // value name
                String valueName = "szSynerJYRootDir";

                // assume key doesn't exist; use OpenSubKey
                key = Registry.LocalMachine;
                // OpenSubKey opens the key read-only and returns null when the key is absent,
                // rather than throwing.
                hklmKey = key.OpenSubKey(keyName);
                if (hklmKey == null)
                {
                    String msgKey = String.Format("The Software Installation Registry Key does not exist:{0}[{1}\\{2}]", 
                                                    Environment.NewLine, key.Name, keyName);
                    Trace.WriteLine(msgKey);
                    String keyErrorMsg = "Software Installation Registry Key Error";

                    // This dialog might be part of a service, and not using forms, so we need to
                    //  call the Windows API Message Box without attachment to a parent process, which
                    //  is passing nothing in the hWndParent field.
                    MessageBox.Show( msgKey, 
                                     keyErrorMsg, 
                                     MessageBoxButtons.OK, 
                                     MessageBoxIcon.Error);
                    // A missing key is reported in a dialog and the method returns without
                    // checking further.
                    return;
                }

                // Now check if the directory referenced in the szSynerJYRootDir exists.
                // Read szSynerJYRootDir value.
                String objVal;
                String dirPath;
                // GetValue returns null when the value is absent. A value that is not a string
                // makes the cast throw, which the catch below reports.
                objVal = (String)hklmKey.GetValue(valueName);
                if (objVal == null)
                {
                    String msgVal = String.Format("The Software Installation Registry Key Root Dir Value does not exist:{0}[{1}\\{2}]",
                                                    Environment.NewLine, key.Name, keyName);
                    Trace.WriteLine(msgVal);
                    sMsg += msgVal;
                    msgVal = String.Format("{0}Value: {1}", Environment.NewLine, valueName);
                    Trace.WriteLine(msgVal);
                    sMsg += msgVal;
                    String rootDirErrorMsg = "Software Installation Root Dir Value Error";

                    // This dialog might be part of a service, and not using forms, so we need to
                    //  call the Windows API Message Box without attachment to a parent process, which
                    //  is passing nothing in the hWndParent field.
                    MessageBox.Show(sMsg, 
                                    rootDirErrorMsg, 
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Error);
                    return;
                }
                dirPath = objVal;
                bool bDirExists;
                // Directory.Exists returns false for a path that is missing or cannot be accessed.
                // No exception is raised in either case.
                bDirExists = Directory.Exists(dirPath);

                // Check if directory paths are valid, and report errors for the root.
                if (bDirExists == false)
                {
                    // Use the SDK component error message to notify of component problem.
                    String sMsgKey = String.Format("Software Installation Registry Key contains a Directory that does not exist:{0}", Environment.NewLine);
                    Trace.WriteLine(sMsgKey);
                    sMsg += sMsgKey;
                    sMsgKey = String.Format("Registry Key: {0}\\{1}{2}", hklmKey.ToString(), valueName, Environment.NewLine);
                    Trace.WriteLine(sMsgKey);
                    sMsg += sMsgKey;
                    sMsgKey = String.Format("Directory: \"{0}\"", dirPath);
                    Trace.WriteLine(sMsgKey);
                    sMsg += sMsgKey;
                    // Thrown so the catch below shows the collected details in one error dialog.
                    // Failures are reported to the user and never propagate to the caller.
                    throw new System.Exception(sMsg);
                }
            }
            catch (Exception ex)
            {
                sMsg = String.Format("An error occurred while validating Software Installation Directory.{0}Error: {1}", Environment.NewLine, ex.Message);
                Trace.WriteLine(sMsg);
                String errorTitle = "Software Installation Directory Error";
                // This dialog might be part of a service, and not using forms, so we need to
                //  call the Windows API Message Box without attachment to a parent process, which
                //  is passing nothing in the hWndParent field.
                MessageBox.Show(sMsg, 
                                errorTitle, 
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.Error);
            }
            // The opened key is closed here on the paths that reach the end of the method.
            if (hklmKey != null)
                hklmKey.Close();

            return;
        }
        #endregion DataMemberAccessMethods

    }

}

        #endregion System_and_Components
