/*
 * Defines the object tree that XmlSerializer maps to and from the component section of a
 * configuration file. Components holds Accessories, Detectors and InfoMono; each accessory or
 * detector group pairs a DbFileInfo with a list of devices, and each device carries its own
 * settings and nested tables. The constructors fill in default values and create the child objects
 * and lists, so a new accessory or detector tree has no null branches. DeleteDeviceById walks the
 * device lists in a fixed order and removes entries whose unique id matches, while SCD.AddGain
 * appends gain rows. The TRACE define must come before the usings; it keeps Trace.WriteLine
 * compiled in even when the project does not define that symbol.
 */
#define TRACE

using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Diagnostics;


namespace SolroNex
{
	// Information on all device components (accessories, detectors & monos) in this configuration file.
	[Serializable()]
	public class Components
	{
		/// <summary>
		/// The string in each XmlElement is the name used in the file, so a field can be renamed
		/// freely, but changing the string means existing files no longer fill that field.
		/// </summary>
		[XmlElement("Accessories")]
		public Accessories mComponentsAccessories;
		[XmlElement("Detectors")]
		public Detectors mJyComponentsDetectors;
		[XmlElement("MonoInfo")]
		public InfoMono mInfoMono;

		/// <summary>
		/// The three branches are created here because DeleteDeviceById dereferences them without
		/// checking for null. XmlSerializer also needs this parameterless constructor to build the
		/// object before reading.
		/// </summary>
		public Components()
		{
			mComponentsAccessories = new Accessories();
			mJyComponentsDetectors = new Detectors();
			mInfoMono = new InfoMono();
		}


		/// <summary>
		/// Searches each list in turn (the eight accessory lists, then CCDs, SCDs and monos) and in
		/// each one removes the first entry whose msUniqueId equals sDevId. It does not stop at the
		/// first hit, so an id found in two lists is removed from both, while a second copy inside
		/// one list stays. Example: id "A" on one laser and one CCD leaves both lists one shorter
		/// and returns true.
		/// </summary>
		public bool DeleteDeviceById(string sDevId)
		{
			// This flag only goes from false to true, so if an exception occurs after a match, the
			// method still returns true.
			bool bFound = false;
			try
			{
				// Calling Remove and then breaking at once keeps this loop valid. A List changed
				// during foreach throws on the enumerator's next step, so letting the loop
				// continue after Remove would jump to the catch block.
				foreach (FilterWheel device in mComponentsAccessories.mInfoFilterWheel.FilterWheels)
				{
					// String.CompareTo is a culture-sensitive comparison that returns 0 for equal
					// text. A null stored id compares as greater and never matches, while a null
					// sDevId throws NullReferenceException here as soon as any searched list has
					// an entry.
					if (sDevId.CompareTo(device.msUniqueId) == 0)
					{
						mComponentsAccessories.mInfoFilterWheel.FilterWheels.Remove(device);
						bFound = true;
						break;
					}
				}

				foreach (Microscope device in mComponentsAccessories.mInfoMicroscope.Microscopes)
				{
					if (sDevId.CompareTo(device.msUniqueId) == 0)
					{
						mComponentsAccessories.mInfoMicroscope.Microscopes.Remove(device);
						bFound = true;
						break;
					}
				}

				foreach (Polarizer device in mComponentsAccessories.mInfoPolarizer.Polarizers)
				{
					if (sDevId.CompareTo(device.msUniqueId) == 0)
					{
						mComponentsAccessories.mInfoPolarizer.Polarizers.Remove(device);
						bFound = true;
						break;
					}
				}

				foreach (SampleChanger device in mComponentsAccessories.mInfoSampleChanger.SampleChangers)
				{
					if (sDevId.CompareTo(device.msUniqueId) == 0)
					{
						mComponentsAccessories.mInfoSampleChanger.SampleChangers.Remove(device);
						bFound = true;
						break;
					}
				}

				foreach (TemperatureControl device in mComponentsAccessories.mInfoTemperatureControl.TemperatureControls)
				{
					if (sDevId.CompareTo(device.msUniqueId) == 0)
					{
						mComponentsAccessories.mInfoTemperatureControl.TemperatureControls.Remove(device);
						bFound = true;
						break;
					}
				}

				foreach (Titrator device in mComponentsAccessories.mInfoTitrator.Titrators)
				{
					if (sDevId.CompareTo(device.msUniqueId) == 0)
					{
						mComponentsAccessories.mInfoTitrator.Titrators.Remove(device);
						bFound = true;
						break;
					}
				}

				foreach (XYStage device in mComponentsAccessories.mInfoXYStage.XYStages)
				{
					if (sDevId.CompareTo(device.msUniqueId) == 0)
					{
						mComponentsAccessories.mInfoXYStage.XYStages.Remove(device);
						bFound = true;
						break;
					}
				}

				foreach (Laser device in mComponentsAccessories.mInfoLaser.Lasers)
				{
					if (sDevId.CompareTo(device.msUniqueId) == 0)
					{
						mComponentsAccessories.mInfoLaser.Lasers.Remove(device);
						bFound = true;
						break;
					}
				}

				foreach (CCD device in mJyComponentsDetectors.mInfoCCD.CCDs)
				{
					if (sDevId.CompareTo(device.msUniqueId) == 0)
					{
						mJyComponentsDetectors.mInfoCCD.CCDs.Remove(device);
						bFound = true;
						break;
					}
				}

				foreach (SCD device in mJyComponentsDetectors.mInfoSCD.SCDs)
				{
					if (sDevId.CompareTo(device.msUniqueId) == 0)
					{
						mJyComponentsDetectors.mInfoSCD.SCDs.Remove(device);
						bFound = true;
						break;
					}
				}

				foreach (Mono device in mInfoMono.Monos)
				{
					if (sDevId.CompareTo(device.msUniqueId) == 0)
					{
						mInfoMono.Monos.Remove(device);
						bFound = true;
						break;
					}
				}


			}
			catch (Exception ex)
			{
				// An exception skips all remaining lists. The message goes to the trace listeners
				// and the method returns whatever bFound held at that point, so the caller gets a
				// bool and never the exception.
				string s = string.Format("An error occurred during Components.DeleteDeviceById({0}){1}Error: {2}", sDevId, Environment.NewLine, ex.Message);
				Trace.WriteLine(s);
			}
			return bFound;
		}
	}

