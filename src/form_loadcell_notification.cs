/*
 * Shows a full-screen, borderless form that lists loadcells whose yearly calibration falls due
 * within 30 days or is already past, and closes with OK when Confirm is pressed. The Load event
 * calls InitSettings, which applies the shared GUI styling and then calls RetrieveNotifications.
 * RetrieveNotifications reads four fixed loadcell slots from c_registry and adds one colored row
 * for each slot that qualifies. Nothing else writes to the list, so its content comes from a
 * single pass at load time.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data;


namespace AlvaTor
{
	/// <summary>
	/// Summary description for form_loadcell_notification.
	/// </summary>
	public class form_loadcell_notification : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnConfirm;
	 
		private System.Windows.Forms.Label lblNotification;
		/// <summary>
		/// Details view with Name, Serial, Due date and Status columns; RetrieveNotifications adds
		/// the four cells of each row in that order.
		/// </summary>
		private System.Windows.Forms.ListView lvNotifications;
		private System.Windows.Forms.ColumnHeader columnLCName;
		private System.Windows.Forms.ColumnHeader columnLCSerial;
		private System.Windows.Forms.ColumnHeader columnLCCallibrationDueDate;
		private System.Windows.Forms.ColumnHeader columnLCStatus;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblBalk4;
		private System.Windows.Forms.Label lblBalk1;
		private System.Windows.Forms.Label lblBalk2;
		private System.Windows.Forms.Label lblBalk3;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public form_loadcell_notification()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Runs after InitializeComponent because the buttons it styles only exist once that
			// method has created them.
			c_general.SetButtonColors(this);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(form_loadcell_notification));
            this.btnConfirm = new System.Windows.Forms.Button();
            this.lblNotification = new System.Windows.Forms.Label();
            this.lvNotifications = new System.Windows.Forms.ListView();
            this.columnLCName = new System.Windows.Forms.ColumnHeader();
            this.columnLCSerial = new System.Windows.Forms.ColumnHeader();
            this.columnLCCallibrationDueDate = new System.Windows.Forms.ColumnHeader();
            this.columnLCStatus = new System.Windows.Forms.ColumnHeader();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblBalk4 = new System.Windows.Forms.Label();
            this.lblBalk1 = new System.Windows.Forms.Label();
            this.lblBalk2 = new System.Windows.Forms.Label();
            this.lblBalk3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnConfirm
            // 
            this.btnConfirm.BackColor = System.Drawing.SystemColors.Control;
            this.btnConfirm.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnConfirm.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirm.Image")));
            this.btnConfirm.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnConfirm.Location = new System.Drawing.Point(438, 440);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(112, 48);
            this.btnConfirm.TabIndex = 6;
            this.btnConfirm.Text = "Confirm";
            this.btnConfirm.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            this.btnConfirm.Enter += new System.EventHandler(this.btn_Enter);
            this.btnConfirm.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btnConfirm.Leave += new System.EventHandler(this.btn_Leave);
            // 
            // lblNotification
            // 
            this.lblNotification.BackColor = System.Drawing.Color.Transparent;
            this.lblNotification.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotification.Location = new System.Drawing.Point(238, 192);
            this.lblNotification.Name = "lblNotification";
            this.lblNotification.Size = new System.Drawing.Size(547, 104);
            this.lblNotification.TabIndex = 7;
            this.lblNotification.Text = "The following loadcells are close to their calibration dates or are already overdu" +
                "e.";
            this.lblNotification.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lvNotifications
            // 
            this.lvNotifications.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnLCName,
            this.columnLCSerial,
            this.columnLCCallibrationDueDate,
            this.columnLCStatus});
            this.lvNotifications.Location = new System.Drawing.Point(230, 304);
            this.lvNotifications.Name = "lvNotifications";
            this.lvNotifications.Size = new System.Drawing.Size(555, 104);
            this.lvNotifications.TabIndex = 8;
            this.lvNotifications.View = System.Windows.Forms.View.Details;
            // 
            // columnLCName
            // 
            this.columnLCName.Text = "Name";
            this.columnLCName.Width = 78;
            // 
            // columnLCSerial
            // 
            this.columnLCSerial.Text = "Serial";
            this.columnLCSerial.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnLCSerial.Width = 116;
            // 
            // columnLCCallibrationDueDate
            // 
            this.columnLCCallibrationDueDate.Text = "Due date";
            this.columnLCCallibrationDueDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnLCCallibrationDueDate.Width = 134;
            // 
            // columnLCStatus
            // 
            this.columnLCStatus.Text = "Status";
            this.columnLCStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnLCStatus.Width = 221;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(116)))), ((int)(((byte)(186)))));
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(584, 72);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(320, 32);
            this.lblTitle.TabIndex = 9;
            this.lblTitle.Text = "Loadcell Notification";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBalk4
            // 
            this.lblBalk4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBalk4.Location = new System.Drawing.Point(160, 720);
            this.lblBalk4.Name = "lblBalk4";
            this.lblBalk4.Size = new System.Drawing.Size(40, 8);
            this.lblBalk4.TabIndex = 86;
            this.lblBalk4.Visible = false;
            // 
            // lblBalk1
            // 
            this.lblBalk1.BackColor = System.Drawing.Color.MidnightBlue;
            this.lblBalk1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBalk1.Location = new System.Drawing.Point(8, 712);
            this.lblBalk1.Name = "lblBalk1";
            this.lblBalk1.Size = new System.Drawing.Size(48, 16);
            this.lblBalk1.TabIndex = 88;
            // 
            // lblBalk2
            // 
            this.lblBalk2.BackColor = System.Drawing.Color.MidnightBlue;
            this.lblBalk2.Location = new System.Drawing.Point(72, 712);
            this.lblBalk2.Name = "lblBalk2";
            this.lblBalk2.Size = new System.Drawing.Size(40, 16);
            this.lblBalk2.TabIndex = 89;
            // 
            // lblBalk3
            // 
            this.lblBalk3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblBalk3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBalk3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBalk3.Location = new System.Drawing.Point(120, 712);
            this.lblBalk3.Name = "lblBalk3";
            this.lblBalk3.Size = new System.Drawing.Size(26, 8);
            this.lblBalk3.TabIndex = 87;
            // 
            // form_loadcell_notification
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1020, 764);
            this.ControlBox = false;
            this.Controls.Add(this.lblBalk4);
            this.Controls.Add(this.lblBalk1);
            this.Controls.Add(this.lblBalk2);
            this.Controls.Add(this.lblBalk3);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lvNotifications);
            this.Controls.Add(this.lblNotification);
            this.Controls.Add(this.btnConfirm);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "form_loadcell_notification";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Loadcell Notification";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.form_loadcell_notification_Load);
            this.ResumeLayout(false);

		}

        #endregion

		// Initialize
		private void InitSettings()
		{
            // general forms appearance
			c_general.AdjustStandardGUI(this);

            // Rows are appended and the list is never cleared, so running this a second time would
            // duplicate every row.
            RetrieveNotifications();
		}
		// btn Enter, Leave, MouseEnter
		private void btn_Enter(object sender, System.EventArgs e)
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
		// textbox Enter and Leave
		private void txt_Enter(object sender, System.EventArgs e)
		{
			((TextBox)sender).BackColor = Color.PaleTurquoise;
		}
		private void txt_Leave(object sender, System.EventArgs e)
		{
			((TextBox)sender).BackColor = Color.White;
		}
		/// <summary>
		/// Filling the list here rather than in the constructor means it is computed from the
		/// current time when the form is shown.
		/// </summary>
		private void form_loadcell_notification_Load(object sender, System.EventArgs e)
		{
			InitSettings();
		}

		#region Button Handling
		private void btnConfirm_Click(object sender, System.EventArgs e)
		{
            // With no border and ControlBox off, this is the only button that dismisses the form;
            // setting DialogResult closes a modally shown form and returns OK to the caller.
            DialogResult = DialogResult.OK;
            
        }
        #endregion

        #region WORK
        /// <summary>
        /// Each slot whose serial is not "-" gets a due date of its calibration date plus one year.
        /// The row is added only when fewer than 30 days remain, and that includes every overdue
        /// loadcell. Slots are checked in the order 1 kN, 10 kN, 20 kN, 50 kN, so rows appear in
        /// that order.
        /// </summary>
        private void RetrieveNotifications()
        {
            TimeSpan ts;

            if (c_registry.lc1kn_serial != "-")
            {
                // ts is positive while the due date lies ahead and negative once it has passed.
                // Example: calibrated 350 days ago (non-leap year), the due date is about 15 days
                // away and ts.TotalDays is about 15.
                ts = c_registry.lc1kn_calibrationdate.AddYears(1) - DateTime.Now;

                // A value of 15 passes this test and the row is shown; a value of 200 fails it,
                // and that loadcell is not listed.
                if (ts.TotalDays < 30)
                {
                    ListViewItem lvi = new ListViewItem();
                    // The display name comes from column 0 of arraySensors; row 0 belongs to this
                    // slot, and rows 1 to 3 belong to the next three slots.
                    lvi.Text = c_registry.arraySensors.GetValue(0, 0).ToString();
                    lvi.SubItems.Add(c_registry.lc1kn_serial);
                    lvi.SubItems.Add(c_registry.lc1kn_calibrationdate.AddYears(1).ToString(c_registry.shortDateString));
                    // ToString("0") rounds the day count. For example, 14.6 gives "Due in 15 Days"
                    // and -2.6 gives "Overdue by 3 Days", because Math.Abs makes the overdue count
                    // positive.
                    lvi.SubItems.Add(ts.TotalDays >= 0 ? string.Format("Due in {0} Days", ts.TotalDays.ToString("0")) : string.Format("Overdue by {0} Days", Math.Abs(ts.TotalDays).ToString("0")));

                    // Orange marks a loadcell that is still due, red one that is overdue; exactly
                    // zero days counts as still due, the same rule the status text uses.
                    if (ts.TotalDays >= 0)
                    {
                        lvi.BackColor = Color.Orange;
                    }
                    else
                    {
                        lvi.BackColor = Color.Red;
                    }
                    lvNotifications.Items.Add(lvi);   
                }
            }
            // Same steps for the 10 kN slot, using sensor row 1.
            if (c_registry.lc10kn_serial != "-")
            {
                ts = c_registry.lc10kn_calibrationdate.AddYears(1) - DateTime.Now;

                if (ts.TotalDays < 30)
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.Text = c_registry.arraySensors.GetValue(1, 0).ToString();
                    lvi.SubItems.Add(c_registry.lc10kn_serial);
                    lvi.SubItems.Add(c_registry.lc10kn_calibrationdate.AddYears(1).ToString(c_registry.shortDateString));
                    lvi.SubItems.Add(ts.TotalDays >= 0 ? string.Format("Due in {0} Days", ts.TotalDays.ToString("0")) : string.Format("Overdue by {0} Days", Math.Abs(ts.TotalDays).ToString("0")));

                    if (ts.TotalDays >= 0)
                    {
                        lvi.BackColor = Color.Orange;
                    }
                    else
                    {
                        lvi.BackColor = Color.Red;
                    }
                    lvNotifications.Items.Add(lvi);
                }
            }
            // Same steps for the 20 kN slot, using sensor row 2.
            if (c_registry.lc20kn_serial != "-")
            {
                ts = c_registry.lc20kn_calibrationdate.AddYears(1) - DateTime.Now;

                if (ts.TotalDays < 30)
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.Text = c_registry.arraySensors.GetValue(2, 0).ToString();
                    lvi.SubItems.Add(c_registry.lc20kn_serial);
                    lvi.SubItems.Add(c_registry.lc20kn_calibrationdate.AddYears(1).ToString(c_registry.shortDateString));
                    lvi.SubItems.Add(ts.TotalDays >= 0 ? string.Format("Due in {0} Days", ts.TotalDays.ToString("0")) : string.Format("Overdue by {0} Days", Math.Abs(ts.TotalDays).ToString("0")));

                    if (ts.TotalDays >= 0)
                    {
                        lvi.BackColor = Color.Orange;
                    }
                    else
                    {
                        lvi.BackColor = Color.Red;
                    }
                    lvNotifications.Items.Add(lvi);
                }
            }
            // Same steps for the 50 kN slot, using sensor row 3.
            if (c_registry.lc50kn_serial != "-")
            {
                ts = c_registry.lc50kn_calibrationdate.AddYears(1) - DateTime.Now;

                if (ts.TotalDays < 30)
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.Text = c_registry.arraySensors.GetValue(3, 0).ToString();
                    lvi.SubItems.Add(c_registry.lc50kn_serial);
                    lvi.SubItems.Add(c_registry.lc50kn_calibrationdate.AddYears(1).ToString(c_registry.shortDateString));
                    lvi.SubItems.Add(ts.TotalDays >= 0 ? string.Format("Due in {0} Days", ts.TotalDays.ToString("0")) : string.Format("Overdue by {0} Days", Math.Abs(ts.TotalDays).ToString("0")));

                    if (ts.TotalDays >= 0)
                    {
                        lvi.BackColor = Color.Orange;
                    }
                    else
                    {
                        lvi.BackColor = Color.Red;
                    }
                    lvNotifications.Items.Add(lvi);
                }
            }
        }
        #endregion        
	}
}
