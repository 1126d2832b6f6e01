/*
 * Checks that configuration records written through one set of native accessors read back the same
 * through the other pointers, byte offsets and managed facades that the forms use. The tests that
 * touch data first call Module1.NewConfiguration, because every accessor here reaches the same
 * global configuration rather than a per-test copy. Several assertions read fields at raw byte
 * offsets, and the layout test pins those offsets and the record sizes that the vector strides
 * depend on. The last test checks that removing a circuit or module clears every reference to it.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace BeldaNo.Tests
{
    public unsafe class DatabaseTests
    {
        /// <summary>
        /// Fills a template circuit with a name of up to 32 chars, stores it with AddCircuit and
        /// returns the stored record; callers use that pointer, not the template, for ids and
        /// identity checks.
        /// </summary>
        private static tCircuitConfig* AddCircuit(string name)
        {
            tCircuitConfig* circuit = Module1.NewCircuitConfig();
            circuit->nameLength = (sbyte)Module1.WriteChars(name, circuit->name, 32u);
            tCircuitConfig* added = Module1.AddCircuit(circuit);
            Module1.ooe(circuit, 1u);
            return added;
        }

        /// <summary>
        /// Writes the circuit through Module1.AddCircuit and the switch through the managed frmMain
        /// list, then reads both back through four other paths to show they share one store.
        /// </summary>
        [Fact]
        public void CircuitWrittenThroughOneSpellingReadsBackThroughTheOthers()
        {
            Module1.NewConfiguration();
            tCircuitConfig* circuit = AddCircuit("Bilge pump");
            // The generator dialog adds a switch through the older managed spelling.
            frmMain.m_API.m_CircuitConfigs[0].m_Commanders.Add(new tZoneCommanderConfig { address = 0x2105, circuitId = circuit->id });

            // The contactor dialog reads circuits at +356 of Module1.main; the main window through
            // m_ZoneSystem->m_Circuits; the logic block dialog reads switches at +52 with pej.
            var contactorView = (d_CircuitConfigVector*)((byte*)Module1.main + 356);
            // The circuits vector sits at +356 of Module1.main, the m_Circuits offset pinned in
            // the layout test.
            Assert.Equal(1u, Module1.size(contactorView));
            // Pointer equality, not just equal contents: the contactor view must hand back the
            // very record AddCircuit returned.
            Assert.True(Module1.at(contactorView, 0u) == circuit);
            // nameLength is at offset 5 and is one byte, so the name chars start at +6.
            Assert.Equal("Bilge pump", Module1.ccharTostr((sbyte*)((byte*)Module1.at(contactorView, 0u) + 6), 32u));
            // Compares addresses, so the two global spellings must name the same field rather than
            // two copies.
            Assert.True(&Module1.m_ZoneSystem->m_Circuits == &global.g_pConfig->m_Circuits);
            // Takes the first element of the controls vector at +52 and reads the ushort at +42,
            // the circuitId offset in a commander record, which must be the id the managed list
            // was given.
            Assert.Equal(circuit->id, *(ushort*)((byte*)Module1.pej((std.el*)((byte*)circuit + 52), 0u) + 42));
            // The main window's CurrentConfig reads circuits as zones and their switches' addresses.
            Assert.Equal(1u, Module1.coo->NumZones);
            // The 0x2105 address added through frmMain shows up as the first switch of zone 0, so
            // the zone view reads the same commander list.
            Assert.Equal(0x2105, Module1.coo->Zone[0].CircuitSwitches[0]);
        }

        /// <summary>
        /// Writes the system name and the important alarm circuit natively and reads them through
        /// the JalneLorConfiguration singleton; replacing the singleton must also clear the native
        /// store.
        /// </summary>
        [Fact]
        public void TheManagedFacadeReadsTheSameRecordAndANewOneStartsEmpty()
        {
            Module1.NewConfiguration();
            AddCircuit("Anchor light");
            // The config name buffer holds 40 chars, larger than the 32 used for circuit and
            // module names.
            Module1.m_ZoneSystem->m_ConfigNameLength = (sbyte)Module1.ConvertStringToChars("Sea Breeze", Module1.m_ZoneSystem->m_ConfigName, 40u);
            Module1.m_ZoneSystem->m_ConfigCircuitId.m_Important = Module1.CircuitAt(0u)->id;

            JalneLorConfiguration facade = JalneLorConfiguration.Instance;
            Assert.Equal("Sea Breeze", facade.system.name);
            Assert.Equal(1, facade.arrCircuit.Count);
            // The facade's alarm-load array at index C_IMPORTANT_ALARM_LOAD is expected to mirror
            // m_ConfigCircuitId.m_Important.
            Assert.Equal(Module1.CircuitAt(0u)->id, facade.uiArrAlarmLoad[JalneLorConfiguration.C_IMPORTANT_ALARM_LOAD]);

            // Assigning a new instance resets the native configuration too, as the following zero
            // circuit count and empty name show.
            JalneLorConfiguration.Instance = new JalneLorConfiguration();
            Assert.Equal(0u, Module1.CircuitCount());
            Assert.Equal("", Module1.ReadChars(Module1.coo->m_ConfigName, 40u));
            Assert.Equal(0, JalneLorConfiguration.Instance.arrCircuit.Count);
        }

        [Fact]
        public void ModuleWrittenThroughOneSpellingReadsBackThroughTheOthers()
        {
            Module1.NewConfiguration();
            // dipswitch 0x21 is the key the later lookups use; the module type must be visible
            // through three accessors.
            tModuleConfig module = new tModuleConfig { dipswitch = 0x21, moduleType = (int)tModuleType.Dometic_AC };
            Module1.WriteChars("Galley", module.name, 32u);
            Module1.AddModule(&module);

            // m_Modules lies at +64 of the global config, so this cast reads the same vector as
            // Module1.AddModule writes.
            var audioView = (ModuleConfigs*)((byte*)Native.GlobalConfig + 64);
            Assert.Equal(1u, Native.GetModuleConfigCount(audioView));
            // The name chars are read at +10 in the module record.
            Assert.Equal("Galley", Module1.ccharTostr((sbyte*)((byte*)Native.GetModuleConfigAt(audioView, 0u) + 10), 32u));
            // The packs vector reads the same first record and sees moduleType as packType.
            Assert.Equal((int)tModuleType.Dometic_AC, global.PackVectorAt(&global.g_pConfig->packs, 0u)->packType);
            Assert.Equal(tModuleType.Dometic_AC, Module1.GetModuleType(0x21));
            Assert.Equal("Galley", Module1.FindModule(0x21)->getName());
        }

        /// <summary>
        /// A meter pushed into m_ZoneMeters is edited through the noise-floor dialog and then read
        /// back as a power-supply record.
        /// </summary>
        [Fact]
        public void MeterEditedThroughTheMainWindowsSpellingReadsBackThroughTheOthers()
        {
            Module1.NewConfiguration();
            tZoneMeterConfig meter = new tZoneMeterConfig { m_DipswitchChannel = 0x3001 };
            meter.NameLength = (byte)Module1.WriteChars("House battery", meter.Name, 32u);
            meter.Dc.noiseFloorCurrent = 50;
            // PushBack takes the record size, so the byte count must match the vector's stride,
            // which the layout test ties to MeterVector.ElementSize.
            std.VectorBody.PushBack(&Module1.m_ZoneSystem->m_ZoneMeters, &meter, sizeof(tZoneMeterConfig));

            tZoneMeterConfig* stored = Module1.MeterVectorAt(&Module1.m_ZoneSystem->m_ZoneMeters, 0u);
            // SetNoiseFloorSettings loads the controls from the stored record and
            // GetNoiseFloorSettings writes them back; only the Dc part changes in between.
            using (var dialog = new frmDCMeterNoiseFloor())
            {
                dialog.SetNoiseFloorSettings(stored, &stored->Dc);
                Ui.Get<CheckBox>(dialog, "chkbEnableNoiseFloor").Checked = true;
                // The dialog keeps tenths, so 0.7 is stored as 7, as the check on
                // noiseFloorCurrent expects.
                Ui.Get<NumericUpDown>(dialog, "nbNoiseFloorCurrent").Value = 0.7m;
                dialog.GetNoiseFloorSettings(&stored->Dc);
            }

            // The metering summary reads the meters as power supplies: same name, same address.
            YamlData.tPowerSupplyConfig* supply = Module1.pdm(Module1.coo->m_PowerSupplyConfigs, 0u);
            Assert.Equal("House battery", Module1.ReadChars(supply->m_description, 32u));
            // Only the low 16 bits of m_addr carry the meter's dipswitch channel, so the value is
            // masked before comparing with 0x3001.
            Assert.Equal(0x3001, supply->m_addr & 0xFFFF);
            // Casting the supply pointer back to a meter record reads the value the dialog wrote,
            // which shows both types view the same bytes.
            Assert.Equal(7, ((tZoneMeterConfig*)supply)->Dc.noiseFloorCurrent);
        }

        [Fact]
        public void UserCategoryWrittenByTheMainWindowShowsInTheDisplayGroupsDialog()
        {
            // Writes category 1's name into m_ZoneSystem and expects the display-groups dialog,
            // reading display_config, to label its first user-category box with it.
            Module1.NewConfiguration();
            // The main window writes the user categories into m_ZoneSystem; the display groups
            // dialog reads the same bytes as display_config.
            Module1.m_ZoneSystem->m_UserCategoryLength[0] = (sbyte)Module1.WriteChars("Deck", Module1.m_ZoneSystem->m_UserCategory, 32u);
            // This stack circuit only supplies the category bits the dialog ticks; it is never
            // added to the configuration.
            tCircuitConfig circuit = new tCircuitConfig { displayCategories = 1 };
            using (var dialog = new frmModifyDisplayGroups())
            {
                dialog.SetCategories(&circuit, &Module1.coo->display_config);
                Assert.Equal("Deck", Ui.Get<CheckBox>(dialog, "chkbUserCategory1").Text);
            }
        }

        [Fact]
        public void RecordFieldsLieAtTheOffsetsTheFormsRead()
        {
            // Each entry pairs a field with the byte offset that raw-pointer reads in the forms
            // and tests use; m_NativeModules and m_OutputChannels share 0x178, so both names must
            // resolve to the same bytes.
            var cases = new (Type record, string field, int offset)[]
            {
                (typeof(tZoneConfigFileData), "m_Modules", 64), (typeof(tZoneConfigFileData), "m_Circuits", 356),
                (typeof(tZoneConfigFileData), "m_AdChannels", 396), (typeof(tZoneConfigFileData), "m_GeneratorManagers", 576),
                (typeof(tZoneConfigFileData), "m_HvacModules", 696), (typeof(tZoneConfigFileData), "m_NativeModules", 0x178),
                (typeof(tZoneConfigFileData), "m_LevelControls", 0x420), (typeof(tZoneConfigFileData), "m_OutputChannels", 0x178),
                (typeof(tZoneConfigFileData), "m_ThirdPartyGeneratorTimes", 0x2cc),
                (typeof(tCircuitConfig), "nameLength", 5), (typeof(tCircuitConfig), "options", 39), (typeof(tCircuitConfig), "controls", 52),
                (typeof(tZoneCommanderConfig), "circuitId", 42), (typeof(tZoneCommanderConfig), "configOptions", 92),
                (typeof(tZoneOutputChannelConfig), "outputNumber", 36), (typeof(tZoneOutputChannelConfig), "cfgPriority", 52),
                (typeof(tZoneAdChannelConfig), "m_Nmea2000FluidLevelInstance", 45), (typeof(tModuleConfig), "channels", 52),
                (typeof(tModuleConfig), "layout", 43), (typeof(tCZoneACMIModuleConfig), "dipswitch", 204),
                (typeof(tZoneMeterDcChannelConfig), "batteryPeukertsCoefficient", 28), (typeof(tZoneMeterDcChannelConfig), "batteryFullVoltage", 34),
            };
            // The field name is passed as the failure message so a broken entry names itself.
            foreach (var c in cases)
                Assert.True(c.offset == (int)Marshal.OffsetOf(c.record, c.field), c.record.Name + "." + c.field);

            // Vector element sizes must equal the struct sizes, or indexed access would step by
            // the wrong stride and land mid-record.
            var sizes = new (int size, int expected)[]
            {
                (sizeof(tCircuitConfig), std.CircuitVector.ElementSize), (sizeof(tZoneCommanderConfig), 96), (sizeof(tZoneOutputChannelConfig), 56),
                (sizeof(tZoneCircuitOutputConfig), 20), (sizeof(tZoneMeterDcChannelConfig), 108), (sizeof(tZoneMeterAcChannelConfig), 108),
                (sizeof(tZoneAdChannelConfig), 296), (sizeof(tCZoneACMIContactorConfig), 56), (sizeof(tFathomGeneratorConfig), 240),
                (sizeof(tBacklightZone), 37), (sizeof(tUIRelationship), 24), (sizeof(tJalneLorMBInverterChargerConfig), 188),
                (sizeof(tDometicHvacConfigTool), 4), (sizeof(tModuleConfig), std.bfy.ElementSize), (sizeof(tZoneMeterConfig), std.MeterVector.ElementSize),
            };
            foreach (var s in sizes)
                Assert.Equal(s.expected, s.size);
        }

        /// <summary>
        /// Sets up references to the "Lights" circuit from the critical alarm, sleep/wake, an ACMI
        /// contactor and a load, then removes the circuit and its module and checks each reference
        /// is cleared.
        /// </summary>
        [Fact]
        public void RemovingRecordsClearsTheReferencesToThem()
        {
            Module1.NewConfiguration();
            tCircuitConfig* pump = AddCircuit("Pump");
            ushort pumpId = pump->id;
            ushort lightsId = AddCircuit("Lights")->id;
            // Ids are handed out consecutively, so the second circuit's id is one above the first.
            Assert.Equal(pumpId + 1, lightsId);

            Module1.m_ZoneSystem->m_ConfigCircuitId.m_Critical = lightsId;
            Module1.m_ZoneSystem->m_SleepWakeCircuitIds = lightsId;
            // The contactor address keeps the circuit id in its upper 16 bits and 0x2103 in the
            // lower 16.
            tCZoneACMIContactorConfig contactor = new tCZoneACMIContactorConfig { address = (lightsId << 16) | 0x2103 };
            std.VectorBody.PushBack(&Module1.m_ZoneSystem->m_ACMIContactors, &contactor, sizeof(tCZoneACMIContactorConfig));
            tZoneCircuitOutputConfig output = new tZoneCircuitOutputConfig { CircuitOutput = 0x2103 };
            // The pump's load at 0x2103 has the upper byte 0x21, the dipswitch of the module added
            // and removed at the end.
            std.VectorBody.PushBack(&Module1.FindCircuit(pumpId)->m_Loads, &output, sizeof(tZoneCircuitOutputConfig));

            Module1.RemoveCircuit(lightsId);
            Assert.Equal(1u, Module1.CircuitCount());
            // A removed circuit id is replaced by 0xFFFF wherever it was referenced.
            Assert.Equal(0xFFFF, Module1.m_ZoneSystem->m_ConfigCircuitId.m_Critical);
            Assert.Equal(0xFFFF, Module1.m_ZoneSystem->m_SleepWakeCircuitIds & 0xFFFF);
            Assert.Equal(0x2103, contactor.address & 0xFFFF);
            // Reads the int at +36 of the stored 56-byte contactor record and takes its upper
            // half, where the circuit id was kept; it must now be 0xFFFF while the lower half
            // stays.
            Assert.Equal(0xFFFF, (*(int*)((byte*)std.VectorBody.At(&Module1.m_ZoneSystem->m_ACMIContactors, 0u, 56) + 36) >> 16) & 0xFFFF);
            // Removing the highest id lets the next added circuit reuse it.
            Assert.Equal(lightsId, global.GetNextCircuitId());

            tModuleConfig module = new tModuleConfig { dipswitch = 0x21 };
            Module1.AddModule(&module);
            Module1.RemoveModule(0x21);
            Assert.Equal(0u, Module1.ModuleCount());
            // Removing module 0x21 also empties the pump's loads, because its only load pointed at
            // a channel on that module.
            Assert.Equal(0u, std.VectorBody.Size(&Module1.FindCircuit(pumpId)->m_Loads));
        }
    }
}