	// Information on all accessory components in this configuration file.
	[Serializable()]
	public class Accessories
	{
		/// <summary>
		/// XmlSerializer writes these groups in the order the fields are declared, each as its own
		/// element under Accessories.
		/// </summary>
		[XmlElement("FilterWheelInfo")]
		public InfoFilterWheel mInfoFilterWheel;
		[XmlElement("MicroscopeInfo")]
		public InfoMicroscope mInfoMicroscope;
		[XmlElement("PolarizerInfo")]
		public InfoPolarizer mInfoPolarizer;
		[XmlElement("SampleChangerInfo")]
		public InfoSampleChanger mInfoSampleChanger;
		[XmlElement("TemperatureControlInfo")]
		public InfoTemperatureControl mInfoTemperatureControl;
		[XmlElement("TitratorInfo")]
		public InfoTitrator mInfoTitrator;
		[XmlElement("XYStageInfo")]
		public InfoXYStage mInfoXYStage;
		[XmlElement("LaserInfo")]
		public InfoLaser mInfoLaser;

		/// <summary>
		/// All eight groups are built here so that each device list exists before DeleteDeviceById
		/// iterates it.
		/// </summary>
		public Accessories()
		{
			mInfoFilterWheel = new InfoFilterWheel();
			mInfoMicroscope = new InfoMicroscope();
			mInfoPolarizer = new InfoPolarizer();
			mInfoSampleChanger = new InfoSampleChanger();
			mInfoTemperatureControl = new InfoTemperatureControl();
			mInfoTitrator = new InfoTitrator();
			mInfoXYStage = new InfoXYStage();
			mInfoLaser = new InfoLaser();
		}
	}



	#region Accessories

