/*
 * A modal dialog edits one MasterBus value record in place through a pointer supplied by the
 * caller. ModifyMasterBusValue first rebuilds its native vectors and the matching combo boxes from
 * the global input channel list and from the caller's device list. UpdateFromMasterBusValueConfig
 * then copies the record into the controls. Only when the dialog closes with OK does
 * UpdateToMasterBusValueConfig write the controls back into the same record. Combo box positions
 * are used directly as indexes into the parallel vectors, so each list and its vector must be
 * filled in the same order.
 */
namespace BeldaNo {
   using System;
   using System.Collections.Generic;
   using System.ComponentModel;
   using System.Drawing;
   using System.Linq;
   using System.Windows.Forms;
   using System.Diagnostics.CodeAnalysis;
   using System.Runtime.ExceptionServices;
   using System.Runtime.InteropServices;

    public partial class frmMasterBusValue : Form
    {
        // Data
        unsafe tMBValueConfig* m_MbValue;
        /// <summary>
        /// Native vectors are created in the constructor and freed in Dispose. m_AvailableIndexes
        /// holds control channel numbers whose positions line up with the cbControlIndex items.
        /// </summary>
        unsafe std.vector<byte>* m_AvailableIndexes;
        /// <summary>
        /// Maps cbMasterBusItem positions to item index values; a position past its end means
        /// manual entry.
        /// </summary>
        unsafe std.vector<uint>* m_AvailableItemIndexes;
        /// <summary>
        /// Copies of the caller's device entries, in the same order as cbMBDevice, which carries
        /// one extra trailing entry.
        /// </summary>
        unsafe std.vector<tMasterBusDevice>* m_MasterBusDevices;
        /// <summary>
        /// MBI input entries in cbMBI order; the first byte of each entry is compared with
        /// SourceMBI.
        /// </summary>
        unsafe std.vector<tInputChannelData>* m_MBIs;

        private System.Windows.Forms.Label lblControlIndex;
        private System.Windows.Forms.ComboBox cbControlIndex;
        private System.Windows.Forms.Label lblItemIndex;
        private System.Windows.Forms.NumericUpDown nbItemIndex;
        private System.Windows.Forms.Label lblUnits;
        private System.Windows.Forms.ComboBox cbUnits;
        private System.Windows.Forms.Label lblStep;
        private System.Windows.Forms.NumericUpDown nbUIOffset;
        private System.Windows.Forms.Label lblUIOffset;
        private System.Windows.Forms.NumericUpDown nbMinimum;
        private System.Windows.Forms.Label lblMinimum;
        private System.Windows.Forms.NumericUpDown nbMaximum;
        private System.Windows.Forms.Label lblMaximum;
        private System.Windows.Forms.ComboBox cbStep;
        private System.Windows.Forms.Label lblMasterBusDevice;
        private System.Windows.Forms.ComboBox cbMBDevice;
        private System.Windows.Forms.Label lblItem;
        private System.Windows.Forms.ComboBox cbMasterBusItem;
        private System.Windows.Forms.ComboBox cbName;
        private System.Windows.Forms.ComboBox cbMBI;
        private System.Windows.Forms.Label lblCurrentChannel;
        private System.Windows.Forms.Label lblname;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.ComponentModel.Container components;

    // Constructor
    public unsafe frmMasterBusValue() {
        // On any failure the base form is disposed and the exception rethrown.
        try {
            InitializeComponent();

            // Get memory
            m_AvailableIndexes = std.vector<byte>.Create();
            m_AvailableItemIndexes = std.vector<uint>.Create();
            // Stays null until ModifyMasterBusValue supplies the record; both update methods
            // dereference it, so they must only run after that.
            m_MbValue = null;
            m_MasterBusDevices = std.vector<tMasterBusDevice>.Create();
            m_MBIs = std.vector<tInputChannelData>.Create();
        }
        catch {
            base.Dispose(true);
            throw;
        }
    }

