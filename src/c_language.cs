/*
 * Loads every GUI text translation from an Access database into a static in-memory table, then
 * uses that table to relabel Windows Forms controls and to edit and save translations.
 * InitSettings must run first, because it fills arrayGUItext and intArrayTeller, which every other
 * method reads. SetLanguageTexts finds each control by the key "page.controlName" and copies the
 * text from the chosen language column. PlaceLanguageTextBoxes builds a two-column editor of text
 * boxes and UpdateSecondLanguage refills its right column. SaveLanguage writes that column back in
 * one transaction and reloads the table if the save succeeds.
 */
using System;

using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using System.Drawing;
using System.IO;

namespace AlvaTor
{
    public class c_language
    {
        /// <summary>
        /// Two-dimensional string table with one row per database record. Column 0 holds the
        /// "t_class.t_item" key, and each language's text sits in the column whose index is its
        /// c_enum.Language value.
        /// </summary>
        static
        Array arrayGUItext;
        /// <summary>
        /// Number of rows of arrayGUItext filled by the last load; every loop here stops at it, so
        /// rows past it are never read.
        /// </summary>
        static
        int intArrayTeller = 0;

        //language files initialization
        public static
        void InitSettings()
        {
            // Always reloads from all_languages.mdb in the current working directory and replaces
            // the earlier table.
            fillLanguageArrayFromDatabase("all_languages.mdb");
             }

        //changing the GUI-text language
        public static
        void SetLanguageTexts(string strName, Control CContainer) // strName = page name
        {
            string strTempName;
            // Language "1" leaves the designer texts untouched; any other value must parse as an
            // int and be a valid column index, or the column lookup below throws.
            if (c_registry.language != "1") //english, which is the default
            {
                // Only direct children of the container are visited, so controls nested in panels
                // or group boxes need a separate call with that inner container.
                foreach (Control ctl in CContainer.Controls)
                {
                    for (int i = 0; i < intArrayTeller; i++)
                    {
                        strTempName = ctl.Name;
                        // Linear search over the loaded rows: for page "main" and a control named
                        // "btnOk" the key sought is "main.btnOk". A control with no matching row
                        // keeps its current text.
                        if (arrayGUItext.GetValue(i, 0).ToString() == strName + "." + strTempName)
                        {
                            // The stored language value also serves as the column index, so a
                            // stored "3" reads column 3 of the matching row.
                            ctl.Text = arrayGUItext.GetValue(i, int.Parse(c_registry.language)).ToString();
                            break;
                        }
                    }
                }
            }
        }

        //formatting the view of languages in the 'language selector''
        public static
        void PlaceLanguageTextBoxes(Control control1, int intLocationX1, int intLocationY1, int intLocationX2, int intLocationY2, int intHeight,
                                        int intVertMargin, Size size1, BorderStyle borderstyle)
        {
            // Row 0 fills the header boxes language10 and language20, which must already exist in
            // control1. Each later row i gets new boxes named "language1" + i and "language2" + i,
            // the names that SaveLanguage and UpdateSecondLanguage look up later.
            for (int i = 0; i < intArrayTeller; i++)
            {
                if (i == 0)     //headers
                {
                    c_general.FindControl("language10", control1).Tag = arrayGUItext.GetValue(0, 0);
                    c_general.FindControl("language10", control1).Text = arrayGUItext.GetValue(0, 1).ToString();
                    c_general.FindControl("language10", control1).TabIndex = 0 + i;
                    (c_general.FindControl("language10", control1) as TextBox).ReadOnly = true;
                }
                else
                {
                    TextBox tbNew1 = new TextBox();
                    // Rows stack downward at a fixed pitch: with intLocationY1 = 10, intVertMargin
                    // = 4 and intHeight = 20, row 3 sits at 10 + 24 * 3 = 82.
                    tbNew1.Location = new System.Drawing.Point(intLocationX1, (intLocationY1 + (intVertMargin + intHeight) * i));
                    tbNew1.Name = "language1" + i.ToString();
                    tbNew1.Size = size1;
                    tbNew1.TabIndex = 0 + i;
                    // The Tag keeps the "class.item" key, so SaveLanguage can find the database
                    // row without depending on the displayed text.
                    tbNew1.Tag = arrayGUItext.GetValue(i, 0);
                    tbNew1.Text = arrayGUItext.GetValue(i, 1).ToString();
                    tbNew1.BorderStyle = borderstyle;
                    // The left column, language column 1, is for reference only; the right column
                    // stays editable.
                    tbNew1.ReadOnly = true;
                    control1.Controls.Add(tbNew1);
                }
            }
            // The second pass builds the editable column from language column 2. Its tab indexes
            // start at intArrayTeller, so tabbing runs down the whole left column before the right
            // one.
            for (int i = 0; i < intArrayTeller; i++)
            {
                if (i == 0)     //headers
                {
                    c_general.FindControl("language20", control1).Tag = arrayGUItext.GetValue(0, 0);
                    c_general.FindControl("language20", control1).Text = arrayGUItext.GetValue(0, 2).ToString();
                    c_general.FindControl("language20", control1).TabIndex = intArrayTeller + i;
                }
                else
                {
                    TextBox tbNew2 = new TextBox();
                    tbNew2.Location = new Point(intLocationX2, intLocationY2 + (intVertMargin + intHeight) * i);
                    tbNew2.Name = "language2" + i.ToString();
                    tbNew2.Size = size1;
                    tbNew2.TabIndex = intArrayTeller + i; ;
                    tbNew2.Tag = arrayGUItext.GetValue(i, 0);
                    tbNew2.Text = arrayGUItext.GetValue(i, 2).ToString();
                    tbNew2.BorderStyle = borderstyle;
                    control1.Controls.Add(tbNew2);
                }
            }
        }

