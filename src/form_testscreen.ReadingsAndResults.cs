using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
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
        /// <summary>The previous FSA test's force (N) and process pressure (bar), for the seat area the next one gives.</summary>
        private float floatFsaForceA, floatFsaProcessPressureA;
        private int intManualLastValue;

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
            blnManualTest = hScrollBarHydraulicPressureSet.Visible = lblManualControlDirection.Visible = !valve.AutomaticTest;
            hScrollBarHydraulicPressureSet.Maximum = (int)(100 * c_registry.ratioReducer);
            btnNextFsaTest.Visible = btnSaveFsa.Visible = c_test.b_fsatests;
            blnCalibrationSettingsLoaded = c_general.blnLoadAllCalibration;
            if (blnCalibrationSettingsLoaded)
                calibration = c_calibration.GetCalibration(Convert.ToInt32(c_registry.arraySensors.GetValue(intLoadCellNr - 1, 4)));
            blnCalibrationSettingsMotherboardLoaded = c_general.blnUseMotherboardCalibration;
            if (blnCalibrationSettingsMotherboardLoaded)
                calibrationMotherboard = c_calibration.GetCalibrationMotherboard();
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
            ShowValue(o_functionalseatarea, "o_", c_test.o_functionalseatarea);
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
            setPressureCursor.XPosition = setPressureCursor.YPosition = reseatPressureCursor.XPosition = reseatPressureCursor.YPosition = 0;
            ShowValue(o_functionalseatarea, "o_", c_test.o_functionalseatarea);
            c_test.floatTestValue1 = c_test.floatTestValue2 = c_test.floatTestValue4 = c_test.floatTestValue5 = 0f;
            forceRicoBelowThresholdTimeTotal = floatForceMinus1 = floatTimeMinus1 = 0f;
            groupBoxTestResults.Visible = panelGraphAnalysis.Visible = false;
            lblComment2.Visible = btnSave.Enabled = true;
            btnSaveFsa.Enabled = intFsaTestNo > 1;
        }

        private void RestartTest()
        {
            blnStartPreTest = blnExecuteTest = blnStartPostTest = blnStartTest = blnHydraulicForceUp = false;
            blnManualStopDecreasingPressure = blnPopCheckLineDrawn = blnConditionFirstForceNotice = blnStartCheckHydraulicPressure = blnDemonstrationIdle = false;
            btnGetProcessPressure.Visible = false;
            StopHydraulicControl();
            ResetAsFoundResults();
            intProcessStep = 2;
            // The clicked button gives up the focus, so that releasing the space bar does not click it again.
            txtArrowEventCatch.Focus();
        }

        private void CheckATEXready()
        {
            // The hazardous-area supply (hazardous voltage) must be present when the bench runs in an ATEX area; it is
            // read with the test's readings, from step 2 on.
            lblATEXwarning.Visible = c_general.blnATEXcheck && !c_general.blnDemoVersion && intProcessStep > 1 && c_test.floatTestValue7 < 1f;
        }

        private void SetFingerPrintTestProcessPressure()
        {
            form_fingerprintprocess dialog = new form_fingerprintprocess { strProcessPressure = c_general.ConvertFromBar(c_registry.unitPressure, c_test.p_processpressure1).ToString(c_registry.rounding3) };
            SetProcessPressure(dialog, () => dialog.floatProcessPressure);
        }

        private void SetModifiedProcessPressure()
        {
            form_adjustprocesspressure dialog = new form_adjustprocesspressure { strProcessPressure = c_general.ConvertFromBar(c_registry.unitPressure, c_test.p_processpressure1).ToString(c_registry.rounding3) };
            if (!SetProcessPressure(dialog, () => dialog.floatProcessPressure))
                // The process pressure needs another unit: the valve has to be changed first.
                Back();
        }

        /// <summary>Takes the process pressure that a dialog gives, and the max. force at it; false when the dialog is cancelled.</summary>
        private bool SetProcessPressure(Form dialog, Func<float> processPressure)
        {
            DialogResult result = dialog.ShowDialog(this);
            Activate();
            if (result != DialogResult.OK)
                return false;
            c_test.p_processpressure1 = processPressure();
            c_test.ReloadMaxForceAfterGettingCorrectProcessPressure(c_test.strValveId);
            ShowTestData();
            return true;
        }

        private void AdjustTestParameters()
        {
            if (intProcessStep != 2)
                return;
            form_adjusttestparameters dialog = new form_adjusttestparameters { strMaximumLift = c_test.a_maxlift.ToString(), strForceOverload = (c_test.floatForceOverload >= 0f ? c_test.floatForceOverload : valve.ForceOverload).ToString() };
            DialogResult result = dialog.ShowDialog(this);
            Activate();
            if (result != DialogResult.OK)
                return;
            c_test.a_maxlift = dialog.floatMaximumLift;
            c_test.floatForceOverload = dialog.floatForceOverload;
            c_test.ReloadMaxForceAfterGettingCorrectProcessPressure(c_test.strValveId);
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

        /// <summary>
        /// What a calibration's pairs give for a measured value: linear between the two pairs around it, along the
        /// outer two beyond them; NaN when there are fewer than two pairs.
        /// </summary>
        private static float Calibrated(c_calibration cal, float measured)
        {
            if (cal == null || cal.Settings.Count < 2)
                return float.NaN;
            List<c_calibration.Setting> pairs = cal.Settings.Cast<c_calibration.Setting>().OrderBy(p => p.MeasuredValue).ToList();
            int i = 1;
            while (i < pairs.Count - 1 && (float)pairs[i].MeasuredValue < measured)
                i++;
            float x0 = (float)pairs[i - 1].MeasuredValue, x1 = (float)pairs[i].MeasuredValue, y0 = (float)pairs[i - 1].DisplayedValue, y1 = (float)pairs[i].DisplayedValue;
            return x1 == x0 ? y0 : y0 + (measured - x0) * (y1 - y0) / (x1 - x0);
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
                // The unit's own pairs (volts of ai0 as the calibration screen measures them, newtons) give the force;
                // without them the linear range does, on the volts that the board's pairs (volts, % of 10 V) correct.
                floatTestValue1NC = Calibrated(calibration, (float)mean[0]);
                if (float.IsNaN(floatTestValue1NC))
                {
                    float boardVolts = Calibrated(calibrationMotherboard, (float)mean[0]) / 10f;
                    floatTestValue1NC = c_general.ConvertToNewton(unit, Scale(row, float.IsNaN(boardVolts) ? mean[0] : boardVolts));
                }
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
            // The reseat point mirrors the pop: after the pop the valve has closed again where the force starts to
            // follow the falling output, that is the last reading before the force falls, for half a second, faster
            // than a tenth of the ramp's mean slope.
            float slope = 0.1f * c_test.floatMaxForceNoDeviation / valve.TimeToTestPressure;
            int start = -1;
            for (int i = c_test.intMetingNrLine1; i + 1 < measurements.Count; i++)
            {
                if ((measurements[i][1] - measurements[i + 1][1]) / (measurements[i + 1][0] - measurements[i][0]) <= slope)
                    start = -1;
                else if (start < 0)
                    start = i;
                if (start >= 0 && measurements[i + 1][0] - measurements[start][0] >= 0.5f)
                {
                    float[] reseat = measurements[start];
                    ShowValue(p_confirmedreseatpressure, "p_", reseat[2]);
                    lblReseatDiff.Text = ((reseat[2] - pop[2]) / pop[2] * 100f).ToString("0.00") + " %";
                    reseatPressureCursor.XPosition = reseat[0];
                    reseatPressureCursor.YPosition = c_general.ConvertFromBar(c_registry.unitPressure, reseat[2]);
                    break;
                }
            }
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
            Save("-", "-");
        }

        /// <summary>
        /// The next FSA test of the valve, at another process pressure: this test's force and process pressure are kept.
        /// </summary>
        private void btnNextFsaTest_Click(object sender, EventArgs e)
        {
            floatFsaForceA = measurements[c_test.intMetingNrLine1][1];
            floatFsaProcessPressureA = c_test.floatTestValue3;
            intFsaTestNo++;
            blnSetFingerPrintTestProcessPressure = false;
            RestartTest();
        }

        /// <summary>
        /// Two tests of one valve at one set pressure: F = (p_set - p) * 0.1 * A, so the functional seat area (mm²) is
        /// A = (F_A - F_B) / (0.1 * (p_B - p_A)). On that area each reading of test B is p_B + F / (0.1 * A), which
        /// gives the results: the set pressure p_B + F_B / (0.1 * A) = p_A + F_A / (0.1 * A), and the reseat.
        /// </summary>
        private void btnSaveFsa_Click(object sender, EventArgs e)
        {
            float floatFsaForceB = measurements[c_test.intMetingNrLine1][1];
            float area = (floatFsaForceA - floatFsaForceB) / (0.1f * (c_test.floatTestValue3 - floatFsaProcessPressureA));
            ShowValue(o_functionalseatarea, "o_", area);
            foreach (float[] m in measurements)
                m[2] = c_test.floatTestValue3 + m[1] / (0.1f * area);
            SetResults();
            Save(floatFsaForceA.ToString(), floatFsaForceB.ToString());
            btnSaveFsa.Enabled = false;
        }

        private void Save(string forceA, string forceB)
        {
            OleDbConnection conn = new OleDbConnection(c_general.strNonDSN2);
            conn.Open();
            new OleDbCommand("insert into t_certificate (testdate) values (?)", conn) { Parameters = { new OleDbParameter("", DateTime.Now) } }.ExecuteNonQuery();
            new OleDbCommand("insert into t_test (t_valve_id, t_certificate_id) select ?, max(id) from t_certificate", conn) { Parameters = { new OleDbParameter("", strValve) } }.ExecuteNonQuery();
            OleDbDataReader rdr = new OleDbCommand("select id, applicationproperty from t_resultattribute", conn).ExecuteReader();
            var values = new Dictionary<string, string> {
                { "f_confirmedforce", measurements[c_test.intMetingNrLine1][1].ToString() }, { "f_confirmedforceA", forceA }, { "f_confirmedforceB", forceB },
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
                else if (intProcessStep == 3 && blnManualTest)
                {
                    // The operator ends a manual test: the output goes back to neutral and the results follow.
                    blnManualNeutralPosition = true;
                    blnStartTest = false;
                    StopHydraulicControl();
                }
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
            StopHydraulicControl();
            new form_mainmenu { MdiParent = MdiParent }.Show();
            Close();
        }

        private void form_testscreen_Load(object sender, EventArgs e)
        {
            InitTest();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            Back();
        }

        private void btnNextTest_Click(object sender, EventArgs e)
        {
            RestartTest();
        }

        private void btnZeroForce_Click(object sender, EventArgs e)
        {
            floatLoadCellCorrectie += c_test.floatTestValue1;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            AdjustTestParameters();
        }

        private void btnGetProcessPressure_Click(object sender, EventArgs e)
        {
            SetModifiedProcessPressure();
        }

        /// <summary>Zeroing moves the sensor's zero correction (column 5) by the pressure it reads now.</summary>
        private void btnZeroProcessPressure_Click(object sender, EventArgs e)
        {
            c_registry.arraySensors.SetValue((Convert.ToSingle(c_registry.arraySensors.GetValue(c_test.s_processsensor, 5)) + c_test.p_processpressure1).ToString(), c_test.s_processsensor, 5);
        }

        /// <summary>
        /// A warning that is shown comes in front of the graph and the comments, once the tick that shows it (which may
        /// still bring the comment to the front) is over.
        /// </summary>
        private void lblWarning_VisibleChanged(object sender, EventArgs e)
        {
            if (((Control)sender).Visible)
                BeginInvoke((MethodInvoker)((Control)sender).BringToFront);
        }

        /// <summary>The first move leaves the neutral position; the label tells which way the output goes.</summary>
        private void hScrollBarHydraulicPressureSet_ValueChanged(object sender, EventArgs e)
        {
            blnManualNeutralPosition = false;
            lblManualControlDirection.Text = hScrollBarHydraulicPressureSet.Value > intManualLastValue ? "Up" : "Down";
            intManualLastValue = hScrollBarHydraulicPressureSet.Value;
        }
    }
}
