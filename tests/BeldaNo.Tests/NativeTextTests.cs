/*
 * Checks the helpers that move text between managed strings and native name buffers, and between
 * stored raw numbers and the text in numeric boxes. The name test writes into unmanaged memory and
 * checks the bytes at the 32-character limit. The numeric test converts temperatures and pressures
 * both ways. It then drives the keypress filters on a live TextBox whose text and caret it sets
 * first.
 */
using System.Windows.Forms;
using Xunit;

namespace BeldaNo.Tests
{
    public unsafe class NativeTextTests
    {
        [Fact]
        public void NameBufferRoundTripsAndTruncatesToThirtyTwoCharacters()
        {
            // 34 bytes: 32 hold the name, the byte at index 32 must read zero, and the byte at
            // index 33 is set to 0x55 as a guard that no write reaches it.
            sbyte* buffer = (sbyte*)Module1.@new(34u);
            try
            {
                buffer[33] = 0x55;
                string name = "Forward Cabin Lights 1234567890A";
                Assert.Equal(32, Module1.WriteChars(name, buffer, 32u));
                Assert.Equal(name, Module1.ReadChars(buffer, 32u));

                // Nine characters past the limit: the write still reports 32 and reading gives
                // back only the first 32.
                Assert.Equal(32, Module1.WriteChars(name + " overflow", buffer, 32u));
                Assert.Equal(name, Module1.ccharTostr(buffer, 32u));
                Assert.Equal(0, buffer[32]);
                Assert.Equal(0x55, buffer[33]);

                // A shorter name over the longer one leaves bytes 4 through 31 at zero, so nothing
                // of the earlier name remains.
                Assert.Equal(4, Module1.WriteChars("Pump", buffer, 32u));
                Assert.Equal("Pump", Module1.ReadChars(buffer, 32u));
                Assert.Equal(0, buffer[4]);
                Assert.Equal(0, buffer[31]);
            }
            finally
            {
                // Freed in finally, so a failed assertion does not leave the buffer allocated.
                Module1.delete(buffer);
            }
        }

        [Fact]
        public void NumericTextFollowsTheDecimalPlacesAndSignOfItsUnits()
        {
            // Temperatures are stored in hundredths of a kelvin: 29815 is 25 C and 77 F.
            _tDisplayUnits celsius = _tDisplayUnits._tCelsius;
            Assert.Equal("25.00", Module1.ConvertValueToUnitsString(29815, celsius));
            Assert.Equal("77.00", Module1.ConvertValueToUnitsString(29815, _tDisplayUnits.eUnits_DegF));
            Assert.Equal(29815, Module1.ConvertUnitsStringToValue(Module1.FormatNumericString("77", 2, true), _tDisplayUnits.Fahrenheit));
            Assert.Equal("-5.50", Module1.FormatNumericString("-5.5", Module1.GetUnitsDecimalPlaces(celsius), Module1.GetUnitsAllowNegative(celsius)));
            // -5.50 C is 273.15 - 5.50 = 267.65 K, stored as 26765 hundredths.
            Assert.Equal(26765, Module1.ConvertUnitsStringToValue("-5.50", celsius));

            // Pressure is stored in 0.1 Pa and shown in whole mbar or in psi to two places, never negative.
            _tDisplayUnits mbar = _tDisplayUnits.Units_mB;
            Assert.Equal(0u, Module1.GetTextBoxNoOfPlaces(mbar));
            Assert.False(Module1.GetTextBoxNegativesAllowed(mbar));
            Assert.Equal("20", Module1.ToPressureTextBoxText(20000, mbar));
            Assert.Equal(20000, Module1.TextBoxPressureStringToPressure(Module1.FormatTextBoxString("20.4", 0u, false), mbar));
            Assert.Equal("0.25", Module1.ToPressureTextBoxText(Module1.ConvertToRawValue(0.25m, _tDisplayUnits.Psi), _tDisplayUnits.DISPLAY_PSI));
            Assert.Equal("0", Module1.FormatTextBoxString("-3", 0u, false));
            Assert.Equal("12", Module1.FilterTextBoxString("12.7", 0u, false));
            Assert.Equal("-3.14", Module1.ConversionTruncateStringToDecimalPlace("-3.14159", 3, 2));

            Assert.Equal("200", Module1.LimitToMaximum("250.5", "200", false));
            Assert.Equal("19", Module1.LimitToMaximum("19", "200", false));

            using (TextBox box = new TextBox())
            {
                box.Text = "12.5";
                box.SelectionStart = box.Text.Length;
                // With the caret after "12.5", a second point is refused, and so is a second
                // decimal digit when one place is allowed; backspace is still accepted.
                Assert.False(Module1.IsNumericKeyAllowed('.', box, 2u, false));
                Assert.False(Module1.IsNumericKeyAllowed('3', box, 1u, false));
                Assert.True(Module1.IsNumericKeyAllowed('\b', box, 1u, false));
                box.Text = "";
                Assert.False(Module1.ValidateNumericKeyPress('-', box, 2, false));
                Assert.True(Module1.ValidateNumericKeyPress('-', box, 2, true));
                Assert.False(Module1.qts('.', box, 0, false));
            }
        }
    }
}
