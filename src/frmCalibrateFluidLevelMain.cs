/*
 * Modal dialog that edits the calibration table for one analogue input channel: raw sender
 * readings each paired with a level, plus tank capacity, unit, fluid type, trim side and NMEA 2000
 * instance. The caller configures it through SetAdRawDataSoutce, SetAvailableTrims,
 * SetAdExistingChannels and SetAdChannelCalibration, and the Get methods return what the user
 * chose. SetAvailableTrims has to run before SetAdChannelCalibration, because SetTrimTabSide reads
 * the trim mask it stores. Points live in the unmanaged m_CalibrationPoints vector, which the add,
 * edit and auto-table paths update before the list view is rebuilt from it. Capacity is held in
 * decilitres and converted to litres or gallons only for display, and live raw readings arrive
 * through the static OnUpdateRawData for the two child dialogs.
 */
#undef DEBUG

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.ServiceProcess;
using System.Runtime.ExceptionServices;

using cfg;

namespace BeldaNo
{
    public partial class frmCalibrateFluidLevelMain : Form
    {
        //-------------------------------------------------------------
        // Private/Protected fields
        //-------------------------------------------------------------

        protected static frmCalibrateFluidLevelMain pFrmCalibrateFluidLevelMain = null;

        /// <summary>
        /// Callback shape that carries a channel number alongside the text, colour and raw reading;
        /// OnUpdateRawData itself takes no channel.
        /// </summary>
        protected delegate void DelegateOnUpdateRawData(string tempString, Color colour, byte channel, ushort rawData);

        /// <summary>
        /// Child dialogs reused for every add or edit, auto-table run and auto-table setup; Dispose
        /// releases all three after the form's own resources.
        /// </summary>
        protected readonly frmCalibrateFluidLevelModifyPoint m_FrmCalibrateFluidLevelModifyPoint = null;
        protected readonly frmCalibrateFluidLevelAutoTableMain m_FrmCalibrateFluidLevelAutoTableMain = null;
        protected readonly frmCalibrateFluidLevelAutoTableStart m_FrmCalibrateFluidLevelAutoTableStart = null;

        /// <summary>
        /// Zone configuration whose fluid-instance list GetNmea2kFluidInstance scans; set only
        /// through SetAdExistingChannels and dropped, not freed, in ReleaseResources.
        /// </summary>
        protected unsafe tZoneConfigFileData* m_ConfigData = null;

        protected byte m_DipSwitch = 0;
        protected byte m_ChannelIndex = 0;

        /// <summary>
        /// Mode code that picks the unit and scaling of the Sender Output column (ohms, volts, mA
        /// or plain raw) and is passed on to the child dialogs.
        /// </summary>
        protected byte m_AnalogueMode = 0;

        /// <summary>
        /// Working copy of the calibration table. Every edit path writes here and the list view is
        /// rebuilt from it, so list row i is meant to match element i, which EditCalibrationPoint
        /// checks. Freed in ReleaseResources.
        /// </summary>
        protected unsafe tFluidCalibrationPointVector* m_CalibrationPoints = null;

        /// <summary>
        /// Instance values offered by cbNmea2kInstance, in the same order as its items;
        /// GetFluidInstance maps the selected index back through it.
        /// </summary>
        protected unsafe tNmea2000InstanceInfo* m_AvailableInstances = null;
        /// <summary>
        /// The channel being edited; GetNmea2kFluidInstance recognises it in the instance list by
        /// pointer equality and returns its current instance.
        /// </summary>
        protected unsafe tZoneAdChannelConfig* m_ModifiedAdChannel = null;


        protected byte m_Nmea2kFluidInstance = 0;
        /// <summary>
        /// Data type code: 4 gives the trim tab layout, 5 the generic percentage layout and
        /// anything else the fluid layout; GetFluidType also treats 1 separately.
        /// </summary>
        protected byte m_AnalogueDataType = 0;
        /// <summary>
        /// Bitmask of trim sides: bit 1 Port, bit 2 Stbd, as set by SetAvailableTrims.
        /// </summary>
        protected uint m_AvailableTrims = 0;
        /// <summary>
        /// Capacity in decilitres whatever unit is shown; zero blocks Add, Edit and New Auto Table.
        /// Example: 50 litres is held as 500.
        /// </summary>
        protected uint m_TankCapacity = 0;

        /// <summary>
        /// Maximum calibration value handed to the point dialog on Add and Edit.
        /// </summary>
        protected float m_Max = 0;

        private System.Windows.Forms.ComboBox cbNmea2kInstance;
        private System.Windows.Forms.Label lblNmea2kInstance;
        private System.Windows.Forms.Panel pnlTrim;
        private System.Windows.Forms.ComboBox cbTrimTabSide;
        private System.Windows.Forms.Label lblTrimSide;
        private System.Windows.Forms.Label lblChannelName;
        private System.Windows.Forms.TextBox tbTankCapacity;
        private System.Windows.Forms.Label lblTankCapacity;
        private System.Windows.Forms.RadioButton rbFluidUnitGallons;
        private System.Windows.Forms.RadioButton rbFluidUnitLitres;
        private System.Windows.Forms.ListView lvCalibrateFluidLevelMainPoints;
        private System.Windows.Forms.ColumnHeader lvchSenderOutput;
        private System.Windows.Forms.ColumnHeader lvchFluidPercent;
        private System.Windows.Forms.ColumnHeader lvchFluidLevel;
        private System.Windows.Forms.Button btnOutputConfigurationAdvancedCancel;
        private System.Windows.Forms.Button btnOutputConfigurationAdvancedOk;
        private System.Windows.Forms.Button btnNewAutoTable;
        private System.Windows.Forms.Label lblTableOfCalibratedPints;
        private System.Windows.Forms.Button btnAddPoint;
        private System.Windows.Forms.Button btnEditPoint;
        private System.Windows.Forms.Button btnRemovePoint;
        private System.Windows.Forms.Label lblFluidType;
        private System.Windows.Forms.ComboBox cbFluidType;
        private System.ComponentModel.Container components = null;

        //-------------------------------------------------------------
        // Public Methodes
        //-------------------------------------------------------------
        // 
        public static void OnUpdateRawData(string tempString, Color colour, ushort rawData)
        {
            // Both child dialogs receive the same reading, so whichever is open can show it. The
            // static form reference is dereferenced unchecked, so it must point at a live instance
            // before this is called.
            pFrmCalibrateFluidLevelMain.m_FrmCalibrateFluidLevelModifyPoint.SetCalibrationRawValueText(tempString, colour, (ushort)(rawData & (ushort)0xFFFF));
            pFrmCalibrateFluidLevelMain.m_FrmCalibrateFluidLevelAutoTableMain.SetCalibrationRawValueText(tempString, colour, (ushort)(rawData & (ushort)0xFFFF));
        }

        //
        // public unsafe byte GetFluidInstance()
        //      Return the Selected fluid instance for configuration to the Channel.
        //      
        public unsafe byte GetFluidInstance()
        {
            // The index is checked against the instance vector's Count as well as against zero,
            // since a selection past Count would read outside the vector.
            if ((cbNmea2kInstance.SelectedIndex >= 0) &&
                (cbNmea2kInstance.SelectedIndex < (int)m_AvailableInstances->Count))
            {
                return *(m_AvailableInstances->At((uint)cbNmea2kInstance.SelectedIndex));
            }
            // Example: with nothing selected, SelectedIndex is -1 and 250 comes back.
            return /*NMEA2000_INSTANCE_NOT_SELECTED*/250;
        }

