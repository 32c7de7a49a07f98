using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NationalInstruments.DAQmx;
using NationalInstruments.UI;

namespace AlvaTor
{
    public partial class form_testscreen
    {
        private c_valve valve;
        /// <summary>One row per reading of the test: seconds, force (N), pressure from the force (bar), lift (mm), acoustics.</summary>
        private readonly List<float[]> measurements = new List<float[]>();

        // "name parent x y w h text"; a leading '-' starts the control hidden, parent '.' is the form.
        const string strLayout = @"lblTitle . 24 12 900 32 Valve test
lblDemonstrationTestMode . 720 48 290 22
lblUnitDescription . 24 48 680 22
tabControl1 . 24 76 680 460
tabPageGraph1 tabControl1 0 0 672 430 Graph
tabPageDetails tabControl1 0 0 672 430 Details
graph1 tabPageGraph1 0 0 664 424
label1 tabPageDetails 8 16 200 22 Set pressure min.
lblSetPressureMin1 tabPageDetails 216 16 140 22 -
label6 tabPageDetails 8 42 200 22 Set pressure max.
lblSetPressureMax1 tabPageDetails 216 42 140 22 -
lblComment . 24 100 680 436 Preparing the test
-lblWarning . 24 100 680 60
-lblATEXwarning . 24 164 680 24 Hazardous-area supply is off
-lblSetpointDebug . 480 104 220 48
-lblDebug . 24 190 420 340
lblComment2 . 24 540 680 46
-lblComment3 . 24 586 680 0
groupBoxReadings . 720 76 290 212 Readings
lblLoadTitle groupBoxReadings 8 24 150 22 Force
lblLoad groupBoxReadings 160 24 120 22 -
lblProcessPressureTitle groupBoxReadings 8 50 150 22 Process pressure
lblProcessPressure groupBoxReadings 160 50 120 22 -
lblLiftTitle groupBoxReadings 8 76 150 22 Lift
lblLift groupBoxReadings 160 76 120 22 -
lblHydraulicPressureTitle groupBoxReadings 8 102 150 22 Hydraulic pressure
lblHydraulicPressure groupBoxReadings 160 102 120 22 -
lblAcousticsTitle groupBoxReadings 8 128 150 22 Acoustics
lblAcoustics groupBoxReadings 160 128 120 22 -
lblProcessSensorConnectedTitle groupBoxReadings 8 154 150 22 Process sensor
lblProcessSensorConnected groupBoxReadings 160 154 120 22 -
label4 groupBoxReadings 8 180 150 22 Hydraulic output
lblHydraulicPressureSet groupBoxReadings 160 180 120 22 -
groupBoxTestData . 720 294 290 160 Test data
p_expectedsetpressureTitle groupBoxTestData 8 24 150 22 Expected set pressure
p_expectedsetpressure groupBoxTestData 160 24 120 22 -
o_functionalseatareaTitle groupBoxTestData 8 50 150 22 Seat area
o_functionalseatarea groupBoxTestData 160 50 120 22 -
lblMaxForceTitle groupBoxTestData 8 76 150 22 Max. force
lblMaxForce groupBoxTestData 160 76 120 22 -
lblMaxLiftTitle groupBoxTestData 8 102 150 22 Max. lift
lblMaxLift groupBoxTestData 160 102 120 22 -
lblMaxHydraulicTitle groupBoxTestData 8 128 150 22 Max. hydraulics
lblMaxHydraulic groupBoxTestData 160 128 120 22 10 V
-groupBoxTestResults . 720 460 290 186 Test results
p_confirmedsetpressureTitle groupBoxTestResults 8 24 150 22 Set pressure
p_confirmedsetpressure groupBoxTestResults 160 24 120 22 -
p_confirmedreseatpressureTitle groupBoxTestResults 8 50 150 22 Reseat pressure
p_confirmedreseatpressure groupBoxTestResults 160 50 120 22 -
p_processpressure2Title groupBoxTestResults 8 76 150 22 Process pressure
p_confirmedprocesspressure groupBoxTestResults 160 76 120 22 -
lblSetPressureDeviationTitle groupBoxTestResults 8 102 150 22 Deviation
lblSetPressureDeviation groupBoxTestResults 160 102 120 22 -
lblSetPressureResultTitle groupBoxTestResults 8 128 150 22 Result
lblSetPressureResult groupBoxTestResults 160 128 120 22 -
lblGraph5Title groupBoxTestResults 8 154 150 22 Acoustics
s_confirmedacoustics groupBoxTestResults 160 154 120 22 -
groupBoxOperation . 24 590 680 76 Operation
-btnZeroForce groupBoxOperation 8 22 128 44 Zero force
-btnZeroProcessPressure groupBoxOperation 144 22 128 44 Zero process pressure
button1 groupBoxOperation 280 22 128 44 Parameters [F7]
btnStartOverTest groupBoxOperation 416 22 128 44 Start over
-btnGetProcessPressure groupBoxOperation 552 22 120 44 Get process pressure
panelButtonBack . 24 680 120 52
btnBack panelButtonBack 0 0 112 48 Back [Esc]
-panelGraphAnalysis . 160 680 544 52
btnShowAll panelGraphAnalysis 0 0 128 48 Show all
btnSave panelGraphAnalysis 136 0 128 48 Save
btnNextTest panelGraphAnalysis 272 0 128 48 Next test
-lblInvisible3 . 0 0 0 0 Connect the load cell unit
-lblInvisible5 . 0 0 0 0 Increasing the force.
-lblInvisible6 . 0 0 0 0 Press the space bar when the valve opens.
-lblInvisible7 . 0 0 0 0 Press the space bar to start the test.
-lblInvisible8 . 0 0 0 0 Decreasing the force.
-lblInvisible9 . 0 0 0 0 Temperature alert.
-lblInvisible10 . 0 0 0 0 Wait until the unit has cooled down.
-lblInvisible11 . 0 0 0 0 Emergency stop active.
-lblInvisible12 . 0 0 0 0 Press the space bar to stop.
-lblInvisible14 . 0 0 0 0 Demonstration: next step in
-lblInvisible15 . 0 0 0 0 Demonstration
-lblInvisible18 . 0 0 0 0 Manual test.
-_UsePumpToStart . 0 0 0 0 Use the pump to start the test.
-_MeasuringPressSpaceToStop . 0 0 0 0 Measuring, press the space bar to stop.";

