/*
 * Each Add passes a database offset and a lambda to AddRecordThroughDialog. The lambda receives
 * the zeroed scratch record, presets fields some dialogs need, and returns whether the dialog was
 * confirmed. The offset picks both the container and the record size, so it must match the record
 * type the lambda casts to. The list refreshes run only when a record was added.
 */
using System;
using System.Windows.Forms;

namespace BeldaNo
{
    // The Add buttons of the UI/ACMI, inverter/charger, custom switching and auxiliary device tabs, and the UI
    // relationship and local/remote circuit buttons: each Add opens the dialog its Edit opens on a new record,
    // added only on OK, then refreshes the lists its Edit refreshes.
    public partial class frmZoneSystemConfigurationTool : Form
    {
        /// <summary>
        /// Each handler only forwards to the method that does the work.
        /// </summary>
        private void btnAddACMIContactor_Click(object sender, EventArgs e) { AddACMIContactor(); }
        private void btnAddInverterCharger_Click(object sender, EventArgs e) { AddInverterCharger(); }
        private void btnMBRepeatAdd_Click(object sender, EventArgs e) { AddMBRepeatData(); }
        private void btnAddPGNSwitching_Click(object sender, EventArgs e) { AddPGNSwitch(); }
        private void btnAddTimeOfDaySwitching_Click(object sender, EventArgs e) { AddTODSwitch(); }
        private void btnAddGenerator_Click(object sender, EventArgs e) { AddGenerator(); }
        private void btnAddAutoGeneratorControl_Click(object sender, EventArgs e) { AddAutoGeneratorControl(); }
        private void btnAddWaterMaker_Click(object sender, EventArgs e) { AddWaterMaker(); }
        private void btnAddDometicHVAC_Click(object sender, EventArgs e) { AddDometicHVAC(); }
        private void btnAddThirdPartyGenerator_Click(object sender, EventArgs e) { AddThirdPartyGenerator(); }
        private void btnAddZipdeeAwning_Click(object sender, EventArgs e) { AddZipdeeAwning(); }
        private void btnAddFantasticFan_Click(object sender, EventArgs e) { AddFantasticFan(); }
        private void btnAddRemoteControl_Click(object sender, EventArgs e) { AddRemoteControl(); }
        private void btnAddAudioControl_Click(object sender, EventArgs e) { AddAudioControl(); }
        private void btnAddWiper_Click(object sender, EventArgs e) { AddWiper(); }
        private void btnAddLevelControl_Click(object sender, EventArgs e) { AddLevelControl(); }
        private void btnAddFathomGenerator_Click(object sender, EventArgs e) { AddFathomGenerator(); }
        private void btnAddUIRelationship_Click(object sender, EventArgs e) { AddUIRelationship(); }
        private void btnEditUIRelationship_Click(object sender, EventArgs e) { EditUIRelationship(); }
        private void btnRemoveUIRelationships_Click(object sender, EventArgs e) { DeleteUIRelationships(); }
        private void btnEditLocalCircuits_Click(object sender, EventArgs e) { EditEmpowerLocalRemoteCircuits(); }

        private unsafe void AddACMIContactor()
        {
            // A contactor also shows in the meter view, so both views are refreshed.
            if (AddRecordThroughDialog(320, r => m_FrmACMIContactorConfig.ModifyContactor(this, (tCZoneACMIContactorConfig*)r, m_LoadLabels, m_AcLabels, m_FrmACMeterMain, m_MasterBusDevices)))
            {
                UpdateTvACMIContactors();
                UpdateTvMeters();
            }
        }

        // An inverter/charger is a module of its type; the dialog writes its name and its inverter/charger record.
        private unsafe void AddInverterCharger()
        {
            if (AddRecordThroughDialog(64, r =>
            {
                tModuleConfig* module = (tModuleConfig*)r;
                // Type and dipswitch are set before the dialog opens, so it edits a module that is
                // already an inverter/charger.
                module->moduleType = (int)tModuleType.BMK25;
                module->dipswitch = Module1.NewModuleDipswitch(tModuleType.BMK25);
                return m_FrmInverterChargerConfig.ModifyInverterCharger(this, module, m_AcLabels, m_DcLabels);
            }))
            {
                UpdateTvInvertersChargers();
                UpdateLvModules();
            }
        }

