using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Windows.Forms;

namespace SolroNex
{
    /// <summary>
    /// The class is a wrapper class for the C# classes that implement
    /// a configuration mechanism that replaces the legacy config file
    /// methodology with an XML based configuration methodology.
    /// </summary>
    public sealed partial class ConfigManager : ISolroNex
    {
        /// <summary>
        /// Gets the next device component for the light source class
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device class type.</param>
        /// <param name="oName">A user friendly name for the component referred to by 'lUSN'.</param>
        /// <param name="oUniqueId">A unique string that identifies the component referred to by 'lUSN'.</param>
        public void GetNextLightSource(ref int nToken, out object oName, out object oUniqueId)
        {
            // Empty strings are the values the COM caller receives if the lookup writes nothing
            // else.
            string sTmpName = "";
            string sTmpUniqueId = "";
            jyDeviceTypeCM jyDevType = jyDeviceTypeCM.jyDevTypeLightSource;

            // nToken is passed by reference so the lookup can advance it; the caller hands it back
            // on the next call to continue the enumeration.
            GetDevice(jyDevType, ref nToken, out sTmpName, out sTmpUniqueId);
            oName = sTmpName;
            oUniqueId = sTmpUniqueId;
        }

        /// <summary>
        /// This method returns the X System Name that corresponds to the
        /// specified Device ID.
        /// </summary>
        /// <param name="oUniqueId">The device id that corresponds to the
        /// unique X System Name that is being requested.</param>
        /// <param name="oName">The X System Name.</param>
        public void GetDevNameFromDevId(object oUniqueId, out object oName)
        {
            // The object is cast to string; a non-string argument throws InvalidCastException, and
            // null passes through as a null string.
            oName = this.GetDevNameFromDevId((string)oUniqueId);
        }

        /// <summary>
        /// This method returns the device id that corresponds to the
        /// specified X System Name.
        /// </summary>
        /// <param name="oName">The X System Name for which the device
        /// id is being requested.</param>
        /// <param name="oUniqueId">The device id that corresponds to the
        /// specified X System Name.</param>
        public void GetDevIdFromDevName(object oName, out object oUniqueId)
        {
            // The same cast rule applies: a non-string name throws, and null passes through
            // unchanged.
            oUniqueId = this.GetDevIdFromDevName((string)oName);
        }

        /// <summary>
        /// This method adds a new device to the configurations using the
        /// specified device class, device type and unique id (fetches and generates a new device id).
        /// </summary>
        /// <param name="nJyDevClass">The device class to use to add the device.</param>
        /// <param name="nJyDevType">The device type to use to add the device.</param>
        /// <param name="oUniqueId">The unique id assigned to the new device.</param>
        public void AddNewDeviceComponentFromNextId(int nJyDevClass, int nJyDevType, out object oUniqueId)
        {
            string sUniqueId = "";
            // The integers are cast to the enums without a range check, so a value with no named
            // member is passed on as it stands.
            jyDeviceClassCM jyDevClass = (jyDeviceClassCM)nJyDevClass;
            jyDeviceTypeCM jyDevType = (jyDeviceTypeCM)nJyDevType;

            // The string overload produces the new id, which is then boxed into the COM out
            // parameter.
            this.AddNewDeviceComponentFromNextId(jyDevClass, jyDevType, out sUniqueId);
            oUniqueId = sUniqueId;
        }

        /// <summary>
        /// This method adds a new device to the configurations using the
        /// specified device class, device type, device name and unique id, returns the token.
        /// </summary>
        /// <param name="nJyDevClass">The device class to use to add the device.</param>
        /// <param name="nJyDevType">The device type to use to add the device.</param>
        /// <param name="oName">The device name to use to add the device.</param>
        /// <param name="oUniqueId">The device unique id to use to add the device.</param>
        /// <param name="nToken">A token that can be used to request device component information.</param>
        public void AddNewDeviceComponent(int nJyDevClass, int nJyDevType, object oName, object oUniqueId, out int nToken)
        {
            // As above, out-of-range integers become unnamed enum values rather than errors.
            jyDeviceClassCM jyDevClass = (jyDeviceClassCM)nJyDevClass;
            jyDeviceTypeCM jyDevType = (jyDeviceTypeCM)nJyDevType;

            AddNewDeviceComponent(jyDevClass, jyDevType, oName, oUniqueId, out nToken);
        }

        /// <summary>
        /// This method deletes the device component from the configurations
        /// corresponding to the given device id.
        /// </summary>
        /// <param name="oDevId">A unique string that identifies the component referred to by 'oDevId'.</param>
        public void DeleteDeviceById(object oDevId)
        {
            // Non-string ids throw InvalidCastException at this cast.
            DeleteDeviceById((string)oDevId);
        }

        /// <summary>
        /// This method gets the db id for the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="nDBId">The db id of the device component specified by the token.</param>
        public void GetDeviceDBId(int nToken, ref int nDBId)
        {
            nDBId = GetDeviceDBId(nToken);
        }

