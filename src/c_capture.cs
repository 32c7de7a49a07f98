using System;
using DirectX.Capture;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
namespace AlvaTor
{
	/// <summary>
	/// All members are static, so there is one shared capture that previews into one panel.
	/// </summary>
	public class c_capture
	{
		static Capture capture = null;
		static Filters filters = new Filters();
		static Panel panelVideo;

		public c_capture()
		{
		}

		/// <summary>
		/// Uses the first video and the first audio input device. Each step reports its own error
		/// and lets the next step run.
		/// </summary>
		public static void Init(Panel panel1)
		{
			panelVideo = panel1;

			try
			{
				// Create the video device
				Filter videoDevice = null;
				Filter audioDevice = null;
				if (capture != null)
				{
					videoDevice = capture.VideoDevice;
					audioDevice = capture.AudioDevice;
					capture.Dispose();
					capture = null;
				}
				// The audio device is only carried over from an earlier instance. On the first
				// call it is null.
				capture = new Capture(filters.VideoInputDevices[0], audioDevice);
			}
			catch (Exception excep)
			{
				MessageBox.Show("Video device not supported.\n\n" + excep.Message + "\n\n" + excep.ToString());
			}

			
			try
			{
				// Create the audio device
				Filter videoDevice = null;
				// The first audio input is taken before the capture is taken apart, so that
				// without one the capture from above stays as it is.
				Filter audioDevice = filters.AudioInputDevices[0];
				// The capture is rebuilt to add the first audio input while keeping the video
				// device from above. If video failed, the result is audio only.
				if (capture != null)
				{
					videoDevice = capture.VideoDevice;
					capture.Dispose();
					capture = null;
				}
				if (videoDevice != null || audioDevice != null)
				{

					capture = new Capture(videoDevice, audioDevice);
				}
			}
			catch (Exception excep)
			{
				MessageBox.Show("Audio device not supported.\n\n" + excep.Message + "\n\n" + excep.ToString());
			}
			
			try
			{
				Size frameSize = new Size(160, 120);
				// Setup the video and audio sizes
				capture.FrameSize = frameSize;
			}
			catch (Exception exception)
			{
				MessageBox.Show("Frame size not supported.\n\n" + exception.Message + "\n\n" + exception.ToString());
			}

			
			try
			{
				// Setup the capture window
				if (capture.PreviewWindow == null)
				{
					// The preview panel is attached only once.
					capture.PreviewWindow = panelVideo;
				}
			}
			catch (Exception exception)
			{
				MessageBox.Show("Unable to enable/disable preview. Please submit a bug report.\n\n" + exception.Message + "\n\n" + exception.ToString());
			}

		}
		

		public static void Reset()
		{
			capture.Stop();
		}

		public static void StartCapture()
		{
			try
			{
				// The capture source must be selected first
				if (null == capture)
				{
					throw new ApplicationException("Please select a video and/or audio device.");
				}

				// The file name is set only when not cued. Every recording uses the same path in
				// the current working directory.
				if (!capture.Cued)
				{
					// Setup the capture filename and settings
					capture.Filename = Directory.GetCurrentDirectory() + "\\ventil01.avi";
					
				}

				// Now start capturing and/or previewing
				capture.Start();
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message + "\n\n" + exception.ToString());
			}
		}

		public static void StopCapture()
		{
			try
			{
				// The capture source must be selected first
				if (null == capture)
				{
					throw new ApplicationException("Please select a video and/or audio device.");
				}

				// Stop the media capture/preview
				capture.Stop();
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message + "\n\n" + exception.ToString());
			}
		}
	}
}
