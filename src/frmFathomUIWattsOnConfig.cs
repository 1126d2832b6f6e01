/*
 * Implements a modal Windows Forms dialog for editing Watts On circuits in three groups, 48V, 12V
 * and AC, each with a load list, a meter list, a total current capacity and a static list flag.
 * The caller first passes its circuit vectors and generator config to SetConfig, which fills the
 * form's own m_load_circuits and m_meter_circuits and the controls. Edit then shows the dialog
 * modally, and GetConfig writes the results back when it returns true. Slots 0, 1 and 2 of both
 * circuit vectors belong to the 48V, 12V and AC tabs, and each per-list edit method opens a child
 * dialog on one entry of its slot. Dispose releases both circuit vectors.
 */
namespace BeldaNo {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmFathomUIWattsOnConfig : System.Windows.Forms.Form
    {
        #region UI Updating Funtions
        /// <summary>
        /// Displays the dialog and responds to user input.
        /// </summary>
        /// <param name="owner">The owner window of this dialog.</param>
        /// <returns>True if the user selected OK.</returns>
        public bool Edit(IWin32Window owner)
        {
            // ShowDialog blocks until btnOk_Click or btnCancel_Click sets DialogResult, or the
            // window is closed. Only OK yields true, so Cancel and the close box both return
            // false.
            if(this.ShowDialog(owner) == DialogResult.OK)
                return(true);
            else
                return(false);
        }

        /// <summary>
        /// Copies the form's configuration out to the given circuits and generator configuration.
        /// </summary>
        public unsafe void GetConfig(WattsOnCircuitVector* watts_on_load_circuits, WattsOnCircuitVector* watts_on_meter_circuits, tFathomGeneratorConfig* fathom_generator_config)
        {
            // Call this only after Edit returns true. Edits made in the dialog live in
            // m_load_circuits and m_meter_circuits, and the caller's vectors change only here.
            watts_on_load_circuits->assign(m_load_circuits);
            watts_on_meter_circuits->assign(m_meter_circuits);

            // Value is a decimal capped at the box Maximum of 5000 and the default Minimum of 0,
            // so the UInt16 cast never overflows. A stored 0 is turned into the factory default
            // the next time SetConfig runs.
            fathom_generator_config->m_watts_on_circuits_info.m_watts_on_load_current_capacity = (UInt16)nb48VLoadCurrentCapacity.Value;

            // The 12V capacity is stored in m_watts_on_load_62_current_capacity, and SetConfig
            // reads it back from the same field.
            fathom_generator_config->m_watts_on_circuits_info.m_watts_on_load_62_current_capacity = (UInt16)nb12VLoadCurrentCapacity.Value;

            fathom_generator_config->m_watts_on_circuits_info.m_watts_on_load_ac_current_capacity = (UInt16)nbACLoadCurrentCapacity.Value;

            // Bit 1 is 48V, bit 2 is 12V and bit 4 is AC. This step assigns instead of ORing,
            // which clears any older bits, so it must run before the two ORs below. Example: 48V
            // unchecked, 12V and AC checked gives 0 | 2 | 4 = 6.
            if(chkb48VStaticList.Checked == true)
                fathom_generator_config->m_watts_on_circuits_info.m_static_lists_bits = (Byte)1;
            else
                fathom_generator_config->m_watts_on_circuits_info.m_static_lists_bits = (Byte)0;

            if(chkb12VStaticList.Checked == true)
                fathom_generator_config->m_watts_on_circuits_info.m_static_lists_bits |= (Byte)2;

            if(chkbACStaticList.Checked == true)
                fathom_generator_config->m_watts_on_circuits_info.m_static_lists_bits |= (Byte)4;

        }
        #endregion

        #region Destructor
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        unsafe protected override void Dispose( bool p_dispose )
        {
            // With p_dispose true, the components container and both native circuit vectors are
            // released. The finally block makes sure base.Dispose still runs if a release throws.
            // With p_dispose false, only the base class is cleaned up.
            if(p_dispose == true)
            {
                try
                {
                    if(components != null)
                        components.Dispose();

                    // release is called on each vector pointer only when it is non-null. After
                    // this the form must not touch m_load_circuits or m_meter_circuits again.
                    if(m_load_circuits != null)
                        m_load_circuits->release();
                    if(m_meter_circuits != null)
                        m_meter_circuits->release();
                }
                finally
                {
                    base.Dispose(p_dispose);
                }
            }
            else
                base.Dispose(p_dispose);
        }
        #endregion

        /// <summary>
        /// Sets the configuration to be modified.
        /// </summary>
        unsafe protected void SetConfig(WattsOnCircuitVector* watts_on_load_circuits, WattsOnCircuitVector* watts_on_meter_circuits, tFathomGeneratorConfig* fathom_generator_config)
        {
            // These fallback capacities in amps replace any stored value outside 1 to 5000: 400 A
            // for 48V and 12V, and 50 A for AC.
            Int32 FACTORY_48V_DEFAULT_LOAD_AMPS = (Int32)400;
            Int32 FACTORY_12V_DEFAULT_LOAD_AMPS = (Int32)400;
            Int32 FACTORy_AC_DEFAULT_LOAD_AMPS = (Int32)50;

            // The edit methods read and write only these form-owned vectors, so cancelling the
            // dialog leaves the caller's vectors as they were.
            m_load_circuits->assign(watts_on_load_circuits);
            m_meter_circuits->assign(watts_on_meter_circuits);
            
            // The accepted range of 1 to 5000 matches the Maximum of the box, and setting a
            // NumericUpDown Value outside Minimum to Maximum would throw. Example: a stored 0 or
            // 6000 shows 400, while 250 shows 250.
            if(fathom_generator_config->m_watts_on_circuits_info.m_watts_on_load_current_capacity > 0 && fathom_generator_config->m_watts_on_circuits_info.m_watts_on_load_current_capacity <= 5000)
                nb48VLoadCurrentCapacity.Value = (Decimal)((UInt16)fathom_generator_config->m_watts_on_circuits_info.m_watts_on_load_current_capacity);
            else
                nb48VLoadCurrentCapacity.Value = (Decimal)FACTORY_48V_DEFAULT_LOAD_AMPS;

            // Same rule for the 12V box, using the 62 field that GetConfig writes.
            if(fathom_generator_config->m_watts_on_circuits_info.m_watts_on_load_62_current_capacity > 0 && fathom_generator_config->m_watts_on_circuits_info.m_watts_on_load_62_current_capacity <= 5000)
                nb12VLoadCurrentCapacity.Value = (Decimal)((UInt16)fathom_generator_config->m_watts_on_circuits_info.m_watts_on_load_62_current_capacity);
            else
                nb12VLoadCurrentCapacity.Value = (Decimal)FACTORY_12V_DEFAULT_LOAD_AMPS;

            // Same range check for AC, but the fallback is 50 A. This replaces the 400 that
            // InitializeComponent puts in the box at design time.
            if(fathom_generator_config->m_watts_on_circuits_info.m_watts_on_load_ac_current_capacity > 0 && fathom_generator_config->m_watts_on_circuits_info.m_watts_on_load_ac_current_capacity <= 5000)
                nbACLoadCurrentCapacity.Value = (Decimal)((UInt16)fathom_generator_config->m_watts_on_circuits_info.m_watts_on_load_ac_current_capacity);
            else
                nbACLoadCurrentCapacity.Value = (Decimal)FACTORy_AC_DEFAULT_LOAD_AMPS;

            // Each checkbox tests only its own bit, and any higher bits are ignored. Example: bits
            // 5 (binary 101) check 48V and AC and leave 12V unchecked.
            if(((Byte)fathom_generator_config->m_watts_on_circuits_info.m_static_lists_bits & (Byte)1) > (Byte)0)
                chkb48VStaticList.Checked = true;
            else
                chkb48VStaticList.Checked = false;

            if(((Byte)fathom_generator_config->m_watts_on_circuits_info.m_static_lists_bits & (Byte)2) > (Byte)0)
                chkb12VStaticList.Checked = true;
            else
                chkb12VStaticList.Checked = false;

            if(((Byte)fathom_generator_config->m_watts_on_circuits_info.m_static_lists_bits & (Byte)4) > (Byte)0)
                chkbACStaticList.Checked = true;
            else
                chkbACStaticList.Checked = false;

            // Runs after both circuit vectors have been assigned, so UpdateLists sees the new
            // data.
            UpdateLists();
        }