        //
        // public byte GetFluidType(byte analogueDataType)
        //      Return the type of fluid being configured for this examle Fuel, Water etc.
        //      For a trim tab data type the trim tab side is returned, or the unspecified type 0x04.
        //      Any other data type returns 0.
        //      
        public byte GetFluidType(byte analogueDataType)
        {
            // Data type 1 reports the selected fluid's index (0 Fuel, 1 Fresh Water, up to 5 Black
            // Water); a disabled or unselected combo reports 0.
            if (analogueDataType == /*AnalogueDataType.Nmea2000Tractor*/1)
            {
                if (cbFluidType.Enabled == true)
                {
                    if (cbFluidType.SelectedIndex >= 0)
                    {
                        return (byte)cbFluidType.SelectedIndex;
                    }
                    else
                    {
                        return 0x00;
                    }
                }
                else
                {
                    return 0x00;
                }
            }
            else if (analogueDataType == /*AnalogueDataType.Nmea2000TrimTab*/4)
            {
                // For trim the value is a side code, not a combo index. With both sides (3) the
                // index already equals the code, 0 Port and 1 Stbd; with one side the combo holds
                // a single entry at index 0, so the code comes from m_AvailableTrims. Example:
                // only Stbd available (2) returns 1.
                if (cbTrimTabSide.Enabled == true && cbTrimTabSide.SelectedIndex >= 0)
                {
                    if (m_AvailableTrims == 3)
                    {
                        return (byte)cbTrimTabSide.SelectedIndex;
                    }
                    else if (m_AvailableTrims == 1)
                    {
                        return 0;
                    }
                    else if (m_AvailableTrims == 2)
                    {
                        return 1;
                    }
                    else
                    {
                        // Reached for masks other than 1, 2 or 3 that still gave the combo an
                        // entry, for example a side bit plus other bits.
                        return /*Nmea2kTrimTabType.TrimTabTypeUnspecified*/0x04;
                    }
                }
                else
                {
                    // Also reached when SetAvailableTrims found no sides and disabled the combo.
                    return 0x04;
                }
            }
            else
            {
                return 0;
            }
        }

        //
        // public byte GetGallonsUnit()
        //      Return the state of the fluid unit gallons radio button.
        //      
        public byte GetGallonsUnit()
        {
            // 1 means gallons and 0 litres, the same byte SetAdChannelCalibration accepts as
            // gallonsUnit.
            if (rbFluidUnitGallons.Checked == true)
            {
                return (byte)1;
            }
            return (byte)0;
        }


        //
        // public uint GetTankCapacity()
        //      Return the Text in the fluid capacity text box.
        //      
        public uint GetTankCapacity()
        {
            // Only the fluid layout enables cbFluidType, so trim and percentage channels report
            // 10000 whatever m_TankCapacity holds.
            if (cbFluidType.Enabled == true)
            {
                return m_TankCapacity;
            }
            return 10000;
        }


        //
        // public unsafe byte GetCalibrationPoints(tFluidCalibrationPointVector* calibrationPoints)
        //      Fills out the class containing the calibration points with the calibration raw values.
        //      Returns 0 if calibrationPoints is null.
        //      Will get no more than MAX_FLUID_CAL_POINTS points.
        //      Retuns the number of points written.
        //      
        public unsafe byte GetCalibrationPoints(tFluidCalibrationPointVector* calibrationPoints)
        {
            UInt32 count;

            // A null target returns 0 before anything is cleared.
            if (calibrationPoints == null)
            {
                return (byte)0;
            }

            // The target is emptied first so it ends as an exact copy rather than an append.
            calibrationPoints->Clear();

            // At most 33 points are copied, and the byte return is that count. Example: 40 stored
            // points give 33.
            for (count = 0; count < m_CalibrationPoints->Count && count < /*MAX_FLUID_CAL_POINTS*/33; count++)
            {
                calibrationPoints->Add(*(m_CalibrationPoints->At((uint)count)));
            }
            return (byte)count;
        }

        //
        // public unsafe void SetAdExistingChannels(tZoneConfigFileData* configData, tZoneAdChannelConfig* adChannel)
        //      Setup the existing config data and ad channel, used to calculate the Nmea2000 Fluid Level Instance.
        //      
        public unsafe void SetAdExistingChannels(tZoneConfigFileData* configData, tZoneAdChannelConfig* adChannel)
        {
            // A null argument keeps the previously stored pointer rather than clearing it.
            if (configData != null)
            {
                m_ConfigData = configData;
            }

            if (adChannel != null)
            {
                m_ModifiedAdChannel = adChannel;
            }
        }

        //
        // public unsafe byte GetNmea2kFluidInstance(byte fluidType)
        //      Find the next free(ie not used by any other channel) Nmea2000 fluid Instance.
        //      The search stops once the instance is above 0x0f.
        //      
        public unsafe byte GetNmea2kFluidInstance(byte fluidType)
        {
            byte nmea2000FluidLevelInstanceMin = 0;
            // Without both pointers no search is possible, so 255 is returned.
            if (m_ConfigData == null || m_ModifiedAdChannel == null)
            {
                return /*NMEA2000_INSTANCE_NOT_SELECTED*/255;
            }

            UInt32 index = 0;
            // Finds the smallest instance not already held by another fluid-level channel of the
            // same type. Whenever the candidate matches an entry, it is incremented and the scan
            // restarts at index 0, because an earlier entry may hold the new value. Example: other
            // channels of this type use 1 then 0; the scan bumps to 1 at the second entry,
            // restarts, bumps to 2 at the first, and returns 2.
            while (index < m_ConfigData->m_Nmea2kOutput.m_AdFluidInstances.Size() && nmea2000FluidLevelInstanceMin <= 0x0f)
            {
                // Reaching the edited channel itself returns the instance it already has, even if
                // the candidate had already moved.
                if (m_ConfigData->m_Nmea2kOutput.m_AdFluidInstances[index] == m_ModifiedAdChannel)
                {
                    return m_ConfigData->m_Nmea2kOutput.m_AdFluidInstances[index]->m_Nmea2000FluidLevelInstance;
                }
                //check equal type
                if ((m_ConfigData->m_Nmea2kOutput.m_AdFluidInstances[index]->m_Nmea2000FluidLevelType == fluidType)
                    && ((m_ConfigData->m_Nmea2kOutput.m_AdFluidInstances[index]->m_ChannelConfig.m_AnalogueMode & /*AnalogueMode_Mask*/0x07) == /*fluid level*/1)
                    && (m_ConfigData->m_Nmea2kOutput.m_AdFluidInstances[index]->m_Nmea2000FluidLevelInstance == nmea2000FluidLevelInstanceMin))
                {
                    nmea2000FluidLevelInstanceMin++;
                    index = 0;
                }
                else
                {
                    //check next adfilssinst
                    index++;
                }
            }
            // The loop also stops once the candidate passes 0x0f, so 16 is the largest value
            // returned from here.
            return nmea2000FluidLevelInstanceMin;
        }


        //
        // public string GetCapacityDisplayString(bool gallons, UInt32 capacityDecilitres)
        //      Return a string of the capacity based on the value by the user and the unit selected.
        //      
        public string GetCapacityDisplayString(bool gallons, UInt32 capacityDecilitres)
        { 
            double fltCapacity, capacityLitres = ((double)capacityDecilitres)/((double)10);
            string returnString;

            capacityLitres = capacityDecilitres;

            capacityLitres = capacityLitres / 10;

            // Gallons use 0.264172052 per litre, and both branches round to whole units with "F0".
            // Example: 1893 decilitres is 189.3 litres and shows "189", or 50.008 gallons and
            // shows "50".
            if(gallons == true)
            {
		        fltCapacity = (double)capacityLitres * 0.264172052;
                returnString = fltCapacity.ToString("F0");
    	    }
	        else
	        {
		        fltCapacity = (double)capacityLitres;
                returnString = fltCapacity.ToString("F0");
	        }
            return returnString;
        }

