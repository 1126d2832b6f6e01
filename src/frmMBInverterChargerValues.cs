/*
 * Shows a modal dialog for editing four 16-bit MasterBus indexes (charger status, charger enable,
 * inverter status, inverter enable) and a hidden device-type selection. The caller pushes values
 * in through the Set methods, shows the dialog and reads them back through the Get methods once OK
 * closes it. Each index is stored as a 32-bit word where zero means not set. Any other value
 * carries the index in its low 16 bits, and the Get methods add bit 16 as a flag. Checkbox
 * handlers keep each number box enabled only while its box is ticked.
 */
namespace BeldaNo {
	#region Using

	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	#endregion

	#region Class frmMBInverterChargerValues
	public class frmMBInverterChargerValues : System.Windows.Forms.Form  {

		#region Construction

		/// <summary>
		/// Each value uses a checkbox to say whether it is set, a number box for the index itself,
		/// and a label that the Set methods dim along with it.
		/// </summary>
		private System.Windows.Forms.CheckBox  chkbChargerEnable;
		private System.Windows.Forms.CheckBox  chkbChargerStatus;


		private System.Windows.Forms.CheckBox  chkbInverterEnable;
		private System.Windows.Forms.CheckBox  chkbInverterStatus;
				 
				 
		private System.Windows.Forms.NumericUpDown  nbInverterEnable;
		private System.Windows.Forms.NumericUpDown  nbChargerEnable;

		private System.Windows.Forms.NumericUpDown  nbInverterStatus;
		private System.Windows.Forms.NumericUpDown  nbChargerStatus;
		private System.Windows.Forms.Button  btnCancel;
		private System.Windows.Forms.Button  btnOk;
private System.Windows.Forms.Label  lblInfo;
private System.Windows.Forms.Label  lblInverterStatus;
private System.Windows.Forms.Label  lblInverterOnOffControl;
private System.Windows.Forms.Label  lblChargerOnOffControl;
private System.Windows.Forms.Label  lblChargerStatus;
private System.Windows.Forms.ComboBox  cbType;
private System.Windows.Forms.Label  lblDeviceType;

			public frmMBInverterChargerValues() {
				InitializeComponent();
			}

			protected override void Dispose(bool disposing)
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
				base.Dispose(disposing);
			}

		#endregion

		#region Methods

			//**************************************************************************
			// PURPOSE: Sets the masterbus inverter enable index in form					
			// INPUT  : inverterEnable	  Inverter enable index
			// OUTPUT : -
			//**************************************************************************
			public void SetInverterEnable(UInt32 inverterEnable) {
				
				// Zero is the "not set" word, so the box is unticked and the index field reset and
				// greyed out.
				if(0U == inverterEnable) {

					nbInverterEnable.Value = 0;
					nbInverterEnable.Enabled = false;

					chkbInverterEnable.Checked = false;
					lblInverterOnOffControl.Enabled = false;

				} else {

					// Masking keeps the value within the number box range of 0 to 65535, whose
					// Maximum is set in InitializeComponent; a larger value assigned directly
					// would throw. For example, 0x00010005 shows as 5 with the box ticked.
					nbInverterEnable.Value = (UInt16)(0x0000ffff & inverterEnable);
					nbInverterEnable.Enabled = true;
					
					chkbInverterEnable.Checked = true;
					lblInverterOnOffControl.Enabled = true;
				
				}

			}

			//**************************************************************************
			// PURPOSE: Sets the masterbus charger enable index in form					
			// INPUT  : chargerEnable	  Charger enable index
			// OUTPUT : -
			//**************************************************************************
			public void SetChargerEnable(UInt32 chargerEnable) {
				
				if(0U == chargerEnable) {

					nbChargerEnable.Value = 0;
					nbChargerEnable.Enabled = false;

					chkbChargerEnable.Checked = false;
					lblChargerOnOffControl.Enabled = false;
				
				} else {

					nbChargerEnable.Value = (UInt16)(0x0000ffff & chargerEnable);
					nbChargerEnable.Enabled = true;
					
					chkbChargerEnable.Checked = true;
					lblChargerOnOffControl.Enabled = true;
				
				}

			}

