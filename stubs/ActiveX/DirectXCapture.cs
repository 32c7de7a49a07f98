// Stand-in for the DirectX.Capture library: one stand-in camera and one stand-in microphone.
// There are no capture devices here; the preview window is shown as a grey frame and Start and
// Stop only switch the recording state.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DirectX.Capture
{
	public class Filter
	{
		public string Name;

		public Filter(string name)
		{
			Name = name;
		}
	}

	public class Filters
	{
		public List<Filter> VideoInputDevices = new List<Filter> { new Filter("Stand-in camera") };
		public List<Filter> AudioInputDevices = new List<Filter> { new Filter("Stand-in microphone") };
	}

	public class Capture : IDisposable
	{
		Control previewWindow;

		public Capture(Filter videoDevice, Filter audioDevice)
		{
			VideoDevice = videoDevice;
			AudioDevice = audioDevice;
		}

		public Filter VideoDevice { get; private set; }
		public Filter AudioDevice { get; private set; }
		public Size FrameSize { get; set; }
		public string Filename { get; set; }
		public bool Cued { get { return false; } }
		public bool Capturing { get; private set; }

		public Control PreviewWindow
		{
			get { return previewWindow; }
			set
			{
				previewWindow = value;
				if (value != null)
					value.BackColor = Color.DimGray;
			}
		}

		public void Start()
		{
			Capturing = true;
		}

		public void Stop()
		{
			Capturing = false;
		}

		public void Dispose()
		{
			Stop();
		}
	}
}
