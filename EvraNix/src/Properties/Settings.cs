using System.Collections.Specialized;
using System.Configuration;

namespace EvraNix.Properties
{
    /// <summary>
    /// User settings: the recent SampleQ files, the run monitors' placement and the most recent
    /// SampleQ file folder.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized returns a wrapper that locks around each settings access, so all threads
        /// share this one instance.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// No default value is declared, so this returns null until a collection is assigned.
        /// </summary>
        [UserScopedSetting]
        public StringCollection RecentSampleQFiles
        {
            get { return (StringCollection)this["RecentSampleQFiles"]; }
            set { this["RecentSampleQFiles"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool RunMonTopMost
        {
            get { return (bool)this["RunMonTopMost"]; }
            set { this["RunMonTopMost"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int RunMonScreenNum
        {
            get { return (int)this["RunMonScreenNum"]; }
            set { this["RunMonScreenNum"] = value; }
        }

        /// <summary>
        /// 0..3 = TopLeft, TopRight, BottomLeft, BottomRight.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("3")]
        public int RunMonScreenLoc
        {
            get { return (int)this["RunMonScreenLoc"]; }
            set { this["RunMonScreenLoc"] = value; }
        }

        /// <summary>
        /// Each string key must equal its property name. Renaming both loses the value saved under
        /// the old name.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string RecentAqualoqOutputFolder
        {
            get { return (string)this["RecentAqualoqOutputFolder"]; }
            set { this["RecentAqualoqOutputFolder"] = value; }
        }
    }
}
