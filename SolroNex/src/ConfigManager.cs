/*
 * Exposes per-device settings through COM, all held in one shared static configuration object. A
 * device is addressed by a token that works as its zero-based index into
 * mAlratoConfigs.mListComponentDevices, and database file info is addressed by a device class and
 * type pair. Getters read a field and return it through out parameters, falling back to -1, an
 * empty string or false, with bRet false, when the token is outside the list. Setters enter the
 * configuration's write mutex and change a field only when the new value differs, which also marks
 * the configuration as needing a save; they release the mutex after the try/catch. Each method
 * body runs inside a try/catch that writes exceptions to Trace instead of throwing them to the COM
 * caller.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace SolroNex
{
    [Guid("C9AF76F0-6A8B-4d5c-BEE9-A39E13FDDF0A")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComSourceInterfaces(typeof(IConfigManagerEvents))]
    [ProgId("SolroNex.ConfigManager")]
    public sealed partial class ConfigManager : ISolroNex
    {


        /// <summary>
        /// Static, so every ConfigManager object created through COM reads and writes the same
        /// configuration. None of the methods below checks it for null, so it has to be assigned
        /// before the first COM call arrives.
        /// </summary>
        public static ALRATOConfigurations mAlratoConfigs;
        /// <summary>
        /// Static reference of the same type as mAlratoConfigs. Being volatile keeps reads and
        /// writes of the reference from being cached per thread, so a thread that reads it sees
        /// another thread's latest assignment.
        /// </summary>
        private static volatile ALRATOConfigurations instance;

        private string msConfigurationPath;
        private string msConfigurationFile;

        private char[] mCharArrNumericMatch;




        //
        //
        // COM - Accessible Functions Below
        //
        //
        public int GetDeviceDBId(int nToken)
        {
            int snDBId;
            AlratoDevice sDevice;

            string sTraceMessage;
            // There is no bounds check here, unlike the other accessors. A bad token is rejected
            // only if the lookup on mListComponentDevices throws, and the catch below turns that
            // into a -1 return.
            try
            {
                sDevice = mAlratoConfigs.mListComponentDevices[nToken];
                snDBId = sDevice.mnDBId;
                return snDBId;
            }
            catch (Exception e)
            {
                // The trace message carries the token, then the exception text on a second line
                // after "Error: ". Nothing is rethrown to the COM caller.
                sTraceMessage = String.Format("An error occurred during GetDeviceDBId({0}){1}Error: {2}",
                                        nToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sTraceMessage);
            }
            // Reached only after an exception, and -1 is the failure value. A device whose stored
            // id is -1 returns the same number, so callers can't tell the two cases apart.
            snDBId = -1;
            return snDBId;
        }

        /// <summary>
        /// Stores a new database id for the device at index nToken. bRet is true when the token is
        /// in range, whether or not the value changed. It stays false for an out-of-range token or
        /// when the body throws.
        /// </summary>
        public void SetDeviceDBId(int nToken, int nDBId, out bool bRet)
        {
            bRet = false;
            // The write mutex is taken before the try so that the release at the end pairs with
            // it. Any exception inside the try is caught and traced, so control still reaches
            // WriteConfigMutexRelease.
            mAlratoConfigs.WriteConfigMutexEnter();
            string sTraceMessage;
            try
            {
                // The index is checked against the live count while the mutex is held, so a writer
                // that takes the same mutex can't resize the list between this test and the
                // indexer below.
                if (nToken >= 0 && nToken < mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice sDevice = mAlratoConfigs.mListComponentDevices[nToken];
                    // Only a real change marks the configuration dirty. Writing id 12 over an
                    // existing 12 leaves the save flag untouched but still reports success.
                    if (sDevice.mnDBId != nDBId)
                    {
                        sDevice.mnDBId = nDBId;
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                sTraceMessage = String.Format("An error occurred during SetDeviceDBId({0}){1}Error: {2}",
                                        nToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sTraceMessage);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Looks up the database file path and name for a device class/type pair and returns copies
        /// of them. A pair that matches no entry leaves both outputs empty. No write mutex is taken
        /// for this read.
        /// </summary>
        public void GetDeviceDBFileInfo(int nJyDevClass, int nJyDevType, out string sDBFileInfoPath,
                                        out string sDBFileInfoName)
        {
            // Preset to empty so that a pair matching no branch below, such as class Mono with
            // type Laser, returns two empty strings.
            sDBFileInfoPath = "";
            sDBFileInfoName = "";

            // These start as Undefined so the catch can still report numbers when an exception
            // fires before the casts below run.
            jyDeviceClassCM sJyDeviceClass = jyDeviceClassCM.jyDevClassUndefined;
            jyDeviceTypeCM sJyDeviceType = jyDeviceTypeCM.jyDevTypeUndefined;
            string sTraceMessage;
            try
            {
                DbFileInfo sDbFileInfo = null;
                // This read comes before the enum casts. If reaching mJyComponents throws, the
                // trace shows the Undefined class and type rather than the values that were passed
                // in.
                Components sComponents = mAlratoConfigs.mJyComponents;

                // Casting an int to an enum does not validate it. An out-of-range number simply
                // matches none of the comparisons, and sDbFileInfo stays null.
                sJyDeviceClass = (jyDeviceClassCM)nJyDevClass;
                sJyDeviceType = (jyDeviceTypeCM)nJyDevType;

                // Selection goes by class first, then by type within that class. Only the
                // combinations listed here reach a DbFileInfo.
                if (sJyDeviceClass == jyDeviceClassCM.jyDevClassDetector)
                {
                    // MCD maps to the mInfoCCD entry.
                    if (sJyDeviceType == jyDeviceTypeCM.jyDevTypeMCD)
                    {
                        sDbFileInfo = sComponents.mJyComponentsDetectors.mInfoCCD.mDbFileInfo;
                    }
                    else if (sJyDeviceType == jyDeviceTypeCM.jyDevTypeSCD ||
                            sJyDeviceType == jyDeviceTypeCM.jyDevTypePhos)
                    {
                        // SCD and Phos share one DbFileInfo. Reading either type returns the same
                        // path and name, and setting one through SetDeviceDBFileInfo changes what
                        // the other reports.
                        sDbFileInfo = sComponents.mJyComponentsDetectors.mInfoSCD.mDbFileInfo;
                    }
                }
                else if (sJyDeviceClass == jyDeviceClassCM.jyDevClassMono)
                {
                    if (sJyDeviceType == jyDeviceTypeCM.jyDevTypeMono)
                    {
                        sDbFileInfo = sComponents.mInfoMono.mDbFileInfo;
                    }
                }
                else if (sJyDeviceClass == jyDeviceClassCM.jyDevClassAccessory)
                {
                    // Each accessory type has its own entry under mComponentsAccessories. A type
                    // from another class, such as MCD paired with class Accessory, matches nothing
                    // here.
                    if (sJyDeviceType == jyDeviceTypeCM.jyDevTypeFW)
                    {
                        sDbFileInfo = sComponents.mComponentsAccessories.mInfoFilterWheel.mDbFileInfo;
                    }
                    else if (sJyDeviceType == jyDeviceTypeCM.jyDevTypePolarizer)
                    {
                        sDbFileInfo = sComponents.mComponentsAccessories.mInfoPolarizer.mDbFileInfo;
                    }
                    else if (sJyDeviceType == jyDeviceTypeCM.jyDevTypeXY)
                    {
                        sDbFileInfo = sComponents.mComponentsAccessories.mInfoXYStage.mDbFileInfo;
                    }
                    else if (sJyDeviceType == jyDeviceTypeCM.jyDevTypeSC)
                    {
                        sDbFileInfo = sComponents.mComponentsAccessories.mInfoSampleChanger.mDbFileInfo;
                    }
                    else if (sJyDeviceType == jyDeviceTypeCM.jyDevTypeTempControl)
                    {
                        sDbFileInfo = sComponents.mComponentsAccessories.mInfoTemperatureControl.mDbFileInfo;
                    }
                    else if (sJyDeviceType == jyDeviceTypeCM.jyDevTypeTitrator)
                    {
                        sDbFileInfo = sComponents.mComponentsAccessories.mInfoTitrator.mDbFileInfo;
                    }
                    else if (sJyDeviceType == jyDeviceTypeCM.jyDevTypeMicroscope)
                    {
                        sDbFileInfo = sComponents.mComponentsAccessories.mInfoMicroscope.mDbFileInfo;
                    }
                    else if (sJyDeviceType == jyDeviceTypeCM.jyDevTypeLaser)
                    {
                        sDbFileInfo = sComponents.mComponentsAccessories.mInfoLaser.mDbFileInfo;
                    }
                }

                // Null here means the pair matched no branch, and the outputs keep their empty
                // preset.
                if (sDbFileInfo != null)
                {
                    // String.Copy hands the caller new string instances rather than the
                    // configuration's own strings. If the stored path or name is null, String.Copy
                    // throws and the catch takes over.
                    sDBFileInfoPath = String.Copy(sDbFileInfo.msDBFilePath);
                    sDBFileInfoName = String.Copy(sDbFileInfo.msDBFileName);
                }

            }
            catch (Exception e)
            {
                // Class and type are printed as integers so the trace shows exactly what was
                // passed in, even for numbers outside the enums.
                sTraceMessage = String.Format("An error occurred during GetDeviceDBFileInfo() [jyDeviceClass = {0}] [jyDeviceType = {1}]{2}Error: ",
                                                (int)sJyDeviceClass, (int)sJyDeviceType, Environment.NewLine);
                sTraceMessage += e.Message;
                Trace.WriteLine(sTraceMessage);

                // Both are cleared again because the path may already have been copied when
                // copying the name threw. The caller then gets neither value rather than a
                // mismatched half.
                sDBFileInfoPath = "";
                sDBFileInfoName = "";
            }


        }

        /// <summary>
        /// Replaces the database file path and name for a class/type pair, using the same selection
        /// as GetDeviceDBFileInfo. Both strings arrive as object and are cast to string. bRet is
        /// true when the pair matched an entry, even if neither value changed.
        /// </summary>
        public void SetDeviceDBFileInfo(int nJyDevClass, int nJyDevType, object oDBFileInfoPathSet,
                                        object oDBFileInfoNameSet, out bool bRet)
        {
            bRet = false;
            // The mutex is held for the whole lookup and update, so other writers that use it see
            // the path and name change together.
            mAlratoConfigs.WriteConfigMutexEnter();

            jyDeviceClassCM sJyDeviceClass = jyDeviceClassCM.jyDevClassUndefined;
            jyDeviceTypeCM sJyDeviceType = jyDeviceTypeCM.jyDevTypeUndefined;
            string sTraceMessage;
            try
            {
                DbFileInfo sDbFileInfo = null;
                Components sComponents = mAlratoConfigs.mJyComponents;

                sJyDeviceClass = (jyDeviceClassCM)nJyDevClass;
                sJyDeviceType = (jyDeviceTypeCM)nJyDevType;

                // The casts run inside the try. An argument that is not a string throws
                // InvalidCastException, which is traced and leaves bRet false, and since nothing
                // has been written yet, nothing changes.
                string sDBFileInfoPathSet = (string)oDBFileInfoPathSet;
                string sDBFileInfoNameSet = (string)oDBFileInfoNameSet;

                if (sJyDeviceClass == jyDeviceClassCM.jyDevClassDetector)
                {
                    if (sJyDeviceType == jyDeviceTypeCM.jyDevTypeMCD)
                    {
                        sDbFileInfo = sComponents.mJyComponentsDetectors.mInfoCCD.mDbFileInfo;
                    }
                    else if (sJyDeviceType == jyDeviceTypeCM.jyDevTypeSCD ||
                            sJyDeviceType == jyDeviceTypeCM.jyDevTypePhos)
                    {
                        sDbFileInfo = sComponents.mJyComponentsDetectors.mInfoSCD.mDbFileInfo;
                    }
                }
                else if (sJyDeviceClass == jyDeviceClassCM.jyDevClassMono)
                {
                    if (sJyDeviceType == jyDeviceTypeCM.jyDevTypeMono)
                    {
                        sDbFileInfo = sComponents.mInfoMono.mDbFileInfo;
                    }
                }
                else if (sJyDeviceClass == jyDeviceClassCM.jyDevClassAccessory)
                {
                    if (sJyDeviceType == jyDeviceTypeCM.jyDevTypeFW)
                    {
                        sDbFileInfo = sComponents.mComponentsAccessories.mInfoFilterWheel.mDbFileInfo;

                    }
                    else if (sJyDeviceType == jyDeviceTypeCM.jyDevTypePolarizer)
                    {
                        sDbFileInfo = sComponents.mComponentsAccessories.mInfoPolarizer.mDbFileInfo;
                    }
                    else if (sJyDeviceType == jyDeviceTypeCM.jyDevTypeXY)
                    {
                        sDbFileInfo = sComponents.mComponentsAccessories.mInfoXYStage.mDbFileInfo;
                    }
                    else if (sJyDeviceType == jyDeviceTypeCM.jyDevTypeSC)
                    {
                        sDbFileInfo = sComponents.mComponentsAccessories.mInfoSampleChanger.mDbFileInfo;
                    }
                    else if (sJyDeviceType == jyDeviceTypeCM.jyDevTypeTempControl)
                    {
                        sDbFileInfo = sComponents.mComponentsAccessories.mInfoTemperatureControl.mDbFileInfo;
                    }
                    else if (sJyDeviceType == jyDeviceTypeCM.jyDevTypeTitrator)
                    {
                        sDbFileInfo = sComponents.mComponentsAccessories.mInfoTitrator.mDbFileInfo;
                    }
                    else if (sJyDeviceType == jyDeviceTypeCM.jyDevTypeMicroscope)
                    {
                        sDbFileInfo = sComponents.mComponentsAccessories.mInfoMicroscope.mDbFileInfo;
                    }
                    else if (sJyDeviceType == jyDeviceTypeCM.jyDevTypeLaser)
                    {
                        sDbFileInfo = sComponents.mComponentsAccessories.mInfoLaser.mDbFileInfo;
                    }
                }

                // A null sDbFileInfo means the pair matched no branch. bRet stays false and
                // nothing is marked for saving.
                if (sDbFileInfo != null)
                {
                    // Path and name are compared separately, so changing only the name leaves the
                    // path as it is. String.CompareTo uses the current culture, so strings it
                    // ranks as equal are not rewritten.
                    if (sDbFileInfo.msDBFilePath.CompareTo(sDBFileInfoPathSet) != 0)
                    {
                        // This raises the save flag for a changed path. The name below is checked
                        // on its own and may raise the flag again.
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        sDbFileInfo.msDBFilePath = String.Copy(sDBFileInfoPathSet);
                    }
                    if (sDbFileInfo.msDBFileName.CompareTo(sDBFileInfoNameSet) != 0)
                    {
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        sDbFileInfo.msDBFileName = String.Copy(sDBFileInfoNameSet);
                    }
                    // Success means the pair resolved to an entry. It is also reported when both
                    // values were already equal.
                    bRet = true;
                }

            }
            catch (Exception e)
            {
                // Uses the same trace format as the getter with the method name changed, and the
                // exception text is appended after "Error: ".
                sTraceMessage = String.Format("An error occurred during SetDeviceDBFileInfo() [jyDeviceClass = {0}] [jyDeviceType = {1}]{2}Error: ",
                                                (int)sJyDeviceClass, (int)sJyDeviceType, Environment.NewLine);
                sTraceMessage += e.Message;
                Trace.WriteLine(sTraceMessage);
            }


            // Released after the catch, so a traced exception still frees the mutex. An early
            // return added inside the try would skip this line.
            mAlratoConfigs.WriteConfigMutexRelease();
        }




        /// <summary>
        /// Reads the communication type of the device at index nToken. Unlike GetDeviceDBId, it
        /// checks the index first and signals failure through bRet, with nCommType set to -1 on any
        /// failure.
        /// </summary>
        public void GetDeviceCommType(int nToken, out int nCommType, out bool bRet)
        {
            bRet = false;
            // -1 is the failure value. It is copied to the out parameter after the try, so
            // nCommType is assigned on every path, including the exception path.
            int snCommType = -1;
            string sTraceMessage;
            try
            {
                // With three devices, tokens 0 to 2 pass. Token 3 or -1 skips the body, leaving
                // bRet false and nCommType at -1.
                if (nToken >= 0 && nToken < mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice sDevice = mAlratoConfigs.mListComponentDevices[nToken];
                    snCommType = sDevice.mnCommType;
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                sTraceMessage = String.Format("An error occurred during GetDeviceCommType({0}){1}Error: {2}",
                                        nToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sTraceMessage);
            }
            nCommType = snCommType;
        }

        /// <summary>
        /// Writes the communication type for the device at nToken while holding the write mutex.
        /// The value is stored as given, with no check against a set of known types.
        /// </summary>
        public void SetDeviceCommType(int nToken, int nCommType, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            string sTraceMessage;
            try
            {
                if (nToken >= 0 && nToken < mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice sDevice = mAlratoConfigs.mListComponentDevices[nToken];
                    // Comparing first avoids marking the configuration dirty when a caller
                    // rewrites the type already stored.
                    if (sDevice.mnCommType != nCommType)
                    {
                        sDevice.mnCommType = nCommType;
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                sTraceMessage = String.Format("An error occurred during SetDeviceCommType({0}){1}Error: {2}",
                                        nToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sTraceMessage);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns the stored port number for nToken. It returns -1 with bRet false when the token
        /// is outside the list or the read throws.
        /// </summary>
        public void GetDevicePort(int nToken, out int nPort, out bool bRet)
        {
            bRet = false;
            int snPort = -1;
            string sTraceMessage;
            try
            {
                if (nToken >= 0 && nToken < mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice sDevice = mAlratoConfigs.mListComponentDevices[nToken];
                    snPort = sDevice.mnPort;
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                sTraceMessage = String.Format("An error occurred during GetDevicePort({0}){1}Error: {2}",
                                        nToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sTraceMessage);
            }

            // Assigned after the try/catch so the out parameter receives either the stored port or
            // -1.
            nPort = snPort;
        }

        /// <summary>
        /// Stores a port for nToken. Setting port 4 on a device already on port 4 returns bRet true
        /// without raising the save flag, while setting port 5 stores it and raises the flag.
        /// </summary>
        public void SetDevicePort(int nToken, int nPort, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            string sTraceMessage;
            try
            {
                if (nToken >= 0 && nToken < mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice sDevice = mAlratoConfigs.mListComponentDevices[nToken];
                    if (sDevice.mnPort != nPort)
                    {
                        sDevice.mnPort = nPort;
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                sTraceMessage = String.Format("An error occurred during SetDevicePort({0}){1}Error: {2}",
                                        nToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sTraceMessage);
            }

            // This release mirrors the enter at the top. It runs whether the body succeeded, was
            // skipped for a bad token or was caught after an exception.
            mAlratoConfigs.WriteConfigMutexRelease();
        }


        /// <summary>
        /// Returns the baud rate stored for nToken. A result of -1 with bRet false means the token
        /// is out of range or the read failed, so callers should check bRet before using the rate.
        /// </summary>
        public void GetDeviceBaudRate(int nToken, out int nBaudRate, out bool bRet)
        {
            bRet = false;
            int snBaudRate = -1;
            string sTraceMessage;
            try
            {
                if (nToken >= 0 && nToken < mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice sDevice = mAlratoConfigs.mListComponentDevices[nToken];
                    snBaudRate = sDevice.mnBaudRate;
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                sTraceMessage = String.Format("An error occurred during GetDeviceBaudRate({0}){1}Error: {2}",
                                        nToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sTraceMessage);
            }
            nBaudRate = snBaudRate;
        }

        /// <summary>
        /// Stores any integer as the baud rate. No set of standard rates is enforced here, so 9600
        /// and 12345 are handled alike.
        /// </summary>
        public void SetDeviceBaudRate(int nToken, int nBaudRate, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            string sTraceMessage;
            try
            {
                if (nToken >= 0 && nToken < mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice sDevice = mAlratoConfigs.mListComponentDevices[nToken];
                    // The dirty flag is raised only on an actual change, such as 9600 to 19200.
                    if (sDevice.mnBaudRate != nBaudRate)
                    {
                        sDevice.mnBaudRate = nBaudRate;
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                sTraceMessage = String.Format("An error occurred during SetDeviceBaudRate({0}){1}Error: {2}",
                                        nToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sTraceMessage);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }


        /// <summary>
        /// Returns the stored parity value for nToken as a plain integer, or -1 on failure. The
        /// numbers are not interpreted here.
        /// </summary>
        public void GetDeviceParityBits(int nToken, out int nParityBits, out bool bRet)
        {
            bRet = false;
            int snParityBits = -1;
            string sTraceMessage;
            try
            {
                if (nToken >= 0 && nToken < mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice sDevice = mAlratoConfigs.mListComponentDevices[nToken];
                    snParityBits = sDevice.mnParityBits;
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                sTraceMessage = String.Format("An error occurred during GetDeviceParityBits({0}){1}Error: {2}",
                                        nToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sTraceMessage);
            }
            nParityBits = snParityBits;
        }

        /// <summary>
        /// Stores the parity value for nToken while holding the write mutex. The save flag is
        /// raised only when the value differs from the stored one.
        /// </summary>
        public void SetDeviceParityBits(int nToken, int nParityBits, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            string sTraceMessage;
            try
            {
                if (nToken >= 0 && nToken < mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice sDevice = mAlratoConfigs.mListComponentDevices[nToken];
                    if (sDevice.mnParityBits != nParityBits)
                    {
                        sDevice.mnParityBits = nParityBits;
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                sTraceMessage = String.Format("An error occurred during SetDeviceParityBits({0}){1}Error: {2}",
                                        nToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sTraceMessage);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }


        /// <summary>
        /// Returns the stored stop-bit value for nToken. It returns -1 with bRet false when the
        /// token is not a valid index.
        /// </summary>
        public void GetDeviceStopBits(int nToken, out int nStopBits, out bool bRet)
        {
            bRet = false;
            int snStopBits = -1;
            string sTraceMessage;
            try
            {
                if (nToken >= 0 && nToken < mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice sDevice = mAlratoConfigs.mListComponentDevices[nToken];
                    snStopBits = sDevice.mnStopBits;
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                sTraceMessage = String.Format("An error occurred during GetDeviceStopBits({0}){1}Error: {2}",
                                        nToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sTraceMessage);
            }
            nStopBits = snStopBits;
        }

        /// <summary>
        /// Stores the stop-bit value unchanged. The range check applies only to the token, not to
        /// the value.
        /// </summary>
        public void SetDeviceStopBits(int nToken, int nStopBits, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            string sTraceMessage;
            try
            {
                if (nToken >= 0 && nToken < mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice sDevice = mAlratoConfigs.mListComponentDevices[nToken];
                    if (sDevice.mnStopBits != nStopBits)
                    {
                        sDevice.mnStopBits = nStopBits;
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                sTraceMessage = String.Format("An error occurred during SetDeviceStopBits({0}){1}Error: {2}",
                                        nToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sTraceMessage);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }


        /// <summary>
        /// Returns the stored data-bit count for nToken. The -1 default is set before the try, so a
        /// thrown exception still yields -1.
        /// </summary>
        public void GetDeviceDataBits(int nToken, out int nDataBits, out bool bRet)
        {
            bRet = false;
            int snDataBits = -1;
            string sTraceMessage;
            try
            {
                if (nToken >= 0 && nToken < mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice sDevice = mAlratoConfigs.mListComponentDevices[nToken];
                    snDataBits = sDevice.mnDataBits;
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                sTraceMessage = String.Format("An error occurred during GetDeviceDataBits({0}){1}Error: {2}",
                                        nToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sTraceMessage);
            }
            nDataBits = snDataBits;
        }

        /// <summary>
        /// Updates the data-bit count for nToken. bRet reports that the token was valid, not that
        /// the value changed.
        /// </summary>
        public void SetDeviceDataBits(int nToken, int nDataBits, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            string sTraceMessage;
            try
            {
                if (nToken >= 0 && nToken < mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice sDevice = mAlratoConfigs.mListComponentDevices[nToken];
                    if (sDevice.mnDataBits != nDataBits)
                    {
                        sDevice.mnDataBits = nDataBits;
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                sTraceMessage = String.Format("An error occurred during SetDeviceDataBits({0}){1}Error: {2}",
                                        nToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sTraceMessage);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }



        /// <summary>
        /// Returns the flow-control value for nToken through nFlowCtr, or -1 with bRet false on
        /// failure.
        /// </summary>
        public void GetDeviceFlowCtrl(int nToken, out int nFlowCtr, out bool bRet)
        {
            bRet = false;
            int snFlowCtrl = -1;
            string sTraceMessage;
            try
            {
                if (nToken >= 0 && nToken < mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice sDevice = mAlratoConfigs.mListComponentDevices[nToken];
                    snFlowCtrl = sDevice.mnFlowCtrl;
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                sTraceMessage = String.Format("An error occurred during GetDeviceFlowCtrl({0}){1}Error: {2}",
                                        nToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sTraceMessage);
            }
            nFlowCtr = snFlowCtrl;
        }


        /// <summary>
        /// Stores the flow-control value for nToken. The write mutex is held from before the range
        /// check until after the catch.
        /// </summary>
        public void SetDeviceFlowCtrl(int nToken, int nFlowCtr, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            string sTraceMessage;
            try
            {
                if (nToken >= 0 && nToken < mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice sDevice = mAlratoConfigs.mListComponentDevices[nToken];
                    if (sDevice.mnFlowCtrl != nFlowCtr)
                    {
                        sDevice.mnFlowCtrl = nFlowCtr;
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                sTraceMessage = String.Format("An error occurred during SetDeviceFlowCtrl({0}){1}Error: {2}",
                                        nToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sTraceMessage);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }


        /// <summary>
        /// Returns the per-device logging level. It returns -1 with bRet false when nToken is
        /// outside 0 to Count-1.
        /// </summary>
        public void GetDeviceLoggingLevel(int nToken, out int nLoggingLevel, out bool bRet)
        {
            bRet = false;
            int snLoggingLevel = -1;
            string sTraceMessage;
            try
            {
                if (nToken >= 0 && nToken < mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice sDevice = mAlratoConfigs.mListComponentDevices[nToken];
                    snLoggingLevel = sDevice.mnLoggingLevel;
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                sTraceMessage = String.Format("An error occurred during GetDeviceLoggingLevel({0}){1}Error: {2}",
                                        nToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sTraceMessage);
            }
            nLoggingLevel = snLoggingLevel;
        }


        /// <summary>
        /// Writes the logging level for nToken and raises the save flag on change. The level and
        /// the flag set by SetDeviceLoggingEnabled are separate fields, so setting one leaves the
        /// other alone.
        /// </summary>
        public void SetDeviceLoggingLevel(int nToken, int nLoggingLevel, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            string sTraceMessage;
            try
            {
                if (nToken >= 0 && nToken < mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice sDevice = mAlratoConfigs.mListComponentDevices[nToken];
                    if (sDevice.mnLoggingLevel != nLoggingLevel)
                    {
                        sDevice.mnLoggingLevel = nLoggingLevel;
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                sTraceMessage = String.Format("An error occurred during SetDeviceLoggingLevel({0}){1}Error: {2}",
                                        nToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sTraceMessage);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns the stored device number for nToken, or -1 with bRet false on a bad token or an
        /// exception.
        /// </summary>
        public void GetDeviceDevNum(int nToken, out int nDevNum, out bool bRet)
        {
            bRet = false;
            int snDevNum = -1;
            string sTraceMessage;
            try
            {
                if (nToken >= 0 && nToken < mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice sDevice = mAlratoConfigs.mListComponentDevices[nToken];
                    snDevNum = sDevice.mnDevNum;
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                sTraceMessage = String.Format("An error occurred during GetDeviceDevNum({0}){1}Error: {2}",
                                        nToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sTraceMessage);
            }
            nDevNum = snDevNum;
        }

        /// <summary>
        /// Stores the device number for nToken. The value is not compared against other devices, so
        /// two tokens can end up holding the same number.
        /// </summary>
        public void SetDeviceDevNum(int nToken, int nDevNum, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            string sTraceMessage;
            try
            {
                if (nToken >= 0 && nToken < mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice sDevice = mAlratoConfigs.mListComponentDevices[nToken];
                    if (sDevice.mnDevNum != nDevNum)
                    {
                        sDevice.mnDevNum = nDevNum;
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                sTraceMessage = String.Format("An error occurred during SetDeviceDevNum({0}){1}Error: {2}",
                                        nToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sTraceMessage);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns mnMonoNum for the device at nToken. It returns -1 with bRet false on a bad token
        /// or an exception.
        /// </summary>
        public void GetDeviceMonoNum(int nToken, out int nMonoNum, out bool bRet)
        {
            bRet = false;
            int snMonoNum = -1;
            string sTraceMessage;
            try
            {
                if (nToken >= 0 && nToken < mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice sDevice = mAlratoConfigs.mListComponentDevices[nToken];
                    snMonoNum = sDevice.mnMonoNum;
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                sTraceMessage = String.Format("An error occurred during GetDeviceMonoNum({0}){1}Error: {2}",
                                        nToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sTraceMessage);
            }
            nMonoNum = snMonoNum;
        }

        /// <summary>
        /// Returns the stored manufacturer id for nToken, or -1 on failure. The value is returned
        /// exactly as stored.
        /// </summary>
        public void GetDeviceManufacturerId(int nToken, out int nManufacturerId, out bool bRet)
        {
            bRet = false;
            int snManufacturerId = -1;
            string sTraceMessage;
            try
            {
                if (nToken >= 0 && nToken < mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice sDevice = mAlratoConfigs.mListComponentDevices[nToken];
                    snManufacturerId = sDevice.mnManufacturerId;
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                sTraceMessage = String.Format("An error occurred during GetDeviceManufacturerId({0}){1}Error: {2}",
                                        nToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sTraceMessage);
            }
            nManufacturerId = snManufacturerId;
        }

        /// <summary>
        /// Replaces the manufacturer id for nToken while holding the write mutex. An equal value
        /// leaves the save flag as it was.
        /// </summary>
        public void SetDeviceManufacturerId(int nToken, int nManufacturerId, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            string sTraceMessage;
            try
            {
                if (nToken >= 0 && nToken < mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice sDevice = mAlratoConfigs.mListComponentDevices[nToken];
                    if (sDevice.mnManufacturerId != nManufacturerId)
                    {
                        sDevice.mnManufacturerId = nManufacturerId;
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                sTraceMessage = String.Format("An error occurred during SetDeviceManufacturerId({0}){1}Error: {2}",
                                        nToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sTraceMessage);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns the stored controller type for nToken. On failure it returns -1 with bRet false,
        /// so a stored -1 is only distinguishable through bRet.
        /// </summary>
        public void GetDeviceControllerType(int nToken, out int nControllerType, out bool bRet)
        {
            bRet = false;
            int snControllerType = -1;
            string sTraceMessage;
            try
            {
                if (nToken >= 0 && nToken < mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice sDevice = mAlratoConfigs.mListComponentDevices[nToken];
                    snControllerType = sDevice.mnControllerType;
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                sTraceMessage = String.Format("An error occurred during GetDeviceControllerType({0}){1}Error: {2}",
                                        nToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sTraceMessage);
            }
            nControllerType = snControllerType;
        }

        /// <summary>
        /// Stores the controller type for nToken. Only a differing value raises the save flag, and
        /// bRet is true for any in-range token.
        /// </summary>
        public void SetDeviceControllerType(int nToken, int nControllerType, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            string sTraceMessage;
            try
            {
                if (nToken >= 0 && nToken < mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice sDevice = mAlratoConfigs.mListComponentDevices[nToken];
                    if (sDevice.mnControllerType != nControllerType)
                    {
                        sDevice.mnControllerType = nControllerType;
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                sTraceMessage = String.Format("An error occurred during SetDeviceControllerType({0}){1}Error: {2}",
                                        nToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sTraceMessage);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns the stored motor number for nToken, or -1 with bRet false when the token is
        /// outside the list or the read throws.
        /// </summary>
        public void GetDeviceMotorNumber(int nToken, out int nMotorNumber, out bool bRet)
        {
            bRet = false;
            int snMotorNumber = -1;
            string sTraceMessage;
            try
            {
                if (nToken >= 0 && nToken < mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice sDevice = mAlratoConfigs.mListComponentDevices[nToken];
                    snMotorNumber = sDevice.mnMotorNumber;
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                sTraceMessage = String.Format("An error occurred during GetDeviceMotorNumber({0}){1}Error: {2}",
                                        nToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sTraceMessage);
            }
            nMotorNumber = snMotorNumber;
        }

        /// <summary>
        /// Stores the motor number for nToken. Changing it from 1 to 2 raises the save flag, while
        /// writing 2 again only returns bRet true.
        /// </summary>
        public void SetDeviceMotorNumber(int nToken, int nMotorNumber, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            string sTraceMessage;
            try
            {
                if (nToken >= 0 && nToken < mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice sDevice = mAlratoConfigs.mListComponentDevices[nToken];
                    if (sDevice.mnMotorNumber != nMotorNumber)
                    {
                        sDevice.mnMotorNumber = nMotorNumber;
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                sTraceMessage = String.Format("An error occurred during SetDeviceMotorNumber({0}){1}Error: {2}",
                                        nToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sTraceMessage);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns whether logging is enabled for nToken. The failure default is false, which is
        /// also a valid stored value, so only bRet tells a disabled device from a failed lookup.
        /// </summary>
        public void GetDeviceLoggingEnabled(int nToken, out bool bLoggingEnabled, out bool bRet)
        {
            bRet = false;
            bool snLoggingEnabled = false;
            string sTraceMessage;
            try
            {
                if (nToken >= 0 && nToken < mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice sDevice = mAlratoConfigs.mListComponentDevices[nToken];
                    snLoggingEnabled = sDevice.mbLoggingEnabled;
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                sTraceMessage = String.Format("An error occurred during GetDeviceLoggingEnabled({0}){1}Error: {2}",
                                        nToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sTraceMessage);
            }
            bLoggingEnabled = snLoggingEnabled;
        }

        /// <summary>
        /// Sets the logging flag for nToken. Passing the current state, for example true over true,
        /// reports success and leaves the save flag alone.
        /// </summary>
        public void SetDeviceLoggingEnabled(int nToken, bool bLoggingEnabled, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            string sTraceMessage;
            try
            {
                if (nToken >= 0 && nToken < mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice sDevice = mAlratoConfigs.mListComponentDevices[nToken];
                    if (sDevice.mbLoggingEnabled != bLoggingEnabled)
                    {
                        sDevice.mbLoggingEnabled = bLoggingEnabled;
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                sTraceMessage = String.Format("An error occurred during SetDeviceLoggingEnabled({0}){1}Error: {2}",
                                        nToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sTraceMessage);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns a copy of the device's msName. sName is preset to empty, so a bad token, or a
        /// copy that throws on a null stored name, gives the caller an empty string with bRet
        /// false.
        /// </summary>
        public void GetDeviceName(int nToken, out string sName, out bool bRet)
        {
            bRet = false;
            sName = "";
            string sTraceMessage;
            try
            {
                if (nToken >= 0 && nToken < mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice sDevice = mAlratoConfigs.mListComponentDevices[nToken];
                    sName = String.Copy(sDevice.msName);
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                sTraceMessage = String.Format("An error occurred during GetDeviceName({0}){1}Error: {2}",
                                        nToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sTraceMessage);
            }
        }

        /// <summary>
        /// Renames the device at nToken. The name arrives as object and is cast inside the try
        /// after the range check, so a non-string argument is traced and leaves bRet false with the
        /// name unchanged.
        /// </summary>
        public void SetDeviceName(int nToken, object oName, out bool bRet)
        {
            bRet = false;
            mAlratoConfigs.WriteConfigMutexEnter();
            string sTraceMessage;
            try
            {
                if (nToken >= 0 && nToken < mAlratoConfigs.mListComponentDevices.Count)
                {
                    string sDeviceNameSet = (string)oName;
                    AlratoDevice sDevice = mAlratoConfigs.mListComponentDevices[nToken];
                    // The culture-sensitive CompareTo decides whether the name changed. The new
                    // copy is stored before the save flag is raised, so a copy that throws leaves
                    // both the name and the flag untouched.
                    if (sDevice.msName.CompareTo(sDeviceNameSet) != 0)
                    {
                        sDevice.msName = String.Copy(sDeviceNameSet);
                        mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                sTraceMessage = String.Format("An error occurred during SetDeviceName({0}){1}Error: {2}",
                                        nToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sTraceMessage);
            }
            mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns a copy of msDeviceName, a field separate from the msName that GetDeviceName
        /// reads. On failure it returns an empty string with bRet false.
        /// </summary>
        public void GetDeviceDeviceName(int nToken, out string sDeviceName, out bool bRet)
        {
            bRet = false;
            sDeviceName = "";
            string sTraceMessage;
            try
            {
                if (nToken >= 0 && nToken < mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice sDevice = mAlratoConfigs.mListComponentDevices[nToken];
                    // Copied so the caller's string is a distinct instance from the one held in
                    // the configuration.
                    sDeviceName = String.Copy(sDevice.msDeviceName);
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                sTraceMessage = String.Format("An error occurred during GetDeviceDeviceName({0}){1}Error: {2}",
                                        nToken, Environment.NewLine, e.Message);
                Trace.WriteLine(sTraceMessage);
            }
        }
    }
}
