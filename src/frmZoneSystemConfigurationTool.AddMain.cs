using System;
using System.Windows.Forms;

namespace BeldaNo
{
    // The Add buttons of the main tabs (modules, meters, loads, SI channels, circuits and logic blocks): each
    // opens the dialog its Edit opens on a new record and refreshes the lists as the Edit does; Cancel adds
    // nothing.
    public partial class frmZoneSystemConfigurationTool : Form
    {
        private void btnAddModule_Click(object sender, EventArgs e) { AddModule(); }

        private void btnAddAcMeter_Click(object sender, EventArgs e) { AddMeter(true); }

        private void btnAddDcMeter_Click(object sender, EventArgs e) { AddMeter(false); }

        private void btnNewOutput_Click(object sender, EventArgs e) { AddLoad(); }

        private void btnNewSiChannel_Click(object sender, EventArgs e) { AddSiChannel(); }

        private void btnAddCircuit_Click(object sender, EventArgs e) { AddCircuit(); }

        private void btnNewCircuitSwitch_Click(object sender, EventArgs e) { AddCircuitSwitch(); }

        private void btnAddCircuitOutput_Click(object sender, EventArgs e) { AddCircuitLoad(); }

        private void btnAddLogicBlock_Click(object sender, EventArgs e) { AddLogicBlock(); }

        private void btnAddLogicBlockInput_Click(object sender, EventArgs e) { AddLogicBlockInput(); }

        // The module dialog adds the module itself.
        private unsafe void AddModule()
        {
            if (m_FrmModuleModification.ModifyModule(this, null))
                UpdateAllLists();
        }

        private unsafe void AddMeter(bool ac)
        {
            if (AddRecordThroughDialog(308, meter => ac ? m_FrmACMeterMain.ModifyAcMeter(this, (tZoneMeterConfig*)meter, m_AcLabels) : m_FrmDCMeterMain.ModifyDcMeter(this, (tZoneMeterConfig*)meter, m_DcLabels)))
                UpdateTvMeters();
        }

        // A load with channel 0 is new: the dialog places it on a free channel.
        private unsafe void AddLoad()
        {
            if (AddRecordThroughDialog(376, output => m_FrmOutputModification.ModifyOutput(this, (tZoneOutputChannelConfig*)output) == DialogResult.OK))
            {
                UpdateLvLoads();
                UpdateLvCircuitOutputs();
            }
        }

        private unsafe void AddSiChannel()
        {
            m_FrmAdChannelModification.SetViewController(m_AdChannelViewController);
            if (AddRecordThroughDialog(396, channel => m_FrmAdChannelModification.ModifyAdChannel(this, (tZoneAdChannelConfig*)channel)))
                UpdateTvSiChannels();
        }

        // The circuit dialog builds a new circuit (null) in its own record, which OK lets us add.
        private unsafe void AddCircuit()
        {
            if (!m_FrmCircuitModification.ModifyCircuit(this, null, m_AllLabels, null, false))
                return;

            Module1.AddCircuit(m_FrmCircuitModification.GetModifiedCircuitConfig());
            UpdateLvCircuits();
            UpdateLvCircuitSwitches();
            UpdateLvCircuitOutputs();
        }

        // The switch dialog adds a new switch (null) to the circuit itself.
        private unsafe void AddCircuitSwitch()
        {
            tCircuitConfig* pCircuit = SelectedCircuit(lvCircuits);
            if ((pCircuit != null) && m_FrmSwitchModification.ModifySwitch(this, null, pCircuit))
                UpdateLvCircuitSwitches();
        }

        private unsafe void AddCircuitLoad()
        {
            tCircuitConfig* pCircuit = SelectedCircuit(lvCircuits);
            tZoneCircuitOutputConfig load = default(tZoneCircuitOutputConfig);
            if ((pCircuit != null) && m_FrmCircuitOutputModification.ModifyCircuitOutput(this, &load, pCircuit, null, true, false))
            {
                Module1.LoadVectorPushBack(&pCircuit->m_Loads, &load);
                UpdateLvCircuitOutputs();
            }
        }

        // A logic block is a new circuit with a new output channel; OK adds both.
        private unsafe void AddLogicBlock()
        {
            tCircuitConfig* pCircuit = Module1.NewCircuitConfig();
            if (AddRecordThroughDialog(376, output => m_FrmLogicBlockModification.ModifyLogicBlock(this, pCircuit, (tZoneOutputChannelConfig*)output, m_AllLabels)))
            {
                Module1.AddCircuit(pCircuit);
                UpdateLvLogicBlocks();
                UpdateLvLogicBlockInputs();
                UpdateLvLoads();
                UpdateLvCircuits();
            }
            Module1.ooe(pCircuit, 1u);
        }

        private unsafe void AddLogicBlockInput()
        {
            tCircuitConfig* pCircuit = SelectedCircuit(lvLogicBlocks);
            tZoneCircuitOutputConfig input = default(tZoneCircuitOutputConfig);
            if ((pCircuit != null) && m_FrmLogicInputModification.ModifyLogicInput(this, &input, pCircuit))
            {
                Module1.LoadVectorPushBack(&pCircuit->m_Loads, &input);
                UpdateLvLogicBlockInputs();
            }
        }
    }
}
