/*
 * Shows a small fixed dialog that asks for a process pressure in the unit held by
 * c_registry.unitPressure and returns the value through public fields and DialogResult. The caller
 * may set strProcessPressure before showing the form; on load that text goes into the box and the
 * unit label is filled in. Enter or the Confirm button checks the text with
 * c_general.IsNumberValue, converts it to bar into floatProcessPressure and sets DialogResult to
 * OK. Text that fails the check leaves the dialog open. Escape sets Cancel and leaves
 * floatProcessPressure at the 0 written on load.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace AlvaTor
{
    public class form_fingerprintprocess : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblInvisible1;
        private System.Windows.Forms.Button btnSelectValve;
        internal System.Windows.Forms.TextBox txtProcessPressure;
        private System.Windows.Forms.Label lblPressureUnit;
        /// <summary>
        /// Result in bar, written only by ConfirmProcessPressure; InitSettings resets it to 0, so a
        /// cancelled dialog reports 0.
        /// </summary>
        public float floatProcessPressure;
        /// <summary>
        /// Initial text for the pressure box, set by the caller before the form loads; InitSettings
        /// writes it over the designer default of "0", and a null value leaves the box empty.
        /// </summary>
        public string strProcessPressure;


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components;

        public form_fingerprintprocess()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // SET COLOUR BUTTONS
            c_general.SetButtonColors(this);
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
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(form_fingerprintprocess));
            this.txtProcessPressure = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPressureUnit = new System.Windows.Forms.Label();
            this.lblInvisible1 = new System.Windows.Forms.Label();
            this.btnSelectValve = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtProcessPressure
            // 
            this.txtProcessPressure.BackColor = System.Drawing.Color.White;
            this.txtProcessPressure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProcessPressure.Location = new System.Drawing.Point(8, 32);
            this.txtProcessPressure.Name = "txtProcessPressure";
            this.txtProcessPressure.Size = new System.Drawing.Size(72, 22);
            this.txtProcessPressure.TabIndex = 0;
            this.txtProcessPressure.Text = "0";
            this.txtProcessPressure.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtProcessPressure.Leave += new System.EventHandler(this.txt_Leave);
            this.txtProcessPressure.Enter += new System.EventHandler(this.txt_Enter);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(240, 23);
            this.label1.TabIndex = 1;
            this.label1.Text = "Enter process pressure";
            // 
            // lblPressureUnit
            // 
            this.lblPressureUnit.Location = new System.Drawing.Point(80, 32);
            this.lblPressureUnit.Name = "lblPressureUnit";
            this.lblPressureUnit.Size = new System.Drawing.Size(48, 23);
            this.lblPressureUnit.TabIndex = 4;
            this.lblPressureUnit.Text = "[bar]";
            this.lblPressureUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInvisible1
            // 
            this.lblInvisible1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblInvisible1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblInvisible1.Location = new System.Drawing.Point(8, 72);
            this.lblInvisible1.Name = "lblInvisible1";
            this.lblInvisible1.Size = new System.Drawing.Size(88, 16);
            this.lblInvisible1.TabIndex = 119;
            this.lblInvisible1.Text = "Finger print test - process pressure";
            this.lblInvisible1.Visible = false;
            // 
            // btnSelectValve
            // 
            this.btnSelectValve.BackColor = System.Drawing.SystemColors.Control;
            this.btnSelectValve.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectValve.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectValve.Image")));
            this.btnSelectValve.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSelectValve.Location = new System.Drawing.Point(152, 56);
            this.btnSelectValve.Name = "btnSelectValve";
            this.btnSelectValve.Size = new System.Drawing.Size(112, 48);
            this.btnSelectValve.TabIndex = 1;
            this.btnSelectValve.Text = "Confirm [Enter]";
            this.btnSelectValve.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSelectValve.Click += new System.EventHandler(this.btnSelectValve_Click);
            this.btnSelectValve.Enter += new System.EventHandler(this.btn_Enter2);
            this.btnSelectValve.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btnSelectValve.Leave += new System.EventHandler(this.btn_Leave);
            // 
            // form_fingerprintprocess
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(274, 112);
            this.ControlBox = false;
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                        this.btnSelectValve,
                                                                        this.lblInvisible1,
                                                                        this.txtProcessPressure,
                                                                        this.lblPressureUnit,
                                                                        this.label1});
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "form_fingerprintprocess";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Finger print test - process pressure";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_fingerprintprocess_KeyDown);
            this.Load += new System.EventHandler(this.form_fingerprintprocess_Load);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// With KeyPreview set, Enter and Escape reach this handler before the focused control, so
        /// Enter confirms even while the text box has focus.
        /// </summary>
        private void form_fingerprintprocess_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // IF ENTER THEN CONFIRM THE PROCESS PRESSURE
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                ConfirmProcessPressure();
            }
            // IF ESC THEN CANCEL
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }

        private void form_fingerprintprocess_Load(object sender, System.EventArgs e)
        {
            InitSettings();
        }

        private void InitSettings()
        {
            // SET LANGUAGE
            c_language.SetLanguageTexts(this.Name, this);

            floatProcessPressure = 0;

            txtProcessPressure.Text = strProcessPressure;

            lblPressureUnit.Text = "[" + c_registry.unitPressure + "]";

        }
        private void btnSelectValve_Click(object sender, System.EventArgs e)
        {
            ConfirmProcessPressure();
        }

        private void ConfirmProcessPressure()
        {
            // IS NUMBER?
            if (c_general.IsNumberValue(txtProcessPressure.Text))
            {
                // Convert.ToSingle parses using the current culture's decimal separator, and the
                // number is then converted from the configured unit to bar before OK is set.
                floatProcessPressure = c_general.ConvertToBar(c_registry.unitPressure, Convert.ToSingle(txtProcessPressure.Text));
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void btn_Enter2(object sender, System.EventArgs e)
        {
            c_general.btnEnter(sender, 2);
        }

        private void btn_Leave(object sender, System.EventArgs e)
        {
            c_general.btnLeave(sender);
        }

        private void btn_MouseEnter(object sender, System.EventArgs e)
        {
            c_general.btnMouseEnter(sender);
        }
        /// <summary>
        /// Highlights the text box while it has focus; txt_Leave sets it back to white.
        /// </summary>
        private void txt_Enter(object sender, System.EventArgs e)
        {
            ((TextBox)sender).BackColor = Color.PaleTurquoise;
        }

        private void txt_Leave(object sender, System.EventArgs e)
        {
            ((TextBox)sender).BackColor = Color.White;
        }
    }
}