	// Information on all filter wheels in this configuration file.
	[Serializable()]
	public class InfoFilterWheel
	{
		/// <summary>
		/// Every Info class below repeats this DbFileInfo and list pair. A list with no XmlElement
		/// is written as a wrapper named after the field, for example &lt;FilterWheels&gt; holding
		/// &lt;FilterWheel&gt; items.
		/// </summary>
		[XmlElement("DBFileInfo")]
		public DbFileInfo mDbFileInfo;
		public List<FilterWheel> FilterWheels;
		public InfoFilterWheel()
		{
			mDbFileInfo = new DbFileInfo();
			FilterWheels = new List<FilterWheel>();
		}
	}

	/// <summary>
	/// The unique id used by DeleteDeviceById comes from the AlratoDevice base class.
	/// </summary>
	[Serializable()]
	public class FilterWheel : AlratoDevice
	{
		[XmlElement("MaxPosition")]
		public int mnMaxPosition;
		[XmlElement("MinPosition")]
		public int mnMinPosition;
		public List<Filter> Filters;
		public FilterWheel()
			: base()
		{
			// Both limits start at 0, an empty 0 to 0 range, until the file supplies values.
			mnMaxPosition = 0;
			mnMinPosition = 0;
			Filters = new List<Filter>();
		}

	}

	/// <summary>
	/// One filter of a wheel: a wavelength band, a description and a position value, written in the
	/// wheel's &lt;Filters&gt; wrapper.
	/// </summary>
	[Serializable()]
	public class Filter
	{
		[XmlElement("MaxWavelength")]
		public double mdMaxWavelength;
		[XmlElement("MinWavelength")]
		public double mdMinWavelength;
		[XmlElement("Description")]
		public string msDescription;
		[XmlElement("PositionInfoExtended")]
		public int mnPositionInfoEx;

		public Filter()
		{
			mdMaxWavelength = 0.0;
			mdMinWavelength = 0.0;
			mnPositionInfoEx = 0;
			// Strings start empty rather than null because XmlSerializer leaves a null string out
			// of the output, while an empty one is still written as an element.
			msDescription = "";
		}
	}

	// Information on all microscopes in this configuration file.
	[Serializable()]
	public class InfoMicroscope
	{
		[XmlElement("DBFileInfo")]
		public DbFileInfo mDbFileInfo;
		public List<Microscope> Microscopes;
		public InfoMicroscope()
		{
			mDbFileInfo = new DbFileInfo();
			Microscopes = new List<Microscope>();
		}
	}

	[Serializable()]
	public class Microscope : AlratoDevice
	{
		[XmlElement("PortIndex")]
		public int mnPortIndex;
		[XmlElement("CameraIndex")]
		public int mnCameraIndex;
		[XmlElement("CameraEmulate")]
		public bool mbCameraEmulate;
		[XmlElement("StageEmulate")]
		public bool mbStageEmulate;
		public Microscope()
			: base()
		{
			// The port index starts at 1 while the camera index starts at 0. Files without a
			// PortIndex element load with 1, so changing this default changes how those files
			// load.
			mnPortIndex = 1;
			mnCameraIndex = 0;
			mbCameraEmulate = false;
			mbStageEmulate = false;
		}

	}

	// Information on all polarizers in this configuration file.
	[Serializable()]
	public class InfoPolarizer
	{
		[XmlElement("DBFileInfo")]
		public DbFileInfo mDbFileInfo;
		public List<Polarizer> Polarizers;

		public InfoPolarizer()
		{
			mDbFileInfo = new DbFileInfo();
			Polarizers = new List<Polarizer>();
		}

	}

	[Serializable()]
	public class Polarizer : AlratoDevice
	{
		[XmlElement("MinPosition")]
		public int mnMinPosition;
		[XmlElement("MaxPosition")]
		public int mnMaxPosition;
		/// <summary>
		/// Unlike the two integer positions, the offset is a double.
		/// </summary>
		[XmlElement("Offset")]
		public double mdOffset;

		public Polarizer()
			: base()
		{
			mnMinPosition = 0;
			mnMaxPosition = 0;
			mdOffset = 0.0;
		}

	}

