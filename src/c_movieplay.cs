/*
 * Plays ventil01.avi from the working directory through a DirectShow filter graph, reached via
 * QuartzTypeLib COM interop, and draws it inside a Windows Forms panel. Init creates the graph,
 * takes its control, position, audio, window and event interfaces, and starts a 10 ms timer. Play,
 * Pause and Stop drive the graph and need Init to have run since the last Reset. The timer rewinds
 * the media when it reaches its end. CleanUp, shared by Init and Reset, stops playback and
 * releases the graph. All state is static, so only one video plays at a time.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using QuartzTypeLib;


namespace AlvaTor
{
    public class c_movieplay
    {
        /// <summary>
        /// Truncates the duration to whole seconds and splits it, so 3725.9 s gives 1 h, 2 min and
        /// 5 s, shown as "01:02:05". With no graph loaded it reports zero.
        /// </summary>
        public static string strDuration
        {
            get
            {
                if (m_objMediaPosition != null)
                {
                    int iTotalSeconds = (int)m_objMediaPosition.Duration;
                    int iHours = iTotalSeconds / 3600;
                    int iMinutes = (iTotalSeconds - (iHours * 3600)) / 60;
                    iTotalSeconds = iTotalSeconds - ((iHours * 3600) + (iMinutes * 60));
                    return (String.Format("{0:D2}:{1:D2}:{2:D2}", iHours, iMinutes, iTotalSeconds));
                }
                else
                    return "00:00:00";
            }
        }
        /// <summary>
        /// Applies the same hour, minute and second split as strDuration to the current playback
        /// position.
        /// </summary>
        public static string strCurrentPosition
        {
            get
            {
                if (m_objMediaPosition != null)
                {
                    int iTotalSeconds = (int)m_objMediaPosition.CurrentPosition;
                    int iHours = iTotalSeconds / 3600;
                    int iMinutes = (iTotalSeconds - (iHours * 3600)) / 60;
                    iTotalSeconds = iTotalSeconds - ((iHours * 3600) + (iMinutes * 60));
                    return (String.Format("{0:D2}:{1:D2}:{2:D2}", iHours, iMinutes, iTotalSeconds));
                }
                else
                    return "00:00:00";
            }
        }
        //// Global declarations

        ////Timer
        private static System.Windows.Forms.Timer timer1;
        private static System.Windows.Forms.Panel panelVideo;
        private static System.ComponentModel.IContainer components;

        /// <summary>
        ///   User - defined message to receive from DirectShow
        /// </summary>
        private const int WM_APP = 0x8000;

        /// <summary>
        /// Message id for graph events, posted to the panel's parent window; WM_APP + 1 keeps it in
        /// the application-defined range.
        /// </summary>
        private const int WM_GRAPHNOTIFY = WM_APP + 1;

        /// <summary>
        ///   Filter Graph Event - completed playback of the media
        /// </summary>
        private const int EC_COMPLETE = 0x01;

        /// <summary>
        /// All of these are interfaces of one filter graph object, set in Init and cleared together
        /// in CleanUp.
        /// </summary>
        private static QuartzTypeLib.FilgraphManager m_objFilterGraph;
        private static QuartzTypeLib.IBasicAudio m_objBasicAudio;
        private static QuartzTypeLib.IVideoWindow m_objVideoWindow;
        private static QuartzTypeLib.IMediaEvent m_objMediaEvent;
        private static QuartzTypeLib.IMediaEventEx m_objMediaEventEx;
        private static QuartzTypeLib.IMediaPosition m_objMediaPosition;
        private static QuartzTypeLib.IMediaControl m_objMediaControl;

        /// <summary>
        /// WS_CHILD makes the video window a child of the panel, and WS_CLIPCHILDREN keeps it from
        /// painting over its own child windows.
        /// </summary>
        private const int WS_CHILD = 0x40000000;
        private const int WS_CLIPCHILDREN = 0x02000000;

        private static MediaStatus m_CurrentStatus;
        private enum MediaStatus
        {
            None = 0,
            Stopped = 1,
            Paused = 2,
            Running = 3,
        }

        public
        c_movieplay()
        {
        }

        public static
        void Init(System.Windows.Forms.Panel panel1)
        {
            panelVideo = panel1;
            // A repeated Init disposes the earlier container, and with it the earlier timer.
            if (components != null)
                components.Dispose();
            // The timer is created inside this container, so disposing the container also disposes
            // the timer.
            components = new System.ComponentModel.Container();
            timer1 = new System.Windows.Forms.Timer(components);
            timer1.Interval = 10;
            timer1.Tick += new System.EventHandler(timer1_Tick);

            // Releases the graph left by any earlier Init before a new one is created.
            CleanUp();

            // Create a new system FilterGraph
            m_objFilterGraph = (QuartzTypeLib.FilgraphManager)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("{e436ebb3-524f-11ce-9f53-0020af0ba770}"))); // CLSID_FilterGraph
            // ask the filter graph to load the video file
            
            m_objFilterGraph.RenderFile(Directory.GetCurrentDirectory() + "\\ventil01.avi");
            // The "as" cast queries the COM object for the interface and yields null if the graph
            // does not support it.
            m_objBasicAudio = m_objFilterGraph as QuartzTypeLib.IBasicAudio;

            // Place the video window inside the panel
            try
            {
                
                // If placing the video window in the panel throws, the catch leaves
                // m_objVideoWindow null, and CleanUp then skips it.
                m_objVideoWindow = m_objFilterGraph as QuartzTypeLib.IVideoWindow;
                // The panel becomes the owner, so the video is drawn inside it and moves with it.
                m_objVideoWindow.Owner = (int)panelVideo.Handle;
                m_objVideoWindow.WindowStyle = WS_CHILD | WS_CLIPCHILDREN;
                m_objVideoWindow.SetWindowPosition(panelVideo.ClientRectangle.Left, 
                                    panelVideo.ClientRectangle.Top, panelVideo.ClientRectangle.Width, 
                                    panelVideo.ClientRectangle.Height);

            }
            catch (Exception)
            {
                m_objVideoWindow = null;
            }
            m_objMediaEvent = m_objFilterGraph as QuartzTypeLib.IMediaEvent;
            m_objMediaEventEx = m_objFilterGraph as QuartzTypeLib.IMediaEventEx;
            // tell the media event than we need to be notified
            m_objMediaEventEx.SetNotifyWindow((int)(panelVideo.Parent.Handle), WM_GRAPHNOTIFY, 0);
            m_objMediaPosition = m_objFilterGraph as QuartzTypeLib.IMediaPosition;
            // Plain assignment works here because FilgraphManager converts implicitly to
            // IMediaControl.
            m_objMediaControl = m_objFilterGraph;

            timer1.Enabled = true;
        }

        public static
        void Reset()
        {
            CleanUp();
        }

        private static
        void CleanUp()
        {
            // Only the Stop call depends on this check, so the status becomes Stopped even when no
            // graph exists.
            if (m_objMediaControl != null)
                m_objMediaControl.Stop();
                m_CurrentStatus = MediaStatus.Stopped;
            // A notify window of 0 stops graph events from reaching the form.
            if (m_objMediaEventEx != null)
                m_objMediaEventEx.SetNotifyWindow(0, 0, 0);
            if (m_objVideoWindow != null)
            {
                // Hides the video window and detaches it from the panel before the graph is
                // released.
                m_objVideoWindow.Visible = 0;
                m_objVideoWindow.Owner = 0;
            }

            if (m_objMediaControl != null)
                m_objMediaControl = null;
            if (m_objMediaPosition != null)
                m_objMediaPosition = null;
            if (m_objMediaEventEx != null)
                m_objMediaEventEx = null;
            if (m_objMediaEvent != null)
                m_objMediaEvent = null;
            if (m_objVideoWindow != null)
                m_objVideoWindow = null;
            if (m_objBasicAudio != null)
                m_objBasicAudio = null;
            if (m_objFilterGraph != null)
            {
                // Releases the graph, and with it the video file, now rather than at a later collection.
                Marshal.ReleaseComObject(m_objFilterGraph);
                m_objFilterGraph = null;
            }
        }

        public static
        void Play()
        {
            // Before Init or after Reset, m_objMediaControl is null and this line throws
            // NullReferenceException.
            m_objMediaControl.Run();
            m_CurrentStatus = MediaStatus.Running;
        }

        public static
        void Pause()
        {
            m_objMediaControl.Pause();
            m_CurrentStatus = MediaStatus.Paused;
        }

        public static
        void Stop()
        {
            m_objMediaControl.Stop();
            // Stop alone only halts the graph; setting the position to 0 rewinds it so the next
            // Play starts from the beginning.
            m_objMediaPosition.CurrentPosition = 0;
            m_CurrentStatus = MediaStatus.Stopped;
        }

        /// <summary>
        /// The timer stays enabled after Reset because CleanUp does not stop it. The null check on
        /// m_objMediaPosition makes ticks without a graph do nothing.
        /// </summary>
        private
        static void timer1_Tick(object sender, EventArgs e)
        {
            // Playback is treated as finished once the position is within one tick (10 ms) of the
            // duration, as the two doubles seldom match exactly; it then stops and rewinds the same
            // way Stop does.
            if (m_objMediaPosition != null && m_objMediaPosition.CurrentPosition >= m_objMediaPosition.Duration - 0.01)
            {
                m_objMediaControl.Stop();
                m_objMediaPosition.CurrentPosition = 0;
                m_CurrentStatus = MediaStatus.Stopped;
            }
        }

    }


}
