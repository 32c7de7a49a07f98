namespace AlvaTor
{
	/// <summary>
	/// Shared enumerations. Language values are the column numbers of the language array
	/// (column 0 holds the "class.item" key).
	/// </summary>
	public class c_enum
	{
		public enum Language { t_reference = 1, t_english, t_dutch, t_spanish, t_deutsch, t_russian, t_finnish, t_french, t_danish }

		public enum ProcessSensorInputRange { Volt_0_10, mA_4_20 }
	}
}