        /// <summary>
        /// This method sets the db id of the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="nDBId">The db id of the device component specified by the token.</param>
        /// <returns></returns>
        public bool SetDeviceDBId(int nToken, int nDBId)
        {
            bool bRet = false;
            // Each COM setter and getter forwards to an overload that reports success through an
            // out flag; false is returned if that overload does not set it.
            SetDeviceDBId(nToken, nDBId, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method gets the FileInfo for the device component corresponding
        /// to the specified device class, device type
        /// </summary>
        /// <param name="nJyDevClass">The device class part of the unique id for the device that is being requested.</param>
        /// <param name="nJyDevType">The device type part of the unique id for the device that is being requested.</param>
        /// <param name="oDBFileInfoPath">The file system path where the database file resides</param>
        /// <param name="oDBFileInfoName">The file name of the database file</param>
        public void GetDeviceDBFileInfo(int nJyDevClass, int nJyDevType, out object oDBFileInfoPath, out object oDBFileInfoName)
        {
            string sPath = "";
            string sName = "";

            // The class and type stay integers here; the string overload receives them
            // unconverted.
            GetDeviceDBFileInfo(nJyDevClass, nJyDevType, out sPath, out sName);

            oDBFileInfoPath = sPath;
            oDBFileInfoName = sName;
        }

        /// <summary>
        /// This method sets the FileInfo for the device component corresponding
        /// to the specified device class, device type
        /// </summary>
        /// <param name="nJyDevClass">The device class part of the unique id for the device that is being requested.</param>
        /// <param name="nJyDevType">The device type part of the unique id for the device that is being requested.</param>
        /// <param name="oDBFileInfoPath">The file system path where the database file resides</param>
        /// <param name="oDBFileInfoName">The file name of the database file</param>
        /// <returns>True if successfull.</returns>
        public bool SetDeviceDBFileInfo(int nJyDevClass, int nJyDevType, object oDBFileInfoPath, object oDBFileInfoName)
        {
            bool bRet = false;
            SetDeviceDBFileInfo(nJyDevClass, nJyDevType, oDBFileInfoPath, oDBFileInfoName, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method gets the CommType for the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="nCommType">The comm type of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool GetDeviceCommType(int nToken, out int nCommType)
        {
            bool bRet = false;
            GetDeviceCommType(nToken, out nCommType, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method sets the CommType of the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="nCommType">The comm type of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool SetDeviceCommType(int nToken, int nCommType)
        {
            bool bRet = false;
            SetDeviceCommType(nToken, nCommType, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method gets the Port for the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="nPort">The port of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool GetDevicePort(int nToken, out int nPort)
        {
            bool bRet = false;
            GetDevicePort(nToken, out nPort, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method sets the Port of the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="nPort">The port of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool SetDevicePort(int nToken, int nPort)
        {
            bool bRet = false;
            SetDevicePort(nToken, nPort, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method gets the BaudRate for the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="nBaudRate">The baud rate of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool GetDeviceBaudRate(int nToken, out int nBaudRate)
        {
            bool bRet = false;
            GetDeviceBaudRate(nToken, out nBaudRate, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method sets the BaudRate of the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="nBaudRate">The baud rate of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool SetDeviceBaudRate(int nToken, int nBaudRate)
        {
            bool bRet = false;
            SetDeviceBaudRate(nToken, nBaudRate, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method gets the ParityBits for the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="nParityBits">The parity bits of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool GetDeviceParityBits(int nToken, out int nParityBits)
        {
            bool bRet = false;
            GetDeviceParityBits(nToken, out nParityBits, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method sets the ParityBits of the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="nParityBits">The parity bits of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool SetDeviceParityBits(int nToken, int nParityBits)
        {
            bool bRet = false;
            SetDeviceParityBits(nToken, nParityBits, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method gets the StopBits for the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="nStopBits">The stop bits of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool GetDeviceStopBits(int nToken, out int nStopBits)
        {
            bool bRet = false;
            GetDeviceStopBits(nToken, out nStopBits, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method sets the StopBits of the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="nStopBits">The stop bits of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool SetDeviceStopBits(int nToken, int nStopBits)
        {
            bool bRet = false;
            SetDeviceStopBits(nToken, nStopBits, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method gets the DataBits for the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="nDataBits">The data bits of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool GetDeviceDataBits(int nToken, out int nDataBits)
        {
            bool bRet = false;
            GetDeviceDataBits(nToken, out nDataBits, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method sets the DataBits of the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="nDataBits">The data bits of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool SetDeviceDataBits(int nToken, int nDataBits)
        {
            bool bRet = false;
            SetDeviceDataBits(nToken, nDataBits, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method gets the FlowCtrl for the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="nFlowCtr">The flow control of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool GetDeviceFlowCtrl(int nToken, out int nFlowCtr)
        {
            bool bRet = false;
            GetDeviceFlowCtrl(nToken, out nFlowCtr, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method sets the FlowCtrl of the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="nFlowCtr">The flow control of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool SetDeviceFlowCtrl(int nToken, int nFlowCtr)
        {
            bool bRet = false;
            SetDeviceFlowCtrl(nToken, nFlowCtr, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method gets the LoggingLevel for the device component corresponding
        /// to the specified token.  The LoggingLevel is used as a filter for logging
        /// diagnostic statements.  Only diagnostic statements that have a lower or
        /// equal logging level will be logged to file.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="nLoggingLevel">The logging level of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool GetDeviceLoggingLevel(int nToken, out int nLoggingLevel)
        {
            bool bRet = false;
            GetDeviceLoggingLevel(nToken, out nLoggingLevel, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method sets the LoggingLevel for the device component corresponding
        /// to the specified token.  The LoggingLevel is used as a filter for logging
        /// diagnostic statements.  Only diagnostic statements that have a lower or
        /// equal logging level will be logged to file.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="nLoggingLevel">The logging level of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool SetDeviceLoggingLevel(int nToken, int nLoggingLevel)
        {
            bool bRet = false;
            SetDeviceLoggingLevel(nToken, nLoggingLevel, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method gets the device number for the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="nDevNum">The device number of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool GetDeviceDevNum(int nToken, out int nDevNum)
        {
            bool bRet = false;
            GetDeviceDevNum(nToken, out nDevNum, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method sets the device number of the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="nDevNum">The device number of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool SetDeviceDevNum(int nToken, int nDevNum)
        {
            bool bRet = false;
            SetDeviceDevNum(nToken, nDevNum, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method gets the mono number for the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="nMonoNum">The mono number of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool GetDeviceMonoNum(int nToken, out int nMonoNum)
        {
            bool bRet = false;
            GetDeviceMonoNum(nToken, out nMonoNum, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method gets the manufacturer ID for the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="nManufacturerId">The manufacturer id of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool GetDeviceManufacturerId(int nToken, out int nManufacturerId)
        {
            bool bRet = false;
            GetDeviceManufacturerId(nToken, out nManufacturerId, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method sets the manufacturer id for the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="nManufacturerId">The manufacturer id of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool SetDeviceManufacturerId(int nToken, int nManufacturerId)
        {
            bool bRet = false;
            SetDeviceManufacturerId(nToken, nManufacturerId, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method gets the controller type for the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="nControllerType">The controller type of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool GetDeviceControllerType(int nToken, out int nControllerType)
        {
            bool bRet = false;
            GetDeviceControllerType(nToken, out nControllerType, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method sets the controller type for the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="nControllerType">The controller type of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool SetDeviceControllerType(int nToken, int nControllerType)
        {
            bool bRet = false;
            SetDeviceControllerType(nToken, nControllerType, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method gets the motor number for the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="nMotorNumber">The motor number of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool GetDeviceMotorNumber(int nToken, out int nMotorNumber)
        {
            bool bRet = false;
            GetDeviceMotorNumber(nToken, out nMotorNumber, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method sets the motor number for the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="nMotorNumber">The motor number of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool SetDeviceMotorNumber(int nToken, int nMotorNumber)
        {
            bool bRet = false;
            SetDeviceMotorNumber(nToken, nMotorNumber, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method gets the LoggingEnabled for the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="bLoggingEnabled">The whether logging is enabled or not.</param>
        /// <returns>True if successfull.</returns>
        public bool GetDeviceLoggingEnabled(int nToken, out bool bLoggingEnabled)
        {
            bool bRet = false;
            GetDeviceLoggingEnabled(nToken, out bLoggingEnabled, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method sets the LoggingEnabled for the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="bLoggingEnabled">The whether logging is enabled or not.</param>
        /// <returns>True if successfull.</returns>
        public bool SetDeviceLoggingEnabled(int nToken, bool bLoggingEnabled)
        {
            bool bRet = false;
            SetDeviceLoggingEnabled(nToken, bLoggingEnabled, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method gets the Name for the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="oName">The X System Name of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool GetDeviceName(int nToken, out object oName)
        {
            // Local string buffers let the string overload fill plain strings before they are
            // boxed into the COM out parameters.
            bool bRet = false;
            string sName = "";
            GetDeviceName(nToken, out sName, out bRet);
            oName = sName;
            return bRet;
        }

        /// <summary>
        /// This method sets the Name of the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="oName">The X System Name of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool SetDeviceName(int nToken, object oName)
        {
            bool bRet = false;
            SetDeviceName(nToken, oName, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method gets the DeviceName for the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="oDeviceName">The device name of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool GetDeviceDeviceName(int nToken, out object oDeviceName)
        {
            bool bRet = false;
            string sDeviceName = "";
            GetDeviceDeviceName(nToken, out sDeviceName, out bRet);
            oDeviceName = sDeviceName;
            return bRet;
        }

        /// <summary>
        /// This method sets the DeviceName of the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="oDeviceName">The device name of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool SetDeviceDeviceName(int nToken, object oDeviceName)
        {
            bool bRet = false;
            SetDeviceDeviceName(nToken, oDeviceName, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method gets the UniqueId for the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="oUniqueId">The device id of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool GetDeviceUniqueId(int nToken, out object oUniqueId)
        {
            bool bRet = false;
            string sUniqueId = "";
            GetDeviceUniqueId(nToken, out sUniqueId, out bRet);
            oUniqueId = sUniqueId;
            return bRet;
        }

        /// <summary>
        /// This method sets the UniqueId of the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="oUniqueId">The device id of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool SetDeviceUniqueId(int nToken, object oUniqueId)
        {
            bool bRet = false;
            SetDeviceUniqueId(nToken, oUniqueId, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method gets the ProgId for the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="oProgId">The prog id of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool GetDeviceProgId(int nToken, out object oProgId)
        {
            bool bRet = false;
            string sProgId = "";
            GetDeviceProgId(nToken, out sProgId, out bRet);
            oProgId = sProgId;
            return bRet;
        }

        /// <summary>
        /// This method sets the ProgId of the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="oProgId">The prog id of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool SetDeviceProgId(int nToken, object oProgId)
        {
            bool bRet = false;
            SetDeviceProgId(nToken, oProgId, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method gets the ConfigFilesPath for the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="oConfigFilesPath">Path where device config files should be searched.</param>
        /// <returns>True if successfull.</returns>
        public bool GetDeviceConfigFilesPath(int nToken, out object oConfigFilesPath)
        {
            bool bRet = false;
            string sConfigFilesPath = "";
            GetDeviceConfigFilesPath(nToken, out sConfigFilesPath, out bRet);
            oConfigFilesPath = sConfigFilesPath;
            return bRet;
        }

        /// <summary>
        /// This method sets the ConfigFilesPath of the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="oConfigFilesPath">Path where device config files should be searched.</param>
        /// <returns>True if successfull.</returns>
        public bool SetDeviceConfigFilesPath(int nToken, object oConfigFilesPath)
        {
            bool bRet = false;
            SetDeviceConfigFilesPath(nToken, oConfigFilesPath, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method gets the SerialNum for the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="oSerialNum">The serial number of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool GetDeviceSerialNum(int nToken, out object oSerialNum)
        {
            bool bRet = false;
            string sSerialNum = "";
            GetDeviceSerialNum(nToken, out sSerialNum, out bRet);
            oSerialNum = sSerialNum;
            return bRet;
        }

        /// <summary>
        /// This method sets the SerialNum of the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="oSerialNum">The serial number of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool SetDeviceSerialNum(int nToken, object oSerialNum)
        {
            bool bRet = false;
            SetDeviceSerialNum(nToken, oSerialNum, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method gets the DevicePrefix for the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="oDevicePrefix">The device prefix of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool GetDeviceDevicePrefix(int nToken, out object oDevicePrefix)
        {
            bool bRet = false;
            string sDevicePrefix = "";
            GetDeviceDevicePrefix(nToken, out sDevicePrefix, out bRet);
            oDevicePrefix = sDevicePrefix;
            return bRet;
        }

        /// <summary>
        /// This method sets the DevicePrefix of the device component corresponding
        /// to the specified token.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices for the specified device type.</param>
        /// <param name="oDevicePrefix">The device prefix of the device component specified by the token.</param>
        /// <returns>True if successfull.</returns>
        public bool SetDeviceDevicePrefix(int nToken, object oDevicePrefix)
        {
            bool bRet = false;
            SetDeviceDevicePrefix(nToken, oDevicePrefix, out bRet);
            return bRet;
        }

        /// <summary>
        /// Returns the unique ID of the current (default) system configuration 
        /// </summary>
        /// <param name="oConfigId">The current, default unique ID</param>
        public void GetDefaultConfig(out object oConfigId)
        {
            // The value is read without taking the configuration write lock that SetDefaultConfig
            // uses.
            oConfigId = mAlratoConfigs.mJySystemConfigurations.msDefaultConfig;
        }

        /// <summary>
        /// This method sets the default configuration.
        /// </summary>
        /// <param name="oConfigId">The unique ID as a string</param>
        /// <returns>True if the default config has been found </returns>
        public bool SetDefaultConfig(object oConfigId)
        {
            // The result stays false unless a configuration whose id matches the argument is
            // found, so an unknown id leaves the default unchanged and returns false.
            bool bRet = false;
            string sConfigId = "";

            //Write Lock the configurations...
            mAlratoConfigs.WriteConfigMutexEnter();
            try
            {
                // A COM caller that passes a non-string throws InvalidCastException here; the
                // catch below traces it and the method returns false.
                sConfigId = (string)oConfigId;

                // Check to see whether we actually have a config
                // with this Id...if so, then this is default.
                foreach (Configuration cfg in mAlratoConfigs.mJySystemConfigurations.Configurations)
                {
                    // CompareTo is culture-sensitive, so ids are matched by the current culture's
                    // string rules rather than by ordinal comparison.
                    if (sConfigId.CompareTo(cfg.msConfigId) == 0)
                    {
                        //It was found => it's set as the new default
                        mAlratoConfigs.mJySystemConfigurations.msDefaultConfig = String.Copy(sConfigId);
                        
                        //Make sure the configs are saved
                        mAlratoConfigs.SetConfigSaveRequired(true);
                        ConfigFileSave();

                        //We're saved now
                        bRet = true;            // Return true
                        // Ids are expected to be unique, so the search stops at the first match.
                        break;
                    }
                }

                // If did not find the config with the UniqueID, print failure
                if (bRet == false)
                {
                    // A missing id is only traced, not thrown, so COM callers see nothing but the
                    // false return.
                    string msError = String.Format("SetDefaultConfig() could not find ConfigId {0} in System Configurations List",sConfigId);
                    Trace.WriteLine(msError);
                }
            }
            catch (Exception oExc)
            {
                // Any exception, including a failed save, is traced and swallowed; bRet stays
                // false unless it was already set before the failure.
                string msError = String.Format("An error occurred during SetDefaultConfig({0}){1}Error: {2}", sConfigId, Environment.NewLine, oExc.Message);
                Trace.WriteLine(msError);
            }
            
            //Write Unlock the configurations...
            mAlratoConfigs.WriteConfigMutexRelease();
            // The lock is released above before returning the result to the caller.
            return bRet;
        }

        /// <summary>
        /// This method deletes the config from the configurations
        /// corresponding to the configid. Do not delete the config
        /// if it is the inital default config "Default".
        /// </summary>
        /// <param name="oConfigid">A unique string that identifies the config referred to by 'oConfigid'.</param>
        public bool DeleteConfigByConfigId(object oConfigid)
        {
            bool bRet = false;
            DeleteConfigByConfigId(oConfigid, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method deletes the all devices from the configurations
        /// corresponding to the configid. Do not delete the config
        /// if it is the inital default config "Default".
        /// </summary>
        /// <param name="oConfigid">A unique string that identifies the config referred to by 'oConfigid'.</param>
        public bool DeleteDevicesByConfigId(object oConfigid)
        {
            bool bRet = false;
            DeleteDevicesByConfigId(oConfigid, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method gets the first Config available.
        /// </summary>
        /// <param name="nToken">For enumerating the list of configs.</param>
        /// <param name="oName">A user friendly name for the component referred to by 'oConfigid'.</param>
        /// <param name="oConfigId">A unique string that identifies the component referred to by 'oConfigid'.</param>
        public void GetFirstConfig(ref int nToken, out object oName, out object oConfigId)
        {
            //set the token to the first value
            nToken = -1;

            string sTmpName = "";
            string sTmpUniqueId = "";
            GetConfig(ref nToken, out sTmpName, out sTmpUniqueId);
            oName = sTmpName;
            oConfigId = sTmpUniqueId;
        }

        /// <summary>
        /// This method gets the next config available.
        /// </summary>
        /// <param name="nToken">For enumerating the list of configs.</param>
        /// <param name="oName">A user friendly name for the component referred to by 'oConfigid'.</param>
        /// <param name="oConfigId">A unique string that identifies the component referred to by 'oConfigid'.</param>
        public void GetNextConfig(ref int nToken, out object oName, out object oConfigId)
        {
            // The token is taken as given, so calling this without a prior GetFirstConfig
            // continues from whatever value the caller holds.
            string sTmpName = "";
            string sTmpUniqueId = "";
            GetConfig(ref nToken, out sTmpName, out sTmpUniqueId);
            oName = sTmpName;
            oConfigId = sTmpUniqueId;
        }

        /// <summary>
        /// This method gets the first device component for the indicated
        /// configuration for the all device class.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices.</param>
        /// <param name="oConfigId">The unique identifier of the configuration for which the device should be returned.</param>
        /// <param name="oDevName">A user friendly name for the device that has been added to the configuration.</param>
        /// <param name="oDevId">The unique identifier of the device.</param>
        public void GetFirstDeviceByConfig(ref int nToken, object oConfigId, out object oDevName, out object oDevId)
        {
            //set the token to the first value
            nToken = -1;

            string sTmpName = "";
            string sTmpDevId = "";
            // A null configuration id skips the lookup, so the caller gets empty name and id
            // strings and the token is left unchanged.
            if (oConfigId != null)
            {
                // A non-null id that is not a string throws InvalidCastException here.
                GetDeviceByConfig(ref nToken, (string)oConfigId, out sTmpName, out sTmpDevId);
            }
            oDevName = sTmpName;
            oDevId = sTmpDevId;
        }

        /// <summary>
        /// This method gets the next device component for the indicated
        /// configuration for the all device class.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices.</param>
        /// <param name="oConfigId">The unique identifier of the configuration for which the device should be returned.</param>
        /// <param name="oDevName">A user friendly name for the device that has been added to the configuration.</param>
        /// <param name="oDevId">The unique identifier of the device.</param>
        public void GetNextDeviceByConfig(ref int nToken, object oConfigId, out object oDevName, out object oDevId)
        {
            string sTmpName = "";
            string sTmpDevId = "";
            // As in the First variant, null leaves the outputs empty and does not move the token.
            if (oConfigId != null)
            {
                GetDeviceByConfig(ref nToken, (string)oConfigId, out sTmpName, out sTmpDevId);
            }
            oDevName = sTmpName;
            oDevId = sTmpDevId;
        }

        /// <summary>
        /// This method gets the first accessory for the indicated
        /// configuration.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices.</param>
        /// <param name="oConfigId">The unique identifier of the configuration for which the device should be returned.</param>
        /// <param name="oDevName">A user friendly name for the device that has been added to the configuration.</param>
        /// <param name="oDevId">The unique identifier of the device.</param>
        public void GetFirstAccessoryByConfig(ref int nToken, object oConfigId, out object oDevName, out object oDevId)
        {
            //set the token to the first value
            nToken = -1;

            string sTmpName = "";
            string sTmpDevId = "";
            if (oConfigId != null)
            {
                // The undefined device type is the filter used for accessories, so only devices
                // recorded with that type are returned.
                GetDevTypeByConfig(jyDeviceTypeCM.jyDevTypeUndefined, ref nToken, (string)oConfigId, out sTmpName, out sTmpDevId);
            }
            oDevName = sTmpName;
            oDevId = sTmpDevId;
        }

        /// <summary>
        /// This method gets the next accessory for the indicated
        /// configuration.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices.</param>
        /// <param name="oConfigId">The unique identifier of the configuration for which the device should be returned.</param>
        /// <param name="oDevName">A user friendly name for the device that has been added to the configuration.</param>
        /// <param name="oDevId">The unique identifier of the device.</param>
        public void GetNextAccessoryByConfig(ref int nToken, object oConfigId, out object oDevName, out object oDevId)
        {
            string sTmpName = "";
            string sTmpDevId = "";
            if (oConfigId != null)
            {
                GetDevTypeByConfig(jyDeviceTypeCM.jyDevTypeUndefined, ref nToken, (string)oConfigId, out sTmpName, out sTmpDevId);
            }
            oDevName = sTmpName;
            oDevId = sTmpDevId;
        }

        /// <summary>
        /// This method gets the first device component for the indicated
        /// configuration for the CCD device class.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices.</param>
        /// <param name="oConfigId">The unique identifier of the configuration for which the device should be returned.</param>
        /// <param name="oDevName">A user friendly name for the device that has been added to the configuration.</param>
        /// <param name="oDevId">The unique identifier of the device.</param>
        public void GetFirstCCDByConfig(ref int nToken, object oConfigId, out object oDevName, out object oDevId)
        {
            //set the token to the first value
            nToken = -1;

            string sTmpName = "";
            string sTmpDevId = "";
            if (oConfigId != null)
            {
                // The CCD enumeration filters on the MCD device type.
                GetDevTypeByConfig(jyDeviceTypeCM.jyDevTypeMCD, ref nToken, (string)oConfigId, out sTmpName, out sTmpDevId);
            }
            oDevName = sTmpName;
            oDevId = sTmpDevId;
        }

        /// <summary>
        /// This method gets the next device component for the indicated
        /// configuration for the CCD device class.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices.</param>
        /// <param name="oConfigId">The unique identifier of the configuration for which the device should be returned.</param>
        /// <param name="oDevName">A user friendly name for the device that has been added to the configuration.</param>
        /// <param name="oDevId">The unique identifier of the device.</param>
        public void GetNextCCDByConfig(ref int nToken, object oConfigId, out object oDevName, out object oDevId)
        {
            string sTmpName = "";
            string sTmpDevId = "";
            if (oConfigId != null)
            {
                GetDevTypeByConfig(jyDeviceTypeCM.jyDevTypeMCD, ref nToken, (string)oConfigId, out sTmpName, out sTmpDevId);
            }
            oDevName = sTmpName;
            oDevId = sTmpDevId;
        }

        /// <summary>
        /// This method gets the first device component for the indicated
        /// configuration for the SCD device class.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices.</param>
        /// <param name="oConfigId">The unique identifier of the configuration for which the device should be returned.</param>
        /// <param name="oDevName">A user friendly name for the device that has been added to the configuration.</param>
        /// <param name="oDevId">The unique identifier of the device.</param>
        public void GetFirstSCDByConfig(ref int nToken, object oConfigId, out object oDevName, out object oDevId)
        {
            //set the token to the first value
            nToken = -1;

            string sTmpName = "";
            string sTmpDevId = "";
            if (oConfigId != null)
            {
                GetDevTypeByConfig(jyDeviceTypeCM.jyDevTypeSCD, ref nToken, (string)oConfigId, out sTmpName, out sTmpDevId);
            }
            oDevName = sTmpName;
            oDevId = sTmpDevId;
        }

        /// <summary>
        /// This method gets the next device component for the indicated
        /// configuration for the SCD device class.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices.</param>
        /// <param name="oConfigId">The unique identifier of the configuration for which the device should be returned.</param>
        /// <param name="oDevName">A user friendly name for the device that has been added to the configuration.</param>
        /// <param name="oDevId">The unique identifier of the device.</param>
        public void GetNextSCDByConfig(ref int nToken, object oConfigId, out object oDevName, out object oDevId)
        {
            string sTmpName = "";
            string sTmpDevId = "";
            if (oConfigId != null)
            {
                GetDevTypeByConfig(jyDeviceTypeCM.jyDevTypeSCD, ref nToken, (string)oConfigId, out sTmpName, out sTmpDevId);
            }
            oDevName = sTmpName;
            oDevId = sTmpDevId;
        }

        /// <summary>
        /// This method gets the first device component for the indicated
        /// configuration for the mono device class.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices.</param>
        /// <param name="oConfigId">The unique identifier of the configuration for which the device should be returned.</param>
        /// <param name="oDevName">A user friendly name for the device that has been added to the configuration.</param>
        /// <param name="oDevId">The unique identifier of the device.</param>
        public void GetFirstMonoByConfig(ref int nToken, object oConfigId, out object oDevName, out object oDevId)
        {
            //set the token to the first value
            nToken = -1;

            string sTmpName = "";
            string sTmpDevId = "";
            if (oConfigId != null)
            {
                GetDevTypeByConfig(jyDeviceTypeCM.jyDevTypeMono, ref nToken, (string)oConfigId, out sTmpName, out sTmpDevId);
            }
            oDevName = sTmpName;
            oDevId = sTmpDevId;
        }

        /// <summary>
        /// This method gets the next device component for the indicated
        /// configuration for the mono device class.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices.</param>
        /// <param name="oConfigId">The unique identifier of the configuration for which the device should be returned.</param>
        /// <param name="oDevName">A user friendly name for the device that has been added to the configuration.</param>
        /// <param name="oDevId">The unique identifier of the device.</param>
        public void GetNextMonoByConfig(ref int nToken, object oConfigId, out object oDevName, out object oDevId)
        {
            string sTmpName = "";
            string sTmpDevId = "";
            if (oConfigId != null)
            {
                GetDevTypeByConfig(jyDeviceTypeCM.jyDevTypeMono, ref nToken, (string)oConfigId, out sTmpName, out sTmpDevId);
            }
            oDevName = sTmpName;
            oDevId = sTmpDevId;
        }

        /// <summary>
        /// This method gets the first device component for the indicated
        /// configuration for the filter wheel device class.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices.</param>
        /// <param name="oConfigId">The unique identifier of the configuration for which the device should be returned.</param>
        /// <param name="oDevName">A user friendly name for the device that has been added to the configuration.</param>
        /// <param name="oDevId">The unique identifier of the device.</param>
        public void GetFirstFilterWheelByConfig(ref int nToken, object oConfigId, out object oDevName, out object oDevId)
        {
            //set the token to the first value
            nToken = -1;

            string sTmpName = "";
            string sTmpDevId = "";
            if (oConfigId != null)
            {
                GetDevTypeByConfig(jyDeviceTypeCM.jyDevTypeFW, ref nToken, (string)oConfigId, out sTmpName, out sTmpDevId);
            }
            oDevName = sTmpName;
            oDevId = sTmpDevId;
        }

        /// <summary>
        /// This method gets the next device component for the indicated
        /// configuration for the FW device class.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices.</param>
        /// <param name="oConfigId">The unique identifier of the configuration for which the device should be returned.</param>
        /// <param name="oDevName">A user friendly name for the device that has been added to the configuration.</param>
        /// <param name="oDevId">The unique identifier of the device.</param>
        public void GetNextFilterWheelByConfig(ref int nToken, object oConfigId, out object oDevName, out object oDevId)
        {
            string sTmpName = "";
            string sTmpDevId = "";
            if (oConfigId != null)
            {
                GetDevTypeByConfig(jyDeviceTypeCM.jyDevTypeFW, ref nToken, (string)oConfigId, out sTmpName, out sTmpDevId);
            }
            oDevName = sTmpName;
            oDevId = sTmpDevId;
        }

        /// <summary>
        /// This method gets the first device component for the indicated
        /// configuration for the laser device class.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices.</param>
        /// <param name="oConfigId">The unique identifier of the configuration for which the device should be returned.</param>
        /// <param name="oDevName">A user friendly name for the device that has been added to the configuration.</param>
        /// <param name="oDevId">The unique identifier of the device.</param>
        public void GetFirstLaserByConfig(ref int nToken, object oConfigId, out object oDevName, out object oDevId)
        {
            //set the token to the first value
            nToken = -1;

            string sTmpName = "";
            string sTmpDevId = "";
            if (oConfigId != null)
            {
                GetDevTypeByConfig(jyDeviceTypeCM.jyDevTypeLaser, ref nToken, (string)oConfigId, out sTmpName, out sTmpDevId);
            }
            oDevName = sTmpName;
            oDevId = sTmpDevId;
        }

        /// <summary>
        /// This method gets the next device component for the indicated
        /// configuration for the laser device class.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices.</param>
        /// <param name="oConfigId">The unique identifier of the configuration for which the device should be returned.</param>
        /// <param name="oDevName">A user friendly name for the device that has been added to the configuration.</param>
        /// <param name="oDevId">The unique identifier of the device.</param>
        public void GetNextLaserByConfig(ref int nToken, object oConfigId, out object oDevName, out object oDevId)
        {
            string sTmpName = "";
            string sTmpDevId = "";
            if (oConfigId != null)
            {
                GetDevTypeByConfig(jyDeviceTypeCM.jyDevTypeLaser, ref nToken, (string)oConfigId, out sTmpName, out sTmpDevId);
            }
            oDevName = sTmpName;
            oDevId = sTmpDevId;
        }

        /// <summary>
        /// This method gets the first device component for the indicated
        /// configuration for the microscope device class.  In theory there
        /// should never be more than one of these per configuration.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices.</param>
        /// <param name="oConfigId">The unique identifier of the configuration for which the device should be returned.</param>
        /// <param name="oDevName">A user friendly name for the device that has been added to the configuration.</param>
        /// <param name="oDevId">The unique identifier of the device.</param>
        public void GetFirstMicroscopeByConfig(ref int nToken, object oConfigId, out object oDevName, out object oDevId)
        {
            //set the token to the first value
            nToken = -1;

            string sTmpName = "";
            string sTmpDevId = "";
            if (oConfigId != null)
            {
                GetDevTypeByConfig(jyDeviceTypeCM.jyDevTypeMicroscope, ref nToken, (string)oConfigId, out sTmpName, out sTmpDevId);
            }
            oDevName = sTmpName;
            oDevId = sTmpDevId;
        }

        /// <summary>
        /// This method gets the next device component for the indicated
        /// configuration for the microscope device class.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices.</param>
        /// <param name="oConfigId">The unique identifier of the configuration for which the device should be returned.</param>
        /// <param name="oDevName">A user friendly name for the device that has been added to the configuration.</param>
        /// <param name="oDevId">The unique identifier of the device.</param>
        public void GetNextMicroscopeByConfig(ref int nToken, object oConfigId, out object oDevName, out object oDevId)
        {
            string sTmpName = "";
            string sTmpDevId = "";
            if (oConfigId != null)
            {
                GetDevTypeByConfig(jyDeviceTypeCM.jyDevTypeMicroscope, ref nToken, (string)oConfigId, out sTmpName, out sTmpDevId);
            }
            oDevName = sTmpName;
            oDevId = sTmpDevId;
        }

        /// <summary>
        /// This method gets the first device component for the indicated
        /// configuration for the polarizer device class.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices.</param>
        /// <param name="oConfigId">The unique identifier of the configuration for which the device should be returned.</param>
        /// <param name="oDevName">A user friendly name for the device that has been added to the configuration.</param>
        /// <param name="oDevId">The unique identifier of the device.</param>
        public void GetFirstPolarizerByConfig(ref int nToken, object oConfigId, out object oDevName, out object oDevId)
        {
            //set the token to the first value
            nToken = -1;

            string sTmpName = "";
            string sTmpDevId = "";
            if (oConfigId != null)
            {
                GetDevTypeByConfig(jyDeviceTypeCM.jyDevTypePolarizer, ref nToken, (string)oConfigId, out sTmpName, out sTmpDevId);
            }
            oDevName = sTmpName;
            oDevId = sTmpDevId;
        }

        /// <summary>
        /// This method gets the next device component for the indicated
        /// configuration for the polarizer device class.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices.</param>
        /// <param name="oConfigId">The unique identifier of the configuration for which the device should be returned.</param>
        /// <param name="oDevName">A user friendly name for the device that has been added to the configuration.</param>
        /// <param name="oDevId">The unique identifier of the device.</param>
        public void GetNextPolarizerByConfig(ref int nToken, object oConfigId, out object oDevName, out object oDevId)
        {
            string sTmpName = "";
            string sTmpDevId = "";
            if (oConfigId != null)
            {
                GetDevTypeByConfig(jyDeviceTypeCM.jyDevTypePolarizer, ref nToken, (string)oConfigId, out sTmpName, out sTmpDevId);
            }
            oDevName = sTmpName;
            oDevId = sTmpDevId;
        }

        /// <summary>
        /// This method gets the first device component for the indicated
        /// configuration for the SC device class.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices.</param>
        /// <param name="oConfigId">The unique identifier of the configuration for which the device should be returned.</param>
        /// <param name="oDevName">A user friendly name for the device that has been added to the configuration.</param>
        /// <param name="oDevId">The unique identifier of the device.</param>
        public void GetFirstSampleChangerByConfig(ref int nToken, object oConfigId, out object oDevName, out object oDevId)
        {
            //set the token to the first value
            nToken = -1;

            string sTmpName = "";
            string sTmpDevId = "";
            if (oConfigId != null)
            {
                // The sample changer enumeration filters on the SC device type.
                GetDevTypeByConfig(jyDeviceTypeCM.jyDevTypeSC, ref nToken, (string)oConfigId, out sTmpName, out sTmpDevId);
            }
            oDevName = sTmpName;
            oDevId = sTmpDevId;
        }

        /// <summary>
        /// This method gets the next device component for the indicated
        /// configuration for the SC device class.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices.</param>
        /// <param name="oConfigId">The unique identifier of the configuration for which the device should be returned.</param>
        /// <param name="oDevName">A user friendly name for the device that has been added to the configuration.</param>
        /// <param name="oDevId">The unique identifier of the device.</param>
        public void GetNextSampleChangerByConfig(ref int nToken, object oConfigId, out object oDevName, out object oDevId)
        {
            string sTmpName = "";
            string sTmpDevId = "";
            if (oConfigId != null)
            {
                GetDevTypeByConfig(jyDeviceTypeCM.jyDevTypeSC, ref nToken, (string)oConfigId, out sTmpName, out sTmpDevId);
            }
            oDevName = sTmpName;
            oDevId = sTmpDevId;
        }

        /// <summary>
        /// This method gets the first device component for the indicated
        /// configuration for the temperature control device class.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices.</param>
        /// <param name="oConfigId">The unique identifier of the configuration for which the device should be returned.</param>
        /// <param name="oDevName">A user friendly name for the device that has been added to the configuration.</param>
        /// <param name="oDevId">The unique identifier of the device.</param>
        public void GetFirstTemperatureControllerByConfig(ref int nToken, object oConfigId, out object oDevName, out object oDevId)
        {
            //set the token to the first value
            nToken = -1;

            string sTmpName = "";
            string sTmpDevId = "";
            if (oConfigId != null)
            {
                GetDevTypeByConfig(jyDeviceTypeCM.jyDevTypeTempControl, ref nToken, (string)oConfigId, out sTmpName, out sTmpDevId);
            }
            oDevName = sTmpName;
            oDevId = sTmpDevId;
        }

        /// <summary>
        /// This method gets the next device component for the indicated
        /// configuration for the temperature control device class.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices.</param>
        /// <param name="oConfigId">The unique identifier of the configuration for which the device should be returned.</param>
        /// <param name="oDevName">A user friendly name for the device that has been added to the configuration.</param>
        /// <param name="oDevId">The unique identifier of the device.</param>
        public void GetNextTemperatureControllerByConfig(ref int nToken, object oConfigId, out object oDevName, out object oDevId)
        {
            string sTmpName = "";
            string sTmpDevId = "";
            if (oConfigId != null)
            {
                GetDevTypeByConfig(jyDeviceTypeCM.jyDevTypeTempControl, ref nToken, (string)oConfigId, out sTmpName, out sTmpDevId);
            }
            oDevName = sTmpName;
            oDevId = sTmpDevId;
        }

        /// <summary>
        /// This method gets the first device component for the indicated
        /// configuration for the titrator device class.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices.</param>
        /// <param name="oConfigId">The unique identifier of the configuration for which the device should be returned.</param>
        /// <param name="oDevName">A user friendly name for the device that has been added to the configuration.</param>
        /// <param name="oDevId">The unique identifier of the device.</param>
        public void GetFirstTitratorByConfig(ref int nToken, object oConfigId, out object oDevName, out object oDevId)
        {
            //set the token to the first value
            nToken = -1;

            string sTmpName = "";
            string sTmpDevId = "";
            if (oConfigId != null)
            {
                GetDevTypeByConfig(jyDeviceTypeCM.jyDevTypeTitrator, ref nToken, (string)oConfigId, out sTmpName, out sTmpDevId);
            }
            oDevName = sTmpName;
            oDevId = sTmpDevId;
        }

        /// <summary>
        /// This method gets the next device component for the indicated
        /// configuration for the titrator device class.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices.</param>
        /// <param name="oConfigId">The unique identifier of the configuration for which the device should be returned.</param>
        /// <param name="oDevName">A user friendly name for the device that has been added to the configuration.</param>
        /// <param name="oDevId">The unique identifier of the device.</param>
        public void GetNextTitratorByConfig(ref int nToken, object oConfigId, out object oDevName, out object oDevId)
        {
            string sTmpName = "";
            string sTmpDevId = "";
            if (oConfigId != null)
            {
                GetDevTypeByConfig(jyDeviceTypeCM.jyDevTypeTitrator, ref nToken, (string)oConfigId, out sTmpName, out sTmpDevId);
            }
            oDevName = sTmpName;
            oDevId = sTmpDevId;
        }

        /// <summary>
        /// This method gets the first device component for the indicated
        /// configuration for the XY Stage device class.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices.</param>
        /// <param name="oConfigId">The unique identifier of the configuration for which the device should be returned.</param>
        /// <param name="oDevName">A user friendly name for the device that has been added to the configuration.</param>
        /// <param name="oDevId">The unique identifier of the device.</param>
        public void GetFirstXYStageByConfig(ref int nToken, object oConfigId, out object oDevName, out object oDevId)
        {
            //set the token to the first value
            nToken = -1;

            string sTmpName = "";
            string sTmpDevId = "";
            if (oConfigId != null)
            {
                GetDevTypeByConfig(jyDeviceTypeCM.jyDevTypeXY, ref nToken, (string)oConfigId, out sTmpName, out sTmpDevId);
            }
            oDevName = sTmpName;
            oDevId = sTmpDevId;
        }

        /// <summary>
        /// This method gets the next device component for the indicated
        /// configuration for the XY Stage device class.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices.</param>
        /// <param name="oConfigId">The unique identifier of the configuration for which the device should be returned.</param>
        /// <param name="oDevName">A user friendly name for the device that has been added to the configuration.</param>
        /// <param name="oDevId">The unique identifier of the device.</param>
        public void GetNextXYStageByConfig(ref int nToken, object oConfigId, out object oDevName, out object oDevId)
        {
            string sTmpName = "";
            string sTmpDevId = "";
            if (oConfigId != null)
            {
                GetDevTypeByConfig(jyDeviceTypeCM.jyDevTypeXY, ref nToken, (string)oConfigId, out sTmpName, out sTmpDevId);
            }
            oDevName = sTmpName;
            oDevId = sTmpDevId;
        }

        /// <summary>
        /// This method gets the first device component for the indicated
        /// configuration for the light source device class.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices.</param>
        /// <param name="oConfigId">The unique identifier of the configuration for which the device should be returned.</param>
        /// <param name="oDevName">A user friendly name for the device that has been added to the configuration.</param>
        /// <param name="oDevId">The unique identifier of the device.</param>
        public void GetFirstLightSourceByConfig(ref int nToken, object oConfigId, out object oDevName, out object oDevId)
        {
            //set the token to the first value
            nToken = -1;

            string sTmpName = "";
            string sTmpDevId = "";
            if (oConfigId != null)
            {
                GetDevTypeByConfig(jyDeviceTypeCM.jyDevTypeLightSource, ref nToken, (string)oConfigId, out sTmpName, out sTmpDevId);
            }
            oDevName = sTmpName;
            oDevId = sTmpDevId;
        }

        /// <summary>
        /// This method gets the next device component for the indicated
        /// configuration for the light source device class.
        /// </summary>
        /// <param name="nToken">For enumerating the list of devices.</param>
        /// <param name="oConfigId">The unique identifier of the configuration for which the device should be returned.</param>
        /// <param name="oDevName">A user friendly name for the device that has been added to the configuration.</param>
        /// <param name="oDevId">The unique identifier of the device.</param>
        public void GetNextLightSourceByConfig(ref int nToken, object oConfigId, out object oDevName, out object oDevId)
        {
            string sTmpName = "";
            string sTmpDevId = "";
            if (oConfigId != null)
            {
                GetDevTypeByConfig(jyDeviceTypeCM.jyDevTypeLightSource, ref nToken, (string)oConfigId, out sTmpName, out sTmpDevId);
            }
            oDevName = sTmpName;
            oDevId = sTmpDevId;
        }

        /// <summary>
        /// This method gets the data and experiment paths for a given configuration.
        /// </summary>
        /// <param name="oConfigId">The unique identifier of the configuration for which the device should be returned.</param>
        /// <param name="oPathData">The default data directory.</param>
        /// <param name="oPathExp">The default experiment directory.</param>
        public void GetDataExperimentPathsByConfig(object oConfigId, out object oPathData, out object oPathExp)
        {
            string sTmpPathData = "";
            string sTmpPathExp = "";

            // A null id, a non-string, or an empty string all fall back to the global default
            // folders rather than a per-configuration lookup.
            if (oConfigId == null || oConfigId.GetType() != typeof(System.String) || ((string)oConfigId).Length <= 0)
            {
                // The global properties hold the defaults used when no configuration is named.
                GlobalSystemProperties pGlobalSysProps = mAlratoConfigs.mJySystemConfigurations.mJyGlobalSystemProperties;
                // The paths are copied so the caller does not hold references to the stored
                // strings.
                sTmpPathData = String.Copy(pGlobalSysProps.mPropertiesData.msDefaultDataDir);
                sTmpPathExp = String.Copy(pGlobalSysProps.mPropertiesExper.msDefaultExpDir);
            }
            else
            {
                // Only a non-empty string id reaches the per-configuration overload.
                GetDataExperimentPathsByConfig((string)oConfigId, out sTmpPathData, out sTmpPathExp);
            }
            oPathData = sTmpPathData;
            oPathExp = sTmpPathExp;
        }

        /// <summary>
        /// This method gets the application type id for this configuration.
        /// </summary>
        /// <returns>The current application type id.</returns>
        public int GetDefaultApplicationType()
        {
            // The application type is read from the global system properties, not from any single
            // configuration.
            return mAlratoConfigs.mJySystemConfigurations.mJyGlobalSystemProperties.mnInitBMPID;
        }

        /// <summary>
        /// This method makes a new system configurations config. It creates a config
        /// with the appropriate id and appropriate name.
        /// </summary>
        /// <param name="oConfigId">The id of the new config.</param>
        /// <param name="oConfigName">The name of the new config.</param>
        /// <returns>Whether or not the creation was successful.</returns>
        public bool MakeNewSysConfigsConfig(object oConfigId, object oConfigName)
        {
            bool bRet = false;
            MakeNewSysConfigsConfig(oConfigId, oConfigName, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method returns the number of devices for the specified configuration.
        /// </summary>
        /// <param name="oConfigId">The id of the config of interest.</param>
        /// <param name="nDeviceCount">The number of devices for the config.</param>
        /// <returns>Whether or not the query was successful.</returns>
        public bool GetSysConfigsDeviceCountByConfig(object oConfigId, out int nDeviceCount)
        {
            bool bRet = false;
            GetSysConfigsDeviceCountByConfig(oConfigId, out nDeviceCount, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method gets the device id for the specified device at the 
        /// specified index.
        /// </summary>
        /// <param name="oConfigId">The config of interest.</param>
        /// <param name="nDeviceClass">The device class interest.</param>
        /// <param name="nDeviceIndex">The index of the device of interest.</param>
        /// <param name="oDevId">The new device id.</param>
        /// <returns>Whether or not the query was successful.</returns>
        public bool GetSysConfigsDevIdByConfig(object oConfigId, int nDeviceClass, int nDeviceIndex, out object oDevId)
        {
            bool bRet = false;
            string sDevId = "";

            GetSysConfigsDevIdByConfig(oConfigId, nDeviceClass, nDeviceIndex, out sDevId, out bRet);
            oDevId = sDevId;
            return bRet;
        }

        /// <summary>
        /// This method returns the index for the desired config.
        /// </summary>
        /// <param name="oConfigId">The config of interest.</param>
        /// <param name="bGlobal">A flag that indicates whether or not to search through the global configurations or the current session.</param>
        /// <param name="nConfigIndex">The config index for the config of interest.</param>
        /// <returns>Whether or not the query was successful.</returns>
        public bool GetSysConfigsConfigIndex(object oConfigId, bool bGlobal, out int nConfigIndex)
        {
            bool bRet = false;
            GetSysConfigsConfigIndex(oConfigId, bGlobal, out nConfigIndex, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method returns information about the factory config.
        /// </summary>
        /// <param name="nFactoryLoadConfig">A flag stating whether or not to load the factory config.</param>
        /// <param name="oFactoryConfigFile">The path to the factory config file.</param>
        /// <returns>Whether or not the query was successful.</returns>
        public bool GetSysConfigsFactoryConfig(out int nFactoryLoadConfig, out object oFactoryConfigFile)
        {
            bool bRet = false;
            // No initial value is needed because the overload assigns it through its out
            // parameter.
            string sFactoryConfigFile;
            GetSysConfigsFactoryConfig(out nFactoryLoadConfig, out sFactoryConfigFile, out bRet);
            oFactoryConfigFile = sFactoryConfigFile;
            return bRet;
        }

        /// <summary>
        /// This method sets information about the factory config. If nFactoryLoadConfig 
        /// is set to 1 the factory configuration will be reloaded.
        /// </summary>
        /// <param name="nFactoryLoadConfig">A flag stating whether or not to reload the factory config.</param>
        /// <param name="oFactoryConfigFile">The path to the factory config file.</param>
        /// <returns>Whether or not the query was successful.</returns>
        public bool SetSysConfigsFactoryConfig(int nFactoryLoadConfig, object oFactoryConfigFile)
        {
            bool bRet = false;
            SetSysConfigsFactoryConfig(nFactoryLoadConfig, oFactoryConfigFile, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method returns a given plugin type and program id
        /// for a specified config and plugin index.
        /// </summary>
        /// <param name="nConfigIndex">The index of the desired config.</param>
        /// <param name="nPluginsIndex">The index of the desired plugin.</param>
        /// <param name="nType">The type of the desired plugin.</param>
        /// <param name="oProgId">The program id of the desired plugin.</param>
        /// <returns>Whether or not the query was successful.</returns>
        public bool GetSysConfigsPluginInfo(int nConfigIndex, int nPluginsIndex, out int nType, out object oProgId)
        {
            bool bRet = false;
            string sProgId = "";
            GetSysConfigsPluginInfo(nConfigIndex, nPluginsIndex, out nType, out sProgId, out bRet);
            oProgId = sProgId;
            return bRet;
        }

        /// <summary>
        /// This method sets a given plugin type and program id
        /// for a specified config and plugin index.
        /// </summary>
        /// <param name="nConfigIndex">The index of the desired config.</param>
        /// <param name="nPluginsIndex">The index of the desired plugin.</param>
        /// <param name="nType">The type of the desired plugin.</param>
        /// <param name="oProgId">The program id of the desired plugin.</param>
        /// <param name="oTypeName">The name of the desired plugin.</param>
        /// <returns>Whether or not the query was successful.</returns>
        public bool SetSysConfigsPluginInfo(int nConfigIndex, int nPluginsIndex, int nType, object oProgId, object oTypeName)
        {
            bool bRet = false;

            SetSysConfigsPluginInfo(nConfigIndex, nPluginsIndex, nType, oProgId, oTypeName, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method returns the display information for a given
        /// plugin and config.
        /// </summary>
        /// <param name="nConfigIndex">The index of the desired config.</param>
        /// <param name="nPluginsIndex">The index of the desired plugin.</param>
        /// <param name="oWinSize">The location of the spectral window.</param>
        /// <param name="oSpectalDispPropFile">Path to the spectral window display prop file.</param>
        /// <param name="oImageDispPropFile">Path to the image window display prop file.</param>
        /// <returns>Whether or not the query was successful.</returns>
        public bool GetSysConfigsPluginDisplayInfo(int nConfigIndex, int nPluginsIndex,
            out object oWinSize, out object oSpectalDispPropFile, out object oImageDispPropFile)
        {
            bool bRet = false;
            string sWinSize = "";
            string sSpectalDispPropFile = "";
            string sImageDispPropFile = "";

            GetSysConfigsPluginDisplayInfo(nConfigIndex, nPluginsIndex, out sWinSize, out sSpectalDispPropFile, out sImageDispPropFile, out bRet);
            oWinSize = sWinSize;
            oSpectalDispPropFile = sSpectalDispPropFile;
            oImageDispPropFile = sImageDispPropFile;
            return bRet;
        }

        /// <summary>
        /// This method sets the display information for a given plugin and config.
        /// </summary>
        /// <param name="nConfigIndex">The index of the desired config.</param>
        /// <param name="nPluginsIndex">The index of the desired plugin.</param>
        /// <param name="oWinSize">The location of the spectral window.</param>
        /// <param name="oSpectalDispPropFile">Path to the spectral window display prop file.</param>
        /// <param name="oImageDispPropFile">Path to the image window display prop file.</param>
        /// <returns>Whether or not the query was successful.</returns>
        public bool SetSysConfigsPluginDisplayInfo(int nConfigIndex, int nPluginsIndex, 
            object oWinSize, object oSpectalDispPropFile, object oImageDispPropFile)
        {
            bool bRet = false;
            SetSysConfigsPluginDisplayInfo(nConfigIndex, nPluginsIndex, oWinSize, oSpectalDispPropFile, oImageDispPropFile, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method returns the application type for a given config index.
        /// </summary>
        /// <param name="nConfigIndex">The desired config index.</param>
        /// <param name="nInitBMPID">The application type.</param>
        /// <returns>Whether or not the query was successful.</returns>
        public bool GetSysConfigsSysPropInitBMPID(int nConfigIndex, out int nInitBMPID)
        {
            bool bRet = false;
            GetSysConfigsSysPropInitBMPID(nConfigIndex, out nInitBMPID, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method sets the application type for a given config index.
        /// </summary>
        /// <param name="nConfigIndex">The desired config index.</param>
        /// <param name="nInitBMPID">The application type.</param>
        /// <returns>Whether or not the query was successful.</returns>
        public bool SetSysConfigsSysPropInitBMPID(int nConfigIndex, int nInitBMPID)
        {
            bool bRet = false;
            SetSysConfigsSysPropInitBMPID(nConfigIndex, nInitBMPID, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method returns the data save mode for a given config index.
        /// </summary>
        /// <param name="nConfigIndex">The desired config index.</param>
        /// <param name="nSaveMode">The data save mode.</param>
        /// <returns>Whether or not the query was successful.</returns>
        public bool GetSysConfigsSysPropDataSaveMode(int nConfigIndex, out int nSaveMode)
        {
            bool bRet = false;
            GetSysConfigsSysPropDataSaveMode(nConfigIndex, out nSaveMode, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method sets the data save mode for a given config index.
        /// </summary>
        /// <param name="nConfigIndex">The desired config index.</param>
        /// <param name="nSaveMode">The data save mode.</param>
        /// <returns>Whether or not the query was successful.</returns>
        public bool SetSysConfigsSysPropDataSaveMode(int nConfigIndex, int nSaveMode)
        {
            bool bRet = false;
            SetSysConfigsSysPropDataSaveMode(nConfigIndex, nSaveMode, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method returns the experiment save mode for a given config index.
        /// </summary>
        /// <param name="nConfigIndex">The desired config index.</param>
        /// <param name="nSaveMode">The experiment save mode.</param>
        /// <returns>Whether or not the query was successful.</returns>
        public bool GetSysConfigsSysPropExpSaveMode(int nConfigIndex, out int nSaveMode)
        {
            bool bRet = false;
            GetSysConfigsSysPropExpSaveMode(nConfigIndex, out nSaveMode, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method sets the experiment save mode for a given config index.
        /// </summary>
        /// <param name="nConfigIndex">The desired config index.</param>
        /// <param name="nSaveMode">The experiment save mode.</param>
        /// <returns>Whether or not the query was successful.</returns>
        public bool SetSysConfigsSysPropExpSaveMode(int nConfigIndex, int nSaveMode)
        {
            bool bRet = false;
            SetSysConfigsSysPropExpSaveMode(nConfigIndex, nSaveMode, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method returns the data default data directory
        /// for a given config index.
        /// </summary>
        /// <param name="nConfigIndex">The desired config index.</param>
        /// <param name="oDir">The default data directory.</param>
        /// <returns>Whether or not the query was successful.</returns>
        public bool GetSysConfigsSysPropDataDefaultDataDir(int nConfigIndex, out object oDir)
        {
            bool bRet = false;
            string sDir = "";
            GetSysConfigsSysPropDataDefaultDataDir(nConfigIndex, out sDir, out bRet);
            oDir = sDir;
            return bRet;
        }

        /// <summary>
        /// This method sets the data default data directory
        /// for a given config index.
        /// </summary>
        /// <param name="nConfigIndex">The desired config index.</param>
        /// <param name="oDir">The default data directory.</param>
        /// <returns>Whether or not the query was successful.</returns>
        public bool SetSysConfigsSysPropDataDefaultDataDir(int nConfigIndex, object oDir)
        {
            bool bRet = false;
            SetSysConfigsSysPropDataDefaultDataDir(nConfigIndex, oDir, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method returns the default units used for
        /// wavelength, slit width, time, and temperature 
        /// for a given config index.
        /// </summary>
        /// <param name="nConfigIndex">The desired config index.</param>
        /// <param name="nUnitsWavelen">The default units for wavelengths.</param>
        /// <param name="nUnitsSlitWidth">The default units for slit widths.</param>
        /// <param name="nUnitsTime">The default units for times.</param>
        /// <param name="nUnitsTemp">The default units for temperatures.</param>
        /// <returns>Whether or not the query was successful.</returns>
        public bool GetSysConfigsSysPropUnits(int nConfigIndex, out int nUnitsWavelen, out int nUnitsSlitWidth, out int nUnitsTime, out int nUnitsTemp)
        {
            bool bRet = false;
            GetSysConfigsSysPropUnits(nConfigIndex, out nUnitsWavelen, out nUnitsSlitWidth, out nUnitsTime, out nUnitsTemp, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method sets the default units used for
        /// wavelength, slit width, time, and temperature 
        /// for a given config index.
        /// </summary>
        /// <param name="nConfigIndex">The desired config index.</param>
        /// <param name="nUnitsWavelen">The default units for wavelengths.</param>
        /// <param name="nUnitsSlitWidth">The default units for slit widths.</param>
        /// <param name="nUnitsTime">The default units for times.</param>
        /// <param name="nUnitsTemp">The default units for temperatures.</param>
        /// <returns>Whether or not the query was successful.</returns>
        public bool SetSysConfigsSysPropUnits(int nConfigIndex, int nUnitsWavelen, int nUnitsSlitWidth, int nUnitsTime, int nUnitsTemp)
        {
            bool bRet = false;
            // This forwards to the global units setter even though the call takes a configuration
            // index.
            SetSysConfigsGlobalSysPropUnits(nConfigIndex, nUnitsWavelen, nUnitsSlitWidth, nUnitsTime, nUnitsTemp, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method returns the default experiment directory path
        /// for a given config index.
        /// </summary>
        /// <param name="nConfigIndex">The desired config index.</param>
        /// <param name="oDir">The default experiment directory.</param>
        /// <returns>Whether or not the query was successful.</returns>
        public bool GetSysConfigsSysPropExperDefaultExpDir(int nConfigIndex, out object oDir)
        {
            bool bRet = false;
            string sDir = "";
            GetSysConfigsSysPropExperDefaultExpDir(nConfigIndex, out sDir, out bRet);
            oDir = sDir;
            return bRet;
        }

        /// <summary>
        /// This method sets the default experiment directory path
        /// for a given config index.
        /// </summary>
        /// <param name="nConfigIndex">The desired config index.</param>
        /// <param name="oDir">The default experiment directory.</param>
        /// <returns>Whether or not the query was successful.</returns>
        public bool SetSysConfigsSysPropExperDefaultExpDir(int nConfigIndex, object oDir)
        {
            bool bRet = false;
            SetSysConfigsSysPropExperDefaultExpDir(nConfigIndex, oDir, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method returns the default experiment file
        /// for a given config index.
        /// </summary>
        /// <param name="nConfigIndex">The desired config index.</param>
        /// <param name="oExpFile">The default experiment file.</param>
        /// <returns>Whether or not the query was successful.</returns>
        public bool GetSysConfigsSysPropExperExpFile(int nConfigIndex, out object oExpFile)
        {
            bool bRet = false;
            string sExpFile = "";
            GetSysConfigsSysPropExperExpFile(nConfigIndex, out sExpFile, out bRet);
            oExpFile = sExpFile;
            return bRet;
        }

        /// <summary>
        /// This method sets the default experiment file
        /// for a given config index.
        /// </summary>
        /// <param name="nConfigIndex">The desired config index.</param>
        /// <param name="oExpFile">The default experiment file.</param>
        /// <returns>Whether or not the query was successful.</returns>
        public bool SetSysConfigsSysPropExperExpFile(int nConfigIndex, object oExpFile)
        {
            bool bRet = false;
            SetSysConfigsSysPropExperExpFile(nConfigIndex, oExpFile, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method returns the currently name used for most things in this configuration
        /// for a given config index.
        /// </summary>
        /// <param name="nConfigIndex">The desired config index.</param>
        /// <param name="oCurrProjName">The currently used project name.</param>
        /// <returns>Whether or not the query was successful.</returns>
        public bool GetSysConfigsSysPropExperCurrProjName(int nConfigIndex, out object oCurrProjName)
        {
            bool bRet = false;
            string sCurrProjName = "";
            GetSysConfigsSysPropExperCurrProjName(nConfigIndex, out sCurrProjName, out bRet);
            oCurrProjName = sCurrProjName;
            return bRet;
        }

        /// <summary>
        /// This method sets the currently name used for most things in this configuration
        /// for a given config index.
        /// </summary>
        /// <param name="nConfigIndex">The desired config index.</param>
        /// <param name="oCurrProjName">The currently used project name.</param>
        /// <returns>Whether or not the query was successful.</returns>
        public bool SetSysConfigsSysPropExperCurrProjName(int nConfigIndex, object oCurrProjName)
        {
            bool bRet = false;
            SetSysConfigsSysPropExperCurrProjName(nConfigIndex, oCurrProjName, out bRet);
            return bRet;
        }

        /// <summary>
        /// This method returns the version, config type and accessory list depth
        /// for a given config index.
        /// </summary>
        /// <param name="nConfigIndex">The desired config index.</param>
        /// <param name="nVersion">The version of this config.</param>
        /// <param name="nType">The type of this config.</param>
        /// <param name="nAccDepth">The number of accessories listed in this config.</param>
        /// <returns>Whether or not the query was successful.</returns>
        public bool GetSysConfigsConfigTemplateInfo(int nConfigIndex, out int nVersion, out int nType, out int nAccDepth)
        {
            bool bRet = false;
            GetSysConfigsConfigTemplateInfo(nConfigIndex, out nVersion, out nType, out nAccDepth, out bRet);
            return bRet;
        }
    }
}