    // Clean
    [HandleProcessCorruptedStateExceptions]
    protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        if (disposing) {
           try {
                if (components != null) {
                    components.Dispose();
                }
                if (m_AvailableIndexes != null) {
                    m_AvailableIndexes->Dispose(1);
                    m_AvailableIndexes = null;
                }
                // The record belongs to the caller, so the pointer is only cleared, not freed.
                m_MbValue = null;
                if (m_MasterBusDevices != null) {
                    m_MasterBusDevices->Dispose(1);
                    m_MasterBusDevices = null;
                }
                if (m_MBIs != null) {
                    m_MBIs->Dispose(1);
                    m_MBIs = null;
                }
                if (m_AvailableItemIndexes != null) {
                    m_AvailableItemIndexes->Dispose(1);
                    m_AvailableItemIndexes = null;
                }
           }
           finally {
            base.Dispose(true);
           }
        }
        else {
            base.Dispose(false);
        }
    }

    /// <summary>
    /// Maps the cbStep position to a step size: 0 gives 0.1, 1 gives 1, 2 gives 10, and no
    /// selection (-1) or any other index falls back to 1.
    /// </summary>
    private decimal GetStep() {
        double step_01 = 0.1;
        int step_1 = 1;
        int step_10 = 10;

        Decimal result;
        int selectedIndex = cbStep.SelectedIndex;

            switch (selectedIndex) {
                case 0: result = (Decimal) step_01; break;
                case 1: result = (Decimal) step_1; break;
                case 2: result = (Decimal) step_10; break;
                default: result = (Decimal) step_1; break;
            };
        return (result);
    }

        /// <summary>
        /// Fills the controls from m_MbValue; requires the lists built by ModifyMasterBusValue.
        /// </summary>
        unsafe void UpdateFromMasterBusValueConfig() {
            cbName.Text = Module1.MarshalString(m_MbValue->ItemName, 32);
            cbName.SelectAll();

            int i;

            // Picks the first MBI whose number equals SourceMBI; the Items.Count test keeps the
            // index inside the combo box.
            for (i = 0; i < m_MBIs->size(); i++) {
                if (*(byte*)m_MBIs->at((uint)i) == m_MbValue->SourceMBI && i < cbMBI.Items.Count)
                {
                    cbMBI.SelectedIndex = i;
                    break;
                }
            }

            // With no match the loop leaves i equal to the vector size, so the first MBI is
            // selected instead.
            if (i >= m_MBIs->size() && cbMBI.Items.Count > 0) {
                cbMBI.SelectedIndex = 0;
            }
            if (cbControlIndex.Items.Count > 0) {
                for (i = 0; i < m_AvailableIndexes->size(); i++) {
                    if (*(m_AvailableIndexes->at((uint)i)) == m_MbValue->ControlChannel && i < cbControlIndex.Items.Count) {
                        cbControlIndex.SelectedIndex = i;
                        break;
                    }
                }
                if (i >= m_AvailableIndexes->size()) {
                    cbControlIndex.SelectedIndex = 0;
                }
            }
            // Devices are matched by serial number.
            for (i = 0; i < m_MasterBusDevices->size(); i++) {
                if (m_MasterBusDevices->at((uint)i)->dwuSerialNumber == m_MbValue->MasterBusSN) {
                    cbMBDevice.SelectedIndex = i;
                    break;
                }
            }
            // With no serial match, SourceMBI 0 selects position 0, and any other value selects
            // the last entry, "Other/Unknown Device". Example: two devices, no match, SourceMBI 3
            // gives index 2.
            if (i >= m_MasterBusDevices->size())
            {
                if (m_MbValue->SourceMBI == 0) {
                    cbMBDevice.SelectedIndex = 0;                       // NOT FITTED
                }
                else {
                    cbMBDevice.SelectedIndex = cbMBDevice.Items.Count - 1;
                }
            }
            cbMasterBusItem.SelectedIndex = 0;  // manual
            // A ushort always fits the control's 0..65535 range.
            nbItemIndex.Value = (Decimal) m_MbValue->nMasterbusItemIndex;
            // Out-of-range display modes or steps leave the current selection untouched.
            if (m_MbValue->nDisplayMode < cbUnits.Items.Count) {
                cbUnits.SelectedIndex = (int) m_MbValue->nDisplayMode;
            }
            if (m_MbValue->nStep < cbStep.Items.Count) {
                cbStep.SelectedIndex = (int) m_MbValue->nStep;
            }
            // Calculate all the values to ensure get correct value loaded
            Decimal step = GetStep();
            // Stored values count steps, so each is shown as count × step. Example: step 0.1 and
            // nDropDownMin 25 show 2.5. The step is selected first so its change handler has
            // already set one decimal place before the values load.
            Decimal offSet = (Decimal) m_MbValue->nDropDownOffset * step;
            nbUIOffset.Value = offSet;

            Decimal min = (Decimal) m_MbValue->nDropDownMin * step;
            nbMinimum.Value = min;

            Decimal max = (Decimal) m_MbValue->nDropDownMax * step;
            nbMaximum.Value = max;

            return;
        }