        private void InitializeComponent()
        {
            components = new Container();
            BindingFlags all = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            foreach (FieldInfo f in typeof(form_testscreen).GetFields(all))
                if (typeof(Control).IsAssignableFrom(f.FieldType))
                {
                    Control c = (Control)Activator.CreateInstance(f.FieldType);
                    c.Name = f.Name;
                    if (c is Button)
                        ((Button)c).FlatStyle = FlatStyle.Popup;
                    f.SetValue(this, c);
                }
            SuspendLayout();
            foreach (string line in strLayout.Split('\n'))
            {
                string[] p = line.Trim().Split(new[] { ' ' }, 7);
                Control c = (Control)GetType().GetField(p[0].TrimStart('-'), all).GetValue(this);
                c.SetBounds(int.Parse(p[2]), int.Parse(p[3]), int.Parse(p[4]), int.Parse(p[5]));
                c.Text = p.Length > 6 ? p[6] : "";
                c.Visible = p[0][0] != '-';
                (p[1] == "." ? this : (Control)GetType().GetField(p[1], all).GetValue(this)).Controls.Add(c);
            }
            lblTitle.Font = new Font("Tahoma", 15.75F, FontStyle.Bold);
            lblComment.Font = lblComment2.Font = lblWarning.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            lblComment.BackColor = Color.White;
            lblWarning.BackColor = lblATEXwarning.BackColor = Color.Red;
            xAxis1 = new XAxis { Caption = "s", Range = new NationalInstruments.UI.Range(0, 30) };
            yAxis1 = new YAxis { Caption = c_registry.unitPressure };
            scatterPlot1 = new ScatterPlot { XAxis = xAxis1, YAxis = yAxis1, LineColor = c_registry.color1 };
            setPressurePlot = new ScatterPlot { XAxis = xAxis1, YAxis = yAxis1, LineColor = Color.Gray };
            setPressureCursor = new XYCursor { Plot = scatterPlot1, Color = c_registry.color4 };
            reseatPressureCursor = new XYCursor { Plot = scatterPlot1, Color = c_registry.color5 };
            graph1.XAxes.Add(xAxis1);
            graph1.YAxes.Add(yAxis1);
            graph1.Plots.AddRange(new[] { setPressurePlot, scatterPlot1 });
            graph1.Cursors.Add(setPressureCursor);
            timer1 = new System.Windows.Forms.Timer(components) { Interval = 100 };
            timerWatchDog = new System.Windows.Forms.Timer(components);
            timerBatteryAlarm = new System.Windows.Forms.Timer(components);
            timer1.Tick += timer1_Tick;
            btnShowAll.Click += btnShowAll_Click;
            btnSave.Click += btnSave_Click;
            btnBack.Click += (s, e) => Back();
            btnNextTest.Click += (s, e) => RestartTest();
            btnStartOverTest.Click += (s, e) => RestartTest();
            btnZeroForce.Click += (s, e) => floatLoadCellCorrectie += c_test.floatTestValue1;
            button1.Click += (s, e) => AdjustTestParameters();
            btnGetProcessPressure.Click += (s, e) => SetModifiedProcessPressure();
            // Zeroing moves the sensor's zero correction (column 5) by the pressure it reads now.
            btnZeroProcessPressure.Click += (s, e) => c_registry.arraySensors.SetValue((Convert.ToSingle(c_registry.arraySensors.GetValue(c_test.s_processsensor, 5)) + c_test.p_processpressure1).ToString(), c_test.s_processsensor, 5);
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(1020, 740);
            Font = new Font("Tahoma", 9.75F);
            Name = "form_testscreen";
            Text = "form_testscreen";
            KeyDown += form_testscreen_KeyDown;
            Load += (s, e) => InitTest();
            ResumeLayout(false);
        }

