/*
 * Holds every setting of a sample-queue run: the file, scan, manual, sipper, injector and
 * interpolation parameter objects, plus lists of post-processing and export options. The whole
 * object is read and written as XML with XmlSerializer. Options are stored as typed list entries.
 * The Set methods replace any entry of the same type, the Get methods read entries back by index
 * or by type, and the two Change methods rewrite stored values in place. Run queries (counts,
 * blank/sample indices, file prefixes) are forwarded to the sipper, injector or manual parameters,
 * chosen in that priority by the scan settings' enable flags.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Diagnostics;

namespace EvraNix {

	//*****************************************************************************

	/// <summary>
	/// Implements all functions necessary for the Aqualog SampleQ app
	/// Contains the following parameter options
	///		1) File settings activity
	///		2) Scan settings activity
	///		3) Manual sample params
	///		4) Sipper params
	///		5) Injector/autosampler params
	///		6) Interpolation params
	///		7) Post process and export optins
	/// Provides serializatoin routines and methods for accessing parameter options 
	/// </summary>
	[Serializable]
	public class ElnoNia {

		// File settings activity info
		[XmlElement("FileSettings")]
		public FileSettings mFileSettings;

		// Scanning options info
		[XmlElement("ScanSettings")]
		public ScanSettings mSettingsScan;

		// Manual sample params info (blanks and samples)
		[XmlElement("ManualParams")]
		public ManualParams mManualParams;

		// Sipper params info
		[XmlElement("SipperParams")]
		public SipperParams mSipperParams;
		
		// Injector and autosampler Params
		[XmlElement("InjectorParams")]
		public InjectorParams mInjectorParams;

		// Interpolation params info
		[XmlElement("InterpolationParams")]
		public InterpolationParams mInterpolParams;

		// Post Processing options
		public List<PostProcessOpt> PostProcessingOptions;

		// Export options
		public List<ExportOpt> ExportOptions; 

		// Index of next export option to get
		[XmlIgnore]
		public int mnExportOptNext;

		// Name of the current AqualogSampleQ file being used
		[XmlIgnore]
		public string msCurrentAquSampleQFileName;

		// Name of the current Aqualog experiment file being used
		[XmlIgnore]
		public string msCurrentAquExperFileName;

		// Default data folder path for ALRATO data
		[XmlIgnore]
        public string msDefaultFilePathALRATOData;

		// Start date/time of sample scans run
		[XmlIgnore]
		public string msStartDateTimeSampleQ;
		
		//-------------------------------------------------------------------------

		public ElnoNia() {
			// Initialize all members
			mFileSettings		= new FileSettings();
			// Every sub-object is created here, so a fresh instance never holds a null parameter
			// object. XmlSerializer also runs this constructor before it fills in the loaded
			// values.
			mSettingsScan		= new ScanSettings();
			mManualParams		= new ManualParams();
			mSipperParams		= new SipperParams();
			mInjectorParams		= new InjectorParams();
			mInterpolParams		= new InterpolationParams();
			// The option lists start empty rather than with defaults. XmlSerializer adds loaded
			// entries to the list instance it finds, so defaults added here would end up beside
			// the loaded ones.
			PostProcessingOptions = new List<PostProcessOpt>();
			ExportOptions		= new List<ExportOpt>();
			// This counter is runtime-only: it is reset to zero here and is not written to the
			// file.
			mnExportOptNext		= 0;
			// These names are XmlIgnore, so a loaded object starts with them empty; Load then
			// fills in only the sample-queue file name.
			msCurrentAquSampleQFileName = "";
			msCurrentAquExperFileName	= "";
			msStartDateTimeSampleQ		= "";
			// The default data folder is rebuilt from the environment each time an instance is
			// made, including during deserialization, because that path is not stored in the file.
			SetDefaultDocumentsFolderLocation();
		}

		//-------------------------------------------------------------------------

		public bool Load(string AquSampleQFileName, out ElnoNia elnoNia) {
			// Returns TRUE if the load was successful, FALSE if any error

			bool	bRes;
			// Works as a factory: the result is a new object returned through the out parameter,
			// and this instance is left unchanged. Returns false with a null result when the
			// folder is missing or the file cannot be found or read. Only a read error shows a
			// message box; a missing file only writes a trace line.
			string	sMessage;
			string	sCaption;

			bRes = false;
			elnoNia = null;
			// Get valid AQU SampleQ file name with extension
			string sNameForConfigFile = string.Copy(VerifyAquFileNameExtension(AquSampleQFileName));

			// Verify that directory portion of path exists
			string sDirectory = Path.GetDirectoryName(AquSampleQFileName);
			// Path.GetDirectoryName returns an empty string for a bare name such as "run.aqu", and
			// Directory.Exists gives false for it. So a name without a folder part fails here,
			// before any file check.
			bRes = Directory.Exists(sDirectory);
			if(bRes == false) {
				return bRes;
			}

			// Check if the Aqualog SampleQ file exists
			if(File.Exists(AquSampleQFileName)) {
				// It exists, load it
				try {
					// The serializer builds a new ElnoNia, which runs the constructor, and then
					// overwrites the serialized members with the file's values. Elements absent
					// from the file keep the constructor's values.
					XmlSerializer x = new XmlSerializer(typeof(ElnoNia));
					using(Stream stream = File.OpenRead(AquSampleQFileName)) {
						// If deserialization throws, control goes to the catch, a message box is
						// shown and the out result stays null.
						elnoNia = (ElnoNia)x.Deserialize(stream);
					}

					// Save the current AqualogSampleQ file in use
					elnoNia.msCurrentAquSampleQFileName = String.Copy(AquSampleQFileName);
					bRes = true;
				} catch(Exception e) {
					sMessage = string.Format("An error occurred while loading AqualogSampleQ file: {0}File: \"{1}\"{0}Error: {2}", Environment.NewLine, AquSampleQFileName, e.Message);
					sCaption = "Aqualog Sample Q File Load Error";
					System.Windows.Forms.MessageBox.Show(sMessage, sCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			} else {
				// A missing file is only traced, with no dialog, and the method returns false.
				string sMsg = string.Format("Could not find AqualogSampleQ file: {0}\"{1}\"", Environment.NewLine, AquSampleQFileName);
				Trace.WriteLine(sMsg);
			}
			return bRes;
		}

		//-------------------------------------------------------------------------

		public bool Save(string sAquFileName, ElnoNia elnoNia) {
			// Serializes the object passed in, which need not be this instance, and on success
			// records the file name on this instance. File.Create truncates an existing file, so
			// the old contents are gone once the stream opens. Returns true only when
			// serialization completes; any exception shows a message box and returns false.
			bool	bRes;
			string	sMessage;
			string	sCaption;

			bRes = false;
			// Get valid AQU SampleQ file name with extension
			string sNameForConfigFile = string.Copy(VerifyAquFileNameExtension(sAquFileName));
			try {
				// Save application configuration
				XmlSerializer x = new XmlSerializer(typeof(ElnoNia));
				using(Stream stream = File.Create(sAquFileName)) {
					x.Serialize(stream, elnoNia);
				}

				// Save the current Aqu file name in use
				msCurrentAquSampleQFileName = string.Copy(sNameForConfigFile);

				bRes = true;
			} catch(Exception e) {
				sMessage = string.Format("An error occurred while saving AqualogSampleQ file: {0}File: \"{1}\"{0}Error: {2}", Environment.NewLine, sAquFileName, e.Message);
				sCaption = "Aqualog Sample Q File Save Error";
				System.Windows.Forms.MessageBox.Show(sMessage, sCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);

				bRes = false;
			}
			return bRes;
		}

		//-------------------------------------------------------------------------

		private string VerifyAquFileNameExtension(string sAquFileName) {
			// Appends .aqu only when the name does not already end with it. The test is
			// case-sensitive, so "run.AQU" becomes "run.AQU.aqu", while "run.aqu" is returned
			// unchanged.
			string sName = string.Copy(sAquFileName);
			if(sName.EndsWith(".aqu") != true) {
				sName += ".aqu";
			}
			return sName;
		}

		//-------------------------------------------------------------------------

		public void ChangeSumSlitWidths(double dVal) {
			// Rewrites the stored slit width of every Rayleigh mask entry (first order, second
			// order, or both) in place; if there is no such entry, nothing is added. The value is
			// formatted with the current culture, as SetPostProcessOption does when storing and
			// GetPostProcessOption does when parsing.
			foreach(PostProcessOpt PostOpt in PostProcessingOptions) {
				AquSampleQPostProcessOpts nOptType = (AquSampleQPostProcessOpts)PostOpt.mnOptType;
				if(	(nOptType == AquSampleQPostProcessOpts.RayleighMaskOrder1) ||
					(nOptType == AquSampleQPostProcessOpts.RayleighMaskOrder2) ||
					(nOptType == AquSampleQPostProcessOpts.RayleighMaskOrder1_2) ) {

					// Change it
					PostOpt.msOptParam = dVal.ToString();
				}
			}
		}

		//-------------------------------------------------------------------------

		public void ChangeNormalizationFactorValue(double dVal) {
			// Performs the same in-place update for the normalization factor entry. If no such
			// entry exists, the call has no effect.
			foreach(PostProcessOpt PostOpt in PostProcessingOptions) {
				AquSampleQPostProcessOpts nOptType = (AquSampleQPostProcessOpts)PostOpt.mnOptType;
				if(nOptType == AquSampleQPostProcessOpts.NormalizationFactor) {
					// Change it
					PostOpt.msOptParam = dVal.ToString();
				}
			}
		}

		//-------------------------------------------------------------------------

		// Post Processing Options
		public bool SetPostProcessOption(AquSampleQPostProcessOpts eOptType, object oOptValue, bool bAddOpt) {
			// Builds the new entry first, removes all existing entries of the same type, and then
			// appends the new one only when bAddOpt is true. Passing false therefore just clears
			// that option and still returns true. The value must be boxed as exactly the expected
			// type: bool for IFE and NormalizationMax, double for the others. An int such as 10
			// fails the unboxing cast, lands in the catch and returns false with the list
			// unchanged, because removal comes after the cast.
			bool bRes = false;
			if(oOptValue == null) {
				return false;
			}

			try {
				PostProcessOpt PostOpt = new PostProcessOpt();
				PostOpt.mnOptType = (int)eOptType;
				// Any type not listed here returns false before the list is touched.
				switch(eOptType) {
				case AquSampleQPostProcessOpts.IFE: {
					bool bVal = (bool)oOptValue;
					PostOpt.msOptDesc = String.Copy("IFE");
					PostOpt.msOptParam = bVal.ToString();
					break;
				}
				case AquSampleQPostProcessOpts.RayleighMaskOrder1: {
					PostOpt.msOptDesc = String.Copy("Rayleigh Mask 1st Order");
					// The value is stored as text in the current culture, so 10.5 becomes "10.5"
					// or "10,5" depending on the machine. GetPostProcessOption converts it back
					// with the same culture.
					PostOpt.msOptParam = System.Convert.ToString((double)oOptValue);
					break;
				}
				case AquSampleQPostProcessOpts.RayleighMaskOrder2: {
					PostOpt.msOptDesc = String.Copy("Rayleigh Mask 2nd Order");
					PostOpt.msOptParam = System.Convert.ToString((double)oOptValue);
					break;
				}
				case AquSampleQPostProcessOpts.RayleighMaskOrder1_2: {
					PostOpt.msOptDesc = String.Copy("Rayleigh Mask 1st & 2nd Order");
					PostOpt.msOptParam = System.Convert.ToString((double)oOptValue);
					break;
				}
				case AquSampleQPostProcessOpts.NormalizationMax: {
					bool bVal = (bool)oOptValue;
					PostOpt.msOptDesc = String.Copy("Normalize Max");
					PostOpt.msOptParam = bVal.ToString();
					break;
				}
				case AquSampleQPostProcessOpts.NormalizationFactor: {
					PostOpt.msOptDesc = String.Copy("Normalize Factor");
					PostOpt.msOptParam = System.Convert.ToString((double)oOptValue);
					break;
				}
				default: {
					return false;
				}
				}

				// Remove other entries of the same post process option type
				List<PostProcessOpt> PostOptsRemove = new List<PostProcessOpt>();
				// Each case adds an entry only when its type equals the requested one. The effect
				// is to collect every entry whose type matches eOptType; entries of other types,
				// including unknown values, are kept.
				foreach(PostProcessOpt PostOptType in PostProcessingOptions) {
					AquSampleQPostProcessOpts nOptType = (AquSampleQPostProcessOpts)PostOptType.mnOptType;
					switch(nOptType) {
					case AquSampleQPostProcessOpts.IFE: {
						if(eOptType == AquSampleQPostProcessOpts.IFE) {
							PostOptsRemove.Add(PostOptType);
						}
						break;
					}
					case AquSampleQPostProcessOpts.RayleighMaskOrder1: {
						if(eOptType == AquSampleQPostProcessOpts.RayleighMaskOrder1) {
							PostOptsRemove.Add(PostOptType);
						}
						break;
					}
					case AquSampleQPostProcessOpts.RayleighMaskOrder2: {
						if(eOptType == AquSampleQPostProcessOpts.RayleighMaskOrder2) {
							PostOptsRemove.Add(PostOptType);
						}
						break;
					}
					case AquSampleQPostProcessOpts.RayleighMaskOrder1_2: {
						if(eOptType == AquSampleQPostProcessOpts.RayleighMaskOrder1_2) {
							PostOptsRemove.Add(PostOptType);
						}
						break;
					}
					case AquSampleQPostProcessOpts.NormalizationMax: {
						if(eOptType == AquSampleQPostProcessOpts.NormalizationMax) {
							PostOptsRemove.Add(PostOptType);
						}
						break;
					}
					case AquSampleQPostProcessOpts.NormalizationFactor: {
						if(eOptType == AquSampleQPostProcessOpts.NormalizationFactor) {
							PostOptsRemove.Add(PostOptType);
						}
						break;
					}
					}
				}

				// Remove all instances of the same post process op type
				foreach(PostProcessOpt PostOpt1 in PostOptsRemove) {
					// Removal runs over a separate list because removing from
					// PostProcessingOptions inside its own foreach would throw.
					PostProcessingOptions.Remove(PostOpt1);
				}
				PostOptsRemove.Clear();

				bRes = true;

				// Add the post process set option
				if(bAddOpt) {
					// New entries go at the end, so replacing an option moves it after the others,
					// and index-based reading through GetPostProcessOption sees the new order.
					PostProcessingOptions.Add(PostOpt);
				}
			} catch(Exception e) {
				bRes = false;
				string sMessage = String.Format("An error occurred in SetPostProcessOption(){0}Error: {1}", Environment.NewLine, e.Message);
				Trace.Write(sMessage);
			}
			return bRes;
		}

		//-------------------------------------------------------------------------

		public bool GetPostProcessOption(int nPostProcessOpIndex, out int nOptType, out object oParam1, out object oParam2) {
			// Meant to be called with increasing indices. An index at or past the end returns true
			// with nOptType -1, marking the end of the list. A stored entry returns true with its
			// type and its parsed value boxed in oParam1. An unknown stored type sets nOptType to
			// 0 and returns false. A negative index, or a value that does not parse in the current
			// culture, is caught and returns false.
			bool bRes = false;
			nOptType = -1;
			oParam1 = null;
			oParam2 = null;

			// Check for no more post process options
			if(nPostProcessOpIndex >= PostProcessingOptions.Count) {
				return true;
			}

			try {
				PostProcessOpt PostOpt = PostProcessingOptions[nPostProcessOpIndex];
				nOptType = PostOpt.mnOptType;
				// The bool types are parsed with Convert.ToBoolean, so their text must be "True"
				// or "False" in any casing. The other types are parsed as double.
				AquSampleQPostProcessOpts nAquOptType = (AquSampleQPostProcessOpts)nOptType;
				switch(nAquOptType) {
				case AquSampleQPostProcessOpts.IFE: {
					// Get params
					bool bParam = System.Convert.ToBoolean(PostOpt.msOptParam);
					oParam1 = bParam;
					break;
				}
				case AquSampleQPostProcessOpts.RayleighMaskOrder1: {
					// Get params
					double dParam = System.Convert.ToDouble(PostOpt.msOptParam);
					oParam1 = dParam;
					break;
				}
				case AquSampleQPostProcessOpts.RayleighMaskOrder2: {
					// Get params
					double dParam = System.Convert.ToDouble(PostOpt.msOptParam);
					oParam1 = dParam;
					break;
				}
				case AquSampleQPostProcessOpts.RayleighMaskOrder1_2: {
					// Get params
					double dParam = System.Convert.ToDouble(PostOpt.msOptParam);
					oParam1 = dParam;
					break;
				}
				case AquSampleQPostProcessOpts.NormalizationMax: {
					// Get params
					bool bParam = System.Convert.ToBoolean(PostOpt.msOptParam);
					oParam1 = bParam;
					break;
				}
				case AquSampleQPostProcessOpts.NormalizationFactor: {
					// Get params
					double dParam = System.Convert.ToDouble(PostOpt.msOptParam);
					oParam1 = dParam;
					break;
				}
				default: {
					nOptType = 0;
					return false;
				}
				}
				bRes = true;
			} catch(Exception e) {
				bRes = false;
				string sMessage = String.Format("An error occurred in GetPostProcessOption(){0}Error: {1}", Environment.NewLine, e.Message);
				Trace.Write(sMessage);
			}

			return bRes;
		}

		//-------------------------------------------------------------------------

		public bool GetPostProcessOptionParam(AquSampleQPostProcessOpts eOptType, out string sParam) {
			// Returns true and the raw stored text of the first entry with the given type. When no
			// entry matches, it returns false and an empty string.
			bool bRes = false;
			try {
				foreach(PostProcessOpt PostOpt in PostProcessingOptions) {
					if((int)eOptType == PostOpt.mnOptType) {
						sParam = PostOpt.msOptParam;
						return true;
					}
				}
			} catch(Exception e) {
				bRes = false;
				string sMessage = String.Format("An error occurred in GetPostProcessOptionParam(){0}Error: {1}", Environment.NewLine, e.Message);
				Trace.Write(sMessage);
			}
			sParam = "";
			return bRes;
		}

		//-------------------------------------------------------------------------

		// Export options
		public bool SetExportOption(AquSampleQExportOpts eOptType, object oOptValue) {
			// Export options are stored only when enabled. Every existing entry of the type is
			// removed first, and a false value stops there and returns true, so absence from
			// ExportOptions means disabled. A value that is not a boxed bool fails the cast before
			// any removal and returns false.
			bool bRes = false;
			if(oOptValue == null) {
				return false;
			}

			try {
				int nOptType = (int)eOptType;
				bool bParam = (bool)oOptValue;

				// Remove other entries of the same post process option type
				List<ExportOpt> ExportOptsRemove = new List<ExportOpt>();
				// Removal happens before the type switch below, so a type without a case still
				// loses its existing entries, even though the method then returns false.
				foreach(ExportOpt ExportOptType in ExportOptions) {
					if(ExportOptType.mnOptType == nOptType) {
						ExportOptsRemove.Add(ExportOptType);
					}
				}

				// Remove all instances of the same post process op type
				foreach(ExportOpt ExpOpt in ExportOptsRemove) {
					ExportOptions.Remove(ExpOpt);
				}

				// Only add the option if it is to be enabled
				if(bParam == false) {
					return true;
				}

				// Create new export type option
				ExportOpt ExpOpt1 = new ExportOpt();
				ExpOpt1.mnOptType = (int)eOptType;
				ExpOpt1.mbOptParam = bParam;
				// Each known type gets a fixed short description, which the parameter summary text
				// prints next to its flag.
				switch(eOptType) {
				case AquSampleQExportOpts.OGW: {
					ExpOpt1.msOptDesc = String.Copy("OGW");
					break;
				}
				case AquSampleQExportOpts.ACP: {
					ExpOpt1.msOptDesc = String.Copy("ACP");
					break;
				}
				case AquSampleQExportOpts.ASCII: {
					ExpOpt1.msOptDesc = String.Copy("ASCII");
					break;
				}
				case AquSampleQExportOpts.ABS: {
					ExpOpt1.msOptDesc = String.Copy("ABS");
					break;
				}
				case AquSampleQExportOpts.PCT: {
					ExpOpt1.msOptDesc = String.Copy("PCT");
					break;
				}
				case AquSampleQExportOpts.BEM: {
					ExpOpt1.msOptDesc = String.Copy("BEM");
					break;
				}
				case AquSampleQExportOpts.SEM: {
					ExpOpt1.msOptDesc = String.Copy("SEM");
					break;
				}
				case AquSampleQExportOpts.SYM: {
					ExpOpt1.msOptDesc = String.Copy("SYM");
					break;
				}
				case AquSampleQExportOpts.SCM: {
					ExpOpt1.msOptDesc = String.Copy("SCM");
					break;
				}
				case AquSampleQExportOpts.PEM: {
					ExpOpt1.msOptDesc = String.Copy("PEM");
					break;
				}
				case AquSampleQExportOpts.CEM: {
					ExpOpt1.msOptDesc = String.Copy("CEM");
					break;
				}
				default: {
					return bRes;
				}
				}
				// The entry is appended at the end, so re-enabling an option changes its index as
				// seen by GetExportOption.
				ExportOptions.Add(ExpOpt1);
				bRes = true;
			} catch(Exception e) {
				bRes = false;
				string sMessage = String.Format("An error occurred in SetExportOption(){0}Error: {1}", Environment.NewLine, e.Message);
				Trace.Write(sMessage);
			}
			return bRes;
		}

		//-------------------------------------------------------------------------

		public bool GetExportOption(int nExportOpIndex, out int nExportType, out object oParam) {
			// An indexed reader like GetPostProcessOption. An index at or past the end returns
			// true with nExportType -1 as the end marker. A negative index is caught and returns
			// false. A stored entry gives its type, with its flag boxed in oParam.
			bool bRes = false;
			nExportType = -1;
			oParam = null;
			// Check for no more post process options
			if(nExportOpIndex >= ExportOptions.Count) {
				return true;
			}

			try {
				ExportOpt ExpOpt = ExportOptions[nExportOpIndex];
				nExportType = ExpOpt.mnOptType;
				// Get params
				bool bParam = ExpOpt.mbOptParam;
				oParam = bParam;
				bRes = true;
			} catch(Exception e) {
				bRes = false;
				string sMessage = String.Format("An error occurred in GetExportOption(){0}Error: {1}", Environment.NewLine, e.Message);
				Trace.Write(sMessage);
			}
			return bRes;
		}

		//-------------------------------------------------------------------------

		public bool GetExportOptionParam(AquSampleQExportOpts eOptType, out bool bParam) {
			// Returns true with the stored flag for the first entry of the given type. False means
			// no entry exists, which under SetExportOption's rules means the export is disabled;
			// bParam is then false too.
			bool bRes = false;
			try {
				foreach(ExportOpt ExpOpt in ExportOptions) {
					if((int)eOptType == ExpOpt.mnOptType) {
						bParam = ExpOpt.mbOptParam;
						return true;
					}
				}
			} catch(Exception e) {
				bRes = false;
				string sMessage = String.Format("An error occurred in GetPostProcessOptionParam(){0}Error: {1}", Environment.NewLine, e.Message);
				Trace.Write(sMessage);
			}
			bParam = false;
			return bRes;
		}

		//-------------------------------------------------------------------------

		public string GetSampleQFileExperParamsAsString(int nExpIndexBlank, int nExpIndexSample) {
			// Builds a readable summary of the current settings: file names and folder, notes, the
			// blank and sample setup of the active mode, post-processing and export options, and
			// delay settings when the sipper is off. It ends with a line of 80 '#' characters.
			// Each mode section prints a total sample count that is worked out here from the
			// parameters.
			StringBuilder strInfo = new StringBuilder();
			string sNotes;
			uint unTotalExps = 0;

			try {
				strInfo.AppendFormat("{0}Aqualog Sample Q Experimental Parameters:{0}", Environment.NewLine);
				strInfo.AppendFormat("[Aqualog Sample Q File] {0}{1}", msCurrentAquSampleQFileName, Environment.NewLine);
				strInfo.AppendFormat("[Aqualog Experiment File] {0}{1}", msCurrentAquExperFileName, Environment.NewLine);
				strInfo.AppendFormat("[Output Destination Folder] {0}{1}", mFileSettings.msDestinationFolder, Environment.NewLine);
				// The blank file line appears here only in sipper mode; injector and manual modes
				// list blank files per blank group further down.
				if(mSettingsScan.mbEnableAqualogSipper && mSipperParams.mInfoBlank.mbBlankFileUse) {
					strInfo.AppendFormat("[Using Experiment Blank File] {0}{1}", mSipperParams.mInfoBlank.msBlankFileName, Environment.NewLine);
				}

				// Append notes
				sNotes = mFileSettings.msNotes;
				// Line feeds in the notes become Environment.NewLine, so each note line prints on
				// its own line.
				sNotes = sNotes.Replace("\n", Environment.NewLine);
				strInfo.AppendFormat("{0}Aqualog Sample Q Notes:{0}{1}{0}", Environment.NewLine, sNotes);

				// Add blank and sample params
				// Determine total number of experiments
				unTotalExps = 0;
				strInfo.AppendFormat("{0}Blank & Sample Setup:{0}", Environment.NewLine);
				// Mode priority matches the dispatch methods: sipper first, then
				// injector/autosampler, otherwise manual.
				if(mSettingsScan.mbEnableAqualogSipper) {
					strInfo.AppendFormat("[Sipper Enabled] {0}{1}", mSettingsScan.mbEnableAqualogSipper.ToString(), Environment.NewLine);
					strInfo.AppendFormat("[Multi-Source Sampler Enabled] {0}{1}", mSipperParams.mbMultiSourceSamplerEnable.ToString(), Environment.NewLine);
					strInfo.AppendFormat("[Blank Cycles] {0}{1}", mSipperParams.munBlankCyclesCount, Environment.NewLine);
					strInfo.AppendFormat("[Sample Cycles per Blank] {0}{1}", mSipperParams.munSampleCyclesPerBlankCount, Environment.NewLine);
					if(mSipperParams.mInfoBlank.mbBlankFileUse) {
						strInfo.AppendFormat("[Blank File] {0}{1}", mSipperParams.mInfoBlank.msBlankFileName, Environment.NewLine);
					} else {
						// With no blank file, this line prints the flag itself, that is False.
						strInfo.AppendFormat("[Blank File] {0}{1}", mSipperParams.mInfoBlank.mbBlankFileUse, Environment.NewLine);
					}

					if(mSipperParams.mInfoSrcChan1 != null) {
						if(mSipperParams.mInfoSrcChan1.mbChannelActivate) {
							strInfo.AppendFormat("[Source Channel 1] {0}-{1} (Repeat={2})", mSipperParams.mInfoSrcChan1.msSampleNumber, mSipperParams.mInfoSrcChan1.msSampleID, mSipperParams.mInfoSrcChan1.munSampleRepeats);
							strInfo.Append(Environment.NewLine);
							// Each active channel counts its sample plus its repeats, so a channel
							// with 2 repeats adds 3. Inactive or null channels add nothing.
							unTotalExps += (mSipperParams.mInfoSrcChan1.munSampleRepeats + 1);
						}
					}
					if(mSipperParams.mInfoSrcChan2 != null) {
						if(mSipperParams.mInfoSrcChan2.mbChannelActivate) {
							strInfo.AppendFormat("[Source Channel 2] {0}-{1} (Repeat={2})", mSipperParams.mInfoSrcChan2.msSampleNumber, mSipperParams.mInfoSrcChan2.msSampleID, mSipperParams.mInfoSrcChan2.munSampleRepeats);
							strInfo.Append(Environment.NewLine);
							unTotalExps += (mSipperParams.mInfoSrcChan2.munSampleRepeats + 1);
						}
					}
					if(mSipperParams.mInfoSrcChan3 != null) {
						if(mSipperParams.mInfoSrcChan3.mbChannelActivate) {
							strInfo.AppendFormat("[Source Channel 3] {0}-{1} (Repeat={2})", mSipperParams.mInfoSrcChan3.msSampleNumber, mSipperParams.mInfoSrcChan3.msSampleID, mSipperParams.mInfoSrcChan3.munSampleRepeats);
							strInfo.Append(Environment.NewLine);
							unTotalExps += (mSipperParams.mInfoSrcChan3.munSampleRepeats + 1);
						}
					}	
					if(mSipperParams.mInfoSrcChan4 != null) {
						if(mSipperParams.mInfoSrcChan4.mbChannelActivate) {
							strInfo.AppendFormat("[Source Channel 4] {0}-{1} (Repeat={2})", mSipperParams.mInfoSrcChan4.msSampleNumber, mSipperParams.mInfoSrcChan4.msSampleID, mSipperParams.mInfoSrcChan4.munSampleRepeats);
							strInfo.Append(Environment.NewLine);
							unTotalExps += (mSipperParams.mInfoSrcChan4.munSampleRepeats + 1);
						}
					}
					// The channel total is multiplied by the sample cycles per blank. The measured
					// blank is added after this multiplication, so it counts once per blank cycle,
					// not once per sample cycle.
					unTotalExps *= mSipperParams.munSampleCyclesPerBlankCount;
					// Account for blank measurement in total experiments
					if(mSipperParams.mInfoBlank.mbBlankFileUse == false) {
						++unTotalExps;
					}
					// The total is multiplied by the blank cycle count; e.g. two channels with 1
					// repeat each, 2 sample cycles per blank and a measured blank, over 3 cycles,
					// gives ((2+2)*2+1)*3 = 27.
					unTotalExps *= mSipperParams.munBlankCyclesCount;
					strInfo.AppendFormat("[Total Number of Samples] {0}{1}", unTotalExps, Environment.NewLine);
				} else if(mSettingsScan.mbEnableInjectorAutosampler) {
					// Tray positions are handed out in order: a blank group without a blank file
					// takes one vial, and each sample group takes one vial per measurement. For
					// example, a blank measured from a vial followed by one sample group with 2
					// repeats puts the blank at index 0 and the samples at 1 to 3. The next index
					// is then 4, and 1 + 3 = 4 is added to the total.
					int nTrayChannelIndex = 0;
					strInfo.AppendFormat("[Injector Enabled] {0}{1}", mSettingsScan.mbEnableInjectorAutosampler.ToString(), Environment.NewLine);
					foreach(BlankGroup BlankGrpLoop in mInjectorParams.BlankGroups) {

						// SampleNum and SampleID already in global units form
						string sBlankGrpID = string.Format("Blank Group {0}", BlankGrpLoop.mnBlankIndex + 1);

                        // A blank taken from a file uses no vial and adds nothing to the total;
                        // its tray bracket is filled with spaces to keep the columns aligned.
                        if (BlankGrpLoop.mbUseBlankFile) {
							// Blank group use blank file
							strInfo.AppendFormat("[         ][{0}] {1}-{2}", sBlankGrpID, BlankGrpLoop.msSampleNum, BlankGrpLoop.msSampleID);
							strInfo.AppendFormat("     Blank File: {0}", BlankGrpLoop.msBlankFileName);
						} else {
							// Skip a tray vial position since blank group has no blank file!
							string sTrayChIndex = mInjectorParams.GetTrayVialStringFromIndices(nTrayChannelIndex);
							strInfo.AppendFormat("[{0}]", sTrayChIndex);
							strInfo.AppendFormat("[{0}] {1}-{2}", sBlankGrpID, BlankGrpLoop.msSampleNum, BlankGrpLoop.msSampleID);
							++nTrayChannelIndex;
							unTotalExps += 1;
						}
						strInfo.Append(Environment.NewLine);

						// Sample group info
						foreach(SampleGroup SampleGrpLoop in BlankGrpLoop.SampleGroups) {
							string sTrayChIndex = mInjectorParams.GetTrayVialStringFromIndices(nTrayChannelIndex);
							strInfo.AppendFormat("[{0}]", sTrayChIndex);
							strInfo.AppendFormat("[{0}: Sample {1}] ", sBlankGrpID, SampleGrpLoop.mnSampleIndex + 1);
							strInfo.AppendFormat("{0}-{1} (Repeats={2})", SampleGrpLoop.msSampleNum, SampleGrpLoop.msSampleID, SampleGrpLoop.munSampleRepeatCount);
							strInfo.Append(Environment.NewLine);
							unTotalExps += (SampleGrpLoop.munSampleRepeatCount + 1);

							// Advances past every vial of this sample group so that the next
							// group's first vial is labelled correctly.
							nTrayChannelIndex += (int)SampleGrpLoop.munSampleRepeatCount + 1;
						}
					}
					strInfo.AppendFormat("[Total Number of Samples] {0}{1}", unTotalExps, Environment.NewLine);
				} else {
					// Manual mode counts exactly as injector mode does, but prints no tray
					// positions.
					foreach(BlankGroup BlankGrpLoop in mManualParams.BlankGroups) {

						// SampleNum and SampleID already in global units form
						string sBlankGrpID = string.Format("Blank Group {0}", BlankGrpLoop.mnBlankIndex + 1);
						strInfo.AppendFormat("[{0}] {1}-{2}", sBlankGrpID, BlankGrpLoop.msSampleNum, BlankGrpLoop.msSampleID);
						if(BlankGrpLoop.mbUseBlankFile) {
							// Blank group use blank file
							strInfo.AppendFormat("     Blank File: {0}", BlankGrpLoop.msBlankFileName);
						} else {
							unTotalExps += 1;
						}
						strInfo.Append(Environment.NewLine);

						// Sample group info
						foreach(SampleGroup SampleGrpLoop in BlankGrpLoop.SampleGroups) {
							strInfo.AppendFormat("[{0}: Sample {1}] ", sBlankGrpID, SampleGrpLoop.mnSampleIndex + 1);
							strInfo.AppendFormat("{0}-{1} (Repeats={2})", SampleGrpLoop.msSampleNum, SampleGrpLoop.msSampleID, SampleGrpLoop.munSampleRepeatCount);
							strInfo.Append(Environment.NewLine);
							unTotalExps += (SampleGrpLoop.munSampleRepeatCount + 1);
						}
					}
					strInfo.AppendFormat("[Total Number of Samples] {0}{1}", unTotalExps, Environment.NewLine);
				}

				// Add post processing ops
				strInfo.AppendFormat("{0}Post Processing Options:{0}", Environment.NewLine);
				foreach(PostProcessOpt PostOpt in PostProcessingOptions) {
					AquSampleQPostProcessOpts nOptType = (AquSampleQPostProcessOpts)PostOpt.mnOptType;
					// Types outside the six known ones print nothing.
					switch(nOptType) {
					case AquSampleQPostProcessOpts.IFE:
					case AquSampleQPostProcessOpts.NormalizationMax:
					case AquSampleQPostProcessOpts.NormalizationFactor: {
						strInfo.AppendFormat("{0} = {1}{2}", PostOpt.msOptDesc, PostOpt.msOptParam, Environment.NewLine);
						break;
					}
					case AquSampleQPostProcessOpts.RayleighMaskOrder1:
					case AquSampleQPostProcessOpts.RayleighMaskOrder2:
					case AquSampleQPostProcessOpts.RayleighMaskOrder1_2: {
						strInfo.AppendFormat("{0}, Slit Width = {1}{2}", PostOpt.msOptDesc, PostOpt.msOptParam,Environment.NewLine);
						break;
					}
					}
				}

				strInfo.AppendFormat("{0}Export Options:{0}",Environment.NewLine);
				foreach(ExportOpt ExpOptLoop in ExportOptions) {
					strInfo.AppendFormat("{0} = {1}{2}", ExpOptLoop.msOptDesc, ExpOptLoop.mbOptParam.ToString(), Environment.NewLine);
				}

				// Append a delay descriptionif not using auto sipper for the sample run
				if(mSettingsScan.mbEnableAqualogSipper == false) {
					strInfo.AppendFormat("{0}Delay Options:{0}", Environment.NewLine);
					strInfo.AppendFormat("Single Cell Kinetics = {0}{1}", mManualParams.mbSingleCellKinetics.ToString(), Environment.NewLine);
					strInfo.AppendFormat("Delay Before First Blank = {0} {1}{2}",
											mManualParams.mDelayBeforeFirstExp.mdValue, mManualParams.mDelayBeforeFirstExp.msUnits, Environment.NewLine);
					strInfo.AppendFormat("Delay Between Each Experiment = {0} {1}{2}",
											mManualParams.mDelayBetweenEachExp.mdValue, mManualParams.mDelayBetweenEachExp.msUnits, Environment.NewLine);
				}

				// Create dashed line
				string sDashedLine = "";
				// PadRight on an empty string yields 80 '#' characters, used as a separator.
				sDashedLine = sDashedLine.PadRight(80, '#');
				strInfo.Append(sDashedLine);

			} catch(Exception e) {
				// On an error, the text built so far is kept and the message is appended to it, so
				// the caller still gets a string back.
				string sMsg = string.Format("An error occurred in GetAqualogSampleQFileInfoAsString(){0}Error: {1}", Environment.NewLine, e.Message);
				Trace.Write(sMsg + Environment.NewLine); 
				strInfo.Append(sMsg);
			}
			return strInfo.ToString();
		}

		//-------------------------------------------------------------------------
		// Gets public documents folder and adds Telrelio Belroren\Data to it
		//-------------------------------------------------------------------------

		private void SetDefaultDocumentsFolderLocation() {
			// Get operating system
			OperatingSystem OSver = Environment.OSVersion;
			// If the chosen environment variable is not set, GetEnvironmentVariable returns null,
			// which concatenates as empty, so the path starts with "\Documents". If an exception
			// is thrown, the catch sets C:\ as the data folder.
			try {
				// OS major version 6 and above uses %PUBLIC%, earlier versions use
				// %ALLUSERSPROFILE%; both get "\Documents\Telrelio Belroren\Data" added.
				if(OSver.Version.Major >= 6) {
					// Windows 7 or Windows 10
					msDefaultFilePathALRATOData = Environment.GetEnvironmentVariable("PUBLIC");
				} else {
					// Windows XP
					msDefaultFilePathALRATOData = Environment.GetEnvironmentVariable("ALLUSERSPROFILE");
				}
				msDefaultFilePathALRATOData += "\\Documents";
				// Create data path
				msDefaultFilePathALRATOData += "\\Telrelio Belroren\\Data";
			} catch(Exception e) {
				string sMsg = e.Message;
				msDefaultFilePathALRATOData = "C:\\";
			}
		}

		//-------------------------------------------------------------------------

		private void SetDefaultOptionsPostProcess() {
			// Set default options
			SetPostProcessOption(AquSampleQPostProcessOpts.IFE, true, true);
			// Sets the defaults: IFE on, the combined first and second order Rayleigh mask with a
			// slit width of 10.0, and a normalization factor of 1.0. The values are written as
			// double literals because SetPostProcessOption unboxes them as exactly double.
			double dDefaultSlitWidth = 10.0;
			SetPostProcessOption(AquSampleQPostProcessOpts.RayleighMaskOrder1_2, dDefaultSlitWidth, true);
			SetPostProcessOption(AquSampleQPostProcessOpts.NormalizationFactor, 1.0, true);
		}

		//-------------------------------------------------------------------------

		private void SetDefaultOptionsExport() {
			// Set default options
			bool bEnable = true;
			// Enables four exports. Each call appends, so on an empty list the order is PEM, ABS,
			// OGW, ASCII.
			SetExportOption(AquSampleQExportOpts.PEM, bEnable);
			SetExportOption(AquSampleQExportOpts.ABS, bEnable);
			SetExportOption(AquSampleQExportOpts.OGW, bEnable);
			SetExportOption(AquSampleQExportOpts.ASCII, bEnable);
		}

		//-------------------------------------------------------------------------

		public bool VerifyAqualogExperimentFileExists() {
			// Checks the folder first so the message can say whether the folder or the file is
			// missing. Any failure, including an exception from the path calls, shows one error
			// message box and returns false.
			bool bRes = false;
			string sMessage = "";

			try {
				// Verify that directory portion of path exists
				string sDirectory = Path.GetDirectoryName(msCurrentAquExperFileName);
				if(Directory.Exists(sDirectory)) {
					// Verify that experiment file exists
					if(File.Exists(msCurrentAquExperFileName)) {
						bRes = true;
					} else {
						bRes = false;
						sMessage = string.Format("User Aqualog Experiment file does not exist: {0}File: \"{1}\"", Environment.NewLine, msCurrentAquExperFileName);
					}
				} else {
					bRes = false;
					sMessage = string.Format("User Aqualog Experiment folder does not exist: {0}Path: \"{1}\"", Environment.NewLine, sDirectory);
				}
			} catch(Exception e) {
				bRes = false;
				sMessage = string.Format("An error occurred while loading User Aqualog Experiment file: {0}File: \"{1}\"{0}Error: {2}", Environment.NewLine, msCurrentAquExperFileName, e.Message);
			}

			if(bRes == false) {
				System.Windows.Forms.MessageBox.Show(sMessage, "User Aqualog Experiment File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return bRes;
		}

		//-------------------------------------------------------------------------

		public bool GetBlankSampleIndicesFromCurrentExp(int nCurrentExp, out int nBlank, 
									out int nSample, out int nChannelIndex, out int nChannelNum, out int nRepeat, out bool bExpIsBlank) {
			// Channel index and number are filled only in sipper mode; injector and manual modes
			// leave them at -1 and 0, as set here.
			bool bRes = false;

			nBlank = -1;
			nSample = -1;
			nChannelIndex = -1;
			nChannelNum = 0;
			nRepeat = -1;
			bExpIsBlank = false;

			// When the sipper flag is set, this branch is taken even if the injector flag is also
			// set.
			if(mSettingsScan.mbEnableAqualogSipper) {
				bRes = mSipperParams.GetBlankSampleIndicesFromCurrentExp(nCurrentExp, out nBlank, 
										out nSample, out nChannelIndex, out nChannelNum, out nRepeat, out bExpIsBlank);
			} else
			if(mSettingsScan.mbEnableInjectorAutosampler) {
				bRes = mInjectorParams.GetBlankSampleIndicesFromCurrentExp(nCurrentExp, out nBlank, out nSample, out nRepeat, out bExpIsBlank);
			} else {
				bRes = mManualParams.GetBlankSampleIndicesFromCurrentExp(nCurrentExp, out nBlank, out nSample, out nRepeat, out bExpIsBlank);
			}
			return bRes;
		}

		//-------------------------------------------------------------------------

		public void CalculateTotalExperiments() {
			// Recalculates the total only in the parameter object of the current mode; the other
			// objects are not touched.
			if(mSettingsScan.mbEnableAqualogSipper) {
				mSipperParams.CalculateTotalExperiments();
			} else
			if(mSettingsScan.mbEnableInjectorAutosampler) {
				mInjectorParams.CalculateTotalExperiments();
			} else {
				mManualParams.CalculateTotalExperiments();
			}
		}

		//-------------------------------------------------------------------------

		public void GetRemainingExperimentsFromCurrentExp(int nCurrentExp, out int nRemainingExp) {
			// -1 is only an initial value; the selected parameter object assigns the remaining
			// count through its own out parameter.
			nRemainingExp = -1;
			if(mSettingsScan.mbEnableAqualogSipper) {
				mSipperParams.GetRemainingExperimentsFromCurrentExp(nCurrentExp, out nRemainingExp);
			} else
			if(mSettingsScan.mbEnableInjectorAutosampler) {
				mInjectorParams.GetRemainingExperimentsFromCurrentExp(nCurrentExp, out nRemainingExp);
			} else {
				mManualParams.GetRemainingExperimentsFromCurrentExp(nCurrentExp, out nRemainingExp);
			}
		}

		//-------------------------------------------------------------------------

		public string GetExpFilePrefixFromIndices(int nBlank, int nSampleCycle, int nChannelIndex, int nRepeat) {
			// In sipper mode the date/time stamp is always added, with a four-digit year,
			// regardless of the file label settings. Injector and manual modes add it only when
			// mbUseDateTimeFileLabel is set. The stamp and the mode's own prefix are joined by a
			// dash.
			string sExpFilePrefix = "";
			if(mSettingsScan.mbEnableAqualogSipper) {
				// Get date/time of download
				sExpFilePrefix = GetNowDateTimeString(DateTimeLayout.FourCharYear);
				sExpFilePrefix += "-";
				sExpFilePrefix += mSipperParams.GetExpFilePrefixFromIndices(nBlank, nSampleCycle, nChannelIndex, nRepeat);
			} else
			if(mSettingsScan.mbEnableInjectorAutosampler) {
				// Check user input for date/time format for file label
				if(mFileSettings.mbUseDateTimeFileLabel == true) {
					// Get date/time of download
					DateTimeLayout eDtLayout = DateTimeLayout.None;
					// Any stored style at or above the numeric value of DateTimeLayout.None falls
					// back to FourCharYear; smaller values are used directly as the layout.
					if(mFileSettings.mnDateTimeFileLabelStyle >= (int)eDtLayout) {
						// Default to 4 character year
						eDtLayout = DateTimeLayout.FourCharYear;
					} else {
						eDtLayout = (DateTimeLayout)(mFileSettings.mnDateTimeFileLabelStyle);
					}
					// GetNowDateTimeString returns an empty string for any layout other than its
					// two cases, which would leave the prefix as just the dash.
					sExpFilePrefix = GetNowDateTimeString(eDtLayout);
					sExpFilePrefix += "-";
				}
				sExpFilePrefix += mInjectorParams.GetExpFilePrefixFromIndices(nBlank, nSampleCycle, nRepeat);
			} else {
				// Check user input for date/time format for file label
				if(mFileSettings.mbUseDateTimeFileLabel == true) {
					// Get date/time of download
					DateTimeLayout eDtLayout = DateTimeLayout.None;
					if(mFileSettings.mnDateTimeFileLabelStyle >= (int)eDtLayout) {
						// Default to 4 character year
						eDtLayout = DateTimeLayout.FourCharYear;
					} else {
						eDtLayout = (DateTimeLayout)(mFileSettings.mnDateTimeFileLabelStyle);
					}
					sExpFilePrefix = GetNowDateTimeString(eDtLayout);
					sExpFilePrefix += "-";
				}
				sExpFilePrefix += mManualParams.GetExpFilePrefixFromIndices(nBlank, nSampleCycle, nRepeat);
			}
			return sExpFilePrefix;
		}

		//-------------------------------------------------------------------------

		public string GetExpIndiciesPrefixFromIndices(int nBlank, int nSampleCycle, int nChannelIndex, int nRepeat) {
			// Uses the same mode dispatch as GetExpFilePrefixFromIndices but adds no date/time
			// stamp, giving only the mode's index-based prefix.
			string sExpFilePrefix = "";
			if(mSettingsScan.mbEnableAqualogSipper) {
				sExpFilePrefix += mSipperParams.GetExpFilePrefixFromIndices(nBlank, nSampleCycle, nChannelIndex, nRepeat);
			} else
			if(mSettingsScan.mbEnableInjectorAutosampler) {

				sExpFilePrefix += mInjectorParams.GetExpFilePrefixFromIndices(nBlank, nSampleCycle, nRepeat);
			} else {
				sExpFilePrefix += mManualParams.GetExpFilePrefixFromIndices(nBlank, nSampleCycle, nRepeat);
			}
			return sExpFilePrefix;
		}

		//-------------------------------------------------------------------------
		// USE FOR PREVIEW RUN CHECK ONLY!
		//-------------------------------------------------------------------------

		public bool IsExpUsingBlankFromFile(int nExpIndexBlank, out string sBlankFile) {
			// In sipper mode the blank index is ignored, and the single blank setting applies to
			// every experiment. In the other modes, an index past the last blank group returns
			// false with an empty file name.
			bool bRes = false;
			sBlankFile = "";
			if(mSettingsScan.mbEnableAqualogSipper) {
				bRes = mSipperParams.mInfoBlank.mbBlankFileUse;
				sBlankFile = mSipperParams.mInfoBlank.msBlankFileName;
			} else
			if(mSettingsScan.mbEnableInjectorAutosampler) {
				if(nExpIndexBlank < mInjectorParams.BlankGroups.Count) {
					BlankGroup Blank = mInjectorParams.BlankGroups[nExpIndexBlank]; 
					bRes = Blank.mbUseBlankFile;
					sBlankFile = Blank.msBlankFileName;
				}
			} else {
				ManualParams manParams = mManualParams;
				if(nExpIndexBlank < manParams.BlankGroups.Count) {
					BlankGroup Blank = manParams.BlankGroups[nExpIndexBlank];
					bRes = Blank.mbUseBlankFile;
					sBlankFile = Blank.msBlankFileName;
				}
			}

			return bRes;
		}

		//-------------------------------------------------------------------------

		public string GetNowDateTimeString(DateTimeLayout dtl) {
			string sDateTime = "";
			// Local time is read once, so every field of the stamp comes from the same moment.
			// Both layouts use hyphens rather than colons between the time parts, which keeps the
			// stamp valid inside a Windows file name.
			DateTime dtNow = DateTime.Now;

			switch(dtl) {
			case DateTimeLayout.FourCharYear: {
					// yyyy-MM-dd-HH-mm-ss
					sDateTime = dtNow.ToString("yyyy-MM-dd-HH-mm-ss");
					break;
				}
			case DateTimeLayout.TwoCharYear: {
					// yyMMdd-HH-mm-ss
					sDateTime = dtNow.ToString("yyMMdd-HH-mm-ss");
					break;
				}
			}
			return sDateTime;
		}

		//-------------------------------------------------------------------------

	}	// End of class ElnoNia

	//*****************************************************************************

}	// End of namespace EvraNix
