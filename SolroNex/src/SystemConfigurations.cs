/*
 * Defines the XML-serializable model of the system configuration file. SystemConfigurations holds
 * the default and factory settings, the global properties and a list of Configuration entries.
 * Each Configuration lists its correction files, devices and plugins, plus a
 * ConfigSystemProperties block holding data, experiment, logging and unit defaults. These are
 * plain data classes with public fields, and the constructors set the defaults and create each
 * list and child object, so a new instance serializes with no null branches.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace SolroNex
{
	[Serializable()]
	public class SystemConfigurations
	{
		/// <summary>
		/// DefaultConfig is a plain string; nothing in these classes links it to any
		/// Configuration's ConfigId.
		/// </summary>
		[XmlElement("DefaultConfig")]
		public string msDefaultConfig;
		[XmlElement("FactoryConfigFileName")]
		public string msFactoryConfigFileName;
		/// <summary>
		/// LoadFactoryConfig is an int flag, not a bool, and it starts at 0.
		/// </summary>
		[XmlElement("LoadFactoryConfig")]
		public int mnLoadFactoryConfig;

		/// <summary>
		/// With no XmlElement, the list is written as a &lt;Configurations&gt; wrapper holding one
		/// &lt;Configuration&gt; child per entry, and an empty list produces an empty wrapper.
		/// </summary>
		public List<Configuration> Configurations;

		/// <summary>
		/// The field name differs from the element name; in the file this block is
		/// GlobalSystemProperties.
		/// </summary>
		[XmlElement("GlobalSystemProperties")]
		public GlobalSystemProperties mJyGlobalSystemProperties;

		public SystemConfigurations()
		{
			msDefaultConfig = "";
			msFactoryConfigFileName = "";
			mnLoadFactoryConfig = 0;
			Configurations = new List<Configuration>();
			mJyGlobalSystemProperties = new GlobalSystemProperties();


		}
	}

	[Serializable()]
	public class Configuration
	{
		[XmlElement("ConfigId")]
		public string msConfigId;
		[XmlElement("ConfigDisplayName")]
		public string msConfigDisplayName;
		[XmlElement("HelpFilesPath")]
		public string msHelpFilesPath;
		[XmlElement("ApplicationType")]
		public int mnApplicationType;
		[XmlElement("InstrumentType")]
		public int mnInstrumentType;
		[XmlElement("JYTemplateType")]
		public int mnJYTemplateType;
		[XmlElement("TemplateAccDepth")]
		public int mnTemplateAccDepth;
		[XmlElement("TemplateVersion")]
		public int mnTemplateVersion;
		[XmlElement("Template3PortEx")]
		public bool mbTemplate3PortEx;
		[XmlElement("Template3PortEm1")]
		public bool mbTemplate3PortEm1;
		[XmlElement("Template3PortEm2")]
		public bool mbTemplate3PortEm2;

		public List<CorrectionFile> CorrectionFiles;

		public List<Device> Devices;

		public List<Plugin> Plugins;

		[XmlElement("SystemProperties")]
		public ConfigSystemProperties mConfigSysProp;

		public Configuration()
		{
			msConfigId = "";
			msConfigDisplayName = "";
			msHelpFilesPath = "";
			// ApplicationType defaults to -1, the only negative default in this class, which is
			// what a file without that element loads as.
			mnApplicationType = -1;
			mnInstrumentType = 0;
			mnJYTemplateType = 0;
			mnTemplateAccDepth = 0;
			mnTemplateVersion = 0;
			mbTemplate3PortEx = false;
			mbTemplate3PortEm1 = false;
			mbTemplate3PortEm2 = false;


			// The three lists start empty and are written as <CorrectionFiles>, <Devices> and
			// <Plugins> wrappers.
			CorrectionFiles = new List<CorrectionFile>();
			Devices = new List<Device>();
			Plugins = new List<Plugin>();
			mConfigSysProp = new ConfigSystemProperties();
		}
	}


	[Serializable()]
	public class CorrectionFile
	{
		[XmlElement("FileKey")]
		public string msFileKey;
		[XmlElement("FileName")]
		public string msFileName;
		/// <summary>
		/// A correction file refers to its detector, mono and grating by string values, not by
		/// object references.
		/// </summary>
		[XmlElement("DetectorId")]
		public string msDetectorId;
		[XmlElement("MonoId")]
		public string msMonoId;
		[XmlElement("Grating")]
		public string msGrating;

		public CorrectionFile()
		{
			msFileKey = "";
			msFileName = "";
			msDetectorId = "";
			msMonoId = "";
			msGrating = "";

		}
	}


	[Serializable()]
	public class Device
	{
		/// <summary>
		/// Same UniqueId element name and field name as the components' msUniqueId, with the three
		/// TemplateInfo integers starting at 0.
		/// </summary>
		[XmlElement("UniqueId")]
		public string msUniqueId;
		[XmlElement("TemplateInfoIntegrated")]
		public int mnTemplateInfoIntegrated;
		[XmlElement("TemplateInfoJYDeviceClass")]
		public int mnTemplateInfoJYDeviceClass;
		[XmlElement("TemplateInfoJYDeviceIndex")]
		public int mnTemplateInfoJYDeviceIndex;

		public Device()
		{
			msUniqueId = "";
			mnTemplateInfoIntegrated = 0;
			mnTemplateInfoJYDeviceClass = 0;
			mnTemplateInfoJYDeviceIndex = 0;
		}
	}


	[Serializable()]
	public class Plugin
	{
		[XmlElement("PluginType")]
		public int mnPluginType;
		[XmlElement("PluginTypeName")]
		public string msPluginTypeName;
		[XmlElement("PluginProgId")]
		public string msPluginProgId;
		/// <summary>
		/// The window size is kept as a string, not as a pair of numbers.
		/// </summary>
		[XmlElement("PluginWindowSize")]
		public string msPluginWindowSize;
		[XmlElement("ImageDispPropertyFile")]
		public string msImageDispPropFile;
		[XmlElement("SpectralDispPropertyFile")]
		public string msSpectralDispPropertyFile;

		public Plugin()
		{
			mnPluginType = 0;
			msPluginTypeName = "";
			msPluginProgId = "";
			msImageDispPropFile = "";
			msPluginWindowSize = "";
			msSpectralDispPropertyFile = "";
		}
	}


	[Serializable()]
	public class ConfigSystemProperties
	{
		[XmlElement("InitBMPID")]
		public int mnInitBMPID;
		[XmlElement("Data")]
		public PropertiesData mPropertiesData;
		[XmlElement("Experiment")]
		public PropertiesExperiment mPropertiesExper;
		[XmlElement("Logging")]
		public ConfigSysPropLogging mConfigSysPropLogging;
		[XmlElement("Units")]
		public PropertiesUnits mPropertiesUnits;

		public ConfigSystemProperties()
		{
			// InitBMPID starts at 2, not 0, for configurations that have no InitBMPID element.
			mnInitBMPID = 2;

			mPropertiesData = new PropertiesData();
			mPropertiesExper = new PropertiesExperiment();
			mConfigSysPropLogging = new ConfigSysPropLogging();
			mPropertiesUnits = new PropertiesUnits();
		}

	}

	[Serializable()]
	public class PropertiesData
	{
		[XmlElement("SaveMode")]
		public int mnSaveMode;
		[XmlElement("DefaultDataDir")]
		public string msDefaultDataDir;

		public PropertiesData()
		{
			mnSaveMode = 0;
			msDefaultDataDir = "";
		}
	}


	[Serializable()]
	public class PropertiesExperiment
	{
		/// <summary>
		/// PropertiesData also has a SaveMode element; the two are independent because each sits
		/// under its own parent element.
		/// </summary>
		[XmlElement("SaveMode")]
		public int mnSaveMode;
		[XmlElement("CurrentProjectName")]
		public string msCurrentProjectName;
		[XmlElement("DefaultExpDir")]
		public string msDefaultExpDir;
		[XmlElement("ExpFile")]
		public string msExpFile;

		public PropertiesExperiment()
		{
			mnSaveMode = 0;
			msCurrentProjectName = "";
			msDefaultExpDir = "";
			msExpFile = "";
		}
	}

	[Serializable()]
	public class ConfigSysPropLogging
	{
		[XmlElement("LoggingLevel")]
		public int mnLoggingLevel;
		/// <summary>
		/// The field names are abbreviated, but the file uses the full element names given here.
		/// </summary>
		[XmlElement("SystemDeviceLogEnabled")]
		public int mnSysDevLogEnabled;
		[XmlElement("SystemLogEnabled")]
		public int mnSysLogEnabled;

		public ConfigSysPropLogging()
		{
			mnLoggingLevel = 0;
			mnSysDevLogEnabled = 0;
			mnSysLogEnabled = 0;
		}
	}

	[Serializable()]
	public class PropertiesUnits
	{
		[XmlElement("SlUnitsDefault")]
		public int mnSlUnitsDef;
		[XmlElement("TemperatureUnitsDefault")]
		public int mnTempUnitsDef;
		[XmlElement("TimeUnitsDefault")]
		public int mnTimeUnitsDef;
		[XmlElement("WlUnitsDefault")]
		public int mnWlUnitsDef;

		public PropertiesUnits()
		{
			// The unit defaults are plain integer codes, and changing them changes what a file
			// without a Units element loads as.
			mnSlUnitsDef = 6;
			mnTempUnitsDef = 25;
			mnTimeUnitsDef = 14;
			mnWlUnitsDef = 3;
		}
	}
}