        /// <summary>
        /// Edits the selected 48V load, which lives in slot 0 of m_load_circuits. With no selection
        /// it does nothing. With more than one it shows a message and stops. The entry is changed
        /// only when the child dialog returns OK, and then the same row is selected again.
        /// </summary>
        unsafe protected void Edit48VLoad()
        {
            uint loads_box_index;
            
            if(lv48VLoads.SelectedItems.Count == (int)0)
            return;
            
            if(lv48VLoads.SelectedItems.Count > (int)1)
            {
                frmDialog.ShowDialogForm(this,"Cannot modify more than one load at a time.", "Whoops!...", MessageBoxButtons.OK);
                return;
            }

            // A selected row must map to an existing entry in m_load_attributes. Example: with 3
            // entries, selecting row index 3 is ignored without a message.
            if(lv48VLoads.SelectedIndices[0] >= (int)m_load_circuits->at(0u)->m_load_attributes.size())
            return;

            loads_box_index = (uint)lv48VLoads.SelectedIndices[0];
            // The child dialog gets the entry to edit and the address of the list that holds it.
            frmWattsOnNominalRunCurrent frmGeneratorScheduleDialog = new frmWattsOnNominalRunCurrent(m_load_circuits->at(0u)->m_load_attributes.get(loads_box_index), &m_load_circuits->at(0u)->m_load_attributes);
            try
            {
                // A false result means the child was cancelled. The entry is left unchanged, and
                // the finally block still disposes the child.
                if(frmGeneratorScheduleDialog.Edit(this) == false)
                return;

                // Writes the child's values into the same entry it was opened on, then calls
                // UpdateLists so the views match the data.
                frmGeneratorScheduleDialog.GetConfig(m_load_circuits->at(0u)->m_load_attributes.get(loads_box_index));
                UpdateLists();

                // The row index is checked against the list's current item count before it is
                // used, because the list may hold fewer rows after UpdateLists.
                if(loads_box_index >= (uint)lv48VLoads.Items.Count)
                return;

                // Selects the edited row again and scrolls it into view. HideSelection is false,
                // so the highlight stays visible when focus moves away.
                lv48VLoads.Items[(int)loads_box_index].Selected = true;
                lv48VLoads.Items[(int)loads_box_index].EnsureVisible();
            }
            finally
            {
                // A form shown with ShowDialog is not disposed when it closes, so the child is
                // disposed here on every path.
                frmGeneratorScheduleDialog.Dispose();
            }
        }

        /// <summary>
        /// Same flow as Edit48VLoad, for slot 1 of m_load_circuits and the 12V list.
        /// </summary>
        unsafe protected void Edit12VLoad()
        {
            uint loads_box_index;
            
            if(lv12VLoads.SelectedItems.Count == (int)0)
            return;

            if(lv12VLoads.SelectedItems.Count > (int)1)
            {
                frmDialog.ShowDialogForm(this,"Cannot modify more than one load at a time.", "Whoops!...", MessageBoxButtons.OK);
                return;
            }
            
            // Rows past the end of slot 1's m_load_attributes are ignored.
            if(lv12VLoads.SelectedIndices[0] >= (int)m_load_circuits->at(1u)->m_load_attributes.size())
            return;
            
            loads_box_index = (uint)lv12VLoads.SelectedIndices[0];
            frmWattsOnNominalRunCurrent frmGeneratorScheduleDialog = new frmWattsOnNominalRunCurrent(m_load_circuits->at(1u)->m_load_attributes.get(loads_box_index), &m_load_circuits->at(1u)->m_load_attributes);
            try
            {
                if(frmGeneratorScheduleDialog.Edit(this) == false)
                return;
                
                frmGeneratorScheduleDialog.GetConfig(m_load_circuits->at(1u)->m_load_attributes.get(loads_box_index));
                UpdateLists();

                if(loads_box_index >= (uint)lv12VLoads.Items.Count)
                return;
                
                lv12VLoads.Items[(int)loads_box_index].Selected = true;
                lv12VLoads.Items[(int)loads_box_index].EnsureVisible();
            }
            finally
            {
                frmGeneratorScheduleDialog.Dispose();
            }
        }

        /// <summary>
        /// Same flow as Edit48VLoad, for slot 2 of m_load_circuits and the AC list.
        /// </summary>
        unsafe protected void EditACLoad()
        {
            uint loads_box_index;
            
            if(lvACLoads.SelectedItems.Count == (int)0)
            return;
            
            if(lvACLoads.SelectedItems.Count > (int)1)
            {
                frmDialog.ShowDialogForm(this,"Cannot modify more than one load at a time.", "Whoops!...", MessageBoxButtons.OK);
                return;
            }
            
            // Rows past the end of slot 2's m_load_attributes are ignored.
            if(lvACLoads.SelectedIndices[0] >= (int)m_load_circuits->at(2u)->m_load_attributes.size())
            return;
            
            loads_box_index = (uint)lvACLoads.SelectedIndices[0];
            frmWattsOnNominalRunCurrent frmGeneratorScheduleDialog = new frmWattsOnNominalRunCurrent(m_load_circuits->at(2u)->m_load_attributes.get(loads_box_index), &m_load_circuits->at(2u)->m_load_attributes);
            try
            {
                if(frmGeneratorScheduleDialog.Edit(this) == false)
                return;

                frmGeneratorScheduleDialog.GetConfig(m_load_circuits->at(2u)->m_load_attributes.get(loads_box_index));
                UpdateLists();
                
                if(loads_box_index >= (uint)lvACLoads.Items.Count)
                return;
                
                lvACLoads.Items[(int)loads_box_index].Selected = true;
                lvACLoads.Items[(int)loads_box_index].EnsureVisible();
            }
            finally
            {
                frmGeneratorScheduleDialog.Dispose();
            }
        }

        /// <summary>
        /// Meter version of Edit48VLoad. It works on slot 0 of m_meter_circuits and opens the meter
        /// dialog with meter type fmt48V. The selection rules, the OK-only write-back, the
        /// reselection and the disposal are the same.
        /// </summary>
        unsafe protected void Edit48VMeter()
        {
            uint meters_box_index;

            if(lv48VMeters.SelectedItems.Count == (int)0)
            return;

            if(lv48VMeters.SelectedItems.Count > (int)1)
            {
                frmDialog.ShowDialogForm(this,"Cannot modify more than one meter at a time.", "Whoops!...", MessageBoxButtons.OK);
                return;
            }
            
            // A selected row with no matching entry in slot 0's meter list is ignored.
            if(lv48VMeters.SelectedIndices[0] >= (int)m_meter_circuits->at(0u)->m_load_attributes.size())
            return;

            meters_box_index = (uint)lv48VMeters.SelectedIndices[0];
            // The meter type tells the child dialog which tab the meter belongs to. Slots 0, 1 and
            // 2 are paired with fmt48V, fmt12V and fmtAC.
            frmFathomGeneratorControlWattsOnMeterConfig frmFathomGeneratorControlWattsOnMeterConfigDialog = new frmFathomGeneratorControlWattsOnMeterConfig(m_meter_circuits->at(0u)->m_load_attributes.get(meters_box_index), &m_meter_circuits->at(0u)->m_load_attributes, frmFathomGeneratorControlWattsOnMeterConfig.tFathomMeterType.fmt48V);
            try
            {
                if(frmFathomGeneratorControlWattsOnMeterConfigDialog.Edit(this) == false)
                return;

                frmFathomGeneratorControlWattsOnMeterConfigDialog.GetConfig(m_meter_circuits->at(0u)->m_load_attributes.get(meters_box_index));
                UpdateLists();

                // The index is checked against the row count before reselecting, because the list
                // may have changed.
                if(meters_box_index >= (uint)lv48VMeters.Items.Count)
                return;

                lv48VMeters.Items[(int)meters_box_index].Selected = true;
                lv48VMeters.Items[(int)meters_box_index].EnsureVisible();
            }
            finally
            {
                frmFathomGeneratorControlWattsOnMeterConfigDialog.Dispose();
            }
        }

