/*
 * Holds one valve's descriptive attributes and test settings, loaded from a table that keeps each
 * attribute as a row of valve id, attribute id and text value. The string constructor reads those
 * rows, and SetProperty maps each numeric attribute id onto one field, converting the text to that
 * field's type. Public property setters go through the SetValue overloads instead: text has its
 * single quotes doubled, and empty text is replaced by a per-property default. Static helpers turn
 * an expected set pressure and a norm number into a percentage deviation, and from that into
 * minimum and maximum set pressures.
 */
using System;
using System.Data.OleDb;

namespace AlvaTor{
    /// <summary>
    /// Apart from Location, each field's initializer is the value a property keeps when the
    /// constructor finds no row for its attribute id or the Id text does not parse.
    /// </summary>
    class c_valve{
        int _Id;
        bool _Selected;
        string _SerialNumber;
        /// <summary>
        /// The string fields start as a single space, the same default the two-argument string
        /// SetValue substitutes for empty input.
        /// </summary>
        string _JobNumber = " ";
        string _Manufacturer = " ";
        string _CustomerTag = " ";
        string _UnitLocation = " ";
        string _Type = " ";
        string _Size = " ";
        string _Service = " ";
        string _Undefined9 = " ";
        string _Undefined10 = " ";
        string _Undefined11 = " ";
        string _Undefined12 = " ";
        string _Undefined13 = " ";
        string _Undefined14 = " ";
        string _Undefined15 = " ";
        string _Undefined16 = " ";
        string _Undefined17 = " ";
        string _Undefined18 = " ";
        string _Undefined19 = " ";
        double _AllowedDeviationBelowExpectedSetPressure;
        double _AllowedDeviationAboveExpectedSetPressure;
        bool _UseAutoPopCheck;
        /// <summary>
        /// ProcessPressure, BackPressure, ExpectedSetPressure and FunctionSeatArea start at -1 and
        /// stay there unless attribute rows 23, 26, 27 or 29 supply a value.
        /// </summary>
        double _ProcessPressure = -1;
        int _TimeToTestPressure = 15;
        int _ForceOverload = 10;
        double _BackPressure = -1;
        double _ExpectedSetPressure = -1;
        bool _UseProcessSensor;
        double _FunctionSeatArea = -1;
        double _InnerSeatDiameter;
        double _OuterSeatDiameter;
        string _Notes = " ";
        double _MaxLift = 1;
        bool _FsaTests;
        string _ValveImage = " ";
        bool _AutomaticTest = true;
        double _ManualTestPressureInterval = 0.1;
        /// <summary>
        /// Read from c_registry.strLocation when the object is created; a row with attribute id 38
        /// can later overwrite it.
        /// </summary>
        string _Location = c_registry.strLocation;
        string _Orifice = " ";
        int _TestMedium = 1;
        int _ProcessSensorId = 9;
        float _MinSetPressure;
        float _MaxSetPressure;
        /// <summary>
        /// 99 is handled explicitly by CalculateAllowedDeviation and gives a deviation of 3.
        /// </summary>
        int _Norm = 99;
        string _PdfName = " ";

        public c_valve(){

        }

        /// <summary>
        /// Builds a valve from the attribute rows stored under the given id; every field without a
        /// matching row keeps its initializer.
        /// </summary>
        public c_valve(string Id){
            int valveId;
            // Text that is not an integer leaves the object with all initial values and runs no
            // query.
            if (!int.TryParse(Id, out valveId)){
                return;
            }

            // Only the parsed integer goes into the query text. Rows are applied in ascending
            // attribute id, so if one attribute id appears twice, the row read last wins.
            string strSQL = "SELECT * FROM t_join_valve_valveattribute WHERE t_valve_id = " + valveId.ToString() + " ORDER BY t_valveattribute_id";

            OleDbDataReader rdrSQL = null;
            rdrSQL = c_helpers.RetrieveDataReader(strSQL);

            try{
                // Each value is converted in SetProperty; a value that Convert or float.Parse
                // cannot read throws, and the exception leaves the constructor after the finally
                // block.
                while(rdrSQL.Read()){
                    SetProperty(Convert.ToInt32(rdrSQL["t_valveattribute_id"].ToString()),
                                rdrSQL["value"].ToString());
                }
            }
            finally{
                // The reader, and with it the connection, is closed also when SetProperty throws.
                rdrSQL.Close();
            }
        }

