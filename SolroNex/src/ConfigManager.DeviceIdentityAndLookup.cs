/*
 * Reads and edits the identity fields of devices kept in the shared static
 * ConfigManager.mAlratoConfigs, and walks its device lists and configurations with integer tokens.
 * Each getter and setter picks a device by its position in mListComponentDevices. Setters hold the
 * write mutex, change a field only when the new text differs, and then flag the configuration as
 * needing a save. Getters read without that mutex. The enumerators share one protocol: the caller
 * starts with -1, each call moves the token forward by one, and -1 comes back with empty strings
 * once the list or configuration is used up. GetDevTypeByConfig builds on GetDeviceByConfig, which
 * uses GetDevNameFromDevId, to pick out devices of one kind within a named configuration.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace SolroNex
{
    public sealed partial class ConfigManager : ISolroNex  
    {
        /// <summary>
        /// Stores a new display name for the device at position nToken of mListComponentDevices.
        /// bRet is true when the token is in range and the value was accepted, even when it equals
        /// the stored name. The value comes in as object and must be a string; anything else fails
        /// the cast, is traced and leaves bRet false.
        /// </summary>
        public void SetDeviceDeviceName(int nToken, object oDeviceName, out bool bRet)
        {
            // Start from failure, so an out-of-range token or a caught exception reports false.
            bRet = false;

            // The mutex is entered before the try and released after the catch. Because the catch
            // takes every exception, the release at the end is reached on each path through the
            // body.
            ConfigManager.mAlratoConfigs.WriteConfigMutexEnter();
            try 
            {
                // Tokens are plain list indexes. With three devices, 0 to 2 are accepted; -1 or 3
                // leave bRet false without touching the list.
                if (nToken >= 0 && nToken < ConfigManager.mAlratoConfigs.mListComponentDevices.Count)
                {
                    // A null object casts to a null string without error; the failure for null
                    // comes at the comparison or copy below.
                    string sDeviceName = (string)oDeviceName;
                    AlratoDevice alratoDev = ConfigManager.mAlratoConfigs.mListComponentDevices[nToken];

                    // Only a real change sets the save flag, so writing back the same name does
                    // not mark the configuration for saving. CompareTo is culture-sensitive, so
                    // strings the current culture ranks equal count as unchanged. A null new value
                    // compares greater than any string, reaches string.Copy, throws
                    // ArgumentNullException there, and ends with bRet false.
                    if (alratoDev.msDeviceName.CompareTo(sDeviceName) != 0)
                    {
                        alratoDev.msDeviceName = string.Copy(sDeviceName);
                        // This call only raises the flag; nothing in this method writes the
                        // configuration out.
                        ConfigManager.mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (System.Exception ex)
            {
                // The failure is only traced; callers learn of it through bRet alone.
                string sErr = string.Format("An error occurred during SetDeviceDeviceName({0}){1}Error: {2}", nToken, Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(sErr);
            }
            ConfigManager.mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns a copy of the unique id of the device at position nToken. Out-of-range tokens
        /// give an empty id and bRet false.
        /// </summary>
        public void GetDeviceUniqueId(int nToken, out string sUniqueId, out bool bRet)
        {
            bRet = false;
            sUniqueId = "";

            try 
            {
                // Same bounds rule as the setters: 0 up to Count - 1.
                if (nToken >= 0 && nToken < mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice alratoDev = ConfigManager.mAlratoConfigs.mListComponentDevices[nToken];
                    // A null stored id makes string.Copy throw; the catch then leaves the id empty
                    // and bRet false.
                    sUniqueId = string.Copy(alratoDev.msUniqueId);
                    bRet = true;
                }
            }
            catch (System.Exception ex)
            {
                string sErr = string.Format("An error occurred during GetDeviceUniqueId({0}){1}Error: {2}", nToken, Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(sErr);
            }
        }

        /// <summary>
        /// Replaces the unique id of the device at nToken under the write mutex. IsDevicePresent,
        /// GetDeviceIndexToken, GetDevNameFromDevId and the configuration lookups all match on this
        /// id, so changing it changes which calls find this device. The lookups stop at the first
        /// match in list order, so an id shared by two devices only ever finds the earlier one.
        /// </summary>
        public void SetDeviceUniqueId(int nToken, object oUniqueId, out bool bRet)
        {
            bRet = false;

            ConfigManager.mAlratoConfigs.WriteConfigMutexEnter();
            try 
            {
                if (nToken >= 0 && nToken < ConfigManager.mAlratoConfigs.mListComponentDevices.Count)
                {
                    // The same cast rule as the name setter: a non-string value throws here and is
                    // caught.
                    string sUniqueId = (string)oUniqueId;
                    AlratoDevice alratoDev = ConfigManager.mAlratoConfigs.mListComponentDevices[nToken];

                    // Unchanged ids don't raise the save flag; null and culture handling are the
                    // same as in SetDeviceDeviceName.
                    if (alratoDev.msUniqueId.CompareTo(sUniqueId) != 0)
                    {
                        alratoDev.msUniqueId = string.Copy(sUniqueId);
                        ConfigManager.mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (System.Exception ex)
            {
                string sErr = string.Format("An error occurred during SetDeviceUniqueId({0}){1}Error: {2}", nToken, Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(sErr);
            }
            ConfigManager.mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns a copy of the msProgId text of the device at nToken, or an empty string with
        /// bRet false when the token is out of range or the stored value is null.
        /// </summary>
        public void GetDeviceProgId(int nToken, out string sProgId, out bool bRet)
        {
            bRet = false;
            sProgId = "";

            try 
            {
                // Reads the list without the write mutex, unlike SetDeviceProgId.
                if (nToken >= 0 && nToken < mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice alratoDev = ConfigManager.mAlratoConfigs.mListComponentDevices[nToken];
                    sProgId = string.Copy(alratoDev.msProgId);
                    bRet = true;
                }
            }
            catch (System.Exception ex)
            {
                string sErr = string.Format("An error occurred during GetDeviceProgId({0}){1}Error: {2}", nToken, Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(sErr);
            }
        }

        /// <summary>
        /// Applies the SetDeviceDeviceName pattern to msProgId: cast, compare, copy on change, then
        /// flag for saving. bRet is true for any in-range token whose value passes the cast and
        /// copy.
        /// </summary>
        public void SetDeviceProgId(int nToken, object oProgId, out bool bRet)
        {
            bRet = false;

            ConfigManager.mAlratoConfigs.WriteConfigMutexEnter();
            try 
            {
                if (nToken >= 0 && nToken < ConfigManager.mAlratoConfigs.mListComponentDevices.Count)
                {
                    // A non-string value fails here and leaves msProgId as it was.
                    string sProgId = (string)oProgId;
                    AlratoDevice alratoDev = ConfigManager.mAlratoConfigs.mListComponentDevices[nToken];

                    if (alratoDev.msProgId.CompareTo(sProgId) != 0)
                    {
                        // The field is assigned only after the comparison succeeded, so a failed
                        // copy never leaves a half-updated device.
                        alratoDev.msProgId = string.Copy(sProgId);
                        ConfigManager.mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (System.Exception ex)
            {
                string sErr = string.Format("An error occurred during SetDeviceProgId({0}){1}Error: {2}", nToken, Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(sErr);
            }
            ConfigManager.mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns the msConfigFilesPath text of the device at nToken as stored. Nothing here
        /// checks that the path exists or reshapes it.
        /// </summary>
        public void GetDeviceConfigFilesPath(int nToken, out string sConfigFilesPath, out bool bRet)
        {
            bRet = false;
            sConfigFilesPath = "";

            try 
            {
                // An out-of-range token leaves the path empty and bRet false.
                if (nToken >= 0 && nToken < ConfigManager.mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice alratoDev = ConfigManager.mAlratoConfigs.mListComponentDevices[nToken];
                    sConfigFilesPath = string.Copy(alratoDev.msConfigFilesPath);
                    bRet = true;
                }
            }
            catch (System.Exception ex)
            {
                string sErr = string.Format("An error occurred during GetDeviceConfigFilesPath({0}){1}Error: {2}", nToken, Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(sErr);
            }
        }

        /// <summary>
        /// Stores a new path text for the device at nToken. The comparison is a culture-aware
        /// string comparison, not a file-system one. Two spellings of the same folder, such as
        /// differing case or a trailing separator, count as a change and flag the configuration for
        /// saving.
        /// </summary>
        public void SetDeviceConfigFilesPath(int nToken, object oConfigFilesPath, out bool bRet)
        {
            bRet = false;

            ConfigManager.mAlratoConfigs.WriteConfigMutexEnter();
            try 
            {
                if (nToken >= 0 && nToken < ConfigManager.mAlratoConfigs.mListComponentDevices.Count)
                {
                    // The path must arrive as a string; other object types end in the catch with
                    // bRet false.
                    string sConfigFilesPath = (string)oConfigFilesPath;
                    AlratoDevice alratoDev = ConfigManager.mAlratoConfigs.mListComponentDevices[nToken];

                    if (alratoDev.msConfigFilesPath.CompareTo(sConfigFilesPath) != 0)
                    {
                        alratoDev.msConfigFilesPath = string.Copy(sConfigFilesPath);
                        ConfigManager.mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (System.Exception ex)
            {
                string sErr = string.Format("An error occurred during SetDeviceConfigFilesPath({0}){1}Error: {2}", nToken, Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(sErr);
            }
            ConfigManager.mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns a copy of the serial number text of the device at nToken, or empty with bRet
        /// false on a bad token or a null stored value.
        /// </summary>
        public void GetDeviceSerialNum(int nToken, out string sSerialNum, out bool bRet)
        {
            bRet = false;
            sSerialNum = "";

            try 
            {
                if (nToken >= 0 && nToken < ConfigManager.mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice alratoDev = ConfigManager.mAlratoConfigs.mListComponentDevices[nToken];
                    sSerialNum = string.Copy(alratoDev.msSerialNum);
                    bRet = true;
                }
            } catch (System.Exception ex)
            {
                string sErr = string.Format("An error occurred during GetDeviceSerialNum({0}){1}Error: {2}", nToken, Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(sErr);
            }
        }

        /// <summary>
        /// Writes msSerialNum for the device at nToken under the write mutex. Only a differing
        /// value flags the save, and an identical one still returns bRet true.
        /// </summary>
        public void SetDeviceSerialNum(int nToken, object oSerialNum, out bool bRet)
        {
            bRet = false;

            ConfigManager.mAlratoConfigs.WriteConfigMutexEnter();
            try 
            {
                if (nToken >= 0 && nToken < ConfigManager.mAlratoConfigs.mListComponentDevices.Count)
                {
                    // A non-string value fails this cast; the catch traces it, and the mutex is
                    // still released after the catch.
                    string sSerialNum = (string)oSerialNum;
                    AlratoDevice alratoDev = ConfigManager.mAlratoConfigs.mListComponentDevices[nToken];

                    if (alratoDev.msSerialNum.CompareTo(sSerialNum) != 0)
                    {
                        alratoDev.msSerialNum = string.Copy(sSerialNum);
                        ConfigManager.mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (System.Exception ex)
            {
                string sErr = string.Format("An error occurred during SetDeviceSerialNum({0}){1}Error: {2}", nToken, Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(sErr);
            }
            ConfigManager.mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Returns a copy of msDevPrefix for the device at nToken, empty with bRet false when the
        /// token is out of range.
        /// </summary>
        public void GetDeviceDevicePrefix(int nToken, out string sDevicePrefix, out bool bRet)
        {
            bRet = false;
            sDevicePrefix = "";

            try 
            {
                if (nToken >= 0 && nToken < ConfigManager.mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice alratoDev = ConfigManager.mAlratoConfigs.mListComponentDevices[nToken];
                    sDevicePrefix = string.Copy(alratoDev.msDevPrefix);
                    bRet = true;
                }
            } catch (System.Exception ex)
            {
                string sErr = string.Format("An error occurred during GetDeviceDevicePrefix({0}){1}Error: {2}", nToken, Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(sErr);
            }
        }

        /// <summary>
        /// Writes msDevPrefix for the device at nToken. It follows the same mutex, compare, copy
        /// and save-flag steps as the other setters here.
        /// </summary>
        public void SetDeviceDevicePrefix(int nToken, object oDevicePrefix, out bool bRet)
        {
            bRet = false;

            ConfigManager.mAlratoConfigs.WriteConfigMutexEnter();
            try 
            {
                if (nToken >= 0 && nToken < ConfigManager.mAlratoConfigs.mListComponentDevices.Count)
                {
                    // The cast comes before the device is fetched, so a wrong value type fails
                    // without reading the list.
                    string sDevicePrefix = (string)oDevicePrefix;
                    AlratoDevice alratoDev = ConfigManager.mAlratoConfigs.mListComponentDevices[nToken];

                    if (alratoDev.msDevPrefix.CompareTo(sDevicePrefix) != 0)
                    {
                        alratoDev.msDevPrefix = string.Copy(sDevicePrefix);
                        ConfigManager.mAlratoConfigs.SetConfigSaveRequired(true);
                    }
                    bRet = true;
                }
            }
            catch (System.Exception ex)
            {
                string sErr = string.Format("An error occurred during SetDeviceDevicePrefix({0}){1}Error: {2}", nToken, Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(sErr);
            }
            ConfigManager.mAlratoConfigs.WriteConfigMutexRelease();
        }

        /// <summary>
        /// Turns a number written with '.' as the decimal mark into one using cRegionalDecimal.
        /// Every '.' is replaced, so '3.14' with ',' becomes '3,14' and '1.000.5' becomes
        /// '1,000,5'. No other character changes, and the text is not parsed as a number. The
        /// result is returned through oProcessed as an object holding a string, and the return
        /// value tells whether the conversion ran.
        /// </summary>
        public bool ProcessRegionalDecimalSettings(char cRegionalDecimal, object oUnprocessed, out object oProcessed)
        {
            bool bRet = false;
            string sResult = "";

            try
            {
                // When the regional mark already is '.', the text is only copied.
                if (cRegionalDecimal != '.')
                {
                    // A non-string input fails this cast, and a null one makes string.Copy throw;
                    // both end in the catch.
                    string sTemp = string.Copy((string)oUnprocessed);
                    sResult = sTemp.Replace('.', cRegionalDecimal);
                }
                else
                {
                    sResult = string.Copy((string)oUnprocessed);
                }
                bRet = true;
            }
            catch (System.Exception ex)
            {
                string sErr = string.Format("An error occurred during ProcessRegionalDecimalSettings(){0}Error: {1}", 
                                            Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(sErr);
            }

            // After a caught error, the caller still receives the unprocessed text (null when the
            // input was no string), and the return value is false.
            if (!bRet)
            {
                sResult = oUnprocessed as string;
            }

            oProcessed = sResult;

            return bRet;
        }

        /// <summary>
        /// Scans mListComponentDevices in order and stops at the first device whose unique id
        /// equals sUniqueId under a culture-sensitive comparison. A null sUniqueId throws on
        /// CompareTo, is traced and gives false. A device with a null stored id never matches,
        /// because any string compares greater than null.
        /// </summary>
        public bool IsDevicePresent(string sUniqueId)
        {
            bool bRet = false;
            try
            {
                foreach (var alratoDev in ConfigManager.mAlratoConfigs.mListComponentDevices)
                {
                    if (sUniqueId.CompareTo(alratoDev.msUniqueId) == 0)
                    {
                        bRet = true;
                        break;
                    }
                }
            }
            catch (System.Exception ex)
            {
                string sErr = string.Format("An error occurred during IsDevicePresent({0}){1}Error: {2}", sUniqueId, Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(sErr);
            }
            return bRet;
        }

        /// <summary>
        /// Writes the list position of the first device with the given unique id to nToken, or -1
        /// if none matches or the scan fails. The incoming value of nToken is ignored; ref only
        /// lets the result be written back. With ids A, B, C in the list, 'B' yields 1 and 'D'
        /// yields -1.
        /// </summary>
        public void GetDeviceIndexToken(string sUniqueId, ref int nToken)
        {
            try
            {
                foreach (var alratoDev in ConfigManager.mAlratoConfigs.mListComponentDevices)
                {
                    if (sUniqueId.CompareTo(alratoDev.msUniqueId) == 0)
                    {
                        // IndexOf searches the list a second time for this entry instead of using
                        // a loop counter.
                        nToken = ConfigManager.mAlratoConfigs.mListComponentDevices.IndexOf(alratoDev);
                        return;
                    }
                }
            }
            catch (System.Exception ex)
            {
                string sErr = string.Format("An error occurred during GetDeviceIndexToken({0}){1}Error: {2}", sUniqueId, Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(sErr);
            }
            // Reached when the loop ends without a match or after an exception.
            nToken = -1;
        }

        /// <summary>
        /// Steps through mListComponentDevices one device per call. The token is advanced first, so
        /// a caller starting from -1 gets entry 0, then 1, and so on. With two devices the tokens
        /// go -1 to 0, 0 to 1, then 1 to 2, which is out of range. That third call returns empty
        /// strings and -1, so a following call starts again at 0.
        /// </summary>
        public void GetDevice(ref int nToken, out string sName, out string sUniqueId)
        {
            try
            {
                // Incrementing before the range check is what makes -1 the start value. Any token
                // below -1 still lands out of range here and ends the walk.
                nToken++;
                if (nToken >= 0 && nToken < ConfigManager.mAlratoConfigs.mListComponentDevices.Count)
                {
                    AlratoDevice alratoDev = ConfigManager.mAlratoConfigs.mListComponentDevices[nToken];
                    sName = alratoDev.msName;
                    sUniqueId = alratoDev.msUniqueId;
                    return;
                }
            }
            catch (System.Exception ex)
            {
                string sErr = string.Format("An error occurred during GetDevice(Device{0}){1}Error: {2}", nToken, Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(sErr);
            }

            //fail condition
            sName = "";
            sUniqueId = "";
            nToken = -1;
            return;
        }

        /// <summary>
        /// Uses the same stepping protocol as GetDevice, but over the list for jyDevType: CCDs for
        /// jyDevTypeMCD, SCDs for jyDevTypeSCD, and one list per kind for the others. Each branch
        /// checks the token only against its own list, so a token from one kind means nothing for
        /// another. A kind with no branch here, jyDevTypeUndefined among them, traces a message and
        /// returns the fail values.
        /// </summary>
        public void GetDevice(jyDeviceTypeCM jyDevType, ref int nToken, out string sName, out string sUniqueId)
        {
            try
            {
                // Advanced once before the type test, so the same token value is used whichever
                // branch runs.
                nToken++;
                //MicroscopeCameraDevice
                if (jyDevType == jyDeviceTypeCM.jyDevTypeMCD)
                {
                    // An out-of-range token in a known branch falls out of the chain without a
                    // trace message and reaches the fail values.
                    if (nToken >= 0 && nToken < ConfigManager.mAlratoConfigs.mListComponentCCDs.Count)
                    {
                        AlratoDevice alratoDev = ConfigManager.mAlratoConfigs.mListComponentCCDs[nToken];
                        sName = alratoDev.msName;
                        sUniqueId = alratoDev.msUniqueId;
                        return;
                    }
                }
                //SpectrometerCameraDevice
                else if (jyDevType == jyDeviceTypeCM.jyDevTypeSCD)
                {
                    if (nToken >= 0 && nToken < ConfigManager.mAlratoConfigs.mListComponentSCDs.Count)
                    {
                        AlratoDevice alratoDev = ConfigManager.mAlratoConfigs.mListComponentSCDs[nToken];
                        sName = alratoDev.msName;
                        sUniqueId = alratoDev.msUniqueId;
                        return;
                    }
                }
                //MonochromatorDevice
                else if (jyDevType == jyDeviceTypeCM.jyDevTypeMono)
                {
                    if (nToken >= 0 && nToken < ConfigManager.mAlratoConfigs.mListComponentMonos.Count)
                    {
                        AlratoDevice alratoDev = ConfigManager.mAlratoConfigs.mListComponentMonos[nToken];
                        sName = alratoDev.msName;
                        sUniqueId = alratoDev.msUniqueId;
                        return;
                    }
                }
                //FilterWheelDevice
                else if (jyDevType == jyDeviceTypeCM.jyDevTypeFW)
                {
                    if (nToken >= 0 && nToken < ConfigManager.mAlratoConfigs.mListComponentFilterWheels.Count)
                    {
                        AlratoDevice alratoDev = ConfigManager.mAlratoConfigs.mListComponentFilterWheels[nToken];
                        sName = alratoDev.msName;
                        sUniqueId = alratoDev.msUniqueId;
                        return;
                    }
                }
                //MicroscopeDevice
                else if (jyDevType == jyDeviceTypeCM.jyDevTypeMicroscope)
                {
                    if (nToken >= 0 && nToken < ConfigManager.mAlratoConfigs.mListComponentMicroscopes.Count)
                    {
                        AlratoDevice alratoDev = ConfigManager.mAlratoConfigs.mListComponentMicroscopes[nToken];
                        sName = alratoDev.msName;
                        sUniqueId = alratoDev.msUniqueId;
                        return;
                    }
                }
                //PolarizerDevice
                else if (jyDevType == jyDeviceTypeCM.jyDevTypePolarizer)
                {
                    if (nToken >= 0 && nToken < ConfigManager.mAlratoConfigs.mListComponentPolarizers.Count)
                    {
                        AlratoDevice alratoDev = ConfigManager.mAlratoConfigs.mListComponentPolarizers[nToken];
                        sName = alratoDev.msName;
                        sUniqueId = alratoDev.msUniqueId;
                        return;
                    }
                }
                //SampleChangerDevice
                else if (jyDevType == jyDeviceTypeCM.jyDevTypeSC)
                {
                    if (nToken >= 0 && nToken < ConfigManager.mAlratoConfigs.mListComponentSampleChangers.Count)
                    {
                        AlratoDevice alratoDev = ConfigManager.mAlratoConfigs.mListComponentSampleChangers[nToken];
                        sName = alratoDev.msName;
                        sUniqueId = alratoDev.msUniqueId;
                        return;
                    }
                }
                //TemperatureControlDevice
                else if (jyDevType == jyDeviceTypeCM.jyDevTypeTempControl)
                {
                    if (nToken >= 0 && nToken < ConfigManager.mAlratoConfigs.mListComponentTemperatureControllers.Count)
                    {
                        AlratoDevice alratoDev = ConfigManager.mAlratoConfigs.mListComponentTemperatureControllers[nToken];
                        sName = alratoDev.msName;
                        sUniqueId = alratoDev.msUniqueId;
                        return;
                    }
                }
                //TitratorDevice
                else if (jyDevType == jyDeviceTypeCM.jyDevTypeTitrator)
                {
                    if (nToken >= 0 && nToken < ConfigManager.mAlratoConfigs.mListComponentTitrators.Count)
                    {
                        AlratoDevice alratoDev = ConfigManager.mAlratoConfigs.mListComponentTitrators[nToken];
                        sName = alratoDev.msName;
                        sUniqueId = alratoDev.msUniqueId;
                        return;
                    }
                }
                else if (jyDevType == jyDeviceTypeCM.jyDevTypeXY)
                {
                    // Same per-kind step as above, against the XY stage list.
                    if (nToken >= 0 && nToken < ConfigManager.mAlratoConfigs.mListComponentXYStages.Count)
                    {
                        AlratoDevice alratoDev = ConfigManager.mAlratoConfigs.mListComponentXYStages[nToken];
                        sName = alratoDev.msName;
                        sUniqueId = alratoDev.msUniqueId;
                        return;
                    }
                }
                else if (jyDevType == jyDeviceTypeCM.jyDevTypeLaser)
                {
                    if (nToken >= 0 && nToken < ConfigManager.mAlratoConfigs.mListComponentLasers.Count)
                    {
                        AlratoDevice alratoDev = ConfigManager.mAlratoConfigs.mListComponentLasers[nToken];
                        sName = alratoDev.msName;
                        sUniqueId = alratoDev.msUniqueId;
                        return;
                    }
                }
                else
                {
                    // The trace logs the kind as its integer value together with the already
                    // advanced token.
                    string sErr = string.Format("Could not find device in GetDevice() [jyDeviceType:{0}][Device Token:{1}]", 
                                                (int)(jyDevType), nToken);
                    System.Diagnostics.Trace.WriteLine(sErr);
                }
            }
            catch (System.Exception ex)
            {
                string sErr = string.Format("An error occurred during GetDevice(Device{0}){1}Error: {2}", nToken, Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(sErr);
            }

            //fail condition
            sName = "";
            sUniqueId = "";
            nToken = -1;
            return;
        }

        /// <summary>
        /// Steps through mListComponentDetectors with the same -1 start and -1 end protocol as
        /// GetDevice.
        /// </summary>
        public void GetDetector(ref int nToken, out string sName, out string sUniqueId)
        {
            try
            {
                nToken++;
                // Past the last detector, the call falls to the fail values, which clear the names
                // and set -1.
                if (nToken >= 0 && nToken < ConfigManager.mAlratoConfigs.mListComponentDetectors.Count)
                {
                    AlratoDevice alratoDev = ConfigManager.mAlratoConfigs.mListComponentDetectors[nToken];
                    sName = alratoDev.msName;
                    sUniqueId = alratoDev.msUniqueId;
                    return;
                }
            }
            catch (System.Exception ex)
            {
                string sErr = string.Format("An error occurred during GetDector(Detector{0}){1}Error: {2}", nToken, Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(sErr);
            }

            //fail condition
            sName = "";
            sUniqueId = "";
            nToken = -1;
            return;
        }

        /// <summary>
        /// Steps through mListComponentAccessories with the same token protocol. GetDevTypeByConfig
        /// uses this same accessory list for jyDevTypeUndefined.
        /// </summary>
        public void GetAccessory(ref int nToken, out string sName, out string sUniqueId)
        {
            try
            {
                nToken++;
                if (nToken >= 0 && nToken < ConfigManager.mAlratoConfigs.mListComponentAccessories.Count)
                {
                    AlratoDevice alratoDev = ConfigManager.mAlratoConfigs.mListComponentAccessories[nToken];
                    sName = alratoDev.msName;
                    sUniqueId = alratoDev.msUniqueId;
                    return;
                }
            }
            catch (System.Exception ex)
            {
                string sErr = string.Format("An error occurred during GetAccessory(Accessory{0}){1}Error: {2}", nToken, Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(sErr);
            }

            //fail condition
            sName = "";
            sUniqueId = "";
            nToken = -1;
            return;
        }

        /// <summary>
        /// Steps through the system configurations, returning copies of each display name and id.
        /// Unlike the device enumerators, the outputs are cleared before the try and the end test
        /// checks only the upper bound. With two configurations the tokens go 0, then 1, then 2
        /// meets Count and the token becomes -1.
        /// </summary>
        public void GetConfig(ref int nToken, out string sName, out string sConfigId)
        {
            nToken++;
            sName = "";
            sConfigId = "";

            try
            {
                // Only the upper bound is tested here, so -1 is the expected start value.
                if (nToken >= ConfigManager.mAlratoConfigs.mJySystemConfigurations.Configurations.Count)
                {
                    nToken = -1;
                    return;
                }

                Configuration cfg = ConfigManager.mAlratoConfigs.mJySystemConfigurations.Configurations[nToken];

                // string.Copy throws on a null name or id. That sends the call into the catch and
                // ends the walk with -1.
                sName = string.Copy(cfg.msConfigDisplayName);
                sConfigId = string.Copy(cfg.msConfigId);
            }
            catch (System.Exception ex)
            {
                string sErr = string.Format("An error occurred while getting Configuration Number {0}:{1}Error: {2}", nToken, Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(sErr);

                // Clears any partly set output, such as a copied name when the id copy failed.
                sName = "";
                sConfigId = "";
                nToken = -1;
            }
        }

        /// <summary>
        /// Steps through the devices listed in one configuration, picked by id or by display name,
        /// whichever matches first in collection order. Each call advances the token and returns
        /// the unique id stored at that position, plus the name found for that id in
        /// mListComponentDevices. For a configuration with three devices, tokens -1, 0 and 1 give
        /// entries 0, 1 and 2; the next call returns -1 with empty strings.
        /// </summary>
        public void GetDeviceByConfig(ref int nToken, string sConfigId, out string sDevName, out string sDevId)
        {
            nToken++;
            sDevName = "";
            sDevId = "";

            try
            {
                foreach (var cfg in ConfigManager.mAlratoConfigs.mJySystemConfigurations.Configurations)
                {
                    // Both the id and the display name are accepted. If a display name equals
                    // another configuration's id, whichever of the two comes first is used.
                    if (sConfigId.CompareTo(cfg.msConfigId) == 0 || sConfigId.CompareTo(cfg.msConfigDisplayName) == 0)
                    {
                        if (nToken >= 0 && nToken < cfg.Devices.Count)
                        {
                            sDevId = cfg.Devices[nToken].msUniqueId;
                            // The name comes from the global device list, so a configured id with
                            // no matching device gives an empty name but a non-empty id.
                            sDevName = GetDevNameFromDevId(sDevId);
                        }
                        else
                        {
                            // -1 signals that this configuration has no device at the requested
                            // position. If no configuration matches at all, the token is set to
                            // -1 after the loop as well and the ids stay empty.
                            nToken = -1;
                        }
                        return;
                    }
                }
                nToken = -1;
            }
            catch (System.Exception ex)
            {
                string sErr = string.Format("An error occurred while getting Device ({0}) By Configuration ({1}):{2}", 
                                            nToken, sConfigId, Environment.NewLine);
                sErr += "Error: " + ex.Message;
                System.Diagnostics.Trace.WriteLine(sErr);

                sDevName = "";
                sDevId = "";
                nToken = -1;
            }
        }

        /// <summary>
        /// Returns the next device of one kind that is part of a configuration, using the same -1
        /// start and -1 end token protocol. The token counts only devices of the requested kind.
        /// Each call walks the whole configuration from its first entry through GetDeviceByConfig
        /// and counts configured ids that also appear in the kind's list. It stops at the match
        /// whose count reaches the token. A kind with no branch returns the fail values without a
        /// trace.
        /// </summary>
        public void GetDevTypeByConfig(jyDeviceTypeCM jyDevType, ref int nToken, string sConfigId, out string sDevName, out string sDevId)
        {
            // Walk state local to each call. nTokenCfg drives GetDeviceByConfig from -1, and
            // nTokenType counts matches of the kind, also from -1, so the first match counts as 0.
            int nTokenCfg = -1;
            int nTokenType = -1;

            string sName = "";
            string sId = "";

            // The caller's token becomes the ordinal of the wanted match: -1 becomes 0 for the
            // first device of the kind, and 0 becomes 1 for the second.
            nToken++;

            try 
            {
                //Accessory
                if (jyDevType == jyDeviceTypeCM.jyDevTypeUndefined)
                {
                    // A token below -1 stays negative after the increment and skips the search,
                    // ending in the fail values.
                    if (nToken >= 0)
                    {
                        // The loop runs until GetDeviceByConfig reports -1, either at the end of
                        // the configuration or for an sConfigId that names no configuration.
                        do
                        {
                            //see if this device is found in the config
                            GetDeviceByConfig(ref nTokenCfg, sConfigId, out sName, out sId);
                            // Every configured entry is checked against the whole accessory list.
                            // One call therefore costs about the configuration size times the list
                            // size, and a full enumeration repeats that for each token.
                            foreach (var alratoDev in ConfigManager.mAlratoConfigs.mListComponentAccessories)
                            {
                                if (sId.CompareTo(alratoDev.msUniqueId) == 0)
                                {
                                    nTokenType++;
                                    // nTokenType climbs by one from -1 and nToken is at least 0,
                                    // so the first time this holds the two are equal.
                                    if (nTokenType >= nToken)
                                    {
                                        //found it, set vals
                                        sDevId = alratoDev.msUniqueId;
                                        sDevName = alratoDev.msName;
                                        return;
                                    }
                                }
                            }
                        } while (nTokenCfg >= 0);
                    }
                }

                else if (jyDevType == jyDeviceTypeCM.jyDevTypeMCD)
                {
                    // Camera branch: configured ids are matched against mListComponentCCDs, the
                    // same list GetDevice uses for jyDevTypeMCD.
                    if (nToken >= 0)
                    {
                        do
                        {
                            //see if this device is found in the config
                            GetDeviceByConfig(ref nTokenCfg, sConfigId, out sName, out sId);
                            foreach (var alratoDev in ConfigManager.mAlratoConfigs.mListComponentCCDs)
                            {
                                if (sId.CompareTo(alratoDev.msUniqueId) == 0)
                                {
                                    nTokenType++;
                                    if (nTokenType >= nToken)
                                    {
                                        //found it, set vals
                                        sDevId = alratoDev.msUniqueId;
                                        sDevName = alratoDev.msName;
                                        return;
                                    }
                                }
                            }
                        } while (nTokenCfg >= 0);
                    }
                }

                else if (jyDevType == jyDeviceTypeCM.jyDevTypeSCD)
                {
                    if (nToken >= 0)
                    {
                        do
                        {
                            //see if this device is found in the config
                            GetDeviceByConfig(ref nTokenCfg, sConfigId, out sName, out sId);
                            foreach (var alratoDev in ConfigManager.mAlratoConfigs.mListComponentSCDs)
                            {
                                if (sId.CompareTo(alratoDev.msUniqueId) == 0)
                                {
                                    nTokenType++;
                                    if (nTokenType >= nToken)
                                    {
                                        //found it, set vals
                                        sDevId = alratoDev.msUniqueId;
                                        sDevName = alratoDev.msName;
                                        return;
                                    }
                                }
                            }
                        } while (nTokenCfg >= 0);
                    }
                }

                else if (jyDevType == jyDeviceTypeCM.jyDevTypeMono)
                {
                    if (nToken >= 0)
                    {
                        // Example: a configuration holding Mono1, CCD1 and Mono2, with token 0.
                        // nToken becomes 1. The first pass gets Mono1 and counts it as 0, the
                        // second gets CCD1 and finds no monochromator, and the third gets Mono2,
                        // counts 1 and returns it. A follow-up call with token 1 reaches the end,
                        // nTokenCfg turns -1, and -1 comes back.
                        do
                        {
                            //see if this device is found in the config
                            GetDeviceByConfig(ref nTokenCfg, sConfigId, out sName, out sId);
                            foreach (var alratoDev in ConfigManager.mAlratoConfigs.mListComponentMonos)
                            {
                                if (sId.CompareTo(alratoDev.msUniqueId) == 0)
                                {
                                    nTokenType++;
                                    if (nTokenType >= nToken)
                                    {
                                        //found it, set vals
                                        sDevId = alratoDev.msUniqueId;
                                        sDevName = alratoDev.msName;
                                        return;
                                    }
                                }
                            }
                        } while (nTokenCfg >= 0);
                    }
                }

                else if (jyDevType == jyDeviceTypeCM.jyDevTypeFW)
                {
                    if (nToken >= 0)
                    {
                        do
                        {
                            //see if this device is found in the config
                            GetDeviceByConfig(ref nTokenCfg, sConfigId, out sName, out sId);
                            foreach (var alratoDev in ConfigManager.mAlratoConfigs.mListComponentFilterWheels)
                            {
                                if (sId.CompareTo(alratoDev.msUniqueId) == 0)
                                {
                                    nTokenType++;
                                    if (nTokenType >= nToken)
                                    {
                                        //found it, set vals
                                        sDevId = alratoDev.msUniqueId;
                                        sDevName = alratoDev.msName;
                                        return;
                                    }
                                }
                            }
                        } while (nTokenCfg >= 0);
                    }
                }

                else if (jyDevType == jyDeviceTypeCM.jyDevTypeMicroscope)
                {
                    if (nToken >= 0)
                    {
                        do
                        {
                            //see if this device is found in the config
                            GetDeviceByConfig(ref nTokenCfg, sConfigId, out sName, out sId);
                            foreach (var alratoDev in ConfigManager.mAlratoConfigs.mListComponentMicroscopes)
                            {
                                if (sId.CompareTo(alratoDev.msUniqueId) == 0)
                                {
                                    nTokenType++;
                                    if (nTokenType >= nToken)
                                    {
                                        //found it, set vals
                                        sDevId = alratoDev.msUniqueId;
                                        sDevName = alratoDev.msName;
                                        return;
                                    }
                                }
                            }
                        } while (nTokenCfg >= 0);
                    }
                }

                else if (jyDevType == jyDeviceTypeCM.jyDevTypePolarizer)
                {
                    if (nToken >= 0)
                    {
                        do
                        {
                            //see if this device is found in the config
                            GetDeviceByConfig(ref nTokenCfg, sConfigId, out sName, out sId);
                            foreach (var alratoDev in ConfigManager.mAlratoConfigs.mListComponentPolarizers)
                            {
                                if (sId.CompareTo(alratoDev.msUniqueId) == 0)
                                {
                                    nTokenType++;
                                    if (nTokenType >= nToken)
                                    {
                                        //found it, set vals
                                        sDevId = alratoDev.msUniqueId;
                                        sDevName = alratoDev.msName;
                                        return;
                                    }
                                }
                            }
                        } while (nTokenCfg >= 0);
                    }
                }

                else if (jyDevType == jyDeviceTypeCM.jyDevTypeSC)
                {
                    if (nToken >= 0)
                    {
                        do
                        {
                            //see if this device is found in the config
                            GetDeviceByConfig(ref nTokenCfg, sConfigId, out sName, out sId);
                            // Sample changer branch; a matching id found earlier in the
                            // configuration is counted before a later one.
                            foreach (var alratoDev in ConfigManager.mAlratoConfigs.mListComponentSampleChangers)
                            {
                                if (sId.CompareTo(alratoDev.msUniqueId) == 0)
                                {
                                    nTokenType++;
                                    if (nTokenType >= nToken)
                                    {
                                        //found it, set vals
                                        sDevId = alratoDev.msUniqueId;
                                        sDevName = alratoDev.msName;
                                        return;
                                    }
                                }
                            }
                        } while (nTokenCfg >= 0);
                    }
                }

                else if (jyDevType == jyDeviceTypeCM.jyDevTypeTempControl)
                {
                    if (nToken >= 0)
                    {
                        do
                        {
                            //see if this device is found in the config
                            GetDeviceByConfig(ref nTokenCfg, sConfigId, out sName, out sId);
                            foreach (var alratoDev in ConfigManager.mAlratoConfigs.mListComponentTemperatureControllers)
                            {
                                if (sId.CompareTo(alratoDev.msUniqueId) == 0)
                                {
                                    nTokenType++;
                                    if (nTokenType >= nToken)
                                    {
                                        //found it, set vals
                                        sDevId = alratoDev.msUniqueId;
                                        sDevName = alratoDev.msName;
                                        return;
                                    }
                                }
                            }
                        } while (nTokenCfg >= 0);
                    }
                }

                else if (jyDevType == jyDeviceTypeCM.jyDevTypeTitrator)
                {
                    if (nToken >= 0)
                    {
                        do
                        {
                            //see if this device is found in the config
                            GetDeviceByConfig(ref nTokenCfg, sConfigId, out sName, out sId);
                            foreach (var alratoDev in ConfigManager.mAlratoConfigs.mListComponentTitrators)
                            {
                                if (sId.CompareTo(alratoDev.msUniqueId) == 0)
                                {
                                    nTokenType++;
                                    if (nTokenType >= nToken)
                                    {
                                        //found it, set vals
                                        sDevId = alratoDev.msUniqueId;
                                        sDevName = alratoDev.msName;
                                        return;
                                    }
                                }
                            }
                        } while (nTokenCfg >= 0);
                    }
                }

                else if (jyDevType == jyDeviceTypeCM.jyDevTypeXY)
                {
                    if (nToken >= 0)
                    {
                        do
                        {
                            //see if this device is found in the config
                            GetDeviceByConfig(ref nTokenCfg, sConfigId, out sName, out sId);
                            // XY stage branch, matched against the same list GetDevice uses for
                            // jyDevTypeXY.
                            foreach (var alratoDev in ConfigManager.mAlratoConfigs.mListComponentXYStages)
                            {
                                if (sId.CompareTo(alratoDev.msUniqueId) == 0)
                                {
                                    nTokenType++;
                                    if (nTokenType >= nToken)
                                    {
                                        //found it, set vals
                                        sDevId = alratoDev.msUniqueId;
                                        sDevName = alratoDev.msName;
                                        return;
                                    }
                                }
                            }
                        } while (nTokenCfg >= 0);
                    }
                }

                else if (jyDevType == jyDeviceTypeCM.jyDevTypeLaser)
                {
                    if (nToken >= 0)
                    {
                        do
                        {
                            //see if this device is found in the config
                            GetDeviceByConfig(ref nTokenCfg, sConfigId, out sName, out sId);
                            foreach (var alratoDev in ConfigManager.mAlratoConfigs.mListComponentLasers)
                            {
                                if (sId.CompareTo(alratoDev.msUniqueId) == 0)
                                {
                                    nTokenType++;
                                    if (nTokenType >= nToken)
                                    {
                                        //found it, set vals
                                        sDevId = alratoDev.msUniqueId;
                                        sDevName = alratoDev.msName;
                                        return;
                                    }
                                }
                            }
                        } while (nTokenCfg >= 0);
                    }
                }
            }
            catch (System.Exception ex)
            {
                string sErr = string.Format("An error occurred during GetDevTypeByConfig() [jyDevType={0}][Token={1}Error: {2}", 
                                            jyDevType, nToken, Environment.NewLine);
                sErr += ex.Message;
                System.Diagnostics.Trace.WriteLine(sErr);
            }

            //fail condition
            sDevName = "";
            sDevId = "";
            // Reached by a miss in any branch, a kind with no branch, an exhausted configuration
            // or a caught exception. Each of these leaves -1, so the caller's loop stops.
            nToken = -1;
            return;
        }

        /// <summary>
        /// Maps a unique id to the msName of the first device in mListComponentDevices that carries
        /// it. It returns an empty string when no device does or the id is null. GetDeviceByConfig
        /// relies on it to name configured devices.
        /// </summary>
        public string GetDevNameFromDevId(string sUniqueId)
        {
            string sName = "";

            try
            {
                foreach (var alratoDev in ConfigManager.mAlratoConfigs.mListComponentDevices)
                {
                    if (sUniqueId.CompareTo(alratoDev.msUniqueId) == 0)
                    {
                        sName = alratoDev.msName;
                        break;
                    }
                }
            }
            catch (System.Exception ex)
            {
                string sErr = string.Format("An error occurred during GetDevNameFromDevId({0}){1}Error: {2}", sUniqueId, Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(sErr);
            }

            return sName;
        }

        /// <summary>
        /// The inverse of GetDevNameFromDevId, matching on msName. With two devices of the same
        /// name, the first in list order wins, and a null name gives an empty id.
        /// </summary>
        public string GetDevIdFromDevName(string sName)
        {
            string sUniqueId = "";

            try
            {
                foreach (var alratoDev in ConfigManager.mAlratoConfigs.mListComponentDevices)
                {
                    if (sName.CompareTo(alratoDev.msName) == 0)
                    {
                        sUniqueId = alratoDev.msUniqueId;
                        break;
                    }
                }
            }
            catch (System.Exception ex)
            {
                string sErr = string.Format("An error occurred during GetDevIdFromDevName({0}){1}Error: {2}", sName, Environment.NewLine, ex.Message);
                System.Diagnostics.Trace.WriteLine(sErr);
            }

            return sUniqueId;
        }

        /// <summary>
        /// Derives the number that follows the numeric tail of an id. It finds the first character
        /// that appears in mCharArrNumericMatch, takes everything from there to the end, and parses
        /// it as a non-negative int. On success it returns that value plus one as text. If the
        /// match lands on the '7' of 'Dev7', the result is '8'. Leading zeros are lost, so a tail
        /// of '007' also gives '8'.
        /// </summary>
        public string GetNextAvailableIdNumericString(string sUniqueId)
        {
            int nNum;
            string sNum = "";
            // No try block here: a null sUniqueId throws to the caller instead of being traced.
            int nIndex = sUniqueId.IndexOfAny(mCharArrNumericMatch);
            // No matching character means no numeric part, reported as an empty string.
            if (nIndex < 0)
            {
                return "";
            }
            // The tail runs to the end of the id, so any later non-numeric character makes the
            // parse below fail and the result empty.
            sNum = sUniqueId.Substring(nIndex);

            // TryParse with default styles also accepts a leading sign and surrounding white
            // space. A negative result is refused by the >= 0 test, and a value too large for int
            // fails the parse.
            if (int.TryParse(sNum, out nNum) && (nNum >= 0))
            {
                nNum++;
                sNum = nNum.ToString();
                return sNum;
            }
            else
            {
                return "";
            }
        }
    }
}