        private void InitSettings()
        {
            c_general.AdjustStandardGUI(this);
            c_language.SetLanguageTexts(Name, this);
            foreach (Control c in new Control[] { groupBoxReadings, groupBoxTestData, groupBoxTestResults, groupBoxOperation, panelButtonBack, panelGraphAnalysis })
                c_language.SetLanguageTexts(Name + "." + c.Name, c);
            InitObjectColors();
            intMiddeling = 3;
            arrayMiddeling = new double[intMiddeling][];
            blnDemonstration = lblDemonstrationTestMode.Visible = c_general.blnDemoVersion;
            if (!c_general.blnDemoVersion && c_registry.ApiType == 1)
            {
                InitAOChannels();
                InitDIOChannels();
                InitAIChannels();
            }
        }

        private void InitAIChannels()
        {
            AItask = new NationalInstruments.DAQmx.Task("aiTask");
            string[] names = DaqSystem.Local.GetPhysicalChannels(PhysicalChannelTypes.AI, PhysicalChannelAccess.External);
            foreach (string name in names)
                AItask.AIChannels.CreateVoltageChannel(name, "", 0.0, 10.0, AIVoltageUnits.Volts);
            // 100 samples every 0.1 s; each read is averaged into one reading.
            AItask.Timing.ConfigureSampleClock("", 1000, SampleClockActiveEdge.Rising, SampleQuantityMode.ContinuousSamples, 100);
            AItask.Control(TaskAction.Verify);
            AIreader = new AnalogMultiChannelReader(AItask.Stream) { SynchronizingObject = this };
            analogCallback = new AsyncCallback(AnalogInCallback);
            data = new double[names.Length, 100];
            taskRunning = true;
            AIreader.BeginReadMultiSample(100, analogCallback, null);
        }

