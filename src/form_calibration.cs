/*
 * Runs a step-by-step calibration of a load-cell sensor in a Windows Forms screen. The user picks
 * a sensor and presses the space bar; for each of six rows (0% to 100% in 20% steps) a timer fills
 * in the measured value from an NI-DAQmx analog input, and the user types the displayed value. The
 * shared Step field picks the one enabled row by matching the row controls' Tag values, and
 * NextStep advances it only once both boxes of that row parse as numbers. Each captured pair goes
 * into the current sensor's calibration settings, with the displayed value converted to newtons.
 * After the sixth row the settings are saved and the screen is rebuilt with the same sensor
 * selected again. Picking a sensor reloads its stored pairs into the boxes and the scatter graph,
 * and a separate button deletes stored rows from t_loadcell for each sensor row not marked "-".
 */
namespace AlvaTor {
    using NationalInstruments.DAQmx;
    using NationalInstruments.UI;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Linq;
    using System.Resources;
    using System.Windows.Forms;

    /// <summary>
    /// The working state lives in Step, CurrentSensor, the DAQmx task and reader, and the row text
    /// boxes; the designer layout below only builds the controls.
    /// </summary>
    public class form_calibration : BaseForm {
        private Label lblTitle;
        private Label lblBalk2;
        private Label lblBalk1;
        private Label lblBalk3;
        private Label lblBalk4;
        private Button btnBack;
        internal Panel panelButtonBack;
        private PictureBox pbLogo1;
        private Label lblTekstBalk1;
        internal GroupBox groupBox1;
        private Panel panel1;
        private ComboBox cbxSensors;
        private Container components = null;
        private Label lblDisplayedValue;
        private Label PressurePct2;
        private Label PressurePct1;
        private Label PressurePct6;
        private TextBox Displayed6;
        internal TextBox Measured6;
        private Label PressurePct5;
        private TextBox Displayed5;
        internal TextBox Measured5;
        private Label PressurePct4;
        private TextBox Displayed4;
        internal TextBox Measured4;
        private Label PressurePct3;
        private TextBox Displayed3;
        internal TextBox Measured3;
        private TextBox Displayed2;
        internal TextBox Measured2;
        private TextBox Displayed1;
        internal TextBox Measured1;
        private Label lblMeasuredValue;
        private Label lblSensor;
        /// <summary>
        /// Hidden labels that serve as message sources; c_language fills them by name for the
        /// current language, and the code reads their Text for prompts and message boxes.
        /// </summary>
        private Panel panelInvisibleTexts;
        private Label _PressSpaceToStart;
        private Label _SelectSensorToCalibrate;
        private Label _ThanksForActivating;
        private Label _CodeInvalid;
        /// <summary>
        /// 0 means no row is active; 1 to 6 selects the row whose controls carry that Tag;
        /// CalibrationCount + 1 (7) is reached only briefly, just before saving.
        /// </summary>
        private int Step;
        /// <summary>
        /// Filled with the sensor channel's unit, so a unit "V" gives "Measured value (V)";
        /// DisplayUnitText works the same for the display unit.
        /// </summary>
        private const string MeasureUnitText = "Measured value ({0})";
        private const string DisplayUnitText = "Displayed value ({0})";
        /// <summary>
        /// Number of calibration rows walked through; it matches the six rows that
        /// GetCurrentMeasureInputBox, GetCurrentDisplayInputBox and SetEnabledControls check.
        /// </summary>
        private const int CalibrationCount = 6;
        private XAxis xAxisCalibrationGraph;
        private YAxis yAxisCalibrationGraph;
        private NationalInstruments.UI.WindowsForms.ScatterGraph graphCalibration;
        private ScatterPlot plotCalibrationGraph;
        /// <summary>
        /// Created anew by each call to StartAndInitModules, which first disposes any previous
        /// task; Dispose releases the last one.
        /// </summary>
        private Task AItask;
        /// <summary>
        /// Reads from AItask's stream; it is null until StartAndInitModules runs, and the timer
        /// that uses it is started only after it has been set.
        /// </summary>
        private AnalogMultiChannelReader AIreader;
        private Button btnRemoveAllCalibrationSettings;
        private Label _CalibrationValuesNeedToBeInserted;
        private Label _IncreasePressureToXAndInsertValue;
        private Label _ReleasePressureAndInsertValues;
        private Label _PressSpaceToFinish;
        private Label _PressSpaceToSaveValues;
        private Label _PressSpaceNextStep;
        private Label _CalibrationCompleted;
        private Label _ActionCannotBeUndoneContinu;
        private Label _AllCalibrationSettingsRemoved;
        private Label _ErrorRemovingSettingsContactWeltedex;
        private Label _RemoveCancelledSettingsRemain;
        private Button btnToggleCalbrationGraph;
        /// <summary>
        /// Started by StartAndInitModules and stopped by Back and at the end of a run; its Interval
        /// also sets the DAQmx sample rate.
        /// </summary>
        private Timer timerGetMeasuredValue;
        private Button btnLoadExternalCalibrationData;
        private Label label1;
        private Label label2;
        private TextBox Displayed11;
        internal TextBox Measured11;
        private Label label3;
        private TextBox Displayed10;
        internal TextBox Measured10;
        private Label label5;
        private TextBox Displayed9;
        internal TextBox Measured9;
        private Label label6;
        private TextBox Displayed8;
        internal TextBox Measured8;
        private TextBox Displayed7;
        internal TextBox Measured7;
        /// <summary>
        /// Null until a sensor is picked in the combo box; the space-bar handler checks it, so
        /// NextStep never runs without a sensor.
        /// </summary>
        private c_sensor CurrentSensor;

