/*
 * Holds an in-memory blank record and saves it to, or loads it from, a ".blank" XML file through
 * XmlSerializer. The record has two sets of experiment parameters, one stored in the file and one
 * for the current experiment, plus dark and experiment data sets made of described data objects
 * with properties, dimensions and X/Y axes. Callers start with InitBlank or LoadBlankFile, the
 * only methods here that assign the record, then move a cursor of current data set and current
 * data object with the MakeNew and Set...Index methods. The Add and Get calls and the DataObj
 * properties act on whatever that cursor points to. Property setters write the current-experiment
 * parameters and getters read the file's, and ValidateParams compares the two.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Reflection;

namespace JYFileManager
{
    /// <summary>
    /// Registered for COM under the ProgId and Guid shown, with a dual class interface and
    /// AqualogBlankManagerEvents as the event source; the Guid identifies the class to COM, so
    /// changing it invalidates existing registrations.
    /// </summary>
    [
    ComSourceInterfaces(typeof(AqualogBlankManagerEvents)), 
    ClassInterface(ClassInterfaceType.AutoDual),
    ProgId("JYFileManager.AqualogBlankManager"),
    Guid("02D4C814-F964-426e-8C1D-06ED01FC7CDF"),
    ]
    public class AqualogBlankManager: AqualogBlankManagerComClass
    {
        #region General Classes

        /// <summary>
        /// Root of the XML document. XmlSerializer writes public fields under the XmlElement names
        /// given, or under the field name where none is given, so renaming a field or an element
        /// name means values in existing blank files no longer reach that field.
        /// </summary>
        [Serializable()]
        public class ALRATOAqualogBlank
        {
            [XmlElement("TimeStamp")]
            public string msTimeStamp;
            [XmlElement("ALRATOAqualogBlankVersion")]
            public string msAlratoAqualogBlankVersion;
            /// <summary>
            /// Parameters of the current experiment, filled through the class's property setters;
            /// XmlIgnore keeps them out of the file, so after a load this field holds only the
            /// constructor defaults.
            /// </summary>
            [XmlIgnore()]
            public ExperimentParameters mExpParamsComp;
            /// <summary>
            /// Parameters written to and read from the file; on every save they are first
            /// overwritten with a copy of mExpParamsComp.
            /// </summary>
            [XmlElement("ExperimentParameters")]
            public ExperimentParameters mExpParamsFile;
            [XmlElement("ResultsObject")]
            public ResultsObj mResObj;

            // Constructor
            // ***********
            public ALRATOAqualogBlank()
            {
                // XmlSerializer also runs this constructor before filling fields, so elements
                // missing from a file leave these empty defaults in place rather than nulls.
                msTimeStamp = "";
                msAlratoAqualogBlankVersion = "";
                mResObj = new ResultsObj();
                mExpParamsFile = new ExperimentParameters();
                mExpParamsComp = new ExperimentParameters();
            }
        }

        /// <summary>
        /// One set of acquisition settings; the file copy and the current-experiment copy both use
        /// this type, and the validators compare them field by field.
        /// </summary>
        [Serializable()]
        public class ExperimentParameters
        {
            /// <summary>
            /// XmlSerializer stores the enum by member name, so renaming an AqualogExperimentType
            /// member changes what is written and what older files can be read into.
            /// </summary>
            [XmlElement("ExperimentType")]
            public AqualogExperimentType meAqualogExperimentType;
            [XmlElement("IntegrationTime")]
            public double mdIntegrationTime;
            [XmlElement("IntervalTime")]
            public double mdIntervalTime;
            [XmlElement("TotalTime")]
            public double mdTotalTime;
            [XmlElement("ExcitationWlStart")]
            public double mdExcitationWlStart;
            [XmlElement("ExcitationWlEnd")]
            public double mdExcitationWlEnd;
            [XmlElement("ExcitationWlIncrement")]
            public double mdExcitationWlInc;
            [XmlElement("ExcitationWlPark")]
            public double mdExcitationWlPark;
            [XmlElement("Accumulations")]
            public int mnAccumulations;
            [XmlElement("CCDXBin")]
            public int mnXBin;


            public ExperimentParameters()
            {
                meAqualogExperimentType = AqualogExperimentType.Unknown;
                mdIntegrationTime = 0.0;
                mdIntervalTime = 0.0;
                mdTotalTime = 0.0;
                mdExcitationWlStart = 0.0;
                mdExcitationWlEnd = 0.0;
                mdExcitationWlInc = 0.0;
                mdExcitationWlPark = 0.0;
                mnAccumulations = 0;
                mnXBin = 0;
            }

            // CopyParams
            // **********
            public void CopyParams(ExperimentParameters paramsToCopy)
            {
                // Copies all ten fields by value; a field added to this type also has to be added
                // here, or it will not reach the file when a blank is saved.
                meAqualogExperimentType = paramsToCopy.meAqualogExperimentType;
                mdIntegrationTime = paramsToCopy.mdIntegrationTime;
                mdIntervalTime = paramsToCopy.mdIntervalTime;
                mdTotalTime = paramsToCopy.mdTotalTime;
                mdExcitationWlStart = paramsToCopy.mdExcitationWlStart;
                mdExcitationWlEnd = paramsToCopy.mdExcitationWlEnd;
                mdExcitationWlInc = paramsToCopy.mdExcitationWlInc;
                mdExcitationWlPark = paramsToCopy.mdExcitationWlPark;
                mnAccumulations = paramsToCopy.mnAccumulations;
                mnXBin = paramsToCopy.mnXBin;
            } // CopyParams()
        }

        /// <summary>
        /// Keeps dark and experiment data sets in separate lists; SetDataSetIndex picks one list or
        /// the other by the sign of its index.
        /// </summary>
        [Serializable()]
        public class ResultsObj
        {
            public List<DataSet> DataSetDark;
            public List<DataSet> DataSetExper;

            // Constructor
            // ***********
            public ResultsObj()
            {
                DataSetDark = new List<DataSet>();
                DataSetExper = new List<DataSet>();
            }

            /// <summary>
            /// Appends a new empty data set to the dark list and returns it so the caller can make
            /// it current; MakeNewDataSetExper does the same for the experiment list.
            /// </summary>
            public DataSet MakeNewDataSetDark()
            {
                DataSet dataSet = new DataSet();

                DataSetDark.Add(dataSet);

                return dataSet;
            }

            public DataSet MakeNewDataSetExper()
            {
                DataSet dataSet = new DataSet();

                DataSetExper.Add(dataSet);

                return dataSet;
            }
        }

        /// <summary>
        /// Ordered list of data objects plus a position cursor; the cursor is XmlIgnore, so it is
        /// zero after a load.
        /// </summary>
        [Serializable()]
        public class DataSet
        {
            public List<DataObj> DataObjs;
            [XmlIgnore()]
            public int mnDataObjIndex;

            public DataSet()
            {
                mnDataObjIndex = 0;
                DataObjs = new List<DataObj>();
            }

            /// <summary>
            /// The new object goes at the end of the list, so its position equals the list count
            /// before the call.
            /// </summary>
            public DataObj MakeNewDataObj(string sDescription)
            {
            	mnDataObjIndex = 0;
                DataObj dataObject = new DataObj(sDescription);

                DataObjs.Add(dataObject);

                return dataObject;
            } // MakeNewDataObj()
        }

        /// <summary>
        /// One measurement with description, init values, properties and axes; fields without
        /// XmlElement, such as Properies, dAxisX, dAxisY and nAxisY, are written under their field
        /// names.
        /// </summary>
        [Serializable()]
        public class DataObj
        {
            [XmlElement("Description")]
            public string msDescription;
            [XmlElement("InitializeValues")]
            public DataObjInitValues mInitValues;
            public List<Propery> Properies;
            /// <summary>
            /// Axis arrays stay null until AddAxisX or AddAxisY fill them; AddAxisY writes dAxisY
            /// or nAxisY according to mInitValues.mnDataFormat, 8 for double and 5 for int.
            /// </summary>
            public double[] dAxisX;
            public double[] dAxisY;
            public int[] nAxisY;

            // Constructor
            // ***********
            public DataObj()
            {
                msDescription = "";
                mInitValues = new DataObjInitValues();
                Properies = new List<Propery>();
                dAxisX = null;
                dAxisY = null;
                nAxisY = null;
            }

            // Constructor
            // ***********
            public DataObj(string sDescription)
            {
                // String.Copy throws ArgumentNullException on null, so a null description fails
                // here.
                msDescription = String.Copy(sDescription);
                mInitValues = new DataObjInitValues();
                Properies = new List<Propery>();
                dAxisX = null;
                dAxisY = null;
                nAxisY = null;
            }

            public void AddDescription(string sDescription)
            {
                msDescription = String.Copy(sDescription);
            }

            public void AddNewDataObjProperty(int jyDataProp, string sDataPropText, string sDataPropValue)
            {
                // Each call appends a new entry, so the same property number can appear more than
                // once, kept in call order.
                if (Properies == null)
                    return;

                Propery newPropery = new Propery(jyDataProp, sDataPropText, sDataPropValue);
                Properies.Add(newPropery);
            }
        }

        /// <summary>
        /// Format, append mode, accumulation count and an ordered list of dimension sizes for one
        /// data object, set through SetNewDataObjInitInfo, AddNewDimensionValue or the DataObj
        /// properties.
        /// </summary>
        [Serializable()]
        public class DataObjInitValues
        {
            [XmlElement("DataFormat")]
            public int mnDataFormat;
            [XmlElement("AppendMode")]
            public int mnAppendMode;
            [XmlElement("Accumulations")]
            public int mnAccumulations;
            [XmlElement("DimensionCount")]
            public int mnDimCount;
            /// <summary>
            /// Dimension sizes in the order they were added; nothing in this class checks the count
            /// against mnDimCount.
            /// </summary>
            public List<int> Dimensions;
            /// <summary>
            /// Read cursor for GetDataObjDimension; being XmlIgnore, it is zero both after
            /// construction and after a load.
            /// </summary>
            [XmlIgnore()]
            public int mnDimensionsIndex;

            // DataObjInitValues Constructor
            // *****************************
            public DataObjInitValues()
            {
                mnDataFormat = 0;
                mnAppendMode = 0;
                mnAccumulations = 0;
                mnDimCount = 0;
                mnDimensionsIndex = 0;
                Dimensions = new List<int>();
            } // Constructor()

            // GetDataObjDimension()
            // *********************
            public int GetDataObjDimension()
            {
                // Hands out one dimension per call and -1 once the list is used up: with
                // Dimensions [3, 512], successive calls give 3, 512, -1, -1. Only construction
                // resets the cursor here, so each size can be read once per object.
                int nDim = -1;

                if (mnDimensionsIndex < (Dimensions.Count))
                {
                	nDim = Dimensions[mnDimensionsIndex++];
                }

                return nDim;
            } // GetDataObjDimension()

        }

        /// <summary>
        /// A numbered property with display text and a value; GetDataObjProperty returns only the
        /// number and the value.
        /// </summary>
        [Serializable()]
        public class Propery
        {
            [XmlElement("Enum")]
            public int mnProperyEnum;
            [XmlElement("Text")]
            public string msProperyText;
            [XmlElement("Value")]
            public string msProperyValue;
            // Constructor
            // ***********
            public Propery()
            {
                mnProperyEnum = 0;
                msProperyText = "";
                msProperyValue = "";
            }

            // Constructor
            // ***********
            public Propery(int nProperyEnum, string sProperyText, string sProperyValue)
            {
                // String.Copy throws on a null text or value, so both have to be non-null.
                mnProperyEnum = nProperyEnum;
                msProperyText = String.Copy(sProperyText);
                msProperyValue = String.Copy(sProperyValue);
            }

        }

        #endregion

        #region Enums

        // Experiment Type Enum
        // ********************
        public enum AqualogExperimentType
        {
            /// <summary>
            /// GetExperimentTypeString maps each member to display text, while ValidateParamsTime,
            /// ValidateParamsWavelength and ChangeKineticsExpValue group members by kind; a member
            /// added here needs a place in those switches.
            /// </summary>
            Unknown = 0,
            SpectraAbsorbance = 1,
            SpectraEmission2D = 2,
            KineticsAbsorbance = 3,
            KineticsEmissionCCD = 4,
            KineticsEmissionCCDAbsorbance = 5,
            EEM3DCCD = 6,
            EEM3DCCDAbsorbance = 7,
            SinglePoint = 8,
            DualFlSpectraExcitation = 9,
            DualFlSpectraEmission = 10,
            DualFlSpectraAbsorbance = 11,
            DualFlSpectraSynchronous = 12,
            DualFlKineticsEmission = 13,
            DualFlKineticsEmissionAbsorbance = 14,
            DualFlKineticsEEM = 15,
            DualFlKineticsEEMAbsorbance = 16,
            DualFlKineticsAbsorbance = 17,
            DualFl3DEEMCCD = 18,
            DualFl3DEEMCCDAbsorbance = 19,
            DualFlSinglePointEmission = 20,
            DualFlSinglePointAbsorbance = 21,
        }
        #endregion

        #region General Member Variables
        /// <summary>
        /// The root record; null until InitBlank or LoadBlankFile runs, and most methods and
        /// properties dereference it without a check.
        /// </summary>
        public ALRATOAqualogBlank mAlratoAqualogBlank;
        /// <summary>
        /// Together with mCurrentDataObj this is the cursor that Add, Get and DataObj property
        /// calls act on; InitBlank and LoadBlankFile clear both.
        /// </summary>
        public DataSet mCurrentDataSet;
        public DataObj mCurrentDataObj;
        public Propery mCurrentPropery;
        /// <summary>
        /// True when the current data set came from the dark list; GetAxisX reads it to choose
        /// which list to look in.
        /// </summary>
        bool mbUsingDataSetDark;
        /// <summary>
        /// Path shared by ExportBlankFile, LoadBlankFile, ValidateParamsFile and
        /// BlankFileNameAndPath.
        /// </summary>
        string msFileName;
        #endregion

        #region Methods
        #region Blank File Controller
        // DeleteBlankFile()
        // *************
        public bool DeleteBlankFile(string sFile)
        {
            bool bRes = false;

            // Make sure the blank file extension is correct.
            // **********************************************
            string sFileExtension = Path.GetExtension(sFile);
            // The comparison is case-sensitive, so "a.BLANK" is refused, and any non-".blank" path
            // returns false without touching the file system.
            if ( sFileExtension.CompareTo(".blank") != 0)
            {
                return false;
            }

            // A missing file counts as success, so true means no file remains at the path; a
            // delete that throws, for example on a locked or read-only file, returns false.
            try
            {
                // Make sure the previous file is gone
                // ***********************************
                if (File.Exists(sFile))
                {
                    File.Delete(sFile);
                }
                bRes = true;
            }
            catch (Exception)
            {
                bRes = false;
            }

            return bRes;
        }

        // BlankFileSave()
        // ***************
        public void BlankFileSave(string sFile, out object oErr)
        {
            // Runs outside the try, so a null mAlratoAqualogBlank throws to the caller instead of
            // becoming an error string.
            ExperimentParameters exFile = mAlratoAqualogBlank.mExpParamsFile;
            ExperimentParameters exComp = mAlratoAqualogBlank.mExpParamsComp;

            string sErr = "";
            try
            {
                // Save the Computer experiment parameters
                // ***************************************
                exFile.CopyParams(exComp);

                // Built from the current culture's short date and short time, so the same moment
                // can read differently on different machines.
                mAlratoAqualogBlank.msTimeStamp = String.Format("{0} {1}", DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString());

                // Get Version Number of Blank Object
                // **********************************
                Assembly thisAssem = Assembly.GetExecutingAssembly();
                // Version of the assembly holding this class, written into the file; nothing in
                // this class reads it back or checks it on load.
                mAlratoAqualogBlank.msAlratoAqualogBlankVersion = thisAssem.GetName().Version.ToString();

                XmlSerializer x = new XmlSerializer(typeof(ALRATOAqualogBlank));
                // File.Create overwrites any existing file; unlike ExportBlankFile, this method
                // checks no extension and leaves msFileName unchanged.
                using (Stream s = File.Create(sFile))
                {
                    x.Serialize(s, mAlratoAqualogBlank);
                }
            }
            catch (Exception)
            {
                // Any failure in copying, versioning, creating or writing becomes this message
                // with the path, and the exception text is dropped; on success oErr is an empty
                // string.
                sErr = String.Format("Failed to Save Blank file.\n\n{0}", sFile);
            }

            oErr = sErr;
        } // BlankFileSave()

        // DetectFileExists()
        // ******************
        public bool DetectFileExists(string sFile)
        {
            bool bFileExists = false;

            try
            {
                // File.Exists itself returns false instead of throwing for null or malformed
                // paths, so the catch is only a fallback.
                if (File.Exists(sFile))
                {
                    bFileExists = true;
                }
            }
            catch (Exception)
            {
                bFileExists = false;
            }

            return bFileExists;
        }

        // DetectLocationExists()
        // **********************
        public bool DetectLocationExists(string sFile)
        {
            bool bExists;

            try
            {
                // For a bare name such as "x.blank" GetDirectoryName returns an empty string and
                // Directory.Exists gives false, so a path without a directory fails this check.
                string sPath = Path.GetDirectoryName(sFile);
                bExists = Directory.Exists(sPath);
            }
            catch (Exception)
            {
                bExists = false;
            }

            return bExists;
        } // DetectLocationExists()

        // DetectBlankFileExtension()
        // **************************
        public bool DetectBlankFileExtension(string sFile)
        {
            bool bHasCorrectExtension = false;

            // Make sure we have a valid Blank file
            // ************************************
            try
            {
                // Path.GetExtension returns null for a null path, so CompareTo then throws and the
                // catch turns that into false.
                string sFileExtension = Path.GetExtension(sFile);
                if (sFileExtension.CompareTo(".blank") != 0)
                {
                    // Not a valid Blank file
                    bHasCorrectExtension = false;
                }
                else
                {
                    bHasCorrectExtension = true;
                }
            }
            catch (Exception)
            {
                bHasCorrectExtension = false;
            }

            return bHasCorrectExtension;
        }

        // InitBlank()
        // ***********
        public void InitBlank()
        {
            // Starts an empty record and clears the cursor; needed before any parameter setter or
            // MakeNew call when no file has been loaded.
            mAlratoAqualogBlank = new ALRATOAqualogBlank();
            mCurrentDataSet = null;
            mCurrentDataObj = null;
            mCurrentPropery = null;
        } // InitBlank()

        // ExportBlankFile()
        // *****************
        public bool ExportBlankFile(string sFile)
        {
            bool bRes = false;

            // The path is stored before any check, so even a refused export changes
            // BlankFileNameAndPath; a null path throws here.
            msFileName = String.Copy(sFile);

            string sFileExtension = Path.GetExtension(msFileName);
            // Refuses paths without the ".blank" extension and removes any old file; a false here
            // returns before parameters, timestamp or version are touched.
            if (!DeleteBlankFile(sFile))
                return bRes;

            // Same preparation as BlankFileSave: current-experiment parameters become the file
            // parameters, then timestamp and version are set. These steps sit outside the try, so
            // an exception in them reaches the caller instead of returning false.
            mAlratoAqualogBlank.mExpParamsFile.CopyParams(mAlratoAqualogBlank.mExpParamsComp);
            mAlratoAqualogBlank.msTimeStamp = String.Format("{0} {1}", DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString());

            // Get Version Number of Blank Object
            // **********************************
            Assembly thisAssem = Assembly.GetExecutingAssembly();
            mAlratoAqualogBlank.msAlratoAqualogBlankVersion = thisAssem.GetName().Version.ToString();

            try
            {
                // Simple serialization to XML file.
                // *********************************
                XmlSerializer x = new XmlSerializer(typeof(ALRATOAqualogBlank));
                using (Stream s = File.Create(msFileName))
                {
                    x.Serialize(s, mAlratoAqualogBlank);
                }
                bRes = true;
            }
            catch (Exception)
            {
                bRes = false;
            }

            return bRes;
        } // ExportBlankFile()

        // SetDataSetIndex()
        // *****************
        public bool SetDataSetIndex(int nIndex)
        {
            
            // Any negative index selects the dark list, which only ever uses its first data set,
            // while zero and up index the experiment list. The dark flag is set before the count
            // check, so it changes even when the call returns false.
            if( nIndex <= -1 )
            {
            	mbUsingDataSetDark = true;
            	if ( mAlratoAqualogBlank.mResObj.DataSetDark.Count == 0 )
            		return false;
            	mCurrentDataSet = mAlratoAqualogBlank.mResObj.DataSetDark[0];
            }
            else
            {
            	mbUsingDataSetDark = false;
            	// Bounds check the Index
            	// **********************
            	if ( nIndex >= (mAlratoAqualogBlank.mResObj.DataSetExper.Count))
                	return false;
            	
            	mCurrentDataSet = mAlratoAqualogBlank.mResObj.DataSetExper[nIndex];
            }

            // mCurrentDataObj is not touched, so it keeps pointing at an object of the previous
            // set until SetDataObjIndex or MakeNewDataObj runs.
            if (mCurrentDataSet != null)
            {
                mCurrentDataSet.mnDataObjIndex = 0;
            }

            return true;
        } // SetDataSetIndex()

        // SetDataObjIndex()
        // *****************
        public bool SetDataObjIndex(int nIndex)
        {
            // Refuses negative indexes and calls with no current data set; with three objects,
            // index 2 selects the last one and index 3 returns false.
            if ((mCurrentDataSet == null) || (nIndex <= -1))
                return false;

            // Make sure we don't over-index the dataobj list
            // **********************************************
            if (nIndex >= (mCurrentDataSet.DataObjs.Count))
                return false;

            // Keeps the set's own cursor in step with the chosen object, since GetAxisX reads this
            // index rather than mCurrentDataObj.
            mCurrentDataSet.mnDataObjIndex = nIndex;

            mCurrentDataObj = mCurrentDataSet.DataObjs[nIndex];

            return true;
        } // SetDataObjIndex()

        // MakeNewDataSetDark()
        // ********************
        public void MakeNewDataSetDark()
        {
            if (mAlratoAqualogBlank.mResObj == null)
                return;

            // The new set becomes current, while mCurrentDataObj still refers to an object of the
            // earlier set until MakeNewDataObj or SetDataObjIndex runs.
            mCurrentDataSet = mAlratoAqualogBlank.mResObj.MakeNewDataSetDark();
        } // MakeNewDataSetDark()

        // MakeNewDataSetExper()
        // *********************
        public void MakeNewDataSetExper()
        {
            if (mAlratoAqualogBlank.mResObj == null)
                return;

            mCurrentDataSet = mAlratoAqualogBlank.mResObj.MakeNewDataSetExper();
        } // MakeNewDataSetExper()

        // MakeNewDataObj()
        // ****************
        public void MakeNewDataObj(string sDescription)
        {
            if (mCurrentDataSet == null)
            {
                return;
            }

            // The new object is appended to the current set and becomes the current object; with
            // no current set the call does nothing.
            mCurrentDataObj = mCurrentDataSet.MakeNewDataObj(sDescription);
        } // MakeNewDataObj()

        public void SetNewDataObjInitInfo(int nDataFormat, int nAppendMode, int nAccumulations,
                                          int nDimCount)
        {
            // With no current data object the call is ignored; every current-object method below
            // follows the same rule.
            if (mCurrentDataObj == null)
            {
                return;
            }

            // mnDataFormat decides which Y array AddAxisY and GetAxisY use, so it has to be set
            // before Y data is added or read.
            mCurrentDataObj.mInitValues.mnDataFormat = nDataFormat;
            mCurrentDataObj.mInitValues.mnAppendMode = nAppendMode;
            mCurrentDataObj.mInitValues.mnAccumulations = nAccumulations;
            mCurrentDataObj.mInitValues.mnDimCount = nDimCount;
        } // SetNewDataObjInitInfo()

        // AddNewDimensionValue()
        // **********************
        public void AddNewDimensionValue(int nDimValue)
        {
            if (mCurrentDataObj == null)
            {
                return;
            }

            // Appends, so repeated calls build the dimension list in call order, with no limit
            // taken from mnDimCount.
            mCurrentDataObj.mInitValues.Dimensions.Add(nDimValue);
        } // AddNewDimensionValue()

        // AddNewDataObjProperty()
        // ***********************
        public void AddNewDataObjProperty(int jyDataProp, string sDataPropText, string sDataPropValue)
        {
            if (mCurrentDataObj == null)
            {
                return;
            }

            mCurrentDataObj.AddNewDataObjProperty(jyDataProp, sDataPropText, sDataPropValue);
        } // AddNewDataObjProperty()

        // AddAxisX()
        // **********
        public void AddAxisX(object objAxisData)
        {
            // Null data or no current object leaves any existing X axis untouched.
            if ((mCurrentDataObj == null) || (objAxisData == null))
            {
                return;
            }

            // Get the Array we're going to copy
            // *********************************
            try
            {
                // A non-array argument fails this cast and the exception is caught, leaving dAxisX
                // as it was.
                System.Array objArray = (Array) objAxisData;
                // The new array is assigned before copying, so if Array.Copy throws, for example
                // on elements that cannot convert to double, dAxisX stays as a zero-filled array
                // of the source length.
                mCurrentDataObj.dAxisX = new double[objArray.Length];
                Array.Copy(objArray, mCurrentDataObj.dAxisX, objArray.Length);
            }
            catch (Exception err)
            {
                String sErr = String.Format("Exception occurred copying data: {0}", err.Message);
            }

        } // AddAxisX()

        // AddAxisY()
        // **********
        public void AddAxisY(object objAxisData)
        {
            if ((mCurrentDataObj == null) || (objAxisData == null))
            {
                return;
            }

            // Get the Array we're going to copy
            // *********************************
            try
            {
                System.Array objArray = (Array) objAxisData;

                // Format 5 stores integers and 8 stores doubles; any other format, including the
                // default 0, drops the data and leaves both Y arrays as they were.
                if (mCurrentDataObj.mInitValues.mnDataFormat == 5)
                {
                    mCurrentDataObj.nAxisY = new int[objArray.Length];
                    Array.Copy(objArray, mCurrentDataObj.nAxisY, objArray.Length);
                }
                else if (mCurrentDataObj.mInitValues.mnDataFormat == 8)
                {
                    mCurrentDataObj.dAxisY = new double[objArray.Length];
                    Array.Copy(objArray, mCurrentDataObj.dAxisY, objArray.Length);
                }
                else
                {
                    return;
                }
            }
            catch (Exception err)
            {
                String sErr = String.Format("Exception occurred copying Y Axis Data: {0}", err.Message);
            }

        } // AddAxisY()

        // GetDataObjDescription()
        // ***********************
        public string GetDataObjDescription()
        {
            // Returns a copy of the current object's description, or an empty string when no
            // object is current.
            string sDescription = "";

            if (mCurrentDataObj != null)
            {
                sDescription = String.Copy(mCurrentDataObj.msDescription);
            }

            return sDescription;
        }

        // GetAxisY()
        // **********
        public void GetAxisY(out object objAxisData)
        {
            // Gives the stored int array for format 5 and the double array for format 8; for any
            // other format, with no current object, or when no Y axis was added, the out value is
            // null.
            object objRetAxis = null;

            if (mCurrentDataObj != null)
            {
                // Get the Array we're going to copy
                // *********************************
                try
                {
                    if (mCurrentDataObj.mInitValues.mnDataFormat == 5)
                    {
                        objRetAxis = mCurrentDataObj.nAxisY;
                    }
                    else if (mCurrentDataObj.mInitValues.mnDataFormat == 8)
                    {
                        objRetAxis = mCurrentDataObj.dAxisY;
                    }
                }
                catch (Exception err)
                {
                    String sErr = String.Format("Exception occurred copying data: {0}", err.Message);
                }
            }

            objAxisData = objRetAxis;
        } // GetAxisY()

        // GetAxisX()
        // **********
        public void GetAxisX(out object objAxisData)
        {
            // With no current object, or when the lookup below throws, the out value is null; the
            // exception is swallowed.
            object objRetAxis = null;

            if (mCurrentDataObj != null)
            {
                // Get the Array we're going to copy
                // *********************************
                try
                {
                    int iSet = mCurrentDataSet.mnDataObjIndex;
                    DataObj xDataObj;
                    if (mbUsingDataSetDark)
                    {
                        xDataObj =
                            mAlratoAqualogBlank.mResObj.DataSetDark[0].DataObjs[iSet];
                    }
                    else
                    {
                        xDataObj =
                            mAlratoAqualogBlank.mResObj.DataSetExper[0].DataObjs[iSet];
                    }

                    objRetAxis = xDataObj.dAxisX;
                }
                catch (Exception err)
                {
                    String sErr = String.Format("Exception occurred copying data: {0}", err.Message);
                }
            }

            objAxisData = objRetAxis;
        } // GetAxisX()

        // GetDataObjProperty()
        // ********************
        public void GetDataObjProperty(int nPropertyIndex, out int jyDataProp, out object sDataPropValue)
        {
            // With no current object, or an index at or past the end of the list, the result is -1
            // with an empty value. A negative index throws inside the try, leaving 0 and an empty
            // value; with two properties, index 2 gives -1 and index -1 gives 0.
            int nPropEnum = 0;
            string sPropValue = "";

            if ((mCurrentDataObj == null) || (nPropertyIndex >= (mCurrentDataObj.Properies.Count)))
                nPropEnum = -1;
            else
            {
                try
                {
                    nPropEnum = mCurrentDataObj.Properies[nPropertyIndex].mnProperyEnum;
                    sPropValue = String.Copy(mCurrentDataObj.Properies[nPropertyIndex].msProperyValue);
                }
                catch (Exception err)
                {
                    String sErr = String.Format("Exception occurred getting DataObj Property: {0}", err.Message);
                }
            }

            jyDataProp = nPropEnum;
            sDataPropValue = sPropValue;
        } // GetDataObjProperty()

        // LoadBlankFile()
        // ***************
        public string LoadBlankFile(string sFile)
        {
            // Returns an empty string on success, otherwise an error message; the path is stored
            // first, so BlankFileNameAndPath reports it even when the load fails.
            string sErr = "";

            msFileName = String.Copy(sFile);
            try
            {
                // Make sure we have a valid Blank file
                // ************************************
                sErr = ValidateParamsFile();
                // The file checks run before anything is cleared, so a missing or misnamed file
                // leaves the current record and cursor as they were.
                if (sErr.CompareTo("") != 0)
                { 
                	return sErr;
                }

                // Cleared before reading; if the read then fails, the cursor stays cleared while
                // mAlratoAqualogBlank still holds the earlier record.
                mCurrentDataSet = null;
                mCurrentDataObj = null;
                mCurrentPropery = null;

                XmlSerializer x = new XmlSerializer(typeof(ALRATOAqualogBlank));
                using (Stream s = File.OpenRead(msFileName))
                {
                    XmlReaderSettings settings = new XmlReaderSettings();
                    // DTD processing is prohibited and no resolver is set, so the reader neither
                    // expands document type definitions nor fetches external resources.
                    settings.DtdProcessing = DtdProcessing.Prohibit;
                    settings.XmlResolver = null;
                    using (XmlReader reader = XmlReader.Create(s, settings))
                    {
                        // XmlSerializer builds the record through the constructors, so
                        // mExpParamsComp comes back with defaults; experiment parameters have to
                        // be set through the properties after a load and before ValidateParams.
                        mAlratoAqualogBlank = (ALRATOAqualogBlank) x.Deserialize(reader);
                    }
                }
            }
            catch (Exception err)
            {
                // Covers I/O errors and malformed XML alike; XmlSerializer reports bad XML as
                // InvalidOperationException, whose message is included.
                sErr = String.Format("Failed to Load Blank file:\n{0}\n\nException occurred: {1}", sFile, err.Message);
                return sErr;
            }

            return sErr;
        } // LoadBlankFile()

        // ValidateParams()
        // ****************
        public string ValidateParams()
        {
            // Checks the experiment type, then the time settings, then wavelength and binning, and
            // returns the first mismatch or an empty string when all agree. An exception, such as
            // one from a null record, becomes an error message.
            string sErr;

            try
            {
                // Validate the experiment type first (critical)
                // *********************
                AqualogExperimentType nExpTypeFile = mAlratoAqualogBlank.mExpParamsFile.meAqualogExperimentType;
                AqualogExperimentType nExpTypeComp = mAlratoAqualogBlank.mExpParamsComp.meAqualogExperimentType;
                // A type mismatch returns at once, because the later checks choose their fields
                // from the file's type alone.
                if (nExpTypeFile != nExpTypeComp)
                {
                    sErr = String.Format("Experiment Type mismatch:{0}Blank File: \"{1}\"{0}Experiment: \"{2}\"",
                                         Environment.NewLine,
                                         GetExperimentTypeString(nExpTypeFile), GetExperimentTypeString(nExpTypeComp));
                    return sErr;
                }

                // Overlay Validate for Time
                // *************************
                sErr = ValidateParamsTime();
                if (sErr.CompareTo("") != 0)
                {
                    return sErr;
                }

                // Overlay Validate for Wavelength and CCD
                // ***************************************
                sErr = ValidateParamsWavelength();
                if (sErr.CompareTo("") != 0)
                {
                    return sErr;
                }
            }
            catch (Exception err)
            {
                sErr = String.Format("ValidateParams() Exception occurred: {0}", err.Message);
                return sErr;
            }

            sErr = String.Copy("");
            return sErr;
        } // ValidateParams()

        // ValidateParamsTime()
        // ********************
        public string ValidateParamsTime()
        {
            // Integration time is compared for every type, accumulations only for
            // SpectraEmission2D and DualFlSpectraEmission. Comparison is exact double equality, so
            // 0.1 against 0.10000001 counts as a mismatch.
            string sErr = "";
            bool bIsEmission = false;

            ExperimentParameters exFile = mAlratoAqualogBlank.mExpParamsFile;
            ExperimentParameters exComp = mAlratoAqualogBlank.mExpParamsComp;

            switch (exFile.meAqualogExperimentType)
            {
                case AqualogExperimentType.SpectraEmission2D:
                case AqualogExperimentType.DualFlSpectraEmission:
                    bIsEmission = true;
                    break;
            }

            // Only one mismatch is reported: an accumulation mismatch shows only once the
            // integration times agree.
            if (exFile.mdIntegrationTime != exComp.mdIntegrationTime)
            {
                sErr = String.Format("Integration Time mismatch:{0}Blank File: {1}{0}Experiment: {2}",
                                     Environment.NewLine, exFile.mdIntegrationTime, exComp.mdIntegrationTime);
            }

            else if ((bIsEmission)
                     && (exFile.mnAccumulations != exComp.mnAccumulations))
            {
                sErr = String.Format("Accumulations mismatch:{0}Blank File: {1}{0}Experiment: {2}",
                                     Environment.NewLine, exFile.mnAccumulations, exComp.mnAccumulations);
            }

            return sErr;
        } // ValidateParamsTime()

        // ValidateParamsWavelength()
        // **************************
        public string ValidateParamsWavelength()
        {
            // The switch sorts the file's experiment type into up to two of three flags, and each
            // flag enables one group of checks. bIsDualFl enables excitation start, end and
            // increment, bIsCcd the park wavelength, and bIsEmission the CCD X binning.
            // KineticsEmissionCCD, for example, compares park and X bin but not the excitation
            // range.
            string sErr = "";
            bool bIsCcd = false;
            bool bIsEmission = false;
            bool bIsDualFl = false;

            ExperimentParameters exFile = mAlratoAqualogBlank.mExpParamsFile;
            ExperimentParameters exComp = mAlratoAqualogBlank.mExpParamsComp;

            // Get excitation scan, park and emission experiment types
            // *******************************************************
            switch (exFile.meAqualogExperimentType)
            {
                // These two absorbance types set only bIsDualFl, so only the excitation start, end
                // and increment are compared.
                case AqualogExperimentType.SpectraAbsorbance:
                case AqualogExperimentType.DualFlSpectraAbsorbance:
                    bIsDualFl = true;
                    break;

                // Absorbance kinetics compare only the park wavelength.
                case AqualogExperimentType.KineticsAbsorbance:
                case AqualogExperimentType.DualFlKineticsAbsorbance:
                    bIsCcd = true;
                    break;

                // Emission spectra and kinetics compare park wavelength and X binning, not the
                // excitation range.
                case AqualogExperimentType.SpectraEmission2D:
                case AqualogExperimentType.KineticsEmissionCCD:
                case AqualogExperimentType.KineticsEmissionCCDAbsorbance:
                case AqualogExperimentType.DualFlSpectraEmission:
                case AqualogExperimentType.DualFlKineticsEmission:
                case AqualogExperimentType.DualFlKineticsEmissionAbsorbance:
                    bIsCcd = true;
                    bIsEmission = true;
                    break;

                // EEM, excitation and synchronous types compare excitation range and X binning,
                // not park.
                case AqualogExperimentType.EEM3DCCD:
                case AqualogExperimentType.EEM3DCCDAbsorbance:
                case AqualogExperimentType.DualFlSpectraExcitation:
                case AqualogExperimentType.DualFlSpectraSynchronous:
                case AqualogExperimentType.DualFlKineticsEEM:
                case AqualogExperimentType.DualFlKineticsEEMAbsorbance:
                case AqualogExperimentType.DualFl3DEEMCCD:
                case AqualogExperimentType.DualFl3DEEMCCDAbsorbance:
                	bIsDualFl = true;
                	bIsEmission = true;
                	break;
                	
                // These set no flag, as do Unknown, SinglePoint and any value not listed, so they
                // pass with an empty string.
                case AqualogExperimentType.DualFlSinglePointEmission:
                case AqualogExperimentType.DualFlSinglePointAbsorbance:
                	break;
            }

            if (bIsDualFl)
            {
                //  Check Excitation Wl Start, End and Increment
                if (exFile.mdExcitationWlStart != exComp.mdExcitationWlStart)
                {
                    sErr = String.Format("Excitation Wavelength Start mismatch:{0}Blank File: {1}{0}Experiment: {2}",
                                         Environment.NewLine,
                                         exFile.mdExcitationWlStart, exComp.mdExcitationWlStart);
                    return sErr;
                }
                else if (exFile.mdExcitationWlEnd != exComp.mdExcitationWlEnd)
                {
                    sErr = String.Format("Excitation Wavelength End mismatch:{0}Blank File: {1}{0}Experiment: {2}",
                                         Environment.NewLine,
                                         exFile.mdExcitationWlEnd, exComp.mdExcitationWlEnd);
                    return sErr;
                }
                else if (exFile.mdExcitationWlInc != exComp.mdExcitationWlInc)
                {
                    sErr = String.Format("Excitation Wavelength Increment mismatch:{0}Blank File: {1}{0}Experiment: {2}",
                                         Environment.NewLine,
                                         exFile.mdExcitationWlInc, exComp.mdExcitationWlInc);
                    return sErr;
                }
            }

            // Reached only when the range checks passed or were skipped; each group returns at its
            // first mismatch.
            if ((bIsCcd)
                && (exFile.mdExcitationWlPark != exComp.mdExcitationWlPark))
            {
                sErr = String.Format("Excitation Wavelength Park mismatch:{0}Blank File: {1}{0}Experiment: {2}",
                                     Environment.NewLine,
                                     exFile.mdExcitationWlPark, exComp.mdExcitationWlPark);
                return sErr;
            }

            if ((bIsEmission)
                && (exFile.mnXBin != exComp.mnXBin))
            {
                // X binning is reported to the user as the emission wavelength increment, in
                // pixels.
                sErr = String.Format("Emission Wavelength Increment mismatch:{0}Blank File: {1} pixel{0}Experiment: {2} pixel",
                                     Environment.NewLine,
                                     exFile.mnXBin, exComp.mnXBin);
                return sErr;
            }

            return sErr;
        } // ValidateParamsWavelength()

        // ValidateParamsFile()
        // ********************
        public string ValidateParamsFile()
        {
            // Checks, in order, that a name is set, that it ends in ".blank", that its directory
            // exists and that the file exists, returning the first failure with the path appended.
            string sErr = "";

            // Check for empty file name
            // *************************
            if (msFileName == null || msFileName.CompareTo("") == 0)
            {
                sErr = String.Copy("No Blank file name to validate.");
                return sErr;
            }

            // Make sure we have a valid Blank file
            // ************************************
            if (!DetectBlankFileExtension(msFileName))
            {
                sErr = String.Format("Blank file extension not \".blank\".\n\n{0}", msFileName);
                return sErr;
            }

            // Does file location exist?
            // *************************
            if (!DetectLocationExists(msFileName))
            {
                sErr = String.Format("Blank file directory location not found.\n\n{0}", msFileName);
                return sErr;
            }

            // Does file exist?
            // ****************
            if (!DetectFileExists(msFileName))
            {
                sErr = String.Format("Blank file does not exist.\n\n{0}", msFileName);
                return sErr;
            }

            return sErr;
        } // ValidateParamsFile()

        // ChangeKineticsExpValue()
        // ************************
        public double ChangeKineticsExpValue(double dValueIn)
        {
            // Returns -1.0 for kinetics types of the current experiment and the input otherwise.
            // The type comes from mExpParamsComp, so ExperimentType has to be set before the time
            // and excitation-range setters: with KineticsAbsorbance, setting WavelengthStart to
            // 250 stores -1.0; with Unknown it stores 250.
            double dRet = dValueIn;

            switch (mAlratoAqualogBlank.mExpParamsComp.meAqualogExperimentType)
            {
                case AqualogExperimentType.KineticsAbsorbance:
                case AqualogExperimentType.KineticsEmissionCCD:
                case AqualogExperimentType.KineticsEmissionCCDAbsorbance:
                case AqualogExperimentType.DualFlKineticsEmission:
                case AqualogExperimentType.DualFlKineticsEmissionAbsorbance:
                case AqualogExperimentType.DualFlKineticsEEM:
                case AqualogExperimentType.DualFlKineticsEEMAbsorbance:
                case AqualogExperimentType.DualFlKineticsAbsorbance:
                    dRet = -1.0;
                    break;
            }

            return dRet;
        } // ChangeKineticsExpValue()

        // GetExperimentTypeString()
        // *************************
        public string GetExperimentTypeString(AqualogExperimentType expType)
        {
            string sRes = "";

            switch (expType)
            {
                case AqualogExperimentType.SpectraAbsorbance:
                    sRes = String.Copy("Spectral Absorbance");
                    break;
                case AqualogExperimentType.SpectraEmission2D:
                    sRes = String.Copy("Spectral Emission 2D");
                    break;
                case AqualogExperimentType.KineticsAbsorbance:
                    sRes = String.Copy("Kinetics Absorbance");
                    break;
                case AqualogExperimentType.KineticsEmissionCCD:
                    sRes = String.Copy("Kinetics Emission CCD");
                    break;
                case AqualogExperimentType.KineticsEmissionCCDAbsorbance:
                    sRes = String.Copy("Kinetics Emission CCD Absorbance");
                    break;
                case AqualogExperimentType.EEM3DCCD:
                    sRes = String.Copy("3D EEM CCD");
                    break;
                case AqualogExperimentType.EEM3DCCDAbsorbance:
                    sRes = String.Copy("3D EEM CCD Absorbance");
                    break;
                case AqualogExperimentType.SinglePoint:
                    sRes = String.Copy("Single Point");
                    break;
                case AqualogExperimentType.DualFlSpectraExcitation:
                    sRes = String.Copy("Dual-FL Spectral Excitation");
                    break;
                case AqualogExperimentType.DualFlSpectraEmission:
                    sRes = String.Copy("Dual-FL Spectral Emission");
                    break;
                case AqualogExperimentType.DualFlSpectraAbsorbance:
                    sRes = String.Copy("Dual-FL Spectral Absorbance");
                    break;
                case AqualogExperimentType.DualFlSpectraSynchronous:
                    sRes = String.Copy("Dual-FL Spectral Synchronous");
                    break;
                case AqualogExperimentType.DualFlKineticsEmission:
                    sRes = String.Copy("Dual-FL Kinetics Emission");
                    break;
                case AqualogExperimentType.DualFlKineticsEmissionAbsorbance:
                    sRes = String.Copy("Dual-FL Kinetics Emission Absorbance");
                    break;
                case AqualogExperimentType.DualFlKineticsEEM:
                    sRes = String.Copy("Dual-FL Kinetics EEM");
                    break;
                case AqualogExperimentType.DualFlKineticsEEMAbsorbance:
                    sRes = String.Copy("Dual-FL Kinetics EEM Absorbance");
                    break;
                case AqualogExperimentType.DualFlKineticsAbsorbance:
                    sRes = String.Copy("Dual-FL Kinetics Absorbance");
                    break;
                case AqualogExperimentType.DualFl3DEEMCCD:
                    sRes = String.Copy("Dual-FL 3D EEM CCD");
                    break;
                case AqualogExperimentType.DualFl3DEEMCCDAbsorbance:
                    sRes = String.Copy("Dual-FL 3D EEM CCD Absorbance");
                    break;
                case AqualogExperimentType.DualFlSinglePointEmission:
                    sRes = String.Copy("Dual-FL Single Point Emission");
                    break;
                case AqualogExperimentType.DualFlSinglePointAbsorbance:
                    sRes = String.Copy("Dual-FL Single Point Absorbance");
                    break;

                default:
                    // Unknown and any value outside the enum land here: Unknown gives "Unknown
                    // Experiment Type (0)" and a cast value 42 gives "Unknown Experiment Type
                    // (42)".
                    int iExpType = (int) expType;
                    sRes = String.Format("Unknown Experiment Type ({0})", iExpType.ToString());
                    break;
            }

            return sRes;
        } // GetExperimentTypeString()
        #endregion

        #endregion

        #region Properties

        /// <summary>
        /// The setter goes through String.Copy, which throws on null.
        /// </summary>
        public string BlankFileNameAndPath
        {
            get { return msFileName; }
            set { msFileName = String.Copy(value); }
        }
        /// <summary>
        /// Each experiment property reads the file parameters but writes the current-experiment
        /// parameters, so a value set here is returned by the getter only after a save has copied
        /// mExpParamsComp over mExpParamsFile.
        /// </summary>
        public AqualogExperimentType ExperimentType
        {
            get { return mAlratoAqualogBlank.mExpParamsFile.meAqualogExperimentType; }
            set { mAlratoAqualogBlank.mExpParamsComp.meAqualogExperimentType = value; }
        }
        /// <summary>
        /// Integration time, park wavelength, X bin and accumulations are stored as given; the
        /// interval, total time and excitation range setters pass through ChangeKineticsExpValue.
        /// </summary>
        public double IntegrationTime
        {
            get { return mAlratoAqualogBlank.mExpParamsFile.mdIntegrationTime; }
            set
            {
                mAlratoAqualogBlank.mExpParamsComp.mdIntegrationTime = value;
            }
        }
        public double IntervalTime
        {
            get { return mAlratoAqualogBlank.mExpParamsFile.mdIntervalTime; }
            // For kinetics types the stored value is -1.0 whatever is passed, so ValidateParams
            // compares -1.0 on both sides once a blank has been saved that way.
            set { mAlratoAqualogBlank.mExpParamsComp.mdIntervalTime = ChangeKineticsExpValue(value); }
        }
        public double TotalTime
        {
            get { return mAlratoAqualogBlank.mExpParamsFile.mdTotalTime; }
            set { mAlratoAqualogBlank.mExpParamsComp.mdTotalTime = ChangeKineticsExpValue(value); }
        }
        public double WavelengthStart
        {
            get { return mAlratoAqualogBlank.mExpParamsFile.mdExcitationWlStart; }
            set { mAlratoAqualogBlank.mExpParamsComp.mdExcitationWlStart = ChangeKineticsExpValue(value); }
        }
        public double WavelengthEnd
        {
            get { return mAlratoAqualogBlank.mExpParamsFile.mdExcitationWlEnd; }
            set { mAlratoAqualogBlank.mExpParamsComp.mdExcitationWlEnd = ChangeKineticsExpValue(value); }
        }
        public double WavelengthInc
        {
            get { return mAlratoAqualogBlank.mExpParamsFile.mdExcitationWlInc; }
            set { mAlratoAqualogBlank.mExpParamsComp.mdExcitationWlInc = ChangeKineticsExpValue(value); }
        }
        public double WavelengthPark
        {
            get { return mAlratoAqualogBlank.mExpParamsFile.mdExcitationWlPark; }
            set
            {
                mAlratoAqualogBlank.mExpParamsComp.mdExcitationWlPark = value;
            }
        }
        public int XBin
        {
            get { return mAlratoAqualogBlank.mExpParamsFile.mnXBin; }
            set
            {
                mAlratoAqualogBlank.mExpParamsComp.mnXBin = value;
            }
        }
        public int Accumulations
        {
            get { return mAlratoAqualogBlank.mExpParamsFile.mnAccumulations; }
            set
            {
                mAlratoAqualogBlank.mExpParamsComp.mnAccumulations = value;
            }
        }
        /// <summary>
        /// The DataObj properties act on the current data object: a read with none selected gives 0
        /// and a write with none selected does nothing.
        /// </summary>
        public int DataObjDataFormat
        {
            get
            {
                if (mCurrentDataObj == null)
                {
                    return 0;
                }

                return mCurrentDataObj.mInitValues.mnDataFormat;
            }
            set
            {
                if (mCurrentDataObj != null)
                {
                    mCurrentDataObj.mInitValues.mnDataFormat = value;
                }
            }
        }
        public int DataObjAppendMode
        {
            get
            {
                if (mCurrentDataObj == null)
                {
                    return 0;
                }

                return mCurrentDataObj.mInitValues.mnAppendMode;
            }
            set
            {
                if (mCurrentDataObj != null)
                {
                    mCurrentDataObj.mInitValues.mnAppendMode = value;
                }
            }
        }
        public int DataObjAccumulations
        {
            get
            {
                if (mCurrentDataObj == null)
                {
                    return 0;
                }

                return mCurrentDataObj.mInitValues.mnAccumulations;
            }
            set
            {
                if (mCurrentDataObj != null)
                {
                    mCurrentDataObj.mInitValues.mnAccumulations = value;
                }
            }
        }
        public int DataObjDimCount
        {
            get
            {
                if (mCurrentDataObj == null)
                {
                    return 0;
                }

                return mCurrentDataObj.mInitValues.mnDimCount;
            }
            set
            {
                if (mCurrentDataObj != null)
                {
                    mCurrentDataObj.mInitValues.mnDimCount = value;
                }
            }
        }
        /// <summary>
        /// Each get advances the object's dimension cursor and returns the next size, or -1 when
        /// none are left, and each set appends a size. Reading it twice, for instance from a log
        /// line and from code, skips a dimension.
        /// </summary>
        public int DataObjDimValue
        {
            get
            {
                if (mCurrentDataObj == null)
                {
                    return 0;
                }

                return mCurrentDataObj.mInitValues.GetDataObjDimension();
            }
            set
            {
                if (mCurrentDataObj != null)
                {
                    mCurrentDataObj.mInitValues.Dimensions.Add(value);
                }
            }
        }
        /// <summary>
        /// -1 means there is no record at all, 0 a record with no experiment data sets; dark data
        /// sets are not counted.
        /// </summary>
        public int NumberOfExperDataSets
        {
            get
            {
                if (mAlratoAqualogBlank == null)
                {
                    return -1;
                }

                return (mAlratoAqualogBlank.mResObj.DataSetExper.Count);
            }
        }
        #endregion
    }
}