        public static
        void SaveLanguage(Control control1, string language, string filename)  //control1 = container, language = language to save
        {
            // This names a column of t_language, not a table: language "dutch" gives the column
            // t_dutch.
            string strTableName = "t_" + language;

            //for the SQL
            string sql = "";
            string tag = "";
            string strSqlClass = "";
            string strSqlItem = "";
            string text = "";

            //to open the language database
            string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                              + Directory.GetCurrentDirectory() + "\\" + filename;
            OleDbConnection conn = new OleDbConnection(strConn);
            // The connection is opened outside the try, so a missing or locked database file
            // throws straight to the caller without a message box.
            conn.Open();

            bool successfulSave = true;
            try
            {

                OleDbTransaction DBTrans = conn.BeginTransaction();
                try
                {

                    // Any exception inside this loop lands in the catch below, which rolls back
                    // every update already made, so the save is all or nothing.
                    for (int i = 0; i < intArrayTeller; i++)
                    {
                        tag = c_general.FindControl("language1" + i.ToString(), control1).Tag.ToString();

                        if (tag == "") //end of the changed items
                            break;

                        // The tag is split at its first dot only, so "main.btn.Ok" gives class
                        // "main" and item "btn.Ok". A tag without a dot gives -1 here, Substring
                        // then throws, and the transaction is rolled back.
                        int intindexOfDot = tag.IndexOf(".", 0);
                        strSqlClass = tag.Substring(0, intindexOfDot);
                        strSqlItem = tag.Substring(intindexOfDot + 1);

                        text = c_general.FindControl("language2" + i.ToString(), control1).Text;

                        //the column name cannot be passed as a parameter, so only plain identifiers are accepted
                        if (!strTableName.All(c => char.IsLetterOrDigit(c) || c == '_'))
                            throw new ArgumentException("Invalid language: " + language);

                        // OleDb binds "?" placeholders by position, so the three parameters below
                        // must be added in the order text, class, item.
                        OleDbCommand cmd = new OleDbCommand(string.Format("update t_language set {0} = ?", strTableName)
                                                     + " where t_class = ? and t_item = ?", conn, DBTrans);
                        cmd.Parameters.Add(new OleDbParameter("", text));
                        cmd.Parameters.Add(new OleDbParameter("", strSqlClass));
                        cmd.Parameters.Add(new OleDbParameter("", strSqlItem));
                        cmd.ExecuteNonQuery();
                    }
                    DBTrans.Commit();
                }
                catch (Exception e)
                {
                    DBTrans.Rollback();
                    // Clearing the flag stops the reload below, so the in-memory table keeps its
                    // pre-save contents.
                    successfulSave = false;
                    MessageBox.Show("Error saving languages, your changes have been undone", "Save error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    MessageBox.Show(e.Message);
                }


            }
            finally { conn.Close(); }

            if (successfulSave == true)
            {
                // Reloads the table so that later calls to SetLanguageTexts show the saved text.
                // The reload reads all_languages.mdb, whatever filename was written.
                InitSettings();
            }


        }

        private static
        void fillLanguageArrayFromDatabase(string filename)  //Array is declared globally, accessible from all functions
        {
            // Column count is the number of c_enum.Language members plus one, with column 0 left
            // for the key. The enum values used as column indices below must stay under that
            // count.
            int intMaxColumns = Enum.GetValues(typeof(c_enum.Language)).Length; //language count + column for code
            // Fixed capacity of 1000 rows: a table with more records makes SetValue throw once
            // intArrayTeller reaches 1000.
            arrayGUItext = Array.CreateInstance(typeof(string), 1000, intMaxColumns + 1);
            intArrayTeller = 0;

            string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" 
                              + Directory.GetCurrentDirectory() + "\\" + filename;
            OleDbConnection conn = new OleDbConnection(strConn);
            conn.Open();
            // Declared outside the try so the finally can close a reader that was opened before a
            // failure.
            OleDbDataReader rd = null;
            try
            {
                string strSql = "select t_class, t_item, t_reference, t_english, t_dutch, t_spanish, t_deutsch, t_russian, t_finnish, t_french, t_danish" +
                                             " from t_language";

                OleDbCommand cmd = new OleDbCommand(strSql, conn);
                rd = cmd.ExecuteReader();

                while (rd.Read())
                {

                    string strTemp;
                    // ToString turns a DBNull field into an empty string, so empty database cells
                    // load as "".
                    string strSQLClass = rd["t_class"].ToString();
                    string strSQLItem = rd["t_item"].ToString();
                    strTemp = strSQLClass + "." + strSQLItem;
                    arrayGUItext.SetValue(strTemp, intArrayTeller, 0);

                    // reference
                    strTemp = rd["t_reference"].ToString();
                    arrayGUItext.SetValue(strTemp, intArrayTeller, (int)c_enum.Language.t_reference);

                    // english
                    strTemp = rd["t_english"].ToString();
                    arrayGUItext.SetValue(strTemp, intArrayTeller, (int)c_enum.Language.t_english);

                    // dutch
                    strTemp = rd["t_dutch"].ToString();
                    arrayGUItext.SetValue(strTemp, intArrayTeller, (int)c_enum.Language.t_dutch);

                    // spanish
                    strTemp = rd["t_spanish"].ToString();
                    arrayGUItext.SetValue(strTemp, intArrayTeller, (int)c_enum.Language.t_spanish);

                    // deutsch
                    strTemp = rd["t_deutsch"].ToString();
                    arrayGUItext.SetValue(strTemp, intArrayTeller, (int)c_enum.Language.t_deutsch); 

                    // russian
                    strTemp = rd["t_russian"].ToString();
                    arrayGUItext.SetValue(strTemp, intArrayTeller, (int)c_enum.Language.t_russian);

                    // finnish
                    strTemp = rd["t_finnish"].ToString();
                    arrayGUItext.SetValue(strTemp, intArrayTeller, (int)c_enum.Language.t_finnish);

                    // french
                    strTemp = rd["t_french"].ToString();
                    arrayGUItext.SetValue(strTemp, intArrayTeller, (int)c_enum.Language.t_french);

                    // danish
                    strTemp = rd["t_danish"].ToString();
                    arrayGUItext.SetValue(strTemp, intArrayTeller, (int)c_enum.Language.t_danish); 

                    // After the loop this holds the number of rows loaded.
                    intArrayTeller++;
                }
            }
            finally
            {
                if (rd != null)
                    rd.Close();
                conn.Close();
            }
        } //fillLanguageArrayFromDatabase, which is called by InitSettings()

        public static
        void UpdateSecondLanguage(Control control1, string _secondLanguage)
        {
            // Enum.Parse accepts a c_enum.Language member name, such as the t_dutch used above, or
            // a numeric string, and throws on anything else. Its value is the column read below.
            int iSecondLanguage = (int)Enum.Parse(typeof(c_enum.Language), _secondLanguage);
            for (int i = 0; i < intArrayTeller; i++)
            {
                // Overwrites every right-hand box, including the header language20, so any unsaved
                // edits are lost.
                c_general.FindControl("language2" + i.ToString(), control1).Text = arrayGUItext.GetValue(i, iSecondLanguage).ToString();
            }
        }
        
    }
}
