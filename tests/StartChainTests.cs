/*
 * Drives the start-up chain: the intro screen's file check, the motherboard calibration import,
 * the hazard-area notice and the load cell date download. It then covers the main menu's button
 * state, keys and object list, the load cell due notice and the language texts. Each test works on
 * a fresh TestData folder and calls private members by reflection. Forms opened indirectly, such
 * as the main menu after the intro, are found in Application.OpenForms and closed, so later
 * lookups with Single() see only their own.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AlvaTor;
using Xunit;

namespace TestBench.Tests
{
	public class StartChainTests
	{
		[Fact]
		public void IntroListsFoundAndMissingFilesAndImportsTheMotherboardCalibration()
		{
			string folder = TestData.NewFolder();
			// The file has a header line "-" and eleven lines "0,5" to "10,5", which read as
			// decimals written with a comma.
			File.WriteAllLines(Path.Combine(folder, "PVT-motherboard.txt"), new[] { "-" }.Concat(Enumerable.Range(0, 11).Select(i => i + ",5")).ToArray());
			using (form_intro intro = new form_intro())
			{
				// The result is false because an expected item is missing. The database made from
				// the schema is listed as FOUND, and the images folder, which the fresh folder
				// lacks, as MISSING.
				Assert.False((bool)TestData.Call(intro, "CheckProgramFiles"));
				ListView list = TestData.Field<ListView>(intro, "lvProgramCheck");
				Assert.Equal("FOUND", list.Items.Cast<ListViewItem>().Single(i => i.Text == "DATABASE: qualara_2.mdb").SubItems[1].Text);
				Assert.Equal("MISSING", list.Items.Cast<ListViewItem>().Single(i => i.Text == "FOLDER: images").SubItems[1].Text);

				Assert.True((bool)TestData.Call(intro, "CheckForNewMotherboardCalibrationData"));
				// The import stores eleven rows, with the last line "10,5" becoming 10.5 at
				// percentage 100. The source file is deleted afterwards.
				Assert.True((bool)TestData.Call(intro, "LoadNewMotherboardCalibrationData"));
			}
			Assert.Equal(11L, TestData.Sql("qualara_calibration.mdb", "select count(*) from t_motherboard"));
			Assert.Equal(10.5, Convert.ToDouble(TestData.Sql("qualara_calibration.mdb", "select voltValue from t_motherboard where percentage = 100")));
			Assert.False(File.Exists(Path.Combine(folder, "PVT-motherboard.txt")));
		}

		[Fact]
		public void OfflineStartShowsTheHazardNoticeUntilItIsDeclined()
		{
			TestData.NewFolder();
			// This flag is static and shared with later tests; the do-not-ask button below clears
			// it.
			c_general.askForAtexConnection = true;
			using (form_intro intro = new form_intro())
				TestData.Call(intro, "OpenMainMenu");
			// OpenMainMenu leaves both the notice and the main menu open, and exactly one notice
			// is expected.
			form_hazardarea notice = Application.OpenForms.OfType<form_hazardarea>().Single();
			TestData.Call(notice, "btnDoNotAskAgain_Click", null, EventArgs.Empty);
			Assert.False(c_general.askForAtexConnection);
			Assert.Empty(Application.OpenForms.OfType<form_hazardarea>());
			form_mainmenu menu = Application.OpenForms.OfType<form_mainmenu>().Single();
			// The menu is closed so the second start and later tests find no stray menu.
			menu.Close();

			using (form_intro intro = new form_intro())
				TestData.Call(intro, "OpenMainMenu");
			// With the flag cleared, the second start shows no notice and leaves the ATEX check
			// off.
			Assert.Empty(Application.OpenForms.OfType<form_hazardarea>());
			Assert.False(c_general.blnATEXcheck);
			Application.OpenForms.OfType<form_mainmenu>().Single().Close();
		}

		[Fact]
		public void LoadcellCalibrationDatesComeFromTheUpdateHost()
		{
			TestData.NewFolder();
			HttpListener host = new HttpListener();
			// The port is picked at random in 20000–39999; Start throws if the port is already
			// taken.
			int port = new Random().Next(20000, 40000);
			host.Prefixes.Add("http://127.0.0.1:" + port + "/");
			host.Start();
			// Serves exactly one request: the load cell list for the path "/loadcells/-.txt", or
			// an empty body for any other path.
			ThreadPool.QueueUserWorkItem(delegate
			{
				HttpListenerContext request = host.GetContext();
				byte[] body = Encoding.ASCII.GetBytes(request.Request.Url.AbsolutePath == "/loadcells/-.txt"
					? "LC1;2026-01-05\nLC10;2026-02-05\n-;2020-01-01\nLC50;2026-04-05\n" : "");
				request.Response.OutputStream.Write(body, 0, body.Length);
				request.Response.Close();
			});
			// The intro reaches the host through updateHost, given as host:port.
			c_registry.updateHost = "127.0.0.1:" + port;
			using (form_intro intro = new form_intro())
				TestData.Call(intro, "UpdateLoadcellCalibrationData");
			host.Stop();
			// The serials and dates land in c_registry, and the reload below shows they were saved
			// as well.
			Assert.Equal("LC10", c_registry.lc10kn_serial);
			Assert.Equal(new DateTime(2026, 4, 5), c_registry.lc50kn_calibrationdate);
			c_registry.InitSettings();
			Assert.Equal("LC1", c_registry.lc1kn_serial);
			// The update leaves a main menu open, which is closed here.
			Application.OpenForms.OfType<form_mainmenu>().Single().Close();
		}

		[Fact]
		public void MainMenuOffersCertificatesOnlyWhenThereAreCustomers()
		{
			TestData.NewFolder();
			using (form_mainmenu menu = new form_mainmenu())
				Assert.False(TestData.Field<Button>(menu, "btnCertificateManagement").Enabled);
			TestData.Sql("qualara_2.mdb", "insert into t_client (id) values (1)");
			using (form_mainmenu menu = new form_mainmenu())
				Assert.True(TestData.Field<Button>(menu, "btnCertificateManagement").Enabled);
		}

		[Fact]
		public void MainMenuKeysStartTheDemoAndLeaveTheDatabasePanel()
		{
			TestData.NewFolder();
			c_general.blnDemoVersion = false;
			using (form_mainmenu menu = new form_mainmenu(true))
			{
				menu.Show();
				// F12 switches to the demo version; the flag is static and reset at the end.
				TestData.Call(menu, "form_mainmenu_KeyDown", menu, new KeyEventArgs(Keys.F12));
				Assert.True(c_general.blnDemoVersion);
				TestData.Call(menu, "form_mainmenu_KeyDown", menu, new KeyEventArgs(Keys.Escape));
				Assert.False(TestData.Field<Panel>(menu, "panelPreventestDataSelection").Visible);
			}
			c_general.blnDemoVersion = false;
		}

		[Fact]
		public void MainMenuListsTheScreensObjectNamesAndTexts()
		{
			TestData.NewFolder();
			using (form_mainmenu menu = new form_mainmenu())
			{
				TestData.Call(menu, "btnRetrieveObjectNames_Click", menu, EventArgs.Empty);
				// Each line is form.container.control;text, and controls of other screens such as
				// form_valvemanagement appear too.
				string[] lines = TestData.Field<TextBox>(menu, "txtObjects").Text.Split(new[] { "\r\n" }, StringSplitOptions.None);
				Assert.Contains("form_mainmenu.panelBackGround1.btnOptions;Options", lines);
				Assert.Contains("form_valvemanagement.panel1.rbTestMediumGas;Gas", lines);
				// Building the list must not leave the construction restriction switched on.
				Assert.False(c_general.blnRestrictConstruction);
			}
		}

		[Fact]
		public void LoadcellsDueForCalibrationAreListed()
		{
			TestData.NewFolder();
			c_registry.lc1kn_serial = "LC1";
			// This cell is 350 days old against 100 for the 10 kN cell, and only the 1 kN cell is
			// listed as due.
			c_registry.lc1kn_calibrationdate = DateTime.Now.AddDays(-350);
			c_registry.lc10kn_serial = "LC10";
			c_registry.lc10kn_calibrationdate = DateTime.Now.AddDays(-100);
			using (form_loadcell_notification notice = new form_loadcell_notification())
			{
				TestData.Call(notice, "RetrieveNotifications");
				ListView list = TestData.Field<ListView>(notice, "lvNotifications");
				Assert.Equal("1 kN", list.Items.Cast<ListViewItem>().Single().Text);
			}
		}

		[Fact]
		public void LanguageTextsAreShownEditedAndSaved()
		{
			TestData.NewFolder();
			// Adds a header row plus one text row for the hazard notice's Continue button.
			TestData.Sql("all_languages.mdb", "insert into t_language (t_class, t_item, t_reference, t_english, t_dutch) values ('language', 'header', 'Reference', 'English', 'Nederlands')");
			TestData.Sql("all_languages.mdb", "insert into t_language (t_class, t_item, t_reference, t_english, t_dutch) values ('form_hazardarea', 'btnContinue', 'Continue', 'Continue', 'Verder')");
			c_language.InitSettings();
			// Choosing Dutch by the enum's integer value makes new forms take their texts from
			// t_dutch.
			c_registry.language = ((int)c_enum.Language.t_dutch).ToString();
			using (form_hazardarea notice = new form_hazardarea())
				Assert.Equal("Verder", TestData.Field<Button>(notice, "btnContinue").Text);
			c_registry.language = "1";

			Panel panel = new Panel();
			panel.Controls.Add(new TextBox { Name = "language10" });
			panel.Controls.Add(new TextBox { Name = "language20" });
			// Only language10 and language20 are added here; language21, read below, is found in
			// the panel after the placing and second-language calls.
			c_language.PlaceLanguageTextBoxes(panel, 0, 0, 200, 0, 20, 4, new System.Drawing.Size(180, 20), BorderStyle.FixedSingle);
			c_language.UpdateSecondLanguage(panel, "t_dutch");
			Assert.Equal("Verder", c_general.FindControl("language21", panel).Text);
			c_general.FindControl("language21", panel).Text = "Doorgaan";
			// Saving writes the edited box back to the t_dutch column of the matching row.
			c_language.SaveLanguage(panel, "dutch", "all_languages.mdb");
			Assert.Equal("Doorgaan", TestData.Sql("all_languages.mdb", "select t_dutch from t_language where t_item = 'btnContinue'"));
		}
	}
}