			//**************************************************************************
			// PURPOSE: Sets the masterbus inverter status index in form					
			// INPUT  : inverterStatus	  Inverter status index
			// OUTPUT : -
			//**************************************************************************
			public void SetInverterStatus(UInt32 inverterStatus) {
				
				// Ticking or unticking the checkbox here also fires its CheckedChanged handler,
				// which sets the number box Enabled state a second time to the same value.
				if(0U == inverterStatus) {

					nbInverterStatus.Value = 0;
					nbInverterStatus.Enabled = false;

					chkbInverterStatus.Checked = false;
					lblInverterStatus.Enabled = false;

				} else {

					nbInverterStatus.Value = (UInt16)(0x0000ffff & inverterStatus);
					nbInverterStatus.Enabled = true;
					
					chkbInverterStatus.Checked = true;
					lblInverterStatus.Enabled = true;
				
				}

			}

			//**************************************************************************
			// PURPOSE: Sets the masterbus charger status index in form					
			// INPUT  : chargerStatus	  Charger status index
			// OUTPUT : -
			//**************************************************************************
			public void SetChargerStatus(UInt32 chargerStatus) {
				
				if(0U == chargerStatus) {

					nbChargerStatus.Value = 0;
					nbChargerStatus.Enabled = false;

					chkbChargerStatus.Checked = false;
					lblChargerStatus.Enabled = false;
				
				} else {

					nbChargerStatus.Value = (UInt16)(0x0000ffff & chargerStatus);
					nbChargerStatus.Enabled = true;
					
					chkbChargerStatus.Checked = true;
					lblChargerStatus.Enabled = true;
				
				}
			}
			// set the type
			public void SetType(UInt32 type)
			{
				// Any index not below the item count falls back to the first entry, so with six
				// items, 6 or 9 selects entry 0.
				if ((int)type < cbType.Items.Count)
					cbType.SelectedIndex = (int)type;
				else
					cbType.SelectedIndex = 0;
			}

			// get the type
			public new UInt32 GetType()
			{
				// Hides Form.GetType with new, so callers holding a Form or object reference get
				// the runtime type instead. An empty selection (index -1) is reported as 0.
				if (cbType.SelectedIndex >= 0)
					return (UInt32)cbType.SelectedIndex;
				else
					return 0;
			}

			//**************************************************************************
			// PURPOSE: Gets the masterbus inverter enable index from form				
			// INPUT  : - 
			// OUTPUT : Inverter enable index
			//**************************************************************************
			public UInt32 GetInverterEnable() {
				
				if(chkbInverterEnable.Checked == true) {
					// Bit 16 marks the index as present, so an index of 5 returns 0x00010005 and
					// an index of 0 returns 0x00010000. This keeps a ticked index of 0 distinct
					// from the unticked result, 0.
					return (UInt16)nbInverterEnable.Value + 0x00010000u;
				}

				return 0;

			}

			//**************************************************************************
			// PURPOSE: Gets the masterbus charger enable index from form				
			// INPUT  : - 
			// OUTPUT : Charger enable index
			//**************************************************************************
			public UInt32 GetChargerEnable() {
				
				if(chkbChargerEnable.Checked == true) {
					// Uses the same encoding as GetInverterEnable, so a round trip through
					// SetChargerEnable and this method returns a word with bit 16 set even when
					// the input lacked it.
					return (UInt16)nbChargerEnable.Value + 0x00010000u;
				}

				return 0;

			}

			//**************************************************************************
			// PURPOSE: Gets the masterbus inverter status index from form				
			// INPUT  : - 
			// OUTPUT : Inverter status index
			//**************************************************************************
			public UInt32 GetInverterStatus() {
				
				if(chkbInverterStatus.Checked == true) {
					return (UInt16)nbInverterStatus.Value + 0x00010000u;
				}

				return 0;

			}

			//**************************************************************************
			// PURPOSE: Gets the masterbus charger status index in form				
			// INPUT  : - 
			// OUTPUT : Charger status index
			//**************************************************************************
			public UInt32 GetChargerStatus() {
				
				if(chkbChargerStatus.Checked == true) {
					// If the box was unticked, the number still shown is ignored.
					return (UInt16)nbChargerStatus.Value + 0x00010000u;
				}

				return 0;

			}

		#endregion

		#region VS Generated Code

		private System.ComponentModel.Container components;

		#region Windows Form Designer generated code

