namespace AlvaTor
{
	/// <summary>
	/// Text that scrolls along a status line; Reset empties it and puts the position back at the start.
	/// </summary>
	public class c_scrollingtext
	{
		public static string strText = "";
		public static int intPosition = 0;

		public static void Reset()
		{
			strText = "";
			intPosition = 0;
		}
	}
}
