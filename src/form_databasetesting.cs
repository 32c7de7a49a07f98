/*
 * Provides a full-screen database analysis screen where a typed SQL statement is run against one
 * of three data sources, chosen by radio button. The statement in txtQueryInput is sent either
 * through ExecuteQuery, which writes each row as comma-separated text to txtQueryOutput, or
 * through the grid button handler, which fills a DataSet and binds its first table to dataGrid1.
 * Provider errors appear in the output box or in lblException instead of propagating. Escape or
 * the Back button opens a new main menu under the same MDI parent and closes this form. A separate
 * button deletes every row from a fixed set of tables in the second data source.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Text.RegularExpressions;

namespace AlvaTor
{
	/// <summary>
	/// Summary description for form_databasetesting.
	/// </summary>
	public class form_databasetesting : Form
	{
		#region
		private System.Windows.Forms.TextBox txtQueryInput;
		private System.Windows.Forms.Button btnExecuteQuery;
		private System.Windows.Forms.TextBox txtQueryOutput;
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.Button btnExecuteDataGridQuery;
		private System.Windows.Forms.Label lblException;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.Label lblBalk2;
		private System.Windows.Forms.Label lblBalk1;
		private System.Windows.Forms.Label lblBalk4;
		private System.Windows.Forms.Label lblBalk3;
		private System.Windows.Forms.Label lblTitle;
		internal System.Windows.Forms.Panel panelButtonBack;
		private System.Windows.Forms.Button btnBack;
		private System.Windows.Forms.Button btnEmptyDb;

		private System.ComponentModel.Container components;
		#endregion

		#region Initialize
		/// <summary>
		/// Settings are applied only when c_general.blnRestrictConstruction is false; otherwise the
		/// form keeps only what InitializeComponent set.
		/// </summary>
		public form_databasetesting()
		{
			InitializeComponent();

			// Init settings. Note initialisation also takes place along with
			// the SplashScreen form. This means that we need to check if
			// initialisation has been done already
			if (!c_general.blnRestrictConstruction)
			{
				InitSettings();
			}
		}	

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

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(form_databasetesting));
			this.txtQueryInput = new System.Windows.Forms.TextBox();
			this.btnExecuteQuery = new System.Windows.Forms.Button();
			this.txtQueryOutput = new System.Windows.Forms.TextBox();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.btnExecuteDataGridQuery = new System.Windows.Forms.Button();
			this.lblException = new System.Windows.Forms.Label();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.lblBalk2 = new System.Windows.Forms.Label();
			this.lblBalk1 = new System.Windows.Forms.Label();
			this.lblBalk4 = new System.Windows.Forms.Label();
			this.lblBalk3 = new System.Windows.Forms.Label();
			this.lblTitle = new System.Windows.Forms.Label();
			this.panelButtonBack = new System.Windows.Forms.Panel();
			this.btnBack = new System.Windows.Forms.Button();
			this.btnEmptyDb = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.panelButtonBack.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtQueryInput
			// 
			this.txtQueryInput.AcceptsReturn = true;
			this.txtQueryInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtQueryInput.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtQueryInput.Location = new System.Drawing.Point(184, 432);
			this.txtQueryInput.Multiline = true;
			this.txtQueryInput.Name = "txtQueryInput";
			this.txtQueryInput.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtQueryInput.Size = new System.Drawing.Size(528, 168);
			this.txtQueryInput.TabIndex = 1;
			this.txtQueryInput.Text = "";
			this.txtQueryInput.WordWrap = false;
			// 
			// btnExecuteQuery
			// 
			this.btnExecuteQuery.BackColor = System.Drawing.SystemColors.Control;
			this.btnExecuteQuery.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnExecuteQuery.Location = new System.Drawing.Point(520, 368);
			this.btnExecuteQuery.Name = "btnExecuteQuery";
			this.btnExecuteQuery.Size = new System.Drawing.Size(112, 48);
			this.btnExecuteQuery.TabIndex = 2;
			this.btnExecuteQuery.TabStop = false;
			this.btnExecuteQuery.Text = "Execute SQL [F5]";
			this.btnExecuteQuery.Click += new System.EventHandler(this.btnExecuteQuery_Click);
			// 
			// txtQueryOutput
			// 
			this.txtQueryOutput.AcceptsReturn = true;
			this.txtQueryOutput.BackColor = System.Drawing.Color.WhiteSmoke;
			this.txtQueryOutput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtQueryOutput.Location = new System.Drawing.Point(520, 96);
			this.txtQueryOutput.Multiline = true;
			this.txtQueryOutput.Name = "txtQueryOutput";
			this.txtQueryOutput.ReadOnly = true;
			this.txtQueryOutput.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtQueryOutput.Size = new System.Drawing.Size(328, 242);
			this.txtQueryOutput.TabIndex = 25;
			this.txtQueryOutput.Text = "";
			this.txtQueryOutput.WordWrap = false;
			// 
			// dataGrid1
			// 
			this.dataGrid1.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			this.dataGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dataGrid1.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.dataGrid1.CaptionFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dataGrid1.DataMember = "";
			this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid1.Location = new System.Drawing.Point(184, 96);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.Size = new System.Drawing.Size(328, 224);
			this.dataGrid1.TabIndex = 4;
			// 
			// btnExecuteDataGridQuery
			// 
			this.btnExecuteDataGridQuery.BackColor = System.Drawing.SystemColors.Control;
			this.btnExecuteDataGridQuery.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnExecuteDataGridQuery.Location = new System.Drawing.Point(184, 368);
			this.btnExecuteDataGridQuery.Name = "btnExecuteDataGridQuery";
			this.btnExecuteDataGridQuery.Size = new System.Drawing.Size(112, 48);
			this.btnExecuteDataGridQuery.TabIndex = 3;
			this.btnExecuteDataGridQuery.TabStop = false;
			this.btnExecuteDataGridQuery.Text = "Execute SQL";
			this.btnExecuteDataGridQuery.Click += new System.EventHandler(this.btnExecuteDataGridQuery_Click);
			// 
			// lblException
			// 
			this.lblException.Location = new System.Drawing.Point(184, 328);
			this.lblException.Name = "lblException";
			this.lblException.Size = new System.Drawing.Size(328, 32);
			this.lblException.TabIndex = 33;
			// 
			// radioButton1
			// 
			this.radioButton1.Location = new System.Drawing.Point(24, 32);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(96, 24);
			this.radioButton1.TabIndex = 34;
			this.radioButton1.Text = "qualara_1.mdb";
			// 
			// radioButton2
			// 
			this.radioButton2.Checked = true;
			this.radioButton2.Location = new System.Drawing.Point(24, 56);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(96, 24);
			this.radioButton2.TabIndex = 35;
			this.radioButton2.TabStop = true;
			this.radioButton2.Text = "qualara_2.mdb";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.radioButton3,
																					this.radioButton2,
																					this.radioButton1});
			this.groupBox1.Location = new System.Drawing.Point(720, 424);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(128, 120);
			this.groupBox1.TabIndex = 36;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Select datasource";
			// 
			// radioButton3
			// 
			this.radioButton3.Location = new System.Drawing.Point(24, 80);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new System.Drawing.Size(96, 24);
			this.radioButton3.TabIndex = 36;
			this.radioButton3.Text = "qualara_3.mdb";
			// 
			// lblBalk2
			// 
			this.lblBalk2.BackColor = System.Drawing.Color.MidnightBlue;
			this.lblBalk2.Location = new System.Drawing.Point(980, 0);
			this.lblBalk2.Name = "lblBalk2";
			this.lblBalk2.Size = new System.Drawing.Size(40, 764);
			this.lblBalk2.TabIndex = 63;
			// 
			// lblBalk1
			// 
			this.lblBalk1.BackColor = System.Drawing.Color.MidnightBlue;
			this.lblBalk1.Location = new System.Drawing.Point(0, 0);
			this.lblBalk1.Name = "lblBalk1";
			this.lblBalk1.Size = new System.Drawing.Size(40, 764);
			this.lblBalk1.TabIndex = 62;
			// 
			// lblBalk4
			// 
			this.lblBalk4.BackColor = System.Drawing.Color.Transparent;
			this.lblBalk4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblBalk4.Location = new System.Drawing.Point(80, 712);
			this.lblBalk4.Name = "lblBalk4";
			this.lblBalk4.Size = new System.Drawing.Size(856, 8);
			this.lblBalk4.TabIndex = 60;
			// 
			// lblBalk3
			// 
			this.lblBalk3.BackColor = System.Drawing.Color.Transparent;
			this.lblBalk3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblBalk3.Location = new System.Drawing.Point(80, 48);
			this.lblBalk3.Name = "lblBalk3";
			this.lblBalk3.Size = new System.Drawing.Size(856, 8);
			this.lblBalk3.TabIndex = 59;
			// 
			// lblTitle
			// 
			this.lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(66)), ((System.Byte)(110)));
			this.lblTitle.Location = new System.Drawing.Point(80, 16);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(288, 32);
			this.lblTitle.TabIndex = 58;
			this.lblTitle.Text = "Database analysis";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelButtonBack
			// 
			this.panelButtonBack.Controls.AddRange(new System.Windows.Forms.Control[] {
																						   this.btnBack});
			this.panelButtonBack.Location = new System.Drawing.Point(808, 648);
			this.panelButtonBack.Name = "panelButtonBack";
			this.panelButtonBack.Size = new System.Drawing.Size(128, 64);
			this.panelButtonBack.TabIndex = 1009;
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
			this.btnBack.TabIndex = 1005;
			this.btnBack.TabStop = false;
			this.btnBack.Text = "Back [Esc]";
			this.btnBack.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// btnEmptyDb
			// 
			this.btnEmptyDb.BackColor = System.Drawing.SystemColors.Control;
			this.btnEmptyDb.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnEmptyDb.Image = ((System.Drawing.Image)(resources.GetObject("btnEmptyDb.Image")));
			this.btnEmptyDb.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnEmptyDb.Location = new System.Drawing.Point(184, 608);
			this.btnEmptyDb.Name = "btnEmptyDb";
			this.btnEmptyDb.Size = new System.Drawing.Size(112, 48);
			this.btnEmptyDb.TabIndex = 1010;
			this.btnEmptyDb.TabStop = false;
			this.btnEmptyDb.Text = "Empty qualara_2.mdb";
			this.btnEmptyDb.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnEmptyDb.Click += new System.EventHandler(this.btnEmptyDb_Click);
			// 
			// form_databasetesting
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(1020, 764);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		   this.btnEmptyDb,
																		   this.panelButtonBack,
																		   this.lblBalk2,
																		   this.lblBalk1,
																		   this.lblBalk4,
																		   this.lblBalk3,
																		   this.lblTitle,
																		   this.txtQueryOutput,
																		   this.txtQueryInput,
																		   this.groupBox1,
																		   this.lblException,
																		   this.btnExecuteDataGridQuery,
																		   this.dataGrid1,
																		   this.btnExecuteQuery});
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.Name = "form_databasetesting";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "form_databasetesting";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_databasetesting_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.panelButtonBack.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Events
		/// <summary>
		/// KeyPreview is set in InitializeComponent, so the form sees keys before the focused
		/// control and F5 runs the query even while typing in txtQueryInput.
		/// </summary>
		private void form_databasetesting_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// IF "ESC" THEN BACK TO MAIN MENU
			if (e.KeyCode == Keys.Escape)
			{
				BackToMainMenu();
			}
			// IF "F5" THEN EXECUTE QUERY
			if (e.KeyCode == Keys.F5)
			{
				ExecuteQuery();
			}
		}
		#endregion

		#region Subs and functions
		private void InitSettings()
		{
			c_general.AdjustStandardGUI(this);
		}

		private void btnExecuteQuery_Click(object sender, System.EventArgs e)
		{
			ExecuteQuery();
		}

		/// <summary>
		/// Each field is converted with Convert.ToString, fields are joined by commas and each row
		/// ends in CRLF; a row holding 5, "a" and 7 adds "5,a,7\r\n" to the output.
		/// </summary>
		private void ExecuteQuery()
		{
			// DECLARE VARIABLES
			string strConnectString  = null;
			string strOutput         = "";
			string strSQL            = txtQueryInput.Text;
			
			// SELECT datasource
			if (radioButton1.Checked)
				 strConnectString = c_general.strNonDSN1;
			else if (radioButton2.Checked)
				 strConnectString = c_general.strNonDSN2;
			else if (radioButton3.Checked)
				 strConnectString = c_general.strNonDSN3;

			// OPEN NEW CONNECTION
			OleDbConnection oleConnection = new OleDbConnection(strConnectString);
			OleDbCommand oleCmd = new OleDbCommand(strSQL, oleConnection);
			oleConnection.Open();

			try
			{
				// RUN THE QUERY AND PUT RESULTS INTO A READER
				using (OleDbDataReader oleReader = oleCmd.ExecuteReader())
				{                    
					// A statement that returns no rows leaves strOutput empty, so the output box
					// is cleared.
					while (oleReader.Read())
					{
						for (int i = 0; i < oleReader.FieldCount; i++)
						{

							// ADD RESULTS TO THE MULTILINE TEXTBOX 
							strOutput += Convert.ToString(oleReader[i]);

							// FORMAT VALUES, LAST ELEMENT MUST NOT BE FOLLOWED BY A COMMA
							if( i != (oleReader.FieldCount -1) )
								strOutput += ",";
						}

						// CREATE ANOTHER LINE
						strOutput += "\r\n";
					}

					// CLOSE READER
					oleReader.Close();
				}
			}
			catch(OleDbException Exception)
			{
				// Only OleDbException is caught here. Its message replaces any partial output, and
				// the finally block still shows that text and closes the connection.
				strOutput = Exception.Message;
			}
			finally
			{
				// PASS STRING TO TEXTBOX
				txtQueryOutput.Text = strOutput;

				// CLOSE THE OPENED CONNECTION
				oleConnection.Close();
			}
		}

		// EXECUTE ANOTHER SQL STRING!
		private void btnExecuteDataGridQuery_Click(object sender, System.EventArgs e)
		{
			// DECLARE VARIABLES
			DataSet oleDs;
			string strConnectString  = null;
			string strSQL            = txtQueryInput.Text;

			// CLEAR THE EXCEPTION LABEL TO DEFAULT VALUE
			lblException.Text = "No exception catched";

			// NEW DATASET
			oleDs = new DataSet();
			
			// SELECT datasource
			if (radioButton1.Checked)
				strConnectString = c_general.strNonDSN1;
			else if (radioButton2.Checked)
				strConnectString = c_general.strNonDSN2;
			else if (radioButton3.Checked)
				strConnectString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + c_registry.dbPath + "\\qualara_3.mdb";

			// FILL DATASET INTO DATAGRID1
			OleDbConnection oleConnection = new OleDbConnection(strConnectString);
			// The adapter opens the connection itself during Fill and closes it afterwards, so
			// this handler never calls Open.
			OleDbDataAdapter oleAdapter   = new OleDbDataAdapter(strSQL, oleConnection);

			// CATCH EXCEPTION IF SQL STATE IS WRONG
			try
			{
				oleAdapter.Fill(oleDs);
				// A statement that returns no result set (an update, a delete) fills no table,
				// and the grid is left as it was.
				if (oleDs.Tables.Count > 0)
					dataGrid1.SetDataBinding(oleDs, oleDs.Tables[0].ToString());
			}
			catch (OleDbException Exception)
			{
				// Only OleDbException is caught; on failure the grid keeps its previous binding
				// and the message replaces the default label text.
				lblException.Text = Exception.Message;
			}
		}

		/// <summary>
		/// Counts the semicolons in the output box one character at a time and shows the total; for
		/// "a;b;c" it shows 2.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			string s = txtQueryOutput.Text;
			int count = 0;

			for (int i = 0; i < s.Length; i ++)
			{
				if (s.Substring(i,1) == ";")
					count ++;
			}
			MessageBox.Show(count.ToString());
		}
		/// <summary>
		/// Doubles every single quote so the value can sit inside a quoted SQL literal, so it's
		/// becomes it''s; an empty value becomes a single space instead.
		/// </summary>
		private string GetCorrectDbSQLStringValue(string strDbValue)
		{
			if (strDbValue == "")
				return " ";
			else
				return Regex.Replace(strDbValue, "'", "''");
		}
		/// <summary>
		/// Maps an index counting back from 2003, so 0 gives "2003" and 5 gives "1998"; any index
		/// outside 0 to 7 matches no case and returns an empty string.
		/// </summary>
		public string GetAsFoundYear(int i)
		{
			string s = "";

			switch(i)
			{
				case 0:
					s = "2003";
					break;
				case 1:
					s = "2002";
					break;
				case 2:
					s = "2001";
					break;
				case 3:
					s = "2000";
					break;
				case 4:
					s = "1999";
					break;
				case 5:
					s = "1998";
					break;	
				case 6:
					s = "1997";
					break;	
				case 7:
					s = "1996";
					break;	
			}

			return s;
		}
		public void GetTablesList()
		{
			string     connectString = null;
			// SELECT datasource
			if (radioButton1.Checked)
				connectString   = c_general.strNonDSN1;
			else if (radioButton2.Checked)
				connectString   = c_general.strNonDSN2;
			else if (radioButton3.Checked)
				connectString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + c_registry.dbPath + "\\qualara_3.mdb";

			OleDbConnection oleDb        = new OleDbConnection(connectString);
			oleDb.Open();
			// The one-element restriction array holds only null, so no filter is applied and all
			// primary key rows are returned; the DataTable is already filled, so closing the
			// connection before binding is fine.
			DataTable pTable = oleDb.GetOleDbSchemaTable(OleDbSchemaGuid.Primary_Keys, new object[1]);
			oleDb.Close();
			dataGrid1.DataSource = pTable;
		}

		private void button4_Click(object sender, System.EventArgs e)
		{
			GetTablesList();
		}

		private void btnBack_Click(object sender, System.EventArgs e)
		{
			BackToMainMenu();
		}

		/// <summary>
		/// The new menu takes this form's MDI parent, so it opens in the same container; it is
		/// shown before this form is closed.
		/// </summary>
		private void BackToMainMenu()
		{
			form_mainmenu    frmNext   = new form_mainmenu();
			frmNext.MdiParent 	       = this.MdiParent;
			frmNext.Show();
			this.Close();
		}

		/// <summary>
		/// Runs six DELETE statements in order on one connection. If one fails, the remaining
		/// deletes are skipped and the exception propagates, but the finally block still closes the
		/// connection and restores the cursor.
		/// </summary>
		private void btnEmptyDb_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			// This always targets qualara_2.mdb, whatever data source is selected, which matches
			// the button caption.
			OleDbConnection oleConnection = new OleDbConnection(c_general.strNonDSN2);
			oleConnection.Open();
			
			try
			{
				OleDbCommand SQL1 = new OleDbCommand("delete * from t_certificate", oleConnection);
				SQL1.ExecuteNonQuery();
				OleDbCommand SQL3 = new OleDbCommand("delete * from t_test", oleConnection);
				SQL3.ExecuteNonQuery();
				OleDbCommand SQL4 = new OleDbCommand("delete * from t_valve", oleConnection);
				SQL4.ExecuteNonQuery();
				OleDbCommand SQL6 = new OleDbCommand("delete * from t_join_valve_valveattribute", oleConnection);
				SQL6.ExecuteNonQuery();
				OleDbCommand SQL7 = new OleDbCommand("delete * from t_join_test_resultattribute", oleConnection);
				SQL7.ExecuteNonQuery();
				OleDbCommand SQL8 = new OleDbCommand("delete * from t_graph", oleConnection);
				SQL8.ExecuteNonQuery();
			}
			finally
			{
				oleConnection.Close();
				Cursor.Current = Cursors.Default;
			}
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			OleDbConnection oleConnection = new OleDbConnection(c_general.strNonDSN2);
			oleConnection.Open();
			
			// Adds 100 to the number after the 'c' prefix of t_object_id for each i from 300 to
			// 325; for example, i = 300 changes 'c200' to 'c300'.
			for (int i = 300; i <= 325; i++)
			{
				OleDbCommand SQL1 = new OleDbCommand("update t_join_layout_object" +
														" set t_object_id = 'c" + (i).ToString() + "'" + 
														" where t_object_id = 'c" + (i-100).ToString() + "'" , oleConnection);
				SQL1.ExecuteNonQuery();
			}
		}
		#endregion
	}
}
