/*
 * Declares the COM contract for working with blank files: deleting, exporting, loading and saving
 * them, checking paths and extensions, and building or reading data sets and data objects with
 * their axes and properties. Scan settings are exposed as properties. A second, empty dispatch
 * interface is declared as the event source.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

using static JYFileManager.AqualogBlankManager;

namespace JYFileManager
{
    /// <summary>
    /// COM clients bind to this fixed interface identifier, so changing it breaks clients already
    /// built against it.
    /// </summary>
    [Guid("81B58CBE-741D-4943-B3E1-C2EBCE72E2AD")]
    public interface AqualogBlankManagerComClass
    {
        void InitBlank();
        // procedures related to blank files
        bool DeleteBlankFile(string sFile);
        bool ExportBlankFile(string sFile);
        bool DetectFileExists(string sFile);
        bool DetectLocationExists(string sFile);
        bool DetectBlankFileExtension(string sFile);
        string ValidateParams();
        string LoadBlankFile(string sFile);
        string GetDataObjDescription();
        /// <summary>
        /// The save reports its error text through the out parameter rather than a return value,
        /// typed as object so a COM caller receives a variant.
        /// </summary>
        void BlankFileSave(string sFile, out object sErr);

        // procedures that navigate the blank file dataset structure and add data
        bool SetDataSetIndex(int nIndex);
        bool SetDataObjIndex(int nIndex);
        void MakeNewDataSetDark();
        void MakeNewDataSetExper();
        void MakeNewDataObj(string sDescription);
        void SetNewDataObjInitInfo(int nDataFormat, int nAppendMode, int nAccumulations, int nDimCount);
        void AddNewDimensionValue(int nDimValue);
        void AddNewDataObjProperty(int jyDataProp, string sDataPropText, string sDataPropValue);
        /// <summary>
        /// Typing axis data as object lets a COM caller pass a variant, such as an array, in place
        /// of a typed .NET collection.
        /// </summary>
        void AddAxisX(object objXAxisData);
        void AddAxisY(object objYAxisDatat);
        void GetAxisY(out object objYAxisDatat);
        void GetAxisX(out object objXAxisData);
        /// <summary>
        /// One call returns both the property kind and its value for the given index, with the
        /// value as a variant.
        /// </summary>
        void GetDataObjProperty(int nPropertyIndex, out int jyDataProp, out object sDataPropValue);

        // properties
        [XmlElement("ExperimentType")]
        AqualogExperimentType ExperimentType
        {
            get;
            set;
        }

        string BlankFileNameAndPath
        {
            get;
            set;
        }

        double IntegrationTime
        {
            get;
            set;
        }

        double IntervalTime
        {
            get;
            set;
        }

        double TotalTime
        {
            get;
            set;
        }

        double WavelengthStart
        {
            get;
            set;
        }

        double WavelengthEnd
        {
            get;
            set;
        }

        double WavelengthInc
        {
            get;
            set;
        }

        double WavelengthPark
        {
            get;
            set;
        }

        int Accumulations
        {
            get;
            set;
        }

        int XBin
        {
            get;
            set;
        }
        int DataObjDataFormat
        {
            get;
            set;
        }
        int DataObjAppendMode
        {
            get;
            set;
        }
        int DataObjAccumulations
        {
            get;
            set;
        }
        int DataObjDimCount
        {
            get;
            set;
        }
        int DataObjDimValue
        {
            get;
            set;
        }
        /// <summary>
        /// Only a getter is declared, so COM clients can read this count but not set it.
        /// </summary>
        int NumberOfExperDataSets
        {
            get;
        }
    }

    // COM event source of AqualogBlankManager; the class raises no events.
    [Guid("5C0E7A52-3B1D-4F6E-9A28-7D4B1E6C9F03"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface AqualogBlankManagerEvents
    {
    }
}