	// Information on all sample changers in this configuration file.
	[Serializable()]
	public class InfoSampleChanger
	{
		[XmlElement("DBFileInfo")]
		public DbFileInfo mDbFileInfo;
		public List<SampleChanger> SampleChangers;
		public InfoSampleChanger()
		{
			mDbFileInfo = new DbFileInfo();
			SampleChangers = new List<SampleChanger>();
		}

	}

	[Serializable()]
	public class SampleChanger : AlratoDevice
	{
		[XmlElement("Delay")]
		public int mnDelay;
		[XmlElement("MaxPosition")]
		public int mnMaxPosition;
		[XmlElement("MinPosition")]
		public int mnMinPosition;

		public SampleChanger()
			: base()
		{
			// All three values start at 0; nothing here requires MinPosition to be at most
			// MaxPosition.
			mnDelay = 0;
			mnMaxPosition = 0;
			mnMinPosition = 0;

		}
	}

	// Information on all temperature controls in this configuration file.
	[Serializable()]
	public class InfoTemperatureControl
	{
		[XmlElement("DBFileInfo")]
		public DbFileInfo mDbFileInfo;
		public List<TemperatureControl> TemperatureControls;
		public InfoTemperatureControl()
		{
			mDbFileInfo = new DbFileInfo();
			TemperatureControls = new List<TemperatureControl>();
		}

	}

	/// <summary>
	/// Holds the limits, a default set point and a resting temperature, plus TemperatureTable, an
	/// ordered list of TempEntry rows that starts empty.
	/// </summary>
	[Serializable()]
	public class TemperatureControl : AlratoDevice
	{
		[XmlElement("LoLimit")]
		public double mdLoLimit;
		[XmlElement("HiLimit")]
		public double mdHiLimit;
		[XmlElement("DefaultSetPoint")]
		public double mdDefaultSetPoint;
		[XmlElement("RestingTemperature")]
		public double mdRestingTemperature;
		public List<TempEntry> TemperatureTable;
		public TemperatureControl()
			: base()
		{
			mdLoLimit = 0.0;
			mdHiLimit = 0.0;
			mdDefaultSetPoint = 0.0;
			mdRestingTemperature = 0.0;
			TemperatureTable = new List<TempEntry>();
		}

	}

	/// <summary>
	/// One row of a temperature table, with a set point, a tolerance and an equilibrium value, all
	/// 0.0 by default.
	/// </summary>
	[Serializable()]
	public class TempEntry
	{
		[XmlElement("SetPoint")]
		public double mdSetPoint;
		[XmlElement("Tolerance")]
		public double mdTolerance;
		[XmlElement("Equilibrium")]
		public double mdEquilibrium;
		public TempEntry()
		{
			mdSetPoint = 0.0;
			mdTolerance = 0.0;
			mdEquilibrium = 0.0;
		}

	}


	// Information on all titrators in this configuration file.
	[Serializable()]
	public class InfoTitrator
	{
		[XmlElement("DBFileInfo")]
		public DbFileInfo mDbFileInfo;
		public List<Titrator> Titrators;
		public InfoTitrator()
		{
			mDbFileInfo = new DbFileInfo();
			Titrators = new List<Titrator>();
		}

	}

	/// <summary>
	/// A titrator holds a resolution and an initially empty list of TitratorLine entries, one per
	/// line.
	/// </summary>
	[Serializable()]
	public class Titrator : AlratoDevice
	{
		[XmlElement("Resolution")]
		public int mnResolution;
		public List<TitratorLine> TitratorLines;
		public Titrator()
			: base()
		{
			mnResolution = 0;
			TitratorLines = new List<TitratorLine>();
		}

	}

	[Serializable()]
	public class TitratorLine
	{
		[XmlElement("Capacity")]
		public double mdCapacity;
		[XmlElement("Speed")]
		public int mnSpeed;
		[XmlElement("Units")]
		public int mnUnits;
		/// <summary>
		/// The label is kept as an empty string by default, so it is still written to the file.
		/// </summary>
		[XmlElement("Label")]
		public string msLabel;
		public TitratorLine()
		{
			mdCapacity = 0.0;
			mnSpeed = 0;
			mnUnits = 0;
			msLabel = "";
		}
	}


