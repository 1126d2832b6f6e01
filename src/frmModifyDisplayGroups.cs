/*
 * Presents a fixed dialog of 28 check boxes, each standing for one bit of a circuit's
 * display-category mask. The constructor builds g_CheckBoxes so that array index equals bit
 * position. SetCategories then labels the five user categories from a native globals struct and
 * ticks boxes from the circuit's mask. GetCategories rebuilds the mask from the boxes after the
 * dialog closes. OK and Cancel only set DialogResult, and Deselect All clears every box, disabled
 * ones included.
 */
namespace BeldaNo
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;

	public class frmModifyDisplayGroups : Form
	{
		private System.ComponentModel.Container components = null;

		public frmModifyDisplayGroups()
		{
			InitializeComponent();
			// Resizing the null field allocates a 28-element array. The assignments below fix
			// which bit each box maps to, so reordering them changes the meaning of stored masks.
			Array.Resize<CheckBox>(ref this.g_CheckBoxes, 28);
			g_CheckBoxes[0] = chkbHouseHabitat;
			g_CheckBoxes[1] = chkbVesselCritical;
			g_CheckBoxes[2] = chkbNavigation;
			g_CheckBoxes[3] = chkbElectronics;
			g_CheckBoxes[4] = chkb24HourCircuits;
			g_CheckBoxes[5] = chkbCommunications;
			g_CheckBoxes[6] = chkbAccessories;
			g_CheckBoxes[7] = chkbIndicatorsAndAlarms;
			g_CheckBoxes[8] = chkbEngineManagement;
			g_CheckBoxes[9] = chkbFansVentilation;
			g_CheckBoxes[10] = chkbLighting;
			g_CheckBoxes[11] = chkbVesselManagement;
			g_CheckBoxes[12] = chkbPumps;
			g_CheckBoxes[13] = chkbPropulsionManagement;
			g_CheckBoxes[14] = chkbPower;
			g_CheckBoxes[15] = chkbRefrigeration;
			g_CheckBoxes[16] = chkbEntertainment;
			g_CheckBoxes[17] = chkbClimate;
			g_CheckBoxes[18] = chkbAppliances;
			g_CheckBoxes[19] = chkbOther;
			g_CheckBoxes[20] = chkbFavourites;
			g_CheckBoxes[21] = chkbDC;
			g_CheckBoxes[22] = chkbAC;
			g_CheckBoxes[23] = chkbUserCategory1;
			g_CheckBoxes[24] = chkbUserCategory2;
			g_CheckBoxes[25] = chkbUserCategory3;
			g_CheckBoxes[26] = chkbUserCategory4;
			g_CheckBoxes[27] = chkbUserCategory5;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both pointers are dereferenced without a null check. Each user category box takes its
		/// text from its fixed name field, reading exactly the usage count of ANSI bytes, and is
		/// enabled only when that count is positive.
		/// </summary>
		public unsafe void SetCategories(tCircuitConfig * circuitConfig, tDisplayGlobalConfig * displayGlobalsConfig)
		{
			//	Setup the names for the user-definable categories, if they exist
			if (displayGlobalsConfig->custCat_1_usage > 0)
			{
				this.chkbUserCategory1.Text = Marshal.PtrToStringAnsi(new IntPtr(&(displayGlobalsConfig->custCat_1_name)), displayGlobalsConfig -> custCat_1_usage);
				chkbUserCategory1.Enabled = true;
			}
			else
			{
				// Display the default name for that category.
				this.chkbUserCategory1.Text = "User Definable Circuit Display Category 1";
				// A disabled box still takes its checked state from the mask in the loop below.
				chkbUserCategory1.Enabled = false;
			}
 
			if (displayGlobalsConfig -> custCat_2_usage > 0)
			{
				this.chkbUserCategory2.Text = Marshal.PtrToStringAnsi(new IntPtr(&(displayGlobalsConfig -> custCat_2_name)), displayGlobalsConfig -> custCat_2_usage );
				chkbUserCategory2.Enabled = true;
			}
			else
			{
				// Display the default name for that category.
				this.chkbUserCategory2.Text = "User Definable Circuit Display Category 2";
				chkbUserCategory2.Enabled = false;
			}
 
 
			if (displayGlobalsConfig -> custCat_3_usage > 0)
			{
				this.chkbUserCategory3.Text = Marshal.PtrToStringAnsi(new IntPtr(&(displayGlobalsConfig -> custCat_3_name)), displayGlobalsConfig -> custCat_3_usage );
				chkbUserCategory3.Enabled = true;
			}
			else
			{
				// Display the default name for that category.
				this.chkbUserCategory3.Text = "User Definable Circuit Display Category 3";
				chkbUserCategory3.Enabled = false;
			}
 
			if (displayGlobalsConfig -> custCat_4_usage > 0)
			{
				this.chkbUserCategory4.Text = Marshal.PtrToStringAnsi(new IntPtr(&(displayGlobalsConfig -> custCat_4_name)), displayGlobalsConfig -> custCat_4_usage );
				chkbUserCategory4.Enabled = true;
			}
			else
			{
				// Display the default name for that category.
				this.chkbUserCategory4.Text = "User Definable Circuit Display Category 4";
				chkbUserCategory4.Enabled = false;
			}
 
 
			if (displayGlobalsConfig -> custCat_5_usage > 0)
			{
				this.chkbUserCategory5.Text = Marshal.PtrToStringAnsi(new IntPtr(&(displayGlobalsConfig -> custCat_5_name)), displayGlobalsConfig -> custCat_5_usage );
				chkbUserCategory5.Enabled = true;
			}
			else
			{
				// Display the default name for that category.
				this.chkbUserCategory5.Text = "User Definable Circuit Display Category 5";
				chkbUserCategory5.Enabled = false;
			}


			// Set the display catregory check boxes
			for (Int32 index = 0; index < g_CheckBoxes.Length; index++)
			{
 				// Bit index drives box index: a mask of 5 (binary 101) checks chkbHouseHabitat
 				// (bit 0) and chkbNavigation (bit 2) and clears the rest. Bits 28 and above are
 				// not read.
 				g_CheckBoxes[index].Checked = ((circuitConfig -> displayCategories & (1 << index)) > 0);
			}
		}

		/// <summary>
		/// Only bits 0 to 27 can be set, so any higher bits in the mask given to SetCategories do
		/// not survive a Set/Get round trip.
		/// </summary>
		public UInt32 GetCategories()
		{
			// Get the display catregory check boxes
			UInt32 displayCategories = 0;
			for (Int32 index = 0; index < g_CheckBoxes.Length; index++)
			{
 				if (g_CheckBoxes[index].Checked)
				{
					// With only chkbFavourites (index 20) and chkbAC (index 22) checked, the
					// result is 0x100000 | 0x400000 = 0x500000. The shift never reaches bit 31, so
					// the Int32 value is never negative before the cast.
					displayCategories |= (UInt32)((UInt32)(1 << index));
				}
			}

			return displayCategories;
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModifyDisplayGroups));
			this.chkbHouseHabitat = new System.Windows.Forms.CheckBox();
			this.chkbVesselCritical = new System.Windows.Forms.CheckBox();
			this.chkbNavigation = new System.Windows.Forms.CheckBox();
			this.chkbElectronics = new System.Windows.Forms.CheckBox();
			this.chkb24HourCircuits = new System.Windows.Forms.CheckBox();
			this.chkbCommunications = new System.Windows.Forms.CheckBox();
			this.chkbAccessories = new System.Windows.Forms.CheckBox();
			this.chkbIndicatorsAndAlarms = new System.Windows.Forms.CheckBox();
			this.chkbEngineManagement = new System.Windows.Forms.CheckBox();
			this.chkbFansVentilation = new System.Windows.Forms.CheckBox();
			this.chkbLighting = new System.Windows.Forms.CheckBox();
			this.chkbVesselManagement = new System.Windows.Forms.CheckBox();
			this.chkbPumps = new System.Windows.Forms.CheckBox();
			this.chkbPropulsionManagement = new System.Windows.Forms.CheckBox();
			this.chkbClimate = new System.Windows.Forms.CheckBox();
			this.chkbEntertainment = new System.Windows.Forms.CheckBox();
			this.chkbRefrigeration = new System.Windows.Forms.CheckBox();
			this.chkbPower = new System.Windows.Forms.CheckBox();
			this.chkbOther = new System.Windows.Forms.CheckBox();
			this.chkbAppliances = new System.Windows.Forms.CheckBox();
			this.btnDisplayCategoriesCancel = new System.Windows.Forms.Button();
			this.btnDisplayCategoriesOk = new System.Windows.Forms.Button();
			this.btnDeselectAll = new System.Windows.Forms.Button();
			this.chkbFavourites = new System.Windows.Forms.CheckBox();
			this.chkbDC = new System.Windows.Forms.CheckBox();
			this.chkbAC = new System.Windows.Forms.CheckBox();
			this.lblMasterCategories = new System.Windows.Forms.Label();
			this.lblSubCategories = new System.Windows.Forms.Label();
			this.chkbUserCategory1 = new System.Windows.Forms.CheckBox();
			this.chkbUserCategory2 = new System.Windows.Forms.CheckBox();
			this.chkbUserCategory3 = new System.Windows.Forms.CheckBox();
			this.chkbUserCategory4 = new System.Windows.Forms.CheckBox();
			this.chkbUserCategory5 = new System.Windows.Forms.CheckBox();
			this.lblCustomSubCategories = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// chkbHouseHabitat
			//
			this.chkbHouseHabitat.AutoSize = true;
			this.chkbHouseHabitat.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkbHouseHabitat.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkbHouseHabitat.Location = new System.Drawing.Point(23, 106);
			this.chkbHouseHabitat.Name = "chkbHouseHabitat";
			this.chkbHouseHabitat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkbHouseHabitat.Size = new System.Drawing.Size(117, 22);
			this.chkbHouseHabitat.TabIndex = 3;
			this.chkbHouseHabitat.Text = "House/Habitat";
			this.chkbHouseHabitat.UseVisualStyleBackColor = true;
			// 
			// chkbVesselCritical
			// 
			this.chkbVesselCritical.AutoSize = true;
			this.chkbVesselCritical.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkbVesselCritical.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkbVesselCritical.Location = new System.Drawing.Point(23, 139);
			this.chkbVesselCritical.Name = "chkbVesselCritical";
			this.chkbVesselCritical.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkbVesselCritical.Size = new System.Drawing.Size(113, 22);
			this.chkbVesselCritical.TabIndex = 5;
			this.chkbVesselCritical.Text = "Vessel Critical";
			this.chkbVesselCritical.UseVisualStyleBackColor = true;
			// 
			// chkbNavigation
			// 
			this.chkbNavigation.AutoSize = true;
			this.chkbNavigation.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkbNavigation.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkbNavigation.Location = new System.Drawing.Point(23, 172);
			this.chkbNavigation.Name = "chkbNavigation";
			this.chkbNavigation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkbNavigation.Size = new System.Drawing.Size(94, 22);
			this.chkbNavigation.TabIndex = 7;
			this.chkbNavigation.Text = "Navigation";
			this.chkbNavigation.UseVisualStyleBackColor = true;
			// 
			// chkbElectronics
			// 
			this.chkbElectronics.AutoSize = true;
			this.chkbElectronics.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkbElectronics.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkbElectronics.Location = new System.Drawing.Point(23, 205);
			this.chkbElectronics.Name = "chkbElectronics";
			this.chkbElectronics.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkbElectronics.Size = new System.Drawing.Size(94, 22);
			this.chkbElectronics.TabIndex = 9;
			this.chkbElectronics.Text = "Electronics";
			this.chkbElectronics.UseVisualStyleBackColor = true;
			// 
			// chkb24HourCircuits
			// 
			this.chkb24HourCircuits.AutoSize = true;
			this.chkb24HourCircuits.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkb24HourCircuits.Location = new System.Drawing.Point(23, 238);
			this.chkb24HourCircuits.Name = "chkb24HourCircuits";
			this.chkb24HourCircuits.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkb24HourCircuits.Size = new System.Drawing.Size(125, 22);
			this.chkb24HourCircuits.TabIndex = 11;
			this.chkb24HourCircuits.Text = "24-Hour Circuits";
			this.chkb24HourCircuits.UseVisualStyleBackColor = true;
			// 
			// chkbCommunications
			// 
			this.chkbCommunications.AutoSize = true;
			this.chkbCommunications.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkbCommunications.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkbCommunications.Location = new System.Drawing.Point(191, 106);
			this.chkbCommunications.Name = "chkbCommunications";
			this.chkbCommunications.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkbCommunications.Size = new System.Drawing.Size(131, 22);
			this.chkbCommunications.TabIndex = 13;
			this.chkbCommunications.Text = "Communications";
			this.chkbCommunications.UseVisualStyleBackColor = true;
			// 
			// chkbAccessories
			// 
			this.chkbAccessories.AutoSize = true;
			this.chkbAccessories.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkbAccessories.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkbAccessories.Location = new System.Drawing.Point(191, 139);
			this.chkbAccessories.Name = "chkbAccessories";
			this.chkbAccessories.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkbAccessories.Size = new System.Drawing.Size(99, 22);
			this.chkbAccessories.TabIndex = 15;
			this.chkbAccessories.Text = "Accessories";
			this.chkbAccessories.UseVisualStyleBackColor = true;
			// 
			// chkbIndicatorsAndAlarms
			// 
			this.chkbIndicatorsAndAlarms.AutoSize = true;
			this.chkbIndicatorsAndAlarms.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkbIndicatorsAndAlarms.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkbIndicatorsAndAlarms.Location = new System.Drawing.Point(191, 172);
			this.chkbIndicatorsAndAlarms.Name = "chkbIndicatorsAndAlarms";
			this.chkbIndicatorsAndAlarms.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkbIndicatorsAndAlarms.Size = new System.Drawing.Size(160, 22);
			this.chkbIndicatorsAndAlarms.TabIndex = 17;
			this.chkbIndicatorsAndAlarms.Text = "Indicators and Alarms";
			this.chkbIndicatorsAndAlarms.UseVisualStyleBackColor = true;
			// 
			// chkbEngineManagement
			// 
			this.chkbEngineManagement.AutoSize = true;
			this.chkbEngineManagement.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkbEngineManagement.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkbEngineManagement.Location = new System.Drawing.Point(191, 205);
			this.chkbEngineManagement.Name = "chkbEngineManagement";
			this.chkbEngineManagement.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkbEngineManagement.Size = new System.Drawing.Size(155, 22);
			this.chkbEngineManagement.TabIndex = 19;
			this.chkbEngineManagement.Text = "Engine Management";
			this.chkbEngineManagement.UseVisualStyleBackColor = true;
			// 
			// chkbFansVentilation
			// 
			this.chkbFansVentilation.AutoSize = true;
			this.chkbFansVentilation.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkbFansVentilation.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkbFansVentilation.Location = new System.Drawing.Point(191, 238);
			this.chkbFansVentilation.Name = "chkbFansVentilation";
			this.chkbFansVentilation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkbFansVentilation.Size = new System.Drawing.Size(130, 22);
			this.chkbFansVentilation.TabIndex = 2;
			this.chkbFansVentilation.Text = "Fans/Ventilation";
			this.chkbFansVentilation.UseVisualStyleBackColor = true;
			// 
			// chkbLighting
			// 
			this.chkbLighting.AutoSize = true;
			this.chkbLighting.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkbLighting.Location = new System.Drawing.Point(379, 106);
			this.chkbLighting.Name = "chkbLighting";
			this.chkbLighting.Size = new System.Drawing.Size(76, 22);
			this.chkbLighting.TabIndex = 4;
			this.chkbLighting.Text = "Lighting";
			this.chkbLighting.UseVisualStyleBackColor = true;
			// 
			// chkbVesselManagement
			// 
			this.chkbVesselManagement.AutoSize = true;
			this.chkbVesselManagement.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkbVesselManagement.Location = new System.Drawing.Point(379, 139);
			this.chkbVesselManagement.Name = "chkbVesselManagement";
			this.chkbVesselManagement.Size = new System.Drawing.Size(153, 22);
			this.chkbVesselManagement.TabIndex = 6;
			this.chkbVesselManagement.Text = "Vessel Management";
			this.chkbVesselManagement.UseVisualStyleBackColor = true;
			// 
			// chkbPumps
			// 
			this.chkbPumps.AutoSize = true;
			this.chkbPumps.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkbPumps.Location = new System.Drawing.Point(379, 172);
			this.chkbPumps.Name = "chkbPumps";
			this.chkbPumps.Size = new System.Drawing.Size(69, 22);
			this.chkbPumps.TabIndex = 8;
			this.chkbPumps.Text = "Pumps";
			this.chkbPumps.UseVisualStyleBackColor = true;
			// 
			// chkbPropulsionManagement
			// 
			this.chkbPropulsionManagement.AutoSize = true;
			this.chkbPropulsionManagement.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkbPropulsionManagement.Location = new System.Drawing.Point(379, 205);
			this.chkbPropulsionManagement.Name = "chkbPropulsionManagement";
			this.chkbPropulsionManagement.Size = new System.Drawing.Size(180, 22);
			this.chkbPropulsionManagement.TabIndex = 10;
			this.chkbPropulsionManagement.Text = "Propulsion Management";
			this.chkbPropulsionManagement.UseVisualStyleBackColor = true;
			// 
			// chkbClimate
			// 
			this.chkbClimate.AutoSize = true;
			this.chkbClimate.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkbClimate.Location = new System.Drawing.Point(572, 172);
			this.chkbClimate.Name = "chkbClimate";
			this.chkbClimate.Size = new System.Drawing.Size(75, 22);
			this.chkbClimate.TabIndex = 18;
			this.chkbClimate.Text = "Climate";
			this.chkbClimate.UseVisualStyleBackColor = true;
			// 
			// chkbEntertainment
			// 
			this.chkbEntertainment.AutoSize = true;
			this.chkbEntertainment.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkbEntertainment.Location = new System.Drawing.Point(572, 139);
			this.chkbEntertainment.Name = "chkbEntertainment";
			this.chkbEntertainment.Size = new System.Drawing.Size(117, 22);
			this.chkbEntertainment.TabIndex = 16;
			this.chkbEntertainment.Text = "Entertainment";
			this.chkbEntertainment.UseVisualStyleBackColor = true;
			// 
			// chkbRefrigeration
			// 
			this.chkbRefrigeration.AutoSize = true;
			this.chkbRefrigeration.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkbRefrigeration.Location = new System.Drawing.Point(572, 106);
			this.chkbRefrigeration.Name = "chkbRefrigeration";
			this.chkbRefrigeration.Size = new System.Drawing.Size(109, 22);
			this.chkbRefrigeration.TabIndex = 14;
			this.chkbRefrigeration.Text = "Refrigeration";
			this.chkbRefrigeration.UseVisualStyleBackColor = true;
			// 
			// chkbPower
			// 
			this.chkbPower.AutoSize = true;
			this.chkbPower.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkbPower.Location = new System.Drawing.Point(379, 238);
			this.chkbPower.Name = "chkbPower";
			this.chkbPower.Size = new System.Drawing.Size(67, 22);
			this.chkbPower.TabIndex = 12;
			this.chkbPower.Text = "Power";
			this.chkbPower.UseVisualStyleBackColor = true;
			// 
			// chkbOther
			// 
			this.chkbOther.AutoSize = true;
			this.chkbOther.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkbOther.Location = new System.Drawing.Point(572, 238);
			this.chkbOther.Name = "chkbOther";
			this.chkbOther.Size = new System.Drawing.Size(63, 22);
			this.chkbOther.TabIndex = 21;
			this.chkbOther.Text = "Other";
			this.chkbOther.UseVisualStyleBackColor = true;
			// 
			// chkbAppliances
			// 
			this.chkbAppliances.AutoSize = true;
			this.chkbAppliances.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkbAppliances.Location = new System.Drawing.Point(572, 205);
			this.chkbAppliances.Name = "chkbAppliances";
			this.chkbAppliances.Size = new System.Drawing.Size(95, 22);
			this.chkbAppliances.TabIndex = 20;
			this.chkbAppliances.Text = "Appliances";
			this.chkbAppliances.UseVisualStyleBackColor = true;
			// 
			// btnDisplayCategoriesCancel
			//
			this.btnDisplayCategoriesCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnDisplayCategoriesCancel.Location = new System.Drawing.Point(610, 478);
			this.btnDisplayCategoriesCancel.Name = "btnDisplayCategoriesCancel";
			this.btnDisplayCategoriesCancel.Size = new System.Drawing.Size(90, 26);
			this.btnDisplayCategoriesCancel.TabIndex = 24;
			this.btnDisplayCategoriesCancel.Text = "Cancel";
			this.btnDisplayCategoriesCancel.UseVisualStyleBackColor = true;
			this.btnDisplayCategoriesCancel.Click += new System.EventHandler(this.btnDisplayCategoriesCancel_Click);
			// 
			// btnDisplayCategoriesOk
			//
			this.btnDisplayCategoriesOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnDisplayCategoriesOk.Location = new System.Drawing.Point(514, 478);
			this.btnDisplayCategoriesOk.Name = "btnDisplayCategoriesOk";
			this.btnDisplayCategoriesOk.Size = new System.Drawing.Size(90, 26);
			this.btnDisplayCategoriesOk.TabIndex = 23;
			this.btnDisplayCategoriesOk.Text = "OK";
			this.btnDisplayCategoriesOk.UseVisualStyleBackColor = true;
			this.btnDisplayCategoriesOk.Click += new System.EventHandler(this.btnDisplayCategoriesOk_Click);
			// 
			// btnDeselectAll
			//
			this.btnDeselectAll.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnDeselectAll.Location = new System.Drawing.Point(23, 478);
			this.btnDeselectAll.Name = "btnDeselectAll";
			this.btnDeselectAll.Size = new System.Drawing.Size(124, 26);
			this.btnDeselectAll.TabIndex = 22;
			this.btnDeselectAll.Text = "Deselect All";
			this.btnDeselectAll.UseVisualStyleBackColor = true;
			this.btnDeselectAll.Click += new System.EventHandler(this.btnDeselectAll_Click);
			// 
			// chkbFavourites
			// 
			this.chkbFavourites.AutoSize = true;
			this.chkbFavourites.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkbFavourites.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkbFavourites.Location = new System.Drawing.Point(23, 38);
			this.chkbFavourites.Name = "chkbFavourites";
			this.chkbFavourites.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkbFavourites.Size = new System.Drawing.Size(92, 22);
			this.chkbFavourites.TabIndex = 1;
			this.chkbFavourites.Text = "Favourites";
			this.chkbFavourites.UseVisualStyleBackColor = true;
			// 
			// chkbDC
			// 
			this.chkbDC.AutoSize = true;
			this.chkbDC.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
			this.chkbDC.Location = new System.Drawing.Point(138, 38);
			this.chkbDC.Name = "chkbDC";
			this.chkbDC.Size = new System.Drawing.Size(44, 22);
			this.chkbDC.TabIndex = 26;
			this.chkbDC.Text = "DC";
			this.chkbDC.UseVisualStyleBackColor = true;
            // 
            // chkbAC
            // 
            this.chkbAC.AutoSize = true;
			this.chkbAC.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
			this.chkbAC.Location = new System.Drawing.Point(233, 38);
			this.chkbAC.Name = "chkbAC";
			this.chkbAC.Size = new System.Drawing.Size(44, 22);
			this.chkbAC.TabIndex = 27;
			this.chkbAC.Text = "AC";
			this.chkbAC.UseVisualStyleBackColor = true;
			// 
			// lblMasterCategories
			// 
			this.lblMasterCategories.AutoSize = true;
			this.lblMasterCategories.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
			this.lblMasterCategories.Location = new System.Drawing.Point(19, 9);
			this.lblMasterCategories.Name = "lblMasterCategories";
			this.lblMasterCategories.Size = new System.Drawing.Size(162, 23);
			this.lblMasterCategories.TabIndex = 28;
			this.lblMasterCategories.Text = "Master Categories:";
			// 
			// lblSubCategories
			// 
			this.lblSubCategories.AutoSize = true;
			this.lblSubCategories.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
			this.lblSubCategories.Location = new System.Drawing.Point(19, 78);
			this.lblSubCategories.Name = "lblSubCategories";
			this.lblSubCategories.Size = new System.Drawing.Size(135, 23);
			this.lblSubCategories.TabIndex = 29;
			this.lblSubCategories.Text = "Sub-Categories:";
			// 
			// chkbUserCategory1
			// 
			this.chkbUserCategory1.AutoSize = true;
			this.chkbUserCategory1.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
			this.chkbUserCategory1.Location = new System.Drawing.Point(23, 310);
			this.chkbUserCategory1.Name = "chkbUserCategory1";
			this.chkbUserCategory1.Size = new System.Drawing.Size(15, 14);
			this.chkbUserCategory1.TabIndex = 31;
			this.chkbUserCategory1.UseVisualStyleBackColor = true;
			// 
			// chkbUserCategory2
			// 
			this.chkbUserCategory2.AutoSize = true;
			this.chkbUserCategory2.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
			this.chkbUserCategory2.Location = new System.Drawing.Point(23, 344);
			this.chkbUserCategory2.Name = "chkbUserCategory2";
			this.chkbUserCategory2.Size = new System.Drawing.Size(15, 14);
			this.chkbUserCategory2.TabIndex = 32;
			this.chkbUserCategory2.UseVisualStyleBackColor = true;
			// 
			// chkbUserCategory3
			// 
			this.chkbUserCategory3.AutoSize = true;
			this.chkbUserCategory3.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
			this.chkbUserCategory3.Location = new System.Drawing.Point(23, 375);
			this.chkbUserCategory3.Name = "chkbUserCategory3";
			this.chkbUserCategory3.Size = new System.Drawing.Size(15, 14);
			this.chkbUserCategory3.TabIndex = 33;
			this.chkbUserCategory3.UseVisualStyleBackColor = true;
			// 
			// chkbUserCategory4
			// 
			this.chkbUserCategory4.AutoSize = true;
			this.chkbUserCategory4.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
			this.chkbUserCategory4.Location = new System.Drawing.Point(23, 406);
			this.chkbUserCategory4.Name = "chkbUserCategory4";
			this.chkbUserCategory4.Size = new System.Drawing.Size(15, 14);
			this.chkbUserCategory4.TabIndex = 34;
			this.chkbUserCategory4.UseVisualStyleBackColor = true;
			// 
			// chkbUserCategory5
			// 
			this.chkbUserCategory5.AutoSize = true;
			this.chkbUserCategory5.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
			this.chkbUserCategory5.Location = new System.Drawing.Point(23, 437);
			this.chkbUserCategory5.Name = "chkbUserCategory5";
			this.chkbUserCategory5.Size = new System.Drawing.Size(15, 14);
			this.chkbUserCategory5.TabIndex = 35;
			this.chkbUserCategory5.UseVisualStyleBackColor = true;
			// 
			// lblCustomSubCategories
			// 
			this.lblCustomSubCategories.AutoSize = true;
			this.lblCustomSubCategories.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
			this.lblCustomSubCategories.Location = new System.Drawing.Point(19, 275);
			this.lblCustomSubCategories.Name = "lblCustomSubCategories";
			this.lblCustomSubCategories.Size = new System.Drawing.Size(238, 23);
			this.lblCustomSubCategories.TabIndex = 40;
			this.lblCustomSubCategories.Text = "User Defined Sub-Categories";
            //
			// frmModifyDisplayGroups
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(712, 516);
			this.Controls.Add(this.lblCustomSubCategories);
			this.Controls.Add(this.chkbUserCategory5);
			this.Controls.Add(this.chkbUserCategory4);
			this.Controls.Add(this.chkbUserCategory3);
			this.Controls.Add(this.chkbUserCategory2);
			this.Controls.Add(this.chkbUserCategory1);
			this.Controls.Add(this.lblSubCategories);
			this.Controls.Add(this.lblMasterCategories);
			this.Controls.Add(this.chkbAC);
			this.Controls.Add(this.chkbDC);
			this.Controls.Add(this.chkbFavourites);
			this.Controls.Add(this.btnDeselectAll);
			this.Controls.Add(this.btnDisplayCategoriesCancel);
			this.Controls.Add(this.btnDisplayCategoriesOk);
			this.Controls.Add(this.chkbOther);
			this.Controls.Add(this.chkbAppliances);
			this.Controls.Add(this.chkbClimate);
			this.Controls.Add(this.chkbEntertainment);
			this.Controls.Add(this.chkbRefrigeration);
			this.Controls.Add(this.chkbPower);
			this.Controls.Add(this.chkbPropulsionManagement);
			this.Controls.Add(this.chkbPumps);
			this.Controls.Add(this.chkbVesselManagement);
			this.Controls.Add(this.chkbLighting);
			this.Controls.Add(this.chkbFansVentilation);
			this.Controls.Add(this.chkbEngineManagement);
			this.Controls.Add(this.chkbIndicatorsAndAlarms);
			this.Controls.Add(this.chkbAccessories);
			this.Controls.Add(this.chkbCommunications);
			this.Controls.Add(this.chkb24HourCircuits);
			this.Controls.Add(this.chkbElectronics);
			this.Controls.Add(this.chkbNavigation);
			this.Controls.Add(this.chkbVesselCritical);
			this.Controls.Add(this.chkbHouseHabitat);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmModifyDisplayGroups";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Circuit Display Categories:";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void btnDisplayCategoriesOk_Click(object sender, EventArgs e)
		{
			// Setting DialogResult closes a form shown with ShowDialog and makes ShowDialog return
			// this value.
			DialogResult = DialogResult.OK;
		}

		private void btnDisplayCategoriesCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		private void btnDeselectAll_Click(object sender, EventArgs e)
		{
			// Clears all 28 boxes, including disabled user categories, so GetCategories also drops
			// their bits.
			for (Int32 index = 0; index < g_CheckBoxes.Length; index++)
			{
 				g_CheckBoxes[index].Checked = false;
			}
		}

		/// <summary>
		/// Index is the mask bit position; the array is filled only in the constructor.
		/// </summary>
		protected CheckBox[] g_CheckBoxes;
		private CheckBox chkbHouseHabitat;
		private CheckBox chkbVesselCritical;
		private CheckBox chkbNavigation;
		private CheckBox chkbElectronics;
		private CheckBox chkb24HourCircuits;
		private CheckBox chkbCommunications;
		private CheckBox chkbAccessories;
		private CheckBox chkbIndicatorsAndAlarms;
		private CheckBox chkbEngineManagement;
		private CheckBox chkbFansVentilation;
		private CheckBox chkbLighting;
		private CheckBox chkbVesselManagement;
		private CheckBox chkbPumps;
		private CheckBox chkbPropulsionManagement;
		private CheckBox chkbClimate;
		private CheckBox chkbEntertainment;
		private CheckBox chkbRefrigeration;
		private CheckBox chkbPower;
		private CheckBox chkbOther;
		private CheckBox chkbAppliances;
		private Button btnDisplayCategoriesCancel;
		private Button btnDisplayCategoriesOk;
		private Button btnDeselectAll;
		private CheckBox chkbFavourites;
		private CheckBox chkbDC;
		private CheckBox chkbAC;
		private Label lblMasterCategories;
		private Label lblSubCategories;
		private CheckBox chkbUserCategory1;
		private CheckBox chkbUserCategory2;
		private CheckBox chkbUserCategory3;
		private CheckBox chkbUserCategory4;
		private CheckBox chkbUserCategory5;
		private Label lblCustomSubCategories;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private CheckBox checkBox3;
        private CheckBox checkBox4;
    }
}
