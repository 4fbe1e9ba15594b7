/*
 * A plain data holder for scan settings that is saved to XML, with the defaults set in its
 * constructor. The names in the XmlElement attributes, not the field names, identify each value in
 * saved files. So a field can be renamed safely, but changing an element name or its spelling
 * stops existing files from loading that value, which then keeps its default. The default
 * excitation range, 200 to 800 nm in 5 nm steps, gives (800 − 200) / 5 + 1 = 121 wavelengths.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace EvraNix
{
    /// <summary>
    /// /The settings related to the Scan
    /// </summary>
    /// 
    [Serializable]
    public class ScanSettings
    {
        [XmlElement("IntegrationTimeSec")]
        public double mdIntegrationTimeSec;
        [XmlElement("ExWavelengthNmHigh")]
        public double mdExWavelengthNmHigh;
        [XmlElement("ExWavelengthNmLow")]
        public double mdExWavelengthNmLow;
        [XmlElement("ExWavelengthNmInc")]
        public double mdExWavelengthNmInc;
        /// <summary>
        /// The element name does not match the field name; files store it as
        /// "ExWavelengthIncrementIndex", so the attribute must stay as it is.
        /// </summary>
        [XmlElement("ExWavelengthIncrementIndex")] //Increment is really used as Coverage Combo Box
        public int mnEmWavelengthIncCoverageIndex;
        [XmlElement("CCDGainIndex")]
        public int mnCCDGainIndex;
        [XmlElement("ActiveXpixels")]
        public int mnActiveXPixels;
        [XmlElement("ActiveYpixels")]
        public int mnActiveYPixels;
        [XmlElement("SpectroFixedWl")]
        public double mdSpectroFixedWl;
        [XmlElement("SaturationMaskWidth")]
        public double mdSaturationMaskWidth;
        [XmlElement("TempControllerEnable")]
        public bool mbTempControllerEnable;
        [XmlElement("TCExternalSensorEnable")]
        public bool mbTCExternalSensorEnable;
        [XmlElement("TCSetpointDegC")]
        public double mdTCSetpointDegC;
        [XmlElement("TCToleranceDegC")]
        public double mdTCToleranceDegC;
        /// <summary>
        /// The element name is stored with this exact spelling, so changing it would stop existing
        /// files from loading this value.
        /// </summary>
        [XmlElement("TCEquilerbrationMin")]
        public double mdTCEquilerbrationMin;
        [XmlElement("ExternalTriggerEnable")]
        public bool mbExternalTriggerEnable;
        [XmlElement("EnableAqualogSipper")]
        public bool mbEnableAqualogSipper;
        [XmlElement("EnableInjectorAutosampler")]
        public bool mbEnableInjectorAutosampler;


        /// <summary>
        /// constructor
        /// </summary>
        public
        ScanSettings()
        {
            mbEnableAqualogSipper = false;
            mbEnableInjectorAutosampler = false;

            // The integration time is in seconds, so the default is 0.1 s.
            mdIntegrationTimeSec = .1;
            mdExWavelengthNmHigh = 800.0;
            mdExWavelengthNmLow = 200.0;
            mdExWavelengthNmInc = 5.0;
            mnEmWavelengthIncCoverageIndex = 3;
            mnCCDGainIndex = 1;
            // The default active area is 1000 × 64 pixels.
            mnActiveXPixels = 1000;
            mnActiveYPixels = 64;
            mdSpectroFixedWl = 530.0;
            mdSaturationMaskWidth = (10.0);
            mbTempControllerEnable = false;
            mbTCExternalSensorEnable = false;
            mdTCSetpointDegC = 0.0;
            mdTCToleranceDegC = 0.0;
            mdTCEquilerbrationMin = -1.0;
            mbExternalTriggerEnable = false;
        }
    }
}
