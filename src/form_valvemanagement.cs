using System.Collections;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;

namespace AlvaTor
{
    public partial class form_valvemanagement : BaseForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the valve management screen. copyExistingValve is kept for later use by this
        /// form, and the settings load is skipped when construction is restricted.
        /// </summary>
        public form_valvemanagement(bool copyExistingValve)
            : base()
        {
            // Create Form
            this.InitializeComponent();
			// The flag is stored after InitializeComponent, so anything InitializeComponent raises
			// still sees the default false value here.
			blnCopyExistingValve = copyExistingValve;
			// When c_general.blnRestrictConstruction is set, InitSettings never runs, and the form
			// is left with only the controls and defaults that InitializeComponent created.
			if (!c_general.blnRestrictConstruction)
            {
                // InitSettings runs only after the controls exist and the copy flag is stored, so
                // it can read both of them.
                this.InitSettings();
            }
        }

        #region Component Designer

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label va110;
        private System.Windows.Forms.Label va19;
        private System.Windows.Forms.Label va18;
        private System.Windows.Forms.Label va17;
        private System.Windows.Forms.Label va16;
        private System.Windows.Forms.Label va15;
        private System.Windows.Forms.Label va14;
        private System.Windows.Forms.Label va13;
        private System.Windows.Forms.Label va12;
        private System.Windows.Forms.Label va11;
        private System.Windows.Forms.Label va114;
        private System.Windows.Forms.Label va113;
        private System.Windows.Forms.Label va112;
        private System.Windows.Forms.Label va111;
        /// <summary>
        /// This text box is internal rather than private, so other classes in the assembly can
        /// reach it directly. Renaming it or making it private affects those callers.
        /// </summary>
        internal System.Windows.Forms.TextBox va21;
        private System.Windows.Forms.TextBox va22;
        private System.Windows.Forms.TextBox va24;
        private System.Windows.Forms.TextBox va23;
        private System.Windows.Forms.TextBox va28;
        private System.Windows.Forms.TextBox va27;
        private System.Windows.Forms.TextBox va26;
        private System.Windows.Forms.TextBox va25;
        private System.Windows.Forms.TextBox va214;
        private System.Windows.Forms.TextBox va213;
        private System.Windows.Forms.TextBox va212;
        private System.Windows.Forms.TextBox va211;
        private System.Windows.Forms.TextBox va210;
        private System.Windows.Forms.TextBox va29;
        /// <summary>
        /// This form declares two OleDb connections, sqlConn and sqlConn2. Nothing in this file
        /// opens or closes them.
        /// </summary>
        private System.Data.OleDb.OleDbConnection sqlConn;
        private System.Windows.Forms.ComboBox comboBoxAttributes;
        private System.Windows.Forms.ListBox listBoxValves;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCalculation2;
        private System.Windows.Forms.Button btnCalculation1;
        private System.Data.OleDb.OleDbConnection sqlConn2;
        private System.Windows.Forms.Label lblBalk2;
        private System.Windows.Forms.Label lblBalk1;
        private System.Windows.Forms.Label lblBalk4;
        private System.Windows.Forms.Label lblBalk3;
        /// <summary>
        /// This panel is internal, so code outside the form can reach it.
        /// </summary>
        internal System.Windows.Forms.Panel panelButtonBack;
        private System.Windows.Forms.Button btnBack;
        /// <summary>
        /// The set pressure, back pressure, max lift, functional seat area and force overload boxes
        /// are internal. Code elsewhere in the assembly may read or write them directly.
        /// </summary>
        internal System.Windows.Forms.TextBox p_expectedsetpressure;
        private System.Windows.Forms.Label lblCalculation1;
        private System.Windows.Forms.Label lblCalculation2;
        internal System.Windows.Forms.TextBox p_backpressure;
        private System.Windows.Forms.ComboBox b_readprocesspressure;
        private System.Windows.Forms.TextBox n_notes;
        private System.Windows.Forms.Label lblRemarksComment;
        internal System.Windows.Forms.TextBox a_maxlift;
        private System.Windows.Forms.Label ta_maxliftTitle;
        private System.Windows.Forms.Label ta_outseatdiameterTitle;
        private System.Windows.Forms.Label ta_innerseatdiameterTitle;
        private System.Windows.Forms.Label tp_backpressureTitle;
        private System.Windows.Forms.Label tp_expectedsetpressureTitle;
        private System.Windows.Forms.Label tb_readprocesspressureTitle;
        internal System.Windows.Forms.TextBox o_functionalseatarea;
        private System.Windows.Forms.Label tn_notesTitle;
        private System.Windows.Forms.Label to_functionalseatareaTitle;
        private System.Windows.Forms.Label lblInvisible4;
        private System.Windows.Forms.Label lblInvisible5;
        internal System.Windows.Forms.TextBox h_forceoverload;
        private System.Windows.Forms.Label tt_timetotestpressure;
        private System.Windows.Forms.TextBox t_timetotestpressure;
        private System.Windows.Forms.Label th_forceoverload;
        private System.Windows.Forms.Label lblInvisible8;
        private System.Windows.Forms.Label lblInvisible7;
        private System.Windows.Forms.Label lblInvisible6;
        private System.Windows.Forms.Label lblInvisible3;
        internal System.Windows.Forms.TabControl tabControl1;
        internal System.Windows.Forms.TabPage tabPagePreVenTest;
        internal System.Windows.Forms.TabPage tabPageValve;
        private System.Windows.Forms.TextBox p_processpressure1;
        private System.Windows.Forms.Label tp_processpressure1Title;
		private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label a_innerseatdiameter;
        private System.Windows.Forms.Label a_outseatdiameter;
        private System.Windows.Forms.Label lblValveName;
        private System.Windows.Forms.Label lblValveNameTitle;
        internal System.Windows.Forms.Panel pnlAutomaticTest;
        private System.Windows.Forms.Label lblBg;
        private System.Windows.Forms.Label lblBg2;
        private System.Windows.Forms.Label lblBg3;
        private System.Windows.Forms.Label lblBg4;
        private System.Windows.Forms.Label lblBg5;
        private System.Windows.Forms.Label lblBg6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnCalculation3;
        private System.Windows.Forms.CheckBox b_fsatests;
        private System.Windows.Forms.Label lblInvisible10;
        private System.Windows.Forms.Label lblInvisible9;
        private System.Windows.Forms.Button btnBrowseImage;
        private System.Windows.Forms.Label lblInvisible11;
        private System.Windows.Forms.Label lblInvisible14;
        private System.Windows.Forms.Label lblInvisible12;
        private System.Windows.Forms.Button btnResetImage;
        private System.Windows.Forms.Label i_valveimage1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btnSeatDimensions;
        private System.Windows.Forms.CheckBox b_automatictest;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblPressureUnit3;
        private System.Windows.Forms.Label lblPressureUnit2;
        private System.Windows.Forms.Label lblPressureUnit1;
        private System.Windows.Forms.Label lblDistanceUnit2;
        private System.Windows.Forms.Label lblDistanceUnit1;
        private System.Windows.Forms.Label lblDistanceUnit3;
        private System.Windows.Forms.Label lblAreaUnit1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox p_manualtestinterval;
        private System.Windows.Forms.Label lblPressureUnit4;
        private System.Windows.Forms.Label lblInvisible15;
        /// <summary>
        /// This is the designer container. Dispose releases it and every component registered in
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// These per-form state fields have no initializers, so they start as false, 0 and null
        /// until the form's own code sets them.
        /// </summary>
        private bool blnListBoxValvesSelectable;
        private int intSaveType;
        private string _strNewValveId;
        private StandardOrifice orifice;
        /// <summary>
        /// This is a guard flag. While it is true, code that changes a checked state can tell that
        /// the change came from the program and not from the user.
        /// </summary>
        private bool blnUpdatingCheckedProperty;
        private System.Windows.Forms.ComboBox s_processsensor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbTestMediumLiquid;
        private System.Windows.Forms.RadioButton rbTestMediumGas;
        private System.Windows.Forms.Button btnSeatFromOrifice;
        private System.Windows.Forms.Label tn_orifice;
        private System.Windows.Forms.Label n_orifice;
        private System.Windows.Forms.Button btnClearOrifice;
        /// <summary>
        /// An untyped ArrayList, so its items need a cast when they are read.
        /// </summary>
        private ArrayList StandardOrifices;
        private System.Windows.Forms.GroupBox gpSeatAreaCalculationMethods;
        private System.Windows.Forms.CheckBox cbUseAutoPopCheck;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnSeatDimensionsVentil;
        /// <summary>
        /// This text box is internal and sits beside o_functionalseatarea. Code elsewhere in the
        /// assembly can reach it directly.
        /// </summary>
        internal System.Windows.Forms.TextBox o_functionalseatareaHidden;
        private System.Windows.Forms.GroupBox gbAutoLiftCheck;
        /// <summary>
        /// The allowable deviation above and below the set pressure are held in two separate
        /// internal text boxes.
        /// </summary>
        internal System.Windows.Forms.TextBox h_allowabledeviationabovesetpressure;
        internal System.Windows.Forms.TextBox h_allowabledeviationbelowsetpressure;
        private System.Windows.Forms.Label lblAllowableDeviationBelow;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cbToleranceNorm;
        private System.Windows.Forms.Label label11;
        private SaveFileDialog saveFileDialogExportFile;
        private TextBox va219;
        private TextBox va218;
        private TextBox va217;
        private Label va115;
        private TextBox va216;
        private TextBox va215;
        private Label va118;
        private Label va117;
        private Label va116;
        private Label va119;
        private Button btnSeatDimensionsEVT;
        private Label lblEVTDatabaseTitle;
        private Label lblVentilDatabaseTitle;
        private Label lblStandardOrificeTitle;
        private Label lblUserDefinedDatabaseTitle;
        private Label lblCalculation3;
        private Label _ColdTestWarning;
        private Label _PressOkToProceedCancelToEdit;
        private Label lblToleranceNormTitle;

        #endregion

        /// <summary>
        /// Managed components are disposed only when disposing is true, meaning a call from
        /// Dispose() and not from the finalizer. The null check covers a form that never created a
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base class always gets Dispose, whether or not disposing is true, so that the
            // form's own handle and resources are released.
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Both read-only flags start as true, so the check boxes they guard begin read-only until
        /// code clears them.
        /// </summary>
        private bool blnCheckBoxesReadOnly = true;
        private bool blnCheckBoxesReadOnly2 = true;
		private bool blnCopyExistingValve;
	}
}
