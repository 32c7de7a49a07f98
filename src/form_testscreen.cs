/*
 * Defines the fields of a Windows Forms test screen and builds and tears it down. The fields hold
 * designer controls, NI DAQmx tasks with their readers and writers, CW DAQ ActiveX controls, a
 * scatter graph, calibration objects and many flags and numbers for test state. The constructor
 * first builds the controls, then runs InitSettings and ResetAsFoundResults under a wait cursor
 * unless c_general.blnRestrictConstruction is true. Dispose releases the designer container and
 * the four DAQmx tasks before handing over to BaseForm.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms; 
using NationalInstruments;
using NationalInstruments.DAQmx;
using System.Threading;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using CWDAQControlsLib;


namespace AlvaTor
{
	/// <summary>
	/// Formulier testscherm.
	/// </summary>
	public partial class form_testscreen : BaseForm
	{
		/// <summary>
		/// Designer-created controls and timers; InitializeComponent assigns them, so before that
		/// call each of these fields is null.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnZoom;
		private System.Windows.Forms.Button btnMoveUp;
		private System.Windows.Forms.Button btnMoveLeft;
		private System.Windows.Forms.Button btnMoveRight;
		private System.Windows.Forms.Button btnMoveDown;
		private System.Windows.Forms.Button btnPlaceLine1;
		private System.Windows.Forms.Button btnPlaceLine2;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Timer timerWatchDog;
		private System.Windows.Forms.Button btnPullUp;
		private System.Windows.Forms.Button btnPushDown;
		private System.Windows.Forms.Button btnShowAll;
		private System.Windows.Forms.Button btnStartPreview;
		private System.Windows.Forms.Button btnInitCapture;
		private System.Windows.Forms.Button btnStopPreview;
		/// <summary>
		/// Public rather than private, so code outside the form can reach this picture box
		/// directly.
		/// </summary>
		public System.Windows.Forms.PictureBox pbGraph;
		private System.Windows.Forms.Panel panelVideo;
		private System.Windows.Forms.Label lblGraph1;
		private System.Windows.Forms.Label lblGraph2;
		private System.Windows.Forms.Label lblLift;
		private System.Windows.Forms.Label lblProcessPressure;
		private System.Windows.Forms.Button btnSave;

		private Label lblMaxHydraulic;
		private Label lblMaxForce;
		/// <summary>
		/// Internal group boxes, panels and tab controls can be reached from anywhere in the same
		/// assembly, not only from this form.
		/// </summary>
		internal System.Windows.Forms.GroupBox groupBoxTestResults;
		private Label lblBalk2;
		private Label lblBalk1;
		private Label lblBalk4;
		private Label lblBalk3;
		private Label lblProcessPressureTitle;
		private Label lblLiftTitle;
		private Label lblHydraulicPressureTitle;
		private Label lblHydraulicPressure;
		private Label lblLoad;
		private Label lblLoadTitle;
		private Label lblInvisible1;
		internal System.Windows.Forms.Panel panelButtonBack;
		private Button btnBack;
		private Label lblAcousticsTitle;
		private Label lblAcoustics;
		private Label lblGraph5Title;
		private Label lblInvisible2;
		internal System.Windows.Forms.GroupBox groupBoxOperation;
		internal System.Windows.Forms.GroupBox groupBoxReadings;
		internal System.Windows.Forms.GroupBox groupBoxTestData;
		private Label lblInvisible3;
		private Label lblInvisible4;
		private Label lblComment2;
		private Label lblInvisible6;
		private Label o_functionalseatareaTitle;
		private Label o_functionalseatarea;
		private Label p_expectedsetpressure;
		private Label p_expectedsetpressureTitle;
		private Label lblInvisible8;
		private Label p_confirmedsetpressure;
		private Label p_confirmedsetpressureTitle;
		private Label p_confirmedreseatpressureTitle;
		private Label p_confirmedreseatpressure;
		private Label lblInvisible7;
		private Label lblInvisible5;
		private Label lblWatchDogSignal;
		private Label label4;
		private Label lblComment1;
		private Label lblHydraulicPressureSet;
		private Label lblInvisible9;
		private Label lblInvisible10;
		private Label lblDebug;
		private Label lblInvisible11;
		private Label lblInvisible12;
		private Label lblSetpointDebug;
		private Button btnStartOverTest;
		private Label lblReseatDiffTitle;
		private Label lblReseatDiff;
		private Button button1;
		internal TabControl tabControl1;
		internal TabPage tabPageGraph1;
		internal TabPage tabPageGraph2;
		private Label lblComment;
		/// <summary>
		/// Public like pbGraph, so the second graph picture box is reachable from outside the form
		/// as well.
		/// </summary>
		public PictureBox pbGraph2;
		private Label lblWarning;
		private TextBox txtArrowEventCatch;
		private Label lblComment3;
		private Label lblTabControlCover;
		private Label lblGraph1Title;
		private Label lblGraph2Title;
		private Label p_processpressure2Title;
		internal TabPage tabPageDetails;
		private Label label1;
		private Label lblSetPressureMin1;
		private Label lblSetPressureMax1;
		private Label label6;
		private Label lblSetPressureMin2;
		private Label lblSetPressureMax2;
		private Label lblBg1;
		private Label lblBg2;
		private Label lblInvisible14;
		private Label lblInvisible15;
		private Label lblOuterSeatDiameter;
		private Label lblInnerSeatDiameter;
		private Label label11;
		private Label lblISD;
		private Label lblOSD;
		private Label lblF;
		private Label lblOuterSeatArea;
		private Label lblInnerSeatArea;
		private Label label5;
		private Label lblProcessRange;
		private Label lblForceSensorRange;
		private Label label8;
		private Label label9;
		private Label label10;
		private Label label12;
		private Label lblProcessAccuracy;
		private Label lblForceSensorAccuracy;
		private Label lblProcessMistake;
		private Label lblForceSensorMistake;
		private Label label17;
		private Label label211;
		private Label label778;
		private Label label1367;
		private Button btnSaveFsa;
        private Label lblDemonstrationTestMode;
        private Button btnSaveGraph;
		private Button btnNextFsaTest;
		private Label lblInvisible16;
		private Label lblInvisible17;
		private Label lblMaxHydraulicTitle;
		private Label lblMaxLift;
		private Label lblMaxLiftTitle;
		private Label lblMaxForceTitle;
		/// <summary>
		/// ActiveX wrappers for CW DAQ analog input, analog output and digital I/O controls, kept
		/// alongside the DAQmx task fields below.
		/// </summary>
		private AxCWDAQControlsLib.AxCWAIPoint axCWAIPoint1;
		private AxCWDAQControlsLib.AxCWAOPoint axCWAOPoint1;
		private AxCWDAQControlsLib.AxCWDIO axCWDIO1;
		private Label lblManualControlDirection;
		private Label lblInvisible19;
		private Label lblInvisible20;
		private Label lblInvisible18;
		private HScrollBar hScrollBarHydraulicPressureSet;
		private Button btnNextTest;
		private Label p_confirmedprocesspressure;
		internal Panel panelGraphAnalysis;
		private Label lblInvisible21;
		private Label lblProcessSensorConnected;
		private Label lblProcessSensorConnectedTitle;
		private Label lblUnitDescription;
		private bool blnFirstAnalogInCallback;          // First callback flag.
		private bool taskRunning;                       // Task running flag.
		/// <summary>
		/// Holds the AsyncCallback delegate for analog reads, so one delegate instance can be kept
		/// and handed on.
		/// </summary>
		private AsyncCallback analogCallback;           // Async callback handlers. 
		/// <summary>
		/// Two-dimensional buffer of doubles; it stays null until something assigns it.
		/// </summary>
		private double[,] data;                         // Data buffer temp.
		/// <summary>
		/// Public fields, so the code that opens this screen can set or read them directly.
		/// </summary>
		public string strValve;
		public string strLocation;
		public string strClient;
		public string strClId;
		public int intSection;
		public float FloatCursorPosition;
		private bool blnCheckCertificate;				// 20-4-2010: check melding als zonder certificaat wordt getest
		private bool blnParametersChanged;				// 27-4-2010 change testscreen xy to xy' when test parameters have been changed and are not saved yet
        
		private Label s_confirmedacoustics;

		//DAQmx Tasks
		private NationalInstruments.DAQmx.Task AItask, AOtask, DOtask, DItask;

		private bool blnDisposeTasks;

		//DAQmx Readers
		private NationalInstruments.DAQmx.AnalogMultiChannelReader AIreader = null;
		/// <summary>
		/// The DAQmx readers and writers start out null and stay null until assigned, so any use
		/// must come after that assignment.
		/// </summary>
		private NationalInstruments.DAQmx.AnalogSingleChannelWriter AOwriter = null;

		//arrays for Digital output and input
		private bool[] blnArrayDO;
		private NationalInstruments.DAQmx.DigitalSingleChannelWriter DOwriter = null;

		/// <summary>
		/// One bool per digital input line, paired with DIreader; like blnArrayDO it is null until
		/// an array is assigned.
		/// </summary>
		private bool[] blnArrayDI;
		private NationalInstruments.DAQmx.DigitalSingleChannelReader DIreader = null;

		private bool blnWatchDogSignalState;
		private float floatTestValueNonRectified1;
		private float floatTestValueNonRectified2;
		private float floatTestValueNonRectified3;
		private float floatTestValueNonRectified4;
		private float floatTestValueNonRectified5;
		private float floatTestValueNonRectified6;
		private float floatTestValueNonRectified7;
		private float floatTestValue1NC;
		private float processPressureUncorrected;
		private int intMouseAction;
		private int intMiddeling;
		private int intMiddelingTeller;
		/// <summary>
		/// Declared as System.Array, so element access needs GetValue/SetValue or a cast to a typed
		/// array.
		/// </summary>
		private Array arrayMiddeling;
		private float floatStartLift;
		private float floatHydraulicOutput;
		private float floatRcVoltPerMs;
		private float floatHydraulicPressure;
		private bool blnStartTest;
		private bool blnHydraulicForceUp;
		private DateTime dtStart;
		private TimeSpan tSpan;
		private bool blnInitializeGraphic;
		private int intZoomLevel;
		private bool blnReplotVisibleGraph;
		/// <summary>
		/// Public, so code outside the form can read or change the current process step.
		/// </summary>
		public int intProcessStep;
		private bool blnStartConnectUnit;
		private bool blnStartPreTest;
		private bool blnExecuteTest;
		private bool blnStartPostTest;
		private bool blnManualStopDecreasingPressure;
		private bool[] blnArrayUnitDISignals;
		private bool blnManualTest;
		private int intLoadCellNr;
		private float floatBeginDecreasePressureMs;
		private float floatBeginDecreasePressureHydraulicOutput;
		private int intGraphNo;
		private bool blnCheckTemperature;
		private float floatDeltaF;
		private float floatDeltaP;
		private float floatMinArea;
		private float floatMaxArea;
		private bool blnCheckEmergencyStop;
		private float floatLoadCellCorrectie;
		private bool blnDemonstration;
		private bool blnDemonstrationIdle;
		private DateTime dtStartDemonstration;
		private bool blnSetFingerPrintTestProcessPressure;
		private bool blnSetModifiedProcessPressure;
		private Label lblATEXwarning;
		private Label lblInvisible22;
		private Label lblInvisible23;
		private Button btnZeroForce;
		private Label lblInvisible24;
		/// <summary>
		/// NationalInstruments.UI scatter graph with its own axes, two scatter plots and two XY
		/// cursors.
		/// </summary>
		private ScatterGraph graph1;
		private XAxis xAxis1;
		private YAxis yAxis1;
		private ScatterPlot scatterPlot1;
		private ScatterPlot setPressurePlot;
		private XYCursor setPressureCursor;
		private XYCursor reseatPressureCursor;
		private string strDeviceName;
		private Label lblBatteryStatus;
		private Label lblBatteryStatusTitle;
		private bool blnStartForceRegistered;
		private float floatStartForce;
		private bool blnPopCheckLineDrawn;
		private bool blnConditionFirstForceNotice;
		private bool blnAllowAutoPopCheck;
		private float floatForceMinus1;
		private float floatForceMinus2;
		private float floatForceDifference;
		private float floatTimeMinus1;
		private float floatTimeMinus2;
		private float floatTimeDifference;
		private float forceRicoBelowThresholdTimeTotal;
		private Label lblCheckingPopMoment;
		private Label _UsePumpToStart;
		private Label _MeasuringPressSpaceToStop;
		private System.Windows.Forms.Timer timerBatteryAlarm;
		private Label lblSetPressureDeviation;
		private Label lblSetPressureDeviationTitle;
		private Label lblSetPressureResult;
		private Label lblSetPressureResultTitle;
		/// <summary>
		/// Two separate c_calibration instances; both are null until assigned.
		/// </summary>
		private c_calibration calibration;
		private c_calibration calibrationMotherboard;
		private Label lblCurrentLoadValueForCalibration;
		private bool blnCalibrationSettingsLoaded;
		private Button btnGetProcessPressure;
		private Label lblTemperature;
		private bool blnCalibrationSettingsMotherboardLoaded;
		private Label lblBg101;
		private Button btnZeroProcessPressure;
		private bool blnStartCheckHydraulicPressure;
		/// <summary>
		/// Field initializers run before the constructor body, so intFsaTestNo starts at 1 and
		/// blnManualNeutralPosition at true. Every other bool field starts false, every number zero
		/// and every reference null.
		/// </summary>
		private int intFsaTestNo = 1;
		private bool blnManualNeutralPosition = true;

		/// <summary>
		/// Builds the screen. With blnRestrictConstruction true it only creates the controls, and
		/// every other field keeps its default value.
		/// </summary>
		public form_testscreen()
		{
			// Runs before the guarded block, so the designer controls already exist when
			// InitSettings and ResetAsFoundResults run.
			InitializeComponent();

		// Settings load and result reset happen only when the restriction flag is false.
		if (c_general.blnRestrictConstruction == false) 
		{
			// The wait cursor covers both calls, and the default cursor is set again only after
			// both return.
			Cursor.Current = Cursors.WaitCursor;
			InitSettings();
			// Runs after InitSettings, so the as-found results are reset once settings are in
			// place.
			ResetAsFoundResults();
			Cursor.Current = Cursors.Default;
		}
		}



		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only on an explicit Dispose call. On that path the component
			// container and the AI, AO, DO and DI tasks are released, and any task that is still
			// null is skipped. The DAQmx readers and writers get no Dispose call of their own.
			if( disposing )
			{
				// components stays null when the designer added no component that needs it, so the
				// check avoids a NullReferenceException.
				if(components != null)
				{
					components.Dispose();
				}
				// The device's tasks are released with the screen, so the next test screen finds them free.
				foreach (IDisposable task in new IDisposable[] { AItask, AOtask, DOtask, DItask })
					if (task != null)
						task.Dispose();
			}
			// Called on both the disposing and finalizer paths, and only after this class has
			// released its own resources.
			base.Dispose( disposing );
		}
		#endregion

	}
}
