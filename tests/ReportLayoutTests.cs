/*
 * Exercises the report layout editor through its private handlers. A layout button opens a layout
 * and its pools of spare custom texts, images and valve property pairs. Mouse handlers select,
 * drag and edit fields, and the toolbox changes font and size. The DbUpdate methods store the
 * layout so that reopening shows it again. Each test starts from a fresh data folder, sometimes
 * with qualara_2.mdb seeded first.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AlvaTor;
using Xunit;

namespace TestBench.Tests
{
	public class ReportLayoutTests
	{
		static form_reportgenerator Open(string button)
		{
			form_reportgenerator form = new form_reportgenerator();
			form.Show();
			TestData.Call(form, button, form, EventArgs.Empty);
			return form;
		}

		static form_reportgenerator OpenLayout1()
		{
			TestData.NewFolder();
			return Open("btnLayout1_Click");
		}

		static Control Get(Form form, string name)
		{
			// Searches child controls at every depth, and a missing name throws, which fails the
			// test.
			return form.Controls.Find(name, true)[0];
		}

		static void Press(Form form, string control, int clicks = 1, int x = 5, int y = 5)
		{
			// Sends a left press at (x, y) within the control, with the control as sender. A
			// clicks value of 2 acts as a double click.
			TestData.Call(form, "cLabel_MouseDown", Get(form, control), new MouseEventArgs(MouseButtons.Left, clicks, x, y, 0));
		}

		static void Click(Form form, string button)
		{
			// Calls the handler named after the button, so btnBold gives btnBold_Click.
			TestData.Call(form, button + "_Click", form, EventArgs.Empty);
		}

		[Fact]
		public void LayoutButtonOpensItsLayoutWithItsPools()
		{
			TestData.NewFolder();
			// An attribute whose field is not in t_object is not offered.
			TestData.Sql("qualara_2.mdb", "insert into t_valveattribute (id, name1, t_object_id) values (45, 'Extra', 'c400')");
			using (form_reportgenerator form = Open("btnLayout5_Click"))
			{
				// Opening layout 5 sets the result type id to 2.
				Assert.Equal("2", TestData.Field<string>(form, "strTestTypeResultTypeId"));
				Assert.False(Get(form, "panelSelectLayout").Visible);
				Assert.True(Get(form, "groupBoxToolbox").Visible && Get(form, "c1").Visible && Get(form, "g1").Visible);
				// Pool items start hidden until they are added.
				Assert.False(Get(form, "c226").Visible || Get(form, "i1").Visible || Get(form, "c61").Visible);
				Assert.Equal(7, TestData.Field<string[]>(form, "strArrayCustomObjects").Length);
				Assert.Equal(10, TestData.Field<string[]>(form, "strArrayImageObjects").Length);
				string[] valveObjects = TestData.Field<string[]>(form, "strArrayValveObjects");
				Assert.Equal(44, valveObjects.Length);
				// Entries read id;name;label;value, and each entry owns the next pair of controls:
				// index 37 gets c61 + 2 × 37 = c135 and c136.
				Assert.Equal(new[] { "1;Serial number;c61;c62", "38;Location;c135;c136" }, new[] { valveObjects[0], valveObjects[37] });
				Assert.True(Get(form, "btnAddValveProperty").Visible);
				// 45 clicks is one more than the 44 entries, so the extra click must do nothing.
				// The last pair, c147 and c148, is shown.
				for (int i = 0; i < 45; i++)
					Click(form, "btnAddValveProperty");
				Assert.True(Get(form, "c147").Visible && Get(form, "c148").Visible);
			}
		}

		[Fact]
		public void FieldIsDraggedOnlyWhileTheButtonIsDown()
		{
			using (form_reportgenerator form = OpenLayout1())
			{
				Control c1 = Get(form, "c1");
				Point start = c1.Location;
				// A press at (5, 5) followed by a move to (25, 15) drags c1 by (20, 10).
				Press(form, "c1");
				TestData.Call(form, "cLabel_MouseMove", c1, new MouseEventArgs(MouseButtons.Left, 0, 25, 15, 0));
				Assert.Equal(new Point(start.X + 20, start.Y + 10), c1.Location);
				Assert.Same(c1, TestData.Field<Control>(form, "selectedControl"));
				// After the button is released, a move with no button down leaves c1 where it was.
				TestData.Call(form, "cLabel_MouseUp", c1, new MouseEventArgs(MouseButtons.Left, 0, 25, 15, 0));
				TestData.Call(form, "cLabel_MouseMove", c1, new MouseEventArgs(MouseButtons.None, 0, 60, 60, 0));
				Assert.Equal(new Point(start.X + 20, start.Y + 10), c1.Location);
			}
		}

		[Fact]
		public void DoubleClickEditsTheTextUntilEnter()
		{
			using (form_reportgenerator form = OpenLayout1())
			{
				// Two clicks open txtEdit over c3 with c3's current text.
				Press(form, "c3", 2);
				TextBox txtEdit = (TextBox)Get(form, "txtEdit");
				Assert.True(txtEdit.Visible);
				Assert.Equal("Confirmed force A", txtEdit.Text);
				txtEdit.Text = "Customer";
				// While editing, Bold applies to c3 at once, but the typed text waits for Enter.
				TestData.Call(form, "btnBold_Click", form, EventArgs.Empty);
				Assert.Equal("Confirmed force A", Get(form, "c3").Text);
				// '\r' is Enter: it copies the text to c3 and hides the box.
				TestData.Call(form, "txtEdit_KeyPress", txtEdit, new KeyPressEventArgs('\r'));
				Assert.False(txtEdit.Visible);
				Assert.Equal("Customer", Get(form, "c3").Text);
				Assert.True(Get(form, "c3").Font.Bold);
			}
		}

		[Fact]
		public void ToolboxChangesFontStyleAndSize()
		{
			using (form_reportgenerator form = OpenLayout1())
			{
				Label c5 = (Label)Get(form, "c5");
				Press(form, "c5");
				// Bold is pressed twice and cancels out, leaving italic and underline.
				Click(form, "btnBold");
				Click(form, "btnItalic");
				Click(form, "btnUnderline");
				Click(form, "btnBold");
				Assert.Equal(FontStyle.Italic | FontStyle.Underline, c5.Font.Style);
				((ComboBox)Get(form, "cbFontSize")).SelectedItem = "14";
				Assert.Equal(14f, c5.Font.Size);
				ComboBox cbFonts = (ComboBox)Get(form, "cbFonts");
				// Picks the last listed font, and the combo's SelectedValue must equal the applied
				// font name.
				cbFonts.SelectedIndex = cbFonts.Items.Count - 1;
				Assert.Equal(cbFonts.SelectedValue, c5.Font.Name);
				Get(form, "txtWidth").Text = "120";
				Get(form, "txtHeight").Text = "30";
				// Leaving a size box applies both width and height, and turns AutoSize off so that
				// the size holds.
				TestData.Call(form, "txtSize_Leave", form, EventArgs.Empty);
				Assert.Equal(new Size(120, 30), c5.Size);
				Assert.False(c5.AutoSize);
			}
		}

		[Fact]
		public void AddsCustomTextImageAndValveProperty()
		{
			using (form_reportgenerator form = OpenLayout1())
			{
				// Each add shows the next hidden item of its pool and leaves the rest hidden.
				Click(form, "btnAddCustom");
				Click(form, "btnAddCustom");
				Click(form, "btnAddImage");
				Click(form, "btnAddValveProperty");
				Assert.True(Get(form, "c226").Visible && Get(form, "c227").Visible && !Get(form, "c228").Visible);
				Assert.Equal("custom1", Get(form, "c226").Tag);
				Assert.Equal("Custom text", Get(form, "c226").Text);
				Assert.True(Get(form, "i1").Visible && !Get(form, "i2").Visible);
				Assert.Equal("v1", Get(form, "c61").Tag);
				Assert.Equal("s", Get(form, "c62").Tag);
				Assert.True(Get(form, "c61").Visible && Get(form, "c62").Visible && !Get(form, "c63").Visible);
			}
		}

		[Fact]
		public void OnlyCustomTextsAndImagesAreRemoved()
		{
			using (form_reportgenerator form = OpenLayout1())
			{
				Button btnRemove = (Button)Get(form, "btnRemove");
				Click(form, "btnAddCustom");
				Click(form, "btnAddImage");
				// The image's tag holds its file path, and removal resets it.
				Get(form, "i1").Tag = "logo.png";
				// c1 is a fixed field of the layout, so Remove stays disabled and does nothing on
				// it.
				Press(form, "c1");
				Assert.False(btnRemove.Enabled);
				Click(form, "btnRemove");
				Assert.True(Get(form, "c1").Visible);
				Press(form, "c226");
				Assert.True(btnRemove.Enabled);
				// Removing a custom text hides it, blanks it to " " and clears the selection.
				Click(form, "btnRemove");
				Assert.False(Get(form, "c226").Visible);
				Assert.Equal(" ", Get(form, "c226").Text);
				Assert.Null(TestData.Field<Control>(form, "selectedControl"));
				Press(form, "i1");
				Assert.True(btnRemove.Enabled);
				Click(form, "btnRemove");
				Assert.False(Get(form, "i1").Visible);
				Assert.Equal(" ", Get(form, "i1").Tag);
			}
		}

		[Fact]
		public void SavedLayoutIsFoundWhenReopened()
		{
			string folder = TestData.NewFolder();
			string picture = Path.Combine(folder, "logo.png");
			new Bitmap(4, 4).Save(picture);
			// Ties result attribute 1 to c5, so renaming c5 renames that attribute.
			TestData.Sql("qualara_2.mdb", "update t_resultattribute set t_object_id = 'c5' where id = 1");
			Point start;
			using (form_reportgenerator form = Open("btnLayout5_Click"))
			{
				start = Get(form, "c1").Location;
				Get(form, "c1").Location = new Point(300, 400);
				Press(form, "c3");
				Click(form, "btnBold");
				Click(form, "btnAddCustom");
				Get(form, "c226").Text = "Inspected by";
				Click(form, "btnAddImage");
				Get(form, "i1").Tag = picture;
				Click(form, "btnAddValveProperty");
				// The ';' in the name must survive, although pool entries use ';' as their
				// separator.
				Get(form, "c61").Text = "Site; plant";
				Get(form, "c5").Text = "Set force";
				// SaveSettings' order, after its question.
				TestData.Call(form, "DbUpdateLayout");
				TestData.Call(form, "DbUpdateValveAttributes");
				TestData.Call(form, "DbUpdateResultAttributes");
			}
			// The test expects layout 2 to open with what was saved under layout 5.
			using (form_reportgenerator form = Open("btnLayout2_Click"))
			{
				Assert.Equal(new Point(300, 400), Get(form, "c1").Location);
				Assert.True(Get(form, "c3").Font.Bold);
				Assert.True(Get(form, "c226").Visible);
				Assert.Equal("Inspected by", Get(form, "c226").Text);
				Assert.Equal("custom1", Get(form, "c226").Tag);
				// The image is loaded again from the saved path.
				Assert.NotNull(((PictureBox)Get(form, "i1")).Image);
				Assert.True(Get(form, "c61").Visible && Get(form, "c62").Visible);
				Assert.Equal("Site; plant", Get(form, "c61").Text);
				// c1 was only moved, so it keeps AutoSize.
				Assert.True(((Label)Get(form, "c1")).AutoSize);
				Click(form, "btnAddValveProperty");
				// Adding goes on after the restored pair, with c63.
				Assert.True(Get(form, "c63").Visible);
			}
			Assert.Equal("Site; plant", TestData.Sql("qualara_2.mdb", "select name1 from t_valveattribute where id = 1"));
			Assert.Equal("Set force", TestData.Sql("qualara_2.mdb", "select name1 from t_resultattribute where id = 1"));
			// Because c1 keeps AutoSize, its stored row has a null width.
			Assert.Equal(DBNull.Value, TestData.Sql("qualara_2.mdb", "select width from t_join_layout_object where t_object_id = 'c1'"));
			using (form_reportgenerator form = Open("btnLayout1_Click"))
			{
				// Layout 1 keeps its own positions and shows no added items.
				Assert.Equal(start, Get(form, "c1").Location);
				Assert.False(Get(form, "c226").Visible || Get(form, "c61").Visible);
			}
		}

		[Fact]
		public void BackWithoutLayoutGoesToTheSettingsMenu()
		{
			TestData.NewFolder();
			// No layout is chosen, so Back leaves the editor.
			form_reportgenerator form = new form_reportgenerator();
			form.Show();
			TestData.Call(form, "btnBack_Click", form, EventArgs.Empty);
			// Back disposes the editor and opens form_settingsmenu. The menu is closed here so
			// that it does not stay open for later tests.
			Assert.True(form.IsDisposed);
			Form menu = Application.OpenForms["form_settingsmenu"];
			Assert.NotNull(menu);
			menu.Close();
		}
	}
}