        //
        // public uint ConvertStringToDecilitres(bool gallons, string tempString)
        //      Return a uint of the capacity based on the value by the user and the unit selected.
        //      
        public uint ConvertStringToDecilitres(bool gallons, string tempString)
        {
            double capacity;
            // An empty box counts as zero capacity; OK then refuses it if points exist, and Add,
            // Edit and New Auto Table refuse it as well.
            if (tempString == "")
            {
                return 0;
            }
            capacity = Convert.ToDouble(tempString);
            // The text is scaled to decilitres first, and gallons are then multiplied by
            // 3.785411789 litres per gallon; adding 0.5 before the cast rounds to nearest.
            // Example: "50" gallons gives 500 × 3.785411789 = 1892.7, stored as 1893; "50" litres
            // gives 500.
            capacity = capacity * 10;
            if (gallons == true)
            {
                capacity = capacity * 3.785411789;
            }

            return (UInt32)(capacity + (double)0.5);
        }
        //
        // public void SetTrimTabSide(byte fluidType)
        //      Set the cmbboxTrimTabSide to the index state idirated by the users entered type.
        //      
        public void SetTrimTabSide(byte fluidType)
        {
            // Selects side code fluidType in the combo that SetAvailableTrims built. With both
            // sides the code is the index; with a single side, its only entry is picked when the
            // code matches that side.
            if (m_AvailableTrims == 3 && cbTrimTabSide.Items.Count == 2)
            {
                if (fluidType < 2)
                {
                    cbTrimTabSide.SelectedIndex = fluidType;
                }
            }
            else if (m_AvailableTrims == 1 && fluidType == 0 && cbTrimTabSide.Items.Count == 1)
            {
                cbTrimTabSide.SelectedIndex = 0;
            }
            else if (m_AvailableTrims == 2 && fluidType == 1 && cbTrimTabSide.Items.Count == 1)
            {
                cbTrimTabSide.SelectedIndex = 0;
            }
            else if (cbTrimTabSide.Items.Count > 0)
            {
                cbTrimTabSide.SelectedIndex = 0;
            }
        }

        //
        // public void SetAvailableTrims(uint trims)
        //      Set the avaliable state of the cmbboxTrimTabSide associated with the current MCU type passed into this function.
        //      
        public void SetAvailableTrims(uint trims)
        {
            // Replaces the designer's "Port"/"Starboard" entries, so the combo holds only the
            // sides in the mask, Port before Stbd.
            cbTrimTabSide.Items.Clear();

            if ((trims & /*TrimSidePort*/1u) != 0)
            {
                cbTrimTabSide.Items.Add("Port");
            }

            if ((trims & /*TrimSideStbd*/2u) != 0)
            {
                cbTrimTabSide.Items.Add("Stbd");
            }

            m_AvailableTrims = trims;

            // With no sides the style switches to DropDown so the placeholder text can show, and
            // the combo is disabled; OK on a trim channel then refuses to close.
            if (cbTrimTabSide.Items.Count == 0)
            {
                cbTrimTabSide.DropDownStyle = ComboBoxStyle.DropDown;
                cbTrimTabSide.Text = "No Trim Sides Available";
                cbTrimTabSide.Enabled = false;
            }
            else
            {
	            cbTrimTabSide.DropDownStyle = ComboBoxStyle.DropDownList;
                cbTrimTabSide.Enabled = true;
            }
        }


        //
        // public void SetAdRawDataSoutce(byte dipswitch, byte channelIndex, byte analogueMode, byte analogueDataType)
        //      Set the channels raw data source.
        //      
        public void SetAdRawDataSoutce(byte dipswitch, byte channelIndex, byte analogueMode, byte analogueDataType)
        {
            // The source identifiers and data type are stored first, since GetFluidType, the OK
            // checks and the child dialogs read m_AnalogueDataType later.
            m_DipSwitch = dipswitch;
            m_ChannelIndex = channelIndex;
            m_AnalogueMode = analogueMode;
            m_AnalogueDataType = analogueDataType;

            // Trim layout: the instance picker is hidden, the Fluid Level column gets width 0 to
            // hide it, the trim side is shown, and fluid type is disabled so GetFluidType and
            // GetTankCapacity take their non-fluid paths.
            if (analogueDataType == /*AnalogueDataType.Nmea2000TrimTab*/4)
            {
                cbNmea2kInstance.Visible = false;
                lblNmea2kInstance.Visible = false;
                lblNmea2kInstance.Text = "Instance:";
                lvchFluidLevel.Width = 0;
                lvchFluidPercent.Text = "Trim %:";
                pnlTrim.Visible = true;
                cbTrimTabSide.Visible = true;
                lblTrimSide.Visible = true;

                cbFluidType.Enabled = false;

                // A fixed capacity lets the zero-capacity guards on Add, Edit and New Auto Table
                // pass; a later SetAdChannelCalibration overwrites it with its tankCapacity
                // argument.
                m_TankCapacity = 1000 * 10;

                this.Text = "Trim Level Calibration:";
            }
            else if (analogueDataType == /*AnalogueDataType.Nmea2000Percentage*/0x05)
            {
                cbNmea2kInstance.Visible = true;
                lblNmea2kInstance.Visible = true;
                lblNmea2kInstance.Text = "Instance:";
                lvchFluidLevel.Width = 0;
                lvchFluidPercent.Text = "Level %:";
                pnlTrim.Visible = true;
                cbTrimTabSide.Visible = false;
                lblTrimSide.Visible = false;

                cbFluidType.Enabled = false;

                m_TankCapacity = 1000 * 10;

                this.Text = "Generic Percentage Level Calibration:";
            } 
            else
            {
                // Fluid layout restores the instance label and the 141-pixel Fluid Level column
                // that InitializeComponent gives it, and enables fluid type; m_TankCapacity is
                // left as it is.
                lblNmea2kInstance.Text = "Nmea2k Fluid Level Instance:";
                lblNmea2kInstance.Visible = true;
                cbNmea2kInstance.Visible = true;
                lvchFluidLevel.Width = 141;
                lvchFluidPercent.Text = "% of Capacity:";
                pnlTrim.Visible = false;

                cbFluidType.Enabled = true;

                this.Text = "Fluid Level Calibration:";
            }
        }

