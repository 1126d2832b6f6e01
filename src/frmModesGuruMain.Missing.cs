using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    // The missing half of frmModesGuruMain: its constructor, the entry point, the table of a mode group
    // (a column per mode circuit, a row per load), a new mode, and copy and paste of cells.
    public unsafe partial class frmModesGuruMain
    {
        public frmModesGuruMain()
        {
            bool initialised = false;
            try
            {
                InitializeComponent();
                m_CellFontNormal = new System.Drawing.Font("Calibri", 9F, FontStyle.Bold);
                m_CellFontAdvanced = new System.Drawing.Font("Calibri", 7F);
                m_CellStyleOn = new DataGridViewCellStyle { BackColor = Color.LightGreen };
                m_CellStyleOff = new DataGridViewCellStyle { BackColor = Color.LightSalmon };
                m_CellStyleNotUsed = new DataGridViewCellStyle { BackColor = Color.White };
                m_CellStyleAdvancedNormal = new DataGridViewCellStyle { BackColor = Color.LightSkyBlue, Font = m_CellFontNormal };
                m_CellStyleAdvancedSmall = new DataGridViewCellStyle { BackColor = Color.LightSkyBlue, Font = m_CellFontAdvanced };
                dgvConfigurableLoads.RowHeadersWidth = 250;
                initialised = true;
            }
            finally
            {
                if (!initialised)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Edits the modes of the configuration as a table of working copies; OK writes the table into
        /// the mode circuits' outputs (and adds the new modes), Cancel leaves the configuration as it was.
        /// </summary>
        public bool RunModesGuru(IWin32Window owner, string configFileStartFolder, string systemName, tCZCD* db)
        {
            m_ConfigFileStartFolder = configFileStartFolder;
            m_SystemName = systemName;
            Text = "JalneLor Modes Guru: " + systemName;
            m_ConfigurableLoads = NativeConfig.CreateLoadList();
            m_AllModes = CreateModeGroupList();
            m_CopiedModeOutputs = (tCopiedOutputList*)VectorBody.Construct(Module1.@new(12u));
            cbModeGroup.SelectedIndex = -1;
            cbModeGroup.SelectedIndex = 0;
            bool ok = ShowDialog(owner) == DialogResult.OK;
            if (ok)
            {
                NativeConfig.WriteModeGroupList(m_AllModes);
            }
            m_Modes = null;
            VectorBody.Delete(m_CopiedModeOutputs, 1u);
            NativeConfig.DeleteLoadList(m_ConfigurableLoads);
            NativeConfig.DeleteModeGroupList(m_AllModes);
            m_CopiedModeOutputs = null;
            m_ConfigurableLoads = null;
            m_AllModes = null;
            return ok;
        }

        // The four groups, each with the configuration's circuits of its type (1-4) as modes.
        tModeGroupList* CreateModeGroupList()
        {
            tModeGroupList* groups = (tModeGroupList*)VectorBody.Construct(Module1.@new(12u));
            VectorBody empty = default;
            for (int g = 0; g < 4; g++)
            {
                VectorBody.PushBack(groups, &empty, tModeGroupList.ElementSize);
            }
            for (uint c = 0; c < Module1.CircuitCount(); c++)
            {
                tCircuitConfig* circuit = Module1.CircuitAt(c);
                if (circuit->circuitType >= 1 && circuit->circuitType <= 4)
                {
                    tTableMode mode = default;
                    Module1.memcpy(&mode.m_Circuit, circuit, 52u);
                    AddModeOutputs((tTableMode*)VectorBody.PushBack(NativeConfig.GetModeGroup(groups, (uint)circuit->circuitType - 1), &mode, sizeof(tTableMode)), circuit);
                }
            }
            return groups;
        }

        // A mode's table output for each load: a copy of the circuit's output for it (state advanced,
        // on or off, as EditSelectedModeLoad works it out), or Not Used when the circuit has none.
        void AddModeOutputs(tTableMode* mode, tCircuitConfig* circuit)
        {
            for (uint i = 0; i < VectorBody.Size(m_ConfigurableLoads); i++)
            {
                tTableMode.tTableModeOutput output = new tTableMode.tTableModeOutput { m_CircuitIndex = NativeConfig.GetLoad(m_ConfigurableLoads, i)->outputNumber & 65535 };
                int index = circuit == null ? -1 : NativeConfig.FindCircuitOutput(circuit, output.m_CircuitIndex);
                if (index >= 0)
                {
                    output.m_Output = *Module1.LoadVectorAt(&circuit->m_Loads, (uint)index);
                    output.m_OutputState = IsCircuitOutputAdvanced(&output.m_Output) ? 3 : (output.m_VoltageData & 1023) > 0 ? 1 : 2;
                }
                // The load type the output editor gives every load of this list.
                output.m_CircuitType = (byte)_tLoadType.Load_DcBreaker;
                VectorBody.PushBack(&mode->m_Outputs, &output, TableModeOutputVector.ElementSize);
            }
        }

        void UpdateItemsInTable()
        {
            dgvConfigurableLoads.Rows.Clear();
            dgvConfigurableLoads.Columns.Clear();
            for (uint m = 0; m < (m_Modes == null ? 0 : NativeConfig.GetModeCount(m_Modes)); m++)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn { HeaderText = NativeConfig.GetMode(m_Modes, m)->m_Circuit.getName(), SortMode = DataGridViewColumnSortMode.NotSortable, Width = 120 };
                dgvConfigurableLoads.Columns.Add(column);
            }
            for (uint r = 0; dgvConfigurableLoads.Columns.Count > 0 && r < VectorBody.Size(m_ConfigurableLoads); r++)
            {
                dgvConfigurableLoads.Rows[dgvConfigurableLoads.Rows.Add()].HeaderCell.Value = Module1.ReadChars(NativeConfig.GetLoad(m_ConfigurableLoads, r)->name, 32u);
                for (uint m = 0; m < dgvConfigurableLoads.Columns.Count; m++)
                {
                    UpdateCellVisualisation(m, r);
                }
            }
            UpdateHeaderColours();
        }

        // A new mode of the shown group, named in the circuit dialog; it becomes a circuit on OK.
        void btnAddMode_Click(Object sender, EventArgs e)
        {
            if (m_Modes == null)
            {
                return;
            }
            tTableMode mode = default;
            mode.m_Circuit.circuitType = (byte)(cbModeGroup.SelectedIndex + 1);
            tTableMode* added = (tTableMode*)VectorBody.PushBack(m_Modes, &mode, sizeof(tTableMode));
            if (m_FrmCircuitModification.ModifyCircuit(this, &added->m_Circuit, null, null, true))
            {
                AddModeOutputs(added, null);
            }
            else
            {
                VectorBody.Erase(m_Modes, NativeConfig.GetModeCount(m_Modes) - 1, sizeof(tTableMode));
            }
            UpdateItemsInTable();
        }

        void btnOk_Click(Object sender, EventArgs e)
        {
            dgvConfigurableLoads.Focus();
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        // The button is hidden in the designer: nothing imports a table.
        void btnImport_Click(Object sender, EventArgs e)
        {
        }

        // The click before it has already selected the load's row.
        void dgvConfigurableLoads_RowHeaderMouseDoubleClick(Object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        DataGridViewCell[] SelectedModeCells()
        {
            return dgvConfigurableLoads.SelectedCells.Cast<DataGridViewCell>().OrderBy(c => c.RowIndex).ThenBy(c => c.ColumnIndex).ToArray();
        }

        tTableMode.tTableModeOutput* CellOutput(DataGridViewCell cell)
        {
            return NativeConfig.GetOutput(&NativeConfig.GetMode(m_Modes, (uint)cell.ColumnIndex)->m_Outputs, (uint)cell.RowIndex);
        }

        void CopyLoads()
        {
            VectorBody.Clear(m_CopiedModeOutputs);
            foreach (DataGridViewCell cell in SelectedModeCells())
            {
                VectorBody.PushBack(m_CopiedModeOutputs, CellOutput(cell), tCopiedOutputList.ElementSize);
            }
        }

        // The copied cells in turn onto the selected cells; each cell keeps its own load.
        void PasteLoads()
        {
            uint count = VectorBody.Size(m_CopiedModeOutputs);
            DataGridViewCell[] cells = SelectedModeCells();
            for (int i = 0; count > 0 && i < cells.Length; i++)
            {
                tTableMode.tTableModeOutput* output = CellOutput(cells[i]);
                int load = output->m_CircuitIndex;
                *output = *(tTableMode.tTableModeOutput*)VectorBody.At(m_CopiedModeOutputs, (uint)i % count, tCopiedOutputList.ElementSize);
                output->m_CircuitIndex = load;
                UpdateCellVisualisation((uint)cells[i].ColumnIndex, (uint)cells[i].RowIndex);
            }
        }
    }
}
