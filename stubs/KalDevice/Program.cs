// Stand-in for the KALx00 pressure calibrator, not the device's firmware: it lets the program
// be run and tested without the hardware. It speaks the device's line protocol (one command
// ending in CR, one answer ending in CR) on standard input and output; socat puts it behind a
// pseudo-terminal (see stubs/device.sh). Options: --rev 3.1 (revision), --range 1000 (PB, hPa),
// --charge 80 (AL, 0 = no battery), --battery 3.7 (AU, volts).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;

namespace KalDevice
{
    class Device
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        string Revision = "3.1";
        double Range = 1000, Charge = 80, BatteryVolts = 3.7;
        // Settings written by the program: unit, %-step, row 2, zeroing, language.
        Dictionary<string, int> Settings = new Dictionary<string, int> { { "PE", 2 }, { "PD", 0 }, { "P2", 0 }, { "PZ", 0 }, { "PL", 1 } };

        double Setpoint, Pressure, TestStart;
        int Percent = 100;
        char Mode = 'S';            // S setpoint, P measure, T test
        bool Vented;
        readonly Stopwatch Clock = Stopwatch.StartNew();
        double LastUpdate, TestSince, ZeroUntil = -1;

        double Now { get { return Clock.Elapsed.TotalSeconds; } }
        double Target { get { return Vented ? 0 : Setpoint * Percent / 100.0; } }

        Device(string[] args)
        {
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--rev": Revision = args[i + 1]; break;
                    case "--range": Range = double.Parse(args[i + 1], Inv); break;
                    case "--charge": Charge = double.Parse(args[i + 1], Inv); break;
                    case "--battery": BatteryVolts = double.Parse(args[i + 1], Inv); break;
                }
            }
        }

        bool Old { get { return double.Parse(Revision, Inv) <= 2.6; } }

        // The pump moves the pressure toward the target at one range per second; venting brings
        // it to 0; in test mode the closed volume loses 0.1 % of the range per second.
        void Update()
        {
            double t = Now, dt = t - LastUpdate;
            LastUpdate = t;
            if (Mode == 'S' || Vented)
            {
                double step = Range * dt, delta = Target - Pressure;
                Pressure = Math.Abs(delta) <= step ? Target : Pressure + Math.Sign(delta) * step;
            }
            else if (Mode == 'T')
            {
                Pressure -= 0.001 * Range * dt;
            }
        }

        string Status()
        {
            bool reached = Mode == 'S' && !Vented && Math.Abs(Pressure - Target) <= 0.001 * Range;
            char[] st = { reached ? '1' : '0', Vented ? '1' : '0', '0', Mode == 'P' ? '1' : '0',
                          Mode == 'T' ? '1' : '0', Mode == 'S' ? '1' : '0', Now < ZeroUntil ? '1' : '0' };
            return new string(st);
        }

        static string Num(double v) { return v.ToString("0.####", Inv); }

        string Query(string key)
        {
            switch (key)
            {
                case "ST": return Status();
                case "IP": return Num(Pressure);
                case "PS": return Num(Setpoint);
                case "PP": return Percent.ToString(Inv);
                case "PB": return Num(Range);
                case "IZ": return Mode == 'T' ? Num(Math.Floor(Now - TestSince)) : "0";
                case "ID": return Mode == 'T' ? Num((Pressure - TestStart) / Range * 100) : "0";
                case "IV": return Old ? null : Num(10 * Pressure / Range);
                case "IA": return Old ? null : Num(4 + 16 * Pressure / Range);
                case "AL": return Old ? null : Num(Charge);
                case "AU": return Old ? null : Num(BatteryVolts);
                case "P2": return Old ? null : Settings["P2"].ToString(Inv);
            }
            int s;
            return Settings.TryGetValue(key, out s) ? s.ToString(Inv) : null;
        }

        string Answer(string line)
        {
            Update();
            if (line == "RV") { return "KALx00 Rev. " + Revision; }
            if (line.StartsWith("?"))
            {
                string key = line.Substring(1), value = Query(key);
                return value == null ? "ERR" : key + " " + value;
            }
            if (line.StartsWith(">") && line.Length > 3)
            {
                string key = line.Substring(1, 2), text = line.Substring(3).Trim();
                double v;
                if (!double.TryParse(text, NumberStyles.Float, Inv, out v)) { return "ERR"; }
                if (key == "PS") { Setpoint = v; }
                else if (key == "PP") { Percent = (int)Math.Round(v); }
                else if (Settings.ContainsKey(key) && !(Old && key == "P2")) { Settings[key] = (int)Math.Round(v); }
                else { return "ERR"; }
                return line;
            }
            switch (line)
            {
                case "MS": Mode = 'S'; break;
                case "MP": Mode = 'P'; break;
                case "MT": Mode = 'T'; TestSince = Now; TestStart = Pressure; break;
                case "ME": Vented = true; break;
                case "MM": Vented = false; break;
                case "MZ": ZeroUntil = Now + 2; break;
                case "STOS": break;
                default: return "ERR";
            }
            return line;
        }

        static void Main(string[] args)
        {
            Device device = new Device(args);
            Stream input = Console.OpenStandardInput(), output = Console.OpenStandardOutput();
            StringBuilder line = new StringBuilder();
            int b;
            while ((b = input.ReadByte()) >= 0)
            {
                if (b != '\r' && b != '\n') { line.Append((char)b); continue; }
                if (line.Length == 0) { continue; }
                byte[] answer = Encoding.ASCII.GetBytes(device.Answer(line.ToString()) + "\r");
                output.Write(answer, 0, answer.Length);
                output.Flush();
                line.Clear();
            }
        }
    }
}