	// Information on all XY stages in this configuration file.
	[Serializable()]
	public class InfoXYStage
	{
		[XmlElement("DBFileInfo")]
		public DbFileInfo mDbFileInfo;
		public List<XYStage> XYStages;

		public InfoXYStage()
		{
			mDbFileInfo = new DbFileInfo();
			XYStages = new List<XYStage>();
		}

	}

	[Serializable()]
	public class XYStage : AlratoDevice
	{
		[XmlElement("PlateCurrent")]
		public int mnPlateCurrent;
		[XmlElement("XYSpecStage")]
		public XYSpecStage mXySpecStage;
		public List<XYPlate> XYPlates;
		public XYStage()
			: base()
		{
			// PlateCurrent starts at -1, unlike the zeroed fields elsewhere, and a file with no
			// PlateCurrent element leaves it at -1.
			mnPlateCurrent = -1;
			// The stage description is a single nested XYSpecStage element, created here so it is
			// never null on a new stage.
			mXySpecStage = new XYSpecStage();
			XYPlates = new List<XYPlate>();
		}

	}

	[Serializable()]
	public class InfoLaser
	{
		[XmlElement("DBFileInfo")]
		public DbFileInfo mDbFileInfo;
		public List<Laser> Lasers;

		public InfoLaser()
		{
			mDbFileInfo = new DbFileInfo();
			Lasers = new List<Laser>();
		}
	}

	/// <summary>
	/// Adds no fields. A laser is only its AlratoDevice data, which still gives it the msUniqueId
	/// that DeleteDeviceById matches on.
	/// </summary>
	[Serializable()]
	public class Laser : AlratoDevice
	{
		public Laser()
			: base()
		{
		}
	}


	/// <summary>
	/// Stage geometry: a name, home coordinates, a steps-per-inch factor and a calibration type
	/// code, all zeroed or empty by default.
	/// </summary>
	[Serializable()]
	public class XYSpecStage
	{
		[XmlElement("StageName")]
		public string msStageName;
		[XmlElement("HomeX")]
		public double mdHomeX;
		[XmlElement("HomeY")]
		public double mdHomeY;
		[XmlElement("StepsPerInch")]
		public double mdStepsPerInch;
		[XmlElement("CalibrationType")]
		public int mnCalibrationType;

		public XYSpecStage()
		{
			msStageName = "";
			mdHomeX = 0.0;
			mdHomeY = 0.0;
			mdStepsPerInch = 0.0;
			mnCalibrationType = 0;
		}

	}

	[Serializable()]
	public class XYPlate
	{
		/// <summary>
		/// In the file these two appear as PlateName and PlateToken, even though the fields are
		/// named msName and mnToken.
		/// </summary>
		[XmlElement("PlateName")]
		public string msName;
		[XmlElement("PlateToken")]
		public int mnToken;
		[XmlElement("PositionsX")]
		public int mnPositionsX;
		[XmlElement("PositionsY")]
		public int mnPositionsY;
		[XmlElement("OriginX")]
		public double mdOriginX;
		[XmlElement("OriginY")]
		public double mdOriginY;
		[XmlElement("SizeX")]
		public double mdSizeX;
		[XmlElement("SizeY")]
		public double mdSizeY;

		public XYPlate()
		{
			msName = "";
			mnToken = 0;
			mnPositionsX = 0;
			mnPositionsY = 0;
			mdOriginX = 0.0;
			mdOriginY = 0.0;
			mdSizeX = 0.0;
			mdSizeY = 0.0;
		}
	}
	#endregion Accessories

	#region Detectors

