/*
 * Runs the main menu screen of an MDI application. Most menu buttons open another child form under
 * the same MDI parent and then close this one. Construction runs InitSettings, which applies
 * shared styling and language texts, fixes the thread's number separators, resets the test state,
 * enables certificate management only when the client table has a row, and may copy the databases
 * into a dated backup folder. Only the first menu built after start-up checks load-cell
 * calibration dates. Focus handlers copy hint texts from hidden labels into the two comment
 * labels, and F7 reveals a hidden panel that dumps control names and texts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Net.Sockets;

namespace AlvaTor
{
	/// <summary>
	/// Summary description for form_mainmenu.
	/// </summary>
	public class form_mainmenu : BaseForm
	{
		#region Declarations

		private System.Windows.Forms.Label lblDemoVersion;
		private System.Windows.Forms.Button btnQuit;
		private System.Windows.Forms.Button btnOptions;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Button btnPlay;
		private System.Windows.Forms.Button btnInit;
		/// <summary>
		/// Hidden panel that c_movieplay.Init draws into; its Init/Play/Stop/Pause buttons and the
		/// two labels show duration and position.
		/// </summary>
		private System.Windows.Forms.Panel panelVideoPlay;
		private System.Windows.Forms.Button btnStop;
		private System.Windows.Forms.Button btnPause;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// Enabled at design time with a 10 ms interval, so it refreshes label6 from c_movieplay
		/// for the whole life of the form.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Label lblBalk4;
		/// <summary>
		/// Hidden label whose Text is the caption of the quit confirmation; keeping it as a control
		/// lets the language tables translate it.
		/// </summary>
		private System.Windows.Forms.Label lblInvisible2;
		private System.Windows.Forms.Label lblInvisible1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TextBox txtObjects;
		private System.Windows.Forms.Button btnRetrieveObjectNames;
		private System.Windows.Forms.Button btnDatabaseAnalysis;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Label lblValveTitle;
		private System.Windows.Forms.Label lblSelectedValve;
		private System.Windows.Forms.Label lblTestPlantTitle;
		private System.Windows.Forms.Label lblTestPlant;
		private System.Windows.Forms.Label lblClient;
		private System.Windows.Forms.Label lblClientTitle;
		private System.Windows.Forms.Label lblInvisible3;
		private System.Windows.Forms.Label lblLightVersion;
		private System.Windows.Forms.Button btnPreventestNew;
		private System.Windows.Forms.Button btnPreventestData;
		private System.Windows.Forms.Panel panelPreventestDataSelection;
		private System.Windows.Forms.Button btnClients;
		private System.Windows.Forms.Button btnLocations;
		private System.Windows.Forms.Button btnValves;

		internal System.Windows.Forms.Panel panelButtonBack;
		private System.Windows.Forms.Button btnBack;
		private System.Windows.Forms.Button btnCertificateManagement;
		private System.Windows.Forms.Label lblCLVSelectionComment;
		private System.Windows.Forms.Label lblCommentMainMenu;
		private System.Windows.Forms.Label lblAutoVersion;
		private System.Windows.Forms.Label lblBalk2;
		private System.Windows.Forms.Label lblBalk1;
		private System.Windows.Forms.Label lblBalk3;
		private System.Windows.Forms.Button btnForceAssister;
		private System.Windows.Forms.Button btnCalculateHardwareRequirements;
		/// <summary>
		/// Hidden container for the hint texts; InitSettings translates it under its own
		/// "form.panel" key, so btn_Enter shows translated hints.
		/// </summary>
		private System.Windows.Forms.Panel panelInvisibleTexts;
		private System.Windows.Forms.Label _SelectButtonToAddModifyClients;
		private System.Windows.Forms.Label _SelectButtonToAddModifyLocations;
		private System.Windows.Forms.Label _SelectButtonToAddModifyValves;
		private System.Windows.Forms.Label _ClickToStartTest;
		private System.Windows.Forms.Label _ClickToChangeDatabase;
		private System.Windows.Forms.Label _ClickToViewCertificates;
		private System.Windows.Forms.Label _ClickToGotoOptions;
		private System.Windows.Forms.Label _ClickToExit;
		private System.Windows.Forms.Button btnManualEVTpro;

		internal System.Windows.Forms.Panel panelBackGround1;
		private System.Windows.Forms.Panel pnlCalibrationNotification;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lc1Name;
		private System.Windows.Forms.Label lc1Serial;
		private System.Windows.Forms.Label lc1Notification;
		private System.Windows.Forms.Button btnContactInformation;
		
		#endregion

		#region Class global variables

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#endregion

		#region Constructor/destructor

		public form_mainmenu()
		{
			InitializeComponent();

			// CheckCalibrationNotification clears c_general.blnInitialStartup itself, so menus
			// built later skip the calibration check.
			InitSettings();

			if(c_general.blnInitialStartup)
			{
				CheckCalibrationNotification();
			}

		}

		public form_mainmenu(bool blnFromDatbaseEdit)
		{
			//
			// For a database edit, shows only the edit options.
			//

			InitializeComponent();

			InitSettings();

			// This mirrors btnPreventestData_Click, so the menu opens directly on the customer,
			// plant and valve choice, with Back returning to the main buttons.
			if(blnFromDatbaseEdit)
			{
				panelBackGround1.Visible = false;
				panelPreventestDataSelection.Visible = true;
				panelButtonBack.Visible = true;
				btnClients.Focus();
			}
			else
			{
				btnPreventestNew.Focus();
			}

			if(c_general.blnInitialStartup)
			{
				CheckCalibrationNotification();
			}
		}


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(form_mainmenu));
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblDemoVersion = new System.Windows.Forms.Label();
			this.btnQuit = new System.Windows.Forms.Button();
			this.lblBalk4 = new System.Windows.Forms.Label();
			this.btnOptions = new System.Windows.Forms.Button();
			this.panelVideoPlay = new System.Windows.Forms.Panel();
			this.label6 = new System.Windows.Forms.Label();
			this.btnPlay = new System.Windows.Forms.Button();
			this.btnInit = new System.Windows.Forms.Button();
			this.btnStop = new System.Windows.Forms.Button();
			this.btnPause = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.panelBackGround1 = new System.Windows.Forms.Panel();
			this.btnContactInformation = new System.Windows.Forms.Button();
			this.pnlCalibrationNotification = new System.Windows.Forms.Panel();
			this.lc1Serial = new System.Windows.Forms.Label();
			this.lc1Notification = new System.Windows.Forms.Label();
			this.lc1Name = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.btnManualEVTpro = new System.Windows.Forms.Button();
			this.btnCalculateHardwareRequirements = new System.Windows.Forms.Button();
			this.btnForceAssister = new System.Windows.Forms.Button();
			this.lblCommentMainMenu = new System.Windows.Forms.Label();
			this.btnPreventestData = new System.Windows.Forms.Button();
			this.btnPreventestNew = new System.Windows.Forms.Button();
			this.btnCertificateManagement = new System.Windows.Forms.Button();
			this.lblInvisible2 = new System.Windows.Forms.Label();
			this.lblInvisible1 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.button4 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.txtObjects = new System.Windows.Forms.TextBox();
			this.btnRetrieveObjectNames = new System.Windows.Forms.Button();
			this.btnDatabaseAnalysis = new System.Windows.Forms.Button();
			this.lblValveTitle = new System.Windows.Forms.Label();
			this.lblSelectedValve = new System.Windows.Forms.Label();
			this.lblTestPlantTitle = new System.Windows.Forms.Label();
			this.lblTestPlant = new System.Windows.Forms.Label();
			this.lblClient = new System.Windows.Forms.Label();
			this.lblClientTitle = new System.Windows.Forms.Label();
			this.lblInvisible3 = new System.Windows.Forms.Label();
			this.lblLightVersion = new System.Windows.Forms.Label();
			this.panelPreventestDataSelection = new System.Windows.Forms.Panel();
			this.lblCLVSelectionComment = new System.Windows.Forms.Label();
			this.btnValves = new System.Windows.Forms.Button();
			this.btnLocations = new System.Windows.Forms.Button();
			this.btnClients = new System.Windows.Forms.Button();
			this.panelButtonBack = new System.Windows.Forms.Panel();
			this.btnBack = new System.Windows.Forms.Button();
			this.lblAutoVersion = new System.Windows.Forms.Label();
			this.lblBalk2 = new System.Windows.Forms.Label();
			this.lblBalk1 = new System.Windows.Forms.Label();
			this.lblBalk3 = new System.Windows.Forms.Label();
			this.panelInvisibleTexts = new System.Windows.Forms.Panel();
			this._ClickToExit = new System.Windows.Forms.Label();
			this._ClickToGotoOptions = new System.Windows.Forms.Label();
			this._ClickToViewCertificates = new System.Windows.Forms.Label();
			this._ClickToChangeDatabase = new System.Windows.Forms.Label();
			this._ClickToStartTest = new System.Windows.Forms.Label();
			this._SelectButtonToAddModifyValves = new System.Windows.Forms.Label();
			this._SelectButtonToAddModifyLocations = new System.Windows.Forms.Label();
			this._SelectButtonToAddModifyClients = new System.Windows.Forms.Label();
			this.panelVideoPlay.SuspendLayout();
			this.panelBackGround1.SuspendLayout();
			this.pnlCalibrationNotification.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panelPreventestDataSelection.SuspendLayout();
			this.panelButtonBack.SuspendLayout();
			this.panelInvisibleTexts.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(60)), ((System.Byte)(116)), ((System.Byte)(186)));
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTitle.ForeColor = System.Drawing.Color.White;
			this.lblTitle.Location = new System.Drawing.Point(768, 48);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(152, 32);
			this.lblTitle.TabIndex = 2;
			this.lblTitle.Text = "Main menu";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDemoVersion
			// 
			this.lblDemoVersion.BackColor = System.Drawing.Color.Transparent;
			this.lblDemoVersion.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDemoVersion.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(60)), ((System.Byte)(116)), ((System.Byte)(186)));
			this.lblDemoVersion.Location = new System.Drawing.Point(624, 96);
			this.lblDemoVersion.Name = "lblDemoVersion";
			this.lblDemoVersion.Size = new System.Drawing.Size(258, 48);
			this.lblDemoVersion.TabIndex = 4;
			this.lblDemoVersion.Text = "Demonstration mode";
			this.lblDemoVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnQuit
			// 
			this.btnQuit.BackColor = System.Drawing.SystemColors.Control;
			this.btnQuit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnQuit.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnQuit.ForeColor = System.Drawing.Color.Black;
			this.btnQuit.Location = new System.Drawing.Point(360, 568);
			this.btnQuit.Name = "btnQuit";
			this.btnQuit.Size = new System.Drawing.Size(258, 50);
			this.btnQuit.TabIndex = 8;
			this.btnQuit.Text = "Quit";
			this.btnQuit.UseVisualStyleBackColor = false;
			this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
			this.btnQuit.Enter += new System.EventHandler(this.btn_Enter);
			this.btnQuit.Leave += new System.EventHandler(this.btn_Leave);
			this.btnQuit.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// lblBalk4
			// 
			this.lblBalk4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblBalk4.Location = new System.Drawing.Point(160, 744);
			this.lblBalk4.Name = "lblBalk4";
			this.lblBalk4.Size = new System.Drawing.Size(40, 8);
			this.lblBalk4.TabIndex = 8;
			this.lblBalk4.Visible = false;
			// 
			// btnOptions
			// 
			this.btnOptions.BackColor = System.Drawing.SystemColors.Control;
			this.btnOptions.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnOptions.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnOptions.ForeColor = System.Drawing.Color.Black;
			this.btnOptions.Location = new System.Drawing.Point(360, 328);
			this.btnOptions.Name = "btnOptions";
			this.btnOptions.Size = new System.Drawing.Size(258, 50);
			this.btnOptions.TabIndex = 4;
			this.btnOptions.Text = "Options";
			this.btnOptions.UseVisualStyleBackColor = false;
			this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
			this.btnOptions.Enter += new System.EventHandler(this.btn_Enter);
			this.btnOptions.Leave += new System.EventHandler(this.btn_Leave);
			this.btnOptions.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// panelVideoPlay
			// 
			this.panelVideoPlay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelVideoPlay.Controls.Add(this.label6);
			this.panelVideoPlay.Controls.Add(this.btnPlay);
			this.panelVideoPlay.Controls.Add(this.btnInit);
			this.panelVideoPlay.Controls.Add(this.btnStop);
			this.panelVideoPlay.Controls.Add(this.btnPause);
			this.panelVideoPlay.Controls.Add(this.label5);
			this.panelVideoPlay.Location = new System.Drawing.Point(792, 72);
			this.panelVideoPlay.Name = "panelVideoPlay";
			this.panelVideoPlay.Size = new System.Drawing.Size(180, 120);
			this.panelVideoPlay.TabIndex = 29;
			this.panelVideoPlay.Visible = false;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(24, 56);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(72, 16);
			this.label6.TabIndex = 35;
			this.label6.Text = "label6";
			// 
			// btnPlay
			// 
			this.btnPlay.BackColor = System.Drawing.SystemColors.Control;
			this.btnPlay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnPlay.Location = new System.Drawing.Point(104, 8);
			this.btnPlay.Name = "btnPlay";
			this.btnPlay.Size = new System.Drawing.Size(64, 22);
			this.btnPlay.TabIndex = 30;
			this.btnPlay.TabStop = false;
			this.btnPlay.Text = "Play";
			this.btnPlay.UseVisualStyleBackColor = false;
			this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
			// 
			// btnInit
			// 
			this.btnInit.BackColor = System.Drawing.SystemColors.Control;
			this.btnInit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnInit.Location = new System.Drawing.Point(32, 8);
			this.btnInit.Name = "btnInit";
			this.btnInit.Size = new System.Drawing.Size(64, 22);
			this.btnInit.TabIndex = 31;
			this.btnInit.TabStop = false;
			this.btnInit.Text = "Init";
			this.btnInit.UseVisualStyleBackColor = false;
			this.btnInit.Click += new System.EventHandler(this.btnInit_Click);
			// 
			// btnStop
			// 
			this.btnStop.BackColor = System.Drawing.SystemColors.Control;
			this.btnStop.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnStop.Location = new System.Drawing.Point(104, 32);
			this.btnStop.Name = "btnStop";
			this.btnStop.Size = new System.Drawing.Size(64, 22);
			this.btnStop.TabIndex = 32;
			this.btnStop.TabStop = false;
			this.btnStop.Text = "Stop";
			this.btnStop.UseVisualStyleBackColor = false;
			this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
			// 
			// btnPause
			// 
			this.btnPause.BackColor = System.Drawing.SystemColors.Control;
			this.btnPause.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnPause.Location = new System.Drawing.Point(104, 56);
			this.btnPause.Name = "btnPause";
			this.btnPause.Size = new System.Drawing.Size(64, 22);
			this.btnPause.TabIndex = 33;
			this.btnPause.TabStop = false;
			this.btnPause.Text = "Pause";
			this.btnPause.UseVisualStyleBackColor = false;
			this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(24, 32);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(72, 16);
			this.label5.TabIndex = 34;
			this.label5.Text = "label5";
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 10;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// panelBackGround1
			// 
			this.panelBackGround1.BackColor = System.Drawing.Color.Transparent;
			this.panelBackGround1.Controls.Add(this.btnContactInformation);
			this.panelBackGround1.Controls.Add(this.pnlCalibrationNotification);
			this.panelBackGround1.Controls.Add(this.btnManualEVTpro);
			this.panelBackGround1.Controls.Add(this.btnCalculateHardwareRequirements);
			this.panelBackGround1.Controls.Add(this.btnForceAssister);
			this.panelBackGround1.Controls.Add(this.lblCommentMainMenu);
			this.panelBackGround1.Controls.Add(this.btnPreventestData);
			this.panelBackGround1.Controls.Add(this.btnPreventestNew);
			this.panelBackGround1.Controls.Add(this.btnCertificateManagement);
			this.panelBackGround1.Controls.Add(this.btnOptions);
			this.panelBackGround1.Controls.Add(this.btnQuit);
			this.panelBackGround1.Controls.Add(this.lblDemoVersion);
			this.panelBackGround1.Location = new System.Drawing.Point(24, 40);
			this.panelBackGround1.Name = "panelBackGround1";
			this.panelBackGround1.Size = new System.Drawing.Size(984, 664);
			this.panelBackGround1.TabIndex = 0;
			// 
			// btnContactInformation
			// 
			this.btnContactInformation.BackColor = System.Drawing.SystemColors.Control;
			this.btnContactInformation.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnContactInformation.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnContactInformation.ForeColor = System.Drawing.Color.Black;
			this.btnContactInformation.Location = new System.Drawing.Point(360, 508);
			this.btnContactInformation.Name = "btnContactInformation";
			this.btnContactInformation.Size = new System.Drawing.Size(258, 50);
			this.btnContactInformation.TabIndex = 7;
			this.btnContactInformation.Text = "EVT service request";
			this.btnContactInformation.UseVisualStyleBackColor = false;
			this.btnContactInformation.Click += new System.EventHandler(this.btnContactInformation_Click);
			this.btnContactInformation.Enter += new System.EventHandler(this.btn_Enter);
			this.btnContactInformation.Leave += new System.EventHandler(this.btn_Leave);
			// 
			// pnlCalibrationNotification
			// 
			this.pnlCalibrationNotification.Controls.Add(this.lc1Serial);
			this.pnlCalibrationNotification.Controls.Add(this.lc1Notification);
			this.pnlCalibrationNotification.Controls.Add(this.lc1Name);
			this.pnlCalibrationNotification.Controls.Add(this.label1);
			this.pnlCalibrationNotification.Location = new System.Drawing.Point(8, 344);
			this.pnlCalibrationNotification.Name = "pnlCalibrationNotification";
			this.pnlCalibrationNotification.Size = new System.Drawing.Size(336, 176);
			this.pnlCalibrationNotification.TabIndex = 83;
			this.pnlCalibrationNotification.Visible = false;
			// 
			// lc1Serial
			// 
			this.lc1Serial.Location = new System.Drawing.Point(118, 56);
			this.lc1Serial.Name = "lc1Serial";
			this.lc1Serial.Size = new System.Drawing.Size(100, 23);
			this.lc1Serial.TabIndex = 87;
			this.lc1Serial.Text = "lc1Serial";
			this.lc1Serial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lc1Notification
			// 
			this.lc1Notification.Location = new System.Drawing.Point(216, 56);
			this.lc1Notification.Name = "lc1Notification";
			this.lc1Notification.Size = new System.Drawing.Size(112, 23);
			this.lc1Notification.TabIndex = 86;
			this.lc1Notification.Text = "xx-yy-zz";
			this.lc1Notification.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lc1Name
			// 
			this.lc1Name.Location = new System.Drawing.Point(16, 56);
			this.lc1Name.Name = "lc1Name";
			this.lc1Name.Size = new System.Drawing.Size(100, 23);
			this.lc1Name.TabIndex = 85;
			this.lc1Name.Text = "lc1Name";
			this.lc1Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(312, 23);
			this.label1.TabIndex = 84;
			this.label1.Text = "Calibration notifications";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnManualEVTpro
			// 
			this.btnManualEVTpro.BackColor = System.Drawing.SystemColors.Control;
			this.btnManualEVTpro.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnManualEVTpro.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnManualEVTpro.ForeColor = System.Drawing.Color.Black;
			this.btnManualEVTpro.Location = new System.Drawing.Point(360, 448);
			this.btnManualEVTpro.Name = "btnManualEVTpro";
			this.btnManualEVTpro.Size = new System.Drawing.Size(258, 50);
			this.btnManualEVTpro.TabIndex = 6;
			this.btnManualEVTpro.Text = "Open EVTpro Manual (pdf)";
			this.btnManualEVTpro.UseVisualStyleBackColor = false;
			this.btnManualEVTpro.Click += new System.EventHandler(this.btnManualEVTpro_Click);
			this.btnManualEVTpro.Enter += new System.EventHandler(this.btn_Enter);
			this.btnManualEVTpro.Leave += new System.EventHandler(this.btn_Leave);
			// 
			// btnCalculateHardwareRequirements
			// 
			this.btnCalculateHardwareRequirements.BackColor = System.Drawing.SystemColors.Control;
			this.btnCalculateHardwareRequirements.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCalculateHardwareRequirements.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCalculateHardwareRequirements.ForeColor = System.Drawing.Color.Black;
			this.btnCalculateHardwareRequirements.Location = new System.Drawing.Point(360, 388);
			this.btnCalculateHardwareRequirements.Name = "btnCalculateHardwareRequirements";
			this.btnCalculateHardwareRequirements.Size = new System.Drawing.Size(258, 50);
			this.btnCalculateHardwareRequirements.TabIndex = 5;
			this.btnCalculateHardwareRequirements.Text = "Calculate hardware requirements";
			this.btnCalculateHardwareRequirements.UseVisualStyleBackColor = false;
			this.btnCalculateHardwareRequirements.Click += new System.EventHandler(this.btnCalculateHardwareRequirements_Click);
			this.btnCalculateHardwareRequirements.Enter += new System.EventHandler(this.btn_Enter);
			this.btnCalculateHardwareRequirements.Leave += new System.EventHandler(this.btn_Leave);
			// 
			// btnForceAssister
			// 
			this.btnForceAssister.BackColor = System.Drawing.SystemColors.Control;
			this.btnForceAssister.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnForceAssister.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnForceAssister.ForeColor = System.Drawing.Color.Black;
			this.btnForceAssister.Location = new System.Drawing.Point(360, 148);
			this.btnForceAssister.Name = "btnForceAssister";
			this.btnForceAssister.Size = new System.Drawing.Size(258, 50);
			this.btnForceAssister.TabIndex = 1;
			this.btnForceAssister.Text = "API 527 test";
			this.btnForceAssister.UseVisualStyleBackColor = false;
			this.btnForceAssister.Click += new System.EventHandler(this.btnForceAssister_Click);
			this.btnForceAssister.Enter += new System.EventHandler(this.btn_Enter);
			this.btnForceAssister.Leave += new System.EventHandler(this.btn_Leave);
			// 
			// lblCommentMainMenu
			// 
			this.lblCommentMainMenu.BackColor = System.Drawing.Color.Transparent;
			this.lblCommentMainMenu.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCommentMainMenu.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(60)), ((System.Byte)(116)), ((System.Byte)(186)));
			this.lblCommentMainMenu.Location = new System.Drawing.Point(27, 629);
			this.lblCommentMainMenu.Name = "lblCommentMainMenu";
			this.lblCommentMainMenu.Size = new System.Drawing.Size(921, 31);
			this.lblCommentMainMenu.TabIndex = 82;
			this.lblCommentMainMenu.Text = "-";
			this.lblCommentMainMenu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnPreventestData
			// 
			this.btnPreventestData.BackColor = System.Drawing.SystemColors.Control;
			this.btnPreventestData.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnPreventestData.Font = new System.Drawing.Font("Tahoma", 12F);
			this.btnPreventestData.ForeColor = System.Drawing.Color.Black;
			this.btnPreventestData.Location = new System.Drawing.Point(360, 208);
			this.btnPreventestData.Name = "btnPreventestData";
			this.btnPreventestData.Size = new System.Drawing.Size(258, 50);
			this.btnPreventestData.TabIndex = 2;
			this.btnPreventestData.Text = "Edit database";
			this.btnPreventestData.UseVisualStyleBackColor = false;
			this.btnPreventestData.Click += new System.EventHandler(this.btnPreventestData_Click);
			this.btnPreventestData.Enter += new System.EventHandler(this.btn_Enter);
			this.btnPreventestData.Leave += new System.EventHandler(this.btn_Leave);
			this.btnPreventestData.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// btnPreventestNew
			// 
			this.btnPreventestNew.BackColor = System.Drawing.SystemColors.Control;
			this.btnPreventestNew.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnPreventestNew.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPreventestNew.ForeColor = System.Drawing.Color.Black;
			this.btnPreventestNew.Location = new System.Drawing.Point(360, 88);
			this.btnPreventestNew.Name = "btnPreventestNew";
			this.btnPreventestNew.Size = new System.Drawing.Size(258, 50);
			this.btnPreventestNew.TabIndex = 0;
			this.btnPreventestNew.Text = "Start test";
			this.btnPreventestNew.UseVisualStyleBackColor = false;
			this.btnPreventestNew.Click += new System.EventHandler(this.btnPreventestNew_Click);
			this.btnPreventestNew.Enter += new System.EventHandler(this.btn_Enter);
			this.btnPreventestNew.Leave += new System.EventHandler(this.btn_Leave);
			this.btnPreventestNew.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// btnCertificateManagement
			// 
			this.btnCertificateManagement.BackColor = System.Drawing.SystemColors.Control;
			this.btnCertificateManagement.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCertificateManagement.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCertificateManagement.ForeColor = System.Drawing.Color.Black;
			this.btnCertificateManagement.Location = new System.Drawing.Point(360, 268);
			this.btnCertificateManagement.Name = "btnCertificateManagement";
			this.btnCertificateManagement.Size = new System.Drawing.Size(258, 50);
			this.btnCertificateManagement.TabIndex = 3;
			this.btnCertificateManagement.Text = "Certificate management";
			this.btnCertificateManagement.UseVisualStyleBackColor = false;
			this.btnCertificateManagement.Click += new System.EventHandler(this.btnCertificateManagement_Click);
			this.btnCertificateManagement.Enter += new System.EventHandler(this.btn_Enter);
			this.btnCertificateManagement.Leave += new System.EventHandler(this.btn_Leave);
			this.btnCertificateManagement.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// lblInvisible2
			// 
			this.lblInvisible2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblInvisible2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible2.Location = new System.Drawing.Point(8, 272);
			this.lblInvisible2.Name = "lblInvisible2";
			this.lblInvisible2.Size = new System.Drawing.Size(80, 16);
			this.lblInvisible2.TabIndex = 103;
			this.lblInvisible2.Text = "Quit";
			this.lblInvisible2.Visible = false;
			// 
			// lblInvisible1
			// 
			this.lblInvisible1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblInvisible1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible1.Location = new System.Drawing.Point(8, 256);
			this.lblInvisible1.Name = "lblInvisible1";
			this.lblInvisible1.Size = new System.Drawing.Size(80, 16);
			this.lblInvisible1.TabIndex = 102;
			this.lblInvisible1.Text = "Are you sure you want to quit the QUALARA and turn off the computer?";
			this.lblInvisible1.Visible = false;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.LightBlue;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.button4);
			this.panel1.Controls.Add(this.button3);
			this.panel1.Controls.Add(this.txtObjects);
			this.panel1.Controls.Add(this.btnRetrieveObjectNames);
			this.panel1.Location = new System.Drawing.Point(120, 184);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(904, 464);
			this.panel1.TabIndex = 104;
			this.panel1.Visible = false;
			// 
			// button4
			// 
			this.button4.BackColor = System.Drawing.SystemColors.Control;
			this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.button4.Location = new System.Drawing.Point(8, 416);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(160, 32);
			this.button4.TabIndex = 14;
			this.button4.Text = "Clean";
			this.button4.UseVisualStyleBackColor = false;
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// button3
			// 
			this.button3.BackColor = System.Drawing.SystemColors.Control;
			this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.button3.Location = new System.Drawing.Point(176, 416);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(160, 32);
			this.button3.TabIndex = 13;
			this.button3.Text = "Count measures";
			this.button3.UseVisualStyleBackColor = false;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// txtObjects
			// 
			this.txtObjects.BackColor = System.Drawing.Color.WhiteSmoke;
			this.txtObjects.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtObjects.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtObjects.Location = new System.Drawing.Point(8, 8);
			this.txtObjects.Multiline = true;
			this.txtObjects.Name = "txtObjects";
			this.txtObjects.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtObjects.Size = new System.Drawing.Size(736, 352);
			this.txtObjects.TabIndex = 12;
			this.txtObjects.WordWrap = false;
			// 
			// btnRetrieveObjectNames
			// 
			this.btnRetrieveObjectNames.BackColor = System.Drawing.SystemColors.Control;
			this.btnRetrieveObjectNames.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnRetrieveObjectNames.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnRetrieveObjectNames.Location = new System.Drawing.Point(8, 376);
			this.btnRetrieveObjectNames.Name = "btnRetrieveObjectNames";
			this.btnRetrieveObjectNames.Size = new System.Drawing.Size(160, 32);
			this.btnRetrieveObjectNames.TabIndex = 11;
			this.btnRetrieveObjectNames.Text = "Retrieve object names and texts";
			this.btnRetrieveObjectNames.UseVisualStyleBackColor = false;
			this.btnRetrieveObjectNames.Click += new System.EventHandler(this.btnRetrieveObjectNames_Click);
			// 
			// btnDatabaseAnalysis
			// 
			this.btnDatabaseAnalysis.BackColor = System.Drawing.SystemColors.Control;
			this.btnDatabaseAnalysis.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnDatabaseAnalysis.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnDatabaseAnalysis.ForeColor = System.Drawing.Color.Black;
			this.btnDatabaseAnalysis.Location = new System.Drawing.Point(696, 616);
			this.btnDatabaseAnalysis.Name = "btnDatabaseAnalysis";
			this.btnDatabaseAnalysis.Size = new System.Drawing.Size(258, 50);
			this.btnDatabaseAnalysis.TabIndex = 105;
			this.btnDatabaseAnalysis.Text = "Database analysis";
			this.btnDatabaseAnalysis.UseVisualStyleBackColor = false;
			this.btnDatabaseAnalysis.Visible = false;
			this.btnDatabaseAnalysis.Click += new System.EventHandler(this.btnDatabaseAnalysis_Click);
			// 
			// lblValveTitle
			// 
			this.lblValveTitle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblValveTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValveTitle.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(60)), ((System.Byte)(116)), ((System.Byte)(186)));
			this.lblValveTitle.Location = new System.Drawing.Point(752, 120);
			this.lblValveTitle.Name = "lblValveTitle";
			this.lblValveTitle.Size = new System.Drawing.Size(120, 24);
			this.lblValveTitle.TabIndex = 1031;
			this.lblValveTitle.Text = "Selected valve:";
			this.lblValveTitle.Visible = false;
			// 
			// lblSelectedValve
			// 
			this.lblSelectedValve.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblSelectedValve.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSelectedValve.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(60)), ((System.Byte)(116)), ((System.Byte)(186)));
			this.lblSelectedValve.Location = new System.Drawing.Point(752, 152);
			this.lblSelectedValve.Name = "lblSelectedValve";
			this.lblSelectedValve.Size = new System.Drawing.Size(168, 20);
			this.lblSelectedValve.TabIndex = 1032;
			this.lblSelectedValve.Text = "-";
			this.lblSelectedValve.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSelectedValve.Visible = false;
			// 
			// lblTestPlantTitle
			// 
			this.lblTestPlantTitle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblTestPlantTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTestPlantTitle.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(60)), ((System.Byte)(116)), ((System.Byte)(186)));
			this.lblTestPlantTitle.Location = new System.Drawing.Point(488, 120);
			this.lblTestPlantTitle.Name = "lblTestPlantTitle";
			this.lblTestPlantTitle.Size = new System.Drawing.Size(104, 24);
			this.lblTestPlantTitle.TabIndex = 1033;
			this.lblTestPlantTitle.Text = "Plant:";
			this.lblTestPlantTitle.Visible = false;
			// 
			// lblTestPlant
			// 
			this.lblTestPlant.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblTestPlant.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTestPlant.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(60)), ((System.Byte)(116)), ((System.Byte)(186)));
			this.lblTestPlant.Location = new System.Drawing.Point(488, 152);
			this.lblTestPlant.Name = "lblTestPlant";
			this.lblTestPlant.Size = new System.Drawing.Size(216, 24);
			this.lblTestPlant.TabIndex = 1034;
			this.lblTestPlant.Text = "-";
			this.lblTestPlant.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTestPlant.Visible = false;
			// 
			// lblClient
			// 
			this.lblClient.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblClient.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblClient.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(60)), ((System.Byte)(116)), ((System.Byte)(186)));
			this.lblClient.Location = new System.Drawing.Point(80, 152);
			this.lblClient.Name = "lblClient";
			this.lblClient.Size = new System.Drawing.Size(200, 20);
			this.lblClient.TabIndex = 1037;
			this.lblClient.Text = "-";
			this.lblClient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblClient.Visible = false;
			// 
			// lblClientTitle
			// 
			this.lblClientTitle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblClientTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblClientTitle.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(60)), ((System.Byte)(116)), ((System.Byte)(186)));
			this.lblClientTitle.Location = new System.Drawing.Point(80, 120);
			this.lblClientTitle.Name = "lblClientTitle";
			this.lblClientTitle.Size = new System.Drawing.Size(152, 24);
			this.lblClientTitle.TabIndex = 1038;
			this.lblClientTitle.Text = "Customer:";
			this.lblClientTitle.Visible = false;
			// 
			// lblInvisible3
			// 
			this.lblInvisible3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblInvisible3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible3.Location = new System.Drawing.Point(8, 288);
			this.lblInvisible3.Name = "lblInvisible3";
			this.lblInvisible3.Size = new System.Drawing.Size(80, 16);
			this.lblInvisible3.TabIndex = 1040;
			this.lblInvisible3.Text = "There are no suitable units to test this valve. Please check the Valve manager.";
			this.lblInvisible3.Visible = false;
			// 
			// lblLightVersion
			// 
			this.lblLightVersion.BackColor = System.Drawing.Color.Transparent;
			this.lblLightVersion.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLightVersion.ForeColor = System.Drawing.Color.MediumBlue;
			this.lblLightVersion.Location = new System.Drawing.Point(296, 8);
			this.lblLightVersion.Name = "lblLightVersion";
			this.lblLightVersion.Size = new System.Drawing.Size(216, 32);
			this.lblLightVersion.TabIndex = 81;
			this.lblLightVersion.Text = "EVT-pro";
			this.lblLightVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblLightVersion.Visible = false;
			// 
			// panelPreventestDataSelection
			// 
			this.panelPreventestDataSelection.BackColor = System.Drawing.Color.Transparent;
			this.panelPreventestDataSelection.Controls.Add(this.lblCLVSelectionComment);
			this.panelPreventestDataSelection.Controls.Add(this.btnValves);
			this.panelPreventestDataSelection.Controls.Add(this.btnLocations);
			this.panelPreventestDataSelection.Controls.Add(this.btnClients);
			this.panelPreventestDataSelection.Location = new System.Drawing.Point(248, 144);
			this.panelPreventestDataSelection.Name = "panelPreventestDataSelection";
			this.panelPreventestDataSelection.Size = new System.Drawing.Size(552, 408);
			this.panelPreventestDataSelection.TabIndex = 82;
			this.panelPreventestDataSelection.Visible = false;
			// 
			// lblCLVSelectionComment
			// 
			this.lblCLVSelectionComment.BackColor = System.Drawing.Color.Transparent;
			this.lblCLVSelectionComment.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCLVSelectionComment.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblCLVSelectionComment.Location = new System.Drawing.Point(96, 336);
			this.lblCLVSelectionComment.Name = "lblCLVSelectionComment";
			this.lblCLVSelectionComment.Size = new System.Drawing.Size(368, 48);
			this.lblCLVSelectionComment.TabIndex = 11;
			this.lblCLVSelectionComment.Text = "-";
			this.lblCLVSelectionComment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnValves
			// 
			this.btnValves.BackColor = System.Drawing.SystemColors.Control;
			this.btnValves.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnValves.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnValves.ForeColor = System.Drawing.Color.Black;
			this.btnValves.Location = new System.Drawing.Point(152, 264);
			this.btnValves.Name = "btnValves";
			this.btnValves.Size = new System.Drawing.Size(258, 50);
			this.btnValves.TabIndex = 9;
			this.btnValves.Text = "Pressure Relief Valves";
			this.btnValves.UseVisualStyleBackColor = false;
			this.btnValves.Click += new System.EventHandler(this.btnValves_Click);
			this.btnValves.Enter += new System.EventHandler(this.btn_Enter);
			this.btnValves.Leave += new System.EventHandler(this.btn_Leave);
			this.btnValves.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// btnLocations
			// 
			this.btnLocations.BackColor = System.Drawing.SystemColors.Control;
			this.btnLocations.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnLocations.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnLocations.ForeColor = System.Drawing.Color.Black;
			this.btnLocations.Location = new System.Drawing.Point(152, 176);
			this.btnLocations.Name = "btnLocations";
			this.btnLocations.Size = new System.Drawing.Size(258, 50);
			this.btnLocations.TabIndex = 8;
			this.btnLocations.Text = "Plants";
			this.btnLocations.UseVisualStyleBackColor = false;
			this.btnLocations.Click += new System.EventHandler(this.btnLocations_Click);
			this.btnLocations.Enter += new System.EventHandler(this.btn_Enter);
			this.btnLocations.Leave += new System.EventHandler(this.btn_Leave);
			this.btnLocations.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// btnClients
			// 
			this.btnClients.BackColor = System.Drawing.SystemColors.Control;
			this.btnClients.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnClients.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnClients.ForeColor = System.Drawing.Color.Black;
			this.btnClients.Location = new System.Drawing.Point(152, 88);
			this.btnClients.Name = "btnClients";
			this.btnClients.Size = new System.Drawing.Size(258, 50);
			this.btnClients.TabIndex = 7;
			this.btnClients.Text = "Customers";
			this.btnClients.UseVisualStyleBackColor = false;
			this.btnClients.Click += new System.EventHandler(this.btnClients_Click);
			this.btnClients.Enter += new System.EventHandler(this.btn_Enter);
			this.btnClients.Leave += new System.EventHandler(this.btn_Leave);
			this.btnClients.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// panelButtonBack
			// 
			this.panelButtonBack.Controls.Add(this.btnBack);
			this.panelButtonBack.Location = new System.Drawing.Point(896, 704);
			this.panelButtonBack.Name = "panelButtonBack";
			this.panelButtonBack.Size = new System.Drawing.Size(128, 64);
			this.panelButtonBack.TabIndex = 1045;
			this.panelButtonBack.Visible = false;
			// 
			// btnBack
			// 
			this.btnBack.BackColor = System.Drawing.SystemColors.Control;
			this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnBack.ForeColor = System.Drawing.Color.Black;
			this.btnBack.Image = ((System.Drawing.Image)(resources.GetObject("btnBack.Image")));
			this.btnBack.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnBack.Location = new System.Drawing.Point(8, 8);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(112, 48);
			this.btnBack.TabIndex = 2070;
			this.btnBack.TabStop = false;
			this.btnBack.Text = "Back [Esc]";
			this.btnBack.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnBack.UseVisualStyleBackColor = false;
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// lblAutoVersion
			// 
			this.lblAutoVersion.BackColor = System.Drawing.Color.Transparent;
			this.lblAutoVersion.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAutoVersion.ForeColor = System.Drawing.Color.MediumBlue;
			this.lblAutoVersion.Location = new System.Drawing.Point(504, 8);
			this.lblAutoVersion.Name = "lblAutoVersion";
			this.lblAutoVersion.Size = new System.Drawing.Size(216, 32);
			this.lblAutoVersion.TabIndex = 1046;
			this.lblAutoVersion.Text = "EVT-pro : automatic";
			this.lblAutoVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblAutoVersion.Visible = false;
			// 
			// lblBalk2
			// 
			this.lblBalk2.BackColor = System.Drawing.Color.MidnightBlue;
			this.lblBalk2.Location = new System.Drawing.Point(72, 736);
			this.lblBalk2.Name = "lblBalk2";
			this.lblBalk2.Size = new System.Drawing.Size(40, 16);
			this.lblBalk2.TabIndex = 85;
			// 
			// lblBalk1
			// 
			this.lblBalk1.BackColor = System.Drawing.Color.MidnightBlue;
			this.lblBalk1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBalk1.Location = new System.Drawing.Point(8, 736);
			this.lblBalk1.Name = "lblBalk1";
			this.lblBalk1.Size = new System.Drawing.Size(48, 16);
			this.lblBalk1.TabIndex = 84;
			// 
			// lblBalk3
			// 
			this.lblBalk3.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblBalk3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblBalk3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBalk3.Location = new System.Drawing.Point(120, 736);
			this.lblBalk3.Name = "lblBalk3";
			this.lblBalk3.Size = new System.Drawing.Size(26, 8);
			this.lblBalk3.TabIndex = 83;
			// 
			// panelInvisibleTexts
			// 
			this.panelInvisibleTexts.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.panelInvisibleTexts.Controls.Add(this._ClickToExit);
			this.panelInvisibleTexts.Controls.Add(this._ClickToGotoOptions);
			this.panelInvisibleTexts.Controls.Add(this._ClickToViewCertificates);
			this.panelInvisibleTexts.Controls.Add(this._ClickToChangeDatabase);
			this.panelInvisibleTexts.Controls.Add(this._ClickToStartTest);
			this.panelInvisibleTexts.Controls.Add(this._SelectButtonToAddModifyValves);
			this.panelInvisibleTexts.Controls.Add(this._SelectButtonToAddModifyLocations);
			this.panelInvisibleTexts.Controls.Add(this._SelectButtonToAddModifyClients);
			this.panelInvisibleTexts.Location = new System.Drawing.Point(8, 8);
			this.panelInvisibleTexts.Name = "panelInvisibleTexts";
			this.panelInvisibleTexts.Size = new System.Drawing.Size(320, 240);
			this.panelInvisibleTexts.TabIndex = 1047;
			this.panelInvisibleTexts.Visible = false;
			// 
			// _ClickToExit
			// 
			this._ClickToExit.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this._ClickToExit.Location = new System.Drawing.Point(8, 176);
			this._ClickToExit.Name = "_ClickToExit";
			this._ClickToExit.Size = new System.Drawing.Size(304, 23);
			this._ClickToExit.TabIndex = 7;
			this._ClickToExit.Text = "Click this button to exit the program and shutdown the computer";
			// 
			// _ClickToGotoOptions
			// 
			this._ClickToGotoOptions.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this._ClickToGotoOptions.Location = new System.Drawing.Point(8, 152);
			this._ClickToGotoOptions.Name = "_ClickToGotoOptions";
			this._ClickToGotoOptions.Size = new System.Drawing.Size(304, 23);
			this._ClickToGotoOptions.TabIndex = 6;
			this._ClickToGotoOptions.Text = "Click this button to enter the options menu where all program settings can be made";
			// 
			// _ClickToViewCertificates
			// 
			this._ClickToViewCertificates.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this._ClickToViewCertificates.Location = new System.Drawing.Point(8, 128);
			this._ClickToViewCertificates.Name = "_ClickToViewCertificates";
			this._ClickToViewCertificates.Size = new System.Drawing.Size(304, 23);
			this._ClickToViewCertificates.TabIndex = 5;
			this._ClickToViewCertificates.Text = "Click this button to view or print certificates";
			// 
			// _ClickToChangeDatabase
			// 
			this._ClickToChangeDatabase.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this._ClickToChangeDatabase.Location = new System.Drawing.Point(8, 104);
			this._ClickToChangeDatabase.Name = "_ClickToChangeDatabase";
			this._ClickToChangeDatabase.Size = new System.Drawing.Size(304, 23);
			this._ClickToChangeDatabase.TabIndex = 4;
			this._ClickToChangeDatabase.Text = "Click this button to add or modify customers / plants / valves in the database";
			// 
			// _ClickToStartTest
			// 
			this._ClickToStartTest.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this._ClickToStartTest.Location = new System.Drawing.Point(8, 80);
			this._ClickToStartTest.Name = "_ClickToStartTest";
			this._ClickToStartTest.Size = new System.Drawing.Size(304, 23);
			this._ClickToStartTest.TabIndex = 3;
			this._ClickToStartTest.Text = "Click this button to start a test";
			// 
			// _SelectButtonToAddModifyValves
			// 
			this._SelectButtonToAddModifyValves.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this._SelectButtonToAddModifyValves.Location = new System.Drawing.Point(8, 56);
			this._SelectButtonToAddModifyValves.Name = "_SelectButtonToAddModifyValves";
			this._SelectButtonToAddModifyValves.Size = new System.Drawing.Size(304, 23);
			this._SelectButtonToAddModifyValves.TabIndex = 2;
			this._SelectButtonToAddModifyValves.Text = "Select this button to add or modify valves for a specfic customer and plant";
			// 
			// _SelectButtonToAddModifyLocations
			// 
			this._SelectButtonToAddModifyLocations.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this._SelectButtonToAddModifyLocations.Location = new System.Drawing.Point(8, 32);
			this._SelectButtonToAddModifyLocations.Name = "_SelectButtonToAddModifyLocations";
			this._SelectButtonToAddModifyLocations.Size = new System.Drawing.Size(304, 23);
			this._SelectButtonToAddModifyLocations.TabIndex = 1;
			this._SelectButtonToAddModifyLocations.Text = "Select this button to add or modify plants for a specific customer";
			// 
			// _SelectButtonToAddModifyClients
			// 
			this._SelectButtonToAddModifyClients.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this._SelectButtonToAddModifyClients.Location = new System.Drawing.Point(8, 8);
			this._SelectButtonToAddModifyClients.Name = "_SelectButtonToAddModifyClients";
			this._SelectButtonToAddModifyClients.Size = new System.Drawing.Size(304, 23);
			this._SelectButtonToAddModifyClients.TabIndex = 0;
			this._SelectButtonToAddModifyClients.Text = "Select this button to add or modify customers";
			// 
			// form_mainmenu
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(1020, 764);
			this.Controls.Add(this.lblAutoVersion);
			this.Controls.Add(this.panelButtonBack);
			this.Controls.Add(this.lblInvisible3);
			this.Controls.Add(this.lblSelectedValve);
			this.Controls.Add(this.lblValveTitle);
			this.Controls.Add(this.lblTestPlant);
			this.Controls.Add(this.lblTestPlantTitle);
			this.Controls.Add(this.lblInvisible2);
			this.Controls.Add(this.lblInvisible1);
			this.Controls.Add(this.lblClientTitle);
			this.Controls.Add(this.lblClient);
			this.Controls.Add(this.btnDatabaseAnalysis);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.lblLightVersion);
			this.Controls.Add(this.panelVideoPlay);
			this.Controls.Add(this.lblBalk4);
			this.Controls.Add(this.lblBalk1);
			this.Controls.Add(this.lblBalk2);
			this.Controls.Add(this.lblBalk3);
			this.Controls.Add(this.panelInvisibleTexts);
			this.Controls.Add(this.panelBackGround1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panelPreventestDataSelection);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "form_mainmenu";
			this.Text = "form_preventest_mainmenu";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_mainmenu_KeyDown);
			this.panelVideoPlay.ResumeLayout(false);
			this.panelBackGround1.ResumeLayout(false);
			this.pnlCalibrationNotification.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panelPreventestDataSelection.ResumeLayout(false);
			this.panelButtonBack.ResumeLayout(false);
			this.panelInvisibleTexts.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		#region Class event procedures and functions : form_mainmenu

		/// <summary>
		/// Each key is tested in its own if, so the checks do not exclude one another. Minus or F12
		/// only ever set the static demo flag to true, and it stays on for the rest of the session.
		/// </summary>
		private void form_mainmenu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Function keys
			if (e.KeyCode == Keys.Subtract || e.KeyCode == Keys.F12)
			{
				// Start demo version
				c_general.blnDemoVersion = true;
				lblDemoVersion.Visible = c_general.blnDemoVersion;
			}
			if (e.KeyCode == Keys.Escape)
			{
			    Back();
			}
			if (e.KeyCode == Keys.F7)
			{
				// F7 toggles the hidden panel holding the object-name and text tools.
				// In front, as the transparent background panel would otherwise cover it.
				panel1.Visible = !panel1.Visible;
				panel1.BringToFront();
			}
			// F11 toggles the edition label that matches the licence flag: the light label when
			// blnLightVersion is set, otherwise the automatic label.
			if (e.KeyCode == Keys.F11)
			{
				if (c_general.blnLightVersion == true)
				{
					lblLightVersion.Visible = !lblLightVersion.Visible;
				}
				else
				{
					lblAutoVersion.Visible = !lblAutoVersion.Visible;
				}
			}
		}

		/// <summary>
		/// Called once from each constructor after InitializeComponent, because it reads and
		/// changes the controls that InitializeComponent creates.
		/// </summary>
		private void InitSettings()
		{
			c_general.AdjustStandardGUI(this);

			// Set language specific texts
			c_language.SetLanguageTexts(this.Name, this);
			// Controls inside a panel are translated under the composite key "form.panel".
			// btnRetrieveObjectNames_Click produces keys in this same form.
			c_language.SetLanguageTexts(this.Name + "." + panelButtonBack.Name, panelButtonBack);
			c_language.SetLanguageTexts(this.Name + "." + panelBackGround1.Name, panelBackGround1);
			c_language.SetLanguageTexts(this.Name + "." + panelPreventestDataSelection.Name, panelPreventestDataSelection);
			c_language.SetLanguageTexts(this.Name + "." + panelInvisibleTexts.Name, panelInvisibleTexts);

			// A new CultureInfo is built from the current LCID with user overrides kept, giving a
			// writable copy whose separators can be set. For example, 1234.5 then formats as
			// "1,234.5" even on a locale that uses a decimal comma.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(System.Threading.Thread.CurrentThread.CurrentCulture.LCID, true);
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ",";

			c_test.Reset();

			//Disable certificate management button when there are no customers
			OleDbConnection oleDbConnection1 = new OleDbConnection(c_general.strNonDSN2);
			// Open is outside the try, so the finally block only runs once the connection is
			// actually open.
			oleDbConnection1.Open();
			OleDbDataReader oleDbDataReader = null;
			try
			{
				OleDbCommand oleDbCommand = new OleDbCommand("select id" +
					" from t_client", oleDbConnection1);
            
				oleDbDataReader = oleDbCommand.ExecuteReader();

				// Only the first row matters. Any customer at all enables certificate management,
				// and an empty t_client table disables it.
				if (oleDbDataReader.Read())
				{
					btnCertificateManagement.Enabled = true;
				}
				else
				{
					btnCertificateManagement.Enabled = false;
				}
			}
			finally
			{
				if (oleDbDataReader != null)
					oleDbDataReader.Close();
				oleDbConnection1.Close();
			}
			// Shows the label when the demo flag is already set, for example by F12 pressed on an
			// earlier menu instance.
			lblDemoVersion.Visible = c_general.blnDemoVersion;

			//Create a periodic backup of the database
			periodicDbBackup();

			//Disable buttons when the light version has been licensed
			if(c_general.blnLightVersion)
			{
				btnForceAssister.Enabled = false;
			}

			// The listed licensee name or any of the three listed order numbers force demo mode
			// and switch off both calibration-loading flags for the session.
			if(c_registry.licencedTo == "Examplecorp DEMO" || c_registry.orderNo == "1-11" || c_registry.orderNo == "1-12" || c_registry.orderNo == "1-13")
			{
				c_general.blnDemoVersion = true;
				lblDemoVersion.Visible = c_general.blnDemoVersion;
				c_general.blnLoadAllCalibration = false;
				c_general.blnUseMotherboardCalibration = false;
			}
		}

		/// <summary>
		/// The prompt texts come from the hidden labels so that they follow the language tables.
		/// Answering Yes closes the application and powers off the machine.
		/// </summary>
		private void btnQuit_Click(object sender, EventArgs e)
		{
			string strMessage = lblInvisible1.Text; //"Are you sure you want to quit the QUALARA and turn off the computer?"
			string strCaption = lblInvisible2.Text; //"Quit"
			MessageBoxButtons btnButtons = MessageBoxButtons.YesNo;
			if (MessageBox.Show(strMessage, strCaption, btnButtons) == DialogResult.Yes)
			{
				ShutDown();
			}
		}

		/// <summary>
		/// Walks only the direct children of control1 and emits one "form.control;text" line for
		/// each. It skips texts that are empty, "-", "0", "1", a fixed footer string, or that start
		/// with "[". The empty check comes first, so the &amp;&amp; short-circuits before
		/// Substring(0,1) can see an empty string. For example, btnQuit under form_mainmenu yields
		/// "form_mainmenu.btnQuit;Quit".
		/// </summary>
		private string GetObjectsNamesTexts(string strFormName, Control control1)
		{
			string s_string = "";
			foreach (Control control in control1.Controls)
			{
				if (control.Text != "" && control.Text != "-" && control.Text != "0" && control.Text != "1" && control.Text != "Weltedex Test Equipment B.V. - http://www.weltedex.nl" && control.Text.Substring(0,1) != "[")
				{
					s_string += strFormName + "." + control.Name + ";" + control.Text + "\r\n";
				}
			}
            
			return s_string;
		}

		/// <summary>
		/// Init must run before Play, Stop or Pause, since it binds the player to panelVideoPlay;
		/// the duration is read straight after.
		/// </summary>
		private void btnInit_Click(object sender, EventArgs e)
		{
			c_movieplay.Init(panelVideoPlay);
			label5.Text = c_movieplay.strDuration;
		}

		private void btnPlay_Click(object sender, EventArgs e)
		{
			c_movieplay.Play();
		}

		private void btnStop_Click(object sender, EventArgs e)
		{
			c_movieplay.Stop();
		}

		private void btnPause_Click(object sender, EventArgs e)
		{
			c_movieplay.Pause();
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			label6.Text = c_movieplay.strCurrentPosition;
		}

		/// <summary>
		/// MdiParent is set before Show, so the new screen opens as a sibling child of the same
		/// parent before this menu closes. The other navigation handlers follow the same pattern.
		/// </summary>
		private void btnOptions_Click(object sender, EventArgs e)
		{
			//Go to the options menu
			form_settingsmenu settingsmenu = new form_settingsmenu(true)
			{
				MdiParent = MdiParent
			};
			settingsmenu.Show();
			Close();
		}

		/// <summary>
		/// Closes the MDI parent first, then starts shutdown.exe with "-s -t 0" (shut down, no
		/// delay) without a window. It waits at most 10 ms and releases only the process handle,
		/// leaving the shutdown itself running.
		/// </summary>
		private void ShutDown()
		{
			MdiParent.Close();
			Process shellTurnOff = Process.Start(new ProcessStartInfo(Environment.SystemDirectory + @"\shutdown.exe", "-s -t 0")
			{
				CreateNoWindow = true,
				UseShellExecute = false
			});
			
			shellTurnOff.WaitForExit(10);
			shellTurnOff.Close();
		}

		private void btn_MouseEnter(object sender, EventArgs e)
		{
			c_general.btnMouseEnter(sender);
		}

		/// <summary>
		/// After the shared focus styling, the hint is picked by button name. The three data-panel
		/// buttons write to lblCLVSelectionComment, and the main buttons write to
		/// lblCommentMainMenu. Any other button, such as the manual, hardware, API test or contact
		/// button, clears the main comment. The cast relies on this handler being wired only to
		/// Buttons, as InitializeComponent does.
		/// </summary>
		private void btn_Enter(object sender, EventArgs e)
		{
			c_general.btnEnter(sender, 1);
			
            if (((Button)(sender)).Name == "btnClients")
            {
                lblCLVSelectionComment.Text = _SelectButtonToAddModifyClients.Text;
            }
            else if (((Button)(sender)).Name == "btnLocations")
            {
                lblCLVSelectionComment.Text = _SelectButtonToAddModifyLocations.Text;
            }
            else if (((Button)(sender)).Name == "btnValves")
            {
                lblCLVSelectionComment.Text = _SelectButtonToAddModifyValves.Text;
            }
            else if (((Button)(sender)).Name == "btnPreventestNew")
            {
				lblCommentMainMenu.Text = _ClickToStartTest.Text;
            }
            else if (((Button)(sender)).Name == "btnPreventestData")
            {
				lblCommentMainMenu.Text = _ClickToChangeDatabase.Text;
            }	
            else if (((Button)(sender)).Name == "btnCertificateManagement")
            {
				lblCommentMainMenu.Text = _ClickToViewCertificates.Text;
            }
            else if (((Button)(sender)).Name == "btnOptions")
            {
				lblCommentMainMenu.Text = _ClickToGotoOptions.Text;
            }
            else if (((Button)(sender)).Name == "btnQuit")
            {
				lblCommentMainMenu.Text = _ClickToExit.Text;
            }
            else
            {
				lblCommentMainMenu.Text = "";
            }

		}

		private void btn_Leave(object sender, EventArgs e)
		{
			c_general.btnLeave(sender);
		}

		/// <summary>
		/// Sets c_general.blnRestrictConstruction while the temporary forms are built and clears it
		/// after the loop. The result replaces the contents of txtObjects.
		/// </summary>
		private void btnRetrieveObjectNames_Click(object sender, EventArgs e)
		{
			string str = "";
			c_general.blnRestrictConstruction = true;
			// The screens that can be built without their settings, each with its containers, keyed as
			// c_language.SetLanguageTexts keys them ("form.control" and "form.container.control").
			foreach (Form form in new Form[] { this, new form_intro(), new form_testscreen(), new form_valvemanagement(false), new form_reportgenerator(),
				new form_roundingsettings(), new form_backupsettings(), new form_check_test_on_loadcell_data(), new form_databasetesting() })
			{
				// Breadth-first walk. The containers list grows while it is being iterated, which
				// is why an index loop is used: a foreach would throw on the modification. Entry 0
				// is the form itself, keyed by its name alone. Every nested container is keyed
				// "form.container" with only its own name, even when it sits several levels deep.
				List<Control> containers = new List<Control> { form };
				for (int i = 0; i < containers.Count; i++)
				{
					str += GetObjectsNamesTexts(i == 0 ? form.Name : form.Name + "." + containers[i].Name, containers[i]);
					foreach (Control control in containers[i].Controls)
						if (control.Controls.Count > 0)
							containers.Add(control);
				}
				// Only the temporary forms are disposed; this menu stays open and keeps its
				// controls.
				if (form != this)
					form.Dispose();
			}
			txtObjects.Text = str;
			c_general.blnRestrictConstruction = false;
		}

		private void btnDatabaseAnalysis_Click(object sender, EventArgs e)
		{
			form_databasetesting databaseAnalysis = new form_databasetesting()
			{
				MdiParent = MdiParent
			};
			databaseAnalysis.Show();
			Close();

		}

		/// <summary>
		/// Counts the ';'-separated pieces. Each dumped line holds one ';' unless the text itself
		/// contains one, so 3 lines normally report 4.
		/// </summary>
		private void button3_Click(object sender, EventArgs e)
		{
			string[] str = txtObjects.Text.Split(';');
			MessageBox.Show("lengte : " + str.Length.ToString());
		}

		private void button4_Click(object sender, EventArgs e)
		{
			txtObjects.Text = "";
		}

		private void btnCertificateManagement_Click(object sender, EventArgs e)
		{
			form_certificatemanagement certificatemanagement = new form_certificatemanagement()
			{
				MdiParent = MdiParent
			};
			certificatemanagement.Show();
			Close();
		}

		private void btnPreventestNew_Click(object sender, EventArgs e)
		{
			form_selectCLV selectCLV = new form_selectCLV()
			{
				MdiParent = MdiParent
			};
			selectCLV.Show();
			Close();
		}

		/// <summary>
		/// No new form is opened here; the panels are swapped in place and Back swaps them back.
		/// </summary>
		private void btnPreventestData_Click(object sender, EventArgs e)
		{
			panelBackGround1.Visible = false;
			panelPreventestDataSelection.Visible = true;
			panelButtonBack.Visible = true;
			btnClients.Focus();
		}

		private void btnClients_Click(object sender, EventArgs e)
		{
			form_clients clients = new form_clients()
			{
				MdiParent = MdiParent
			};
			clients.Show();
			Close();
		}

		private void btnLocations_Click(object sender, EventArgs e)
		{
			form_locations locations = new form_locations()
			{
				MdiParent = MdiParent
			};
			locations.Show();
			Close();

		}

		private void btnValves_Click(object sender, EventArgs e)
		{
			form_valves valves = new form_valves()
			{
				MdiParent = MdiParent
			};
			valves.Show();
			Close();
		}

		/// <summary>
		/// TimeSpan.Days counts whole elapsed days, and a backup runs only when that count is
		/// strictly above the threshold. With a threshold of 7, the eighth full day triggers it.
		/// The registry stamp moves only when a backup succeeds, and any exception is swallowed, so
		/// menu loading never fails because of the backup.
		/// </summary>
		private void periodicDbBackup()
		{
			try
			{
				TimeSpan oDateLastStamp =  DateTime.Now - c_registry.lastDateDbBackup;
				if(oDateLastStamp.Days > c_registry.daysDbBackupThreshold)
				{
					//backup the Database
					if(backupDataBases())
					{
						c_registry.SaveSetting("lastDateDbBackup", DateTime.Now);
					} 
				}
			}
			catch
			{
				
			}
			
		}
        
		/// <summary>
		/// Copies qualara_1.mdb, qualara_2.mdb and qualara_3.mdb into a folder under dbBackupLocation named
		/// after today's date in shortDateString format. Returns true only when that folder was
		/// newly created and all three copies succeeded. If today's folder already exists, nothing
		/// is copied and false is returned, so at most one backup is made per date string.
		/// </summary>
		private bool backupDataBases()
		{
			string strDbPath1 = c_registry.dbPath + "\\qualara_1.mdb";
			string strDbPath2 = c_registry.dbPath + "\\qualara_2.mdb";
			string strDbPath3 = c_registry.dbPath + "\\qualara_3.mdb";

			string strDateString;
			DateTime oDate = DateTime.Now;
			// The folder name comes from the registry date format, so the format decides how often
			// a new folder, and so a new backup, can appear.
			strDateString = oDate.ToString(c_registry.shortDateString);

			string strSubFolderPath = c_registry.dbBackupLocation + "\\" + strDateString;

			// An existing folder returns false, so lastDateDbBackup is not updated. Later menu
			// loads repeat the check but copy nothing until the date string changes.
			if (!Directory.Exists(strSubFolderPath))
			{
				try
				{
					Directory.CreateDirectory(strSubFolderPath);

					string dbBackupPath1 = strSubFolderPath + "\\qualara_1.mdb";
					string dbBackupPath2 = strSubFolderPath + "\\qualara_2.mdb";
					string dbBackupPath3 = strSubFolderPath + "\\qualara_3.mdb";

					// Overwrite is true. If a copy fails here, the folder already exists, so later
					// attempts on the same date copy nothing and return false.
					File.Copy(strDbPath1, dbBackupPath1, true);
					File.Copy(strDbPath2, dbBackupPath2, true);
					File.Copy(strDbPath3, dbBackupPath3, true);
					return true;
				}
				catch
				{
					MessageBox.Show("Failed to create a database backup, the destination directory is not available");
					return false;
				}
			}
			return false;
		}

		/// <summary>
		/// Works on two levels. From the database panel it returns to the main buttons. From the
		/// main buttons it closes the MDI parent and so the whole application.
		/// </summary>
		private void Back()
		{
			if (panelPreventestDataSelection.Visible == true)
			{
				panelPreventestDataSelection.Visible = false;
				panelButtonBack.Visible = false;
				panelBackGround1.Visible = true;
				btnPreventestNew.Focus();
			}
			else
			{
				MdiParent.Close();
				Close();
			}
		}

		private void btnBack_Click(object sender, EventArgs e)
		{
			Back();
		}

		private void btnForceAssister_Click(object sender, EventArgs e)
		{
			form_selectCLV_API527 oAPI527 = new form_selectCLV_API527()
			{
				MdiParent = MdiParent
			};
			oAPI527.Show();
			Close();
		}

		private void btnCalculateHardwareRequirements_Click(object sender, EventArgs e)
		{
			form_calculatehardwarerequirements calculateHardwareRequirements = new form_calculatehardwarerequirements()
			{
				MdiParent = MdiParent
			};
			calculateHardwareRequirements.Show();
			Close();
		}

		/// <summary>
		/// The manual path is built from the current working directory, not the executable's
		/// folder. When the file is missing and the update host answers, a download dialog runs,
		/// and the file opens only if that dialog returns OK.
		/// </summary>
		private void btnManualEVTpro_Click(object sender, EventArgs e)
		{
			// Open the EVT-pro manual 
			string s_link = Directory.GetCurrentDirectory() + @"\evtpro_manual_rev1.pdf";
			if (File.Exists(s_link) == false)
			{
				if (HasInternetConnection())
				{
					form_manual_download oFormManDl = new form_manual_download();
					oFormManDl.ShowDialog();
					if (oFormManDl.DialogResult == DialogResult.OK)
					{
						// Starting a file path opens it with the application Windows associates
						// with PDF files.
						Process.Start(s_link);
					}
				}
				else
				{
					MessageBox.Show("EVT-pro manual was not found and there is no internet connection to download it now. To download the manual, connect the system to the internet and try again","Connection failure");

				}
			}
			else
			{
				Process.Start(s_link);
			}
		}

		/// <summary>
		/// The start-up flag is cleared first, so even a failure below does not cause the check to
		/// run again.
		/// </summary>
		private void CheckCalibrationNotification()
		{
			try
			{
			    c_general.blnInitialStartup = false;
			    bool blnCalibrationNotification = false;

			    if(c_registry.lc1kn_serial != "-")
			    {
			        // The due date is one year after calibration. Fewer than 30 days left,
			        // including any overdue cell, raises the notice. A cell calibrated 340 days
			        // ago is due in about 25 days, so it triggers. Cells whose serial is "-" are
			        // skipped.
			        DateTime oCalibrationNotificationDate = c_registry.lc1kn_calibrationdate.AddYears(1);
			        TimeSpan lcCalibrationNotificationTimespan = oCalibrationNotificationDate - DateTime.Now;
			        if(lcCalibrationNotificationTimespan.TotalDays < 30)
			        {
			            //Less then a month till recalibration is needed
			            blnCalibrationNotification = true;
			        }
			    }

			    if(c_registry.lc10kn_serial != "-")
			    {
			        DateTime oCalibrationNotificationDate = c_registry.lc10kn_calibrationdate.AddYears(1);
			        TimeSpan lcCalibrationNotificationTimespan = oCalibrationNotificationDate - DateTime.Now;
			        if(lcCalibrationNotificationTimespan.TotalDays < 30)
			        {
			            //Less then a month till recalibration is needed
			            blnCalibrationNotification = true;
			        }
			    }

			    if(c_registry.lc20kn_serial != "-")
			    {
			        DateTime oCalibrationNotificationDate = c_registry.lc20kn_calibrationdate.AddYears(1);
			        TimeSpan lcCalibrationNotificationTimespan = oCalibrationNotificationDate - DateTime.Now;
			        if(lcCalibrationNotificationTimespan.TotalDays < 30)
			        {
			            //Less then a month till recalibration is needed
			            blnCalibrationNotification = true;
			        }
			    }

			    if(c_registry.lc50kn_serial != "-")
			    {
			        DateTime oCalibrationNotificationDate = c_registry.lc50kn_calibrationdate.AddYears(1);
			        TimeSpan lcCalibrationNotificationTimespan = oCalibrationNotificationDate - DateTime.Now;
			        if(lcCalibrationNotificationTimespan.TotalDays < 30)
			        {
			            //Less then a month till recalibration is needed
			            blnCalibrationNotification = true;
			        }
			    }

			    // The four checks only set a single flag, so the notification dialog appears at
			    // most once, however many cells are due.
			    if(blnCalibrationNotification)
			    {
			        form_loadcell_notification calibrationNotification = new form_loadcell_notification();
			        calibrationNotification.ShowDialog();
			    }
			}
			catch
			{
			    Console.WriteLine("Error in CheckCalibrationNotification");
			}
		}

		/// <summary>
		/// The connection attempt to updateHost on port 80 blocks the UI thread until it connects
		/// or fails. Any exception counts as no connection.
		/// </summary>
		private bool HasInternetConnection()
		{
			//Check internet connection
			try
			{
				System.Net.Sockets.TcpClient client = new System.Net.Sockets.TcpClient(c_registry.updateHost, 80);
				client.Close();
				return true;
			}
			catch
			{
				return false;   
			}
		}

		/// <summary>
		/// ShowDialog does not dispose the form on close, so it is disposed explicitly. This menu
		/// stays open afterwards.
		/// </summary>
		private void btnContactInformation_Click(object sender, EventArgs e)
		{
			form_contactinformation formcontact = new form_contactinformation();
			formcontact.ShowDialog();
			formcontact.Dispose();
		}

		#endregion
	}
}
