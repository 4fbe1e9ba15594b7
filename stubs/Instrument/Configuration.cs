// Stand-in for the host program's system (IJYSystemAdvanced) with its configuration engine
// (IJYConfigEngine), for its configuration browser (IJYConfigBrowerInterface) and for the devices
// (monos, CCD, SCD channels, sample changer, temperature controller): all read the configuration
// in Devices.xml beside this assembly, or in the file that INSTRUMENT_DEVICES names.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using QuavaDex;
using TalsaNix;

namespace Instrument
{
    /// <summary>The configuration the host has loaded: its name, its starting experiment and its devices.</summary>
    public class Configuration : Stand
    {
        static readonly Type[] Enums = { typeof(jyDeviceType), typeof(jyConfigDeviceClassification),
            typeof(jyExpTemplateType), typeof(jyExpAqualogBlankSampleSetupType) };

        public XElement Xml;
        public List<Device> Devices;
        int next;

        public void Load()
        {
            // CodeBase, not Location, which is a copy's when a test runner shadow-copies the assembly.
            string folder = Path.GetDirectoryName(new Uri(typeof(Configuration).Assembly.CodeBase).LocalPath);
            Xml = XElement.Load(Environment.GetEnvironmentVariable("INSTRUMENT_DEVICES") ?? Path.Combine(folder, "Devices.xml"));
            Devices = Xml.Elements("Device").Select(e => new Device(e)).ToList();
        }

        public Device Find(string uniqueid)
        {
            return Devices.FirstOrDefault(d => d["Uniqueid"].Equals(uniqueid));
        }

        /// <summary>A value of a file: an enum member by its name, a bool, a number or text.</summary>
        public static object Parse(string s)
        {
            foreach (Type t in Enums)
            {
                if (Enum.IsDefined(t, s)) return Enum.Parse(t, s);
            }
            if (bool.TryParse(s, out bool b)) return b;
            if (int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i)) return i;
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d : (object)s;
        }

        public override object Call(string member, object[] args)
        {
            switch (member)
            {
                case "GetFirstDevice":
                    next = 0;
                    goto case "GetNextDevice";
                case "GetNextDevice":
                    args[0] = next < Devices.Count ? Devices[next++].Face() : null;
                    return null;
                case "GetEngineRef":
                    if ((jyEngineTypes)args[0] == jyEngineTypes.jyEngTypeConfiguration) return As<IJYConfigEngine>();
                    break;
                case "GetConfigClassificationForDevice":
                    return Find(((IJYSystemReqd)args[0]).Uniqueid)["Classification"];
                case "Load":
                    Load();
                    return null;
                case "GetFirstSampleChangerByConfig":
                    Device changer = Devices.FirstOrDefault(d => args[0].Equals((string)Xml.Attribute("Name")) &&
                        jyDeviceType.jyDevSampleChanger.Equals(d["DeviceType"]));
                    args[1] = changer?["Name"] ?? "";
                    return changer?["Uniqueid"] ?? "";
            }
            throw new NotSupportedException(member);
        }
    }

    /// <summary>
    /// A device with the values of its Devices.xml element; those named after jyDeviceConfigProperty
    /// members are its config properties, and property getters read the value of their name.
    /// </summary>
    public class Device : Stand
    {
        readonly Dictionary<string, object> values;
        int adc;

        public Device(XElement xml)
        {
            values = xml.Attributes().ToDictionary(a => a.Name.LocalName, a => Configuration.Parse(a.Value));
        }

        public object this[string name] => values[name];

        /// <summary>The device as the interface of its type.</summary>
        public object Face()
        {
            object t = values["DeviceType"];
            return As(jyDeviceType.jyDevMono.Equals(t) ? typeof(IJYMonoReqd) : jyDeviceType.jyDevCCD.Equals(t) ? typeof(IJYCCDReqd)
                : jyDeviceType.jyDevSCD.Equals(t) ? typeof(IJYSCDReqd) : jyDeviceType.jyDevSampleChanger.Equals(t) ? typeof(IJYSampleChangerReqd)
                : jyDeviceType.jyDevTempController.Equals(t) ? typeof(IJYTemperatureControllerReqd) : typeof(IJYSystemReqd));
        }

        string Key(object property)
        {
            return values.Keys.FirstOrDefault(k => Enum.TryParse(k, out jyDeviceConfigProperty p) && property.Equals(p)) ?? property.ToString();
        }

        public override object Call(string member, object[] args)
        {
            switch (member)
            {
                case "GetDeviceConfigProperty":
                    return values[Key(args[0])];
                case "SetDeviceConfigProperty":
                    string key = Key(args[0]);
                    values[key] = values.TryGetValue(key, out object old) ? Convert.ChangeType(args[1], old.GetType(), CultureInfo.InvariantCulture) : args[1];
                    return null;
                case "Load":
                    Configuration configuration = new Configuration();
                    configuration.Load();
                    Device saved = configuration.Find((string)values["Uniqueid"]) ?? throw new ArgumentException("No device " + values["Uniqueid"]);
                    foreach (KeyValuePair<string, object> v in saved.values) values[v.Key] = v.Value;
                    return null;
                case "IsTargetWithinLimits":
                    args[3] = values["LimitLow"];
                    args[4] = values["LimitHigh"];
                    args[2] = (double)args[1] >= Convert.ToDouble(args[3]) && (double)args[1] <= Convert.ToDouble(args[4]);
                    return null;
                case "GetFixedPosition":
                    return values["FixedPosition"];
                case "GetCurrentWavelength":
                    return values["Wavelength"];
                case "GetChipSize":
                    args[0] = values["ChipWidth"];
                    args[1] = values["ChipHeight"];
                    return null;
                case "GetFirstADC":
                    adc = 0;
                    goto case "GetNextADC";
                case "GetNextADC":
                    string[] adcs = ((string)values["ADCs"]).Split(',');
                    args[0] = adc < adcs.Length ? adcs[adc] : "";
                    return adc < adcs.Length ? adc++ : -1;
                case "GetWavelengthCoverage":
                    double half = Convert.ToDouble(values["NmPerPixel"]) * Convert.ToDouble(values["ChipWidth"]) / 2;
                    args[2] = (double)args[0] - half;
                    args[3] = (double)args[0] + half;
                    return null;
                case "GetIndexMaxPosition":
                    args[0] = values["MaxPosition"];
                    return null;
                case "getDefaultSetPoint":
                    args[0] = values["SetPoint"];
                    args[1] = values["Tolerance"];
                    args[2] = values["EquilibrationTime"];
                    return null;
            }
            if (member.StartsWith("get_")) return values[member.Substring(4)];
            if (!member.StartsWith("set_")) throw new NotSupportedException(member);
            values[member.Substring(4)] = args[0];
            return null;
        }
    }
}