        public int Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
            }
        }

        public bool Selected {
            get {
                return _Selected;
            }
            set {
                _Selected = value;

            }
        }

        /// <summary>
        /// Uses the one-argument SetValue, so unlike the other text properties an empty serial
        /// number stays empty instead of becoming a space.
        /// </summary>
        public string SerialNumber{
            get {
                return _SerialNumber;
            }
            set {
                _SerialNumber = SetValue(value);
            }
        } 

        public string JobNumber{
            get {
               return _JobNumber;
            }
            set {
               // Example: "O'Neil" is stored as "O''Neil" and returned that way by the getter; ""
               // is stored as " ". Values loaded by the constructor skip this doubling.
               _JobNumber = SetValue(value, " ");
            }
        } 

        public string Manufacturer {
            get {
               return _Manufacturer;
            }
            set {
               _Manufacturer = SetValue(value, " ");
            }
        } 


        public string CustomerTag {
            get {
               return _CustomerTag;
            }
            set {
               _CustomerTag = SetValue(value, " ");
            }
        } 

        public string UnitLocation {
            get {
               return _UnitLocation;
            }
            set {
               _UnitLocation = SetValue(value, " ");
            }
        } 

        public string Type{
            get {
               return _Type;
            }
            set {
               _Type = SetValue(value, " ");
            }
        }

        public string Size {
            get {
               return _Size;
            }
            set {
               _Size = SetValue(value, " ");
            }
        } 


        public string Service {
            get {
               return _Service;
            }
            set {
               _Service = SetValue(value, " ");
            }
        } 

        public string Undefined9 {
            get {
               return _Undefined9;
            }
            set {
               _Undefined9 = SetValue(value, " ");
            }
        } 

        public string Undefined10 {
            get {
               return _Undefined10;
            }
            set {
               _Undefined10 = SetValue(value, " ");
            }
        } 


        public string Undefined11 {
            get {
               return _Undefined11;
            }
            set {
               _Undefined11 = SetValue(value, " ");
            }
        } 

        public string Undefined12 {
            get {
               return _Undefined12;
            }
            set {
               _Undefined12 = SetValue(value, " ");
            }
        }


        public string Undefined13 {
            get {
               return _Undefined13;
            }
            set {
               _Undefined13 = SetValue(value, " ");
            }
        } 

        public string Undefined14 {
            get {
               return _Undefined14;
            }
            set {
               _Undefined14 = SetValue(value, " ");
            }
        } 

        public string Undefined15 {
            get {
               return _Undefined15;
            }
            set {
               _Undefined15 = SetValue(value, " ");
            }
        } 


        public string Undefined16 {
            get {
               return _Undefined16;
            }
            set {
               _Undefined16 = SetValue(value, " ");
            }
        } 

        public string Undefined17 {
            get {
               return _Undefined17;
            }
            set {
               _Undefined17 = SetValue(value, " ");
            }
        } 
 


        public string Undefined18 {
            get {
               return _Undefined18;
            }
            set {
               _Undefined18 = SetValue(value, " ");
            }
        }


        public string Undefined19 {
            get {
               return _Undefined19;
            }
            set {
               _Undefined19 = SetValue(value, " ");
            }
        }

        public double AllowedDeviationBelowExpectedSetPressure {
            get {
               return _AllowedDeviationBelowExpectedSetPressure;
            }
            set {
                _AllowedDeviationBelowExpectedSetPressure = value;
            }
        } 

        public double AllowedDeviationAboveExpectedSetPressure {
            get {
               return _AllowedDeviationAboveExpectedSetPressure;
            }
            set {
               _AllowedDeviationAboveExpectedSetPressure = value;
            }
        }

        public bool UseAutoPopCheck {
            get {
               return _UseAutoPopCheck;
            }
            set {
               // The bool is turned into "True" or "False", and SetValue maps "True" back to true,
               // so the stored value equals the assigned one.
               _UseAutoPopCheck = SetValue(value.ToString(), false);
            }
        }


        public double ProcessPressure {
            get {
                return _ProcessPressure;
            }
            set {
                _ProcessPressure = value;
            }
        }

        public int TimeToTestPressure {
            get {
               return _TimeToTestPressure;
            }
            set {
               // The int's text is never empty, so the default 15 is not reached here and the
               // value is parsed back unchanged.
               _TimeToTestPressure = SetValue(value.ToString(), 15);
            }
        } 

        public int ForceOverload {
            get {
               return _ForceOverload;
            }
            set {
                _ForceOverload = SetValue(value.ToString(), 10);
            }
        }


        public double BackPressure {
            get {
               return _BackPressure;
            }
            set {
               _BackPressure = value;
            }
        }

        public double ExpectedSetPressure {
            get {
               return _ExpectedSetPressure;
            }
            set {
               _ExpectedSetPressure = value;
            }
        }

        public bool UseProcessSensor {
            get {
               return _UseProcessSensor;
            }
            set {
               _UseProcessSensor = SetValue(value.ToString(), false);
            }
        } 

        public double FunctionSeatArea {
            get {
               return _FunctionSeatArea;
            }
            set {
               _FunctionSeatArea = SetValue(value.ToString(), -1d);
            }
        } 

        public double InnerSeatDiameter {
            get {
               return _InnerSeatDiameter;
            }
            set {
               _InnerSeatDiameter = SetValue(value.ToString(), 0d);
            }
        }

        public double OuterSeatDiameter {
            get {
               return _OuterSeatDiameter;
            }
            set {
               _OuterSeatDiameter = SetValue(value.ToString(), 0d);
            }
        }


        public string Notes {
            get {
               return _Notes;
            }
            set {
               _Notes = SetValue(value, " ");
            }
        }

        public double MaxLift {
            get {
               return _MaxLift;
            }
            set {
               _MaxLift = SetValue(value.ToString(), 1d);
            }
        } 

        public bool FsaTests {
            get {
               return _FsaTests;
            }
            set {
               _FsaTests = SetValue(value.ToString(), false);
            }
        } 

        public string ValveImage {
            get {
               return _ValveImage;
            }
            set {
               // Stored exactly as given, with no quote doubling and no default for empty text;
               // PdfName behaves the same way.
               _ValveImage = value;
            }
        }

        public bool AutomaticTest {
            get {
               return _AutomaticTest;
            }
            set {
               _AutomaticTest = SetValue(value.ToString(), true);
            }
        }

        public double ManualTestPressureInterval {
            get {
               return _ManualTestPressureInterval;
            }
            set {
                _ManualTestPressureInterval = SetValue(value.ToString(), 0.1);
            }
        }

        public string Location {
            get {
               return _Location;
            }
            set {
               // The assigned value is not used; the field is always reset to
               // c_registry.strLocation.
               _Location = c_registry.strLocation;
            }
        }

        public string Orifice {
            get {
               return _Orifice;
            }
            set {
               _Orifice = SetValue(value, " ");
            }
        }

        public int TestMedium {
            get {
               return _TestMedium;
            }
            set {
               _TestMedium = SetValue(value.ToString(), 1);
            }
        } 
        
        public int ProcessSensorId {
            get {
               return _ProcessSensorId;
            }
            set {
               _ProcessSensorId = SetValue(value.ToString(), 9);
            }
        }

        /// <summary>
        /// Plain storage; CalculateMinSetPressure and CalculateMaxSetPressure return values but do
        /// not write these fields.
        /// </summary>
        public float MinSetPressure {
            get {
                return _MinSetPressure;
            }
            set {
                _MinSetPressure = value;
            }
        }

        public float MaxSetPressure {
            get {
                return _MaxSetPressure;
            }
            set {
                _MaxSetPressure = value;
            }
        }

        public int Norm{
            get {
               return _Norm;
            }
            set {
               _Norm = SetValue(value.ToString(), 99);
            }
        } 

        public string PdfName {
            get {
               return _PdfName;
            }
            set {
               _PdfName = value;
            }
        }

        /// <summary>
        /// Returns a percentage of ExpectedSetPressure. For norms 1 and 2 at or below 70, 2 / (p /
        /// 100) is chosen so that the band is always 2 pressure units wide: at 50 it gives 4
        /// percent, and 50 / 100 * 4 = 2.
        /// </summary>
        static public float CalculateAllowedDeviation(float ExpectedSetPressure, int Norm){
            float AllowedDeviation = 0;

            switch (Norm){
                case 1:
                    // At exactly 0 the float division yields infinity rather than throwing.
                    if (ExpectedSetPressure <= 70){
                        AllowedDeviation = 2 / (ExpectedSetPressure / 100);
                    }
                    else{
                        // Example for norm 1: 150 gives a flat 3 percent, a band of 4.5 units.
                        AllowedDeviation = 3;
                    }
                    break;
                case 2:
                    if (ExpectedSetPressure <= 70){
                        AllowedDeviation = 2 / (ExpectedSetPressure / 100);
                    }
                    else if (ExpectedSetPressure > 70 && ExpectedSetPressure <= 300){
                        AllowedDeviation = 3;
                    }
                    else{
                        // Example: 500 gives 10 / 5 = 2 percent, and 500 / 100 * 2 = 10 units.
                        AllowedDeviation = 10 / (ExpectedSetPressure / 100);
                    }
                    break;
                // Norm 99, the field's initial value, and any unknown norm all give 3 percent.
                case 99:
                    AllowedDeviation = 3;
                    break;
                default:
                    AllowedDeviation = 3;
                    break;
            }
            
            return AllowedDeviation;
        }

        /// <summary>
        /// Example: expected 200 with 3 percent gives 200 - 6 = 194; CalculateMaxSetPressure gives
        /// 206 from the same inputs.
        /// </summary>
        static public float CalculateMinSetPressure(float ExpectedSetPressure, float AllowedDeviation){
            return ExpectedSetPressure - CalculateDeviationPSI(ExpectedSetPressure, AllowedDeviation);
        }

        static public float CalculateMaxSetPressure(float ExpectedSetPressure, float AllowedDeviation){
            return ExpectedSetPressure + CalculateDeviationPSI(ExpectedSetPressure, AllowedDeviation);
        }

        /// <summary>
        /// Maps a stored attribute id (1 to 44) onto its field. Values are written directly, with
        /// no quote doubling and no empty-text default, and an id outside this range is ignored.
        /// </summary>
        void SetProperty(int Id, string Value){
            switch (Id){
                case 1:
                    _SerialNumber = Value;
                    break;
                case 2:
                    _JobNumber = Value;
                    break;
                case 3:
                    _Manufacturer = Value;
                    break;
                case 4:
                    _CustomerTag = Value;
                    break;
                case 5:
                    _UnitLocation = Value;
                    break;
                case 6:
                    _Type = Value;
                    break;
                case 7:
                    _Size = Value;
                    break;
                case 8:
                    _Service = Value;
                    break;
                case 9:
                    _Undefined9 = Value;
                    break;
                case 10:
                    _Undefined10 = Value;
                    break;
                case 11:
                    _Undefined11 = Value;
                    break;
                case 12:
                    _Undefined12 = Value;
                    break;
                case 13:
                    _Undefined13 = Value;
                    break;
                case 14:
                    _Undefined14 = Value;
                    break;
                case 15:
                    _Undefined15 = Value;
                    break;
                case 16:
                    _Undefined16 = Value;
                    break;
                case 17:
                    _Undefined17 = Value;
                    break;
                case 18:
                    _Undefined18 = Value;
                    break;
                case 19:
                    _Undefined19 = Value;
                    break;
                case 20:
                    _AllowedDeviationBelowExpectedSetPressure = Convert.ToDouble(Value);
                    break;
                case 21:
                    _AllowedDeviationAboveExpectedSetPressure = Convert.ToDouble(Value);
                    break;
                case 22:
                    // Only the exact text "1" gives true; "True" or any other text gives false,
                    // unlike the bool SetValue overload.
                    _UseAutoPopCheck = (Value == "1") ? true : false;
                    break;
                case 23:
                    _ProcessPressure = Convert.ToDouble(Value);
                    break;
                case 24:
                    _TimeToTestPressure = Convert.ToInt32(Value);
                    break;
                case 25:
                    _ForceOverload = Convert.ToInt32(Value);
                    break;
                case 26:
                    _BackPressure = Convert.ToDouble(Value);
                    break;
                case 27:
                    _ExpectedSetPressure = Convert.ToDouble(Value);
                    break;
                case 28:
                    _UseProcessSensor = (Value == "1") ? true : false;
                    break;
                case 29:
                    // Only a value starting with three asterisks is changed, and TrimStart then
                    // removes every leading asterisk, e.g. "****12.5" becomes "12.5".
                    if (Value.StartsWith("***")){
                        Value = Value.TrimStart('*');
                    }
                    _FunctionSeatArea = Convert.ToDouble(Value);
                    break;
                case 30:
                    _InnerSeatDiameter = Convert.ToDouble(Value);
                    break;
                case 31:
                    _OuterSeatDiameter = Convert.ToDouble(Value);
                    break;
                case 32:
                    _Notes = Value;
                    break;
                case 33:
                    _MaxLift = Convert.ToDouble(Value);
                    break;
                case 34:
                    _FsaTests = (Value == "1") ? true : false;
                    break;
                case 35:
                    _ValveImage = Value;
                    break;
                case 36:
                    _AutomaticTest = (Value == "1") ? true : false;
                    break;
                case 37:
                    _ManualTestPressureInterval = Convert.ToDouble(Value);
                    break;
                case 38:
                    _Location = Value;
                    break;
                case 39:
                    _Orifice = Value;
                    break;
                case 40:
                    _TestMedium = Convert.ToInt32(Value);
                    break;
                case 41:
                    _ProcessSensorId = Convert.ToInt32(Value);
                    break;
                case 42:
                    // float.Parse, unlike the other numeric cases, throws on null text instead of
                    // returning zero.
                    _MinSetPressure = float.Parse(Value);
                    break;
                case 43:
                    _MaxSetPressure = float.Parse(Value);
                    break;
                case 44:
                    _Norm = Convert.ToInt32(Value);
                    break;

            }
        }

        /// <summary>
        /// Doubles every single quote, e.g. "a'b" becomes "a''b", so the text can sit inside a
        /// single-quoted SQL literal. A null value throws from Replace.
        /// </summary>
        string SetValue(string Value){
            return Value.Replace("'", "''");
        }

        /// <summary>
        /// Only the exact empty string takes the default; whitespace-only text such as "  " is kept
        /// and quote-escaped.
        /// </summary>
        string SetValue(string Value, string DefaultValue){
            if (Value == ""){
                return DefaultValue;
            }
            else{
                return SetValue(Value);
            }
        }

        /// <summary>
        /// Empty text gives the default. Otherwise "1" (stored) or "True" (a bool's text) gives true.
        /// </summary>
        bool SetValue(string Value, bool DefaultValue){
            if (Value == "")
            {
                return DefaultValue;
            }
            else
            {
                return (Value == "1" || Value == "True") ? true : false;
            }
        }

        /// <summary>
        /// Empty text gives the default; any other text that is not an integer makes
        /// Convert.ToInt32 throw.
        /// </summary>
        int SetValue(string Value, int DefaultValue){
            if (Value == "")
            {
                return DefaultValue;
            }
            else
            {
                return Convert.ToInt32(Value);
            }
        }

        /// <summary>
        /// Same rule for doubles: empty text gives the default, anything else is parsed with the
        /// current culture.
        /// </summary>
        double SetValue(string Value, double DefaultValue){
            if (Value == ""){
                return DefaultValue;
            }
            else{
                return Convert.ToDouble(Value);
            }
        }

        /// <summary>
        /// Converts a percentage into an absolute pressure amount, e.g. 200 / 100 * 3 = 6.
        /// </summary>
        static float CalculateDeviationPSI(float ExpectedSetPressure, float DeviationPercent){
            return ExpectedSetPressure / 100 * DeviationPercent;
        }
    }
}
