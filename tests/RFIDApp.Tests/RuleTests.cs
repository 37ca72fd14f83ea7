/*
 * Checks the rules that the file handling rests on against known values. These are mean kinetic
 * temperature, the temperature and humidity byte conversions, Celsius and Fahrenheit conversion,
 * dew point in both units, and a round trip of preferences through the settings file.
 */
using System.IO;
using Xunit;

namespace RFIDApp.Tests
{
    /// <summary>The rules the file jobs rest on: MKT, unit conversions, dew point, settings file.</summary>
    public class RuleTests
    {
        [Fact]
        public void MktOfKnownTemperatures()
        {
            using (TestSupport.NewMainForm())   // the start derives the ratio from 83144 J/mol and 8.3144
            {
                MainForm.S_MKT mkt = new MainForm.S_MKT(0);
                foreach (double t in new[] { 10.0, 20.0, 40.0 })
                {
                    // Each sample adds e raised to the ratio over its Kelvin temperature. GetMKT
                    // turns the sum and the count into a Kelvin result, which is converted back,
                    // giving 30.85 °C for 10, 20 and 40.
                    mkt.TotalDataTemperature += MainForm.PowerOfE(MainForm.m_HeatActGasConstantRatio / MainForm.TempToKelvin(t));
                    mkt.TotalSamples++;
                }
                Assert.Equal(30.85, MainForm.KelvinToTemp(MainForm.GetMKT(mkt)), 2);
            }
        }

        [Fact]
        public void TemperatureByteConvertsBothWays()
        {
            using (MainForm form = TestSupport.NewMainForm())
            {
                Assert.Equal(25.0, MainForm.CalculateTemperatureFromData(90));
                Assert.Equal(90, form.Temperature_To_Binary(25.0));
            }
        }

        [Fact]
        public void HumidityByteConvertsBothWays()
        {
            using (MainForm form = TestSupport.NewMainForm())
            {
                Assert.Equal(65.0, MainForm.CalculateHumidityFromData(130));
                // Byte 130 gives 65.0 and 65.5 gives 131, so one step is half a percent.
                Assert.Equal(131, form.Humidity_To_Binary(65.5));
            }
        }

        [Fact]
        public void CelsiusAndFahrenheitConvert()
        {
            Assert.Equal(77.0, MainForm.CelsiusToFarenheit(25.0));
            Assert.Equal(77.5, MainForm.CelsiusToFarenheit(25.3));   // to the nearest half degree
            Assert.Equal(-4.0, MainForm.CelsiusToFarenheit(-20.0));
            // The reverse conversion is checked to nine decimals.
            Assert.Equal(25.0, MainForm.FarenheitToCelsius(77.0), 9);
        }

        [Theory]
        [InlineData(MainForm.DEGREEC, 13.84)]
        [InlineData(MainForm.DEGREEF, 57.0)]
        public void DewPointOf25DegreesAt50Percent(string degree, double expected)
        {
            // The unit is static, so it is restored in the finally block to keep other tests
            // unaffected.
            string before = MainForm.m_Degree;
            MainForm.m_Degree = degree;
            try
            {
                // The °F case, 57.0, is 13.84 °C converted (56.91) at the nearest half degree, as
                // CelsiusToFarenheit rounds.
                Assert.Equal(expected, MainForm.GetDewPoint(25.0, 50.0), 2);
            }
            finally
            {
                MainForm.m_Degree = before;
            }
        }

        [Fact]
        public void ChangedPreferencesSurviveTheSettingsFile()
        {
            using (MainForm form = TestSupport.NewMainForm())
            {
                string ini = MainForm.APPLICATIONDATAFOLDER + "\\Setups.ini";
                // The current file is saved and rewritten in the finally block, then read again,
                // so the static preferences end as they began.
                string before = File.ReadAllText(ini);
                try
                {
                    File.Delete(ini);
                    form.WriteDefaultSetups();
                    Assert.Contains("degree=C", File.ReadAllLines(ini));

                    MainForm.m_Degree = MainForm.DEGREEF;
                    MainForm.m_HourFormat = MainForm.Hour12Format;
                    form.WriteDefaultSetups();                    // an existing file is kept
                    Assert.Contains("degree=C", File.ReadAllLines(ini));
                    form.WriteSetups();

                    MainForm.m_Degree = MainForm.DEGREEC;
                    MainForm.m_HourFormat = MainForm.Hour24Format;
                    // The statics are reset first, so the F and 12-hour values checked next can
                    // only come from the file.
                    form.ReadSetup();
                    Assert.Equal(MainForm.DEGREEF, MainForm.m_Degree);
                    Assert.Equal(MainForm.Hour12Format, MainForm.m_HourFormat);
                }
                finally
                {
                    File.WriteAllText(ini, before);
                    form.ReadSetup();
                }
            }
        }
    }
}
