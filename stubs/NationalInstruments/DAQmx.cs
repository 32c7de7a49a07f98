// Stand-in for the NI DAQmx .NET library: one simulated device "Dev1" with ai0..ai7, ao0..ao1,
// input port0 (line0..7) and output port1 (line0..7), shared with the AxCWDAQControlsLib stand-in.
// Inputs: text file at env DAQ_INPUT_FILE (default daq_input.txt beside the exe), reread when it changes.
// Each line "seconds ai0 ai1 ... | di0 di1 ..." (volts; 0/1 = port0/lineN); '#' starts a comment.
// Seconds count from the creation of the first device user (task or control) while none was open.
// Analog values are linearly interpolated between lines, digital ones step; missing ones read 0.
// Outputs: StandInDevice.LastWritten (last value per physical channel, lines as 0/1) and
// StandInDevice.Writes; with env DAQ_OUTPUT_FILE set, each write is also appended there as "seconds channel value".
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;

namespace NationalInstruments.DAQmx
{
    public enum PhysicalChannelTypes { AI, AO, DIPort, DOPort }
    public enum PhysicalChannelAccess { External }
    public enum AIVoltageUnits { Volts }
    public enum AOVoltageUnits { Volts }
    public enum ChannelLineGrouping { OneChannelForAllLines }
    public enum TaskAction { Verify, Start }
    public enum SampleClockActiveEdge { Rising, Falling }
    public enum SampleQuantityMode { FiniteSamples, ContinuousSamples }

    public class DaqException : Exception
    {
        public DaqException(string message) : base(message) { }
    }

    public struct Written
    {
        public double Seconds; public string Channel; public double Value;
    }

    public static class StandInDevice
    {
        public static readonly Dictionary<string, double> LastWritten = new Dictionary<string, double>();
        public static readonly List<Written> Writes = new List<Written>();
        static readonly object sync = new object();
        static DateTime t0 = DateTime.Now, stamp;
        static int users;
        static List<double[]> ai = new List<double[]>();
        static List<bool[]> di = new List<bool[]>();

        public static string InputFile
        {
            get { return Environment.GetEnvironmentVariable("DAQ_INPUT_FILE") ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "daq_input.txt"); }
        }
        public static double Seconds { get { return (DateTime.Now - t0).TotalSeconds; } }

        internal static void Open() { lock (sync) if (users++ == 0) t0 = DateTime.Now; }
        internal static void Close() { lock (sync) users--; }

        internal static string[] Channels(PhysicalChannelTypes type)
        {
            switch (type)
            {
                case PhysicalChannelTypes.AI: return Enumerable.Range(0, 8).Select(i => "Dev1/ai" + i).ToArray();
                case PhysicalChannelTypes.AO: return new[] { "Dev1/ao0", "Dev1/ao1" };
                case PhysicalChannelTypes.DIPort: return new[] { "Dev1/port0" };
                default: return new[] { "Dev1/port1" };
            }
        }

        // "Dev1/ai0:3, Dev1/ai5" -> each physical channel, checked against the device.
        internal static string[] Expand(string names, string[] valid)
        {
            var list = new List<string>();
            foreach (string part in names.Split(','))
            {
                string p = part.Trim();
                int c = p.LastIndexOf(':'), d = c;
                while (d > 0 && char.IsDigit(p[d - 1])) d--;
                if (c < 0) list.Add(p);
                else
                {
                    int a = int.Parse(p.Substring(d, c - d)), b = int.Parse(p.Substring(c + 1));
                    for (int i = a; ; i += Math.Sign(b - a)) { list.Add(p.Substring(0, d) + i); if (i == b) break; }
                }
            }
            foreach (string n in list)
                if (!valid.Contains(n)) throw new DaqException("Physical channel not found: " + n);
            return list.ToArray();
        }

        static void Load()
        {
            string path = InputFile;
            DateTime t = File.Exists(path) ? File.GetLastWriteTimeUtc(path) : DateTime.MinValue;
            if (t == stamp) return;
            stamp = t;
            var rows = new List<Tuple<double[], bool[]>>();
            if (File.Exists(path))
                foreach (string raw in File.ReadAllLines(path))
                {
                    string line = raw.Split('#')[0];
                    if (line.Trim() == "") continue;
                    string[] half = line.Split('|');
                    double[] a = half[0].Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
                    bool[] b = half.Length > 1 ? half[1].Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Select(s => s != "0").ToArray() : new bool[0];
                    rows.Add(Tuple.Create(a, b));
                }
            rows = rows.OrderBy(r => r.Item1[0]).ToList();
            ai = rows.Select(r => r.Item1).ToList();
            di = rows.Select(r => r.Item2).ToList();
        }