        private void AnalogInCallback(IAsyncResult ar)
        {
            try
            {
                data = AIreader.EndReadMultiSample(ar);
                if (taskRunning && !blnDisposeTasks)
                    AIreader.BeginReadMultiSample(100, analogCallback, null);
            }
            catch (DaqException)
            {
                taskRunning = false;
            }
        }

        /// <summary>
        /// Reads the valve that the selection screen handed on and starts the test at step 1.
        /// </summary>
        private void InitTest()
        {
            if (c_general.blnRestrictConstruction)
                return;
            valve = new c_valve(strValve);
            c_test.strValveId = strValve;
            c_test.b_fsatests = valve.FsaTests;
            c_test.b_readprocesspressure = valve.UseProcessSensor;
            c_test.s_processsensor = valve.ProcessSensorId;
            c_test.p_processpressure1 = Math.Max(0f, (float)valve.ProcessPressure);
            c_test.o_functionalseatarea = (float)valve.FunctionSeatArea;
            c_test.a_maxlift = (float)valve.MaxLift;
            c_test.ReloadMaxForceAfterGettingCorrectProcessPressure(strValve);
            intLoadCellNr = c_test.intUnitNr = c_test.SuitableLoadCell(c_test.floatMaxForce);
            if (intLoadCellNr == 0)
            {
                MessageBox.Show("There are no suitable units to test this valve. Please check the Valve manager.");
                BeginInvoke((MethodInvoker)Back);
                return;
            }
            blnManualTest = !valve.AutomaticTest;
            blnAllowAutoPopCheck = valve.UseAutoPopCheck;
            floatRcVoltPerMs = 10f / (1000f * valve.TimeToTestPressure);
            lblTitle.Text = strClient + " - " + strLocation;
            lblUnitDescription.Text = lblInvisible3.Text + " " + c_registry.arraySensors.GetValue(intLoadCellNr - 1, 0);
            float min = valve.MinSetPressure, max = valve.MaxSetPressure, expected = (float)valve.ExpectedSetPressure;
            if (max <= 0f)
            {
                float deviation = c_valve.CalculateAllowedDeviation(expected, valve.Norm);
                min = c_valve.CalculateMinSetPressure(expected, deviation);
                max = c_valve.CalculateMaxSetPressure(expected, deviation);
            }
            ShowValue(lblSetPressureMin1, "p_", min);
            ShowValue(lblSetPressureMax1, "p_", max);
            ShowValue(p_expectedsetpressure, "p_", expected);
            o_functionalseatarea.Text = c_general.GetDisplayValue("o_", c_test.o_functionalseatarea.ToString());
            o_functionalseatarea.Tag = c_test.o_functionalseatarea.ToString();
            ShowTestData();
            yAxis1.Range = new NationalInstruments.UI.Range(0, c_general.ConvertFromBar(c_registry.unitPressure, 1.25f * expected));
            setPressurePlot.PlotXY(new double[] { 0, 3600 }, new double[] { c_general.ConvertFromBar(c_registry.unitPressure, expected), c_general.ConvertFromBar(c_registry.unitPressure, expected) });
            intProcessStep = 1;
            timer1.Start();
        }

        private void ShowTestData()
        {
            lblMaxForce.Text = c_general.GetDisplayValue("f_", c_test.floatMaxForce.ToString());
            lblMaxLift.Text = c_general.GetDisplayValue("a_", c_test.a_maxlift.ToString());
        }

        /// <summary>Shows a value (N, mm or bar by its prefix) and keeps it, in that unit, in the label's Tag for saving.</summary>
        private static void ShowValue(Label label, string prefix, float value)
        {
            label.Tag = value.ToString();
            label.Text = c_general.GetDisplayValue(prefix, value.ToString());
        }

