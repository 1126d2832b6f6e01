/*
 * Edits one generator-control configuration in a modal dialog. UpdateFromGeneratorConfig unpacks
 * the packed fields of m_pGeneratorConfig into the controls. It matches stored instance numbers
 * against the module, circuit, contactor and logic lists, whose order must equal the item order of
 * the matching combo boxes. Picking the generator configuration runs
 * cbSingleDual_SelectedIndexChanged, which swaps the manual-intervention combo and enables or
 * disables the second-generator and split-bus controls. OK runs CheckExitOk, which supplies or
 * rejects the name against frmMain.m_API.m_Generators and checks the required selections before
 * the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;


namespace BeldaNo
{
    public partial class frmGeneratorControl : System.Windows.Forms.Form
    {

        /// <summary>
        /// Configuration being edited. UpdateFromGeneratorConfig reads every value from it, and
        /// CheckExitOk compares list entries against this reference to skip it in the
        /// duplicate-name check.
        /// </summary>
        private tCZoneGeneratorConfig m_pGeneratorConfig;
        /// <summary>
        /// Circuits in the same order as the items of the four start/stop circuit combos, so a
        /// combo index i stands for m_pCircuits[i].
        /// </summary>
        private List<tCZoneCircuitConfig> m_pCircuits;
        private bool m_UserInput;
        /// <summary>
        /// Modules in the same order as cbACMIModules items; a selected index must fall below this
        /// list's Count to pass CheckExitOk.
        /// </summary>
        private List<tCZoneModuleInfo> m_ACMIModules;
        /// <summary>
        /// Contactors in the same order as the two contactor combos' items; m_Contactor[0] and
        /// m_Contactor[1] of the configuration are looked up here.
        /// </summary>
        private List<tCZoneContactorConfig> m_Contactors;
        /// <summary>
        /// Logic entries shared by the run, split-bus and both lockout combos, so one index means
        /// the same entry in all four.
        /// </summary>
        private List<tCZoneLogicConnection> m_pAvailableLogic;

        private System.Windows.Forms.NumericUpDown nbGenCoolDown;
        private System.Windows.Forms.Label lblGenCoolDown;

        private System.Windows.Forms.NumericUpDown nbGenWarmUp;
        private System.Windows.Forms.Label lblGenWarmUp;

        private System.Windows.Forms.NumericUpDown nbOverloadOn;
        private System.Windows.Forms.Label lblOverloadOn;

        private System.Windows.Forms.NumericUpDown nbOverloadOff;
        private System.Windows.Forms.Label lblOverloadOff;

        private System.Windows.Forms.Label lblOverloadThreshold;

        private System.Windows.Forms.Label lblStartupFailureTimeSeconds;
        private System.Windows.Forms.Label lblWarmupPeriodSeconds;
        private System.Windows.Forms.Label lblCoolDownPeriodSeconds;
        private System.Windows.Forms.Label lblMinimumRunTimeMinutes;
        private System.Windows.Forms.Label lblMaximumRunTimeMinutes;
        private System.Windows.Forms.Label lblChangeOverTime;
        private System.Windows.Forms.Label lblMinimumOffTimeMinutes;
        private System.Windows.Forms.NumericUpDown nbMinimumOffTime;
        private System.Windows.Forms.Label lblMinimumOffTime;

        private System.Windows.Forms.Label lblOverloadTimeSeconds;
        private System.Windows.Forms.NumericUpDown nbOverloadTime;
        private System.Windows.Forms.Label lblOverloadTime;

        /// <summary>
        /// Range 0 to 3 matches the two-bit field it is loaded from, so loading it from the
        /// configuration cannot exceed Maximum.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nbStartupTries;
        private System.Windows.Forms.Label lblStartupTries;
        private System.Windows.Forms.Label lblExternalControlHandling;
        /// <summary>
        /// Sits at the same location as cbExternalControlHandlingDual;
        /// cbSingleDual_SelectedIndexChanged shows exactly one of the two.
        /// </summary>
        private System.Windows.Forms.ComboBox cbExternalControlHandlingSingle;
        private System.Windows.Forms.Label lblExternalControlHandlingNote;
        private System.Windows.Forms.ComboBox cbExternalControlHandlingDual;
        private System.Windows.Forms.Label lblDual;
        private System.Windows.Forms.ComboBox cbSingleDual;
        private System.Windows.Forms.Label lblACMI;
        private System.Windows.Forms.ComboBox cbACMIModules;

        private System.Windows.Forms.ComboBox cbGeneratorName;
        private System.Windows.Forms.Label lblGeneratorName;
        private System.Windows.Forms.ComboBox cbGen1StartCircuit;
        private System.Windows.Forms.Label lblGenerator1StartCircuit;
        private System.Windows.Forms.ComboBox cbGen2StartCircuit;
        private System.Windows.Forms.Label lblGenerator2StartCircuit;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.NumericUpDown nbMinimumRunTime;
        private System.Windows.Forms.Label lblMinimumRunTime;
        private System.Windows.Forms.Label lblGenerator1Contactor;
        private System.Windows.Forms.ComboBox cbGenerator1Contactor;
        private System.Windows.Forms.ComboBox cbRunLogic;
        private System.Windows.Forms.Label lblGeneratorRunCondition;
        private System.Windows.Forms.ComboBox cbGen1LockoutLogic;
        private System.Windows.Forms.Label lblGenerator1Lockout;
        private System.Windows.Forms.NumericUpDown nbMaximumRunTime;
        private System.Windows.Forms.Label lblMaximumRunTime;
        private System.Windows.Forms.NumericUpDown nbStartFailureTimeout;
        private System.Windows.Forms.Label lblStartFailureTimeout;
        private System.Windows.Forms.Label lblGenerator2Contactor;
        private System.Windows.Forms.ComboBox cbGenerator2Contactor;
        private System.Windows.Forms.ComboBox cbGen2StopCircuit;
        private System.Windows.Forms.Label lblGenerator2StopCircuit;
        private System.Windows.Forms.ComboBox cbGen1StopCircuit;
        private System.Windows.Forms.Label lblGenerator1StopCircuit;
        private System.Windows.Forms.NumericUpDown nbMinimumChangeoverTime;
        private System.Windows.Forms.Label lblMinimumChangeOverTime;
        private System.Windows.Forms.ComboBox cbDualBusLogic;
        private System.Windows.Forms.Label lblSplitBusCondition;
        private System.Windows.Forms.ComboBox cbGen2LockoutLogic;
        private System.Windows.Forms.Label lblGenerator2Lockout;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Lists start empty and the configuration starts null, so UpdateFromGeneratorConfig cannot
        /// run until the configuration is assigned and the lists and combos are filled in matching
        /// order.
        /// </summary>
        public frmGeneratorControl()
        {
            try
            {


                InitializeComponent();

                m_pGeneratorConfig = null;



                m_UserInput = false;

                m_ACMIModules = new List<tCZoneModuleInfo>();
                m_Contactors = new List<tCZoneContactorConfig>();
                m_pCircuits = new List<tCZoneCircuitConfig>();
                m_pAvailableLogic = new List<tCZoneLogicConnection>();
            }// try ends
            catch
            {
                // Disposes the partly built form before rethrowing, so controls made by
                // InitializeComponent are released when construction fails.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// With disposing true, ReleaseResources runs first, and base.Dispose(true) sits in finally
        /// so the base form is disposed even if the release throws; the finalizer path only calls
        /// the base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseResources();
                }// try ends

                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }



        }// method ( Dispose )



        /// <summary>
        /// Disposes the components container when one exists and drops the references to the lists
        /// and the configuration. The lists are only unreferenced, not cleared, so other holders of
        /// the same lists keep their contents.
        /// </summary>
        private void ReleaseResources()
        {


            if (components != null)
            {
                IDisposable compid = components;

                if (compid != null)
                {
                    compid.Dispose();
                }

            }

            if (this.m_ACMIModules != null)
            {
                this.m_ACMIModules = null;
            }

            if (this.m_Contactors != null)
            {
                this.m_Contactors = null;
            }

            if (this.m_pCircuits != null)
            {
                this.m_pCircuits = null;
            }

            if (this.m_pAvailableLogic != null)
            {
                this.m_pAvailableLogic = null;
            }


            m_pGeneratorConfig = null;

        }// method ( ReleaseResources )


        /// <summary>
        /// Needs m_pGeneratorConfig to be non-null and m_Name to hold at least 32 chars, or it
        /// throws. Each selection falls back to index 0 when no stored value matches. Setting
        /// NumericUpDown.Value outside a control's Minimum and Maximum throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void UpdateFromGeneratorConfig()
        {
            int Count;

            // Mask 1792 keeps bits 8 to 10, and the shift with &3 leaves bits 8 and 9. For
            // example, 0x100 gives 1, which selects "Dual Alternating/Split-Bus". A value of 3, or
            // 0, selects "Single". Setting SelectedIndex raises cbSingleDual_SelectedIndexChanged
            // when the index changes, so control enabling follows the loaded value.
            if (((((int)this.m_pGeneratorConfig.m_Gen1GearingAndStartupFailOverloadGearingInSec & 1792) >> 8) & 3)
                == 1)
            {
                cbSingleDual.SelectedIndex = 1;
            }
            else
            {
                if (((((int)m_pGeneratorConfig.m_Gen1GearingAndStartupFailOverloadGearingInSec & 1792) >> 8) & 3)
                    == 2)
                {
                    cbSingleDual.SelectedIndex = 2;
                }
                else
                {
                    cbSingleDual.SelectedIndex = 0;
                }
            }


            // This pass has no break, so the last matching module wins, and it only selects
            // indexes that exist in the combo; the later pass below sets the final ACMI selection.
            for (Count = 0; Count < this.m_ACMIModules.Count; Count += 1)
            {
                if (m_pGeneratorConfig.m_DeviceInstance == this.m_ACMIModules[Count].m_DeviceInstance && Count < this.cbACMIModules.Items.Count)
                {
                    cbACMIModules.SelectedIndex = Count;
                }
            }



            // A break leaves Count below m_pCircuits.Count, which skips the fallback. If no
            // circuit matches, or the match lies past the combo's items, Count reaches the list's
            // Count and the combo falls back to index 0.
            for (Count = 0; Count < this.m_pCircuits.Count; Count += 1)
            {
                if (this.m_pGeneratorConfig.m_Gen1StartCircuit == this.m_pCircuits[Count].m_InstanceNumber && Count < this.cbGen1StartCircuit.Items.Count)
                {
                    this.cbGen1StartCircuit.SelectedIndex = Count;
                    break;

                }
            }


            if (Count >= this.m_pCircuits.Count && cbGen1StartCircuit.Items.Count > 0)
            {
                this.cbGen1StartCircuit.SelectedIndex = 0;
            }




            // Same search and fallback as the start circuit, applied to the generator 1 stop
            // circuit.
            for (Count = 0; Count < this.m_pCircuits.Count; Count += 1)
            {
                if (this.m_pGeneratorConfig.m_Gen1StopCircuit == this.m_pCircuits[Count].m_InstanceNumber && Count < this.cbGen1StopCircuit.Items.Count)
                {
                    this.cbGen1StopCircuit.SelectedIndex = Count;
                    break;

                }
            }

            if (Count >= this.m_pCircuits.Count && this.cbGen1StopCircuit.Items.Count > 0)
            {
                this.cbGen1StopCircuit.SelectedIndex = 0;
            }






            // Same search and fallback, for generator 2 start.
            for (Count = 0; Count < this.m_pCircuits.Count; Count += 1)
            {
                if (this.m_pGeneratorConfig.m_Gen2StartCircuit == this.m_pCircuits[Count].m_InstanceNumber && Count < this.cbGen2StartCircuit.Items.Count)
                {
                    this.cbGen2StartCircuit.SelectedIndex = Count;
                    break;

                }
            }

            if (Count >= this.m_pCircuits.Count && cbGen2StartCircuit.Items.Count > 0)
            {
                this.cbGen2StartCircuit.SelectedIndex = 0;
            }






            // Same search and fallback, for generator 2 stop.
            for (Count = 0; Count < this.m_pCircuits.Count; Count += 1)
            {
                if (this.m_pGeneratorConfig.m_Gen2StopCircuit == this.m_pCircuits[Count].m_InstanceNumber && Count < this.cbGen2StopCircuit.Items.Count)
                {
                    this.cbGen2StopCircuit.SelectedIndex = Count;
                    break;

                }
            }

            if (Count >= this.m_pCircuits.Count && this.cbGen2StopCircuit.Items.Count > 0)
            {
                this.cbGen2StopCircuit.SelectedIndex = 0;
            }









            // ACMI Module.


            for (Count = 0; Count < this.m_ACMIModules.Count; Count += 1)
            {
                // The first module with the stored device instance is selected. Otherwise the
                // fallback below picks index 0 when the combo has items.
                if (this.m_ACMIModules[Count].m_DeviceInstance == this.m_pGeneratorConfig.m_DeviceInstance)
                {
                    this.cbACMIModules.SelectedIndex = Count;
                    break;
                }
            }


            if (Count >= this.m_ACMIModules.Count && this.cbACMIModules.Items.Count > 0)
            {
                this.cbACMIModules.SelectedIndex = 0;
            }



            // Generator 1 Contactor


            for (Count = 0; Count < this.m_Contactors.Count; Count += 1)
            {
                // Slot 0 of m_Contactor belongs to generator 1 and slot 1 to generator 2. With no
                // match, index 0 is selected.
                if (this.m_Contactors[Count].m_InstanceNumber == this.m_pGeneratorConfig.m_Contactor[0])
                {
                    this.cbGenerator1Contactor.SelectedIndex = Count;
                    break;
                }
            }


            if (Count >= this.m_Contactors.Count)
            {
                this.cbGenerator1Contactor.SelectedIndex = 0;
            }



            // Generator 2 Contactor

            for (Count = 0; Count < this.m_Contactors.Count; Count += 1)
            {
                if (this.m_Contactors[Count].m_InstanceNumber == this.m_pGeneratorConfig.m_Contactor[1])
                {
                    this.cbGenerator2Contactor.SelectedIndex = Count;
                    break;
                }
            }

            if (Count >= this.m_Contactors.Count)
            {
                this.cbGenerator2Contactor.SelectedIndex = 0;
            }





            // The upper 16 bits hold whole seconds. For example, 0x003C0000 shifts to 60, which
            // shows as 60 (s).
            nbStartFailureTimeout.Value = (Decimal)(float)(((int)this.m_pGeneratorConfig.m_Gen1GearingAndStartupFailOverloadGearingInSec >> 16) & 65535);
            // The lower 16 bits of the overload field are used directly as seconds.
            nbOverloadTime.Value = (Decimal)(float)((int)this.m_pGeneratorConfig.m_Gen1OverloadLoadSplitterSplitterGearingInSec & 65535);
            // The upper 16 bits hold tenths. For example, 240 becomes 24.0, shown with the "(h)"
            // label, within the control's maximum of 168.
            nbMaximumRunTime.Value = (Decimal)(float)((float)(((int)m_pGeneratorConfig.m_Gen1MinRunTimeMaxRunTimeMinRunTimeAfterSplitterFireInMin >> 16) & 65535) / 10);
            // The lower 16 bits are divided by 60. For example, 300 becomes 5.0 for the "(m)"
            // label, and the control maximum of 1000 corresponds to 60000, which still fits in 16
            // bits.
            nbMinimumRunTime.Value = (Decimal)(float)((float)((int)m_pGeneratorConfig.m_Gen1MinRunTimeMaxRunTimeMinRunTimeAfterSplitterFireInMin & 65535) / 60);
            // The minimum off time comes from the upper half of the generator 2 gearing field,
            // also divided by 60.
            nbMinimumOffTime.Value = (Decimal)(float)((float)(((int)m_pGeneratorConfig.m_Gen2GearingAndStartupFailOverloadGearingInSec >> 16) & 65535) / 60);
            nbMinimumChangeoverTime.Value = (Decimal)(float)((float)((int)m_pGeneratorConfig.m_Gen1MinOffTimeMinimumTimeBeforeSwappingInMin & 65535) / 60);
            // Cool-down uses the upper half and changeover the lower half of the same field. Only
            // the changeover is divided by 60.
            nbGenCoolDown.Value = (Decimal)(float)(((int)m_pGeneratorConfig.m_Gen1MinOffTimeMinimumTimeBeforeSwappingInMin >> 16) & 65535);
            nbGenWarmUp.Value = (Decimal)(float)((int)m_pGeneratorConfig.m_Gen2GearingAndStartupFailOverloadGearingInSec & 65535);
            // On and Off thresholds are stored in tenths. For example, 150 becomes 15.0 and 120
            // becomes 12.0, matching the designer defaults.
            nbOverloadOn.Value = (Decimal)(float)((float)(((int)this.m_pGeneratorConfig.m_Gen1OverloadLoadSplitterSplitterGearingInSec >> 16) & 65535) / 10);
            nbOverloadOff.Value = (Decimal)(float)((float)((int)this.m_pGeneratorConfig.m_Gen2OverloadLoadSplitterSplitterGearingInSec & 65535) / 10);
            // The low two bits give 0 to 3 tries. Bits 2 and 3 of the same m_Flags are read below
            // for manual-intervention handling.
            nbStartupTries.Value = (Decimal)(float)((int)this.m_pGeneratorConfig.m_Flags & 3);

            // Each entry's int value is compared with four stored logic values. There is no break,
            // so if equal values repeat, the last index wins. Combos with no match stay at -1
            // until the fallbacks below.
            for (Count = 0; Count < this.m_pAvailableLogic.Count; Count += 1)
            {
                if ((int)this.m_pAvailableLogic[Count] == this.m_pGeneratorConfig.m_Gen1RunLogic)
                {
                    cbRunLogic.SelectedIndex = Count;
                }
                if ((int)this.m_pAvailableLogic[Count] == this.m_pGeneratorConfig.m_Gen2RunLogic)
                {
                    this.cbDualBusLogic.SelectedIndex = Count;
                }
                if ((int)this.m_pAvailableLogic[Count] == this.m_pGeneratorConfig.m_Gen1LockoutLogic)
                {
                    this.cbGen1LockoutLogic.SelectedIndex = Count;
                }
                if ((int)this.m_pAvailableLogic[Count] == this.m_pGeneratorConfig.m_Gen2LockoutLogic)
                {
                    this.cbGen2LockoutLogic.SelectedIndex = Count;
                }
            }

            // These fallbacks only replace a missing selection (-1) and leave a found one alone.
            // They skip empty combos, where index 0 would throw.
            if (this.cbRunLogic.Items.Count > 0 && this.cbRunLogic.SelectedIndex < 0)
            {
                this.cbRunLogic.SelectedIndex = 0;
            }

            if (this.cbDualBusLogic.Items.Count > 0 && this.cbDualBusLogic.SelectedIndex < 0)
            {
                this.cbDualBusLogic.SelectedIndex = 0;
            }

            if (this.cbGen1LockoutLogic.Items.Count > 0 && this.cbGen1LockoutLogic.SelectedIndex < 0)
            {
                this.cbGen1LockoutLogic.SelectedIndex = 0;
            }

            if (this.cbGen2LockoutLogic.Items.Count > 0 && this.cbGen2LockoutLogic.SelectedIndex < 0)
            {
                this.cbGen2LockoutLogic.SelectedIndex = 0;
            }

            // Bits 2 and 3 choose the handling. For example, m_Flags 9 gives (9&12)>>2 = 2, so
            // Dual shows "Auto-Start/Stop Overrides Manual Control" (index 2) and Single shows its
            // index 1. Value 1 has no Single counterpart and maps to Single index 0, and 3 falls
            // to default.
            switch (((int)this.m_pGeneratorConfig.m_Flags & 12) >> 2)
            {
                case 0:
                    this.cbExternalControlHandlingDual.SelectedIndex = 0;
                    this.cbExternalControlHandlingSingle.SelectedIndex = 0;
                    break;
                case 1:
                    this.cbExternalControlHandlingDual.SelectedIndex = 1;
                    this.cbExternalControlHandlingSingle.SelectedIndex = 0;
                    break;
                case 2:
                    this.cbExternalControlHandlingDual.SelectedIndex = 2;
                    this.cbExternalControlHandlingSingle.SelectedIndex = 1;
                    break;
                default:
                    this.cbExternalControlHandlingDual.SelectedIndex = 0;
                    this.cbExternalControlHandlingSingle.SelectedIndex = 0;
                    break;
            }










            // Takes exactly 32 chars of the stored name, including any trailing NUL or space
            // padding. The designer caps typed input at 32 as well.
            this.cbGeneratorName.Text = new String(this.m_pGeneratorConfig.m_Name, 0, 32);
            // Highlighting the text and focusing the box lets the user type straight over the
            // loaded name.
            this.cbGeneratorName.SelectAll();
            this.cbGeneratorName.Focus();
        }


        /// <summary>
        /// Appends the commander to the first circuit in frmMain.m_API.m_CircuitConfigs whose
        /// instance number equals circuitId. It does nothing when none matches, and it does not
        /// check for an existing entry; CommanderReferenceAlreadyThere is the separate check.
        /// </summary>
        private void AddCommanderReference(UInt32 circuitId, tZoneCommanderConfig commander)
        {
            for (int count = 0; count < frmMain.m_API.m_CircuitConfigs.Count; count += 1)
            {
                if (frmMain.m_API.m_CircuitConfigs[count].m_InstanceNumber == circuitId)
                {
                    frmMain.m_API.m_CircuitConfigs[count].m_Commanders.Add(commander);
                    break;
                }
            }

        }


        /// <summary>
        /// Counts commanders with the given instance number on the first circuit matching
        /// circuitId, then stops scanning circuits. It returns true only for exactly one match;
        /// zero, two or more matches, or no such circuit, give false.
        /// </summary>
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private bool CommanderReferenceAlreadyThere(UInt32 commanderId, UInt16 circuitId)
        {
            UInt32 Count_Set_Commanders = 0;

            for (int Count_Circuits = 0; Count_Circuits < frmMain.m_API.m_CircuitConfigs.Count; Count_Circuits += 1)
            {
                if (frmMain.m_API.m_CircuitConfigs[Count_Circuits].m_InstanceNumber == circuitId)
                {

                    for (int Count_Commanders = 0; Count_Commanders < frmMain.m_API.m_CircuitConfigs[Count_Circuits].m_Commanders.Count; Count_Commanders += 1)
                    {
                        if (frmMain.m_API.m_CircuitConfigs[Count_Circuits].m_Commanders[Count_Commanders].m_InstanceNumber == commanderId)
                        {
                            Count_Set_Commanders += 1;
                        }
                    }
                    break;
                }
            }


            bool return_result;
            if (Count_Set_Commanders == 1)
            {
                return_result = true;
            }
            else
            {
                return_result = false;
            }
            return return_result;
        }

        /// <summary>
        /// Returns true when the dialog may close. It first settles the name, then checks
        /// selections in a fixed order: device, generator 1 start circuit, stop circuit, contactor,
        /// run logic. The first failing check shows its message and returns false. Generator 2
        /// selections are not checked here.
        /// </summary>
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private bool CheckExitOk()
        {
            {
                String generatorName;
                bool return_result;

                generatorName = null;

                // An empty name is not rejected outright. A free "Generator N" name is proposed,
                // and accepting it writes it into the name box before the remaining checks run.
                if (this.cbGeneratorName.Text.Length == 0)
                {

                    // Find an unused generator name
                    {
                        UInt32 Count = 1;
                        int Counter;
                        // This tries "Generator 1", "Generator 2", and so on. It stops at the
                        // first name that no generator uses, which shows up as Counter running to
                        // the end of the list. For example, if 1 and 2 are taken, the suggestion
                        // is "Generator 3". Each stored name is compared without its padding.
                        do
                        {
                            generatorName = "Generator " + Count.ToString("D0");

                            for (Counter = 0; Counter < frmMain.m_API.m_Generators.Count; Counter += 1)
                            {
                                if (new String(frmMain.m_API.m_Generators[Counter].m_Name, 0, 32).TrimEnd('\0', ' ')
                                    == generatorName)
                                {
                                    break;
                                }
                            }

                            Count += 1;

                        } while (Counter < frmMain.m_API.m_Generators.Count);
                    }

                    // Any answer other than OK keeps the dialog open and returns focus to the name
                    // box so the user can type one.
                    if (frmDialog.ShowDialogForm(this, "No Name Entered for Generator.\n\nClick OK to use:     \"" + generatorName + "\"            ",
                        "Whoops!...", MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
                    {
                        this.cbGeneratorName.Focus();
                        return false;


                    }
                    else
                    {
                        this.cbGeneratorName.Text = generatorName;

                    }
                }
                else
                {


                    // We have to check that the name hasn't been used already.
                    generatorName = this.cbGeneratorName.Text;

                    int count_Generators;

                    // The loop breaks at the first other generator with the same name, so a count
                    // below m_Generators.Count afterwards means a duplicate was found.
                    for (count_Generators = 0;
                        count_Generators < frmMain.m_API.m_Generators.Count;
                        count_Generators += 1)
                    {
                        // Don't check the current one
                        if (frmMain.m_API.m_Generators[count_Generators] == m_pGeneratorConfig)
                        {
                            continue;
                        }

                        String otherName =
                            new String(frmMain.m_API.m_Generators[count_Generators].m_Name, 0, 32);


                        // Both sides are trimmed of NUL and space, so a padded stored name equals
                        // the same typed name. For example, "Gen A" followed by 27 NULs matches
                        // "Gen A".
                        if (otherName.TrimEnd('\0', ' ') == generatorName.TrimEnd('\0', ' '))
                        {
                            break;
                        }

                    }




                    if (count_Generators < frmMain.m_API.m_Generators.Count)
                    {
                        frmDialog.ShowDialogForm(this, "'" + generatorName + "' already used.\n\n     ", "Whoops!...", MessageBoxButtons.OK);

                        this.cbGeneratorName.Focus();
                        return false;


                    }



                }




                // The upper bound keeps the index usable for m_ACMIModules, which must line up
                // with the combo's items.
                if (this.cbACMIModules.SelectedIndex < 0
                    || this.cbACMIModules.SelectedIndex >= this.m_ACMIModules.Count)
                {
                    frmDialog.ShowDialogForm(this, "No Device Selected.", "Whoops!...", MessageBoxButtons.OK);

                    return_result = false;

                }
                else if (this.cbGen1StartCircuit.SelectedIndex < 1
                    || this.cbGen1StartCircuit.SelectedIndex >= this.m_pCircuits.Count)
                {
                    // Start and stop circuit checks reject index 0 as well as indexes past
                    // m_pCircuits. The device, contactor and run-logic checks accept 0.
                    frmDialog.ShowDialogForm(this,
                        "Generator 1 Start Circuit not selected.", "Whoops!...",
                        MessageBoxButtons.OK);
                    return_result = false;

                }
                else if (this.cbGen1StopCircuit.SelectedIndex < 1
                    || this.cbGen1StopCircuit.SelectedIndex >= this.m_pCircuits.Count)
                {
                    frmDialog.ShowDialogForm(this,
                        "Generator 1 Stop Circuit not selected.", "Whoops!...",
                        MessageBoxButtons.OK);

                    return_result = false;
                }
                else if (this.cbGenerator1Contactor.SelectedIndex < 0)
                {
                    // Only a missing selection (-1) fails here; there is no upper bound against
                    // m_Contactors.
                    frmDialog.ShowDialogForm(this,
                        "Generator 1 Contactor not selected.", "Whoops!...",
                        MessageBoxButtons.OK);

                    return_result = false;
                }
                else if (this.cbRunLogic.SelectedIndex < 0
                    || this.cbRunLogic.SelectedIndex >= this.m_pAvailableLogic.Count)
                {
                    frmDialog.ShowDialogForm(this, "Generator 1 Run Condition not selected.", "Whoops!...",
                        MessageBoxButtons.OK);

                    return_result = false;
                }
                else
                {
                    return_result = true;
                }

                return return_result;
            }


        }// method ( CheckExitOk )
        /// <summary>
        /// Builds and places the controls. Both manual-intervention combos share one location, and
        /// cbSingleDual's three items line up with the 0, 1, 2 values UpdateFromGeneratorConfig
        /// decodes. BeginInit and EndInit bracket the NumericUpDown setup so Value is checked
        /// against Minimum and Maximum only once all are set. OK, Cancel and the configuration and
        /// module combos get their event handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneratorControl));
            this.cbGeneratorName = new System.Windows.Forms.ComboBox();
            this.lblGeneratorName = new System.Windows.Forms.Label();
            this.cbGen1StartCircuit = new System.Windows.Forms.ComboBox();
            this.lblGenerator1StartCircuit = new System.Windows.Forms.Label();
            this.cbGen2StartCircuit = new System.Windows.Forms.ComboBox();
            this.lblGenerator2StartCircuit = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.nbMinimumRunTime = new System.Windows.Forms.NumericUpDown();
            this.lblMinimumRunTime = new System.Windows.Forms.Label();
            this.lblGenerator1Contactor = new System.Windows.Forms.Label();
            this.cbGenerator1Contactor = new System.Windows.Forms.ComboBox();
            this.cbRunLogic = new System.Windows.Forms.ComboBox();
            this.lblGeneratorRunCondition = new System.Windows.Forms.Label();
            this.cbGen1LockoutLogic = new System.Windows.Forms.ComboBox();
            this.lblGenerator1Lockout = new System.Windows.Forms.Label();
            this.nbMaximumRunTime = new System.Windows.Forms.NumericUpDown();
            this.lblMaximumRunTime = new System.Windows.Forms.Label();
            this.nbStartFailureTimeout = new System.Windows.Forms.NumericUpDown();
            this.lblStartFailureTimeout = new System.Windows.Forms.Label();
            this.lblGenerator2Contactor = new System.Windows.Forms.Label();
            this.cbGenerator2Contactor = new System.Windows.Forms.ComboBox();
            this.cbGen2StopCircuit = new System.Windows.Forms.ComboBox();
            this.lblGenerator2StopCircuit = new System.Windows.Forms.Label();
            this.cbGen1StopCircuit = new System.Windows.Forms.ComboBox();
            this.lblGenerator1StopCircuit = new System.Windows.Forms.Label();
            this.nbMinimumChangeoverTime = new System.Windows.Forms.NumericUpDown();
            this.lblMinimumChangeOverTime = new System.Windows.Forms.Label();
            this.cbDualBusLogic = new System.Windows.Forms.ComboBox();
            this.lblSplitBusCondition = new System.Windows.Forms.Label();
            this.cbGen2LockoutLogic = new System.Windows.Forms.ComboBox();
            this.lblGenerator2Lockout = new System.Windows.Forms.Label();
            this.lblDual = new System.Windows.Forms.Label();
            this.cbSingleDual = new System.Windows.Forms.ComboBox();
            this.lblACMI = new System.Windows.Forms.Label();
            this.cbACMIModules = new System.Windows.Forms.ComboBox();
            this.nbGenCoolDown = new System.Windows.Forms.NumericUpDown();
            this.lblGenCoolDown = new System.Windows.Forms.Label();
            this.nbGenWarmUp = new System.Windows.Forms.NumericUpDown();
            this.lblGenWarmUp = new System.Windows.Forms.Label();
            this.nbOverloadOn = new System.Windows.Forms.NumericUpDown();
            this.lblOverloadOn = new System.Windows.Forms.Label();
            this.nbOverloadOff = new System.Windows.Forms.NumericUpDown();
            this.lblOverloadOff = new System.Windows.Forms.Label();
            this.lblOverloadThreshold = new System.Windows.Forms.Label();
            this.lblStartupFailureTimeSeconds = new System.Windows.Forms.Label();
            this.lblWarmupPeriodSeconds = new System.Windows.Forms.Label();
            this.lblCoolDownPeriodSeconds = new System.Windows.Forms.Label();
            this.lblMinimumRunTimeMinutes = new System.Windows.Forms.Label();
            this.lblMaximumRunTimeMinutes = new System.Windows.Forms.Label();
            this.lblChangeOverTime = new System.Windows.Forms.Label();
            this.lblMinimumOffTimeMinutes = new System.Windows.Forms.Label();
            this.nbMinimumOffTime = new System.Windows.Forms.NumericUpDown();
            this.lblMinimumOffTime = new System.Windows.Forms.Label();
            this.lblOverloadTimeSeconds = new System.Windows.Forms.Label();
            this.nbOverloadTime = new System.Windows.Forms.NumericUpDown();
            this.lblOverloadTime = new System.Windows.Forms.Label();
            this.nbStartupTries = new System.Windows.Forms.NumericUpDown();
            this.lblStartupTries = new System.Windows.Forms.Label();
            this.lblExternalControlHandling = new System.Windows.Forms.Label();
            this.cbExternalControlHandlingSingle = new System.Windows.Forms.ComboBox();
            this.lblExternalControlHandlingNote = new System.Windows.Forms.Label();
            this.cbExternalControlHandlingDual = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.nbMinimumRunTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMaximumRunTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbStartFailureTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMinimumChangeoverTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbGenCoolDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbGenWarmUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbOverloadOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbOverloadOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMinimumOffTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbOverloadTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbStartupTries)).BeginInit();
            this.SuspendLayout();
            // 
            // cbGeneratorName
            // 
            this.cbGeneratorName.AutoCompleteCustomSource.AddRange(new string[] { "n1", "n2", "n3", "n4", "n5", "n6" });
            this.cbGeneratorName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbGeneratorName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbGeneratorName.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbGeneratorName.FormattingEnabled = true;
            this.cbGeneratorName.Items.AddRange(new object[] { "n1", "n2", "n3", "n4", "n5", "n6" });
            this.cbGeneratorName.Location = new System.Drawing.Point(12, 28);
            this.cbGeneratorName.MaxLength = 32;
            this.cbGeneratorName.Name = "cbGeneratorName";
            this.cbGeneratorName.Size = new System.Drawing.Size(422, 26);
            this.cbGeneratorName.TabIndex = 122;
            // 
            // lblGeneratorName
            // 
            this.lblGeneratorName.AutoSize = true;
            this.lblGeneratorName.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGeneratorName.Location = new System.Drawing.Point(9, 10);
            this.lblGeneratorName.Name = "lblGeneratorName";
            this.lblGeneratorName.Size = new System.Drawing.Size(49, 18);
            this.lblGeneratorName.TabIndex = 123;
            this.lblGeneratorName.Text = "Name:";
            // 
            // cbGen1StartCircuit
            // 
            this.cbGen1StartCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGen1StartCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbGen1StartCircuit.FormattingEnabled = true;
            this.cbGen1StartCircuit.Items.AddRange(new object[] { "Port Gen Start" });
            this.cbGen1StartCircuit.Location = new System.Drawing.Point(12, 307);
            this.cbGen1StartCircuit.Name = "cbGen1StartCircuit";
            this.cbGen1StartCircuit.Size = new System.Drawing.Size(200, 26);
            this.cbGen1StartCircuit.TabIndex = 124;
            // 
            // lblGenerator1StartCircuit
            // 
            this.lblGenerator1StartCircuit.AutoSize = true;
            this.lblGenerator1StartCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblGenerator1StartCircuit.Location = new System.Drawing.Point(9, 289);
            this.lblGenerator1StartCircuit.Name = "lblGenerator1StartCircuit";
            this.lblGenerator1StartCircuit.Size = new System.Drawing.Size(161, 18);
            this.lblGenerator1StartCircuit.TabIndex = 125;
            this.lblGenerator1StartCircuit.Text = "Generator 1 Start Circuit:";
            // 
            // cbGen2StartCircuit
            // 
            this.cbGen2StartCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGen2StartCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbGen2StartCircuit.FormattingEnabled = true;
            this.cbGen2StartCircuit.Items.AddRange(new object[] { "Stbd Gen Start" });
            this.cbGen2StartCircuit.Location = new System.Drawing.Point(234, 307);
            this.cbGen2StartCircuit.Name = "cbGen2StartCircuit";
            this.cbGen2StartCircuit.Size = new System.Drawing.Size(200, 26);
            this.cbGen2StartCircuit.TabIndex = 126;
            // 
            // lblGenerator2StartCircuit
            // 
            this.lblGenerator2StartCircuit.AutoSize = true;
            this.lblGenerator2StartCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblGenerator2StartCircuit.Location = new System.Drawing.Point(231, 289);
            this.lblGenerator2StartCircuit.Name = "lblGenerator2StartCircuit";
            this.lblGenerator2StartCircuit.Size = new System.Drawing.Size(161, 18);
            this.lblGenerator2StartCircuit.TabIndex = 127;
            this.lblGenerator2StartCircuit.Text = "Generator 2 Start Circuit:";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(532, 480);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(85, 26);
            this.btnOk.TabIndex = 128;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(632, 480);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 26);
            this.btnCancel.TabIndex = 129;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // nbMinimumRunTime
            // 
            this.nbMinimumRunTime.DecimalPlaces = 1;
            this.nbMinimumRunTime.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbMinimumRunTime.Location = new System.Drawing.Point(655, 246);
            this.nbMinimumRunTime.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nbMinimumRunTime.Name = "nbMinimumRunTime";
            this.nbMinimumRunTime.Size = new System.Drawing.Size(60, 25);
            this.nbMinimumRunTime.TabIndex = 133;
            this.nbMinimumRunTime.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // lblMinimumRunTime
            // 
            this.lblMinimumRunTime.AutoSize = true;
            this.lblMinimumRunTime.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinimumRunTime.Location = new System.Drawing.Point(515, 248);
            this.lblMinimumRunTime.Name = "lblMinimumRunTime";
            this.lblMinimumRunTime.Size = new System.Drawing.Size(134, 18);
            this.lblMinimumRunTime.TabIndex = 132;
            this.lblMinimumRunTime.Text = "Minimum Run Time:";
            // 
            // lblGenerator1Contactor
            // 
            this.lblGenerator1Contactor.AutoSize = true;
            this.lblGenerator1Contactor.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGenerator1Contactor.Location = new System.Drawing.Point(9, 118);
            this.lblGenerator1Contactor.Name = "lblGenerator1Contactor";
            this.lblGenerator1Contactor.Size = new System.Drawing.Size(210, 18);
            this.lblGenerator1Contactor.TabIndex = 169;
            this.lblGenerator1Contactor.Text = "Generator 1 AC Mains Contactor:";
            // 
            // cbGenerator1Contactor
            // 
            this.cbGenerator1Contactor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGenerator1Contactor.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.cbGenerator1Contactor.FormattingEnabled = true;
            this.cbGenerator1Contactor.Items.AddRange(new object[] { "Port Gen Phase 1/2/3" });
            this.cbGenerator1Contactor.Location = new System.Drawing.Point(12, 136);
            this.cbGenerator1Contactor.Name = "cbGenerator1Contactor";
            this.cbGenerator1Contactor.Size = new System.Drawing.Size(200, 26);
            this.cbGenerator1Contactor.TabIndex = 168;
            // 
            // cbRunLogic
            // 
            this.cbRunLogic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRunLogic.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbRunLogic.FormattingEnabled = true;
            this.cbRunLogic.Items.AddRange(new object[] { "Low House Battery OR No Shore OR High Shore Load" });
            this.cbRunLogic.Location = new System.Drawing.Point(12, 191);
            this.cbRunLogic.Name = "cbRunLogic";
            this.cbRunLogic.Size = new System.Drawing.Size(200, 26);
            this.cbRunLogic.TabIndex = 174;
            // 
            // lblGeneratorRunCondition
            // 
            this.lblGeneratorRunCondition.AutoSize = true;
            this.lblGeneratorRunCondition.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblGeneratorRunCondition.Location = new System.Drawing.Point(9, 173);
            this.lblGeneratorRunCondition.Name = "lblGeneratorRunCondition";
            this.lblGeneratorRunCondition.Size = new System.Drawing.Size(137, 18);
            this.lblGeneratorRunCondition.TabIndex = 175;
            this.lblGeneratorRunCondition.Text = "Generator Run Logic:";
            // 
            // cbGen1LockoutLogic
            // 
            this.cbGen1LockoutLogic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGen1LockoutLogic.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbGen1LockoutLogic.FormattingEnabled = true;
            this.cbGen1LockoutLogic.Items.AddRange(new object[] { "House Battery Charged AND Low Generator Load" });
            this.cbGen1LockoutLogic.Location = new System.Drawing.Point(12, 249);
            this.cbGen1LockoutLogic.Name = "cbGen1LockoutLogic";
            this.cbGen1LockoutLogic.Size = new System.Drawing.Size(200, 26);
            this.cbGen1LockoutLogic.TabIndex = 176;
            // 
            // lblGenerator1Lockout
            // 
            this.lblGenerator1Lockout.AutoSize = true;
            this.lblGenerator1Lockout.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblGenerator1Lockout.Location = new System.Drawing.Point(9, 231);
            this.lblGenerator1Lockout.Name = "lblGenerator1Lockout";
            this.lblGenerator1Lockout.Size = new System.Drawing.Size(208, 18);
            this.lblGenerator1Lockout.TabIndex = 177;
            this.lblGenerator1Lockout.Text = "Generator 1 Emergency Lockout:";
            // 
            // nbMaximumRunTime
            // 
            this.nbMaximumRunTime.DecimalPlaces = 1;
            this.nbMaximumRunTime.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbMaximumRunTime.Location = new System.Drawing.Point(655, 306);
            this.nbMaximumRunTime.Maximum = new decimal(new int[] { 168, 0, 0, 0 });
            this.nbMaximumRunTime.Name = "nbMaximumRunTime";
            this.nbMaximumRunTime.Size = new System.Drawing.Size(60, 25);
            this.nbMaximumRunTime.TabIndex = 179;
            this.nbMaximumRunTime.Value = new decimal(new int[] { 24, 0, 0, 0 });
            // 
            // lblMaximumRunTime
            // 
            this.lblMaximumRunTime.AutoSize = true;
            this.lblMaximumRunTime.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaximumRunTime.Location = new System.Drawing.Point(512, 308);
            this.lblMaximumRunTime.Name = "lblMaximumRunTime";
            this.lblMaximumRunTime.Size = new System.Drawing.Size(137, 36);
            this.lblMaximumRunTime.TabIndex = 178;
            this.lblMaximumRunTime.Text = "Max. Auto Run Time:\r\n(\'0\' for indefinite)";
            this.lblMaximumRunTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // nbStartFailureTimeout
            // 
            this.nbStartFailureTimeout.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbStartFailureTimeout.Location = new System.Drawing.Point(655, 156);
            this.nbStartFailureTimeout.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.nbStartFailureTimeout.Name = "nbStartFailureTimeout";
            this.nbStartFailureTimeout.Size = new System.Drawing.Size(60, 25);
            this.nbStartFailureTimeout.TabIndex = 195;
            this.nbStartFailureTimeout.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // lblStartFailureTimeout
            // 
            this.lblStartFailureTimeout.AutoSize = true;
            this.lblStartFailureTimeout.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartFailureTimeout.Location = new System.Drawing.Point(509, 158);
            this.lblStartFailureTimeout.Name = "lblStartFailureTimeout";
            this.lblStartFailureTimeout.Size = new System.Drawing.Size(140, 18);
            this.lblStartFailureTimeout.TabIndex = 194;
            this.lblStartFailureTimeout.Text = "Startup/Failure Time:";
            // 
            // lblGenerator2Contactor
            // 
            this.lblGenerator2Contactor.AutoSize = true;
            this.lblGenerator2Contactor.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGenerator2Contactor.Location = new System.Drawing.Point(231, 118);
            this.lblGenerator2Contactor.Name = "lblGenerator2Contactor";
            this.lblGenerator2Contactor.Size = new System.Drawing.Size(210, 18);
            this.lblGenerator2Contactor.TabIndex = 191;
            this.lblGenerator2Contactor.Text = "Generator 2 AC Mains Contactor:";
            // 
            // cbGenerator2Contactor
            // 
            this.cbGenerator2Contactor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGenerator2Contactor.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.cbGenerator2Contactor.FormattingEnabled = true;
            this.cbGenerator2Contactor.Items.AddRange(new object[] { "Stbd Gen Phase 1/2/3" });
            this.cbGenerator2Contactor.Location = new System.Drawing.Point(234, 136);
            this.cbGenerator2Contactor.Name = "cbGenerator2Contactor";
            this.cbGenerator2Contactor.Size = new System.Drawing.Size(200, 26);
            this.cbGenerator2Contactor.TabIndex = 190;
            // 
            // cbGen2StopCircuit
            // 
            this.cbGen2StopCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGen2StopCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbGen2StopCircuit.FormattingEnabled = true;
            this.cbGen2StopCircuit.Items.AddRange(new object[] { "Stbd Gen Stop" });
            this.cbGen2StopCircuit.Location = new System.Drawing.Point(234, 359);
            this.cbGen2StopCircuit.Name = "cbGen2StopCircuit";
            this.cbGen2StopCircuit.Size = new System.Drawing.Size(200, 26);
            this.cbGen2StopCircuit.TabIndex = 186;
            // 
            // lblGenerator2StopCircuit
            // 
            this.lblGenerator2StopCircuit.AutoSize = true;
            this.lblGenerator2StopCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblGenerator2StopCircuit.Location = new System.Drawing.Point(231, 341);
            this.lblGenerator2StopCircuit.Name = "lblGenerator2StopCircuit";
            this.lblGenerator2StopCircuit.Size = new System.Drawing.Size(160, 18);
            this.lblGenerator2StopCircuit.TabIndex = 187;
            this.lblGenerator2StopCircuit.Text = "Generator 2 Stop Circuit:";
            // 
            // cbGen1StopCircuit
            // 
            this.cbGen1StopCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGen1StopCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbGen1StopCircuit.FormattingEnabled = true;
            this.cbGen1StopCircuit.Items.AddRange(new object[] { "Port Gen Stop" });
            this.cbGen1StopCircuit.Location = new System.Drawing.Point(12, 359);
            this.cbGen1StopCircuit.Name = "cbGen1StopCircuit";
            this.cbGen1StopCircuit.Size = new System.Drawing.Size(200, 26);
            this.cbGen1StopCircuit.TabIndex = 184;
            // 
            // lblGenerator1StopCircuit
            // 
            this.lblGenerator1StopCircuit.AutoSize = true;
            this.lblGenerator1StopCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblGenerator1StopCircuit.Location = new System.Drawing.Point(9, 341);
            this.lblGenerator1StopCircuit.Name = "lblGenerator1StopCircuit";
            this.lblGenerator1StopCircuit.Size = new System.Drawing.Size(160, 18);
            this.lblGenerator1StopCircuit.TabIndex = 185;
            this.lblGenerator1StopCircuit.Text = "Generator 1 Stop Circuit:";
            // 
            // nbMinimumChangeoverTime
            // 
            this.nbMinimumChangeoverTime.DecimalPlaces = 1;
            this.nbMinimumChangeoverTime.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbMinimumChangeoverTime.Location = new System.Drawing.Point(655, 349);
            this.nbMinimumChangeoverTime.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            this.nbMinimumChangeoverTime.Name = "nbMinimumChangeoverTime";
            this.nbMinimumChangeoverTime.Size = new System.Drawing.Size(60, 25);
            this.nbMinimumChangeoverTime.TabIndex = 197;
            this.nbMinimumChangeoverTime.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // lblMinimumChangeOverTime
            // 
            this.lblMinimumChangeOverTime.AutoSize = true;
            this.lblMinimumChangeOverTime.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinimumChangeOverTime.Location = new System.Drawing.Point(449, 351);
            this.lblMinimumChangeOverTime.Name = "lblMinimumChangeOverTime";
            this.lblMinimumChangeOverTime.Size = new System.Drawing.Size(200, 36);
            this.lblMinimumChangeOverTime.TabIndex = 196;
            this.lblMinimumChangeOverTime.Text = "Min. Run Time for Changeover:\r\n(\'0\' for always)";
            this.lblMinimumChangeOverTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbDualBusLogic
            // 
            this.cbDualBusLogic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDualBusLogic.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbDualBusLogic.FormattingEnabled = true;
            this.cbDualBusLogic.Items.AddRange(new object[] { "Low House Battery OR No Shore OR High Shore Load" });
            this.cbDualBusLogic.Location = new System.Drawing.Point(234, 191);
            this.cbDualBusLogic.Name = "cbDualBusLogic";
            this.cbDualBusLogic.Size = new System.Drawing.Size(200, 26);
            this.cbDualBusLogic.TabIndex = 198;
            // 
            // lblSplitBusCondition
            // 
            this.lblSplitBusCondition.AutoSize = true;
            this.lblSplitBusCondition.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblSplitBusCondition.Location = new System.Drawing.Point(231, 173);
            this.lblSplitBusCondition.Name = "lblSplitBusCondition";
            this.lblSplitBusCondition.Size = new System.Drawing.Size(229, 18);
            this.lblSplitBusCondition.TabIndex = 199;
            this.lblSplitBusCondition.Text = "Overload/Split-Bus Threshold (kW):";
            // 
            // cbGen2LockoutLogic
            // 
            this.cbGen2LockoutLogic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGen2LockoutLogic.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbGen2LockoutLogic.FormattingEnabled = true;
            this.cbGen2LockoutLogic.Items.AddRange(new object[] { "House Battery Charged AND Low Generator Load" });
            this.cbGen2LockoutLogic.Location = new System.Drawing.Point(234, 249);
            this.cbGen2LockoutLogic.Name = "cbGen2LockoutLogic";
            this.cbGen2LockoutLogic.Size = new System.Drawing.Size(200, 26);
            this.cbGen2LockoutLogic.TabIndex = 201;
            // 
            // lblGenerator2Lockout
            // 
            this.lblGenerator2Lockout.AutoSize = true;
            this.lblGenerator2Lockout.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblGenerator2Lockout.Location = new System.Drawing.Point(231, 231);
            this.lblGenerator2Lockout.Name = "lblGenerator2Lockout";
            this.lblGenerator2Lockout.Size = new System.Drawing.Size(208, 18);
            this.lblGenerator2Lockout.TabIndex = 202;
            this.lblGenerator2Lockout.Text = "Generator 2 Emergency Lockout:";
            // 
            // lblDual
            // 
            this.lblDual.AutoSize = true;
            this.lblDual.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDual.Location = new System.Drawing.Point(9, 67);
            this.lblDual.Name = "lblDual";
            this.lblDual.Size = new System.Drawing.Size(163, 18);
            this.lblDual.TabIndex = 214;
            this.lblDual.Text = "Generator Configuration:";
            // 
            // cbSingleDual
            // 
            this.cbSingleDual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSingleDual.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.cbSingleDual.FormattingEnabled = true;
            this.cbSingleDual.Items.AddRange(new object[] {
                "Single",
                "Dual Alternating/Split-Bus",
                "Dual Independent"
            });
            this.cbSingleDual.Location = new System.Drawing.Point(12, 86);
            this.cbSingleDual.Name = "cbSingleDual";
            this.cbSingleDual.Size = new System.Drawing.Size(199, 26);
            this.cbSingleDual.TabIndex = 213;
            this.cbSingleDual.SelectedIndexChanged += new System.EventHandler(this.cbSingleDual_SelectedIndexChanged);
            // 
            // lblACMI
            // 
            this.lblACMI.AutoSize = true;
            this.lblACMI.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblACMI.Location = new System.Drawing.Point(517, 10);
            this.lblACMI.Name = "lblACMI";
            this.lblACMI.Size = new System.Drawing.Size(129, 18);
            this.lblACMI.TabIndex = 216;
            this.lblACMI.Text = "AC Mains Interface:";
            // 
            // cbACMIModules
            // 
            this.cbACMIModules.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbACMIModules.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbACMIModules.FormattingEnabled = true;
            this.cbACMIModules.Location = new System.Drawing.Point(517, 28);
            this.cbACMIModules.MaxLength = 32;
            this.cbACMIModules.Name = "cbACMIModules";
            this.cbACMIModules.Size = new System.Drawing.Size(200, 26);
            this.cbACMIModules.TabIndex = 215;
            this.cbACMIModules.SelectedIndexChanged += new System.EventHandler(this.cbACMIModules_SelectedIndexChanged);
            // 
            // nbGenCoolDown
            // 
            this.nbGenCoolDown.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbGenCoolDown.Location = new System.Drawing.Point(655, 216);
            this.nbGenCoolDown.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.nbGenCoolDown.Name = "nbGenCoolDown";
            this.nbGenCoolDown.Size = new System.Drawing.Size(60, 25);
            this.nbGenCoolDown.TabIndex = 218;
            this.nbGenCoolDown.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // lblGenCoolDown
            // 
            this.lblGenCoolDown.AutoSize = true;
            this.lblGenCoolDown.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGenCoolDown.Location = new System.Drawing.Point(524, 218);
            this.lblGenCoolDown.Name = "lblGenCoolDown";
            this.lblGenCoolDown.Size = new System.Drawing.Size(125, 18);
            this.lblGenCoolDown.TabIndex = 217;
            this.lblGenCoolDown.Text = "Cool-Down Period:";
            // 
            // nbGenWarmUp
            // 
            this.nbGenWarmUp.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbGenWarmUp.Location = new System.Drawing.Point(655, 186);
            this.nbGenWarmUp.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.nbGenWarmUp.Name = "nbGenWarmUp";
            this.nbGenWarmUp.Size = new System.Drawing.Size(60, 25);
            this.nbGenWarmUp.TabIndex = 220;
            this.nbGenWarmUp.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // lblGenWarmUp
            // 
            this.lblGenWarmUp.AutoSize = true;
            this.lblGenWarmUp.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGenWarmUp.Location = new System.Drawing.Point(533, 188);
            this.lblGenWarmUp.Name = "lblGenWarmUp";
            this.lblGenWarmUp.Size = new System.Drawing.Size(116, 18);
            this.lblGenWarmUp.TabIndex = 219;
            this.lblGenWarmUp.Text = "Warm-Up Period:";
            // 
            // nbOverloadOn
            // 
            this.nbOverloadOn.DecimalPlaces = 1;
            this.nbOverloadOn.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbOverloadOn.Location = new System.Drawing.Point(260, 87);
            this.nbOverloadOn.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.nbOverloadOn.Name = "nbOverloadOn";
            this.nbOverloadOn.Size = new System.Drawing.Size(70, 25);
            this.nbOverloadOn.TabIndex = 222;
            this.nbOverloadOn.Value = new decimal(new int[] { 15, 0, 0, 0 });
            // 
            // lblOverloadOn
            // 
            this.lblOverloadOn.AutoSize = true;
            this.lblOverloadOn.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOverloadOn.Location = new System.Drawing.Point(231, 89);
            this.lblOverloadOn.Name = "lblOverloadOn";
            this.lblOverloadOn.Size = new System.Drawing.Size(30, 18);
            this.lblOverloadOn.TabIndex = 221;
            this.lblOverloadOn.Text = "On:";
            // 
            // nbOverloadOff
            // 
            this.nbOverloadOff.DecimalPlaces = 1;
            this.nbOverloadOff.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbOverloadOff.Location = new System.Drawing.Point(364, 87);
            this.nbOverloadOff.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.nbOverloadOff.Name = "nbOverloadOff";
            this.nbOverloadOff.Size = new System.Drawing.Size(70, 25);
            this.nbOverloadOff.TabIndex = 224;
            this.nbOverloadOff.Value = new decimal(new int[] { 12, 0, 0, 0 });
            // 
            // lblOverloadOff
            // 
            this.lblOverloadOff.AutoSize = true;
            this.lblOverloadOff.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOverloadOff.Location = new System.Drawing.Point(334, 89);
            this.lblOverloadOff.Name = "lblOverloadOff";
            this.lblOverloadOff.Size = new System.Drawing.Size(31, 18);
            this.lblOverloadOff.TabIndex = 223;
            this.lblOverloadOff.Text = "Off:";
            // 
            // lblOverloadThreshold
            // 
            this.lblOverloadThreshold.AutoSize = true;
            this.lblOverloadThreshold.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblOverloadThreshold.Location = new System.Drawing.Point(231, 67);
            this.lblOverloadThreshold.Name = "lblOverloadThreshold";
            this.lblOverloadThreshold.Size = new System.Drawing.Size(229, 18);
            this.lblOverloadThreshold.TabIndex = 225;
            this.lblOverloadThreshold.Text = "Overload/Split-Bus Threshold (kW):";
            // 
            // lblStartupFailureTimeSeconds
            // 
            this.lblStartupFailureTimeSeconds.AutoSize = true;
            this.lblStartupFailureTimeSeconds.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartupFailureTimeSeconds.Location = new System.Drawing.Point(717, 158);
            this.lblStartupFailureTimeSeconds.Name = "lblStartupFailureTimeSeconds";
            this.lblStartupFailureTimeSeconds.Size = new System.Drawing.Size(24, 18);
            this.lblStartupFailureTimeSeconds.TabIndex = 226;
            this.lblStartupFailureTimeSeconds.Text = "(s)";
            // 
            // lblWarmupPeriodSeconds
            // 
            this.lblWarmupPeriodSeconds.AutoSize = true;
            this.lblWarmupPeriodSeconds.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWarmupPeriodSeconds.Location = new System.Drawing.Point(717, 189);
            this.lblWarmupPeriodSeconds.Name = "lblWarmupPeriodSeconds";
            this.lblWarmupPeriodSeconds.Size = new System.Drawing.Size(24, 18);
            this.lblWarmupPeriodSeconds.TabIndex = 227;
            this.lblWarmupPeriodSeconds.Text = "(s)";
            // 
            // lblCoolDownPeriodSeconds
            // 
            this.lblCoolDownPeriodSeconds.AutoSize = true;
            this.lblCoolDownPeriodSeconds.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCoolDownPeriodSeconds.Location = new System.Drawing.Point(717, 218);
            this.lblCoolDownPeriodSeconds.Name = "lblCoolDownPeriodSeconds";
            this.lblCoolDownPeriodSeconds.Size = new System.Drawing.Size(24, 18);
            this.lblCoolDownPeriodSeconds.TabIndex = 228;
            this.lblCoolDownPeriodSeconds.Text = "(s)";
            // 
            // lblMinimumRunTimeMinutes
            // 
            this.lblMinimumRunTimeMinutes.AutoSize = true;
            this.lblMinimumRunTimeMinutes.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinimumRunTimeMinutes.Location = new System.Drawing.Point(717, 248);
            this.lblMinimumRunTimeMinutes.Name = "lblMinimumRunTimeMinutes";
            this.lblMinimumRunTimeMinutes.Size = new System.Drawing.Size(30, 18);
            this.lblMinimumRunTimeMinutes.TabIndex = 229;
            this.lblMinimumRunTimeMinutes.Text = "(m)";
            // 
            // lblMaximumRunTimeMinutes
            // 
            this.lblMaximumRunTimeMinutes.AutoSize = true;
            this.lblMaximumRunTimeMinutes.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaximumRunTimeMinutes.Location = new System.Drawing.Point(717, 308);
            this.lblMaximumRunTimeMinutes.Name = "lblMaximumRunTimeMinutes";
            this.lblMaximumRunTimeMinutes.Size = new System.Drawing.Size(26, 18);
            this.lblMaximumRunTimeMinutes.TabIndex = 230;
            this.lblMaximumRunTimeMinutes.Text = "(h)";
            // 
            // lblChangeOverTime
            // 
            this.lblChangeOverTime.AutoSize = true;
            this.lblChangeOverTime.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChangeOverTime.Location = new System.Drawing.Point(717, 351);
            this.lblChangeOverTime.Name = "lblChangeOverTime";
            this.lblChangeOverTime.Size = new System.Drawing.Size(30, 18);
            this.lblChangeOverTime.TabIndex = 231;
            this.lblChangeOverTime.Text = "(m)";
            // 
            // lblMinimumOffTimeMinutes
            // 
            this.lblMinimumOffTimeMinutes.AutoSize = true;
            this.lblMinimumOffTimeMinutes.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinimumOffTimeMinutes.Location = new System.Drawing.Point(717, 278);
            this.lblMinimumOffTimeMinutes.Name = "lblMinimumOffTimeMinutes";
            this.lblMinimumOffTimeMinutes.Size = new System.Drawing.Size(30, 18);
            this.lblMinimumOffTimeMinutes.TabIndex = 234;
            this.lblMinimumOffTimeMinutes.Text = "(m)";
            // 
            // nbMinimumOffTime
            // 
            this.nbMinimumOffTime.DecimalPlaces = 1;
            this.nbMinimumOffTime.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbMinimumOffTime.Location = new System.Drawing.Point(655, 276);
            this.nbMinimumOffTime.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nbMinimumOffTime.Name = "nbMinimumOffTime";
            this.nbMinimumOffTime.Size = new System.Drawing.Size(60, 25);
            this.nbMinimumOffTime.TabIndex = 233;
            this.nbMinimumOffTime.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // lblMinimumOffTime
            // 
            this.lblMinimumOffTime.AutoSize = true;
            this.lblMinimumOffTime.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinimumOffTime.Location = new System.Drawing.Point(520, 278);
            this.lblMinimumOffTime.Name = "lblMinimumOffTime";
            this.lblMinimumOffTime.Size = new System.Drawing.Size(129, 18);
            this.lblMinimumOffTime.TabIndex = 232;
            this.lblMinimumOffTime.Text = "Minimum Off Time:";
            // 
            // lblOverloadTimeSeconds
            // 
            this.lblOverloadTimeSeconds.AutoSize = true;
            this.lblOverloadTimeSeconds.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOverloadTimeSeconds.Location = new System.Drawing.Point(717, 87);
            this.lblOverloadTimeSeconds.Name = "lblOverloadTimeSeconds";
            this.lblOverloadTimeSeconds.Size = new System.Drawing.Size(24, 18);
            this.lblOverloadTimeSeconds.TabIndex = 237;
            this.lblOverloadTimeSeconds.Text = "(s)";
            // 
            // nbOverloadTime
            // 
            this.nbOverloadTime.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbOverloadTime.Location = new System.Drawing.Point(655, 85);
            this.nbOverloadTime.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.nbOverloadTime.Name = "nbOverloadTime";
            this.nbOverloadTime.Size = new System.Drawing.Size(60, 25);
            this.nbOverloadTime.TabIndex = 236;
            this.nbOverloadTime.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // lblOverloadTime
            // 
            this.lblOverloadTime.AutoSize = true;
            this.lblOverloadTime.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOverloadTime.Location = new System.Drawing.Point(546, 87);
            this.lblOverloadTime.Name = "lblOverloadTime";
            this.lblOverloadTime.Size = new System.Drawing.Size(103, 18);
            this.lblOverloadTime.TabIndex = 235;
            this.lblOverloadTime.Text = "Overload Time:";
            // 
            // nbStartupTries
            // 
            this.nbStartupTries.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbStartupTries.Location = new System.Drawing.Point(655, 115);
            this.nbStartupTries.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nbStartupTries.Name = "nbStartupTries";
            this.nbStartupTries.Size = new System.Drawing.Size(60, 25);
            this.nbStartupTries.TabIndex = 239;
            this.nbStartupTries.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // lblStartupTries
            // 
            this.lblStartupTries.AutoSize = true;
            this.lblStartupTries.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartupTries.Location = new System.Drawing.Point(546, 117);
            this.lblStartupTries.Name = "lblStartupTries";
            this.lblStartupTries.Size = new System.Drawing.Size(102, 36);
            this.lblStartupTries.TabIndex = 238;
            this.lblStartupTries.Text = "Startup Tries:\r\n(\'0\' for infinite)";
            // 
            // lblExternalControlHandling
            // 
            this.lblExternalControlHandling.AutoSize = true;
            this.lblExternalControlHandling.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExternalControlHandling.Location = new System.Drawing.Point(9, 402);
            this.lblExternalControlHandling.Name = "lblExternalControlHandling";
            this.lblExternalControlHandling.Size = new System.Drawing.Size(388, 18);
            this.lblExternalControlHandling.TabIndex = 241;
            this.lblExternalControlHandling.Text = "Manual Intervention Handling when Auto Start/Stop Enabled:";
            // 
            // cbExternalControlHandlingSingle
            // 
            this.cbExternalControlHandlingSingle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbExternalControlHandlingSingle.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.cbExternalControlHandlingSingle.FormattingEnabled = true;
            this.cbExternalControlHandlingSingle.Items.AddRange(new object[] {
                "Manual Control Disables Auto-Start/Stop",
                "Auto-Start/Stop Overrides Manual Control"
            });
            this.cbExternalControlHandlingSingle.Location = new System.Drawing.Point(12, 421);
            this.cbExternalControlHandlingSingle.Name = "cbExternalControlHandlingSingle";
            this.cbExternalControlHandlingSingle.Size = new System.Drawing.Size(318, 26);
            this.cbExternalControlHandlingSingle.TabIndex = 240;
            // 
            // lblExternalControlHandlingNote
            // 
            this.lblExternalControlHandlingNote.AutoSize = true;
            this.lblExternalControlHandlingNote.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExternalControlHandlingNote.Location = new System.Drawing.Point(9, 450);
            this.lblExternalControlHandlingNote.Name = "lblExternalControlHandlingNote";
            this.lblExternalControlHandlingNote.Size = new System.Drawing.Size(309, 18);
            this.lblExternalControlHandlingNote.TabIndex = 242;
            this.lblExternalControlHandlingNote.Text = "e.g. When a dedicated generator keypad is used.";
            // 
            // cbExternalControlHandlingDual
            // 
            this.cbExternalControlHandlingDual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbExternalControlHandlingDual.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.cbExternalControlHandlingDual.FormattingEnabled = true;
            this.cbExternalControlHandlingDual.Items.AddRange(new object[] {
                "Manual Control Disables Auto-Start/Stop (Both)",
                "Manual Control Disables Auto-Start/Stop (Single)",
                "Auto-Start/Stop Overrides Manual Control"
            });
            this.cbExternalControlHandlingDual.Location = new System.Drawing.Point(12, 421);
            this.cbExternalControlHandlingDual.Name = "cbExternalControlHandlingDual";
            this.cbExternalControlHandlingDual.Size = new System.Drawing.Size(353, 26);
            this.cbExternalControlHandlingDual.TabIndex = 243;
            // 
            // frmGeneratorControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(753, 517);
            this.Controls.Add(this.cbExternalControlHandlingDual);
            this.Controls.Add(this.lblExternalControlHandlingNote);
            this.Controls.Add(this.lblExternalControlHandling);
            this.Controls.Add(this.cbExternalControlHandlingSingle);
            this.Controls.Add(this.nbStartupTries);
            this.Controls.Add(this.lblStartupTries);
            this.Controls.Add(this.lblOverloadTimeSeconds);
            this.Controls.Add(this.nbOverloadTime);
            this.Controls.Add(this.lblOverloadTime);
            this.Controls.Add(this.lblMinimumOffTimeMinutes);
            this.Controls.Add(this.nbMinimumOffTime);
            this.Controls.Add(this.lblMinimumOffTime);
            this.Controls.Add(this.lblChangeOverTime);
            this.Controls.Add(this.lblMaximumRunTimeMinutes);
            this.Controls.Add(this.lblMinimumRunTimeMinutes);
            this.Controls.Add(this.lblCoolDownPeriodSeconds);
            this.Controls.Add(this.lblWarmupPeriodSeconds);
            this.Controls.Add(this.lblStartupFailureTimeSeconds);
            this.Controls.Add(this.lblOverloadThreshold);
            this.Controls.Add(this.nbOverloadOff);
            this.Controls.Add(this.lblOverloadOff);
            this.Controls.Add(this.nbOverloadOn);
            this.Controls.Add(this.lblOverloadOn);
            this.Controls.Add(this.nbGenWarmUp);
            this.Controls.Add(this.lblGenWarmUp);
            this.Controls.Add(this.nbGenCoolDown);
            this.Controls.Add(this.lblGenCoolDown);
            this.Controls.Add(this.lblACMI);
            this.Controls.Add(this.cbACMIModules);
            this.Controls.Add(this.lblDual);
            this.Controls.Add(this.cbSingleDual);
            this.Controls.Add(this.cbGen2LockoutLogic);
            this.Controls.Add(this.lblGenerator2Lockout);
            this.Controls.Add(this.cbDualBusLogic);
            this.Controls.Add(this.lblSplitBusCondition);
            this.Controls.Add(this.nbMinimumChangeoverTime);
            this.Controls.Add(this.lblMinimumChangeOverTime);
            this.Controls.Add(this.nbStartFailureTimeout);
            this.Controls.Add(this.lblStartFailureTimeout);
            this.Controls.Add(this.lblGenerator2Contactor);
            this.Controls.Add(this.cbGenerator2Contactor);
            this.Controls.Add(this.cbGen2StopCircuit);
            this.Controls.Add(this.lblGenerator2StopCircuit);
            this.Controls.Add(this.cbGen1StopCircuit);
            this.Controls.Add(this.lblGenerator1StopCircuit);
            this.Controls.Add(this.nbMaximumRunTime);
            this.Controls.Add(this.lblMaximumRunTime);
            this.Controls.Add(this.cbGen1LockoutLogic);
            this.Controls.Add(this.lblGenerator1Lockout);
            this.Controls.Add(this.cbRunLogic);
            this.Controls.Add(this.lblGeneratorRunCondition);
            this.Controls.Add(this.lblGenerator1Contactor);
            this.Controls.Add(this.cbGenerator1Contactor);
            this.Controls.Add(this.nbMinimumRunTime);
            this.Controls.Add(this.lblMinimumRunTime);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.cbGen2StartCircuit);
            this.Controls.Add(this.lblGenerator2StartCircuit);
            this.Controls.Add(this.cbGeneratorName);
            this.Controls.Add(this.lblGeneratorName);
            this.Controls.Add(this.cbGen1StartCircuit);
            this.Controls.Add(this.lblGenerator1StartCircuit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmGeneratorControl";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Generator Control";
            ((System.ComponentModel.ISupportInitialize)(this.nbMinimumRunTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMaximumRunTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbStartFailureTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMinimumChangeoverTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbGenCoolDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbGenWarmUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbOverloadOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbOverloadOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMinimumOffTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbOverloadTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbStartupTries)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it. Leaving it unset when CheckExitOk
            // fails keeps the dialog open for correction.
            if (this.CheckExitOk())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }

        }
        /// <summary>
        /// Closes the dialog with Cancel without running any checks.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        /// <summary>
        /// Index 0 means single, 1 alternating/split-bus, and 2 independent. An index of -1 takes
        /// the else path and then the independent branch, because it equals neither 0 nor 1.
        /// </summary>
        private void cbSingleDual_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSingleDual.SelectedIndex == 0)
            {
                // Single

                cbExternalControlHandlingSingle.Visible = true;
                // Hiding the dual combo keeps only the two-item Single list visible in the shared
                // spot.
                cbExternalControlHandlingDual.Visible = false;

                // Disable Stuff. Generator 2 stuff an all Dual stuff.

                lblGenerator2StartCircuit.Enabled = false;
                // Single mode disables every generator 2 control plus the changeover, split-bus,
                // overload threshold and overload time controls. Their values stay loaded but
                // cannot be edited.
                cbGen2StartCircuit.Enabled = false;
                lblGenerator2StopCircuit.Enabled = false;
                lblGenerator2Contactor.Enabled = false;
                cbGenerator2Contactor.Enabled = false;
                cbGen2StopCircuit.Enabled = false;
                lblGenerator2StopCircuit.Enabled = false;

                nbMinimumChangeoverTime.Enabled = false;
                lblMinimumChangeOverTime.Enabled = false;
                lblChangeOverTime.Enabled = false;


                cbDualBusLogic.Enabled = false;
                lblSplitBusCondition.Enabled = false;
                cbGen2LockoutLogic.Enabled = false;
                lblGenerator2Lockout.Enabled = false;
                lblOverloadOff.Enabled = false;
                lblOverloadOn.Enabled = false;

                nbOverloadOff.Enabled = false;
                nbOverloadOn.Enabled = false;
                lblOverloadThreshold.Enabled = false;
                lblOverloadTime.Enabled = false;
                nbOverloadTime.Enabled = false;
                lblChangeOverTime.Enabled = false;


            }
            else
            {
                // Dual

                // Enable Stuff.

                lblGenerator2StartCircuit.Enabled = true;
                // Both dual modes re-enable the generator 2 circuits, contactor, lockout and the
                // second logic combo. The branch below decides the overload and changeover
                // controls.
                cbGen2StartCircuit.Enabled = true;
                lblGenerator2StopCircuit.Enabled = true;
                lblGenerator2Contactor.Enabled = true;
                cbGenerator2Contactor.Enabled = true;
                cbGen2StopCircuit.Enabled = true;
                lblGenerator2StopCircuit.Enabled = true;

                cbDualBusLogic.Enabled = true;
                cbGen2LockoutLogic.Enabled = true;
                lblGenerator2Lockout.Enabled = true;
                lblSplitBusCondition.Enabled = true;

                // Alternating mode treats cbDualBusLogic as extra split-bus logic and enables the
                // overload thresholds, overload time and changeover time.
                if (cbSingleDual.SelectedIndex == 1)
                {
                    // Dual With Alternating

                    cbExternalControlHandlingSingle.Visible = false;
                    cbExternalControlHandlingDual.Visible = true;

                    // Relabelling in place means the same cbDualBusLogic combo serves as split-bus
                    // logic here and as generator 2 run logic in independent mode.
                    lblSplitBusCondition.Text = "Additional Split-Bus Logic (kW):";
                    lblGeneratorRunCondition.Text = "Generator Run Logic:";
                    lblOverloadOff.Enabled = true;
                    lblOverloadOn.Enabled = true;
                    nbOverloadOff.Enabled = true;
                    nbOverloadOn.Enabled = true;
                    lblOverloadThreshold.Enabled = true;
                    nbMinimumChangeoverTime.Enabled = true;
                    lblMinimumChangeOverTime.Enabled = true;
                    lblChangeOverTime.Enabled = true;
                    lblOverloadTime.Enabled = true;
                    nbOverloadTime.Enabled = true;
                    lblChangeOverTime.Enabled = true;
                }
                else // Dual with Independent
                {
                    cbExternalControlHandlingSingle.Visible = false;
                    cbExternalControlHandlingDual.Visible = true;

                    // In independent mode the second logic combo is generator 2's own run logic,
                    // matching UpdateFromGeneratorConfig loading m_Gen2RunLogic into
                    // cbDualBusLogic.
                    lblSplitBusCondition.Text = "Generator 2 Run Logic:";
                    lblGeneratorRunCondition.Text = "Generator 1 Run Logic:";

                    // Overload thresholds, overload time and changeover time apply only to
                    // alternating mode, so independent mode disables them as single mode does.
                    lblOverloadOff.Enabled = false;
                    lblOverloadOn.Enabled = false;

                    nbOverloadOff.Enabled = false;
                    nbOverloadOn.Enabled = false;
                    lblOverloadThreshold.Enabled = false;
                    nbMinimumChangeoverTime.Enabled = false;
                    lblMinimumChangeOverTime.Enabled = false;
                    lblChangeOverTime.Enabled = false;
                    lblOverloadTime.Enabled = false;
                    nbOverloadTime.Enabled = false;
                    lblChangeOverTime.Enabled = false;
                }
            }
        }
    }
}