        // Analog value of column ch at seconds t.
        internal static double Analog(int ch, double t)
        {
            lock (sync)
            {
                Load();
                if (ai.Count == 0) return 0;
                int i = ai.FindLastIndex(r => r[0] <= t);
                double[] p = ai[Math.Max(i, 0)], q = i < 0 || i == ai.Count - 1 ? p : ai[i + 1];
                double v0 = ch + 1 < p.Length ? p[ch + 1] : 0, v1 = ch + 1 < q.Length ? q[ch + 1] : 0;
                return q[0] == p[0] ? v0 : v0 + (v1 - v0) * (t - p[0]) / (q[0] - p[0]);
            }
        }

        internal static bool Digital(int line, double t)
        {
            lock (sync)
            {
                Load();
                int i = Math.Max(ai.FindLastIndex(r => r[0] <= t), 0);
                return i < di.Count && line < di[i].Length && di[i][line];
            }
        }

        internal static int Index(string channel)
        {
            return int.Parse(new string(channel.Reverse().TakeWhile(char.IsDigit).Reverse().ToArray()));
        }

        internal static void Write(string channel, double value)
        {
            lock (sync)
            {
                var w = new Written { Seconds = Seconds, Channel = channel, Value = value };
                LastWritten[channel] = value;
                Writes.Add(w);
                string log = Environment.GetEnvironmentVariable("DAQ_OUTPUT_FILE");
                if (!string.IsNullOrEmpty(log))
                    File.AppendAllText(log, string.Format(CultureInfo.InvariantCulture, "{0:0.000} {1} {2}\n", w.Seconds, channel, value));
            }
        }
    }

    public class DaqSystem
    {
        public static readonly DaqSystem Local = new DaqSystem();

        /// <summary>
        /// The access argument is ignored and the fixed list for Dev1 is returned, whereas DAQmx
        /// lists the channels of the installed devices that match the access filter.
        /// </summary>
        public string[] GetPhysicalChannels(PhysicalChannelTypes type, PhysicalChannelAccess access)
        {
            return StandInDevice.Channels(type);
        }
    }

    internal class Channel
    {
        public string[] Lines; public double Min, Max;
    }

    public class ChannelCollection
    {
        readonly Task task; readonly string[] valid;
        internal ChannelCollection(Task task, PhysicalChannelTypes type)
        {
            this.task = task;
            valid = StandInDevice.Channels(type);
            if (type >= PhysicalChannelTypes.DIPort) valid = valid.SelectMany(p => Enumerable.Range(0, 8).Select(i => p + "/line" + i)).ToArray();
        }

        void Add(string names, double min, double max, bool each)
        {
            string[] lines = StandInDevice.Expand(names, valid);
            if (each) foreach (string l in lines) task.channels.Add(new Channel { Lines = new[] { l }, Min = min, Max = max });
            else task.channels.Add(new Channel { Lines = lines });
        }

        /// <summary>
        /// The channel name and the units are ignored, unlike DAQmx, which registers the channel
        /// under the given name; here min and max only reject written values outside them and clamp
        /// the values that are read.
        /// </summary>
        public void CreateVoltageChannel(string physicalChannel, string name, double min, double max, AIVoltageUnits units) { Add(physicalChannel, min, max, true); }
        public void CreateVoltageChannel(string physicalChannel, string name, double min, double max, AOVoltageUnits units) { Add(physicalChannel, min, max, true); }
        public void CreateChannel(string lines, string name, ChannelLineGrouping grouping) { Add(lines, 0, 1, false); }
    }

    public class Timing
    {
        internal double rate = 1000; internal long limit = long.MaxValue;

        /// <summary>
        /// The source and the active edge are ignored, where DAQmx clocks samples on the given
        /// terminal and edge; here the sample times come only from the rate and the wall clock.
        /// </summary>
        public void ConfigureSampleClock(string source, double rate, SampleClockActiveEdge edge, SampleQuantityMode mode, int samplesPerChannel)
        {
            this.rate = rate;
            limit = mode == SampleQuantityMode.FiniteSamples ? samplesPerChannel : long.MaxValue;
        }
    }

    public class DaqStream
    {
        internal readonly Task Task;
        internal DaqStream(Task task) { Task = task; }
    }

    public class Task : IDisposable
    {
        internal readonly List<Channel> channels = new List<Channel>();
        internal double start = -1; internal long read;
        bool disposed;
        public readonly string Name;
        public ChannelCollection AIChannels, AOChannels, DIChannels, DOChannels;
        public Timing Timing { get; } = new Timing();
        public DaqStream Stream { get; }

        public Task(string name)
        {
            Name = name;
            AIChannels = new ChannelCollection(this, PhysicalChannelTypes.AI);
            AOChannels = new ChannelCollection(this, PhysicalChannelTypes.AO);
            DIChannels = new ChannelCollection(this, PhysicalChannelTypes.DIPort);
            DOChannels = new ChannelCollection(this, PhysicalChannelTypes.DOPort);
            Stream = new DaqStream(this);
            StandInDevice.Open();
        }

        /// <summary>
        /// Verify only checks that the task is not disposed and has channels, where DAQmx also
        /// checks the channel and timing settings against the hardware.
        /// </summary>
        public void Control(TaskAction action)
        {
            Check();
            if (action == TaskAction.Start && start < 0) start = StandInDevice.Seconds;
        }

        internal void Check()
        {
            if (disposed) throw new DaqException("Task " + Name + " has been disposed.");
            if (channels.Count == 0) throw new DaqException("Task " + Name + " contains no channels.");
        }

        internal double Begin(bool autoStart)
        {
            Check();
            if (start < 0 && !autoStart) throw new DaqException("Task " + Name + " is not started.");
            Control(TaskAction.Start);
            return StandInDevice.Seconds;
        }

        public void Dispose()
        {
            if (!disposed) StandInDevice.Close();
            disposed = true;
        }
    }

    public class AnalogSingleChannelWriter
    {
        readonly Task task;
        public AnalogSingleChannelWriter(DaqStream stream) { task = stream.Task; }

        public void WriteSingleSample(bool autoStart, double value)
        {
            task.Begin(autoStart);
            Channel c = task.channels[0];
            if (value < c.Min || value > c.Max) throw new DaqException("Value " + value + " outside " + c.Min + ".." + c.Max + " V.");
            StandInDevice.Write(c.Lines[0], value);
        }
    }

    public class DigitalSingleChannelWriter
    {
        readonly Task task;
        public DigitalSingleChannelWriter(DaqStream stream) { task = stream.Task; }

        public void WriteSingleSampleMultiLine(bool autoStart, bool[] data)
        {
            task.Begin(autoStart);
            string[] lines = task.channels[0].Lines;
            if (data.Length != lines.Length) throw new DaqException("Need " + lines.Length + " line values, got " + data.Length + ".");
            for (int i = 0; i < lines.Length; i++) StandInDevice.Write(lines[i], data[i] ? 1 : 0);
        }
    }

    public class DigitalSingleChannelReader
    {
        readonly Task task;
        public DigitalSingleChannelReader(DaqStream stream) { task = stream.Task; }

        public bool[] ReadSingleSampleMultiLine()
        {
            double t = task.Begin(true);
            return task.channels[0].Lines.Select(l => StandInDevice.Digital(StandInDevice.Index(l), t)).ToArray();
        }
    }

    // Sample k of the task is taken at (task start + k / rate) seconds; a read waits until its last sample is due.
    public class AnalogMultiChannelReader
    {
        readonly Task task;
        public ISynchronizeInvoke SynchronizingObject { get; set; }
        public AnalogMultiChannelReader(DaqStream stream) { task = stream.Task; }

        public double[,] ReadMultiSample(int samplesPerChannel)
        {
            task.Begin(true);
            long first;
            lock (task)
            {
                first = task.read;
                if (first + samplesPerChannel > task.Timing.limit) throw new DaqException("Read past the end of the finite acquisition.");
                task.read += samplesPerChannel;
            }
            double rate = task.Timing.rate, due = task.start + (first + samplesPerChannel - 1) / rate;
            // The read sleeps until its last sample is due. A continuous read that falls far
            // behind still gets its past samples from the input file and never fails, whereas
            // DAQmx reports an error once unread samples in its buffer are overwritten.
            for (double wait; (wait = due - StandInDevice.Seconds) > 0; ) Thread.Sleep((int)Math.Ceiling(wait * 1000));
            var data = new double[task.channels.Count, samplesPerChannel];
            for (int c = 0; c < task.channels.Count; c++)
            {
                Channel ch = task.channels[c];
                int col = StandInDevice.Index(ch.Lines[0]);
                for (int k = 0; k < samplesPerChannel; k++)
                    data[c, k] = Math.Min(ch.Max, Math.Max(ch.Min, StandInDevice.Analog(col, task.start + (first + k) / rate)));
            }
            return data;
        }

        public IAsyncResult BeginReadMultiSample(int samplesPerChannel, AsyncCallback callback, object state)
        {
            task.Check();
            var t = System.Threading.Tasks.Task.Factory.StartNew(s => ReadMultiSample(samplesPerChannel), state);
            if (callback != null)
                t.ContinueWith(r =>
                {
                    ISynchronizeInvoke s = SynchronizingObject;
                    if (s != null && s.InvokeRequired) s.BeginInvoke(callback, new object[] { r });
                    else callback(r);
                });
            return t;
        }

        public double[,] EndReadMultiSample(IAsyncResult result)
        {
            try { return ((System.Threading.Tasks.Task<double[,]>)result).Result; }
            catch (AggregateException e) { throw e.InnerException; }
        }
    }
}
