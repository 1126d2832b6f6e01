/*
 * Dialog that edits the advanced and timer settings of one circuit output by reading and writing a
 * native tZoneCircuitOutputConfig through raw byte offsets. A native generic load record in
 * m_LoadConfig supplies an int at byte offset 52. Codes 0 and 17 switch the form to the HB
 * control-type list and a directionality encoding without bit 21; any other code uses the HS list.
 * The Set* helpers push stored values into the controls, and the event handlers keep panels,
 * enablement and label text consistent while the user edits. GetAdvancedSettings then packs the
 * controls back into bit fields of the words at offsets 4, 8 and 12, and the load record is freed
 * through NativeHelpers when the form is disposed with disposing true.
 */
namespace BeldaNo {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Summary description for frmCircuitOutputModificationAdvanced
    /// </summary>
    public partial class frmCircuitOutputModificationAdvanced : Form {
        
        private bool m_Minutes;
        
        /// <summary>
        /// Gates timer storage. When false, GetAdvancedSettings clears every timer and cycle field,
        /// and the control-type handlers keep pnlTimers disabled.
        /// </summary>
        private bool m_TimersAvailableForLoadType;
        
        /// <summary>
        /// Gates cycle storage. It is only consulted inside the timers-available branch for control
        /// type 0, so cycle periods are written only when both availability flags are true.
        /// </summary>
        private bool m_CyclingAvailableForLoadType;
        
        /// <summary>
        /// Native generic load record. The int at byte offset 52 is the load-type code tested
        /// against 0 and 17 throughout the form. ReleaseResources hands it to
        /// NativeHelpers.DeleteGenericLoad.
        /// </summary>
        private unsafe tCZoneGenericLoad* m_LoadConfig;
        
        private unsafe tZoneCircuitOutputConfig* m_LocalCircuitOutputConfig;
        
        private Container components;
        
        /// <summary>
        /// When checked, GetAdvancedSettings sets bit 25 of the word at offset 12; otherwise it
        /// clears that bit.
        /// </summary>
        private CheckBox chkbDisplayOnly;
        
        private Panel pnlControlType;
        
        private Panel pnlCycling;
        
        private Panel pnlTimers;
        
        private RadioButton rbSeconds;
        
        /// <summary>
        /// Checked state becomes bit 22 of the word at offset 12, but only when timers are stored;
        /// every other path clears that bit.
        /// </summary>
        private RadioButton rbMinutes;
        
        private Label lblTimerResolution;
        
        private Label lblDirectionality;
        
        /// <summary>
        /// Item index 0 encodes as directionality 0, index 1 as 2 and index 2 as 3; see
        /// GetDirectionality and SetDirectionality.
        /// </summary>
        private ComboBox cbDirectional;
        
        private Label lblNoOffPeriod;
        
        /// <summary>
        /// Only counts while enabled. cbDirectional_SelectedIndexChanged enables it just for a
        /// non-zero direction, so with direction "None" bit 23 is cleared even if the box stays
        /// checked.
        /// </summary>
        private CheckBox chkbIgnoreOff;
        
        private CheckBox chkbEnableCycling;
        
        private Label label3;
        
        /// <summary>
        /// List used when the load-type code is neither 0 nor 17. Index 2 is stored as control type
        /// 3, not 2.
        /// </summary>
        private ComboBox cbHSOutputControlType;
        
        /// <summary>
        /// List used when the load-type code is 0 or 17. Indices 0 to 2 are stored unchanged as
        /// control types 0 to 2.
        /// </summary>
        private ComboBox cbHBOutputControlType;
        
        /// <summary>
        /// Timer duration in the chosen unit with one decimal place. It is stored as tenths, so 2.5
        /// becomes 25.
        /// </summary>
        private NumericUpDown nbTimerFunctionTime;
        
        private NumericUpDown nbTimerFunctionActiveAfterTime;
        
        private NumericUpDown nbCycleOnTime;
        
        private NumericUpDown nbCycleOffTime;
        
        /// <summary>
        /// The index is not the stored code. GetAdvancedSettings maps index 0 to 0, 1 to 5, 2 to 2,
        /// 3 to 3, 4 to 1 and 5 to 4 in bits 16 to 19 of the word at offset 12.
        /// </summary>
        private ComboBox cbTimerFunctionType;
        
        private Label label2;
        
        private Label lblTimerFunctionTime;
        
        private Label lblTimerFunctionActiveAfterTime;
        
        private Label lblCycleOnPeriod;
        
        private Label lblCycleOffPeriod;
        
        private Label label1;
        
        private Button btnOutputConfigurationAdvancedCancel;
        
        private Button btnOutputConfigurationAdvancedOk;

        /// <summary>
        /// With disposing true, ReleaseResources runs first, and the finally block still calls
        /// base.Dispose(true) if it throws. On the disposing-false path only the base class runs,
        /// so neither components nor the native load record is released there.
        /// </summary>
        [HandleProcessCorruptedStateExceptions()]
        unsafe protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    ReleaseResources();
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
        /// Disposes designer components, then frees the native load record when one is held; called
        /// only from Dispose(true).
        /// </summary>
        unsafe private void ReleaseResources() {
            if (components != null) 
            {
                components.Dispose();
            }
            // Reading the pointer into a local lets one null test guard the native delete; a null
            // record is skipped rather than passed to DeleteGenericLoad.
            tCZoneGenericLoad* temp = this.m_LoadConfig;
            if (temp != null) 
            {
                NativeHelpers.DeleteGenericLoad(temp, 1u);
            }
        }
        
