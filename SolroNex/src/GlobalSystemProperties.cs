/*
 * Defines an XML-serializable settings tree rooted at GlobalSystemProperties, which holds an
 * integer ID, data, experiment and units sections, a plugin list, and a display-file section
 * listing Control entries. Each constructor sets every field it declares, so new objects have no
 * null members there.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SolroNex
{
    [System.Serializable]
    public class GlobalSystemProperties
    {
        [XmlElement("InitBMPID")]
        public int mnInitBMPID;
        [XmlElement("Data")]
        public PropertiesData mPropertiesData;
        [XmlElement("Experiment")]
        public PropertiesExperiment mPropertiesExper;
        [XmlElement("IntermediateDisplayFile")]
        public GSPIntermedDisplayFile mgspIntermedDisplayFile;
        [XmlElement("Units")]
        public PropertiesUnits mPropertiesUnits;
        /// <summary>
        /// Without an XmlElement attribute, XmlSerializer writes this list as a Plugins wrapper
        /// with one child element per item.
        /// </summary>
        public List<Plugin> Plugins;

        public GlobalSystemProperties()
        {
            // XmlSerializer runs this constructor before reading, so this value survives unless
            // the XML supplies InitBMPID.
            mnInitBMPID = 2;
            mPropertiesData = new PropertiesData();
            mPropertiesExper = new PropertiesExperiment();
            this.mgspIntermedDisplayFile = new GSPIntermedDisplayFile();
            this.mPropertiesUnits = new PropertiesUnits();
            this.Plugins = new List<Plugin>();
        }
    }

    [System.Serializable]
    public class GSPIntermedDisplayFile
    {
        public List<Control> Controls;
        public GSPIntermedDisplayFile()
        {
            this.Controls = new List<Control>();
        }
    }

    [System.Serializable]
    public class Control
    {
        [XmlElement("ControlId")]
        public string msControlId;
        [XmlElement("ControlName")]
        public string msControlName;
        [XmlElement("PropertyFile")]
        public string msPropertyFile;

        public Control()
        {
            // Empty strings rather than null keep all three elements in serialized output.
            msControlId = "";
            msControlName = "";
            msPropertyFile = "";
        }
    }
}
