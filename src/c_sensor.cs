using System;

namespace AlvaTor
{
	/// <summary>
	/// A sensor of c_registry.arraySensors as the calibration screen lists it; slot is its row plus
	/// one. Its calibration is kept under the sensor id (column 4).
	/// </summary>
	public class c_sensor
	{
		private string _Name;
		private SensorChannel _Channel;
		private c_calibration _Calibration;

		public c_sensor(string name, int slot)
		{
			this._Name = name;
			this._Channel = new SensorChannel(slot - 1);
			this._Calibration = new c_calibration(this._Channel.Id);
		}
		public SensorChannel Channel { get { return this._Channel; } }
		public c_calibration Calibration { get { return this._Calibration; } }
		public override string ToString() { return this._Name; }
		public override bool Equals(object obj)
		{
			c_sensor sensor = obj as c_sensor;
			return sensor != null && sensor.Channel.Id == this.Channel.Id;
		}
		public override int GetHashCode() { return this.Channel.Id; }

		/// <summary>
		/// The input the sensor is read on: measured in volts, displayed in the sensor's unit (column 3).
		/// </summary>
		public class SensorChannel
		{
			public string MeasureUnit { get { return "V"; } }
			public string DisplayUnit { get; }
			public int Id { get; }
			public SensorChannel(int row)
			{
				this.DisplayUnit = c_registry.arraySensors.GetValue(row, 3).ToString();
				this.Id = Convert.ToInt32(c_registry.arraySensors.GetValue(row, 4));
			}
		}
	}
}