        /// <summary>
        /// Reverses UpdateFromMasterBusValueConfig, writing every control back into the caller's
        /// record.
        /// </summary>
        unsafe void UpdateToMasterBusValueConfig() {
            // Copies the name into ItemName with a limit of 32 and stores the call's return value
            // as nIsActive.
            m_MbValue->nIsActive = (sbyte) Module1.MarshalString2(cbName.Text, m_MbValue->ItemName, 32);
            // MBI and control channel are written only when control indexes exist; both use the
            // combo selections as vector indexes.
            if (m_AvailableIndexes->size() > 0) {
                m_MbValue->SourceMBI = *(byte*)m_MBIs->at((uint)cbMBI.SelectedIndex);
                m_MbValue->ControlChannel = *(m_AvailableIndexes->at((uint)cbControlIndex.SelectedIndex));
            }
            // The trailing "Other/Unknown Device" entry has an index equal to the vector size, so
            // choosing it keeps the previous serial number.
            if (cbMBDevice.SelectedIndex < m_MasterBusDevices->size()) {
                m_MbValue->MasterBusSN = m_MasterBusDevices->at((uint)cbMBDevice.SelectedIndex)->dwuSerialNumber;
            }
            m_MbValue->nDisplay = 1;                                     // Value enabled for dropdown
            cbMasterBusItem.SelectedIndex = 0;                          // Manual entry
            m_MbValue->nMasterbusItemIndex = (ushort) nbItemIndex.Value;
            if (cbUnits.SelectedIndex >= 0) {
                m_MbValue->nDisplayMode = (sbyte) cbUnits.SelectedIndex;
            }
            else {
                m_MbValue->nDisplayMode = 1;    // Set to amps by default
            }

            if (cbStep.SelectedIndex >= 0) {
                m_MbValue->nStep = (sbyte) cbStep.SelectedIndex;
            }
            else {
                m_MbValue->nStep = 1;   // Set to 1 by default
            }

            Decimal step = GetStep();
            // Dividing by the step turns display values back into step counts; the ushort cast
            // drops any fraction. Example: step 10 and offset 125 give 12.5, stored as 12.
            Decimal offSet = nbUIOffset.Value / step;
            m_MbValue->nDropDownOffset = (ushort) offSet;

            Decimal min = nbMinimum.Value / step;
            m_MbValue->nDropDownMin = (ushort) min;

            Decimal max = nbMaximum.Value / step;
            m_MbValue->nDropDownMax = (ushort) max;

            return;
        }

        /// <summary>
        /// Returns true only when the user confirms with OK; the record pointer is kept in
        /// m_MbValue for the two update methods.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool ModifyMasterBusValue(IWin32Window owner, tMBValueConfig* mbValue, std.vector<tMasterBusDevice>* masterBusDevices) {
            if (masterBusDevices == null || mbValue == null) {
                frmDialog.ShowDialogForm(this, "Error: 'ModifyAcMeter' Called with 'pConfigFileData == nullptr' !!", "Whoops!...", MessageBoxButtons.OK);
                return (false);
            }
            m_MbValue = mbValue;

