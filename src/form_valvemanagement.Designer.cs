namespace AlvaTor
{
	public partial class form_valvemanagement
	{
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblValveNameTitle = new System.Windows.Forms.Label();
			this.lblValveName = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPageValve = new System.Windows.Forms.TabPage();
			this.tabPagePreVenTest = new System.Windows.Forms.TabPage();
			this.va11 = new System.Windows.Forms.Label();
			this.va21 = new System.Windows.Forms.TextBox();
			this.va12 = new System.Windows.Forms.Label();
			this.va22 = new System.Windows.Forms.TextBox();
			this.va13 = new System.Windows.Forms.Label();
			this.va23 = new System.Windows.Forms.TextBox();
			this.va14 = new System.Windows.Forms.Label();
			this.va24 = new System.Windows.Forms.TextBox();
			this.va15 = new System.Windows.Forms.Label();
			this.va25 = new System.Windows.Forms.TextBox();
			this.va16 = new System.Windows.Forms.Label();
			this.va26 = new System.Windows.Forms.TextBox();
			this.va17 = new System.Windows.Forms.Label();
			this.va27 = new System.Windows.Forms.TextBox();
			this.va18 = new System.Windows.Forms.Label();
			this.va28 = new System.Windows.Forms.TextBox();
			this.va19 = new System.Windows.Forms.Label();
			this.va29 = new System.Windows.Forms.TextBox();
			this.va110 = new System.Windows.Forms.Label();
			this.va210 = new System.Windows.Forms.TextBox();
			this.va111 = new System.Windows.Forms.Label();
			this.va211 = new System.Windows.Forms.TextBox();
			this.va112 = new System.Windows.Forms.Label();
			this.va212 = new System.Windows.Forms.TextBox();
			this.va113 = new System.Windows.Forms.Label();
			this.va213 = new System.Windows.Forms.TextBox();
			this.va114 = new System.Windows.Forms.Label();
			this.va214 = new System.Windows.Forms.TextBox();
			this.va115 = new System.Windows.Forms.Label();
			this.va215 = new System.Windows.Forms.TextBox();
			this.va116 = new System.Windows.Forms.Label();
			this.va216 = new System.Windows.Forms.TextBox();
			this.va117 = new System.Windows.Forms.Label();
			this.va217 = new System.Windows.Forms.TextBox();
			this.va118 = new System.Windows.Forms.Label();
			this.va218 = new System.Windows.Forms.TextBox();
			this.va119 = new System.Windows.Forms.Label();
			this.va219 = new System.Windows.Forms.TextBox();
			this.tn_notesTitle = new System.Windows.Forms.Label();
			this.n_notes = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.i_valveimage1 = new System.Windows.Forms.Label();
			this.btnBrowseImage = new System.Windows.Forms.Button();
			this.btnResetImage = new System.Windows.Forms.Button();
			this.tp_expectedsetpressureTitle = new System.Windows.Forms.Label();
			this.p_expectedsetpressure = new System.Windows.Forms.TextBox();
			this.lblPressureUnit1 = new System.Windows.Forms.Label();
			this.lblToleranceNormTitle = new System.Windows.Forms.Label();
			this.cbToleranceNorm = new System.Windows.Forms.ComboBox();
			this.lblAllowableDeviationBelow = new System.Windows.Forms.Label();
			this.h_allowabledeviationbelowsetpressure = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.h_allowabledeviationabovesetpressure = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.tp_backpressureTitle = new System.Windows.Forms.Label();
			this.p_backpressure = new System.Windows.Forms.TextBox();
			this.lblPressureUnit2 = new System.Windows.Forms.Label();
			this.tb_readprocesspressureTitle = new System.Windows.Forms.Label();
			this.b_readprocesspressure = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.s_processsensor = new System.Windows.Forms.ComboBox();
			this.tp_processpressure1Title = new System.Windows.Forms.Label();
			this.p_processpressure1 = new System.Windows.Forms.TextBox();
			this.lblPressureUnit3 = new System.Windows.Forms.Label();
			this.tt_timetotestpressure = new System.Windows.Forms.Label();
			this.t_timetotestpressure = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.th_forceoverload = new System.Windows.Forms.Label();
			this.h_forceoverload = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.rbTestMediumGas = new System.Windows.Forms.RadioButton();
			this.rbTestMediumLiquid = new System.Windows.Forms.RadioButton();
			this.b_fsatests = new System.Windows.Forms.CheckBox();
			this.ta_maxliftTitle = new System.Windows.Forms.Label();
			this.a_maxlift = new System.Windows.Forms.TextBox();
			this.lblDistanceUnit1 = new System.Windows.Forms.Label();
			this.to_functionalseatareaTitle = new System.Windows.Forms.Label();
			this.o_functionalseatarea = new System.Windows.Forms.TextBox();
			this.lblAreaUnit1 = new System.Windows.Forms.Label();
			this.ta_innerseatdiameterTitle = new System.Windows.Forms.Label();
			this.a_innerseatdiameter = new System.Windows.Forms.Label();
			this.lblDistanceUnit2 = new System.Windows.Forms.Label();
			this.ta_outseatdiameterTitle = new System.Windows.Forms.Label();
			this.a_outseatdiameter = new System.Windows.Forms.Label();
			this.lblDistanceUnit3 = new System.Windows.Forms.Label();
			this.tn_orifice = new System.Windows.Forms.Label();
			this.n_orifice = new System.Windows.Forms.Label();
			this.gpSeatAreaCalculationMethods = new System.Windows.Forms.GroupBox();
			this.lblCalculation1 = new System.Windows.Forms.Label();
			this.btnCalculation1 = new System.Windows.Forms.Button();
			this.lblUserDefinedDatabaseTitle = new System.Windows.Forms.Label();
			this.btnSeatDimensions = new System.Windows.Forms.Button();
			this.lblStandardOrificeTitle = new System.Windows.Forms.Label();
			this.btnSeatFromOrifice = new System.Windows.Forms.Button();
			this.btnClearOrifice = new System.Windows.Forms.Button();
			this.gbAutoLiftCheck = new System.Windows.Forms.GroupBox();
			this.cbUseAutoPopCheck = new System.Windows.Forms.CheckBox();
			this.pnlAutomaticTest = new System.Windows.Forms.Panel();
			this.b_automatictest = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.p_manualtestinterval = new System.Windows.Forms.TextBox();
			this.lblPressureUnit4 = new System.Windows.Forms.Label();
			this.panelButtonBack = new System.Windows.Forms.Panel();
			this.btnBack = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.lblInvisible3 = new System.Windows.Forms.Label();
			this.tabControl1.SuspendLayout();
			this.tabPageValve.SuspendLayout();
			this.tabPagePreVenTest.SuspendLayout();
			this.panel1.SuspendLayout();
			this.gpSeatAreaCalculationMethods.SuspendLayout();
			this.gbAutoLiftCheck.SuspendLayout();
			this.pnlAutomaticTest.SuspendLayout();
			this.panelButtonBack.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
			this.lblTitle.Location = new System.Drawing.Point(56, 40);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(680, 32);
			this.lblTitle.TabIndex = 0;
			this.lblTitle.Text = "Valve data";
			// 
			// lblValveNameTitle
			// 
			this.lblValveNameTitle.Location = new System.Drawing.Point(56, 80);
			this.lblValveNameTitle.Name = "lblValveNameTitle";
			this.lblValveNameTitle.Size = new System.Drawing.Size(100, 24);
			this.lblValveNameTitle.TabIndex = 1;
			this.lblValveNameTitle.Text = "Valve";
			// 
			// lblValveName
			// 
			this.lblValveName.Location = new System.Drawing.Point(160, 80);
			this.lblValveName.Name = "lblValveName";
			this.lblValveName.Size = new System.Drawing.Size(560, 24);
			this.lblValveName.TabIndex = 2;
			this.lblValveName.Text = "-";
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPageValve);
			this.tabControl1.Controls.Add(this.tabPagePreVenTest);
			this.tabControl1.Location = new System.Drawing.Point(56, 112);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.Size = new System.Drawing.Size(908, 500);
			this.tabControl1.TabIndex = 3;
			// 
			// tabPageValve
			// 
			this.tabPageValve.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageValve.Controls.Add(this.va11);
			this.tabPageValve.Controls.Add(this.va21);
			this.tabPageValve.Controls.Add(this.va12);
			this.tabPageValve.Controls.Add(this.va22);
			this.tabPageValve.Controls.Add(this.va13);
			this.tabPageValve.Controls.Add(this.va23);
			this.tabPageValve.Controls.Add(this.va14);
			this.tabPageValve.Controls.Add(this.va24);
			this.tabPageValve.Controls.Add(this.va15);
			this.tabPageValve.Controls.Add(this.va25);
			this.tabPageValve.Controls.Add(this.va16);
			this.tabPageValve.Controls.Add(this.va26);
			this.tabPageValve.Controls.Add(this.va17);
			this.tabPageValve.Controls.Add(this.va27);
			this.tabPageValve.Controls.Add(this.va18);
			this.tabPageValve.Controls.Add(this.va28);
			this.tabPageValve.Controls.Add(this.va19);
			this.tabPageValve.Controls.Add(this.va29);
			this.tabPageValve.Controls.Add(this.va110);
			this.tabPageValve.Controls.Add(this.va210);
			this.tabPageValve.Controls.Add(this.va111);
			this.tabPageValve.Controls.Add(this.va211);
			this.tabPageValve.Controls.Add(this.va112);
			this.tabPageValve.Controls.Add(this.va212);
			this.tabPageValve.Controls.Add(this.va113);
			this.tabPageValve.Controls.Add(this.va213);
			this.tabPageValve.Controls.Add(this.va114);
			this.tabPageValve.Controls.Add(this.va214);
			this.tabPageValve.Controls.Add(this.va115);
			this.tabPageValve.Controls.Add(this.va215);
			this.tabPageValve.Controls.Add(this.va116);
			this.tabPageValve.Controls.Add(this.va216);
			this.tabPageValve.Controls.Add(this.va117);
			this.tabPageValve.Controls.Add(this.va217);
			this.tabPageValve.Controls.Add(this.va118);
			this.tabPageValve.Controls.Add(this.va218);
			this.tabPageValve.Controls.Add(this.va119);
			this.tabPageValve.Controls.Add(this.va219);
			this.tabPageValve.Controls.Add(this.tn_notesTitle);
			this.tabPageValve.Controls.Add(this.n_notes);
			this.tabPageValve.Controls.Add(this.label17);
			this.tabPageValve.Controls.Add(this.i_valveimage1);
			this.tabPageValve.Controls.Add(this.btnBrowseImage);
			this.tabPageValve.Controls.Add(this.btnResetImage);
			this.tabPageValve.Location = new System.Drawing.Point(0, 0);
			this.tabPageValve.Name = "tabPageValve";
			this.tabPageValve.Size = new System.Drawing.Size(900, 470);
			this.tabPageValve.TabIndex = 0;
			this.tabPageValve.Text = "Valve";
			// 
			// tabPagePreVenTest
			// 
			this.tabPagePreVenTest.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPagePreVenTest.Controls.Add(this.tp_expectedsetpressureTitle);
			this.tabPagePreVenTest.Controls.Add(this.p_expectedsetpressure);
			this.tabPagePreVenTest.Controls.Add(this.lblPressureUnit1);
			this.tabPagePreVenTest.Controls.Add(this.lblToleranceNormTitle);
			this.tabPagePreVenTest.Controls.Add(this.cbToleranceNorm);
			this.tabPagePreVenTest.Controls.Add(this.lblAllowableDeviationBelow);
			this.tabPagePreVenTest.Controls.Add(this.h_allowabledeviationbelowsetpressure);
			this.tabPagePreVenTest.Controls.Add(this.label12);
			this.tabPagePreVenTest.Controls.Add(this.label11);
			this.tabPagePreVenTest.Controls.Add(this.h_allowabledeviationabovesetpressure);
			this.tabPagePreVenTest.Controls.Add(this.label7);
			this.tabPagePreVenTest.Controls.Add(this.tp_backpressureTitle);
			this.tabPagePreVenTest.Controls.Add(this.p_backpressure);
			this.tabPagePreVenTest.Controls.Add(this.lblPressureUnit2);
			this.tabPagePreVenTest.Controls.Add(this.tb_readprocesspressureTitle);
			this.tabPagePreVenTest.Controls.Add(this.b_readprocesspressure);
			this.tabPagePreVenTest.Controls.Add(this.label5);
			this.tabPagePreVenTest.Controls.Add(this.s_processsensor);
			this.tabPagePreVenTest.Controls.Add(this.tp_processpressure1Title);
			this.tabPagePreVenTest.Controls.Add(this.p_processpressure1);
			this.tabPagePreVenTest.Controls.Add(this.lblPressureUnit3);
			this.tabPagePreVenTest.Controls.Add(this.tt_timetotestpressure);
			this.tabPagePreVenTest.Controls.Add(this.t_timetotestpressure);
			this.tabPagePreVenTest.Controls.Add(this.label4);
			this.tabPagePreVenTest.Controls.Add(this.th_forceoverload);
			this.tabPagePreVenTest.Controls.Add(this.h_forceoverload);
			this.tabPagePreVenTest.Controls.Add(this.label9);
			this.tabPagePreVenTest.Controls.Add(this.label16);
			this.tabPagePreVenTest.Controls.Add(this.panel1);
			this.tabPagePreVenTest.Controls.Add(this.b_fsatests);
			this.tabPagePreVenTest.Controls.Add(this.ta_maxliftTitle);
			this.tabPagePreVenTest.Controls.Add(this.a_maxlift);
			this.tabPagePreVenTest.Controls.Add(this.lblDistanceUnit1);
			this.tabPagePreVenTest.Controls.Add(this.to_functionalseatareaTitle);
			this.tabPagePreVenTest.Controls.Add(this.o_functionalseatarea);
			this.tabPagePreVenTest.Controls.Add(this.lblAreaUnit1);
			this.tabPagePreVenTest.Controls.Add(this.ta_innerseatdiameterTitle);
			this.tabPagePreVenTest.Controls.Add(this.a_innerseatdiameter);
			this.tabPagePreVenTest.Controls.Add(this.lblDistanceUnit2);
			this.tabPagePreVenTest.Controls.Add(this.ta_outseatdiameterTitle);
			this.tabPagePreVenTest.Controls.Add(this.a_outseatdiameter);
			this.tabPagePreVenTest.Controls.Add(this.lblDistanceUnit3);
			this.tabPagePreVenTest.Controls.Add(this.tn_orifice);
			this.tabPagePreVenTest.Controls.Add(this.n_orifice);
			this.tabPagePreVenTest.Controls.Add(this.gpSeatAreaCalculationMethods);
			this.tabPagePreVenTest.Controls.Add(this.gbAutoLiftCheck);
			this.tabPagePreVenTest.Controls.Add(this.pnlAutomaticTest);
			this.tabPagePreVenTest.Location = new System.Drawing.Point(0, 0);
			this.tabPagePreVenTest.Name = "tabPagePreVenTest";
			this.tabPagePreVenTest.Size = new System.Drawing.Size(900, 470);
			this.tabPagePreVenTest.TabIndex = 1;
			this.tabPagePreVenTest.Text = "Test parameters";
			// 
			// va11
			// 
			this.va11.Location = new System.Drawing.Point(16, 16);
			this.va11.Name = "va11";
			this.va11.Size = new System.Drawing.Size(180, 24);
			this.va11.TabIndex = 0;
			this.va11.Text = "Serial number";
			// 
			// va21
			// 
			this.va21.Location = new System.Drawing.Point(200, 16);
			this.va21.Name = "va21";
			this.va21.Size = new System.Drawing.Size(240, 24);
			this.va21.TabIndex = 1;
			this.va21.Enter += new System.EventHandler(this.txt_Enter);
			this.va21.Leave += new System.EventHandler(this.txt_Leave);
			// 
			// va12
			// 
			this.va12.Location = new System.Drawing.Point(16, 52);
			this.va12.Name = "va12";
			this.va12.Size = new System.Drawing.Size(180, 24);
			this.va12.TabIndex = 2;
			this.va12.Text = "Job number";
			// 
			// va22
			// 
			this.va22.Location = new System.Drawing.Point(200, 52);
			this.va22.Name = "va22";
			this.va22.Size = new System.Drawing.Size(240, 24);
			this.va22.TabIndex = 3;
			this.va22.Enter += new System.EventHandler(this.txt_Enter);
			this.va22.Leave += new System.EventHandler(this.txt_Leave);
			// 
			// va13
			// 
			this.va13.Location = new System.Drawing.Point(16, 88);
			this.va13.Name = "va13";
			this.va13.Size = new System.Drawing.Size(180, 24);
			this.va13.TabIndex = 4;
			this.va13.Text = "Manufacturer";
			// 
			// va23
			// 
			this.va23.Location = new System.Drawing.Point(200, 88);
			this.va23.Name = "va23";
			this.va23.Size = new System.Drawing.Size(240, 24);
			this.va23.TabIndex = 5;
			this.va23.Enter += new System.EventHandler(this.txt_Enter);
			this.va23.Leave += new System.EventHandler(this.txt_Leave);
			// 
			// va14
			// 
			this.va14.Location = new System.Drawing.Point(16, 124);
			this.va14.Name = "va14";
			this.va14.Size = new System.Drawing.Size(180, 24);
			this.va14.TabIndex = 6;
			this.va14.Text = "Customer tag";
			// 
			// va24
			// 
			this.va24.Location = new System.Drawing.Point(200, 124);
			this.va24.Name = "va24";
			this.va24.Size = new System.Drawing.Size(240, 24);
			this.va24.TabIndex = 7;
			this.va24.Enter += new System.EventHandler(this.txt_Enter);
			this.va24.Leave += new System.EventHandler(this.txt_Leave);
			// 
			// va15
			// 
			this.va15.Location = new System.Drawing.Point(16, 160);
			this.va15.Name = "va15";
			this.va15.Size = new System.Drawing.Size(180, 24);
			this.va15.TabIndex = 8;
			this.va15.Text = "Unit location";
			// 
			// va25
			// 
			this.va25.Location = new System.Drawing.Point(200, 160);
			this.va25.Name = "va25";
			this.va25.Size = new System.Drawing.Size(240, 24);
			this.va25.TabIndex = 9;
			this.va25.Enter += new System.EventHandler(this.txt_Enter);
			this.va25.Leave += new System.EventHandler(this.txt_Leave);
			// 
			// va16
			// 
			this.va16.Location = new System.Drawing.Point(16, 196);
			this.va16.Name = "va16";
			this.va16.Size = new System.Drawing.Size(180, 24);
			this.va16.TabIndex = 10;
			this.va16.Text = "Type";
			// 
			// va26
			// 
			this.va26.Location = new System.Drawing.Point(200, 196);
			this.va26.Name = "va26";
			this.va26.Size = new System.Drawing.Size(240, 24);
			this.va26.TabIndex = 11;
			this.va26.Enter += new System.EventHandler(this.txt_Enter);
			this.va26.Leave += new System.EventHandler(this.txt_Leave);
			// 
			// va17
			// 
			this.va17.Location = new System.Drawing.Point(16, 232);
			this.va17.Name = "va17";
			this.va17.Size = new System.Drawing.Size(180, 24);
			this.va17.TabIndex = 12;
			this.va17.Text = "Size";
			// 
			// va27
			// 
			this.va27.Location = new System.Drawing.Point(200, 232);
			this.va27.Name = "va27";
			this.va27.Size = new System.Drawing.Size(240, 24);
			this.va27.TabIndex = 13;
			this.va27.Enter += new System.EventHandler(this.txt_Enter);
			this.va27.Leave += new System.EventHandler(this.txt_Leave);
			// 
			// va18
			// 
			this.va18.Location = new System.Drawing.Point(16, 268);
			this.va18.Name = "va18";
			this.va18.Size = new System.Drawing.Size(180, 24);
			this.va18.TabIndex = 14;
			this.va18.Text = "Service";
			// 
			// va28
			// 
			this.va28.Location = new System.Drawing.Point(200, 268);
			this.va28.Name = "va28";
			this.va28.Size = new System.Drawing.Size(240, 24);
			this.va28.TabIndex = 15;
			this.va28.Enter += new System.EventHandler(this.txt_Enter);
			this.va28.Leave += new System.EventHandler(this.txt_Leave);
			// 
			// va19
			// 
			this.va19.Location = new System.Drawing.Point(16, 304);
			this.va19.Name = "va19";
			this.va19.Size = new System.Drawing.Size(180, 24);
			this.va19.TabIndex = 16;
			this.va19.Text = "Field 9";
			// 
			// va29
			// 
			this.va29.Location = new System.Drawing.Point(200, 304);
			this.va29.Name = "va29";
			this.va29.Size = new System.Drawing.Size(240, 24);
			this.va29.TabIndex = 17;
			this.va29.Enter += new System.EventHandler(this.txt_Enter);
			this.va29.Leave += new System.EventHandler(this.txt_Leave);
			// 
			// va110
			// 
			this.va110.Location = new System.Drawing.Point(16, 340);
			this.va110.Name = "va110";
			this.va110.Size = new System.Drawing.Size(180, 24);
			this.va110.TabIndex = 18;
			this.va110.Text = "Field 10";
			// 
			// va210
			// 
			this.va210.Location = new System.Drawing.Point(200, 340);
			this.va210.Name = "va210";
			this.va210.Size = new System.Drawing.Size(240, 24);
			this.va210.TabIndex = 19;
			this.va210.Enter += new System.EventHandler(this.txt_Enter);
			this.va210.Leave += new System.EventHandler(this.txt_Leave);
			// 
			// va111
			// 
			this.va111.Location = new System.Drawing.Point(460, 16);
			this.va111.Name = "va111";
			this.va111.Size = new System.Drawing.Size(180, 24);
			this.va111.TabIndex = 20;
			this.va111.Text = "Field 11";
			// 
			// va211
			// 
			this.va211.Location = new System.Drawing.Point(644, 16);
			this.va211.Name = "va211";
			this.va211.Size = new System.Drawing.Size(240, 24);
			this.va211.TabIndex = 21;
			this.va211.Enter += new System.EventHandler(this.txt_Enter);
			this.va211.Leave += new System.EventHandler(this.txt_Leave);
			// 
			// va112
			// 
			this.va112.Location = new System.Drawing.Point(460, 52);
			this.va112.Name = "va112";
			this.va112.Size = new System.Drawing.Size(180, 24);
			this.va112.TabIndex = 22;
			this.va112.Text = "Field 12";
			// 
			// va212
			// 
			this.va212.Location = new System.Drawing.Point(644, 52);
			this.va212.Name = "va212";
			this.va212.Size = new System.Drawing.Size(240, 24);
			this.va212.TabIndex = 23;
			this.va212.Enter += new System.EventHandler(this.txt_Enter);
			this.va212.Leave += new System.EventHandler(this.txt_Leave);
			// 
			// va113
			// 
			this.va113.Location = new System.Drawing.Point(460, 88);
			this.va113.Name = "va113";
			this.va113.Size = new System.Drawing.Size(180, 24);
			this.va113.TabIndex = 24;
			this.va113.Text = "Field 13";
			// 
			// va213
			// 
			this.va213.Location = new System.Drawing.Point(644, 88);
			this.va213.Name = "va213";
			this.va213.Size = new System.Drawing.Size(240, 24);
			this.va213.TabIndex = 25;
			this.va213.Enter += new System.EventHandler(this.txt_Enter);
			this.va213.Leave += new System.EventHandler(this.txt_Leave);
			// 
			// va114
			// 
			this.va114.Location = new System.Drawing.Point(460, 124);
			this.va114.Name = "va114";
			this.va114.Size = new System.Drawing.Size(180, 24);
			this.va114.TabIndex = 26;
			this.va114.Text = "Field 14";
			// 
			// va214
			// 
			this.va214.Location = new System.Drawing.Point(644, 124);
			this.va214.Name = "va214";
			this.va214.Size = new System.Drawing.Size(240, 24);
			this.va214.TabIndex = 27;
			this.va214.Enter += new System.EventHandler(this.txt_Enter);
			this.va214.Leave += new System.EventHandler(this.txt_Leave);
			// 
			// va115
			// 
			this.va115.Location = new System.Drawing.Point(460, 160);
			this.va115.Name = "va115";
			this.va115.Size = new System.Drawing.Size(180, 24);
			this.va115.TabIndex = 28;
			this.va115.Text = "Field 15";
			// 
			// va215
			// 
			this.va215.Location = new System.Drawing.Point(644, 160);
			this.va215.Name = "va215";
			this.va215.Size = new System.Drawing.Size(240, 24);
			this.va215.TabIndex = 29;
			this.va215.Enter += new System.EventHandler(this.txt_Enter);
			this.va215.Leave += new System.EventHandler(this.txt_Leave);
			// 
			// va116
			// 
			this.va116.Location = new System.Drawing.Point(460, 196);
			this.va116.Name = "va116";
			this.va116.Size = new System.Drawing.Size(180, 24);
			this.va116.TabIndex = 30;
			this.va116.Text = "Field 16";
			// 
			// va216
			// 
			this.va216.Location = new System.Drawing.Point(644, 196);
			this.va216.Name = "va216";
			this.va216.Size = new System.Drawing.Size(240, 24);
			this.va216.TabIndex = 31;
			this.va216.Enter += new System.EventHandler(this.txt_Enter);
			this.va216.Leave += new System.EventHandler(this.txt_Leave);
			// 
			// va117
			// 
			this.va117.Location = new System.Drawing.Point(460, 232);
			this.va117.Name = "va117";
			this.va117.Size = new System.Drawing.Size(180, 24);
			this.va117.TabIndex = 32;
			this.va117.Text = "Field 17";
			// 
			// va217
			// 
			this.va217.Location = new System.Drawing.Point(644, 232);
			this.va217.Name = "va217";
			this.va217.Size = new System.Drawing.Size(240, 24);
			this.va217.TabIndex = 33;
			this.va217.Enter += new System.EventHandler(this.txt_Enter);
			this.va217.Leave += new System.EventHandler(this.txt_Leave);
			// 
			// va118
			// 
			this.va118.Location = new System.Drawing.Point(460, 268);
			this.va118.Name = "va118";
			this.va118.Size = new System.Drawing.Size(180, 24);
			this.va118.TabIndex = 34;
			this.va118.Text = "Field 18";
			// 
			// va218
			// 
			this.va218.Location = new System.Drawing.Point(644, 268);
			this.va218.Name = "va218";
			this.va218.Size = new System.Drawing.Size(240, 24);
			this.va218.TabIndex = 35;
			this.va218.Enter += new System.EventHandler(this.txt_Enter);
			this.va218.Leave += new System.EventHandler(this.txt_Leave);
			// 
			// va119
			// 
			this.va119.Location = new System.Drawing.Point(460, 304);
			this.va119.Name = "va119";
			this.va119.Size = new System.Drawing.Size(180, 24);
			this.va119.TabIndex = 36;
			this.va119.Text = "Field 19";
			// 
			// va219
			// 
			this.va219.Location = new System.Drawing.Point(644, 304);
			this.va219.Name = "va219";
			this.va219.Size = new System.Drawing.Size(240, 24);
			this.va219.TabIndex = 37;
			this.va219.Enter += new System.EventHandler(this.txt_Enter);
			this.va219.Leave += new System.EventHandler(this.txt_Leave);
			// 
			// tn_notesTitle
			// 
			this.tn_notesTitle.Location = new System.Drawing.Point(460, 376);
			this.tn_notesTitle.Name = "tn_notesTitle";
			this.tn_notesTitle.Size = new System.Drawing.Size(180, 24);
			this.tn_notesTitle.TabIndex = 38;
			this.tn_notesTitle.Text = "Notes";
			// 
			// n_notes
			// 
			this.n_notes.Location = new System.Drawing.Point(644, 376);
			this.n_notes.Multiline = true;
			this.n_notes.Name = "n_notes";
			this.n_notes.Size = new System.Drawing.Size(240, 80);
			this.n_notes.TabIndex = 39;
			this.n_notes.Enter += new System.EventHandler(this.txt_Enter);
			this.n_notes.Leave += new System.EventHandler(this.txt_Leave);
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(16, 376);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(180, 24);
			this.label17.TabIndex = 40;
			this.label17.Text = "Valve image";
			// 
			// i_valveimage1
			// 
			this.i_valveimage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.i_valveimage1.Location = new System.Drawing.Point(200, 376);
			this.i_valveimage1.Name = "i_valveimage1";
			this.i_valveimage1.Size = new System.Drawing.Size(240, 24);
			this.i_valveimage1.TabIndex = 41;
			// 
			// btnBrowseImage
			// 
			this.btnBrowseImage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnBrowseImage.Location = new System.Drawing.Point(200, 408);
			this.btnBrowseImage.Name = "btnBrowseImage";
			this.btnBrowseImage.Size = new System.Drawing.Size(112, 40);
			this.btnBrowseImage.TabIndex = 42;
			this.btnBrowseImage.Text = "Browse";
			this.btnBrowseImage.Enter += new System.EventHandler(this.btn_Enter2);
			this.btnBrowseImage.Leave += new System.EventHandler(this.btn_Leave);
			this.btnBrowseImage.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// btnResetImage
			// 
			this.btnResetImage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnResetImage.Location = new System.Drawing.Point(328, 408);
			this.btnResetImage.Name = "btnResetImage";
			this.btnResetImage.Size = new System.Drawing.Size(112, 40);
			this.btnResetImage.TabIndex = 43;
			this.btnResetImage.Text = "Reset";
			this.btnResetImage.Enter += new System.EventHandler(this.btn_Enter2);
			this.btnResetImage.Leave += new System.EventHandler(this.btn_Leave);
			this.btnResetImage.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// tp_expectedsetpressureTitle
			// 
			this.tp_expectedsetpressureTitle.Location = new System.Drawing.Point(16, 16);
			this.tp_expectedsetpressureTitle.Name = "tp_expectedsetpressureTitle";
			this.tp_expectedsetpressureTitle.Size = new System.Drawing.Size(200, 24);
			this.tp_expectedsetpressureTitle.TabIndex = 0;
			this.tp_expectedsetpressureTitle.Text = "Expected set pressure";
			// 
			// p_expectedsetpressure
			// 
			this.p_expectedsetpressure.Location = new System.Drawing.Point(220, 16);
			this.p_expectedsetpressure.Name = "p_expectedsetpressure";
			this.p_expectedsetpressure.Size = new System.Drawing.Size(110, 24);
			this.p_expectedsetpressure.TabIndex = 1;
			this.p_expectedsetpressure.Text = "0";
			this.p_expectedsetpressure.Enter += new System.EventHandler(this.txt_Enter);
			this.p_expectedsetpressure.Leave += new System.EventHandler(this.txt_Leave);
			// 
			// lblPressureUnit1
			// 
			this.lblPressureUnit1.Location = new System.Drawing.Point(334, 16);
			this.lblPressureUnit1.Name = "lblPressureUnit1";
			this.lblPressureUnit1.Size = new System.Drawing.Size(80, 24);
			this.lblPressureUnit1.TabIndex = 2;
			this.lblPressureUnit1.Text = "[bar]";
			// 
			// lblToleranceNormTitle
			// 
			this.lblToleranceNormTitle.Location = new System.Drawing.Point(16, 52);
			this.lblToleranceNormTitle.Name = "lblToleranceNormTitle";
			this.lblToleranceNormTitle.Size = new System.Drawing.Size(200, 24);
			this.lblToleranceNormTitle.TabIndex = 3;
			this.lblToleranceNormTitle.Text = "Tolerance norm";
			// 
			// cbToleranceNorm
			// 
			this.cbToleranceNorm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbToleranceNorm.Items.AddRange(new object[] {
				"Please select a norm",
				"ASME Sec. VIII",
				"ASME Sec. I",
				"User defined"});
			this.cbToleranceNorm.Location = new System.Drawing.Point(220, 52);
			this.cbToleranceNorm.Name = "cbToleranceNorm";
			this.cbToleranceNorm.Size = new System.Drawing.Size(200, 24);
			this.cbToleranceNorm.TabIndex = 4;
			this.cbToleranceNorm.Tag = new int[] { 0, 1, 2, 99 };
			// 
			// lblAllowableDeviationBelow
			// 
			this.lblAllowableDeviationBelow.Location = new System.Drawing.Point(16, 88);
			this.lblAllowableDeviationBelow.Name = "lblAllowableDeviationBelow";
			this.lblAllowableDeviationBelow.Size = new System.Drawing.Size(200, 24);
			this.lblAllowableDeviationBelow.TabIndex = 5;
			this.lblAllowableDeviationBelow.Text = "Allowable deviation below";
			// 
			// h_allowabledeviationbelowsetpressure
			// 
			this.h_allowabledeviationbelowsetpressure.Location = new System.Drawing.Point(220, 88);
			this.h_allowabledeviationbelowsetpressure.Name = "h_allowabledeviationbelowsetpressure";
			this.h_allowabledeviationbelowsetpressure.Size = new System.Drawing.Size(110, 24);
			this.h_allowabledeviationbelowsetpressure.TabIndex = 6;
			this.h_allowabledeviationbelowsetpressure.Text = "3";
			this.h_allowabledeviationbelowsetpressure.Enter += new System.EventHandler(this.txt_Enter);
			this.h_allowabledeviationbelowsetpressure.Leave += new System.EventHandler(this.txt_Leave);
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(334, 88);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(80, 24);
			this.label12.TabIndex = 7;
			this.label12.Text = "[%]";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(16, 124);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(200, 24);
			this.label11.TabIndex = 8;
			this.label11.Text = "Allowable deviation above";
			// 
			// h_allowabledeviationabovesetpressure
			// 
			this.h_allowabledeviationabovesetpressure.Location = new System.Drawing.Point(220, 124);
			this.h_allowabledeviationabovesetpressure.Name = "h_allowabledeviationabovesetpressure";
			this.h_allowabledeviationabovesetpressure.Size = new System.Drawing.Size(110, 24);
			this.h_allowabledeviationabovesetpressure.TabIndex = 9;
			this.h_allowabledeviationabovesetpressure.Text = "3";
			this.h_allowabledeviationabovesetpressure.Enter += new System.EventHandler(this.txt_Enter);
			this.h_allowabledeviationabovesetpressure.Leave += new System.EventHandler(this.txt_Leave);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(334, 124);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(80, 24);
			this.label7.TabIndex = 10;
			this.label7.Text = "[%]";
			// 
			// tp_backpressureTitle
			// 
			this.tp_backpressureTitle.Location = new System.Drawing.Point(16, 160);
			this.tp_backpressureTitle.Name = "tp_backpressureTitle";
			this.tp_backpressureTitle.Size = new System.Drawing.Size(200, 24);
			this.tp_backpressureTitle.TabIndex = 11;
			this.tp_backpressureTitle.Text = "Back pressure";
			// 
			// p_backpressure
			// 
			this.p_backpressure.Location = new System.Drawing.Point(220, 160);
			this.p_backpressure.Name = "p_backpressure";
			this.p_backpressure.Size = new System.Drawing.Size(110, 24);
			this.p_backpressure.TabIndex = 12;
			this.p_backpressure.Text = "0";
			this.p_backpressure.Enter += new System.EventHandler(this.txt_Enter);
			this.p_backpressure.Leave += new System.EventHandler(this.txt_Leave);
			// 
			// lblPressureUnit2
			// 
			this.lblPressureUnit2.Location = new System.Drawing.Point(334, 160);
			this.lblPressureUnit2.Name = "lblPressureUnit2";
			this.lblPressureUnit2.Size = new System.Drawing.Size(80, 24);
			this.lblPressureUnit2.TabIndex = 13;
			this.lblPressureUnit2.Text = "[bar]";
			// 
			// tb_readprocesspressureTitle
			// 
			this.tb_readprocesspressureTitle.Location = new System.Drawing.Point(16, 196);
			this.tb_readprocesspressureTitle.Name = "tb_readprocesspressureTitle";
			this.tb_readprocesspressureTitle.Size = new System.Drawing.Size(200, 24);
			this.tb_readprocesspressureTitle.TabIndex = 14;
			this.tb_readprocesspressureTitle.Text = "Read process pressure";
			// 
			// b_readprocesspressure
			// 
			this.b_readprocesspressure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.b_readprocesspressure.Items.AddRange(new object[] {
				"No",
				"Yes"});
			this.b_readprocesspressure.Location = new System.Drawing.Point(220, 196);
			this.b_readprocesspressure.Name = "b_readprocesspressure";
			this.b_readprocesspressure.Size = new System.Drawing.Size(200, 24);
			this.b_readprocesspressure.TabIndex = 15;
			this.b_readprocesspressure.Tag = new int[] { 0, 1 };
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(16, 232);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(200, 24);
			this.label5.TabIndex = 16;
			this.label5.Text = "Process sensor";
			// 
			// s_processsensor
			// 
			this.s_processsensor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.s_processsensor.Location = new System.Drawing.Point(220, 232);
			this.s_processsensor.Name = "s_processsensor";
			this.s_processsensor.Size = new System.Drawing.Size(200, 24);
			this.s_processsensor.TabIndex = 17;
			this.s_processsensor.Tag = new int[] { 9, 10, 11 };
			// 
			// tp_processpressure1Title
			// 
			this.tp_processpressure1Title.Location = new System.Drawing.Point(16, 268);
			this.tp_processpressure1Title.Name = "tp_processpressure1Title";
			this.tp_processpressure1Title.Size = new System.Drawing.Size(200, 24);
			this.tp_processpressure1Title.TabIndex = 18;
			this.tp_processpressure1Title.Text = "Process pressure";
			// 
			// p_processpressure1
			// 
			this.p_processpressure1.Location = new System.Drawing.Point(220, 268);
			this.p_processpressure1.Name = "p_processpressure1";
			this.p_processpressure1.Size = new System.Drawing.Size(110, 24);
			this.p_processpressure1.TabIndex = 19;
			this.p_processpressure1.Text = "0";
			this.p_processpressure1.Enter += new System.EventHandler(this.txt_Enter);
			this.p_processpressure1.Leave += new System.EventHandler(this.txt_Leave);
			// 
			// lblPressureUnit3
			// 
			this.lblPressureUnit3.Location = new System.Drawing.Point(334, 268);
			this.lblPressureUnit3.Name = "lblPressureUnit3";
			this.lblPressureUnit3.Size = new System.Drawing.Size(80, 24);
			this.lblPressureUnit3.TabIndex = 20;
			this.lblPressureUnit3.Text = "[bar]";
			// 
			// tt_timetotestpressure
			// 
			this.tt_timetotestpressure.Location = new System.Drawing.Point(16, 304);
			this.tt_timetotestpressure.Name = "tt_timetotestpressure";
			this.tt_timetotestpressure.Size = new System.Drawing.Size(200, 24);
			this.tt_timetotestpressure.TabIndex = 21;
			this.tt_timetotestpressure.Text = "Time to test pressure";
			// 
			// t_timetotestpressure
			// 
			this.t_timetotestpressure.Location = new System.Drawing.Point(220, 304);
			this.t_timetotestpressure.Name = "t_timetotestpressure";
			this.t_timetotestpressure.Size = new System.Drawing.Size(110, 24);
			this.t_timetotestpressure.TabIndex = 22;
			this.t_timetotestpressure.Text = "15";
			this.t_timetotestpressure.Enter += new System.EventHandler(this.txt_Enter);
			this.t_timetotestpressure.Leave += new System.EventHandler(this.txt_Leave);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(334, 304);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(80, 24);
			this.label4.TabIndex = 23;
			this.label4.Text = "[s]";
			// 
			// th_forceoverload
			// 
			this.th_forceoverload.Location = new System.Drawing.Point(16, 340);
			this.th_forceoverload.Name = "th_forceoverload";
			this.th_forceoverload.Size = new System.Drawing.Size(200, 24);
			this.th_forceoverload.TabIndex = 24;
			this.th_forceoverload.Text = "Force overload";
			// 
			// h_forceoverload
			// 
			this.h_forceoverload.Location = new System.Drawing.Point(220, 340);
			this.h_forceoverload.Name = "h_forceoverload";
			this.h_forceoverload.Size = new System.Drawing.Size(110, 24);
			this.h_forceoverload.TabIndex = 25;
			this.h_forceoverload.Text = "10";
			this.h_forceoverload.Enter += new System.EventHandler(this.txt_Enter);
			this.h_forceoverload.Leave += new System.EventHandler(this.txt_Leave);
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(334, 340);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(80, 24);
			this.label9.TabIndex = 26;
			this.label9.Text = "[%]";
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(16, 376);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(200, 24);
			this.label16.TabIndex = 27;
			this.label16.Text = "Test medium";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.rbTestMediumGas);
			this.panel1.Controls.Add(this.rbTestMediumLiquid);
			this.panel1.Location = new System.Drawing.Point(220, 376);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(200, 24);
			this.panel1.TabIndex = 28;
			// 
			// rbTestMediumGas
			// 
			this.rbTestMediumGas.Checked = true;
			this.rbTestMediumGas.Location = new System.Drawing.Point(0, 0);
			this.rbTestMediumGas.Name = "rbTestMediumGas";
			this.rbTestMediumGas.Size = new System.Drawing.Size(90, 24);
			this.rbTestMediumGas.TabIndex = 0;
			this.rbTestMediumGas.Text = "Gas";
			// 
			// rbTestMediumLiquid
			// 
			this.rbTestMediumLiquid.Location = new System.Drawing.Point(96, 0);
			this.rbTestMediumLiquid.Name = "rbTestMediumLiquid";
			this.rbTestMediumLiquid.Size = new System.Drawing.Size(100, 24);
			this.rbTestMediumLiquid.TabIndex = 1;
			this.rbTestMediumLiquid.Text = "Liquid";
			// 
			// b_fsatests
			// 
			this.b_fsatests.Location = new System.Drawing.Point(16, 412);
			this.b_fsatests.Name = "b_fsatests";
			this.b_fsatests.Size = new System.Drawing.Size(320, 24);
			this.b_fsatests.TabIndex = 29;
			this.b_fsatests.Text = "Functional seat area tests";
			// 
			// ta_maxliftTitle
			// 
			this.ta_maxliftTitle.Location = new System.Drawing.Point(450, 16);
			this.ta_maxliftTitle.Name = "ta_maxliftTitle";
			this.ta_maxliftTitle.Size = new System.Drawing.Size(200, 24);
			this.ta_maxliftTitle.TabIndex = 30;
			this.ta_maxliftTitle.Text = "Maximum lift";
			// 
			// a_maxlift
			// 
			this.a_maxlift.Location = new System.Drawing.Point(654, 16);
			this.a_maxlift.Name = "a_maxlift";
			this.a_maxlift.Size = new System.Drawing.Size(110, 24);
			this.a_maxlift.TabIndex = 31;
			this.a_maxlift.Text = "1";
			this.a_maxlift.Enter += new System.EventHandler(this.txt_Enter);
			this.a_maxlift.Leave += new System.EventHandler(this.txt_Leave);
			// 
			// lblDistanceUnit1
			// 
			this.lblDistanceUnit1.Location = new System.Drawing.Point(768, 16);
			this.lblDistanceUnit1.Name = "lblDistanceUnit1";
			this.lblDistanceUnit1.Size = new System.Drawing.Size(80, 24);
			this.lblDistanceUnit1.TabIndex = 32;
			this.lblDistanceUnit1.Text = "[mm]";
			// 
			// to_functionalseatareaTitle
			// 
			this.to_functionalseatareaTitle.Location = new System.Drawing.Point(450, 52);
			this.to_functionalseatareaTitle.Name = "to_functionalseatareaTitle";
			this.to_functionalseatareaTitle.Size = new System.Drawing.Size(200, 24);
			this.to_functionalseatareaTitle.TabIndex = 33;
			this.to_functionalseatareaTitle.Text = "Functional seat area";
			// 
			// o_functionalseatarea
			// 
			this.o_functionalseatarea.Location = new System.Drawing.Point(654, 52);
			this.o_functionalseatarea.Name = "o_functionalseatarea";
			this.o_functionalseatarea.Size = new System.Drawing.Size(110, 24);
			this.o_functionalseatarea.TabIndex = 34;
			this.o_functionalseatarea.Text = "0";
			this.o_functionalseatarea.Enter += new System.EventHandler(this.txt_Enter);
			this.o_functionalseatarea.Leave += new System.EventHandler(this.txt_Leave);
			// 
			// lblAreaUnit1
			// 
			this.lblAreaUnit1.Location = new System.Drawing.Point(768, 52);
			this.lblAreaUnit1.Name = "lblAreaUnit1";
			this.lblAreaUnit1.Size = new System.Drawing.Size(80, 24);
			this.lblAreaUnit1.TabIndex = 35;
			this.lblAreaUnit1.Text = "[mm²]";
			// 
			// ta_innerseatdiameterTitle
			// 
			this.ta_innerseatdiameterTitle.Location = new System.Drawing.Point(450, 88);
			this.ta_innerseatdiameterTitle.Name = "ta_innerseatdiameterTitle";
			this.ta_innerseatdiameterTitle.Size = new System.Drawing.Size(200, 24);
			this.ta_innerseatdiameterTitle.TabIndex = 36;
			this.ta_innerseatdiameterTitle.Text = "Inner seat diameter";
			// 
			// a_innerseatdiameter
			// 
			this.a_innerseatdiameter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.a_innerseatdiameter.Location = new System.Drawing.Point(654, 88);
			this.a_innerseatdiameter.Name = "a_innerseatdiameter";
			this.a_innerseatdiameter.Size = new System.Drawing.Size(110, 24);
			this.a_innerseatdiameter.TabIndex = 37;
			this.a_innerseatdiameter.Text = "0";
			// 
			// lblDistanceUnit2
			// 
			this.lblDistanceUnit2.Location = new System.Drawing.Point(768, 88);
			this.lblDistanceUnit2.Name = "lblDistanceUnit2";
			this.lblDistanceUnit2.Size = new System.Drawing.Size(80, 24);
			this.lblDistanceUnit2.TabIndex = 38;
			this.lblDistanceUnit2.Text = "[mm]";
			// 
			// ta_outseatdiameterTitle
			// 
			this.ta_outseatdiameterTitle.Location = new System.Drawing.Point(450, 124);
			this.ta_outseatdiameterTitle.Name = "ta_outseatdiameterTitle";
			this.ta_outseatdiameterTitle.Size = new System.Drawing.Size(200, 24);
			this.ta_outseatdiameterTitle.TabIndex = 39;
			this.ta_outseatdiameterTitle.Text = "Outer seat diameter";
			// 
			// a_outseatdiameter
			// 
			this.a_outseatdiameter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.a_outseatdiameter.Location = new System.Drawing.Point(654, 124);
			this.a_outseatdiameter.Name = "a_outseatdiameter";
			this.a_outseatdiameter.Size = new System.Drawing.Size(110, 24);
			this.a_outseatdiameter.TabIndex = 40;
			this.a_outseatdiameter.Text = "0";
			// 
			// lblDistanceUnit3
			// 
			this.lblDistanceUnit3.Location = new System.Drawing.Point(768, 124);
			this.lblDistanceUnit3.Name = "lblDistanceUnit3";
			this.lblDistanceUnit3.Size = new System.Drawing.Size(80, 24);
			this.lblDistanceUnit3.TabIndex = 41;
			this.lblDistanceUnit3.Text = "[mm]";
			// 
			// tn_orifice
			// 
			this.tn_orifice.Location = new System.Drawing.Point(450, 160);
			this.tn_orifice.Name = "tn_orifice";
			this.tn_orifice.Size = new System.Drawing.Size(200, 24);
			this.tn_orifice.TabIndex = 42;
			this.tn_orifice.Text = "Orifice";
			// 
			// n_orifice
			// 
			this.n_orifice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.n_orifice.Location = new System.Drawing.Point(654, 160);
			this.n_orifice.Name = "n_orifice";
			this.n_orifice.Size = new System.Drawing.Size(110, 24);
			this.n_orifice.TabIndex = 43;
			// 
			// gpSeatAreaCalculationMethods
			// 
			this.gpSeatAreaCalculationMethods.Controls.Add(this.lblCalculation1);
			this.gpSeatAreaCalculationMethods.Controls.Add(this.btnCalculation1);
			this.gpSeatAreaCalculationMethods.Controls.Add(this.lblUserDefinedDatabaseTitle);
			this.gpSeatAreaCalculationMethods.Controls.Add(this.btnSeatDimensions);
			this.gpSeatAreaCalculationMethods.Controls.Add(this.lblStandardOrificeTitle);
			this.gpSeatAreaCalculationMethods.Controls.Add(this.btnSeatFromOrifice);
			this.gpSeatAreaCalculationMethods.Controls.Add(this.btnClearOrifice);
			this.gpSeatAreaCalculationMethods.Location = new System.Drawing.Point(450, 196);
			this.gpSeatAreaCalculationMethods.Name = "gpSeatAreaCalculationMethods";
			this.gpSeatAreaCalculationMethods.Size = new System.Drawing.Size(420, 132);
			this.gpSeatAreaCalculationMethods.TabIndex = 44;
			this.gpSeatAreaCalculationMethods.Text = "Functional seat area calculation";
			// 
			// lblCalculation1
			// 
			this.lblCalculation1.Location = new System.Drawing.Point(8, 28);
			this.lblCalculation1.Name = "lblCalculation1";
			this.lblCalculation1.Size = new System.Drawing.Size(200, 24);
			this.lblCalculation1.TabIndex = 0;
			this.lblCalculation1.Text = "Functional seat diameter";
			// 
			// btnCalculation1
			// 
			this.btnCalculation1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCalculation1.Location = new System.Drawing.Point(212, 20);
			this.btnCalculation1.Name = "btnCalculation1";
			this.btnCalculation1.Size = new System.Drawing.Size(96, 32);
			this.btnCalculation1.TabIndex = 1;
			this.btnCalculation1.Tag = 1;
			this.btnCalculation1.Text = "Calculate";
			this.btnCalculation1.Enter += new System.EventHandler(this.btn_Enter2);
			this.btnCalculation1.Leave += new System.EventHandler(this.btn_Leave);
			this.btnCalculation1.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// lblUserDefinedDatabaseTitle
			// 
			this.lblUserDefinedDatabaseTitle.Location = new System.Drawing.Point(8, 62);
			this.lblUserDefinedDatabaseTitle.Name = "lblUserDefinedDatabaseTitle";
			this.lblUserDefinedDatabaseTitle.Size = new System.Drawing.Size(200, 24);
			this.lblUserDefinedDatabaseTitle.TabIndex = 2;
			this.lblUserDefinedDatabaseTitle.Text = "Inner and outer seat diameter";
			// 
			// btnSeatDimensions
			// 
			this.btnSeatDimensions.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnSeatDimensions.Location = new System.Drawing.Point(212, 54);
			this.btnSeatDimensions.Name = "btnSeatDimensions";
			this.btnSeatDimensions.Size = new System.Drawing.Size(96, 32);
			this.btnSeatDimensions.TabIndex = 3;
			this.btnSeatDimensions.Tag = 2;
			this.btnSeatDimensions.Text = "Calculate";
			this.btnSeatDimensions.Enter += new System.EventHandler(this.btn_Enter2);
			this.btnSeatDimensions.Leave += new System.EventHandler(this.btn_Leave);
			this.btnSeatDimensions.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// lblStandardOrificeTitle
			// 
			this.lblStandardOrificeTitle.Location = new System.Drawing.Point(8, 96);
			this.lblStandardOrificeTitle.Name = "lblStandardOrificeTitle";
			this.lblStandardOrificeTitle.Size = new System.Drawing.Size(200, 24);
			this.lblStandardOrificeTitle.TabIndex = 4;
			this.lblStandardOrificeTitle.Text = "Standard orifice";
			// 
			// btnSeatFromOrifice
			// 
			this.btnSeatFromOrifice.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnSeatFromOrifice.Location = new System.Drawing.Point(212, 88);
			this.btnSeatFromOrifice.Name = "btnSeatFromOrifice";
			this.btnSeatFromOrifice.Size = new System.Drawing.Size(96, 32);
			this.btnSeatFromOrifice.TabIndex = 5;
			this.btnSeatFromOrifice.Text = "Select";
			this.btnSeatFromOrifice.Enter += new System.EventHandler(this.btn_Enter2);
			this.btnSeatFromOrifice.Leave += new System.EventHandler(this.btn_Leave);
			this.btnSeatFromOrifice.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// btnClearOrifice
			// 
			this.btnClearOrifice.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnClearOrifice.Location = new System.Drawing.Point(316, 88);
			this.btnClearOrifice.Name = "btnClearOrifice";
			this.btnClearOrifice.Size = new System.Drawing.Size(96, 32);
			this.btnClearOrifice.TabIndex = 6;
			this.btnClearOrifice.Text = "Clear";
			this.btnClearOrifice.Enter += new System.EventHandler(this.btn_Enter2);
			this.btnClearOrifice.Leave += new System.EventHandler(this.btn_Leave);
			this.btnClearOrifice.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// gbAutoLiftCheck
			// 
			this.gbAutoLiftCheck.Controls.Add(this.cbUseAutoPopCheck);
			this.gbAutoLiftCheck.Location = new System.Drawing.Point(450, 336);
			this.gbAutoLiftCheck.Name = "gbAutoLiftCheck";
			this.gbAutoLiftCheck.Size = new System.Drawing.Size(420, 56);
			this.gbAutoLiftCheck.TabIndex = 45;
			this.gbAutoLiftCheck.Text = "Auto pop check";
			// 
			// cbUseAutoPopCheck
			// 
			this.cbUseAutoPopCheck.Location = new System.Drawing.Point(8, 22);
			this.cbUseAutoPopCheck.Name = "cbUseAutoPopCheck";
			this.cbUseAutoPopCheck.Size = new System.Drawing.Size(300, 24);
			this.cbUseAutoPopCheck.TabIndex = 0;
			this.cbUseAutoPopCheck.Text = "Use auto pop check";
			// 
			// pnlAutomaticTest
			// 
			this.pnlAutomaticTest.Controls.Add(this.b_automatictest);
			this.pnlAutomaticTest.Controls.Add(this.label1);
			this.pnlAutomaticTest.Controls.Add(this.p_manualtestinterval);
			this.pnlAutomaticTest.Controls.Add(this.lblPressureUnit4);
			this.pnlAutomaticTest.Location = new System.Drawing.Point(450, 400);
			this.pnlAutomaticTest.Name = "pnlAutomaticTest";
			this.pnlAutomaticTest.Size = new System.Drawing.Size(420, 60);
			this.pnlAutomaticTest.TabIndex = 46;
			// 
			// b_automatictest
			// 
			this.b_automatictest.Checked = true;
			this.b_automatictest.Location = new System.Drawing.Point(0, 0);
			this.b_automatictest.Name = "b_automatictest";
			this.b_automatictest.Size = new System.Drawing.Size(300, 24);
			this.b_automatictest.TabIndex = 0;
			this.b_automatictest.Text = "Automatic test";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(0, 30);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(200, 24);
			this.label1.TabIndex = 1;
			this.label1.Text = "Manual test pressure interval";
			// 
			// p_manualtestinterval
			// 
			this.p_manualtestinterval.Location = new System.Drawing.Point(204, 30);
			this.p_manualtestinterval.Name = "p_manualtestinterval";
			this.p_manualtestinterval.Size = new System.Drawing.Size(110, 24);
			this.p_manualtestinterval.TabIndex = 2;
			this.p_manualtestinterval.Text = "0.1";
			this.p_manualtestinterval.Enter += new System.EventHandler(this.txt_Enter);
			this.p_manualtestinterval.Leave += new System.EventHandler(this.txt_Leave);
			// 
			// lblPressureUnit4
			// 
			this.lblPressureUnit4.Location = new System.Drawing.Point(318, 30);
			this.lblPressureUnit4.Name = "lblPressureUnit4";
			this.lblPressureUnit4.Size = new System.Drawing.Size(80, 24);
			this.lblPressureUnit4.TabIndex = 3;
			this.lblPressureUnit4.Text = "[bar]";
			// 
			// panelButtonBack
			// 
			this.panelButtonBack.Controls.Add(this.btnBack);
			this.panelButtonBack.Controls.Add(this.btnSave);
			this.panelButtonBack.Location = new System.Drawing.Point(56, 632);
			this.panelButtonBack.Name = "panelButtonBack";
			this.panelButtonBack.Size = new System.Drawing.Size(400, 56);
			this.panelButtonBack.TabIndex = 4;
			// 
			// btnBack
			// 
			this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnBack.Location = new System.Drawing.Point(0, 0);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(112, 48);
			this.btnBack.TabIndex = 0;
			this.btnBack.Text = "Back [Esc]";
			this.btnBack.Enter += new System.EventHandler(this.btn_Enter2);
			this.btnBack.Leave += new System.EventHandler(this.btn_Leave);
			this.btnBack.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// btnSave
			// 
			this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnSave.Location = new System.Drawing.Point(128, 0);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(112, 48);
			this.btnSave.TabIndex = 1;
			this.btnSave.Text = "Save [F12]";
			this.btnSave.Enter += new System.EventHandler(this.btn_Enter2);
			this.btnSave.Leave += new System.EventHandler(this.btn_Leave);
			this.btnSave.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// lblInvisible3
			// 
			this.lblInvisible3.Location = new System.Drawing.Point(480, 640);
			this.lblInvisible3.Name = "lblInvisible3";
			this.lblInvisible3.Size = new System.Drawing.Size(200, 24);
			this.lblInvisible3.TabIndex = 5;
			this.lblInvisible3.Text = "Please enter a number";
			this.lblInvisible3.Visible = false;
			// 
			// form_valvemanagement
			// 
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(1020, 764);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.lblValveNameTitle);
			this.Controls.Add(this.lblValveName);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.panelButtonBack);
			this.Controls.Add(this.lblInvisible3);
			this.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.Name = "form_valvemanagement";
			this.Text = "form_valvemanagement";
			this.tabControl1.ResumeLayout(false);
			this.tabPageValve.ResumeLayout(false);
			this.tabPagePreVenTest.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.gpSeatAreaCalculationMethods.ResumeLayout(false);
			this.gbAutoLiftCheck.ResumeLayout(false);
			this.pnlAutomaticTest.ResumeLayout(false);
			this.panelButtonBack.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
