using System;
using System.Globalization;
using System.IO.Ports;
using System.Threading;

namespace KALx00
{
    /// <summary>
    /// Serial link to the KALx00: one command line ending in CR, one answer line ending in CR.
    /// Between Init and DeInit a background thread reads the cyclic parameters over and over.
    /// </summary>
    public class clsHWserial
    {
        public clsParameter Parameter = new clsParameter();
        /// <summary>
        /// Result of the last call made by the window while the port is open, NoInit after a
        /// failed Init. The cyclic read sets it only on failure.
        /// </summary>
        public parameterError Error = parameterError.None;
        /// <summary>
        /// Set after a new setpoint: the cyclic pass starts again at its first entry.
        /// </summary>
        public volatile bool restart = false;

        private SerialPort Port;
        private Thread Zyklus;
        private volatile bool Stop;
        private int Pause;
        private CultureInfo Kultur;
        private readonly object Sperre = new object();

        public bool InitOK
        {
            get { return Port != null && Port.IsOpen; }
        }

        public bool Init(string portName, int readTimeout, int writeTimeout, int pause)
        {
            DeInit();
            try
            {
                Port = new SerialPort(portName, 9600, Parity.None, 8, StopBits.One);
                Port.NewLine = "\r";
                Port.ReadTimeout = readTimeout;
                Port.WriteTimeout = writeTimeout;
                Port.Open();
            }
            catch (Exception)
            {
                Port = null;
                Error = parameterError.NoInit;
                return false;
            }
            Error = parameterError.None;
            Pause = pause;
            Kultur = CultureInfo.CurrentCulture;
            Stop = false;
            Zyklus = new Thread(Zyklisch) { IsBackground = true };
            Zyklus.Start();
            return true;
        }

        public void DeInit()
        {
            Stop = true;
            if (Zyklus != null) { Zyklus.Join(); }
            Zyklus = null;
            lock (Sperre)
            {
                if (Port != null) { Port.Close(); }
                Port = null;
            }
        }

        private void Zyklisch()
        {
            Thread.CurrentThread.CurrentCulture = Kultur;
            while (!Stop)
            {
                if (!AlleLesen(true, false)) { Thread.Sleep(Pause); }
            }
        }

        public bool ReadParameter(string name)
        {
            return Lesen(Parameter.Get(name), true);
        }

        public bool ReadAllParameter(bool cyclicOnly)
        {
            return AlleLesen(cyclicOnly, true);
        }

        /// <summary>
        /// Reads every entry with a query (or only the cyclic ones). The window's call reports
        /// the last error in Error, the cyclic thread only failures.
        /// </summary>
        private bool AlleLesen(bool cyclicOnly, bool window)
        {
            bool OK = true;
            bool Gelesen = false;
            if (window) { Error = parameterError.None; }
            clsParameterEintrag[] Liste = Parameter.Snapshot();
            for (int i = 0; i < Liste.Length && !(Stop && !window); i++)
            {
                if (restart && !window)
                {
                    restart = false;
                    Liste = Parameter.Snapshot();
                    i = -1;
                    continue;
                }
                if (Liste[i].Query == "" || (cyclicOnly && !Liste[i].Cyclic) || Parameter.Get(Liste[i].Name) != Liste[i]) { continue; }
                Gelesen = true;
                if (!Lesen(Liste[i], window)) { OK = false; }
                if (!window) { Thread.Sleep(Pause); }
            }
            return OK && Gelesen;
        }

        private bool Lesen(clsParameterEintrag P, bool window)
        {
            if (P == null || P.Query == "") { return false; }
            string Antwort;
            parameterError E = Austausch(P.Query, out Antwort);
            if (E == parameterError.None)
            {
                if (P.Answer != "")
                {
                    if (Antwort.StartsWith(P.Answer + " ")) { Antwort = Antwort.Substring(P.Answer.Length + 1).Trim(); }
                    else { E = parameterError.ReadErr; }
                }
            }
            if (E == parameterError.None) { E = Speichern(P, Antwort); }
            return Ergebnis(P, E, window);
        }

        /// <summary>
        /// Stores an answer in device units: numbers get the culture's decimal separator, pressures
        /// are shown in the chosen unit.
        /// </summary>
        private parameterError Speichern(clsParameterEintrag P, string Antwort)
        {
            if (P.dataType == dataType.String)
            {
                P.Value = Antwort;
                return parameterError.None;
            }
            double D;
            if (!double.TryParse(Antwort, NumberStyles.Float, CultureInfo.InvariantCulture, out D))
            {
                return parameterError.ReadErr;
            }
            P.DeviceValue = D;
            if (P.scaleType == scaleType.None)
            {
                P.Value = Antwort.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            }
            else
            {
                Parameter.SetStringValueFromDouble(P);
            }
            return parameterError.None;
        }

        /// <summary>
        /// Commands (no query) send their write command alone; other entries send it followed by
        /// the value in device units, unless the value is not a number or outside its limits.
        /// </summary>
        public bool WriteParameter(string name)
        {
            clsParameterEintrag P = Parameter.Get(name);
            if (P == null || P.WriteCommand == "") { return false; }
            string Befehl = P.WriteCommand;
            parameterError E = parameterError.None;
            if (P.Query != "")
            {
                if (P.Error == parameterError.NaNErr) { E = parameterError.NaNErr; }
                else if (P.checkMinMax && P.DeviceValue < P.minValue) { E = parameterError.MinErr; }
                else if (P.checkMinMax && P.DeviceValue > P.maxValue) { E = parameterError.MaxErr; }
                else if (P.dataType == dataType.String) { Befehl += P.Value; }
                else if (P.dataType == dataType.Float) { Befehl += P.DeviceValue.ToString(CultureInfo.InvariantCulture); }
                else { Befehl += Math.Round(P.DeviceValue).ToString(CultureInfo.InvariantCulture); }
            }
            string Antwort = "";
            if (E == parameterError.None) { E = Austausch(Befehl, out Antwort); }
            if (E == parameterError.None && Antwort != Befehl) { E = parameterError.WriteErr; }
            return Ergebnis(P, E, true);
        }

        private bool Ergebnis(clsParameterEintrag P, parameterError E, bool window)
        {
            P.Error = E;
            if (E != parameterError.NoInit && (window || E != parameterError.None)) { Error = E; }
            return E == parameterError.None;
        }

        /// <summary>
        /// One whole command/answer exchange under the lock.
        /// </summary>
        private parameterError Austausch(string Befehl, out string Antwort)
        {
            Antwort = "";
            lock (Sperre)
            {
                if (!InitOK) { return parameterError.NoInit; }
                try
                {
                    Port.DiscardInBuffer();
                    Port.WriteLine(Befehl);
                }
                catch (Exception)
                {
                    return parameterError.WriteErr;
                }
                try
                {
                    Antwort = Port.ReadLine().Trim('\n', ' ');
                }
                catch (TimeoutException)
                {
                    return parameterError.ReadTimeout;
                }
                catch (Exception)
                {
                    return parameterError.ReadErr;
                }
            }
            return parameterError.None;
        }
    }
}