        /// <summary>
        /// Writes the dialog's state into the caller's native config without clearing it first, so
        /// bits outside the touched fields keep their prior values. Offset 4 holds control type in
        /// bits 10 to 11 and cycle-on in the high 16 bits. Offset 8 holds cycle-off in the low 16
        /// bits and one timer duration in the high 16. Offset 12 holds the other timer duration in
        /// the low 16 bits, the function code in bits 16 to 19, and flags in bits 20 to 25.
        /// m_LoadConfig must be non-null.
        /// </summary>
        public unsafe void GetAdvancedSettings(tZoneCircuitOutputConfig* circuitOutput) {
            
            // Durations are stored in tenths of the displayed unit. The numeric boxes top out at
            // 6553.5, and 6553.5 times 10 is 65535, the largest value a 16-bit field holds.
            int singleDurUnit = 10;
            
            // Bit 23 is the ignore-off flag. Requiring Enabled as well as Checked means a hidden,
            // disabled box never sets it.
            if ((this.chkbIgnoreOff.Checked && this.chkbIgnoreOff.Enabled)) {
                
                (*(int*)((byte*)circuitOutput + 12)) = ((*(int*)((byte*)circuitOutput + 12)) & -8388609) | (((0 == 0)?1:0) << 23);
            }
            else {
                
                (*(int*)((byte*)circuitOutput + 12)) = ((*(int*)((byte*)circuitOutput + 12)) & -8388609) | (0 << 23);
            }
            
            // Bit 25 mirrors the status-only checkbox in both directions, so unchecking it clears
            // a previously stored flag.
            if (this.chkbDisplayOnly.Checked) {
                
                (*(int*)((byte*)circuitOutput + 12)) = ((*(int*)((byte*)circuitOutput + 12)) & -33554433) | (((0 == 0)?1:0) << 25);
            }
            else {
                
                (*(int*)((byte*)circuitOutput + 12)) = ((*(int*)((byte*)circuitOutput + 12)) & -33554433) | (((0 != 0)?1:0) << 25);
            }
            
            // Yields 0 for "None", 2 for "Forward" and 3 for "Reverse". Bit 1 of the value drives
            // bit 24 (and bit 21 on non-0/17 loads), and bit 0 drives bit 20.
            byte temp = GetDirectionality();
            
            // Load-type codes 0 and 17 take a branch that leaves bit 21 untouched. For example,
            // "Reverse" (3) sets bits 24 and 20, and "Forward" (2) sets bit 24 and clears bit 20.
            if ((((*(int*)((byte*)this.m_LoadConfig + 52)) == 0) 
                        || ((*(int*)((byte*)this.m_LoadConfig + 52)) == 17))) {
                
                // Bit 24 follows bit 1 of the directionality, so both "Forward" and "Reverse" set
                // it and "None" clears it.
                if (((temp & 2) != 0)) {
                    
                    (*(int*)((byte*)circuitOutput + 12)) = ((*(int*)((byte*)circuitOutput + 12)) & -16777217) | (((0 == 0)?1:0) << 24);
                }
                else {
                    
                    (*(int*)((byte*)circuitOutput + 12)) = ((*(int*)((byte*)circuitOutput + 12)) & -16777217) | (((0 != 0)?1:0) << 24);
                }
                
                // Bit 20 follows bit 0 of the directionality, so it is set only for "Reverse" (3).
                if (((temp & 1) != 0)) {
                    
                    (*(int*)((byte*)circuitOutput + 12)) = ((*(int*)((byte*)circuitOutput + 12)) & -1048577) | (((0 == 0)?1:0) << 20);
                }
                else {
                    
                    (*(int*)((byte*)circuitOutput + 12)) = ((*(int*)((byte*)circuitOutput + 12)) & -1048577) | (((0 != 0)?1:0) << 20);
                }
            }
            else {
                
                // For other load types bits 24 and 21 are both driven from bit 1 of the
                // directionality, so they are always written equal here.
                if (((temp & 2) != 0)) {
                    
                    (*(int*)((byte*)circuitOutput + 12)) = ((*(int*)((byte*)circuitOutput + 12)) & -16777217) | (((0 == 0)?1:0) << 24);
                }
                else {
                    
                    (*(int*)((byte*)circuitOutput + 12)) = ((*(int*)((byte*)circuitOutput + 12)) & -16777217) | (((0 != 0)?1:0) << 24);
                }
                
                // Bit 21 is the same bit SetOutputControlType inspects on 0/17 loads; on this path
                // it always matches bit 24.
                if (((temp & 2) != 0)) {
                    
                    (*(int*)((byte*)circuitOutput + 12)) = ((*(int*)((byte*)circuitOutput + 12)) & -2097153) | (((0 == 0)?1:0) << 21);
                }
                else {
                    
                    (*(int*)((byte*)circuitOutput + 12)) = ((*(int*)((byte*)circuitOutput + 12)) & -2097153) | (((0 != 0)?1:0) << 21);
                }
                
                // Bit 20 is set only for "Reverse", exactly as on the 0/17 branch.
                if (((temp & 1) != 0)) {
                    
                    (*(int*)((byte*)circuitOutput + 12)) = ((*(int*)((byte*)circuitOutput + 12)) & -1048577) | (((0 == 0)?1:0) << 20);
                }
                else {
                    
                    (*(int*)((byte*)circuitOutput + 12)) = ((*(int*)((byte*)circuitOutput + 12)) & -1048577) | (((0 != 0)?1:0) << 20);
                }
            }
            
            // Only the low two bits land in bits 10 to 11 of the word at offset 4. Mask -3073
            // clears exactly those bits before the new value is OR-ed in.
            uint outputControlType = GetOutputControlType();
            
            (*(int*)((byte*)circuitOutput + 4)) = ((*(int*)((byte*)circuitOutput + 4)) & -3073) | (((int)outputControlType & 3) << 10);
            
            // Timer and cycle fields survive only for control type 0. Any other type falls to the
            // final else, which zeroes the function code, both timer durations, both cycle
            // durations and the minutes bit.
            if ((((*(int*)((byte*)circuitOutput + 4)) >> 10) & 3) == 0) {
                
                // Without timer support the inner else performs the same full clear as a non-zero
                // control type, including the cycle periods.
                if (this.m_TimersAvailableForLoadType) {
                    
                    // Mask -983041 clears bits 16 to 19 before the code is OR-ed in. For example,
                    // index 1 ORs 327680 (0x50000), giving code 5, and an unexpected index writes
                    // code 0.
                    switch (this.cbTimerFunctionType.SelectedIndex) {
                        case 0: 
                            
                            (*(int*)((byte*)circuitOutput + 12)) = ((*(int*)((byte*)circuitOutput + 12)) & -983041);
                            
                            break;
                        
                        case 1: 
                            
                            (*(int*)((byte*)circuitOutput + 12)) = ((*(int*)((byte*)circuitOutput + 12)) & -983041) | 327680;
                            
                            break;
                        
                        case 2: 
                            
                            (*(int*)((byte*)circuitOutput + 12)) = ((*(int*)((byte*)circuitOutput + 12)) & -983041) | 131072;
                            
                            break;
                        
                        case 3: 
                            
                            (*(int*)((byte*)circuitOutput + 12)) = ((*(int*)((byte*)circuitOutput + 12)) & -983041) | 196608;
                            
                            break;
                        
                        case 4: 
                            
                            (*(int*)((byte*)circuitOutput + 12)) = ((*(int*)((byte*)circuitOutput + 12)) & -983041) | 65536;
                            
                            break;
                        
                        case 5: 
                            
                            (*(int*)((byte*)circuitOutput + 12)) = ((*(int*)((byte*)circuitOutput + 12)) & -983041) | 262144;
                            
                            break;
                        
                        default: 
                            
                            (*(int*)((byte*)circuitOutput + 12)) = ((*(int*)((byte*)circuitOutput + 12)) & -983041);
                            
                            break;
                    }
                    
                    // Code 0 means no timer function, so both duration halves (high 16 of offset
                    // 8, low 16 of offset 12) are zeroed regardless of what the boxes hold.
                    if ((((*(int*)((byte*)circuitOutput + 12)) >> 16) & 15) == 0) {
                        
                        (*(int*)((byte*)circuitOutput + 8)) = ((*(int*)((byte*)circuitOutput + 8)) & 65535);
                        
                        (*(int*)((byte*)circuitOutput + 12)) = ((*(int*)((byte*)circuitOutput + 12)) & -65536);
                    }
                    else {
                        
                        // Only code 5 (list index 1, "OFF for, then ON for") places
                        // nbTimerFunctionTime in the high half of offset 8. Every other non-zero
                        // code swaps the two boxes into the opposite halves.
                        if ((((*(int*)((byte*)circuitOutput + 12)) >> 16) & 15) == 5) {
                            
                            // The decimal is multiplied by 10 and passed through float and double
                            // to uint before the 16-bit mask. For example, 12.5 becomes 125, and
                            // the fractional part after scaling is truncated.
                            float local = ((float)(this.nbTimerFunctionTime.Value * singleDurUnit));
                            
                            (*(int*)((byte*)circuitOutput + 8)) = ((*(int*)((byte*)circuitOutput + 8)) & 65535) | (((int)(uint)((double)local) & 65535) << 16);
                            
                            local = ((float)(this.nbTimerFunctionActiveAfterTime.Value * singleDurUnit));
                            
                            (*(int*)((byte*)circuitOutput + 12)) = ((*(int*)((byte*)circuitOutput + 12)) & -65536) | ((int)(uint)((double)local) & 65535);
                        }
                        else {
                            
                            // For codes 1 to 4 the active-after value goes to the high half of
                            // offset 8 and the main time to the low half of offset 12. A hidden
                            // box still keeps its value and is written here.
                            float local = ((float)(this.nbTimerFunctionActiveAfterTime.Value * singleDurUnit));
                            
                            (*(int*)((byte*)circuitOutput + 8)) = ((*(int*)((byte*)circuitOutput + 8)) & 65535) | (((int)(uint)((double)local) & 65535) << 16);
                            
                            local = ((float)(this.nbTimerFunctionTime.Value * singleDurUnit));
                            
                            (*(int*)((byte*)circuitOutput + 12)) = ((*(int*)((byte*)circuitOutput + 12)) & -65536) | ((int)(uint)((double)local) & 65535);
                        }
                    }
                    
                    // Cycle-on fills the high 16 bits of offset 4, leaving the control-type bits
                    // intact, and cycle-off fills the low 16 bits of offset 8. Without cycling
                    // support both halves are zeroed.
                    if (this.m_CyclingAvailableForLoadType) {
                        
                        float local = ((float)(this.nbCycleOnTime.Value * singleDurUnit));
                        
                        (*(int*)((byte*)circuitOutput + 4)) = ((*(int*)((byte*)circuitOutput + 4)) & 65535) | (((int)(uint)((double)local) & 65535) << 16);
                        
                        local = ((float)(this.nbCycleOffTime.Value * singleDurUnit));
                        
                        (*(int*)((byte*)circuitOutput + 8)) = ((*(int*)((byte*)circuitOutput + 8)) & -65536) | ((int)(uint)((double)local) & 65535);
                    }
                    else {
                        
                        (*(int*)((byte*)circuitOutput + 4)) = ((*(int*)((byte*)circuitOutput + 4)) & 65535);
                        
                        (*(int*)((byte*)circuitOutput + 8)) = ((*(int*)((byte*)circuitOutput + 8)) & -65536);
                    }
                    
                    // Bit 22 records the unit the tenths are counted in. Seconds clears it, so
                    // 30.0 s and 30.0 m store the same 300 and differ only in this bit.
                    if (this.rbMinutes.Checked) {
                        
                        (*(int*)((byte*)circuitOutput + 12)) = ((*(int*)((byte*)circuitOutput + 12)) & -4194305) | (((0 == 0)?1:0) << 22);
                    }
                    else {
                        
                        (*(int*)((byte*)circuitOutput + 12)) = ((*(int*)((byte*)circuitOutput + 12)) & -4194305) | (((0 != 0)?1:0) << 22);
                    }
                }
                else {
                    
                    (*(int*)((byte*)circuitOutput + 12)) = ((*(int*)((byte*)circuitOutput + 12)) & -983041);
                    
                    (*(int*)((byte*)circuitOutput + 8)) = ((*(int*)((byte*)circuitOutput + 8)) & 65535);
                    
                    (*(int*)((byte*)circuitOutput + 12)) = ((*(int*)((byte*)circuitOutput + 12)) & -65536);
                    
                    (*(int*)((byte*)circuitOutput + 4)) = ((*(int*)((byte*)circuitOutput + 4)) & 65535);
                    
                    (*(int*)((byte*)circuitOutput + 8)) = ((*(int*)((byte*)circuitOutput + 8)) & -65536);
                    
                    (*(int*)((byte*)circuitOutput + 12)) = ((*(int*)((byte*)circuitOutput + 12)) & -4194305);
                }
            }
            else {
                
                (*(int*)((byte*)circuitOutput + 12)) = ((*(int*)((byte*)circuitOutput + 12)) & -983041);
                
                (*(int*)((byte*)circuitOutput + 8)) = ((*(int*)((byte*)circuitOutput + 8)) & 65535);
                
                (*(int*)((byte*)circuitOutput + 12)) = ((*(int*)((byte*)circuitOutput + 12)) & -65536);
                
                (*(int*)((byte*)circuitOutput + 4)) = ((*(int*)((byte*)circuitOutput + 4)) & 65535);
                
                (*(int*)((byte*)circuitOutput + 8)) = ((*(int*)((byte*)circuitOutput + 8)) & -65536);
                
                (*(int*)((byte*)circuitOutput + 12)) = ((*(int*)((byte*)circuitOutput + 12)) & -4194305);
            }
        }
        
