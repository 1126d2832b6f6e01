/*
 * Sets every value of frmMBACValues, frmMBDCValues and frmMBInverterChargerValues through their
 * setters, edits some in the shown dialog, presses OK and reads all of them back through the
 * getters.
 */
using System.Windows.Forms;
using Xunit;

namespace BeldaNo.Tests
{
    /// <summary>
    /// The MasterBus value dialogs pack each index as its low 16 bits plus bit 16 when it is used,
    /// and 0 when it is not.
    /// </summary>
    public class MasterBusValueDialogTests
    {
        /// <summary>
        /// Ticks chkb&lt;name&gt; and sets nb&lt;name&gt;, so "Frequency" with 50 reads back as
        /// 0x10000 + 50.
        /// </summary>
        private static void Use(Form f, string name, decimal index)
        {
            Ui.Get<CheckBox>(f, "chkb" + name).Checked = true;
            Ui.Get<NumericUpDown>(f, "nb" + name).Value = index;
        }

        [Fact]
        public void AcValuesComeBackAsEdited()
        {
            using (frmMBACValues form = new frmMBACValues())
            {
                // Bit 16 is set, so 230 is in use and comes back unchanged.
                form.SetVoltage(0x10000u | 230);
                // 7 without bit 16 is unused and comes back as 0.
                form.SetCurrent(7);
                form.SetFrequency(0);
                // Set in use with 3, but unticked below, so it comes back as 0.
                form.SetPower(0x10000u | 3);
                Ui.WhenShown<frmMBACValues>(f =>
                {
                    Use(f, "Frequency", 50);
                    Ui.Get<CheckBox>(f, "chkbPower").Checked = false;
                    Ui.Press(f, "OK");
                });
                Assert.Equal(DialogResult.OK, form.ShowDialog());
                Assert.Equal(0x10000u + 230, form.GetVoltage());
                Assert.Equal(0u, form.GetCurrent());
                Assert.Equal(0x10000u + 50, form.GetFrequency());
                Assert.Equal(0u, form.GetPower());
            }
        }

        [Fact]
        public void DcValuesComeBackAsEdited()
        {
            using (frmMBDCValues form = new frmMBDCValues())
            {
                form.SetVoltage(5);
                form.SetCurrent(0);
                // 0x10000 alone is index 0 in use, and it comes back unchanged.
                form.SetStateofCharge(0x10000u);
                form.SetBatteryTemp(0x10000u | 9);
                Ui.WhenShown<frmMBDCValues>(f =>
                {
                    // Current starts at 0 (unused) and is turned on with 12, giving 0x1000C.
                    Use(f, "Current", 12);
                    Ui.Get<CheckBox>(f, "chkbBatteryTemp").Checked = false;
                    Ui.Press(f, "OK");
                });
                Assert.Equal(DialogResult.OK, form.ShowDialog());
                Assert.Equal(0x10005u, form.GetVoltage());
                Assert.Equal(0x1000Cu, form.GetCurrent());
                Assert.Equal(0x10000u, form.GetStateofCharge());
                Assert.Equal(0u, form.GetBatteryTemp());
            }
        }

        [Fact]
        public void InverterChargerValuesComeBackAsEdited()
        {
            using (frmMBInverterChargerValues form = new frmMBInverterChargerValues())
            {
                form.SetInverterEnable(0x10000u | 2);
                form.SetChargerEnable(0);
                form.SetInverterStatus(0);
                form.SetChargerStatus(0x10000u | 4);
                form.SetType(9);
                Ui.WhenShown<frmMBInverterChargerValues>(f =>
                {
                    // Only the charger enable is edited, from unused to 0x10003; the inverter
                    // enable and charger status keep their set values.
                    Use(f, "ChargerEnable", 3);
                    Ui.Press(f, "OK");
                });
                Assert.Equal(DialogResult.OK, form.ShowDialog());
                Assert.Equal(0x10002u, form.GetInverterEnable());
                Assert.Equal(0x10003u, form.GetChargerEnable());
                Assert.Equal(0u, form.GetInverterStatus());
                Assert.Equal(0x10004u, form.GetChargerStatus());
                Assert.Equal(0u, form.GetType());
            }
        }
    }
}