            // Get all MBI items
            m_MBIs->clear();
            // The vector and the combo box are cleared and refilled together so their positions
            // stay aligned.
            cbMBI.Items.Clear();
            uint i;
            for (i = 0; i < BeldaNoForms.InputChannelData.size(); i++) {
                // Only inputs whose type equals 8 are offered as MBIs.
                if (BeldaNoForms.InputChannelData.at(i)->byuInputType == 8) { // Needs to be MBI
                    m_MBIs->push_back(BeldaNoForms.InputChannelData.at(i));
                    cbMBI.Items.Add(Module1.MarshalString(BeldaNoForms.InputChannelData.at(i)->byaEnable, 32));
                }
            }
            // Get MasterBus devices
            m_MasterBusDevices->clear();
            // Clearing replaces the designer's default items with the caller's devices.
            cbMBDevice.Items.Clear();
            if (masterBusDevices != null) {
                for (i = 0; i < masterBusDevices->size(); i++) {
                    cbMBDevice.Items.Add(Module1.MarshalString(masterBusDevices->at(i)->byaName, 32));
                    m_MasterBusDevices->push_back(masterBusDevices->at(i));
                }
            }
            // Appended last, so its index equals the device count; the update methods treat that
            // index as "no listed device".
            cbMBDevice.Items.Add("Other/Unknown Device");

            // Must run after all the lists are filled, because selections are made by position.
            UpdateFromMasterBusValueConfig();
            cbName.Focus();

            // ShowDialog blocks until a button handler sets DialogResult.
            if (ShowDialog(owner) == DialogResult.OK) {
                UpdateToMasterBusValueConfig();
                return (true);
            }