        private void ResetAsFoundResults()
        {
            measurements.Clear();
            scatterPlot1.ClearData();
            foreach (Control c in groupBoxTestResults.Controls)
                if (!c.Name.EndsWith("Title"))
                {
                    c.Text = "-";
                    c.Tag = null;
                }
            c_test.intMetingNrLine1 = 0;
            c_test.floatTestValue1 = c_test.floatTestValue2 = c_test.floatTestValue4 = c_test.floatTestValue5 = 0f;
            forceRicoBelowThresholdTimeTotal = floatForceMinus1 = floatTimeMinus1 = 0f;
            groupBoxTestResults.Visible = panelGraphAnalysis.Visible = false;
            lblComment2.Visible = btnSave.Enabled = true;
        }

        private void RestartTest()
        {
            blnStartPreTest = blnExecuteTest = blnStartPostTest = blnStartTest = blnHydraulicForceUp = false;
            blnManualStopDecreasingPressure = blnPopCheckLineDrawn = blnConditionFirstForceNotice = blnStartCheckHydraulicPressure = blnDemonstrationIdle = false;
            btnGetProcessPressure.Visible = false;
            ResetAsFoundResults();
            intProcessStep = 2;
        }

        private void CheckATEXready()
        {
            // The hazardous-area supply (hazardous voltage) must be present when the bench runs in an ATEX area.
            lblATEXwarning.Visible = c_general.blnATEXcheck && !c_general.blnDemoVersion && c_test.floatTestValue7 < 1f;
        }

        private void SetFingerPrintTestProcessPressure()
        {
            form_fingerprintprocess dialog = new form_fingerprintprocess { strProcessPressure = c_general.ConvertFromBar(c_registry.unitPressure, c_test.p_processpressure1).ToString(c_registry.rounding3) };
            DialogResult result = dialog.ShowDialog(this);
            Activate();
            if (result == DialogResult.OK)
            {
                c_test.p_processpressure1 = dialog.floatProcessPressure;
                c_test.ReloadMaxForceAfterGettingCorrectProcessPressure(c_test.strValveId);
                ShowTestData();
            }
        }

        private void SetModifiedProcessPressure()
        {
            form_adjustprocesspressure dialog = new form_adjustprocesspressure { strProcessPressure = c_general.ConvertFromBar(c_registry.unitPressure, c_test.p_processpressure1).ToString(c_registry.rounding3) };
            DialogResult result = dialog.ShowDialog(this);
            Activate();
            if (result != DialogResult.OK)
            {
                // The process pressure needs another unit: the valve has to be changed first.
                Back();
                return;
            }
            c_test.p_processpressure1 = dialog.floatProcessPressure;
            c_test.ReloadMaxForceAfterGettingCorrectProcessPressure(c_test.strValveId);
            ShowTestData();
        }

        private void AdjustTestParameters()
        {
            if (intProcessStep != 2)
                return;
            form_adjusttestparameters dialog = new form_adjusttestparameters { strMaximumLift = c_test.a_maxlift.ToString(), strForceOverload = valve.ForceOverload.ToString() };
            DialogResult result = dialog.ShowDialog(this);
            Activate();
            if (result != DialogResult.OK)
                return;
            c_test.a_maxlift = dialog.floatMaximumLift;
            c_test.floatMaxForce = c_test.floatMaxForceNoDeviation * (100 + dialog.floatForceOverload) / 100f;
            ShowTestData();
            if (!blnParametersChanged)
                lblTitle.Text += "'";
            blnParametersChanged = true;
        }

        /// <summary>
        /// The line pressure may neither be negative (no sensor) nor come within 10% of the expected set pressure.
        /// </summary>
        private bool GetVerificationMinMaxLinePressure()
        {
            return c_test.p_processpressure1 >= 0f && c_test.p_processpressure1 <= 0.9f * valve.ExpectedSetPressure;
        }

        private void StopHydraulicControl()
        {
            floatHydraulicOutput = 0f;
            if (c_general.blnDemoVersion || blnDisposeTasks)
                return;
            if (c_registry.ApiType == 0)
                axCWAOPoint1.SingleWrite(0.0, true);
            else if (!c_general.blnLightVersion)
            {
                AOwriter.WriteSingleSample(true, 0.0);
                blnArrayDO[3] = false;
                DOwriter.WriteSingleSampleMultiLine(true, blnArrayDO);
            }
        }

