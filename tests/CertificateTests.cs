/*
 * Covers three forms, each against a fresh data folder. The certificate manager's view and
 * printout must follow a layout saved with the report editor. The hardware requirements calculator
 * must pick a load cell for the computed force. The manual download is served by a one-request
 * local HTTP listener. Rows are seeded with TestData.Sql before the forms open, and private
 * members are reached by name.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using AlvaTor;
using Xunit;

namespace TestBench.Tests
{
	public class CertificateTests
	{
		[Fact]
		public void CertificateShowsItsValuesInTheLayoutsPlacesAndPrintsThem()
		{
			TestData.NewFolder();
			c_general.SetdtUnits();
			string db = "qualara_2.mdb";
			// Valve 7, certificate 3 and test 5 form one chain, and attribute 5 of test 5 holds
			// the raw value 12.5.
			TestData.Sql(db, "insert into t_valve (id, name) values (7, 'PSV-1')");
			TestData.Sql(db, "insert into t_certificate (id, testdate) values (3, '2026-01-02')");
			TestData.Sql(db, "insert into t_test (id, t_valve_id, t_certificate_id) values (5, 7, 3)");
			TestData.Sql(db, "insert into t_join_test_resultattribute values (5, 5, '12.5')");
			// Layout 1 places c9 at (200, 300) with fontstyle 1, FontStyle.Bold. The other
			// layout's different text shows which layout the certificate reads.
			TestData.Sql(db, "update t_join_layout_object set x = 200, y = 300, fontname = 'Arial', fontsize = 14, fontstyle = 1, fontunit = 2 where t_object_id = 'c9' and t_layout_id = 1");
			TestData.Sql(db, "update t_join_layout_object set text = 'other layout' where t_object_id = 'c9' and t_layout_id = 2");
			TestData.Sql(db, "insert into t_join_valve_valveattribute values (7, 1, 'SN 1'), (7, 3, 'Acme')");
			using (form_reportgenerator editor = new form_reportgenerator())
			using (form_certificatemanagement form = new form_certificatemanagement())
			{
				// Layout 1 with the first three valve properties added.
				editor.Show();
				TestData.Call(editor, "btnLayout1_Click", editor, EventArgs.Empty);
				for (int i = 0; i < 3; i++)
					TestData.Call(editor, "btnAddValveProperty_Click", editor, EventArgs.Empty);
				// Stores the editor's positions, which the certificate panel must reuse.
				TestData.Call(editor, "DbUpdateLayout");
				form.Show();
				ListView list = TestData.Field<ListView>(form, "lvCertificates");
				// Each row lists the certificate id, the test date and the valve name.
				Assert.Equal(new[] { "3", "2026-01-02", "PSV-1" }, new[] { list.Items[0].SubItems[0].Text, list.Items[0].SubItems[1].Text, list.Items[0].SubItems[2].Text });
				list.Items[0].Selected = true;
				Panel panel = TestData.Field<Panel>(form, "panelCertificate");
				Assert.Equal("Set pressure", panel.Controls["c9"].Text);
				Assert.Equal(new Point(200, 300), panel.Controls["c9"].Location);
				Assert.True(panel.Controls["c9"].Font.Bold);
				// Both positions are taken from the editor. c10 gets a value on the certificate,
				// while c12 is expected to print nothing.
				Point value = c_general.FindControl("c10", editor).Location, empty = c_general.FindControl("c12", editor).Location;
				// 12.5 is shown with three decimals and the bar unit.
				Assert.Equal("12.500 bar", panel.Controls["c10"].Text);
				Assert.Equal(value, panel.Controls["c10"].Location);
				// No custom text was added, so c226 is not on the panel.
				Assert.Null(panel.Controls["c226"]);
				// Valve attributes 1 and 3 land on the first and third added pairs, since
				// attribute 2 has no value.
				Assert.Equal(new[] { "Serial number", "SN 1", "Manufacturer", "Acme" }, new[] { "c61", "c62", "c65", "c66" }.Select(c => panel.Controls[c].Text));
				// The page and margin bounds are an A4 sheet in hundredths of an inch, 8.27 ×
				// 11.69 in, drawn at one unit per pixel.
				using (Bitmap page = new Bitmap(827, 1169))
				{
					using (Graphics g = Graphics.FromImage(page))
						TestData.Call(form, "printDocument_PrintPage", TestData.Field<PrintDocument>(form, "printDocument"),
							new PrintPageEventArgs(g, new Rectangle(0, 0, 827, 1169), new Rectangle(0, 0, 827, 1169), null));
					// A 60 × 12 box at c10's place must hold ink, and the one at c12's place must
					// not.
					Assert.True(Ink(page, new Rectangle(value, new Size(60, 12))));
					Assert.False(Ink(page, new Rectangle(empty, new Size(60, 12))));
				}
			}
		}

		/// <summary>
		/// Returns true at the first pixel that is not fully transparent. A new Bitmap starts
		/// transparent, so only drawn pixels count.
		/// </summary>
		static bool Ink(Bitmap page, Rectangle area)
		{
			for (int x = area.Left; x < area.Right; x++)
				for (int y = area.Top; y < area.Bottom; y++)
					if (page.GetPixel(x, y).A != 0)
						return true;
			return false;
		}

		[Fact]
		public void HardwareRequirementsGiveTheForceAndTheLoadCell()
		{
			TestData.NewFolder();
			// Areas in cm² make the 100 typed below 0.01 m².
			c_registry.unitArea = "cm²";
			using (form_calculatehardwarerequirements form = new form_calculatehardwarerequirements())
			{
				TestData.Field<TextBox>(form, "txtSetPressure").Text = "10";
				TestData.Field<TextBox>(form, "txtProcessPressure").Text = "2";
				TestData.Field<TextBox>(form, "txtSeatArea").Text = "100";
				// (10 − 2) × 100 cm² gives 8000 N with pressures in bar: 8 × 10⁵ Pa × 0.01 m².
				Assert.Equal("8000.0 N", TestData.Field<Label>(form, "lblForce").Text);
				Assert.Equal("10 kN", TestData.Field<Label>(form, "lblLoadCellName").Text);
				TestData.Field<TextBox>(form, "txtSetPressure").Text = "100";
				// At 100 the force is (100 − 2) × 1000 = 98000 N and no cell fits, so the name
				// label takes the text of the _NoSuitableUnits label.
				Assert.Equal(TestData.Field<Label>(form, "_NoSuitableUnits").Text, TestData.Field<Label>(form, "lblLoadCellName").Text);
			}
		}

		[Fact]
		public void ManualIsDownloadedIntoTheCurrentFolder()
		{
			TestData.NewFolder();
			// Port 0 lets the system pick a free port. The probe is stopped at once so that
			// HttpListener can take the same port.
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			using (HttpListener site = new HttpListener())
			{
				site.Prefixes.Add("http://127.0.0.1:" + port + "/");
				site.Start();
				// Serves exactly one request: the manual's path gets four bytes with status 200,
				// and any other path an empty 404.
				new Thread(() =>
				{
					HttpListenerContext context = site.GetContext();
					byte[] body = context.Request.Url.AbsolutePath == "/evtpro_manual_rev1.pdf" ? new byte[] { 37, 80, 68, 70 } : new byte[0];
					context.Response.StatusCode = body.Length > 0 ? 200 : 404;
					context.Response.OutputStream.Write(body, 0, body.Length);
					context.Response.Close();
				}).Start();
				// Points the download at the local listener.
				c_registry.updateHost = "127.0.0.1:" + port;
				using (form_manual_download form = new form_manual_download())
				{
					TestData.Call(form, "Download");
					// A finished download closes the form with OK.
					Assert.Equal(DialogResult.OK, form.DialogResult);
				}
			}
			// The file must land in the data folder and hold exactly the served bytes.
			Assert.Equal("%PDF", File.ReadAllText(Path.Combine(TestData.Folder, "evtpro_manual_rev1.pdf")));
		}
	}
}
