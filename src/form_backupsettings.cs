/*
 * Lets the user edit two backup settings held by c_registry, the day threshold and the backup
 * folder, and restore or roll back the three qualara_N.mdb database files in c_registry.dbPath.
 * Save writes both text box values through c_registry.SaveSetting and returns to the settings
 * menu. Recovery lists the subfolders of the backup location. Recovering one first copies the live
 * .mdb files to .BAK files beside them, then overwrites the live files from the chosen folder, and
 * restores them from .BAK if that copy fails. Undo copies the .BAK files back over the live files
 * and deletes them, so it works once per recovery.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;

namespace AlvaTor
{
	/// <summary>
	/// Summary description for form_backupsettings.
	/// </summary>
	public class form_backupsettings : BaseForm
	{
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblBalk2;
		private System.Windows.Forms.Label lblBalk1;
		private System.Windows.Forms.Label lblBalk4;
		private System.Windows.Forms.Label lblBalk3;
		internal System.Windows.Forms.Panel panelButtonBack;
		private System.Windows.Forms.Button btnBack;
		private System.Windows.Forms.PictureBox pbLogo1;
		private System.Windows.Forms.Label lblTekstBalk1;
		private System.Windows.Forms.TextBox tbDaysDbBackupThreshold;
		private System.Windows.Forms.Label lblDaysDbBackupThresholdTitle;
		private System.Windows.Forms.Button btnUndoRecovery;
		private System.Windows.Forms.Button btnSaveSettings;
		private System.Windows.Forms.Button btnSelectDatabaseBackupLocation;
		private System.Windows.Forms.FolderBrowserDialog FolderBrowserDialogDatabaseBackupLocation;
        internal System.Windows.Forms.Panel pnlDbRecovery;
		private System.Windows.Forms.Button btnRecoverSelectedDb;
		private System.Windows.Forms.ListBox lbDatabaseRecovery;
		private System.Windows.Forms.Button btnRecoverDb;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.TextBox tbDatabaseBackupLocation;
		private System.Windows.Forms.Button btnCloseDatabaseRecoveryScreen;
        internal System.Windows.Forms.GroupBox gbBackupSettings;
		private System.Windows.Forms.Label lblBackupLocationTitle;
		private System.Windows.Forms.Label lblUndoLatestTitle;
		private System.Windows.Forms.Label lblRecoverTitle;
		private System.Windows.Forms.Label lblHelp;
		/// <summary>
		/// This panel is never shown. Its labels only hold the help texts that btn_Enter2 and
		/// tbDaysDbBackupThreshold_Enter copy into lblHelp, and they are passed through c_language
		/// like the visible containers.
		/// </summary>
		private System.Windows.Forms.Panel pnlInvisibleTexts;
		private System.Windows.Forms.Label _ClickToSpecifyBackupLocation;
		private System.Windows.Forms.Label _ClickToRecoverDatabase;
		private System.Windows.Forms.Label _ClickToUndoRecovery;
		private System.Windows.Forms.Label _ClickToSaveChanges;
		private System.Windows.Forms.Label _EnterDaysBeforeBackup;
		private System.ComponentModel.Container components = null;

		public form_backupsettings()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// When c_general.blnRestrictConstruction is set, only the designer layout is built,
			// and no standard GUI, language texts or registry values are loaded.
			if (!c_general.blnRestrictConstruction)
			{
				InitSettings();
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(form_backupsettings));
			this.lblBalk4 = new System.Windows.Forms.Label();
			this.lblBalk3 = new System.Windows.Forms.Label();
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblBalk2 = new System.Windows.Forms.Label();
			this.lblBalk1 = new System.Windows.Forms.Label();
			this.panelButtonBack = new System.Windows.Forms.Panel();
			this.btnBack = new System.Windows.Forms.Button();
			this.pbLogo1 = new System.Windows.Forms.PictureBox();
			this.lblTekstBalk1 = new System.Windows.Forms.Label();
			this.tbDaysDbBackupThreshold = new System.Windows.Forms.TextBox();
			this.tbDatabaseBackupLocation = new System.Windows.Forms.TextBox();
			this.lblDaysDbBackupThresholdTitle = new System.Windows.Forms.Label();
			this.btnRecoverDb = new System.Windows.Forms.Button();
			this.btnUndoRecovery = new System.Windows.Forms.Button();
			this.lblBackupLocationTitle = new System.Windows.Forms.Label();
			this.lblUndoLatestTitle = new System.Windows.Forms.Label();
			this.lblRecoverTitle = new System.Windows.Forms.Label();
			this.btnSaveSettings = new System.Windows.Forms.Button();
			this.btnSelectDatabaseBackupLocation = new System.Windows.Forms.Button();
			this.FolderBrowserDialogDatabaseBackupLocation = new System.Windows.Forms.FolderBrowserDialog();
			this.pnlDbRecovery = new System.Windows.Forms.Panel();
			this.btnCloseDatabaseRecoveryScreen = new System.Windows.Forms.Button();
			this.btnRecoverSelectedDb = new System.Windows.Forms.Button();
			this.lbDatabaseRecovery = new System.Windows.Forms.ListBox();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.gbBackupSettings = new System.Windows.Forms.GroupBox();
			this.lblHelp = new System.Windows.Forms.Label();
			this.pnlInvisibleTexts = new System.Windows.Forms.Panel();
			this._EnterDaysBeforeBackup = new System.Windows.Forms.Label();
			this._ClickToUndoRecovery = new System.Windows.Forms.Label();
			this._ClickToRecoverDatabase = new System.Windows.Forms.Label();
			this._ClickToSpecifyBackupLocation = new System.Windows.Forms.Label();
			this._ClickToSaveChanges = new System.Windows.Forms.Label();
			this.panelButtonBack.SuspendLayout();
			this.pnlDbRecovery.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.gbBackupSettings.SuspendLayout();
			this.pnlInvisibleTexts.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblBalk4
			// 
			this.lblBalk4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblBalk4.Location = new System.Drawing.Point(80, 712);
			this.lblBalk4.Name = "lblBalk4";
			this.lblBalk4.Size = new System.Drawing.Size(856, 8);
			this.lblBalk4.TabIndex = 35;
			// 
			// lblBalk3
			// 
			this.lblBalk3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblBalk3.Location = new System.Drawing.Point(80, 48);
			this.lblBalk3.Name = "lblBalk3";
			this.lblBalk3.Size = new System.Drawing.Size(856, 8);
			this.lblBalk3.TabIndex = 34;
			// 
			// lblTitle
			// 
			this.lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(66)), ((System.Byte)(110)));
			this.lblTitle.Location = new System.Drawing.Point(48, 680);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(376, 32);
			this.lblTitle.TabIndex = 33;
			this.lblTitle.Text = "Backup settings";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblBalk2
			// 
			this.lblBalk2.BackColor = System.Drawing.Color.MidnightBlue;
			this.lblBalk2.Location = new System.Drawing.Point(980, 0);
			this.lblBalk2.Name = "lblBalk2";
			this.lblBalk2.Size = new System.Drawing.Size(40, 764);
			this.lblBalk2.TabIndex = 32;
			// 
			// lblBalk1
			// 
			this.lblBalk1.BackColor = System.Drawing.Color.MidnightBlue;
			this.lblBalk1.Location = new System.Drawing.Point(0, 0);
			this.lblBalk1.Name = "lblBalk1";
			this.lblBalk1.Size = new System.Drawing.Size(40, 764);
			this.lblBalk1.TabIndex = 31;
			// 
			// panelButtonBack
			// 
			this.panelButtonBack.Controls.Add(this.btnBack);
			this.panelButtonBack.Location = new System.Drawing.Point(896, 704);
			this.panelButtonBack.Name = "panelButtonBack";
			this.panelButtonBack.Size = new System.Drawing.Size(128, 64);
			this.panelButtonBack.TabIndex = 1011;
			// 
			// btnBack
			// 
			this.btnBack.BackColor = System.Drawing.SystemColors.Control;
			this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnBack.Image = ((System.Drawing.Image)(resources.GetObject("btnBack.Image")));
			this.btnBack.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnBack.Location = new System.Drawing.Point(8, 8);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(112, 48);
			this.btnBack.TabIndex = 1007;
			this.btnBack.TabStop = false;
			this.btnBack.Text = "Back [Esc]";
			this.btnBack.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			this.btnBack.Enter += new System.EventHandler(this.btn_Enter2);
			this.btnBack.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			this.btnBack.Leave += new System.EventHandler(this.btn_Leave);
			// 
			// pbLogo1
			// 
			this.pbLogo1.BackColor = System.Drawing.Color.Transparent;
			this.pbLogo1.Location = new System.Drawing.Point(888, 8);
			this.pbLogo1.Name = "pbLogo1";
			this.pbLogo1.Size = new System.Drawing.Size(88, 88);
			this.pbLogo1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbLogo1.TabIndex = 1028;
			this.pbLogo1.TabStop = false;
			// 
			// lblTekstBalk1
			// 
			this.lblTekstBalk1.BackColor = System.Drawing.Color.Transparent;
			this.lblTekstBalk1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.lblTekstBalk1.ForeColor = System.Drawing.Color.Black;
			this.lblTekstBalk1.Location = new System.Drawing.Point(560, 16);
			this.lblTekstBalk1.Name = "lblTekstBalk1";
			this.lblTekstBalk1.Size = new System.Drawing.Size(320, 32);
			this.lblTekstBalk1.TabIndex = 1029;
			this.lblTekstBalk1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbDaysDbBackupThreshold
			// 
			this.tbDaysDbBackupThreshold.Location = new System.Drawing.Point(672, 32);
			this.tbDaysDbBackupThreshold.Name = "tbDaysDbBackupThreshold";
			this.tbDaysDbBackupThreshold.Size = new System.Drawing.Size(48, 22);
			this.tbDaysDbBackupThreshold.TabIndex = 1;
			this.tbDaysDbBackupThreshold.Text = "";
			this.tbDaysDbBackupThreshold.Enter += new System.EventHandler(this.tbDaysDbBackupThreshold_Enter);
			// 
			// tbDatabaseBackupLocation
			// 
			this.tbDatabaseBackupLocation.Enabled = false;
			this.tbDatabaseBackupLocation.Location = new System.Drawing.Point(416, 64);
			this.tbDatabaseBackupLocation.Name = "tbDatabaseBackupLocation";
			this.tbDatabaseBackupLocation.Size = new System.Drawing.Size(304, 22);
			this.tbDatabaseBackupLocation.TabIndex = 1051;
			this.tbDatabaseBackupLocation.TabStop = false;
			this.tbDatabaseBackupLocation.Text = "current";
			// 
			// lblDaysDbBackupThresholdTitle
			// 
			this.lblDaysDbBackupThresholdTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDaysDbBackupThresholdTitle.Location = new System.Drawing.Point(8, 24);
			this.lblDaysDbBackupThresholdTitle.Name = "lblDaysDbBackupThresholdTitle";
			this.lblDaysDbBackupThresholdTitle.Size = new System.Drawing.Size(640, 23);
			this.lblDaysDbBackupThresholdTitle.TabIndex = 1041;
			this.lblDaysDbBackupThresholdTitle.Text = "Number of days before new database backup should be made";
			// 
			// btnRecoverDb
			// 
			this.btnRecoverDb.BackColor = System.Drawing.SystemColors.Control;
			this.btnRecoverDb.Location = new System.Drawing.Point(288, 112);
			this.btnRecoverDb.Name = "btnRecoverDb";
			this.btnRecoverDb.Size = new System.Drawing.Size(112, 48);
			this.btnRecoverDb.TabIndex = 3;
			this.btnRecoverDb.Text = "Recover";
			this.btnRecoverDb.Click += new System.EventHandler(this.btnRecoverDb_Click);
			this.btnRecoverDb.Enter += new System.EventHandler(this.btn_Enter2);
			this.btnRecoverDb.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			this.btnRecoverDb.Leave += new System.EventHandler(this.btn_Leave);
			// 
			// btnUndoRecovery
			// 
			this.btnUndoRecovery.BackColor = System.Drawing.SystemColors.Control;
			this.btnUndoRecovery.Location = new System.Drawing.Point(288, 168);
			this.btnUndoRecovery.Name = "btnUndoRecovery";
			this.btnUndoRecovery.Size = new System.Drawing.Size(112, 48);
			this.btnUndoRecovery.TabIndex = 4;
			this.btnUndoRecovery.Text = "Undo";
			this.btnUndoRecovery.Click += new System.EventHandler(this.btnUndoRecovery_Click);
			this.btnUndoRecovery.Enter += new System.EventHandler(this.btn_Enter2);
			this.btnUndoRecovery.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			this.btnUndoRecovery.Leave += new System.EventHandler(this.btn_Leave);
			// 
			// lblBackupLocationTitle
			// 
			this.lblBackupLocationTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBackupLocationTitle.Location = new System.Drawing.Point(8, 64);
			this.lblBackupLocationTitle.Name = "lblBackupLocationTitle";
			this.lblBackupLocationTitle.Size = new System.Drawing.Size(248, 23);
			this.lblBackupLocationTitle.TabIndex = 1050;
			this.lblBackupLocationTitle.Text = "Auto backup databases location";
			// 
			// lblUndoLatestTitle
			// 
			this.lblUndoLatestTitle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblUndoLatestTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUndoLatestTitle.Location = new System.Drawing.Point(8, 184);
			this.lblUndoLatestTitle.Name = "lblUndoLatestTitle";
			this.lblUndoLatestTitle.Size = new System.Drawing.Size(248, 23);
			this.lblUndoLatestTitle.TabIndex = 1046;
			this.lblUndoLatestTitle.Text = "Undo latest recovery";
			// 
			// lblRecoverTitle
			// 
			this.lblRecoverTitle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblRecoverTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRecoverTitle.Location = new System.Drawing.Point(8, 128);
			this.lblRecoverTitle.Name = "lblRecoverTitle";
			this.lblRecoverTitle.Size = new System.Drawing.Size(248, 23);
			this.lblRecoverTitle.TabIndex = 1043;
			this.lblRecoverTitle.Text = "Recover a previous database";
			// 
			// btnSaveSettings
			// 
			this.btnSaveSettings.BackColor = System.Drawing.SystemColors.Control;
			this.btnSaveSettings.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnSaveSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveSettings.Image")));
			this.btnSaveSettings.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnSaveSettings.Location = new System.Drawing.Point(800, 608);
			this.btnSaveSettings.Name = "btnSaveSettings";
			this.btnSaveSettings.Size = new System.Drawing.Size(112, 48);
			this.btnSaveSettings.TabIndex = 7;
			this.btnSaveSettings.Text = "Save [F2]";
			this.btnSaveSettings.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnSaveSettings.Click += new System.EventHandler(this.btnSaveSettings_Click);
			this.btnSaveSettings.Enter += new System.EventHandler(this.btn_Enter2);
			this.btnSaveSettings.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			this.btnSaveSettings.Leave += new System.EventHandler(this.btn_Leave);
			// 
			// btnSelectDatabaseBackupLocation
			// 
			this.btnSelectDatabaseBackupLocation.BackColor = System.Drawing.SystemColors.Control;
			this.btnSelectDatabaseBackupLocation.Location = new System.Drawing.Point(288, 56);
			this.btnSelectDatabaseBackupLocation.Name = "btnSelectDatabaseBackupLocation";
			this.btnSelectDatabaseBackupLocation.Size = new System.Drawing.Size(112, 48);
			this.btnSelectDatabaseBackupLocation.TabIndex = 2;
			this.btnSelectDatabaseBackupLocation.Text = "Select";
			this.btnSelectDatabaseBackupLocation.Click += new System.EventHandler(this.btnSelectDatabaseBackupLocation_Click);
			this.btnSelectDatabaseBackupLocation.Enter += new System.EventHandler(this.btn_Enter2);
			this.btnSelectDatabaseBackupLocation.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			this.btnSelectDatabaseBackupLocation.Leave += new System.EventHandler(this.btn_Leave);
			// 
			// pnlDbRecovery
			// 
			this.pnlDbRecovery.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.pnlDbRecovery.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlDbRecovery.Controls.Add(this.btnCloseDatabaseRecoveryScreen);
			this.pnlDbRecovery.Controls.Add(this.btnRecoverSelectedDb);
			this.pnlDbRecovery.Controls.Add(this.lbDatabaseRecovery);
			this.pnlDbRecovery.Location = new System.Drawing.Point(280, 208);
			this.pnlDbRecovery.Name = "pnlDbRecovery";
			this.pnlDbRecovery.Size = new System.Drawing.Size(544, 272);
			this.pnlDbRecovery.TabIndex = 1054;
			this.pnlDbRecovery.Visible = false;
			// 
			// btnCloseDatabaseRecoveryScreen
			// 
			this.btnCloseDatabaseRecoveryScreen.BackColor = System.Drawing.SystemColors.Control;
			this.btnCloseDatabaseRecoveryScreen.Image = ((System.Drawing.Image)(resources.GetObject("btnCloseDatabaseRecoveryScreen.Image")));
			this.btnCloseDatabaseRecoveryScreen.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnCloseDatabaseRecoveryScreen.Location = new System.Drawing.Point(416, 200);
			this.btnCloseDatabaseRecoveryScreen.Name = "btnCloseDatabaseRecoveryScreen";
			this.btnCloseDatabaseRecoveryScreen.Size = new System.Drawing.Size(112, 48);
			this.btnCloseDatabaseRecoveryScreen.TabIndex = 6;
			this.btnCloseDatabaseRecoveryScreen.Text = "Close";
			this.btnCloseDatabaseRecoveryScreen.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnCloseDatabaseRecoveryScreen.Click += new System.EventHandler(this.btnCloseDatabaseRecoveryScreen_Click);
			// 
			// btnRecoverSelectedDb
			// 
			this.btnRecoverSelectedDb.BackColor = System.Drawing.SystemColors.Control;
			this.btnRecoverSelectedDb.Location = new System.Drawing.Point(88, 200);
			this.btnRecoverSelectedDb.Name = "btnRecoverSelectedDb";
			this.btnRecoverSelectedDb.Size = new System.Drawing.Size(208, 48);
			this.btnRecoverSelectedDb.TabIndex = 5;
			this.btnRecoverSelectedDb.Text = "Recover selected database now !";
			this.btnRecoverSelectedDb.Click += new System.EventHandler(this.btnRecoverSelectedDb_Click);
			// 
			// lbDatabaseRecovery
			// 
			this.lbDatabaseRecovery.HorizontalScrollbar = true;
			this.lbDatabaseRecovery.ItemHeight = 14;
			this.lbDatabaseRecovery.Location = new System.Drawing.Point(8, 8);
			this.lbDatabaseRecovery.Name = "lbDatabaseRecovery";
			this.lbDatabaseRecovery.ScrollAlwaysVisible = true;
			this.lbDatabaseRecovery.Size = new System.Drawing.Size(520, 172);
			this.lbDatabaseRecovery.TabIndex = 0;
			// 
			// pnlMain
			// 
			this.pnlMain.BackColor = System.Drawing.Color.Transparent;
			this.pnlMain.Controls.Add(this.gbBackupSettings);
			this.pnlMain.Location = new System.Drawing.Point(80, 208);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(864, 288);
			this.pnlMain.TabIndex = 1055;
			// 
			// gbBackupSettings
			// 
			this.gbBackupSettings.Controls.Add(this.lblDaysDbBackupThresholdTitle);
			this.gbBackupSettings.Controls.Add(this.btnRecoverDb);
			this.gbBackupSettings.Controls.Add(this.btnUndoRecovery);
			this.gbBackupSettings.Controls.Add(this.lblBackupLocationTitle);
			this.gbBackupSettings.Controls.Add(this.lblUndoLatestTitle);
			this.gbBackupSettings.Controls.Add(this.lblRecoverTitle);
			this.gbBackupSettings.Controls.Add(this.btnSelectDatabaseBackupLocation);
			this.gbBackupSettings.Controls.Add(this.tbDaysDbBackupThreshold);
			this.gbBackupSettings.Controls.Add(this.tbDatabaseBackupLocation);
			this.gbBackupSettings.Location = new System.Drawing.Point(8, 8);
			this.gbBackupSettings.Name = "gbBackupSettings";
			this.gbBackupSettings.Size = new System.Drawing.Size(840, 272);
			this.gbBackupSettings.TabIndex = 1054;
			this.gbBackupSettings.TabStop = false;
			// 
			// lblHelp
			// 
			this.lblHelp.BackColor = System.Drawing.Color.Transparent;
			this.lblHelp.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblHelp.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblHelp.Location = new System.Drawing.Point(326, 544);
			this.lblHelp.Name = "lblHelp";
			this.lblHelp.Size = new System.Drawing.Size(368, 80);
			this.lblHelp.TabIndex = 1056;
			this.lblHelp.Text = "-";
			this.lblHelp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnlInvisibleTexts
			// 
			this.pnlInvisibleTexts.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.pnlInvisibleTexts.Controls.Add(this._EnterDaysBeforeBackup);
			this.pnlInvisibleTexts.Controls.Add(this._ClickToUndoRecovery);
			this.pnlInvisibleTexts.Controls.Add(this._ClickToRecoverDatabase);
			this.pnlInvisibleTexts.Controls.Add(this._ClickToSpecifyBackupLocation);
			this.pnlInvisibleTexts.Controls.Add(this._ClickToSaveChanges);
			this.pnlInvisibleTexts.Location = new System.Drawing.Point(48, 392);
			this.pnlInvisibleTexts.Name = "pnlInvisibleTexts";
			this.pnlInvisibleTexts.Size = new System.Drawing.Size(656, 152);
			this.pnlInvisibleTexts.TabIndex = 1057;
			this.pnlInvisibleTexts.Visible = false;
			// 
			// _EnterDaysBeforeBackup
			// 
			this._EnterDaysBeforeBackup.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this._EnterDaysBeforeBackup.Location = new System.Drawing.Point(8, 104);
			this._EnterDaysBeforeBackup.Name = "_EnterDaysBeforeBackup";
			this._EnterDaysBeforeBackup.Size = new System.Drawing.Size(624, 23);
			this._EnterDaysBeforeBackup.TabIndex = 3;
			this._EnterDaysBeforeBackup.Text = "Enter the amount of days that should pass before a new backup should be made here" +
				". 31 days is the recommended setting. Choosing a too small setting can cause the" +
				" computer to fill up with data quickly";
			// 
			// _ClickToUndoRecovery
			// 
			this._ClickToUndoRecovery.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this._ClickToUndoRecovery.Location = new System.Drawing.Point(8, 56);
			this._ClickToUndoRecovery.Name = "_ClickToUndoRecovery";
			this._ClickToUndoRecovery.Size = new System.Drawing.Size(624, 23);
			this._ClickToUndoRecovery.TabIndex = 2;
			this._ClickToUndoRecovery.Text = "Select this button to undo the lastest database recovery (if possible)";
			// 
			// _ClickToRecoverDatabase
			// 
			this._ClickToRecoverDatabase.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this._ClickToRecoverDatabase.Location = new System.Drawing.Point(8, 32);
			this._ClickToRecoverDatabase.Name = "_ClickToRecoverDatabase";
			this._ClickToRecoverDatabase.Size = new System.Drawing.Size(624, 23);
			this._ClickToRecoverDatabase.TabIndex = 1;
			this._ClickToRecoverDatabase.Text = "Select this button to recover a previously backuped database";
			// 
			// _ClickToSpecifyBackupLocation
			// 
			this._ClickToSpecifyBackupLocation.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this._ClickToSpecifyBackupLocation.Location = new System.Drawing.Point(8, 8);
			this._ClickToSpecifyBackupLocation.Name = "_ClickToSpecifyBackupLocation";
			this._ClickToSpecifyBackupLocation.Size = new System.Drawing.Size(624, 23);
			this._ClickToSpecifyBackupLocation.TabIndex = 0;
			this._ClickToSpecifyBackupLocation.Text = "Select this button to specify a location where the automatic database backups sho" +
				"uld be made";
			// 
			// _ClickToSaveChanges
			// 
			this._ClickToSaveChanges.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this._ClickToSaveChanges.Location = new System.Drawing.Point(8, 80);
			this._ClickToSaveChanges.Name = "_ClickToSaveChanges";
			this._ClickToSaveChanges.Size = new System.Drawing.Size(624, 23);
			this._ClickToSaveChanges.TabIndex = 0;
			this._ClickToSaveChanges.Text = "Select this button to save the changes you have made";
			// 
			// form_backupsettings
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(1020, 764);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.lblHelp);
			this.Controls.Add(this.btnSaveSettings);
			this.Controls.Add(this.lblTekstBalk1);
			this.Controls.Add(this.pbLogo1);
			this.Controls.Add(this.panelButtonBack);
			this.Controls.Add(this.lblBalk4);
			this.Controls.Add(this.lblBalk3);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.lblBalk2);
			this.Controls.Add(this.lblBalk1);
			this.Controls.Add(this.pnlDbRecovery);
			this.Controls.Add(this.pnlInvisibleTexts);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "form_backupsettings";
			this.Text = "QUALARA.net";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_backupsettings_KeyDown);
			this.panelButtonBack.ResumeLayout(false);
			this.pnlDbRecovery.ResumeLayout(false);
			this.pnlMain.ResumeLayout(false);
			this.gbBackupSettings.ResumeLayout(false);
			this.pnlInvisibleTexts.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void form_backupsettings_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				Back();
			}
			// This is a separate if, not an else. F2 goes through PerformClick, so it runs the
			// same btnSaveSettings_Click handler as a mouse click.
			if (e.KeyCode == Keys.F2)
			{
				btnSaveSettings.PerformClick();
			}
		}

		private void InitSettings()
		{
			// Set Standard Stuff
			c_general.AdjustStandardGUI(this);

			// Language settings
			c_language.SetLanguageTexts(this.Name, this);
			// Each container is passed with its own key, the form name plus the container name,
			// for example "form_backupsettings.gbBackupSettings".
			c_language.SetLanguageTexts(this.Name + "." + panelButtonBack.Name, panelButtonBack);
			c_language.SetLanguageTexts(this.Name + "." + gbBackupSettings.Name, gbBackupSettings);
			c_language.SetLanguageTexts(this.Name + "." + pnlDbRecovery.Name, pnlDbRecovery);
			c_language.SetLanguageTexts(this.Name + "." + pnlInvisibleTexts.Name, pnlInvisibleTexts);
			
			// The location box is disabled in the designer, so after this load it changes only
			// through the folder dialog.
			tbDaysDbBackupThreshold.Text = c_registry.daysDbBackupThreshold.ToString();
			tbDatabaseBackupLocation.Text = c_registry.dbBackupLocation;
			tbDaysDbBackupThreshold.Focus();
			tbDaysDbBackupThreshold.Select();
		}

		private void btn_MouseEnter(object sender, System.EventArgs e)
		{
			c_general.btnMouseEnter(sender);
		}

		private void btn_Enter2(object sender, System.EventArgs e)
		{
			c_general.btnEnter(sender, 2);
			// The help text is picked by control name. btnBack matches no branch, so lblHelp keeps
			// whatever text it showed before.
			if (((Button)sender).Name == "btnSelectDatabaseBackupLocation")
			{
				lblHelp.Text = _ClickToSpecifyBackupLocation.Text;
			}
			else if (((Button)sender).Name == "btnRecoverDb")
			{
				lblHelp.Text = _ClickToRecoverDatabase.Text;
			}
			else if (((Button)sender).Name == "btnUndoRecovery")
			{
				lblHelp.Text = _ClickToUndoRecovery.Text;
			}
			else if (((Button)sender).Name == "btnSaveSettings")
			{
				lblHelp.Text = _ClickToSaveChanges.Text;
			}
		}

		private void btn_Leave(object sender, System.EventArgs e)
		{
			c_general.btnLeave(sender);
		}

		private void Back()
		{
			// A new settings menu replaces this form in the same MDI parent. Escape, the Back
			// button and a completed save all end here.
			form_settingsmenu frm = new form_settingsmenu(false);
			frm.MdiParent = this.MdiParent;
            frm.Show();
			this.Close();
		}

		private void btnBack_Click(object sender, System.EventArgs e)
		{
			Back();
		}

		private void btnSaveSettings_Click(object sender, System.EventArgs e)
		{
			SaveSettings();
		}

		private void SaveSettings()
		{
			// Both values are stored as the raw text box text. The day count is not parsed or
			// range-checked here, so any typed text is passed on as it is, and
			// c_registry.InitSettings runs only after both saves.
			c_registry.SaveSetting("daysDbBackupThreshold", tbDaysDbBackupThreshold.Text);
            c_registry.SaveSetting("dbBackupLocation", tbDatabaseBackupLocation.Text);
			c_registry.InitSettings();
			Back();
		}

		private void btnSelectDatabaseBackupLocation_Click(object sender, System.EventArgs e)
		{
			// The dialog starts at the saved location, not at the text box value, so a second
			// Select after an unsaved choice opens at the old folder. Cancel leaves the box
			// unchanged.
			FolderBrowserDialogDatabaseBackupLocation.SelectedPath = c_registry.dbBackupLocation;
			if (FolderBrowserDialogDatabaseBackupLocation.ShowDialog() == DialogResult.OK)
			{
				tbDatabaseBackupLocation.Text = FolderBrowserDialogDatabaseBackupLocation.SelectedPath;
			}
		}
		
		private void btnRecoverDb_Click(object sender, System.EventArgs e)
		{
			lbDatabaseRecovery.Items.Clear();
			pnlMain.Visible = false;
			pnlDbRecovery.Visible = true;
			pnlDbRecovery.BringToFront();
			// Each subdirectory of the backup location is listed by its full path, and that path
			// is used as the source folder of a recovery. An empty or missing location lists none.
			if (Directory.Exists(c_registry.dbBackupLocation))
				lbDatabaseRecovery.Items.AddRange(Directory.GetDirectories(c_registry.dbBackupLocation));
		}
		
		private void btnUndoRecovery_Click(object sender, System.EventArgs e)
		{
			try
			{
				// bak paths
                string source1 = c_registry.dbPath + "\\qualara_1.BAK";
                string source2 = c_registry.dbPath + "\\qualara_2.BAK";
                string source3 = c_registry.dbPath + "\\qualara_3.BAK";

				// current db files
                string destination1 = c_registry.dbPath + "\\qualara_1.mdb";
                string destination2 = c_registry.dbPath + "\\qualara_2.mdb";
                string destination3 = c_registry.dbPath + "\\qualara_3.mdb";

				// The three copies run in order. Any failure skips the remaining copies and all
				// deletes, so files copied before it stay replaced and the .BAK files remain.
				File.Copy(source1, destination1, true);
				File.Copy(source2, destination2, true);
				File.Copy(source3, destination3, true);

				// Deletion comes only after all three copies succeed. A second Undo then finds no
				// .BAK file and lands in the FileNotFoundException branch.
				File.Delete(source1);
				File.Delete(source2);
				File.Delete(source3);

				MessageBox.Show("Database recovery undone. BAK files removed", "Message");
			}
			catch (FileNotFoundException Ex)
			{
				// FileNotFoundException derives from IOException, so this catch must stay above
				// the IOException one to be reached.
				MessageBox.Show("BAK files not found (qualara_1.BAK enz.)\nCan not proceed with undo.", Ex.ToString());
			}
			catch (IOException Ex)
			{
				MessageBox.Show("Database files could not be replaced.\nCan not proceed with undo.\n" + Ex.Message, "Error");
			}
		}

		private void btnRecoverSelectedDb_Click(object sender, System.EventArgs e)
		{
			// Without a selection nothing happens and no file is touched.
			if (lbDatabaseRecovery.SelectedItem == null)
			{
				return;
			}
			string recoverDirectoryPath = lbDatabaseRecovery.SelectedItem.ToString();
			// The .BAK copy runs first so the live files can be put back, either by
			// copyRecoveryDbToQUALARA on failure or by Undo later. If the .BAK copy throws, no
			// live file has been changed yet.
			try
			{
				// copy current db files to .BAK files
				copyDbFilesToBAK();

				// copy db files from specified folder to current db folder
				copyRecoveryDbToQUALARA(recoverDirectoryPath);

				MessageBox.Show("Selected database recovered succesfully", "Succes");
				pnlDbRecovery.Visible = false;
				pnlMain.Visible = true;
			}
			catch
			{
				// Every failure lands here with one generic message. The recovery panel stays open
				// because the panel switch above is skipped.
				MessageBox.Show("Error while database recovery", "Error");
			}
		}
		private void copyDbFilesToBAK()
		{
			string sourceQualara1 = c_registry.dbPath + "\\qualara_1.mdb";
			string sourceQualara2 = c_registry.dbPath + "\\qualara_2.mdb";
			string sourceQualara3 = c_registry.dbPath + "\\qualara_3.mdb";
			string destinationQualara1 = c_registry.dbPath + "\\qualara_1.BAK";
			string destinationQualara2 = c_registry.dbPath + "\\qualara_2.BAK";
			string destinationQualara3 = c_registry.dbPath + "\\qualara_3.BAK";

			// Existing .BAK files are overwritten, so Undo can only restore the state from before
			// the latest recovery.
			File.Copy(sourceQualara1, destinationQualara1, true);
			File.Copy(sourceQualara2, destinationQualara2, true);
			File.Copy(sourceQualara3, destinationQualara3, true);
		}
		/// <summary>
		/// Overwrites the three live database files with those in recoverDir. On any failure it
		/// puts the .BAK copies back over the live files and throws, so the caller reports the
		/// error and the recovery panel stays open; the .BAK files stay for Undo.
		/// </summary>
		private void copyRecoveryDbToQUALARA(string recoverDir)
		{
			try
			{
				// source qualara files
				string sourceQualara1 = recoverDir + "\\qualara_1.mdb";
				string sourceQualara2 = recoverDir + "\\qualara_2.mdb";
				string sourceQualara3 = recoverDir + "\\qualara_3.mdb";

				// destination qualara files
				string destinationQualara1 = c_registry.dbPath + "\\qualara_1.mdb";
				string destinationQualara2 = c_registry.dbPath + "\\qualara_2.mdb";
				string destinationQualara3 = c_registry.dbPath + "\\qualara_3.mdb";
				
				File.Copy(sourceQualara1, destinationQualara1, true);
				File.Copy(sourceQualara2, destinationQualara2, true);
				File.Copy(sourceQualara3, destinationQualara3, true);
			}
			catch (System.Exception ex)
			{
				MessageBox.Show("Error copying recovery database files, original database files remain in place\n" + ex.ToString());
				// This restore reads the .BAK files that copyDbFilesToBAK wrote just before. If
				// one of these copies fails, its exception leaves the method instead of the plain
				// Exception below.
				File.Copy(c_registry.dbPath + "\\qualara_1.BAK", c_registry.dbPath + "\\qualara_1.mdb", true);
				File.Copy(c_registry.dbPath + "\\qualara_2.BAK", c_registry.dbPath + "\\qualara_2.mdb", true);
				File.Copy(c_registry.dbPath + "\\qualara_3.BAK", c_registry.dbPath + "\\qualara_3.mdb", true);

				// The plain Exception carries no detail. The detail was shown in the message box
				// above, and the caller's catch-all shows its own error text.
				throw new Exception();
			}
		}
				
		private void btnCloseDatabaseRecoveryScreen_Click(object sender, System.EventArgs e)
		{
			// This returns to the settings panel without changing any file. The list is cleared
			// and refilled on the next Recover.
			pnlDbRecovery.Visible = false;
			pnlMain.Visible = true;
		}

		private void tbDaysDbBackupThreshold_Enter(object sender, System.EventArgs e)
		{
			// Shows the day-count hint whenever the threshold box receives focus.
			lblHelp.Text = _EnterDaysBeforeBackup.Text;
		}

	}
}