        public form_calibration() {
            // The layout must exist before InitSettings, which reads and changes these controls.
            this.InitializeComponent();
            this.InitSettings();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            // The DAQmx task is not in the components container, so it is released here on its
            // own.
            if (disposing && (this.AItask != null)) {
                this.AItask.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each calibration row is a PressurePctN label with a MeasuredN and DisplayedN box, all
        /// tagged "N"; the code matches Step against these Tags, so changing a Tag moves the row to
        /// another step. Rows 7 to 11 and label1 to label6 sit further down the scrolling panel1
        /// and are only blanked and filled by SetCurrentCalibrationData. The timer is created in
        /// components, so disposing the container also disposes it.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            ResourceManager manager = new ResourceManager(typeof(form_calibration));
            this.lblBalk2 = new Label();
            this.lblBalk1 = new Label();
            this.lblBalk3 = new Label();
            this.lblTitle = new Label();
            this.lblBalk4 = new Label();
            this.btnBack = new Button();
            this.panelButtonBack = new Panel();
            this.pbLogo1 = new PictureBox();
            this.lblTekstBalk1 = new Label();
            this.groupBox1 = new GroupBox();
            this.lblSensor = new Label();
            this.cbxSensors = new ComboBox();
            this.lblDisplayedValue = new Label();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.Displayed11 = new TextBox();
            this.Measured11 = new TextBox();
            this.label3 = new Label();
            this.Displayed10 = new TextBox();
            this.Measured10 = new TextBox();
            this.label5 = new Label();
            this.Displayed9 = new TextBox();
            this.Measured9 = new TextBox();
            this.label6 = new Label();
            this.Displayed8 = new TextBox();
            this.Measured8 = new TextBox();
            this.Displayed7 = new TextBox();
            this.Measured7 = new TextBox();
            this.PressurePct2 = new Label();
            this.PressurePct1 = new Label();
            this.PressurePct6 = new Label();
            this.Displayed6 = new TextBox();
            this.Measured6 = new TextBox();
            this.PressurePct5 = new Label();
            this.Displayed5 = new TextBox();
            this.Measured5 = new TextBox();
            this.PressurePct4 = new Label();
            this.Displayed4 = new TextBox();
            this.Measured4 = new TextBox();
            this.PressurePct3 = new Label();
            this.Displayed3 = new TextBox();
            this.Measured3 = new TextBox();
            this.Displayed2 = new TextBox();
            this.Measured2 = new TextBox();
            this.Displayed1 = new TextBox();
            this.Measured1 = new TextBox();
            this.lblMeasuredValue = new Label();
            this.panelInvisibleTexts = new Panel();
            this._ActionCannotBeUndoneContinu = new Label();
            this._AllCalibrationSettingsRemoved = new Label();
            this._ErrorRemovingSettingsContactWeltedex = new Label();
            this._RemoveCancelledSettingsRemain = new Label();
            this._CalibrationCompleted = new Label();
            this._PressSpaceNextStep = new Label();
            this._PressSpaceToSaveValues = new Label();
            this._PressSpaceToFinish = new Label();
            this._ReleasePressureAndInsertValues = new Label();
            this._IncreasePressureToXAndInsertValue = new Label();
            this._CalibrationValuesNeedToBeInserted = new Label();
            this._CodeInvalid = new Label();
            this._SelectSensorToCalibrate = new Label();
            this._PressSpaceToStart = new Label();
            this._ThanksForActivating = new Label();
            this.btnRemoveAllCalibrationSettings = new Button();
            this.btnToggleCalbrationGraph = new Button();
            this.timerGetMeasuredValue = new Timer(this.components);
            this.btnLoadExternalCalibrationData = new Button();
            this.graphCalibration = new NationalInstruments.UI.WindowsForms.ScatterGraph();
            this.plotCalibrationGraph = new ScatterPlot();
            this.xAxisCalibrationGraph = new XAxis();
            this.yAxisCalibrationGraph = new YAxis();
            this.panelButtonBack.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelInvisibleTexts.SuspendLayout();
            base.SuspendLayout();
            this.lblBalk2.BackColor = Color.MidnightBlue;
            this.lblBalk2.Location = new Point(980, 0);
            this.lblBalk2.Name = "lblBalk2";
            this.lblBalk2.Size = new Size(40, 0x2fc);
            this.lblBalk2.TabIndex = 0x1a;
            this.lblBalk1.BackColor = Color.MidnightBlue;
            this.lblBalk1.Location = new Point(0, 0);
            this.lblBalk1.Name = "lblBalk1";
            this.lblBalk1.Size = new Size(40, 0x2fc);
            this.lblBalk1.TabIndex = 0x19;
            this.lblBalk3.BorderStyle = BorderStyle.Fixed3D;
            this.lblBalk3.Location = new Point(80, 0x30);
            this.lblBalk3.Name = "lblBalk3";
            this.lblBalk3.Size = new Size(0x358, 8);
            this.lblBalk3.TabIndex = 0x1c;
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.Font = new Font("Tahoma", 20.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblTitle.ForeColor = Color.FromArgb(0, 0x42, 110);
            this.lblTitle.Location = new Point(0x30, 680);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(400, 0x20);
            this.lblTitle.TabIndex = 0x1b;
            this.lblTitle.Text = "Calibrate sensor";
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            this.lblBalk4.BorderStyle = BorderStyle.Fixed3D;
            this.lblBalk4.Location = new Point(80, 0x2c8);
            this.lblBalk4.Name = "lblBalk4";
            this.lblBalk4.Size = new Size(0x358, 8);
            this.lblBalk4.TabIndex = 0x1d;
            this.btnBack.BackColor = SystemColors.Control;
            this.btnBack.FlatStyle = FlatStyle.Popup;
            this.btnBack.Image = (Image) manager.GetObject("btnBack.Image");
            this.btnBack.ImageAlign = ContentAlignment.TopCenter;
            this.btnBack.Location = new Point(8, 8);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(0x70, 0x30);
            this.btnBack.TabIndex = 0x3ef;
            this.btnBack.TabStop = false;
            this.btnBack.Text = "Back [Esc]";
            this.btnBack.TextAlign = ContentAlignment.BottomCenter;
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            this.btnBack.Enter += new EventHandler(this.btn_Enter2);
            this.btnBack.MouseEnter += new EventHandler(this.btn_MouseEnter);
            this.btnBack.Leave += new EventHandler(this.btn_Leave);
            this.panelButtonBack.Controls.Add(this.btnBack);
            this.panelButtonBack.Location = new Point(0x380, 0x2c0);
            this.panelButtonBack.Name = "panelButtonBack";
            this.panelButtonBack.Size = new Size(0x80, 0x40);
            this.panelButtonBack.TabIndex = 0x3f0;
            this.pbLogo1.BackColor = Color.Transparent;
            this.pbLogo1.Location = new Point(0x378, 8);
            this.pbLogo1.Name = "pbLogo1";
            this.pbLogo1.Size = new Size(0x58, 0x58);
            this.pbLogo1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbLogo1.TabIndex = 0x403;
            this.pbLogo1.TabStop = false;
            this.lblTekstBalk1.BackColor = Color.Transparent;
            this.lblTekstBalk1.Font = new Font("Tahoma", 12f, FontStyle.Regular, GraphicsUnit.Point, 0xb1);
            this.lblTekstBalk1.ForeColor = Color.Black;
            this.lblTekstBalk1.Location = new Point(80, 0x10);
            this.lblTekstBalk1.Name = "lblTekstBalk1";
            this.lblTekstBalk1.Size = new Size(800, 0x20);
            this.lblTekstBalk1.TabIndex = 0x404;
            this.lblTekstBalk1.TextAlign = ContentAlignment.MiddleRight;
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.lblSensor);
            this.groupBox1.Controls.Add(this.cbxSensors);
            this.groupBox1.Controls.Add(this.lblDisplayedValue);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.lblMeasuredValue);
            this.groupBox1.Location = new Point(0xb0, 0x98);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(360, 0x178);
            this.groupBox1.TabIndex = 0x405;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Calibration settings";
            this.lblSensor.Location = new Point(0x10, 0x20);
            this.lblSensor.Name = "lblSensor";
            this.lblSensor.Size = new Size(0x30, 0x17);
            this.lblSensor.TabIndex = 0x24;
            this.lblSensor.Text = "Sensor";
            this.cbxSensors.Location = new Point(0x48, 0x1d);
            this.cbxSensors.Name = "cbxSensors";
            this.cbxSensors.Size = new Size(0xb0, 0x16);
            this.cbxSensors.TabIndex = 0x23;
            this.cbxSensors.Text = "comboBox1";
            this.cbxSensors.SelectedIndexChanged += new EventHandler(this.cbxSensors_SelectedIndexChanged);
            this.lblDisplayedValue.BackColor = Color.WhiteSmoke;
            this.lblDisplayedValue.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblDisplayedValue.Location = new Point(0xd0, 0x48);
            this.lblDisplayedValue.Name = "lblDisplayedValue";
            this.lblDisplayedValue.Size = new Size(0x90, 0x18);
            this.lblDisplayedValue.TabIndex = 0x22;
            this.lblDisplayedValue.Text = "Displayed value (..)";
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Displayed11);
            this.panel1.Controls.Add(this.Measured11);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Displayed10);
            this.panel1.Controls.Add(this.Measured10);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.Displayed9);
            this.panel1.Controls.Add(this.Measured9);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.Displayed8);
            this.panel1.Controls.Add(this.Measured8);
            this.panel1.Controls.Add(this.Displayed7);
            this.panel1.Controls.Add(this.Measured7);
            this.panel1.Controls.Add(this.PressurePct2);
            this.panel1.Controls.Add(this.PressurePct1);
            this.panel1.Controls.Add(this.PressurePct6);
            this.panel1.Controls.Add(this.Displayed6);
            this.panel1.Controls.Add(this.Measured6);
            this.panel1.Controls.Add(this.PressurePct5);
            this.panel1.Controls.Add(this.Displayed5);
            this.panel1.Controls.Add(this.Measured5);
            this.panel1.Controls.Add(this.PressurePct4);
            this.panel1.Controls.Add(this.Displayed4);
            this.panel1.Controls.Add(this.Measured4);
            this.panel1.Controls.Add(this.PressurePct3);
            this.panel1.Controls.Add(this.Displayed3);
            this.panel1.Controls.Add(this.Measured3);
            this.panel1.Controls.Add(this.Displayed2);
            this.panel1.Controls.Add(this.Measured2);
            this.panel1.Controls.Add(this.Displayed1);
            this.panel1.Controls.Add(this.Measured1);
            this.panel1.ForeColor = SystemColors.ControlText;
            this.panel1.Location = new Point(2, 0x60);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x164, 0x110);
            this.panel1.TabIndex = 14;
            this.label1.Enabled = false;
            this.label1.Location = new Point(8, 0x98);
            this.label1.Name = "label1";
            this.label1.Size = new Size(40, 0x10);
            this.label1.TabIndex = 0x23;
            this.label1.Tag = "2";
            this.label1.Text = "20%";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            this.label2.Enabled = false;
            this.label2.Location = new Point(8, 0xf8);
            this.label2.Name = "label2";
            this.label2.Size = new Size(40, 0x10);
            this.label2.TabIndex = 0x22;
            this.label2.Tag = "6";
            this.label2.Text = "100%";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            this.Displayed11.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            this.Displayed11.BorderStyle = BorderStyle.None;
            this.Displayed11.Enabled = false;
            this.Displayed11.Location = new Point(0xd0, 0xf8);
            this.Displayed11.Name = "Displayed11";
            this.Displayed11.Size = new Size(0x40, 15);
            this.Displayed11.TabIndex = 0x21;
            this.Displayed11.Tag = "11";
            this.Displayed11.Text = "";
            this.Displayed11.TextAlign = HorizontalAlignment.Center;
            this.Measured11.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            this.Measured11.BorderStyle = BorderStyle.None;
            this.Measured11.Enabled = false;
            this.Measured11.Location = new Point(0x48, 0xf8);
            this.Measured11.Name = "Measured11";
            this.Measured11.Size = new Size(0x40, 15);
            this.Measured11.TabIndex = 0x20;
            this.Measured11.Tag = "11";
            this.Measured11.Text = "";
            this.Measured11.TextAlign = HorizontalAlignment.Center;
            this.label3.Enabled = false;
            this.label3.Location = new Point(8, 0xe0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(40, 0x10);
            this.label3.TabIndex = 0x1f;
            this.label3.Tag = "5";
            this.label3.Text = "80%";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            this.Displayed10.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            this.Displayed10.BorderStyle = BorderStyle.None;
            this.Displayed10.Enabled = false;
            this.Displayed10.Location = new Point(0xd0, 0xe0);
            this.Displayed10.Name = "Displayed10";
            this.Displayed10.Size = new Size(0x40, 15);
            this.Displayed10.TabIndex = 30;
            this.Displayed10.Tag = "10";
            this.Displayed10.Text = "";
            this.Displayed10.TextAlign = HorizontalAlignment.Center;
            this.Measured10.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            this.Measured10.BorderStyle = BorderStyle.None;
            this.Measured10.Enabled = false;
            this.Measured10.Location = new Point(0x48, 0xe0);
            this.Measured10.Name = "Measured10";
            this.Measured10.Size = new Size(0x40, 15);
            this.Measured10.TabIndex = 0x1d;
            this.Measured10.Tag = "10";
            this.Measured10.Text = "";
            this.Measured10.TextAlign = HorizontalAlignment.Center;
            this.label5.Enabled = false;
            this.label5.Location = new Point(8, 200);
            this.label5.Name = "label5";
            this.label5.Size = new Size(40, 0x10);
            this.label5.TabIndex = 0x1c;
            this.label5.Tag = "4";
            this.label5.Text = "60%";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            this.Displayed9.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            this.Displayed9.BorderStyle = BorderStyle.None;
            this.Displayed9.Enabled = false;
            this.Displayed9.Location = new Point(0xd0, 200);
            this.Displayed9.Name = "Displayed9";
            this.Displayed9.Size = new Size(0x40, 15);
            this.Displayed9.TabIndex = 0x1b;
            this.Displayed9.Tag = "9";
            this.Displayed9.Text = "";
            this.Displayed9.TextAlign = HorizontalAlignment.Center;
            this.Measured9.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            this.Measured9.BorderStyle = BorderStyle.None;
            this.Measured9.Enabled = false;
            this.Measured9.Location = new Point(0x48, 200);
            this.Measured9.Name = "Measured9";
            this.Measured9.Size = new Size(0x40, 15);
            this.Measured9.TabIndex = 0x1a;
            this.Measured9.Tag = "9";
            this.Measured9.Text = "";
            this.Measured9.TextAlign = HorizontalAlignment.Center;
            this.label6.Enabled = false;
            this.label6.Location = new Point(8, 0xb0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(40, 0x10);
            this.label6.TabIndex = 0x19;
            this.label6.Tag = "3";
            this.label6.Text = "40%";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            this.Displayed8.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            this.Displayed8.BorderStyle = BorderStyle.None;
            this.Displayed8.Enabled = false;
            this.Displayed8.Location = new Point(0xd0, 0xb0);
            this.Displayed8.Name = "Displayed8";
            this.Displayed8.Size = new Size(0x40, 15);
            this.Displayed8.TabIndex = 0x18;
            this.Displayed8.Tag = "8";
            this.Displayed8.Text = "";
            this.Displayed8.TextAlign = HorizontalAlignment.Center;
            this.Measured8.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            this.Measured8.BorderStyle = BorderStyle.None;
            this.Measured8.Enabled = false;
            this.Measured8.Location = new Point(0x48, 0xb0);
            this.Measured8.Name = "Measured8";
            this.Measured8.Size = new Size(0x40, 15);
            this.Measured8.TabIndex = 0x17;
            this.Measured8.Tag = "8";
            this.Measured8.Text = "";
            this.Measured8.TextAlign = HorizontalAlignment.Center;
            this.Displayed7.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            this.Displayed7.BorderStyle = BorderStyle.None;
            this.Displayed7.Enabled = false;
            this.Displayed7.Location = new Point(0xd0, 0x98);
            this.Displayed7.Name = "Displayed7";
            this.Displayed7.Size = new Size(0x40, 15);
            this.Displayed7.TabIndex = 0x16;
            this.Displayed7.Tag = "7";
            this.Displayed7.Text = "";
            this.Displayed7.TextAlign = HorizontalAlignment.Center;
            this.Measured7.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            this.Measured7.BorderStyle = BorderStyle.None;
            this.Measured7.Enabled = false;
            this.Measured7.Location = new Point(0x48, 0x98);
            this.Measured7.Name = "Measured7";
            this.Measured7.Size = new Size(0x40, 15);
            this.Measured7.TabIndex = 0x15;
            this.Measured7.Tag = "7";
            this.Measured7.Text = "";
            this.Measured7.TextAlign = HorizontalAlignment.Center;
            this.PressurePct2.Enabled = false;
            this.PressurePct2.Location = new Point(8, 0x20);
            this.PressurePct2.Name = "PressurePct2";
            this.PressurePct2.Size = new Size(40, 0x10);
            this.PressurePct2.TabIndex = 20;
            this.PressurePct2.Tag = "2";
            this.PressurePct2.Text = "20%";
            this.PressurePct2.TextAlign = ContentAlignment.MiddleRight;
            this.PressurePct1.Enabled = false;
            this.PressurePct1.Location = new Point(8, 8);
            this.PressurePct1.Name = "PressurePct1";
            this.PressurePct1.Size = new Size(40, 0x10);
            this.PressurePct1.TabIndex = 0x13;
            this.PressurePct1.Tag = "1";
            this.PressurePct1.Text = "0%";
            this.PressurePct1.TextAlign = ContentAlignment.MiddleRight;
            this.PressurePct6.Enabled = false;
            this.PressurePct6.Location = new Point(8, 0x80);
            this.PressurePct6.Name = "PressurePct6";
            this.PressurePct6.Size = new Size(40, 0x10);
            this.PressurePct6.TabIndex = 0x12;
            this.PressurePct6.Tag = "6";
            this.PressurePct6.Text = "100%";
            this.PressurePct6.TextAlign = ContentAlignment.MiddleRight;
            this.Displayed6.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            this.Displayed6.BorderStyle = BorderStyle.None;
            this.Displayed6.Enabled = false;
            this.Displayed6.Location = new Point(0xd0, 0x80);
            this.Displayed6.Name = "Displayed6";
            this.Displayed6.Size = new Size(0x40, 15);
            this.Displayed6.TabIndex = 0x11;
            this.Displayed6.Tag = "6";
            this.Displayed6.Text = "";
            this.Displayed6.TextAlign = HorizontalAlignment.Center;
            this.Measured6.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            this.Measured6.BorderStyle = BorderStyle.None;
            this.Measured6.Enabled = false;
            this.Measured6.Location = new Point(0x48, 0x80);
            this.Measured6.Name = "Measured6";
            this.Measured6.Size = new Size(0x40, 15);
            this.Measured6.TabIndex = 0x10;
            this.Measured6.Tag = "6";
            this.Measured6.Text = "";
            this.Measured6.TextAlign = HorizontalAlignment.Center;
            this.PressurePct5.Enabled = false;
            this.PressurePct5.Location = new Point(8, 0x68);
            this.PressurePct5.Name = "PressurePct5";
            this.PressurePct5.Size = new Size(40, 0x10);
            this.PressurePct5.TabIndex = 15;
            this.PressurePct5.Tag = "5";
            this.PressurePct5.Text = "80%";
            this.PressurePct5.TextAlign = ContentAlignment.MiddleRight;
            this.Displayed5.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            this.Displayed5.BorderStyle = BorderStyle.None;
            this.Displayed5.Enabled = false;
            this.Displayed5.Location = new Point(0xd0, 0x68);
            this.Displayed5.Name = "Displayed5";
            this.Displayed5.Size = new Size(0x40, 15);
            this.Displayed5.TabIndex = 14;
            this.Displayed5.Tag = "5";
            this.Displayed5.Text = "";
            this.Displayed5.TextAlign = HorizontalAlignment.Center;
            this.Measured5.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            this.Measured5.BorderStyle = BorderStyle.None;
            this.Measured5.Enabled = false;
            this.Measured5.Location = new Point(0x48, 0x68);
            this.Measured5.Name = "Measured5";
            this.Measured5.Size = new Size(0x40, 15);
            this.Measured5.TabIndex = 13;
            this.Measured5.Tag = "5";
            this.Measured5.Text = "";
            this.Measured5.TextAlign = HorizontalAlignment.Center;
            this.PressurePct4.Enabled = false;
            this.PressurePct4.Location = new Point(8, 80);
            this.PressurePct4.Name = "PressurePct4";
            this.PressurePct4.Size = new Size(40, 0x10);
            this.PressurePct4.TabIndex = 12;
            this.PressurePct4.Tag = "4";
            this.PressurePct4.Text = "60%";
            this.PressurePct4.TextAlign = ContentAlignment.MiddleRight;
            this.Displayed4.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            this.Displayed4.BorderStyle = BorderStyle.None;
            this.Displayed4.Enabled = false;
            this.Displayed4.Location = new Point(0xd0, 80);
            this.Displayed4.Name = "Displayed4";
            this.Displayed4.Size = new Size(0x40, 15);
            this.Displayed4.TabIndex = 11;
            this.Displayed4.Tag = "4";
            this.Displayed4.Text = "";
            this.Displayed4.TextAlign = HorizontalAlignment.Center;
            this.Measured4.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            this.Measured4.BorderStyle = BorderStyle.None;
            this.Measured4.Enabled = false;
            this.Measured4.Location = new Point(0x48, 80);
            this.Measured4.Name = "Measured4";
            this.Measured4.Size = new Size(0x40, 15);
            this.Measured4.TabIndex = 10;
            this.Measured4.Tag = "4";
            this.Measured4.Text = "";
            this.Measured4.TextAlign = HorizontalAlignment.Center;
            this.PressurePct3.Enabled = false;
            this.PressurePct3.Location = new Point(8, 0x38);
            this.PressurePct3.Name = "PressurePct3";
            this.PressurePct3.Size = new Size(40, 0x10);
            this.PressurePct3.TabIndex = 9;
            this.PressurePct3.Tag = "3";
            this.PressurePct3.Text = "40%";
            this.PressurePct3.TextAlign = ContentAlignment.MiddleRight;
            this.Displayed3.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            this.Displayed3.BorderStyle = BorderStyle.None;
            this.Displayed3.Enabled = false;
            this.Displayed3.Location = new Point(0xd0, 0x38);
            this.Displayed3.Name = "Displayed3";
            this.Displayed3.Size = new Size(0x40, 15);
            this.Displayed3.TabIndex = 8;
            this.Displayed3.Tag = "3";
            this.Displayed3.Text = "";
            this.Displayed3.TextAlign = HorizontalAlignment.Center;
            this.Measured3.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            this.Measured3.BorderStyle = BorderStyle.None;
            this.Measured3.Enabled = false;
            this.Measured3.Location = new Point(0x48, 0x38);
            this.Measured3.Name = "Measured3";
            this.Measured3.Size = new Size(0x40, 15);
            this.Measured3.TabIndex = 7;
            this.Measured3.Tag = "3";
            this.Measured3.Text = "";
            this.Measured3.TextAlign = HorizontalAlignment.Center;
            this.Displayed2.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            this.Displayed2.BorderStyle = BorderStyle.None;
            this.Displayed2.Enabled = false;
            this.Displayed2.Location = new Point(0xd0, 0x20);
            this.Displayed2.Name = "Displayed2";
            this.Displayed2.Size = new Size(0x40, 15);
            this.Displayed2.TabIndex = 5;
            this.Displayed2.Tag = "2";
            this.Displayed2.Text = "";
            this.Displayed2.TextAlign = HorizontalAlignment.Center;
            this.Measured2.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            this.Measured2.BorderStyle = BorderStyle.None;
            this.Measured2.Enabled = false;
            this.Measured2.Location = new Point(0x48, 0x20);
            this.Measured2.Name = "Measured2";
            this.Measured2.Size = new Size(0x40, 15);
            this.Measured2.TabIndex = 4;
            this.Measured2.Tag = "2";
            this.Measured2.Text = "";
            this.Measured2.TextAlign = HorizontalAlignment.Center;
            this.Displayed1.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            this.Displayed1.BorderStyle = BorderStyle.None;
            this.Displayed1.Enabled = false;
            this.Displayed1.Location = new Point(0xd0, 8);
            this.Displayed1.Name = "Displayed1";
            this.Displayed1.Size = new Size(0x40, 15);
            this.Displayed1.TabIndex = 2;
            this.Displayed1.Tag = "1";
            this.Displayed1.Text = "";
            this.Displayed1.TextAlign = HorizontalAlignment.Center;
            this.Measured1.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            this.Measured1.BorderStyle = BorderStyle.None;
            this.Measured1.Enabled = false;
            this.Measured1.Location = new Point(0x48, 8);
            this.Measured1.Name = "Measured1";
            this.Measured1.Size = new Size(0x40, 15);
            this.Measured1.TabIndex = 1;
            this.Measured1.Tag = "1";
            this.Measured1.Text = "";
            this.Measured1.TextAlign = HorizontalAlignment.Center;
            this.lblMeasuredValue.Location = new Point(0x48, 0x48);
            this.lblMeasuredValue.Name = "lblMeasuredValue";
            this.lblMeasuredValue.Size = new Size(0x80, 0x18);
            this.lblMeasuredValue.TabIndex = 0x1e;
            this.lblMeasuredValue.Text = "Measured value (..)";
            this.panelInvisibleTexts.Controls.Add(this._ActionCannotBeUndoneContinu);
            this.panelInvisibleTexts.Controls.Add(this._AllCalibrationSettingsRemoved);
            this.panelInvisibleTexts.Controls.Add(this._ErrorRemovingSettingsContactWeltedex);
            this.panelInvisibleTexts.Controls.Add(this._RemoveCancelledSettingsRemain);
            this.panelInvisibleTexts.Controls.Add(this._CalibrationCompleted);
            this.panelInvisibleTexts.Controls.Add(this._PressSpaceNextStep);
            this.panelInvisibleTexts.Controls.Add(this._PressSpaceToSaveValues);
            this.panelInvisibleTexts.Controls.Add(this._PressSpaceToFinish);
            this.panelInvisibleTexts.Controls.Add(this._ReleasePressureAndInsertValues);
            this.panelInvisibleTexts.Controls.Add(this._IncreasePressureToXAndInsertValue);
            this.panelInvisibleTexts.Controls.Add(this._CalibrationValuesNeedToBeInserted);
            this.panelInvisibleTexts.Controls.Add(this._CodeInvalid);
            this.panelInvisibleTexts.Controls.Add(this._SelectSensorToCalibrate);
            this.panelInvisibleTexts.Controls.Add(this._PressSpaceToStart);
            this.panelInvisibleTexts.Controls.Add(this._ThanksForActivating);
            this.panelInvisibleTexts.Location = new Point(0x308, 0x70);
            this.panelInvisibleTexts.Name = "panelInvisibleTexts";
            this.panelInvisibleTexts.Size = new Size(0xb8, 0x110);
            this.panelInvisibleTexts.TabIndex = 0x40b;
            this.panelInvisibleTexts.Visible = false;
            this._ActionCannotBeUndoneContinu.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this._ActionCannotBeUndoneContinu.BorderStyle = BorderStyle.FixedSingle;
            this._ActionCannotBeUndoneContinu.Location = new Point(8, 40);
            this._ActionCannotBeUndoneContinu.Name = "_ActionCannotBeUndoneContinu";
            this._ActionCannotBeUndoneContinu.Size = new Size(160, 0x10);
            this._ActionCannotBeUndoneContinu.TabIndex = 0x419;
            this._ActionCannotBeUndoneContinu.Text = "This action can not be undone !\\nAre you sure you want te remove all sensor calibration settings?";
            this._AllCalibrationSettingsRemoved.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this._AllCalibrationSettingsRemoved.BorderStyle = BorderStyle.FixedSingle;
            this._AllCalibrationSettingsRemoved.Location = new Point(8, 0x38);
            this._AllCalibrationSettingsRemoved.Name = "_AllCalibrationSettingsRemoved";
            this._AllCalibrationSettingsRemoved.Size = new Size(160, 0x10);
            this._AllCalibrationSettingsRemoved.TabIndex = 0x418;
            this._AllCalibrationSettingsRemoved.Text = "All calibration settings have been removed";
            this._ErrorRemovingSettingsContactWeltedex.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this._ErrorRemovingSettingsContactWeltedex.BorderStyle = BorderStyle.FixedSingle;
            this._ErrorRemovingSettingsContactWeltedex.Location = new Point(8, 0x48);
            this._ErrorRemovingSettingsContactWeltedex.Name = "_ErrorRemovingSettingsContactWeltedex";
            this._ErrorRemovingSettingsContactWeltedex.Size = new Size(160, 0x10);
            this._ErrorRemovingSettingsContactWeltedex.TabIndex = 0x417;
            this._ErrorRemovingSettingsContactWeltedex.Text = "Error removing settings, please contact Weltedex !";
            this._RemoveCancelledSettingsRemain.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this._RemoveCancelledSettingsRemain.BorderStyle = BorderStyle.FixedSingle;
            this._RemoveCancelledSettingsRemain.Location = new Point(8, 0x58);
            this._RemoveCancelledSettingsRemain.Name = "_RemoveCancelledSettingsRemain";
            this._RemoveCancelledSettingsRemain.Size = new Size(160, 0x10);
            this._RemoveCancelledSettingsRemain.TabIndex = 0x416;
            this._RemoveCancelledSettingsRemain.Text = "Remove cancelled, settings remain in place";
            this._CalibrationCompleted.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this._CalibrationCompleted.BorderStyle = BorderStyle.FixedSingle;
            this._CalibrationCompleted.Location = new Point(8, 120);
            this._CalibrationCompleted.Name = "_CalibrationCompleted";
            this._CalibrationCompleted.Size = new Size(160, 0x10);
            this._CalibrationCompleted.TabIndex = 0x415;
            this._CalibrationCompleted.Text = "Calibration completed";
            this._PressSpaceNextStep.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this._PressSpaceNextStep.BorderStyle = BorderStyle.FixedSingle;
            this._PressSpaceNextStep.Location = new Point(8, 0x88);
            this._PressSpaceNextStep.Name = "_PressSpaceNextStep";
            this._PressSpaceNextStep.Size = new Size(160, 0x10);
            this._PressSpaceNextStep.TabIndex = 0x414;
            this._PressSpaceNextStep.Text = "Press [spacebar] to go to the next step";
            this._PressSpaceToSaveValues.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this._PressSpaceToSaveValues.BorderStyle = BorderStyle.FixedSingle;
            this._PressSpaceToSaveValues.Location = new Point(8, 0x98);
            this._PressSpaceToSaveValues.Name = "_PressSpaceToSaveValues";
            this._PressSpaceToSaveValues.Size = new Size(160, 0x10);
            this._PressSpaceToSaveValues.TabIndex = 0x413;
            this._PressSpaceToSaveValues.Text = "Press the Save button to save these calibration values";
            this._PressSpaceToFinish.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this._PressSpaceToFinish.BorderStyle = BorderStyle.FixedSingle;
            this._PressSpaceToFinish.Location = new Point(8, 0xa8);
            this._PressSpaceToFinish.Name = "_PressSpaceToFinish";
            this._PressSpaceToFinish.Size = new Size(160, 0x10);
            this._PressSpaceToFinish.TabIndex = 0x412;
            this._PressSpaceToFinish.Text = "Press [spacebar] to finish the calibration process";
            this._ReleasePressureAndInsertValues.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this._ReleasePressureAndInsertValues.BorderStyle = BorderStyle.FixedSingle;
            this._ReleasePressureAndInsertValues.Location = new Point(8, 0xb8);
            this._ReleasePressureAndInsertValues.Name = "_ReleasePressureAndInsertValues";
            this._ReleasePressureAndInsertValues.Size = new Size(160, 0x10);
            this._ReleasePressureAndInsertValues.TabIndex = 0x411;
            this._ReleasePressureAndInsertValues.Text = "Release pressure and insert values";
            this._IncreasePressureToXAndInsertValue.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this._IncreasePressureToXAndInsertValue.BorderStyle = BorderStyle.FixedSingle;
            this._IncreasePressureToXAndInsertValue.Location = new Point(8, 200);
            this._IncreasePressureToXAndInsertValue.Name = "_IncreasePressureToXAndInsertValue";
            this._IncreasePressureToXAndInsertValue.Size = new Size(160, 0x10);
            this._IncreasePressureToXAndInsertValue.TabIndex = 0x410;
            this._IncreasePressureToXAndInsertValue.Text = "Increase pressure to {0}% of maximum and insert values";
            this._CalibrationValuesNeedToBeInserted.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this._CalibrationValuesNeedToBeInserted.BorderStyle = BorderStyle.FixedSingle;
            this._CalibrationValuesNeedToBeInserted.Location = new Point(8, 0xd8);
            this._CalibrationValuesNeedToBeInserted.Name = "_CalibrationValuesNeedToBeInserted";
            this._CalibrationValuesNeedToBeInserted.Size = new Size(160, 0x10);
            this._CalibrationValuesNeedToBeInserted.TabIndex = 0x40e;
            this._CalibrationValuesNeedToBeInserted.Text = "Calbration values need to be inserted";
            this._CodeInvalid.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this._CodeInvalid.BorderStyle = BorderStyle.FixedSingle;
            this._CodeInvalid.Location = new Point(8, 0xe8);
            this._CodeInvalid.Name = "_CodeInvalid";
            this._CodeInvalid.Size = new Size(160, 0x10);
            this._CodeInvalid.TabIndex = 0x40d;
            this._CodeInvalid.Text = "Code invalid";
            this._SelectSensorToCalibrate.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this._SelectSensorToCalibrate.BorderStyle = BorderStyle.FixedSingle;
            this._SelectSensorToCalibrate.Location = new Point(8, 0x18);
            this._SelectSensorToCalibrate.Name = "_SelectSensorToCalibrate";
            this._SelectSensorToCalibrate.Size = new Size(160, 0x10);
            this._SelectSensorToCalibrate.TabIndex = 1;
            this._SelectSensorToCalibrate.Text = "Please select the sensor you would like to calibrate";
            this._PressSpaceToStart.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this._PressSpaceToStart.BorderStyle = BorderStyle.FixedSingle;
            this._PressSpaceToStart.Location = new Point(8, 8);
            this._PressSpaceToStart.Name = "_PressSpaceToStart";
            this._PressSpaceToStart.Size = new Size(160, 0x10);
            this._PressSpaceToStart.TabIndex = 0;
            this._PressSpaceToStart.Text = "Press [spacebar] to start the calibration process";
            this._ThanksForActivating.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this._ThanksForActivating.BorderStyle = BorderStyle.FixedSingle;
            this._ThanksForActivating.Location = new Point(8, 0xf8);
            this._ThanksForActivating.Name = "_ThanksForActivating";
            this._ThanksForActivating.Size = new Size(160, 0x10);
            this._ThanksForActivating.TabIndex = 0x40c;
            this._ThanksForActivating.Text = "Thank you for activating this option";
            this.btnRemoveAllCalibrationSettings.BackColor = SystemColors.Control;
            this.btnRemoveAllCalibrationSettings.FlatStyle = FlatStyle.Popup;
            this.btnRemoveAllCalibrationSettings.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnRemoveAllCalibrationSettings.Image = (Image) manager.GetObject("btnRemoveAllCalibrationSettings.Image");
            this.btnRemoveAllCalibrationSettings.ImageAlign = ContentAlignment.TopCenter;
            this.btnRemoveAllCalibrationSettings.Location = new Point(0xb0, 0x218);
            this.btnRemoveAllCalibrationSettings.Name = "btnRemoveAllCalibrationSettings";
            this.btnRemoveAllCalibrationSettings.Size = new Size(0x70, 0x30);
            this.btnRemoveAllCalibrationSettings.TabIndex = 0x40c;
            this.btnRemoveAllCalibrationSettings.TabStop = false;
            this.btnRemoveAllCalibrationSettings.Text = "Delete settings";
            this.btnRemoveAllCalibrationSettings.TextAlign = ContentAlignment.BottomCenter;
            this.btnRemoveAllCalibrationSettings.Click += new EventHandler(this.btnRemoveAllCalibrationSettings_Click);
            this.btnRemoveAllCalibrationSettings.Enter += new EventHandler(this.btn_Enter2);
            this.btnRemoveAllCalibrationSettings.MouseEnter += new EventHandler(this.btn_MouseEnter);
            this.btnRemoveAllCalibrationSettings.Leave += new EventHandler(this.btn_Leave);
            this.btnToggleCalbrationGraph.BackColor = SystemColors.Control;
            this.btnToggleCalbrationGraph.FlatStyle = FlatStyle.Popup;
            this.btnToggleCalbrationGraph.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnToggleCalbrationGraph.ImageAlign = ContentAlignment.TopCenter;
            this.btnToggleCalbrationGraph.Location = new Point(720, 0x218);
            this.btnToggleCalbrationGraph.Name = "btnToggleCalbrationGraph";
            this.btnToggleCalbrationGraph.Size = new Size(0x70, 0x30);
            this.btnToggleCalbrationGraph.TabIndex = 0x41c;
            this.btnToggleCalbrationGraph.TabStop = false;
            this.btnToggleCalbrationGraph.Text = "Toggle calibration graph";
            this.btnToggleCalbrationGraph.Click += new EventHandler(this.btnToggleCalbrationGraph_Click);
            this.btnToggleCalbrationGraph.Enter += new EventHandler(this.btn_Enter2);
            this.btnToggleCalbrationGraph.MouseEnter += new EventHandler(this.btn_MouseEnter);
            this.btnToggleCalbrationGraph.Leave += new EventHandler(this.btn_Leave);
            this.btnLoadExternalCalibrationData.BackColor = SystemColors.Control;
            this.btnLoadExternalCalibrationData.FlatStyle = FlatStyle.Popup;
            this.btnLoadExternalCalibrationData.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnLoadExternalCalibrationData.Image = (Image) manager.GetObject("btnLoadExternalCalibrationData.Image");
            this.btnLoadExternalCalibrationData.ImageAlign = ContentAlignment.TopCenter;
            this.btnLoadExternalCalibrationData.Location = new Point(0x1a8, 0x218);
            this.btnLoadExternalCalibrationData.Name = "btnLoadExternalCalibrationData";
            this.btnLoadExternalCalibrationData.Size = new Size(0x70, 0x30);
            this.btnLoadExternalCalibrationData.TabIndex = 0x41d;
            this.btnLoadExternalCalibrationData.TabStop = false;
            this.btnLoadExternalCalibrationData.Text = "Load calibration";
            this.btnLoadExternalCalibrationData.TextAlign = ContentAlignment.BottomCenter;
            this.timerGetMeasuredValue.Tick += new EventHandler(this.timerGetMeasuredValue_Tick);
            this.graphCalibration.Location = new Point(0x228, 0x98);
            this.graphCalibration.Name = "graphCalibration";
            this.graphCalibration.Size = new Size(0x190, 0x178);
            this.graphCalibration.Visible = false;
            this.graphCalibration.Plots.AddRange(new ScatterPlot[] { this.plotCalibrationGraph });
            this.graphCalibration.XAxes.AddRange(new XAxis[] { this.xAxisCalibrationGraph });
            this.graphCalibration.YAxes.AddRange(new YAxis[] { this.yAxisCalibrationGraph });
            this.plotCalibrationGraph.XAxis = this.xAxisCalibrationGraph;
            this.plotCalibrationGraph.YAxis = this.yAxisCalibrationGraph;
            base.AutoScaleBaseSize = new Size(6, 15);
            this.BackColor = Color.WhiteSmoke;
            base.ClientSize = new Size(0x3fc, 0x2fc);
            base.Controls.Add(this.lblBalk1);
            base.Controls.Add(this.btnLoadExternalCalibrationData);
            base.Controls.Add(this.btnToggleCalbrationGraph);
            base.Controls.Add(this.btnRemoveAllCalibrationSettings);
            base.Controls.Add(this.lblTekstBalk1);
            base.Controls.Add(this.pbLogo1);
            base.Controls.Add(this.panelButtonBack);
            base.Controls.Add(this.lblBalk4);
            base.Controls.Add(this.lblBalk3);
            base.Controls.Add(this.lblTitle);
            base.Controls.Add(this.lblBalk2);
            base.Controls.Add(this.panelInvisibleTexts);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.graphCalibration);
            this.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Name = "form_calibration";
            this.Text = "QUALARA.net";
            base.KeyDown += new KeyEventHandler(this.form_calibratesensor_KeyDown);
            this.panelButtonBack.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panelInvisibleTexts.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Escape leaves the screen at any time, even in the middle of a run.
        /// </summary>
        private void form_calibratesensor_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape) {
                this.Back();
            } else if (e.KeyCode == Keys.Space && this.CurrentSensor != null) {
                // The screen asks for the space bar once a sensor is chosen.
                e.SuppressKeyPress = true;
                this.NextStep();
            }
        }

        private void InitSettings() {
            // Shared styling and language texts are applied before the prompt is taken from
            // _SelectSensorToCalibrate, so the prompt is already translated.
            c_general.AdjustStandardGUI(this);
            c_language.SetLanguageTexts(base.Name, this);
            c_language.SetLanguageTexts(base.Name + "." + this.groupBox1.Name, this.groupBox1);
            c_language.SetLanguageTexts(base.Name + "." + this.panelInvisibleTexts.Name, this.panelInvisibleTexts);
            this.cbxSensors.Enabled = true;
            this.lblTekstBalk1.Text = this._SelectSensorToCalibrate.Text;
            // Resetting Step to 0 and then calling SetEnabledControls disables every row, since no
            // Tag equals 0.
            this.Step = 0;
            this.SetEnabledControls();
            // Clearing and refilling the combo box drops the current selection, so callers that
            // need a sensor must select one again.
            this.SetSensors();
            // The pink color marks rows not yet captured; SetCalibrationSettings turns a row green
            // once its pair is stored.
            this.Measured1.BackColor = this.Measured2.BackColor = this.Measured3.BackColor = this.Measured4.BackColor = this.Measured5.BackColor = this.Measured6.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            this.Displayed1.BackColor = this.Displayed2.BackColor = this.Displayed3.BackColor = this.Displayed4.BackColor = this.Displayed5.BackColor = this.Displayed6.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
        }

        private void btnBack_Click(object sender, EventArgs e) {
            this.Back();
        }

        private void Back() {
            // The timer is stopped first so that it does not tick and read the DAQmx reader while
            // the form closes.
            this.timerGetMeasuredValue.Stop();
            // The settings menu takes over the same MDI parent before this form closes.
            new form_settingsmenu(false) { MdiParent = base.MdiParent }.Show();
            base.Close();
        }

        private void btn_MouseEnter(object sender, EventArgs e) {
            c_general.btnMouseEnter(sender);
        }

        private void btn_Enter2(object sender, EventArgs e) {
            c_general.btnEnter(sender, 3);
        }

        private void btn_Leave(object sender, EventArgs e) {
            c_general.btnLeave(sender);
        }

        /// <summary>
        /// Only the first four rows of c_registry.arraySensors are offered. A row whose column 0 is
        /// "-" is skipped, and each c_sensor gets the row index plus one, so row 0 becomes sensor
        /// 1.
        /// </summary>
        private void SetSensors() {
            this.cbxSensors.Items.Clear();
            this.cbxSensors.Text = string.Empty;
            Array arraySensors = c_registry.arraySensors;
            for (int i = 0; i <= 3; i++) {
                string str = arraySensors.GetValue(i, 0).ToString();
                if (str != "-") {
                    c_sensor item = new c_sensor(str, i + 1);
                    // The Contains check keeps the list free of an item the combo box sees as
                    // equal to one already added.
                    if (!this.cbxSensors.Items.Contains(item)) {
                        this.cbxSensors.Items.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// SetCurrentSensor must run before the unit, label and data steps, since each of them
        /// reads CurrentSensor. The prompt is set last, after the data has loaded.
        /// </summary>
        private void cbxSensors_SelectedIndexChanged(object sender, EventArgs e) {
            this.resetCalbrationGraph();
            this.SetCurrentSensor();
            this.SetMeasureAndDisplayUnit();
            this.setCalibrationGraphLabels();
            this.SetCurrentCalibrationData();
            this.lblTekstBalk1.Text = this._PressSpaceToStart.Text;
        }

        private void SetMeasureAndDisplayUnit() {
            this.lblMeasuredValue.Text = string.Format(MeasureUnitText, this.CurrentSensor.Channel.MeasureUnit);
            this.lblDisplayedValue.Text = string.Format(DisplayUnitText, this.CurrentSensor.Channel.DisplayUnit);
        }

        private void SetCurrentSensor() {
            // Assumes an item is selected; the "as" cast gives null if the item is not a c_sensor.
            this.CurrentSensor = this.cbxSensors.Items[this.cbxSensors.SelectedIndex] as c_sensor;
            // The pending settings are emptied so a new run starts with no pairs; stored pairs are
            // read separately through c_calibration.GetCalibration.
            this.CurrentSensor.Calibration.Settings.Clear();
        }

        /// <summary>
        /// The first call (Step 0) finds no active row, so it starts the modules. It then falls
        /// through to the else branch, where SetCalibrationSettings finds no "Measured0" control
        /// and adds nothing, and Step becomes 1. Later calls only advance when both boxes of the
        /// active row hold a number. After the last row the pairs are saved and the sensor is shown again.
        /// </summary>
        private void NextStep() {
            TextBox currentMeasureInputBox = this.GetCurrentMeasureInputBox();
            TextBox currentDisplayInputBox = this.GetCurrentDisplayInputBox();
            // A null box means Step is 0 (or past the last row), which is when the DAQmx task and
            // timer get started.
            if (currentMeasureInputBox == null) {
                this.StartAndInitModules();
            }
            decimal value;
            // Only the active row is checked. At Step 0 both boxes are null, so the check passes
            // and the run starts without a message.
            if (((currentMeasureInputBox != null) && !decimal.TryParse(currentMeasureInputBox.Text, out value)) || ((currentDisplayInputBox != null) && !decimal.TryParse(currentDisplayInputBox.Text, out value))) {
                MessageBox.Show(this, this._CalibrationValuesNeedToBeInserted.Text, this.lblTitle.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            } else {
                this.SetCalibrationSettings();
                this.Step++;
                this.SetEnabledControls();
                if (this.Step <= CalibrationCount) {
                    // The percentage is (Step - 1) * 20, so Step 3 gives "Increase pressure to 40%
                    // of maximum…" and Step 6 gives 100%. Step 1 uses the release text instead,
                    // with 0 as the unused argument.
                    this.lblTekstBalk1.Text = string.Format(this.Step == 1 ? this._ReleasePressureAndInsertValues.Text : this._IncreasePressureToXAndInsertValue.Text, (this.Step - 1) * 20);
                    // Focus moves to the displayed-value box because the timer keeps filling the
                    // measured box.
                    this.GetCurrentDisplayInputBox().Focus();
                } else {
                    this.timerGetMeasuredValue.Stop();
                    // If Save returns false, the status text ends up empty and no completion
                    // message is shown.
                    string text = this.CurrentSensor.Calibration.Save() ? this._CalibrationCompleted.Text : string.Empty;
                    // The sensor is held on to because restartCalibrationProcess rebuilds the list
                    // and selects index 0.
                    c_sensor sensor = this.CurrentSensor;
                    this.restartCalibrationProcess();
                    // Reselecting the held sensor reloads its freshly saved pairs. The status text
                    // is written after this because the selection handler replaces it with the
                    // "press space to start" prompt.
                    this.cbxSensors.SelectedIndex = this.cbxSensors.Items.IndexOf(sensor);
                    this.lblTekstBalk1.Text = text;
                }
            }
        }

        /// <summary>
        /// The measured value is stored as typed. The displayed value is first converted from the
        /// sensor's display unit to newtons. The row then turns green to show it has been captured.
        /// </summary>
        private void SetCalibrationSettings() {
            object measured = this.GetCalibrationValue("Measured" + this.Step);
            object displayed = this.GetCalibrationValue("Displayed" + this.Step);
            if ((measured != null) && (displayed != null)) {
                // The typed value goes from object to float, then through ConvertToNewton, and
                // back to decimal; this is what gets stored as DisplayedValue.
                float displayedValue = c_general.ConvertToNewton(this.CurrentSensor.Channel.DisplayUnit, Convert.ToSingle(displayed));
                // The unboxing cast works because GetCalibrationValue returns a boxed decimal.
                c_calibration.Setting value = new c_calibration.Setting((decimal) measured, Convert.ToDecimal(displayedValue));
                this.CurrentSensor.Calibration.Settings.Add(value);
                TextBox currentMeasureInputBox = this.GetCurrentMeasureInputBox();
                TextBox currentDisplayInputBox = this.GetCurrentDisplayInputBox();
                currentMeasureInputBox.BackColor = Color.FromArgb(0xc0, 0xff, 0xc0);
                currentDisplayInputBox.BackColor = Color.FromArgb(0xc0, 0xff, 0xc0);
                // Selecting an empty range removes the highlighted text from the captured boxes.
                currentMeasureInputBox.Select(0, 0);
                currentDisplayInputBox.Select(0, 0);
            }
        }

        private object GetCalibrationValue(string controlName) {
            Control control = c_general.FindControl(controlName, this.panel1);
            if (control == null) {
                return null;
            }
            // decimal.Parse throws on text that is not a number. NextStep checks the active row
            // with TryParse before this runs, and this method reads only that row.
            return decimal.Parse(control.Text);
        }

        /// <summary>
        /// Returns the box among Measured1 to Measured6 whose Tag equals Step. It returns null at
        /// Step 0 and at Step 7, which marks "no active row" for NextStep and the timer.
        /// </summary>
        private TextBox GetCurrentMeasureInputBox() {
            if (int.Parse(this.Measured1.Tag.ToString()) == this.Step) {
                return this.Measured1;
            }
            if (int.Parse(this.Measured2.Tag.ToString()) == this.Step) {
                return this.Measured2;
            }
            if (int.Parse(this.Measured3.Tag.ToString()) == this.Step) {
                return this.Measured3;
            }
            if (int.Parse(this.Measured4.Tag.ToString()) == this.Step) {
                return this.Measured4;
            }
            if (int.Parse(this.Measured5.Tag.ToString()) == this.Step) {
                return this.Measured5;
            }
            if (int.Parse(this.Measured6.Tag.ToString()) == this.Step) {
                return this.Measured6;
            }
            return null;
        }

        /// <summary>
        /// Same lookup as GetCurrentMeasureInputBox, but over Displayed1 to Displayed6.
        /// </summary>
        private TextBox GetCurrentDisplayInputBox() {
            if (int.Parse(this.Displayed1.Tag.ToString()) == this.Step) {
                return this.Displayed1;
            }
            if (int.Parse(this.Displayed2.Tag.ToString()) == this.Step) {
                return this.Displayed2;
            }
            if (int.Parse(this.Displayed3.Tag.ToString()) == this.Step) {
                return this.Displayed3;
            }
            if (int.Parse(this.Displayed4.Tag.ToString()) == this.Step) {
                return this.Displayed4;
            }
            if (int.Parse(this.Displayed5.Tag.ToString()) == this.Step) {
                return this.Displayed5;
            }
            if (int.Parse(this.Displayed6.Tag.ToString()) == this.Step) {
                return this.Displayed6;
            }
            return null;
        }

        /// <summary>
        /// Only the row whose Tag equals Step is enabled; Step 2, for example, enables
        /// PressurePct2, Measured2 and Displayed2 and disables the other five rows.
        /// </summary>
        private void SetEnabledControls() {
            this.PressurePct1.Enabled = this.Step == int.Parse(this.PressurePct1.Tag.ToString());
            this.PressurePct2.Enabled = this.Step == int.Parse(this.PressurePct2.Tag.ToString());
            this.PressurePct3.Enabled = this.Step == int.Parse(this.PressurePct3.Tag.ToString());
            this.PressurePct4.Enabled = this.Step == int.Parse(this.PressurePct4.Tag.ToString());
            this.PressurePct5.Enabled = this.Step == int.Parse(this.PressurePct5.Tag.ToString());
            this.PressurePct6.Enabled = this.Step == int.Parse(this.PressurePct6.Tag.ToString());
            this.Measured1.Enabled = this.Step == int.Parse(this.Measured1.Tag.ToString());
            this.Measured2.Enabled = this.Step == int.Parse(this.Measured2.Tag.ToString());
            this.Measured3.Enabled = this.Step == int.Parse(this.Measured3.Tag.ToString());
            this.Measured4.Enabled = this.Step == int.Parse(this.Measured4.Tag.ToString());
            this.Measured5.Enabled = this.Step == int.Parse(this.Measured5.Tag.ToString());
            this.Measured6.Enabled = this.Step == int.Parse(this.Measured6.Tag.ToString());
            this.Displayed1.Enabled = this.Step == int.Parse(this.Displayed1.Tag.ToString());
            this.Displayed2.Enabled = this.Step == int.Parse(this.Displayed2.Tag.ToString());
            this.Displayed3.Enabled = this.Step == int.Parse(this.Displayed3.Tag.ToString());
            this.Displayed4.Enabled = this.Step == int.Parse(this.Displayed4.Tag.ToString());
            this.Displayed5.Enabled = this.Step == int.Parse(this.Displayed5.Tag.ToString());
            this.Displayed6.Enabled = this.Step == int.Parse(this.Displayed6.Tag.ToString());
        }

        private void btnRemoveAllCalibrationSettings_Click(object sender, EventArgs e) {
            // The second button, No, is the default, so pressing Enter in the dialog cancels the
            // delete.
            DialogResult result = MessageBox.Show(string.Format(this._ActionCannotBeUndoneContinu.Text), "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes) {
                OleDbConnection connection = new OleDbConnection(c_general.strCalibrationDB);
                connection.Open();
                Array arraySensors = c_registry.arraySensors;
                try {
                    // This loop scans every row of the sensor array, not just the first four.
                    // Column 4 holds the sensor id used as the key in t_loadcell, and "-" rows
                    // are skipped. A failure stops the loop, so deletes already executed for
                    // earlier sensors stay done.
                    for (int i = 0; i <= arraySensors.GetUpperBound(0); i++) {
                        if (arraySensors.GetValue(i, 0).ToString() != "-") {
                            int sensorId = Convert.ToInt32(arraySensors.GetValue(i, 4));
                            // OLE DB uses positional "?" placeholders, so the unnamed parameter
                            // binds to loadcell_id.
                            new OleDbCommand("delete from t_loadcell where loadcell_id = ?", connection) { Parameters = { new OleDbParameter("", sensorId) } }.ExecuteNonQuery();
                        }
                    }
                    MessageBox.Show(this._AllCalibrationSettingsRemoved.Text);
                    // The screen is rebuilt and the first sensor is reselected, which reloads its
                    // now-empty data. With no load cell named there is none to reselect.
                    if (this.cbxSensors.Items.Count != 0) {
                        this.restartCalibrationProcess();
                    }
                } catch (Exception exception) {
                    // The exception text is appended to the message, and the connection is still
                    // closed below.
                    MessageBox.Show(this._ErrorRemovingSettingsContactWeltedex.Text + exception.ToString());
                }
                connection.Close();
            } else if (result == DialogResult.No) {
                // A YesNo box returns only Yes or No, so every refusal lands here.
                MessageBox.Show(this._RemoveCancelledSettingsRemain.Text);
            }
        }

        /// <summary>
        /// All 11 rows (Measured1..11 and Displayed1..11) are blanked, so that no row keeps the previous
        /// sensor's values; stored pairs then fill rows 1..n in stored order. Displayed values are converted
        /// back from newton into the display unit, shown with two decimals and drawn in the graph.
        /// </summary>
        private void SetCurrentCalibrationData() {
            Array arraySensors = c_registry.arraySensors;
            // Stored pairs are read fresh by sensor id, apart from
            // CurrentSensor.Calibration.Settings, which SetCurrentSensor just cleared.
            ArrayList settings = c_calibration.GetCalibration(this.CurrentSensor.Calibration.SensorId).Settings;
            // j runs from 0 to 10, covering the names Measured1 to Measured11 and Displayed1 to
            // Displayed11.
            for (int j = 0; j <= 10; j++) {
                c_general.FindControl("Measured" + (j + 1), this.panel1).Text = "";
                c_general.FindControl("Displayed" + (j + 1), this.panel1).Text = "";
            }
            if (settings.Count != 0) {
                double[] x = new double[settings.Count], y = new double[settings.Count];
                for (int i = 0; i <= (settings.Count - 1); i++) {
                    c_calibration.Setting setting = (c_calibration.Setting) settings[i];
                    x[i] = Convert.ToDouble(setting.MeasuredValue);
                    y[i] = c_general.ConvertFromNewton(this.CurrentSensor.Channel.DisplayUnit, Convert.ToSingle(setting.DisplayedValue));
                    c_general.FindControl("Measured" + (i + 1), this.panel1).Text = setting.MeasuredValue.ToString("0.00");
                    c_general.FindControl("Displayed" + (i + 1), this.panel1).Text = y[i].ToString("0.00");
                }
                // The axes span exactly the data; measured values 0.00, 1.25 and 2.50 give an x
                // range of 0 to 2.5.
                this.xAxisCalibrationGraph.Range = new Range(x.Min(), x.Max());
                this.yAxisCalibrationGraph.Range = new Range(y.Min(), y.Max());
                this.plotCalibrationGraph.PlotXY(x, y);
            } else {
                // With no stored pairs, the y axis takes columns 1 and 2 of the sensor row whose
                // column 4 equals the channel id. If more than one row matches, the last one wins.
                int id = this.CurrentSensor.Channel.Id;
                for (int k = 0; k <= arraySensors.GetUpperBound(0); k++) {
                    if ((arraySensors.GetValue(k, 4).ToString() == id.ToString()) && (arraySensors.GetValue(k, 0).ToString() != "-")) {
                        this.yAxisCalibrationGraph.Range = new Range(Convert.ToDouble(arraySensors.GetValue(k, 1)), Convert.ToDouble(arraySensors.GetValue(k, 2)));
                    }
                }
            }
        }

        private void resetCalbrationGraph() {
            // Only the plotted points are cleared; the axis ranges stay until
            // SetCurrentCalibrationData sets new ones.
            this.plotCalibrationGraph.ClearData();
        }

        private void setCalibrationGraphLabels() {
            this.xAxisCalibrationGraph.Caption = this.CurrentSensor.Channel.MeasureUnit;
            this.yAxisCalibrationGraph.Caption = this.CurrentSensor.Channel.DisplayUnit;
        }

        private void restartCalibrationProcess() {
            // InitSettings resets Step, the rows and the combo box, which also leaves
            // CurrentSensor pointing at the previous sensor until the handler below replaces it.
            this.InitSettings();
            // Index 0 needs at least one item, which is why the delete handler checks the count
            // first. On the freshly cleared list this change also fires the selection handler, and
            // the direct call below runs it once more.
            this.cbxSensors.SelectedIndex = 0;
            this.cbxSensors_SelectedIndexChanged(null, null);
        }

        private void btnToggleCalbrationGraph_Click(object sender, EventArgs e) {
            this.graphCalibration.Visible = !this.graphCalibration.Visible;
        }

        /// <summary>
        /// The active row's measured value is read from the load cell input (the first analog input).
        /// </summary>
        private void timerGetMeasuredValue_Tick(object sender, EventArgs e) {
            TextBox currentMeasureInputBox = this.GetCurrentMeasureInputBox();
            if (currentMeasureInputBox != null) {
                // ReadMultiSample(1) returns a [channel, sample] array, so [0, 0] is the single
                // new sample of the one channel, shown with two decimals.
                currentMeasureInputBox.Text = this.AIreader.ReadMultiSample(1)[0, 0].ToString("0.00");
            }
        }

        private void StartAndInitModules() {
            int firstByte = 0;
            int secondByte = 0;
            int thirdByte = 0;
            int id = this.CurrentSensor.Channel.Id;
            // Sets one bit for the channel id across three bytes. Ids 0 to 7 go into the first
            // byte, 8 to 15 into the second, and the rest into the third; id 10, for example,
            // gives secondByte = 2^2 = 4.
            if (id < 8) {
                firstByte = Convert.ToInt32(Math.Pow(2.0, id));
            } else if (id < 0x10) {
                secondByte = Convert.ToInt32(Math.Pow(2.0, id - 8));
            } else {
                thirdByte = Convert.ToInt32(Math.Pow(2.0, id - 0x10));
            }
            // "X2" writes at least two uppercase hex digits, so 4 becomes "04" and 128 becomes
            // "80".
            string firstHex = string.Format("{0:X2}", firstByte);
            string secondHex = string.Format("{0:X2}", secondByte);
            string thirdHex = string.Format("{0:X2}", thirdByte);
            if (firstHex.Length == 1) {
                string command = "$0350" + firstHex;
            } else {
                string command = "$035" + firstHex;
            }
            if (secondHex.Length == 1) {
                string command = "$0450" + secondHex;
            } else {
                string command = "$045" + secondHex;
            }
            if (thirdHex.Length == 1) {
                string command = "$1050" + thirdHex;
            } else {
                string command = "$105" + thirdHex;
            }
            if (this.AItask != null) {
                this.AItask.Dispose();
            }
            this.AItask = new Task("aiTask");
            // A voltage channel on the first external analog-input line, with a range of -10 V to
            // +10 V.
            this.AItask.AIChannels.CreateVoltageChannel(DaqSystem.Local.GetPhysicalChannels(PhysicalChannelTypes.AI, PhysicalChannelAccess.External)[0], "", -10.0, 10.0, AIVoltageUnits.Volts);
            // The sample rate follows the timer: with the WinForms default Interval of 100 ms,
            // 1000 / 100 gives 10 samples per second, and the buffer holds 1000 samples per
            // channel.
            this.AItask.Timing.ConfigureSampleClock("", 1000.0 / this.timerGetMeasuredValue.Interval, SampleClockActiveEdge.Rising, SampleQuantityMode.ContinuousSamples, 1000);
            this.AIreader = new AnalogMultiChannelReader(this.AItask.Stream);
            // The sensor choice is locked during a run; InitSettings enables it again when the run
            // ends.
            this.cbxSensors.Enabled = false;
            this.timerGetMeasuredValue.Start();
        }
    }
}
