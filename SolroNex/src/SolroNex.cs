using System.Windows.Forms;

namespace SolroNex
{
    /// <summary>
    /// Device class, this enum will be used in the configuration files, do NOT CHANGE the value for existing ones
    /// </summary>
    public enum jyDeviceClassCM
    {
        /// <summary>
        /// Values are stored as integers in configuration files, so keep every existing number
        /// fixed and add new classes after the last one; renumbering makes saved settings load as
        /// the wrong class.
        /// </summary>
        jyDevClassUndefined     = 0,
        jyDevClassDetector      = 1,
        jyDevClassMono          = 2,
        jyDevClassAccessory     = 3,
        jyDevClassLightSource   = 4,
        jyDevClassLifetime      = 5,
        jyDevClassDSP           = 6,
        jyDevClassSynthesizer   = 7,
        jyDevClassTCSPCdata     = 8,

        /// <summary>
        /// Other sits after the named classes at 9; a new class needs an unused number, not a shift
        /// of this one.
        /// </summary>
        jyDevClassOther = 9,
    }
    /// <summary>
    /// Device type, this enum will be used in the configuration files, do NOT CHANGE the value for existing ones
    /// </summary>
    public enum jyDeviceTypeCM
    {
        /// <summary>
        /// Same rule as the class enum: numbers persist in configuration files, so append new types
        /// at 24 onward and never reuse or reorder values.
        /// </summary>
        jyDevTypeUndefined      = 0,
        jyDevTypeMCD            = 1,
        jyDevTypeSCD            = 2,
        jyDevTypeMono           = 3,
        jyDevTypeFW             = 4,
        jyDevTypePolarizer      = 5,
        jyDevTypeTempControl    = 6,
        jyDevTypeXY             = 7,
        jyDevTypeXYZ            = 8,
        jyDevTypeSC             = 9,
        jyDevTypeChopper        = 10,
        jyDevTypePhos           = 11,
        jyDevTypeLightSource    = 12,
        jyDevTypeTitrator       = 13,
        jyDevTypeDSP            = 14,
        jyDevTypeSynthesizer    = 15,
        jyDevTypeLifetime       = 16,
        jyDevTypeMicroscope     = 17,
        jyDevTypeHVController   = 18,
        jyDevTypeTCSPC          = 19,
        jyDevTypeStirrer        = 20,
        jyDevTypeFocusMount     = 21,
        jyDevTypeTCSPCdata      = 22,
        jyDevTypeLaser          = 23,
    }
}
