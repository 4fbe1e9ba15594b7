/*
 * Defines the data types that describe blanks, samples, delays, naming, temperature and export
 * choices for measurement runs, plus a plain-text log writer. Most types are Serializable, and
 * their XmlElement names fix the XML tags independently of the field names. The InfoBlankSample
 * classes record which blank or sample position a sipper, manual or injector run is at; they are
 * built from BlankGroup or SampleGroup objects, and -1 marks an index that is not set. DelayParams
 * holds a value with a unit code and converts it to whole seconds. AqualogSampleQLogFile must be
 * initialized with a path before its write methods do anything, and each write reopens the file in
 * append mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using TalsaNix;
using BeltaDex;
using NationalInstruments.DAQmx;
using JYCONFIGBROWSERCOMPONENTLib;

namespace EvraNix
{
    /// <summary>
    /// Per-channel blank or sample settings for sipper runs. Each field's XML tag comes from its
    /// XmlElement name, not from the field name.
    /// </summary>
    [Serializable]
    public class InfoBlankSampleSipper
    {
        [XmlElement("IsBlank")]
        public bool mbIsBlank;
        [XmlElement("BlankFileUse")]
        public bool mbBlankFileUse;
        [XmlElement("BlankFileName")]
        public string msBlankFileName;
        [XmlElement("ChannelNumber")]
        public uint munChannelNumber;
        [XmlElement("ChannelActivate")]
        public bool mbChannelActivate;
        [XmlElement("SampleNumber")]
        public string msSampleNumber;
        [XmlElement("SampleID")]
        public string msSampleID;
        [XmlElement("SampleRepeats")]
        public uint munSampleRepeats;

        /// <summary>
        /// Defaults describe an inactive, non-blank entry on channel 0 with empty labels and zero
        /// repeats.
        /// </summary>
        public InfoBlankSampleSipper()
        {
            mbIsBlank = false;
            mbBlankFileUse = false;
            msBlankFileName = "";
            munChannelNumber = 0;
            mbChannelActivate = false;
            msSampleNumber = "";
            msSampleID = "";
            munSampleRepeats = 0;
        }

        /// <summary>
        /// Marks the entry as a blank labelled B1 in both number and ID. The channel number and the
        /// blank-file fields are left as they were.
        /// </summary>
        public void InitBlank()
        {
            mbIsBlank = true;
            msSampleNumber = "B1";
            msSampleID = "B1";
        }

        /// <summary>
        /// Channel numbers above 4 are clamped to 4 before the labels are built. For example, 7
        /// gives channel 4 and labels "S4", while 0 stays 0 and gives "S0".
        /// </summary>
        public void InitSample(uint unChannelNumber)
        {
            mbIsBlank = false;
            munChannelNumber = unChannelNumber;
            if (munChannelNumber > 4)
                munChannelNumber = 4;
            string s = string.Format("S{0}", munChannelNumber);
            msSampleNumber = string.Copy(s);
            msSampleID = string.Copy(s);
        }
    }

    /// <summary>
    /// Position of a manual run: which blank or sample it is at, plus its repeat counters. A value
    /// of -1 means the field does not apply, for example the sample index of a blank.
    /// </summary>
    public class InfoBlankSampleManual
    {
        public bool mbIsBlank;
        public int mnBlankIndex;
        public int mnSampleIndex;
        public int mnSampleRepeatsCurr;
        public int mnSampleRepeatsMax;
        public bool mbIncrementSamplePosition;

        public List<ManualSequence> mlManualSequences;
        // This prompt list is in case we want to prompt after the measurement finishes.
        public List<InfoBlankSampleManual> mlPromptInfoBlankSampleManual;

        /// <summary>
        /// Blank entry with every index unset and an empty sequence list. The prompt list stays
        /// null until AddPrompt is first called.
        /// </summary>
        public InfoBlankSampleManual()
        {
            mbIsBlank = false;
            mnBlankIndex = -1;
            mnSampleIndex = -1;
            mnSampleRepeatsCurr = -1;
            mnSampleRepeatsMax = -1;
            mbIncrementSamplePosition = false;
            mlPromptInfoBlankSampleManual = null;
            mlManualSequences = new List<ManualSequence>();
        }
        /// <summary>
        /// Blank entry; only the blank index is taken from the group.
        /// </summary>
        public InfoBlankSampleManual(BlankGroup bg)
        {
            mbIsBlank = true;
            mnBlankIndex = bg.mnBlankIndex;
            mnSampleIndex = -1;
            mnSampleRepeatsCurr = -1;
            mnSampleRepeatsMax = -1;
            mbIncrementSamplePosition = false;
            mlPromptInfoBlankSampleManual = null;
            mlManualSequences = new List<ManualSequence>();
        }
        /// <summary>
        /// Sample entry: both indices come from the group, and the unsigned repeat count is cast to
        /// int for the current-repeat counter. The maximum is supplied by the caller.
        /// </summary>
        public InfoBlankSampleManual(SampleGroup sg, int SampleRepeatsMax)
        {
            mbIsBlank = false;
            mnBlankIndex = sg.mnBlankIndex;
            mnSampleIndex = sg.mnSampleIndex;
            mnSampleRepeatsCurr = (int)(sg.munSampleRepeatCount);
            mnSampleRepeatsMax = SampleRepeatsMax;
            mbIncrementSamplePosition = false;
            mlPromptInfoBlankSampleManual = null;
            mlManualSequences = new List<ManualSequence>();
        }

        /// <summary>
        /// Creates the prompt list on first use and returns the count after adding, so the first
        /// call returns 1. Duplicates are added again, not merged.
        /// </summary>
        public int AddPrompt(InfoBlankSampleManual ibsmToPrompt)
        {
            if (mlPromptInfoBlankSampleManual == null)
            {
                mlPromptInfoBlankSampleManual = new List<InfoBlankSampleManual>();
            }
            mlPromptInfoBlankSampleManual.Add(ibsmToPrompt);
            return mlPromptInfoBlankSampleManual.Count;
        }
    }

    /// <summary>
    /// Injector counterpart of InfoBlankSampleManual with the same -1 sentinels and constructors,
    /// but without sequence or prompt lists.
    /// </summary>
    public class InfoBlankSampleInjector
    {
        public bool mbIsBlank;
        public int mnBlankIndex;
        public int mnSampleIndex;
        public int mnSampleRepeatsCurr;
        public int mnSampleRepeatsMax;
        public bool mbIncrementSamplePosition;

        public InfoBlankSampleInjector()
        {
            mbIsBlank = false;
            mnBlankIndex = -1;
            mnSampleIndex = -1;
            mnSampleRepeatsCurr = -1;
            mnSampleRepeatsMax = -1;
            mbIncrementSamplePosition = false;
        }
        public InfoBlankSampleInjector(BlankGroup bg)
        {
            mbIsBlank = true;
            mnBlankIndex = bg.mnBlankIndex;
            mnSampleIndex = -1;
            mnSampleRepeatsCurr = -1;
            mnSampleRepeatsMax = -1;
            mbIncrementSamplePosition = false;
        }
        /// <summary>
        /// The current-repeat counter is the group's unsigned repeat count cast to int; the maximum
        /// comes from the caller.
        /// </summary>
        public InfoBlankSampleInjector(SampleGroup sg, int SampleRepeatsMax)
        {
            mbIsBlank = false;
            mnBlankIndex = sg.mnBlankIndex;
            mnSampleIndex = sg.mnSampleIndex;
            mnSampleRepeatsCurr = (int)(sg.munSampleRepeatCount);
            mnSampleRepeatsMax = SampleRepeatsMax;
            mbIncrementSamplePosition = false;
        }
    }

    /// <summary>
    /// Delay length stored as a value plus a unit code. msUnits is the text form, and mnUnits is
    /// the code that GetDelayInSeconds converts from.
    /// </summary>
    [Serializable]
    public class DelayParams
    {
        [XmlElement("Value")]
        public double mdValue;
        [XmlElement("Units")]
        public string msUnits;
        [XmlElement("UnitsEnum")]
        public int mnUnits;

        /// <summary>
        /// Defaults to zero seconds.
        /// </summary>
        public DelayParams()
        {
            mdValue = 0.0;
            msUnits = "Seconds";
            mnUnits = 0;
        }
        /// <summary>
        /// Codes outside 0 to 2 fall back to 0 before the cast. The switch then sets the text from
        /// the DelayTimeUnits member, and a code that matches no listed member gives an empty
        /// string.
        /// </summary>
        public void SetUnits(int nUnitsVal)
        {
            if ((nUnitsVal < 0) || (nUnitsVal > 2))
            {
                mnUnits = 0;
            }
            else
            {
                mnUnits = nUnitsVal;
            }
            DelayTimeUnits dtu = (DelayTimeUnits)mnUnits;
            switch (dtu)
            {
                case DelayTimeUnits.Seconds:
                    msUnits = "Seconds";
                    break;
                case DelayTimeUnits.Minutes:
                    msUnits = "Minutes";
                    break;
                case DelayTimeUnits.Hours:
                    msUnits = "Hours";
                    break;
                default:
                    msUnits = "";
                    break;
            }
        }
        /// <summary>
        /// Converts to seconds by multiplying by 1, 60 or 3600 and truncating toward zero. For
        /// example, 1.5 minutes gives 90, 2.5 hours gives 9000 and 2.7 seconds gives 2. A unit code
        /// that matches none of the three cases, such as one read straight from XML, returns -1.
        /// </summary>
        public int GetDelayInSeconds()
        {
            int nDelayInSeconds = -1;
            DelayTimeUnits dtu = (DelayTimeUnits)mnUnits;
            switch (dtu)
            {
                case DelayTimeUnits.Seconds:
                    nDelayInSeconds = (int)(mdValue);
                    break;
                case DelayTimeUnits.Minutes:
                    nDelayInSeconds = (int)(mdValue * 60);
                    break;
                case DelayTimeUnits.Hours:
                    nDelayInSeconds = (int)(mdValue * 3600);
                    break;
            }
            return nDelayInSeconds;
        }
    }

    /// <summary>
    /// Naming settings for groups: an enable flag, a starting index of 1 and the prefix text.
    /// </summary>
    [Serializable]
    public class GroupParams
    {
        [XmlElement("Enabled")]
        public bool mbEnabled;
        [XmlElement("StartIndex")]
        public int mnStartIndex;
        [XmlElement("Prefix")]
        public string msPrefix;

        public GroupParams()
        {
            mbEnabled = false;
            mnStartIndex = 1;
            msPrefix = "Group";
        }
    }

    /// <summary>
    /// Blank settings: how many blanks to take, the base file name, and whether a blank file from
    /// an experiment is available or used, with its name fields.
    /// </summary>
    [Serializable]
    public class BlankParams
    {
        [XmlElement("NumberBlanks")]
        public int mnNumberBlanks;
        [XmlElement("BaseFileName")]
        public string msBaseFileName;
        [XmlElement("UseExperimentBlankAvailable")]
        public bool mbUseExpBlankAvailable;
        [XmlElement("UseExperimentBlankFile")]
        public bool mbUseExpBlankFile;
        [XmlElement("UseExperimentBlankFileName")]
        public string msUseExpBlankFileName;
        [XmlElement("UseExperimentBlankFileBaseName")]
        public string msUseExpBlankFileBaseName;

        public BlankParams()
        {
            mnNumberBlanks = 1;
            msBaseFileName = "Blank";
            mbUseExpBlankAvailable = false;
            mbUseExpBlankFile = false;
            msUseExpBlankFileName = "";
            msUseExpBlankFileBaseName = "";
        }
    }

    /// <summary>
    /// Sample naming settings with the same enable, start index and prefix fields as GroupParams,
    /// plus how many samples follow each blank.
    /// </summary>
    [Serializable]
    public class SampleParams
    {
        [XmlElement("Enabled")]
        public bool mbEnabled;
        [XmlElement("StartIndex")]
        public int mnStartIndex;
        [XmlElement("Prefix")]
        public string msPrefix;
        [XmlElement("SamplesPerBlank")]
        public int mnSamplesPerBlank;

        public SampleParams()
        {
            mbEnabled = false;
            mnStartIndex = 1;
            msPrefix = "Sample";
            mnSamplesPerBlank = 1;
        }
    }


    /// <summary>
    /// Optional temperature value, disabled by default with 20.0 as the stored value.
    /// </summary>
    [Serializable]
    public class Temperature
    {
        [XmlElement("Enabled")]
        public bool mbEnabled;
        [XmlElement("TemperatureValue")]
        public double mdTempVal;

        public Temperature()
        {
            mbEnabled = false;
            mdTempVal = 20.0;
        }
    }

    /// <summary>
    /// One post-processing option: description, string parameter and type code, with the type code
    /// defaulting to 1.
    /// </summary>
    [Serializable]
    public class PostProcessOpt
    {
        [XmlElement("OptDescription")]
        public string msOptDesc;
        [XmlElement("OptParam")]
        public string msOptParam;
        [XmlElement("OptType")]
        public int mnOptType;

        public PostProcessOpt()
        {
            msOptDesc = "";
            msOptParam = "";
            mnOptType = 1;
        }
    }
    /// <summary>
    /// One export option with a boolean parameter that defaults to true and a type code that
    /// defaults to 0.
    /// </summary>
    [Serializable]
    public class ExportOpt
    {
        [XmlElement("OptDescription")]
        public string msOptDesc;
        [XmlElement("OptParam")]
        public bool mbOptParam;
        [XmlElement("OptType")]
        public int mnOptType;

        public ExportOpt()
        {
            msOptDesc = "";
            mbOptParam = true;
            mnOptType = 0;
        }
    }

    /// <summary>
    /// Export flags. Only mbOGW and mbABS start true, and the XML tags are the XmlElement names.
    /// </summary>
    [Serializable]
    public class ExportOptions
    {
        [XmlElement("OGW")]
        public bool mbOGW;
        [XmlElement("AddContourPlots")]
        public bool mbACP;
        [XmlElement("BEM_BlankEEM")]
        public bool mbBEM;
        [XmlElement("ABS")]
        public bool mbABS;
        [XmlElement("PCT")]
        public bool mbPCT;
        [XmlElement("SEM_SampleEEM")]
        public bool mbSEM;
        [XmlElement("SYM_SampleBlankEEM_XYY")]
        public bool mbSYM;
        [XmlElement("SCM_SampleBlankEEM_XYZ")]
        public bool mbSCM;
        [XmlElement("PEM_ProcSampleBlankEEM_Waterfall")]
        public bool mbPEM;
        [XmlElement("CEM_ProcSampleBlankEEM_Contour")]
        public bool mbCEM;

        public ExportOptions()
        {
            mbOGW = true;
            mbACP = false;
            mbBEM = false;
            mbABS = true;
            mbPCT = false;
            mbSEM = false;
            mbSYM = false;
            mbSCM = false;
            mbPEM = false;
            mbCEM = false;
        }
    }

    /// <summary>
    /// Holds sipper sequence operations; the list starts empty.
    /// </summary>
    public class SipperSequenceList
    {
        public List<SipperSequence> mlSipperSeqExpOps;

        public SipperSequenceList()
        {
            mlSipperSeqExpOps = new List<SipperSequence>();
        }
    }

    /// <summary>
    /// Holds manual sequence operations; the list starts empty.
    /// </summary>
    public class ManualSequenceList
    {
        public List<ManualSequence> mlManualSeqExpOps;

        public ManualSequenceList()
        {
            mlManualSeqExpOps = new List<ManualSequence>();
        }
    }
    
    /// <summary>
    /// Text log writer. mbValidLogFile stays false until Initialize writes a header successfully,
    /// and every write method returns immediately while it is false.
    /// </summary>
    class AqualogSampleQLogFile
    {
        string msLogFile;
        bool mbValidLogFile;

        public AqualogSampleQLogFile()
        {
            msLogFile = null;
            mbValidLogFile = false;
        }

        /// <summary>
        /// The path is copied before the try block, so a null path throws to the caller instead of
        /// reaching the message box. The separator line is padded with '#' to the length of the
        /// "Log File:" line. For example, a path of C:\a.log gives an 18-character line, so 18 '#'
        /// characters.
        /// </summary>
        public void Initialize(string sLogFile)
        {
            msLogFile = string.Copy(sLogFile);

            try
            {
                string s1 = string.Format("Log File: {0}", sLogFile);
                int n = s1.Length;
                string sLine = "";
                sLine = sLine.PadRight(n, '#');
                DateTime dtNow = DateTime.Now;
                string s2 = string.Format("Date: {0}", dtNow.ToLongDateString());
                string s3 = string.Format("Time: {0}", dtNow.ToLongTimeString());

                // An existing file is appended to, with blank output first to separate the new
                // header. A missing file is created with the header only.
                if (File.Exists(msLogFile))
                {
                    using (StreamWriter writer = File.AppendText(msLogFile))
                    {
                        writer.WriteLine(Environment.NewLine);
                        writer.WriteLine(sLine);
                        writer.WriteLine(s1);
                        writer.WriteLine(s2);
                        writer.WriteLine(s3);
                        writer.WriteLine(sLine);
                    }
                }
                else
                {
                    using (StreamWriter writer = File.CreateText(msLogFile))
                    {
                        writer.WriteLine(sLine);
                        writer.WriteLine(s1);
                        writer.WriteLine(s2);
                        writer.WriteLine(s3);
                        writer.WriteLine(sLine);
                    }
                }
                // Set only after the header is written, so a failed open leaves logging off for
                // the object's life.
                mbValidLogFile = true;
            }
            catch (Exception e)
            {
                StringBuilder sbMsg = new StringBuilder();
                sbMsg.AppendFormat("Unable to Open/Create file: \n{0}.\n\n", sLogFile);
                sbMsg.AppendFormat("Error: {0}\n\n", e.Message);
                sbMsg.Append("Please check folder write permissions. No Error Log will be kept.");
                // Failure is reported once by a dialog, and later write calls do nothing.
                MessageBox.Show(sbMsg.ToString(), "File Create Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Appends one line, opening and closing the file on each call. Exceptions are caught and
        /// dropped, so a write failure does not stop the caller.
        /// </summary>
        public void WriteLine(string sText)
        {
            if (!mbValidLogFile)
                return;
            try
            {
                using (StreamWriter writer = File.AppendText(msLogFile))
                {
                    writer.WriteLine(sText);
                }
            }
            catch (Exception e)
            {
                string s = e.Message;
            }
        }

        /// <summary>
        /// Prefixes the text with a local-time stamp of the form [year-MM-dd HH-mm-ss], then a
        /// space, using hyphens in the time part as well. The year is not padded, hours use the
        /// 24-hour clock, and a newline follows the text.
        /// </summary>
        public void WriteLineTimeStamp(string sText)
        {
            if (!mbValidLogFile)
                return;
            try
            {
                DateTime dtNow = DateTime.Now;
                string sTextToWrite = "";
                string s = string.Format("[{0}-{1}-{2} ", dtNow.Year.ToString(), dtNow.Month.ToString("00"), dtNow.Day.ToString("00"));
                sTextToWrite += s;
                s = string.Format("{0}-{1}-{2}] ", dtNow.Hour.ToString("00"), dtNow.Minute.ToString("00"), dtNow.Second.ToString("00"));
                sTextToWrite += s;
                sTextToWrite += sText;
                using (StreamWriter writer = File.AppendText(msLogFile))
                {
                    writer.WriteLine(sTextToWrite);
                }
            }
            catch (Exception e)
            {
                string s = e.Message;
            }
        }

        /// <summary>
        /// Same stamp as WriteLineTimeStamp but with no newline, so a following Write continues the
        /// same line.
        /// </summary>
        public void WriteTimeStamp(string sText)
        {
            if (!mbValidLogFile)
                return;
            try
            {
                DateTime dtNow = DateTime.Now;
                string sTextToWrite = "";
                string s = string.Format("[{0}-{1}-{2} ", dtNow.Year.ToString(), dtNow.Month.ToString("00"), dtNow.Day.ToString("00"));
                sTextToWrite += s;
                s = string.Format("{0}-{1}-{2}] ", dtNow.Hour.ToString("00"), dtNow.Minute.ToString("00"), dtNow.Second.ToString("00"));
                sTextToWrite += s;
                sTextToWrite += sText;
                using (StreamWriter writer = File.AppendText(msLogFile))
                {
                    writer.Write(sTextToWrite);
                }
            }
            catch (Exception e)
            {
                string s = e.Message;
            }
        }

        /// <summary>
        /// Appends text with no newline and no stamp. Errors are caught and dropped, as in the
        /// other write methods.
        /// </summary>
        public void Write(string sText)
        {
            if (!mbValidLogFile)
                return;
            try
            {
                using (StreamWriter writer = File.AppendText(msLogFile))
                {
                    writer.Write(sText);
                }
            }
            catch (Exception e)
            {
                string s = e.Message;
            }
        }
    }
}
