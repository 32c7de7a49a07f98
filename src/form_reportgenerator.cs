/*
 * Builds and edits certificate layouts. A layout button sets strTestTypeResultTypeId, and
 * GenerateLayout then loads that layout from the database onto the controls of
 * panelCertificateLayout. The user drags fields with the mouse, edits text inline in txtEdit, and
 * changes fonts and sizes with the toolbox. The add buttons show hidden controls from the custom,
 * image and valve pools that GenerateLayout fills first. SaveSettings writes every object back in
 * one transaction, renames shown attributes, and returns to the settings menu. selectedControl is
 * shared by all handlers and is the target of every edit, while blnLockComboBoxEvents stops combo
 * changes made in code from editing it.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Text;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;

namespace AlvaTor
{
	public partial class form_reportgenerator : BaseForm
	{
		/// <summary>
		/// Uses the family name as both display and value, so SelectedValue can go straight into
		/// new Font(...) and cLabel_MouseDown can select an item by Font.Name.
		/// </summary>
		private void FillComboBoxFonts()
		{
			FontFamily[] ff;			
			InstalledFontCollection fonts = new InstalledFontCollection();

			ArrayList ar = new ArrayList();

			int intCounter;

			ff = fonts.Families;

			cbFonts.Items.Clear();

			for (intCounter = 0; intCounter < ff.Length; intCounter++)
			{
				ar.Add(new AddValue(ff[intCounter].Name, ff[intCounter].Name));
			}

			// Binding is done once the list is complete; DisplayMember and ValueMember name the
			// AddValue properties.
			cbFonts.DataSource = ar;
			cbFonts.DisplayMember = "Display";
			cbFonts.ValueMember = "Value";
		}

		/// <summary>
		/// This also fires when cLabel_MouseDown sets SelectedValue in code, and during binding in
		/// FillComboBoxFonts. The lock flag and the null check keep those cases from rewriting a
		/// field's font.
		/// </summary>
		private void cbFonts_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ((selectedControl != null) && (blnLockComboBoxEvents == false))
			{
				if (txtEdit.Visible == true)
				{
					// While the inline editor is shown the font change goes to it, not to
					// selectedControl; the size and style still come from selectedControl, and the unit is
					// pixels so sizes match the layout panel.
					txtEdit.Font = new Font(cbFonts.SelectedValue.ToString(), selectedControl.Font.Size, selectedControl.Font.Style, GraphicsUnit.Pixel);
				}
				else
				{
					selectedControl.Font = new Font(cbFonts.SelectedValue.ToString(), selectedControl.Font.Size, selectedControl.Font.Style, GraphicsUnit.Pixel);
				}

				// Focus goes back to the edit box so typing can go on after a choice in the combo.
				if (txtEdit.Visible == true)
				{
					txtEdit.Focus();
				}
			}
		}

		/// <summary>
		/// Only the size changes; the family and style are taken from selectedControl and the unit
		/// stays pixels, as in cbFonts_SelectedIndexChanged.
		/// </summary>
		private void cbFontSize_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ((selectedControl != null) && (blnLockComboBoxEvents == false))
			{
				if (txtEdit.Visible == true)
				{
					txtEdit.Font = new Font(selectedControl.Font.FontFamily.Name, Convert.ToSingle(cbFontSize.Text), selectedControl.Font.Style, GraphicsUnit.Pixel);
				}
				else
				{
					selectedControl.Font = new Font(selectedControl.Font.FontFamily.Name, Convert.ToSingle(cbFontSize.Text), selectedControl.Font.Style, GraphicsUnit.Pixel);
				}

				if (txtEdit.Visible == true)
				{
					txtEdit.Focus();
				}
			}
		}

		private void btnSaveSettings_Click(object sender, EventArgs e)
		{
			SaveSettings();
		}

		/// <summary>
		/// Moving focus to txtFocusSink first makes any pending Leave run, such as txtSize_Leave on
		/// the width or height box, so that edit is applied before the values are read.
		/// </summary>
		private void SaveSettings()
		{
			txtFocusSink.Focus();
			// In a scrolled panel a child's Left and Top move with the scroll position, and
			// DbUpdateLayout stores them as they are.
			panelCertificateLayout.ScrollControlIntoView(txtPanelTop);

			// On Cancel nothing is written and the form stays open. On OK the layout is written
			// first, then both attribute tables.
			if (MessageBox.Show(this.lblInvisible1.Text, this.lblInvisible2.Text, MessageBoxButtons.OKCancel) == DialogResult.OK)
			{
				DbUpdateLayout();
				DbUpdateValveAttributes();
				DbUpdateResultAttributes();
				MessageBox.Show(this.lblInvisible5.Text);
				BackToMainMenu();
			}
		}
	
		/// <summary>
		/// While the layout chooser is still shown nothing has been loaded, so the form leaves at
		/// once. After that it asks first, because leaving drops any changes not saved.
		/// </summary>
		private void Back()
		{
			if (panelSelectLayout.Visible == false)
			{
				if (MessageBox.Show(this.lblInvisible3.Text, this.lblInvisible4.Text, MessageBoxButtons.OKCancel) == DialogResult.OK)
				{
					BackToMainMenu();
				}
			}
			else
			{
				BackToMainMenu();
			}
		}

		private void btnBack_Click(object sender, EventArgs e)
		{
			Back();
		}
		
		/// <summary>
		/// A new settings menu is shown in the same MDI parent before this form closes.
		/// </summary>
		private void BackToMainMenu()
		{
			form_settingsmenu RepForm = new form_settingsmenu(false);
            RepForm.MdiParent = this.MdiParent;
			RepForm.Show();
			this.Close();
		}
	
		private void btnRemove_Click(object sender, EventArgs e)
		{
			// selectedControl must be set here; the button is disabled whenever selectedControl is cleared.
			// Custom text fields are hidden and blanked to a single space, and image controls are
			// recognised by a name starting with "i" and have their tag blanked instead.
			if (selectedControl.Tag.ToString() == "custom1")
			{
				selectedControl.Visible = false;
				selectedControl.Text = " ";
				btnRemove.Enabled = false;
				// With selectedControl cleared, the font handlers and SwitchFontStyle do nothing
				// until another field is clicked.
				selectedControl = null;
				// Hiding txtEdit drops an open edit, so a later Enter cannot write to the cleared
				// selectedControl.
				txtEdit.Visible = false;
			}
			else if (selectedControl.Name.Substring(0, 1) == "i")
			{
				selectedControl.Visible = false;
				// DbUpdateLayout saves this blank tag, and GenerateLayout finds no file for it
				// when the layout loads again.
				selectedControl.Tag = " ";
				btnRemove.Enabled = false;
				selectedControl = null;
			}
		}

		/// <summary>
		/// Returns the t_object_id column of the t_object row whose id is strObjectName, reading
		/// only the first row. If no row matches, Read returns false and reading the column throws,
		/// so the id must exist. The finally block closes the reader and the connection even when
		/// the query throws.
		/// </summary>
		private string GetSubObject(string strObjectName)
		{
			string strSQL;
			string strReturn;
			
			strSQL = "select o.t_object_id as objname2" +
				" from t_object o" +
				" where o.id = ?";

			OleDbConnection appCon = new OleDbConnection(c_general.strNonDSN2);
			appCon.Open();
			OleDbDataReader myReader = null;
			try
			{
				OleDbCommand selectCommand = new OleDbCommand(strSQL, appCon);
				selectCommand.Parameters.AddWithValue("?", (object)strObjectName ?? DBNull.Value);
				myReader = selectCommand.ExecuteReader();

				myReader.Read();
				strReturn = myReader["objname2"].ToString();
			}
			finally
			{
				if (myReader != null)
					myReader.Close();
				appCon.Close();
			}

			return strReturn;
		}

		/// <summary>
		/// Each layout button only sets the layout id that GenerateLayout and DbUpdateLayout pass
		/// to their queries, then builds that layout.
		/// </summary>
		private void btnLayout1_Click(object sender, EventArgs e)
		{
            strTestTypeResultTypeId = "1";
			GenerateLayout();
		}

		private void btnLayout5_Click(object sender, EventArgs e)
		{
            strTestTypeResultTypeId = "2";
			GenerateLayout();
		}

		private void btnLayout2_Click(object sender, EventArgs e)
		{
            strTestTypeResultTypeId = "2";
			GenerateLayout();
		}

		private void btnLayout3_Click(object sender, EventArgs e)
		{
            strTestTypeResultTypeId = "3";
			GenerateLayout();
		}

		private void btnLayout4_Click(object sender, EventArgs e)
		{
            strTestTypeResultTypeId = "4";
			GenerateLayout();
		}

		private void btnLayout7_Click(object sender, EventArgs e)
		{
            strTestTypeResultTypeId = "7";
            GenerateLayout();
		}

		/// <summary>
		/// The hover and focus effects are done in c_general; btn_Enter and btn_Enter2 differ only
		/// in the number they pass.
		/// </summary>
		private void btn_MouseEnter(object sender, EventArgs e)
		{
			c_general.btnMouseEnter(sender);
		}

		private void btn_Enter(object sender, EventArgs e)
		{
			c_general.btnEnter(sender, 1);
		}

		private void btn_Enter2(object sender, EventArgs e)
		{
			c_general.btnEnter(sender, 2);
		}
		
		private void btn_Leave(object sender, EventArgs e)
		{
			c_general.btnLeave(sender);
		}

		/// <summary>
		/// The toolbox is shown only by GenerateLayout, and it fills strArrayCustomObjects first.
		/// When every control in the pool is already visible, the loop ends and nothing is added.
		/// </summary>
		private void btnAddCustom_Click(object sender, System.EventArgs e)
		{
			bool blnAdded = false;
			int intCounter = 0;

			while ((blnAdded == false) && (intCounter < strArrayCustomObjects.Length))
			{
				// A hidden control counts as free, and btnRemove_Click hides a control, so removed
				// slots are used again.
				if (c_general.FindControl(strArrayCustomObjects[intCounter], panelCertificateLayout).Visible == false)
				{
					// The tag custom1 is what lets btnRemove_Click and cLabel_MouseDown treat this
					// control as removable.
					c_general.FindControl(strArrayCustomObjects[intCounter], panelCertificateLayout).Tag = "custom1";
					c_general.FindControl(strArrayCustomObjects[intCounter], panelCertificateLayout).Text = lblInvisible6.Text;

					c_general.FindControl(strArrayCustomObjects[intCounter], panelCertificateLayout).Location = new Point(10,10);
					c_general.FindControl(strArrayCustomObjects[intCounter], panelCertificateLayout).Visible = true;
					blnAdded = true;
				}
				else
				{
					intCounter = intCounter + 1;
				}
			}
		}

		private void btnAddImage_Click(object sender, System.EventArgs e)
		{
			bool blnAdded = false;
			int intCounter = 0;

			while ((blnAdded == false) && (intCounter < strArrayImageObjects.Length))
			{
				// Unlike a custom field, the tag is left as it is, so the slot keeps whatever tag
				// it had.
				if (c_general.FindControl(strArrayImageObjects[intCounter], panelCertificateLayout).Visible == false)
				{
					c_general.FindControl(strArrayImageObjects[intCounter], panelCertificateLayout).Location = new Point(10,10);
					c_general.FindControl(strArrayImageObjects[intCounter], panelCertificateLayout).Visible = true;
					blnAdded = true;
				}
				else
				{
					intCounter = intCounter + 1;
				}
			}
		}
		
		private void btnAddValveProperty_Click(object sender, System.EventArgs e)
		{
			bool blnAdded = false;
			int intCounter = 0;
			string strAttributeId;
			string strName;
			string strLabelField;
			string strValueField;
			string[] strParts;

			// Finds the first entry whose label control is hidden, then shows that entry's label
			// and value controls together at (10,10).
			while ((blnAdded == false) && (intCounter < strArrayValveObjects.Length))
			{
				// Parts are read by position: the first is the attribute id, the last two the label
				// and value control names, and the display text between them may hold a ';'.
				strParts = strArrayValveObjects[intCounter].Split(new char[1] {';'});
				
				// Example: "12;Size;L5;V5" gives id "12", name "Size", label "L5" and value "V5".
				// "12;A;B;L5;V5" gives the name "A;B", because Join takes Length minus 3 parts
				// starting at index 1.
				strAttributeId = strParts[0];
				strName = String.Join(";", strParts, 1, strParts.Length - 3);
				strLabelField = strParts[strParts.Length - 2];
				strValueField = strParts[strParts.Length - 1];

				if (c_general.FindControl(strLabelField, panelCertificateLayout).Visible == false)
				{
					// The label tag becomes "v" plus the id, for example "v12". When the old tag
					// was exactly "@", an "i" is added, giving "v12i".
					if (c_general.FindControl(strLabelField, panelCertificateLayout).Tag.ToString() == "@")
					{
						c_general.FindControl(strLabelField, panelCertificateLayout).Tag = "v" + strAttributeId + "i";
					}
					else
					{
						c_general.FindControl(strLabelField, panelCertificateLayout).Tag = "v" + strAttributeId;
					}
					
					c_general.FindControl(strLabelField, panelCertificateLayout).Text = strName;

					c_general.FindControl(strLabelField, panelCertificateLayout).Location = new Point(10,10);
					c_general.FindControl(strLabelField, panelCertificateLayout).Visible = true;

					// The value control shows the name in brackets, for example "[Size]".
					c_general.FindControl(strValueField, panelCertificateLayout).Tag = "s";

					c_general.FindControl(strValueField, panelCertificateLayout).Text = "[" + strName + "]";

					c_general.FindControl(strValueField, panelCertificateLayout).Location = new Point(10,10);
					c_general.FindControl(strValueField, panelCertificateLayout).Visible = true;

					blnAdded = true;
				}
				else
				{
					intCounter = intCounter + 1;
				}
			}
		}

		/// <summary>
		/// Runs two queries on one connection. The first counts this layout's matching objects to
		/// size the array, and the second fills it with their ids in reader order. Both use the
		/// same filter and parameter so that the count and the rows agree.
		/// </summary>
		private void CreateArrayCustomObjects()
		{
			string strSQL;
			int intCounter;

			strSQL = "select count(o.id) as aantalCustomObjects" +
				" from t_object o, t_join_layout_object jlo" +
				" where o.id = jlo.t_object_id" +
				" and o.type = 5" +
				" and jlo.t_layout_id = ?";

            OleDbConnection appCon = new OleDbConnection(c_general.strNonDSN2);
			appCon.Open();
			OleDbCommand selectCommand = new OleDbCommand(strSQL, appCon);
			// OleDb binds "?" markers by position, so the name given to AddWithValue does not
			// matter. A null id is sent as DBNull, which equals no row, so the array comes out
			// empty.
			selectCommand.Parameters.AddWithValue("?", (object)strTestTypeResultTypeId ?? DBNull.Value);
			OleDbDataReader myReader = selectCommand.ExecuteReader();

			myReader.Read();
			strArrayCustomObjects = new string[Convert.ToInt32(myReader["aantalCustomObjects"])];
			// The first reader is closed before the second command runs on the same connection.
			myReader.Close();

			OleDbCommand selectCommand2 = new OleDbCommand(
				"select o.id" +
				" from t_object o, t_join_layout_object jlo" +
				" where o.id = jlo.t_object_id" +
				" and o.type = 5" +
				" and jlo.t_layout_id = ?", appCon);
			selectCommand2.Parameters.AddWithValue("?", (object)strTestTypeResultTypeId ?? DBNull.Value);
			
			myReader = selectCommand2.ExecuteReader();
			intCounter = 0;
            
			while (myReader.Read())
			{
				strArrayCustomObjects[intCounter] = myReader["id"].ToString();
				intCounter = intCounter + 1;
			}

			myReader.Close();
			appCon.Close();
		}

		/// <summary>
		/// Follows the same count-then-fill pattern as CreateArrayCustomObjects, with a different
		/// object type filter, and fills strArrayImageObjects.
		/// </summary>
		private void CreateArrayImageObjects()
		{
			string strSQL;
			int intCounter;

			strSQL = "select count(o.id) as aantalImageObjects" +
				" from t_object o, t_join_layout_object jlo" +
				" where o.id = jlo.t_object_id" +
				" and o.type = 3" +
				" and jlo.t_layout_id = ?";

			OleDbConnection appCon = new OleDbConnection(c_general.strNonDSN2);
			appCon.Open();
			OleDbCommand selectCommand = new OleDbCommand(strSQL, appCon);
			selectCommand.Parameters.AddWithValue("?", (object)strTestTypeResultTypeId ?? DBNull.Value);
			OleDbDataReader myReader = selectCommand.ExecuteReader();

			myReader.Read();
			strArrayImageObjects = new string[Convert.ToInt32(myReader["aantalImageObjects"])];
			myReader.Close();

			OleDbCommand selectCommand2 = new OleDbCommand(
				"select o.id" +
				" from t_object o, t_join_layout_object jlo" +
				" where o.id = jlo.t_object_id" +
				" and o.type = 3" +
				" and jlo.t_layout_id = ?", appCon);
			selectCommand2.Parameters.AddWithValue("?", (object)strTestTypeResultTypeId ?? DBNull.Value);
			
			myReader = selectCommand2.ExecuteReader();
			intCounter = 0;
			while (myReader.Read())
			{
				strArrayImageObjects[intCounter] = myReader["id"].ToString();
				intCounter = intCounter + 1;
			}

			myReader.Close();
			appCon.Close();
		}

		/// <summary>
		/// Unlike the custom and image pools, this pool is not filtered by layout: every valve
		/// attribute with a non-empty t_object_id is counted.
		/// </summary>
		private void CreateArrayValveObjects()
		{
			string strSQL;
			int intCounter;

			OleDbConnection appCon = new OleDbConnection(c_general.strNonDSN2);
			appCon.Open();

			strSQL = 
				"select count(va.id) as aantalValveObjects" +
				" from t_valveattribute va" +
				" where t_object_id <> ''";
			OleDbCommand selectCommand = new OleDbCommand(strSQL, appCon);
			OleDbDataReader myReader = selectCommand.ExecuteReader();

			myReader.Read();
			// The count only filters on t_object_id, while the fill query also joins t_object;
			// rows without a matching object are not filled, and the array is cut to the filled
			// rows below.
			strArrayValveObjects = new string[Convert.ToInt32(myReader["aantalValveObjects"])];

			myReader.Close();

			OleDbCommand selectCommand2 = new OleDbCommand(
				"select va.id as vaid, va.name1 as objtext, va.t_object_id as objname1, o.t_object_id as objname2" +
				" from t_valveattribute va, t_object o" +
				" where o.id = va.t_object_id" +
				" and va.t_object_id <> ''", appCon);
            
			myReader = selectCommand2.ExecuteReader();
			intCounter = 0;
			while (myReader.Read())
			{
				// Each entry is "id;name;labelControl;valueControl"; btnAddValveProperty_Click
				// splits on ';' and takes the id from the front and the control names from the
				// end, so a name may contain ';'.
				strArrayValveObjects[intCounter] = myReader["vaid"].ToString() + ";" + myReader["objtext"].ToString() + ";" + myReader["objname1"].ToString() + ";" + myReader["objname2"].ToString();
				intCounter = intCounter + 1;
			}
			// Example: 10 counted rows, of which 8 join an object, fill 8 entries and the length
			// becomes 8. GenerateLayout's Length check and the add loop then see no null entries.
			Array.Resize(ref strArrayValveObjects, intCounter);

			myReader.Close();
			appCon.Close();
		}

		/// <summary>
		/// The field last pressed, and the target of font, size, remove and edit actions. It is
		/// null before the first click and after a removal.
		/// </summary>
		private Control selectedControl;
		/// <summary>
		/// Set around combo changes made in code, so the SelectedIndexChanged handlers ignore them.
		/// </summary>
		private bool blnLockComboBoxEvents = false;
		/// <summary>
		/// True from a left-button press until MouseUp, and reset on a double click so that it does
		/// not drag.
		/// </summary>
		private bool blnMoving = false;
		/// <summary>
		/// The press point inside the control, used as the drag anchor by cLabel_MouseMove.
		/// </summary>
		private Point pointMouseDown;
		/// <summary>
		/// The layout id, kept as a string and passed as the query parameter for every layout read
		/// and write.
		/// </summary>
		private string strTestTypeResultTypeId;
		/// <summary>
		/// Pool of control ids; a hidden control in a pool is a free slot for the matching add
		/// button.
		/// </summary>
		private string[] strArrayCustomObjects;
		private string[] strArrayImageObjects;
		private string[] strArrayValveObjects;

		public form_reportgenerator()
		{
			InitializeComponent();

			// When c_general.blnRestrictConstruction is set, only the designer's state is built:
			// no language texts and no font list.
			if (!c_general.blnRestrictConstruction)
			{
				InitSettings();
			}
		}

		private void InitSettings()
		{
			c_general.AdjustStandardGUI(this);

			// Texts are set per container, each keyed by the form name plus the container name
			// joined with a dot.
			c_language.SetLanguageTexts(this.Name, this);
			c_language.SetLanguageTexts(this.Name + "." + groupBoxToolbox.Name, groupBoxToolbox);
			c_language.SetLanguageTexts(this.Name + "." + panelSelectLayout.Name, panelSelectLayout);
			c_language.SetLanguageTexts(this.Name + "." + panelButtonBack.Name, panelButtonBack);

			FillComboBoxFonts();
		}

		private void form_reportgenerator_KeyDown(object sender, KeyEventArgs e)
		{
			// Escape goes through Back, so the same confirmation applies. F2 saves only once a
			// layout is shown, since before that nothing is loaded to write.
			if (e.KeyCode == Keys.Escape)
			{
				Back();
			}

			if ((e.KeyCode == Keys.F2) && (panelSelectLayout.Visible == false))
			{
				SaveSettings();
			}
		}

		/// <summary>
		/// Shows layout strTestTypeResultTypeId as it was saved. Objects without a row in the layout are
		/// hidden; an empty column keeps the designer's value.
		/// </summary>
		private void GenerateLayout()
		{
			// The pools are rebuilt first for the layout id just chosen, so the add buttons work
			// on this layout.
			CreateArrayCustomObjects();
			CreateArrayImageObjects();
			CreateArrayValveObjects();

			OleDbConnection appCon = new OleDbConnection(c_general.strNonDSN2);
			appCon.Open();
			// The left join returns every t_object row, with null layout columns where the object
			// has no row for this layout. So every object's control is reset, not only the saved
			// ones.
			OleDbCommand selectCommand = new OleDbCommand(
				"select o.id, jlo.x, jlo.y, jlo.width, jlo.height, jlo.fontname, jlo.fontsize, jlo.fontstyle, jlo.fontunit, jlo.text, jlo.tag, jlo.visible" +
				" from t_object o left join t_join_layout_object jlo" +
				" on (o.id = jlo.t_object_id and jlo.t_layout_id = ?)", appCon);
			selectCommand.Parameters.AddWithValue("?", (object)strTestTypeResultTypeId ?? DBNull.Value);
			OleDbDataReader myReader = selectCommand.ExecuteReader();

			while (myReader.Read())
			{
				// Controls are looked up by the object id.
				Control control = c_general.FindControl(myReader["id"].ToString(), panelCertificateLayout);

				control.Visible = (myReader["visible"] != DBNull.Value) && Convert.ToBoolean(myReader["visible"]);
				// A null tag becomes an empty string, because DBNull.ToString gives "". Later
				// Tag.ToString() calls then have a string to work with.
				control.Tag = myReader["tag"].ToString();

				ApplyPlaceAndFont(control, myReader);

				if (myReader["text"] != DBNull.Value)
				{
					control.Text = myReader["text"].ToString();
				}

				// An image's tag is the file of its picture.
				if ((control is PictureBox) && File.Exists(control.Tag.ToString()))
				{
					((PictureBox)control).Image = Image.FromFile(control.Tag.ToString());
				}
			}

			myReader.Close();
			appCon.Close();

			// Switches from the layout chooser to the editor. The valve button appears only when
			// its pool has entries.
			panelSelectLayout.Visible = false;
			groupBoxToolbox.Visible = true;
			btnSaveSettings.Visible = true;
			btnAddValveProperty.Visible = (strArrayValveObjects.Length > 0);
		}

		/// <summary>
		/// Puts a layout row's place, size and font on a field; an empty column keeps the field's own.
		/// </summary>
		internal static void ApplyPlaceAndFont(Control control, OleDbDataReader row)
		{
			// x and y are read together, with only x tested for null; width and height are handled
			// the same way.
			if (row["x"] != DBNull.Value)
			{
				control.Location = new Point(Convert.ToInt32(row["x"]), Convert.ToInt32(row["y"]));
			}

			if (row["width"] != DBNull.Value)
			{
				// AutoSize is turned off first; otherwise the Label would resize to fit its text
				// and the stored size would be lost.
				if (control is Label)
				{
					((Label)control).AutoSize = false;
				}
				control.Size = new Size(Convert.ToInt32(row["width"]), Convert.ToInt32(row["height"]));
			}

			if (row["fontname"] != DBNull.Value)
			{
				// Style and unit are stored as enum integers. For example, fontstyle 3 is Bold (1)
				// plus Italic (2).
				control.Font = new Font(row["fontname"].ToString(), Convert.ToSingle(row["fontsize"]), (FontStyle)Convert.ToInt32(row["fontstyle"]), (GraphicsUnit)Convert.ToInt32(row["fontunit"]));
			}
		}

		/// <summary>
		/// Writes each object's place, size, font, text, tag and visibility to its row of the layout; a
		/// shown object without a row (a valve property) gets one.
		/// </summary>
		private void DbUpdateLayout()
		{
			ArrayList arrayObjects = new ArrayList();

			OleDbConnection appCon = new OleDbConnection(c_general.strNonDSN2);
			appCon.Open();
			// All ids are read and the reader closed before the transaction starts, so the updates
			// run with no open reader.
			OleDbDataReader myReader = new OleDbCommand("select id from t_object", appCon).ExecuteReader();

			while (myReader.Read())
			{
				arrayObjects.Add(myReader["id"].ToString());
			}

			myReader.Close();

			// Every update and insert is committed together by the single Commit below.
			OleDbTransaction transaction = appCon.BeginTransaction();

			foreach (string strObject in arrayObjects)
			{
				Control control = c_general.FindControl(strObject, panelCertificateLayout);
				// A label that sizes itself to its text keeps no size.
				bool blnFixedSize = !(control is Label) || !((Label)control).AutoSize;
				// One array serves both statements. Its order matches their markers: the eleven
				// column values, then the object id and the layout id, 13 in all.
				object[] values = { control.Left, control.Top, blnFixedSize ? (object)control.Width : DBNull.Value, blnFixedSize ? (object)control.Height : DBNull.Value,
					control.Font.Name, control.Font.Size, (int)control.Font.Style, (int)control.Font.Unit, control.Text, control.Tag.ToString(), control.Visible,
					strObject, strTestTypeResultTypeId };

				// An update that changes 0 rows means the object has no row for this layout. Only
				// visible objects get an insert, so a hidden object without a row stays without
				// one and loads hidden again.
				if ((DbExecute(appCon, transaction, "update t_join_layout_object set x = ?, y = ?, width = ?, height = ?, fontname = ?, fontsize = ?," +
					" fontstyle = ?, fontunit = ?, text = ?, tag = ?, visible = ? where t_object_id = ? and t_layout_id = ?", values) == 0) && control.Visible)
				{
					DbExecute(appCon, transaction, "insert into t_join_layout_object (x, y, width, height, fontname, fontsize, fontstyle, fontunit," +
						" text, tag, visible, t_object_id, t_layout_id) values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", values);
				}
			}

			transaction.Commit();
			appCon.Close();
		}

		/// <summary>
		/// Binds the values in order to the "?" markers and returns the number of rows affected.
		/// transaction may be null, as DbUpdateAttributeNames passes it.
		/// </summary>
		private int DbExecute(OleDbConnection appCon, OleDbTransaction transaction, string strSQL, object[] values)
		{
			OleDbCommand command = new OleDbCommand(strSQL, appCon, transaction);

			foreach (object value in values)
			{
				command.Parameters.AddWithValue("?", value);
			}

			return command.ExecuteNonQuery();
		}

		private void DbUpdateValveAttributes()
		{
			DbUpdateAttributeNames("t_valveattribute");
		}

		private void DbUpdateResultAttributes()
		{
			DbUpdateAttributeNames("t_resultattribute");
		}

		/// <summary>
		/// An attribute whose label is shown takes the label's text as its name (name1), the text its
		/// label gets when it is added to a layout.
		/// </summary>
		private void DbUpdateAttributeNames(string strTable)
		{
			ArrayList arrayAttributes = new ArrayList();

			OleDbConnection appCon = new OleDbConnection(c_general.strNonDSN2);
			appCon.Open();
			// strTable goes into the SQL text rather than a parameter, so it must be a table name;
			// the two callers pass fixed names.
			OleDbDataReader myReader = new OleDbCommand("select id, t_object_id from " + strTable + " where t_object_id <> ''", appCon).ExecuteReader();

			while (myReader.Read())
			{
				Control control = c_general.FindControl(myReader["t_object_id"].ToString(), panelCertificateLayout);

				// Attributes whose control is not found, or is hidden, keep their name.
				if ((control != null) && control.Visible)
				{
					// The values are ordered name then id, to match "set name1 = ? where id = ?".
					arrayAttributes.Add(new object[] { control.Text, myReader["id"] });
				}
			}

			myReader.Close();

			// The updates run after the reader is closed. They use no transaction, so each one
			// stands on its own.
			foreach (object[] values in arrayAttributes)
			{
				DbExecute(appCon, null, "update " + strTable + " set name1 = ? where id = ?", values);
			}

			appCon.Close();
		}

		/// <summary>
		/// Selects the field; a double click edits its text, or for an image chooses its picture.
		/// </summary>
		private void cLabel_MouseDown(object sender, MouseEventArgs e)
		{
			selectedControl = (Control)sender;
			pointMouseDown = e.Location;
			blnMoving = (e.Button == MouseButtons.Left);
			// An open inline edit is dropped without being applied, because only Enter in txtEdit
			// writes its text back.
			txtEdit.Visible = false;

			blnLockComboBoxEvents = true;
			cbFonts.SelectedValue = selectedControl.Font.Name;
			// When Font.Size.ToString() matches no item, IndexOf gives -1 and the combo's
			// selection is cleared.
			cbFontSize.SelectedIndex = cbFontSize.Items.IndexOf(selectedControl.Font.Size.ToString());
			blnLockComboBoxEvents = false;

			txtWidth.Text = selectedControl.Width.ToString();
			txtHeight.Text = selectedControl.Height.ToString();
			cbFonts.Enabled = cbFontSize.Enabled = btnBold.Enabled = btnItalic.Enabled = btnUnderline.Enabled = txtWidth.Enabled = txtHeight.Enabled = true;
			// The fields btnRemove_Click removes: custom text fields and images.
			btnRemove.Enabled = (selectedControl.Tag.ToString() == "custom1") || (selectedControl.Name.Substring(0, 1) == "i");

			// Clicks is 2 on the second press of a double click. Moving is turned off so the
			// double click does not drag the field.
			if (e.Clicks == 2)
			{
				blnMoving = false;
				EditControl();
			}
		}

		private void cLabel_MouseMove(object sender, MouseEventArgs e)
		{
			if (blnMoving && (sender == selectedControl))
			{
				// e is relative to the control, which moves with it, so the offset from the press
				// point is added each time. Pressed at (5,5) with the mouse now at (8,6), the
				// control moves by (3,1), and the pointer is again at (5,5) inside it.
				selectedControl.Location = new Point(selectedControl.Left + e.X - pointMouseDown.X, selectedControl.Top + e.Y - pointMouseDown.Y);
			}
		}

		private void cLabel_MouseUp(object sender, MouseEventArgs e)
		{
			blnMoving = false;
		}

		private void EditControl()
		{
			// For an image, the chosen file path is stored in Tag, which DbUpdateLayout saves and
			// GenerateLayout loads again. The dialog filter comes from lblInvisible7.
			if (selectedControl is PictureBox)
			{
				OpenFileDialog dialog = new OpenFileDialog();
				dialog.Filter = lblInvisible7.Text;

				if (dialog.ShowDialog() == DialogResult.OK)
				{
					selectedControl.Tag = dialog.FileName;
					((PictureBox)selectedControl).Image = Image.FromFile(dialog.FileName);
				}
			}
			else
			{
				// The edit box is laid over the field with the field's font and text. It is at
				// least 96 wide so short fields can still be typed into, and brought to front so
				// it covers the field.
				txtEdit.Font = selectedControl.Font;
				txtEdit.Text = selectedControl.Text;
				txtEdit.Location = selectedControl.Location;
				txtEdit.Size = new Size(Math.Max(selectedControl.Width, 96), selectedControl.Height);
				txtEdit.Visible = true;
				txtEdit.BringToFront();
				txtEdit.Focus();
			}
		}

		private void txtEdit_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter puts the text on the field, with the font chosen while editing.
			if (e.KeyChar == (char)13)
			{
				e.Handled = true;
				selectedControl.Text = txtEdit.Text;
				selectedControl.Font = txtEdit.Font;
				txtEdit.Visible = false;
			}
		}

		private void btnBold_Click(object sender, EventArgs e)
		{
			SwitchFontStyle(FontStyle.Bold);
		}

		private void btnItalic_Click(object sender, EventArgs e)
		{
			SwitchFontStyle(FontStyle.Italic);
		}

		private void btnUnderline_Click(object sender, EventArgs e)
		{
			SwitchFontStyle(FontStyle.Underline);
		}

		/// <summary>
		/// Switches a style of the field's font on or off; while the field is edited, of the edit box's font,
		/// as the font combos do.
		/// </summary>
		private void SwitchFontStyle(FontStyle style)
		{
			if (selectedControl != null)
			{
				Control control = txtEdit.Visible ? (Control)txtEdit : selectedControl;
				// XOR switches one flag. Bold|Italic (3) ^ Bold (1) gives Italic (2), and Regular
				// (0) ^ Bold gives Bold (1).
				control.Font = new Font(control.Font, control.Font.Style ^ style);

				if (txtEdit.Visible == true)
				{
					txtEdit.Focus();
				}
			}
		}

		private void txtSize_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter applies the size through txtSize_Leave. Any other key except digits and
			// backspace (8) is swallowed, so typed text stays digits for Convert.ToInt32.
			if (e.KeyChar == (char)13)
			{
				e.Handled = true;
				txtSize_Leave(sender, e);
			}
			else if (!char.IsDigit(e.KeyChar) && (e.KeyChar != (char)8))
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// A width and height typed in fix the field's size; a label no longer sizes itself to its text.
		/// </summary>
		private void txtSize_Leave(object sender, EventArgs e)
		{
			// Nothing happens while either box is empty.
			if ((selectedControl != null) && (txtWidth.Text != "") && (txtHeight.Text != ""))
			{
				Size size = new Size(Convert.ToInt32(txtWidth.Text), Convert.ToInt32(txtHeight.Text));

				// An unchanged size is skipped, so just leaving the boxes does not switch a
				// label's AutoSize off.
				if (size != selectedControl.Size)
				{
					if (selectedControl is Label)
					{
						((Label)selectedControl).AutoSize = false;
					}
					selectedControl.Size = size;
				}
			}
		}

		/// <summary>
		/// An item of a combo box bound by DisplayMember "Display" and ValueMember "Value".
		/// </summary>
		public class AddValue
		{
			/// <summary>
			/// Set only by the constructor. Data binding reads these properties by name.
			/// </summary>
			public string Display { get; private set; }
			public string Value { get; private set; }

			public AddValue(string strDisplay, string strValue)
			{
				Display = strDisplay;
				Value = strValue;
			}
		}
    }
}
