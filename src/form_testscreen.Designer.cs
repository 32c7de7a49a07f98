namespace AlvaTor
{
	public partial class form_testscreen
	{
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnZoom = new System.Windows.Forms.Button();
			this.btnMoveUp = new System.Windows.Forms.Button();
			this.btnMoveLeft = new System.Windows.Forms.Button();
			this.btnMoveRight = new System.Windows.Forms.Button();
			this.btnMoveDown = new System.Windows.Forms.Button();
			this.btnPlaceLine1 = new System.Windows.Forms.Button();
			this.btnPlaceLine2 = new System.Windows.Forms.Button();
			this.lblTitle = new System.Windows.Forms.Label();
			this.btnPullUp = new System.Windows.Forms.Button();
			this.btnPushDown = new System.Windows.Forms.Button();
			this.btnShowAll = new System.Windows.Forms.Button();
			this.btnStartPreview = new System.Windows.Forms.Button();
			this.btnInitCapture = new System.Windows.Forms.Button();
			this.btnStopPreview = new System.Windows.Forms.Button();
			this.pbGraph = new System.Windows.Forms.PictureBox();
			this.panelVideo = new System.Windows.Forms.Panel();
			this.lblGraph1 = new System.Windows.Forms.Label();
			this.lblGraph2 = new System.Windows.Forms.Label();
			this.lblLift = new System.Windows.Forms.Label();
			this.lblProcessPressure = new System.Windows.Forms.Label();
			this.btnSave = new System.Windows.Forms.Button();
			this.lblMaxHydraulic = new System.Windows.Forms.Label();
			this.lblMaxForce = new System.Windows.Forms.Label();
			this.groupBoxTestResults = new System.Windows.Forms.GroupBox();
			this.lblBalk2 = new System.Windows.Forms.Label();
			this.lblBalk1 = new System.Windows.Forms.Label();
			this.lblBalk4 = new System.Windows.Forms.Label();
			this.lblBalk3 = new System.Windows.Forms.Label();
			this.lblProcessPressureTitle = new System.Windows.Forms.Label();
			this.lblLiftTitle = new System.Windows.Forms.Label();
			this.lblHydraulicPressureTitle = new System.Windows.Forms.Label();
			this.lblHydraulicPressure = new System.Windows.Forms.Label();
			this.lblLoad = new System.Windows.Forms.Label();
			this.lblLoadTitle = new System.Windows.Forms.Label();
			this.lblInvisible1 = new System.Windows.Forms.Label();
			this.panelButtonBack = new System.Windows.Forms.Panel();
			this.btnBack = new System.Windows.Forms.Button();
			this.lblAcousticsTitle = new System.Windows.Forms.Label();
			this.lblAcoustics = new System.Windows.Forms.Label();
			this.lblGraph5Title = new System.Windows.Forms.Label();
			this.lblInvisible2 = new System.Windows.Forms.Label();
			this.groupBoxOperation = new System.Windows.Forms.GroupBox();
			this.groupBoxReadings = new System.Windows.Forms.GroupBox();
			this.groupBoxTestData = new System.Windows.Forms.GroupBox();
			this.lblInvisible3 = new System.Windows.Forms.Label();
			this.lblInvisible4 = new System.Windows.Forms.Label();
			this.lblComment2 = new System.Windows.Forms.Label();
			this.lblInvisible6 = new System.Windows.Forms.Label();
			this.o_functionalseatareaTitle = new System.Windows.Forms.Label();
			this.o_functionalseatarea = new System.Windows.Forms.Label();
			this.p_expectedsetpressure = new System.Windows.Forms.Label();
			this.p_expectedsetpressureTitle = new System.Windows.Forms.Label();
			this.lblInvisible8 = new System.Windows.Forms.Label();
			this.p_confirmedsetpressure = new System.Windows.Forms.Label();
			this.p_confirmedsetpressureTitle = new System.Windows.Forms.Label();
			this.p_confirmedreseatpressureTitle = new System.Windows.Forms.Label();
			this.p_confirmedreseatpressure = new System.Windows.Forms.Label();
			this.lblInvisible7 = new System.Windows.Forms.Label();
			this.lblInvisible5 = new System.Windows.Forms.Label();
			this.lblWatchDogSignal = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.lblComment1 = new System.Windows.Forms.Label();
			this.lblHydraulicPressureSet = new System.Windows.Forms.Label();
			this.lblInvisible9 = new System.Windows.Forms.Label();
			this.lblInvisible10 = new System.Windows.Forms.Label();
			this.lblDebug = new System.Windows.Forms.Label();
			this.lblInvisible11 = new System.Windows.Forms.Label();
			this.lblInvisible12 = new System.Windows.Forms.Label();
			this.lblSetpointDebug = new System.Windows.Forms.Label();
			this.btnStartOverTest = new System.Windows.Forms.Button();
			this.lblReseatDiffTitle = new System.Windows.Forms.Label();
			this.lblReseatDiff = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPageGraph1 = new System.Windows.Forms.TabPage();
			this.tabPageGraph2 = new System.Windows.Forms.TabPage();
			this.lblComment = new System.Windows.Forms.Label();
			this.pbGraph2 = new System.Windows.Forms.PictureBox();
			this.lblWarning = new System.Windows.Forms.Label();
			this.txtArrowEventCatch = new System.Windows.Forms.TextBox();
			this.lblComment3 = new System.Windows.Forms.Label();
			this.lblTabControlCover = new System.Windows.Forms.Label();
			this.lblGraph1Title = new System.Windows.Forms.Label();
			this.lblGraph2Title = new System.Windows.Forms.Label();
			this.p_processpressure2Title = new System.Windows.Forms.Label();
			this.tabPageDetails = new System.Windows.Forms.TabPage();
			this.label1 = new System.Windows.Forms.Label();
			this.lblSetPressureMin1 = new System.Windows.Forms.Label();
			this.lblSetPressureMax1 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.lblSetPressureMin2 = new System.Windows.Forms.Label();
			this.lblSetPressureMax2 = new System.Windows.Forms.Label();
			this.lblBg1 = new System.Windows.Forms.Label();
			this.lblBg2 = new System.Windows.Forms.Label();
			this.lblInvisible14 = new System.Windows.Forms.Label();
			this.lblInvisible15 = new System.Windows.Forms.Label();
			this.lblOuterSeatDiameter = new System.Windows.Forms.Label();
			this.lblInnerSeatDiameter = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.lblISD = new System.Windows.Forms.Label();
			this.lblOSD = new System.Windows.Forms.Label();
			this.lblF = new System.Windows.Forms.Label();
			this.lblOuterSeatArea = new System.Windows.Forms.Label();
			this.lblInnerSeatArea = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.lblProcessRange = new System.Windows.Forms.Label();
			this.lblForceSensorRange = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.lblProcessAccuracy = new System.Windows.Forms.Label();
			this.lblForceSensorAccuracy = new System.Windows.Forms.Label();
			this.lblProcessMistake = new System.Windows.Forms.Label();
			this.lblForceSensorMistake = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label211 = new System.Windows.Forms.Label();
			this.label778 = new System.Windows.Forms.Label();
			this.label1367 = new System.Windows.Forms.Label();
			this.btnSaveFsa = new System.Windows.Forms.Button();
			this.lblDemonstrationTestMode = new System.Windows.Forms.Label();
			this.btnSaveGraph = new System.Windows.Forms.Button();
			this.btnNextFsaTest = new System.Windows.Forms.Button();
			this.lblInvisible16 = new System.Windows.Forms.Label();
			this.lblInvisible17 = new System.Windows.Forms.Label();
			this.lblMaxHydraulicTitle = new System.Windows.Forms.Label();
			this.lblMaxLift = new System.Windows.Forms.Label();
			this.lblMaxLiftTitle = new System.Windows.Forms.Label();
			this.lblMaxForceTitle = new System.Windows.Forms.Label();
			this.axCWAIPoint1 = new AxCWDAQControlsLib.AxCWAIPoint();
			this.axCWAOPoint1 = new AxCWDAQControlsLib.AxCWAOPoint();
			this.axCWDIO1 = new AxCWDAQControlsLib.AxCWDIO();
			this.lblManualControlDirection = new System.Windows.Forms.Label();
			this.lblInvisible19 = new System.Windows.Forms.Label();
			this.lblInvisible20 = new System.Windows.Forms.Label();
			this.lblInvisible18 = new System.Windows.Forms.Label();
			this.hScrollBarHydraulicPressureSet = new System.Windows.Forms.HScrollBar();
			this.btnNextTest = new System.Windows.Forms.Button();
			this.p_confirmedprocesspressure = new System.Windows.Forms.Label();
			this.panelGraphAnalysis = new System.Windows.Forms.Panel();
			this.lblInvisible21 = new System.Windows.Forms.Label();
			this.lblProcessSensorConnected = new System.Windows.Forms.Label();
			this.lblProcessSensorConnectedTitle = new System.Windows.Forms.Label();
			this.lblUnitDescription = new System.Windows.Forms.Label();
			this.s_confirmedacoustics = new System.Windows.Forms.Label();
			this.lblATEXwarning = new System.Windows.Forms.Label();
			this.lblInvisible22 = new System.Windows.Forms.Label();
			this.lblInvisible23 = new System.Windows.Forms.Label();
			this.btnZeroForce = new System.Windows.Forms.Button();
			this.lblInvisible24 = new System.Windows.Forms.Label();
			this.graph1 = new NationalInstruments.UI.WindowsForms.ScatterGraph();
			this.lblBatteryStatus = new System.Windows.Forms.Label();
			this.lblBatteryStatusTitle = new System.Windows.Forms.Label();
			this.lblCheckingPopMoment = new System.Windows.Forms.Label();
			this._UsePumpToStart = new System.Windows.Forms.Label();
			this._MeasuringPressSpaceToStop = new System.Windows.Forms.Label();
			this.lblSetPressureDeviation = new System.Windows.Forms.Label();
			this.lblSetPressureDeviationTitle = new System.Windows.Forms.Label();
			this.lblSetPressureResult = new System.Windows.Forms.Label();
			this.lblSetPressureResultTitle = new System.Windows.Forms.Label();
			this.lblCurrentLoadValueForCalibration = new System.Windows.Forms.Label();
			this.btnGetProcessPressure = new System.Windows.Forms.Button();
			this.lblTemperature = new System.Windows.Forms.Label();
			this.lblBg101 = new System.Windows.Forms.Label();
			this.btnZeroProcessPressure = new System.Windows.Forms.Button();
			this.xAxis1 = new NationalInstruments.UI.XAxis();
			this.yAxis1 = new NationalInstruments.UI.YAxis();
			this.scatterPlot1 = new NationalInstruments.UI.ScatterPlot();
			this.setPressurePlot = new NationalInstruments.UI.ScatterPlot();
			this.setPressureCursor = new NationalInstruments.UI.XYCursor();
			this.reseatPressureCursor = new NationalInstruments.UI.XYCursor();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.timerWatchDog = new System.Windows.Forms.Timer(this.components);
			this.timerBatteryAlarm = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.graph1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.axCWAIPoint1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.axCWAOPoint1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.axCWDIO1)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPageGraph1.SuspendLayout();
			this.tabPageDetails.SuspendLayout();
			this.groupBoxReadings.SuspendLayout();
			this.groupBoxTestData.SuspendLayout();
			this.groupBoxTestResults.SuspendLayout();
			this.groupBoxOperation.SuspendLayout();
			this.panelButtonBack.SuspendLayout();
			this.panelGraphAnalysis.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
			this.lblTitle.Location = new System.Drawing.Point(24, 12);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(900, 32);
			this.lblTitle.Text = "Valve test";
			// 
			// lblDemonstrationTestMode
			// 
			this.lblDemonstrationTestMode.Location = new System.Drawing.Point(720, 48);
			this.lblDemonstrationTestMode.Name = "lblDemonstrationTestMode";
			this.lblDemonstrationTestMode.Size = new System.Drawing.Size(290, 22);
			// 
			// lblUnitDescription
			// 
			this.lblUnitDescription.Location = new System.Drawing.Point(24, 48);
			this.lblUnitDescription.Name = "lblUnitDescription";
			this.lblUnitDescription.Size = new System.Drawing.Size(680, 22);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPageGraph1);
			this.tabControl1.Controls.Add(this.tabPageDetails);
			this.tabControl1.Location = new System.Drawing.Point(24, 76);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.Size = new System.Drawing.Size(680, 460);
			// 
			// tabPageGraph1
			// 
			this.tabPageGraph1.Controls.Add(this.graph1);
			this.tabPageGraph1.Location = new System.Drawing.Point(0, 0);
			this.tabPageGraph1.Name = "tabPageGraph1";
			this.tabPageGraph1.Size = new System.Drawing.Size(672, 430);
			this.tabPageGraph1.Text = "Graph";
			// 
			// tabPageDetails
			// 
			this.tabPageDetails.Controls.Add(this.label1);
			this.tabPageDetails.Controls.Add(this.lblSetPressureMin1);
			this.tabPageDetails.Controls.Add(this.label6);
			this.tabPageDetails.Controls.Add(this.lblSetPressureMax1);
			this.tabPageDetails.Location = new System.Drawing.Point(0, 0);
			this.tabPageDetails.Name = "tabPageDetails";
			this.tabPageDetails.Size = new System.Drawing.Size(672, 430);
			this.tabPageDetails.Text = "Details";
			// 
			// graph1
			// 
			this.graph1.Cursors.AddRange(new NationalInstruments.UI.XYCursor[] {
			this.setPressureCursor,
			this.reseatPressureCursor});
			this.graph1.Location = new System.Drawing.Point(0, 0);
			this.graph1.Name = "graph1";
			this.graph1.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
			this.setPressurePlot,
			this.scatterPlot1});
			this.graph1.Size = new System.Drawing.Size(664, 424);
			this.graph1.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
			this.xAxis1});
			this.graph1.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
			this.yAxis1});
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(200, 22);
			this.label1.Text = "Set pressure min.";
			// 
			// lblSetPressureMin1
			// 
			this.lblSetPressureMin1.Location = new System.Drawing.Point(216, 16);
			this.lblSetPressureMin1.Name = "lblSetPressureMin1";
			this.lblSetPressureMin1.Size = new System.Drawing.Size(140, 22);
			this.lblSetPressureMin1.Text = "-";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 42);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(200, 22);
			this.label6.Text = "Set pressure max.";
			// 
			// lblSetPressureMax1
			// 
			this.lblSetPressureMax1.Location = new System.Drawing.Point(216, 42);
			this.lblSetPressureMax1.Name = "lblSetPressureMax1";
			this.lblSetPressureMax1.Size = new System.Drawing.Size(140, 22);
			this.lblSetPressureMax1.Text = "-";
			// 
			// lblComment
			// 
			this.lblComment.BackColor = System.Drawing.Color.White;
			this.lblComment.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.lblComment.Location = new System.Drawing.Point(24, 100);
			this.lblComment.Name = "lblComment";
			this.lblComment.Size = new System.Drawing.Size(680, 436);
			this.lblComment.Text = "Preparing the test";
			// 
			// lblWarning
			// 
			this.lblWarning.BackColor = System.Drawing.Color.Red;
			this.lblWarning.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.lblWarning.Location = new System.Drawing.Point(24, 100);
			this.lblWarning.Name = "lblWarning";
			this.lblWarning.Size = new System.Drawing.Size(680, 60);
			this.lblWarning.Visible = false;
			this.lblWarning.VisibleChanged += new System.EventHandler(this.lblWarning_VisibleChanged);
			// 
			// lblATEXwarning
			// 
			this.lblATEXwarning.BackColor = System.Drawing.Color.Red;
			this.lblATEXwarning.Location = new System.Drawing.Point(24, 164);
			this.lblATEXwarning.Name = "lblATEXwarning";
			this.lblATEXwarning.Size = new System.Drawing.Size(680, 24);
			this.lblATEXwarning.Text = "Hazardous-area supply is off";
			this.lblATEXwarning.Visible = false;
			this.lblATEXwarning.VisibleChanged += new System.EventHandler(this.lblWarning_VisibleChanged);
			// 
			// lblSetpointDebug
			// 
			this.lblSetpointDebug.Location = new System.Drawing.Point(480, 104);
			this.lblSetpointDebug.Name = "lblSetpointDebug";
			this.lblSetpointDebug.Size = new System.Drawing.Size(220, 48);
			this.lblSetpointDebug.Visible = false;
			this.lblSetpointDebug.VisibleChanged += new System.EventHandler(this.lblWarning_VisibleChanged);
			// 
			// lblDebug
			// 
			this.lblDebug.Location = new System.Drawing.Point(24, 190);
			this.lblDebug.Name = "lblDebug";
			this.lblDebug.Size = new System.Drawing.Size(420, 340);
			this.lblDebug.Visible = false;
			// 
			// lblComment2
			// 
			this.lblComment2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.lblComment2.Location = new System.Drawing.Point(24, 540);
			this.lblComment2.Name = "lblComment2";
			this.lblComment2.Size = new System.Drawing.Size(680, 46);
			// 
			// lblComment3
			// 
			this.lblComment3.Location = new System.Drawing.Point(24, 586);
			this.lblComment3.Name = "lblComment3";
			this.lblComment3.Size = new System.Drawing.Size(680, 0);
			this.lblComment3.Visible = false;
			// 
			// groupBoxReadings
			// 
			this.groupBoxReadings.Controls.Add(this.lblLoadTitle);
			this.groupBoxReadings.Controls.Add(this.lblLoad);
			this.groupBoxReadings.Controls.Add(this.lblProcessPressureTitle);
			this.groupBoxReadings.Controls.Add(this.lblProcessPressure);
			this.groupBoxReadings.Controls.Add(this.lblLiftTitle);
			this.groupBoxReadings.Controls.Add(this.lblLift);
			this.groupBoxReadings.Controls.Add(this.lblHydraulicPressureTitle);
			this.groupBoxReadings.Controls.Add(this.lblHydraulicPressure);
			this.groupBoxReadings.Controls.Add(this.lblAcousticsTitle);
			this.groupBoxReadings.Controls.Add(this.lblAcoustics);
			this.groupBoxReadings.Controls.Add(this.lblProcessSensorConnectedTitle);
			this.groupBoxReadings.Controls.Add(this.lblProcessSensorConnected);
			this.groupBoxReadings.Controls.Add(this.label4);
			this.groupBoxReadings.Controls.Add(this.lblHydraulicPressureSet);
			this.groupBoxReadings.Location = new System.Drawing.Point(720, 76);
			this.groupBoxReadings.Name = "groupBoxReadings";
			this.groupBoxReadings.Size = new System.Drawing.Size(290, 212);
			this.groupBoxReadings.Text = "Readings";
			// 
			// lblLoadTitle
			// 
			this.lblLoadTitle.Location = new System.Drawing.Point(8, 24);
			this.lblLoadTitle.Name = "lblLoadTitle";
			this.lblLoadTitle.Size = new System.Drawing.Size(150, 22);
			this.lblLoadTitle.Text = "Force";
			// 
			// lblLoad
			// 
			this.lblLoad.Location = new System.Drawing.Point(160, 24);
			this.lblLoad.Name = "lblLoad";
			this.lblLoad.Size = new System.Drawing.Size(120, 22);
			this.lblLoad.Text = "-";
			// 
			// lblProcessPressureTitle
			// 
			this.lblProcessPressureTitle.Location = new System.Drawing.Point(8, 50);
			this.lblProcessPressureTitle.Name = "lblProcessPressureTitle";
			this.lblProcessPressureTitle.Size = new System.Drawing.Size(150, 22);
			this.lblProcessPressureTitle.Text = "Process pressure";
			// 
			// lblProcessPressure
			// 
			this.lblProcessPressure.Location = new System.Drawing.Point(160, 50);
			this.lblProcessPressure.Name = "lblProcessPressure";
			this.lblProcessPressure.Size = new System.Drawing.Size(120, 22);
			this.lblProcessPressure.Text = "-";
			// 
			// lblLiftTitle
			// 
			this.lblLiftTitle.Location = new System.Drawing.Point(8, 76);
			this.lblLiftTitle.Name = "lblLiftTitle";
			this.lblLiftTitle.Size = new System.Drawing.Size(150, 22);
			this.lblLiftTitle.Text = "Lift";
			// 
			// lblLift
			// 
			this.lblLift.Location = new System.Drawing.Point(160, 76);
			this.lblLift.Name = "lblLift";
			this.lblLift.Size = new System.Drawing.Size(120, 22);
			this.lblLift.Text = "-";
			// 
			// lblHydraulicPressureTitle
			// 
			this.lblHydraulicPressureTitle.Location = new System.Drawing.Point(8, 102);
			this.lblHydraulicPressureTitle.Name = "lblHydraulicPressureTitle";
			this.lblHydraulicPressureTitle.Size = new System.Drawing.Size(150, 22);
			this.lblHydraulicPressureTitle.Text = "Hydraulic pressure";
			// 
			// lblHydraulicPressure
			// 
			this.lblHydraulicPressure.Location = new System.Drawing.Point(160, 102);
			this.lblHydraulicPressure.Name = "lblHydraulicPressure";
			this.lblHydraulicPressure.Size = new System.Drawing.Size(120, 22);
			this.lblHydraulicPressure.Text = "-";
			// 
			// lblAcousticsTitle
			// 
			this.lblAcousticsTitle.Location = new System.Drawing.Point(8, 128);
			this.lblAcousticsTitle.Name = "lblAcousticsTitle";
			this.lblAcousticsTitle.Size = new System.Drawing.Size(150, 22);
			this.lblAcousticsTitle.Text = "Acoustics";
			// 
			// lblAcoustics
			// 
			this.lblAcoustics.Location = new System.Drawing.Point(160, 128);
			this.lblAcoustics.Name = "lblAcoustics";
			this.lblAcoustics.Size = new System.Drawing.Size(120, 22);
			this.lblAcoustics.Text = "-";
			// 
			// lblProcessSensorConnectedTitle
			// 
			this.lblProcessSensorConnectedTitle.Location = new System.Drawing.Point(8, 154);
			this.lblProcessSensorConnectedTitle.Name = "lblProcessSensorConnectedTitle";
			this.lblProcessSensorConnectedTitle.Size = new System.Drawing.Size(150, 22);
			this.lblProcessSensorConnectedTitle.Text = "Process sensor";
			// 
			// lblProcessSensorConnected
			// 
			this.lblProcessSensorConnected.Location = new System.Drawing.Point(160, 154);
			this.lblProcessSensorConnected.Name = "lblProcessSensorConnected";
			this.lblProcessSensorConnected.Size = new System.Drawing.Size(120, 22);
			this.lblProcessSensorConnected.Text = "-";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 180);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(150, 22);
			this.label4.Text = "Hydraulic output";
			// 
			// lblHydraulicPressureSet
			// 
			this.lblHydraulicPressureSet.Location = new System.Drawing.Point(160, 180);
			this.lblHydraulicPressureSet.Name = "lblHydraulicPressureSet";
			this.lblHydraulicPressureSet.Size = new System.Drawing.Size(120, 22);
			this.lblHydraulicPressureSet.Text = "-";
			// 
			// groupBoxTestData
			// 
			this.groupBoxTestData.Controls.Add(this.p_expectedsetpressureTitle);
			this.groupBoxTestData.Controls.Add(this.p_expectedsetpressure);
			this.groupBoxTestData.Controls.Add(this.o_functionalseatareaTitle);
			this.groupBoxTestData.Controls.Add(this.o_functionalseatarea);
			this.groupBoxTestData.Controls.Add(this.lblMaxForceTitle);
			this.groupBoxTestData.Controls.Add(this.lblMaxForce);
			this.groupBoxTestData.Controls.Add(this.lblMaxLiftTitle);
			this.groupBoxTestData.Controls.Add(this.lblMaxLift);
			this.groupBoxTestData.Controls.Add(this.lblMaxHydraulicTitle);
			this.groupBoxTestData.Controls.Add(this.lblMaxHydraulic);
			this.groupBoxTestData.Location = new System.Drawing.Point(720, 294);
			this.groupBoxTestData.Name = "groupBoxTestData";
			this.groupBoxTestData.Size = new System.Drawing.Size(290, 160);
			this.groupBoxTestData.Text = "Test data";
			// 
			// p_expectedsetpressureTitle
			// 
			this.p_expectedsetpressureTitle.Location = new System.Drawing.Point(8, 24);
			this.p_expectedsetpressureTitle.Name = "p_expectedsetpressureTitle";
			this.p_expectedsetpressureTitle.Size = new System.Drawing.Size(150, 22);
			this.p_expectedsetpressureTitle.Text = "Expected set pressure";
			// 
			// p_expectedsetpressure
			// 
			this.p_expectedsetpressure.Location = new System.Drawing.Point(160, 24);
			this.p_expectedsetpressure.Name = "p_expectedsetpressure";
			this.p_expectedsetpressure.Size = new System.Drawing.Size(120, 22);
			this.p_expectedsetpressure.Text = "-";
			// 
			// o_functionalseatareaTitle
			// 
			this.o_functionalseatareaTitle.Location = new System.Drawing.Point(8, 50);
			this.o_functionalseatareaTitle.Name = "o_functionalseatareaTitle";
			this.o_functionalseatareaTitle.Size = new System.Drawing.Size(150, 22);
			this.o_functionalseatareaTitle.Text = "Seat area";
			// 
			// o_functionalseatarea
			// 
			this.o_functionalseatarea.Location = new System.Drawing.Point(160, 50);
			this.o_functionalseatarea.Name = "o_functionalseatarea";
			this.o_functionalseatarea.Size = new System.Drawing.Size(120, 22);
			this.o_functionalseatarea.Text = "-";
			// 
			// lblMaxForceTitle
			// 
			this.lblMaxForceTitle.Location = new System.Drawing.Point(8, 76);
			this.lblMaxForceTitle.Name = "lblMaxForceTitle";
			this.lblMaxForceTitle.Size = new System.Drawing.Size(150, 22);
			this.lblMaxForceTitle.Text = "Max. force";
			// 
			// lblMaxForce
			// 
			this.lblMaxForce.Location = new System.Drawing.Point(160, 76);
			this.lblMaxForce.Name = "lblMaxForce";
			this.lblMaxForce.Size = new System.Drawing.Size(120, 22);
			this.lblMaxForce.Text = "-";
			// 
			// lblMaxLiftTitle
			// 
			this.lblMaxLiftTitle.Location = new System.Drawing.Point(8, 102);
			this.lblMaxLiftTitle.Name = "lblMaxLiftTitle";
			this.lblMaxLiftTitle.Size = new System.Drawing.Size(150, 22);
			this.lblMaxLiftTitle.Text = "Max. lift";
			// 
			// lblMaxLift
			// 
			this.lblMaxLift.Location = new System.Drawing.Point(160, 102);
			this.lblMaxLift.Name = "lblMaxLift";
			this.lblMaxLift.Size = new System.Drawing.Size(120, 22);
			this.lblMaxLift.Text = "-";
			// 
			// lblMaxHydraulicTitle
			// 
			this.lblMaxHydraulicTitle.Location = new System.Drawing.Point(8, 128);
			this.lblMaxHydraulicTitle.Name = "lblMaxHydraulicTitle";
			this.lblMaxHydraulicTitle.Size = new System.Drawing.Size(150, 22);
			this.lblMaxHydraulicTitle.Text = "Max. hydraulics";
			// 
			// lblMaxHydraulic
			// 
			this.lblMaxHydraulic.Location = new System.Drawing.Point(160, 128);
			this.lblMaxHydraulic.Name = "lblMaxHydraulic";
			this.lblMaxHydraulic.Size = new System.Drawing.Size(120, 22);
			this.lblMaxHydraulic.Text = "10 V";
			// 
			// groupBoxTestResults
			// 
			this.groupBoxTestResults.Controls.Add(this.p_confirmedsetpressureTitle);
			this.groupBoxTestResults.Controls.Add(this.p_confirmedsetpressure);
			this.groupBoxTestResults.Controls.Add(this.p_confirmedreseatpressureTitle);
			this.groupBoxTestResults.Controls.Add(this.p_confirmedreseatpressure);
			this.groupBoxTestResults.Controls.Add(this.p_processpressure2Title);
			this.groupBoxTestResults.Controls.Add(this.p_confirmedprocesspressure);
			this.groupBoxTestResults.Controls.Add(this.lblSetPressureDeviationTitle);
			this.groupBoxTestResults.Controls.Add(this.lblSetPressureDeviation);
			this.groupBoxTestResults.Controls.Add(this.lblSetPressureResultTitle);
			this.groupBoxTestResults.Controls.Add(this.lblSetPressureResult);
			this.groupBoxTestResults.Controls.Add(this.lblGraph5Title);
			this.groupBoxTestResults.Controls.Add(this.s_confirmedacoustics);
			this.groupBoxTestResults.Controls.Add(this.lblReseatDiffTitle);
			this.groupBoxTestResults.Controls.Add(this.lblReseatDiff);
			this.groupBoxTestResults.Location = new System.Drawing.Point(720, 460);
			this.groupBoxTestResults.Name = "groupBoxTestResults";
			this.groupBoxTestResults.Size = new System.Drawing.Size(290, 212);
			this.groupBoxTestResults.Text = "Test results";
			this.groupBoxTestResults.Visible = false;
			// 
			// p_confirmedsetpressureTitle
			// 
			this.p_confirmedsetpressureTitle.Location = new System.Drawing.Point(8, 24);
			this.p_confirmedsetpressureTitle.Name = "p_confirmedsetpressureTitle";
			this.p_confirmedsetpressureTitle.Size = new System.Drawing.Size(150, 22);
			this.p_confirmedsetpressureTitle.Text = "Set pressure";
			// 
			// p_confirmedsetpressure
			// 
			this.p_confirmedsetpressure.Location = new System.Drawing.Point(160, 24);
			this.p_confirmedsetpressure.Name = "p_confirmedsetpressure";
			this.p_confirmedsetpressure.Size = new System.Drawing.Size(120, 22);
			this.p_confirmedsetpressure.Text = "-";
			// 
			// p_confirmedreseatpressureTitle
			// 
			this.p_confirmedreseatpressureTitle.Location = new System.Drawing.Point(8, 50);
			this.p_confirmedreseatpressureTitle.Name = "p_confirmedreseatpressureTitle";
			this.p_confirmedreseatpressureTitle.Size = new System.Drawing.Size(150, 22);
			this.p_confirmedreseatpressureTitle.Text = "Reseat pressure";
			// 
			// p_confirmedreseatpressure
			// 
			this.p_confirmedreseatpressure.Location = new System.Drawing.Point(160, 50);
			this.p_confirmedreseatpressure.Name = "p_confirmedreseatpressure";
			this.p_confirmedreseatpressure.Size = new System.Drawing.Size(120, 22);
			this.p_confirmedreseatpressure.Text = "-";
			// 
			// p_processpressure2Title
			// 
			this.p_processpressure2Title.Location = new System.Drawing.Point(8, 76);
			this.p_processpressure2Title.Name = "p_processpressure2Title";
			this.p_processpressure2Title.Size = new System.Drawing.Size(150, 22);
			this.p_processpressure2Title.Text = "Process pressure";
			// 
			// p_confirmedprocesspressure
			// 
			this.p_confirmedprocesspressure.Location = new System.Drawing.Point(160, 76);
			this.p_confirmedprocesspressure.Name = "p_confirmedprocesspressure";
			this.p_confirmedprocesspressure.Size = new System.Drawing.Size(120, 22);
			this.p_confirmedprocesspressure.Text = "-";
			// 
			// lblSetPressureDeviationTitle
			// 
			this.lblSetPressureDeviationTitle.Location = new System.Drawing.Point(8, 102);
			this.lblSetPressureDeviationTitle.Name = "lblSetPressureDeviationTitle";
			this.lblSetPressureDeviationTitle.Size = new System.Drawing.Size(150, 22);
			this.lblSetPressureDeviationTitle.Text = "Deviation";
			// 
			// lblSetPressureDeviation
			// 
			this.lblSetPressureDeviation.Location = new System.Drawing.Point(160, 102);
			this.lblSetPressureDeviation.Name = "lblSetPressureDeviation";
			this.lblSetPressureDeviation.Size = new System.Drawing.Size(120, 22);
			this.lblSetPressureDeviation.Text = "-";
			// 
			// lblSetPressureResultTitle
			// 
			this.lblSetPressureResultTitle.Location = new System.Drawing.Point(8, 128);
			this.lblSetPressureResultTitle.Name = "lblSetPressureResultTitle";
			this.lblSetPressureResultTitle.Size = new System.Drawing.Size(150, 22);
			this.lblSetPressureResultTitle.Text = "Result";
			// 
			// lblSetPressureResult
			// 
			this.lblSetPressureResult.Location = new System.Drawing.Point(160, 128);
			this.lblSetPressureResult.Name = "lblSetPressureResult";
			this.lblSetPressureResult.Size = new System.Drawing.Size(120, 22);
			this.lblSetPressureResult.Text = "-";
			// 
			// lblGraph5Title
			// 
			this.lblGraph5Title.Location = new System.Drawing.Point(8, 154);
			this.lblGraph5Title.Name = "lblGraph5Title";
			this.lblGraph5Title.Size = new System.Drawing.Size(150, 22);
			this.lblGraph5Title.Text = "Acoustics";
			// 
			// s_confirmedacoustics
			// 
			this.s_confirmedacoustics.Location = new System.Drawing.Point(160, 154);
			this.s_confirmedacoustics.Name = "s_confirmedacoustics";
			this.s_confirmedacoustics.Size = new System.Drawing.Size(120, 22);
			this.s_confirmedacoustics.Text = "-";
			// 
			// lblReseatDiffTitle
			// 
			this.lblReseatDiffTitle.Location = new System.Drawing.Point(8, 180);
			this.lblReseatDiffTitle.Name = "lblReseatDiffTitle";
			this.lblReseatDiffTitle.Size = new System.Drawing.Size(150, 22);
			this.lblReseatDiffTitle.Text = "Reseat difference";
			// 
			// lblReseatDiff
			// 
			this.lblReseatDiff.Location = new System.Drawing.Point(160, 180);
			this.lblReseatDiff.Name = "lblReseatDiff";
			this.lblReseatDiff.Size = new System.Drawing.Size(120, 22);
			this.lblReseatDiff.Text = "-";
			// 
			// groupBoxOperation
			// 
			this.groupBoxOperation.Controls.Add(this.btnZeroForce);
			this.groupBoxOperation.Controls.Add(this.btnZeroProcessPressure);
			this.groupBoxOperation.Controls.Add(this.button1);
			this.groupBoxOperation.Controls.Add(this.btnStartOverTest);
			this.groupBoxOperation.Controls.Add(this.btnGetProcessPressure);
			this.groupBoxOperation.Location = new System.Drawing.Point(24, 590);
			this.groupBoxOperation.Name = "groupBoxOperation";
			this.groupBoxOperation.Size = new System.Drawing.Size(680, 76);
			this.groupBoxOperation.Text = "Operation";
			// 
			// btnZeroForce
			// 
			this.btnZeroForce.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnZeroForce.Location = new System.Drawing.Point(8, 22);
			this.btnZeroForce.Name = "btnZeroForce";
			this.btnZeroForce.Size = new System.Drawing.Size(128, 44);
			this.btnZeroForce.Text = "Zero force";
			this.btnZeroForce.Visible = false;
			this.btnZeroForce.Click += new System.EventHandler(this.btnZeroForce_Click);
			// 
			// btnZeroProcessPressure
			// 
			this.btnZeroProcessPressure.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnZeroProcessPressure.Location = new System.Drawing.Point(144, 22);
			this.btnZeroProcessPressure.Name = "btnZeroProcessPressure";
			this.btnZeroProcessPressure.Size = new System.Drawing.Size(128, 44);
			this.btnZeroProcessPressure.Text = "Zero process pressure";
			this.btnZeroProcessPressure.Visible = false;
			this.btnZeroProcessPressure.Click += new System.EventHandler(this.btnZeroProcessPressure_Click);
			// 
			// button1
			// 
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button1.Location = new System.Drawing.Point(280, 22);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(128, 44);
			this.button1.Text = "Parameters [F7]";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// btnStartOverTest
			// 
			this.btnStartOverTest.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnStartOverTest.Location = new System.Drawing.Point(416, 22);
			this.btnStartOverTest.Name = "btnStartOverTest";
			this.btnStartOverTest.Size = new System.Drawing.Size(128, 44);
			this.btnStartOverTest.Text = "Start over";
			this.btnStartOverTest.Click += new System.EventHandler(this.btnNextTest_Click);
			// 
			// btnGetProcessPressure
			// 
			this.btnGetProcessPressure.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnGetProcessPressure.Location = new System.Drawing.Point(552, 22);
			this.btnGetProcessPressure.Name = "btnGetProcessPressure";
			this.btnGetProcessPressure.Size = new System.Drawing.Size(120, 44);
			this.btnGetProcessPressure.Text = "Get process pressure";
			this.btnGetProcessPressure.Visible = false;
			this.btnGetProcessPressure.Click += new System.EventHandler(this.btnGetProcessPressure_Click);
			// 
			// panelButtonBack
			// 
			this.panelButtonBack.Controls.Add(this.btnBack);
			this.panelButtonBack.Location = new System.Drawing.Point(24, 680);
			this.panelButtonBack.Name = "panelButtonBack";
			this.panelButtonBack.Size = new System.Drawing.Size(120, 52);
			// 
			// btnBack
			// 
			this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnBack.Location = new System.Drawing.Point(0, 0);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(112, 48);
			this.btnBack.Text = "Back [Esc]";
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// lblManualControlDirection
			// 
			this.lblManualControlDirection.Location = new System.Drawing.Point(850, 682);
			this.lblManualControlDirection.Name = "lblManualControlDirection";
			this.lblManualControlDirection.Size = new System.Drawing.Size(160, 20);
			this.lblManualControlDirection.Text = "Neutral";
			this.lblManualControlDirection.Visible = false;
			// 
			// hScrollBarHydraulicPressureSet
			// 
			this.hScrollBarHydraulicPressureSet.LargeChange = 1;
			this.hScrollBarHydraulicPressureSet.Location = new System.Drawing.Point(850, 706);
			this.hScrollBarHydraulicPressureSet.Name = "hScrollBarHydraulicPressureSet";
			this.hScrollBarHydraulicPressureSet.Size = new System.Drawing.Size(160, 24);
			this.hScrollBarHydraulicPressureSet.Visible = false;
			this.hScrollBarHydraulicPressureSet.ValueChanged += new System.EventHandler(this.hScrollBarHydraulicPressureSet_ValueChanged);
			// 
			// panelGraphAnalysis
			// 
			this.panelGraphAnalysis.Controls.Add(this.btnShowAll);
			this.panelGraphAnalysis.Controls.Add(this.btnSave);
			this.panelGraphAnalysis.Controls.Add(this.btnNextTest);
			this.panelGraphAnalysis.Controls.Add(this.btnNextFsaTest);
			this.panelGraphAnalysis.Controls.Add(this.btnSaveFsa);
			this.panelGraphAnalysis.Location = new System.Drawing.Point(160, 680);
			this.panelGraphAnalysis.Name = "panelGraphAnalysis";
			this.panelGraphAnalysis.Size = new System.Drawing.Size(680, 52);
			this.panelGraphAnalysis.Visible = false;
			// 
			// btnShowAll
			// 
			this.btnShowAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnShowAll.Location = new System.Drawing.Point(0, 0);
			this.btnShowAll.Name = "btnShowAll";
			this.btnShowAll.Size = new System.Drawing.Size(128, 48);
			this.btnShowAll.Text = "Show all";
			this.btnShowAll.Click += new System.EventHandler(this.btnShowAll_Click);
			// 
			// btnSave
			// 
			this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnSave.Location = new System.Drawing.Point(136, 0);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(128, 48);
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnNextTest
			// 
			this.btnNextTest.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnNextTest.Location = new System.Drawing.Point(272, 0);
			this.btnNextTest.Name = "btnNextTest";
			this.btnNextTest.Size = new System.Drawing.Size(128, 48);
			this.btnNextTest.Text = "Next test";
			this.btnNextTest.Click += new System.EventHandler(this.btnNextTest_Click);
			// 
			// btnNextFsaTest
			// 
			this.btnNextFsaTest.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnNextFsaTest.Location = new System.Drawing.Point(408, 0);
			this.btnNextFsaTest.Name = "btnNextFsaTest";
			this.btnNextFsaTest.Size = new System.Drawing.Size(128, 48);
			this.btnNextFsaTest.Text = "Next FSA test";
			this.btnNextFsaTest.Visible = false;
			this.btnNextFsaTest.Click += new System.EventHandler(this.btnNextFsaTest_Click);
			// 
			// btnSaveFsa
			// 
			this.btnSaveFsa.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnSaveFsa.Location = new System.Drawing.Point(544, 0);
			this.btnSaveFsa.Name = "btnSaveFsa";
			this.btnSaveFsa.Size = new System.Drawing.Size(128, 48);
			this.btnSaveFsa.Text = "Save FSA";
			this.btnSaveFsa.Visible = false;
			this.btnSaveFsa.Click += new System.EventHandler(this.btnSaveFsa_Click);
			// 
			// lblInvisible3
			// 
			this.lblInvisible3.Location = new System.Drawing.Point(0, 0);
			this.lblInvisible3.Name = "lblInvisible3";
			this.lblInvisible3.Size = new System.Drawing.Size(0, 0);
			this.lblInvisible3.Text = "Connect the load cell unit";
			this.lblInvisible3.Visible = false;
			// 
			// lblInvisible5
			// 
			this.lblInvisible5.Location = new System.Drawing.Point(0, 0);
			this.lblInvisible5.Name = "lblInvisible5";
			this.lblInvisible5.Size = new System.Drawing.Size(0, 0);
			this.lblInvisible5.Text = "Increasing the force.";
			this.lblInvisible5.Visible = false;
			// 
			// lblInvisible6
			// 
			this.lblInvisible6.Location = new System.Drawing.Point(0, 0);
			this.lblInvisible6.Name = "lblInvisible6";
			this.lblInvisible6.Size = new System.Drawing.Size(0, 0);
			this.lblInvisible6.Text = "Press the space bar when the valve opens.";
			this.lblInvisible6.Visible = false;
			// 
			// lblInvisible7
			// 
			this.lblInvisible7.Location = new System.Drawing.Point(0, 0);
			this.lblInvisible7.Name = "lblInvisible7";
			this.lblInvisible7.Size = new System.Drawing.Size(0, 0);
			this.lblInvisible7.Text = "Press the space bar to start the test.";
			this.lblInvisible7.Visible = false;
			// 
			// lblInvisible8
			// 
			this.lblInvisible8.Location = new System.Drawing.Point(0, 0);
			this.lblInvisible8.Name = "lblInvisible8";
			this.lblInvisible8.Size = new System.Drawing.Size(0, 0);
			this.lblInvisible8.Text = "Decreasing the force.";
			this.lblInvisible8.Visible = false;
			// 
			// lblInvisible9
			// 
			this.lblInvisible9.Location = new System.Drawing.Point(0, 0);
			this.lblInvisible9.Name = "lblInvisible9";
			this.lblInvisible9.Size = new System.Drawing.Size(0, 0);
			this.lblInvisible9.Text = "Temperature alert.";
			this.lblInvisible9.Visible = false;
			// 
			// lblInvisible10
			// 
			this.lblInvisible10.Location = new System.Drawing.Point(0, 0);
			this.lblInvisible10.Name = "lblInvisible10";
			this.lblInvisible10.Size = new System.Drawing.Size(0, 0);
			this.lblInvisible10.Text = "Wait until the unit has cooled down.";
			this.lblInvisible10.Visible = false;
			// 
			// lblInvisible11
			// 
			this.lblInvisible11.Location = new System.Drawing.Point(0, 0);
			this.lblInvisible11.Name = "lblInvisible11";
			this.lblInvisible11.Size = new System.Drawing.Size(0, 0);
			this.lblInvisible11.Text = "Emergency stop active.";
			this.lblInvisible11.Visible = false;
			// 
			// lblInvisible12
			// 
			this.lblInvisible12.Location = new System.Drawing.Point(0, 0);
			this.lblInvisible12.Name = "lblInvisible12";
			this.lblInvisible12.Size = new System.Drawing.Size(0, 0);
			this.lblInvisible12.Text = "Press the space bar to stop.";
			this.lblInvisible12.Visible = false;
			// 
			// lblInvisible14
			// 
			this.lblInvisible14.Location = new System.Drawing.Point(0, 0);
			this.lblInvisible14.Name = "lblInvisible14";
			this.lblInvisible14.Size = new System.Drawing.Size(0, 0);
			this.lblInvisible14.Text = "Demonstration: next step in";
			this.lblInvisible14.Visible = false;
			// 
			// lblInvisible15
			// 
			this.lblInvisible15.Location = new System.Drawing.Point(0, 0);
			this.lblInvisible15.Name = "lblInvisible15";
			this.lblInvisible15.Size = new System.Drawing.Size(0, 0);
			this.lblInvisible15.Text = "Demonstration";
			this.lblInvisible15.Visible = false;
			// 
			// lblInvisible18
			// 
			this.lblInvisible18.Location = new System.Drawing.Point(0, 0);
			this.lblInvisible18.Name = "lblInvisible18";
			this.lblInvisible18.Size = new System.Drawing.Size(0, 0);
			this.lblInvisible18.Text = "Manual test.";
			this.lblInvisible18.Visible = false;
			// 
			// _UsePumpToStart
			// 
			this._UsePumpToStart.Location = new System.Drawing.Point(0, 0);
			this._UsePumpToStart.Name = "_UsePumpToStart";
			this._UsePumpToStart.Size = new System.Drawing.Size(0, 0);
			this._UsePumpToStart.Text = "Use the pump to start the test.";
			this._UsePumpToStart.Visible = false;
			// 
			// _MeasuringPressSpaceToStop
			// 
			this._MeasuringPressSpaceToStop.Location = new System.Drawing.Point(0, 0);
			this._MeasuringPressSpaceToStop.Name = "_MeasuringPressSpaceToStop";
			this._MeasuringPressSpaceToStop.Size = new System.Drawing.Size(0, 0);
			this._MeasuringPressSpaceToStop.Text = "Measuring, press the space bar to stop.";
			this._MeasuringPressSpaceToStop.Visible = false;
			// 
			// btnZoom
			// 
			this.btnZoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnZoom.Name = "btnZoom";
			// 
			// btnMoveUp
			// 
			this.btnMoveUp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnMoveUp.Name = "btnMoveUp";
			// 
			// btnMoveLeft
			// 
			this.btnMoveLeft.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnMoveLeft.Name = "btnMoveLeft";
			// 
			// btnMoveRight
			// 
			this.btnMoveRight.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnMoveRight.Name = "btnMoveRight";
			// 
			// btnMoveDown
			// 
			this.btnMoveDown.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnMoveDown.Name = "btnMoveDown";
			// 
			// btnPlaceLine1
			// 
			this.btnPlaceLine1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnPlaceLine1.Name = "btnPlaceLine1";
			// 
			// btnPlaceLine2
			// 
			this.btnPlaceLine2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnPlaceLine2.Name = "btnPlaceLine2";
			// 
			// btnPullUp
			// 
			this.btnPullUp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnPullUp.Name = "btnPullUp";
			// 
			// btnPushDown
			// 
			this.btnPushDown.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnPushDown.Name = "btnPushDown";
			// 
			// btnStartPreview
			// 
			this.btnStartPreview.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnStartPreview.Name = "btnStartPreview";
			// 
			// btnInitCapture
			// 
			this.btnInitCapture.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnInitCapture.Name = "btnInitCapture";
			// 
			// btnStopPreview
			// 
			this.btnStopPreview.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnStopPreview.Name = "btnStopPreview";
			// 
			// pbGraph
			// 
			this.pbGraph.Name = "pbGraph";
			// 
			// panelVideo
			// 
			this.panelVideo.Name = "panelVideo";
			// 
			// lblGraph1
			// 
			this.lblGraph1.Name = "lblGraph1";
			// 
			// lblGraph2
			// 
			this.lblGraph2.Name = "lblGraph2";
			// 
			// lblBalk2
			// 
			this.lblBalk2.Name = "lblBalk2";
			// 
			// lblBalk1
			// 
			this.lblBalk1.Name = "lblBalk1";
			// 
			// lblBalk4
			// 
			this.lblBalk4.Name = "lblBalk4";
			// 
			// lblBalk3
			// 
			this.lblBalk3.Name = "lblBalk3";
			// 
			// lblInvisible1
			// 
			this.lblInvisible1.Name = "lblInvisible1";
			// 
			// lblInvisible2
			// 
			this.lblInvisible2.Name = "lblInvisible2";
			// 
			// lblInvisible4
			// 
			this.lblInvisible4.Name = "lblInvisible4";
			// 
			// lblWatchDogSignal
			// 
			this.lblWatchDogSignal.Name = "lblWatchDogSignal";
			// 
			// lblComment1
			// 
			this.lblComment1.Name = "lblComment1";
			// 
			// tabPageGraph2
			// 
			this.tabPageGraph2.Name = "tabPageGraph2";
			// 
			// pbGraph2
			// 
			this.pbGraph2.Name = "pbGraph2";
			// 
			// txtArrowEventCatch
			// 
			this.txtArrowEventCatch.BackColor = System.Drawing.Color.WhiteSmoke;
			this.txtArrowEventCatch.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtArrowEventCatch.Location = new System.Drawing.Point(0, 0);
			this.txtArrowEventCatch.Name = "txtArrowEventCatch";
			this.txtArrowEventCatch.Size = new System.Drawing.Size(1, 1);
			// 
			// lblTabControlCover
			// 
			this.lblTabControlCover.Name = "lblTabControlCover";
			// 
			// lblGraph1Title
			// 
			this.lblGraph1Title.Name = "lblGraph1Title";
			// 
			// lblGraph2Title
			// 
			this.lblGraph2Title.Name = "lblGraph2Title";
			// 
			// lblSetPressureMin2
			// 
			this.lblSetPressureMin2.Name = "lblSetPressureMin2";
			// 
			// lblSetPressureMax2
			// 
			this.lblSetPressureMax2.Name = "lblSetPressureMax2";
			// 
			// lblBg1
			// 
			this.lblBg1.Name = "lblBg1";
			// 
			// lblBg2
			// 
			this.lblBg2.Name = "lblBg2";
			// 
			// lblOuterSeatDiameter
			// 
			this.lblOuterSeatDiameter.Name = "lblOuterSeatDiameter";
			// 
			// lblInnerSeatDiameter
			// 
			this.lblInnerSeatDiameter.Name = "lblInnerSeatDiameter";
			// 
			// label11
			// 
			this.label11.Name = "label11";
			// 
			// lblISD
			// 
			this.lblISD.Name = "lblISD";
			// 
			// lblOSD
			// 
			this.lblOSD.Name = "lblOSD";
			// 
			// lblF
			// 
			this.lblF.Name = "lblF";
			// 
			// lblOuterSeatArea
			// 
			this.lblOuterSeatArea.Name = "lblOuterSeatArea";
			// 
			// lblInnerSeatArea
			// 
			this.lblInnerSeatArea.Name = "lblInnerSeatArea";
			// 
			// label5
			// 
			this.label5.Name = "label5";
			// 
			// lblProcessRange
			// 
			this.lblProcessRange.Name = "lblProcessRange";
			// 
			// lblForceSensorRange
			// 
			this.lblForceSensorRange.Name = "lblForceSensorRange";
			// 
			// label8
			// 
			this.label8.Name = "label8";
			// 
			// label9
			// 
			this.label9.Name = "label9";
			// 
			// label10
			// 
			this.label10.Name = "label10";
			// 
			// label12
			// 
			this.label12.Name = "label12";
			// 
			// lblProcessAccuracy
			// 
			this.lblProcessAccuracy.Name = "lblProcessAccuracy";
			// 
			// lblForceSensorAccuracy
			// 
			this.lblForceSensorAccuracy.Name = "lblForceSensorAccuracy";
			// 
			// lblProcessMistake
			// 
			this.lblProcessMistake.Name = "lblProcessMistake";
			// 
			// lblForceSensorMistake
			// 
			this.lblForceSensorMistake.Name = "lblForceSensorMistake";
			// 
			// label17
			// 
			this.label17.Name = "label17";
			// 
			// label211
			// 
			this.label211.Name = "label211";
			// 
			// label778
			// 
			this.label778.Name = "label778";
			// 
			// label1367
			// 
			this.label1367.Name = "label1367";
			// 
			// btnSaveGraph
			// 
			this.btnSaveGraph.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnSaveGraph.Name = "btnSaveGraph";
			// 
			// lblInvisible16
			// 
			this.lblInvisible16.Name = "lblInvisible16";
			// 
			// lblInvisible17
			// 
			this.lblInvisible17.Name = "lblInvisible17";
			// 
			// axCWAIPoint1
			// 
			this.axCWAIPoint1.Name = "axCWAIPoint1";
			// 
			// axCWAOPoint1
			// 
			this.axCWAOPoint1.Name = "axCWAOPoint1";
			// 
			// axCWDIO1
			// 
			this.axCWDIO1.Name = "axCWDIO1";
			// 
			// lblInvisible19
			// 
			this.lblInvisible19.Name = "lblInvisible19";
			// 
			// lblInvisible20
			// 
			this.lblInvisible20.Name = "lblInvisible20";
			// 
			// lblInvisible21
			// 
			this.lblInvisible21.Name = "lblInvisible21";
			// 
			// lblInvisible22
			// 
			this.lblInvisible22.Name = "lblInvisible22";
			// 
			// lblInvisible23
			// 
			this.lblInvisible23.Name = "lblInvisible23";
			// 
			// lblInvisible24
			// 
			this.lblInvisible24.Name = "lblInvisible24";
			// 
			// lblBatteryStatus
			// 
			this.lblBatteryStatus.Name = "lblBatteryStatus";
			// 
			// lblBatteryStatusTitle
			// 
			this.lblBatteryStatusTitle.Name = "lblBatteryStatusTitle";
			// 
			// lblCheckingPopMoment
			// 
			this.lblCheckingPopMoment.Name = "lblCheckingPopMoment";
			// 
			// lblCurrentLoadValueForCalibration
			// 
			this.lblCurrentLoadValueForCalibration.Name = "lblCurrentLoadValueForCalibration";
			// 
			// lblTemperature
			// 
			this.lblTemperature.Name = "lblTemperature";
			// 
			// lblBg101
			// 
			this.lblBg101.Name = "lblBg101";
			// 
			// xAxis1
			// 
			this.xAxis1.Caption = "s";
			this.xAxis1.Range = new NationalInstruments.UI.Range(0, 30);
			// 
			// yAxis1
			// 
			this.yAxis1.Caption = c_registry.unitPressure;
			// 
			// scatterPlot1
			// 
			this.scatterPlot1.LineColor = c_registry.color1;
			this.scatterPlot1.XAxis = this.xAxis1;
			this.scatterPlot1.YAxis = this.yAxis1;
			// 
			// setPressurePlot
			// 
			this.setPressurePlot.LineColor = System.Drawing.Color.Gray;
			this.setPressurePlot.XAxis = this.xAxis1;
			this.setPressurePlot.YAxis = this.yAxis1;
			// 
			// setPressureCursor
			// 
			this.setPressureCursor.Color = c_registry.color4;
			this.setPressureCursor.Plot = this.scatterPlot1;
			// 
			// reseatPressureCursor
			// 
			this.reseatPressureCursor.Color = c_registry.color5;
			this.reseatPressureCursor.Plot = this.scatterPlot1;
			// 
			// timer1
			// 
			this.timer1.Interval = 100;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// form_testscreen
			// 
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(1020, 740);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.lblDemonstrationTestMode);
			this.Controls.Add(this.lblUnitDescription);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.lblComment);
			this.Controls.Add(this.lblWarning);
			this.Controls.Add(this.lblATEXwarning);
			this.Controls.Add(this.lblSetpointDebug);
			this.Controls.Add(this.lblDebug);
			this.Controls.Add(this.lblComment2);
			this.Controls.Add(this.lblComment3);
			this.Controls.Add(this.groupBoxReadings);
			this.Controls.Add(this.groupBoxTestData);
			this.Controls.Add(this.groupBoxTestResults);
			this.Controls.Add(this.groupBoxOperation);
			this.Controls.Add(this.panelButtonBack);
			this.Controls.Add(this.lblManualControlDirection);
			this.Controls.Add(this.hScrollBarHydraulicPressureSet);
			this.Controls.Add(this.panelGraphAnalysis);
			this.Controls.Add(this.lblInvisible3);
			this.Controls.Add(this.lblInvisible5);
			this.Controls.Add(this.lblInvisible6);
			this.Controls.Add(this.lblInvisible7);
			this.Controls.Add(this.lblInvisible8);
			this.Controls.Add(this.lblInvisible9);
			this.Controls.Add(this.lblInvisible10);
			this.Controls.Add(this.lblInvisible11);
			this.Controls.Add(this.lblInvisible12);
			this.Controls.Add(this.lblInvisible14);
			this.Controls.Add(this.lblInvisible15);
			this.Controls.Add(this.lblInvisible18);
			this.Controls.Add(this._UsePumpToStart);
			this.Controls.Add(this._MeasuringPressSpaceToStop);
			this.Controls.Add(this.axCWAIPoint1);
			this.Controls.Add(this.axCWAOPoint1);
			this.Controls.Add(this.axCWDIO1);
			this.Controls.Add(this.txtArrowEventCatch);
			this.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.Name = "form_testscreen";
			this.Text = "form_testscreen";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_testscreen_KeyDown);
			this.Load += new System.EventHandler(this.form_testscreen_Load);
			((System.ComponentModel.ISupportInitialize)(this.graph1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.axCWAIPoint1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.axCWAOPoint1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.axCWDIO1)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPageGraph1.ResumeLayout(false);
			this.tabPageDetails.ResumeLayout(false);
			this.groupBoxReadings.ResumeLayout(false);
			this.groupBoxTestData.ResumeLayout(false);
			this.groupBoxTestResults.ResumeLayout(false);
			this.groupBoxOperation.ResumeLayout(false);
			this.panelButtonBack.ResumeLayout(false);
			this.panelGraphAnalysis.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
