/*
 * Startup screen that checks the installation, applies pending calibration data and then hands
 * over to the next form. The constructor applies the GUI and language settings, copies translated
 * label texts into shared c_general strings and starts a one-shot 2000 ms timer. When the timer
 * fires, CheckProgramFiles lists each required folder, database and runtime file in the list view.
 * If all are found, pending motherboard calibration data is loaded and OpenMainMenu runs.
 * OpenMainMenu either downloads load-cell calibration into the registry, or picks the hazard-area
 * form or the main menu; each of these paths shows the next form under the same MDI parent and
 * closes this one. If anything is missing, the Start and Exit buttons appear so the user can
 * decide.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Data.OleDb;



namespace AlvaTor
{
	/// <summary>
	/// Summary description for form_intro.
	/// </summary>
	public partial class form_intro : BaseForm 
    {
        /// <summary>
        /// Enabled only by the constructor; timer1_Tick stops it at once, so the startup sequence
        /// runs a single time.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        internal System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblVersionNo;
        private System.Windows.Forms.Label lblProductNo;
        private System.Windows.Forms.Label lblLicencedTo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblBalk4;
        private System.Windows.Forms.Label lblBalk3;
        private System.Windows.Forms.Label lblBalk1;
        private System.Windows.Forms.Label lblBalk2;
        /// <summary>
        /// Hidden labels whose texts exist only so that InitSettings can copy them, after
        /// translation, into shared c_general strings for other forms.
        /// </summary>
        private System.Windows.Forms.Label lblInvisible1;
        private System.Windows.Forms.Label lblInvisible2;
        private System.Windows.Forms.Label lblInvisible3;
        private System.Windows.Forms.Label lblInvisible4;
        private System.Windows.Forms.Label lblInvisible5;
        private System.Windows.Forms.Button btnStartProgram;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.ListView lvProgramCheck;
        private System.Windows.Forms.ColumnHeader header1;
        private System.Windows.Forms.ColumnHeader header2;
        private System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Label _VerifyFiles;
        internal System.Windows.Forms.Label _FilesMissing;
        private System.Windows.Forms.Label _Passed;
        private System.Windows.Forms.Label _Failed;
        private System.Windows.Forms.Panel panelNorms;
        /// <summary>
        /// Hidden norm labels, used the same way as the invisible labels: only their translated
        /// Text is read, in InitSettings.
        /// </summary>
        private System.Windows.Forms.Label _norm2ASMESec1;
        private System.Windows.Forms.Label _norm0pleaseselectnorm;
        private System.Windows.Forms.Label _norm99userdefined;
        private System.Windows.Forms.Label _norm1ASMESec8;
        private AxSHDocVw.AxWebBrowser axWebBrowser1;
        private System.ComponentModel.IContainer components;

        public form_intro()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // When c_general.blnRestrictConstruction is true, the form is built without settings
            // and the timer is never started. No file check runs then, and the form does not move
            // on by itself.
            if (c_general.blnRestrictConstruction == false)
            {
                InitSettings();
                // Starts the countdown: timer1_Tick runs about 2000 ms after the form is shown.
                this.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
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
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(form_intro));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblBalk1 = new System.Windows.Forms.Label();
            this.lblBalk2 = new System.Windows.Forms.Label();
            this.lblVersionNo = new System.Windows.Forms.Label();
            this.lblBalk4 = new System.Windows.Forms.Label();
            this.lblBalk3 = new System.Windows.Forms.Label();
            this.lblInvisible1 = new System.Windows.Forms.Label();
            this.lblInvisible2 = new System.Windows.Forms.Label();
            this.lblInvisible3 = new System.Windows.Forms.Label();
            this.lblInvisible4 = new System.Windows.Forms.Label();
            this.lblInvisible5 = new System.Windows.Forms.Label();
            this.btnStartProgram = new System.Windows.Forms.Button();
            this.btnQuit = new System.Windows.Forms.Button();
            this.lvProgramCheck = new System.Windows.Forms.ListView();
            this.header1 = new System.Windows.Forms.ColumnHeader();
            this.header2 = new System.Windows.Forms.ColumnHeader();
            this._VerifyFiles = new System.Windows.Forms.Label();
            this._FilesMissing = new System.Windows.Forms.Label();
            this._Passed = new System.Windows.Forms.Label();
            this._Failed = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblProductNo = new System.Windows.Forms.Label();
            this.lblLicencedTo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panelNorms = new System.Windows.Forms.Panel();
            this._norm2ASMESec1 = new System.Windows.Forms.Label();
            this._norm0pleaseselectnorm = new System.Windows.Forms.Label();
            this._norm99userdefined = new System.Windows.Forms.Label();
            this._norm1ASMESec8 = new System.Windows.Forms.Label();
            this.axWebBrowser1 = new AxSHDocVw.AxWebBrowser();
            this.groupBox1.SuspendLayout();
            this.panelNorms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblBalk1
            // 
            this.lblBalk1.BackColor = System.Drawing.Color.MidnightBlue;
            this.lblBalk1.Location = new System.Drawing.Point(0, 0);
            this.lblBalk1.Name = "lblBalk1";
            this.lblBalk1.Size = new System.Drawing.Size(40, 700);
            this.lblBalk1.TabIndex = 1;
            // 
            // lblBalk2
            // 
            this.lblBalk2.BackColor = System.Drawing.Color.MidnightBlue;
            this.lblBalk2.Location = new System.Drawing.Point(756, 0);
            this.lblBalk2.Name = "lblBalk2";
            this.lblBalk2.Size = new System.Drawing.Size(40, 700);
            this.lblBalk2.TabIndex = 7;
            // 
            // lblVersionNo
            // 
            this.lblVersionNo.BackColor = System.Drawing.Color.Transparent;
            this.lblVersionNo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblVersionNo.Location = new System.Drawing.Point(624, 288);
            this.lblVersionNo.Name = "lblVersionNo";
            this.lblVersionNo.Size = new System.Drawing.Size(72, 16);
            this.lblVersionNo.TabIndex = 9;
            this.lblVersionNo.Text = "1.x.x";
            this.lblVersionNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBalk4
            // 
            this.lblBalk4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblBalk4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBalk4.Location = new System.Drawing.Point(48, 576);
            this.lblBalk4.Name = "lblBalk4";
            this.lblBalk4.Size = new System.Drawing.Size(20, 8);
            this.lblBalk4.TabIndex = 69;
            this.lblBalk4.Visible = false;
            // 
            // lblBalk3
            // 
            this.lblBalk3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblBalk3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBalk3.Location = new System.Drawing.Point(48, 568);
            this.lblBalk3.Name = "lblBalk3";
            this.lblBalk3.Size = new System.Drawing.Size(20, 8);
            this.lblBalk3.TabIndex = 68;
            this.lblBalk3.Visible = false;
            // 
            // lblInvisible1
            // 
            this.lblInvisible1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblInvisible1.Location = new System.Drawing.Point(8, 136);
            this.lblInvisible1.Name = "lblInvisible1";
            this.lblInvisible1.Size = new System.Drawing.Size(88, 16);
            this.lblInvisible1.TabIndex = 118;
            this.lblInvisible1.Text = "Yes";
            this.lblInvisible1.Visible = false;
            // 
            // lblInvisible2
            // 
            this.lblInvisible2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblInvisible2.Location = new System.Drawing.Point(8, 160);
            this.lblInvisible2.Name = "lblInvisible2";
            this.lblInvisible2.Size = new System.Drawing.Size(88, 16);
            this.lblInvisible2.TabIndex = 119;
            this.lblInvisible2.Text = "No";
            this.lblInvisible2.Visible = false;
            // 
            // lblInvisible3
            // 
            this.lblInvisible3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblInvisible3.Location = new System.Drawing.Point(8, 184);
            this.lblInvisible3.Name = "lblInvisible3";
            this.lblInvisible3.Size = new System.Drawing.Size(88, 16);
            this.lblInvisible3.TabIndex = 120;
            this.lblInvisible3.Text = "n/a";
            this.lblInvisible3.Visible = false;
            // 
            // lblInvisible4
            // 
            this.lblInvisible4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblInvisible4.Location = new System.Drawing.Point(8, 208);
            this.lblInvisible4.Name = "lblInvisible4";
            this.lblInvisible4.Size = new System.Drawing.Size(88, 16);
            this.lblInvisible4.TabIndex = 121;
            this.lblInvisible4.Text = "The maximum hydraulics will be set to the minimum of 20 bar.";
            this.lblInvisible4.Visible = false;
            // 
            // lblInvisible5
            // 
            this.lblInvisible5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblInvisible5.Location = new System.Drawing.Point(8, 232);
            this.lblInvisible5.Name = "lblInvisible5";
            this.lblInvisible5.Size = new System.Drawing.Size(88, 16);
            this.lblInvisible5.TabIndex = 122;
            this.lblInvisible5.Text = "Connection failed. Please connect EVT-pro.";
            this.lblInvisible5.Visible = false;
            // 
            // btnStartProgram
            // 
            this.btnStartProgram.BackColor = System.Drawing.SystemColors.Control;
            this.btnStartProgram.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnStartProgram.Image = ((System.Drawing.Image)(resources.GetObject("btnStartProgram.Image")));
            this.btnStartProgram.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnStartProgram.Location = new System.Drawing.Point(240, 368);
            this.btnStartProgram.Name = "btnStartProgram";
            this.btnStartProgram.Size = new System.Drawing.Size(112, 48);
            this.btnStartProgram.TabIndex = 1003;
            this.btnStartProgram.TabStop = false;
            this.btnStartProgram.Text = "Start program";
            this.btnStartProgram.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnStartProgram.Visible = false;
            this.btnStartProgram.Click += new System.EventHandler(this.btnStartProgram_Click);
            this.btnStartProgram.Enter += new System.EventHandler(this.btn_Enter2);
            this.btnStartProgram.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btnStartProgram.Leave += new System.EventHandler(this.btn_Leave);
            // 
            // btnQuit
            // 
            this.btnQuit.BackColor = System.Drawing.SystemColors.Control;
            this.btnQuit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnQuit.Image = ((System.Drawing.Image)(resources.GetObject("btnQuit.Image")));
            this.btnQuit.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnQuit.Location = new System.Drawing.Point(416, 368);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(112, 48);
            this.btnQuit.TabIndex = 1004;
            this.btnQuit.TabStop = false;
            this.btnQuit.Text = "Exit";
            this.btnQuit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnQuit.Visible = false;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            this.btnQuit.Enter += new System.EventHandler(this.btn_Enter2);
            this.btnQuit.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btnQuit.Leave += new System.EventHandler(this.btn_Leave);
            // 
            // lvProgramCheck
            // 
            this.lvProgramCheck.Activation = System.Windows.Forms.ItemActivation.TwoClick;
            this.lvProgramCheck.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.header1,
            this.header2});
            this.lvProgramCheck.FullRowSelect = true;
            this.lvProgramCheck.GridLines = true;
            this.lvProgramCheck.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvProgramCheck.Location = new System.Drawing.Point(96, 112);
            this.lvProgramCheck.MultiSelect = false;
            this.lvProgramCheck.Name = "lvProgramCheck";
            this.lvProgramCheck.Size = new System.Drawing.Size(600, 168);
            this.lvProgramCheck.TabIndex = 1002;
            this.lvProgramCheck.View = System.Windows.Forms.View.Details;
            // 
            // header1
            // 
            this.header1.Text = "Name";
            this.header1.Width = 440;
            // 
            // header2
            // 
            this.header2.Text = "Result";
            this.header2.Width = 140;
            // 
            // _VerifyFiles
            // 
            this._VerifyFiles.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this._VerifyFiles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._VerifyFiles.Location = new System.Drawing.Point(8, 48);
            this._VerifyFiles.Name = "_VerifyFiles";
            this._VerifyFiles.Size = new System.Drawing.Size(304, 16);
            this._VerifyFiles.TabIndex = 1006;
            this._VerifyFiles.Text = "Please verify that all files are present to ensure a working program";
            this._VerifyFiles.Visible = false;
            // 
            // _FilesMissing
            // 
            this._FilesMissing.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this._FilesMissing.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._FilesMissing.Location = new System.Drawing.Point(8, 32);
            this._FilesMissing.Name = "_FilesMissing";
            this._FilesMissing.Size = new System.Drawing.Size(304, 16);
            this._FilesMissing.TabIndex = 1005;
            this._FilesMissing.Text = "One or more program files / folders are missing.";
            this._FilesMissing.Visible = false;
            // 
            // _Passed
            // 
            this._Passed.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this._Passed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._Passed.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._Passed.Location = new System.Drawing.Point(8, 256);
            this._Passed.Name = "_Passed";
            this._Passed.Size = new System.Drawing.Size(88, 16);
            this._Passed.TabIndex = 1007;
            this._Passed.Text = "Passed";
            this._Passed.Visible = false;
            // 
            // _Failed
            // 
            this._Failed.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this._Failed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._Failed.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._Failed.Location = new System.Drawing.Point(8, 272);
            this._Failed.Name = "_Failed";
            this._Failed.Size = new System.Drawing.Size(88, 16);
            this._Failed.TabIndex = 1008;
            this._Failed.Text = "Failed";
            this._Failed.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.lblProductNo);
            this.groupBox1.Controls.Add(this.lblLicencedTo);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(104, 496);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(600, 136);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Product information";
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(32, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(560, 40);
            this.label4.TabIndex = 11;
            this.label4.Text = "System is solely intended for EVT-pro registration software. Installing other sof" +
                "tware can cause malfunction in EVT-pro registration software.";
            // 
            // lblProductNo
            // 
            this.lblProductNo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblProductNo.Location = new System.Drawing.Point(504, 32);
            this.lblProductNo.Name = "lblProductNo";
            this.lblProductNo.Size = new System.Drawing.Size(88, 16);
            this.lblProductNo.TabIndex = 6;
            this.lblProductNo.Text = "-";
            this.lblProductNo.UseMnemonic = false;
            // 
            // lblLicencedTo
            // 
            this.lblLicencedTo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblLicencedTo.Location = new System.Drawing.Point(192, 32);
            this.lblLicencedTo.Name = "lblLicencedTo";
            this.lblLicencedTo.Size = new System.Drawing.Size(176, 16);
            this.lblLicencedTo.TabIndex = 5;
            this.lblLicencedTo.Text = "-";
            this.lblLicencedTo.UseMnemonic = false;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label2.Location = new System.Drawing.Point(384, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Product no.";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label1.Location = new System.Drawing.Point(32, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "Licenced to";
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(32, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(560, 24);
            this.label3.TabIndex = 4;
            this.label3.Text = "Software remains property of Weltedex Test Equipment B.V.";
            this.label3.Visible = false;
            // 
            // panelNorms
            // 
            this.panelNorms.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            this.panelNorms.Controls.Add(this._norm2ASMESec1);
            this.panelNorms.Controls.Add(this._norm0pleaseselectnorm);
            this.panelNorms.Controls.Add(this._norm99userdefined);
            this.panelNorms.Controls.Add(this._norm1ASMESec8);
            this.panelNorms.Location = new System.Drawing.Point(8, 304);
            this.panelNorms.Name = "panelNorms";
            this.panelNorms.TabIndex = 2050;
            this.panelNorms.Visible = false;
            // 
            // _norm2ASMESec1
            // 
            this._norm2ASMESec1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
            this._norm2ASMESec1.Location = new System.Drawing.Point(8, 40);
            this._norm2ASMESec1.Name = "_norm2ASMESec1";
            this._norm2ASMESec1.Size = new System.Drawing.Size(176, 16);
            this._norm2ASMESec1.TabIndex = 3;
            this._norm2ASMESec1.Text = "ASME sec. 1";
            // 
            // _norm0pleaseselectnorm
            // 
            this._norm0pleaseselectnorm.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
            this._norm0pleaseselectnorm.Location = new System.Drawing.Point(8, 8);
            this._norm0pleaseselectnorm.Name = "_norm0pleaseselectnorm";
            this._norm0pleaseselectnorm.Size = new System.Drawing.Size(176, 16);
            this._norm0pleaseselectnorm.TabIndex = 2;
            this._norm0pleaseselectnorm.Text = "please select norm";
            // 
            // _norm99userdefined
            // 
            this._norm99userdefined.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
            this._norm99userdefined.Location = new System.Drawing.Point(8, 80);
            this._norm99userdefined.Name = "_norm99userdefined";
            this._norm99userdefined.Size = new System.Drawing.Size(176, 16);
            this._norm99userdefined.TabIndex = 1;
            this._norm99userdefined.Text = "user defined";
            // 
            // _norm1ASMESec8
            // 
            this._norm1ASMESec8.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
            this._norm1ASMESec8.Location = new System.Drawing.Point(8, 24);
            this._norm1ASMESec8.Name = "_norm1ASMESec8";
            this._norm1ASMESec8.Size = new System.Drawing.Size(176, 16);
            this._norm1ASMESec8.TabIndex = 0;
            this._norm1ASMESec8.Text = "ASME sec. 8";
            // 
            // axWebBrowser1
            // 
            this.axWebBrowser1.Enabled = true;
            this.axWebBrowser1.Location = new System.Drawing.Point(320, 128);
            this.axWebBrowser1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWebBrowser1.OcxState")));
            this.axWebBrowser1.Size = new System.Drawing.Size(300, 150);
            this.axWebBrowser1.TabIndex = 2051;
            // 
            // form_intro
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 16);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(796, 700);
            this.Controls.Add(this.panelNorms);
            this.Controls.Add(this._Failed);
            this.Controls.Add(this._Passed);
            this.Controls.Add(this._VerifyFiles);
            this.Controls.Add(this._FilesMissing);
            this.Controls.Add(this.btnStartProgram);
            this.Controls.Add(this.btnQuit);
            this.Controls.Add(this.lblInvisible5);
            this.Controls.Add(this.lblInvisible4);
            this.Controls.Add(this.lblInvisible3);
            this.Controls.Add(this.lblInvisible2);
            this.Controls.Add(this.lblInvisible1);
            this.Controls.Add(this.lblBalk4);
            this.Controls.Add(this.lblBalk3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblBalk2);
            this.Controls.Add(this.lblBalk1);
            this.Controls.Add(this.lvProgramCheck);
            this.Controls.Add(this.axWebBrowser1);
            this.Controls.Add(this.lblVersionNo);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Name = "form_intro";
            this.Text = "form_intro";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_intro_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.panelNorms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        
        #region Local variables and properties
        /// <summary>
        /// Filled only by UpdateLoadcellCalibrationData and read only by
        /// UpdateRegistyLoadcellValues. Indexes 0 to 3 of the downloaded list map to the 1, 10, 20
        /// and 50 kN load cells.
        /// </summary>
        private string lc1knSerial;
        private string lc10knSerial;
        private string lc20knSerial;
        private string lc50knSerial;
        private DateTime lc1knDate;
        private DateTime lc10knDate;
        private DateTime lc20knDate;
        private DateTime lc50knDate;
        #endregion

        #region Functions called from elsewhere
        private void InitSettings()
        {
            c_general.AdjustStandardGUI(this);

            // Texts are keyed by the form name, and child containers by "form_intro.groupBox1" and
            // "form_intro.panelNorms". The group box and panel are therefore translated in
            // separate calls.
            c_language.SetLanguageTexts(this.Name, this);
            c_language.SetLanguageTexts(this.Name + "."
                + this.groupBox1.Name, this.groupBox1);
            c_language.SetLanguageTexts(this.Name + "."
                + this.panelNorms.Name, this.panelNorms);

            // This must follow SetLanguageTexts, so that the shared strings receive the translated
            // texts and not the designer defaults.
            c_general.strQUALARA01 = this.lblInvisible1.Text;
            c_general.strQUALARA02 = this.lblInvisible2.Text;
            c_general.strQUALARA03 = this.lblInvisible3.Text;
            c_general.strQUALARA04 = this.lblInvisible4.Text;
            c_general.strQUALARA05 = this.lblInvisible5.Text;
            c_general.strPassed = this._Passed.Text;
            c_general.strFailed = this._Failed.Text;
            c_general.strNorm0 = this._norm0pleaseselectnorm.Text;
            c_general.strNorm1 = this._norm1ASMESec8.Text;
            c_general.strNorm2 = this._norm2ASMESec1.Text;
            c_general.strNorm99 = this._norm99userdefined.Text;

            c_general.SetdtUnits();

            // Replaces the designer placeholders "-" and "1.x.x" with the registry values.
            this.lblLicencedTo.Text = c_registry.licencedTo;
            this.lblProductNo.Text = c_registry.orderNo;
            this.lblVersionNo.Text = c_registry.versionNoDisplay;
        }

        #endregion

        #region Internal routines
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // Stopped first so the sequence cannot start again while the file checks pause the UI
            // thread.
            timer1.Stop();
            if (CheckProgramFiles())	// check all necessary files still exist in their directory
            {
                // Calibration loading reports success or failure in a message box, and startup
                // continues to the main menu either way.
                if (CheckForNewMotherboardCalibrationData())
                {
                    if (LoadNewMotherboardCalibrationData())
                        MessageBox.Show("Motherboard calibration data loaded succesfully");
                    else
                        MessageBox.Show("Error while setting new calibration for motherboard !!"
                            + "\nContact Weltedex at once to report this problem");
                    OpenMainMenu();
                }
                else
                    OpenMainMenu();
            }
            else
            {
                // Shows the two translated missing-file texts joined by a newline. Start then
                // continues anyway through OpenMainMenu, and Exit closes the MDI parent.
                MessageBox.Show(this._FilesMissing.Text + '\n' + this._VerifyFiles.Text);
                this.btnStartProgram.Visible = btnQuit.Visible = true;
                this.btnStartProgram.Focus();
            }
        }
        
        /// <summary>
        /// Wired to KeyDown by the designer, but no key has any effect.
        /// </summary>
        private void form_intro_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// Also reached from btnStartProgram, so the timer is stopped again here. With a
        /// connection, UpdateLoadcellCalibrationData opens the main menu itself. Without one, the
        /// two flags choose between the hazard-area form and the main menu.
        /// </summary>
        private void OpenMainMenu()	//continue to FrmMain
        {
            timer1.Stop();
            if (HasInternetConnection())
                UpdateLoadcellCalibrationData();
            else	// no internetconnection to compare and update calibration dates of loadcells
            {
                //using ATEX 'no internet connection' notification message only with QUALARA-NET.
                //Due to the registry and internetconnection, the LIGHT-NET versions are not supported.
                if (c_general.askForAtexConnection == true && c_general.blnLightVersion == false)
                {
                    // The hazard-area form becomes a sibling MDI child and takes over from this
                    // form.
                    form_hazardarea FrmHz = new form_hazardarea();
                    FrmHz.MdiParent = this.MdiParent;

                    FrmHz.Show();
                    this.timer1.Enabled = false;
                    this.Close();
                }
                else	// don't ask again because user clicked 'Do not ask again! button earlier in session'
                {
                    // user doesnt have an internetconnection on this machine, so don't ask him again !
                    // make blnATEXcheck false so it won't start up again !!
                    c_general.blnATEXcheck = false;

                    // continue to main form 
                    form_mainmenu FrmMm = new form_mainmenu();
                    FrmMm.MdiParent = this.MdiParent;
                    FrmMm.Show();
                    this.timer1.Enabled = false;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Lets the user continue past missing files; this is the same path the timer takes on
        /// success.
        /// </summary>
        private void btnStartProgram_Click(object sender, System.EventArgs e)
        {
            OpenMainMenu();
        }
        
        /// <summary>
        /// Checks three groups and returns false if any single item is missing, but it always
        /// checks every item so the whole list is shown. Folders and runtime files are looked up
        /// under the current working directory, and databases under c_registry.dbPath. That is 5
        /// folders, 3 databases and 22 files: 30 rows at 50 ms each, so about 1.5 s of pauses on
        /// the UI thread.
        /// </summary>
        private bool CheckProgramFiles()
        {
            string[] arrDB = {"qualara_1.mdb", "qualara_2.mdb", "qualara_3.mdb"};
            string[] arrDir = {"autoDbBackup", "cutePDF", "adobe PDF reader", "images", "Teamviewer"};
            string[] arrEXE = {"Teamviewer\\TeamViewerQS.exe"};
            string[] arrPDFapp = {"cutePDF\\converter.exe", "cutePDF\\CuteWriter.exe"};
            string[] arrImgInvalid = {"invalidimage.jpg"};
            string[] arrImgAvailable = {"img_qualara_01.jpg", "img_qualara_02.jpg", "img_qualara_03.jpg", "img_qualara_04.jpg",
                            "img_qualara_05.jpg", "img_qualara_06.jpg", "img_qualara_08.jpg"};
            string[] arrMDB = {"qualara_calibration.mdb", "all_languages.mdb", "license.qualara"};
            string[] arrDLL = {"AxInterop.CWDAQControlsLib.dll", "Interop.CWDAQControlsLib.dll", "Interop.QuartzTypeLib.dll",
	            "NationalInstruments.DAQmx.dll", "NationalInstruments.Common.dll", "NationalInstruments.UI.dll", 
                "NationalInstruments.UI.WindowsForms.dll" , "cwdaq.ocx"}; 
            // Only plain files relative to the working directory are grouped here. Folders need
            // Directory.Exists, and databases use a different base path, so both are checked in
            // their own loops.
            string[][] arrArray = {arrEXE, arrPDFapp, arrImgInvalid, arrImgAvailable, arrMDB, arrDLL};

            bool blnResult = true;

            #region check the folders
            for (int i=0; i < arrDir.Length; i++)
            {
                string fileDir = System.IO.Directory.GetCurrentDirectory() + "\\" + arrDir[i];
                ListViewItem item = new ListViewItem("FOLDER: " + arrDir[i]);
                if (System.IO.Directory.Exists(fileDir))
                {
                    item.SubItems.Add("FOUND");
                    item.BackColor = Color.FromArgb(135, 213, 29);
                }
                else
                {
                    item.SubItems.Add("MISSING");
                    item.BackColor = Color.Red;
                    blnResult = false;
                }
                // Inserting at index 0 puts the newest result on top. Refresh repaints
                // immediately, because no message loop runs during this method.
                lvProgramCheck.Items.Insert(0, item);
                lvProgramCheck.Refresh();
                // The short pause makes each row visible as it is added; it does not affect the
                // result.
                System.Threading.Thread.Sleep(50);
            }
            #endregion

            #region check the databases
            for (int i = 0; i < arrDB.Length; i ++)
            {
                string path = c_registry.dbPath + "\\" + arrDB[i];
                ListViewItem item = new ListViewItem("DATABASE: " + arrDB[i]);
                if (System.IO.File.Exists(path))
                {
                    item.SubItems.Add("FOUND");
                    item.BackColor = Color.FromArgb(135, 213, 29);
                }
                else
                {
                    item.SubItems.Add("MISSING");
                    item.BackColor = Color.Red;
                    blnResult = false;
                }
                lvProgramCheck.Items.Insert(0, item);
                lvProgramCheck.Refresh();
                System.Threading.Thread.Sleep(50);
            }
            #endregion

            #region check the other runtime files (mdb, dlls, etc)
            for (int i=0; i < arrArray.Length; i++)
            {
                for (int j=0; j < arrArray[i].Length; j++)
                {
                    // The entries in the file groups may contain a subfolder, such as
                    // "cutePDF\\converter.exe", so the path is built as the working directory plus
                    // the relative entry.
                    string path = System.IO.Directory.GetCurrentDirectory() + @"\" + arrArray[i][j];
                    ListViewItem item = new ListViewItem(arrArray[i][j]);
                    if (System.IO.File.Exists(path))
                    {
                        item.SubItems.Add("FOUND");
                        item.BackColor = Color.FromArgb(135, 213, 29);
                    }
                    else
                    {
                        item.SubItems.Add("MISSING");
                        item.BackColor = Color.Red;
                        blnResult = false;
                    }
                    lvProgramCheck.Items.Insert(0, item);
                    lvProgramCheck.Refresh();
                    System.Threading.Thread.Sleep(50);
                }
            }
            #endregion

            return(blnResult);
        }
        
        /// <summary>
        /// Closes the MDI parent window, and with it this child form.
        /// </summary>
        private void btnQuit_Click(object sender, System.EventArgs e)
        {
            MdiParent.Close();
        }

        private void btn_MouseEnter(object sender, System.EventArgs e)
        {
            c_general.btnMouseEnter(sender);
        }
        private void btn_Enter2(object sender, System.EventArgs e)
        {
            c_general.btnEnter(sender, 2);
        }
        private void btn_Leave(object sender, System.EventArgs e)
        {
            c_general.btnLeave(sender);
        }
        
        /// <summary>
        /// The first line of PVT-motherboard.txt is compared as a prefix of the registry order
        /// number. For example, a line "1234" matches the order number "1234-56". An empty file
        /// makes ReadLine return null, so StartsWith throws, and the catch returns false. Any read
        /// error is handled the same way.
        /// </summary>
        private bool CheckForNewMotherboardCalibrationData()
        {
            if (System.IO.File.Exists(c_registry.dbPath + "\\" + "PVT-motherboard.txt"))
            {
                try
                {
                    StreamReader sw = File.OpenText(c_registry.dbPath + "\\" + "PVT-motherboard.txt");
                    string valueOrderNo = sw.ReadLine();
                    sw.Close();
                    if (c_registry.orderNo.StartsWith(valueOrderNo))
                        return true;
                    else
                        return false;
                }
                catch
                {
                    return false;
                }
            }
            else
                return false;
        }

        private bool LoadNewMotherboardCalibrationData()
        {
            StreamReader sw = null;
            OleDbConnection conCal = null;
            try
            {
                sw = File.OpenText(c_registry.dbPath + "\\" + "PVT-motherboard.txt");
                sw.ReadLine();
                // If the file has fewer than 12 lines, ReadLine returns null and Regex.Replace
                // throws. The catch then returns false before the table is touched, and the file
                // is closed in finally.
                string[] arrVolt = new string[11];
                for (int i = 0; i <= 10; i++)
                {
                    // Commas become dots, so "1,25" is stored as "1.25" whatever the decimal
                    // separator in the file is.
                    arrVolt[i] = Regex.Replace(sw.ReadLine(), ",", ".");
                }
                sw.Close();

                conCal = new OleDbConnection(c_general.strCalibrationDB);
                conCal.Open();
                // All existing rows are removed first, so the table holds only the 11 rows from
                // this file. The delete and the inserts share one transaction: when one of them
                // fails, closing the connection in finally rolls back and the old rows stay.
                OleDbTransaction t = conCal.BeginTransaction();
                OleDbCommand cmd = new OleDbCommand(@"DELETE * from t_motherboard", conCal, t);
                cmd.ExecuteNonQuery();
                for (int i=0; i<=10; i++)
                {
                    cmd = new OleDbCommand(
                        @"INSERT into t_motherboard (voltValue, percentage)" +
                        @" VALUES" +
                        @"(?, ?)", conCal, t);
                    cmd.Parameters.AddWithValue("@voltValue", arrVolt[i]);
                    cmd.Parameters.AddWithValue("@percentage", (i*10).ToString());
                    cmd.ExecuteNonQuery();
                }
                t.Commit();
                conCal.Close();
                // The file is deleted only after the commit, so a failed load leaves it in place
                // and it is read again on the next start.
                System.IO.File.Delete(c_registry.dbPath + @"\" + "PVT-motherboard.txt");
                return (true);
            }
            catch
            {
                return (false);
            }
            finally
            {
                if (sw != null)
                    sw.Close();
                if (conCal != null)
                    conCal.Close();
            }
        }
        
        /// <summary>
        /// Any failure to connect to updateHost on port 80 counts as no connection; this includes
        /// an unresolved host, a refused connection or a timeout. The call blocks the UI thread
        /// until it connects or fails.
        /// </summary>
        private bool HasInternetConnection()
        {
            try
            {
                TcpClient tcpClient = new TcpClient(c_registry.updateHost, 80);
                tcpClient.Close();
                return(true);
            }
            catch
            {
                return(false);
            }
        }

        /// <summary>
        /// Reads the calibration of the four load cells of this order from the update host: one
        /// line "serial;yyyy-MM-dd" for each of the 1, 10, 20 and 50 kN load cells. When the host
        /// gives no valid list, the stored values stay. Then the main menu opens.
        /// </summary>
        private void UpdateLoadcellCalibrationData()
        {
            try
            {
                // The order number is URL-escaped, so characters such as spaces or slashes cannot
                // change the request path.
                string strData = new System.Net.WebClient().DownloadString("http://" + c_registry.updateHost + "/loadcells/"
                    + Uri.EscapeDataString(c_registry.orderNo) + ".txt");
                // Splitting on both CR and LF and dropping empty entries accepts Windows and Unix
                // line ends, as well as blank lines.
                string[] arrLines = strData.Split(new char[] {'\r', '\n'}, StringSplitOptions.RemoveEmptyEntries);
                string[] arrSerial = new string[4];
                DateTime[] arrDate = new DateTime[4];
                for (int i = 0; i < 4; i++)
                {
                    // A line without ';', fewer than four lines, or a date not in yyyy-MM-dd
                    // format throws here. Nothing has been assigned yet at that point, so the
                    // fields and the registry stay unchanged.
                    string[] arrField = arrLines[i].Split(';');
                    arrSerial[i] = arrField[0].Trim();
                    arrDate[i] = DateTime.ParseExact(arrField[1].Trim(), "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
                }
                // The fields are assigned only after all four lines have parsed, so a partial list
                // never reaches the registry.
                lc1knSerial = arrSerial[0]; lc10knSerial = arrSerial[1]; lc20knSerial = arrSerial[2]; lc50knSerial = arrSerial[3];
                lc1knDate = arrDate[0]; lc10knDate = arrDate[1]; lc20knDate = arrDate[2]; lc50knDate = arrDate[3];
                UpdateRegistyLoadcellValues();
            }
            catch
            {
            }
            // The main menu opens whether or not the download and parsing succeeded.
            form_mainmenu FrmMm = new form_mainmenu();
            FrmMm.MdiParent = this.MdiParent;
            FrmMm.Show();
            this.timer1.Enabled = false;
            this.Close();
        }

        /// <summary>
        /// Compares each downloaded serial and date with the value c_registry holds now, and saves
        /// only those that differ; values that are already equal are not written again.
        /// </summary>
        private void UpdateRegistyLoadcellValues()
        {
            if (c_registry.lc1kn_serial != this.lc1knSerial)
                c_registry.SaveSetting("lc1kn_serial", this.lc1knSerial);
            if (c_registry.lc1kn_calibrationdate != this.lc1knDate)
                c_registry.SaveSetting("lc1kn_calibrationdate", this.lc1knDate);

            
            
            if (c_registry.lc10kn_serial != this.lc10knSerial)
                c_registry.SaveSetting("lc10kn_serial", this.lc10knSerial);
            if (c_registry.lc10kn_calibrationdate != this.lc10knDate)
                c_registry.SaveSetting("lc10kn_calibrationdate", this.lc10knDate);

            
            
            if (c_registry.lc20kn_serial != this.lc20knSerial)
                c_registry.SaveSetting("lc20kn_serial", this.lc20knSerial);
            if (c_registry.lc20kn_calibrationdate != this.lc20knDate)
                c_registry.SaveSetting("lc20kn_calibrationdate", this.lc20knDate);

            

            if (c_registry.lc50kn_serial != this.lc50knSerial)
                c_registry.SaveSetting("lc50kn_serial", this.lc50knSerial);
            if (c_registry.lc50kn_calibrationdate != this.lc50knDate)
                c_registry.SaveSetting("lc50kn_calibrationdate", this.lc50knDate);
        }
        #endregion
    }
}
