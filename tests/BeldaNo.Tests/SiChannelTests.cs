/*
 * Exercises frmAdChannelModification and the switch, on-time and calibration dialogs it opens by
 * answering each dialog, then checks the channel record it changed. AddChannel builds a fresh
 * configuration with one three-input module and a channel named Bilge on the first input, and
 * returns a pointer to the stored record. Modify opens the dialog on that pointer and returns what
 * ModifyAdChannel reports. A nested dialog's handler is set up inside the handler of the dialog
 * that opens it, before the press that opens it, and ThenPress answers the parent dialog
 * afterwards. One test connects a network for live readings and disconnects in a finally.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BeldaNo.Tests
{
    public unsafe class SiChannelTests
    {
        // A configuration with a module at dipswitch 2 (three inputs, 0x0201..0x0203) and an SI channel
        // "Bilge" on its first input with these input type, data type and calibration points (raw, real).
        private static tZoneAdChannelConfig* AddChannel(tModuleType moduleType, byte inputType, byte dataType, params int[] points)
        {
            // Every call starts a new configuration, so the channel is the first in the list and
            // no test sees another test's records.
            Module1.NewConfiguration();
            tModuleConfig module = new tModuleConfig { dipswitch = 2, moduleType = (int)moduleType };
            Module1.WriteChars("Engine Room", module.name, 32u);
            // The inputs get the addresses 0x0201, 0x0202 and 0x0203, and the dialog's channel
            // choice picks among these.
            for (int channel = 1; channel <= 3; channel++)
            {
                t_available_output input = new t_available_output { channelAddress = 0x0200 | channel };
                Module1.WriteChars("Input " + channel, input.name, 32u);
                std.VectorBody.PushBack(&module.channels, &input, std.sc.ElementSize);
            }
            Module1.AddModule(&module);
            // The local module's channel vector is emptied only after AddModule has been handed
            // the module with all three inputs.
            std.VectorBody.Clear(&module.channels);
            // The channel starts on the first input, 0x0201, with a tank capacity of 2000.
            tZoneAdChannelConfig record = new tZoneAdChannelConfig { Address = 0x0201, m_AnalogueMode = inputType, mode = dataType, m_TankCapacity = 2000 };
            record.nameLength = (byte)Module1.WriteChars("Bilge", record.name, 32u);
            // Points are pushed onto the record AddRecord returns, which is the record the tests
            // edit and read back, not the local one.
            tZoneAdChannelConfig* added = (tZoneAdChannelConfig*)Module1.AddRecord(396, &record);
            // points come in (raw, real) pairs. An odd count makes points[i + 1] throw
            // IndexOutOfRangeException.
            for (int i = 0; i < points.Length; i += 2)
            {
                tAnalogueModuleCalibrationPoint point = new tAnalogueModuleCalibrationPoint { m_RawData = (ushort)points[i], m_RealData = points[i + 1] };
                std.CalibrationPointVector.PushBack(&added->m_CalibrationPoints, &point);
            }
            return added;
        }

        private static bool Modify(tZoneAdChannelConfig* channel)
        {
            using (frmAdChannelModification dialog = new frmAdChannelModification())
            {
                // Each call allocates a new view controller of AdChannelViewController's size with
                // Module1.@new.
                dialog.SetViewController((AdChannelViewController*)Module1.@new((uint)sizeof(AdChannelViewController)));
                // The tests expect true when the dialog ends with OK and false when it ends with
                // Cancel. The using disposes the dialog either way.
                return dialog.ModifyAdChannel(null, channel);
            }
        }

        // Presses a button of the dialog once it is the one shown again (after the dialog it opened returned).
        private static void ThenPress<T>(string caption) where T : Form
        {
            Ui.WhenShown<T>(form => Ui.Press(form, caption));
        }

        private static void Choose(ComboBox box, object value)
        {
            box.Focus();
            // SelectedValue picks by the box's value rather than by list position, so the value
            // passed is the one later found in m_AnalogueMode.
            box.SelectedValue = value;
        }

        /// <summary>
        /// Dereferencing the pointer returns a copy of the point, so asserts on it cannot change
        /// the table.
        /// </summary>
        private static tAnalogueModuleCalibrationPoint Point(tZoneAdChannelConfig* channel, uint i) => *std.CalibrationPointVector.At(&channel->m_CalibrationPoints, i);

        [Fact]
        public void EditingAChannelWritesNameInputTypeAndSwitchSettingsOnOkAndNothingOnCancel()
        {
            tZoneAdChannelConfig* channel = AddChannel(tModuleType.eM_IOM44, 1, 1);
            Ui.WhenShown<frmAdChannelModification>(form =>
            {
                Ui.Get<TextBox>(form, "tbChannelName").Text = "Engine run";
                // Index 1 is the second input, so the channel moves to 0x0202.
                Ui.Get<ComboBox>(form, "cbSelectedChannel").SelectedIndex = 1;
                Choose(Ui.Get<ComboBox>(form, "cbInterfaceType"), 4);
                Ui.WhenShown<frmSetSwitchThresholds>(thresholds =>
                {
                    Assert.False(Ui.Get<CheckBox>(thresholds, "chkbHighSwitch").Enabled);
                    // The 2.5 s delay is stored in tenths, as 25.
                    Ui.Get<NumericUpDown>(thresholds, "nbHighDelay").Value = 2.5m;
                    Ui.Press(thresholds, "OK");
                    ThenPress<frmAdChannelModification>("OK");
                });
                Ui.Press(form, "Alarm/Switch Settings");
            });
            Assert.True(Modify(channel));
            Assert.Equal("Engine run", Module1.ReadChars(channel->name, 32u));
            Assert.Equal(0x0202, channel->Address);
            Assert.Equal(4, channel->m_AnalogueMode);
            Assert.Equal(1, channel->m_SwitchesEnabled);
            Assert.Equal(8000, channel->m_HighLevelOn);
            Assert.Equal(25, channel->m_HighLevelDelay);

            // This second run uses the same record, and its Cancel must leave the name from the
            // first run.
            Ui.WhenShown<frmAdChannelModification>(form =>
            {
                Ui.Get<TextBox>(form, "tbChannelName").Text = "Galley";
                Ui.Press(form, "Cancel");
            });
            Assert.False(Modify(channel));
            Assert.Equal("Engine run", Module1.ReadChars(channel->name, 32u));
        }

        [Fact]
        public void ChangingTheInputTypeOfACalibratedChannelAsksFirstAndCancelKeepsItsTable()
        {
            // The two points, (100, 0) and (1500, 25000), mean the channel is already calibrated.
            tZoneAdChannelConfig* channel = AddChannel(tModuleType.eM_IOM44, 1, 1, 100, 0, 1500, 25000);
            Ui.WhenShown<frmAdChannelModification>(form =>
            {
                // Cancelling the question is what rolls the type change back.
                Ui.WhenShown<frmDialog>(question => Ui.Press(question, "Cancel"));
                Choose(Ui.Get<ComboBox>(form, "cbInterfaceType"), 2);
                // The combo is back on type 1 right after the refused change.
                Assert.Equal(1, Ui.Get<ComboBox>(form, "cbInterfaceType").SelectedValue);
                Ui.Press(form, "OK");
            });
            // OK still returns true, but the type and both points are unchanged.
            Assert.True(Modify(channel));
            Assert.Equal(1, channel->m_AnalogueMode);
            Assert.Equal(2u, std.CalibrationPointVector.Size(&channel->m_CalibrationPoints));
        }

        [Fact]
        public void SwitchSettingsOfASenderWaitForItsCalibration()
        {
            // No points are given, so the channel has no calibration yet.
            tZoneAdChannelConfig* channel = AddChannel(tModuleType.eM_IOM44, 1, 1);
            string message = null;
            Ui.WhenShown<frmAdChannelModification>(form =>
            {
                Ui.WhenShown<frmDialog>(dialog =>
                {
                    message = Ui.Get<Label>(dialog, "lblText").Text;
                    Ui.Press(dialog, "OK");
                    // After the message, the channel dialog is left by Cancel.
                    ThenPress<frmAdChannelModification>("Cancel");
                });
                Ui.Press(form, "Alarm/Switch Settings");
            });
            // The return value is not checked, because only the message matters here.
            Modify(channel);
            Assert.StartsWith("Calibration Data Must Be Entered", message);
        }

        // A tank sender on a MasterBus tank module takes the lowest fluid level instance its fluid type has free.
        [Fact]
        public void ATankChannelTakesAFreeInstanceOfItsFluidTypeAndItsCapacity()
        {
            tZoneAdChannelConfig* channel = AddChannel(tModuleType.AD_RES, 0, 1);
            // A second channel, on the third input, already holds fluid type 1 with its instance
            // left at 0, so instance 0 is taken for that type.
            tZoneAdChannelConfig other = new tZoneAdChannelConfig { Address = 0x0203, mode = 1, m_Nmea2000FluidLevelType = 1 };
            Module1.AddRecord(396, &other);
            // The channel is looked up in the list again after the second AddRecord, so the test
            // holds the record as it now sits at index 0.
            channel = (tZoneAdChannelConfig*)std.AdChannelList.At(&Module1.coo->m_AdChannels, 0u);
            Ui.WhenShown<frmAdChannelModification>(form =>
            {
                // Index 1 selects fluid type 1, the type the other channel uses, and the instance
                // combo then offers 1, the lowest free instance.
                Ui.Get<ComboBox>(form, "cbMBIFluidType").SelectedIndex = 1;
                Assert.Equal("1", Ui.Get<ComboBox>(form, "cbMBIFluidInstance").Text);
                Ui.Get<RadioButton>(form, "rbFluidUnitGallons").Checked = true;
                Ui.Get<NumericUpDown>(form, "nbTankCapacity").Value = 100m;
                Ui.Press(form, "OK");
            });
            Assert.True(Modify(channel));
            Assert.Equal(1, channel->m_Nmea2000FluidLevelType);
            Assert.Equal(1, channel->m_Nmea2000FluidLevelInstance);
            // 100 gallons × 3.785 L is 378.5 L, which is held in tenths of a litre as 3785.
            Assert.Equal(3785u, channel->m_TankCapacity);
            // Only the low three bits of mode are checked, and they still hold the data type 1
            // given to AddChannel.
            Assert.Equal(1, channel->mode & 7);
        }

        [Fact]
        public void OnTimeSettingsAreKeptWithTheModuleInput()
        {
            tZoneAdChannelConfig* channel = AddChannel(tModuleType.eM_IOM44, 4, 0);
            Ui.WhenShown<frmAdChannelModification>(form =>
            {
                Ui.WhenShown<FrmOnTimePulseCountSettings>(settings =>
                {
                    Ui.Get<NumericUpDown>(settings, "nbCountDivisor").Value = 60m;
                    Ui.Press(settings, "OK");
                    ThenPress<frmAdChannelModification>("OK");
                });
                Ui.Press(form, "On-Time Settings");
            });
            Assert.True(Modify(channel));
            // The divisor is read from the module input found at address 0x0201, not from the
            // channel record.
            Assert.Equal(60, Native.FindInput(0x0201)->m_CountDivisor);
        }

        // The input reads back its own output, driven at 50 %: 2047 of 4095, 204.7 ohms.
        [Fact]
        public void AnAutomaticFluidTableTakesLiveReadingsAndTypedOnes()
        {
            tZoneAdChannelConfig* channel = AddChannel(tModuleType.eM_IOM44, 1, 1);
            // NetworkModuleFile points at a temporary file holding a single module line before
            // ConnectNetwork is called.
            Module1.NetworkModuleFile = Path.GetTempFileName();
            File.WriteAllLines(Module1.NetworkModuleFile, new[] { "eM_IOM44 2 21 6.12.4" });
            Assert.True(Module1.ConnectNetwork());
            // The static UpdateRawCalibrationData is registered as the network callback before any
            // output is driven.
            Module1.RegisterNetworkCallback(new tAdUpdateRawCalibrationDataDelegate(frmAdChannelModification.UpdateRawCalibrationData));
            tCircuitConfig* circuit = Module1.AddCircuit(Module1.NewCircuitConfig());
            // The circuit drives output 0x0201, the same address as the channel's input.
            tZoneCircuitOutputConfig output = new tZoneCircuitOutputConfig { CircuitOutput = 0x0201 };
            std.VectorBody.PushBack(&circuit->m_Loads, &output, std.LoadVector.ElementSize);
            Module1.SendMessageCircuitPwm(circuit, 50);
            string live = null;
            Ui.WhenShown<frmAdChannelModification>(form =>
            {
                Ui.WhenShown<frmCalibrateFluidLevelMain>(calibration =>
                {
                    Ui.WhenShown<frmCalibrateFluidLevelAutoTableStart>(start =>
                    {
                        Ui.WhenShown<frmCalibrateFluidLevelAutoTableMain>(table =>
                        {
                            // The first point takes the live value, which is read from the box
                            // before Next Point.
                            live = Ui.Get<TextBox>(table, "tbSenderOutput").Text;
                            Ui.Press(table, "Next Point");
                            // Live data is switched off so the typed 300.0 is used for the second
                            // point, which becomes raw 3000 in tenths.
                            Ui.Get<CheckBox>(table, "chkbUseLiveData").Checked = false;
                            Ui.Get<TextBox>(table, "tbSenderOutput").Text = "300.0";
                            Ui.Press(table, "Finish");
                            Ui.WhenShown<frmCalibrateFluidLevelMain>(done =>
                            {
                                Ui.Press(done, "OK");
                                ThenPress<frmAdChannelModification>("OK");
                            });
                        });
                        // Two calibration points make the table end after the second point.
                        Ui.Get<NumericUpDown>(start, "nbNumberOfCalibrationPoints").Value = 2m;
                        Ui.Press(start, "OK");
                    });
                    Ui.Press(calibration, "New Auto Table");
                });
                Ui.Press(form, "Edit Calibration");
            });
            // DisconnectNetwork sits in finally, so the connection is closed even when Modify or a
            // handler fails.
            try
            {
                Assert.True(Modify(channel));
            }
            finally
            {
                Module1.DisconnectNetwork();
            }
            // The second point's raw value is 3000, from the typed 300.0, and its level is 25000.
            Assert.Equal("204.7", live);
            Assert.Equal(2u, std.CalibrationPointVector.Size(&channel->m_CalibrationPoints));
            Assert.Equal(2047, Point(channel, 0).m_RawData);
            Assert.Equal(0, Point(channel, 0).m_Level);
            Assert.Equal(3000, Point(channel, 1).m_RawData);
            Assert.Equal(25000, Point(channel, 1).m_Level);
        }

        // Pressures are held in 0.1 Pa: 20 mbar is 20000.
        [Fact]
        public void PressurePointsAreRemovedAddedAndEditedInRawOrder()
        {
            // The points start as (100, 0) and (1000, 5000000), with data type 2.
            tZoneAdChannelConfig* channel = AddChannel(tModuleType.eM_IOM44, 1, 2, 100, 0, 1000, 5000000);
            Ui.WhenShown<frmAdChannelModification>(form =>
            {
                Ui.WhenShown<frmCalibratePressureMain>(calibration =>
                {
                    ListView points = Ui.Get<ListView>(calibration, "lvCalibratePressureMainPoints");
                    // Item 0 is the raw 100 point, so after the removal only the raw 1000 point
                    // remains.
                    points.Items[0].Selected = true;
                    Ui.Press(calibration, "Remove Point(s)");
                    Ui.WhenShown<frmCalibratePressureModifyPoint>(added =>
                    {
                        Ui.Get<CheckBox>(added, "chkbUseLiveData").Checked = false;
                        // 50.0 becomes raw 500.
                        Ui.Get<TextBox>(added, "tbSenderOutput").Text = "50.0";
                        Ui.Get<TextBox>(added, "tbPressure").Text = "20";
                        Ui.Press(added, "OK");
                        Ui.WhenShown<frmCalibratePressureMain>(again =>
                        {
                            Ui.WhenShown<frmCalibratePressureModifyPoint>(edited =>
                            {
                                Ui.Get<TextBox>(edited, "tbPressure").Text = "40";
                                Ui.Press(edited, "OK");
                                Ui.WhenShown<frmCalibratePressureMain>(done =>
                                {
                                    Ui.Press(done, "OK");
                                    ThenPress<frmAdChannelModification>("OK");
                                });
                            });
                            // points is the list view taken from the first calibration form. Rows
                            // are in raw order, so after raw 500 is added, item 1 is the raw 1000
                            // point.
                            points.Items[1].Selected = true;
                            Ui.Press(again, "Edit Point");
                        });
                    });
                    Ui.Press(calibration, "Add Point");
                });
                Ui.Press(form, "Edit Calibration");
            });
            Assert.True(Modify(channel));
            Assert.Equal(2u, std.CalibrationPointVector.Size(&channel->m_CalibrationPoints));
            // The result is (500, 20000) from the added point and (1000, 40000) from the edited
            // one, whose raw value is kept.
            Assert.Equal(500, Point(channel, 0).m_RawData);
            Assert.Equal(20000, Point(channel, 0).m_RealData);
            Assert.Equal(1000, Point(channel, 1).m_RawData);
            Assert.Equal(40000, Point(channel, 1).m_RealData);
        }

        // Editing a point, as the point dialog's first use, keeps its sender output when only the temperature changes.
        [Fact]
        public void EditingATemperaturePointKeepsItsSenderOutput()
        {
            // Data type 3 with the points (100, 27315) and (1500, 35315), the 0 C and 80 C ends
            // used in the next test.
            tZoneAdChannelConfig* channel = AddChannel(tModuleType.eM_IOM44, 1, 3, 100, 27315, 1500, 35315);
            Ui.WhenShown<frmAdChannelModification>(form =>
            {
                Ui.WhenShown<frmCalibrateTemperatureMain>(calibration =>
                {
                    Ui.WhenShown<frmCalibrateTemperatureModifyPoint>(edited =>
                    {
                        // Only the temperature is typed, so 10 C gives 27315 + 1000 = 28315 and
                        // the raw value stays 100.
                        Ui.Get<TextBox>(edited, "tbTemperature").Text = "10";
                        Ui.Press(edited, "OK");
                        Ui.WhenShown<frmCalibrateTemperatureMain>(done =>
                        {
                            Ui.Press(done, "OK");
                            ThenPress<frmAdChannelModification>("OK");
                        });
                    });
                    // Item 0 is the raw 100 point.
                    Ui.Get<ListView>(calibration, "lvCalibrateTemperatureMainPoints").Items[0].Selected = true;
                    Ui.Press(calibration, "Edit Point");
                });
                Ui.Press(form, "Edit Calibration");
            });
            Assert.True(Modify(channel));
            Assert.Equal(100, Point(channel, 0).m_RawData);
            Assert.Equal(28315, Point(channel, 0).m_RealData);
        }

        // A first calibration also sets the default switch levels from its range, 0..80 C with 5 C hysteresis.
        [Fact]
        public void ATemperatureTableNeedsTwoPointsAndAFirstOneSetsDefaultSwitchLevels()
        {
            tZoneAdChannelConfig* channel = AddChannel(tModuleType.eM_IOM44, 1, 3);
            string message = null;
            Ui.WhenShown<frmAdChannelModification>(form =>
            {
                Ui.WhenShown<frmCalibrateTemperatureMain>(calibration =>
                {
                    Ui.WhenShown<frmCalibrateTemperatureModifyPoint>(first =>
                    {
                        // The first point is typed by hand, so 10.0 gives raw 100 and 0 C gives
                        // 27315.
                        Ui.Get<CheckBox>(first, "chkbUseLiveData").Checked = false;
                        Ui.Get<TextBox>(first, "tbSenderOutput").Text = "10.0";
                        Ui.Get<TextBox>(first, "tbTemperature").Text = "0";
                        Ui.Press(first, "OK");
                        Ui.WhenShown<frmCalibrateTemperatureMain>(onePoint =>
                        {
                            // OK on a one-point table brings up this message instead of closing
                            // the calibration form.
                            Ui.WhenShown<frmDialog>(dialog =>
                            {
                                message = Ui.Get<Label>(dialog, "lblText").Text;
                                Ui.Press(dialog, "OK");
                                Ui.WhenShown<frmCalibrateTemperatureMain>(again =>
                                {
                                    Ui.WhenShown<frmCalibrateTemperatureModifyPoint>(second =>
                                    {
                                        // 150.0 gives raw 1500 and 80 C gives 35315.
                                        Ui.Get<TextBox>(second, "tbSenderOutput").Text = "150.0";
                                        Ui.Get<TextBox>(second, "tbTemperature").Text = "80";
                                        Ui.Press(second, "OK");
                                        Ui.WhenShown<frmCalibrateTemperatureMain>(done =>
                                        {
                                            Ui.Press(done, "OK");
                                            ThenPress<frmAdChannelModification>("OK");
                                        });
                                    });
                                    Ui.Press(again, "Add Point");
                                });
                            });
                            Ui.Press(onePoint, "OK");
                        });
                    });
                    Ui.Press(calibration, "Add Point");
                });
                Ui.Press(form, "Edit Calibration");
            });
            Assert.True(Modify(channel));
            Assert.StartsWith("Calibration requires at least two points.", message);
            Assert.Equal(1500, Point(channel, 1).m_RawData);
            Assert.Equal(35315, Point(channel, 1).m_RealData);
            // High on is 20 C below the top, 35315 - 2000 = 33315. High off is 5 C lower, 32815.
            // Very low on is 8 C above the bottom, 27315 + 800 = 28115.
            Assert.Equal(35315 - 2000, channel->m_HighLevelOn);
            Assert.Equal(35315 - 2000 - 500, channel->m_HighLevelOff);
            Assert.Equal(27315 + 800, channel->m_VeryLowLevelOn);
        }

        [Fact]
        public void AChannelsCalibrationTableIsSavedInTheConfigurationFile()
        {
            tZoneAdChannelConfig* channel = AddChannel(tModuleType.eM_IOM44, 1, 1, 100, 0, 1500, 25000);
            // Module1.@new allocates the byte vector that ConfigurationToBytes fills.
            std.ByteVector* bytes = (std.ByteVector*)Module1.@new(12u);
            Module1.ConfigurationToBytes(bytes);
            // The live point is changed after saving, so a loaded value of 1500 proves it came
            // from the bytes.
            std.CalibrationPointVector.At(&channel->m_CalibrationPoints, 1u)->m_RawData = 7;
            Module1.NewConfiguration();
            // ConfigurationFromBytes is expected to return null when the load succeeds.
            Assert.Null(Module1.ConfigurationFromBytes(bytes));
            tZoneAdChannelConfig* loaded = (tZoneAdChannelConfig*)std.AdChannelList.At(&Module1.coo->m_AdChannels, 0u);
            Assert.Equal(2u, std.CalibrationPointVector.Size(&loaded->m_CalibrationPoints));
            Assert.Equal(1500, Point(loaded, 1).m_RawData);
        }
    }
}
