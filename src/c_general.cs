using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace AlvaTor
{
	/// <summary>
	/// Program-wide flags, connection strings, unit conversions and the look of the screens.
	/// Pressures are kept in bar, distances in mm and forces in N; the display units come from
	/// c_registry.
	/// </summary>
	public class c_general
	{
		public static bool blnRestrictConstruction = false;
		public static bool blnLightVersion = false;
		public static bool blnDemoVersion = false;
		public static bool blnInitialStartup = true;
		public static bool askForAtexConnection = true;
		public static bool blnATEXcheck = true;
		public static bool blnLoadAllCalibration = true;
		public static bool blnUseMotherboardCalibration = true;

		public static string strNonDSN1, strNonDSN2, strNonDSN3, strCalibrationDB;
		public static string strQUALARA01, strQUALARA02, strQUALARA03, strQUALARA04, strQUALARA05;
		public static string strPassed, strFailed, strNorm0, strNorm1, strNorm2, strNorm99;
		/// <summary>Display unit and rounding of each value prefix (f_ force, a_ distance, p_ pressure, o_ area, s_ acoustics).</summary>
		public static DataTable dtUnits;

		static readonly Color colorButton = Color.WhiteSmoke;
		static readonly Color[] colorButtonFocus = { Color.LightSteelBlue, Color.FromArgb(192, 255, 255), Color.Khaki };

		public static void InitDatabasePath()
		{
			string strProvider = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";
			strNonDSN1 = strProvider + c_registry.dbPath + "\\qualara_1.mdb";
			strNonDSN2 = strProvider + c_registry.dbPath + "\\qualara_2.mdb";
			strNonDSN3 = strProvider + c_registry.dbPath + "\\qualara_3.mdb";
			strCalibrationDB = strProvider + System.IO.Directory.GetCurrentDirectory() + "\\qualara_calibration.mdb";
		}

		public static void SetdtUnits()
		{
			dtUnits = new DataTable("units");
			dtUnits.Columns.Add("prefix");
			dtUnits.Columns.Add("unit");
			dtUnits.Columns.Add("rounding");
			dtUnits.Rows.Add("f_", c_registry.unitForce, c_registry.rounding1);
			dtUnits.Rows.Add("a_", c_registry.unitDistance, c_registry.rounding2);
			dtUnits.Rows.Add("p_", c_registry.unitPressure, c_registry.rounding3);
			dtUnits.Rows.Add("o_", c_registry.unitArea, c_registry.rounding4);
			dtUnits.Rows.Add("s_", c_registry.unitAcoustics, c_registry.rounding5);
		}

		/// <summary>
		/// Shows a stored value (N, mm, bar or mm² by its prefix; acoustics as stored) in the display unit with its rounding.
		/// </summary>
		public static string GetDisplayValue(string strPrefix, string strValue)
		{
			DataRow[] rows = dtUnits.Select("prefix = '" + strPrefix + "'");
			float value;
			if (rows.Length == 0 || !float.TryParse(strValue, NumberStyles.Float, CultureInfo.CurrentCulture, out value))
				return strValue;
			string unit = rows[0]["unit"].ToString();
			if (strPrefix == "f_")
				value = ConvertFromNewton(unit, value);
			else if (strPrefix == "a_")
				value = ConvertFromMm(unit, value);
			else if (strPrefix == "o_")
				value = ConvertFromMm2(unit, value);
			else if (strPrefix == "p_")
				value = ConvertFromBar(unit, value);
			return value.ToString(rows[0]["rounding"].ToString()) + " " + unit;
		}

		public static void AdjustStandardGUI(Form form)
		{
			form.FormBorderStyle = FormBorderStyle.None;
			form.ControlBox = false;
			form.WindowState = FormWindowState.Maximized;
			SetButtonColors(form);
		}

		public static void SetButtonColors(Control parent)
		{
			foreach (Control control in parent.Controls)
			{
				if (control is Button)
					control.BackColor = colorButton;
				else
					SetButtonColors(control);
			}
		}

		/// <summary>The mouse gives the button the focus, so it is lit as with the keyboard.</summary>
		public static void btnMouseEnter(object sender)
		{
			((Control)sender).Focus();
		}

		public static void btnEnter(object sender, int intStyle)
		{
			((Control)sender).BackColor = colorButtonFocus[(intStyle - 1) % colorButtonFocus.Length];
		}

		public static void btnLeave(object sender)
		{
			((Control)sender).BackColor = colorButton;
		}

		/// <summary>Finds a control by name anywhere below parent; null when there is none.</summary>
		public static Control FindControl(string strName, Control parent)
		{
			Control[] found = parent.Controls.Find(strName, true);
			return found.Length > 0 ? found[0] : null;
		}

		public static bool IsNumberValue(string strValue)
		{
			double value;
			return double.TryParse(strValue, NumberStyles.Float, CultureInfo.CurrentCulture, out value);
		}

		public static float ConvertToBar(string strUnit, float value)
		{
			return value * BarPer(strUnit);
		}

		public static float ConvertFromBar(string strUnit, float value)
		{
			return value / BarPer(strUnit);
		}

		static float BarPer(string strUnit)
		{
			switch (strUnit)
			{
				case "psi": return 0.0689475729f;
				case "Pa": return 0.00001f;
				case "kPa": return 0.01f;
				case "kg/cm2": return 0.980665f;
				default: return 1f;
			}
		}

		public static float ConvertToMm(string strUnit, float value)
		{
			return value * MmPer(strUnit);
		}

		public static float ConvertFromMm(string strUnit, float value)
		{
			return value / MmPer(strUnit);
		}

		static float MmPer(string strUnit)
		{
			return strUnit == "inch" ? 25.4f : strUnit == "mil" ? 0.0254f : 1f;
		}

		/// <summary>An area in mm² in the area unit (mm², inch², mil² or cm²).</summary>
		public static float ConvertFromMm2(string strUnit, float value)
		{
			float mm = strUnit == "cm²" ? 10f : MmPer(strUnit.TrimEnd('²'));
			return value / (mm * mm);
		}

		public static float ConvertToNewton(string strUnit, float value)
		{
			return value * NewtonPer(strUnit);
		}

		public static float ConvertFromNewton(string strUnit, float value)
		{
			return value / NewtonPer(strUnit);
		}

		static float NewtonPer(string strUnit)
		{
			switch (strUnit.ToLower())
			{
				case "lbf": return 4.44822162f;
				case "kg": return 9.80665f;
				default: return 1f;
			}
		}

		public static string ConvertSecondsToMinuteSeconds(double dblSeconds)
		{
			int intSeconds = (int)dblSeconds;
			return (intSeconds / 60).ToString() + ":" + (intSeconds % 60).ToString("00");
		}
	}
}
