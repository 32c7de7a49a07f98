using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using Microsoft.Win32;

namespace AlvaTor
{
	/// <summary>
	/// Settings kept in the registry under HKEY_CURRENT_USER\Software\TestBench. Each value is
	/// stored under the name of its member; a value that is absent gets the default below.
	/// </summary>
	public class c_registry
	{
		const string strKey = "Software\\TestBench";

		public static string dbPath, dbBackupLocation, shortDateString, language, licencedTo, orderNo, versionNoDisplay, strLocation, updateHost;
		public static string unitForce, unitDistance, unitPressure, unitArea, unitAcoustics;
		public static string rounding1, rounding2, rounding3, rounding4, rounding5;
		public static string lc1kn_serial, lc10kn_serial, lc20kn_serial, lc50kn_serial;
		public static DateTime lastDateDbBackup, lc1kn_calibrationdate, lc10kn_calibrationdate, lc20kn_calibrationdate, lc50kn_calibrationdate;
		public static int daysDbBackupThreshold, ApiType, demonstrationInterval;
		public static bool useLiftSensor, useAcousticsSensor;
		public static float decreasePressureFactor, startForceThresholdLTC, ratioReducer;
		public static Color color1, color2, color3, color4, color5, color9;
		public static c_enum.ProcessSensorInputRange processSensorInputRange1, processSensorInputRange2, processSensorInputRange3, processSensorInputRange4;
		/// <summary>
		/// [row, column]: 0 name ("-" = unused), 1 range min, 2 range max, 3 unit, 4 sensor id,
		/// 5 zero correction. Rows 0-3 are the 1/10/20/50 kN load cells, rows 9-11 the process
		/// sensors. Row n is stored as "sensor" + n, its columns separated by ';'.
		/// </summary>
		public static Array arraySensors;

		static readonly string[] defaultSensors = {
			"1 kN;0;1000;N;1;0", "10 kN;0;10000;N;2;0", "20 kN;0;20000;N;3;0", "50 kN;0;50000;N;4;0",
			"-;0;0;-;5;0", "-;0;0;-;6;0", "-;0;0;-;7;0", "-;0;0;-;8;0", "-;0;0;-;9;0",
			"PS 10 bar;0;10;bar;10;0", "PS 100 bar;0;100;bar;11;0", "PS 400 bar;0;400;bar;12;0" };

		static Dictionary<string, object> Defaults()
		{
			string cwd = Directory.GetCurrentDirectory();
			return new Dictionary<string, object> {
				{"dbPath", cwd}, {"dbBackupLocation", cwd + "\\autoDbBackup"}, {"shortDateString", "yyyy-MM-dd"},
				{"language", "1"}, {"licencedTo", "-"}, {"orderNo", "-"}, {"versionNoDisplay", "1.0.0"}, {"strLocation", ""}, {"updateHost", "www.weltedex.example"},
				{"unitForce", "N"}, {"unitDistance", "mm"}, {"unitPressure", "bar"}, {"unitArea", "mm²"}, {"unitAcoustics", "dB"},
				{"rounding1", "0.0"}, {"rounding2", "0.00"}, {"rounding3", "0.000"}, {"rounding4", "0.00"}, {"rounding5", "0"},
				{"lc1kn_serial", "-"}, {"lc10kn_serial", "-"}, {"lc20kn_serial", "-"}, {"lc50kn_serial", "-"},
				{"lastDateDbBackup", DateTime.MinValue}, {"lc1kn_calibrationdate", DateTime.MinValue}, {"lc10kn_calibrationdate", DateTime.MinValue},
				{"lc20kn_calibrationdate", DateTime.MinValue}, {"lc50kn_calibrationdate", DateTime.MinValue},
				{"daysDbBackupThreshold", 31}, {"ApiType", 1}, {"demonstrationInterval", 10},
				{"useLiftSensor", false}, {"useAcousticsSensor", false},
				{"decreasePressureFactor", 1f}, {"startForceThresholdLTC", 5f}, {"ratioReducer", 1f},
				{"color1", Color.Blue}, {"color2", Color.Green}, {"color3", Color.DarkOrange}, {"color4", Color.Red}, {"color5", Color.Purple}, {"color9", Color.Brown},
				{"processSensorInputRange1", c_enum.ProcessSensorInputRange.Volt_0_10}, {"processSensorInputRange2", c_enum.ProcessSensorInputRange.Volt_0_10},
				{"processSensorInputRange3", c_enum.ProcessSensorInputRange.Volt_0_10}, {"processSensorInputRange4", c_enum.ProcessSensorInputRange.Volt_0_10} };
		}

		public static void InitSettings()
		{
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(strKey))
			{
				foreach (KeyValuePair<string, object> setting in Defaults())
				{
					FieldInfo field = typeof(c_registry).GetField(setting.Key);
					string stored = key.GetValue(setting.Key) as string;
					object value = setting.Value;
					// A stored text that is no value of the member's type (days saved as "x") leaves the default.
					try { value = stored == null ? value : FromText(stored, field.FieldType); }
					catch { }
					field.SetValue(null, value);
				}
				string[,] sensors = new string[defaultSensors.Length, 6];
				for (int i = 0; i < defaultSensors.Length; i++)
				{
					string[] columns = ((key.GetValue("sensor" + i) as string) ?? defaultSensors[i]).Split(';');
					for (int j = 0; j < 6; j++)
						sensors[i, j] = j < columns.Length ? columns[j] : "0";
				}
				arraySensors = sensors;
			}
		}

		/// <summary>
		/// Stores the value under the member's own name and updates the member; a text that is no
		/// value of the member's type (an empty number) is stored as it is, the member keeps its value
		/// and InitSettings reads it back as the default.
		/// </summary>
		public static void SaveSetting(string strName, object value)
		{
			FieldInfo field = typeof(c_registry).GetField(strName);
			string text = value is DateTime ? ((DateTime)value).ToString("o", CultureInfo.InvariantCulture)
				: value is Color ? ((Color)value).ToArgb().ToString(CultureInfo.InvariantCulture)
				: Convert.ToString(value, CultureInfo.InvariantCulture);
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(strKey))
				key.SetValue(strName, text);
			try { field.SetValue(null, FromText(text, field.FieldType)); }
			catch { }
		}

		static object FromText(string text, Type type)
		{
			if (type == typeof(DateTime))
				return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
			if (type == typeof(Color))
				return Color.FromArgb(int.Parse(text, CultureInfo.InvariantCulture));
			if (type.IsEnum)
				return Enum.Parse(type, text);
			return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
		}
	}
}
