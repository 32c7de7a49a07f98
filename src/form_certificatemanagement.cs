/*
 * Lists the stored certificates from database 2 and rebuilds the chosen one in panelCertificate.
 * Each layout field is recreated as a Label or PictureBox at the place and font of the matching
 * control on form_reportgenerator. The field is filled with the valve or result value of that
 * certificate. Printing and its preview draw those panel controls onto one page, so a certificate
 * must be selected and shown before it is printed.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace AlvaTor
{
	/// <summary>
	/// Certificates: the stored certificates, the selected one laid out with its certificate layout
	/// and filled with its valve's and tests' values, and its print preview.
	/// </summary>
	public class form_certificatemanagement : BaseForm
	{
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Button btnBack;
		private System.Windows.Forms.Button btnPrint;
		private System.Windows.Forms.ListView lvCertificates;
		private System.Windows.Forms.Panel panelCertificate;
		private System.Drawing.Printing.PrintDocument printDocument;

		public form_certificatemanagement()
		{
			InitializeComponent();
			c_general.AdjustStandardGUI(this);
			c_language.SetLanguageTexts(this.Name, this);
			FillCertificates();
		}

		private void InitializeComponent()
		{
			this.lblTitle = new System.Windows.Forms.Label();
			this.btnBack = new System.Windows.Forms.Button();
			this.btnPrint = new System.Windows.Forms.Button();
			this.lvCertificates = new System.Windows.Forms.ListView();
			this.panelCertificate = new System.Windows.Forms.Panel();
			this.printDocument = new System.Drawing.Printing.PrintDocument();
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
			this.lblTitle.Location = new System.Drawing.Point(56, 40);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(680, 32);
			this.lblTitle.Text = "Certificates";
			this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnBack.Location = new System.Drawing.Point(56, 640);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(112, 48);
			this.btnBack.Text = "Back [Esc]";
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnPrint.Location = new System.Drawing.Point(184, 640);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(112, 48);
			this.btnPrint.Text = "Print [F2]";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			this.lvCertificates.Columns.Add("Certificate", 84);
			this.lvCertificates.Columns.Add("Date", 80);
			this.lvCertificates.Columns.Add("Valve", 80);
			this.lvCertificates.FullRowSelect = true;
			this.lvCertificates.HideSelection = false;
			this.lvCertificates.Location = new System.Drawing.Point(56, 96);
			this.lvCertificates.MultiSelect = false;
			this.lvCertificates.Name = "lvCertificates";
			this.lvCertificates.Size = new System.Drawing.Size(248, 528);
			this.lvCertificates.View = System.Windows.Forms.View.Details;
			this.lvCertificates.SelectedIndexChanged += new System.EventHandler(this.lvCertificates_SelectedIndexChanged);
			this.panelCertificate.AutoScroll = true;
			this.panelCertificate.BackColor = System.Drawing.Color.White;
			this.panelCertificate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelCertificate.Location = new System.Drawing.Point(312, 96);
			this.panelCertificate.Name = "panelCertificate";
			this.panelCertificate.Size = new System.Drawing.Size(656, 592);
			this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(1020, 764);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.lvCertificates);
			this.Controls.Add(this.panelCertificate);
			this.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.Name = "form_certificatemanagement";
			this.Text = "form_certificatemanagement";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_certificatemanagement_KeyDown);
		}

		private void FillCertificates()
		{
			// The distinct covers id, date and valve name together. A certificate whose tests
			// involve two valves is listed once for each valve. Newest dates come first, with
			// equal dates ordered by id descending.
			OleDbDataReader reader = c_helpers.RetrieveDataReader("select distinct c.id, c.testdate, v.name from t_certificate c, t_test t, t_valve v"
				+ " where t.t_certificate_id = c.id and v.id = t.t_valve_id order by c.testdate desc, c.id desc");
			// The item's first column is the certificate id, which the selection handler passes to
			// ShowCertificate.
			while (reader.Read())
				lvCertificates.Items.Add(new ListViewItem(new string[] { reader["id"].ToString(),
					Convert.ToDateTime(reader["testdate"]).ToString(c_registry.shortDateString), reader["name"].ToString() }));
			reader.Close();
		}

		/// <summary>
		/// Places the shown fields of the certificate's layout as the layout editor shows them (an empty
		/// column keeps the editor's designed value). The value field of a valve or result attribute shows
		/// the certificate's value in display units; a text left empty or at its designed name (c1 ..)
		/// shows the attribute's name when it labels one, else nothing. Graphs are not stored.
		/// </summary>
		private void ShowCertificate(string strCertificateId)
		{
			panelCertificate.Controls.Clear();
			// The scroll position is reset before adding fields. Otherwise a scrolled panel would
			// offset the layout coordinates given to the new controls.
			panelCertificate.AutoScrollPosition = new Point(0, 0);
			// values is keyed by the field object that shows an attribute's value. names is keyed
			// by the attribute's own object and gives its label text.
			Dictionary<string, string> values = new Dictionary<string, string>(), names = new Dictionary<string, string>();
			OleDbConnection conn = new OleDbConnection(c_general.strNonDSN2);
			conn.Open();
			// The left joins keep every attribute even when the certificate has no value for it,
			// so its name is still known. Both ? parameters are the certificate id, in order.
			OleDbCommand cmd = new OleDbCommand("select o.t_object_id as field, a.applicationproperty as prop, j.value, a.t_object_id as label, a.name1 from t_valveattribute a"
				+ " inner join t_object o on o.id = a.t_object_id left join t_join_valve_valveattribute j on j.t_valveattribute_id = a.id"
				+ " and j.t_valve_id in (select t_valve_id from t_test where t_certificate_id = ?)"
				+ " union all select o.t_object_id, a.applicationproperty, j.value, a.t_object_id, a.name1 from t_resultattribute a"
				+ " inner join t_object o on o.id = a.t_object_id left join t_join_test_resultattribute j on j.t_resultattribute_id = a.id"
				+ " and j.t_test_id in (select id from t_test where t_certificate_id = ?)", conn);
			cmd.Parameters.AddWithValue("?", strCertificateId);
			cmd.Parameters.AddWithValue("?", strCertificateId);
			OleDbDataReader reader = cmd.ExecuteReader();
			while (reader.Read())
			{
				// The first two letters of applicationproperty pick the unit, padded so a shorter
				// property does not throw. For example, "p_..." is shown converted from bar. A
				// later row for the same field replaces an earlier one.
				values[reader["field"].ToString()] = c_general.GetDisplayValue(reader["prop"].ToString().PadRight(2).Substring(0, 2), reader["value"].ToString());
				names[reader["label"].ToString()] = reader["name1"].ToString();
			}
			reader.Close();
			cmd = new OleDbCommand("select j.t_object_id as field, j.x, j.y, j.width, j.height, j.fontname, j.fontsize, j.fontstyle, j.fontunit, j.text, j.tag"
				+ " from t_join_layout_object j, t_certificate c where j.t_layout_id = c.t_layout_id and c.id = ? and j.visible <> 0 and j.t_object_id not like 'g%'", conn);
			cmd.Parameters.AddWithValue("?", strCertificateId);
			reader = cmd.ExecuteReader();
			// The report generator form is created only to read its designed controls and is
			// disposed afterwards.
			using (form_reportgenerator layout = new form_reportgenerator())
				while (reader.Read())
				{
					string strField = reader["field"].ToString();
					string strText = values.ContainsKey(strField) ? values[strField] : reader["text"].ToString();
					if (strText == "" || strText == strField)
						strText = names.ContainsKey(strField) && names[strField] != strField ? names[strField] : "";
					Control designed = c_general.FindControl(strField, layout);
					Control field = designed is PictureBox ? (Control)new PictureBox { SizeMode = ((PictureBox)designed).SizeMode, Image = File.Exists(reader["tag"].ToString()) ? Image.FromFile(reader["tag"].ToString()) : null }
						: new Label { AutoSize = ((Label)designed).AutoSize, UseMnemonic = false, Text = strText };
					field.Name = strField;
					field.Font = designed.Font;
					field.Bounds = designed.Bounds;
					// The designed font and bounds are copied first, so ApplyPlaceAndFont
					// overrides them only from the row.
					form_reportgenerator.ApplyPlaceAndFont(field, reader);
					panelCertificate.Controls.Add(field);
				}
			reader.Close();
			conn.Close();
		}

		/// <summary>
		/// The page is the layout: each field at its place, 1/100 inch for each pixel of the layout.
		/// </summary>
		private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
		{
			foreach (Control field in panelCertificate.Controls)
			{
				// AutoScrollPosition is negative when scrolled. With the panel scrolled down 100,
				// a field at Top 20 prints at 20 - (-100) = 120.
				Rectangle bounds = new Rectangle(field.Left - panelCertificate.AutoScrollPosition.X, field.Top - panelCertificate.AutoScrollPosition.Y, field.Width, field.Height);
				if (field is PictureBox)
				{
					if (((PictureBox)field).Image != null)
						e.Graphics.DrawImage(((PictureBox)field).Image, bounds);
				}
				else
					using (Font font = new Font(field.Font.FontFamily, field.Font.SizeInPoints, field.Font.Style, GraphicsUnit.Point))
						e.Graphics.DrawString(field.Text, font, Brushes.Black, bounds.Location);
			}
		}

		private void lvCertificates_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lvCertificates.SelectedItems.Count > 0)
				ShowCertificate(lvCertificates.SelectedItems[0].Text);
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			if (lvCertificates.SelectedItems.Count > 0)
				new PrintPreviewDialog { Document = printDocument, Size = Size }.ShowDialog();
		}

		private void form_certificatemanagement_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
				Back();
			if (e.KeyCode == Keys.F2)
				btnPrint.PerformClick();
		}

		private void btnBack_Click(object sender, EventArgs e)
		{
			Back();
		}

		private void Back()
		{
			new form_mainmenu() { MdiParent = MdiParent }.Show();
			Close();
		}
	}
}
