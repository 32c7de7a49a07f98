/*
 * Runs the test screen's hardware session as a step machine that timer1_Tick drives.
 * InitAOChannels and InitDIOChannels open the DAQmx tasks and writers, and the later steps read
 * from and write to them. intProcessStep moves from 1 (ConnectUnit, which waits for the load-cell
 * cable) to 2 (process pressure set-up and PreTest) to 3 (ExecuteTest with RegelingHydrauliek,
 * which ramps the analog hydraulic output up and then down) to 4 (PostTest). Shared latch flags
 * make each step's set-up run only once and keep warnings shown. blnDisposeTasks tells the input
 * checks to stop reading once the tasks are disposed during teardown.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using NationalInstruments.DAQmx;

namespace AlvaTor
{
    public partial class form_testscreen : BaseForm
    {
        //daq base functions
        private void InitAOChannels() //opent de twee analoge uitgang kanalen
        {
            // The light version opens no analog output task, so AOtask and AOwriter stay unset,
            // and RegelingHydrauliek skips its DAQmx write in that version.
            if (!c_general.blnLightVersion)
            {
                AOtask = new NationalInstruments.DAQmx.Task("aoTask");
                // Only the first external AO channel is used; if the device reports none, names[0]
                // throws IndexOutOfRangeException.
                string[] names = NationalInstruments.DAQmx.DaqSystem.Local.GetPhysicalChannels(PhysicalChannelTypes.AO, PhysicalChannelAccess.External);
                // The 0–10 V range matches the clamp in RegelingHydrauliek, which keeps
                // floatHydraulicOutput within 0..10 before every write.
                AOtask.AOChannels.CreateVoltageChannel(names[0], "", 0.0, 10.0, AOVoltageUnits.Volts);
                AOtask.Control(TaskAction.Verify);
                AOwriter = new NationalInstruments.DAQmx.AnalogSingleChannelWriter(AOtask.Stream);
            }
        }

        private void InitDIOChannels() //opent de kanalen voor digitale output
        {
            string[] names;
            if (!c_general.blnLightVersion)
            {
                DOtask = new NationalInstruments.DAQmx.Task("doTask");
                DItask = new NationalInstruments.DAQmx.Task("diTask");
                //digital output channels on daq board
                names = NationalInstruments.DAQmx.DaqSystem.Local.GetPhysicalChannels(PhysicalChannelTypes.DOPort, PhysicalChannelAccess.External);
                DOtask.DOChannels.CreateChannel(names[0] + "/line0:3", "", ChannelLineGrouping.OneChannelForAllLines);
                blnArrayDO = new bool[(4)];
                DOtask.Control(TaskAction.Verify);
                DOwriter = new NationalInstruments.DAQmx.DigitalSingleChannelWriter(DOtask.Stream);
                // Slots 0–2 are cleared here; slot 3 keeps the default false of a new bool array,
                // so all four outputs start low.
                blnArrayDO[0] = false; //om te controleren of een UUT er wel is gaat LED op UUT uit
                blnArrayDO[1] = false; //om te controleren of een UUT er wel is gaat LED op UUT uit
                blnArrayDO[2] = false; //om te controleren of een UUT er wel is gaat LED op UUT uit
                // The first argument starts the task automatically, so no separate Start call is
                // needed before this write.
                DOwriter.WriteSingleSampleMultiLine(true, blnArrayDO);
                //digital input channels on daq board
                names = NationalInstruments.DAQmx.DaqSystem.Local.GetPhysicalChannels(PhysicalChannelTypes.DIPort, PhysicalChannelAccess.External);
                DItask.DIChannels.CreateChannel(names[0] + "/line0:3", "", ChannelLineGrouping.OneChannelForAllLines);
                // Every DIreader.ReadSingleSampleMultiLine call later assigns a new array to
                // blnArrayDI, so this size only matters until the first read.
                blnArrayDI = new bool[(4)];
                DItask.Control(TaskAction.Verify);
                DIreader = new NationalInstruments.DAQmx.DigitalSingleChannelReader(DItask.Stream);
            }
            else
            {
                // The light version opens only the digital input task; DOtask and DOwriter stay
                // unset, and teardown skips disposing them and AOtask when blnLightVersion is set.
                DItask = new NationalInstruments.DAQmx.Task("diTask");
                //with Virtex Mini, INPUT signal 4 now connected to the Pushbutton signal channel (formerly 5) and vice-versa!!! and ATEX status is now no longer INPUT signal 4 but 5
                //digital input channels on daq board
                names = NationalInstruments.DAQmx.DaqSystem.Local.GetPhysicalChannels(PhysicalChannelTypes.DIPort, PhysicalChannelAccess.External);
                DItask.DIChannels.CreateChannel(names[0] + "/line0:3", "", ChannelLineGrouping.OneChannelForAllLines);
                // This array is also replaced by the first read, so the size of 5 has no effect
                // after that read.
                blnArrayDI = new bool[(5)];
                DItask.Control(TaskAction.Verify);
                DIreader = new NationalInstruments.DAQmx.DigitalSingleChannelReader(DItask.Stream);
            }
        }
        //procedures, functions
        private void InitObjectColors()
        {
            // Load values and their graph label share color1, so each label matches its trace
            // colour in the graph.
            lblLoad.ForeColor = c_registry.color1;
            lblLoadTitle.ForeColor = c_registry.color1;
            lblGraph1.ForeColor = c_registry.color1;
            lblGraph1Title.ForeColor = c_registry.color1;
            // Lift and acoustics labels are coloured only when their sensor is enabled; otherwise
            // they keep their designer colours.
            if (c_registry.useLiftSensor == true)
            {
                lblLift.ForeColor = c_registry.color2;
                lblLiftTitle.ForeColor = c_registry.color2;
                lblGraph2.ForeColor = c_registry.color2;
                lblGraph2Title.ForeColor = c_registry.color2;
            }
            lblProcessPressure.ForeColor = c_registry.color3;
            lblProcessPressureTitle.ForeColor = c_registry.color3;
            p_confirmedprocesspressure.ForeColor = c_registry.color3;
            p_processpressure2Title.ForeColor = c_registry.color3;
            lblProcessSensorConnected.ForeColor = c_registry.color3;
            lblProcessSensorConnectedTitle.ForeColor = c_registry.color3;
            if (c_registry.useAcousticsSensor == true)
            {
                lblAcoustics.ForeColor = c_registry.color9;
                lblAcousticsTitle.ForeColor = c_registry.color9;
                s_confirmedacoustics.ForeColor = c_registry.color9;
                lblGraph5Title.ForeColor = c_registry.color9;
            }
            p_confirmedsetpressure.ForeColor = c_registry.color4;
            p_confirmedsetpressureTitle.ForeColor = c_registry.color4;
            lblSetPressureDeviationTitle.ForeColor = c_registry.color4;
            lblSetPressureDeviation.ForeColor = c_registry.color4;
            lblSetPressureResultTitle.ForeColor = c_registry.color4;
            lblSetPressureResult.ForeColor = c_registry.color4;
            p_confirmedreseatpressure.ForeColor = c_registry.color5;
            p_confirmedreseatpressureTitle.ForeColor = c_registry.color5;
            btnPlaceLine1.ForeColor = c_registry.color4;
            btnPlaceLine2.ForeColor = c_registry.color5;
            // ExecuteTest turns these max labels red when a safety limit stops the ramp, so they
            // are reset to WhiteSmoke here.
            lblMaxHydraulicTitle.BackColor = Color.WhiteSmoke;
            lblMaxHydraulic.BackColor = Color.WhiteSmoke;
            lblMaxLiftTitle.BackColor = Color.WhiteSmoke;
            lblMaxLift.BackColor = Color.WhiteSmoke;
            lblMaxForceTitle.BackColor = Color.WhiteSmoke;
            lblMaxForce.BackColor = Color.WhiteSmoke;
        }

        /// <summary>
        /// Runs the test sequence on every tick of timer1. Each tick refreshes the debug text and
        /// the input checks, then runs the handler for the current intProcessStep. A DaqException
        /// from any step tears down the DAQ tasks and returns to the main menu. Exceptions of any
        /// other type are not caught here.
        /// </summary>
        private void timer1_Tick(System.Object sender, System.EventArgs e)
        {
            try
            {
                SetDebugTexts();
                // The emergency-stop check runs only in the full version, because it reads the DI
                // line that the light version wires differently.
                if (!c_general.blnLightVersion)
                    CheckEmergencyStop();
                CheckATEXready();

                //pushtest automatic process
                //----------------------------
                //important: select correct ACCEL!!
                //user power door closes, door open contact false
                //ConnectUnit: emergency stop not active, temp ok. + no counter pressure switch
                //PreTest: 20sec after accel-up
                //Execute: max hydraulic presssure not yet reached / max force not reached
                //Execute: max time not reached
                //Execute: max lift not reached
                //PreTest: user selects decrease pressure button, popbuzz is heared, pushed decreased below 10%
                //PostTest: all tests reset canvas
                if (intProcessStep == 1)
                    ConnectUnit();
                else if (intProcessStep == 2)
                {
                    // In step 2 the process pressure comes from one of three sources: a one-time
                    // fingerprint set-up, a one-time modified set-up, or a live sensor reading
                    // taken on every tick.
                    if (c_test.b_fsatests)
                    {
                        if (!blnSetFingerPrintTestProcessPressure)
                        {
                            blnSetFingerPrintTestProcessPressure = true;
                            // Stopping timer1 during the call keeps further ticks from firing
                            // while the set-up runs, and the flag set just before it keeps the
                            // set-up from running again.
                            timer1.Stop();
                            SetFingerPrintTestProcessPressure();
                            timer1.Start();
                        }
                    }
                    else if (!c_test.b_fsatests && !c_test.b_readprocesspressure)
                    {
                        // This path applies when neither FSA tests nor live process-pressure
                        // reading are selected. Like the fingerprint path, it runs once behind its
                        // flag, with the timer paused.
                        if (!blnSetModifiedProcessPressure)
                        {
                            blnSetModifiedProcessPressure = true;
                            timer1.Stop();
                            SetModifiedProcessPressure();
                            timer1.Start();
                        }
                    }
                    else
                    {
                        object objectArrayProcessSensorArray;
                        float floatPS1;
                        float floatPS2;
                        float floatPS3;
                        float floatPS4;
                        float floatPS5;
                        string stringPS9;

                        // Both API paths scale a voltage linearly to pressure. The slope is the
                        // sensor range (column 2 minus column 1, in the unit named in column 3,
                        // converted to bar) divided by the input span. The offset puts the input
                        // minimum at column 1, and column 5 is subtracted as a correction.
                        if (c_registry.ApiType == 0)
                        {
                            objectArrayProcessSensorArray = null;
                            // The legacy ActiveX read fills the object with one sample per
                            // channel, and element 2 is the process sensor channel. A failed cast
                            // or index falls into the empty catch and leaves p_processpressure1 at
                            // its previous value.
                            axCWAIPoint1.SingleRead(ref objectArrayProcessSensorArray, -1);
                            stringPS9 = c_registry.arraySensors.GetValue(c_test.s_processsensor, 3).ToString();
                            floatPS1 = Convert.ToSingle(c_registry.arraySensors.GetValue(c_test.s_processsensor, 1));
                            floatPS2 = Convert.ToSingle(c_registry.arraySensors.GetValue(c_test.s_processsensor, 2));
                            floatPS5 = Convert.ToSingle(c_registry.arraySensors.GetValue(c_test.s_processsensor, 5));
                            // On this path the input span is fixed at 0–10 V. Because 0f *
                            // floatPS3 is zero, the offset on the next line is simply column 1.
                            floatPS3 = c_general.ConvertToBar(stringPS9, floatPS2 - floatPS1) / 10f;
                            floatPS4 = floatPS1 - 0f * floatPS3;
                            try
                            {
                                c_test.p_processpressure1 = floatPS3 * ((float[])objectArrayProcessSensorArray)[2] + floatPS4 - floatPS5;
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            // The DAQmx path uses the same sensor columns, but takes the input
                            // span from the range configured for that sensor.
                            stringPS9 = c_registry.arraySensors.GetValue(c_test.s_processsensor, 3).ToString();
                            floatPS1 = Convert.ToSingle(c_registry.arraySensors.GetValue(c_test.s_processsensor, 1));
                            floatPS2 = Convert.ToSingle(c_registry.arraySensors.GetValue(c_test.s_processsensor, 2));
                            floatPS5 = Convert.ToSingle(c_registry.arraySensors.GetValue(c_test.s_processsensor, 5));
                            c_enum.ProcessSensorInputRange tRange;
                            // Sensor indexes 9, 10 and 11 use ranges 1 to 3; any other index falls
                            // through to range 4.
                            if (c_test.s_processsensor == 9)
                            {
                                tRange = c_registry.processSensorInputRange1;
                            }
                            else if (c_test.s_processsensor == 10)
                            {
                                tRange = c_registry.processSensorInputRange2;
                            }
                            else if (c_test.s_processsensor == 11)
                            {
                                tRange = c_registry.processSensorInputRange3;
                            }
                            else
                            {
                                tRange = c_registry.processSensorInputRange4;
                            }

                            float minProcessSensorInput;
                            float maxProcessSensorInput;
                            minProcessSensorInput = 0f;
                            maxProcessSensorInput = 10f;
                            // An enum value with no case here keeps the 0–10 V defaults set just
                            // above.
                            switch (tRange)
                            {
                                case c_enum.ProcessSensorInputRange.Volt_0_10:
                                    minProcessSensorInput = 0f;
                                    maxProcessSensorInput = 10f;
                                    break;
                                // The mA_4_20 setting is read as a 2–10 V input span.
                                case c_enum.ProcessSensorInputRange.mA_4_20:
                                    minProcessSensorInput = 2f;
                                    maxProcessSensorInput = 10f;
                                    break;
                            }
                            // Example for mA_4_20: if columns 1 and 2 are 0 and 16 and
                            // ConvertToBar returns 16, the slope is 16 / (10 − 2) = 2 bar per
                            // volt.
                            floatPS3 = c_general.ConvertToBar(stringPS9, floatPS2 - floatPS1) / (maxProcessSensorInput - minProcessSensorInput);
                            // Continuing the example, the offset is 0 − 2 × 2 = −4, so an input of
                            // 6 V gives 2 × 6 − 4 = 8 bar, less the column-5 correction.
                            floatPS4 = floatPS1 - (minProcessSensorInput * floatPS3);
                            if (!c_general.blnDemoVersion)
                            {
                                // Reads row 2, column 0 of the shared data array. In demo mode no
                                // reading is taken, and the pressure keeps its current value.
                                c_test.p_processpressure1 = floatPS3 * System.Convert.ToSingle(data[2, 0]) + floatPS4 - floatPS5;
                            }
                        }
                        //re-calculate force
                        c_test.ReloadMaxForceAfterGettingCorrectProcessPressure(c_test.strValveId);
                        // The maximum force depends on the process pressure, so it is recalculated
                        // after every live reading and the label is refreshed.
                        lblMaxForce.Text = c_general.GetDisplayValue("f_", c_test.floatMaxForce.ToString());
                    }
                    // This check runs on every tick of step 2. If it fails, the hydraulics are
                    // stopped, all timers are disabled and the DAQ tasks are disposed before the
                    // screen closes.
                    if (GetVerificationMinMaxLinePressure() == false)
                    {
                        StopHydraulicControl();
                        timerBatteryAlarm.Enabled = false;
                        timer1.Enabled = false;
                        timerWatchDog.Enabled = false;
                        // Setting this flag before disposing makes CheckEmergencyStop and
                        // CheckTemperature skip any further reads of the disposed DI task.
                        blnDisposeTasks = true;
                        if (!c_general.blnDemoVersion)
                        {
                            if (c_registry.ApiType == 0)
                                axCWAIPoint1.Reset();
                            else if (c_registry.ApiType == 1)
                            {
                                AItask.Dispose();
                                if (!c_general.blnLightVersion)
                                {
                                    AOtask.Dispose();
                                    DOtask.Dispose();
                                }
                                DItask.Dispose();
                            }
                        }
                        // The message box is modal, so the main menu opens only after the user
                        // dismisses it.
                        System.Windows.Forms.MessageBox.Show("The inlet pressure is either too low or too close to the expected set pressure.\nTesting is not allowed.\nReturning to main menu");
                        new form_mainmenu { MdiParent = this.MdiParent }.Show();
                        this.Close();
                    }
                    PreTest();
                }
                else if (intProcessStep == 3)
                    ExecuteTest();
                else if (intProcessStep == 4)
                    PostTest();
            }
            catch (DaqException)
            {
                //daqmx error @ 5VDC out polleke, ofwel pertinent 5v aanwezig
                //daqmx error @ hydraulic output, ofwel verlies 0Vrc
                timer1.Enabled = false;
                // This teardown matches the pressure-verification one, but it shows no message and
                // leaves the hydraulic control and the battery-alarm timer as they are.
                timerWatchDog.Enabled = false;
                blnDisposeTasks = true;
                if (!c_general.blnDemoVersion)
                {
                    if (c_registry.ApiType == 0)
                        axCWAIPoint1.Reset();
                    else if (c_registry.ApiType == 1)
                    {
                        AItask.Dispose();
                        if (!c_general.blnLightVersion)
                        {
                            AOtask.Dispose();
                            DOtask.Dispose();
                        }
                        DItask.Dispose();
                    }
                }
                new form_mainmenu { MdiParent = this.MdiParent }.Show();
                this.Close();
            }
        }

        private void CheckTemperature()
        {
            if (!blnDisposeTasks)
            {
                if (!c_general.blnDemoVersion)
                {
                    if (!blnCheckTemperature)
                    {
                        if (c_registry.ApiType == 1)
                        {
                            // This read replaces the whole blnArrayDI array with a fresh sample of
                            // the DI lines.
                            blnArrayDI = DIreader.ReadSingleSampleMultiLine();
                            if (blnArrayDI[0] == false)
                            {
                                lblWarning.Text = lblInvisible9.Text + "\n" + lblInvisible10.Text;
                                lblWarning.Visible = true;
                                blnCheckTemperature = true;
                            }
                        }
                    }
                }
            }
        }

        private void CheckEmergencyStop()
        {
            if (!blnDisposeTasks)
            {
                if (!c_general.blnDemoVersion)
                {
                    if (!blnCheckEmergencyStop)
                    {
                        if (c_registry.ApiType == 0)
                        {
                            axCWDIO1.Ports.Item(0).Update();
                            if (axCWDIO1.Ports.Item(0).Lines.Item(3).Value == false)
                            {
                                lblWarning.Text = lblInvisible9.Text + "\n" + lblInvisible10.Text;
                                //"Temperature alert, please wait until the product has cooled down and the temperature alert is switched off.")
                                lblWarning.Visible = true;
                                blnCheckTemperature = true;
                            }
                        }
                        else if (c_registry.ApiType == 1)
                        {
                            blnArrayDI = DIreader.ReadSingleSampleMultiLine();
                            if (blnArrayDI[3] == true)
                            {
                                lblWarning.Text = lblInvisible11.Text;
                                lblWarning.Visible = true;
                                // The latch is set before StopHydraulicControl, and it stays set,
                                // so later calls skip the input read entirely.
                                blnCheckEmergencyStop = true;
                                StopHydraulicControl();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the debug overlay from the current hydraulic, timer and load-cell state, but
        /// only while lblDebug is visible, so the string work is skipped otherwise.
        /// </summary>
        private void SetDebugTexts()
        {
            if (this.lblDebug.Visible == true)
            {
                this.lblDebug.Text = "Hydraulic voltage output : " + floatHydraulicOutput + " V" + "\n";
                this.lblDebug.Text += "Elapsed time : " + c_general.ConvertSecondsToMinuteSeconds(c_test.dblTestTimeSeconds) + "\n";
                this.lblDebug.Text += "Watchdog interval : " + timerWatchDog.Interval + " ms" + "\n";
                this.lblDebug.Text += "Watchdog activated : " + timerWatchDog.Enabled + "\n";
                this.lblDebug.Text += "Rc hydraulics : " + floatRcVoltPerMs + " V/ms" + "\n";
                // Uses the same formula as a manual test in RegelingHydrauliek: a scroll value of
                // 50 with ratioReducer 1 shows 50 / 10 = 5.000 V.
                this.lblDebug.Text += "Manual hydraulic output voltage : " + (hScrollBarHydraulicPressureSet.Value / (10f * c_registry.ratioReducer)).ToString("0.000") + " V" + "\n";
                this.lblDebug.Text += "Hydraulic force up : " + blnHydraulicForceUp + "\n";
                this.lblDebug.Text += "Meting nr line 1 : " + c_test.intMetingNrLine1 + "\n";
                // Load cells are numbered from 1 while the sensor rows start at 0, hence
                // intLoadCellNr − 1. The limit shown is 4% of column 1; for example, 500 gives 20.
                this.lblDebug.Text += "Decrease pressure limit : " + (0.04f * Convert.ToSingle(c_registry.arraySensors.GetValue(intLoadCellNr - 1, 1))) + " bar" + "\n";
                this.lblDebug.Text += "Loadcell : " + c_registry.arraySensors.GetValue(intLoadCellNr - 1, 1) + ";" + c_registry.arraySensors.GetValue(intLoadCellNr - 1, 2) + "\n";
                this.lblDebug.Text += "Neutrale positie : " + blnManualNeutralPosition + "\n";
                this.lblDebug.Text += "Voltage hazardous : " + c_test.floatTestValue7 + " V" + "\n";
                this.lblDebug.Text += "\n";
                this.lblDebug.Text += "Loadcell value UNCORRECTED: " + floatTestValue1NC + " N" + "\n";
                this.lblDebug.Text += "Loadcell correctie : " + floatLoadCellCorrectie + "\n";
                this.lblDebug.Text += "Sensor correctie : " + Convert.ToSingle(c_registry.arraySensors.GetValue(intLoadCellNr - 1, 5)) + "\n";
                this.lblDebug.Text += "Actual saved loadcell value : " + c_test.floatTestValue1 + " N" + "\n";
            }
        }

        /// <summary>
        /// Step 1 waits for the cable of the chosen load cell. On the first call it shows the
        /// load-cell name from column 0 and sets the expected signal pattern. On every call it
        /// reads three DI lines and advances to step 2 once they match that pattern.
        /// </summary>
        private void ConnectUnit()
        {
            //init global vars, raise up canvas et top
            if (!blnStartConnectUnit)
            {
                this.lblComment.BringToFront();
                this.lblComment2.Text = lblInvisible3.Text + " " + c_registry.arraySensors.GetValue(intLoadCellNr - 1, 0).ToString();
                SetArrayUnitDISignals();
                blnStartConnectUnit = true;
            }
            bool blnSignal1;
            bool blnSignal2;
            bool blnSignal3;
            // In demo mode all three signals are true, which matches the all-true pattern that
            // SetArrayUnitDISignals sets in demo mode, so step 1 passes on the first tick.
            blnSignal1 = c_general.blnDemoVersion;
            blnSignal2 = c_general.blnDemoVersion;
            blnSignal3 = c_general.blnDemoVersion;
            // In demo mode the unit counts as connected.
            if (!c_general.blnDemoVersion)
            {
                if (c_registry.ApiType == 0)
                {
                    //traditional NI DAQ
                    System.Windows.Forms.MessageBox.Show("should not happen any more, traditional NI DAQ");
                    axCWDIO1.Ports.Item(0).Update();
                    blnSignal1 = axCWDIO1.Ports.Item(0).Lines.Item(5).Value;
                    blnSignal2 = axCWDIO1.Ports.Item(0).Lines.Item(6).Value;
                    blnSignal3 = axCWDIO1.Ports.Item(0).Lines.Item(7).Value;
                }
                else if (c_registry.ApiType == 1)
                {
                    //controlled cable on outlets
                    if (!c_general.blnLightVersion)
                    {
                        //wait for user to plug cable in either from back of panel or from the side of the UUT (0.3k, 0.2k or 0.15k)
                        blnArrayDI = DIreader.ReadSingleSampleMultiLine();
                        // The full and light branches read the same three lines, 0 to 2.
                        blnSignal1 = blnArrayDI[0];
                        blnSignal2 = blnArrayDI[1];
                        blnSignal3 = blnArrayDI[2];
                    }
                    else
                    {
                        //with Virtex Mini, INPUT signal 4 now connected to the Pushbutton signal channel (formerly 5) and vice-versa!!! and ATEX status is now no longer INPUT signal 4 but 5
                        //wait for user to plug cable in either from back of panel or from the side of the UUT (0.3k, 0.2k or 0.15k)
                        blnArrayDI = DIreader.ReadSingleSampleMultiLine();
                        blnSignal1 = blnArrayDI[0];
                        blnSignal2 = blnArrayDI[1];
                        blnSignal3 = blnArrayDI[2];
                    }
                }
            }

            if (blnArrayUnitDISignals[2] == blnSignal1 & blnArrayUnitDISignals[1] == blnSignal2 & blnArrayUnitDISignals[0] == blnSignal3)
                intProcessStep = intProcessStep + 1;
        }

        /// <summary>
        /// Step 2 before the test starts. The first call hides the connect prompt, shows the zero
        /// buttons and starts the demonstration clock if it is idle. Later calls run Test and the
        /// demonstration countdown. In the light version the step advances once the measured force
        /// rises above the start force plus its threshold.
        /// </summary>
        private void PreTest()
        {
            //init global vars
            if (!blnStartPreTest)
            {
                this.lblComment.Visible = false;
                this.lblComment2.Text = lblInvisible7.Text;
                this.btnZeroForce.Visible = true;
                if (c_test.b_readprocesspressure)
                {
                    this.btnZeroProcessPressure.Visible = true;
                }
                // The idle flag makes sure the demonstration clock starts only once per idle
                // period; UpdateDemonstrationStatus clears the flag when it moves the step on.
                if (blnDemonstration & !blnDemonstrationIdle)
                {
                    dtStartDemonstration = System.DateTime.Now;
                    blnDemonstrationIdle = true;
                }
                blnStartPreTest = true;
            }
            blnStartPreTest = true;
            Test();
            UpdateDemonstrationStatus();
            if (c_general.blnLightVersion == true)
            {
                this.lblComment2.Text = this._UsePumpToStart.Text;
                // Example: with floatStartForce 100 N and a threshold of 50 N, the step moves to 3
                // once floatTestValue1 exceeds 150 N.
                if (c_test.floatTestValue1 > floatStartForce + c_registry.startForceThresholdLTC)
                {
                    intProcessStep = intProcessStep + 1;
                }
            }
        }

        /// <summary>
        /// Step 3 runs the test. The first call resets the clock, the output voltage and the
        /// measured values. On every call the code measures, drives the hydraulic output and checks
        /// for pressure loss. While the force is rising, each safety limit and the pop check are
        /// tested, and any hit switches the ramp to decreasing.
        /// </summary>
        private void ExecuteTest()
        {
            if (!blnExecuteTest)
            {
                if (blnManualTest)
                    this.lblComment2.Text = lblInvisible18.Text + "\n" + lblInvisible12.Text;
                else if (!c_general.blnLightVersion)
                    this.lblComment2.Text = lblInvisible5.Text + "\n" + lblInvisible6.Text;
                else
                    this.lblComment2.Text = this._MeasuringPressSpaceToStop.Text;
                blnHydraulicForceUp = true;
                blnStartTest = true;
                dtStart = System.DateTime.Now;
                // tSpan starts at zero here, and RegelingHydrauliek bases its ramp on it, so the
                // ramp begins at 0 V.
                tSpan = System.DateTime.Now - dtStart;
                floatHydraulicOutput = 0f;
                if (!c_general.blnDemoVersion)
                {
                    // The output is stopped before an automatic test switches pull-up, so the ramp
                    // starts from a stopped state.
                    StopHydraulicControl();
                    if (!blnManualTest)
                    {
                        SwitchPullUp();
                    }
                }
                // The averaging counter and the measured force and lift restart from zero, so no
                // earlier values carry into this test.
                intMiddelingTeller = 0;
                c_test.floatTestValue1 = 0f;
                c_test.floatTestValue2 = 0f;
                this.btnZeroForce.Visible = false;
                this.btnZeroProcessPressure.Visible = false;
                blnExecuteTest = true;
            }
            Test();
            RegelingHydrauliek();
            CheckHydraulicPressureLoss();
            // A manual test is checked against the limits on every tick; an automatic one only
            // while the force is rising. In a manual test, clearing blnHydraulicForceUp makes
            // RegelingHydrauliek drive 0 V.
            if (blnManualTest || !blnManualTest && blnHydraulicForceUp == true)
            {
                bool blnCheckSecurityHydraulicVoltage;
                bool blnCheckSecurityLift;
                bool blnCheckSecurityForce;
                bool blnWarningTestLength;

                // 10 V is the top of the AO range and of the output clamp, so reaching it means
                // the ramp has run out of headroom.
                blnCheckSecurityHydraulicVoltage = floatHydraulicOutput >= 10f;
                // When the lift sensor is disabled, this check is always false.
                blnCheckSecurityLift = c_registry.useLiftSensor ? c_test.floatTestValue2 >= c_test.a_maxlift : false;
                blnCheckSecurityForce = c_test.floatTestValue1 >= c_test.floatMaxForce;
                blnWarningTestLength = false;
                blnConditionFirstForceNotice = CalculateBoolFirstForceNotice();
                // The red labels follow a fixed priority: hydraulics, then lift, then force, then
                // the pop check. Only the first match is shown, even if several limits are hit
                // together.
                if (blnCheckSecurityHydraulicVoltage || blnWarningTestLength)
                {
                    this.lblMaxHydraulicTitle.BackColor = System.Drawing.Color.Red;
                    this.lblMaxHydraulic.BackColor = System.Drawing.Color.Red;
                    this.lblSetpointDebug.Visible = true;
                    this.lblSetpointDebug.Text = "Reason for aborting test:";
                    this.lblSetpointDebug.Text += "\nMax hydraulics security";
                }
                else if (blnCheckSecurityLift)
                {
                    if (!c_general.blnLightVersion)
                    {
                        this.lblMaxLiftTitle.BackColor = System.Drawing.Color.Red;
                        this.lblMaxLift.BackColor = System.Drawing.Color.Red;
                        this.lblSetpointDebug.Visible = true;
                        this.lblSetpointDebug.Text = "Reason for aborting test:";
                        this.lblSetpointDebug.Text += "\nMax lift security";
                    }
                }
                else if (blnCheckSecurityForce)
                {
                    if (!c_general.blnLightVersion)
                    {
                        this.lblMaxForceTitle.BackColor = System.Drawing.Color.Red;
                        this.lblMaxForce.BackColor = System.Drawing.Color.Red;
                        this.lblSetpointDebug.Visible = true;
                        this.lblSetpointDebug.Text = "Reason for aborting test:";
                        this.lblSetpointDebug.Text += "\nMax force security";
                    }
                }
                else if (blnConditionFirstForceNotice)
                {
                    this.lblSetpointDebug.Visible = true;
                    this.lblSetpointDebug.Text = "Reason for decreasing force:";
                    this.lblSetpointDebug.Text += "\nPop check, valve opening";
                }
                if (!c_general.blnLightVersion)
                {
                    // In the full version any hit records the current time and voltage as the
                    // start of the ramp-down, which RegelingHydrauliek then lowers linearly from
                    // these values.
                    if (blnCheckSecurityHydraulicVoltage || blnCheckSecurityLift || blnCheckSecurityForce || blnWarningTestLength || blnConditionFirstForceNotice)
                    {
                        floatBeginDecreasePressureMs = (float)tSpan.TotalMilliseconds;
                        floatBeginDecreasePressureHydraulicOutput = floatHydraulicOutput;
                        blnHydraulicForceUp = false;
                    }
                }
                else
                {
                    // The light version ignores the lift and force limits for stopping; only the
                    // hydraulic limit or the pop check ends the ramp.
                    if (blnCheckSecurityHydraulicVoltage || blnWarningTestLength || blnConditionFirstForceNotice)
                    {
                        floatBeginDecreasePressureMs = (float)tSpan.TotalMilliseconds;
                        floatBeginDecreasePressureHydraulicOutput = floatHydraulicOutput;
                        blnHydraulicForceUp = false;
                    }
                }
            }
            else if (!blnManualTest && blnHydraulicForceUp == false)
            {
                if (!c_general.blnLightVersion)
                {
                    this.lblComment2.Text = lblInvisible8.Text + "\n" + lblInvisible12.Text;
                    // Example: if ConvertToNewton returns 10000 N for the load cell range, the
                    // test ends once the force drops below 800 N, or as soon as the user stops
                    // decreasing by hand.
                    if (c_test.floatTestValue1 < 0.08f * c_general.ConvertToNewton(c_registry.arraySensors.GetValue(intLoadCellNr - 1, 3).ToString(), Convert.ToSingle(c_registry.arraySensors.GetValue(intLoadCellNr - 1, 2)))
                    || blnManualStopDecreasingPressure)
                    {
                        blnStartTest = false;
                        StopHydraulicControl();
                    }
                }
            }
        }

        /// <summary>
        /// Computes the hydraulic output voltage for this tick, clamps it to 0–10 V and writes it
        /// out. In automatic tests it ramps up from the test start and down from the recorded start
        /// of the decrease. On DAQmx, a latched emergency stop forces 0 V.
        /// </summary>
        private void RegelingHydrauliek()
        {
            if (blnManualTest)
                // A manual test follows the scroll bar; from the neutral position, or once a limit is reached, it drives nothing.
                floatHydraulicOutput = blnManualNeutralPosition || !blnHydraulicForceUp ? 0f : hScrollBarHydraulicPressureSet.Value / (10f * c_registry.ratioReducer);
            else if (blnHydraulicForceUp)
            {
                // During the first 2 s the output stays at the 0 V set when the test started.
                // After that the ramp is taken from time zero, so at 2 s it jumps straight to 2000
                // ms × rate.
                if (tSpan.TotalSeconds >= 2d)
                {
                    // Example: at 0.0005 V/ms the output is 1 V at 2 s and 10 V at 20 s, where the
                    // clamp holds it and the hydraulic limit in ExecuteTest triggers.
                    floatHydraulicOutput = (float)tSpan.TotalMilliseconds * floatRcVoltPerMs;
                    // Latched once the hydraulic pressure first reaches 9; it is not cleared
                    // anywhere in this code.
                    if (!blnStartCheckHydraulicPressure && floatHydraulicPressure >= 9f)
                    {
                        blnStartCheckHydraulicPressure = true;
                    }
                }
            }
            else if (!blnHydraulicForceUp & floatHydraulicOutput >= 0.002f)
            {
                // Example: starting from 6 V at 10000 ms with rate 0.0005 and
                // decreasePressureFactor 2, the output is 4 V at 12000 ms. Once it falls below
                // 0.002 V it is no longer recalculated and holds its last clamped value.
                floatHydraulicOutput = floatBeginDecreasePressureHydraulicOutput - ((float)tSpan.TotalMilliseconds - floatBeginDecreasePressureMs) * floatRcVoltPerMs * c_registry.decreasePressureFactor;
            }
            // The clamp keeps every written value inside the 0–10 V range set for the channel in
            // InitAOChannels.
            if (floatHydraulicOutput > 10f)
            {
                floatHydraulicOutput = 10f;
            }
            else if (floatHydraulicOutput < 0f)
            {
                floatHydraulicOutput = 0f;
            }
            if (!c_general.blnDemoVersion)
            {
                if (c_registry.ApiType == 0)
                    axCWAOPoint1.SingleWrite(floatHydraulicOutput, true);
                else if (c_registry.ApiType == 1 && !c_general.blnLightVersion)
                {
                    // The light version has no AO task, so this branch is limited to the full
                    // version.
                    if (blnCheckEmergencyStop)
                        AOwriter.WriteSingleSample(true, 0.0);
                    else
                        AOwriter.WriteSingleSample(true, floatHydraulicOutput);
                }
            }
        }

        /// <summary>
        /// Step 4 shows the results. The first call swaps the prompts for the result panels,
        /// restarts the demonstration clock if it is idle and triggers Show All. It also offers a
        /// process-pressure button when the pressure was not read live. Every call keeps measuring
        /// and updating the demonstration countdown.
        /// </summary>
        private void PostTest()
        {
            if (!blnStartPostTest)
            {
                this.lblComment2.Visible = false;
                this.lblComment3.Visible = false;
                this.groupBoxTestResults.Visible = true;
                this.panelGraphAnalysis.Visible = true;
                if (blnDemonstration & !blnDemonstrationIdle)
                {
                    dtStartDemonstration = System.DateTime.Now;
                    blnDemonstrationIdle = true;
                }
                this.lblSetpointDebug.Text = "-";
                this.lblSetpointDebug.Visible = false;
                blnStartPostTest = true;
                // PerformClick raises the button's Click event, so the Show All handler runs just
                // as if the user had clicked it.
                this.btnShowAll.PerformClick();
                if (!c_test.b_readprocesspressure)
                {
                    this.btnGetProcessPressure.Visible = true;
                    this.btnGetProcessPressure.BringToFront();
                }
            }
            Test();
            UpdateDemonstrationStatus();
            // The automatic pop-check line is drawn only when the pop check ended the ramp and
            // both the lift and acoustics sensors are enabled.
            if (blnConditionFirstForceNotice == true && c_registry.useLiftSensor && c_registry.useAcousticsSensor)
            {
                DrawSetPressureLineAutoPopCheck();
            }
        }

        /// <summary>
        /// Drives the unattended demonstration mode. After demonstrationInterval seconds it moves
        /// step 2 on to the test, or restarts from step 4; before that it shows a countdown.
        /// </summary>
        private void UpdateDemonstrationStatus()
        {
            if (blnDemonstration == true)
            {
                int intSeconds;
                // Convert.ToInt32 rounds to the nearest whole second, with halves going to the
                // even number. With an interval of 30 and 12.4 s elapsed, it gives 12 and the
                // label reads 18 seconds.
                intSeconds = System.Convert.ToInt32((DateTime.Now - dtStartDemonstration).TotalSeconds);
                if (intSeconds >= c_registry.demonstrationInterval)
                {
                    // Clearing the idle flag before moving on lets PostTest's first call start a
                    // new interval for the step-4 wait.
                    if (intProcessStep == 2)
                    {
                        blnDemonstrationIdle = false;
                        intProcessStep++;
                    }
                    else if (intProcessStep == 4)
                    {
                        RestartTest();
                    }
                    lblDemonstrationTestMode.Text = lblInvisible15.Text;
                }
                else
                {
                    lblDemonstrationTestMode.Text = lblInvisible14.Text + " " + (c_registry.demonstrationInterval - intSeconds) + " seconds";
                }
            }
        }

        /// <summary>
        /// Sets the signal pattern that ConnectUnit expects for the selected load cell; ConnectUnit
        /// compares it in reverse slot order. In demo mode the pattern is all true, which matches
        /// the demo signals.
        /// </summary>
        private void SetArrayUnitDISignals()
        {
            if (!c_general.blnDemoVersion)
            {
                switch (intLoadCellNr)
                {
                    case 1:
                        blnArrayUnitDISignals = new bool[] { true, false, true };
                        break;
                    case 2:
                        blnArrayUnitDISignals = new bool[] { false, true, true };
                        break;
                    case 3:
                        blnArrayUnitDISignals = new bool[] { true, false, false };
                        break;
                    case 4:
                        blnArrayUnitDISignals = new bool[] { false, true, false };
                        break;
                    case 5:
                        // Load cell 5 assigns nothing, so blnArrayUnitDISignals keeps whatever
                        // value it already had.
                        break;
                    case 6:
                        blnArrayUnitDISignals = new bool[] { false, false, true };
                        break;
                }
            }
            else
                blnArrayUnitDISignals = new bool[] { true, true, true };
        }
    }
}