        /// <summary>Line 3 of the output port switches the cylinder to pull the spindle up.</summary>
        private void SwitchPullUp()
        {
            if (c_registry.ApiType == 1 && !c_general.blnLightVersion)
            {
                blnArrayDO[3] = true;
                DOwriter.WriteSingleSampleMultiLine(true, blnArrayDO);
            }
        }

        private void CheckHydraulicPressureLoss()
        {
            // Once the hydraulics have built up pressure, a drop below it while the force rises is a leak: ramp down.
            if (blnStartCheckHydraulicPressure && blnHydraulicForceUp && floatHydraulicPressure < 9f)
            {
                lblWarning.Text = "Hydraulic pressure loss";
                lblWarning.Visible = true;
                floatBeginDecreasePressureMs = (float)tSpan.TotalMilliseconds;
                floatBeginDecreasePressureHydraulicOutput = floatHydraulicOutput;
                blnHydraulicForceUp = false;
            }
        }

        /// <summary>
        /// Automatic pop check: the valve has opened when, above half its set force, the force stops rising
        /// (slope below a tenth of the ramp's mean slope) for half a second while the output still rises.
        /// </summary>
        private bool CalculateBoolFirstForceNotice()
        {
            if (!blnAllowAutoPopCheck)
                return false;
            floatForceMinus2 = floatForceMinus1;
            floatTimeMinus2 = floatTimeMinus1;
            floatForceMinus1 = c_test.floatTestValue1;
            floatTimeMinus1 = (float)tSpan.TotalSeconds;
            floatForceDifference = floatForceMinus1 - floatForceMinus2;
            floatTimeDifference = floatTimeMinus1 - floatTimeMinus2;
            if (floatTimeDifference <= 0f)
                return false;
            if (floatForceMinus1 > floatStartForce + 0.5f * c_test.floatMaxForceNoDeviation
                && floatForceDifference / floatTimeDifference < 0.1f * c_test.floatMaxForceNoDeviation / valve.TimeToTestPressure)
                forceRicoBelowThresholdTimeTotal += floatTimeDifference;
            else
                forceRicoBelowThresholdTimeTotal = 0f;
            return forceRicoBelowThresholdTimeTotal >= 0.5f;
        }

        /// <summary>Volts (0-10 V) to the range of sensor row, in its own unit.</summary>
        private static float Scale(int row, double volts)
        {
            float min = Convert.ToSingle(c_registry.arraySensors.GetValue(row, 1));
            return min + (float)volts / 10f * (Convert.ToSingle(c_registry.arraySensors.GetValue(row, 2)) - min);
        }

