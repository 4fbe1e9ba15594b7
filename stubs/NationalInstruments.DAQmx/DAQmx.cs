// Stand-in for the NI-DAQmx .NET driver library (NationalInstruments.DAQmx.dll) and the
// USB-6212 board behind it: only the members DAQmx6212.cs calls. The board's lines live in
// memory, shared by every task: a write is kept, a read gives what was written or the
// input's idle level. DAQMX_STUB_INPUTS may name a file of lines such as
// "Dev1/port0/line11=0", read on each read, that sets input levels (a leak, a blown fuse,
// a missing sampler). No pulse train is generated; a counter keeps its frequency. Each write to
// output lines and each start and stop of a counter is written to Trace ("DAQmx ..." lines), to
// show what the board saw.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;

namespace NationalInstruments.DAQmx
{
    public enum ProductCategory { MSeriesDaq }
    public enum ChannelLineGrouping { OneChannelForAllLines }
    public enum COPulseFrequencyUnits { Hertz }
    public enum COPulseIdleState { Low }
    public enum SampleQuantityMode { ContinuousSamples }

    public class DaqException : Exception
    {
        public DaqException(string message) : base(message) { }
    }

    public class DaqSystem
    {
        public static readonly DaqSystem Local = new DaqSystem();
        public string[] Devices { get { return new[] { "Dev1" }; } }

        public Device LoadDevice(string name)
        {
            if (Array.IndexOf(Devices, name) < 0) throw new DaqException("Device not found: " + name);
            return new Device();
        }
    }

    public class Device
    {
        public string ProductType { get { return "USB-6212 (OEM)"; } }
        public ProductCategory ProductCategory { get { return ProductCategory.MSeriesDaq; } }
    }

    public class Task : IDisposable
    {
        // Line levels of the board, by physical channel. Lines not yet written idle high
        // (leak, fuse and sampler inputs read 'no fault'), but the external contact idles low.
        static readonly Dictionary<string, bool> Levels = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase) { { "Dev1/port0/line15", false } };
        internal readonly List<string> Lines = new List<string>();
        string name;

        public Task()
        {
            DOChannels = DIChannels = new DigitalChannelCollection(this);
            COChannels = new COChannelCollection();
            Timing = new Timing();
        }

        public DigitalChannelCollection DOChannels { get; private set; }
        public DigitalChannelCollection DIChannels { get; private set; }
        public COChannelCollection COChannels { get; private set; }
        public Timing Timing { get; private set; }
        public Task Stream { get { return this; } }

        public void Start() { Trace.WriteLine("DAQmx " + COChannels[0].Name + " start at " + COChannels[0].PulseFrequency + " Hz"); }
        public void Stop() { Trace.WriteLine("DAQmx " + COChannels[0].Name + " stop at " + COChannels[0].PulseFrequency + " Hz, peak " + COChannels[0].Peak + " Hz"); }
        public void Dispose() { }

        // "Dev1/Port0/line0:7" names lines 0 to 7 of that port.
        internal void AddLines(string lines)
        {
            Match m = Regex.Match(lines, @"^(.*/)(\D*)(\d+)(?::(\d+))?$");
            if (!m.Success || Array.IndexOf(DaqSystem.Local.Devices, m.Groups[1].Value.Split('/')[0]) < 0)
                throw new DaqException("Invalid physical channel: " + lines);
            int first = int.Parse(m.Groups[3].Value), last = m.Groups[4].Success ? int.Parse(m.Groups[4].Value) : first;
            for (int i = first; i <= last; i++) Lines.Add(m.Groups[1].Value + m.Groups[2].Value + i);
            name = lines;
        }

        internal void Write(bool[] data)
        {
            lock (Levels) for (int i = 0; i < Lines.Count; i++) Levels[Lines[i]] = data[i];
            Trace.WriteLine("DAQmx " + name + " = " + string.Concat(Array.ConvertAll(data, b => b ? "1" : "0")));
        }

        internal bool[] Read()
        {
            var set = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
            string path = Environment.GetEnvironmentVariable("DAQMX_STUB_INPUTS");
            if (!string.IsNullOrEmpty(path) && File.Exists(path))
                foreach (string line in File.ReadAllLines(path))
                {
                    string[] kv = line.Split('=');
                    if (kv.Length == 2) set[kv[0].Trim()] = kv[1].Trim() == "1";
                }
            var data = new bool[Lines.Count];
            lock (Levels)
                for (int i = 0; i < data.Length; i++)
                    if (!set.TryGetValue(Lines[i], out data[i]) && !Levels.TryGetValue(Lines[i], out data[i]))
                        data[i] = true;
            return data;
        }
    }

    public class DigitalChannelCollection
    {
        readonly Task task;
        internal DigitalChannelCollection(Task task) { this.task = task; }

        public void CreateChannel(string lines, string nameToAssignChannel, ChannelLineGrouping grouping)
        {
            task.AddLines(lines);
        }
    }

    public class COChannel
    {
        double frequency;
        internal string Name;
        internal double Peak;
        public double PulseFrequency { get { return frequency; } set { frequency = value; Peak = Math.Max(Peak, value); } }
    }

    public class COChannelCollection
    {
        readonly List<COChannel> channels = new List<COChannel>();
        public COChannel this[int index] { get { return channels[index]; } }

        public void CreatePulseChannelFrequency(string counter, string nameToAssignChannel, COPulseFrequencyUnits units,
            COPulseIdleState idleState, double initialDelay, double frequency, double dutyCycle)
        {
            channels.Add(new COChannel { PulseFrequency = frequency, Name = counter });
        }
    }

    public class Timing
    {
        public void ConfigureImplicit(SampleQuantityMode sampleMode, long samplesPerChannel) { }
    }

    public class DigitalSingleChannelWriter
    {
        readonly Task task;
        public DigitalSingleChannelWriter(Task stream) { task = stream; }
        public void WriteSingleSampleMultiLine(bool autoStart, bool[] data) { task.Write(data); }
    }

    public class DigitalSingleChannelReader
    {
        readonly Task task;
        public DigitalSingleChannelReader(Task stream) { task = stream; }
        public bool[] ReadSingleSampleMultiLine() { return task.Read(); }
    }
}