        /// <summary>
        /// Same flow as Edit48VMeter, for slot 1 of m_meter_circuits with type fmt12V.
        /// </summary>
        unsafe protected void Edit12VMeter()
        {
            uint meters_box_index;
            
            if(lv12VMeters.SelectedItems.Count == (int)0)
            return;
            
            if(lv12VMeters.SelectedItems.Count > (int)1)
            {
                frmDialog.ShowDialogForm(this,"Cannot modify more than one meter at a time.", "Whoops!...", MessageBoxButtons.OK);
                return;
            }

            if(lv12VMeters.SelectedIndices[0] >= (int)m_meter_circuits->at(1u)->m_load_attributes.size())
            return;
            
            meters_box_index = (uint)lv12VMeters.SelectedIndices[0];
            // The slot index 1u and the type fmt12V must stay paired.
            frmFathomGeneratorControlWattsOnMeterConfig frmFathomGeneratorControlWattsOnMeterConfigDialog = new frmFathomGeneratorControlWattsOnMeterConfig(m_meter_circuits->at(1u)->m_load_attributes.get(meters_box_index), &m_meter_circuits->at(1u)->m_load_attributes,
            frmFathomGeneratorControlWattsOnMeterConfig.tFathomMeterType.fmt12V);
            try
            {
                if(frmFathomGeneratorControlWattsOnMeterConfigDialog.Edit(this) == false)
                return;

                frmFathomGeneratorControlWattsOnMeterConfigDialog.GetConfig(m_meter_circuits->at(1u)->m_load_attributes.get(meters_box_index));
                UpdateLists();
                
                if(meters_box_index >= (uint)lv12VMeters.Items.Count)
                return;

                lv12VMeters.Items[(int)meters_box_index].Selected = true;
                lv12VMeters.Items[(int)meters_box_index].EnsureVisible();
            }
            finally
            {
                frmFathomGeneratorControlWattsOnMeterConfigDialog.Dispose();
            }
        }

        /// <summary>
        /// Same flow as Edit48VMeter, for slot 2 of m_meter_circuits with type fmtAC.
        /// </summary>
        unsafe protected void EditACMeter()
        {
            uint meters_box_index;
            
            if(lvACMeters.SelectedItems.Count == (int)0)
            return;
            
            if(lvACMeters.SelectedItems.Count > (int)1)
            {
                frmDialog.ShowDialogForm(this,"Cannot modify more than one meter at a time.", "Whoops!...", MessageBoxButtons.OK);
                return;
            }
            
            if(lvACMeters.SelectedIndices[0] >= (int)m_meter_circuits->at(2u)->m_load_attributes.size())
            return;
            
            meters_box_index = (uint)lvACMeters.SelectedIndices[0];
            // The slot index 2u and the type fmtAC must stay paired.
            frmFathomGeneratorControlWattsOnMeterConfig frmFathomGeneratorControlWattsOnMeterConfigDialog = new frmFathomGeneratorControlWattsOnMeterConfig(m_meter_circuits->at(2u)->m_load_attributes.get(meters_box_index), &m_meter_circuits->at(2u)->m_load_attributes,
            frmFathomGeneratorControlWattsOnMeterConfig.tFathomMeterType.fmtAC);
            try
            {
                if(frmFathomGeneratorControlWattsOnMeterConfigDialog.Edit(this) == false)
                return;

                frmFathomGeneratorControlWattsOnMeterConfigDialog.GetConfig(m_meter_circuits->at(2u)->m_load_attributes.get(meters_box_index));
                UpdateLists();

                if(meters_box_index >= (uint)lvACMeters.Items.Count)
                return;

                lvACMeters.Items[(int)meters_box_index].Selected = true;
                lvACMeters.Items[(int)meters_box_index].EnsureVisible();
            }
            finally
            {
                frmFathomGeneratorControlWattsOnMeterConfigDialog.Dispose();
            }
        }

