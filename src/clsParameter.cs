using System.Collections.Generic;
using System.Globalization;

namespace KALx00
{
    public enum dataType { String, Float, Int, UInt }

    /// <summary>
    /// None: the value is shown as the device sends it. D: a pressure, shown in the unit chosen in
    /// Einheit.
    /// </summary>
    public enum scaleType { None, D }

    public enum parameterError { None, Unused, NoInit, WriteErr, ReadErr, ReadTimeout, NaNErr, MinErr, MaxErr }

    /// <summary>
    /// One device value: its commands, its limits in device units, its text as shown (current
    /// culture, display unit) and its value in device units.
    /// </summary>
    public class clsParameterEintrag
    {
        public string Name;
        public string Query;
        public string WriteCommand;
        public string Answer;
        public dataType dataType;
        public scaleType scaleType;
        public bool checkMinMax;
        public double minValue;
        public double maxValue;
        /// <summary>
        /// Read over and over by the cyclic read of clsHWserial.
        /// </summary>
        public bool Cyclic;
        public bool Flag2;
        public bool Flag3;

        public string Value;
        public double DeviceValue;
        public parameterError Error = parameterError.NoInit;
    }

    /// <summary>
    /// The table of device values that the window binds its controls to by name.
    /// </summary>
    public class clsParameter
    {
        public List<clsParameterEintrag> Parameter = new List<clsParameterEintrag>();

        /// <summary>
        /// Display units per device unit (hPa), by scaleType and unit index (Einheit order).
        /// </summary>
        public double[,] Umrechnungsfaktoren = new double[,]
        {
            { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 },
            { 0.1, 100, 1, 1, 0.0145038, 0.750062, 0.750062, 10.1972, 0.0295300, 0.401463 }
        };

        /// <summary>
        /// Current unit per scaleType; pressures start in the device unit hPa.
        /// </summary>
        private int[] ScaleUnit = new int[] { 0, (int)unitD.hPa };

        /// <summary>
        /// Decimals of pressures.
        /// </summary>
        public int NK_Stellen = 2;
        public int NK_Unit = 0;

        public void Add(string name, string query, string writeCommand, string answer, dataType type, scaleType scale,
                        bool checkMinMax, double minValue, double maxValue, bool cyclic, bool flag2, bool flag3)
        {
            clsParameterEintrag P = new clsParameterEintrag
            {
                Name = name, Query = query, WriteCommand = writeCommand, Answer = answer,
                dataType = type, scaleType = scale, checkMinMax = checkMinMax,
                minValue = minValue, maxValue = maxValue, Cyclic = cyclic, Flag2 = flag2, Flag3 = flag3,
                Value = (type == dataType.String) ? "" : "0"
            };
            lock (Parameter)
            {
                int Index = GetIndex(name);
                if (Index >= 0) { Parameter[Index] = P; } else { Parameter.Add(P); }
            }
        }

        public void Remove(string name)
        {
            lock (Parameter) { Parameter.RemoveAll(P => P.Name == name); }
        }

        public int GetIndex(string name)
        {
            return Parameter.FindIndex(P => P.Name == name);
        }

        public clsParameterEintrag Get(string name)
        {
            lock (Parameter) { return Parameter.Find(P => P.Name == name); }
        }

        public string GetValue(string name)
        {
            clsParameterEintrag P = Get(name);
            return P == null ? "" : P.Value;
        }

        public parameterError GetError(string name)
        {
            clsParameterEintrag P = Get(name);
            return P == null ? parameterError.None : P.Error;
        }

        public scaleType GetScaleType(string name)
        {
            clsParameterEintrag P = Get(name);
            return P == null ? scaleType.None : P.scaleType;
        }

        /// <summary>
        /// A number entry takes a text that reads as a number ('.' or ',' as decimal separator);
        /// any other text leaves the old value and marks NaNErr. A string entry takes any text.
        /// </summary>
        public void SetValue(string name, string text)
        {
            clsParameterEintrag P = Get(name);
            if (P == null) { return; }
            if (P.dataType == dataType.String)
            {
                P.Value = text;
                P.Error = parameterError.None;
                return;
            }
            double D;
            if (TryParse(text, out D))
            {
                P.Value = Normalize(text);
                P.DeviceValue = D / GetScale(P);
                P.Error = parameterError.None;
            }
            else
            {
                P.Error = parameterError.NaNErr;
            }
        }

        public void SetErrorState(string name, parameterError error)
        {
            clsParameterEintrag P = Get(name);
            if (P != null) { P.Error = error; }
        }

        public void SetErrorState(parameterError error, bool cyclicOnly)
        {
            foreach (clsParameterEintrag P in Snapshot())
            {
                if (P.Cyclic || !cyclicOnly) { P.Error = error; }
            }
        }

        public void SetMinMaxValue(string name, double min, double max)
        {
            clsParameterEintrag P = Get(name);
            if (P != null)
            {
                P.minValue = min;
                P.maxValue = max;
            }
        }

        public void SetScaleUnit(scaleType scale, unitD unit)
        {
            ScaleUnit[(int)scale] = (int)unit;
        }

        public double GetScale(int index)
        {
            return GetScale(Parameter[index]);
        }

        public double GetScale(clsParameterEintrag P)
        {
            return Umrechnungsfaktoren[(int)P.scaleType, ScaleUnit[(int)P.scaleType]];
        }

        /// <summary>
        /// Device value of every number entry from its text, in the current scale unit.
        /// </summary>
        public void SetAllDoubleValues()
        {
            foreach (clsParameterEintrag P in Snapshot())
            {
                double D;
                if (P.dataType != dataType.String && TryParse(P.Value, out D))
                {
                    P.DeviceValue = D / GetScale(P);
                }
            }
        }

        public void SetStringValuesFromDouble()
        {
            foreach (clsParameterEintrag P in Snapshot())
            {
                SetStringValueFromDouble(P);
            }
        }

        public void SetStringValueFromDouble(string name)
        {
            clsParameterEintrag P = Get(name);
            if (P != null) { SetStringValueFromDouble(P); }
        }

        public void SetStringValueFromDouble(clsParameterEintrag P)
        {
            if (P.scaleType != scaleType.None && P.dataType != dataType.String)
            {
                P.Value = FormatP((P.DeviceValue * GetScale(P)).ToString(CultureInfo.CurrentCulture));
            }
        }

        /// <summary>
        /// The number with NK_Stellen decimals in the current culture; other text unchanged.
        /// </summary>
        public string FormatP(string text)
        {
            return Format(text, NK_Stellen);
        }

        public string Format(string text, int decimals)
        {
            double D;
            if (!TryParse(text, out D)) { return text; }
            return D.ToString("F" + decimals.ToString(), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Reads a number in the current culture with '.' or ',' as decimal separator.
        /// </summary>
        public static bool TryParse(string text, out double value)
        {
            return double.TryParse(Normalize(text), NumberStyles.Float, CultureInfo.CurrentCulture, out value);
        }

        private static string Normalize(string text)
        {
            string Sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            return (text ?? "").Trim().Replace(".", Sep).Replace(",", Sep);
        }

        public clsParameterEintrag[] Snapshot()
        {
            lock (Parameter) { return Parameter.ToArray(); }
        }
    }
}
