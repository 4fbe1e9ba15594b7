// Stand-in for the host program's wrapper control (JYMIWrapperCtrl), its batch experiment
// (IJYBatchExperiment) and the experiment it loaded (IJYExperimentAdvanced) with its start
// operations (IJYExpOperation). The experiment's properties come from the experiment file (at start
// the Experiment element of Devices.xml), and SetExperimentProperty overrides them until the next
// load. RunAutoExp, which the host program calls to run the loaded experiment, writes the data
// file <data identifier>.ogw in the ResultsFolder, and for a blank the blank file the plug-in named.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using JYMIWRAPPERLib;
using QuavaDex;
using TalsaNix;

namespace Instrument
{
    public class Host : Stand
    {
        // The experiment file's attribute that holds each property.
        static readonly Dictionary<jyAttributeType, string> FileAttributes = new Dictionary<jyAttributeType, string>
        {
            { jyAttributeType.jyAttrExperimentName, "Name" },
            { jyAttributeType.jyAttrExpTemplateType, "Template" },
            { jyAttributeType.jyAttrAqualogSetupBlankSamples, "BlankSampleSetup" },
            { jyAttributeType.jyAttrFullConfigurationFilename, "Configuration" },
            { jyAttributeType.jyExperDevConfigName, "Configuration" },
            { jyAttributeType.jyAttrAqualogParamController, "Controller" },
        };

        readonly Configuration system = new Configuration();
        readonly Dictionary<jyAttributeType, object> properties = new Dictionary<jyAttributeType, object>();
        XElement experiment;
        List<StartOp> startOps;
        int nextOp;
        string dataIdentifier;
        bool canceled;

        Host()
        {
            system.Load();
            Load(system.Xml.Element("Experiment"));
        }

        /// <summary>The wrapper control the host program hands to the plug-in's Initialize.</summary>
        public static JYMIWrapperCtrl Create()
        {
            return new Host().As<JYMIWrapperCtrl>();
        }

        void Load(XElement xml)
        {
            experiment = xml;
            properties.Clear();
            foreach (KeyValuePair<jyAttributeType, string> p in FileAttributes)
            {
                XAttribute a = xml.DescendantsAndSelf().Attributes(p.Value).FirstOrDefault();
                if (a != null) properties[p.Key] = Configuration.Parse(a.Value);
            }
            startOps = xml.Elements("StartOps").Elements("StartOp").Select(op => system.Find((string)op.Attribute("Device")))
                .Where(d => d != null).Select(d => new StartOp(d)).ToList();
            canceled = false;
        }

        void Run()
        {
            if (canceled) return;
            properties.TryGetValue(jyAttributeType.jyAttrAqualogFileNameBlank, out object blank);
            properties.TryGetValue(jyAttributeType.jyAttrAqualogSetupBlankSamples, out object setup);
            if (jyExpAqualogBlankSampleSetupType.jyAqualogSetupBlankFromFile.Equals(setup) && !File.Exists((string)blank))
            {
                throw new FileNotFoundException("The blank file is missing", (string)blank);
            }
            string[] data = properties.Select(p => p.Key + "=" + p.Value)
                .Concat(startOps.SelectMany(op => op.Parameters.Select(p => op.Device["Uniqueid"] + " " + p.Key + "=" + p.Value))).ToArray();
            if (jyExpAqualogBlankSampleSetupType.jyAqualogSetupBlankOnly.Equals(setup)) File.WriteAllLines((string)blank, data);
            File.WriteAllLines(Path.Combine((string)experiment.Attribute("ResultsFolder"), dataIdentifier + ".ogw"), data);
        }

        public override object Call(string member, object[] args)
        {
            switch (member)
            {
                case "GetExperimentProperty":
                    return properties.TryGetValue((jyAttributeType)args[0], out object value) ? value : null;
                case "SetExperimentProperty":
                    properties[(jyAttributeType)args[0]] = args[1];
                    return null;
                case "GetSystemAdvanced":
                    return system.As<IJYSystemAdvanced>();
                case "GetBatchInterface":
                    return As<IJYBatchExperiment>();
                case "GetAutoExpExperiment":
                    return As<IJYExperimentAdvanced>();
                case "SetAutomationStart":
                    return null;
                case "LoadAutoExp":
                    Load(XElement.Parse(File.ReadAllText((string)args[0])));
                    return null;
                case "SetDataIdentifier":
                    dataIdentifier = (string)args[0];
                    return null;
                case "GetFirstStartOp":
                    nextOp = 0;
                    goto case "GetNextStartOp";
                case "GetNextStartOp":
                    args[0] = nextOp < startOps.Count ? startOps[nextOp++].As<IJYExpOperation>() : null;
                    return null;
                case "Stop":
                    return null;
                case "Cancel":
                    canceled = true;
                    return null;
                case "SetBatchCanceled":
                    canceled = (bool)args[0];
                    return null;
                case "RunAutoExp":
                    Run();
                    return null;
            }
            throw new NotSupportedException(member);
        }
    }

    /// <summary>A start operation of the loaded experiment: its device and the parameters added to it.</summary>
    public class StartOp : Stand
    {
        public readonly Device Device;
        public readonly Dictionary<object, object> Parameters = new Dictionary<object, object>();

        public StartOp(Device device)
        {
            Device = device;
        }

        public override object Call(string member, object[] args)
        {
            switch (member)
            {
                case "GetDevice":
                    args[0] = Device.Face();
                    return null;
                case "AddParameter":
                    Parameters[args[0]] = args[1];
                    return null;
            }
            throw new NotSupportedException(member);
        }
    }
}
