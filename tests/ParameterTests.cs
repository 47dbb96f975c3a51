/*
 * Checks clsParameter and clsHWserial without the window. Link builds a small table: the pressure
 * IP with no write command, the writable setpoint PS, and ModusNullieren, which only sends MZ. The
 * facts cover number parsing and formatting in two cultures, scaling to display units, write
 * limits, behaviour on a closed link or with an unknown name, and how answers are matched to their
 * commands.
 */
using System.Globalization;
using System.Threading;
using Xunit;

namespace KALx00.Tests
{
    /// <summary>
    /// The rules of the parameter table and the serial link that the jobs rest on.
    /// </summary>
    public class ParameterTests
    {
        /// <summary>
        /// PS is the only entry with limits, -1200 to 1200, and the write test crosses them.
        /// ModusNullieren has no read command and no tag, only MZ to send.
        /// </summary>
        static clsHWserial Link()
        {
            clsHWserial H = new clsHWserial();
            H.Parameter.Add("IP", "?IP", "", "IP", dataType.Float, scaleType.D, false, 0.0, 0.0, true, false, false);
            H.Parameter.Add("PS", "?PS", ">PS ", "PS", dataType.Float, scaleType.D, true, -1200, 1200, false, true, false);
            H.Parameter.Add("ModusNullieren", "", "MZ", "", dataType.String, scaleType.None, false, 0.0, 0.0, false, false, false);
            return H;
        }

        /// <summary>
        /// Under de-DE both 12.5 and 1,25 parse, so either separator is taken. FormatP gives two
        /// decimals in the current culture with no grouping; Format gives the number of decimals
        /// asked for. FormatP passes text that is not a number through unchanged, and SetValue
        /// flags it NaNErr while keeping the last good value, 1.25.
        /// </summary>
        [Fact]
        public void NumbersReadWithEitherSeparatorAndFormatInTheCulture()
        {
            Ui.Run(() =>
            {
                clsParameter P = Link().Parameter;
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                P.SetValue("PS", "12.5");
                Assert.Equal(12.5, P.Get("PS").DeviceValue);
                P.SetValue("PS", "1,25");
                Assert.Equal(1.25, P.Get("PS").DeviceValue);
                Assert.Equal("1234,50", P.FormatP("1234.5"));
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
                Assert.Equal("1234.500", P.Format("1234,5", 3));
                Assert.Equal("abc", P.FormatP("abc"));

                P.SetValue("PS", "abc");
                Assert.Equal(parameterError.NaNErr, P.GetError("PS"));
                Assert.Equal(1.25, P.Get("PS").DeviceValue);
            });
        }

        /// <summary>
        /// With kPa as the display unit, an entry of 10 is stored as device value 100. After
        /// switching to Pa, that 100 renders as 10000.00, and a measured 50 renders as 5000.00. An
        /// unscaled entry has the factor 1.
        /// </summary>
        [Fact]
        public void PressuresScaleToTheDisplayUnitAndBack()
        {
            Ui.Run(() =>
            {
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                clsParameter P = Link().Parameter;
                P.SetScaleUnit(scaleType.D, unitD.kPa);
                P.SetValue("PS", "10");
                Assert.Equal(100, P.Get("PS").DeviceValue);
                P.SetAllDoubleValues();
                P.SetScaleUnit(scaleType.D, unitD.Pa);
                P.SetStringValuesFromDouble();
                Assert.Equal("10000.00", P.GetValue("PS"));
                P.Get("IP").DeviceValue = 50;
                P.SetStringValueFromDouble("IP");
                Assert.Equal("5000.00", P.GetValue("IP"));
                Assert.Equal(1, P.GetScale(P.GetIndex("ModusNullieren")));
            });
        }

        /// <summary>
        /// 1300 and -1300 break the ±1200 limits with MaxErr and MinErr, recorded both on the entry
        /// and as the link's error, and an empty value fails with NaNErr. The link is never opened
        /// here, so these checks run before any closed-link check.
        /// </summary>
        [Fact]
        public void WriteRefusesValuesOutsideTheLimitsOrNotNumbers()
        {
            clsHWserial H = Link();
            foreach (var Case in new[] { new { Text = "1300", Error = parameterError.MaxErr }, new { Text = "-1300", Error = parameterError.MinErr } })
            {
                H.Parameter.SetValue("PS", Case.Text);
                Assert.False(H.WriteParameter("PS"));
                Assert.Equal(Case.Error, H.Parameter.GetError("PS"));
                Assert.Equal(Case.Error, H.Error);
            }
            H.Parameter.SetValue("PS", "");
            Assert.False(H.WriteParameter("PS"));
            Assert.Equal(parameterError.NaNErr, H.Error);
        }

        /// <summary>
        /// On a closed link, reads and writes return false and mark the entry NoInit, but leave the
        /// link error at None. An unknown name is ignored everywhere: false, empty value, no error,
        /// no scale and index -1. Adding an existing name keeps the count at 3. Init on a path that
        /// does not exist fails and sets NoInit.
        /// </summary>
        [Fact]
        public void CallsWhileClosedAndUnknownNamesDoNothing()
        {
            clsHWserial H = Link();
            H.DeInit();
            Assert.False(H.ReadParameter("IP"));
            Assert.False(H.WriteParameter("ModusNullieren"));
            Assert.False(H.ReadAllParameter(false));
            Assert.Equal(parameterError.NoInit, H.Parameter.GetError("IP"));
            Assert.Equal(parameterError.None, H.Error);

            Assert.False(H.ReadParameter("IV"));
            Assert.False(H.WriteParameter("IV"));
            H.Parameter.SetValue("IV", "1");
            Assert.Equal("", H.Parameter.GetValue("IV"));
            Assert.Equal(parameterError.None, H.Parameter.GetError("IV"));
            Assert.Equal(scaleType.None, H.Parameter.GetScaleType("IV"));
            Assert.Equal(-1, H.Parameter.GetIndex("IV"));

            H.Parameter.Add("IP", "?IP", "", "IP", dataType.Float, scaleType.D, false, 0.0, 0.0, true, false, false);
            Assert.Equal(3, H.Parameter.Parameter.Count);

            Assert.False(H.Init("/tmp/kaltest-missing", 950, 1500, 17));
            Assert.False(H.InitOK);
            Assert.Equal(parameterError.NoInit, H.Error);
        }

        /// <summary>
        /// cat echoes every command back. The IP read gets ?IP instead of a line starting with its
        /// tag, so it fails with ReadErr. Writes count the echo of the sent line as success, both
        /// for the value and for the bare MZ command.
        /// </summary>
        [Fact]
        public void AnswersMustCarryTheirTagAndWritesTheirEcho()
        {
            using (Device Echo = new Device("cat", true))
            {
                clsHWserial H = Link();
                Assert.True(H.Init(Echo.Path, 950, 1500, 17));
                // The finally block closes the port even when an assert fails, before the using
                // block disposes the echo device.
                try
                {
                    Assert.False(H.ReadParameter("IP"));
                    Assert.Equal(parameterError.ReadErr, H.Parameter.GetError("IP"));
                    H.Parameter.SetValue("PS", "12.5");
                    Assert.True(H.WriteParameter("PS"));
                    Assert.True(H.WriteParameter("ModusNullieren"));
                    Assert.Equal(parameterError.None, H.Error);
                }
                finally { H.DeInit(); }
            }
        }
    }
}