        /// <summary>
        /// Takes a reading: ai0 load cell, ai1 lift (1 mm/V), ai2 process sensor, ai3 acoustics (10 %/V),
        /// ai4 hydraulic pressure (10 bar/V), ai5 hazardous-area supply (V); records and plots it while the test runs.
        /// </summary>
        private void Test()
        {
            int row = intLoadCellNr - 1;
            string unit = c_registry.arraySensors.GetValue(row, 3).ToString();
            if (blnStartTest)
                tSpan = DateTime.Now - dtStart;
            if (c_general.blnDemoVersion)
                // Demonstration: the force follows the hydraulic output up to the valve's set force, where it opens.
                floatTestValue1NC = Math.Min(floatHydraulicOutput / 10f * c_general.ConvertToNewton(unit, Scale(row, 10)), c_test.floatMaxForceNoDeviation);
            else
            {
                double[] volts = new double[8];
                if (c_registry.ApiType == 0)
                {
                    object read = null;
                    axCWAIPoint1.SingleRead(ref read, -1);
                    volts = ((float[])read).Select(v => (double)v).ToArray();
                }
                else
                    for (int c = 0; c < Math.Min(8, data.GetLength(0)); c++)
                        for (int k = 0; k < data.GetLength(1); k++)
                            volts[c] += data[c, k] / data.GetLength(1);
                arrayMiddeling.SetValue(volts, intMiddelingTeller++ % intMiddeling);
                int n = Math.Min(intMiddelingTeller, intMiddeling);
                double[] mean = Enumerable.Range(0, 8).Select(c => Enumerable.Range(0, n).Average(i => ((double[])arrayMiddeling.GetValue(i))[c])).ToArray();
                floatTestValue1NC = c_general.ConvertToNewton(unit, Scale(row, mean[0]));
                c_test.floatTestValue2 = c_registry.useLiftSensor ? (float)mean[1] : 0f;
                c_test.floatTestValue5 = c_registry.useAcousticsSensor ? 10f * (float)mean[3] : 0f;
                floatHydraulicPressure = c_test.floatTestValue6 = 10f * (float)mean[4];
                c_test.floatTestValue7 = (float)mean[5];
            }
            c_test.floatTestValue1 = floatTestValue1NC - floatLoadCellCorrectie - Convert.ToSingle(c_registry.arraySensors.GetValue(row, 5));
            c_test.floatTestValue3 = c_test.p_processpressure1;
            c_test.floatTestValue4 = c_test.floatTestValue3 + c_test.floatTestValue1 / (0.1f * c_test.o_functionalseatarea);
            lblLoad.Text = c_general.GetDisplayValue("f_", c_test.floatTestValue1.ToString());
            lblLift.Text = c_general.GetDisplayValue("a_", c_test.floatTestValue2.ToString());
            lblProcessPressure.Text = c_general.GetDisplayValue("p_", c_test.floatTestValue3.ToString());
            lblHydraulicPressure.Text = c_general.GetDisplayValue("p_", floatHydraulicPressure.ToString());
            lblAcoustics.Text = c_general.GetDisplayValue("s_", c_test.floatTestValue5.ToString());
            lblProcessSensorConnected.Text = c_test.b_readprocesspressure ? c_registry.arraySensors.GetValue(c_test.s_processsensor, 0).ToString() : "-";
            lblHydraulicPressureSet.Text = floatHydraulicOutput.ToString("0.000") + " V";
            if (!blnStartTest)
            {
                floatStartForce = c_test.floatTestValue1;
                if (intProcessStep == 3 && blnExecuteTest)
                {
                    // The ramp-down has ended: the test is over.
                    intProcessStep = 4;
                    SetResults();
                }
                return;
            }
            c_test.dblTestTimeSeconds = tSpan.TotalSeconds;
            float t = (float)tSpan.TotalSeconds;
            measurements.Add(new[] { t, c_test.floatTestValue1, c_test.floatTestValue4, c_test.floatTestValue2, c_test.floatTestValue5 });
            scatterPlot1.PlotXYAppend(t, c_general.ConvertFromBar(c_registry.unitPressure, c_test.floatTestValue4));
            if (t > xAxis1.Range.Maximum)
                xAxis1.Range = new NationalInstruments.UI.Range(0, 2 * xAxis1.Range.Maximum);
        }

        /// <summary>
        /// The set pressure is the pressure at reading intMetingNrLine1: the highest force, or the auto pop check's moment.
        /// </summary>
        private void SetResults()
        {
            if (measurements.Count == 0)
                return;
            if (!blnPopCheckLineDrawn)
                c_test.intMetingNrLine1 = measurements.IndexOf(measurements.OrderByDescending(m => m[1]).First());
            float[] pop = measurements[c_test.intMetingNrLine1];
            float expected = (float)valve.ExpectedSetPressure;
            ShowValue(p_confirmedsetpressure, "p_", pop[2]);
            ShowValue(p_confirmedprocesspressure, "p_", c_test.floatTestValue3);
            s_confirmedacoustics.Text = c_general.GetDisplayValue("s_", measurements.Max(m => m[4]).ToString());
            s_confirmedacoustics.Tag = measurements.Max(m => m[4]).ToString();
            lblSetPressureDeviation.Text = ((pop[2] - expected) / expected * 100f).ToString("0.00") + " %";
            lblSetPressureResult.Text = pop[2] >= Convert.ToSingle(lblSetPressureMin1.Tag) && pop[2] <= Convert.ToSingle(lblSetPressureMax1.Tag) ? c_general.strPassed : c_general.strFailed;
            setPressureCursor.XPosition = pop[0];
            setPressureCursor.YPosition = c_general.ConvertFromBar(c_registry.unitPressure, pop[2]);
        }

