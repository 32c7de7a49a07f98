/*
 * Runs the application as a borderless, maximized MDI container. Main starts the message loop, and
 * on load the form sets the thread's number separators, runs the static initializers, then shows
 * the intro form inside itself. An exception escaping the loop ends the run with a message box of
 * its details.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

#endregion

namespace AlvaTor {
	public class MDIParent : System.Windows.Forms.Form {
		private System.ComponentModel.IContainer components;

		public MDIParent() {
			InitializeComponent();
		}
		
		#region FORM
		
		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent() {
			AutoScale = false;
			AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.BackColor = System.Drawing.SystemColors.Control;
			ClientSize = new System.Drawing.Size(1020, 764);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F	, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point
				, ((System.Byte)(0)));
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			IsMdiContainer = true;
			MaximizeBox = false;
			MinimizeBox = false;
			this.Name = "MDIParent";
			StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "QUALARA_NET";
			WindowState = System.Windows.Forms.FormWindowState.Maximized;
			Load += new System.EventHandler(MDIParent_Load);
		}
		#endregion
		#region FORM FUNCTIONS
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		private static void Main() {
			try {
				Application.Run(new MDIParent());
			}	
			catch(Exception ex) {
				MessageBox.Show("Unhandled exception\nWhen reporting this error to Melrarex, please include the details of this error\n\n" + ex.ToString(), "Unhandled exception");
			}
		}
		
		private void MDIParent_Load(System.Object sender, System.EventArgs e) {
			#region REGIONAL SETTINGS
			
			// A new CultureInfo is writable, unlike the current culture, which may be read-only,
			// so the separator changes below do not throw.
			Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(CultureInfo.CurrentCulture.LCID, true);
			// Whatever the regional settings, 1234.5 then formats with N1 as "1,234.5".
			Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
			Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ",";
			
			#endregion
			#region INITIALIZATION
			
			// These all run before the intro form is created.
			c_registry.InitSettings();
			c_general.InitDatabasePath();
			c_language.InitSettings();
			c_scrollingtext.Reset();
			c_certificatenew.InitSettings(false, "", "");
			
			#endregion
			
			form_intro form1 = new form_intro();
			// Set before Show, so the form opens inside this container.
			form1.MdiParent = this;
			form1.Show();
		}		
		#endregion
	}
}