        /// <summary>
        /// Builds three tab pages with the same layout. Each has a loads list with Add, Edit and
        /// Remove buttons, a meters list with its own buttons, a static list checkbox, and a
        /// capacity box with Maximum 5000 and Value 400. Double-click and the Return key on each
        /// list call the matching edit method, and Delete calls the matching remove method. All
        /// values set here are overwritten when SetConfig runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFathomUIWattsOnConfig));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lv48VLoads = new System.Windows.Forms.ListView();
            this.ch48VLoads = new System.Windows.Forms.ColumnHeader();
            this.ch48VNominalRunCurrents = new System.Windows.Forms.ColumnHeader();
            this.btnAddAC = new System.Windows.Forms.Button();
            this.btnEditAC = new System.Windows.Forms.Button();
            this.btnRemoveAC = new System.Windows.Forms.Button();
            this.lblLoads = new System.Windows.Forms.Label();
            this.tcWattsOnCircuits = new System.Windows.Forms.TabControl();
            this.tp48V = new System.Windows.Forms.TabPage();
            this.chkb48VStaticList = new System.Windows.Forms.CheckBox();
            this.lbl48VLoadCurrentCapacity = new System.Windows.Forms.Label();
            this.nb48VLoadCurrentCapacity = new System.Windows.Forms.NumericUpDown();
            this.btnAdd48VMeter = new System.Windows.Forms.Button();
            this.btnEdit48VMeter = new System.Windows.Forms.Button();
            this.btnRemove48VMeter = new System.Windows.Forms.Button();
            this.lv48VMeters = new System.Windows.Forms.ListView();
            this.ch48VMeterNames = new System.Windows.Forms.ColumnHeader();
            this.ch48VDCMeterPolarities = new System.Windows.Forms.ColumnHeader();
            this.lbl48VMeters = new System.Windows.Forms.Label();
            this.lbl48VLoads = new System.Windows.Forms.Label();
            this.btnAdd48VLoad = new System.Windows.Forms.Button();
            this.btnEdit48VLoad = new System.Windows.Forms.Button();
            this.btnRemove48VLoad = new System.Windows.Forms.Button();
            this.tp12V = new System.Windows.Forms.TabPage();
            this.chkb12VStaticList = new System.Windows.Forms.CheckBox();
            this.lbl12VLoadCurrentCapacity = new System.Windows.Forms.Label();
            this.nb12VLoadCurrentCapacity = new System.Windows.Forms.NumericUpDown();
            this.btnAdd12VMeter = new System.Windows.Forms.Button();
            this.btnEdit12VMeter = new System.Windows.Forms.Button();
            this.btnRemove12VMeter = new System.Windows.Forms.Button();
            this.lv12VMeters = new System.Windows.Forms.ListView();
            this.ch12VMeterNames = new System.Windows.Forms.ColumnHeader();
            this.ch12VDCMeterPolarities = new System.Windows.Forms.ColumnHeader();
            this.lbl12VMeters = new System.Windows.Forms.Label();
            this.lbl12VLoads = new System.Windows.Forms.Label();
            this.btnAdd12V = new System.Windows.Forms.Button();
            this.btnEdit12V = new System.Windows.Forms.Button();
            this.btnRemove12V = new System.Windows.Forms.Button();
            this.lv12VLoads = new System.Windows.Forms.ListView();
            this.ch12VLoads = new System.Windows.Forms.ColumnHeader();
            this.ch12VNominalRunCurrents = new System.Windows.Forms.ColumnHeader();
            this.tpAC = new System.Windows.Forms.TabPage();
            this.chkbACStaticList = new System.Windows.Forms.CheckBox();
            this.lblACLoadCurrentCapacity = new System.Windows.Forms.Label();
            this.nbACLoadCurrentCapacity = new System.Windows.Forms.NumericUpDown();
            this.btnAddACMeter = new System.Windows.Forms.Button();
            this.btnEditACMeter = new System.Windows.Forms.Button();
            this.btnRemoveACMeter = new System.Windows.Forms.Button();
            this.lvACMeters = new System.Windows.Forms.ListView();
            this.chACMeterNames = new System.Windows.Forms.ColumnHeader();
            this.chACMeterPolarities = new System.Windows.Forms.ColumnHeader();
            this.lblACMeters = new System.Windows.Forms.Label();
            this.lblACLoads = new System.Windows.Forms.Label();
            this.lvACLoads = new System.Windows.Forms.ListView();
            this.chACLoads = new System.Windows.Forms.ColumnHeader();
            this.chACNominalRunCurrents = new System.Windows.Forms.ColumnHeader();
            this.tcWattsOnCircuits.SuspendLayout();
            this.tp48V.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nb48VLoadCurrentCapacity)).BeginInit();
            this.tp12V.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nb12VLoadCurrentCapacity)).BeginInit();
            this.tpAC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbACLoadCurrentCapacity)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(789, 441);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 26);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(681, 441);
            this.btnOk.Margin = new System.Windows.Forms.Padding(4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 26);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lv48VLoads
            // 
            this.lv48VLoads.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ch48VLoads,
            this.ch48VNominalRunCurrents});
            this.lv48VLoads.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lv48VLoads.FullRowSelect = true;
            this.lv48VLoads.GridLines = true;
            this.lv48VLoads.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lv48VLoads.HideSelection = false;
            this.lv48VLoads.Location = new System.Drawing.Point(6, 30);
            this.lv48VLoads.Name = "lv48VLoads";
            this.lv48VLoads.Size = new System.Drawing.Size(400, 300);
            this.lv48VLoads.TabIndex = 285;
            this.lv48VLoads.UseCompatibleStateImageBehavior = false;
            this.lv48VLoads.View = System.Windows.Forms.View.Details;
            this.lv48VLoads.DoubleClick += new System.EventHandler(this.lv48VLoads_DoubleClick);
            this.lv48VLoads.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lv48VLoads_KeyDown);
            // 
            // ch48VLoads
            // 
            this.ch48VLoads.Text = "Loads:";
            this.ch48VLoads.Width = 250;
            // 
            // ch48VNominalRunCurrents
            // 
            this.ch48VNominalRunCurrents.Text = "Nominal Run Current:";
            this.ch48VNominalRunCurrents.Width = 116;
            // 
            // btnAddAC
            // 
            this.btnAddAC.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnAddAC.Location = new System.Drawing.Point(6, 336);
            this.btnAddAC.Name = "btnAddAC";
            this.btnAddAC.Size = new System.Drawing.Size(80, 26);
            this.btnAddAC.TabIndex = 282;
            this.btnAddAC.Text = "Add";
            this.btnAddAC.UseVisualStyleBackColor = true;
            this.btnAddAC.Click += new System.EventHandler(this.btnAddAC_Click);
            // 
            // btnEditAC
            // 
            this.btnEditAC.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnEditAC.Location = new System.Drawing.Point(92, 336);
            this.btnEditAC.Name = "btnEditAC";
            this.btnEditAC.Size = new System.Drawing.Size(80, 26);
            this.btnEditAC.TabIndex = 283;
            this.btnEditAC.Text = "Edit";
            this.btnEditAC.UseVisualStyleBackColor = true;
            this.btnEditAC.Click += new System.EventHandler(this.btnEditAC_Click);
            // 
            // btnRemoveAC
            // 
            this.btnRemoveAC.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnRemoveAC.Location = new System.Drawing.Point(178, 336);
            this.btnRemoveAC.Name = "btnRemoveAC";
            this.btnRemoveAC.Size = new System.Drawing.Size(80, 26);
            this.btnRemoveAC.TabIndex = 284;
            this.btnRemoveAC.Text = "Remove";
            this.btnRemoveAC.UseVisualStyleBackColor = true;
            this.btnRemoveAC.Click += new System.EventHandler(this.btnRemoveAC_Click);
            // 
            // lblLoads
            // 
            this.lblLoads.AutoSize = true;
            this.lblLoads.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblLoads.Location = new System.Drawing.Point(12, 9);
            this.lblLoads.Name = "lblLoads";
            this.lblLoads.Size = new System.Drawing.Size(291, 18);
            this.lblLoads.TabIndex = 281;
            this.lblLoads.Text = "Select Loads and Meters for Watts On Display:";
            // 
            // tcWattsOnCircuits
            // 
            this.tcWattsOnCircuits.Controls.Add(this.tp48V);
            this.tcWattsOnCircuits.Controls.Add(this.tp12V);
            this.tcWattsOnCircuits.Controls.Add(this.tpAC);
            this.tcWattsOnCircuits.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.tcWattsOnCircuits.Location = new System.Drawing.Point(15, 30);
            this.tcWattsOnCircuits.Name = "tcWattsOnCircuits";
            this.tcWattsOnCircuits.SelectedIndex = 0;
            this.tcWattsOnCircuits.Size = new System.Drawing.Size(876, 400);
            this.tcWattsOnCircuits.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tcWattsOnCircuits.TabIndex = 286;
            // 
            // tp48V
            // 
            this.tp48V.Controls.Add(this.chkb48VStaticList);
            this.tp48V.Controls.Add(this.lbl48VLoadCurrentCapacity);
            this.tp48V.Controls.Add(this.nb48VLoadCurrentCapacity);
            this.tp48V.Controls.Add(this.btnAdd48VMeter);
            this.tp48V.Controls.Add(this.btnEdit48VMeter);
            this.tp48V.Controls.Add(this.btnRemove48VMeter);
            this.tp48V.Controls.Add(this.lv48VMeters);
            this.tp48V.Controls.Add(this.lbl48VMeters);
            this.tp48V.Controls.Add(this.lbl48VLoads);
            this.tp48V.Controls.Add(this.btnAdd48VLoad);
            this.tp48V.Controls.Add(this.btnEdit48VLoad);
            this.tp48V.Controls.Add(this.btnRemove48VLoad);
            this.tp48V.Controls.Add(this.lv48VLoads);
            this.tp48V.Location = new System.Drawing.Point(4, 27);
            this.tp48V.Name = "tp48V";
            this.tp48V.Padding = new System.Windows.Forms.Padding(3);
            this.tp48V.Size = new System.Drawing.Size(868, 369);
            this.tp48V.TabIndex = 0;
            this.tp48V.Text = "48V";
            this.tp48V.UseVisualStyleBackColor = true;
            // 
            // chkb48VStaticList
            // 
            this.chkb48VStaticList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkb48VStaticList.AutoSize = true;
            this.chkb48VStaticList.Location = new System.Drawing.Point(231, 8);
            this.chkb48VStaticList.Name = "chkb48VStaticList";
            this.chkb48VStaticList.Size = new System.Drawing.Size(175, 22);
            this.chkb48VStaticList.TabIndex = 337;
            this.chkb48VStaticList.Text = "Static/Unmonitored List";
            this.chkb48VStaticList.UseVisualStyleBackColor = true;
            // 
            // lbl48VLoadCurrentCapacity
            // 
            this.lbl48VLoadCurrentCapacity.AutoSize = true;
            this.lbl48VLoadCurrentCapacity.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lbl48VLoadCurrentCapacity.Location = new System.Drawing.Point(528, 307);
            this.lbl48VLoadCurrentCapacity.Name = "lbl48VLoadCurrentCapacity";
            this.lbl48VLoadCurrentCapacity.Size = new System.Drawing.Size(236, 36);
            this.lbl48VLoadCurrentCapacity.TabIndex = 336;
            this.lbl48VLoadCurrentCapacity.Text = "48V Load Current Total Capacity (A):\r\n(Determines Range of Watts On Plot)";
            this.lbl48VLoadCurrentCapacity.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // nb48VLoadCurrentCapacity
            // 
            this.nb48VLoadCurrentCapacity.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nb48VLoadCurrentCapacity.Location = new System.Drawing.Point(770, 305);
            this.nb48VLoadCurrentCapacity.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.nb48VLoadCurrentCapacity.Name = "nb48VLoadCurrentCapacity";
            this.nb48VLoadCurrentCapacity.Size = new System.Drawing.Size(68, 25);
            this.nb48VLoadCurrentCapacity.TabIndex = 335;
            this.nb48VLoadCurrentCapacity.Value = new decimal(new int[] {
            400,
            0,
            0,
            0});
            // 
            // btnAdd48VMeter
            // 
            this.btnAdd48VMeter.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnAdd48VMeter.Location = new System.Drawing.Point(438, 260);
            this.btnAdd48VMeter.Name = "btnAdd48VMeter";
            this.btnAdd48VMeter.Size = new System.Drawing.Size(80, 26);
            this.btnAdd48VMeter.TabIndex = 292;
            this.btnAdd48VMeter.Text = "Add";
            this.btnAdd48VMeter.UseVisualStyleBackColor = true;
            this.btnAdd48VMeter.Click += new System.EventHandler(this.btnAdd48VMeter_Click);
            // 
            // btnEdit48VMeter
            // 
            this.btnEdit48VMeter.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnEdit48VMeter.Location = new System.Drawing.Point(524, 260);
            this.btnEdit48VMeter.Name = "btnEdit48VMeter";
            this.btnEdit48VMeter.Size = new System.Drawing.Size(80, 26);
            this.btnEdit48VMeter.TabIndex = 293;
            this.btnEdit48VMeter.Text = "Edit";
            this.btnEdit48VMeter.UseVisualStyleBackColor = true;
            this.btnEdit48VMeter.Click += new System.EventHandler(this.btnEdit48VMeter_Click);
            // 
            // btnRemove48VMeter
            // 
            this.btnRemove48VMeter.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnRemove48VMeter.Location = new System.Drawing.Point(610, 260);
            this.btnRemove48VMeter.Name = "btnRemove48VMeter";
            this.btnRemove48VMeter.Size = new System.Drawing.Size(80, 26);
            this.btnRemove48VMeter.TabIndex = 294;
            this.btnRemove48VMeter.Text = "Remove";
            this.btnRemove48VMeter.UseVisualStyleBackColor = true;
            this.btnRemove48VMeter.Click += new System.EventHandler(this.btnRemove48VMeter_Click);
            // 
            // lv48VMeters
            // 
            this.lv48VMeters.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ch48VMeterNames,
            this.ch48VDCMeterPolarities});
            this.lv48VMeters.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lv48VMeters.FullRowSelect = true;
            this.lv48VMeters.GridLines = true;
            this.lv48VMeters.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lv48VMeters.HideSelection = false;
            this.lv48VMeters.Location = new System.Drawing.Point(438, 30);
            this.lv48VMeters.Name = "lv48VMeters";
            this.lv48VMeters.Size = new System.Drawing.Size(400, 224);
            this.lv48VMeters.TabIndex = 291;
            this.lv48VMeters.UseCompatibleStateImageBehavior = false;
            this.lv48VMeters.View = System.Windows.Forms.View.Details;
            this.lv48VMeters.DoubleClick += new System.EventHandler(this.lv48VMeters_DoubleClick);
            this.lv48VMeters.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lv48VMeters_KeyDown);
            // 
            // ch48VMeterNames
            // 
            this.ch48VMeterNames.Text = "48V DC Meters:";
            this.ch48VMeterNames.Width = 250;
            // 
            // ch48VDCMeterPolarities
            // 
            this.ch48VDCMeterPolarities.Text = "Polarity:";
            this.ch48VDCMeterPolarities.Width = 120;
            // 
            // lbl48VMeters
            // 
            this.lbl48VMeters.AutoSize = true;
            this.lbl48VMeters.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbl48VMeters.Location = new System.Drawing.Point(435, 9);
            this.lbl48VMeters.Name = "lbl48VMeters";
            this.lbl48VMeters.Size = new System.Drawing.Size(393, 18);
            this.lbl48VMeters.TabIndex = 290;
            this.lbl48VMeters.Text = "48V Load Current Meters: (Determines Value of Watts On Plot)";
            // 
            // lbl48VLoads
            // 
            this.lbl48VLoads.AutoSize = true;
            this.lbl48VLoads.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbl48VLoads.Location = new System.Drawing.Point(6, 9);
            this.lbl48VLoads.Name = "lbl48VLoads";
            this.lbl48VLoads.Size = new System.Drawing.Size(157, 18);
            this.lbl48VLoads.TabIndex = 289;
            this.lbl48VLoads.Text = "48V Watts On Loads List:";
            // 
            // btnAdd48VLoad
            // 
            this.btnAdd48VLoad.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnAdd48VLoad.Location = new System.Drawing.Point(6, 336);
            this.btnAdd48VLoad.Name = "btnAdd48VLoad";
            this.btnAdd48VLoad.Size = new System.Drawing.Size(80, 26);
            this.btnAdd48VLoad.TabIndex = 286;
            this.btnAdd48VLoad.Text = "Add";
            this.btnAdd48VLoad.UseVisualStyleBackColor = true;
            this.btnAdd48VLoad.Click += new System.EventHandler(this.btnAdd48V_Click);
            // 
            // btnEdit48VLoad
            // 
            this.btnEdit48VLoad.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnEdit48VLoad.Location = new System.Drawing.Point(92, 336);
            this.btnEdit48VLoad.Name = "btnEdit48VLoad";
            this.btnEdit48VLoad.Size = new System.Drawing.Size(80, 26);
            this.btnEdit48VLoad.TabIndex = 287;
            this.btnEdit48VLoad.Text = "Edit";
            this.btnEdit48VLoad.UseVisualStyleBackColor = true;
            this.btnEdit48VLoad.Click += new System.EventHandler(this.btnEdit48V_Click);
            // 
            // btnRemove48VLoad
            // 
            this.btnRemove48VLoad.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnRemove48VLoad.Location = new System.Drawing.Point(178, 336);
            this.btnRemove48VLoad.Name = "btnRemove48VLoad";
            this.btnRemove48VLoad.Size = new System.Drawing.Size(80, 26);
            this.btnRemove48VLoad.TabIndex = 288;
            this.btnRemove48VLoad.Text = "Remove";
            this.btnRemove48VLoad.UseVisualStyleBackColor = true;
            this.btnRemove48VLoad.Click += new System.EventHandler(this.btnRemove48V_Click);
            // 
            // tp12V
            // 
            this.tp12V.Controls.Add(this.chkb12VStaticList);
            this.tp12V.Controls.Add(this.lbl12VLoadCurrentCapacity);
            this.tp12V.Controls.Add(this.nb12VLoadCurrentCapacity);
            this.tp12V.Controls.Add(this.btnAdd12VMeter);
            this.tp12V.Controls.Add(this.btnEdit12VMeter);
            this.tp12V.Controls.Add(this.btnRemove12VMeter);
            this.tp12V.Controls.Add(this.lv12VMeters);
            this.tp12V.Controls.Add(this.lbl12VMeters);
            this.tp12V.Controls.Add(this.lbl12VLoads);
            this.tp12V.Controls.Add(this.btnAdd12V);
            this.tp12V.Controls.Add(this.btnEdit12V);
            this.tp12V.Controls.Add(this.btnRemove12V);
            this.tp12V.Controls.Add(this.lv12VLoads);
            this.tp12V.Location = new System.Drawing.Point(4, 27);
            this.tp12V.Name = "tp12V";
            this.tp12V.Padding = new System.Windows.Forms.Padding(3);
            this.tp12V.Size = new System.Drawing.Size(868, 369);
            this.tp12V.TabIndex = 1;
            this.tp12V.Text = "12V";
            this.tp12V.UseVisualStyleBackColor = true;
            // 
            // chkb12VStaticList
            // 
            this.chkb12VStaticList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkb12VStaticList.AutoSize = true;
            this.chkb12VStaticList.Location = new System.Drawing.Point(231, 8);
            this.chkb12VStaticList.Name = "chkb12VStaticList";
            this.chkb12VStaticList.Size = new System.Drawing.Size(175, 22);
            this.chkb12VStaticList.TabIndex = 344;
            this.chkb12VStaticList.Text = "Static/Unmonitored List";
            this.chkb12VStaticList.UseVisualStyleBackColor = true;
            // 
            // lbl12VLoadCurrentCapacity
            // 
            this.lbl12VLoadCurrentCapacity.AutoSize = true;
            this.lbl12VLoadCurrentCapacity.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lbl12VLoadCurrentCapacity.Location = new System.Drawing.Point(528, 307);
            this.lbl12VLoadCurrentCapacity.Name = "lbl12VLoadCurrentCapacity";
            this.lbl12VLoadCurrentCapacity.Size = new System.Drawing.Size(236, 36);
            this.lbl12VLoadCurrentCapacity.TabIndex = 343;
            this.lbl12VLoadCurrentCapacity.Text = "12V Load Current Total Capacity (A):\r\n(Determines Range of Watts On Plot)";
            this.lbl12VLoadCurrentCapacity.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // nb12VLoadCurrentCapacity
            // 
            this.nb12VLoadCurrentCapacity.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nb12VLoadCurrentCapacity.Location = new System.Drawing.Point(770, 305);
            this.nb12VLoadCurrentCapacity.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.nb12VLoadCurrentCapacity.Name = "nb12VLoadCurrentCapacity";
            this.nb12VLoadCurrentCapacity.Size = new System.Drawing.Size(68, 25);
            this.nb12VLoadCurrentCapacity.TabIndex = 342;
            this.nb12VLoadCurrentCapacity.Value = new decimal(new int[] {
            400,
            0,
            0,
            0});
            // 
            // btnAdd12VMeter
            // 
            this.btnAdd12VMeter.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnAdd12VMeter.Location = new System.Drawing.Point(438, 260);
            this.btnAdd12VMeter.Name = "btnAdd12VMeter";
            this.btnAdd12VMeter.Size = new System.Drawing.Size(80, 26);
            this.btnAdd12VMeter.TabIndex = 339;
            this.btnAdd12VMeter.Text = "Add";
            this.btnAdd12VMeter.UseVisualStyleBackColor = true;
            this.btnAdd12VMeter.Click += new System.EventHandler(this.btnAdd12VMeter_Click);
            // 
            // btnEdit12VMeter
            // 
            this.btnEdit12VMeter.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnEdit12VMeter.Location = new System.Drawing.Point(524, 260);
            this.btnEdit12VMeter.Name = "btnEdit12VMeter";
            this.btnEdit12VMeter.Size = new System.Drawing.Size(80, 26);
            this.btnEdit12VMeter.TabIndex = 340;
            this.btnEdit12VMeter.Text = "Edit";
            this.btnEdit12VMeter.UseVisualStyleBackColor = true;
            this.btnEdit12VMeter.Click += new System.EventHandler(this.btnEdit12VMeter_Click);
            // 
            // btnRemove12VMeter
            // 
            this.btnRemove12VMeter.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnRemove12VMeter.Location = new System.Drawing.Point(610, 260);
            this.btnRemove12VMeter.Name = "btnRemove12VMeter";
            this.btnRemove12VMeter.Size = new System.Drawing.Size(80, 26);
            this.btnRemove12VMeter.TabIndex = 341;
            this.btnRemove12VMeter.Text = "Remove";
            this.btnRemove12VMeter.UseVisualStyleBackColor = true;
            this.btnRemove12VMeter.Click += new System.EventHandler(this.btnRemove12VMeter_Click);
            // 
            // lv12VMeters
            // 
            this.lv12VMeters.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ch12VMeterNames,
            this.ch12VDCMeterPolarities});
            this.lv12VMeters.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lv12VMeters.FullRowSelect = true;
            this.lv12VMeters.GridLines = true;
            this.lv12VMeters.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lv12VMeters.HideSelection = false;
            this.lv12VMeters.Location = new System.Drawing.Point(438, 30);
            this.lv12VMeters.Name = "lv12VMeters";
            this.lv12VMeters.Size = new System.Drawing.Size(400, 224);
            this.lv12VMeters.TabIndex = 338;
            this.lv12VMeters.UseCompatibleStateImageBehavior = false;
            this.lv12VMeters.View = System.Windows.Forms.View.Details;
            this.lv12VMeters.DoubleClick += new System.EventHandler(this.lv12VMeters_DoubleClick);
            this.lv12VMeters.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lv12VMeters_KeyDown);
            // 
            // ch12VMeterNames
            // 
            this.ch12VMeterNames.Text = "12V DC Meters:";
            this.ch12VMeterNames.Width = 250;
            // 
            // ch12VDCMeterPolarities
            // 
            this.ch12VDCMeterPolarities.Text = "Polarity:";
            this.ch12VDCMeterPolarities.Width = 120;
            // 
            // lbl12VMeters
            // 
            this.lbl12VMeters.AutoSize = true;
            this.lbl12VMeters.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbl12VMeters.Location = new System.Drawing.Point(435, 9);
            this.lbl12VMeters.Name = "lbl12VMeters";
            this.lbl12VMeters.Size = new System.Drawing.Size(393, 18);
            this.lbl12VMeters.TabIndex = 337;
            this.lbl12VMeters.Text = "12V Load Current Meters: (Determines Value of Watts On Plot)";
            // 
            // lbl12VLoads
            // 
            this.lbl12VLoads.AutoSize = true;
            this.lbl12VLoads.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbl12VLoads.Location = new System.Drawing.Point(6, 9);
            this.lbl12VLoads.Name = "lbl12VLoads";
            this.lbl12VLoads.Size = new System.Drawing.Size(157, 18);
            this.lbl12VLoads.TabIndex = 290;
            this.lbl12VLoads.Text = "12V Watts On Loads List:";
            // 
            // btnAdd12V
            // 
            this.btnAdd12V.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnAdd12V.Location = new System.Drawing.Point(6, 336);
            this.btnAdd12V.Name = "btnAdd12V";
            this.btnAdd12V.Size = new System.Drawing.Size(80, 26);
            this.btnAdd12V.TabIndex = 287;
            this.btnAdd12V.Text = "Add";
            this.btnAdd12V.UseVisualStyleBackColor = true;
            this.btnAdd12V.Click += new System.EventHandler(this.btnAdd12V_Click);
            // 
            // btnEdit12V
            // 
            this.btnEdit12V.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnEdit12V.Location = new System.Drawing.Point(92, 336);
            this.btnEdit12V.Name = "btnEdit12V";
            this.btnEdit12V.Size = new System.Drawing.Size(80, 26);
            this.btnEdit12V.TabIndex = 288;
            this.btnEdit12V.Text = "Edit";
            this.btnEdit12V.UseVisualStyleBackColor = true;
            this.btnEdit12V.Click += new System.EventHandler(this.btnEdit12V_Click);
            // 
            // btnRemove12V
            // 
            this.btnRemove12V.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnRemove12V.Location = new System.Drawing.Point(178, 336);
            this.btnRemove12V.Name = "btnRemove12V";
            this.btnRemove12V.Size = new System.Drawing.Size(80, 26);
            this.btnRemove12V.TabIndex = 289;
            this.btnRemove12V.Text = "Remove";
            this.btnRemove12V.UseVisualStyleBackColor = true;
            this.btnRemove12V.Click += new System.EventHandler(this.btnRemove12V_Click);
            // 
            // lv12VLoads
            // 
            this.lv12VLoads.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ch12VLoads,
            this.ch12VNominalRunCurrents});
            this.lv12VLoads.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lv12VLoads.FullRowSelect = true;
            this.lv12VLoads.GridLines = true;
            this.lv12VLoads.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lv12VLoads.HideSelection = false;
            this.lv12VLoads.Location = new System.Drawing.Point(6, 30);
            this.lv12VLoads.Name = "lv12VLoads";
            this.lv12VLoads.Size = new System.Drawing.Size(400, 300);
            this.lv12VLoads.TabIndex = 286;
            this.lv12VLoads.UseCompatibleStateImageBehavior = false;
            this.lv12VLoads.View = System.Windows.Forms.View.Details;
            this.lv12VLoads.DoubleClick += new System.EventHandler(this.lv12VLoads_DoubleClick);
            this.lv12VLoads.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lv12VLoads_KeyDown);
            // 
            // ch12VLoads
            // 
            this.ch12VLoads.Text = "Loads:";
            this.ch12VLoads.Width = 250;
            // 
            // ch12VNominalRunCurrents
            // 
            this.ch12VNominalRunCurrents.Text = "Nominal Run Current:";
            this.ch12VNominalRunCurrents.Width = 116;
            // 
            // tpAC
            // 
            this.tpAC.Controls.Add(this.chkbACStaticList);
            this.tpAC.Controls.Add(this.lblACLoadCurrentCapacity);
            this.tpAC.Controls.Add(this.nbACLoadCurrentCapacity);
            this.tpAC.Controls.Add(this.btnAddACMeter);
            this.tpAC.Controls.Add(this.btnEditACMeter);
            this.tpAC.Controls.Add(this.btnRemoveACMeter);
            this.tpAC.Controls.Add(this.lvACMeters);
            this.tpAC.Controls.Add(this.lblACMeters);
            this.tpAC.Controls.Add(this.lblACLoads);
            this.tpAC.Controls.Add(this.lvACLoads);
            this.tpAC.Controls.Add(this.btnAddAC);
            this.tpAC.Controls.Add(this.btnEditAC);
            this.tpAC.Controls.Add(this.btnRemoveAC);
            this.tpAC.Location = new System.Drawing.Point(4, 27);
            this.tpAC.Name = "tpAC";
            this.tpAC.Size = new System.Drawing.Size(868, 369);
            this.tpAC.TabIndex = 2;
            this.tpAC.Text = "AC";
            this.tpAC.UseVisualStyleBackColor = true;
            // 
            // chkbACStaticList
            // 
            this.chkbACStaticList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkbACStaticList.AutoSize = true;
            this.chkbACStaticList.Location = new System.Drawing.Point(231, 8);
            this.chkbACStaticList.Name = "chkbACStaticList";
            this.chkbACStaticList.Size = new System.Drawing.Size(175, 22);
            this.chkbACStaticList.TabIndex = 344;
            this.chkbACStaticList.Text = "Static/Unmonitored List";
            this.chkbACStaticList.UseVisualStyleBackColor = true;
            // 
            // lblACLoadCurrentCapacity
            // 
            this.lblACLoadCurrentCapacity.AutoSize = true;
            this.lblACLoadCurrentCapacity.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblACLoadCurrentCapacity.Location = new System.Drawing.Point(528, 307);
            this.lblACLoadCurrentCapacity.Name = "lblACLoadCurrentCapacity";
            this.lblACLoadCurrentCapacity.Size = new System.Drawing.Size(236, 36);
            this.lblACLoadCurrentCapacity.TabIndex = 343;
            this.lblACLoadCurrentCapacity.Text = "AC Load Current Total Capacity (A):\r\n(Determines Range of Watts On Plot)";
            this.lblACLoadCurrentCapacity.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // nbACLoadCurrentCapacity
            // 
            this.nbACLoadCurrentCapacity.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbACLoadCurrentCapacity.Location = new System.Drawing.Point(770, 305);
            this.nbACLoadCurrentCapacity.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.nbACLoadCurrentCapacity.Name = "nbACLoadCurrentCapacity";
            this.nbACLoadCurrentCapacity.Size = new System.Drawing.Size(68, 25);
            this.nbACLoadCurrentCapacity.TabIndex = 342;
            this.nbACLoadCurrentCapacity.Value = new decimal(new int[] {
            400,
            0,
            0,
            0});
            // 
            // btnAddACMeter
            // 
            this.btnAddACMeter.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnAddACMeter.Location = new System.Drawing.Point(438, 260);
            this.btnAddACMeter.Name = "btnAddACMeter";
            this.btnAddACMeter.Size = new System.Drawing.Size(80, 26);
            this.btnAddACMeter.TabIndex = 339;
            this.btnAddACMeter.Text = "Add";
            this.btnAddACMeter.UseVisualStyleBackColor = true;
            this.btnAddACMeter.Click += new System.EventHandler(this.btnAddACMeter_Click);
            // 
            // btnEditACMeter
            // 
            this.btnEditACMeter.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnEditACMeter.Location = new System.Drawing.Point(524, 260);
            this.btnEditACMeter.Name = "btnEditACMeter";
            this.btnEditACMeter.Size = new System.Drawing.Size(80, 26);
            this.btnEditACMeter.TabIndex = 340;
            this.btnEditACMeter.Text = "Edit";
            this.btnEditACMeter.UseVisualStyleBackColor = true;
            this.btnEditACMeter.Click += new System.EventHandler(this.btnEditACMeter_Click);
            // 
            // btnRemoveACMeter
            // 
            this.btnRemoveACMeter.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnRemoveACMeter.Location = new System.Drawing.Point(610, 260);
            this.btnRemoveACMeter.Name = "btnRemoveACMeter";
            this.btnRemoveACMeter.Size = new System.Drawing.Size(80, 26);
            this.btnRemoveACMeter.TabIndex = 341;
            this.btnRemoveACMeter.Text = "Remove";
            this.btnRemoveACMeter.UseVisualStyleBackColor = true;
            this.btnRemoveACMeter.Click += new System.EventHandler(this.btnRemoveACMeter_Click);
            // 
            // lvACMeters
            // 
            this.lvACMeters.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chACMeterNames,
            this.chACMeterPolarities});
            this.lvACMeters.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lvACMeters.FullRowSelect = true;
            this.lvACMeters.GridLines = true;
            this.lvACMeters.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvACMeters.HideSelection = false;
            this.lvACMeters.Location = new System.Drawing.Point(438, 30);
            this.lvACMeters.Name = "lvACMeters";
            this.lvACMeters.Size = new System.Drawing.Size(400, 224);
            this.lvACMeters.TabIndex = 338;
            this.lvACMeters.UseCompatibleStateImageBehavior = false;
            this.lvACMeters.View = System.Windows.Forms.View.Details;
            this.lvACMeters.DoubleClick += new System.EventHandler(this.lvACMeters_DoubleClick);
            this.lvACMeters.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvACMeters_KeyDown);
            // 
            // chACMeterNames
            // 
            this.chACMeterNames.Text = "AC Meters:";
            this.chACMeterNames.Width = 250;
            // 
            // chACMeterPolarities
            // 
            this.chACMeterPolarities.Text = "Polarity:";
            this.chACMeterPolarities.Width = 120;
            // 
            // lblACMeters
            // 
            this.lblACMeters.AutoSize = true;
            this.lblACMeters.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblACMeters.Location = new System.Drawing.Point(435, 9);
            this.lblACMeters.Name = "lblACMeters";
            this.lblACMeters.Size = new System.Drawing.Size(387, 18);
            this.lblACMeters.TabIndex = 337;
            this.lblACMeters.Text = "AC Load Current Meters: (Determines Value of Watts On Plot)";
            // 
            // lblACLoads
            // 
            this.lblACLoads.AutoSize = true;
            this.lblACLoads.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblACLoads.Location = new System.Drawing.Point(6, 9);
            this.lblACLoads.Name = "lblACLoads";
            this.lblACLoads.Size = new System.Drawing.Size(151, 18);
            this.lblACLoads.TabIndex = 290;
            this.lblACLoads.Text = "AC Watts On Loads List:";
            // 
            // lvACLoads
            // 
            this.lvACLoads.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chACLoads,
            this.chACNominalRunCurrents});
            this.lvACLoads.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lvACLoads.FullRowSelect = true;
            this.lvACLoads.GridLines = true;
            this.lvACLoads.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvACLoads.HideSelection = false;
            this.lvACLoads.Location = new System.Drawing.Point(6, 30);
            this.lvACLoads.Name = "lvACLoads";
            this.lvACLoads.Size = new System.Drawing.Size(400, 300);
            this.lvACLoads.TabIndex = 286;
            this.lvACLoads.UseCompatibleStateImageBehavior = false;
            this.lvACLoads.View = System.Windows.Forms.View.Details;
            this.lvACLoads.DoubleClick += new System.EventHandler(this.lvACLoads_DoubleClick);
            this.lvACLoads.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvACLoads_KeyDown);
            // 
            // chACLoads
            // 
            this.chACLoads.Text = "Loads:";
            this.chACLoads.Width = 250;
            // 
            // chACNominalRunCurrents
            // 
            this.chACNominalRunCurrents.Text = "Nominal Run Current:";
            this.chACNominalRunCurrents.Width = 116;
            // 
            // frmFathomUIWattsOnConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(908, 480);
            this.Controls.Add(this.tcWattsOnCircuits);
            this.Controls.Add(this.lblLoads);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmFathomUIWattsOnConfig";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Watts On Configuration:";
            this.tcWattsOnCircuits.ResumeLayout(false);
            this.tp48V.ResumeLayout(false);
            this.tp48V.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nb48VLoadCurrentCapacity)).EndInit();
            this.tp12V.ResumeLayout(false);
            this.tp12V.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nb12VLoadCurrentCapacity)).EndInit();
            this.tpAC.ResumeLayout(false);
            this.tpAC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbACLoadCurrentCapacity)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        protected System.Windows.Forms.ListView[] m_load_listviews;

        protected System.Windows.Forms.ListView[] m_meter_listviews;

        /// <summary>
        /// Working load circuits indexed by tab: 0 for 48V, 1 for 12V and 2 for AC. It is filled by
        /// SetConfig, read back by GetConfig, and released in Dispose.
        /// </summary>
        protected unsafe WattsOnCircuitVector* m_load_circuits;

        /// <summary>
        /// Working meter circuits, with the same slot order as m_load_circuits and the same fill,
        /// read-back and release.
        /// </summary>
        protected unsafe WattsOnCircuitVector* m_meter_circuits;

        private System.Windows.Forms.Button btnCancel;

        private System.Windows.Forms.Button btnOk;

        private System.Windows.Forms.ListView lv48VLoads;

        private System.Windows.Forms.ColumnHeader ch48VLoads;

        private System.Windows.Forms.Button btnAddAC;

        private System.Windows.Forms.Button btnEditAC;

        private System.Windows.Forms.Button btnRemoveAC;

        private System.Windows.Forms.Label lblLoads;

        private System.Windows.Forms.TabControl tcWattsOnCircuits;

        private System.Windows.Forms.TabPage tp48V;

        private System.Windows.Forms.TabPage tp12V;

        private System.Windows.Forms.TabPage tpAC;

        private System.Windows.Forms.ColumnHeader ch48VNominalRunCurrents;

        private System.Windows.Forms.ListView lv12VLoads;

        private System.Windows.Forms.ColumnHeader ch12VLoads;

        private System.Windows.Forms.ColumnHeader ch12VNominalRunCurrents;

        private System.Windows.Forms.ListView lvACLoads;

        private System.Windows.Forms.ColumnHeader chACLoads;

        private System.Windows.Forms.ColumnHeader chACNominalRunCurrents;

        private System.Windows.Forms.Button btnAdd48VLoad;

        private System.Windows.Forms.Button btnEdit48VLoad;

        private System.Windows.Forms.Button btnRemove48VLoad;

        private System.Windows.Forms.Button btnAdd12V;

        private System.Windows.Forms.Button btnEdit12V;

        private System.Windows.Forms.Button btnRemove12V;

        private System.Windows.Forms.ListView lv48VMeters;

        private System.Windows.Forms.ColumnHeader ch48VMeterNames;

        private System.Windows.Forms.Label lbl48VMeters;

        private System.Windows.Forms.Label lbl48VLoads;

        private System.Windows.Forms.Button btnAdd48VMeter;

        private System.Windows.Forms.Button btnEdit48VMeter;

        private System.Windows.Forms.Button btnRemove48VMeter;

        private System.Windows.Forms.Label lbl48VLoadCurrentCapacity;

        private System.Windows.Forms.NumericUpDown nb48VLoadCurrentCapacity;

        private System.Windows.Forms.CheckBox chkb48VStaticList;

        private System.Windows.Forms.Label lbl12VLoadCurrentCapacity;

        private System.Windows.Forms.NumericUpDown nb12VLoadCurrentCapacity;

        private System.Windows.Forms.Button btnAdd12VMeter;

        private System.Windows.Forms.Button btnEdit12VMeter;

        private System.Windows.Forms.Button btnRemove12VMeter;

        private System.Windows.Forms.ListView lv12VMeters;

        private System.Windows.Forms.ColumnHeader ch12VMeterNames;

        private System.Windows.Forms.Label lbl12VMeters;

        private System.Windows.Forms.Label lbl12VLoads;

        private System.Windows.Forms.Label lblACLoadCurrentCapacity;

        private System.Windows.Forms.NumericUpDown nbACLoadCurrentCapacity;

        private System.Windows.Forms.Button btnAddACMeter;

        private System.Windows.Forms.Button btnEditACMeter;

        private System.Windows.Forms.Button btnRemoveACMeter;

        private System.Windows.Forms.ListView lvACMeters;

        private System.Windows.Forms.ColumnHeader chACMeterNames;

        private System.Windows.Forms.Label lblACMeters;

        private System.Windows.Forms.Label lblACLoads;

        private System.Windows.Forms.CheckBox chkb12VStaticList;

        private System.Windows.Forms.CheckBox chkbACStaticList;

        private System.Windows.Forms.ColumnHeader ch48VDCMeterPolarities;

        private System.Windows.Forms.ColumnHeader ch12VDCMeterPolarities;

        private System.Windows.Forms.ColumnHeader chACMeterPolarities;

        /// <summary>
        /// Disposed in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.Container components;