        //
        // public unsafe void SetAdChannelCalibration(tFluidCalibrationPointVector* calibrationPoints, byte currentAnalogueMode, uint tankCapacity, byte gallonsUnit, byte fluidType, byte fluidInstance)
        //      Set the channels calibration data.
        //      
        public unsafe void SetAdChannelCalibration(tFluidCalibrationPointVector* calibrationPoints, byte currentAnalogueMode,
                                                   UInt32 tankCapacity, byte gallonsUnit, byte fluidType, byte fluidInstance)
        {
            // With the store already empty, any list refresh fired by the control changes below
            // draws no rows from the previous table.
            m_CalibrationPoints->Clear();

            // Setting SelectedIndex raises cbFluidType_SelectedIndexChanged, which acts only when
            // the combo has focus. fluidType must be below the six-item count, or ComboBox throws
            // ArgumentOutOfRangeException.
            cbFluidType.SelectedIndex = fluidType;
            SetTrimTabSide(fluidType);
            m_Nmea2kFluidInstance = fluidInstance;

            //set mode
            m_AnalogueMode = currentAnalogueMode;

            //tank lwvel
            m_TankCapacity = tankCapacity;

            //gallons/ litres
            rbFluidUnitGallons.Checked = (gallonsUnit != 0) ? true:false;

            // Capacity is stored before the unit buttons change, because toggling Gallons raises
            // rbFluidUnitGallons_CheckedChanged, which rewrites the text box from m_TankCapacity.
            // These two checks leave exactly one of the pair checked.
            if (rbFluidUnitGallons.Checked == false)
            {
                rbFluidUnitLitres.Checked = true;
            }

            if (rbFluidUnitLitres.Checked == false)
            {
                rbFluidUnitGallons.Checked = true;
            }

            // TextChanged acts only while the box has focus, so this rounded text is not converted
            // back into m_TankCapacity.
            tbTankCapacity.Text = GetCapacityDisplayString((gallonsUnit != 0) ? true : false, tankCapacity);

            //calpoints
            m_CalibrationPoints->Clear();
            // Points are copied by value from the caller's vector, which must not be null here.
            for (UInt32 count = 0; count < calibrationPoints->Count; count++)
            {
                m_CalibrationPoints->Add(*(calibrationPoints->At((uint)count)));
            }

            // The refresh comes after the copy and after the unit is set, so the level column uses
            // the final unit and capacity.
            UpdateLvCalibrateFluidLevelMainPoints();
            UpdateNmea2kFluidInstance();
        }

        //
        // public void SetAdChannelCalibrationMax(float max)
        //      Set the maximum calibration value.
        //      
        public void SetAdChannelCalibrationMax(float max)
        {
            m_Max = max;
        }


        public void SetChannelName(string channelName)
        {
            // An empty name shows a placeholder, and since the label text is passed to the child
            // dialogs, they receive the placeholder too.
            if (channelName == "")
            {
                lblChannelName.Text = "'Unnamed Signal'";
            }
            else
            {
                lblChannelName.Text = channelName;
            }
        }


        //-------------------------------------------------------------
        // Private/Protected Methodes
        //-------------------------------------------------------------
        // 

        //
        // private unsafe void ReleaseResources()
        //      Dispose the components and free the calibration point store.
        //
        private unsafe void ReleaseResources()
        {
            // Releases the designer components and frees the unmanaged point store this form owns.
            if (components != null)
            {
                components.Dispose();
            }

            if (m_CalibrationPoints != null)
            {
                tFluidCalibrationPointVector.Delete(m_CalibrationPoints);
            }

            // Config and channel pointers come from the caller through SetAdExistingChannels; only
            // the references are dropped and nothing is freed.
            m_ModifiedAdChannel = null;
            m_ConfigData = null;
        }

