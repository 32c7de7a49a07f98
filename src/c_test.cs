using System;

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
		/// <summary>The load-cell unit (1-4) the test screen has connected.</summary>
		public static int intUnitNr;
		/// <summary>The overload (%) chosen in the test-parameters dialog; below 0 the valve's own holds.</summary>
		public static float floatForceOverload = -1f;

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
			floatForceOverload = -1f;
		}

		/// <summary>
		/// The force (N) that lifts a valve off its seat: the pressure difference (bar, 0.1 N/mm²)
		/// over the functional seat area (mm²).
		/// </summary>
		public static float RequiredForce(float setPressureBar, float processPressureBar, float seatAreaMm2)
		{
			return (setPressureBar - processPressureBar) * 0.1f * seatAreaMm2;
		}

		/// <summary>
		/// The smallest load cell (1-4, rows 0-3 of c_registry.arraySensors) whose range reaches the
		/// force (N); 0 when none of the load cells can give it.
		/// </summary>
		public static int SuitableLoadCell(float forceNewton)
		{
			int best = 0;
			float bestMax = float.MaxValue;
			for (int i = 0; i < 4; i++)
			{
				if (c_registry.arraySensors.GetValue(i, 0).ToString() == "-")
					continue;
				float max = c_general.ConvertToNewton(c_registry.arraySensors.GetValue(i, 3).ToString(), Convert.ToSingle(c_registry.arraySensors.GetValue(i, 2)));
				if (max >= forceNewton && max < bestMax)
				{
					best = i + 1;
					bestMax = max;
				}
			}
			return best;
		}

		/// <summary>
		/// The force limit of the test: the valve's set force at this process pressure plus its overload (%).
		/// </summary>
		static float MaxForce(c_valve valve, float processPressureBar, out float noDeviation)
		{
			noDeviation = RequiredForce((float)valve.ExpectedSetPressure, processPressureBar, (float)valve.FunctionSeatArea);
			return noDeviation * (100 + (floatForceOverload >= 0f ? floatForceOverload : valve.ForceOverload)) / 100f;
		}

		public static void ReloadMaxForceAfterGettingCorrectProcessPressure(string valveId)
		{
			floatMaxForce = MaxForce(new c_valve(valveId), p_processpressure1, out floatMaxForceNoDeviation);
		}

		/// <summary>
		/// True when the connected unit is still the one the valve needs at this process pressure.
		/// </summary>
		public static bool CheckUnitNrTestscreen(float processPressureBar)
		{
			float noDeviation;
			return SuitableLoadCell(MaxForce(new c_valve(strValveId), processPressureBar, out noDeviation)) == intUnitNr;
		}
	}
}