/// <summary>
/// Event handler for the OK button.
/// </summary>
        private void btnOk_Click(System.Object sender, System.EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and makes ShowDialog return this
            // value, which Edit turns into true.
            this.DialogResult = DialogResult.OK;
        }

/// <summary>
/// Event handler for the Cancel button.
/// </summary>
        private void btnCancel_Click(System.Object sender, System.EventArgs e)
        {
            // Closes the modal form with Cancel, so Edit returns false and the caller should skip
            // GetConfig.
            this.DialogResult = DialogResult.Cancel;
        }
        
        /// <summary>
        /// The Edit and Remove buttons call the same methods as double-click and the keyboard on
        /// the lists, so all three routes behave the same.
        /// </summary>
        private void btnEdit48V_Click(System.Object sender, EventArgs e)
        {
            Edit48VLoad();
        }
        
        private void btnRemove48V_Click(System.Object sender, System.EventArgs e)
        {
            Remove48VLoad();
        }
        
        private void btnEdit12V_Click(System.Object sender, EventArgs e)
        {
            Edit12VLoad();
        }
        
        private void btnRemove12V_Click(System.Object sender, System.EventArgs e)
        {
            Remove12VLoad();
        }
        
        private void btnEditAC_Click(System.Object sender, EventArgs e)
        {
            EditACLoad();
        }
        
        private void btnRemoveAC_Click(System.Object sender, System.EventArgs e)
        {
            RemoveACLoad();
        }

