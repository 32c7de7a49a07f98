/*
 * Holds calibration pairs for one sensor and reads them from, or writes them to, the calibration
 * database through OleDb. The static factories build an instance and fill its Settings list,
 * either from the t_loadcell rows for the given sensor id or from the rows of t_motherboard. Load
 * converts each stored value from Kg to newtons, and Save converts it back to Kg before writing.
 * Save replaces all of that sensor's rows inside one transaction. Load and LoadMotherboard both
 * clear Settings before filling it.
 */
using System;
using System.Collections;
using System.Data.OleDb;
namespace AlvaTor
{
	public class c_calibration
	{
		private int _SensorId;
		/// <summary>
		/// Setting objects shared by Load, LoadMotherboard and Save; the list is exposed directly,
		/// so callers can add pairs to it before calling Save.
		/// </summary>
		private ArrayList _Settings = new ArrayList();
		public static c_calibration GetCalibration(int sensorId)
		{
			c_calibration cal = new c_calibration(sensorId);
			cal.Load();
			return cal;
		}
		public static c_calibration GetCalibrationMotherboard()
		{
			// The id 0 only satisfies the constructor; the motherboard query does not filter on a
			// sensor.
			c_calibration cal = new c_calibration(0);
			cal.LoadMotherboard();
			return cal;
		}
		/// <summary>
		/// Load loadcell calibration data from database
		/// </summary>
		public void Load()
		{
			// Clearing first makes a repeated call replace the list instead of appending to it.
			this.Settings.Clear();
			OleDbConnection conn = new OleDbConnection(c_general.strCalibrationDB);

			conn.Open();
			try
			{
				OleDbDataReader dr = new OleDbCommand("select loadcell_id, measured_Value, displayed_Value from t_loadcell "
						+ "where loadcell_id = ?", conn)
				{
					Parameters = 
					{
						new OleDbParameter("", this.SensorId)
					}
				}.ExecuteReader();
				while (dr.Read())
				{
					Decimal measuredValue = Convert.ToDecimal(dr["measured_Value"]);
					// displayed_Value is stored in kilograms and kept here in newtons; Save
					// reverses this conversion when writing.
					Decimal newtonValue = Convert.ToDecimal(c_general.ConvertToNewton("Kg", Convert.ToSingle(dr["displayed_Value"])));
 

					this.Settings.Add(new Setting(measuredValue, newtonValue));
				}
			}
			finally
			{
				conn.Close();
			}
			return;
		}
		/// <summary>
		/// Load tensionsdata from database
		/// </summary>
		public void LoadMotherboard()
		{
			// As in Load, clearing first makes repeated calls replace the list rather than append
			// to it.
			this.Settings.Clear();
			OleDbConnection conn = new OleDbConnection(c_general.strCalibrationDB);

			conn.Open();
			try
			{
				OleDbDataReader dr = new OleDbCommand("select voltValue, percentage from t_motherboard"
						, conn)
				{
					Parameters = 
					{
						new OleDbParameter("", this.SensorId)
					}
				}.ExecuteReader();
				while (dr.Read())
				{
					Decimal measuredValue = Convert.ToDecimal(dr["voltValue"]);
					Decimal percentageValue = Convert.ToDecimal(dr["percentage"]);

					this.Settings.Add(new Setting(measuredValue, percentageValue));
				}
			}
			finally
			{
				conn.Close();
			}
			return;
		}
		public c_calibration(int sensorId)
		{
			this._SensorId = sensorId;
		}
		public int SensorId
		{
			get
			{
				return this._SensorId;
			}
		}
		public ArrayList Settings
		{
			get
			{
				return this._Settings;
			}
		}
		/// <summary>
		/// Save loadcell data into database
		/// </summary>
		public bool Save()
		{
			bool result = true;
			// With an empty list nothing is touched and the result stays true, so the sensor's
			// existing rows are kept.
			if (Settings.Count > 0)
			{
				OleDbConnection conn = new OleDbConnection(c_general.strCalibrationDB);
				conn.Open();
				try
				{
					OleDbTransaction t = conn.BeginTransaction();
					try
					{
						// The delete and all the inserts share one transaction, so if any insert
						// fails the rollback restores the old rows and Save returns false instead
						// of throwing.
						new OleDbCommand("delete from t_loadcell "
							+ "where loadcell_id = ?", conn, t)
						{
							Parameters = {
					new OleDbParameter("", this.SensorId)}
						}.ExecuteNonQuery();
						foreach (Setting setting in Settings)
						{
							new OleDbCommand("insert into t_loadcell (loadcell_id, measured_Value, displayed_Value) "
								+ "values (?, ?, ?)", conn, t)
							{
								Parameters = {
					new OleDbParameter("", SensorId),
					new OleDbParameter("", setting.MeasuredValue.ToString()),
					new OleDbParameter("", c_general.ConvertFromNewton("Kg", Convert.ToSingle(setting.DisplayedValue)).ToString())}
							}.ExecuteNonQuery();
						}
						t.Commit();
					}
					catch
					{
						t.Rollback();
						result = false;
					}
				}
				finally
				{
					conn.Close();
				}
			}
			return result;
		}
		/// <summary>
		/// One calibration pair; both values are set in the constructor and cannot change
		/// afterwards.
		/// </summary>
		public class Setting
		{
			private Decimal _MeasuredValue;
			private Decimal _DisplayedValue;

			public Decimal MeasuredValue { get { return this._MeasuredValue; } }

			public Decimal DisplayedValue { get { return this._DisplayedValue; } }
			/// <param name="measuredValue">Hangeselapol jel vagy feszultseg mero ertek(ADC)</param>
			/// <param name="displayedValue">Merleg vagy pirometer ertek Celsius eseten</param>
			public Setting(Decimal measuredValue, Decimal displayedValue)
			{
				this._MeasuredValue = measuredValue;
				this._DisplayedValue = displayedValue;
			}
		}
	}

}