        /// <summary>
        /// Shows the control-type list that matches the load and selects the entry for bits 10 to
        /// 11 of the word at offset 4. m_LoadConfig must be non-null. The combo handlers react only
        /// when focused, so these programmatic selections do not toggle the timer or cycling
        /// panels.
        /// </summary>
        private unsafe void SetOutputControlType(tZoneCircuitOutputConfig* circuitOutput) {
            
            if ((((*(int*)((byte*)this.m_LoadConfig + 52)) == 0) 
                        || ((*(int*)((byte*)this.m_LoadConfig + 52)) == 17))) {
                
                this.cbHSOutputControlType.Visible = false;
                
                this.cbHBOutputControlType.Visible = true;
                
                // Both outcomes of bit 21 lead to the same mapping: 0 selects index 0, 1 selects
                // index 1, and 2 or 3 select index 2.
                if ((((*(int*)((byte*)circuitOutput + 12)) >> 21) & 1) == 0) {
                    
                    if ((((*(int*)((byte*)circuitOutput + 4)) >> 10) & 3) == 0) {
                        
                        this.cbHBOutputControlType.SelectedIndex = 0;
                    }
                    else {
                        
                        if ((((*(int*)((byte*)circuitOutput + 4)) >> 10) & 3) == 1) {
                            
                            this.cbHBOutputControlType.SelectedIndex = 1;
                        }
                        else {
                            
                            this.cbHBOutputControlType.SelectedIndex = 2;
                        }
                    }
                }
                else {
                    
                    if ((((*(int*)((byte*)circuitOutput + 4)) >> 10) & 3) == 0) {
                        
                        this.cbHBOutputControlType.SelectedIndex = 0;
                    }
                    else {
                        
                        if ((((*(int*)((byte*)circuitOutput + 4)) >> 10) & 3) == 1) {
                            
                            this.cbHBOutputControlType.SelectedIndex = 1;
                        }
                        else {
                            
                            this.cbHBOutputControlType.SelectedIndex = 2;
                        }
                    }
                }
            }
            else {
                
                // Non-0/17 loads use the HS list; the HB list is hidden so GetOutputControlType
                // reads the matching combo.
                this.cbHSOutputControlType.Visible = true;
                
                this.cbHBOutputControlType.Visible = false;
                
                // Stored types 2 and 3 both select index 2. GetOutputControlType turns HS index 2
                // back into 3, so a stored 3 round-trips unchanged.
                if ((((*(int*)((byte*)circuitOutput + 4)) >> 10) & 3) == 0) {
                    
                    this.cbHSOutputControlType.SelectedIndex = 0;
                }
                else {
                    
                    if ((((*(int*)((byte*)circuitOutput + 4)) >> 10) & 3) == 1) {
                        
                        this.cbHSOutputControlType.SelectedIndex = 1;
                    }
                    else {
                        
                        this.cbHSOutputControlType.SelectedIndex = 2;
                    }
                }
            }
        }
        