#region modeled dependencies - don't use region for code changes!

private void lv48VLoads_DoubleClick(System.Object sender, System.EventArgs e)
{
	this.Edit48VLoad();
}

/// <summary>
/// Delete removes the selected load and Return edits it. Every other key is passed through
/// unhandled.
/// </summary>
private void lv48VLoads_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
{
	if ((e.KeyCode == System.Windows.Forms.Keys.Delete))
	{
		this.Remove48VLoad();
	}
	else if ((e.KeyCode == System.Windows.Forms.Keys.Return))
	{
		this.Edit48VLoad();
	}
}

private void lv12VLoads_DoubleClick(System.Object sender, System.EventArgs e)
{
	this.Edit12VLoad();
}

private void lv12VLoads_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
{
	if ((e.KeyCode == System.Windows.Forms.Keys.Delete))
	{
		this.Remove12VLoad();
	}
	else if ((e.KeyCode == System.Windows.Forms.Keys.Return))
	{
		this.Edit12VLoad();
	}
}

private void lvACLoads_DoubleClick(System.Object sender, System.EventArgs e)
{
	this.EditACLoad();
}

private void lvACLoads_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
{
	if ((e.KeyCode == System.Windows.Forms.Keys.Delete))
	{
		this.RemoveACLoad();
	}
	else if ((e.KeyCode == System.Windows.Forms.Keys.Return))
	{
		this.EditACLoad();
	}
}

