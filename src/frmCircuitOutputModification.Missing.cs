using System;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    // The missing half of frmCircuitOutputModification: the entry point, the list of loads (the
    // configuration's output channels), the panel for the load type, the advanced settings and the
    // write back of the working copy.
    public partial class frmCircuitOutputModification
    {
        /// <summary>
        /// Edits an output of a circuit on a working copy; OK copies it back into circuitOutput.
        /// disableLoadReselection keeps the load it has.
        /// </summary>
        public unsafe bool ModifyCircuitOutput(IWin32Window owner, tZoneCircuitOutputConfig* circuitOutput, tCircuitConfig* circuitConfig, GalraraCategoryMap* galraraCategories, bool newCircuitOutput, bool disableLoadReselection)
        {
            m_ExitOk = false;
            m_ExistingCircuitOutputConfig = circuitOutput;
            m_pCircuitConfig = circuitConfig;
            m_GalraraCategories = galraraCategories;
            m_NewCircuitOutput = newCircuitOutput;
            m_DisableLoadReselection = disableLoadReselection;
            Module1.memcpy(m_WorkingCopyCircuitOutputConfig, circuitOutput, 20u);
            lblCircuitName.Text = "Circuit: " + (circuitConfig == null ? "" : circuitConfig->getName());

            VectorBody.Clear(m_CircuitOutputs);
            cbOutputChannels.Items.Clear();
            for (uint i = 0; i < VectorBody.Size(&Module1.coo->m_OutputChannels); i++)
            {
                tZoneOutputChannelConfig* output = Module1.OutputChannelAt(&Module1.coo->m_OutputChannels, i);
                t_available_output load = new t_available_output { channelAddress = output->outputNumber & 65535, loadType = (int)_tLoadType.Load_DcBreaker };
                Module1.memcpy(load.name, output->name, 32u);
                VectorBody.PushBack(m_CircuitOutputs, &load, CircuitOutputConfigList.ElementSize);
                cbOutputChannels.Items.Add(Module1.ReadChars(output->name, 32u));
            }
            cbOutputChannels.Enabled = !m_DisableLoadReselection;
            UpdateLoadType();
            UpdateFromCircuitOutputConfig();
            if (ShowDialog(owner) == DialogResult.OK)
            {
                UpdateToCircuitOutputConfig();
                Module1.memcpy(circuitOutput, m_WorkingCopyCircuitOutputConfig, 20u);
                m_ExitOk = true;
            }
            return m_ExitOk;
        }

        private unsafe t_available_output* SelectedLoad() =>
            VectorBody.Valid(cbOutputChannels, m_CircuitOutputs) ? (t_available_output*)Module1.CircuitOutputConfigListAt(m_CircuitOutputs, (uint)cbOutputChannels.SelectedIndex) : null;

        // Only the panel of the selected load's type is shown: H-bridge, shore power or DC state.
        private unsafe void UpdateLoadType()
        {
            t_available_output* load = SelectedLoad();
            if (load != null)
                m_SelectedLoadType = (_tLoadType)load->loadType;
            int panel = m_SelectedLoadType == _tLoadType.Load_HBridge ? 5 : m_SelectedLoadType == _tLoadType.Load_ShorePowerAc ? 8 : 0;
            for (int i = 0; i < m_ConfigPanels.Length; i++)
            {
                m_VisibleConfigPanels[i] = load != null && i == panel;
                m_ConfigPanels[i].Visible = m_VisibleConfigPanels[i];
            }
            btnAdvancedOutputOptions.Enabled = load != null;
        }

        // The reverse of UpdateFromCircuitOutputConfig: the load's address, the level (tenths of a
        // percent; reverse in flag bit 21 for DC and H-bridge loads) and a shore supply's power down.
        private unsafe void UpdateToCircuitOutputConfig()
        {
            int* pModeAndChannel = (int*)m_WorkingCopyCircuitOutputConfig;
            int* pSwitching = (int*)((byte*)m_WorkingCopyCircuitOutputConfig + 4);
            int* pFlags = (int*)((byte*)m_WorkingCopyCircuitOutputConfig + 12);
            t_available_output* load = SelectedLoad();
            if (load != null)
                *pModeAndChannel = (*pModeAndChannel & -65536) | (load->channelAddress & 65535);
            int level = m_SelectedLoadType == _tLoadType.Load_ShorePowerAc ? (int)nbACInputLimit.Value : m_Level;
            *pSwitching = (*pSwitching & -1024) | (Math.Abs(level) & 1023);
            if (m_SelectedLoadType == _tLoadType.Load_DcBreaker || m_SelectedLoadType == _tLoadType.Load_HBridge)
                *pFlags = (*pFlags & ~(1 << 21)) | ((level < 0 || (level == 0 && m_Invert)) ? 1 << 21 : 0);
            if (m_SelectedLoadType == _tLoadType.Load_ShorePowerAc)
                *pFlags = (*pFlags & ~(15 << 16)) | (chkbEnablePowerDown.Checked ? 1 << 16 : 0);
        }

        // The advanced settings of the working copy, for the output channel of the selected load.
        private unsafe void btnAdvancedOutputOptions_Click(object sender, EventArgs e)
        {
            t_available_output* load = SelectedLoad();
            if (load == null)
                return;
            tZoneOutputChannelConfig* output = null;
            for (uint i = 0; i < VectorBody.Size(&Module1.coo->m_OutputChannels); i++)
                if ((Module1.OutputChannelAt(&Module1.coo->m_OutputChannels, i)->outputNumber & 65535) == load->channelAddress)
                    output = Module1.OutputChannelAt(&Module1.coo->m_OutputChannels, i);
            using (frmCircuitOutputModificationAdvanced advanced = new frmCircuitOutputModificationAdvanced())
            {
                advanced.SetAdvancedSettings(m_WorkingCopyCircuitOutputConfig, (tCZoneGenericLoad*)output);
                if (advanced.ShowDialog(this) == DialogResult.OK)
                {
                    advanced.GetAdvancedSettings(m_WorkingCopyCircuitOutputConfig);
                    UpdateControlType();
                    UpdateOutputState();
                }
            }
        }

        // The scene list is filled by the RGB lighting controller, which no load of this list has.
        private void cbRGBScene_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