        /// <summary>
        /// Inverse of GetDirectionality. Does nothing while cbDirectional is disabled, so a lock
        /// applied by SetDirectionalityLock keeps its forced choice if it runs first.
        /// </summary>
        private void SetDirectionality(byte directionality) {
            
            if (this.cbDirectional.Enabled) {
                
                // Values 0 and 1 both select "None", since GetDirectionality never produces 1.
                switch (directionality) {
                    case 0: 
                        
                        this.cbDirectional.SelectedIndex = 0;
                        
                        break;
                    
                    case 1: 
                        
                        this.cbDirectional.SelectedIndex = 0;
                        
                        break;
                    
                    default: 
                        
                        // 2 selects index 1 ("Forward") and 3 selects index 2 ("Reverse");
                        // anything above 3 falls back to "None".
                        if ((directionality <= 3)) {
                            
                            this.cbDirectional.SelectedIndex = (directionality - 1);
                        }
                        else {
                            
                            this.cbDirectional.SelectedIndex = 0;
                        }
                        
                        break;
                }
            }
        }
        
        /// <summary>
        /// Lock 1 forces "Forward" and lock 2 forces "Reverse", disabling the list either way; any
        /// other value resets to "None" and re-enables it. A changed selection raises
        /// cbDirectional_SelectedIndexChanged, which shows or hides chkbIgnoreOff.
        /// </summary>
        private void SetDirectionalityLock(byte lockType) {
            
            if ((lockType == 1)) {
                
                this.cbDirectional.SelectedIndex = 1;
                
                this.cbDirectional.Enabled = false;
            }
            else {
                
                if ((lockType == 2)) {
                    
                    this.cbDirectional.SelectedIndex = 2;
                    
                    this.cbDirectional.Enabled = false;
                }
                else {
                    
                    this.cbDirectional.SelectedIndex = 0;
                    
                    this.cbDirectional.Enabled = true;
                }
            }
        }
        
        /// <summary>
        /// Index 0 gives 0; any other index adds one, so index 1 gives 2 and index 2 gives 3,
        /// leaving value 1 unused.
        /// </summary>
        private byte GetDirectionality() {
            
            byte directionality;
            
            if ((this.cbDirectional.SelectedIndex == 0)) {
                
                directionality = 0;
            }
            else {
                
                directionality = ((byte)((this.cbDirectional.SelectedIndex + 1)));
            }
            
            return directionality;
        }
        
        /// <summary>
        /// Reads whichever control-type list matches the load type and returns the raw code
        /// GetAdvancedSettings stores in bits 10 to 11. m_LoadConfig must be non-null.
        /// </summary>
        private unsafe uint GetOutputControlType() {
            
            uint outputControlType;
            
            if ((((*(int*)((byte*)this.m_LoadConfig + 52)) == 0) 
                        || ((*(int*)((byte*)this.m_LoadConfig + 52)) == 17))) {
                
                // The HB list maps indices 0 to 2 straight through; no selection (-1) falls back
                // to 0.
                switch (this.cbHBOutputControlType.SelectedIndex) {
                    case 0: 
                        
                        outputControlType = 0;
                        
                        break;
                    
                    case 1: 
                        
                        outputControlType = 1;
                        
                        break;
                    
                    case 2: 
                        
                        outputControlType = 2;
                        
                        break;
                    
                    default: 
                        
                        outputControlType = 0;
                        
                        break;
                }
            }
            else {
                
                // The HS list never yields 2. Index 2, an index of 3 or no selection all return 3.
                switch (this.cbHSOutputControlType.SelectedIndex) {
                    case 0: 
                        
                        outputControlType = 0;
                        
                        break;
                    
                    case 1: 
                        
                        outputControlType = 1;
                        
                        break;
                    
                    case 2: 
                    
                    case 3: 
                        
                        outputControlType = 3;
                        
                        break;
                    
                    default: 
                        
                        outputControlType = 3;
                        
                        break;
                }
            }
            
            return outputControlType;
        }
        
        /// <summary>
        /// Rebuilds the two timer labels for the selected function and appends the unit suffix, and
        /// relabels the cycle periods for the current unit.
        /// </summary>
        private void UpdateTimerStrings() {
            
            if (this.rbMinutes.Checked) {
                
                this.lblCycleOnPeriod.Text = "Cycle On Period: (m)";
                
                this.lblCycleOffPeriod.Text = "Cycle Off Period: (m)";
            }
            else {
                
                this.lblCycleOnPeriod.Text = "Cycle On Period: (s)";
                
                this.lblCycleOffPeriod.Text = "Cycle Off Period: (s)";
            }
            
            // Each case sets both labels from scratch, so the suffix added below is not repeated.
            // With no selection (-1) no case matches and the suffix is appended to the labels'
            // existing text. The zero hint is shown only for index 1.
            switch (this.cbTimerFunctionType.SelectedIndex) {
                case 0: 
                    
                    this.lblTimerFunctionTime.Text = "For this long: ";
                    
                    this.lblTimerFunctionActiveAfterTime.Text = "After being ON for at least: ";
                    
                    this.lblNoOffPeriod.Visible = false;
                    
                    break;
                
                case 1: 
                    
                    this.lblTimerFunctionTime.Text = "OFF for: ";
                    
                    this.lblTimerFunctionActiveAfterTime.Text = "Then ON for: ";
                    
                    this.lblNoOffPeriod.Visible = true;
                    
                    break;
                
                case 2: 
                    
                    this.lblTimerFunctionTime.Text = "Keep OFF for: ";
                    
                    this.lblTimerFunctionActiveAfterTime.Text = "After being ON for at least: ";
                    
                    this.lblNoOffPeriod.Visible = false;
                    
                    break;
                
                case 3: 
                    
                    this.lblTimerFunctionTime.Text = "Keep ON for: ";
                    
                    this.lblTimerFunctionActiveAfterTime.Text = "After being ON for at least: ";
                    
                    this.lblNoOffPeriod.Visible = false;
                    
                    break;
                
                case 4: 
                    
                    this.lblTimerFunctionTime.Text = "Keep OFF for: ";
                    
                    this.lblTimerFunctionActiveAfterTime.Text = "After being ON for at least: ";
                    
                    this.lblNoOffPeriod.Visible = false;
                    
                    break;
                
                case 5: 
                    
                    this.lblTimerFunctionTime.Text = "Keep ON for: ";
                    
                    this.lblTimerFunctionActiveAfterTime.Text = "After being ON for at least: ";
                    
                    this.lblNoOffPeriod.Visible = false;
                    
                    break;
            }
            
            // Minutes vs seconds only changes the suffix; the stored tenths are unaffected, and
            // the unit itself is recorded in bit 22.
            if (this.rbMinutes.Checked) {
                
                this.lblTimerFunctionTime.Text = (this.lblTimerFunctionTime.Text + "(m)");
                
                this.lblTimerFunctionActiveAfterTime.Text = (this.lblTimerFunctionActiveAfterTime.Text + "(m)");
            }
            else {
                
                this.lblTimerFunctionTime.Text = (this.lblTimerFunctionTime.Text + "(s)");
                
                this.lblTimerFunctionActiveAfterTime.Text = (this.lblTimerFunctionActiveAfterTime.Text + "(s)");
            }
        }
        
