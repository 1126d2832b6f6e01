/*
 * Shows a modal dialog that edits one circuit record held in unmanaged memory, or fills a fresh
 * scratch record when the caller passes none. ModifyCircuit loads the controls from the record and
 * the global configuration, blocks in ShowDialog, and returns whether the OK path completed; the
 * caller then reads GetModifiedCircuitConfig and CreateAllDisplaysControl. The circuit type combo
 * switches the form between a compact layout with a display icon list and a tall layout with
 * category checkboxes. The record's name, type and displayCategories are written only in
 * TryExitOk, after the name checks pass, so cancelling leaves an edited record's values as they
 * were. The displayCategories field holds either a checkbox bitmask or an icon value, depending on
 * the type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
    public unsafe partial class frmCircuitModification : Form
    {
        /// <summary>
        /// The two layouts that SetFormMode switches between: the compact icon layout and the full
        /// category layout.
        /// </summary>
        private enum tFormMode
        {
            modeModeOfOperation = 0,
            modeExtended = 1
        }

        /// <summary>
        /// The last name whose label categories cbCircuitName_Leave applied. Leave skips a name
        /// equal to this, so leaving the box again with the same name does not reload its
        /// categories.
        /// </summary>
        string g_PreviousOutputName;
        Boolean m_IgnoreAutoCompleting;
        /// <summary>
        /// The value ModifyCircuit returns. TryExitOk sets it true only after writing the record,
        /// and the Shown handler resets it to false.
        /// </summary>
        Boolean g_ExitOk;
        /// <summary>
        /// The scratch record that create mode edits. ReleaseResources passes it to
        /// DeleteCircuitConfig, so a caller must read the record returned in create mode before
        /// disposing the form.
        /// </summary>
        tCircuitConfig* g_pNewCircuitConfig;
        /// <summary>
        /// Points at either the caller's record or the scratch record. Every read and write of
        /// circuit data in this form goes through it.
        /// </summary>
        tCircuitConfig* g_pModifiedCircuitConfig;
        /// <summary>
        /// Category masks kept in parallel with the supplied labels, entry i belonging to label i.
        /// The form does not own it: ReleaseResources only sets it to null.
        /// </summary>
        tCategoryVector* m_GalraraCategories;
        /// <summary>
        /// When true, the type combo and its label are disabled, so the loaded circuit type cannot
        /// be changed.
        /// </summary>
        Boolean m_RestrictConfiguration;

        /// <summary>
        /// The name that Shown writes into the combo. The Return-key handlers save it and restore
        /// it.
        /// </summary>
        string        m_CircuitNameString;
        /// <summary>
        /// ReleaseResources passes this to DeleteCircuitIdVector when it is non-null.
        /// </summary>
        tCircuitIdVector* m_CircuitIds;
        /// <summary>
        /// Position i is tied to bit i of displayCategories, both when loading
        /// (SetDisplayCategories) and when saving (GetDisplayCategories).
        /// </summary>
        CheckBox[]    m_CheckBoxes;
        Boolean       m_EditingMode;
        /// <summary>
        /// The height that the category layout restores. The icon layout replaces it with a
        /// computed height.
        /// </summary>
        int           m_original_height;

        private System.Windows.Forms.CheckBox chkbShoreFuse;
        private System.Windows.Forms.Panel pnlModeOfOperation;
        private System.Windows.Forms.CheckBox chkbBilgePumps;
        private System.Windows.Forms.ComboBox cbCircuitName;
        private System.Windows.Forms.ComboBox cbCircuitType;
        private System.Windows.Forms.Label lblCircuitType;
        private System.Windows.Forms.CheckBox chkbAutoAllDisplays;
        private System.Windows.Forms.ComboBox cbDisplayIcon;
        private System.Windows.Forms.Label lblDisplayIcon;
        private System.Windows.Forms.CheckBox chkbOther;
        private System.Windows.Forms.Panel pnlDisplayCategories;
        private System.Windows.Forms.Label lblCustomSubCategories;
        private System.Windows.Forms.CheckBox chkbUserCategory5;
        private System.Windows.Forms.CheckBox chkbUserCategory4;
        private System.Windows.Forms.CheckBox chkbUserCategory3;
        private System.Windows.Forms.CheckBox chkbUserCategory2;
        private System.Windows.Forms.CheckBox chkbUserCategory1;
        private System.Windows.Forms.Button btnDeselectAll;
        private System.Windows.Forms.Label lblSubCategories;
        private System.Windows.Forms.Label lblMasterCategories;
        private System.Windows.Forms.CheckBox chkbAC;
        private System.Windows.Forms.CheckBox chkbDC;
        private System.Windows.Forms.CheckBox chkbFavourites;
        private System.Windows.Forms.CheckBox chkbAppliances;
        private System.Windows.Forms.CheckBox chkbClimate;
        private System.Windows.Forms.CheckBox chkbEntertainment;
        private System.Windows.Forms.CheckBox chkbRefrigeration;
        private System.Windows.Forms.CheckBox chkbPower;
        private System.Windows.Forms.CheckBox chkbPropulsionManagement;
        private System.Windows.Forms.CheckBox chkbPumps;
        private System.Windows.Forms.CheckBox chkbVesselManagement;
        private System.Windows.Forms.CheckBox chkbLighting;
        private System.Windows.Forms.CheckBox chkbFansVentilation;
        private System.Windows.Forms.CheckBox chkbEngineManagement;
        private System.Windows.Forms.CheckBox chkbIndicatorsAndAlarms;
        private System.Windows.Forms.CheckBox chkbAccessories;
        private System.Windows.Forms.CheckBox chkbCommunications;
        private System.Windows.Forms.CheckBox chkb24HourCircuits;
        private System.Windows.Forms.CheckBox chkbElectronics;
        private System.Windows.Forms.CheckBox chkbNavigation;
        private System.Windows.Forms.CheckBox chkbVesselCritical;
        private System.Windows.Forms.CheckBox chkbHouseHabitat;
        private System.Windows.Forms.Label lblEnterCircuitName;
        private System.Windows.Forms.Button btnCircuitModificationCancel;
        private System.Windows.Forms.Button btnCircuitModificationOk;
        private System.ComponentModel.Container components;

        /// <summary>
        /// When labels are supplied, they fill both the autocomplete source and the drop-down list
        /// of the name combo. When pCircuitConfig is null, the scratch record is reset with the
        /// next circuit id and the empty name. Otherwise the caller's record is edited in place.
        /// The method then selects the type, the icon and the categories from the record and blocks
        /// until the dialog closes.
        /// </summary>
        public Boolean ModifyCircuit(IWin32Window owner, tCircuitConfig* pCircuitConfig, AutoCompleteStringCollection galraraLabels, tCategoryVector* galraraCategories, Boolean restrictConfiguration)
        {
            this.g_ExitOk = false;
            this.m_RestrictConfiguration = restrictConfiguration;
            int i;
            // When galraraLabels is null, the name combo keeps the lists that InitializeComponent
            // filled in.
            if (galraraLabels != null)
            {
                this.cbCircuitName.AutoCompleteCustomSource = galraraLabels;
                this.cbCircuitName.Items.Clear();

                for (i = 0; i < galraraLabels.Count; ++i)
                    this.cbCircuitName.Items.Add(galraraLabels[i]);
            }

            this.m_GalraraCategories = galraraCategories;

            if (pCircuitConfig == null)
            {
                for (i = 0; i < (int)global.PackVectorSize(&global.g_pConfig->packs); ++i)
                    if (global.PackVectorAt(&global.g_pConfig->packs, (uint)i)->packType == 16 ||
                        global.PackVectorAt(&global.g_pConfig->packs, (uint)i)->packType == 17 ||
                        global.PackVectorAt(&global.g_pConfig->packs, (uint)i)->packType == 64)
                    {
                        this.chkbAutoAllDisplays.Visible = true;
                        this.chkbAutoAllDisplays.Enabled = true;
                        break;
                    }

                if (i >= (int)global.PackVectorSize(&global.g_pConfig->packs))
                {
                    this.chkbAutoAllDisplays.Visible = false;
                    this.chkbAutoAllDisplays.Enabled = false;
                }

                // Resets every field of the scratch record, so nothing left over from an earlier
                // use leaks into the new circuit. A zero length and a zero first byte give the
                // empty name.
                g_pModifiedCircuitConfig = this.g_pNewCircuitConfig;
                g_pModifiedCircuitConfig->id = global.GetNextCircuitId();
                g_pModifiedCircuitConfig->nameLength = 0;
                g_pModifiedCircuitConfig->name[0] = 0;
                g_pModifiedCircuitConfig->options = 0;
                g_pModifiedCircuitConfig->flags = 0;
                global.ClearChannelVector(&g_pModifiedCircuitConfig->channels);
                g_pModifiedCircuitConfig->reserved1 = 0;
                g_pModifiedCircuitConfig->reserved2 = 0;
                g_pModifiedCircuitConfig->displayCategories = 0;
                global.ClearControlVector(&g_pModifiedCircuitConfig->controls);
                g_pModifiedCircuitConfig->circuitType = 0;
                this.m_CircuitNameString = "";
                this.g_PreviousOutputName = this.m_CircuitNameString;
                this.cbCircuitName.Text = this.m_CircuitNameString;
                this.m_EditingMode = false;
            }
            else
            {
                // In edit mode the checkbox is disabled, so CreateAllDisplaysControl returns
                // false.
                this.chkbAutoAllDisplays.Enabled = false;
                this.chkbAutoAllDisplays.Visible = false;

                this.g_pModifiedCircuitConfig = pCircuitConfig;
                // Reads at most 32 bytes, the same limit as cbCircuitName.MaxLength and the one
                // TryExitOk writes with.
                this.m_CircuitNameString = global.tconv_uint8_A_to_str(this.g_pModifiedCircuitConfig->name, 32);
                this.g_PreviousOutputName = this.m_CircuitNameString;
                this.cbCircuitName.Text = this.m_CircuitNameString;
                this.m_EditingMode = true;
            }

            // Selecting the type also sets the layout through UpdateFormMode, so the form opens
            // showing the panel that matches the record.
            this.UpdateCircuitTypeCbSelection(this.g_pModifiedCircuitConfig->circuitType);
            if (m_RestrictConfiguration == true)
            {
                cbCircuitType.Enabled = false;
            }
            else
            {
                cbCircuitType.Enabled = true;
            }

            if (m_RestrictConfiguration == true)
            {
                lblCircuitType.Enabled = false;
            }
            else
            {
                lblCircuitType.Enabled = true;
            }
            
            // The icon combo and the checkboxes are both loaded from the same field. Only one of
            // them is visible, and TryExitOk saves only that one.
            this.UpdateDisplayIconCbSelection((uint)g_pModifiedCircuitConfig->displayCategories);
            this.SetDisplayCategories(this.g_pModifiedCircuitConfig, &global.g_pConfig->disp);
            // Blocks here until Close is called by OK, by Cancel or by the window's close button.
            this.ShowDialog(owner);

            return this.g_ExitOk;
        }

        /// <summary>
        /// Enabled is set true only in create mode when a matching pack exists, so this returns
        /// false for every edit.
        /// </summary>
        public Boolean CreateAllDisplaysControl()
        {
            return (this.chkbAutoAllDisplays.Enabled == true) && (this.chkbAutoAllDisplays.Checked == true);
        }

        public tCircuitConfig* GetModifiedCircuitConfig()
        {
            return this.g_pModifiedCircuitConfig;
        }

        private void ReleaseResources()
        {
            if (this.components != null)
                this.components.Dispose();

            if (this.g_pNewCircuitConfig != null)
                global.DeleteCircuitConfig(this.g_pNewCircuitConfig);

            this.m_GalraraCategories = null;

            if (this.m_CircuitIds != null)
                global.DeleteCircuitIdVector(this.m_CircuitIds);
        }

        /// <summary>
        /// The try/finally keeps base disposal running even if ReleaseResources throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseResources();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Each user category takes its label from the global display settings. An empty name gives
        /// the default text and disables the box, so the user cannot tick it. The record's
        /// displayCategories is then spread over the checkboxes. For example, 5 (binary 101) checks
        /// boxes 0 and 2 and clears the rest.
        /// </summary>
        private void SetDisplayCategories(tCircuitConfig* circuitConfig, tDisplayGlobalConfig* displayGlobalsConfig)
        {
            if (displayGlobalsConfig->userDefCategory1Length > 0)
            {
                this.chkbUserCategory1.Text = global.tconv_uint8_A_to_str(&displayGlobalsConfig->catName1, displayGlobalsConfig->userDefCategory1Length);
                this.chkbUserCategory1.Enabled = true;
            }
            else
            {
                this.chkbUserCategory1.Text = "User Definable Circuit Display Category 1";
                this.chkbUserCategory1.Enabled = false;
            }

            if (displayGlobalsConfig->userDefCategory2Length > 0)
            {
                this.chkbUserCategory2.Text = global.tconv_uint8_A_to_str(&displayGlobalsConfig->catName2, displayGlobalsConfig->userDefCategory2Length);
                this.chkbUserCategory2.Enabled = true;
            }
            else
            {
                this.chkbUserCategory2.Text = "User Definable Circuit Display Category 2";
                this.chkbUserCategory2.Enabled = false;
            }

            if (displayGlobalsConfig->userDefCategory3Length > 0)
            {
                this.chkbUserCategory3.Text = global.tconv_uint8_A_to_str(&displayGlobalsConfig->catName3, displayGlobalsConfig->userDefCategory3Length);
                this.chkbUserCategory3.Enabled = true;
            }
            else
            {
                this.chkbUserCategory3.Text = "User Definable Circuit Display Category 3";
                this.chkbUserCategory3.Enabled = false;
            }

            if (displayGlobalsConfig->userDefCategory4Length > 0)
            {
                this.chkbUserCategory4.Text = global.tconv_uint8_A_to_str(&displayGlobalsConfig->catName4, displayGlobalsConfig->userDefCategory4Length);
                this.chkbUserCategory4.Enabled = true;
            }
            else
            {
                this.chkbUserCategory4.Text = "User Definable Circuit Display Category 4";
                this.chkbUserCategory4.Enabled = false;
            }

            if (displayGlobalsConfig->userDefCategory5Length > 0)
            {
                this.chkbUserCategory5.Text = global.tconv_uint8_A_to_str(&displayGlobalsConfig->catName5, displayGlobalsConfig->userDefCategory5Length);
                this.chkbUserCategory5.Enabled = true;
            }
            else
            {
                this.chkbUserCategory5.Text = "User Definable Circuit Display Category 5";
                this.chkbUserCategory5.Enabled = false;
            }

            for (int i = 0; i < this.m_CheckBoxes.Length; ++i)
                this.m_CheckBoxes[i].Checked = ((uint)(circuitConfig->displayCategories & (1 << i)) > 0) ? true : false;

            // Box 28 is always cleared after loading, whatever bit 28 held. This needs
            // m_CheckBoxes to have at least 29 entries.
            this.m_CheckBoxes[28].Checked = false;
        }

        /// <summary>
        /// The reverse of the loading loop in SetDisplayCategories: boxes 0 and 2 checked gives 1 |
        /// 4 = 5. Because loading clears box 28, bit 28 is saved only when the user ticks that box
        /// again.
        /// </summary>
        private UInt32 GetDisplayCategories()
        {
            UInt32 categories = 0;
            for (int i = 0; i < this.m_CheckBoxes.Length; ++i)
                if (this.m_CheckBoxes[i].Checked == true)
                    categories |= (UInt32)(1 << i);

            return categories;
        }

        private void PrintComponentsCoords()
        {
        }

        /// <summary>
        /// Subtracting 1 lines the combo up with the cases: index 1 ("Entertaining") maps to case
        /// 0. Index 0 ("Generic") becomes -1, and no selection becomes -2; both fall to the default
        /// and give icon_generic. This must stay the reverse of UpdateDisplayIconCbSelection.
        /// </summary>
        private UInt32 GetDisplayCategoriesForModesOfOperation()
        {
            switch (this.cbDisplayIcon.SelectedIndex - 1)
            {
                case 0:
                    return (uint)enum_display_icon.icon_entertaining;
                case 1:
                    return (uint)enum_display_icon.icon_entertaining_night;
                case 2:
                    return (uint)enum_display_icon.icon_cruising;
                case 3:
                    return (uint)enum_display_icon.icon_cruising_night;
                case 4:
                    return (uint)enum_display_icon.icon_anchored;
                case 5:
                    return (uint)enum_display_icon.icon_anchored_night;
                case 6:
                    return (uint)enum_display_icon.icon_dock_attended;
                case 7:
                    return (uint)enum_display_icon.icon_dock_unattended;
                case 8:
                    return (uint)enum_display_icon.icon_fishing;
                case 9:
                    return (uint)enum_display_icon.icon_fishing_night;
                case 10:
                    return (uint)enum_display_icon.icon_mood_lighting;
                default:
                    return (uint)enum_display_icon.icon_generic;
            }
        }

        /// <summary>
        /// A stored type outside the combo's item range falls back to the standard entry. With the
        /// five listed items, a stored 7 shows as standard, and saving then writes standard.
        /// </summary>
        private void UpdateCircuitTypeCbSelection(byte circuitType)
        {
            if (circuitType < this.cbCircuitType.Items.Count)
                this.cbCircuitType.SelectedIndex = circuitType;
            else
                this.cbCircuitType.SelectedIndex = (int)enum_bec.bec_standard;

            this.UpdateFormMode();
        }

        /// <summary>
        /// A value that matches no icon selects index 0. A standard circuit's bitmask therefore
        /// usually shows as "Generic/Non-Specific", which is hidden in that layout anyway.
        /// </summary>
        private void UpdateDisplayIconCbSelection(UInt32 displayCategoriesConfig)
        {
            switch (displayCategoriesConfig)
            {
                case (uint)enum_display_icon.icon_generic:
                    this.cbDisplayIcon.SelectedIndex = 0;
                    break;
                case (uint)enum_display_icon.icon_entertaining:
                    this.cbDisplayIcon.SelectedIndex = 1;
                    break;
                case (uint)enum_display_icon.icon_entertaining_night:
                    this.cbDisplayIcon.SelectedIndex = 2;
                    break;
                case (uint)enum_display_icon.icon_cruising:
                    this.cbDisplayIcon.SelectedIndex = 3;
                    break;
                case (uint)enum_display_icon.icon_cruising_night:
                    this.cbDisplayIcon.SelectedIndex = 4;
                    break;
                case (uint)enum_display_icon.icon_anchored:
                    this.cbDisplayIcon.SelectedIndex = 5;
                    break;
                case (uint)enum_display_icon.icon_anchored_night:
                    this.cbDisplayIcon.SelectedIndex = 6;
                    break;
                case (uint)enum_display_icon.icon_dock_attended:
                    this.cbDisplayIcon.SelectedIndex = 7;
                    break;
                case (uint)enum_display_icon.icon_dock_unattended:
                    this.cbDisplayIcon.SelectedIndex = 8;
                    break;
                case (uint)enum_display_icon.icon_fishing:
                    this.cbDisplayIcon.SelectedIndex = 9;
                    break;
                case (uint)enum_display_icon.icon_fishing_night:
                    this.cbDisplayIcon.SelectedIndex = 10;
                    break;
                case (uint)enum_display_icon.icon_mood_lighting:
                    this.cbDisplayIcon.SelectedIndex = 11;
                    break;
                default:
                    this.cbDisplayIcon.SelectedIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// Only indexes strictly above bec_standard and up to bec_standard_4 get the compact icon
        /// layout. Every other index gets the category layout.
        /// </summary>
        private void UpdateFormMode()
        {
            if (this.cbCircuitType.SelectedIndex > (int)enum_bec.bec_standard && this.cbCircuitType.SelectedIndex <= (int)enum_bec.bec_standard_4)
            {
                this.SetFormMode(tFormMode.modeModeOfOperation);
            }
            else
            {
                this.SetFormMode(tFormMode.modeExtended);
            }
        }

        /// <summary>
        /// titleBarHeight is the distance from the form's top edge to the top of its client area.
        /// Adding 180 keeps about 180 pixels of client area in the compact layout, whatever the
        /// window frame's size.
        /// </summary>
        private void SetFormMode(tFormMode mode)
        {
            int titleBarHeight = this.RectangleToScreen(this.ClientRectangle).Top - this.Top;

            switch (mode)
            {
                case tFormMode.modeModeOfOperation:

                    this.btnDeselectAll.Visible = false;

                    this.pnlDisplayCategories.Visible = false;
                    this.pnlModeOfOperation.Visible = true;

                    this.lblDisplayIcon.Visible = true;
                    this.cbDisplayIcon.Visible = true;

                    this.Height = titleBarHeight + 180;
                    this.lblEnterCircuitName.Text = "Mode Name:";
                    this.Text = "Mode Configuration:";
                    break;

                case tFormMode.modeExtended:

                    this.pnlModeOfOperation.Visible = false;

                    this.lblDisplayIcon.Visible = false;
                    this.cbDisplayIcon.Visible = false;

                    this.pnlDisplayCategories.Visible = true;
                    this.btnDeselectAll.Visible = true;

                    this.Height = this.m_original_height;
                    this.lblEnterCircuitName.Text = "Circuit Name:";
                    this.Text = "Circuit Configuration:";
                    break;
            }

            PrintComponentsCoords();
        }

        /// <summary>
        /// Builds the controls. The order of cbCircuitType's items is the circuit type value stored
        /// in the record, and the order of cbDisplayIcon's items is the one the two icon switch
        /// statements assume. The six placeholder names are replaced by ModifyCircuit when it
        /// receives labels.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCircuitModification));
            this.lblEnterCircuitName = new System.Windows.Forms.Label();
            this.btnCircuitModificationOk = new System.Windows.Forms.Button();
            this.btnCircuitModificationCancel = new System.Windows.Forms.Button();
            this.cbCircuitName = new System.Windows.Forms.ComboBox();
            this.cbCircuitType = new System.Windows.Forms.ComboBox();
            this.lblCircuitType = new System.Windows.Forms.Label();
            this.chkbAutoAllDisplays = new System.Windows.Forms.CheckBox();
            this.cbDisplayIcon = new System.Windows.Forms.ComboBox();
            this.lblDisplayIcon = new System.Windows.Forms.Label();
            this.chkbOther = new System.Windows.Forms.CheckBox();
            this.pnlDisplayCategories = new System.Windows.Forms.Panel();
            this.chkbShoreFuse = new System.Windows.Forms.CheckBox();
            this.chkbBilgePumps = new System.Windows.Forms.CheckBox();
            this.lblCustomSubCategories = new System.Windows.Forms.Label();
            this.chkbUserCategory5 = new System.Windows.Forms.CheckBox();
            this.chkbUserCategory4 = new System.Windows.Forms.CheckBox();
            this.chkbUserCategory3 = new System.Windows.Forms.CheckBox();
            this.btnDeselectAll = new System.Windows.Forms.Button();
            this.chkbUserCategory2 = new System.Windows.Forms.CheckBox();
            this.chkbUserCategory1 = new System.Windows.Forms.CheckBox();
            this.lblSubCategories = new System.Windows.Forms.Label();
            this.lblMasterCategories = new System.Windows.Forms.Label();
            this.chkbAC = new System.Windows.Forms.CheckBox();
            this.chkbDC = new System.Windows.Forms.CheckBox();
            this.chkbFavourites = new System.Windows.Forms.CheckBox();
            this.chkbAppliances = new System.Windows.Forms.CheckBox();
            this.chkbClimate = new System.Windows.Forms.CheckBox();
            this.chkbEntertainment = new System.Windows.Forms.CheckBox();
            this.chkbRefrigeration = new System.Windows.Forms.CheckBox();
            this.chkbPower = new System.Windows.Forms.CheckBox();
            this.chkbPropulsionManagement = new System.Windows.Forms.CheckBox();
            this.chkbPumps = new System.Windows.Forms.CheckBox();
            this.chkbVesselManagement = new System.Windows.Forms.CheckBox();
            this.chkbLighting = new System.Windows.Forms.CheckBox();
            this.chkbFansVentilation = new System.Windows.Forms.CheckBox();
            this.chkbEngineManagement = new System.Windows.Forms.CheckBox();
            this.chkbIndicatorsAndAlarms = new System.Windows.Forms.CheckBox();
            this.chkbAccessories = new System.Windows.Forms.CheckBox();
            this.chkbCommunications = new System.Windows.Forms.CheckBox();
            this.chkb24HourCircuits = new System.Windows.Forms.CheckBox();
            this.chkbElectronics = new System.Windows.Forms.CheckBox();
            this.chkbNavigation = new System.Windows.Forms.CheckBox();
            this.chkbVesselCritical = new System.Windows.Forms.CheckBox();
            this.chkbHouseHabitat = new System.Windows.Forms.CheckBox();
            this.pnlModeOfOperation = new System.Windows.Forms.Panel();
            this.pnlDisplayCategories.SuspendLayout();
            this.pnlModeOfOperation.SuspendLayout();
            this.SuspendLayout();

            this.lblEnterCircuitName.AutoSize = true;
            this.lblEnterCircuitName.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblEnterCircuitName.Location = new System.Drawing.Point(17, 20);
            this.lblEnterCircuitName.Name = "lblEnterCircuitName";
            this.lblEnterCircuitName.Size = new System.Drawing.Size(92, 18);
            this.lblEnterCircuitName.TabIndex = 1;
            this.lblEnterCircuitName.Text = "Circuit Name:";

            this.btnCircuitModificationOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCircuitModificationOk.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnCircuitModificationOk.Location = new System.Drawing.Point(665, 520);
            this.btnCircuitModificationOk.Name = "btnCircuitModificationOk";
            this.btnCircuitModificationOk.Size = new System.Drawing.Size(133, 26);
            this.btnCircuitModificationOk.TabIndex = 1;
            this.btnCircuitModificationOk.Text = "OK";
            this.btnCircuitModificationOk.UseVisualStyleBackColor = true;
            this.btnCircuitModificationOk.Click += new System.EventHandler(this.btnCircuitModificationOk_Click);

            this.btnCircuitModificationCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCircuitModificationCancel.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnCircuitModificationCancel.Location = new System.Drawing.Point(806, 520);
            this.btnCircuitModificationCancel.Name = "btnCircuitModificationCancel";
            this.btnCircuitModificationCancel.Size = new System.Drawing.Size(133, 26);
            this.btnCircuitModificationCancel.TabIndex = 2;
            this.btnCircuitModificationCancel.Text = "Cancel";
            this.btnCircuitModificationCancel.UseVisualStyleBackColor = true;
            this.btnCircuitModificationCancel.Click += new System.EventHandler(this.btnCircuitModificationCancel_Click);

            this.cbCircuitName.AutoCompleteCustomSource.AddRange(new string[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbCircuitName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbCircuitName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbCircuitName.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbCircuitName.FormattingEnabled = true;
            this.cbCircuitName.Items.AddRange(new object[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbCircuitName.Location = new System.Drawing.Point(20, 41);
            this.cbCircuitName.MaxLength = 32;
            this.cbCircuitName.Name = "cbCircuitName";
            this.cbCircuitName.Size = new System.Drawing.Size(619, 26);
            this.cbCircuitName.TabIndex = 42;
            this.cbCircuitName.TextChanged += new System.EventHandler(this.cbCircuitName_TextChanged);
            this.cbCircuitName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbCircuitName_KeyDown);
            this.cbCircuitName.Leave += new System.EventHandler(this.cbCircuitName_Leave);
            this.cbCircuitName.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.cbCircuitName_PreviewKeyDown);

            this.cbCircuitType.AutoCompleteCustomSource.AddRange(new string[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbCircuitType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbCircuitType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCircuitType.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbCircuitType.FormattingEnabled = true;
            this.cbCircuitType.Items.AddRange(new object[] {
            "Standard Circuit",
            "Mode of Operation (Group 1)",
            "Mode of Operation (Group 2)",
            "Mode of Operation (Group 3)",
            "Mode of Operation (Exclusive)"});
            this.cbCircuitType.Location = new System.Drawing.Point(666, 41);
            this.cbCircuitType.Name = "cbCircuitType";
            this.cbCircuitType.Size = new System.Drawing.Size(272, 26);
            this.cbCircuitType.TabIndex = 44;
            this.cbCircuitType.SelectedIndexChanged += new System.EventHandler(this.cbCircuitType_SelectedIndexChanged);
            this.cbCircuitType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbCircuitType_KeyPress);

            this.lblCircuitType.AutoSize = true;
            this.lblCircuitType.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblCircuitType.Location = new System.Drawing.Point(661, 20);
            this.lblCircuitType.Name = "lblCircuitType";
            this.lblCircuitType.Size = new System.Drawing.Size(87, 18);
            this.lblCircuitType.TabIndex = 43;
            this.lblCircuitType.Text = "Type/Group:";

            this.chkbAutoAllDisplays.AutoSize = true;
            this.chkbAutoAllDisplays.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkbAutoAllDisplays.Location = new System.Drawing.Point(666, 73);
            this.chkbAutoAllDisplays.Name = "chkbAutoAllDisplays";
            this.chkbAutoAllDisplays.Size = new System.Drawing.Size(226, 22);
            this.chkbAutoAllDisplays.TabIndex = 177;
            this.chkbAutoAllDisplays.Text = "Add 'All Displays' Circuit Control";
            this.chkbAutoAllDisplays.UseVisualStyleBackColor = true;

            this.cbDisplayIcon.AutoCompleteCustomSource.AddRange(new string[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbDisplayIcon.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbDisplayIcon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDisplayIcon.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbDisplayIcon.FormattingEnabled = true;
            this.cbDisplayIcon.Items.AddRange(new object[] {
            "Generic/Non-Specific",
            "Entertaining",
            "Night Entertaining",
            "Cruising",
            "Night Cruising",
            "Anchored",
            "Night Anchored",
            "Dock Attended",
            "Dock Unattended",
            "Fishing",
            "Night Fishing",
            "Mood Lighting"});
            this.cbDisplayIcon.Location = new System.Drawing.Point(3, 31);
            this.cbDisplayIcon.Name = "cbDisplayIcon";
            this.cbDisplayIcon.Size = new System.Drawing.Size(352, 26);
            this.cbDisplayIcon.TabIndex = 179;

            this.lblDisplayIcon.AutoSize = true;
            this.lblDisplayIcon.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblDisplayIcon.Location = new System.Drawing.Point(1, 10);
            this.lblDisplayIcon.Name = "lblDisplayIcon";
            this.lblDisplayIcon.Size = new System.Drawing.Size(86, 18);
            this.lblDisplayIcon.TabIndex = 178;
            this.lblDisplayIcon.Text = "Display Icon:";

            this.chkbOther.AutoSize = true;
            this.chkbOther.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkbOther.Location = new System.Drawing.Point(737, 216);
            this.chkbOther.Name = "chkbOther";
            this.chkbOther.Size = new System.Drawing.Size(63, 22);
            this.chkbOther.TabIndex = 200;
            this.chkbOther.Text = "Other";
            this.chkbOther.UseVisualStyleBackColor = true;

            this.pnlDisplayCategories.Controls.Add(this.chkbShoreFuse);
            this.pnlDisplayCategories.Controls.Add(this.chkbBilgePumps);
            this.pnlDisplayCategories.Controls.Add(this.lblCustomSubCategories);
            this.pnlDisplayCategories.Controls.Add(this.chkbOther);
            this.pnlDisplayCategories.Controls.Add(this.chkbUserCategory5);
            this.pnlDisplayCategories.Controls.Add(this.chkbUserCategory4);
            this.pnlDisplayCategories.Controls.Add(this.chkbUserCategory3);
            this.pnlDisplayCategories.Controls.Add(this.btnDeselectAll);
            this.pnlDisplayCategories.Controls.Add(this.chkbUserCategory2);
            this.pnlDisplayCategories.Controls.Add(this.chkbUserCategory1);
            this.pnlDisplayCategories.Controls.Add(this.lblSubCategories);
            this.pnlDisplayCategories.Controls.Add(this.lblMasterCategories);
            this.pnlDisplayCategories.Controls.Add(this.chkbAC);
            this.pnlDisplayCategories.Controls.Add(this.chkbDC);
            this.pnlDisplayCategories.Controls.Add(this.chkbFavourites);
            this.pnlDisplayCategories.Controls.Add(this.chkbAppliances);
            this.pnlDisplayCategories.Controls.Add(this.chkbClimate);
            this.pnlDisplayCategories.Controls.Add(this.chkbEntertainment);
            this.pnlDisplayCategories.Controls.Add(this.chkbRefrigeration);
            this.pnlDisplayCategories.Controls.Add(this.chkbPower);
            this.pnlDisplayCategories.Controls.Add(this.chkbPropulsionManagement);
            this.pnlDisplayCategories.Controls.Add(this.chkbPumps);
            this.pnlDisplayCategories.Controls.Add(this.chkbVesselManagement);
            this.pnlDisplayCategories.Controls.Add(this.chkbLighting);
            this.pnlDisplayCategories.Controls.Add(this.chkbFansVentilation);
            this.pnlDisplayCategories.Controls.Add(this.chkbEngineManagement);
            this.pnlDisplayCategories.Controls.Add(this.chkbIndicatorsAndAlarms);
            this.pnlDisplayCategories.Controls.Add(this.chkbAccessories);
            this.pnlDisplayCategories.Controls.Add(this.chkbCommunications);
            this.pnlDisplayCategories.Controls.Add(this.chkb24HourCircuits);
            this.pnlDisplayCategories.Controls.Add(this.chkbElectronics);
            this.pnlDisplayCategories.Controls.Add(this.chkbNavigation);
            this.pnlDisplayCategories.Controls.Add(this.chkbVesselCritical);
            this.pnlDisplayCategories.Controls.Add(this.chkbHouseHabitat);
            this.pnlDisplayCategories.Location = new System.Drawing.Point(20, 90);
            this.pnlDisplayCategories.Name = "pnlDisplayCategories";
            this.pnlDisplayCategories.Size = new System.Drawing.Size(929, 400);
            this.pnlDisplayCategories.TabIndex = 212;

            this.chkbShoreFuse.AutoSize = true;
            this.chkbShoreFuse.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkbShoreFuse.Location = new System.Drawing.Point(229, 244);
            this.chkbShoreFuse.Name = "chkbShoreFuse";
            this.chkbShoreFuse.Size = new System.Drawing.Size(95, 22);
            this.chkbShoreFuse.TabIndex = 244;
            this.chkbShoreFuse.Text = "Shore Fuse";
            this.chkbShoreFuse.UseVisualStyleBackColor = true;

            this.chkbBilgePumps.AutoSize = true;
            this.chkbBilgePumps.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkbBilgePumps.Location = new System.Drawing.Point(5, 244);
            this.chkbBilgePumps.Name = "chkbBilgePumps";
            this.chkbBilgePumps.Size = new System.Drawing.Size(103, 22);
            this.chkbBilgePumps.TabIndex = 243;
            this.chkbBilgePumps.Text = "Bilge Pumps";
            this.chkbBilgePumps.UseVisualStyleBackColor = true;

            this.lblCustomSubCategories.AutoSize = true;
            this.lblCustomSubCategories.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold);
            this.lblCustomSubCategories.Location = new System.Drawing.Point(0, 279);
            this.lblCustomSubCategories.Name = "lblCustomSubCategories";
            this.lblCustomSubCategories.Size = new System.Drawing.Size(502, 18);
            this.lblCustomSubCategories.TabIndex = 242;
            this.lblCustomSubCategories.Text = "User Defined Circuit Menu Sub-Categories (Defined in the General Settings tab):";

            this.chkbUserCategory5.AutoSize = true;
            this.chkbUserCategory5.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold);
            this.chkbUserCategory5.Location = new System.Drawing.Point(480, 342);
            this.chkbUserCategory5.Name = "chkbUserCategory5";
            this.chkbUserCategory5.Size = new System.Drawing.Size(15, 14);
            this.chkbUserCategory5.TabIndex = 241;
            this.chkbUserCategory5.UseVisualStyleBackColor = true;

            this.chkbUserCategory4.AutoSize = true;
            this.chkbUserCategory4.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold);
            this.chkbUserCategory4.Location = new System.Drawing.Point(480, 314);
            this.chkbUserCategory4.Name = "chkbUserCategory4";
            this.chkbUserCategory4.Size = new System.Drawing.Size(15, 14);
            this.chkbUserCategory4.TabIndex = 240;
            this.chkbUserCategory4.UseVisualStyleBackColor = true;

            this.chkbUserCategory3.AutoSize = true;
            this.chkbUserCategory3.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold);
            this.chkbUserCategory3.Location = new System.Drawing.Point(5, 368);
            this.chkbUserCategory3.Name = "chkbUserCategory3";
            this.chkbUserCategory3.Size = new System.Drawing.Size(15, 14);
            this.chkbUserCategory3.TabIndex = 239;
            this.chkbUserCategory3.UseVisualStyleBackColor = true;

            this.btnDeselectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeselectAll.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnDeselectAll.Location = new System.Drawing.Point(645, 22);
            this.btnDeselectAll.Name = "btnDeselectAll";
            this.btnDeselectAll.Size = new System.Drawing.Size(274, 26);
            this.btnDeselectAll.TabIndex = 236;
            this.btnDeselectAll.Text = "Deselect All Categories";
            this.btnDeselectAll.UseVisualStyleBackColor = true;
            this.btnDeselectAll.Click += new System.EventHandler(this.btnDeselectAll_Click);

            this.chkbUserCategory2.AutoSize = true;
            this.chkbUserCategory2.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold);
            this.chkbUserCategory2.Location = new System.Drawing.Point(5, 340);
            this.chkbUserCategory2.Name = "chkbUserCategory2";
            this.chkbUserCategory2.Size = new System.Drawing.Size(15, 14);
            this.chkbUserCategory2.TabIndex = 238;
            this.chkbUserCategory2.UseVisualStyleBackColor = true;

            this.chkbUserCategory1.AutoSize = true;
            this.chkbUserCategory1.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold);
            this.chkbUserCategory1.Location = new System.Drawing.Point(5, 314);
            this.chkbUserCategory1.Name = "chkbUserCategory1";
            this.chkbUserCategory1.Size = new System.Drawing.Size(15, 14);
            this.chkbUserCategory1.TabIndex = 237;
            this.chkbUserCategory1.UseVisualStyleBackColor = true;

            this.lblSubCategories.AutoSize = true;
            this.lblSubCategories.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold);
            this.lblSubCategories.Location = new System.Drawing.Point(-1, 78);
            this.lblSubCategories.Name = "lblSubCategories";
            this.lblSubCategories.Size = new System.Drawing.Size(189, 18);
            this.lblSubCategories.TabIndex = 235;
            this.lblSubCategories.Text = "Circuit Menu Sub-Categories:";

            this.lblMasterCategories.AutoSize = true;
            this.lblMasterCategories.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold);
            this.lblMasterCategories.Location = new System.Drawing.Point(0, 0);
            this.lblMasterCategories.Name = "lblMasterCategories";
            this.lblMasterCategories.Size = new System.Drawing.Size(208, 18);
            this.lblMasterCategories.TabIndex = 234;
            this.lblMasterCategories.Text = "Circuit Menu Master Categories:";

            this.chkbAC.AutoSize = true;
            this.chkbAC.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold);
            this.chkbAC.Location = new System.Drawing.Point(285, 25);
            this.chkbAC.Name = "chkbAC";
            this.chkbAC.Size = new System.Drawing.Size(44, 22);
            this.chkbAC.TabIndex = 233;
            this.chkbAC.Text = "AC";
            this.chkbAC.UseVisualStyleBackColor = true;

            this.chkbDC.AutoSize = true;
            this.chkbDC.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold);
            this.chkbDC.Location = new System.Drawing.Point(159, 25);
            this.chkbDC.Name = "chkbDC";
            this.chkbDC.Size = new System.Drawing.Size(44, 22);
            this.chkbDC.TabIndex = 232;
            this.chkbDC.Text = "DC";
            this.chkbDC.UseVisualStyleBackColor = true;

            this.chkbFavourites.AutoSize = true;
            this.chkbFavourites.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkbFavourites.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkbFavourites.Location = new System.Drawing.Point(5, 25);
            this.chkbFavourites.Name = "chkbFavourites";
            this.chkbFavourites.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbFavourites.Size = new System.Drawing.Size(92, 22);
            this.chkbFavourites.TabIndex = 212;
            this.chkbFavourites.Text = "Favourites";
            this.chkbFavourites.UseVisualStyleBackColor = true;

            this.chkbAppliances.AutoSize = true;
            this.chkbAppliances.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkbAppliances.Location = new System.Drawing.Point(737, 188);
            this.chkbAppliances.Name = "chkbAppliances";
            this.chkbAppliances.Size = new System.Drawing.Size(95, 22);
            this.chkbAppliances.TabIndex = 231;
            this.chkbAppliances.Text = "Appliances";
            this.chkbAppliances.UseVisualStyleBackColor = true;

            this.chkbClimate.AutoSize = true;
            this.chkbClimate.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkbClimate.Location = new System.Drawing.Point(737, 160);
            this.chkbClimate.Name = "chkbClimate";
            this.chkbClimate.Size = new System.Drawing.Size(75, 22);
            this.chkbClimate.TabIndex = 229;
            this.chkbClimate.Text = "Climate";
            this.chkbClimate.UseVisualStyleBackColor = true;

            this.chkbEntertainment.AutoSize = true;
            this.chkbEntertainment.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkbEntertainment.Location = new System.Drawing.Point(737, 132);
            this.chkbEntertainment.Name = "chkbEntertainment";
            this.chkbEntertainment.Size = new System.Drawing.Size(117, 22);
            this.chkbEntertainment.TabIndex = 227;
            this.chkbEntertainment.Text = "Entertainment";
            this.chkbEntertainment.UseVisualStyleBackColor = true;

            this.chkbRefrigeration.AutoSize = true;
            this.chkbRefrigeration.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkbRefrigeration.Location = new System.Drawing.Point(737, 104);
            this.chkbRefrigeration.Name = "chkbRefrigeration";
            this.chkbRefrigeration.Size = new System.Drawing.Size(109, 22);
            this.chkbRefrigeration.TabIndex = 225;
            this.chkbRefrigeration.Text = "Refrigeration";
            this.chkbRefrigeration.UseVisualStyleBackColor = true;

            this.chkbPower.AutoSize = true;
            this.chkbPower.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkbPower.Location = new System.Drawing.Point(480, 216);
            this.chkbPower.Name = "chkbPower";
            this.chkbPower.Size = new System.Drawing.Size(67, 22);
            this.chkbPower.TabIndex = 223;
            this.chkbPower.Text = "Power";
            this.chkbPower.UseVisualStyleBackColor = true;

            this.chkbPropulsionManagement.AutoSize = true;
            this.chkbPropulsionManagement.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkbPropulsionManagement.Location = new System.Drawing.Point(480, 188);
            this.chkbPropulsionManagement.Name = "chkbPropulsionManagement";
            this.chkbPropulsionManagement.Size = new System.Drawing.Size(180, 22);
            this.chkbPropulsionManagement.TabIndex = 221;
            this.chkbPropulsionManagement.Text = "Propulsion Management";
            this.chkbPropulsionManagement.UseVisualStyleBackColor = true;

            this.chkbPumps.AutoSize = true;
            this.chkbPumps.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkbPumps.Location = new System.Drawing.Point(480, 160);
            this.chkbPumps.Name = "chkbPumps";
            this.chkbPumps.Size = new System.Drawing.Size(69, 22);
            this.chkbPumps.TabIndex = 219;
            this.chkbPumps.Text = "Pumps";
            this.chkbPumps.UseVisualStyleBackColor = true;

            this.chkbVesselManagement.AutoSize = true;
            this.chkbVesselManagement.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkbVesselManagement.Location = new System.Drawing.Point(480, 132);
            this.chkbVesselManagement.Name = "chkbVesselManagement";
            this.chkbVesselManagement.Size = new System.Drawing.Size(153, 22);
            this.chkbVesselManagement.TabIndex = 217;
            this.chkbVesselManagement.Text = "Vessel Management";
            this.chkbVesselManagement.UseVisualStyleBackColor = true;

            this.chkbLighting.AutoSize = true;
            this.chkbLighting.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkbLighting.Location = new System.Drawing.Point(480, 104);
            this.chkbLighting.Name = "chkbLighting";
            this.chkbLighting.Size = new System.Drawing.Size(76, 22);
            this.chkbLighting.TabIndex = 215;
            this.chkbLighting.Text = "Lighting";
            this.chkbLighting.UseVisualStyleBackColor = true;

            this.chkbFansVentilation.AutoSize = true;
            this.chkbFansVentilation.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkbFansVentilation.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkbFansVentilation.Location = new System.Drawing.Point(229, 216);
            this.chkbFansVentilation.Name = "chkbFansVentilation";
            this.chkbFansVentilation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbFansVentilation.Size = new System.Drawing.Size(130, 22);
            this.chkbFansVentilation.TabIndex = 213;
            this.chkbFansVentilation.Text = "Fans/Ventilation";
            this.chkbFansVentilation.UseVisualStyleBackColor = true;

            this.chkbEngineManagement.AutoSize = true;
            this.chkbEngineManagement.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkbEngineManagement.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkbEngineManagement.Location = new System.Drawing.Point(229, 188);
            this.chkbEngineManagement.Name = "chkbEngineManagement";
            this.chkbEngineManagement.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbEngineManagement.Size = new System.Drawing.Size(155, 22);
            this.chkbEngineManagement.TabIndex = 230;
            this.chkbEngineManagement.Text = "Engine Management";
            this.chkbEngineManagement.UseVisualStyleBackColor = true;

            this.chkbIndicatorsAndAlarms.AutoSize = true;
            this.chkbIndicatorsAndAlarms.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkbIndicatorsAndAlarms.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkbIndicatorsAndAlarms.Location = new System.Drawing.Point(229, 160);
            this.chkbIndicatorsAndAlarms.Name = "chkbIndicatorsAndAlarms";
            this.chkbIndicatorsAndAlarms.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbIndicatorsAndAlarms.Size = new System.Drawing.Size(160, 22);
            this.chkbIndicatorsAndAlarms.TabIndex = 228;
            this.chkbIndicatorsAndAlarms.Text = "Indicators and Alarms";
            this.chkbIndicatorsAndAlarms.UseVisualStyleBackColor = true;

            this.chkbAccessories.AutoSize = true;
            this.chkbAccessories.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkbAccessories.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkbAccessories.Location = new System.Drawing.Point(229, 132);
            this.chkbAccessories.Name = "chkbAccessories";
            this.chkbAccessories.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbAccessories.Size = new System.Drawing.Size(99, 22);
            this.chkbAccessories.TabIndex = 226;
            this.chkbAccessories.Text = "Accessories";
            this.chkbAccessories.UseVisualStyleBackColor = true;

            this.chkbCommunications.AutoSize = true;
            this.chkbCommunications.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkbCommunications.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkbCommunications.Location = new System.Drawing.Point(229, 104);
            this.chkbCommunications.Name = "chkbCommunications";
            this.chkbCommunications.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbCommunications.Size = new System.Drawing.Size(131, 22);
            this.chkbCommunications.TabIndex = 224;
            this.chkbCommunications.Text = "Communications";
            this.chkbCommunications.UseVisualStyleBackColor = true;

            this.chkb24HourCircuits.AutoSize = true;
            this.chkb24HourCircuits.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkb24HourCircuits.Location = new System.Drawing.Point(5, 216);
            this.chkb24HourCircuits.Name = "chkb24HourCircuits";
            this.chkb24HourCircuits.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkb24HourCircuits.Size = new System.Drawing.Size(125, 22);
            this.chkb24HourCircuits.TabIndex = 222;
            this.chkb24HourCircuits.Text = "24-Hour Circuits";
            this.chkb24HourCircuits.UseVisualStyleBackColor = true;

            this.chkbElectronics.AutoSize = true;
            this.chkbElectronics.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkbElectronics.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkbElectronics.Location = new System.Drawing.Point(5, 188);
            this.chkbElectronics.Name = "chkbElectronics";
            this.chkbElectronics.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbElectronics.Size = new System.Drawing.Size(94, 22);
            this.chkbElectronics.TabIndex = 220;
            this.chkbElectronics.Text = "Electronics";
            this.chkbElectronics.UseVisualStyleBackColor = true;

            this.chkbNavigation.AutoSize = true;
            this.chkbNavigation.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkbNavigation.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkbNavigation.Location = new System.Drawing.Point(5, 160);
            this.chkbNavigation.Name = "chkbNavigation";
            this.chkbNavigation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbNavigation.Size = new System.Drawing.Size(94, 22);
            this.chkbNavigation.TabIndex = 218;
            this.chkbNavigation.Text = "Navigation";
            this.chkbNavigation.UseVisualStyleBackColor = true;

            this.chkbVesselCritical.AutoSize = true;
            this.chkbVesselCritical.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkbVesselCritical.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkbVesselCritical.Location = new System.Drawing.Point(5, 132);
            this.chkbVesselCritical.Name = "chkbVesselCritical";
            this.chkbVesselCritical.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbVesselCritical.Size = new System.Drawing.Size(113, 22);
            this.chkbVesselCritical.TabIndex = 216;
            this.chkbVesselCritical.Text = "Vessel Critical";
            this.chkbVesselCritical.UseVisualStyleBackColor = true;

            this.chkbHouseHabitat.AutoSize = true;
            this.chkbHouseHabitat.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkbHouseHabitat.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkbHouseHabitat.Location = new System.Drawing.Point(5, 104);
            this.chkbHouseHabitat.Name = "chkbHouseHabitat";
            this.chkbHouseHabitat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbHouseHabitat.Size = new System.Drawing.Size(117, 22);
            this.chkbHouseHabitat.TabIndex = 214;
            this.chkbHouseHabitat.Text = "House/Habitat";
            this.chkbHouseHabitat.UseVisualStyleBackColor = true;

            this.pnlModeOfOperation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlModeOfOperation.AutoSize = true;
            this.pnlModeOfOperation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlModeOfOperation.Controls.Add(this.lblDisplayIcon);
            this.pnlModeOfOperation.Controls.Add(this.cbDisplayIcon);
            this.pnlModeOfOperation.Location = new System.Drawing.Point(19, 490);
            this.pnlModeOfOperation.Margin = new System.Windows.Forms.Padding(0);
            this.pnlModeOfOperation.Name = "pnlModeOfOperation";
            this.pnlModeOfOperation.Size = new System.Drawing.Size(358, 60);
            this.pnlModeOfOperation.TabIndex = 238;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 560);
            this.Controls.Add(this.pnlModeOfOperation);
            this.Controls.Add(this.chkbAutoAllDisplays);
            this.Controls.Add(this.btnCircuitModificationCancel);
            this.Controls.Add(this.btnCircuitModificationOk);
            this.Controls.Add(this.cbCircuitType);
            this.Controls.Add(this.lblCircuitType);
            this.Controls.Add(this.cbCircuitName);
            this.Controls.Add(this.lblEnterCircuitName);
            this.Controls.Add(this.pnlDisplayCategories);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCircuitModification";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Circuit Configuration:";
            this.Shown += new System.EventHandler(this.frmCircuitModification_Shown);
            this.pnlDisplayCategories.ResumeLayout(false);
            this.pnlDisplayCategories.PerformLayout();
            this.pnlModeOfOperation.ResumeLayout(false);
            this.pnlModeOfOperation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Writes the name again after focusing and then selects all of it, so the first keystroke
        /// replaces the whole name.
        /// </summary>
        private void frmCircuitModification_Shown(object sender, EventArgs e)
        {
            this.cbCircuitName.Focus();
            this.cbCircuitName.Text = this.m_CircuitNameString;
            this.cbCircuitName.SelectAll();
            this.g_ExitOk = false;
        }

        /// <summary>
        /// Validates the name and writes the form into the record. Any failed check returns with
        /// the dialog still open and nothing written.
        /// </summary>
        private void TryExitOk()
        {
            String output = null;
            int circuitType = this.cbCircuitType.SelectedIndex;
            // An empty name is offered a generated default: "Circuit n" for standard and unlisted
            // types, "Mode n" for the four mode types. Declining keeps the dialog open.
            if (this.cbCircuitName.Text.Length == 0)
            {
                output = null;
                switch (circuitType)
                {
                    case (int)enum_bec.bec_standard:
                    default:
                        {
                            uint item = this.GetNextNumberOfStandardCircuit();
                            output = "Circuit " + item;
                            break;
                        }

                    case (int)enum_bec.bec_standard_1:
                    case (int)enum_bec.bec_standard_2:
                    case (int)enum_bec.bec_standard_3:
                    case (int)enum_bec.bec_standard_4:
                        {
                            uint item = this.GetNextNumberOfModeOfOperationCircuitType();
                            output = "Mode " + item;
                            break;
                        }
                }

                if (frmDialog.ShowDialogForm(this, "No Name Entered for Circuit.\n\n" + "Click OK to use:     \"" + output + "\"            ", ("Whoops!..."), MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
                {
                    this.cbCircuitName.Focus();
                    return;
                }

                this.cbCircuitName.Text = output;
                this.cbCircuitName.Text = output;
            }

            // A name that clashes shows a message and keeps the dialog open.
            if (this.CheckCircuitNameExist(cbCircuitName.Text) == true)
            {
                frmDialog.ShowDialogForm(this, "A Circuit with the Name \"" + this.cbCircuitName.Text + "\" already exists.\n Please Modify the Name.", "Whoops!...", MessageBoxButtons.OK);
                this.cbCircuitName.Focus();
            }
            else
            {
                // Clears the whole 33-byte buffer first, so a shorter new name leaves no trailing
                // bytes from the old one.
                global.memset(this.g_pModifiedCircuitConfig->name, 0, 33);

                this.g_pModifiedCircuitConfig->nameLength = (SByte)global.tconv_str_to_uint8_A(this.cbCircuitName.Text, this.g_pModifiedCircuitConfig->name, 32);
                this.g_pModifiedCircuitConfig->circuitType = (byte)circuitType;
                // A standard circuit stores the checkbox bitmask, and any other type stores a
                // single icon value. Changing the type therefore discards the other
                // representation.
                if (circuitType == (int)enum_bec.bec_standard)
                    this.g_pModifiedCircuitConfig->displayCategories = (int)this.GetDisplayCategories();
                else
                    this.g_pModifiedCircuitConfig->displayCategories = (int)this.GetDisplayCategoriesForModesOfOperation();

                this.g_pModifiedCircuitConfig->crc = 0xFFFF;
                this.g_ExitOk = true;
                // g_ExitOk is already true when Close runs, so ModifyCircuit returns true.
                this.Close();
            }
        }

        private void btnCircuitModificationOk_Click(object sender, EventArgs e)
        {
            this.TryExitOk();
        }

        /// <summary>
        /// Closes with g_ExitOk still false, so ModifyCircuit returns false and the caller can
        /// ignore the record.
        /// </summary>
        private void btnCircuitModificationCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cbCircuitName_TextChanged(object sender, EventArgs e)
        {
            this.m_IgnoreAutoCompleting = false;
        }

        /// <summary>
        /// PreviewKeyDown runs before KeyDown, so m_CircuitNameString already holds the typed text
        /// here. Writing it back undoes any change the combo makes on Enter, and focus moves to OK
        /// without clicking it.
        /// </summary>
        private void cbCircuitName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cbCircuitName.Text = this.m_CircuitNameString;
                this.btnCircuitModificationOk.Focus();
            }
        }

        private void cbCircuitName_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.m_CircuitNameString = this.cbCircuitName.Text;
        }

        /// <summary>
        /// Marking the key handled stops the combo from acting on Enter. Focus moves on to the next
        /// control in tab order.
        /// </summary>
        private void cbCircuitType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, false, true, true);
            }
        }

        /// <summary>
        /// This also fires when UpdateCircuitTypeCbSelection sets SelectedIndex, so the layout
        /// follows both loading and user changes.
        /// </summary>
        private void cbCircuitType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateFormMode();
        }

        private void cbCircuitName_Leave(object sender, EventArgs e)
        {
            // This only runs when the name is one of the supplied labels. The label's index picks
            // the categories from m_GalraraCategories, which is read as running in parallel with
            // the labels.
            if (this.m_GalraraCategories != null &&
                this.cbCircuitName.AutoCompleteCustomSource.IndexOf(this.cbCircuitName.Text) >= 0 &&
                this.cbCircuitName.Text != this.g_PreviousOutputName)
            {
                this.g_PreviousOutputName = this.cbCircuitName.Text;
                var index = (uint)this.cbCircuitName.AutoCompleteCustomSource.IndexOf(this.cbCircuitName.Text);

                // A label whose index is past the end of the category vector changes nothing
                // except the remembered name. With five masks, index 6 is ignored and index 2
                // loads mask 2.
                if (index < global.CategoryVectorSize(this.m_GalraraCategories))
                {
                    // SetDisplayCategories reads from the record, so the label's mask is swapped
                    // in only while the checkboxes are refreshed and is then put back. The record
                    // takes the new categories only when OK reads the checkboxes.
                    var previousCategories = this.g_pModifiedCircuitConfig->displayCategories;
                    this.g_pModifiedCircuitConfig->displayCategories = *global.CategoryVectorAt(this.m_GalraraCategories, index);
                    this.SetDisplayCategories(this.g_pModifiedCircuitConfig, &global.g_pConfig->disp);
                    this.g_pModifiedCircuitConfig->displayCategories = previousCategories;
                }
            }
        }

        /// <summary>
        /// Clears every box in m_CheckBoxes, including user categories that are disabled.
        /// </summary>
        private void btnDeselectAll_Click(object sender, EventArgs e)
        {
            CheckBox[] pCheckBoxes = this.m_CheckBoxes;
            CheckBox pCheckBox = null;

            for (int i = 0; i < pCheckBoxes.Length; ++i)
            {
                pCheckBox = pCheckBoxes[i];
                pCheckBox.Checked = false;
            }
        }

    }
}