		/// <summary>
		/// The four number boxes get a Maximum of 65535, matching the 16-bit mask used by the Set
		/// methods. The type combo box and its label are created hidden but are still read and
		/// written by SetType and GetType.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMBInverterChargerValues));
			this.btnCancel = (new System.Windows.Forms.Button());
			this.btnOk = (new System.Windows.Forms.Button());
			this.lblInfo = (new System.Windows.Forms.Label());
			this.nbInverterStatus = (new System.Windows.Forms.NumericUpDown());
			this.lblInverterStatus = (new System.Windows.Forms.Label());
			this.nbInverterEnable = (new System.Windows.Forms.NumericUpDown());
			this.lblInverterOnOffControl = (new System.Windows.Forms.Label());
			this.nbChargerEnable = (new System.Windows.Forms.NumericUpDown());
			this.lblChargerOnOffControl = (new System.Windows.Forms.Label());
			this.nbChargerStatus = (new System.Windows.Forms.NumericUpDown());
			this.lblChargerStatus = (new System.Windows.Forms.Label());
			this.chkbChargerEnable = (new System.Windows.Forms.CheckBox());
			this.chkbChargerStatus = (new System.Windows.Forms.CheckBox());
			this.chkbInverterEnable = (new System.Windows.Forms.CheckBox());
			this.chkbInverterStatus = (new System.Windows.Forms.CheckBox());
			this.cbType = (new System.Windows.Forms.ComboBox());
			this.lblDeviceType = (new System.Windows.Forms.Label());
			((System.ComponentModel.ISupportInitialize)(this.nbInverterStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nbInverterEnable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nbChargerEnable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nbChargerStatus)).BeginInit();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnCancel.Font = (new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(0))));
			this.btnCancel.Location = new System.Drawing.Point(232, 208);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(90, 26);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnOk.Font = (new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(0))));
			this.btnOk.Location = new System.Drawing.Point(136, 208);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(90, 26);
			this.btnOk.TabIndex = 5;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// lblInfo
			// 
			this.lblInfo.AutoSize = true;
			this.lblInfo.Font = (new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(0))));
			this.lblInfo.Location = new System.Drawing.Point(12, 18);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(278, 18);
			this.lblInfo.TabIndex = 52;
			this.lblInfo.Text = "Indexes from MasterAdjust Monitoring Tab:";
			// 
			// nbInverterStatus
			// 
			this.nbInverterStatus.Font = (new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold));
			this.nbInverterStatus.Location = new System.Drawing.Point(33, 142);
			this.nbInverterStatus.Maximum = new System.Decimal(new int[] {65535, 0, 0, 0});
			this.nbInverterStatus.Name = "nbInverterStatus";
			this.nbInverterStatus.Size = new System.Drawing.Size(120, 25);
			this.nbInverterStatus.TabIndex = 125;
			// 
			// lblInverterStatus
			// 
			this.lblInverterStatus.AutoSize = true;
			this.lblInverterStatus.Font = (new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(0))));
			this.lblInverterStatus.Location = new System.Drawing.Point(33, 121);
			this.lblInverterStatus.Name = "lblInverterStatus";
			this.lblInverterStatus.Size = new System.Drawing.Size(103, 18);
			this.lblInverterStatus.TabIndex = 124;
			this.lblInverterStatus.Text = "Inverter Status:";
			// 
			// nbInverterEnable
			// 
			this.nbInverterEnable.Font = (new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold));
			this.nbInverterEnable.Location = new System.Drawing.Point(202, 142);
			this.nbInverterEnable.Maximum = new System.Decimal(new int[] {65535, 0, 0, 0});
			this.nbInverterEnable.Name = "nbInverterEnable";
			this.nbInverterEnable.Size = new System.Drawing.Size(120, 25);
			this.nbInverterEnable.TabIndex = 127;
			// 
			// lblInverterOnOffControl
			// 
			this.lblInverterOnOffControl.AutoSize = true;
			this.lblInverterOnOffControl.Font = (new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(0))));
			this.lblInverterOnOffControl.Location = new System.Drawing.Point(202, 121);
			this.lblInverterOnOffControl.Name = "lblInverterOnOffControl";
			this.lblInverterOnOffControl.Size = new System.Drawing.Size(107, 18);
			this.lblInverterOnOffControl.TabIndex = 126;
			this.lblInverterOnOffControl.Text = "Inverter Enable:";
			// 
			// nbChargerEnable
			// 
			this.nbChargerEnable.Font = (new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold));
			this.nbChargerEnable.Location = new System.Drawing.Point(202, 77);
			this.nbChargerEnable.Maximum = new System.Decimal(new int[] {65535, 0, 0, 0});
			this.nbChargerEnable.Name = "nbChargerEnable";
			this.nbChargerEnable.Size = new System.Drawing.Size(120, 25);
			this.nbChargerEnable.TabIndex = 131;
			// 
			// lblChargerOnOffControl
			// 
			this.lblChargerOnOffControl.AutoSize = true;
			this.lblChargerOnOffControl.Font = (new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(0))));
			this.lblChargerOnOffControl.Location = new System.Drawing.Point(202, 56);
			this.lblChargerOnOffControl.Name = "lblChargerOnOffControl";
			this.lblChargerOnOffControl.Size = new System.Drawing.Size(105, 18);
			this.lblChargerOnOffControl.TabIndex = 130;
			this.lblChargerOnOffControl.Text = "Charger Enable:";
			// 
			// nbChargerStatus
			// 
			this.nbChargerStatus.Font = (new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold));
			this.nbChargerStatus.Location = new System.Drawing.Point(33, 77);
			this.nbChargerStatus.Maximum = new System.Decimal(new int[] {65535, 0, 0, 0});
			this.nbChargerStatus.Name = "nbChargerStatus";
			this.nbChargerStatus.Size = new System.Drawing.Size(120, 25);
			this.nbChargerStatus.TabIndex = 129;
			// 
			// lblChargerStatus
			// 
			this.lblChargerStatus.AutoSize = true;
			this.lblChargerStatus.Font = (new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(0))));
			this.lblChargerStatus.Location = new System.Drawing.Point(33, 56);
			this.lblChargerStatus.Name = "lblChargerStatus";
			this.lblChargerStatus.Size = new System.Drawing.Size(101, 18);
			this.lblChargerStatus.TabIndex = 128;
			this.lblChargerStatus.Text = "Charger Status:";
			// 
			// chkbChargerEnable
			// 
			this.chkbChargerEnable.AutoSize = true;
			this.chkbChargerEnable.Font = (new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold));
			this.chkbChargerEnable.Location = new System.Drawing.Point(181, 82);
			this.chkbChargerEnable.Name = "chkbChargerEnable";
			this.chkbChargerEnable.Size = new System.Drawing.Size(15, 14);
			this.chkbChargerEnable.TabIndex = 141;
			this.chkbChargerEnable.UseVisualStyleBackColor = true;
			this.chkbChargerEnable.CheckedChanged += new System.EventHandler(this.chkbChargerEnable_CheckedChanged);
			// 
			// chkbChargerStatus
			// 
			this.chkbChargerStatus.AutoSize = true;
			this.chkbChargerStatus.Font = (new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold));
			this.chkbChargerStatus.Location = new System.Drawing.Point(12, 82);
			this.chkbChargerStatus.Name = "chkbChargerStatus";
			this.chkbChargerStatus.Size = new System.Drawing.Size(15, 14);
			this.chkbChargerStatus.TabIndex = 140;
			this.chkbChargerStatus.UseVisualStyleBackColor = true;
			this.chkbChargerStatus.CheckedChanged += new System.EventHandler(this.chkbChargerStatus_CheckedChanged);
			// 
			// chkbInverterEnable
			// 
			this.chkbInverterEnable.AutoSize = true;
			this.chkbInverterEnable.Font = (new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold));
			this.chkbInverterEnable.Location = new System.Drawing.Point(181, 147);
			this.chkbInverterEnable.Name = "chkbInverterEnable";
			this.chkbInverterEnable.Size = new System.Drawing.Size(15, 14);
			this.chkbInverterEnable.TabIndex = 139;
			this.chkbInverterEnable.UseVisualStyleBackColor = true;
			this.chkbInverterEnable.CheckedChanged += new System.EventHandler(this.chkbInverterEnable_CheckedChanged);
			// 
			// chkbInverterStatus
			// 
			this.chkbInverterStatus.AutoSize = true;
			this.chkbInverterStatus.Font = (new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold));
			this.chkbInverterStatus.Location = new System.Drawing.Point(12, 147);
			this.chkbInverterStatus.Name = "chkbInverterStatus";
			this.chkbInverterStatus.Size = new System.Drawing.Size(15, 14);
			this.chkbInverterStatus.TabIndex = 138;
			this.chkbInverterStatus.UseVisualStyleBackColor = true;
			this.chkbInverterStatus.CheckedChanged += new System.EventHandler(this.chkbInverterStatus_CheckedChanged);
			// 
			// cbType
			// 
			this.cbType.AutoCompleteCustomSource.AddRange(new System.String[] {
				"n1", "n2", "n3", "n4", "n5", "n6"});
			this.cbType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbType.Font = (new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(0))));
			this.cbType.FormattingEnabled = true;
			this.cbType.Items.AddRange(new System.Object[] {"ChargeMaster Plus", "Mass Combi", "Mass Charger", 
				"Mass Charger via Serial Interface", "AC Master Inverter", "Mass Sine Inverter"});
			this.cbType.Location = new System.Drawing.Point(33, 201);
			this.cbType.Name = "cbType";
			this.cbType.Size = new System.Drawing.Size(235, 26);
			this.cbType.TabIndex = 186;
			this.cbType.Visible = false;
			// 
			// lblDeviceType
			// 
			this.lblDeviceType.AutoSize = true;
			this.lblDeviceType.Font = (new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 
				((System.Byte)(0))));
			this.lblDeviceType.Location = new System.Drawing.Point(30, 181);
			this.lblDeviceType.Name = "lblDeviceType";
			this.lblDeviceType.Size = new System.Drawing.Size(87, 18);
			this.lblDeviceType.TabIndex = 187;
			this.lblDeviceType.Text = "Device Type:";
			this.lblDeviceType.Visible = false;
			// 
			// frmMBInverterChargerValues
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(334, 246);
			this.Controls.Add(this.cbType);
			this.Controls.Add(this.lblDeviceType);
			this.Controls.Add(this.chkbChargerEnable);
			this.Controls.Add(this.chkbChargerStatus);
			this.Controls.Add(this.chkbInverterEnable);
			this.Controls.Add(this.chkbInverterStatus);
			this.Controls.Add(this.nbChargerEnable);
			this.Controls.Add(this.lblChargerOnOffControl);
			this.Controls.Add(this.nbChargerStatus);
			this.Controls.Add(this.lblChargerStatus);
			this.Controls.Add(this.nbInverterEnable);
			this.Controls.Add(this.lblInverterOnOffControl);
			this.Controls.Add(this.nbInverterStatus);
			this.Controls.Add(this.lblInverterStatus);
			this.Controls.Add(this.lblInfo);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmMBInverterChargerValues";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "MasterBus Indexes:";
			((System.ComponentModel.ISupportInitialize)(this.nbInverterStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nbInverterEnable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nbChargerEnable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nbChargerStatus)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void btnOk_Click(System.Object  sender, System.EventArgs  e) {
					 // Setting DialogResult closes the form when it is shown modally and passes OK
					 // back to the caller, which then reads the Get methods.
					 DialogResult = System.Windows.Forms.DialogResult.OK;
				 }

		private void btnCancel_Click(System.Object  sender, System.EventArgs  e) {
					 DialogResult = System.Windows.Forms.DialogResult.Cancel;
				 }

		private void chkbInverterStatus_CheckedChanged(System.Object  sender, System.EventArgs  e) {
					 // Only the number box follows the checkbox here, so its label keeps whatever
					 // Enabled state the last Set call gave it.
					 nbInverterStatus.Enabled = chkbInverterStatus.Checked;
				 }
		private void chkbInverterEnable_CheckedChanged(System.Object  sender, System.EventArgs  e) {
					 nbInverterEnable.Enabled = chkbInverterEnable.Checked;
				 }
		private void chkbChargerStatus_CheckedChanged(System.Object  sender, System.EventArgs  e) {
					 nbChargerStatus.Enabled = chkbChargerStatus.Checked;
				 }
		private void chkbChargerEnable_CheckedChanged(System.Object  sender, System.EventArgs  e) {
					 nbChargerEnable.Enabled = chkbChargerEnable.Checked;
				 }

		#endregion
	}
	#endregion
}