        private void DrawSetPressureLineAutoPopCheck()
        {
            if (blnPopCheckLineDrawn)
                return;
            blnPopCheckLineDrawn = true;
            c_test.intMetingNrLine1 = Math.Max(0, measurements.FindIndex(m => m[0] * 1000f >= floatBeginDecreasePressureMs));
            SetResults();
        }

        private void btnShowAll_Click(object sender, EventArgs e)
        {
            if (measurements.Count > 0)
                xAxis1.Range = new NationalInstruments.UI.Range(0, Math.Ceiling(measurements.Last()[0]));
        }

        /// <summary>
        /// Stores the test: a certificate, the test of the valve, and each result attribute that the screen has a value for.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            OleDbConnection conn = new OleDbConnection(c_general.strNonDSN2);
            conn.Open();
            new OleDbCommand("insert into t_certificate (testdate) values (?)", conn) { Parameters = { new OleDbParameter("", DateTime.Now) } }.ExecuteNonQuery();
            new OleDbCommand("insert into t_test (t_valve_id, t_certificate_id) select ?, max(id) from t_certificate", conn) { Parameters = { new OleDbParameter("", strValve) } }.ExecuteNonQuery();
            OleDbDataReader rdr = new OleDbCommand("select id, applicationproperty from t_resultattribute", conn).ExecuteReader();
            var values = new Dictionary<string, string> {
                { "f_confirmedforce", measurements[c_test.intMetingNrLine1][1].ToString() }, { "f_confirmedforceA", "-" }, { "f_confirmedforceB", "-" },
                { "x_loadcellserial", new[] { c_registry.lc1kn_serial, c_registry.lc10kn_serial, c_registry.lc20kn_serial, c_registry.lc50kn_serial }[intLoadCellNr - 1] } };
            var rows = new List<object[]>();
            while (rdr.Read())
            {
                Control c = c_general.FindControl(rdr["applicationproperty"].ToString(), this);
                if (c != null && c.Tag != null)
                    values[c.Name] = c.Tag.ToString();
                if (values.ContainsKey(rdr["applicationproperty"].ToString()))
                    rows.Add(new[] { rdr["id"], values[rdr["applicationproperty"].ToString()] });
            }
            rdr.Close();
            foreach (object[] row in rows)
                new OleDbCommand("insert into t_join_test_resultattribute (t_test_id, t_resultattribute_id, value) select max(id), ?, ? from t_test", conn) { Parameters = { new OleDbParameter("", row[0]), new OleDbParameter("", row[1]) } }.ExecuteNonQuery();
            conn.Close();
            btnSave.Enabled = false;
        }

        private void form_testscreen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Back();
            else if (e.KeyCode == Keys.F7)
                AdjustTestParameters();
            else if (e.KeyCode == Keys.Space)
            {
                e.SuppressKeyPress = true;
                if (intProcessStep == 2 && !c_general.blnLightVersion)
                    intProcessStep++;
                else if (intProcessStep == 3 && blnHydraulicForceUp)
                {
                    // The operator heard the valve open.
                    floatBeginDecreasePressureMs = (float)tSpan.TotalMilliseconds;
                    floatBeginDecreasePressureHydraulicOutput = floatHydraulicOutput;
                    blnHydraulicForceUp = false;
                }
                else if (intProcessStep == 3)
                    blnManualStopDecreasingPressure = true;
            }
        }

        private void Back()
        {
            timer1.Enabled = false;
            taskRunning = false;
            StopHydraulicControl();
            blnDisposeTasks = true;
            foreach (IDisposable task in new IDisposable[] { AItask, AOtask, DOtask, DItask })
                task?.Dispose();
            new form_mainmenu { MdiParent = MdiParent }.Show();
            Close();
        }
    }
}
