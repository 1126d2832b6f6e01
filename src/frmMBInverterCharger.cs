/*
 * Backs a modal dialog that edits the setup of one charger/inverter device. The dialog works over
 * a set of native lists (AC and DC meter instances, AC line masks, control circuits, data sources)
 * and native config records held as raw pointers. SelectACMeter and SelectDCMeter map stored
 * instance numbers onto combo-box positions, and the SelectedIndexChanged and CheckedChanged
 * handlers keep the dependent controls enabled and consistent. Dispose releases the native lists
 * through ReleaseResources before the base form and the child values dialog are disposed. The
 * enable, status and type words are edited through the separate values dialog and copied back only
 * when it returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace BeldaNo {
    public partial class frmMBInverterCharger : Form {
        private unsafe tJalneLorMBInverterChargerConfig* g_pInverterChargerConfig;
        private AutoCompleteStringCollection m_AcLabels;
        private AutoCompleteStringCollection m_DcLabels;
        private frmACMeterMain m_FrmACMeterMain;
        private frmDCMeterMain m_FrmDCMeterMain;
        private readonly frmMBInverterChargerValues m_FrmMBInverterChargerValues;
        private bool m_EditingAc;
        /// <summary>
        /// Parallel to the combo boxes cbDcInstance1..3: SelectDCMeter uses the position of a
        /// matching entry here directly as the combo SelectedIndex, so the combo items must be in
        /// the same order as this list.
        /// </summary>
        private unsafe cString* g_DcInstances;
        /// <summary>
        /// Read in step with g_AcLines: entry i of this list and entry i of g_AcLines describe the
        /// same AC meter, and i is also used as the AC combo-box SelectedIndex.
        /// </summary>
        private unsafe cString* g_AcInstances;
        private unsafe cString* g_AcLines;
        private unsafe cString* g_inverterInstances;
        private unsafe cString* g_chargerInstances;
        private unsafe cVector* m_ChargerCircuits;
        private unsafe cVector* m_InverterCircuits;
        private unsafe bfInteger* m_MasterBusInverterChargers;
        private unsafe bfInteger* m_MasterBusDevices;
        private unsafe tJalneLorMBMeteringConfig* m_pMasterBusMeterConfig;
        private unsafe tJalneLorMBEventConfig* m_pChargerControl;
        private unsafe tJalneLorMBEventConfig* m_pInverterControl;
        /// <summary>
        /// These five words are only exchanged with m_FrmMBInverterChargerValues in button1_Click.
        /// A change to any of them marks the item as changed by moving cbMB_Item to its last entry.
        /// </summary>
        private uint m_InverterEnable;
        private uint m_ChargerEnable;
        private uint m_InverterStatus;
        private uint m_ChargerStatus;
        private uint m_InverterChargerType;
        private unsafe cVector* g_AvailableDataSources;
        private Button btnMBValues;
        private Label lblMB_Item;
        private ComboBox cbMB_Item;
        private ComboBox cbType;
        private Label lblDeviceType;
        private CheckBox chkbIdentifyModules;
        private CheckBox chkbACInputLine3;
        private CheckBox chkbACInputLine2;
        private CheckBox chkbACInputLine1;
        private Label lblACInputLine;
        private CheckBox chkbACOutputLine3;
        private CheckBox chkbACOutputLine2;
        private CheckBox chkbACOutputLine1;
        private Label lblACOutputLine;
        private ComboBox cbInverterInstance;
        private Label lblInverterInstanceHeading;
        private ComboBox cbChargerInstance;
        private Label lblChargerInstanceHeading;
        private ComboBox cbDataSource;
        private Label lblDataSource;
        private ComboBox cbInverterChargerName;
        private Label lblInverterChargerName;
        private Label lblOutputAcInstance;
        private ComboBox cbOutputAcInstance;
        private ComboBox cbInputAcInstance;
        private Label lblInputAcInstance;
        private Label lblInverterControlCircuit;
        private ComboBox cbChargerControlCircuit;
        private Label lblChargerControlCircuit;
        private ComboBox cbInverterControlCircuit;
        private ComboBox cbDcInstance1;
        private Label lblDcInstance1;
        private ComboBox cbDcInstance2;
        private Label lblDcInstance2;
        private ComboBox cbDcInstance3;
        private Label lblDcInstance3;
        private ComboBox cbMB_Device;
        private Label lblInverterChargerTypeMajor;
        private Button btnOk;
        private Button btnCancel;
        private Container components;

        [HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose(bool disposing) {
            if (disposing) {
                try {
                    ReleaseResources();
                } finally {
                    try {
                        base.Dispose(true);
                    } finally {
                        m_FrmMBInverterChargerValues.Dispose();
                    }
                }
            } else
                base.Dispose(false);
        }

        /// <summary>
        /// Each owned native container is passed to its NativeContainers delete call only when its
        /// pointer is non-zero, so a list that was never built is skipped. The device list and the
        /// three config-record pointers get no delete call and are only set to null.
        /// </summary>
        private unsafe void ReleaseResources() {
            if (this.components != null)
                this.components.Dispose();
            cString* cStringPtr5 = g_DcInstances;
            if ((IntPtr) cStringPtr5 != IntPtr.Zero)
                NativeContainers.DeleteByteList(cStringPtr5, 1U);
            cString* cStringPtr4 = this.g_AcLines;
            if ((IntPtr) cStringPtr4 != IntPtr.Zero)
                NativeContainers.DeleteByteList(cStringPtr4, 1U);
            cString* cStringPtr3 = this.g_AcInstances;
            if ((IntPtr) cStringPtr3 != IntPtr.Zero)
                NativeContainers.DeleteByteList(cStringPtr3, 1U);
            cString* cStringPtr2 = g_inverterInstances;
            if ((IntPtr) cStringPtr2 != IntPtr.Zero)
                NativeContainers.DeleteByteList(cStringPtr2, 1U);
            cString* cStringPtr1 = g_chargerInstances;
            if ((IntPtr) cStringPtr1 != IntPtr.Zero)
                NativeContainers.DeleteByteList(cStringPtr1, 1U);
            cVector* cVectorPtr3 = this.g_AvailableDataSources;
            if ((IntPtr) cVectorPtr3 != IntPtr.Zero)
                NativeContainers.DeleteVector(cVectorPtr3, 1U);
            bfInteger* bfIntegerPtr1 = this.m_MasterBusInverterChargers;
            if ((IntPtr) bfIntegerPtr1 != IntPtr.Zero)
                NativeContainers.DeleteIntegerMap(bfIntegerPtr1, 1U);
            // m_MasterBusDevices is only cleared, never passed to DeleteIntegerMap, unlike
            // m_MasterBusInverterChargers just above.
            this.m_MasterBusDevices = (bfInteger*) null;
            cVector* cVectorPtr1 = this.m_ChargerCircuits;
            if ((IntPtr) cVectorPtr1 != IntPtr.Zero)
                NativeContainers.DeleteVector(cVectorPtr1, 1U);
            cVector* cVectorPtr2 = this.m_InverterCircuits;
            if ((IntPtr) cVectorPtr2 != IntPtr.Zero)
                NativeContainers.DeleteVector(cVectorPtr2, 1U);
            // These record pointers are dropped without a delete call, so the form does not free
            // the memory they point at.
            this.m_pMasterBusMeterConfig = (tJalneLorMBMeteringConfig*) null;
            this.m_pChargerControl = (tJalneLorMBEventConfig*) null;
            this.m_pInverterControl = (tJalneLorMBEventConfig*) null;
            this.g_pInverterChargerConfig = (tJalneLorMBInverterChargerConfig*) null;
        }

        /// <summary>
        /// Puts the input or output AC meter combo and its three line check boxes into the state
        /// that matches a stored instance and line mask. Instance 255 means no meter: the combo
        /// goes to index 0 and the line boxes are cleared and hidden. Otherwise the first matching
        /// list entry wins and its list index becomes the SelectedIndex. Setting SelectedIndex
        /// raises SelectedIndexChanged, so the combo's handler also runs from here.
        /// </summary>
        private unsafe void SelectACMeter(bool output, byte instance, byte lines) {
            uint index;
            if (output) {
                if ((int) instance == (int) byte.MaxValue) {
                    cbOutputAcInstance.SelectedIndex = 0;
                    chkbACOutputLine1.Checked = false;
                    chkbACOutputLine2.Checked = false;
                    chkbACOutputLine3.Checked = false;
                    chkbACOutputLine1.Visible = false;
                    chkbACOutputLine2.Visible = false;
                    chkbACOutputLine3.Visible = false;
                } else {
                    chkbACOutputLine1.Visible = true;
                    chkbACOutputLine2.Visible = true;
                    chkbACOutputLine3.Visible = true;
                    for (index = 0; index < NativeContainers.Count(g_AcInstances); ++index) {
                        // These Checked assignments also raise CheckedChanged, but the line
                        // handlers return at once because the boxes are not focused, so no
                        // exclusivity logic runs during this sync.
                        if ((int) *NativeContainers.ElementAt(g_AcLines, index) != 7) {
                            if ((int) instance == (int) *NativeContainers.ElementAt(g_AcInstances, index) && (int) lines == (int) *NativeContainers.ElementAt(g_AcLines, index)) {
                                cbOutputAcInstance.SelectedIndex = (int) index;
                                if (((int) lines & 1) != 0)
                                    chkbACOutputLine1.Checked = true;
                                else
                                    chkbACOutputLine1.Checked = false;
                                if (((int) lines & 2) != 0)
                                    chkbACOutputLine2.Checked = true;
                                else
                                    chkbACOutputLine2.Checked = false;
                                if (((int) lines & 4) != 0)
                                    chkbACOutputLine3.Checked = true;
                                else
                                    chkbACOutputLine3.Checked = false;
                                chkbACOutputLine1.Enabled = false;
                                chkbACOutputLine2.Enabled = false;
                                chkbACOutputLine3.Enabled = false;
                                break;
                            }
                        } else if ((int) instance == (int) *NativeContainers.ElementAt(g_AcInstances, index)) {
                            cbOutputAcInstance.SelectedIndex = (int) index;
                            if (((int) lines & 1) != 0)
                                chkbACOutputLine1.Checked = true;
                            else
                                chkbACOutputLine1.Checked = false;
                            if (((int) lines & 2) != 0)
                                chkbACOutputLine2.Checked = true;
                            else
                                chkbACOutputLine2.Checked = false;
                            if (((int) lines & 4) != 0)
                                chkbACOutputLine3.Checked = true;
                            else
                                chkbACOutputLine3.Checked = false;
                            chkbACOutputLine1.Enabled = true;
                            chkbACOutputLine2.Enabled = true;
                            chkbACOutputLine3.Enabled = true;
                            break;
                        }
                    }
                    // The loop reached the end without a break, so no entry matched. The UI falls
                    // back to the same state as instance 255 rather than keeping a stale
                    // selection.
                    if (index >= NativeContainers.Count(g_AcInstances)) {
                        cbOutputAcInstance.SelectedIndex = 0;
                        chkbACOutputLine1.Checked = false;
                        chkbACOutputLine2.Checked = false;
                        chkbACOutputLine3.Checked = false;
                        chkbACOutputLine1.Visible = false;
                        chkbACOutputLine2.Visible = false;
                        chkbACOutputLine3.Visible = false;
                    }
                }
            } else if ((int) instance == (int) byte.MaxValue) {
                cbInputAcInstance.SelectedIndex = 0;
                chkbACInputLine1.Checked = false;
                chkbACInputLine2.Checked = false;
                chkbACInputLine3.Checked = false;
                chkbACInputLine1.Visible = false;
                chkbACInputLine2.Visible = false;
                chkbACInputLine3.Visible = false;
            } else {
                chkbACInputLine1.Visible = true;
                chkbACInputLine2.Visible = true;
                chkbACInputLine3.Visible = true;
                for (index = 0; index < NativeContainers.Count(g_AcInstances); ++index) {
                    if ((int) *NativeContainers.ElementAt(g_AcLines, index) != 7) {
                        if ((int) instance == (int) *NativeContainers.ElementAt(g_AcInstances, index) && (int) lines == (int) *NativeContainers.ElementAt(g_AcLines, index)) {
                            cbInputAcInstance.SelectedIndex = (int) index;
                            if (((int) lines & 1) != 0)
                                chkbACInputLine1.Checked = true;
                            else
                                chkbACInputLine1.Checked = false;
                            if (((int) lines & 2) != 0)
                                chkbACInputLine2.Checked = true;
                            else
                                chkbACInputLine2.Checked = false;
                            if (((int) lines & 4) != 0)
                                chkbACInputLine3.Checked = true;
                            else
                                chkbACInputLine3.Checked = false;
                            chkbACInputLine1.Enabled = false;
                            chkbACInputLine2.Enabled = false;
                            chkbACInputLine3.Enabled = false;
                            break;
                        }
                    } else if ((int) instance == (int) *NativeContainers.ElementAt(g_AcInstances, index)) {
                        cbInputAcInstance.SelectedIndex = (int) index;
                        if (((int) lines & 1) != 0)
                            chkbACInputLine1.Checked = true;
                        else
                            chkbACInputLine1.Checked = false;
                        if (((int) lines & 2) != 0)
                            chkbACInputLine2.Checked = true;
                        else
                            chkbACInputLine2.Checked = false;
                        if (((int) lines & 4) != 0)
                            chkbACInputLine3.Checked = true;
                        else
                            chkbACInputLine3.Checked = false;
                        chkbACInputLine1.Enabled = true;
                        chkbACInputLine2.Enabled = true;
                        chkbACInputLine3.Enabled = true;
                        break;
                    }
                }
                // When there is no match, the input side resets to index 0 with hidden line boxes,
                // exactly like the output side.
                if (index >= NativeContainers.Count(g_AcInstances)) {
                    cbInputAcInstance.SelectedIndex = 0;
                    chkbACInputLine1.Checked = false;
                    chkbACInputLine2.Checked = false;
                    chkbACInputLine3.Checked = false;
                    chkbACInputLine1.Visible = false;
                    chkbACInputLine2.Visible = false;
                    chkbACInputLine3.Visible = false;
                }
            }
        }

        /// <summary>
        /// Selects, in DC combo 1, 2 or 3 (meter 0, 1 or 2), the first list position whose instance
        /// equals the given value. When nothing matches, or meter is above 2, no combo is touched
        /// and the previous selection stays.
        /// </summary>
        private unsafe void SelectDCMeter(byte meter, byte instance) {
            switch (meter) {
                case 0:
                    uint index1 = 0;
                    while (index1 < NativeContainers.Count(g_DcInstances)) {
                        if ((int) instance == (int) *NativeContainers.ElementAt(g_DcInstances, index1)) {
                            cbDcInstance1.SelectedIndex = (int) index1;
                            break;
                        }
                        ++index1;
                    }
                    break;
                case 1:
                    uint index2 = 0;
                    while (index2 < NativeContainers.Count(g_DcInstances)) {
                        if ((int) instance == (int) *NativeContainers.ElementAt(g_DcInstances, index2)) {
                            cbDcInstance2.SelectedIndex = (int) index2;
                            break;
                        }
                        ++index2;
                    }
                    break;
                case 2:
                    uint index3 = 0;
                    while (index3 < NativeContainers.Count(g_DcInstances)) {
                        if ((int) instance == (int) *NativeContainers.ElementAt(g_DcInstances, index3)) {
                            cbDcInstance3.SelectedIndex = (int) index3;
                            break;
                        }
                        ++index3;
                    }
                    break;
            }
        }

        /// <summary>
        /// Designer-style construction of every control. The six "n1".."n6" items are placeholder
        /// contents set here. cbMB_Item and lblMB_Item sit at nearly the same spot as cbType and
        /// lblDeviceType, so which one the user sees depends on the Visible state set elsewhere.
        /// Setting DialogResult on btnOk/btnCancel through their click handlers is what ends
        /// ShowDialog.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (frmMBInverterCharger));
            this.cbOutputAcInstance = new ComboBox();
            this.lblOutputAcInstance = new Label();
            this.cbInputAcInstance = new ComboBox();
            this.lblInputAcInstance = new Label();
            this.cbDcInstance1 = new ComboBox();
            this.lblDcInstance1 = new Label();
            this.cbInverterChargerName = new ComboBox();
            this.lblInverterChargerName = new Label();
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.cbChargerControlCircuit = new ComboBox();
            this.lblChargerControlCircuit = new Label();
            this.cbInverterControlCircuit = new ComboBox();
            this.lblInverterControlCircuit = new Label();
            this.cbInverterInstance = new ComboBox();
            this.lblInverterInstanceHeading = new Label();
            this.cbChargerInstance = new ComboBox();
            this.lblChargerInstanceHeading = new Label();
            this.cbDataSource = new ComboBox();
            this.lblDataSource = new Label();
            this.cbDcInstance2 = new ComboBox();
            this.lblDcInstance2 = new Label();
            this.cbDcInstance3 = new ComboBox();
            this.lblDcInstance3 = new Label();
            this.cbMB_Device = new ComboBox();
            this.lblInverterChargerTypeMajor = new Label();
            this.chkbACInputLine3 = new CheckBox();
            this.chkbACInputLine2 = new CheckBox();
            this.chkbACInputLine1 = new CheckBox();
            this.lblACInputLine = new Label();
            this.chkbACOutputLine3 = new CheckBox();
            this.chkbACOutputLine2 = new CheckBox();
            this.chkbACOutputLine1 = new CheckBox();
            this.lblACOutputLine = new Label();
            this.cbType = new ComboBox();
            this.lblDeviceType = new Label();
            this.btnMBValues = new Button();
            this.lblMB_Item = new Label();
            this.cbMB_Item = new ComboBox();
            this.SuspendLayout();
            this.cbOutputAcInstance.AutoCompleteCustomSource.AddRange(new string[6]
            {
        "n1",
        "n2",
        "n3",
        "n4",
        "n5",
        "n6"
            });
            this.cbOutputAcInstance.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cbOutputAcInstance.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbOutputAcInstance.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.cbOutputAcInstance.FormattingEnabled = true;
            int num1 = 6;
            object[] objArray1 = new object[num1];
            int index1 = 0;
            string str1 = "n1";
            objArray1[index1] = (object) str1;
            int index2 = 1;
            string str2 = "n2";
            objArray1[index2] = (object) str2;
            int index3 = 2;
            string str3 = "n3";
            objArray1[index3] = (object) str3;
            int index4 = 3;
            string str4 = "n4";
            objArray1[index4] = (object) str4;
            int index5 = 4;
            string str5 = "n5";
            objArray1[index5] = (object) str5;
            int index6 = 5;
            string str6 = "n6";
            objArray1[index6] = (object) str6;
            this.cbOutputAcInstance.Items.AddRange(objArray1);
            this.cbOutputAcInstance.Location = new Point(264, 278);
            this.cbOutputAcInstance.Name = "cbOutputAcInstance";
            this.cbOutputAcInstance.Size = new Size(235, 26);
            this.cbOutputAcInstance.TabIndex = 96;
            this.cbOutputAcInstance.SelectedIndexChanged += new EventHandler(this.cbOutputAcInstance_SelectedIndexChanged);
            this.lblOutputAcInstance.AutoSize = true;
            this.lblOutputAcInstance.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.lblOutputAcInstance.Location = new Point(261, 258);
            this.lblOutputAcInstance.Name = "lblOutputAcInstance";
            this.lblOutputAcInstance.Size = new Size(171, 18);
            this.lblOutputAcInstance.TabIndex = 97;
            this.lblOutputAcInstance.Text = "Inverter Output AC Meter:";
            this.cbInputAcInstance.AutoCompleteCustomSource.AddRange(new string[6]
            {
        "n1",
        "n2",
        "n3",
        "n4",
        "n5",
        "n6"
            });
            this.cbInputAcInstance.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cbInputAcInstance.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbInputAcInstance.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.cbInputAcInstance.FormattingEnabled = true;
            int num2 = 6;
            object[] objArray2 = new object[num2];
            int index7 = 0;
            string str7 = "n1";
            objArray2[index7] = (object) str7;
            int index8 = 1;
            string str8 = "n2";
            objArray2[index8] = (object) str8;
            int index9 = 2;
            string str9 = "n3";
            objArray2[index9] = (object) str9;
            int index10 = 3;
            string str10 = "n4";
            objArray2[index10] = (object) str10;
            int index11 = 4;
            string str11 = "n5";
            objArray2[index11] = (object) str11;
            int index12 = 5;
            string str12 = "n6";
            objArray2[index12] = (object) str12;
            this.cbInputAcInstance.Items.AddRange(objArray2);
            this.cbInputAcInstance.Location = new Point(12, 278);
            this.cbInputAcInstance.Name = "cbInputAcInstance";
            this.cbInputAcInstance.Size = new Size(235, 26);
            this.cbInputAcInstance.TabIndex = 94;
            this.cbInputAcInstance.SelectedIndexChanged += new EventHandler(this.cbInputAcInstance_SelectedIndexChanged);
            this.lblInputAcInstance.AutoSize = true;
            this.lblInputAcInstance.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.lblInputAcInstance.Location = new Point(12, 258);
            this.lblInputAcInstance.Name = "lblInputAcInstance";
            this.lblInputAcInstance.Size = new Size(158, 18);
            this.lblInputAcInstance.TabIndex = 95;
            this.lblInputAcInstance.Text = "Charger Input AC Meter:";
            this.cbDcInstance1.AutoCompleteCustomSource.AddRange(new string[6]
            {
        "n1",
        "n2",
        "n3",
        "n4",
        "n5",
        "n6"
            });
            this.cbDcInstance1.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cbDcInstance1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDcInstance1.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.cbDcInstance1.FormattingEnabled = true;
            int num3 = 6;
            object[] objArray3 = new object[num3];
            int index13 = 0;
            string str13 = "n1";
            objArray3[index13] = (object) str13;
            int index14 = 1;
            string str14 = "n2";
            objArray3[index14] = (object) str14;
            int index15 = 2;
            string str15 = "n3";
            objArray3[index15] = (object) str15;
            int index16 = 3;
            string str16 = "n4";
            objArray3[index16] = (object) str16;
            int index17 = 4;
            string str17 = "n5";
            objArray3[index17] = (object) str17;
            int index18 = 5;
            string str18 = "n6";
            objArray3[index18] = (object) str18;
            this.cbDcInstance1.Items.AddRange(objArray3);
            this.cbDcInstance1.Location = new Point(12, 358);
            this.cbDcInstance1.Name = "cbDcInstance1";
            this.cbDcInstance1.Size = new Size(235, 26);
            this.cbDcInstance1.TabIndex = 92;
            this.cbDcInstance1.SelectedIndexChanged += new EventHandler(this.cbDcInstance1_SelectedIndexChanged);
            this.lblDcInstance1.AutoSize = true;
            this.lblDcInstance1.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.lblDcInstance1.Location = new Point(12, 337);
            this.lblDcInstance1.Name = "lblDcInstance1";
            this.lblDcInstance1.Size = new Size(132, 18);
            this.lblDcInstance1.TabIndex = 93;
            this.lblDcInstance1.Text = "Battery/DC Meter 1:";
            this.cbInverterChargerName.AutoCompleteCustomSource.AddRange(new string[6]
            {
        "n1",
        "n2",
        "n3",
        "n4",
        "n5",
        "n6"
            });
            this.cbInverterChargerName.AutoCompleteMode = AutoCompleteMode.Append;
            this.cbInverterChargerName.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cbInverterChargerName.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.cbInverterChargerName.FormattingEnabled = true;
            int num4 = 6;
            object[] objArray4 = new object[num4];
            int index19 = 0;
            string str19 = "n1";
            objArray4[index19] = (object) str19;
            int index20 = 1;
            string str20 = "n2";
            objArray4[index20] = (object) str20;
            int index21 = 2;
            string str21 = "n3";
            objArray4[index21] = (object) str21;
            int index22 = 3;
            string str22 = "n4";
            objArray4[index22] = (object) str22;
            int index23 = 4;
            string str23 = "n5";
            objArray4[index23] = (object) str23;
            int index24 = 5;
            string str24 = "n6";
            objArray4[index24] = (object) str24;
            this.cbInverterChargerName.Items.AddRange(objArray4);
            this.cbInverterChargerName.Location = new Point(12, 29);
            this.cbInverterChargerName.Name = "cbInverterChargerName";
            this.cbInverterChargerName.Size = new Size(475, 26);
            this.cbInverterChargerName.TabIndex = 90;
            this.lblInverterChargerName.AutoSize = true;
            this.lblInverterChargerName.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.lblInverterChargerName.Location = new Point(12, 9);
            this.lblInverterChargerName.Name = "lblInverterChargerName";
            this.lblInverterChargerName.Size = new Size(255, 18);
            this.lblInverterChargerName.TabIndex = 91;
            this.lblInverterChargerName.Text = "Device Name: (Maximum 32 Characters)";
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.btnCancel.Location = new Point(409, 542);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(90, 26);
            this.btnCancel.TabIndex = 99;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.btnOk.Location = new Point(313, 542);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(90, 26);
            this.btnOk.TabIndex = 98;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.cbChargerControlCircuit.AutoCompleteCustomSource.AddRange(new string[6]
            {
        "n1",
        "n2",
        "n3",
        "n4",
        "n5",
        "n6"
            });
            this.cbChargerControlCircuit.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cbChargerControlCircuit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbChargerControlCircuit.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.cbChargerControlCircuit.FormattingEnabled = true;
            int num5 = 6;
            object[] objArray5 = new object[num5];
            int index25 = 0;
            string str25 = "n1";
            objArray5[index25] = (object) str25;
            int index26 = 1;
            string str26 = "n2";
            objArray5[index26] = (object) str26;
            int index27 = 2;
            string str27 = "n3";
            objArray5[index27] = (object) str27;
            int index28 = 3;
            string str28 = "n4";
            objArray5[index28] = (object) str28;
            int index29 = 4;
            string str29 = "n5";
            objArray5[index29] = (object) str29;
            int index30 = 5;
            string str30 = "n6";
            objArray5[index30] = (object) str30;
            this.cbChargerControlCircuit.Items.AddRange(objArray5);
            this.cbChargerControlCircuit.Location = new Point(12, 493);
            this.cbChargerControlCircuit.Name = "cbChargerControlCircuit";
            this.cbChargerControlCircuit.Size = new Size(235, 26);
            this.cbChargerControlCircuit.TabIndex = 102;
            this.lblChargerControlCircuit.AutoSize = true;
            this.lblChargerControlCircuit.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.lblChargerControlCircuit.Location = new Point(12, 472);
            this.lblChargerControlCircuit.Name = "lblChargerControlCircuit";
            this.lblChargerControlCircuit.Size = new Size(152, 18);
            this.lblChargerControlCircuit.TabIndex = 103;
            this.lblChargerControlCircuit.Text = "Charger Control Circuit:";
            this.cbInverterControlCircuit.AutoCompleteCustomSource.AddRange(new string[6]
            {
        "n1",
        "n2",
        "n3",
        "n4",
        "n5",
        "n6"
            });
            this.cbInverterControlCircuit.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cbInverterControlCircuit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbInverterControlCircuit.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.cbInverterControlCircuit.FormattingEnabled = true;
            int num6 = 6;
            object[] objArray6 = new object[num6];
            int index31 = 0;
            string str31 = "n1";
            objArray6[index31] = (object) str31;
            int index32 = 1;
            string str32 = "n2";
            objArray6[index32] = (object) str32;
            int index33 = 2;
            string str33 = "n3";
            objArray6[index33] = (object) str33;
            int index34 = 3;
            string str34 = "n4";
            objArray6[index34] = (object) str34;
            int index35 = 4;
            string str35 = "n5";
            objArray6[index35] = (object) str35;
            int index36 = 5;
            string str36 = "n6";
            objArray6[index36] = (object) str36;
            this.cbInverterControlCircuit.Items.AddRange(objArray6);
            this.cbInverterControlCircuit.Location = new Point(267, 493);
            this.cbInverterControlCircuit.Name = "cbInverterControlCircuit";
            this.cbInverterControlCircuit.Size = new Size(232, 26);
            this.cbInverterControlCircuit.TabIndex = 100;
            this.lblInverterControlCircuit.AutoSize = true;
            this.lblInverterControlCircuit.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.lblInverterControlCircuit.Location = new Point(267, 473);
            this.lblInverterControlCircuit.Name = "lblInverterControlCircuit";
            this.lblInverterControlCircuit.Size = new Size(154, 18);
            this.lblInverterControlCircuit.TabIndex = 101;
            this.lblInverterControlCircuit.Text = "Inverter Control Circuit:";
            this.cbInverterInstance.AutoCompleteCustomSource.AddRange(new string[6]
            {
        "n1",
        "n2",
        "n3",
        "n4",
        "n5",
        "n6"
            });
            this.cbInverterInstance.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cbInverterInstance.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbInverterInstance.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.cbInverterInstance.FormattingEnabled = true;
            int num7 = 6;
            object[] objArray7 = new object[num7];
            int index37 = 0;
            string str37 = "n1";
            objArray7[index37] = (object) str37;
            int index38 = 1;
            string str38 = "n2";
            objArray7[index38] = (object) str38;
            int index39 = 2;
            string str39 = "n3";
            objArray7[index39] = (object) str39;
            int index40 = 3;
            string str40 = "n4";
            objArray7[index40] = (object) str40;
            int index41 = 4;
            string str41 = "n5";
            objArray7[index41] = (object) str41;
            int index42 = 5;
            string str42 = "n6";
            objArray7[index42] = (object) str42;
            this.cbInverterInstance.Items.AddRange(objArray7);
            this.cbInverterInstance.Location = new Point(133, 199);
            this.cbInverterInstance.Name = "cbInverterInstance";
            this.cbInverterInstance.Size = new Size(100, 26);
            this.cbInverterInstance.TabIndex = 106;
            this.cbInverterInstance.SelectedIndexChanged += new EventHandler(this.cbInverterInstance_SelectedIndexChanged);
            this.lblInverterInstanceHeading.AutoSize = true;
            this.lblInverterInstanceHeading.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.lblInverterInstanceHeading.Location = new Point(130, 179);
            this.lblInverterInstanceHeading.Name = "lblInverterInstanceHeading";
            this.lblInverterInstanceHeading.Size = new Size(117, 18);
            this.lblInverterInstanceHeading.TabIndex = 107;
            this.lblInverterInstanceHeading.Text = "Inverter Instance:";
            this.cbChargerInstance.AutoCompleteCustomSource.AddRange(new string[6]
            {
        "n1",
        "n2",
        "n3",
        "n4",
        "n5",
        "n6"
            });
            this.cbChargerInstance.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cbChargerInstance.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbChargerInstance.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.cbChargerInstance.FormattingEnabled = true;
            int num8 = 6;
            object[] objArray8 = new object[num8];
            int index43 = 0;
            string str43 = "n1";
            objArray8[index43] = (object) str43;
            int index44 = 1;
            string str44 = "n2";
            objArray8[index44] = (object) str44;
            int index45 = 2;
            string str45 = "n3";
            objArray8[index45] = (object) str45;
            int index46 = 3;
            string str46 = "n4";
            objArray8[index46] = (object) str46;
            int index47 = 4;
            string str47 = "n5";
            objArray8[index47] = (object) str47;
            int index48 = 5;
            string str48 = "n6";
            objArray8[index48] = (object) str48;
            this.cbChargerInstance.Items.AddRange(objArray8);
            this.cbChargerInstance.Location = new Point(12, 199);
            this.cbChargerInstance.Name = "cbChargerInstance";
            this.cbChargerInstance.Size = new Size(100, 26);
            this.cbChargerInstance.TabIndex = 104;
            this.cbChargerInstance.SelectedIndexChanged += new EventHandler(this.cbChargerInstance_SelectedIndexChanged);
            this.lblChargerInstanceHeading.AutoSize = true;
            this.lblChargerInstanceHeading.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.lblChargerInstanceHeading.Location = new Point(12, 179);
            this.lblChargerInstanceHeading.Name = "lblChargerInstanceHeading";
            this.lblChargerInstanceHeading.Size = new Size(115, 18);
            this.lblChargerInstanceHeading.TabIndex = 105;
            this.lblChargerInstanceHeading.Text = "Charger Instance:";
            this.cbDataSource.AutoCompleteCustomSource.AddRange(new string[6]
            {
        "n1",
        "n2",
        "n3",
        "n4",
        "n5",
        "n6"
            });
            this.cbDataSource.AutoCompleteMode = AutoCompleteMode.Append;
            this.cbDataSource.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cbDataSource.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.cbDataSource.FormattingEnabled = true;
            int num9 = 6;
            object[] objArray9 = new object[num9];
            int index49 = 0;
            string str49 = "n1";
            objArray9[index49] = (object) str49;
            int index50 = 1;
            string str50 = "n2";
            objArray9[index50] = (object) str50;
            int index51 = 2;
            string str51 = "n3";
            objArray9[index51] = (object) str51;
            int index52 = 3;
            string str52 = "n4";
            objArray9[index52] = (object) str52;
            int index53 = 4;
            string str53 = "n5";
            objArray9[index53] = (object) str53;
            int index54 = 5;
            string str54 = "n6";
            objArray9[index54] = (object) str54;
            this.cbDataSource.Items.AddRange(objArray9);
            this.cbDataSource.Location = new Point(12, 81);
            this.cbDataSource.Name = "cbDataSource";
            this.cbDataSource.Size = new Size(477, 26);
            this.cbDataSource.TabIndex = 108;
            this.lblDataSource.AutoSize = true;
            this.lblDataSource.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.lblDataSource.Location = new Point(12, 61);
            this.lblDataSource.Name = "lblDataSource";
            this.lblDataSource.Size = new Size(250, 18);
            this.lblDataSource.TabIndex = 109;
            this.lblDataSource.Text = "Charger/Inverter Status Metering Item:";
            this.cbDcInstance2.AutoCompleteCustomSource.AddRange(new string[6]
            {
        "n1",
        "n2",
        "n3",
        "n4",
        "n5",
        "n6"
            });
            this.cbDcInstance2.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cbDcInstance2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDcInstance2.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.cbDcInstance2.FormattingEnabled = true;
            int num10 = 6;
            object[] objArray10 = new object[num10];
            int index55 = 0;
            string str55 = "n1";
            objArray10[index55] = (object) str55;
            int index56 = 1;
            string str56 = "n2";
            objArray10[index56] = (object) str56;
            int index57 = 2;
            string str57 = "n3";
            objArray10[index57] = (object) str57;
            int index58 = 3;
            string str58 = "n4";
            objArray10[index58] = (object) str58;
            int index59 = 4;
            string str59 = "n5";
            objArray10[index59] = (object) str59;
            int index60 = 5;
            string str60 = "n6";
            objArray10[index60] = (object) str60;
            this.cbDcInstance2.Items.AddRange(objArray10);
            this.cbDcInstance2.Location = new Point(261, 358);
            this.cbDcInstance2.Name = "cbDcInstance2";
            this.cbDcInstance2.Size = new Size(235, 26);
            this.cbDcInstance2.TabIndex = 110;
            this.cbDcInstance2.SelectedIndexChanged += new EventHandler(this.cbDcInstance2_SelectedIndexChanged);
            this.lblDcInstance2.AutoSize = true;
            this.lblDcInstance2.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.lblDcInstance2.Location = new Point(261, 337);
            this.lblDcInstance2.Name = "lblDcInstance2";
            this.lblDcInstance2.Size = new Size(132, 18);
            this.lblDcInstance2.TabIndex = 111;
            this.lblDcInstance2.Text = "Battery/DC Meter 2:";
            this.cbDcInstance3.AutoCompleteCustomSource.AddRange(new string[6]
            {
        "n1",
        "n2",
        "n3",
        "n4",
        "n5",
        "n6"
            });
            this.cbDcInstance3.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cbDcInstance3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDcInstance3.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.cbDcInstance3.FormattingEnabled = true;
            int num11 = 6;
            object[] objArray11 = new object[num11];
            int index61 = 0;
            string str61 = "n1";
            objArray11[index61] = (object) str61;
            int index62 = 1;
            string str62 = "n2";
            objArray11[index62] = (object) str62;
            int index63 = 2;
            string str63 = "n3";
            objArray11[index63] = (object) str63;
            int index64 = 3;
            string str64 = "n4";
            objArray11[index64] = (object) str64;
            int index65 = 4;
            string str65 = "n5";
            objArray11[index65] = (object) str65;
            int index66 = 5;
            string str66 = "n6";
            objArray11[index66] = (object) str66;
            this.cbDcInstance3.Items.AddRange(objArray11);
            this.cbDcInstance3.Location = new Point(12, 413);
            this.cbDcInstance3.Name = "cbDcInstance3";
            this.cbDcInstance3.Size = new Size(235, 26);
            this.cbDcInstance3.TabIndex = 112;
            this.cbDcInstance3.SelectedIndexChanged += new EventHandler(this.cbDcInstance3_SelectedIndexChanged);
            this.lblDcInstance3.AutoSize = true;
            this.lblDcInstance3.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.lblDcInstance3.Location = new Point(12, 393);
            this.lblDcInstance3.Name = "lblDcInstance3";
            this.lblDcInstance3.Size = new Size(132, 18);
            this.lblDcInstance3.TabIndex = 113;
            this.lblDcInstance3.Text = "Battery/DC Meter 3:";
            this.cbMB_Device.AutoCompleteCustomSource.AddRange(new string[6]
            {
        "n1",
        "n2",
        "n3",
        "n4",
        "n5",
        "n6"
            });
            this.cbMB_Device.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cbMB_Device.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMB_Device.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.cbMB_Device.FormattingEnabled = true;
            int num13 = 6;
            object[] objArray12 = new object[num13];
            int index67 = 0;
            string str67 = "ChargeMaster Plus";
            objArray12[index67] = (object) str67;
            int index68 = 1;
            string str68 = "Mass Combi";
            objArray12[index68] = (object) str68;
            int index69 = 2;
            string str69 = "Mass Charger";
            objArray12[index69] = (object) str69;
            int index70 = 3;
            string str70 = "Mass Charger via Serial Interface";
            objArray12[index70] = (object) str70;
            int index71 = 4;
            string str71 = "AC Master Inverter";
            objArray12[index71] = (object) str71;
            int index72 = 5;
            string str72 = "Mass Sine Inverter";
            objArray12[index72] = (object) str72;
            this.cbMB_Device.Items.AddRange(objArray12);
            this.cbMB_Device.Location = new Point(12, 143);
            this.cbMB_Device.Name = "cbMB_Device";
            this.cbMB_Device.Size = new Size(235, 26);
            this.cbMB_Device.TabIndex = 116;
            this.cbMB_Device.SelectedIndexChanged += new EventHandler(this.cbMB_Device_SelectedIndexChanged);
            this.lblInverterChargerTypeMajor.AutoSize = true;
            this.lblInverterChargerTypeMajor.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.lblInverterChargerTypeMajor.Location = new Point(12, 123);
            this.lblInverterChargerTypeMajor.Name = "lblInverterChargerTypeMajor";
            this.lblInverterChargerTypeMajor.Size = new Size(126, 18);
            this.lblInverterChargerTypeMajor.TabIndex = 117;
            this.lblInverterChargerTypeMajor.Text = "MasterVolt Device:";
            this.chkbACInputLine3.AutoSize = true;
            this.chkbACInputLine3.CheckAlign = ContentAlignment.MiddleRight;
            this.chkbACInputLine3.Font = new Font("Calibri", 11f, FontStyle.Bold);
            this.chkbACInputLine3.Location = new Point(142, 305);
            this.chkbACInputLine3.Name = "chkbACInputLine3";
            this.chkbACInputLine3.RightToLeft = RightToLeft.No;
            this.chkbACInputLine3.Size = new Size(34, 22);
            this.chkbACInputLine3.TabIndex = 179;
            this.chkbACInputLine3.Text = "3";
            this.chkbACInputLine3.UseVisualStyleBackColor = true;
            this.chkbACInputLine3.CheckedChanged += new EventHandler(this.chkbACInputLine3_CheckedChanged);
            this.chkbACInputLine2.AutoSize = true;
            this.chkbACInputLine2.CheckAlign = ContentAlignment.MiddleRight;
            this.chkbACInputLine2.Font = new Font("Calibri", 11f, FontStyle.Bold);
            this.chkbACInputLine2.Location = new Point(95, 305);
            this.chkbACInputLine2.Name = "chkbACInputLine2";
            this.chkbACInputLine2.Size = new Size(34, 22);
            this.chkbACInputLine2.TabIndex = 178;
            this.chkbACInputLine2.Text = "2";
            this.chkbACInputLine2.UseVisualStyleBackColor = true;
            this.chkbACInputLine2.CheckedChanged += new EventHandler(this.chkbACInputLine2_CheckedChanged);
            this.chkbACInputLine1.AutoSize = true;
            this.chkbACInputLine1.CheckAlign = ContentAlignment.MiddleRight;
            this.chkbACInputLine1.Font = new Font("Calibri", 11f, FontStyle.Bold);
            this.chkbACInputLine1.Location = new Point(51, 305);
            this.chkbACInputLine1.Name = "chkbACInputLine1";
            this.chkbACInputLine1.RightToLeft = RightToLeft.No;
            this.chkbACInputLine1.Size = new Size(34, 22);
            this.chkbACInputLine1.TabIndex = 177;
            this.chkbACInputLine1.Text = "1";
            this.chkbACInputLine1.UseVisualStyleBackColor = true;
            this.chkbACInputLine1.CheckedChanged += new EventHandler(this.chkbACInputLine1_CheckedChanged);
            this.lblACInputLine.AutoSize = true;
            this.lblACInputLine.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.lblACInputLine.Location = new Point(12, 305);
            this.lblACInputLine.Name = "lblACInputLine";
            this.lblACInputLine.Size = new Size(38, 18);
            this.lblACInputLine.TabIndex = 176;
            this.lblACInputLine.Text = "Line:";
            this.chkbACOutputLine3.AutoSize = true;
            this.chkbACOutputLine3.CheckAlign = ContentAlignment.MiddleRight;
            this.chkbACOutputLine3.Font = new Font("Calibri", 11f, FontStyle.Bold);
            this.chkbACOutputLine3.Location = new Point(394, 305);
            this.chkbACOutputLine3.Name = "chkbACOutputLine3";
            this.chkbACOutputLine3.RightToLeft = RightToLeft.No;
            this.chkbACOutputLine3.Size = new Size(34, 22);
            this.chkbACOutputLine3.TabIndex = 183;
            this.chkbACOutputLine3.Text = "3";
            this.chkbACOutputLine3.UseVisualStyleBackColor = true;
            this.chkbACOutputLine3.CheckedChanged += new EventHandler(this.chkbACOutputLine3_CheckedChanged);
            this.chkbACOutputLine2.AutoSize = true;
            this.chkbACOutputLine2.CheckAlign = ContentAlignment.MiddleRight;
            this.chkbACOutputLine2.Font = new Font("Calibri", 11f, FontStyle.Bold);
            this.chkbACOutputLine2.Location = new Point(350, 305);
            this.chkbACOutputLine2.Name = "chkbACOutputLine2";
            this.chkbACOutputLine2.Size = new Size(34, 22);
            this.chkbACOutputLine2.TabIndex = 182;
            this.chkbACOutputLine2.Text = "2";
            this.chkbACOutputLine2.UseVisualStyleBackColor = true;
            this.chkbACOutputLine2.CheckedChanged += new EventHandler(this.chkbACOutputLine2_CheckedChanged);
            this.chkbACOutputLine1.AutoSize = true;
            this.chkbACOutputLine1.CheckAlign = ContentAlignment.MiddleRight;
            this.chkbACOutputLine1.Font = new Font("Calibri", 11f, FontStyle.Bold);
            this.chkbACOutputLine1.Location = new Point(306, 305);
            this.chkbACOutputLine1.Name = "chkbACOutputLine1";
            this.chkbACOutputLine1.RightToLeft = RightToLeft.No;
            this.chkbACOutputLine1.Size = new Size(34, 22);
            this.chkbACOutputLine1.TabIndex = 181;
            this.chkbACOutputLine1.Text = "1";
            this.chkbACOutputLine1.UseVisualStyleBackColor = true;
            this.chkbACOutputLine1.CheckedChanged += new EventHandler(this.chkbACOutputLine1_CheckedChanged);
            this.lblACOutputLine.AutoSize = true;
            this.lblACOutputLine.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.lblACOutputLine.Location = new Point(267, 305);
            this.lblACOutputLine.Name = "lblACOutputLine";
            this.lblACOutputLine.Size = new Size(38, 18);
            this.lblACOutputLine.TabIndex = 180;
            this.lblACOutputLine.Text = "Line:";
            this.cbType.AutoCompleteCustomSource.AddRange(new string[6]
            {
        "n1",
        "n2",
        "n3",
        "n4",
        "n5",
        "n6"
            });
            this.cbType.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbType.DropDownWidth = 335;
            this.cbType.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.cbType.FormattingEnabled = true;
            int num14 = 7;
            object[] objArray13 = new object[num14];
            int index73 = 0;
            string str73 = "ChargeMaster";
            objArray13[index73] = (object) str73;
            int index74 = 1;
            string str74 = "Mass Combi";
            objArray13[index74] = (object) str74;
            int index75 = 2;
            string str75 = "Mass Charger";
            objArray13[index75] = (object) str75;
            int index76 = 3;
            string str76 = "Mass Charger via Serial Interface";
            objArray13[index76] = (object) str76;
            int index77 = 4;
            string str77 = "AC Master Inverter";
            objArray13[index77] = (object) str77;
            int index78 = 5;
            string str78 = "Mass Sine Inverter";
            objArray13[index78] = (object) str78;
            int index79 = 6;
            string str79 = "Mass Combi Ultra/ChargeMaster Plus/CombiMaster";
            objArray13[index79] = (object) str79;
            this.cbType.Items.AddRange(objArray13);
            this.cbType.Location = new Point(264, 143);
            this.cbType.Name = "cbType";
            this.cbType.Size = new Size(235, 26);
            this.cbType.TabIndex = 184;
            this.lblDeviceType.AutoSize = true;
            this.lblDeviceType.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.lblDeviceType.Location = new Point(261, 123);
            this.lblDeviceType.Name = "lblDeviceType";
            this.lblDeviceType.Size = new Size(87, 18);
            this.lblDeviceType.TabIndex = 185;
            this.lblDeviceType.Text = "Device Type:";
            this.btnMBValues.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.btnMBValues.Location = new Point(264, 199);
            this.btnMBValues.Name = "btnMBValues";
            this.btnMBValues.Size = new Size(235, 26);
            this.btnMBValues.TabIndex = 186;
            this.btnMBValues.Text = "Edit MasterBus Values";
            this.btnMBValues.UseVisualStyleBackColor = true;
            this.btnMBValues.Click += new EventHandler(this.button1_Click);
            this.lblMB_Item.AutoSize = true;
            this.lblMB_Item.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.lblMB_Item.Location = new Point(261, 124);
            this.lblMB_Item.Name = "lblMB_Item";
            this.lblMB_Item.Size = new Size(116, 18);
            this.lblMB_Item.TabIndex = 188;
            this.lblMB_Item.Text = "Charger/Inverter:";
            this.cbMB_Item.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMB_Item.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.cbMB_Item.FormattingEnabled = true;
            int num15 = 2;
            object[] objArray14 = new object[num15];
            int index80 = 0;
            string str80 = "Not Fitted";
            objArray14[index80] = (object) str80;
            int index81 = 1;
            string str81 = "Fitted";
            objArray14[index81] = (object) str81;
            this.cbMB_Item.Items.AddRange(objArray14);
            this.cbMB_Item.Location = new Point(264, 143);
            this.cbMB_Item.Name = "cbMB_Item";
            this.cbMB_Item.Size = new Size(235, 26);
            this.cbMB_Item.TabIndex = 187;
            this.cbMB_Item.SelectedIndexChanged += new EventHandler(this.cbMB_Item_SelectedIndexChanged);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(511, 580);
            this.Controls.Add((Control) this.lblMB_Item);
            this.Controls.Add((Control) this.cbMB_Item);
            this.Controls.Add((Control) this.btnMBValues);
            this.Controls.Add((Control) this.cbType);
            this.Controls.Add((Control) this.lblDeviceType);
            this.Controls.Add((Control) this.chkbACOutputLine3);
            this.Controls.Add((Control) this.chkbACOutputLine2);
            this.Controls.Add((Control) this.chkbACOutputLine1);
            this.Controls.Add((Control) this.lblACOutputLine);
            this.Controls.Add((Control) this.chkbACInputLine3);
            this.Controls.Add((Control) this.chkbACInputLine2);
            this.Controls.Add((Control) this.chkbACInputLine1);
            this.Controls.Add((Control) this.lblACInputLine);
            this.Controls.Add((Control) this.cbMB_Device);
            this.Controls.Add((Control) this.lblInverterChargerTypeMajor);
            this.Controls.Add((Control) this.cbDcInstance3);
            this.Controls.Add((Control) this.lblDcInstance3);
            this.Controls.Add((Control) this.cbDcInstance2);
            this.Controls.Add((Control) this.lblDcInstance2);
            this.Controls.Add((Control) this.cbDataSource);
            this.Controls.Add((Control) this.lblDataSource);
            this.Controls.Add((Control) this.cbInverterInstance);
            this.Controls.Add((Control) this.lblInverterInstanceHeading);
            this.Controls.Add((Control) this.cbChargerInstance);
            this.Controls.Add((Control) this.lblChargerInstanceHeading);
            this.Controls.Add((Control) this.cbChargerControlCircuit);
            this.Controls.Add((Control) this.lblChargerControlCircuit);
            this.Controls.Add((Control) this.cbInverterControlCircuit);
            this.Controls.Add((Control) this.lblInverterControlCircuit);
            this.Controls.Add((Control) this.btnCancel);
            this.Controls.Add((Control) this.btnOk);
            this.Controls.Add((Control) this.cbOutputAcInstance);
            this.Controls.Add((Control) this.lblOutputAcInstance);
            this.Controls.Add((Control) this.cbInputAcInstance);
            this.Controls.Add((Control) this.lblInputAcInstance);
            this.Controls.Add((Control) this.cbDcInstance1);
            this.Controls.Add((Control) this.lblDcInstance1);
            this.Controls.Add((Control) this.cbInverterChargerName);
            this.Controls.Add((Control) this.lblInverterChargerName);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon) componentResourceManager.GetObject("$this.Icon");
            this.Name = "frmMBInverterCharger";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "MasterVolt™ Charger/Inverter Setup:";
            this.Load += new EventHandler(this.frmMBInverterCharger_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// When the form is shown with ShowDialog, assigning DialogResult closes it and returns
        /// Cancel to the caller without saving anything.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
        }

        private void frmMBInverterCharger_Load(object sender, EventArgs e) {
        }

        /// <summary>
        /// SelectedIndex 0 means no charger instance. The input AC meter and charger control
        /// circuit follow the charger alone. The three DC meters are shared: they are disabled only
        /// when the inverter combo is also at 0 or below. Example: charger becomes 0 while inverter
        /// is 2, so the early return keeps the DC meters enabled.
        /// </summary>
        private void cbChargerInstance_SelectedIndexChanged(object sender, EventArgs e) {
            if (cbChargerInstance.SelectedIndex > 0) {
                cbInputAcInstance.Enabled = true;
                lblInputAcInstance.Enabled = true;
                cbChargerControlCircuit.Enabled = true;
                lblChargerControlCircuit.Enabled = true;
                cbDcInstance1.Enabled = true;
                lblDcInstance1.Enabled = true;
                cbDcInstance2.Enabled = true;
                lblDcInstance2.Enabled = true;
                cbDcInstance3.Enabled = true;
                lblDcInstance3.Enabled = true;
            } else {
                cbInputAcInstance.Enabled = false;
                lblInputAcInstance.Enabled = false;
                cbChargerControlCircuit.Enabled = false;
                lblChargerControlCircuit.Enabled = false;
                if (cbInverterInstance.SelectedIndex > 0)
                    return;
                cbDcInstance1.Enabled = false;
                lblDcInstance1.Enabled = false;
                cbDcInstance2.Enabled = false;
                lblDcInstance2.Enabled = false;
                cbDcInstance3.Enabled = false;
                lblDcInstance3.Enabled = false;
            }
        }

        /// <summary>
        /// Mirrors the charger handler for the inverter side. The output AC meter and inverter
        /// control circuit follow this combo. The DC meters are switched off only when
        /// cbChargerInstance is also at 0 or below.
        /// </summary>
        private void cbInverterInstance_SelectedIndexChanged(object sender, EventArgs e) {
            if (cbInverterInstance.SelectedIndex > 0) {
                cbOutputAcInstance.Enabled = true;
                lblOutputAcInstance.Enabled = true;
                lblInverterControlCircuit.Enabled = true;
                cbInverterControlCircuit.Enabled = true;
                cbDcInstance1.Enabled = true;
                lblDcInstance1.Enabled = true;
                cbDcInstance2.Enabled = true;
                lblDcInstance2.Enabled = true;
                cbDcInstance3.Enabled = true;
                lblDcInstance3.Enabled = true;
            } else {
                cbOutputAcInstance.Enabled = false;
                lblOutputAcInstance.Enabled = false;
                lblInverterControlCircuit.Enabled = false;
                cbInverterControlCircuit.Enabled = false;
                if (cbChargerInstance.SelectedIndex > 0)
                    return;
                cbDcInstance1.Enabled = false;
                lblDcInstance1.Enabled = false;
                cbDcInstance2.Enabled = false;
                lblDcInstance2.Enabled = false;
                cbDcInstance3.Enabled = false;
                lblDcInstance3.Enabled = false;
            }
        }

        /// <summary>
        /// The three output line boxes act like radio buttons. Checking one clears the other two,
        /// and unchecking the checked one re-checks it, so exactly one line stays selected. The
        /// Focused guard limits this to real user clicks: changes made in code, including the ones
        /// this handler makes to the other boxes, do not cascade.
        /// </summary>
        private void chkbACOutputLine1_CheckedChanged(object sender, EventArgs e) {
            if (!chkbACOutputLine1.Focused)
                return;
            if (chkbACOutputLine1.Checked) {
                chkbACOutputLine2.Checked = false;
                chkbACOutputLine3.Checked = false;
            } else
                chkbACOutputLine1.Checked = true;
        }

        private void chkbACOutputLine2_CheckedChanged(object sender, EventArgs e) {
            if (!chkbACOutputLine2.Focused)
                return;
            if (chkbACOutputLine2.Checked) {
                chkbACOutputLine1.Checked = false;
                chkbACOutputLine3.Checked = false;
            } else
                chkbACOutputLine2.Checked = true;
        }

        /// <summary>
        /// Same one-of-three rule, applied from box 3.
        /// </summary>
        private void chkbACOutputLine3_CheckedChanged(object sender, EventArgs e) {
            if (!chkbACOutputLine3.Focused)
                return;
            if (chkbACOutputLine3.Checked) {
                chkbACOutputLine1.Checked = false;
                chkbACOutputLine2.Checked = false;
            } else
                chkbACOutputLine3.Checked = true;
        }

        /// <summary>
        /// Input-side copy of the output line logic. It stops a user click from leaving zero or
        /// more than one input line checked.
        /// </summary>
        private void chkbACInputLine1_CheckedChanged(object sender, EventArgs e) {
            if (!chkbACInputLine1.Focused)
                return;
            if (chkbACInputLine1.Checked) {
                chkbACInputLine2.Checked = false;
                chkbACInputLine3.Checked = false;
            } else
                chkbACInputLine1.Checked = true;
        }

        private void chkbACInputLine2_CheckedChanged(object sender, EventArgs e) {
            if (!chkbACInputLine2.Focused)
                return;
            if (chkbACInputLine2.Checked) {
                chkbACInputLine1.Checked = false;
                chkbACInputLine3.Checked = false;
            } else
                chkbACInputLine2.Checked = true;
        }

        private void chkbACInputLine3_CheckedChanged(object sender, EventArgs e) {
            if (!chkbACInputLine3.Focused)
                return;
            if (chkbACInputLine3.Checked) {
                chkbACInputLine1.Checked = false;
                chkbACInputLine2.Checked = false;
            } else
                chkbACInputLine3.Checked = true;
        }

        /// <summary>
        /// Snapshots the five words before loading them into the values dialog, so the result can
        /// be compared after it closes. If the dialog is cancelled, the fields are left untouched.
        /// </summary>
        private void button1_Click(object sender, EventArgs e) {
            uint inverterStatus = this.m_InverterStatus;
            uint chargerStatus = this.m_ChargerStatus;
            uint chargerEnable = this.m_ChargerEnable;
            uint inverterEnable = this.m_InverterEnable;
            uint invertercharger_type = this.m_InverterChargerType;
            this.m_FrmMBInverterChargerValues.SetInverterEnable(this.m_InverterEnable);
            this.m_FrmMBInverterChargerValues.SetChargerEnable(this.m_ChargerEnable);
            this.m_FrmMBInverterChargerValues.SetInverterStatus(this.m_InverterStatus);
            this.m_FrmMBInverterChargerValues.SetChargerStatus(this.m_ChargerStatus);
            this.m_FrmMBInverterChargerValues.SetType(this.m_InverterChargerType);
            if (this.m_FrmMBInverterChargerValues.ShowDialog() != DialogResult.OK)
                return;
            // The fields are overwritten as soon as OK returns, even if nothing changed; the
            // snapshot taken above is the only record of the earlier values.
            this.m_InverterEnable = this.m_FrmMBInverterChargerValues.GetInverterEnable();
            this.m_ChargerEnable = this.m_FrmMBInverterChargerValues.GetChargerEnable();
            this.m_InverterStatus = this.m_FrmMBInverterChargerValues.GetInverterStatus();
            this.m_ChargerStatus = this.m_FrmMBInverterChargerValues.GetChargerStatus();
            this.m_InverterChargerType = this.m_FrmMBInverterChargerValues.GetType();
            // If all five values equal the snapshot, the form is left as it was. Any single
            // difference, for example ChargerEnable going from 0 to 1, falls through to the line
            // below.
            if ((int) inverterEnable == (int) this.m_InverterEnable && (int) chargerEnable == (int) this.m_ChargerEnable && ((int) inverterStatus == (int) this.m_InverterStatus && (int) chargerStatus == (int) this.m_ChargerStatus) && (int) invertercharger_type == (int) this.m_InverterChargerType)
                return;
            // Moves to the last item in cbMB_Item. With the two items added in
            // InitializeComponent, this is index 1, "Fitted".
            this.cbMB_Item.SelectedIndex = this.cbMB_Item.Items.Count - 1;
        }
    }
}