	// Information on all detectors in this configuration file.
	[Serializable()]
	public class Detectors
	{
		[XmlElement("CCDInfo")]
		public InfoCCD mInfoCCD;
		[XmlElement("SCDInfo")]
		public InfoSCD mInfoSCD;
		public Detectors()
		{
			// Both detector groups are created here so DeleteDeviceById can walk CCDs and SCDs on
			// a new tree.
			mInfoCCD = new InfoCCD();
			mInfoSCD = new InfoSCD();
		}
	}

	[Serializable()]
	public class InfoCCD
	{
		[XmlElement("DBFileInfo")]
		public DbFileInfo mDbFileInfo = null;
		public List<CCD> CCDs = null;
		public InfoCCD()
		{
			mDbFileInfo = new DbFileInfo();
			CCDs = new List<CCD>();
		}
	}

	[Serializable()]
	public class CCD : AlratoDevice
	{
		/// <summary>
		/// Field initializers run first, then the base constructor, then this body. A new CCD
		/// therefore ends with an empty mono id, a TempSetPoint of -1, and new DetectorInfor and
		/// CcdLinearize objects, not the null and 0 values written inline.
		/// </summary>
		[XmlElement("AssociatedMonoID")]
		public string msAssociatedMonoID = null;
		[XmlElement("TempSetPoint")]
		public int mnTempSetPoint = 0;
		[XmlElement("CenterPixel")]
		public int mnCenterPixel = 0;
		[XmlElement("DetectorInfo")]
		public DetectorInfor mDetectorInfo = null;
		[XmlElement("Linearize")]
		public CcdLinearize mLinearize = null;
		public CCD()
			: base()
		{
			msAssociatedMonoID = "";
			mnTempSetPoint = -1;
			mnCenterPixel = 0;
			mDetectorInfo = new DetectorInfor();
			mLinearize = new CcdLinearize();
		}

	}

	[Serializable()]
	public class CcdLinearize
	{
		[XmlElement("Mode")]
		public int mnMode = 0;
		/// <summary>
		/// Coeff has no XmlElement, so it is written as a &lt;Coeff&gt; wrapper of &lt;float&gt;
		/// items in list order.
		/// </summary>
		public List<float> Coeff = null;

		public CcdLinearize()
		{
			mnMode = 0;
			Coeff = new List<float>();
		}
	}


	[Serializable()]
	public class InfoSCD
	{
		[XmlElement("DBFileInfo")]
		public DbFileInfo mDbFileInfo = null;
		public List<SCD> SCDs = null;
		public InfoSCD()
		{
			SCDs = new List<SCD>();
			mDbFileInfo = new DbFileInfo();
		}
	}

	[Serializable()]
	public class SCD : AlratoDevice
	{
		[XmlElement("DetectorInfo")]
		public DetectorInfor mDetectorInfo;
		[XmlElement("SCDType")]
		public ScdType mScdType;
		/// <summary>
		/// GainInfo is written as a &lt;GainInfo&gt; wrapper of &lt;Gain&gt; items. AddGain is the
		/// helper here that fills it.
		/// </summary>
		public List<Gain> GainInfo;
		public SCD()
			: base()
		{
			mDetectorInfo = new DetectorInfor();
			mScdType = new ScdType();
			GainInfo = new List<Gain>();
		}

		/// <summary>
		/// Builds one Gain from the arguments and appends it. Parameters come in the order label,
		/// level, offset, voltage, current, count, which is not the order Gain declares its fields.
		/// </summary>
		public void AddGain(string sLabel, int nLevel, double dOffset,
							double dVoltageScale, double dCurrentScale, double dCountScale)
		{
			Gain gain = new Gain();
			// String.Copy throws ArgumentNullException for a null label, so no gain is added in
			// that case.
			gain.msLabel = String.Copy(sLabel);
			gain.mnLevel = nLevel;
			gain.mdOffset = dOffset;
			gain.mdVoltageScale = dVoltageScale;
			gain.mdCurrentScale = dCurrentScale;
			gain.mdCountScale = dCountScale;

			// Rows are appended at the end with no check against existing labels or levels, so
			// repeated calls add duplicate rows.
			GainInfo.Add(gain);
		}

	}

