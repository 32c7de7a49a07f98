// Stand-in for the NI traditional-DAQ ActiveX controls (ApiType 0), as plain hidden Controls working on
// the DAQmx stand-in's device: AxCWAIPoint reads ai0..ai7 as a float[8], AxCWAOPoint writes Dev1/ao0,
// AxCWDIO reads port0's lines (the input file's di columns).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using NationalInstruments.DAQmx;

namespace CWDAQControlsLib
{
    public class CWDIOLine
    {
        readonly CWDIOPort port; readonly int line;
        internal CWDIOLine(CWDIOPort port, int line) { this.port = port; this.line = line; }
        public bool Value { get { return port.values[line]; } }
    }

    public class CWDIOLines
    {
        readonly CWDIOLine[] lines;
        internal CWDIOLines(CWDIOPort port) { lines = new CWDIOLine[8]; for (int i = 0; i < 8; i++) lines[i] = new CWDIOLine(port, i); }
        public CWDIOLine Item(int index) { return lines[index]; }
    }

    public class CWDIOPort
    {
        internal readonly bool[] values = new bool[8];
        internal CWDIOPort() { Lines = new CWDIOLines(this); }
        public CWDIOLines Lines { get; }

        // Takes a snapshot of the port's input lines; Lines.Item(n).Value returns it.
        public void Update()
        {
            double t = StandInDevice.Seconds;
            for (int i = 0; i < 8; i++) values[i] = StandInDevice.Digital(i, t);
        }
    }

    public class CWDIOPorts
    {
        readonly CWDIOPort[] ports = { new CWDIOPort() };
        public CWDIOPort Item(int index) { return ports[index]; }
    }
}

namespace AxCWDAQControlsLib
{
    public class AxCWDAQControl : Control, ISupportInitialize
    {
        bool open;
        public AxCWDAQControl() { Visible = false; Open(); }
        protected void Open() { if (!open) StandInDevice.Open(); open = true; }
        public void Reset() { if (open) StandInDevice.Close(); open = false; }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void Dispose(bool disposing) { Reset(); base.Dispose(disposing); }
    }

    public class AxCWAIPoint : AxCWDAQControl
    {
        /// <summary>
        /// The timeout is ignored and all eight inputs, ai0 to ai7, always come back, where the
        /// real control returns only the channels it is configured for.
        /// </summary>
        public void SingleRead(ref object data, int timeout = -1)
        {
            Open();
            var v = new float[8];
            double t = StandInDevice.Seconds;
            for (int i = 0; i < 8; i++) v[i] = (float)StandInDevice.Analog(i, t);
            data = v;
        }
    }

    public class AxCWAOPoint : AxCWDAQControl
    {
        /// <summary>
        /// The wait flag is ignored and the value always goes to Dev1/ao0, where the real control
        /// writes to the channel set in its configuration.
        /// </summary>
        public void SingleWrite(double value, bool wait)
        {
            Open();
            StandInDevice.Write("Dev1/ao0", value);
        }
    }

    public class AxCWDIO : AxCWDAQControl
    {
        public CWDAQControlsLib.CWDIOPorts Ports { get; } = new CWDAQControlsLib.CWDIOPorts();
    }
}