        //
        // protected override void Dispose(bool disposing)
        //  
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // Each release step sits in its own finally, so a throw from one still lets the base
            // form and all three child dialogs be disposed, in that order.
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
                            m_FrmCalibrateFluidLevelAutoTableStart.Dispose();
                        }
                        finally
                        {
                            try
                            {
                                m_FrmCalibrateFluidLevelAutoTableMain.Dispose();
                            }
                            finally
                            {
                                m_FrmCalibrateFluidLevelModifyPoint.Dispose();
                            }
                        }
                    }
                }
            }
            else
            {
                // Finalizer path: only the base form is disposed, and the point store and child
                // dialogs are not touched.
                base.Dispose(false);
            }
        }

        //
        // protected unsafe void EditCalibrationPoint()
        //      The following is executed when pressing "Edit" button or double clicking an item .
        //              Modify the selected point with the users point.
        //      
        protected unsafe void EditCalibrationPoint()
        {
            // No selection is a silent no-op; editing needs exactly one selected row.
            if (this.lvCalibrateFluidLevelMainPoints.SelectedItems.Count == 0)
            {
                return;
            }

            if (this.lvCalibrateFluidLevelMainPoints.SelectedItems.Count > 1)
            {
                frmDialog.ShowDialogForm(this, "Cannot modify more than one Calibration Point at a time.",
                                         "Whoops!...", MessageBoxButtons.OK);
                return;
            }

            // m_TankCapacity is unsigned, so this test is true only for zero.
            if (m_TankCapacity <= 0)
            {
                frmDialog.ShowDialogForm(this, "Enter a Tank Capacity before adding calibration points.",
                                         "Whoops!...", MessageBoxButtons.OK);
                tbTankCapacity.Focus();
                return;
            }

            // The selected row index is used directly as the store index, so a list out of step
            // with the store would read past its end; this check stops that.
            if (this.lvCalibrateFluidLevelMainPoints.SelectedIndices[0] >= (Int32)m_CalibrationPoints->Count)
            {
                frmDialog.ShowDialogForm(this, "SOFTWARE ERROR:\n\n'lvCalibrateFluidLevelMainPoints' and 'm_CalibrationPoints' have different counts",
                                         "Whoops!...", MessageBoxButtons.OK);
                return;
            }


            
            // Passes a pointer to the selected stored point together with the whole store,
            // capacity, unit, mode, name, data type and max. On acceptance the dialog's point goes
            // through InsertCalibrationPoint and the list is rebuilt.
            if (m_FrmCalibrateFluidLevelModifyPoint.ModifyCalibrationPoint(this, m_CalibrationPoints->At((uint)this.lvCalibrateFluidLevelMainPoints.SelectedIndices[0]),
                                                                           m_CalibrationPoints, m_TankCapacity, rbFluidUnitGallons.Checked, m_AnalogueMode,
                                                                           lblChannelName.Text, m_AnalogueDataType, m_Max) == true)
            {
                InsertCalibrationPoint(m_FrmCalibrateFluidLevelModifyPoint.GetCalibrationPoint());
            
                UpdateLvCalibrateFluidLevelMainPoints();
            }
            // Runs whether or not the edit was accepted, copying the live-data setting from the
            // point dialog to the auto-table dialog so the two stay in step.
            m_FrmCalibrateFluidLevelAutoTableMain.SetLiveDataChecked(m_FrmCalibrateFluidLevelModifyPoint.GetLiveDataChecked());
        }

        //
        // protected unsafe void UpdateLvCalibrateFluidLevelMainPoints()
        //      Add and remove all items in the list view relitive to the value of m_CalibrationPoints
        //      
        //
        protected unsafe void UpdateLvCalibrateFluidLevelMainPoints()
        {
            string tempString = null;

            ListViewItem item = null;

            tempString = null;
            // The list is rebuilt from scratch each time, so row order and count follow the store.
            lvCalibrateFluidLevelMainPoints.Items.Clear();

            for (UInt32 i = 0; i < m_CalibrationPoints->Count; i++)
            {

                // Raw value formatting by mode. Example: raw 1234 shows as 123.4ohms in modes 1, 2
                // and 19; raw 123 as 1230ohms in mode 18; raw 4500 as 4.500V in mode 3 or 4.500mA
                // in mode 0x0f; any other mode shows the bare integer.
                if (m_AnalogueMode == 1 || m_AnalogueMode == 2
                    || m_AnalogueMode == 19)
                {
                double ohm = (double)(m_CalibrationPoints->At(i)->m_RawValue) / 10;
                    tempString = ohm.ToString("F1") + "ohms";
                }
                else if (m_AnalogueMode == 18)
                {
                    double ohm = (double)(m_CalibrationPoints->At(i)->m_RawValue) * 10;
                    tempString = ohm.ToString("F0") + "ohms";
                }
                else if (m_AnalogueMode == 3)
                {
                    double volt = (double)(m_CalibrationPoints->At(i)->m_RawValue) / 1000;
                    tempString = volt.ToString("F3") + "V";
                }
                else if (m_AnalogueMode == 0x0f)
                {
                    double mA = (double)(m_CalibrationPoints->At(i)->m_RawValue) / 1000; 
                    tempString = mA.ToString("F3") + "mA";
                }
                else
                {
                    tempString = m_CalibrationPoints->At(i)->m_RawValue.ToString("");
                }
                
                item = new ListViewItem(tempString);
                //ohm to % ratio.
                double percentCapacity = (float)(m_CalibrationPoints->At(i)->m_Level) * 0.004;
                tempString = percentCapacity.ToString("F2") + "%";
                item.SubItems.Add(tempString);

                // Litres equal percent × decilitres / 1000. Example: level 12500 with 1000
                // decilitres gives 50 × 1000 / 1000 = 50l, or 50 / 3.785411789 ≈ 13gal.
                double localCapacity = (float)(m_CalibrationPoints->At(i)->m_Level) * 0.004 * m_TankCapacity;
                
                localCapacity = localCapacity / 1000;

                if (rbFluidUnitGallons.Checked == true)
                {
                    localCapacity = localCapacity / 3.785411789;
                    tempString = localCapacity.ToString("F0") + "gal";
                }
                else
                {
                    tempString = localCapacity.ToString("F0") + "l";
                }
                item.SubItems.Add(tempString);
                lvCalibrateFluidLevelMainPoints.Items.Add(item);
            }
        }

        //
        // 
        //
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = null;
            resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCalibrateFluidLevelMain));
            this.tbTankCapacity = new System.Windows.Forms.TextBox();
            this.lblTankCapacity = new System.Windows.Forms.Label();
            this.rbFluidUnitGallons = new System.Windows.Forms.RadioButton();
            this.rbFluidUnitLitres = new System.Windows.Forms.RadioButton();
            this.lvCalibrateFluidLevelMainPoints = new System.Windows.Forms.ListView();
            this.lvchSenderOutput = new System.Windows.Forms.ColumnHeader();
            this.lvchFluidPercent = new System.Windows.Forms.ColumnHeader();
            this.lvchFluidLevel = new System.Windows.Forms.ColumnHeader();
            this.btnOutputConfigurationAdvancedCancel = new System.Windows.Forms.Button();
            this.btnOutputConfigurationAdvancedOk = new System.Windows.Forms.Button();
            this.btnNewAutoTable = new System.Windows.Forms.Button();
            this.lblTableOfCalibratedPints = new System.Windows.Forms.Label();
            this.btnAddPoint = new System.Windows.Forms.Button();
            this.btnEditPoint = new System.Windows.Forms.Button();
            this.btnRemovePoint = new System.Windows.Forms.Button();
            this.lblFluidType = new System.Windows.Forms.Label();
            this.cbFluidType = new System.Windows.Forms.ComboBox();
            this.lblChannelName = new System.Windows.Forms.Label();
            this.cbNmea2kInstance = new System.Windows.Forms.ComboBox();
            this.lblNmea2kInstance = new System.Windows.Forms.Label();
            this.pnlTrim = new System.Windows.Forms.Panel();
            this.cbTrimTabSide = new System.Windows.Forms.ComboBox();
            this.lblTrimSide = new System.Windows.Forms.Label();
            this.pnlTrim.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbTankCapacity
            // 
            this.tbTankCapacity.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTankCapacity.Location = new System.Drawing.Point(267, 59);
            this.tbTankCapacity.Name = "tbTankCapacity";
            this.tbTankCapacity.Size = new System.Drawing.Size(208, 25);
            this.tbTankCapacity.TabIndex = 46;
            this.tbTankCapacity.TextChanged += new System.EventHandler(this.tbTankCapacity_TextChanged);
            this.tbTankCapacity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbTankCapacity_KeyPress);
            // 
            // lblTankCapacity
            // 
            this.lblTankCapacity.AutoSize = true;
            this.lblTankCapacity.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTankCapacity.Location = new System.Drawing.Point(263, 40);
            this.lblTankCapacity.Name = "lblTankCapacity";
            this.lblTankCapacity.Size = new System.Drawing.Size(95, 18);
            this.lblTankCapacity.TabIndex = 47;
            this.lblTankCapacity.Text = "Tank Capacity:";
            // 
            // rbFluidUnitGallons
            // 
            this.rbFluidUnitGallons.AutoSize = true;
            this.rbFluidUnitGallons.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbFluidUnitGallons.Location = new System.Drawing.Point(334, 87);
            this.rbFluidUnitGallons.Name = "rbFluidUnitGallons";
            this.rbFluidUnitGallons.Size = new System.Drawing.Size(73, 22);
            this.rbFluidUnitGallons.TabIndex = 49;
            this.rbFluidUnitGallons.Text = "Gallons";
            this.rbFluidUnitGallons.UseVisualStyleBackColor = true;
            this.rbFluidUnitGallons.CheckedChanged += new System.EventHandler(this.rbFluidUnitGallons_CheckedChanged);
            // 
            // rbFluidUnitLitres
            // 
            this.rbFluidUnitLitres.AutoSize = true;
            this.rbFluidUnitLitres.Checked = true;
            this.rbFluidUnitLitres.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbFluidUnitLitres.Location = new System.Drawing.Point(267, 87);
            this.rbFluidUnitLitres.Name = "rbFluidUnitLitres";
            this.rbFluidUnitLitres.Size = new System.Drawing.Size(60, 22);
            this.rbFluidUnitLitres.TabIndex = 50;
            this.rbFluidUnitLitres.TabStop = true;
            this.rbFluidUnitLitres.Text = "Litres";
            this.rbFluidUnitLitres.UseVisualStyleBackColor = true;
            // 
            // lvCalibrateFluidLevelMainPoints
            // 
            this.lvCalibrateFluidLevelMainPoints.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvchSenderOutput,
            this.lvchFluidPercent,
            this.lvchFluidLevel});
            this.lvCalibrateFluidLevelMainPoints.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvCalibrateFluidLevelMainPoints.FullRowSelect = true;
            this.lvCalibrateFluidLevelMainPoints.GridLines = true;
            this.lvCalibrateFluidLevelMainPoints.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvCalibrateFluidLevelMainPoints.Location = new System.Drawing.Point(14, 121);
            this.lvCalibrateFluidLevelMainPoints.Name = "lvCalibrateFluidLevelMainPoints";
            this.lvCalibrateFluidLevelMainPoints.Size = new System.Drawing.Size(461, 307);
            this.lvCalibrateFluidLevelMainPoints.TabIndex = 48;
            this.lvCalibrateFluidLevelMainPoints.UseCompatibleStateImageBehavior = false;
            this.lvCalibrateFluidLevelMainPoints.View = System.Windows.Forms.View.Details;
            this.lvCalibrateFluidLevelMainPoints.DoubleClick += new System.EventHandler(this.lvCalibrateFluidLevelMainPoints_DoubleClick);
            this.lvCalibrateFluidLevelMainPoints.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lvCalibrateFluidLevelMainPoints_KeyUp);
            // 
            // lvchSenderOutput
            // 
            this.lvchSenderOutput.Text = "Sender Output:";
            this.lvchSenderOutput.Width = 149;
            // 
            // lvchFluidPercent
            // 
            this.lvchFluidPercent.Text = "% of Capacity:";
            this.lvchFluidPercent.Width = 147;
            // 
            // lvchFluidLevel
            // 
            this.lvchFluidLevel.Text = "Fluid Level:";
            this.lvchFluidLevel.Width = 141;
            // 
            // btnOutputConfigurationAdvancedCancel
            // 
            this.btnOutputConfigurationAdvancedCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOutputConfigurationAdvancedCancel.Location = new System.Drawing.Point(597, 402);
            this.btnOutputConfigurationAdvancedCancel.Name = "btnOutputConfigurationAdvancedCancel";
            this.btnOutputConfigurationAdvancedCancel.Size = new System.Drawing.Size(90, 26);
            this.btnOutputConfigurationAdvancedCancel.TabIndex = 52;
            this.btnOutputConfigurationAdvancedCancel.Text = "Cancel";
            this.btnOutputConfigurationAdvancedCancel.UseVisualStyleBackColor = true;
            this.btnOutputConfigurationAdvancedCancel.Click += new System.EventHandler(this.btnOutputConfigurationAdvancedCancel_Click);
            // 
            // btnOutputConfigurationAdvancedOk
            // 
            this.btnOutputConfigurationAdvancedOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOutputConfigurationAdvancedOk.Location = new System.Drawing.Point(491, 402);
            this.btnOutputConfigurationAdvancedOk.Name = "btnOutputConfigurationAdvancedOk";
            this.btnOutputConfigurationAdvancedOk.Size = new System.Drawing.Size(90, 26);
            this.btnOutputConfigurationAdvancedOk.TabIndex = 51;
            this.btnOutputConfigurationAdvancedOk.Text = "OK";
            this.btnOutputConfigurationAdvancedOk.UseVisualStyleBackColor = true;
            this.btnOutputConfigurationAdvancedOk.Click += new System.EventHandler(this.btnOutputConfigurationAdvancedOk_Click);
            // 
            // btnNewAutoTable
            // 
            this.btnNewAutoTable.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNewAutoTable.Location = new System.Drawing.Point(487, 121);
            this.btnNewAutoTable.Name = "btnNewAutoTable";
            this.btnNewAutoTable.Size = new System.Drawing.Size(200, 26);
            this.btnNewAutoTable.TabIndex = 53;
            this.btnNewAutoTable.Text = "New Auto Table";
            this.btnNewAutoTable.UseVisualStyleBackColor = true;
            this.btnNewAutoTable.Click += new System.EventHandler(this.btnNewAutoTable_Click);
            // 
            // lblTableOfCalibratedPints
            // 
            this.lblTableOfCalibratedPints.AutoSize = true;
            this.lblTableOfCalibratedPints.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTableOfCalibratedPints.Location = new System.Drawing.Point(13, 102);
            this.lblTableOfCalibratedPints.Name = "lblTableOfCalibratedPints";
            this.lblTableOfCalibratedPints.Size = new System.Drawing.Size(170, 18);
            this.lblTableOfCalibratedPints.TabIndex = 54;
            this.lblTableOfCalibratedPints.Text = "Table of Calibrated Points:";
            // 
            // btnAddPoint
            // 
            this.btnAddPoint.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddPoint.Location = new System.Drawing.Point(487, 168);
            this.btnAddPoint.Name = "btnAddPoint";
            this.btnAddPoint.Size = new System.Drawing.Size(200, 26);
            this.btnAddPoint.TabIndex = 55;
            this.btnAddPoint.Text = "Add Point";
            this.btnAddPoint.UseVisualStyleBackColor = true;
            this.btnAddPoint.Click += new System.EventHandler(this.btnAddPoint_Click);
            // 
            // btnEditPoint
            // 
            this.btnEditPoint.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEditPoint.Location = new System.Drawing.Point(487, 203);
            this.btnEditPoint.Name = "btnEditPoint";
            this.btnEditPoint.Size = new System.Drawing.Size(200, 26);
            this.btnEditPoint.TabIndex = 56;
            this.btnEditPoint.Text = "Edit Point";
            this.btnEditPoint.UseVisualStyleBackColor = true;
            this.btnEditPoint.Click += new System.EventHandler(this.btnEditPoint_Click);
            // 
            // btnRemovePoint
            // 
            this.btnRemovePoint.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemovePoint.Location = new System.Drawing.Point(487, 239);
            this.btnRemovePoint.Name = "btnRemovePoint";
            this.btnRemovePoint.Size = new System.Drawing.Size(200, 26);
            this.btnRemovePoint.TabIndex = 57;
            this.btnRemovePoint.Text = "Remove Point(s)";
            this.btnRemovePoint.UseVisualStyleBackColor = true;
            this.btnRemovePoint.Click += new System.EventHandler(this.btnRemovePoint_Click);
            // 
            // lblFluidType
            // 
            this.lblFluidType.AutoSize = true;
            this.lblFluidType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFluidType.Location = new System.Drawing.Point(12, 40);
            this.lblFluidType.Name = "lblFluidType";
            this.lblFluidType.Size = new System.Drawing.Size(76, 18);
            this.lblFluidType.TabIndex = 63;
            this.lblFluidType.Text = "Fluid Type:";
            // 
            // cbFluidType
            // 
            this.cbFluidType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbFluidType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFluidType.FormattingEnabled = true;
            this.cbFluidType.Items.AddRange(new object[] {
            "Fuel",
            "Fresh Water",
            "Waste Water",
            "Live Well",
            "Oil",
            "Black Water"});
            this.cbFluidType.Location = new System.Drawing.Point(16, 58);
            this.cbFluidType.Name = "cbFluidType";
            this.cbFluidType.Size = new System.Drawing.Size(234, 26);
            this.cbFluidType.TabIndex = 62;
            this.cbFluidType.SelectedIndexChanged += new System.EventHandler(this.cbFluidType_SelectedIndexChanged);
            // 
            // lblChannelName
            // 
            this.lblChannelName.AutoSize = true;
            this.lblChannelName.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChannelName.Location = new System.Drawing.Point(12, 12);
            this.lblChannelName.Name = "lblChannelName";
            this.lblChannelName.Size = new System.Drawing.Size(81, 18);
            this.lblChannelName.TabIndex = 64;
            this.lblChannelName.Text = "Input Name";
            // 
            // cbNmea2kInstance
            // 
            this.cbNmea2kInstance.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbNmea2kInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbNmea2kInstance.FormattingEnabled = true;
            this.cbNmea2kInstance.Location = new System.Drawing.Point(491, 59);
            this.cbNmea2kInstance.Name = "cbNmea2kInstance";
            this.cbNmea2kInstance.Size = new System.Drawing.Size(196, 26);
            this.cbNmea2kInstance.TabIndex = 66;
            // 
            // lblNmea2kInstance
            // 
            this.lblNmea2kInstance.AutoSize = true;
            this.lblNmea2kInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNmea2kInstance.Location = new System.Drawing.Point(488, 40);
            this.lblNmea2kInstance.Name = "lblNmea2kInstance";
            this.lblNmea2kInstance.Size = new System.Drawing.Size(188, 18);
            this.lblNmea2kInstance.TabIndex = 67;
            this.lblNmea2kInstance.Text = "Nmea2k Fluid Level Instance:";
      
            // 
            // pnlTrim
            // 
            this.pnlTrim.Controls.Add(this.cbTrimTabSide);
            this.pnlTrim.Controls.Add(this.lblTrimSide);
            this.pnlTrim.Location = new System.Drawing.Point(12, 33);
            this.pnlTrim.Name = "pnlTrim";
            this.pnlTrim.Size = new System.Drawing.Size(463, 76);
            this.pnlTrim.TabIndex = 178;
            // 
            // cbTrimTabSide
            // 
            this.cbTrimTabSide.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTrimTabSide.Font = new System.Drawing.Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cbTrimTabSide.FormattingEnabled = true;
            this.cbTrimTabSide.Items.AddRange(new object[] {
            "Port",
            "Starboard"});
            this.cbTrimTabSide.Location = new System.Drawing.Point(2, 26);
            this.cbTrimTabSide.Name = "cbTrimTabSide";
            this.cbTrimTabSide.Size = new System.Drawing.Size(241, 26);
            this.cbTrimTabSide.TabIndex = 120;
            // 
            // lblTrimSide
            // 
            this.lblTrimSide.AutoSize = true;
            this.lblTrimSide.Font = new System.Drawing.Font("Calibri", 11F, FontStyle.Bold);
            this.lblTrimSide.Location = new System.Drawing.Point(0, 7);
            this.lblTrimSide.Name = "lblTrimSide";
            this.lblTrimSide.Size = new System.Drawing.Size(93, 18);
            this.lblTrimSide.TabIndex = 121;
            this.lblTrimSide.Text = "Trim Tab Side:";
            // 
            // frmCalibrateFluidLevelMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 446);
            this.Controls.Add(this.lblTableOfCalibratedPints);
            this.Controls.Add(this.pnlTrim);
            this.Controls.Add(this.cbNmea2kInstance);
            this.Controls.Add(this.lblNmea2kInstance);
            this.Controls.Add(this.lblChannelName);
            this.Controls.Add(this.lblFluidType);
            this.Controls.Add(this.cbFluidType);
            this.Controls.Add(this.btnRemovePoint);
            this.Controls.Add(this.btnEditPoint);
            this.Controls.Add(this.btnAddPoint);
            this.Controls.Add(this.btnNewAutoTable);
            this.Controls.Add(this.btnOutputConfigurationAdvancedCancel);
            this.Controls.Add(this.btnOutputConfigurationAdvancedOk);
            this.Controls.Add(this.rbFluidUnitLitres);
            this.Controls.Add(this.rbFluidUnitGallons);
            this.Controls.Add(this.lvCalibrateFluidLevelMainPoints);
            this.Controls.Add(this.tbTankCapacity);
            this.Controls.Add(this.lblTankCapacity);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCalibrateFluidLevelMain";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fluid Level Calibration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCalibrateFluidLevelMain_FormClosing);
            this.Shown += new System.EventHandler(this.frmCalibrateFluidLevelMain_Shown);
            this.pnlTrim.ResumeLayout(false);
            this.pnlTrim.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        //
        // private unsafe void btnNewAutoTable_Click(object sender, EventArgs e)
        //  The following is executed when pressing "New Auto Table" button.
        //      Generate a table with contains a calibrated point for each of the users entries.
        // 
        private unsafe void btnNewAutoTable_Click(object sender, EventArgs e)
        {
            // The capacity is unsigned, so only zero is refused, as in Add and Edit.
            if (m_TankCapacity <= 0)
            {
                frmDialog.ShowDialogForm(this, "Enter a Tank Capacity before adding calibration points.",
                                         "Whoops!...", MessageBoxButtons.OK);
                tbTankCapacity.Focus();
                return;
            }

            // Primes the setup dialog with the channel name, capacity, unit and data type before
            // it is shown.
            m_FrmCalibrateFluidLevelAutoTableStart.SetSignalDetails(lblChannelName.Text, m_TankCapacity, rbFluidUnitGallons.Checked, m_AnalogueDataType);

            

            if (m_FrmCalibrateFluidLevelAutoTableStart.ShowDialog() == DialogResult.OK)
            {
                // The point count from the setup dialog drives the auto-table run, and its points
                // are copied only when that run is accepted.
                if (m_FrmCalibrateFluidLevelAutoTableMain.ModifyCalibrationPoints(this, m_TankCapacity, rbFluidUnitGallons.Checked,
                                                                                  m_AnalogueMode, lblChannelName.Text,
                                                                                  m_FrmCalibrateFluidLevelAutoTableStart.GetNumberOfCalibrationPoints(),
                                                                                  m_AnalogueDataType) == true)
                {
                    tFluidCalibrationPointVector* calibrationPoints = m_FrmCalibrateFluidLevelAutoTableMain.GetCalibrationPoints();
                    if (calibrationPoints != null)
                    {
                        // The whole table is replaced rather than merged: existing points are
                        // discarded and the auto-table points copied by value, in order.
                        m_CalibrationPoints->Clear();
                        for (UInt32 count = 0; count < calibrationPoints->Count; count++)
                        {
                            m_CalibrationPoints->Add(*(calibrationPoints->At(count)));
                        }

                        UpdateLvCalibrateFluidLevelMainPoints();
                    }
                }
                // Within the setup-accepted branch, the live-data setting flows from the
                // auto-table dialog to the point dialog, the reverse of Add and Edit.
                m_FrmCalibrateFluidLevelModifyPoint.SetLiveDataChecked(m_FrmCalibrateFluidLevelAutoTableMain.GetLiveDataChecked());
            }
        }



        //
        // private void btnAddPoint_Click(object sender, EventArgs e)
        //  The following is executed when pressing "Add" button  
        //              Add a point to the point store using the modif point dialog.
        // 
        private unsafe void btnAddPoint_Click(object sender, EventArgs e)
        {

            if (m_TankCapacity <= 0)
            {
                frmDialog.ShowDialogForm(this, "Enter a Tank Capacity before adding calibration points.",
                                         "Whoops!...", MessageBoxButtons.OK);
                tbTankCapacity.Focus();
                return;
            }

            // Refuses once the store holds 33 or more points, the same limit GetCalibrationPoints
            // copies.
            if (m_CalibrationPoints->Count >= 33/*eTankConfig_MaxNodes*/)
            {
                frmDialog.ShowDialogForm(this, "Maximum (32) Calibration Points Already added.",
                                        "Whoops!...", MessageBoxButtons.OK);
                return;
            }

        

            // Passes null where Edit passes the selected point; the remaining arguments match
            // Edit's.
            if (m_FrmCalibrateFluidLevelModifyPoint.ModifyCalibrationPoint(this, null, m_CalibrationPoints, m_TankCapacity, rbFluidUnitGallons.Checked,
                                                                           m_AnalogueMode, lblChannelName.Text, m_AnalogueDataType, m_Max) == true)
            {
                InsertCalibrationPoint(m_FrmCalibrateFluidLevelModifyPoint.GetCalibrationPoint());
                UpdateLvCalibrateFluidLevelMainPoints();


            }
            // As in Edit, the live-data setting is copied to the auto-table dialog whether or not
            // a point was added.
            m_FrmCalibrateFluidLevelAutoTableMain.SetLiveDataChecked(m_FrmCalibrateFluidLevelModifyPoint.GetLiveDataChecked());
        }

        //
        // private void btnEditPoint_Click(object sender, EventArgs e)
        //  The following is executed when pressing "Edit" button     
        //              Modify the selected point
        // 
        private void btnEditPoint_Click(object sender, EventArgs e)
        {
            EditCalibrationPoint();
        }
        
        //
        // private void btnOutputConfigurationAdvancedOk_Click(object sender, EventArgs e)
        //  The following is executed when pressing "OK" button 
        //
        private unsafe void btnOutputConfigurationAdvancedOk_Click(object sender, EventArgs e)
        {
            // Trim channels only need a usable side; they skip the instance and point-count
            // checks.
            if (m_AnalogueDataType == /*AnalogueDataType.Nmea2000TrimTab*/4)
            {
                if (cbTrimTabSide.Enabled == false)
                {
                    frmDialog.ShowDialogForm(this, "Invalid Nmea2000 Trim Tab Instance.\n\nThis Channel cannot be configured with this Trim Tab.",
                                             "Whoops!...", MessageBoxButtons.OK);
                return;
                }
                
            } 
            else if (m_AnalogueDataType == /*AnalogueDataType.Nmea2000Percentage*/5)
            {
                // Percentage channels are also judged on the enabled state of the trim side combo,
                // then skip the remaining checks.
                if (cbTrimTabSide.Enabled == false)
                {
                    frmDialog.ShowDialogForm(this, "Invalid Nmea2000 Generic Percentage Level Instance.\n\nThis Channel cannot be configured with this Instance.",
                                             "Whoops!...", MessageBoxButtons.OK);
                return;
                }

            }
            else
            {
                // Fluid channels must have an instance chosen from a non-empty list.
                if ((cbNmea2kInstance.Items.Count <= 0) || (cbNmea2kInstance.SelectedIndex < 0))
                {
                    frmDialog.ShowDialogForm(this, "Invalid Nmea2000 Fluid Instance.\n\nThis Channel cannot be configured with this Fluid Type",
                                             "Whoops!...", MessageBoxButtons.OK);
                return;
                }


                // Capacity is re-read from the text box rather than m_TankCapacity; zero blocks OK
                // only when points exist, since the two-point check below catches an empty table
                // anyway.
                if (m_CalibrationPoints->Count > 0)
                {
                    if (ConvertStringToDecilitres(rbFluidUnitGallons.Checked, tbTankCapacity.Text) == 0)
                    {
                        frmDialog.ShowDialogForm(this, "Cannot Have a Zero Tank Capacity.",
                                 "Whoops!...", MessageBoxButtons.OK);
                        tbTankCapacity.Focus();
                        return;
                    }
                }

                if (m_CalibrationPoints->Count < 2)
                {
                    frmDialog.ShowDialogForm(this, "Calibration requires at least two points.\n\nPlease add calibration points or click 'Cancel' to return.",
                                         "Whoops!...", MessageBoxButtons.OK);
                return;
                }
            }
            // Setting DialogResult on a modal form closes it with OK; each early return above
            // leaves the dialog open.
            DialogResult = DialogResult.OK;

        }


        //
        // private void btnOutputConfigurationAdvancedCancel_Click(object sender, EventArgs e)
        //  The following is executed when pressing "CANCEL" button 
        //
        private void btnOutputConfigurationAdvancedCancel_Click(object sender, EventArgs e)
        {
            // Closes the modal form with Cancel; nothing is rolled back here.
            DialogResult = DialogResult.Cancel;
        }

        //
        // private void tbTankCapacity_KeyPress(object sender, KeyPressEventArgs e)
        //  The following is executed when pressing any key while in the tbTankCapacity text box
        //
        //
        private void tbTankCapacity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is consumed and focus moves on, so it does not trigger a default button.
            if (e.KeyChar == '\r')
            {
                e.Handled = true; //to avoid pressing the default button on the form
                SelectNextControl(ActiveControl, true, false, true, true);
            }
            // This assignment runs for every key, Enter included, so the final Handled value is
            // the negation of what IsNumericallyEditable returns.
            e.Handled = !(e.KeyChar.IsNumericallyEditable(tbTankCapacity, 0, false));
        }

        //
        // private void tbTankCapacity_TextChanged(object sender, EventArgs e)
        //      The following is executed when updating the tbTankCapacity text box
        //      And it will update the capacity variable and update the lvcalibratefluidlevelmain view
        //      
        private void tbTankCapacity_TextChanged(object sender, EventArgs e)
        {
            // Only typing updates the capacity. Programmatic writes from SetAdChannelCalibration
            // and the unit toggle happen while the box lacks focus and are ignored, so the rounded
            // display text never feeds back into m_TankCapacity.
            if (tbTankCapacity.Focused == true)
            {
                // The digits of uint.MaxValue go to RegExReplace. When that changes the text, the
                // box is rewritten and the caret moved to the end, which raises this handler
                // again.
                if (tbTankCapacity.Text.RegExReplace("4294967295", false) != tbTankCapacity.Text)
                {
                    tbTankCapacity.Text = tbTankCapacity.Text.RegExReplace("4294967295", false);
                    tbTankCapacity.SelectionStart = tbTankCapacity.Text.Length;
                }

                // Recomputed only when the converted value differs, so an unchanged value skips
                // the list rebuild. Example: typing "50" with litres selected stores 500.
                if (ConvertStringToDecilitres(rbFluidUnitGallons.Checked, tbTankCapacity.Text) != m_TankCapacity)
                {
                    m_TankCapacity = ConvertStringToDecilitres(rbFluidUnitGallons.Checked, tbTankCapacity.Text);
                    
                    UpdateLvCalibrateFluidLevelMainPoints();
                    
                }
            }
        }
        
        
        //
        // private void btnRemovePoint_Click(object sender, EventArgs e)
        //  The following is executed when pressing "Remove" button     
        //              Remove all the points in calibrationPoints that exist in
        //              the ListView selected items, "lvCalibrateFluidLevelMainPoints".
        // 
        private void btnRemovePoint_Click(object sender, EventArgs e)
        {
            DeleteCalibrationPoints();
        }


        //
        // private void cbFluidType_SelectedIndexChanged(object sender, EventArgs e)
        //  The following is executed when changing the droplist cbFluidType 
        //
        private void cbFluidType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only user changes recompute the instance; SetAdChannelCalibration sets the index
            // programmatically and calls UpdateNmea2kFluidInstance itself.
            if (cbFluidType.Focused == true)
            {
                UpdateNmea2kFluidInstance();
            }
        }

        //
        // private void rbFluidUnitGallons_CheckedChanged(object sender, EventArgs e)
        //  The following is executed when changing the if "Gallons" is checked 
        //      and it will update the text box and the lvcalibratefluidlevelmain view. 
        //
        private unsafe void rbFluidUnitGallons_CheckedChanged(object sender, EventArgs e)
        {
            // Raised on both check and uncheck, so clicking Litres also lands here. 18.927… is
            // half of the 37.854 decilitres per gallon, so this rounds decilitres to the nearest
            // whole gallon, while the litres branch adds 5 and divides by 10. Example: 1893
            // decilitres shows 50 gallons or 189 litres.
            if (rbFluidUnitGallons.Checked == true)
            {
                UInt32 tempCapacity = (UInt32)(((double)(float)m_TankCapacity + 18.927059173583984) / ((double)37.85411789));
                // m_TankCapacity keeps its decilitre value, since the unfocused text box's
                // TextChanged handler does not convert this text back.
                tbTankCapacity.Text = tempCapacity.ToString("F0");
            }
            else
            {
                UInt32 tempCapacity = (UInt32)((double)(float)((m_TankCapacity) + 5) / (double)10);
                tbTankCapacity.Text = tempCapacity.ToString("F0");
            }
            // Refreshed so the Fluid Level column switches unit.
            UpdateLvCalibrateFluidLevelMainPoints();
        }

        //
        // private void lvCalibrateFluidLevelMainPoints_DoubleClick(object sender, EventArgs e)
        //  The following is executed when double clicking lvCalibrateFluidLevelMainPoints
        //
        private void lvCalibrateFluidLevelMainPoints_DoubleClick(object sender, EventArgs e)
        {
            EditCalibrationPoint();
        }

        //
        // private void lvCalibrateFluidLevelMainPoints_KeyUp(object sender, KeyEventArgs e)
        //  The following is executed when releasing a key while in lvCalibrateFluidLevelMainPoints
        //      Pressing Delete removes the selected calibration points.
        //      
        private void lvCalibrateFluidLevelMainPoints_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete removes the points of every selected row, the same action as the Remove
            // button.
            if (e.KeyCode == Keys.Delete)
            {
                DeleteCalibrationPoints();
            }
        }        
       
    }
}