	[Serializable()]
	public class ScdType
	{
		[XmlElement("BiasIndex")]
		public int mnBiasIndex;
		[XmlElement("BiasType")]
		public int mnBiasType;
		[XmlElement("PhosAvailable")]
		public int mnPhosAvailable;
		[XmlElement("SafetyShutterAvailable")]
		public int mnSafetyShutterAvailable;
		[XmlElement("SCDAmplifier")]
		public int mnSCDAmplifier;
		[XmlElement("SCDModel")]
		public int mnSCDModel;
		[XmlElement("SCDType")]
		public int mnSCDType;
		[XmlElement("SCDNameToken")]
		public int mnSCDNameToken;
		[XmlElement("SCDMaxSignalLimit")]
		public int mnSCDMaxSignalLimit;
		[XmlElement("DisplayIndex")]
		public int mnDisplayIndex;
		/// <summary>
		/// Stored under the element name JYUnitsDefault. The bias limits below are kept as strings,
		/// not numbers.
		/// </summary>
		[XmlElement("JYUnitsDefault")]
		public string msUnitsDefault;
		[XmlElement("DefaultBias")]
		public string msDefaultBias;
		[XmlElement("MaxBias")]
		public string msMaxBias;
		[XmlElement("MinBias")]
		public string msMinBias;
		[XmlElement("SystemGain")]
		public double mdSystemGain;
		[XmlElement("SystemOffset")]
		public double mdSystemOffset;
		[XmlElement("PMTdbName")]
		public string msPMTdbName;

		public ScdType()
		{
			mnBiasIndex = 0;
			mnBiasType = 0;
			mnPhosAvailable = 0;
			mnSafetyShutterAvailable = 0;
			mnSCDAmplifier = 0;
			mnSCDModel = 0;
			mnSCDType = 0;
			mnSCDNameToken = 0;
			mnSCDMaxSignalLimit = 0;
			// DisplayIndex at -1 and SystemGain at 1.0 are the only defaults in this class that
			// are neither zero nor empty.
			mnDisplayIndex = -1;
			msDefaultBias = "";
			msUnitsDefault = "";
			msMaxBias = "";
			msMinBias = "";
			mdSystemGain = 1.0;
			mdSystemOffset = 0.0;
			msPMTdbName = "";
		}

	}

	/// <summary>
	/// Element order here is count, current, voltage, offset, which is the reverse of AddGain's
	/// scale parameters, so match values by name when calling it.
	/// </summary>
	[Serializable()]
	public class Gain
	{
		[XmlElement("Label")]
		public string msLabel;
		[XmlElement("Level")]
		public int mnLevel;
		[XmlElement("CountScale")]
		public double mdCountScale;
		[XmlElement("CurrentScale")]
		public double mdCurrentScale;
		[XmlElement("VoltageScale")]
		public double mdVoltageScale;
		[XmlElement("Offset")]
		public double mdOffset;

		public Gain()
		{
			mnLevel = 0;
			msLabel = "";
			mdCountScale = 0.0;
			mdCurrentScale = 0.0;
			mdVoltageScale = 0.0;
			mdOffset = 0.0;
		}
	}
	#endregion Detectors

	#region General

	/// <summary>
	/// Name and path are held in separate fields, and each Info group above owns one DbFileInfo,
	/// both strings empty by default.
	/// </summary>
	[Serializable()]
	public class DbFileInfo
	{
		[XmlElement("DBFileName")]
		public string msDBFileName;
		[XmlElement("DBFilePath")]
		public string msDBFilePath;
		public DbFileInfo()
		{
			msDBFileName = "";
			msDBFilePath = "";
		}
	}

	/// <summary>
	/// Shared by CCD and SCD, each creating its own instance, with channel type 0 and the lateral
	/// flag false by default.
	/// </summary>
	[Serializable()]
	public class DetectorInfor
	{
		[XmlElement("ChanType")]
		public int mnChanType;
		[XmlElement("DetectorIsLateral")]
		public bool mbDetectorIsLateral;

		public DetectorInfor()
		{
			mnChanType = 0;
			mbDetectorIsLateral = false;
		}
	}

	#endregion General
}