            return (false);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMasterBusValue));
            this.cbName = new System.Windows.Forms.ComboBox();
            this.cbMBI = new System.Windows.Forms.ComboBox();
            this.lblCurrentChannel = new System.Windows.Forms.Label();
            this.lblname = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblMasterBusDevice = new System.Windows.Forms.Label();
            this.cbMBDevice = new System.Windows.Forms.ComboBox();
            this.lblItem = new System.Windows.Forms.Label();
            this.cbMasterBusItem = new System.Windows.Forms.ComboBox();
            this.cbControlIndex = new System.Windows.Forms.ComboBox();
            this.lblControlIndex = new System.Windows.Forms.Label();
            this.nbItemIndex = new System.Windows.Forms.NumericUpDown();
            this.lblItemIndex = new System.Windows.Forms.Label();
            this.cbUnits = new System.Windows.Forms.ComboBox();
            this.lblUnits = new System.Windows.Forms.Label();
            this.cbStep = new System.Windows.Forms.ComboBox();
            this.lblStep = new System.Windows.Forms.Label();
            this.nbUIOffset = new System.Windows.Forms.NumericUpDown();
            this.lblUIOffset = new System.Windows.Forms.Label();
            this.nbMinimum = new System.Windows.Forms.NumericUpDown();
            this.lblMinimum = new System.Windows.Forms.Label();
            this.nbMaximum = new System.Windows.Forms.NumericUpDown();
            this.lblMaximum = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nbItemIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbUIOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMinimum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMaximum)).BeginInit();
            this.SuspendLayout();
            // 
            // cbName
            // 
            this.cbName.AutoCompleteCustomSource.AddRange(new string[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbName.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbName.FormattingEnabled = true;
            this.cbName.Items.AddRange(new object[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbName.Location = new System.Drawing.Point(15, 30);
            this.cbName.MaxLength = 32;
            this.cbName.Name = "cbName";
            this.cbName.Size = new System.Drawing.Size(422, 26);
            this.cbName.TabIndex = 108;
            // 
            // cbMBI
            // 
            this.cbMBI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMBI.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMBI.FormattingEnabled = true;
            this.cbMBI.Location = new System.Drawing.Point(15, 79);
            this.cbMBI.Name = "cbMBI";
            this.cbMBI.Size = new System.Drawing.Size(180, 26);
            this.cbMBI.TabIndex = 109;
            this.cbMBI.SelectedIndexChanged += new System.EventHandler(this.cbMBI_SelectedIndexChanged);
            // 
            // lblCurrentChannel
            // 
            this.lblCurrentChannel.AutoSize = true;
            this.lblCurrentChannel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentChannel.Location = new System.Drawing.Point(11, 59);
            this.lblCurrentChannel.Name = "lblCurrentChannel";
            this.lblCurrentChannel.Size = new System.Drawing.Size(37, 18);
            this.lblCurrentChannel.TabIndex = 127;
            this.lblCurrentChannel.Text = "MBI:";
            // 
            // lblname
            // 
            this.lblname.AutoSize = true;
            this.lblname.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblname.Location = new System.Drawing.Point(11, 10);
            this.lblname.Name = "lblname";
            this.lblname.Size = new System.Drawing.Size(49, 18);
            this.lblname.TabIndex = 126;
            this.lblname.Text = "Name:";
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(352, 353);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 26);
            this.btnCancel.TabIndex = 121;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(257, 353);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(85, 26);
            this.btnOk.TabIndex = 120;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblMasterBusDevice
            // 
            this.lblMasterBusDevice.AutoSize = true;
            this.lblMasterBusDevice.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMasterBusDevice.Location = new System.Drawing.Point(12, 114);
            this.lblMasterBusDevice.Name = "lblMasterBusDevice";
            this.lblMasterBusDevice.Size = new System.Drawing.Size(123, 18);
            this.lblMasterBusDevice.TabIndex = 138;
            this.lblMasterBusDevice.Text = "MasterBus Device:";
            // 
            // cbMBDevice
            // 
            this.cbMBDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMBDevice.DropDownWidth = 220;
            this.cbMBDevice.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMBDevice.FormattingEnabled = true;
            this.cbMBDevice.Items.AddRange(new object[] {
            "Not Fitted",
            "Fitted"});
            this.cbMBDevice.Location = new System.Drawing.Point(15, 133);
            this.cbMBDevice.Name = "cbMBDevice";
            this.cbMBDevice.Size = new System.Drawing.Size(180, 26);
            this.cbMBDevice.TabIndex = 137;
            this.cbMBDevice.SelectedIndexChanged += new System.EventHandler(this.cbMBDevice_SelectedIndexChanged);
            // 
            // lblItem
            // 
            this.lblItem.AutoSize = true;
            this.lblItem.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItem.Location = new System.Drawing.Point(258, 114);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(41, 18);
            this.lblItem.TabIndex = 136;
            this.lblItem.Text = "Item:";
            // 
            // cbMasterBusItem
            // 
            this.cbMasterBusItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMasterBusItem.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMasterBusItem.FormattingEnabled = true;
            this.cbMasterBusItem.Items.AddRange(new object[] {
            "Manual Index"});
            this.cbMasterBusItem.Location = new System.Drawing.Point(261, 133);
            this.cbMasterBusItem.Name = "cbMasterBusItem";
            this.cbMasterBusItem.Size = new System.Drawing.Size(180, 26);
            this.cbMasterBusItem.TabIndex = 135;
            this.cbMasterBusItem.SelectedIndexChanged += new System.EventHandler(this.cbMasterBusItem_SelectedIndexChanged);
            // 
            // cbControlIndex
            // 
            this.cbControlIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbControlIndex.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbControlIndex.FormattingEnabled = true;
            this.cbControlIndex.Location = new System.Drawing.Point(261, 79);
            this.cbControlIndex.Name = "cbControlIndex";
            this.cbControlIndex.Size = new System.Drawing.Size(180, 26);
            this.cbControlIndex.TabIndex = 145;
            // 
            // lblControlIndex
            // 
            this.lblControlIndex.AutoSize = true;
            this.lblControlIndex.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblControlIndex.Location = new System.Drawing.Point(257, 59);
            this.lblControlIndex.Name = "lblControlIndex";
            this.lblControlIndex.Size = new System.Drawing.Size(134, 18);
            this.lblControlIndex.TabIndex = 146;
            this.lblControlIndex.Text = "Value Control Index:";
            // 
            // nbItemIndex
            // 
            this.nbItemIndex.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbItemIndex.Location = new System.Drawing.Point(261, 193);
            this.nbItemIndex.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nbItemIndex.Name = "nbItemIndex";
            this.nbItemIndex.Size = new System.Drawing.Size(180, 25);
            this.nbItemIndex.TabIndex = 148;
            this.nbItemIndex.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // lblItemIndex
            // 
            this.lblItemIndex.AutoSize = true;
            this.lblItemIndex.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemIndex.Location = new System.Drawing.Point(257, 173);
            this.lblItemIndex.Name = "lblItemIndex";
            this.lblItemIndex.Size = new System.Drawing.Size(79, 18);
            this.lblItemIndex.TabIndex = 147;
            this.lblItemIndex.Text = "Item Index:";
            // 
            // cbUnits
            // 
            this.cbUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnits.DropDownWidth = 220;
            this.cbUnits.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbUnits.FormattingEnabled = true;
            this.cbUnits.Items.AddRange(new object[] {
            "None",
            "A (Amps)",
            "V (Volts)",
            "% (Percentage)"});
            this.cbUnits.Location = new System.Drawing.Point(14, 192);
            this.cbUnits.Name = "cbUnits";
            this.cbUnits.Size = new System.Drawing.Size(180, 26);
            this.cbUnits.TabIndex = 149;
            // 
            // lblUnits
            // 
            this.lblUnits.AutoSize = true;
            this.lblUnits.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnits.Location = new System.Drawing.Point(11, 173);
            this.lblUnits.Name = "lblUnits";
            this.lblUnits.Size = new System.Drawing.Size(45, 18);
            this.lblUnits.TabIndex = 150;
            this.lblUnits.Text = "Units:";
            // 
            // cbStep
            // 
            this.cbStep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStep.DropDownWidth = 220;
            this.cbStep.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbStep.FormattingEnabled = true;
            this.cbStep.Items.AddRange(new object[] {
            "0.1",
            "1",
            "10"});
            this.cbStep.Location = new System.Drawing.Point(12, 252);
            this.cbStep.Name = "cbStep";
            this.cbStep.Size = new System.Drawing.Size(180, 26);
            this.cbStep.TabIndex = 151;
            this.cbStep.SelectedIndexChanged += new System.EventHandler(this.cbStep_SelectedIndexChanged);
            // 
            // lblStep
            // 
            this.lblStep.AutoSize = true;
            this.lblStep.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStep.Location = new System.Drawing.Point(9, 233);
            this.lblStep.Name = "lblStep";
            this.lblStep.Size = new System.Drawing.Size(40, 18);
            this.lblStep.TabIndex = 152;
            this.lblStep.Text = "Step:";
            // 
            // nbUIOffset
            // 
            this.nbUIOffset.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbUIOffset.Location = new System.Drawing.Point(12, 306);
            this.nbUIOffset.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nbUIOffset.Name = "nbUIOffset";
            this.nbUIOffset.Size = new System.Drawing.Size(180, 25);
            this.nbUIOffset.TabIndex = 154;
            // 
            // lblUIOffset
            // 
            this.lblUIOffset.AutoSize = true;
            this.lblUIOffset.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUIOffset.Location = new System.Drawing.Point(8, 286);
            this.lblUIOffset.Name = "lblUIOffset";
            this.lblUIOffset.Size = new System.Drawing.Size(138, 18);
            this.lblUIOffset.TabIndex = 153;
            this.lblUIOffset.Text = "Dropdown/UI Offset:";
            // 
            // nbMinimum
            // 
            this.nbMinimum.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbMinimum.Location = new System.Drawing.Point(261, 252);
            this.nbMinimum.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nbMinimum.Name = "nbMinimum";
            this.nbMinimum.Size = new System.Drawing.Size(180, 25);
            this.nbMinimum.TabIndex = 156;
            // 
            // lblMinimum
            // 
            this.lblMinimum.AutoSize = true;
            this.lblMinimum.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinimum.Location = new System.Drawing.Point(257, 232);
            this.lblMinimum.Name = "lblMinimum";
            this.lblMinimum.Size = new System.Drawing.Size(73, 18);
            this.lblMinimum.TabIndex = 155;
            this.lblMinimum.Text = "Minimum:";
            // 
            // nbMaximum
            // 
            this.nbMaximum.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbMaximum.Location = new System.Drawing.Point(261, 306);
            this.nbMaximum.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nbMaximum.Name = "nbMaximum";
            this.nbMaximum.Size = new System.Drawing.Size(180, 25);
            this.nbMaximum.TabIndex = 158;
            this.nbMaximum.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // lblMaximum
            // 
            this.lblMaximum.AutoSize = true;
            this.lblMaximum.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaximum.Location = new System.Drawing.Point(257, 286);
            this.lblMaximum.Name = "lblMaximum";
            this.lblMaximum.Size = new System.Drawing.Size(75, 18);
            this.lblMaximum.TabIndex = 157;
            this.lblMaximum.Text = "Maximum:";
            // 
            // frmMasterBusValue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 391);
            this.Controls.Add(this.nbMaximum);
            this.Controls.Add(this.lblMaximum);
            this.Controls.Add(this.nbMinimum);
            this.Controls.Add(this.lblMinimum);
            this.Controls.Add(this.nbUIOffset);
            this.Controls.Add(this.lblUIOffset);
            this.Controls.Add(this.cbStep);
            this.Controls.Add(this.lblStep);
            this.Controls.Add(this.cbUnits);
            this.Controls.Add(this.lblUnits);
            this.Controls.Add(this.nbItemIndex);
            this.Controls.Add(this.lblItemIndex);
            this.Controls.Add(this.cbControlIndex);
            this.Controls.Add(this.lblControlIndex);
            this.Controls.Add(this.lblItem);
            this.Controls.Add(this.cbMBDevice);
            this.Controls.Add(this.cbMasterBusItem);
            this.Controls.Add(this.lblMasterBusDevice);
            this.Controls.Add(this.cbName);
            this.Controls.Add(this.cbMBI);
            this.Controls.Add(this.lblCurrentChannel);
            this.Controls.Add(this.lblname);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMasterBusValue";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MasterBus Value:";
            ((System.ComponentModel.ISupportInitialize)(this.nbItemIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbUIOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMinimum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMaximum)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #region Event Handlers
    private void btnOk_Click(object sender, EventArgs e) {
      // If CheckDataValidity fails, DialogResult is left unset and the dialog stays open.
      if (CheckDataValidity()) {
        this.DialogResult = DialogResult.OK;
      }

      return;
    }

    private void btnCancel_Click(object sender, EventArgs e) {
      this.DialogResult = DialogResult.Cancel;
      return;
    }

    private void cbMBI_SelectedIndexChanged(object sender, EventArgs e) {
        GetAvailableChannels();
        // The Focused test resets the control index only when the user changes the MBI, not when
        // UpdateFromMasterBusValueConfig selects it in code.
        if (cbMBI.Focused && cbControlIndex.Items.Count > 0) {
            cbControlIndex.SelectedIndex = 0;
        }

        return;
    }

    private unsafe void cbMBDevice_SelectedIndexChanged(object sender, EventArgs e) {
        if (cbMBDevice.SelectedIndex >= 0) {
            if (cbMBDevice.SelectedIndex < m_MasterBusDevices->size()) {
                cbMasterBusItem.Items.Add("Manual Index");
            }
            else {
                // Not fitted or unknown device
                cbMasterBusItem.Items.Clear();
                m_AvailableItemIndexes->clear();
                cbMasterBusItem.Items.Add("Manual Index");
                cbMasterBusItem.SelectedIndex = 0;
            }
        }
    }

    private unsafe void cbMasterBusItem_SelectedIndexChanged(object sender, EventArgs e) {
        if (cbMasterBusItem.SelectedIndex >= 0) {
            // A position inside the vector loads its fixed index and locks the box; later
            // positions mean manual entry and unlock it; no selection locks it.
            if (cbMasterBusItem.SelectedIndex < m_AvailableItemIndexes->size()) {
                // User item index
                decimal indexValue = (decimal) *(m_AvailableItemIndexes->at((uint)cbMasterBusItem.SelectedIndex));
                nbItemIndex.Value = indexValue;
                nbItemIndex.Enabled = false;
            }
            else {
                // manual version
                nbItemIndex.Enabled = (true);
            }
        }
        else {
            nbItemIndex.Enabled = (false);
        }

        return;
    }

    private void cbStep_SelectedIndexChanged(object sender, EventArgs e) {
        int step_1 = 1;

        Decimal step = GetStep();
        Decimal minValue = (Decimal) step_1;
        
        // A 0.1 step needs one decimal place, while steps of 1 and 10 need none.
        if (step < minValue) {
            nbMinimum.DecimalPlaces = 1;
            nbMaximum.DecimalPlaces = 1;
            nbUIOffset.DecimalPlaces = 1;
        }
        else {
            nbMinimum.DecimalPlaces = 0;
            nbMaximum.DecimalPlaces = 0;
            nbUIOffset.DecimalPlaces = 0;
        }

        // Each arrow click moves by one step, which is one stored unit.
        nbMinimum.Increment = step;
        nbMaximum.Increment = step;
        nbUIOffset.Increment = step;
        return;
    }
    #endregion
  } // End Class
} // End namespace
