/*
 * Shows a grid where rows are loads and columns are the modes of one selected mode group, and lets
 * the user set each cell's output state and save the grid as CSV or PDF. A cell maps to native
 * data through NativeConfig: the column index picks a mode in m_Modes and the row index picks an
 * output in that mode's output list. The state lives in the output's m_OutputState, and
 * UpdateCellVisualisation redraws a cell from it after every change. The On, Off and Not Used
 * buttons and the space bar change every selected cell. Double click, Enter or the Advanced/Timers
 * button open an editor for one cell and then derive its state from the decoded bit fields. Native
 * lists are freed in ReleaseResources when the form is disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace BeldaNo
{
    public unsafe partial class frmModesGuruMain : Form
    {
        /// <summary>
        /// Editor opened by EditSelectedModeLoad for one output. It and the two other child forms
        /// are created with this form and disposed at the end of Dispose.
        /// </summary>
        readonly frmCircuitOutputModification m_FrmCircuitOutputModification = new frmCircuitOutputModification();
        readonly frmModesGuruLoadMatcher m_FrmModesGuruLoadMatcher = new frmModesGuruLoadMatcher();
        readonly frmCircuitModification m_FrmCircuitModification = new frmCircuitModification();

        /// <summary>
        /// Native list of all mode groups, indexed by the mode group combo box's selected index,
        /// and deleted in ReleaseResources when non-null.
        /// </summary>
        tModeGroupList* m_AllModes;
        /// <summary>
        /// Mode group currently shown, so grid column i is mode i of this list. It is null when the
        /// combo box index is out of range, which makes the edit and space key handlers do nothing.
        /// </summary>
        tModeList* m_Modes;
        tCopiedOutputList* m_CopiedModeOutputs;
        /// <summary>
        /// Native load list, deleted in ReleaseResources when non-null.
        /// </summary>
        tLoadList* m_ConfigurableLoads;
        System.Drawing.Font m_CellFontAdvanced;
        System.Drawing.Font m_CellFontNormal;
        /// <summary>
        /// Start folder for the save dialogs. When empty, both export handlers set it to the config
        /// folder under the user's documents folder and keep it for later exports.
        /// </summary>
        String m_ConfigFileStartFolder;
        /// <summary>
        /// Used as the prefix of the suggested CSV and PDF file names and in the PDF title cell.
        /// </summary>
        String m_SystemName;
        /// <summary>
        /// Set while a header click rebuilds the selection cell by cell, so that SelectionChanged
        /// does not recolour all headers once per cell. The click handler recolours once at the end
        /// instead.
        /// </summary>
        Boolean m_ManuallyUpdating;
        Boolean m_ModeReorderingHasOccurred;
        /// <summary>
        /// Cell styles picked by UpdateCellVisualisation from m_OutputState: 1 uses On, 2 uses Off
        /// and 0 uses NotUsed.
        /// </summary>
        DataGridViewCellStyle m_CellStyleOn;
        DataGridViewCellStyle m_CellStyleOff;
        DataGridViewCellStyle m_CellStyleNotUsed;
        /// <summary>
        /// For any other state the advanced text is shown, in AdvancedSmall when it spans more than
        /// one line and in AdvancedNormal when it is one line.
        /// </summary>
        DataGridViewCellStyle m_CellStyleAdvancedSmall;
        DataGridViewCellStyle m_CellStyleAdvancedNormal;

        private System.Windows.Forms.Button btnAddMode;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnExportPDF;
        private System.Windows.Forms.Button btnExport;
        private DataGridView dgvConfigurableLoads;
        private System.Windows.Forms.Button btnOff;
        private System.Windows.Forms.Button btnOn;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnNotUsed;
        private System.Windows.Forms.ComboBox cbModeGroup;
        private DataGridViewCheckBoxColumn dgvcSelected;
        private DataGridViewTextBoxColumn dgvcName;
        private DataGridViewComboBoxColumn dgvcControlType;
        private DataGridViewComboBoxColumn dgvcValue;
        private DataGridViewTextBoxColumn dgvcOutputPwm;
        private System.Windows.Forms.Button btnTimerCycling;
        /// <summary>
        /// Holds designer components and is disposed in ReleaseResources when non-null.
        /// </summary>
        private System.ComponentModel.Container components;

        /// <summary>
        /// When disposing, each step sits in its own finally block, so a throw in one still lets
        /// the later ones run. The order is native lists and components first, then the base form,
        /// then the three child forms.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseResources();
                }
                finally
                {
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        try
                        {
                            m_FrmCircuitModification.Dispose();
                        }
                        finally
                        {
                            try
                            {
                                m_FrmModesGuruLoadMatcher.Dispose();
                            }
                            finally
                            {
                                m_FrmCircuitOutputModification.Dispose();
                            }
                        }
                    }
                }
            }
            else
            {
                // Finalizer path: only the base form is disposed, and the native lists are not
                // deleted here.
                base.Dispose(false);
            }
        }

        private unsafe void ReleaseResources()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
            // m_Modes is obtained from m_AllModes through GetModeGroup, so it is only cleared
            // here, and no field points into the list deleted below.
            m_Modes = null;
            if (m_ConfigurableLoads != null)
            {
                NativeConfig.DeleteLoadList(m_ConfigurableLoads);
            }
            if (m_AllModes != null)
            {
                NativeConfig.DeleteModeGroupList(m_AllModes);
            }
        }

        /// <summary>
        /// Decodes the packed fields of one output into readable text. The circuit type picks the
        /// wording for the level, and separate lines for cycling, direction and timer are added
        /// after a newline. UpdateCellVisualisation uses the newline to choose the small cell
        /// style, and both exports flatten it. Example: circuit type 3, m_VoltageData 500 and all
        /// other fields zero give "On (50.0%)".
        /// </summary>
        unsafe String GetAdvancedModeOutputText(tTableMode.tTableModeOutput* output)
        {
            String text = "";
            String units = null;
            // Level uses bits 0–9, so it ranges from 0 to 1023. Zero and 1000 get the plain off
            // and on wording, and any other value is divided by 10 and shown as a percentage with
            // one decimal, so 375 gives 37.5%.
            uint level = (uint)(output->m_VoltageData & 1023);
            // Bits 10–11 choose the wording below. For circuit type 0, values 0, 1 and 2 give set,
            // limit and both-directions text. In the default case 0, 1 and 3 give set, limit, and
            // limit-and-set text.
            uint controlType = (uint)((output->m_VoltageData >> 10) & 3);
            // All times are counted in tenths of the unit chosen by bit 22 of m_ConfigFlags, so a
            // stored 25 is shown as 2.5. The cycle on time uses bits 16–31 of m_VoltageData, and
            // the cycle off and minimum on times use the low and high halves of m_TimerData.
            uint cycleOnTime = (uint)((output->m_VoltageData >> 16) & 65535);
            uint cycleOffTime = (uint)(output->m_TimerData & 65535);
            uint minimumOnTime = (uint)((output->m_TimerData >> 16) & 65535);
            // Timer type uses bits 16–19 of m_ConfigFlags and timer time uses bits 0–15. The same
            // word also holds the direction bits 20, 21 and 23 and the minutes bit 22.
            uint timerType = (uint)((output->m_ConfigFlags >> 16) & 15);
            uint timerTime = (uint)(output->m_ConfigFlags & 65535);
            Boolean directional = ((output->m_ConfigFlags >> 21) & 1) != 0;
            // Circuit type 0 gets forward and reverse wording. Types 6, 7, 9 and 10 only say
            // enable or disable. Type 8 gives on and off percentages, and every other type uses
            // the generic set and limit text.
            switch (output->m_CircuitType)
            {
                case 0:
                    {
                        // Bit 21 picks Reverse over Forward for both set and limit wording.
                        if (controlType == 0)
                        {
                            if (level == 0)
                            {
                                text = "Off";
                            }
                            else if (level == 1000)
                            {
                                text = directional ? "Reverse" : "Forward";
                            }
                            else
                            {
                                text = directional ? "Reverse: (" : "Forward: (";
                                text = String.Concat(text, ((Single)(level / 10.0)).ToString("F1"), "%)");
                            }
                        }
                        else if (controlType == 1)
                        {
                            if (level == 0)
                            {
                                text = directional ? "Disable Reverse" : "Disable Forward";
                            }
                            else if (level == 1000)
                            {
                                text = directional ? "Enable Reverse" : "Enable Forward";
                            }
                            else
                            {
                                text = directional ? "Limit Reverse to " : "Limit Forward to ";
                                text = String.Concat(text, ((Single)(level / 10.0)).ToString("F1"), "%");
                            }
                        }
                        else if (controlType == 2)
                        {
                            // Control type 2 ignores bit 21, because it covers both directions.
                            if (level == 0)
                            {
                                text = "Disable Both Directions";
                            }
                            else if (level == 1000)
                            {
                                text = "Enable Both Directions";
                            }
                            else
                            {
                                text = String.Concat("Limit Both Directions to ", ((Single)(level / 10.0)).ToString("F1"), "%");
                            }
                        }
                        break;
                    }
                case 6:
                case 7:
                case 9:
                case 10:
                    {
                        // For these circuit types any nonzero level counts as enabled, not just
                        // 1000.
                        if (level == 0)
                        {
                            text = "Disable";
                        }
                        else
                        {
                            text = "Enable";
                        }
                        break;
                    }
                case 8:
                    {
                        if (level == 0)
                        {
                            text = "Off (0%)";
                            // Only whether a timer type is set matters here; the timer's own line
                            // is added further down.
                            if (timerType > 0)
                            {
                                text = String.Concat(text, " (Power Down Compatible Displays)");
                            }
                        }
                        else if (level == 1000)
                        {
                            text = "On (100%)";
                        }
                        else
                        {
                            text = String.Concat("On (", ((Single)(level / 10.0)).ToString("F1"), "%)");
                        }
                        break;
                    }
                default:
                    {
                        if (controlType == 0)
                        {
                            if (level == 0)
                            {
                                text = "Off";
                            }
                            else if (level == 1000)
                            {
                                text = "On";
                            }
                            else
                            {
                                text = String.Concat("On (", ((Single)(level / 10.0)).ToString("F1"), "%)");
                            }
                        }
                        else if (controlType == 1)
                        {
                            if (level == 0)
                            {
                                text = "Disable";
                            }
                            else if (level == 1000)
                            {
                                text = "Enable/Remove Limit";
                            }
                            else
                            {
                                text = String.Concat("Limit to ", ((Single)(level / 10.0)).ToString("F1"), "%");
                            }
                        }
                        else if (controlType == 3)
                        {
                            if (level == 0)
                            {
                                text = "Disable and Turn Off";
                            }
                            else if (level == 1000)
                            {
                                text = "Enable/Remove Limit and Turn On";
                            }
                            else
                            {
                                text = String.Concat("Limit and Set to ", ((Single)(level / 10.0)).ToString("F1"), "%");
                            }
                        }
                        // Only the default case adds a directionality line. Bit 20 picks reverse
                        // over forward, and bit 23 appends "(Ignore Off)".
                        if (directional)
                        {
                            if (((output->m_ConfigFlags >> 20) & 1) != 0)
                            {
                                text = String.Concat(text, "\n Directionality: Reverse Only");
                            }
                            else
                            {
                                text = String.Concat(text, "\n Directionality: Forward Only");
                            }
                            if (((output->m_ConfigFlags >> 23) & 1) != 0)
                            {
                                text = String.Concat(text, " (Ignore Off)");
                            }
                            text = String.Concat(text, ".");
                        }
                        break;
                    }
            }
            // Bit 22 switches every time value in the text from seconds to minutes.
            if (((output->m_ConfigFlags >> 22) & 1) != 0)
            {
                units = " minutes";
            }
            else
            {
                units = " seconds";
            }
            // Cycling is shown only when both on and off times are nonzero. A zero level also
            // qualifies when the timer type is 3. Example: on 50 and off 100 in seconds give
            // "Cycling: On for 5.0 seconds, Off for 10.0 seconds."
            if ((level != 0 || timerType == 3) && cycleOnTime > 0 && cycleOffTime > 0)
            {
                text = String.Concat(text, "\nCycling: On for ", ((Single)(cycleOnTime / 10.0)).ToString("F1"), units, ", Off for ", ((Single)(cycleOffTime / 10.0)).ToString("F1"), units);
                text = String.Concat(text, ".");
            }
            // A timer line needs both a nonzero type and a nonzero time. Types 1 to 5 each add
            // their own wording, other types add none, and every timer line ends with a period.
            if (timerType != 0 && timerTime != 0)
            {
                text = String.Concat(text, "\n");
                text = String.Concat(text, "Timer: ");
                switch (timerType)
                {
                    case 1:
                        {
                            text = String.Concat(text, "Once Off, keep OFF for at least ", ((Single)(timerTime / 10.0)).ToString("F1"), units);
                            // The minimum on time from the high half of m_TimerData adds a second
                            // condition line only when it is nonzero.
                            if (minimumOnTime > 0)
                            {
                                text = String.Concat(text, "\nAfter Being On for at least ", ((Single)(minimumOnTime / 10.0)).ToString("F1"), units);
                            }
                            break;
                        }
                    case 2:
                        {
                            text = String.Concat(text, "When turned On, keep Off for ", ((Single)(timerTime / 10.0)).ToString("F1"), units);
                            break;
                        }
                    case 3:
                        {
                            text = String.Concat(text, "When turned Off, keep On for ", ((Single)(timerTime / 10.0)).ToString("F1"), units);
                            if (minimumOnTime > 0)
                            {
                                text = String.Concat(text, "\nAfter Being On for at least ", ((Single)(minimumOnTime / 10.0)).ToString("F1"), units);
                            }
                            break;
                        }
                    case 4:
                        {
                            text = String.Concat(text, "Once On, keep On for at least ", ((Single)(timerTime / 10.0)).ToString("F1"), units);
                            break;
                        }
                    case 5:
                        {
                            // Here minimumOnTime acts as a delay before switching on. A minimum on
                            // time of 30 and a timer time of 50 give "Keep Off for 3.0 seconds,
                            // then turn On for 5.0 seconds, then Off".
                            if (minimumOnTime > 0)
                            {
                                text = String.Concat(text, "Keep Off for ", ((Single)(minimumOnTime / 10.0)).ToString("F1"), units);
                                text = String.Concat(text, ", then turn On for ", ((Single)(timerTime / 10.0)).ToString("F1"), units, ", then Off");
                            }
                            else
                            {
                                text = String.Concat(text, "Turn On for ", ((Single)(timerTime / 10.0)).ToString("F1"), units, ", then Off");
                            }
                            break;
                        }
                }
                text = String.Concat(text, ".");
            }
            return text;
        }

        /// <summary>
        /// Opens the output editor for exactly one selected cell and derives the cell's state from
        /// the edited fields afterwards. It does nothing when no group is shown, when the selection
        /// is not a single cell, or when the cell lies outside the mode's columns or outputs.
        /// </summary>
        unsafe void EditSelectedModeLoad()
        {
            if (this.m_Modes != null && dgvConfigurableLoads.SelectedCells.Count == 1)
            {
                Int32 column = dgvConfigurableLoads.SelectedCells[0].ColumnIndex;
                Int32 row = dgvConfigurableLoads.SelectedCells[0].RowIndex;
                if (column < (Int32)NativeConfig.GetModeCount(this.m_Modes))
                {
                    tTableMode* mode = NativeConfig.GetMode(this.m_Modes, (UInt32)column);
                    if (row < (Int32)NativeConfig.GetOutputCount(&mode->m_Outputs))
                    {
                        tTableMode.tTableModeOutput* output = NativeConfig.GetOutput(&mode->m_Outputs, (UInt32)row);
                        // The mode and output pointers are cast to the zone circuit types the
                        // editor takes, so it works on the same native memory that is read below.
                        // The state is updated only when the editor returns true.
                        if (this.m_FrmCircuitOutputModification.ModifyCircuitOutput(this, (tZoneCircuitOutputConfig*)output, (tCircuitConfig*)mode, null, false, true))
                        {
                            // State 3 marks a cell whose text comes from
                            // GetAdvancedModeOutputText. A plain result becomes 1 for a nonzero
                            // level and 2 for a zero level.
                            if (this.IsCircuitOutputAdvanced((tZoneCircuitOutputConfig*)output))
                            {
                                output->m_OutputState = 3;
                            }
                            else if ((UInt32)(output->m_VoltageData & 1023) > 0)
                            {
                                output->m_OutputState = 1;
                            }
                            else
                            {
                                output->m_OutputState = 2;
                            }
                            this.UpdateCellVisualisation((UInt32)column, (UInt32)row);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Redraws one grid cell from its output's m_OutputState. It returns without change when
        /// the column or row lies outside either the native mode data or the grid's own rows and
        /// columns.
        /// </summary>
        unsafe void UpdateCellVisualisation(UInt32 column, UInt32 row)
        {
            String advancedModeOutputText = null;
            if (column < NativeConfig.GetModeCount(this.m_Modes))
            {
                tTableMode* mode = NativeConfig.GetMode(this.m_Modes, column);
                if (row < NativeConfig.GetOutputCount(&mode->m_Outputs) && (Int32)row < dgvConfigurableLoads.Rows.Count && (Int32)column < dgvConfigurableLoads.Columns.Count)
                {
                    tTableMode.tTableModeOutput* output = NativeConfig.GetOutput(&mode->m_Outputs, row);
                    // States 0, 1 and 2 get fixed text and style. Any other value, such as 3 set
                    // by the editor or the space key, shows the decoded advanced text.
                    switch (output->m_OutputState)
                    {
                        case 0:
                            {
                                dgvConfigurableLoads.Rows[(Int32)row].Cells[(Int32)column].Value = "Not Used";
                                dgvConfigurableLoads.Rows[(Int32)row].Cells[(Int32)column].Style = this.m_CellStyleNotUsed;
                                return;
                            }
                        case 1:
                            {
                                dgvConfigurableLoads.Rows[(Int32)row].Cells[(Int32)column].Value = "On";
                                dgvConfigurableLoads.Rows[(Int32)row].Cells[(Int32)column].Style = this.m_CellStyleOn;
                                return;
                            }
                        case 2:
                            {
                                dgvConfigurableLoads.Rows[(Int32)row].Cells[(Int32)column].Value = "Off";
                                dgvConfigurableLoads.Rows[(Int32)row].Cells[(Int32)column].Style = this.m_CellStyleOff;
                                return;
                            }
                        default:
                            {
                                advancedModeOutputText = this.GetAdvancedModeOutputText(output);
                                // Text with no newline is a single line and keeps the normal
                                // style. Text with cycling, timer or direction lines gets the
                                // small style so it fits the cell.
                                if (advancedModeOutputText.IndexOf('\n') < 0)
                                {
                                    dgvConfigurableLoads.Rows[(Int32)row].Cells[(Int32)column].Style = this.m_CellStyleAdvancedNormal;
                                }
                                else
                                {
                                    dgvConfigurableLoads.Rows[(Int32)row].Cells[(Int32)column].Style = this.m_CellStyleAdvancedSmall;
                                }
                                dgvConfigurableLoads.Rows[(Int32)row].Cells[(Int32)column].Value = advancedModeOutputText;
                                return;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Colours each row header and column header light yellow when at least one selected cell
        /// lies in that row or column, and white otherwise. The grid is built with
        /// EnableHeadersVisualStyles off, which lets these header colours show.
        /// </summary>
        void UpdateHeaderColours()
        {
            Int32 num;
            for (Int32 i = 0; i < dgvConfigurableLoads.Rows.Count; i++)
            {
                // The inner loop breaks at the first selected cell in row i. If it runs to the
                // end, num equals the count, and that is how the check below tells a match from no
                // match.
                for (num = 0; num < dgvConfigurableLoads.SelectedCells.Count; num++)
                {
                    if (dgvConfigurableLoads.SelectedCells[num].RowIndex == i)
                    {
                        break;
                    }
                }
                if (num < dgvConfigurableLoads.SelectedCells.Count)
                {
                    dgvConfigurableLoads.Rows[i].HeaderCell.Style.BackColor = System.Drawing.Color.LightYellow;
                }
                else
                {
                    dgvConfigurableLoads.Rows[i].HeaderCell.Style.BackColor = System.Drawing.Color.White;
                }
            }
            // Same search for columns. The cost grows with the number of headers times the number
            // of selected cells.
            for (Int32 j = 0; j < dgvConfigurableLoads.Columns.Count; j++)
            {
                for (num = 0; num < dgvConfigurableLoads.SelectedCells.Count; num++)
                {
                    if (dgvConfigurableLoads.SelectedCells[num].ColumnIndex == j)
                    {
                        break;
                    }
                }
                if (num < dgvConfigurableLoads.SelectedCells.Count)
                {
                    dgvConfigurableLoads.Columns[j].HeaderCell.Style.BackColor = System.Drawing.Color.LightYellow;
                }
                else
                {
                    dgvConfigurableLoads.Columns[j].HeaderCell.Style.BackColor = System.Drawing.Color.White;
                }
            }
        }

        /// <summary>
        /// Returns true when an output has any setting beyond plain full on or full off. A partial
        /// level counts, as do a nonzero control type, both cycle times set, a timer type with a
        /// nonzero time, or any of direction bits 20, 21 or 23. A matching switch in the global
        /// configuration also counts. Example: a level of 500 is advanced at once, while 0 or 1000
        /// moves on to the next checks.
        /// </summary>
        unsafe Boolean IsCircuitOutputAdvanced(tZoneCircuitOutputConfig* config)
        {
            Boolean advanced;
            UInt32 level = (UInt32)(config->m_VoltageData & 1023);
            if (level != 0 && level != 1000)
            {
                advanced = true;
            }
            else if (((config->m_VoltageData >> 10) & 3) != 0)
            {
                advanced = true;
            }
            else if (((config->m_VoltageData >> 16) & 65535) != 0 && (config->m_TimerData & 65535) != 0)
            {
                advanced = true;
            }
            else if (((config->m_ConfigFlags >> 16) & 15) != 0 && (config->m_ConfigFlags & 65535) != 0)
            {
                advanced = true;
            }
            else if (((config->m_ConfigFlags >> 20) & 1) != 0 || ((config->m_ConfigFlags >> 21) & 1) != 0 || ((config->m_ConfigFlags >> 23) & 1) != 0)
            {
                advanced = true;
            }
            else
            {
                advanced = false;
                // Last check: the global switch list is scanned for an entry whose m_uiZigbeeId
                // low 16 bits equal the circuit index's low 16 bits and whose flag bits 9–12 equal
                // 8. The first match makes the output advanced.
                var switches = &NativeConfig.g_Configuration->m_Switches;
                for (UInt32 i = 0; i < NativeConfig.GetSwitchCount(switches); i++)
                {
                    var switchEntry = NativeConfig.GetSwitch(switches, i);
                    if ((switchEntry->m_SwitchConfiguration.m_uiZigbeeId & 65535) == (config->m_CircuitIndex & 65535)
                        && ((switchEntry->m_SwitchConfiguration.m_ConfigFlags >> 9) & 15) == 8)
                    {
                        advanced = true;
                        break;
                    }
                }
            }
            return advanced;
        }

        /// <summary>
        /// Builds the grid, buttons and mode group combo box, and wires their events. The grid uses
        /// cell selection and is edited only from code, so every state change goes through the
        /// handlers below. The combo box item order is the index later passed to GetModeGroup.
        /// </summary>
        private void InitializeComponent()
        {
            String[] strArrays;
            Object[] objArray;
            ComponentResourceManager componentResourceManager = null;
            DataGridViewCellStyle dataGridViewCellStyle = null;
            DataGridViewColumn[] dataGridViewColumnArray = null;
            Object[] objArray1 = null;
            Object[] objArray3 = null;
            dataGridViewCellStyle = new DataGridViewCellStyle();
            componentResourceManager = new ComponentResourceManager(typeof(frmModesGuruMain));
            this.dgvConfigurableLoads = new DataGridView();
            this.dgvcSelected = new DataGridViewCheckBoxColumn();
            this.dgvcName = new DataGridViewTextBoxColumn();
            this.dgvcControlType = new DataGridViewComboBoxColumn();
            this.dgvcValue = new DataGridViewComboBoxColumn();
            this.dgvcOutputPwm = new DataGridViewTextBoxColumn();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnOff = new System.Windows.Forms.Button();
            this.btnOn = new System.Windows.Forms.Button();
            this.btnNotUsed = new System.Windows.Forms.Button();
            this.btnTimerCycling = new System.Windows.Forms.Button();
            this.cbModeGroup = new System.Windows.Forms.ComboBox();
            this.btnAddMode = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnExportPDF = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConfigurableLoads)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvConfigurableLoads
            // 
            this.dgvConfigurableLoads.AllowUserToAddRows = false;
            this.dgvConfigurableLoads.AllowUserToDeleteRows = false;
            this.dgvConfigurableLoads.AllowUserToResizeColumns = false;
            this.dgvConfigurableLoads.AllowUserToResizeRows = false;
            this.dgvConfigurableLoads.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvConfigurableLoads.BackgroundColor = System.Drawing.SystemColors.HighlightText;
            this.dgvConfigurableLoads.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvConfigurableLoads.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgvConfigurableLoads.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.dgvConfigurableLoads.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewColumnArray = new DataGridViewColumn[5];
            dataGridViewColumnArray[0] = this.dgvcSelected;
            dataGridViewColumnArray[1] = this.dgvcName;
            dataGridViewColumnArray[2] = this.dgvcControlType;
            dataGridViewColumnArray[3] = this.dgvcValue;
            dataGridViewColumnArray[4] = this.dgvcOutputPwm;
            this.dgvConfigurableLoads.Columns.AddRange(dataGridViewColumnArray);
            dataGridViewCellStyle = new DataGridViewCellStyle();
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgvConfigurableLoads.DefaultCellStyle = dataGridViewCellStyle;
            this.dgvConfigurableLoads.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvConfigurableLoads.EnableHeadersVisualStyles = false;
            this.dgvConfigurableLoads.Location = new System.Drawing.Point(11, 12);
            this.dgvConfigurableLoads.Name = "dgvConfigurableLoads";
            this.dgvConfigurableLoads.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dgvConfigurableLoads.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvConfigurableLoads.Size = new System.Drawing.Size(1240, 600);
            this.dgvConfigurableLoads.TabIndex = 0;
            this.dgvConfigurableLoads.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvConfigurableLoads_CellDoubleClick);
            this.dgvConfigurableLoads.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvConfigurableLoads_ColumnHeaderMouseClick);
            this.dgvConfigurableLoads.RowHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvConfigurableLoads_RowHeaderMouseClick);
            this.dgvConfigurableLoads.RowHeaderMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dgvConfigurableLoads_RowHeaderMouseDoubleClick);
            this.dgvConfigurableLoads.SelectionChanged += new EventHandler(this.dgvConfigurableLoads_SelectionChanged);
            this.dgvConfigurableLoads.KeyDown += new KeyEventHandler(this.dgvConfigurableLoads_KeyDown);
            this.dgvConfigurableLoads.KeyPress += new KeyPressEventHandler(this.dgvConfigurableLoads_KeyPress);
            // 
            // dgvcSelected
            // 
            this.dgvcSelected.HeaderText = "";
            this.dgvcSelected.Name = "dgvcSelected";
            this.dgvcSelected.Width = 20;
            // 
            // dgvcName
            // 
            this.dgvcName.HeaderText = "Load:";
            this.dgvcName.Name = "dgvcName";
            this.dgvcName.ReadOnly = true;
            this.dgvcName.Resizable = DataGridViewTriState.False;
            this.dgvcName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcName.Width = 300;
            // 
            // dgvcControlType
            // 
            this.dgvcControlType.HeaderText = "Control Type:";
            objArray = new Object[3];
            objArray[0] = "Set";
            objArray[1] = "Limit";
            objArray[2] = "Set & Limit";
            this.dgvcControlType.Items.AddRange(objArray);
            this.dgvcControlType.Name = "dgvcControlType";
            this.dgvcControlType.Resizable = DataGridViewTriState.True;
            this.dgvcControlType.Width = 150;
            // 
            // dgvcValue
            // 
            this.dgvcValue.HeaderText = "Output State:";
            objArray3 = new Object[2];
            objArray3[0] = "On";
            objArray3[1] = "Off";
            this.dgvcValue.Items.AddRange(objArray3);
            this.dgvcValue.Name = "dgvcValue";
            this.dgvcValue.Width = 120;
            // 
            // dgvcOutputPwm
            // 
            this.dgvcOutputPwm.HeaderText = "PWM %: (DC Only)";
            this.dgvcOutputPwm.Name = "dgvcOutputPwm";
            this.dgvcOutputPwm.ReadOnly = true;
            this.dgvcOutputPwm.Width = 150;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnCancel.Location = new System.Drawing.Point(1171, 624);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.TabIndex = 142;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnOk.Location = new System.Drawing.Point(1085, 624);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(80, 26);
            this.btnOk.TabIndex = 141;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnOff
            // 
            this.btnOff.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnOff.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnOff.Location = new System.Drawing.Point(534, 624);
            this.btnOff.Name = "btnOff";
            this.btnOff.Size = new System.Drawing.Size(75, 26);
            this.btnOff.TabIndex = 144;
            this.btnOff.Text = "Off";
            this.btnOff.UseVisualStyleBackColor = true;
            this.btnOff.Click += new EventHandler(this.btnAllOff_Click);
            // 
            // btnOn
            // 
            this.btnOn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnOn.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnOn.Location = new System.Drawing.Point(453, 624);
            this.btnOn.Name = "btnOn";
            this.btnOn.Size = new System.Drawing.Size(75, 26);
            this.btnOn.TabIndex = 143;
            this.btnOn.Text = "On";
            this.btnOn.UseVisualStyleBackColor = true;
            this.btnOn.Click += new EventHandler(this.btnAllOn_Click);
            // 
            // btnNotUsed
            // 
            this.btnNotUsed.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnNotUsed.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnNotUsed.Location = new System.Drawing.Point(372, 624);
            this.btnNotUsed.Name = "btnNotUsed";
            this.btnNotUsed.Size = new System.Drawing.Size(75, 26);
            this.btnNotUsed.TabIndex = 146;
            this.btnNotUsed.Text = "Not Used";
            this.btnNotUsed.UseVisualStyleBackColor = true;
            this.btnNotUsed.Click += new EventHandler(this.btnDeselectAll_Click);
            // 
            // btnTimerCycling
            // 
            this.btnTimerCycling.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnTimerCycling.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnTimerCycling.Location = new System.Drawing.Point(615, 624);
            this.btnTimerCycling.Name = "btnTimerCycling";
            this.btnTimerCycling.Size = new System.Drawing.Size(127, 26);
            this.btnTimerCycling.TabIndex = 147;
            this.btnTimerCycling.Text = "Advanced/Timers";
            this.btnTimerCycling.UseVisualStyleBackColor = true;
            this.btnTimerCycling.Click += new EventHandler(this.btnTimerCycling_Click);
            // 
            // cbModeGroup
            // 
            this.cbModeGroup.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            strArrays = new String[6];
            strArrays[0] = "n1";
            strArrays[1] = "n2";
            strArrays[2] = "n3";
            strArrays[3] = "n4";
            strArrays[4] = "n5";
            strArrays[5] = "n6";
            this.cbModeGroup.AutoCompleteCustomSource.AddRange(strArrays);
            this.cbModeGroup.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cbModeGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbModeGroup.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cbModeGroup.FormattingEnabled = true;
            objArray1 = new Object[4];
            objArray1[0] = "Modes Group 1";
            objArray1[1] = "Modes Group 2";
            objArray1[2] = "Modes Group 3";
            objArray1[3] = "Modes Exclusive";
            this.cbModeGroup.Items.AddRange(objArray1);
            this.cbModeGroup.Location = new System.Drawing.Point(12, 625);
            this.cbModeGroup.Name = "cbModeGroup";
            this.cbModeGroup.Size = new System.Drawing.Size(232, 26);
            this.cbModeGroup.TabIndex = 148;
            this.cbModeGroup.SelectedIndexChanged += new EventHandler(this.cbModeGroup_SelectedIndexChanged);
            // 
            // btnAddMode
            // 
            this.btnAddMode.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnAddMode.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnAddMode.Location = new System.Drawing.Point(250, 625);
            this.btnAddMode.Name = "btnAddMode";
            this.btnAddMode.Size = new System.Drawing.Size(90, 26);
            this.btnAddMode.TabIndex = 149;
            this.btnAddMode.Text = "Add New...";
            this.btnAddMode.UseVisualStyleBackColor = true;
            this.btnAddMode.Click += new EventHandler(this.btnAddMode_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnExport.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnExport.Location = new System.Drawing.Point(884, 624);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(80, 26);
            this.btnExport.TabIndex = 150;
            this.btnExport.Text = "Save CSV";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnImport.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnImport.Location = new System.Drawing.Point(970, 624);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(80, 26);
            this.btnImport.TabIndex = 151;
            this.btnImport.Text = "Import CSV";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Visible = false;
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            // 
            // btnExportPDF
            // 
            this.btnExportPDF.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnExportPDF.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnExportPDF.Location = new System.Drawing.Point(779, 624);
            this.btnExportPDF.Name = "btnExportPDF";
            this.btnExportPDF.Size = new System.Drawing.Size(99, 26);
            this.btnExportPDF.TabIndex = 152;
            this.btnExportPDF.Text = "Save PDF";
            this.btnExportPDF.UseVisualStyleBackColor = true;
            this.btnExportPDF.Click += new EventHandler(this.btnExportPDF_Click);
            // 
            // frmModesGuruMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1263, 662);
            this.Controls.Add(this.btnExportPDF);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnAddMode);
            this.Controls.Add(this.cbModeGroup);
            this.Controls.Add(this.btnTimerCycling);
            this.Controls.Add(this.btnNotUsed);
            this.Controls.Add(this.btnOff);
            this.Controls.Add(this.btnOn);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.dgvConfigurableLoads);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(componentResourceManager.GetObject("$this.Icon")));
            this.Name = "frmModesGuruMain";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "JalneLor Modes Guru:";
            ((System.ComponentModel.ISupportInitialize)(this.dgvConfigurableLoads)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Sets state 1 on each selected cell that maps to an existing mode and output, and redraws
        /// it. Cells outside the mode data are skipped. Focus goes back to the grid so keyboard
        /// editing can continue.
        /// </summary>
        unsafe void btnAllOn_Click(Object sender, EventArgs e)
        {
            for (Int32 i = 0; i < dgvConfigurableLoads.SelectedCells.Count; i++)
            {
                Int32 column = dgvConfigurableLoads.SelectedCells[i].ColumnIndex;
                Int32 row = dgvConfigurableLoads.SelectedCells[i].RowIndex;
                if (column < (Int32)NativeConfig.GetModeCount(this.m_Modes))
                {
                    tTableMode* mode = NativeConfig.GetMode(this.m_Modes, (UInt32)column);
                    if (row < (Int32)NativeConfig.GetOutputCount(&mode->m_Outputs))
                    {
                        NativeConfig.GetOutput(&mode->m_Outputs, (UInt32)row)->m_OutputState = 1;
                        this.UpdateCellVisualisation((UInt32)column, (UInt32)row);
                    }
                }
            }
            dgvConfigurableLoads.Focus();
        }

        /// <summary>
        /// Same walk over the selection as the On button, but sets state 2.
        /// </summary>
        unsafe void btnAllOff_Click(Object sender, EventArgs e)
        {
            for (Int32 i = 0; i < dgvConfigurableLoads.SelectedCells.Count; i++)
            {
                Int32 column = dgvConfigurableLoads.SelectedCells[i].ColumnIndex;
                Int32 row = dgvConfigurableLoads.SelectedCells[i].RowIndex;
                if (column < (Int32)NativeConfig.GetModeCount(this.m_Modes))
                {
                    tTableMode* mode = NativeConfig.GetMode(this.m_Modes, (UInt32)column);
                    if (row < (Int32)NativeConfig.GetOutputCount(&mode->m_Outputs))
                    {
                        NativeConfig.GetOutput(&mode->m_Outputs, (UInt32)row)->m_OutputState = 2;
                        this.UpdateCellVisualisation((UInt32)column, (UInt32)row);
                    }
                }
            }
            dgvConfigurableLoads.Focus();
        }

        /// <summary>
        /// The Not Used button sets state 0 on each selected cell that maps to native data.
        /// </summary>
        unsafe void btnDeselectAll_Click(Object sender, EventArgs e)
        {
            for (Int32 i = 0; i < dgvConfigurableLoads.SelectedCells.Count; i++)
            {
                Int32 column = dgvConfigurableLoads.SelectedCells[i].ColumnIndex;
                Int32 row = dgvConfigurableLoads.SelectedCells[i].RowIndex;
                if (column < (Int32)NativeConfig.GetModeCount(this.m_Modes))
                {
                    tTableMode* mode = NativeConfig.GetMode(this.m_Modes, (UInt32)column);
                    if (row < (Int32)NativeConfig.GetOutputCount(&mode->m_Outputs))
                    {
                        NativeConfig.GetOutput(&mode->m_Outputs, (UInt32)row)->m_OutputState = 0;
                        this.UpdateCellVisualisation((UInt32)column, (UInt32)row);
                    }
                }
            }
            dgvConfigurableLoads.Focus();
        }

        /// <summary>
        /// Setting DialogResult closes the modal form with Cancel. This handler does not undo
        /// changes already written into the native mode data.
        /// </summary>
        void btnCancel_Click(Object sender, EventArgs e)
        {
            dgvConfigurableLoads.Focus();
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        void btnTimerCycling_Click(Object sender, EventArgs e)
        {
            this.EditSelectedModeLoad();
        }

        /// <summary>
        /// Skipped while a header click is rebuilding the selection, because that handler recolours
        /// the headers once itself.
        /// </summary>
        void dgvConfigurableLoads_SelectionChanged(Object sender, EventArgs e)
        {
            if (!this.m_ManuallyUpdating)
            {
                this.UpdateHeaderColours();
            }
        }

        /// <summary>
        /// Selects the clicked column in every row, which is every load of one mode, then recolours
        /// the headers once.
        /// </summary>
        void dgvConfigurableLoads_ColumnHeaderMouseClick(Object sender, DataGridViewCellMouseEventArgs e)
        {
            this.m_ManuallyUpdating = true;
            dgvConfigurableLoads.ClearSelection();
            for (Int32 i = 0; i < dgvConfigurableLoads.Rows.Count; i++)
            {
                dgvConfigurableLoads.Rows[i].Cells[e.ColumnIndex].Selected = true;
            }
            this.UpdateHeaderColours();
            this.m_ManuallyUpdating = false;
        }

        void dgvConfigurableLoads_RowHeaderMouseClick(Object sender, DataGridViewCellMouseEventArgs e)
        {
            // Layout is suspended while each cell of the row is selected, and resumed after the
            // headers are recoloured.
            dgvConfigurableLoads.SuspendLayout();
            this.m_ManuallyUpdating = true;
            dgvConfigurableLoads.ClearSelection();
            for (Int32 i = 0; i < dgvConfigurableLoads.Columns.Count; i++)
            {
                dgvConfigurableLoads.Rows[e.RowIndex].Cells[i].Selected = true;
            }
            this.UpdateHeaderColours();
            this.m_ManuallyUpdating = false;
            dgvConfigurableLoads.ResumeLayout();
        }

        /// <summary>
        /// Points m_Modes at the chosen native group, or sets it to null when the index is negative
        /// or beyond the native group count. It then calls UpdateItemsInTable.
        /// </summary>
        unsafe void cbModeGroup_SelectedIndexChanged(Object sender, EventArgs e)
        {
            if (cbModeGroup.SelectedIndex >= 0 && cbModeGroup.SelectedIndex < (Int32)NativeConfig.GetModeGroupCount(this.m_AllModes))
            {
                this.m_Modes = NativeConfig.GetModeGroup(this.m_AllModes, (UInt32)cbModeGroup.SelectedIndex);
            }
            else
            {
                this.m_Modes = null;
            }
            this.UpdateItemsInTable();
            dgvConfigurableLoads.Focus();
        }

        /// <summary>
        /// Space computes one new state from the first selected cell and writes it to every
        /// selected cell that maps to native data. A single advanced cell cycles On, Off, Advanced,
        /// Not Used. With several cells selected, Off goes straight to Not Used, so state 3 is
        /// never newly set.
        /// </summary>
        unsafe void dgvConfigurableLoads_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if (this.m_Modes != null && e.KeyChar == ' ' && dgvConfigurableLoads.SelectedCells.Count > 0)
            {
                Int32 column = dgvConfigurableLoads.SelectedCells[0].ColumnIndex;
                Int32 row = dgvConfigurableLoads.SelectedCells[0].RowIndex;
                if (column < (Int32)NativeConfig.GetModeCount(this.m_Modes))
                {
                    tTableMode* mode = NativeConfig.GetMode(this.m_Modes, (UInt32)column);
                    if (row < (Int32)NativeConfig.GetOutputCount(&mode->m_Outputs))
                    {
                        tTableMode.tTableModeOutput* firstOutput = NativeConfig.GetOutput(&mode->m_Outputs, (UInt32)row);
                        Int32 newState;
                        // The order is 1 to 2, 2 to 3 or 0, 3 to 0, and 0 or any other value to 1.
                        switch (firstOutput->m_OutputState)
                        {
                            case 1:
                                newState = 2;
                                break;
                            case 2:
                                if (dgvConfigurableLoads.SelectedCells.Count == 1 && this.IsCircuitOutputAdvanced((tZoneCircuitOutputConfig*)firstOutput))
                                {
                                    newState = 3;
                                }
                                else
                                {
                                    newState = 0;
                                }
                                break;
                            case 3:
                                newState = 0;
                                break;
                            default:
                                newState = 1;
                                break;
                        }
                        for (Int32 i = 0; i < dgvConfigurableLoads.SelectedCells.Count; i++)
                        {
                            Int32 cellColumn = dgvConfigurableLoads.SelectedCells[i].ColumnIndex;
                            Int32 cellRow = dgvConfigurableLoads.SelectedCells[i].RowIndex;
                            if (cellColumn < (Int32)NativeConfig.GetModeCount(this.m_Modes))
                            {
                                tTableMode* cellMode = NativeConfig.GetMode(this.m_Modes, (UInt32)cellColumn);
                                if (cellRow < (Int32)NativeConfig.GetOutputCount(&cellMode->m_Outputs))
                                {
                                    NativeConfig.GetOutput(&cellMode->m_Outputs, (UInt32)cellRow)->m_OutputState = newState;
                                    this.UpdateCellVisualisation((UInt32)cellColumn, (UInt32)cellRow);
                                }
                            }
                        }
                    }
                }
                // Marked handled whenever space is pressed with a group and a selection, even if
                // the first cell lies outside the mode data, so the grid does not process the key
                // too.
                e.Handled = true;
            }
        }

        void dgvConfigurableLoads_CellDoubleClick(Object sender, DataGridViewCellEventArgs e)
        {
            this.EditSelectedModeLoad();
        }

        /// <summary>
        /// Enter opens the editor when exactly one cell is selected. Ctrl+C and Ctrl+V call
        /// CopyLoads and PasteLoads.
        /// </summary>
        void dgvConfigurableLoads_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && dgvConfigurableLoads.SelectedCells.Count == 1)
            {
                this.EditSelectedModeLoad();
                // Suppressing the key keeps the grid from also moving the current cell down a row.
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.C && e.Control)
            {
                this.CopyLoads();
            }
            else if (e.KeyCode == Keys.V && e.Control)
            {
                this.PasteLoads();
            }
        }

        /// <summary>
        /// Writes the grid as CSV with every field in double quotes. The first line is an empty
        /// field followed by each column header. Each later line starts with the row header value
        /// followed by that row's cell texts. Any exception raised while writing is shown through
        /// frmDialog.
        /// </summary>
        void btnExport_Click(Object sender, EventArgs e)
        {
            String cell = null;
            String header = null;
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // Creates the default folder before it may be offered as the dialog's start folder.
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\JalneLor\\Config Files\\"))
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\JalneLor\\Config Files\\");
            }
            if (this.m_ConfigFileStartFolder == "")
            {
                this.m_ConfigFileStartFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\JalneLor\\Config Files\\";
            }
            saveFileDialog.InitialDirectory = this.m_ConfigFileStartFolder;
            saveFileDialog.Filter = "csv files (*.csv)|*.csv";
            saveFileDialog.FilterIndex = 0;
            saveFileDialog.RestoreDirectory = false;
            // The suggested name is the system name, a space, the selected group's text and
            // ".csv", so a system "Home" with "Modes Group 1" gives "Home Modes Group 1.csv".
            saveFileDialog.FileName = String.Concat(String.Concat(String.Concat(this.m_SystemName, " "), cbModeGroup.SelectedItem.ToString()), ".csv");
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    StreamWriter streamWriter = new StreamWriter(saveFileDialog.FileName, false);
                    cell = null;
                    // The leading empty field sits above the column of row header names.
                    header = "\"\"";
                    for (Int32 i = 0; i < dgvConfigurableLoads.Columns.Count; i++)
                    {
                        header = String.Concat(header, ",\"", dgvConfigurableLoads.Columns[i].HeaderText, "\"");
                    }
                    streamWriter.WriteLine(header);
                    for (Int32 j = 0; j < dgvConfigurableLoads.Rows.Count; j++)
                    {
                        // The header variable is reused to build each data line, starting with the
                        // quoted row header value.
                        header = String.Concat("\"", dgvConfigurableLoads.Rows[j].HeaderCell.Value.ToString(), "\"");
                        for (Int32 k = 0; k < dgvConfigurableLoads.Columns.Count; k++)
                        {
                            cell = dgvConfigurableLoads.Rows[j].Cells[k].Value.ToString();
                            // Only the first newline becomes " - ". Commas and any further
                            // newlines become spaces, so "On (50.0%)\nCycling: …\nTimer: …"
                            // becomes "On (50.0%) - Cycling: … Timer: …".
                            Int32 newlinePos = cell.IndexOf('\n');
                            if (newlinePos >= 0)
                            {
                                cell = cell.Remove(newlinePos, 1);
                                cell = cell.Insert(newlinePos, " - ");
                            }
                            cell = cell.Replace(',', ' ');
                            cell = cell.Replace('\n', ' ');
                            header = String.Concat(header, ",\"", cell, "\"");
                        }
                        streamWriter.WriteLine(header);
                    }
                    // A failure while writing is reported in a message.
                    streamWriter.Close();
                }
                catch (Exception ex)
                {
                    frmDialog.ShowDialogForm(this, ex.Message, "Whoops!...", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Builds an iTextSharp table with one leading column for row headers, followed by one
        /// column per grid column. It adds a title cell, the column headers and each row, then
        /// writes everything to an A3 PDF. Any exception while writing the file is shown through
        /// frmDialog.
        /// </summary>
        void btnExportPDF_Click(Object sender, EventArgs e)
        {
            Int32 i;
            PdfPCell pdfPCell;
            PdfPTable pdfPTable = null;
            SaveFileDialog saveFileDialog;
            String cellText = null;
            saveFileDialog = new SaveFileDialog();
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\JalneLor\\Config Files\\"))
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\JalneLor\\Config Files\\");
            }
            if (this.m_ConfigFileStartFolder == "")
            {
                this.m_ConfigFileStartFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\JalneLor\\Config Files\\";
            }
            saveFileDialog.InitialDirectory = this.m_ConfigFileStartFolder;
            saveFileDialog.Filter = "pdf files (*.pdf)|*.pdf";
            saveFileDialog.FilterIndex = 0;
            saveFileDialog.RestoreDirectory = false;
            saveFileDialog.FileName = String.Concat(String.Concat(String.Concat(this.m_SystemName, " "), cbModeGroup.SelectedItem.ToString()), ".pdf");
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                iTextSharp.text.Font fontSmall = FontFactory.GetFont("Calibri", 6f);
                iTextSharp.text.Font fontNormal = FontFactory.GetFont("Calibri", 9f);
                pdfPTable = new PdfPTable(dgvConfigurableLoads.Columns.Count + 1);
                pdfPTable.DefaultCell.Padding = 3f;
                pdfPTable.HorizontalAlignment = 0;
                pdfPTable.DefaultCell.BorderWidth = 1f;
                // One header row makes the title and column header cells repeat at the top of each
                // page when the table breaks across pages.
                pdfPTable.HeaderRows = 1;
                if (dgvConfigurableLoads.Columns.Count >= 10)
                {
                    pdfPTable.WidthPercentage = 100f;
                }
                else
                {
                    // With n grid columns the relative widths total 50 + 20·n out of a 250
                    // reference, so 5 columns give (100 + 50) / 250 = 60%. Ten or more columns
                    // fill the full width.
                    pdfPTable.WidthPercentage = (Single)(100 * ((dgvConfigurableLoads.Columns.Count * 20.0 + 50.0) / 250.0));
                }
                Single[] singleArray = null;
                // The relative widths are 50 for the row header column and 20 for each grid
                // column, which matches the 250 reference used above for ten columns.
                Array.Resize<Single>(ref singleArray, dgvConfigurableLoads.Columns.Count + 1);
                singleArray[0] = 50f;
                for (i = 0; i < dgvConfigurableLoads.Columns.Count; i++)
                {
                    singleArray[i + 1] = 20f;
                }
                pdfPTable.SetWidths(singleArray);
                // The top-left cell holds a fixed title line and the system name on a second line.
                pdfPCell = new PdfPCell(new Phrase(String.Concat("JalneLor Modes\n", this.m_SystemName), fontNormal));
                pdfPCell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                pdfPCell.PaddingBottom = 4f;
                pdfPTable.AddCell(pdfPCell);
                for (i = 0; i < dgvConfigurableLoads.Columns.Count; i++)
                {
                    pdfPCell = new PdfPCell(new Phrase(dgvConfigurableLoads.Columns[i].HeaderText, fontNormal));
                    pdfPCell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                    pdfPCell.PaddingBottom = 4f;
                    pdfPTable.AddCell(pdfPCell);
                }
                for (i = 0; i < dgvConfigurableLoads.Rows.Count; i++)
                {
                    pdfPCell = new PdfPCell(new Phrase(dgvConfigurableLoads.Rows[i].HeaderCell.Value.ToString(), fontNormal));
                    pdfPCell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                    pdfPCell.PaddingBottom = 4f;
                    pdfPTable.AddCell(pdfPCell);
                    for (Int32 j = 0; j < dgvConfigurableLoads.Columns.Count; j++)
                    {
                        cellText = dgvConfigurableLoads.Rows[i].Cells[j].Value.ToString();
                        // Text with a newline, or 12 or more characters, uses the 6 pt font with
                        // each newline replaced by ". ". Shorter text such as "On" or "Not Used"
                        // uses 9 pt.
                        if (cellText.Contains("\n") || cellText.Length >= 12)
                        {
                            cellText = cellText.Replace("\n", ". ");
                            pdfPCell = new PdfPCell(new Phrase(cellText, fontSmall));
                        }
                        else
                        {
                            pdfPCell = new PdfPCell(new Phrase(cellText, fontNormal));
                        }
                        pdfPCell.PaddingBottom = 4f;
                        // Each PDF cell copies the RGB of the grid cell's own style back colour,
                        // so the On, Off, Not Used and advanced colours carry over.
                        System.Drawing.Color backColor = dgvConfigurableLoads.Rows[i].Cells[j].Style.BackColor;
                        pdfPCell.BackgroundColor = new iTextSharp.text.BaseColor(backColor.R, backColor.G, backColor.B);
                        pdfPTable.AddCell(pdfPCell);
                    }
                }
                // A failure while writing the file is reported in a message.
                try
                {
                    FileStream fileStream = new FileStream(saveFileDialog.FileName, FileMode.Create);
                    // A3 pages with 40 point margins. The writer is attached before the document
                    // is opened, and the document is closed before the file stream so the PDF is
                    // finished first.
                    Document document = new Document(PageSize.A3, 40f, 40f, 40f, 40f);
                    PdfWriter.GetInstance(document, fileStream);
                    document.Open();
                    document.Add(pdfPTable);
                    document.Close();
                    fileStream.Close();
                }
                catch (Exception ex)
                {
                    frmDialog.ShowDialogForm(this, ex.Message, "Whoops!...", MessageBoxButtons.OK);
                }
            }
        }
    }
}