/// <summary>
/// The meter Edit buttons go through the same selection checks as double-clicking a meter row.
/// </summary>
private void btnEdit48VMeter_Click(System.Object sender, System.EventArgs e)
{
	this.Edit48VMeter();
}

private void btnEdit12VMeter_Click(System.Object sender, System.EventArgs e)
{
	this.Edit12VMeter();
}

private void btnEditACMeter_Click(System.Object sender, System.EventArgs e)
{
	this.EditACMeter();
}

private void btnRemove48VMeter_Click(System.Object sender, System.EventArgs e)
{
	this.Remove48VMeter();
}

private void btnRemove12VMeter_Click(System.Object sender, System.EventArgs e)
{
	this.Remove12VMeter();
}

private void btnRemoveACMeter_Click(System.Object sender, System.EventArgs e)
{
	this.RemoveACMeter();
}

private void lvACMeters_DoubleClick(System.Object sender, System.EventArgs e)
{
	this.EditACMeter();
}

/// <summary>
/// On the AC meter list, Delete removes the selected meter and Return edits it. Other keys are
/// ignored here.
/// </summary>
private void lvACMeters_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
{
	if ((e.KeyCode == System.Windows.Forms.Keys.Delete))
	{
		this.RemoveACMeter();
	}
	else if ((e.KeyCode == System.Windows.Forms.Keys.Return))
	{
		this.EditACMeter();
	}
}

private void lv12VMeters_DoubleClick(System.Object sender, System.EventArgs e)
{
	this.Edit12VMeter();
}

private void lv12VMeters_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
{
	if ((e.KeyCode == System.Windows.Forms.Keys.Delete))
	{
		this.Remove12VMeter();
	}
	else if ((e.KeyCode == System.Windows.Forms.Keys.Return))
	{
		this.Edit12VMeter();
	}
}

private void lv48VMeters_DoubleClick(System.Object sender, System.EventArgs e)
{
	this.Edit48VMeter();
}

/// <summary>
/// The same key mapping for the 48V meter list. Each list has its own handler, so each acts on the
/// right circuit slot.
/// </summary>
private void lv48VMeters_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
{
	if ((e.KeyCode == System.Windows.Forms.Keys.Delete))
	{
		this.Remove48VMeter();
	}
	else if ((e.KeyCode == System.Windows.Forms.Keys.Return))
	{
		this.Edit48VMeter();
	}
}
#endregion
    }
}
