namespace AlvaTor
{
	/// <summary>
	/// State of the test in progress, shared by the test screen and its dialogs.
	/// </summary>
	public class c_test
	{
		public static bool b_fsatests;
		public static bool b_readprocesspressure;
		public static int s_processsensor;
		public static float p_processpressure1;
		public static float floatTestValue1, floatTestValue2, floatTestValue3, floatTestValue4, floatTestValue5, floatTestValue6, floatTestValue7;
		public static float floatMaxForce;
		public static float floatMaxForceNoDeviation;
		public static float o_functionalseatarea;
		public static float a_maxlift;
		public static double dblTestTimeSeconds;
		public static int intMetingNrLine1;
		public static string strValveId = "";

		public static void Reset()
		{
			b_fsatests = false;
			b_readprocesspressure = false;
			s_processsensor = 9;
			p_processpressure1 = 0f;
			floatTestValue1 = floatTestValue2 = floatTestValue3 = floatTestValue4 = floatTestValue5 = floatTestValue6 = floatTestValue7 = 0f;
			floatMaxForce = 0f;
			floatMaxForceNoDeviation = 0f;
			o_functionalseatarea = 0f;
			a_maxlift = 0f;
			dblTestTimeSeconds = 0;
			intMetingNrLine1 = 0;
			strValveId = "";
		}
	}
}
