/*
 * Runs the modal editor for one circuit switch. ModifySwitch points the dialog either at an
 * existing switch or at a reset scratch switch that the form owns. It copies that switch's flag
 * and option words into a separate advanced-settings buffer, fetches the available modules and
 * loads the controls from the switch. OK writes the controls back through UpdateToCommanderConfig,
 * and it appends to the circuit's controls vector only when the scratch switch was being edited.
 * SetAvailableThrows and UpdateSequentialDisplay work from the module list that ModifySwitch
 * filled, so they rely on it having run first. FunctionName gets a switch's function name from the
 * same tables without opening the dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    // The code half of frmSwitchModification (its designer half holds the rest): the constructor, the
    // entry point, OK, and the lists of throws and functions.
    public partial class frmSwitchModification
    {
        public unsafe frmSwitchModification()
        {
            // initialised is set only after every step succeeds, so a throw from any allocation or
            // setup call leaves it false; the finally block then disposes the half-built form
            // before the exception propagates.
            bool initialised = false;
            try
            {
                this.InitializeComponent();
                // All thirteen tables are created here, ahead of the two Setup calls.
                this.m_DtSingleThrowMomentaryFunctions = new DataTable();
                this.m_DtSingleThrowMomentaryFunctionsRemote = new DataTable();
                this.m_DtSingleThrowLatchingFunctions = new DataTable();
                this.m_DtSingleThrowLatchingFunctionsRemote = new DataTable();
                this.m_DtDoubleThrowCentreOffMomentaryFunctions = new DataTable();
                this.m_DtDoubleThrowCentreOffMomentaryFunctionsRemote = new DataTable();
                this.m_DtDoubleThrowCentreOffMomentaryDIFunctions = new DataTable();
                this.m_DtDoubleThrowSequentialDIFunctions = new DataTable();
                this.m_DtDoubleThrowLatchingFunctions = new DataTable();
                this.m_DtDirectOnOffFunctions = new DataTable();
                this.m_DtSingleThrowOnlySwitchTypes = new DataTable();
                this.m_DtSciSwitchTypes = new DataTable();
                this.m_DtDiSwitchTypes = new DataTable();
                this.SetupSwitchFunctionDataTables();
                this.SetupSwitchTypeDataTables();
                // The scratch switch and the advanced copy are separate 96-byte native blocks
                // owned by the form, and ModifySwitch reuses both on every call instead of
                // allocating.
                this.m_pNewCommanderConfig = (tZoneCommanderConfig*)Native.OperatorNew(96U);
                this.m_advanced_settings = (tZoneCommanderConfig*)Native.OperatorNew(96U);
                this.m_AllAvailableCommanders = (std.ModuleList*)VectorBody.Construct(Native.OperatorNew(12U));
                this.m_FrmSwitchModificationAdvanced = new frmSwitchModificationAdvanced();
                this.m_DisplayPicture = this.pbDisplayButtons;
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
        /// Edits a switch of the circuit; a null commanderConfig makes a new one, which OK adds to the
        /// circuit's switches. Returns true when OK wrote the switch.
        /// </summary>
        public unsafe bool ModifySwitch(IWin32Window owner, tZoneCommanderConfig* commanderConfig, tCircuitConfig* circuitConfig)
        {
            this.m_pCurrentCircuitConfig = circuitConfig;
            // A null argument means a new switch: the scratch block is reset and edited in its
            // place. That pointer identity is what the OK handler compares to decide whether to
            // append.
            if (commanderConfig == null)
            {
                this.ResetCircuitSwitchConfig(this.m_pNewCommanderConfig);
                commanderConfig = this.m_pNewCommanderConfig;
            }
            this.m_pModifiedCommanderConfig = commanderConfig;
            // The advanced settings are edited on a copy until OK.
            Native.memset(this.m_advanced_settings, 0, 96U);
            this.m_advanced_settings->configFlags = commanderConfig->configFlags;
            this.m_advanced_settings->configOptions = commanderConfig->configOptions;
            // The low six bits hold the function (0-63); for example, configOptions 0x40D gives
            // 13, which sets m_exponential_dimming, as 14 and 16 also do.
            int function = commanderConfig->configOptions & 63;
            this.m_exponential_dimming = function == 13 || function == 14 || function == 16;
            this.lblCircuitName.Text = "Circuit: " + circuitConfig->getName();
            // The dipswitch is set to 65535 and both previous selections to -1, so no selection
            // state from an earlier showing of the dialog remains.
            this.m_selected_dipswitch = 65535U;
            this.m_PreviousSwitchTypeSelection = -1;
            this.m_PreviousSwitchFunctionSelection = -1;
            this.m_PreviousSelectedThrowsSelection = 0U;
            Native.GetAvailableCommanders(this.m_AllAvailableCommanders);
            this.PopulateSwitchModules();
            // With no modules, the controls are not loaded from the switch, but the dialog still
            // opens.
            if (!Native.ModuleListEmpty(this.m_AllAvailableCommanders))
            {
                this.UpdateFromCommanderConfig();
                this.SetSwapFunctionText();
                this.SetThrowsFunctionDisplay();
            }
            // Returns true only when the OK handler has set DialogResult.OK; cancelling or closing
            // the dialog gives false.
            return this.ShowDialog(owner) == DialogResult.OK;
        }

        private unsafe void btnSwitchConfigurationOk_Click(object sender, EventArgs e)
        {
            // The controls are written into whichever switch ModifySwitch chose, before any
            // append, so the append sees the edited values.
            this.UpdateToCommanderConfig();
            if (this.m_pModifiedCommanderConfig == this.m_pNewCommanderConfig)
            {
                VectorBody.PushBack(&this.m_pCurrentCircuitConfig->controls, this.m_pNewCommanderConfig, el.ElementSize);
            }
            // A new switch starts on the module and type of the last one accepted.
            m_PreviousModuleDipswitch = *(byte*)Native.ModuleListAt(this.m_AllAvailableCommanders, (uint)this.cbSwitchModules.SelectedIndex);
            m_PreviousSwitchType = (int)this.cbSwitchType.SelectedValue;
            // Setting DialogResult closes the modal dialog and makes ModifySwitch return true.
            base.DialogResult = DialogResult.OK;
        }

        // The inputs of the selected module.
        private unsafe void SetAvailableThrows()
        {
            this.cbSelectedThrows.Items.Clear();
            // For an index of -1 or one at or past the module list size, the box stays empty and
            // m_AvailableCommanders keeps its previous value.
            if (this.cbSwitchModules.SelectedIndex < 0 || (uint)this.cbSwitchModules.SelectedIndex >= Native.ModuleListSize(this.m_AllAvailableCommanders))
            {
                return;
            }
            // The selected module entry's input list starts 52 bytes in; it is kept in
            // m_AvailableCommanders for UpdateSequentialDisplay.
            this.m_AvailableCommanders = (std.InputList*)((byte*)Native.ModuleListAt(this.m_AllAvailableCommanders, (uint)this.cbSwitchModules.SelectedIndex) + 52);
            for (uint i = 0U; i < Native.InputListSize(this.m_AvailableCommanders); i++)
            {
                this.cbSelectedThrows.Items.Add(Native.GetInputName((std.InputName*)Native.InputListAt(this.m_AvailableCommanders, i)));
            }
            bool any = this.cbSelectedThrows.Items.Count > 0;
            // A DropDownList can show only item text, so an empty list switches to DropDown to let
            // the "None Available" text appear, and the box is disabled.
            this.cbSelectedThrows.DropDownStyle = any ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            this.cbSelectedThrows.Enabled = any;
            if (any)
            {
                this.cbSelectedThrows.SelectedIndex = 0;
            }
            else
            {
                this.cbSelectedThrows.Text = "None Available";
            }
        }

        // Sequential functions (17-21, and 34 on for further banks) can be held long; the other
        // circuits in the same sequence on this input are listed.
        private unsafe void UpdateSequentialDisplay()
        {
            // Before ValueMember is set, or when SelectedValue is not an int, the function counts
            // as 0, which is not sequential.
            int function = this.cbSwitchFunction.ValueMember != "" && this.cbSwitchFunction.SelectedValue is int value ? value : 0;
            // For example, 19 and 40 count as sequential, while 16, 22 and 33 do not.
            bool sequential = (function >= 17 && function <= 21) || function >= 34;
            this.chkbLongPress.Visible = sequential;
            this.chkbLongPress.Enabled = sequential;
            // The momentary long-press box is shown only while long press itself is checked.
            this.chkbLongPressMomentary.Visible = sequential && this.chkbLongPress.Checked;
            this.lblSequenceDisplay.Visible = false;
            this.tvCircuitsInSequence.Nodes.Clear();
            TreeNode node = null;
            // The sequence is looked up only for a valid input selection; the int 48 bytes into
            // that input's entry is passed to GetSequentialCommanderNode.
            if (sequential && Native.IsValidInputSelection(this.cbSelectedThrows, this.m_AvailableCommanders))
            {
                node = Module1.GetSequentialCommanderNode((uint)*(int*)((byte*)Native.InputListAt(this.m_AvailableCommanders, (uint)this.cbSelectedThrows.SelectedIndex) + 48));
            }
            if (node != null)
            {
                this.tvCircuitsInSequence.Nodes.Add(node);
                this.tvCircuitsInSequence.ExpandAll();
            }
            // A null node hides the tree, which was already cleared above.
            this.tvCircuitsInSequence.Visible = node != null;
        }

        /// <summary>
        /// Chooses the remote-only table or the full one; both are created in the constructor.
        /// </summary>
        private DataTable GetSingleThrowMomentaryFunctions(bool showRemoteFunctionsOnly)
        {
            return showRemoteFunctionsOnly ? this.m_DtSingleThrowMomentaryFunctionsRemote : this.m_DtSingleThrowMomentaryFunctions;
        }

        /// <summary>
        /// The name this dialog's function box gives a switch's function (outside a display module): a direct
        /// input's, else the first row of its switch type's list with the function that UpdateFromCommanderConfig
        /// selects (a swapped or exponential one read back as its plain function); the number where no row has it.
        /// </summary>
        public unsafe string FunctionName(tZoneCommanderConfig* commander)
        {
            ushort input = (ushort)Native.GetCommanderInput(commander);
            // Direct on/off inputs take the first row's name and never look at the function bits.
            if (Native.IsDirectOnOffInput(Module1.GetModuleTypeFromDipswitch(Native.GetModuleDipswitch(input)), Native.GetModuleDipswitch(input), Native.GetInputType(input)))
            {
                return (string)this.m_DtDirectOnOffFunctions.Rows[0][1];
            }
            // A byte value of 1 at offset 2 selects the double-throw lists and tables, and bit 10
            // of configOptions selects the momentary table of that pair.
            bool doubleThrow = ((byte*)commander)[2] == 1, momentary = (commander->configOptions >> 10 & 1) == 1;
            int function = commander->configOptions & 63;
            // stored and shown are parallel arrays: a stored function is replaced by the shown
            // value at the same index. For example, double-throw 13 is at index 4 and gives 11,
            // and single-throw 16 gives 15; values in neither list stay as they are.
            int[] stored = doubleThrow ? new[] { 2, 8, 10, 12, 13, 14, 22 } : new[] { 13, 14, 16 };
            int[] shown = doubleThrow ? new[] { 1, 7, 9, 11, 11, 11, 4 } : new[] { 11, 12, 15 };
            int plain = Array.IndexOf(stored, function) < 0 ? function : shown[Array.IndexOf(stored, function)];
            DataTable table = doubleThrow ? (momentary ? this.m_DtDoubleThrowCentreOffMomentaryFunctions : this.m_DtDoubleThrowLatchingFunctions)
                : momentary ? this.m_DtSingleThrowMomentaryFunctions : this.m_DtSingleThrowLatchingFunctions;
            foreach (DataRow row in table.Rows)
            {
                if ((int)row[0] == plain)
                {
                    return (string)row[1];
                }
            }
            // When no row matches, the raw number is returned as text, for example "40".
            return function.ToString();
        }
    }
}
