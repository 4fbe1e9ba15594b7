/*
 * Compile-time constants for locating configuration: environment variable names,
 * backslash-prefixed path fragments, a configuration file name, and numeric values for an
 * operating-system version check and a default application type.
 */
namespace SolroNex
{
    static class ConstantsSystemInfo
    {
        public const int OperatingSystemVistaMajorVersion = 6;
        public const int DefaultApplicationTypeAqualog = 2;

        public const string sSysEnvVarAllUsersProfile = "ALLUSERSPROFILE";

        public const string sPathApplicationData = "\\Application Data";
        /// <summary>
        /// This fragment also ends with a backslash, so a file name such as sConfigFile can follow
        /// it directly.
        /// </summary>
        public const string sPathApplication = "\\MELLANO\\ConfigManager\\";
        public const string sConfigFile = "ConfigManager.xml";

        public const string sSysEnvVarPublic = "PUBLIC";
        public const string sPathPublicDocsTelrelioBelrorenData = "\\Telrelio Belroren\\Data";
        public const string sAqualogAuxSCD = "SCD100";

    }
}
