// Stand-in for the DirectShow type library (QuartzTypeLib): its interfaces only, so that
// c_movieplay compiles. DirectShow and COM do not exist here, so no filter graph can be created.
namespace QuartzTypeLib
{
	public interface IMediaControl
	{
		void Run();
		void Pause();
		void Stop();
		void RenderFile(string strFilename);
	}

	public interface FilgraphManager : IMediaControl { }

	public interface IBasicAudio { }

	public interface IVideoWindow
	{
		int Owner { get; set; }
		int WindowStyle { get; set; }
		int Visible { get; set; }
		void SetWindowPosition(int left, int top, int width, int height);
	}

	public interface IMediaEvent { }

	public interface IMediaEventEx : IMediaEvent
	{
		void SetNotifyWindow(int hwnd, int lMsg, int lInstanceData);
	}

	public interface IMediaPosition
	{
		double Duration { get; }
		double CurrentPosition { get; set; }
	}
}
