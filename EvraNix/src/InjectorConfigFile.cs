/*
 * Reads a list of volume configurations and a list of sample-tray configurations from an XML file
 * next to the executable, then answers lookups by name over those two lists. Load must run first
 * to fill the lists. Before that, or when the file is absent or unreadable, the lists keep their
 * earlier contents, which are empty after the constructor. The name-list methods supply the names
 * in stored order, and the Get and GetIndexOf methods turn a chosen name back into the matching
 * entry or its position.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;   // For Application
using System.Xml.Serialization;
using System.Diagnostics;

namespace EvraNix
{
    /// <summary>
    /// Root type given to XmlSerializer; the two public lists become the file's child elements, and
    /// a parameterless constructor is needed for deserialization.
    /// </summary>
    [Serializable]
    public class InjectorConfigFile
    {
        public List<InjectorVolumeConfig> InjectorVolumeConfigs;
        public List<InjectorSampleTrayConfig> InjectorSampleTrayConfigs;

        /// <summary>
        /// XmlIgnore keeps the path that Load computes out of the XML, both when writing and when
        /// reading.
        /// </summary>
        [XmlIgnore]
        public string msInjectorConfigFileName;

        /// <summary>
        /// Both lists start empty, so a lookup made before a successful Load finds nothing instead
        /// of failing on a null list.
        /// </summary>
        public InjectorConfigFile()
        {
            msInjectorConfigFileName = "";
            InjectorVolumeConfigs = new List<InjectorVolumeConfig>();
            InjectorSampleTrayConfigs = new List<InjectorSampleTrayConfig>();
        }

        public void Load()
        {
            InjectorConfigFile OptionsXml = null;

            // The path is built from the executable's folder. The trailing-separator check avoids
            // a doubled backslash when the folder string already ends with one.
            msInjectorConfigFileName = Path.GetDirectoryName(Application.ExecutablePath);
            if (!msInjectorConfigFileName.EndsWith("\\"))
                msInjectorConfigFileName += "\\";
            msInjectorConfigFileName += "AqualogInjectorConfigs.xml";

            if (File.Exists(msInjectorConfigFileName))
            {
                try
                {
                    // A separate instance is deserialized and only its two lists are copied
                    // across, so the path computed above stays set on this object.
                    XmlSerializer Serial = new XmlSerializer(typeof(InjectorConfigFile));
                    using (Stream reader = File.OpenRead(msInjectorConfigFileName))
                    {
                        OptionsXml = (InjectorConfigFile)Serial.Deserialize(reader);
                    }

                    InjectorVolumeConfigs = OptionsXml.InjectorVolumeConfigs;
                    InjectorSampleTrayConfigs = OptionsXml.InjectorSampleTrayConfigs;
                }
                catch (Exception e)
                {
                    // Any open or parse failure is only traced. The lists keep whatever they held
                    // before the call, and the caller gets no signal.
                    string msg = string.Format("An error occurred in InjectorConfigFile.Load()" + Environment.NewLine + "Error: {0}", e.Message);
                    Trace.Write(msg);
                }
            }
            else
            {
                // A missing file is traced the same way and leaves the lists unchanged.
                string msg = string.Format("Could not find AqualogInjectorConfigs.xml file" + Environment.NewLine);
                Trace.WriteLine(msg);
            }
        }

        /// <summary>
        /// Returns the names in list order. If enumeration throws, for example on a null list, the
        /// method returns null instead of a partial list, so callers must check for null.
        /// </summary>
        public List<string> GetConfigNamesListVolumes()
        {
            List<string> NamesList = new List<string>();
            try
            {
                foreach (InjectorVolumeConfig ivc in InjectorVolumeConfigs)
                {
                    NamesList.Add(ivc.msVolConfigName);
                }
            }
            catch (Exception e)
            {
                string ex = e.Message;
                NamesList = null;
            }
            return NamesList;
        }

        /// <summary>
        /// Same contract as the volume version: names in list order, or null if enumeration throws.
        /// </summary>
        public List<string> GetConfigNamesListSampleTrays()
        {
            List<string> NamesList = new List<string>();
            try
            {
                foreach (InjectorSampleTrayConfig istc in InjectorSampleTrayConfigs)
                {
                    NamesList.Add(istc.msSampleTrayName);
                }
            }
            catch (Exception e)
            {
                string ex = e.Message;
                NamesList = null;
            }
            return NamesList;
        }

        /// <summary>
        /// The first entry whose name compares equal wins, so later duplicates are never returned,
        /// and null comes back when nothing matches. CompareTo is a culture-sensitive comparison,
        /// and a null argument throws NullReferenceException.
        /// </summary>
        public InjectorVolumeConfig GetConfigVolumes(string sVolConfigName)
        {
            InjectorVolumeConfig Config = null;
            foreach (InjectorVolumeConfig ivc in InjectorVolumeConfigs)
            {
                if (sVolConfigName.CompareTo(ivc.msVolConfigName) == 0)
                {
                    Config = ivc;
                    break;
                }
            }
            return Config;
        }

        /// <summary>
        /// Same first-match rule and null result as GetConfigVolumes, applied to the tray list.
        /// </summary>
        public InjectorSampleTrayConfig GetConfigSampleTray(string sTrayConfigName)
        {
            InjectorSampleTrayConfig Config = null;
            foreach (InjectorSampleTrayConfig istc in InjectorSampleTrayConfigs)
            {
                if (sTrayConfigName.CompareTo(istc.msSampleTrayName) == 0)
                {
                    Config = istc;
                    break;
                }
            }
            return Config;
        }

        /// <summary>
        /// Returns -1 when no name matches. Otherwise List.IndexOf finds the position of the
        /// matched entry, which is the same first match the loop stopped on.
        /// </summary>
        public int GetIndexOfConfigVolume(string sConfigName)
        {
            int Index = -1;
            foreach (InjectorVolumeConfig ivc in InjectorVolumeConfigs)
            {
                if (sConfigName.CompareTo(ivc.msVolConfigName) == 0)
                {
                    Index = InjectorVolumeConfigs.IndexOf(ivc);
                    break;
                }
            }
            return Index;
        }

        /// <summary>
        /// Tray counterpart of GetIndexOfConfigVolume, with -1 meaning not found.
        /// </summary>
        public int GetIndexOfConfigSampleTray(string sConfigName)
        {
            int Index = -1;
            foreach (InjectorSampleTrayConfig istc in InjectorSampleTrayConfigs)
            {
                if (sConfigName.CompareTo(istc.msSampleTrayName) == 0)
                {
                    Index = InjectorSampleTrayConfigs.IndexOf(istc);
                    break;
                }
            }
            return Index;
        }
    }
}