        // The repeat data dialog writes its record on a MasterBus interface; without one it would have none to write.
        private unsafe void AddMBRepeatData()
        {
            // Without such a module, the method returns before anything is allocated or shown.
            if (Module1.FindModuleOfType((tModuleType)ModuleTypeInfo.MasterBusInterface) == null)
            {
                frmDialog.ShowDialogForm(this, "No MasterBus Interfaces Configured.", "Whoops!...", MessageBoxButtons.OK);
                return;
            }
            if (AddRecordThroughDialog(540, r => m_FrmMBRepeatData.ModifyMBRepeatDataConfig(this, (tMBRepeatData*)r, m_AcLabels, m_DcLabels)))
                UpdateTvMBRepeatDatas();
        }

        private unsafe void AddPGNSwitch()
        {
            if (AddRecordThroughDialog(332, r => m_FrmPGNSwitching.Start(this, (tJalneLorPGNSwitchConfig*)r, true, m_AllLabels)))
                UpdateTvPgnSwitches();
        }

        private unsafe void AddTODSwitch()
        {
            if (AddRecordThroughDialog(344, r => m_FrmTODSwitchModification.ModifyTODSwitch(this, (tTODSwitchConfig*)r, m_AllLabels)))
                UpdateTvTODSwitches();
        }

        // The generator list shows the gensets on an RCOM module, so a new one starts on the first of them.
        private unsafe void AddGenerator()
        {
            if (AddRecordThroughDialog(656, r =>
            {
                ((tGensetConfig*)r)->dipswitch = Module1.FirstModuleOfType(tModuleType.RCOM);
                return m_FrmGeneratorControl.ModifyGeneratorConfig(this, (tGensetConfig*)r, m_AcLabels);
            }))
            {
                UpdateTvGenerators();
                UpdateTvAutoGeneratorControl();
            }
        }

        private unsafe void AddAutoGeneratorControl()
        {
            // Offset 656 is the container AddGenerator uses too, so both of its views are
            // refreshed here as well.
            if (AddRecordThroughDialog(656, r => m_FrmAutoGeneratorControl.ModifyConfig(this, (tAutoGeneratorControllerConfig*)r)))
            {
                UpdateTvGenerators();
                UpdateTvAutoGeneratorControl();
            }
        }

        // A water maker is an output channel of the water maker type (3).
        private unsafe void AddWaterMaker()
        {
            if (AddRecordThroughDialog(376, r =>
            {
                tZoneOutputChannelConfig* output = (tZoneOutputChannelConfig*)r;
                output->outputNumber = Module1.NewWaterMakerAddress();
                // 3 << 9 = 0x600, which puts the type in bits 9 to 12 of cfgPriority.
                output->cfgPriority = 3 << 9;
                // The same scratch memory that was just set up as an output channel is passed to
                // the dialog as a water maker record.
                return m_FrmSeaRecoveryWaterMaker.ModifyWaterMaker(this, (tWaterMakerConfig*)r);
            }))
            {
                UpdateTvWaterMakers();
                UpdateLvLoads();
            }
        }

        // An HVAC is its output channel and its settings record; the dialog gives both the address.
        private unsafe void AddDometicHVAC()
        {
            // The outer call allocates the output record and the inner call the HVAC record. The
            // inner record is added only on OK, and the outer one only if the inner call returned
            // true. So the HVAC record (696) is added before its output (376), or neither is.
            if (AddRecordThroughDialog(376, output => AddRecordThroughDialog(696, hvac => m_FrmDometicHVAC.Modify(this, (tZoneOutputChannelConfig*)output, (tDometicHvacConfig*)hvac))))
            {
                UpdateTvDometicHvac();
                UpdateLvLoads();
            }
        }