        /// <summary>
        /// Builds the control tree: pnlCycling sits inside pnlTimers, so disabling pnlTimers also
        /// disables cycling. Each numeric box has one decimal place and a maximum of 6553.5,
        /// decoded from the decimal bits with scale 1, which keeps tenths within 16 bits. Cycle
        /// inputs start disabled until chkbEnableCycling is checked. Only rbSeconds has a
        /// CheckedChanged handler.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCircuitOutputModificationAdvanced));
            this.label1 = new Label();
            this.btnOutputConfigurationAdvancedCancel = new Button();
            this.btnOutputConfigurationAdvancedOk = new Button();
            this.nbTimerFunctionTime = new NumericUpDown();
            this.nbTimerFunctionActiveAfterTime = new NumericUpDown();
            this.nbCycleOnTime = new NumericUpDown();
            this.nbCycleOffTime = new NumericUpDown();
            this.cbTimerFunctionType = new ComboBox();
            this.label2 = new Label();
            this.lblTimerFunctionTime = new Label();
            this.lblTimerFunctionActiveAfterTime = new Label();
            this.lblCycleOnPeriod = new Label();
            this.lblCycleOffPeriod = new Label();
            this.chkbEnableCycling = new CheckBox();
            this.label3 = new Label();
            this.cbHSOutputControlType = new ComboBox();
            this.cbHBOutputControlType = new ComboBox();
            this.rbSeconds = new RadioButton();
            this.rbMinutes = new RadioButton();
            this.lblTimerResolution = new Label();
            this.lblDirectionality = new Label();
            this.cbDirectional = new ComboBox();
            this.lblNoOffPeriod = new Label();
            this.chkbIgnoreOff = new CheckBox();
            this.pnlTimers = new Panel();
            this.pnlCycling = new Panel();
            this.pnlControlType = new Panel();
            this.chkbDisplayOnly = new CheckBox();
            ((ISupportInitialize)(this.nbTimerFunctionTime)).BeginInit();
            ((ISupportInitialize)(this.nbTimerFunctionActiveAfterTime)).BeginInit();
            ((ISupportInitialize)(this.nbCycleOnTime)).BeginInit();
            ((ISupportInitialize)(this.nbCycleOffTime)).BeginInit();
            this.pnlTimers.SuspendLayout();
            this.pnlCycling.SuspendLayout();
            this.pnlControlType.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(2, 130);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0, 18);
            this.label1.TabIndex = 43;
            // 
            // btnOutputConfigurationAdvancedCancel
            // 
            this.btnOutputConfigurationAdvancedCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnOutputConfigurationAdvancedCancel.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnOutputConfigurationAdvancedCancel.Location = new Point(362, 372);
            this.btnOutputConfigurationAdvancedCancel.Name = "btnOutputConfigurationAdvancedCancel";
            this.btnOutputConfigurationAdvancedCancel.Size = new Size(90, 26);
            this.btnOutputConfigurationAdvancedCancel.TabIndex = 6;
            this.btnOutputConfigurationAdvancedCancel.Text = "Cancel";
            this.btnOutputConfigurationAdvancedCancel.UseVisualStyleBackColor = true;
            this.btnOutputConfigurationAdvancedCancel.Click += new EventHandler(this.btnOutputConfigurationAdvancedCancel_Click);
            // 
            // btnOutputConfigurationAdvancedOk
            // 
            this.btnOutputConfigurationAdvancedOk.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnOutputConfigurationAdvancedOk.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnOutputConfigurationAdvancedOk.Location = new Point(250, 372);
            this.btnOutputConfigurationAdvancedOk.Name = "btnOutputConfigurationAdvancedOk";
            this.btnOutputConfigurationAdvancedOk.Size = new Size(90, 26);
            this.btnOutputConfigurationAdvancedOk.TabIndex = 5;
            this.btnOutputConfigurationAdvancedOk.Text = "OK";
            this.btnOutputConfigurationAdvancedOk.UseVisualStyleBackColor = true;
            this.btnOutputConfigurationAdvancedOk.Click += new EventHandler(this.btnOutputConfigurationAdvancedOk_Click);
            // 
            // nbTimerFunctionTime
            // 
            this.nbTimerFunctionTime.DecimalPlaces = 1;
            this.nbTimerFunctionTime.Font = new Font("Calibri", 11F, FontStyle.Bold);
            this.nbTimerFunctionTime.Location = new Point(5, 73);
            this.nbTimerFunctionTime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
            this.nbTimerFunctionTime.Name = "nbTimerFunctionTime";
            this.nbTimerFunctionTime.Size = new Size(200, 25);
            this.nbTimerFunctionTime.TabIndex = 44;
            // 
            // nbTimerFunctionActiveAfterTime
            // 
            this.nbTimerFunctionActiveAfterTime.DecimalPlaces = 1;
            this.nbTimerFunctionActiveAfterTime.Font = new Font("Calibri", 11F, FontStyle.Bold);
            this.nbTimerFunctionActiveAfterTime.Location = new Point(243, 73);
            this.nbTimerFunctionActiveAfterTime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
            this.nbTimerFunctionActiveAfterTime.Name = "nbTimerFunctionActiveAfterTime";
            this.nbTimerFunctionActiveAfterTime.Size = new Size(197, 25);
            this.nbTimerFunctionActiveAfterTime.TabIndex = 45;
            // 
            // nbCycleOnTime
            // 
            this.nbCycleOnTime.DecimalPlaces = 1;
            this.nbCycleOnTime.Enabled = false;
            this.nbCycleOnTime.Font = new Font("Calibri", 11F, FontStyle.Bold);
            this.nbCycleOnTime.Location = new Point(2, 50);
            this.nbCycleOnTime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
            this.nbCycleOnTime.Name = "nbCycleOnTime";
            this.nbCycleOnTime.Size = new Size(200, 25);
            this.nbCycleOnTime.TabIndex = 46;
            // 
            // nbCycleOffTime
            // 
            this.nbCycleOffTime.DecimalPlaces = 1;
            this.nbCycleOffTime.Enabled = false;
            this.nbCycleOffTime.Font = new Font("Calibri", 11F, FontStyle.Bold);
            this.nbCycleOffTime.Location = new Point(240, 50);
            this.nbCycleOffTime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
            this.nbCycleOffTime.Name = "nbCycleOffTime";
            this.nbCycleOffTime.Size = new Size(197, 25);
            this.nbCycleOffTime.TabIndex = 47;
            // 
            // cbTimerFunctionType
            // 
            this.cbTimerFunctionType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTimerFunctionType.Font = new Font("Calibri", 11F, FontStyle.Bold);
            this.cbTimerFunctionType.FormattingEnabled = true;
            this.cbTimerFunctionType.Items.AddRange(new object[] {
            "None",
            "When turned ON: OFF for a period, then ON for a period, then OFF.",
            "When turned ON: Keep OFF for a period",
            "When turned OFF: Keep ON for a period",
            "When turned OFF: Keep OFF for a cool-down period",
            "When turned ON: Keep ON for a minimum \'warm-up\' period"});
            this.cbTimerFunctionType.Location = new Point(5, 20);
            this.cbTimerFunctionType.Name = "cbTimerFunctionType";
            this.cbTimerFunctionType.Size = new Size(435, 26);
            this.cbTimerFunctionType.TabIndex = 48;
            this.cbTimerFunctionType.SelectedIndexChanged += new EventHandler(this.cbTimerFunctionType_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Calibri", 11F, FontStyle.Bold);
            this.label2.Location = new Point(2, -1);
            this.label2.Name = "label2";
            this.label2.Size = new Size(105, 18);
            this.label2.TabIndex = 49;
            this.label2.Text = "Timer Function:";
            // 
            // lblTimerFunctionTime
            // 
            this.lblTimerFunctionTime.AutoSize = true;
            this.lblTimerFunctionTime.Font = new Font("Calibri", 11F, FontStyle.Bold);
            this.lblTimerFunctionTime.Location = new Point(2, 52);
            this.lblTimerFunctionTime.Name = "lblTimerFunctionTime";
            this.lblTimerFunctionTime.Size = new Size(51, 18);
            this.lblTimerFunctionTime.TabIndex = 50;
            this.lblTimerFunctionTime.Text = "For: (s)";
            // 
            // lblTimerFunctionActiveAfterTime
            // 
            this.lblTimerFunctionActiveAfterTime.AutoSize = true;
            this.lblTimerFunctionActiveAfterTime.Font = new Font("Calibri", 11F, FontStyle.Bold);
            this.lblTimerFunctionActiveAfterTime.Location = new Point(240, 52);
            this.lblTimerFunctionActiveAfterTime.Name = "lblTimerFunctionActiveAfterTime";
            this.lblTimerFunctionActiveAfterTime.Size = new Size(193, 18);
            this.lblTimerFunctionActiveAfterTime.TabIndex = 51;
            this.lblTimerFunctionActiveAfterTime.Text = "After being ON for at least: (s)";
            // 
            // lblCycleOnPeriod
            // 
            this.lblCycleOnPeriod.AutoSize = true;
            this.lblCycleOnPeriod.Enabled = false;
            this.lblCycleOnPeriod.Font = new Font("Calibri", 11F, FontStyle.Bold);
            this.lblCycleOnPeriod.Location = new Point(-1, 29);
            this.lblCycleOnPeriod.Name = "lblCycleOnPeriod";
            this.lblCycleOnPeriod.Size = new Size(93, 18);
            this.lblCycleOnPeriod.TabIndex = 52;
            this.lblCycleOnPeriod.Text = "On Period: (s)";
            // 
            // lblCycleOffPeriod
            // 
            this.lblCycleOffPeriod.AutoSize = true;
            this.lblCycleOffPeriod.Enabled = false;
            this.lblCycleOffPeriod.Font = new Font("Calibri", 11F, FontStyle.Bold);
            this.lblCycleOffPeriod.Location = new Point(237, 29);
            this.lblCycleOffPeriod.Name = "lblCycleOffPeriod";
            this.lblCycleOffPeriod.Size = new Size(94, 18);
            this.lblCycleOffPeriod.TabIndex = 53;
            this.lblCycleOffPeriod.Text = "Off Period: (s)";
            // 
            // chkbEnableCycling
            // 
            this.chkbEnableCycling.AutoSize = true;
            this.chkbEnableCycling.Font = new Font("Calibri", 11F, FontStyle.Bold);
            this.chkbEnableCycling.Location = new Point(2, 8);
            this.chkbEnableCycling.Name = "chkbEnableCycling";
            this.chkbEnableCycling.RightToLeft = RightToLeft.No;
            this.chkbEnableCycling.Size = new Size(182, 22);
            this.chkbEnableCycling.TabIndex = 76;
            this.chkbEnableCycling.Text = "On/Off Cycling when ON:";
            this.chkbEnableCycling.UseVisualStyleBackColor = true;
            this.chkbEnableCycling.CheckedChanged += new EventHandler(this.chkbEnableCycling_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(3, 7);
            this.label3.Name = "label3";
            this.label3.Size = new Size(91, 18);
            this.label3.TabIndex = 79;
            this.label3.Text = "Control Type:";
            // 
            // cbHSOutputControlType
            // 
            this.cbHSOutputControlType.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cbHSOutputControlType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbHSOutputControlType.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cbHSOutputControlType.FormattingEnabled = true;
            this.cbHSOutputControlType.Items.AddRange(new object[] {
            "Set",
            "Limit",
            "Set & Limit"});
            this.cbHSOutputControlType.Location = new Point(6, 28);
            this.cbHSOutputControlType.Name = "cbHSOutputControlType";
            this.cbHSOutputControlType.Size = new Size(198, 26);
            this.cbHSOutputControlType.TabIndex = 77;
            this.cbHSOutputControlType.SelectedIndexChanged += new EventHandler(this.cbHSOutputControlType_SelectedIndexChanged);
            // 
            // cbHBOutputControlType
            // 
            this.cbHBOutputControlType.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cbHBOutputControlType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbHBOutputControlType.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cbHBOutputControlType.FormattingEnabled = true;
            this.cbHBOutputControlType.Items.AddRange(new object[] {
            "Set",
            "Limit",
            "Bidirectional Limit"});
            this.cbHBOutputControlType.Location = new Point(6, 26);
            this.cbHBOutputControlType.Name = "cbHBOutputControlType";
            this.cbHBOutputControlType.Size = new Size(198, 26);
            this.cbHBOutputControlType.TabIndex = 78;
            this.cbHBOutputControlType.SelectedIndexChanged += new EventHandler(this.cbHBOutputControlType_SelectedIndexChanged);
            // 
            // rbSeconds
            // 
            this.rbSeconds.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.rbSeconds.AutoSize = true;
            this.rbSeconds.Font = new Font("Calibri", 11F, FontStyle.Bold);
            this.rbSeconds.Location = new Point(236, 243);
            this.rbSeconds.Name = "rbSeconds";
            this.rbSeconds.Size = new Size(77, 22);
            this.rbSeconds.TabIndex = 80;
            this.rbSeconds.TabStop = true;
            this.rbSeconds.Text = "Seconds";
            this.rbSeconds.UseVisualStyleBackColor = true;
            this.rbSeconds.CheckedChanged += new EventHandler(this.rbSeconds_CheckedChanged);
            // 
            // rbMinutes
            // 
            this.rbMinutes.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.rbMinutes.AutoSize = true;
            this.rbMinutes.Font = new Font("Calibri", 11F, FontStyle.Bold);
            this.rbMinutes.Location = new Point(236, 264);
            this.rbMinutes.Name = "rbMinutes";
            this.rbMinutes.Size = new Size(78, 22);
            this.rbMinutes.TabIndex = 81;
            this.rbMinutes.TabStop = true;
            this.rbMinutes.Text = "Minutes";
            this.rbMinutes.UseVisualStyleBackColor = true;
            // 
            // lblTimerResolution
            // 
            this.lblTimerResolution.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lblTimerResolution.AutoSize = true;
            this.lblTimerResolution.Font = new Font("Calibri", 11F, FontStyle.Bold);
            this.lblTimerResolution.Location = new Point(234, 223);
            this.lblTimerResolution.Name = "lblTimerResolution";
            this.lblTimerResolution.Size = new Size(118, 18);
            this.lblTimerResolution.TabIndex = 82;
            this.lblTimerResolution.Text = "Timer Resolution:";
            // 
            // lblDirectionality
            // 
            this.lblDirectionality.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lblDirectionality.AutoSize = true;
            this.lblDirectionality.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDirectionality.Location = new Point(3, 70);
            this.lblDirectionality.Name = "lblDirectionality";
            this.lblDirectionality.Size = new Size(145, 18);
            this.lblDirectionality.TabIndex = 84;
            this.lblDirectionality.Text = "Control Directionality:";
            // 
            // cbDirectional
            // 
            this.cbDirectional.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cbDirectional.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDirectional.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cbDirectional.FormattingEnabled = true;
            this.cbDirectional.Items.AddRange(new object[] {
            "None",
            "\'Forward\' Controls Only",
            "\'Reverse\' Controls Only"});
            this.cbDirectional.Location = new Point(6, 90);
            this.cbDirectional.Name = "cbDirectional";
            this.cbDirectional.Size = new Size(198, 26);
            this.cbDirectional.TabIndex = 83;
            this.cbDirectional.SelectedIndexChanged += new EventHandler(this.cbDirectional_SelectedIndexChanged);
            // 
            // lblNoOffPeriod
            // 
            this.lblNoOffPeriod.AutoSize = true;
            this.lblNoOffPeriod.Font = new Font("Calibri", 11F, FontStyle.Bold);
            this.lblNoOffPeriod.Location = new Point(0, 101);
            this.lblNoOffPeriod.Name = "lblNoOffPeriod";
            this.lblNoOffPeriod.Size = new Size(196, 18);
            this.lblNoOffPeriod.TabIndex = 85;
            this.lblNoOffPeriod.Text = "(Set to Zero for no OFF period)";
            // 
            // chkbIgnoreOff
            // 
            this.chkbIgnoreOff.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.chkbIgnoreOff.AutoSize = true;
            this.chkbIgnoreOff.Font = new Font("Calibri", 11F, FontStyle.Bold);
            this.chkbIgnoreOff.Location = new Point(6, 122);
            this.chkbIgnoreOff.Name = "chkbIgnoreOff";
            this.chkbIgnoreOff.RightToLeft = RightToLeft.No;
            this.chkbIgnoreOff.Size = new Size(161, 22);
            this.chkbIgnoreOff.TabIndex = 86;
            this.chkbIgnoreOff.Text = "Ignore Off Commands";
            this.chkbIgnoreOff.UseVisualStyleBackColor = true;
            // 
            // pnlTimers
            // 
            this.pnlTimers.Controls.Add(this.pnlCycling);
            this.pnlTimers.Controls.Add(this.cbTimerFunctionType);
            this.pnlTimers.Controls.Add(this.label1);
            this.pnlTimers.Controls.Add(this.lblTimerResolution);
            this.pnlTimers.Controls.Add(this.rbMinutes);
            this.pnlTimers.Controls.Add(this.lblNoOffPeriod);
            this.pnlTimers.Controls.Add(this.rbSeconds);
            this.pnlTimers.Controls.Add(this.nbTimerFunctionTime);
            this.pnlTimers.Controls.Add(this.nbTimerFunctionActiveAfterTime);
            this.pnlTimers.Controls.Add(this.label2);
            this.pnlTimers.Controls.Add(this.lblTimerFunctionTime);
            this.pnlTimers.Controls.Add(this.lblTimerFunctionActiveAfterTime);
            this.pnlTimers.Location = new Point(12, 9);
            this.pnlTimers.Name = "pnlTimers";
            this.pnlTimers.Size = new Size(448, 306);
            this.pnlTimers.TabIndex = 87;
            // 
            // pnlCycling
            // 
            this.pnlCycling.Controls.Add(this.nbCycleOffTime);
            this.pnlCycling.Controls.Add(this.lblCycleOffPeriod);
            this.pnlCycling.Controls.Add(this.nbCycleOnTime);
            this.pnlCycling.Controls.Add(this.chkbEnableCycling);
            this.pnlCycling.Controls.Add(this.lblCycleOnPeriod);
            this.pnlCycling.Location = new Point(3, 130);
            this.pnlCycling.Name = "pnlCycling";
            this.pnlCycling.Size = new Size(442, 80);
            this.pnlCycling.TabIndex = 86;
            // 
            // pnlControlType
            // 
            this.pnlControlType.Controls.Add(this.label3);
            this.pnlControlType.Controls.Add(this.cbHBOutputControlType);
            this.pnlControlType.Controls.Add(this.chkbIgnoreOff);
            this.pnlControlType.Controls.Add(this.cbHSOutputControlType);
            this.pnlControlType.Controls.Add(this.lblDirectionality);
            this.pnlControlType.Controls.Add(this.cbDirectional);
            this.pnlControlType.Location = new Point(11, 225);
            this.pnlControlType.Name = "pnlControlType";
            this.pnlControlType.Size = new Size(212, 147);
            this.pnlControlType.TabIndex = 88;
            // 
            // chkbDisplayOnly
            // 
            this.chkbDisplayOnly.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.chkbDisplayOnly.AutoSize = true;
            this.chkbDisplayOnly.Font = new Font("Calibri", 11F, FontStyle.Bold);
            this.chkbDisplayOnly.Location = new Point(17, 375);
            this.chkbDisplayOnly.Name = "chkbDisplayOnly";
            this.chkbDisplayOnly.RightToLeft = RightToLeft.No;
            this.chkbDisplayOnly.Size = new Size(177, 22);
            this.chkbDisplayOnly.TabIndex = 89;
            this.chkbDisplayOnly.Text = "Status Only (No Control)";
            this.chkbDisplayOnly.UseVisualStyleBackColor = true;
            // 
            // frmCircuitOutputModificationAdvanced
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(464, 410);
            this.Controls.Add(this.chkbDisplayOnly);
            this.Controls.Add(this.pnlControlType);
            this.Controls.Add(this.pnlTimers);
            this.Controls.Add(this.btnOutputConfigurationAdvancedCancel);
            this.Controls.Add(this.btnOutputConfigurationAdvancedOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCircuitOutputModificationAdvanced";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Circuit Load Timer/Advanced Settings:";
            ((ISupportInitialize)(this.nbTimerFunctionTime)).EndInit();
            ((ISupportInitialize)(this.nbTimerFunctionActiveAfterTime)).EndInit();
            ((ISupportInitialize)(this.nbCycleOnTime)).EndInit();
            ((ISupportInitialize)(this.nbCycleOffTime)).EndInit();
            this.pnlTimers.ResumeLayout(false);
            this.pnlTimers.PerformLayout();
            this.pnlCycling.ResumeLayout(false);
            this.pnlCycling.PerformLayout();
            this.pnlControlType.ResumeLayout(false);
            this.pnlControlType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        /// <summary>
        /// Sets DialogResult.OK, which closes a form shown with ShowDialog, then zeroes inputs the
        /// user has switched off so later reads see 0.
        /// </summary>
        private void btnOutputConfigurationAdvancedOk_Click(object sender, EventArgs e) {
            
            int zero = 0;
            
            this.DialogResult = DialogResult.OK;
            
            // With cycling unchecked, both cycle periods read as 0 afterward, so
            // GetAdvancedSettings stores zero cycle periods.
            if ((this.chkbEnableCycling.Checked == false)) {
                
                this.nbCycleOffTime.Value = (decimal)zero;
                
                this.nbCycleOnTime.Value = (decimal)zero;
            }
            
            // With the function set to "None", both timer boxes are zeroed, matching the code-0
            // path that clears the duration halves.
            if ((this.cbTimerFunctionType.SelectedIndex == 0)) {
                
                this.nbTimerFunctionActiveAfterTime.Value = (decimal)zero;
                
                this.nbTimerFunctionTime.Value = (decimal)zero;
            }
        }
        
        /// <summary>
        /// Cancel only sets the dialog result; the controls are left as they are.
        /// </summary>
        private void btnOutputConfigurationAdvancedCancel_Click(object sender, EventArgs e) {
            
            this.DialogResult = DialogResult.Cancel;
        }
        
        /// <summary>
        /// Index 0 ("None") disables both timer inputs and labels, and any other index enables
        /// them. Visibility is then set per function, and the labels are rebuilt last.
        /// </summary>
        private void cbTimerFunctionType_SelectedIndexChanged(object sender, EventArgs e) {
            
            if (this.cbTimerFunctionType.SelectedIndex == 0) {
                
                this.nbTimerFunctionTime.Enabled = false;
                
                this.lblTimerFunctionTime.Enabled = false;
                
                this.nbTimerFunctionActiveAfterTime.Enabled = false;
                
                this.lblTimerFunctionActiveAfterTime.Enabled = false;
            }
            else {
                
                this.nbTimerFunctionTime.Enabled = true;
                
                this.lblTimerFunctionTime.Enabled = true;
                
                this.nbTimerFunctionActiveAfterTime.Enabled = true;
                
                this.lblTimerFunctionActiveAfterTime.Enabled = true;
            }
            
            // Only indices 2 and 5 hide the active-after input and label; all other cases show
            // both inputs. A hidden box keeps its value, and GetAdvancedSettings still writes it.
            switch (this.cbTimerFunctionType.SelectedIndex) {
                case 0: 
                    
                    this.nbTimerFunctionTime.Visible = true;
                    
                    this.lblTimerFunctionTime.Visible = true;
                    
                    this.nbTimerFunctionActiveAfterTime.Visible = true;
                    
                    this.lblTimerFunctionActiveAfterTime.Visible = true;
                    
                    break;
                
                case 1: 
                    
                    this.nbTimerFunctionTime.Visible = true;
                    
                    this.lblTimerFunctionTime.Visible = true;
                    
                    this.nbTimerFunctionActiveAfterTime.Visible = true;
                    
                    this.lblTimerFunctionActiveAfterTime.Visible = true;
                    
                    break;
                
                case 2: 
                    
                    this.nbTimerFunctionTime.Visible = true;
                    
                    this.lblTimerFunctionTime.Visible = true;
                    
                    this.nbTimerFunctionActiveAfterTime.Visible = false;
                    
                    this.lblTimerFunctionActiveAfterTime.Visible = false;
                    
                    break;
                
                case 3: 
                    
                    this.nbTimerFunctionTime.Visible = true;
                    
                    this.lblTimerFunctionTime.Visible = true;
                    
                    this.nbTimerFunctionActiveAfterTime.Visible = true;
                    
                    this.lblTimerFunctionActiveAfterTime.Visible = true;
                    
                    break;
                
                case 4: 
                    
                    this.nbTimerFunctionTime.Visible = true;
                    
                    this.lblTimerFunctionTime.Visible = true;
                    
                    this.nbTimerFunctionActiveAfterTime.Visible = true;
                    
                    this.lblTimerFunctionActiveAfterTime.Visible = true;
                    
                    break;
                
                case 5: 
                    
                    this.nbTimerFunctionTime.Visible = true;
                    
                    this.lblTimerFunctionTime.Visible = true;
                    
                    this.nbTimerFunctionActiveAfterTime.Visible = false;
                    
                    this.lblTimerFunctionActiveAfterTime.Visible = false;
                    
                    break;
            }
            
            // Runs after the visibility changes so the label text matches the new function and
            // current unit.
            UpdateTimerStrings();
        }
        
        /// <summary>
        /// Checking enables both cycle inputs and labels. Unchecking disables them and resets both
        /// periods to 0, so a re-enabled cycle starts from zero.
        /// </summary>
        private void chkbEnableCycling_CheckedChanged(object sender, EventArgs e) {
            
            int zero = 0;
            
            if (this.chkbEnableCycling.Checked == true) {
                
                this.nbCycleOffTime.Enabled = true;
                
                this.nbCycleOnTime.Enabled = true;
                
                this.lblCycleOffPeriod.Enabled = true;
                
                this.lblCycleOnPeriod.Enabled = true;
            }
            else {
                
                this.nbCycleOffTime.Enabled = false;
                
                this.nbCycleOffTime.Value = (decimal)zero;
                
                this.nbCycleOnTime.Enabled = false;
                
                this.nbCycleOnTime.Value = (decimal)zero;
                
                this.lblCycleOffPeriod.Enabled = false;
                
                this.lblCycleOnPeriod.Enabled = false;
            }
        }
        
        /// <summary>
        /// Seconds and Minutes share pnlTimers, so checking either unchecks the other and raises
        /// this event; one handler covers both unit changes.
        /// </summary>
        private void rbSeconds_CheckedChanged(object sender, EventArgs e) {
            
            UpdateTimerStrings();
        }
        
        /// <summary>
        /// Any direction other than "None" shows and enables chkbIgnoreOff. "None" hides and
        /// disables it, which makes GetAdvancedSettings clear bit 23.
        /// </summary>
        private void cbDirectional_SelectedIndexChanged(object sender, EventArgs e) {
            
            if (this.cbDirectional.SelectedIndex > 0) {
                
                this.chkbIgnoreOff.Visible = true;
                
                this.chkbIgnoreOff.Enabled = true;
            }
            else {
                
                this.chkbIgnoreOff.Visible = false;
                
                this.chkbIgnoreOff.Enabled = false;
            }
        }
        
        /// <summary>
        /// The Focused test limits this to user-driven changes. Each panel is enabled only for
        /// index 0 ("Set") when its availability flag is true, matching the control type 0 rule in
        /// GetAdvancedSettings.
        /// </summary>
        private void cbHSOutputControlType_SelectedIndexChanged(object sender, EventArgs e) {
            
            if (this.cbHSOutputControlType.Focused) {
                
                if ((this.cbHSOutputControlType.SelectedIndex == 0) 
                            && this.m_CyclingAvailableForLoadType) {
                    
                    this.pnlCycling.Enabled = true;
                }
                else {
                    
                    this.pnlCycling.Enabled = false;
                }
                
                if ((this.cbHSOutputControlType.SelectedIndex == 0) 
                            && this.m_TimersAvailableForLoadType) {
                    
                    this.pnlTimers.Enabled = true;
                }
                else {
                    
                    this.pnlTimers.Enabled = false;
                }
            }
        }
        
        /// <summary>
        /// Same rule as the HS handler, applied to the list shown for load-type codes 0 and 17;
        /// only index 0 with support enabled opens the cycling and timer panels.
        /// </summary>
        private void cbHBOutputControlType_SelectedIndexChanged(object sender, EventArgs e) {
            
            if (this.cbHBOutputControlType.Focused) {
                
                if ((this.cbHBOutputControlType.SelectedIndex == 0) 
                            && this.m_CyclingAvailableForLoadType) {
                    
                    this.pnlCycling.Enabled = true;
                }
                else {
                    
                    this.pnlCycling.Enabled = false;
                }
                
                if ((this.cbHBOutputControlType.SelectedIndex == 0) 
                            && this.m_TimersAvailableForLoadType) {
                    
                    this.pnlTimers.Enabled = true;
                }
                else {
                    
                    this.pnlTimers.Enabled = false;
                }
            }
        }
    }
}
