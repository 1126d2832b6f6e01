/*
 * Edits AC and DC meters held in Module1 through frmACMeterMain, frmDCMeterMain and the settings
 * and calibration dialogs their buttons open, then checks the stored fields. EditAc and EditDc run
 * an action on the shown meter dialog and press its OK. Sub does the same one level down, and a
 * frmDialog may nest inside that. Calibration tests call ConnectTo first, which registers the
 * calibration dialogs' update methods, connects a one-module network and drives a metered input
 * with a circuit's PWM level. WaitFor then pumps messages until the reading shows the expected
 * text.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BeldaNo.Tests
{
    public unsafe class MeterDialogTests
    {
        private static void AddModule(byte dipswitch, int moduleType, string name)
        {
            tModuleConfig module = new tModuleConfig { dipswitch = dipswitch, moduleType = moduleType };
            // The count that WriteChars returns is stored as nameLength.
            module.nameLength = (byte)Module1.WriteChars(name, module.name, 32u);
            Module1.AddModule(&module);
        }

        /// <summary>
        /// kind is stored as m_ModuleType. The tests pass 1 for meters edited as AC and 0 for those
        /// edited as DC, and read the returned pointer after the edit.
        /// </summary>
        private static tZoneMeterConfig* AddMeter(string name, ushort channel, int kind)
        {
            tZoneMeterConfig meter = new tZoneMeterConfig { m_DipswitchChannel = channel, m_ModuleType = kind };
            meter.NameLength = (byte)Module1.WriteChars(name, meter.Name, 32u);
            return Module1.AddMeter(&meter);
        }

        // The meter's dialog edits it: act runs on the shown dialog, then OK.
        private static void EditAc(tZoneMeterConfig* meter, Action<frmACMeterMain> act)
        {
            using (frmACMeterMain form = new frmACMeterMain())
            {
                Ui.WhenShown<frmACMeterMain>(f => { act(f); Ui.Press(f, "OK"); });
                // ModifyAcMeter returns true once the handler's OK closes the dialog.
                Assert.True(form.ModifyAcMeter(null, meter, new AutoCompleteStringCollection()));
            }
        }

        private static void EditDc(tZoneMeterConfig* meter, Action<frmDCMeterMain> act)
        {
            using (frmDCMeterMain form = new frmDCMeterMain())
            {
                Ui.WhenShown<frmDCMeterMain>(f => { act(f); Ui.Press(f, "OK"); });
                Assert.True(form.ModifyDcMeter(null, meter, new AutoCompleteStringCollection()));
            }
        }

        // Opens a sub-dialog with its parent's button, acts on it and presses its OK.
        private static void Sub<T>(Form parent, string button, Action<T> act) where T : Form
        {
            // The handler is set before the parent's button is pressed. It presses the child's OK
            // after act, so the press returns with the parent still open.
            Ui.WhenShown<T>(f => { act(f); Ui.Press(f, "OK"); });
            Ui.Press(parent, button);
        }

        // A simulated bus with one module, whose readings reach the calibration dialogs through the receivers
        // the main window registers; a circuit drives the metered input at this level.
        private static void ConnectTo(string moduleLine, ushort input, byte level)
        {
            Module1.RegisterNetworkCallback(new tAcCurrentUpdateRawCalibrationDataDelegate(frmAcCurrentCalibration.UpdateRawCalibrationData));
            Module1.RegisterNetworkCallback(new tAcVoltageUpdateRawCalibrationDataDelegate(frmAcVoltageCalibration.UpdateRawCalibrationData));
            Module1.RegisterNetworkCallback(new tDcCurrentUpdateRawCalibrationDataDelegate(frmDcCurrentCalibration.UpdateRawCalibrationData));
            Module1.RegisterNetworkCallback(new tDcCurrentUpdateCurrentCalibrationDataDelegate(frmDcCurrentCalibration.UpdateCurrentCalibrationData));
            Module1.RegisterNetworkCallback(new tDcVoltageUpdateRawCalibrationDataDelegate(frmDcVoltageCalibration.UpdateRawCalibrationData));
            Module1.RegisterNetworkCallback(new tDcVoltageUpdateVoltageCalibrationDataDelegate(frmDcVoltageCalibration.UpdateVoltageCalibrationData));
            // The network's module list is taken from a temp file that holds moduleLine; the file
            // is set up before ConnectNetwork.
            Module1.NetworkModuleFile = Path.GetTempFileName();
            File.WriteAllLines(Module1.NetworkModuleFile, new[] { moduleLine });
            Assert.True(Module1.ConnectNetwork());
            SetLevel(input, level);
        }

        private static void SetLevel(ushort input, byte level)
        {
            // The first circuit is reused when there is one, so later calls change one circuit's
            // level instead of adding circuits.
            tCircuitConfig* circuit = Module1.CircuitCount() > 0 ? Module1.CircuitAt(0) : Module1.AddCircuit(Module1.NewCircuitConfig());
            tZoneCircuitOutputConfig output = new tZoneCircuitOutputConfig { CircuitOutput = input };
            // A load on the metered input is added only while the circuit has none. A later call
            // therefore keeps the first call's input and changes only the level.
            if (std.VectorBody.Size(&circuit->m_Loads) == 0)
                std.VectorBody.PushBack(&circuit->m_Loads, &output, std.LoadVector.ElementSize);
            // The PWM level sets what the input reads here: 30, 50 and 100 read as 3.0 A, 5.0 A
            // and 10.0 A in these tests.
            Module1.SendMessageCircuitPwm(circuit, level);
        }

        // Lets the live readings arrive until the reading shows this text.
        private static void WaitFor(Form form, string reading, string text)
        {
            TextBox box = Ui.Get<TextBox>(form, reading);
            // Up to five seconds of Application.DoEvents lets the network's readings reach the
            // dialog's text box. The Assert afterwards reports the last text seen if the expected
            // one never arrived.
            DateTime until = DateTime.Now.AddSeconds(5);
            while (box.Text != text && DateTime.Now < until)
                Application.DoEvents();
            Assert.Equal(text, box.Text);
        }

        [Fact]
        public void AcMeterEditWritesNameFreeInputAndAlarmSwitchSettings()
        {
            Module1.NewConfiguration();
            AddModule(5, (int)tModuleType.RCOM, "Mains");
            // Generator takes 0x0500, so the first input the channel list offers is the next one,
            // shown as AC Input 2; Shore keeps 0x0502.
            AddMeter("Generator", 0x0500, 1);
            tZoneMeterConfig* meter = AddMeter("Shore", 0x0502, 1);
            string firstInput = null;
            EditAc(meter, f =>
            {
                firstInput = Ui.Get<ComboBox>(f, "cbMeterChannel").Items[0].ToString();
                Ui.Get<ComboBox>(f, "cbMeterName").Text = "Shore power";
                Ui.Get<ComboBox>(f, "cbACLine").SelectedIndex = 2;
                // Ticking the high power alarm is stored as Ac.VeryHighAlarmEnabled = 1.
                Sub<frmACMeterAlarmSwitchSettings>(f, "Alarm/Switch Settings", a => Ui.Get<CheckBox>(a, "chkbHighPowerAlarmEnabled").Checked = true);
            });
            Assert.Equal("Mains - AC Input 2", firstInput);
            Assert.Equal("Shore power", Module1.ReadChars(meter->Name, 32u));
            Assert.Equal(0x0502, meter->m_DipswitchChannel);
            Assert.Equal(2, meter->Ac.Line);
            Assert.Equal(1, meter->Ac.VeryHighAlarmEnabled);
        }

        [Fact]
        public void MasterBusAcMeterKeepsItsMasterBusItems()
        {
            Module1.NewConfiguration();
            AddModule(9, 8, "MasterBus");
            tZoneMeterConfig* meter = AddMeter("Inverter", 0x0900, 1);
            EditAc(meter, f => Sub<frmMBACValues>(f, "Edit MasterBus Values", v =>
            {
                Ui.Get<CheckBox>(v, "chkbVoltage").Checked = true;
                // Ticking with 12 stores 0x1000C. Current is left untouched and stays 0, and the
                // edit sets MBAc.Item to 1.
                Ui.Get<NumericUpDown>(v, "nbVoltage").Value = 12;
            }));
            Assert.Equal(0x1000Cu, meter->MBAc.Voltage);
            Assert.Equal(0u, meter->MBAc.Current);
            Assert.Equal(1, meter->MBAc.Item);
        }

        [Fact]
        public void AcCurrentCalibrationTakesTheLiveReadingOfTheMeteredInput()
        {
            Module1.NewConfiguration();
            AddModule(5, (int)tModuleType.RCOM, "Mains");
            tZoneMeterConfig* meter = AddMeter("Shore", 0x0500, 1);
            // Level 30 gives the first reading of 3.0 A.
            ConnectTo("ACM 5 24 3.1.0", 0x0500, 30);
            EditAc(meter, f => Sub<frmAcCurrentCalibration>(f, "Calibrate Current", c =>
            {
                // 3.0 A read with the sensor's default calibration, then corrected to 12.5 A.
                WaitFor(c, "tbCurrentCurrentMeasurement", "3.0A");
                Ui.Get<TextBox>(c, "tbNonZeroCurrent").Text = "12.5";
                Ui.Press(c, "Set Correct Current");
                WaitFor(c, "tbCurrentCurrentMeasurement", "12.5A");
            }));
            Assert.Equal(140u, meter->Ac.NonZeroPoint_Current);
            // AmpsX10 keeps the entered 12.5 A in tenths, as 125.
            Assert.Equal(125, meter->Ac.AmpsX10);
        }

        [Fact]
        public void AcVoltageCalibrationTakesTheLiveReadingOfTheMeteredInput()
        {
            Module1.NewConfiguration();
            AddModule(5, (int)tModuleType.RCOM, "Mains");
            tZoneMeterConfig* meter = AddMeter("Shore", 0x0500, 1);
            // With level 0, the first voltage reading is 229.95 V.
            ConnectTo("ACM 5 24 3.1.0", 0x0500, 0);
            EditAc(meter, f => Sub<frmAcVoltageCalibration>(f, "Calibrate Voltage", c =>
            {
                WaitFor(c, "tbExistingVoltageMeasurement", "229.95V");
                Ui.Get<TextBox>(c, "tbNonZeroVoltage").Text = "230";
                Ui.Press(c, "Set Non-Zero Voltage");
                WaitFor(c, "tbExistingVoltageMeasurement", "230.00V");
            }));
            Assert.Equal(1886u, meter->Ac.NonZeroPoint_Voltage);
            // VoltsX100 holds 230 V as 23000.
            Assert.Equal(23000, meter->Ac.VoltsX100);
        }

        [Fact]
        public void DcMeterEditWritesBatteryAndAlarmSwitchSettings()
        {
            Module1.NewConfiguration();
            AddModule(2, (int)tModuleType.eM_IOM44, "IO module");
            tZoneMeterConfig* meter = AddMeter("House", 0x0201, 0);
            EditDc(meter, f =>
            {
                // Ticking the state-of-charge display is stored as DisplayOptions 4.
                Ui.Get<CheckBox>(f, "chkbDIShowSOC").Checked = true;
                // 200 in the capacity box is stored as 200 × 3600 = 720000.
                Sub<frmDCMeterBatterySettings>(f, "Battery Configuration", b => Ui.Get<NumericUpDown>(b, "nbBatteryCapacity").Value = 200);
                Sub<frmDCMeterAlarmSwitchSettings>(f, "Alarm/Switch Settings", a =>
                {
                    // 11.2 is stored in tenths as LowLimitSetPt 112, and severity index 3 goes
                    // into bits 16–19 of alarmSeverities.
                    Ui.Get<NumericUpDown>(a, "nbLowVoltageOn").Value = 11.2m;
                    Ui.Get<ComboBox>(a, "cbLowVoltageAlarmSeverity").SelectedIndex = 3;
                });
            });
            Assert.Equal(0x0201, meter->m_DipswitchChannel);
            Assert.Equal(200 * 3600, meter->Dc.batteryCapacity);
            Assert.Equal(112, meter->Dc.LowLimitSetPt);
            Assert.Equal(3, (meter->Dc.alarmSeverities >> 16) & 0xF);
            Assert.Equal(4, meter->Dc.DisplayOptions);
        }

        [Fact]
        public void DcMeterOfAnAlternatorWritesItsNoiseFloor()
        {
            Module1.NewConfiguration();
            AddModule(2, (int)tModuleType.eM_IOM44, "IO module");
            tZoneMeterConfig* meter = AddMeter("Alternator", 0x0200, 0);
            EditDc(meter, f =>
            {
                Ui.Get<ComboBox>(f, "cbDcType").SelectedIndex = 1;
                Sub<frmDCMeterNoiseFloor>(f, "Noise Floor Options", n =>
                {
                    Ui.Get<CheckBox>(n, "chkbEnableNoiseFloor").Checked = true;
                    // 0.5 is stored in tenths as noiseFloorCurrent 5.
                    Ui.Get<NumericUpDown>(n, "nbNoiseFloorCurrent").Value = 0.5m;
                });
            });
            Assert.Equal(1, meter->Dc.DcType);
            Assert.Equal(5, meter->Dc.noiseFloorCurrent);
        }

        [Fact]
        public void MasterBusDcMeterKeepsItsMasterBusItems()
        {
            Module1.NewConfiguration();
            AddModule(9, 8, "MasterBus");
            tZoneMeterConfig* meter = AddMeter("Shunt", 0x0900, 0);
            EditDc(meter, f =>
            {
                // The capacity of a bus meter goes to MBDc.Capacity unscaled, as 400, unlike
                // Dc.batteryCapacity.
                Ui.Get<NumericUpDown>(f, "nbMB_BatteryCapacity").Value = 400;
                Sub<frmMBDCValues>(f, "Edit MasterBus Values", v =>
                {
                    Ui.Get<CheckBox>(v, "chkbStateofCharge").Checked = true;
                    Ui.Get<NumericUpDown>(v, "nbStateofCharge").Value = 7;
                });
            });
            Assert.Equal(0x10007u, meter->MBDc.StateOfCharge);
            Assert.Equal(400, meter->MBDc.Capacity);
            Assert.Equal(0x0900, meter->m_DipswitchChannel);
        }

        [Fact]
        public void DcCurrentCalibrationTakesZeroAndNonZeroReadingsOfTheMeteredInput()
        {
            Module1.NewConfiguration();
            AddModule(2, (int)tModuleType.eM_IOM44, "IO module");
            tZoneMeterConfig* meter = AddMeter("House", 0x0200, 0);
            // Level 0 reads 0.0 A, which Set Zero Amps takes as the zero point.
            ConnectTo("eM_IOM44 2 21 6.12.4", 0x0200, 0);
            EditDc(meter, f => Sub<frmDcCurrentCalibration>(f, "Calibrate Current", c =>
            {
                WaitFor(c, "tbExistingCurrentMeasurement", "0.0A");
                Ui.Press(c, "Set Zero Amps");
                // Raising the same circuit to 50 gives 5.0 A, which is entered as the non-zero
                // point.
                SetLevel(0x0200, 50);
                WaitFor(c, "tbExistingCurrentMeasurement", "5.0A");
                Ui.Get<NumericUpDown>(c, "nbNonZeroCurrent").Value = 5m;
                Ui.Press(c, "Set Non-Zero Amps");
            }));
            // 12-bit sensor counts: 2048 at zero, 4 per 0.1 A.
            Assert.Equal(2048, meter->Dc.zeroCurrentCalibrationValue);
            // Worked through: 5.0 A is 50 tenths, and 50 × 4 = 200 counts above 2048 gives 2248;
            // nonZeroCalibrationAmps keeps the 50 tenths.
            Assert.Equal(2248, meter->Dc.nonZeroCalibrationValue);
            Assert.Equal(50, meter->Dc.nonZeroCalibrationAmps);
        }

        [Fact]
        public void DcVoltageCalibrationTakesTheLiveReadingOfTheMeteredInput()
        {
            Module1.NewConfiguration();
            AddModule(2, (int)tModuleType.eM_IOM44, "IO module");
            tZoneMeterConfig* meter = AddMeter("House", 0x0202, 0);
            ConnectTo("eM_IOM44 2 21 6.12.4", 0x0202, 0);
            EditDc(meter, f => Sub<frmDcVoltageCalibration>(f, "Calibrate Voltage", c =>
            {
                // Before any voltage calibration, the reading shows NaN.
                WaitFor(c, "tbExistingVoltageMeasurement", "NaNV");
                Ui.Get<TextBox>(c, "tbNonZeroVoltage").Text = "12.8";
                Ui.Press(c, "Set Non-Zero Voltage");
                WaitFor(c, "tbExistingVoltageMeasurement", "12.80V");
            }));
            Assert.Equal(2560u, meter->Dc.calibrationValue);
            // calVoltage keeps 12.8 V in hundredths, as 1280.
            Assert.Equal(1280, meter->Dc.calVoltage);
        }

        [Fact]
        public void SecondaryNonZeroPointGivesTheZeroReading()
        {
            Module1.NewConfiguration();
            AddModule(2, (int)tModuleType.eM_IOM44, "IO module");
            tZoneMeterConfig* meter = AddMeter("House", 0x0200, 0);
            // Level 100 reads 10.0 A, which becomes the non-zero point: 2048 + 100 × 4 = 2448.
            ConnectTo("eM_IOM44 2 21 6.12.4", 0x0200, 100);
            EditDc(meter, f => Sub<frmDcCurrentCalibration>(f, "Calibrate Current", c =>
            {
                WaitFor(c, "tbExistingCurrentMeasurement", "10.0A");
                Ui.Get<NumericUpDown>(c, "nbNonZeroCurrent").Value = 10m;
                Ui.Press(c, "Set Non-Zero Amps");
                SetLevel(0x0200, 50);
                WaitFor(c, "tbExistingCurrentMeasurement", "5.0A");
                // The same current twice defines no line.
                Ui.Get<NumericUpDown>(c, "nbSecondaryNonZeroCurrent").Value = 10m;
                // The refusal is closed with OK, and the zero point stays unset at 0.
                Ui.WhenShown<frmDialog>(d => Ui.Press(d, "OK"));
                Ui.Press(c, "Set Secondary Non-Zero Amps");
                Assert.Equal(0, meter->Dc.zeroCurrentCalibrationValue);
                Ui.Get<NumericUpDown>(c, "nbSecondaryNonZeroCurrent").Value = 5m;
                // 10 A at 2448 and 5 A at 2248 give 4 counts per tenth, so the line reaches 0 A at
                // 2448 − 400 = 2048.
                Ui.Press(c, "Set Secondary Non-Zero Amps");
            }));
            Assert.Equal(2048, meter->Dc.zeroCurrentCalibrationValue);
            Assert.Equal(2448, meter->Dc.nonZeroCalibrationValue);
        }

        [Fact]
        public void MeterNameIsRefusedWhenTakenAndSuggestedWhenEmpty()
        {
            Module1.NewConfiguration();
            AddModule(2, (int)tModuleType.eM_IOM44, "IO module");
            // House holds the name that the edit tries to take below.
            AddMeter("House", 0x0201, 0);
            tZoneMeterConfig* meter = AddMeter("Start", 0x0200, 0);
            string refusal = null;
            EditDc(meter, f =>
            {
                Ui.Get<ComboBox>(f, "cbMeterName").Text = "House";
                // The refusal of the taken name is kept. The meter dialog stays open, and the
                // meter keeps the name Start.
                Ui.WhenShown<frmDialog>(d => { refusal = Ui.Get<Label>(d, "lblText").Text; Ui.Press(d, "OK"); });
                Ui.Press(f, "OK");
                Assert.Equal("Start", Module1.ReadChars(meter->Name, 32u));
                Ui.Get<ComboBox>(f, "cbMeterName").Text = "";
                // An empty name brings up a frmDialog, closed with OK; when EditDc's OK then
                // closes the meter dialog, the meter gets the proposed name.
                Ui.WhenShown<frmDialog>(d => Ui.Press(d, "OK"));
            });
            Assert.Contains("already used", refusal);
            // Instance 0 is the other DC meter's, so this one takes 1.
            Assert.Equal("Battery 1", Module1.ReadChars(meter->Name, 32u));
            Assert.Equal(1, meter->Dc.nmea2000Instance);
        }

        [Fact]
        public void AcmiContactorEditWritesItsContactorAndAddsANewAcMeter()
        {
            Module1.NewConfiguration();
            AddModule(7, 9, "Galley ACMI");
            tCZoneACMIModuleConfig acmi = new tCZoneACMIModuleConfig { dipswitch = 7 };
            acmi.channelGroups[1] = 1;
            Module1.WriteChars("Galley", acmi.m_generatorDescriptions, 32u);
            Module1.AddRecord(576, &acmi);
            // A contactor at 0x0700 already exists, so the edited one moves to 0x0701.
            tCZoneACMIContactorConfig taken = new tCZoneACMIContactorConfig { address = 0x0700 };
            Module1.AddRecord(320, &taken);
            // AddRecord with null returns the new contactor record that the dialog edits.
            tCZoneACMIContactorConfig* contactor = (tCZoneACMIContactorConfig*)Module1.AddRecord(320, null);
            using (frmACMIContactorConfig form = new frmACMIContactorConfig())
            using (frmACMeterMain acMeterMain = new frmACMeterMain())
            {
                Ui.WhenShown<frmACMIContactorConfig>(f =>
                {
                    Ui.Get<TextBox>(f, "tbContactorInputName").Text = "Shore 1";
                    // The AC meter dialog that this edit opens, given as acMeterMain below, is
                    // named and closed with OK, which adds the one AC meter.
                    Ui.WhenShown<frmACMeterMain>(m =>
                    {
                        Ui.Get<ComboBox>(m, "cbMeterName").Text = "Shore meter";
                        Ui.Press(m, "OK");
                    });
                    Ui.Get<ComboBox>(f, "cbPhase1").SelectedIndex = 1;
                    Ui.Press(f, "OK");
                });
                Assert.True(form.ModifyContactor(null, contactor, new AutoCompleteStringCollection(), new AutoCompleteStringCollection(), acMeterMain, null));
            }
            Assert.Equal("Shore 1", Module1.ReadChars(contactor->name, 32u));
            // Contactor 1 of the ACMI is taken; contactor 2 supplies the galley.
            Assert.Equal(0x0701, contactor->address & 0xFFFF);
            Assert.Equal(1u, Module1.MeterCount());
            Assert.Equal("Shore meter", Module1.ReadChars(Module1.MeterAt(0)->Name, 32u));
            // The contactor's acSetup carries the new meter's instance in bits 8–15.
            Assert.Equal(Module1.MeterAt(0)->Ac.Nmea2kInstance, (contactor->acSetup >> 8) & 0xFF);
        }
    }
}