        private unsafe void AddThirdPartyGenerator()
        {
            if (AddRecordThroughDialog(716, r => m_FrmThirdPartyGeneratorTime.ModifyThirdPartGeneratorTime(this, (tThirdPartyGeneratorTime*)r)))
                UpdateTvThirdPartyGenerators();
        }

        private unsafe void AddZipdeeAwning()
        {
            if (AddRecordThroughDialog(1068, r => m_FrmZipdeeAwningConfig.Edit(this, (tZipdeeAwning*)r)))
                UpdateTvZipdeeAwnings();
        }

        private unsafe void AddFantasticFan()
        {
            if (AddRecordThroughDialog(1080, r => m_FrmFantasticFanConfig.Edit(this, (tFantasticFan*)r)))
                UpdateTvFantasticFans();
        }

        private unsafe void AddRemoteControl()
        {
            if (AddRecordThroughDialog(1092, r => m_FrmRemoteControl.Edit(this, (tRemoteControl*)r)))
                UpdateTvRemoteControls();
        }

        private unsafe void AddAudioControl()
        {
            if (AddRecordThroughDialog(836, r => m_FrmAudioControl.Modify(this, (tAudioControlConfig*)r)))
                UpdateTvAudioControls();
        }

        // A wiper is the wiper, its motor output and its park input; the two channels are kept, as EditWiper keeps
        // them, when the dialog gave them an address.
        private unsafe void AddWiper()
        {
            // The motor output and park records live on the stack, zeroed. Their pointers are
            // captured by the lambda, and the dialog writes into them.
            tZoneOutputChannelConfig output = default;
            tZoneAdChannelConfig park = default;
            tZoneOutputChannelConfig* pOutput = &output;
            tZoneAdChannelConfig* pPark = &park;
            if (AddRecordThroughDialog(528, wiper => m_FrmWiperControl.Modify(this, (tWiperControlConfig*)wiper, pOutput, pPark)))
            {
                // Both channel records are written only after the wiper record was added. Cancel
                // skips these writes entirely.
                Module1.WriteBackRecord(376, null, pOutput);
                Module1.WriteBackRecord(396, null, pPark);
                UpdateTvWipers();
                UpdateLvLoads();
                // The park input is an SI channel record, so the SI channel view must show it too.
                UpdateTvSiChannels();
            }
        }

        private unsafe void AddLevelControl()
        {
            if (AddRecordThroughDialog(1056, r => m_FrmLevelControl.Modify(this, (tLevelControlConfig*)r)))
                UpdateTvLevelControl();
        }

        private unsafe void AddFathomGenerator()
        {
            if (AddRecordThroughDialog(464, r => m_FrmFathom2Main.Modify(this, (tFathomGeneratorConfig*)r)))
            {
                UpdateTvFathomGenerators();
                UpdateLvLoads();
                // A Fathom generator also adds loads and SI channels, hence the extra refreshes.
                UpdateTvSiChannels();
            }
        }

        private unsafe void AddUIRelationship()
        {
            // Offset 440 is the same container that DeleteUIRelationships removes from.
            if (AddRecordThroughDialog(440, r => m_FrmUIRelationship.ModifyUIRelationship(this, (tUIRelationship*)r)))
                UpdateTvUIRelationships();
        }

        // The Tag of the relationship list is the relationship's index.
        private unsafe void EditUIRelationship()
        {
            // The boxed int in Tag must be unboxed as int before it can be converted to uint. With
            // no node selected, nothing happens. The dialog edits the record in place through the
            // pointer.
            if ((tvEmpowerUIAssociations.SelectedNode != null) && m_FrmUIRelationship.ModifyUIRelationship(this, Module1.afip(&Module1.coo->m_UIRelationships, (uint)(int)tvEmpowerUIAssociations.SelectedNode.Tag)))
                UpdateTvUIRelationships();
        }

        private void DeleteUIRelationships()
        {
            DeleteSelectedRecord(tvEmpowerUIAssociations, 440, UpdateTvUIRelationships);
        }
    }
}
