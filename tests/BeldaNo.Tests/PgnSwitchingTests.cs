using System.Windows.Forms;
using Xunit;

namespace BeldaNo.Tests
{
    public unsafe class PgnSwitchingTests
    {
        private static void AddModule(byte dipswitch)
        {
            tModuleConfig module = new tModuleConfig { dipswitch = dipswitch, moduleType = (int)tModuleType.hsSwitchModule };
            Module1.AddModule(&module);
        }

        private static tJalneLorPGNSwitchConfig* AddPGNSwitch(string name, ushort dipswitchChannel)
        {
            tJalneLorPGNSwitchConfig record = new tJalneLorPGNSwitchConfig { m_DipswitchChannel = dipswitchChannel, pgn = 130312 };
            record.nameLength = (byte)Module1.xdr(name, record.name, 32u);
            return (tJalneLorPGNSwitchConfig*)Module1.AddRecord(332, &record);
        }

        [Fact]
        public void PgnSwitchEditWritesThresholdInRawUnitsAndSkipsTakenChannels()
        {
            Module1.NewConfiguration();
            AddModule(3);
            AddPGNSwitch("Cabin heat", 0x0300);
            tJalneLorPGNSwitchConfig* edited = AddPGNSwitch("Sea water", 0x0301);
            using (frmPGNSwitching form = new frmPGNSwitching())
            {
                string firstChannel = null;
                Ui.WhenShown<frmPGNSwitching>(f =>
                {
                    firstChannel = Ui.Get<ComboBox>(f, "cbChannel").Items[0].ToString();
                    Ui.Get<ComboBox>(f, "cbSwitchType").SelectedIndex = 0;
                    Ui.Get<NumericUpDown>(f, "nbOn1").Value = 25m;
                    Ui.Press(f, "OK");
                });
                Assert.True(form.Start(null, edited, false, new AutoCompleteStringCollection()));
                Assert.Equal("Channel 2", firstChannel);
            }
            // 25 degrees Celsius is 298.15 K in steps of 0.01 K.
            Assert.Equal(29815u, edited->on1);
            Assert.Equal(130312, edited->pgn);
            Assert.Equal(0x0301, edited->m_DipswitchChannel);
        }
    }
}
