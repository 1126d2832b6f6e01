/*
 * A modal settings dialog that edits a native generator configuration block through raw pointers.
 * The constructor stores a caller-supplied logic list, builds a circuit-id container and a
 * 240-byte config block, then shows or hides the per-engine rows for the given engine
 * configuration. Callers run Edit to show the dialog and, once it returns true, GetConfig to copy
 * the control values into their own struct at fixed byte offsets. The 240-byte block is shared
 * with the full-auto sub-dialog, which reads and writes it, and GetConfig forwards a few of its
 * fields unchanged. Dispose hands both native allocations back to Module1.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BeldaNo
{
	public partial class frmFathom2Advanced : Form
	{
		/// <summary>
		/// InitializeComponent must run first because SetEngineConfiguration changes text and
		/// visibility on controls it creates. flag turns true only after the last step, so any
		/// exception on the way makes the finally call base.Dispose(true) before the exception
		/// leaves the constructor.
		/// </summary>
		public unsafe frmFathom2Advanced(std.sc* available_logic, uint engine_configuration)
		{
			var flag = false;
			try
			{
				InitializeComponent();
				m_available_logic = available_logic;
				std.vh* array;
				// A null result from @new leaves m_circuit_ids null instead of passing null to
				// loc, and InlinedCToCppCleanup checks for that null before releasing it.
				var ptr = (std.vh*) global::Module1.@new(12u);
				if (ptr != null)
				{
					array = global::Module1.loc(ptr);
				}
				else
				{
					array = null;
				}
				m_circuit_ids = array;
				// This is the block btnFullAutoSettings_Click passes to the sub-dialog, and the
				// block GetConfig reads offsets 116 to 124 and 202 from.
				var ptr2 = (tFathomGeneratorConfig*) global::Module1.@new(240u);
				m_fathom_generator_config = ptr2;
				SetEngineConfiguration(engine_configuration);
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Returns false without showing anything when no logic list was supplied; otherwise shows
		/// the dialog modally over owner and returns true only when it closed with OK, which only
		/// btnOk_Click sets.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Edit(IWin32Window owner)
		{
			bool result;
			if (m_available_logic == null)
			{
				result = false;
			}
			else if (ShowDialog(owner) == DialogResult.OK)
			{
				result = true;
			}
			else
			{
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Writes into the caller's struct, not into m_fathom_generator_config. Each logic combo
		/// follows one pattern: when abum on that combo and the logic list returns true, abuj gives
		/// the entry at SelectedIndex and the ushort at byte 72 of that entry is copied; otherwise
		/// the field becomes 0.
		/// </summary>
		public unsafe void GetConfig(tFathomGeneratorConfig* fathom_generator_config, tZoneMeterDcChannelConfig* dc_meter_config)
		{
			// Voltages are stored in tenths of a volt: the 12V spinner allows 11.6 to 16.0, so
			// 13.6 becomes 136, and the 48V spinner's 44 to 58 gives 440 to 580. The engine
			// battery threshold uses millivoltScale, so 12.7 becomes 12700 and its 10 to 15 range
			// gives 10000 to 15000, all inside ushort. The SOC and trim spinners keep the default
			// maximum of 100, so they fit a byte, and the decimal casts drop any fraction.
			var voltageScale = 10;
			var millivoltScale = 1000;
			var config = (byte*) fathom_generator_config;
			// Offsets 116 to 124 and 202 are not edited on this form; they are copied from the
			// block the full-auto sub-dialog writes back into, so the caller's struct carries
			// those values too.
			var previous = (byte*) m_fathom_generator_config;

			// SelectedIndex is -1 when nothing is selected, which the (uint) cast turns into
			// 4294967295; abuj is only reached after abum has returned true for the same combo.
			if (global::Module1.abum(cbAutoStopEnableVS, m_available_logic))
			{
				*(ushort*) (config + 88) = *(ushort*) ((byte*) global::Module1.abuj(m_available_logic, (uint) cbAutoStopEnableVS.SelectedIndex) + 72);
			}
			else
			{
				*(short*) (config + 88) = 0;
			}

			if (global::Module1.abum(cbFuelEfficientAutoOffSOCEnableVS, m_available_logic))
			{
				*(ushort*) (config + 90) = *(ushort*) ((byte*) global::Module1.abuj(m_available_logic, (uint) cbFuelEfficientAutoOffSOCEnableVS.SelectedIndex) + 72);
			}
			else
			{
				*(short*) (config + 90) = 0;
			}

			if (global::Module1.abum(cbBoostModeRPMEnableVS, m_available_logic))
			{
				*(ushort*) (config + 94) = *(ushort*) ((byte*) global::Module1.abuj(m_available_logic, (uint) cbBoostModeRPMEnableVS.SelectedIndex) + 72);
			}
			else
			{
				*(short*) (config + 94) = 0;
			}

			if (global::Module1.abum(cbEmergencyLockout2Logic, m_available_logic))
			{
				*(ushort*) (config + 84) = *(ushort*) ((byte*) global::Module1.abuj(m_available_logic, (uint) cbEmergencyLockout2Logic.SelectedIndex) + 72);
			}
			else
			{
				*(short*) (config + 84) = 0;
			}

			if (global::Module1.abum(cbFathomEnableVS, m_available_logic))
			{
				*(ushort*) (config + 86) = *(ushort*) ((byte*) global::Module1.abuj(m_available_logic, (uint) cbFathomEnableVS.SelectedIndex) + 72);
			}
			else
			{
				*(short*) (config + 86) = 0;
			}

			if (global::Module1.abum(cbForce12VVSStbd, m_available_logic))
			{
				*(ushort*) (config + 132) = *(ushort*) ((byte*) global::Module1.abuj(m_available_logic, (uint) cbForce12VVSStbd.SelectedIndex) + 72);
			}
			else
			{
				*(short*) (config + 132) = 0;
			}

			if (global::Module1.abum(cbForce12VVSPort, m_available_logic))
			{
				*(ushort*) (config + 134) = *(ushort*) ((byte*) global::Module1.abuj(m_available_logic, (uint) cbForce12VVSPort.SelectedIndex) + 72);
			}
			else
			{
				*(short*) (config + 134) = 0;
			}

			if (global::Module1.abum(cbForce12VVSStbdInner, m_available_logic))
			{
				*(ushort*) (config + 136) = *(ushort*) ((byte*) global::Module1.abuj(m_available_logic, (uint) cbForce12VVSStbdInner.SelectedIndex) + 72);
			}
			else
			{
				*(short*) (config + 136) = 0;
			}

			if (global::Module1.abum(cbForce12VVSPortInner, m_available_logic))
			{
				*(ushort*) (config + 138) = *(ushort*) ((byte*) global::Module1.abuj(m_available_logic, (uint) cbForce12VVSPortInner.SelectedIndex) + 72);
			}
			else
			{
				*(short*) (config + 138) = 0;
			}

			if (global::Module1.abum(cbForce48VFloat, m_available_logic))
			{
				*(ushort*) (config + 184) = *(ushort*) ((byte*) global::Module1.abuj(m_available_logic, (uint) cbForce48VFloat.SelectedIndex) + 72);
			}
			else
			{
				*(short*) (config + 184) = 0;
			}

			if (global::Module1.abum(cbBatteryProtectEnableVS, m_available_logic))
			{
				*(ushort*) (config + 100) = *(ushort*) ((byte*) global::Module1.abuj(m_available_logic, (uint) cbBatteryProtectEnableVS.SelectedIndex) + 72);
			}
			else
			{
				*(short*) (config + 100) = 0;
			}

			// Circuit combos use m_circuit_ids with abun and aaem instead, copy the indexed value
			// itself rather than a field inside it, and fall back to 65535 (all bits set) instead
			// of 0.
			if (global::Module1.abun(cbBatteryProtectCircuit, m_circuit_ids))
			{
				*(ushort*) (config + 102) = (ushort) *global::Module1.aaem(m_circuit_ids, (uint) cbBatteryProtectCircuit.SelectedIndex);
			}
			else
			{
				*(short*) (config + 102) = unchecked((short) 65535);
			}

			if (global::Module1.abum(cbChangeOverCircuitEnableVS, m_available_logic))
			{
				*(ushort*) (config + 192) = *(ushort*) ((byte*) global::Module1.abuj(m_available_logic, (uint) cbChangeOverCircuitEnableVS.SelectedIndex) + 72);
			}
			else
			{
				*(short*) (config + 192) = 0;
			}

			if (global::Module1.abun(cbAlternator12VCircuitStbd, m_circuit_ids))
			{
				*(ushort*) (config + 194) = (ushort) *global::Module1.aaem(m_circuit_ids, (uint) cbAlternator12VCircuitStbd.SelectedIndex);
			}
			else
			{
				*(short*) (config + 194) = unchecked((short) 65535);
			}

			if (global::Module1.abun(cbAlternator12VCircuitPort, m_circuit_ids))
			{
				*(ushort*) (config + 196) = (ushort) *global::Module1.aaem(m_circuit_ids, (uint) cbAlternator12VCircuitPort.SelectedIndex);
			}
			else
			{
				*(short*) (config + 196) = unchecked((short) 65535);
			}

			if (global::Module1.abun(cbAlternator12VCircuitStbdInner, m_circuit_ids))
			{
				*(ushort*) (config + 198) = (ushort) *global::Module1.aaem(m_circuit_ids, (uint) cbAlternator12VCircuitStbdInner.SelectedIndex);
			}
			else
			{
				*(short*) (config + 198) = unchecked((short) 65535);
			}

			if (global::Module1.abun(cbAlternator12VCircuitPortInner, m_circuit_ids))
			{
				*(ushort*) (config + 200) = (ushort) *global::Module1.aaem(m_circuit_ids, (uint) cbAlternator12VCircuitPortInner.SelectedIndex);
			}
			else
			{
				*(short*) (config + 200) = unchecked((short) 65535);
			}

			*(config + 92) = (byte) nbFuelEfficientAutoOffSOC.Value;
			*(config + 93) = (byte) nbFullChargeAutoOffSOC.Value;
			*(ushort*) (config + 96) = (ushort) nbBoostModeRPM.Value;
			*(ushort*) (config + 98) = (ushort) nbExtendedModeRPM.Value;
			*(config + 172) = (byte) nbMaxTrim.Value;
			*(ushort*) (config + 140) = (ushort) (nbChargingSetPointVoltagesPrimary12V.Value * voltageScale);
			*(ushort*) (config + 142) = (ushort) (nbChargingSetPointVoltagesSecondary48V.Value * voltageScale);
			*(ushort*) (config + 116) = *(ushort*) (previous + 116);
			*(ushort*) (config + 118) = *(ushort*) (previous + 118);
			*(ushort*) (config + 120) = *(ushort*) (previous + 120);
			*(ushort*) (config + 122) = *(ushort*) (previous + 122);
			*(config + 124) = *(previous + 124);
			*(ushort*) (config + 202) = *(ushort*) (previous + 202);
			*(ushort*) (config + 182) = (ushort) (nbForce12VEngineBatteryThreshold.Value * millivoltScale);
		}

		/// <summary>
		/// With disposing false only the base runs, so the native blocks are handed back only on
		/// the disposing path; with true, the finally makes base.Dispose run even if the cleanup
		/// throws.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (!disposing)
			{
				base.Dispose(false);
			}
			else
			{
				try
				{
					this.InlinedCToCppCleanup();
				}
				finally
				{
					base.Dispose(true);
				}
			}
		}

		private unsafe void InlinedCToCppCleanup()
		{
			if (this.components != null)
			{
				IDisposable disposable = this.components;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}

			this.m_available_logic = null;
			if (this.m_circuit_ids != null)
			{
				std.vh* circuitIds = this.m_circuit_ids;
				if (circuitIds != null)
				{
					global::Module1.aate(circuitIds, 1u);
				}
			}

			if (this.m_fathom_generator_config != null)
			{
				global::Module1.delete((void*) this.m_fathom_generator_config, 240u);
			}
		}

		/// <summary>
		/// 0 shows one row each for the force-12V logic and the alternator changeover circuit, with
		/// the Stbd suffix dropped from the label; 1 adds the Port row; 2 also shows the StbdInner
		/// row relabelled Center; any other value shows all four rows with StbdInner labelled Stbd
		/// Inner. Only Visible and Text change, so GetConfig still reads every combo, hidden or
		/// not, and hidden rows still contribute their current selection.
		/// </summary>
		protected void SetEngineConfiguration(uint engine_configuration)
		{
			switch (engine_configuration)
			{
			case 0:
				lblForce12VVSStbd.Text = "Force 12V Alternator Output Logic:";
				lblForce12VVSPort.Visible = false;
				lblForce12VVSStbdInner.Visible = false;
				lblForce12VVSPortInner.Visible = false;
				cbForce12VVSPort.Visible = false;
				cbForce12VVSStbdInner.Visible = false;
				cbForce12VVSPortInner.Visible = false;
				lblAlternator12VCircuitStbd.Text = "Alternator 12V Changeover Circuit:";
				lblAlternator12VCircuitPort.Visible = false;
				lblAlternator12VCircuitStbdInner.Visible = false;
				lblAlternator12VCircuitPortInner.Visible = false;
				cbAlternator12VCircuitPort.Visible = false;
				cbAlternator12VCircuitStbdInner.Visible = false;
				cbAlternator12VCircuitPortInner.Visible = false;
				break;
			case 1:
				lblForce12VVSStbd.Text = "Force 12V Alternator Output Logic Stbd:";
				lblForce12VVSPort.Visible = true;
				lblForce12VVSStbdInner.Visible = false;
				lblForce12VVSPortInner.Visible = false;
				cbForce12VVSPort.Visible = true;
				cbForce12VVSStbdInner.Visible = false;
				cbForce12VVSPortInner.Visible = false;
				lblAlternator12VCircuitStbd.Text = "Alternator 12V Changeover Circuit Stbd:";
				lblAlternator12VCircuitPort.Visible = true;
				lblAlternator12VCircuitStbdInner.Visible = false;
				lblAlternator12VCircuitPortInner.Visible = false;
				cbAlternator12VCircuitPort.Visible = true;
				cbAlternator12VCircuitStbdInner.Visible = false;
				cbAlternator12VCircuitPortInner.Visible = false;
				break;
			case 2:
				lblForce12VVSStbd.Text = "Force 12V Alternator Output Logic Stbd:";
				lblForce12VVSStbdInner.Text = "Force 12V Alternator Output Logic Center:";
				lblForce12VVSPort.Visible = true;
				lblForce12VVSStbdInner.Visible = true;
				lblForce12VVSPortInner.Visible = false;
				cbForce12VVSPort.Visible = true;
				cbForce12VVSStbdInner.Visible = true;
				cbForce12VVSPortInner.Visible = false;
				lblAlternator12VCircuitStbd.Text = "Alternator 12V Changeover Circuit Stbd:";
				lblAlternator12VCircuitStbdInner.Text = "Alternator 12V Changeover Circuit Center:";
				lblAlternator12VCircuitPort.Visible = true;
				lblAlternator12VCircuitStbdInner.Visible = true;
				lblAlternator12VCircuitPortInner.Visible = false;
				cbAlternator12VCircuitPort.Visible = true;
				cbAlternator12VCircuitStbdInner.Visible = true;
				cbAlternator12VCircuitPortInner.Visible = false;
				break;
			default:
				lblForce12VVSStbd.Text = "Force 12V Alternator Output Logic Stbd:";
				lblForce12VVSStbdInner.Text = "Force 12V Alternator Output Logic Stbd Inner:";
				lblForce12VVSPort.Visible = true;
				lblForce12VVSStbdInner.Visible = true;
				lblForce12VVSPortInner.Visible = true;
				cbForce12VVSPort.Visible = true;
				cbForce12VVSStbdInner.Visible = true;
				cbForce12VVSPortInner.Visible = true;
				lblAlternator12VCircuitStbd.Text = "Alternator 12V Changeover Circuit Stbd:";
				lblAlternator12VCircuitStbdInner.Text = "Alternator 12V Changeover Circuit Stbd Inner:";
				lblAlternator12VCircuitPort.Visible = true;
				lblAlternator12VCircuitStbdInner.Visible = true;
				lblAlternator12VCircuitPortInner.Visible = true;
				cbAlternator12VCircuitPort.Visible = true;
				cbAlternator12VCircuitStbdInner.Visible = true;
				cbAlternator12VCircuitPortInner.Visible = true;
				break;
			}
		}

		/// <summary>
		/// Decimal constructors with 65536 as the last element carry a scale of one, so
		/// {136,0,0,65536} is 13.6 and {127,0,0,65536} is 12.7; those spinners show one decimal
		/// place. Every combo is a DropDownList holding one placeholder item, so the user can pick
		/// only items already in the list. The boost and extended RPM spinners and the full-auto
		/// button start hidden, and nothing in this form makes them visible.
		/// </summary>
		private void InitializeComponent()
		{
			var componentResourceManager = new ComponentResourceManager(typeof (frmFathom2Advanced));
			this.btnCancel = new Button();
			this.btnOk = new Button();
			this.lblBoostModeRPM = new Label();
			this.nbBoostModeRPM = new NumericUpDown();
			this.lblExtendedModeRPM = new Label();
			this.nbExtendedModeRPM = new NumericUpDown();
			this.lblFullChargeAutoOffSOC = new Label();
			this.nbFullChargeAutoOffSOC = new NumericUpDown();
			this.lblFuelEfficientAutoOffSOC = new Label();
			this.nbFuelEfficientAutoOffSOC = new NumericUpDown();
			this.cbAutoStopEnableVS = new ComboBox();
			this.lblAutoStopEnableVS = new Label();
			this.cbFuelEfficientAutoOffSOCEnableVS = new ComboBox();
			this.lblFuelEfficientAutoOffSOCEnableVS = new Label();
			this.cbBoostModeRPMEnableVS = new ComboBox();
			this.lblBoostModeRPMEnableVS = new Label();
			this.cbEmergencyLockout2Logic = new ComboBox();
			this.lblEmergencyLockout2Logic = new Label();
			this.cbFathomEnableVS = new ComboBox();
			this.lblFathomEnableVS = new Label();
			this.cbForce12VVSStbd = new ComboBox();
			this.lblForce12VVSStbd = new Label();
			this.lblChargingSetPointVoltagesPrimary12V = new Label();
			this.nbChargingSetPointVoltagesPrimary12V = new NumericUpDown();
			this.lblChargingSetPointVoltages = new Label();
			this.lblChargingSetPointVoltagesPrimary12VNote = new Label();
			this.btnFullAutoSettings = new Button();
			this.cbBatteryProtectCircuit = new ComboBox();
			this.lblBatteryProtectCircuit = new Label();
			this.cbBatteryProtectEnableVS = new ComboBox();
			this.lblBatteryProtectEnableVS = new Label();
			this.lblMaxTrim = new Label();
			this.nbMaxTrim = new NumericUpDown();
			this.lblMaxTrimHint = new Label();
			this.cbForce12VVSPort = new ComboBox();
			this.lblForce12VVSPort = new Label();
			this.cbForce12VVSStbdInner = new ComboBox();
			this.lblForce12VVSStbdInner = new Label();
			this.cbForce12VVSPortInner = new ComboBox();
			this.lblForce12VVSPortInner = new Label();
			this.nbChargingSetPointVoltagesSecondary48V = new NumericUpDown();
			this.lblChargingSetPointVoltagesSecondary48V = new Label();
			this.lblChargingSetPointVoltagesSecondary48VNote = new Label();
			this.lblForce12VEngineBatteryThresholdUnits = new Label();
			this.lblForce12VEngineBatteryThreshold = new Label();
			this.nbForce12VEngineBatteryThreshold = new NumericUpDown();
			this.cbForce48VFloat = new ComboBox();
			this.lblForce48VFloat = new Label();
			this.cbChangeOverCircuitEnableVS = new ComboBox();
			this.lblAlternatorChangeOverCircuitEnableVS = new Label();
			this.cbAlternator12VCircuitStbd = new ComboBox();
			this.lblAlternator12VCircuitStbd = new Label();
			this.cbAlternator12VCircuitPort = new ComboBox();
			this.lblAlternator12VCircuitPort = new Label();
			this.cbAlternator12VCircuitPortInner = new ComboBox();
			this.lblAlternator12VCircuitPortInner = new Label();
			this.cbAlternator12VCircuitStbdInner = new ComboBox();
			this.lblAlternator12VCircuitStbdInner = new Label();
			((ISupportInitialize) this.nbBoostModeRPM).BeginInit();
			((ISupportInitialize) this.nbExtendedModeRPM).BeginInit();
			((ISupportInitialize) this.nbFullChargeAutoOffSOC).BeginInit();
			((ISupportInitialize) this.nbFuelEfficientAutoOffSOC).BeginInit();
			((ISupportInitialize) this.nbChargingSetPointVoltagesPrimary12V).BeginInit();
			((ISupportInitialize) this.nbMaxTrim).BeginInit();
			((ISupportInitialize) this.nbChargingSetPointVoltagesSecondary48V).BeginInit();
			((ISupportInitialize) this.nbForce12VEngineBatteryThreshold).BeginInit();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnCancel.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.btnCancel.Location = new Point(856, 694);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(100, 26);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnOk.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.btnOk.Location = new Point(750, 694);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(100, 26);
			this.btnOk.TabIndex = 5;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new EventHandler(this.btnOk_Click);
			// 
			// lblBoostModeRPM
			// 
			this.lblBoostModeRPM.AutoSize = true;
			this.lblBoostModeRPM.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.lblBoostModeRPM.Location = new Point(308, 417);
			this.lblBoostModeRPM.Name = "lblBoostModeRPM";
			this.lblBoostModeRPM.Size = new Size(79, 18);
			this.lblBoostModeRPM.TabIndex = 306;
			this.lblBoostModeRPM.Text = "Boost RPM:";
			this.lblBoostModeRPM.Visible = false;
			// 
			// nbBoostModeRPM
			// 
			this.nbBoostModeRPM.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.nbBoostModeRPM.Location = new Point(393, 415);
			this.nbBoostModeRPM.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
			this.nbBoostModeRPM.Name = "nbBoostModeRPM";
			this.nbBoostModeRPM.Size = new Size(68, 25);
			this.nbBoostModeRPM.TabIndex = 305;
			this.nbBoostModeRPM.Value = new decimal(new int[] { 2500, 0, 0, 0 });
			this.nbBoostModeRPM.Visible = false;
			// 
			// lblExtendedModeRPM
			// 
			this.lblExtendedModeRPM.AutoSize = true;
			this.lblExtendedModeRPM.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.lblExtendedModeRPM.Location = new Point(225, 448);
			this.lblExtendedModeRPM.Name = "lblExtendedModeRPM";
			this.lblExtendedModeRPM.Size = new Size(162, 18);
			this.lblExtendedModeRPM.TabIndex = 308;
			this.lblExtendedModeRPM.Text = "Extended (Normal) RPM:";
			this.lblExtendedModeRPM.Visible = false;
			// 
			// nbExtendedModeRPM
			// 
			this.nbExtendedModeRPM.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.nbExtendedModeRPM.Location = new Point(393, 446);
			this.nbExtendedModeRPM.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
			this.nbExtendedModeRPM.Name = "nbExtendedModeRPM";
			this.nbExtendedModeRPM.Size = new Size(68, 25);
			this.nbExtendedModeRPM.TabIndex = 307;
			this.nbExtendedModeRPM.Value = new decimal(new int[] { 2000, 0, 0, 0 });
			this.nbExtendedModeRPM.Visible = false;
			// 
			// lblFullChargeAutoOffSOC
			// 
			this.lblFullChargeAutoOffSOC.AutoSize = true;
			this.lblFullChargeAutoOffSOC.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.lblFullChargeAutoOffSOC.Location = new Point(247, 154);
			this.lblFullChargeAutoOffSOC.Name = "lblFullChargeAutoOffSOC";
			this.lblFullChargeAutoOffSOC.Size = new Size(140, 18);
			this.lblFullChargeAutoOffSOC.TabIndex = 314;
			this.lblFullChargeAutoOffSOC.Text = "Full (Normal) Charge:";
			// 
			// nbFullChargeAutoOffSOC
			// 
			this.nbFullChargeAutoOffSOC.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.nbFullChargeAutoOffSOC.Location = new Point(393, 152);
			this.nbFullChargeAutoOffSOC.Name = "nbFullChargeAutoOffSOC";
			this.nbFullChargeAutoOffSOC.Size = new Size(68, 25);
			this.nbFullChargeAutoOffSOC.TabIndex = 313;
			this.nbFullChargeAutoOffSOC.Value = new decimal(new int[] { 95, 0, 0, 0 });
			// 
			// lblFuelEfficientAutoOffSOC
			// 
			this.lblFuelEfficientAutoOffSOC.AutoSize = true;
			this.lblFuelEfficientAutoOffSOC.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.lblFuelEfficientAutoOffSOC.Location = new Point(189, 123);
			this.lblFuelEfficientAutoOffSOC.Name = "lblFuelEfficientAutoOffSOC";
			this.lblFuelEfficientAutoOffSOC.Size = new Size(198, 18);
			this.lblFuelEfficientAutoOffSOC.TabIndex = 312;
			this.lblFuelEfficientAutoOffSOC.Text = "Fuel Efficient Auto-Stop SOC%:";
			// 
			// nbFuelEfficientAutoOffSOC
			// 
			this.nbFuelEfficientAutoOffSOC.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.nbFuelEfficientAutoOffSOC.Location = new Point(393, 121);
			this.nbFuelEfficientAutoOffSOC.Name = "nbFuelEfficientAutoOffSOC";
			this.nbFuelEfficientAutoOffSOC.Size = new Size(68, 25);
			this.nbFuelEfficientAutoOffSOC.TabIndex = 310;
			this.nbFuelEfficientAutoOffSOC.Value = new decimal(new int[] { 75, 0, 0, 0 });
			// 
			// cbAutoStopEnableVS
			// 
			this.cbAutoStopEnableVS.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbAutoStopEnableVS.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.cbAutoStopEnableVS.FormattingEnabled = true;
			this.cbAutoStopEnableVS.Items.AddRange(new object[] { "House Battery Charged AND Low Generator Load" });
			this.cbAutoStopEnableVS.Location = new Point(15, 30);
			this.cbAutoStopEnableVS.Name = "cbAutoStopEnableVS";
			this.cbAutoStopEnableVS.Size = new Size(446, 26);
			this.cbAutoStopEnableVS.TabIndex = 315;
			// 
			// lblAutoStopEnableVS
			// 
			this.lblAutoStopEnableVS.AutoSize = true;
			this.lblAutoStopEnableVS.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.lblAutoStopEnableVS.Location = new Point(12, 12);
			this.lblAutoStopEnableVS.Name = "lblAutoStopEnableVS";
			this.lblAutoStopEnableVS.Size = new Size(139, 18);
			this.lblAutoStopEnableVS.TabIndex = 316;
			this.lblAutoStopEnableVS.Text = "Auto-Stop Enable VS:";
			// 
			// cbFuelEfficientAutoOffSOCEnableVS
			// 
			this.cbFuelEfficientAutoOffSOCEnableVS.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbFuelEfficientAutoOffSOCEnableVS.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.cbFuelEfficientAutoOffSOCEnableVS.FormattingEnabled = true;
			this.cbFuelEfficientAutoOffSOCEnableVS.Items.AddRange(new object[] { "House Battery Charged AND Low Generator Load" });
			this.cbFuelEfficientAutoOffSOCEnableVS.Location = new Point(15, 89);
			this.cbFuelEfficientAutoOffSOCEnableVS.Name = "cbFuelEfficientAutoOffSOCEnableVS";
			this.cbFuelEfficientAutoOffSOCEnableVS.Size = new Size(446, 26);
			this.cbFuelEfficientAutoOffSOCEnableVS.TabIndex = 317;
			// 
			// lblFuelEfficientAutoOffSOCEnableVS
			// 
			this.lblFuelEfficientAutoOffSOCEnableVS.AutoSize = true;
			this.lblFuelEfficientAutoOffSOCEnableVS.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.lblFuelEfficientAutoOffSOCEnableVS.Location = new Point(12, 71);
			this.lblFuelEfficientAutoOffSOCEnableVS.Name = "lblFuelEfficientAutoOffSOCEnableVS";
			this.lblFuelEfficientAutoOffSOCEnableVS.Size = new Size(262, 18);
			this.lblFuelEfficientAutoOffSOCEnableVS.TabIndex = 318;
			this.lblFuelEfficientAutoOffSOCEnableVS.Text = "Fuel Efficient Auto-Stop SOC% Enable VS:";
			// 
			// cbBoostModeRPMEnableVS
			// 
			this.cbBoostModeRPMEnableVS.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbBoostModeRPMEnableVS.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.cbBoostModeRPMEnableVS.FormattingEnabled = true;
			this.cbBoostModeRPMEnableVS.Items.AddRange(new object[] { "House Battery Charged AND Low Generator Load" });
			this.cbBoostModeRPMEnableVS.Location = new Point(15, 383);
			this.cbBoostModeRPMEnableVS.Name = "cbBoostModeRPMEnableVS";
			this.cbBoostModeRPMEnableVS.Size = new Size(446, 26);
			this.cbBoostModeRPMEnableVS.TabIndex = 319;
			// 
			// lblBoostModeRPMEnableVS
			// 
			this.lblBoostModeRPMEnableVS.AutoSize = true;
			this.lblBoostModeRPMEnableVS.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.lblBoostModeRPMEnableVS.Location = new Point(12, 365);
			this.lblBoostModeRPMEnableVS.Name = "lblBoostModeRPMEnableVS";
			this.lblBoostModeRPMEnableVS.Size = new Size(183, 18);
			this.lblBoostModeRPMEnableVS.TabIndex = 320;
			this.lblBoostModeRPMEnableVS.Text = "Boost Mode RPM Enable VS:";
			// 
			// cbEmergencyLockout2Logic
			// 
			this.cbEmergencyLockout2Logic.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbEmergencyLockout2Logic.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.cbEmergencyLockout2Logic.FormattingEnabled = true;
			this.cbEmergencyLockout2Logic.Items.AddRange(new object[] { "House Battery Charged AND Low Generator Load" });
			this.cbEmergencyLockout2Logic.Location = new Point(15, 323);
			this.cbEmergencyLockout2Logic.Name = "cbEmergencyLockout2Logic";
			this.cbEmergencyLockout2Logic.Size = new Size(446, 26);
			this.cbEmergencyLockout2Logic.TabIndex = 329;
			// 
			// lblEmergencyLockout2Logic
			// 
			this.lblEmergencyLockout2Logic.AutoSize = true;
			this.lblEmergencyLockout2Logic.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.lblEmergencyLockout2Logic.Location = new Point(12, 305);
			this.lblEmergencyLockout2Logic.Name = "lblEmergencyLockout2Logic";
			this.lblEmergencyLockout2Logic.Size = new Size(177, 18);
			this.lblEmergencyLockout2Logic.TabIndex = 330;
			this.lblEmergencyLockout2Logic.Text = "Additional Auto-Stop Logic:";
			// 
			// cbFathomEnableVS
			// 
			this.cbFathomEnableVS.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbFathomEnableVS.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.cbFathomEnableVS.FormattingEnabled = true;
			this.cbFathomEnableVS.Items.AddRange(new object[] { "House Battery Charged AND Low Generator Load" });
			this.cbFathomEnableVS.Location = new Point(15, 442);
			this.cbFathomEnableVS.Name = "cbFathomEnableVS";
			this.cbFathomEnableVS.Size = new Size(446, 26);
			this.cbFathomEnableVS.TabIndex = 331;
			// 
			// lblFathomEnableVS
			// 
			this.lblFathomEnableVS.AutoSize = true;
			this.lblFathomEnableVS.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.lblFathomEnableVS.Location = new Point(12, 424);
			this.lblFathomEnableVS.Name = "lblFathomEnableVS";
			this.lblFathomEnableVS.Size = new Size(157, 18);
			this.lblFathomEnableVS.TabIndex = 332;
			this.lblFathomEnableVS.Text = "Fathom Enable Logic VS:";
			// 
			// cbForce12VVSStbd
			// 
			this.cbForce12VVSStbd.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbForce12VVSStbd.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.cbForce12VVSStbd.FormattingEnabled = true;
			this.cbForce12VVSStbd.Items.AddRange(new object[] { "House Battery Charged AND Low Generator Load" });
			this.cbForce12VVSStbd.Location = new Point(508, 276);
			this.cbForce12VVSStbd.Name = "cbForce12VVSStbd";
			this.cbForce12VVSStbd.Size = new Size(446, 26);
			this.cbForce12VVSStbd.TabIndex = 359;
			// 
			// lblForce12VVSStbd
			// 
			this.lblForce12VVSStbd.AutoSize = true;
			this.lblForce12VVSStbd.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.lblForce12VVSStbd.Location = new Point(505, 258);
			this.lblForce12VVSStbd.Name = "lblForce12VVSStbd";
			this.lblForce12VVSStbd.Size = new Size(251, 18);
			this.lblForce12VVSStbd.TabIndex = 360;
			this.lblForce12VVSStbd.Text = "Force 12V Alternator Output Logic Stbd:";
			// 
			// lblChargingSetPointVoltagesPrimary12V
			// 
			this.lblChargingSetPointVoltagesPrimary12V.AutoSize = true;
			this.lblChargingSetPointVoltagesPrimary12V.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.lblChargingSetPointVoltagesPrimary12V.Location = new Point(537, 35);
			this.lblChargingSetPointVoltagesPrimary12V.Name = "lblChargingSetPointVoltagesPrimary12V";
			this.lblChargingSetPointVoltagesPrimary12V.Size = new Size(207, 18);
			this.lblChargingSetPointVoltagesPrimary12V.TabIndex = 362;
			this.lblChargingSetPointVoltagesPrimary12V.Text = "12V (Primary) Set-Point Voltage:";
			// 
			// nbChargingSetPointVoltagesPrimary12V
			// 
			this.nbChargingSetPointVoltagesPrimary12V.DecimalPlaces = 1;
			this.nbChargingSetPointVoltagesPrimary12V.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.nbChargingSetPointVoltagesPrimary12V.Location = new Point(750, 33);
			this.nbChargingSetPointVoltagesPrimary12V.Maximum = new decimal(new int[] { 160, 0, 0, 65536 });
			this.nbChargingSetPointVoltagesPrimary12V.Minimum = new decimal(new int[] { 116, 0, 0, 65536 });
			this.nbChargingSetPointVoltagesPrimary12V.Name = "nbChargingSetPointVoltagesPrimary12V";
			this.nbChargingSetPointVoltagesPrimary12V.Size = new Size(52, 25);
			this.nbChargingSetPointVoltagesPrimary12V.TabIndex = 361;
			this.nbChargingSetPointVoltagesPrimary12V.Value = new decimal(new int[] { 136, 0, 0, 65536 });
			// 
			// lblChargingSetPointVoltages
			// 
			this.lblChargingSetPointVoltages.AutoSize = true;
			this.lblChargingSetPointVoltages.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.lblChargingSetPointVoltages.Location = new Point(508, 12);
			this.lblChargingSetPointVoltages.Name = "lblChargingSetPointVoltages";
			this.lblChargingSetPointVoltages.Size = new Size(205, 18);
			this.lblChargingSetPointVoltages.TabIndex = 363;
			this.lblChargingSetPointVoltages.Text = "Charging Set-Point Voltages (V):";
			// 
			// lblChargingSetPointVoltagesPrimary12VNote
			// 
			this.lblChargingSetPointVoltagesPrimary12VNote.AutoSize = true;
			this.lblChargingSetPointVoltagesPrimary12VNote.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.lblChargingSetPointVoltagesPrimary12VNote.Location = new Point(808, 35);
			this.lblChargingSetPointVoltagesPrimary12VNote.Name = "lblChargingSetPointVoltagesPrimary12VNote";
			this.lblChargingSetPointVoltagesPrimary12VNote.Size = new Size(27, 18);
			this.lblChargingSetPointVoltagesPrimary12VNote.TabIndex = 366;
			this.lblChargingSetPointVoltagesPrimary12VNote.Text = "(V)";
			// 
			// btnFullAutoSettings
			// 
			this.btnFullAutoSettings.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.btnFullAutoSettings.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.btnFullAutoSettings.Location = new Point(15, 694);
			this.btnFullAutoSettings.Name = "btnFullAutoSettings";
			this.btnFullAutoSettings.Size = new Size(447, 26);
			this.btnFullAutoSettings.TabIndex = 368;
			this.btnFullAutoSettings.Text = "Full-Auto Start/Stop Mode Settings";
			this.btnFullAutoSettings.UseVisualStyleBackColor = true;
			this.btnFullAutoSettings.Visible = false;
			this.btnFullAutoSettings.Click += new EventHandler(this.btnFullAutoSettings_Click);
			// 
			// cbBatteryProtectCircuit
			// 
			this.cbBatteryProtectCircuit.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbBatteryProtectCircuit.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.cbBatteryProtectCircuit.FormattingEnabled = true;
			this.cbBatteryProtectCircuit.Items.AddRange(new object[] { "House Battery Charged AND Low Generator Load" });
			this.cbBatteryProtectCircuit.Location = new Point(15, 264);
			this.cbBatteryProtectCircuit.Name = "cbBatteryProtectCircuit";
			this.cbBatteryProtectCircuit.Size = new Size(446, 26);
			this.cbBatteryProtectCircuit.TabIndex = 371;
			// 
			// lblBatteryProtectCircuit
			// 
			this.lblBatteryProtectCircuit.AutoSize = true;
			this.lblBatteryProtectCircuit.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.lblBatteryProtectCircuit.Location = new Point(12, 246);
			this.lblBatteryProtectCircuit.Name = "lblBatteryProtectCircuit";
			this.lblBatteryProtectCircuit.Size = new Size(478, 18);
			this.lblBatteryProtectCircuit.TabIndex = 372;
			this.lblBatteryProtectCircuit.Text = "Battery Protect Circuit: (Triggered 'On' at 'Very Low' SOC Capacity Threshold)";
			// 
			// cbBatteryProtectEnableVS
			// 
			this.cbBatteryProtectEnableVS.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbBatteryProtectEnableVS.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.cbBatteryProtectEnableVS.FormattingEnabled = true;
			this.cbBatteryProtectEnableVS.Items.AddRange(new object[] { "House Battery Charged AND Low Generator Load" });
			this.cbBatteryProtectEnableVS.Location = new Point(15, 204);
			this.cbBatteryProtectEnableVS.Name = "cbBatteryProtectEnableVS";
			this.cbBatteryProtectEnableVS.Size = new Size(446, 26);
			this.cbBatteryProtectEnableVS.TabIndex = 369;
			// 
			// lblBatteryProtectEnableVS
			// 
			this.lblBatteryProtectEnableVS.AutoSize = true;
			this.lblBatteryProtectEnableVS.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.lblBatteryProtectEnableVS.Location = new Point(12, 186);
			this.lblBatteryProtectEnableVS.Name = "lblBatteryProtectEnableVS";
			this.lblBatteryProtectEnableVS.Size = new Size(169, 18);
			this.lblBatteryProtectEnableVS.TabIndex = 370;
			this.lblBatteryProtectEnableVS.Text = "Battery Protect Enable VS:";
			// 
			// lblMaxTrim
			// 
			this.lblMaxTrim.AutoSize = true;
			this.lblMaxTrim.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.lblMaxTrim.Location = new Point(508, 174);
			this.lblMaxTrim.Name = "lblMaxTrim";
			this.lblMaxTrim.Size = new Size(186, 18);
			this.lblMaxTrim.TabIndex = 374;
			this.lblMaxTrim.Text = "Max Trim % for Fathom Start:";
			// 
			// nbMaxTrim
			// 
			this.nbMaxTrim.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.nbMaxTrim.Location = new Point(700, 172);
			this.nbMaxTrim.Name = "nbMaxTrim";
			this.nbMaxTrim.Size = new Size(68, 25);
			this.nbMaxTrim.TabIndex = 373;
			this.nbMaxTrim.Value = new decimal(new int[] { 20, 0, 0, 0 });
			// 
			// lblMaxTrimHint
			// 
			this.lblMaxTrimHint.AutoSize = true;
			this.lblMaxTrimHint.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.lblMaxTrimHint.Location = new Point(774, 174);
			this.lblMaxTrimHint.Name = "lblMaxTrimHint";
			this.lblMaxTrimHint.Size = new Size(178, 18);
			this.lblMaxTrimHint.TabIndex = 375;
			this.lblMaxTrimHint.Text = "(Set to 100% to ignore Trim)";
			// 
			// cbForce12VVSPort
			// 
			this.cbForce12VVSPort.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbForce12VVSPort.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.cbForce12VVSPort.FormattingEnabled = true;
			this.cbForce12VVSPort.Items.AddRange(new object[] { "House Battery Charged AND Low Generator Load" });
			this.cbForce12VVSPort.Location = new Point(508, 335);
			this.cbForce12VVSPort.Name = "cbForce12VVSPort";
			this.cbForce12VVSPort.Size = new Size(446, 26);
			this.cbForce12VVSPort.TabIndex = 376;
			// 
			// lblForce12VVSPort
			// 
			this.lblForce12VVSPort.AutoSize = true;
			this.lblForce12VVSPort.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.lblForce12VVSPort.Location = new Point(505, 317);
			this.lblForce12VVSPort.Name = "lblForce12VVSPort";
			this.lblForce12VVSPort.Size = new Size(249, 18);
			this.lblForce12VVSPort.TabIndex = 377;
			this.lblForce12VVSPort.Text = "Force 12V Alternator Output Logic Port:";
			// 
			// cbForce12VVSStbdInner
			// 
			this.cbForce12VVSStbdInner.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbForce12VVSStbdInner.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.cbForce12VVSStbdInner.FormattingEnabled = true;
			this.cbForce12VVSStbdInner.Items.AddRange(new object[] { "House Battery Charged AND Low Generator Load" });
			this.cbForce12VVSStbdInner.Location = new Point(508, 395);
			this.cbForce12VVSStbdInner.Name = "cbForce12VVSStbdInner";
			this.cbForce12VVSStbdInner.Size = new Size(446, 26);
			this.cbForce12VVSStbdInner.TabIndex = 378;
			// 
			// lblForce12VVSStbdInner
			// 
			this.lblForce12VVSStbdInner.AutoSize = true;
			this.lblForce12VVSStbdInner.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.lblForce12VVSStbdInner.Location = new Point(505, 377);
			this.lblForce12VVSStbdInner.Name = "lblForce12VVSStbdInner";
			this.lblForce12VVSStbdInner.Size = new Size(291, 18);
			this.lblForce12VVSStbdInner.TabIndex = 379;
			this.lblForce12VVSStbdInner.Text = "Force 12V Alternator Output Logic Stbd. Inner:";
			// 
			// cbForce12VVSPortInner
			// 
			this.cbForce12VVSPortInner.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbForce12VVSPortInner.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.cbForce12VVSPortInner.FormattingEnabled = true;
			this.cbForce12VVSPortInner.Items.AddRange(new object[] { "House Battery Charged AND Low Generator Load" });
			this.cbForce12VVSPortInner.Location = new Point(508, 452);
			this.cbForce12VVSPortInner.Name = "cbForce12VVSPortInner";
			this.cbForce12VVSPortInner.Size = new Size(446, 26);
			this.cbForce12VVSPortInner.TabIndex = 380;
			// 
			// lblForce12VVSPortInner
			// 
			this.lblForce12VVSPortInner.AutoSize = true;
			this.lblForce12VVSPortInner.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.lblForce12VVSPortInner.Location = new Point(505, 434);
			this.lblForce12VVSPortInner.Name = "lblForce12VVSPortInner";
			this.lblForce12VVSPortInner.Size = new Size(285, 18);
			this.lblForce12VVSPortInner.TabIndex = 381;
			this.lblForce12VVSPortInner.Text = "Force 12V Alternator Output Logic Port Inner:";
			// 
			// nbChargingSetPointVoltagesSecondary48V
			// 
			this.nbChargingSetPointVoltagesSecondary48V.DecimalPlaces = 1;
			this.nbChargingSetPointVoltagesSecondary48V.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.nbChargingSetPointVoltagesSecondary48V.Location = new Point(750, 65);
			this.nbChargingSetPointVoltagesSecondary48V.Maximum = new decimal(new int[] { 58, 0, 0, 0 });
			this.nbChargingSetPointVoltagesSecondary48V.Minimum = new decimal(new int[] { 44, 0, 0, 0 });
			this.nbChargingSetPointVoltagesSecondary48V.Name = "nbChargingSetPointVoltagesSecondary48V";
			this.nbChargingSetPointVoltagesSecondary48V.Size = new Size(52, 25);
			this.nbChargingSetPointVoltagesSecondary48V.TabIndex = 364;
			this.nbChargingSetPointVoltagesSecondary48V.Value = new decimal(new int[] { 56, 0, 0, 0 });
			// 
			// lblChargingSetPointVoltagesSecondary48V
			// 
			this.lblChargingSetPointVoltagesSecondary48V.AutoSize = true;
			this.lblChargingSetPointVoltagesSecondary48V.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.lblChargingSetPointVoltagesSecondary48V.Location = new Point(521, 66);
			this.lblChargingSetPointVoltagesSecondary48V.Name = "lblChargingSetPointVoltagesSecondary48V";
			this.lblChargingSetPointVoltagesSecondary48V.Size = new Size(223, 18);
			this.lblChargingSetPointVoltagesSecondary48V.TabIndex = 365;
			this.lblChargingSetPointVoltagesSecondary48V.Text = "48V (Secondary) Set-Point Voltage:";
			// 
			// lblChargingSetPointVoltagesSecondary48VNote
			// 
			this.lblChargingSetPointVoltagesSecondary48VNote.AutoSize = true;
			this.lblChargingSetPointVoltagesSecondary48VNote.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.lblChargingSetPointVoltagesSecondary48VNote.Location = new Point(808, 67);
			this.lblChargingSetPointVoltagesSecondary48VNote.Name = "lblChargingSetPointVoltagesSecondary48VNote";
			this.lblChargingSetPointVoltagesSecondary48VNote.Size = new Size(27, 18);
			this.lblChargingSetPointVoltagesSecondary48VNote.TabIndex = 367;
			this.lblChargingSetPointVoltagesSecondary48VNote.Text = "(V)";
			// 
			// lblForce12VEngineBatteryThresholdUnits
			// 
			this.lblForce12VEngineBatteryThresholdUnits.AutoSize = true;
			this.lblForce12VEngineBatteryThresholdUnits.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.lblForce12VEngineBatteryThresholdUnits.Location = new Point(835, 220);
			this.lblForce12VEngineBatteryThresholdUnits.Name = "lblForce12VEngineBatteryThresholdUnits";
			this.lblForce12VEngineBatteryThresholdUnits.Size = new Size(27, 18);
			this.lblForce12VEngineBatteryThresholdUnits.TabIndex = 384;
			this.lblForce12VEngineBatteryThresholdUnits.Text = "(V)";
			// 
			// lblForce12VEngineBatteryThreshold
			// 
			this.lblForce12VEngineBatteryThreshold.AutoSize = true;
			this.lblForce12VEngineBatteryThreshold.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.lblForce12VEngineBatteryThreshold.Location = new Point(508, 220);
			this.lblForce12VEngineBatteryThreshold.Name = "lblForce12VEngineBatteryThreshold";
			this.lblForce12VEngineBatteryThreshold.Size = new Size(263, 18);
			this.lblForce12VEngineBatteryThreshold.TabIndex = 383;
			this.lblForce12VEngineBatteryThreshold.Text = "Auto Force 12V Engine Battery Threshold:";
			// 
			// nbForce12VEngineBatteryThreshold
			// 
			this.nbForce12VEngineBatteryThreshold.DecimalPlaces = 1;
			this.nbForce12VEngineBatteryThreshold.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.nbForce12VEngineBatteryThreshold.Location = new Point(777, 218);
			this.nbForce12VEngineBatteryThreshold.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
			this.nbForce12VEngineBatteryThreshold.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
			this.nbForce12VEngineBatteryThreshold.Name = "nbForce12VEngineBatteryThreshold";
			this.nbForce12VEngineBatteryThreshold.Size = new Size(52, 25);
			this.nbForce12VEngineBatteryThreshold.TabIndex = 382;
			this.nbForce12VEngineBatteryThreshold.Value = new decimal(new int[] { 127, 0, 0, 65536 });
			// 
			// cbForce48VFloat
			// 
			this.cbForce48VFloat.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbForce48VFloat.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.cbForce48VFloat.FormattingEnabled = true;
			this.cbForce48VFloat.Items.AddRange(new object[] { "House Battery Charged AND Low Generator Load" });
			this.cbForce48VFloat.Location = new Point(508, 123);
			this.cbForce48VFloat.Name = "cbForce48VFloat";
			this.cbForce48VFloat.Size = new Size(446, 26);
			this.cbForce48VFloat.TabIndex = 385;
			// 
			// lblForce48VFloat
			// 
			this.lblForce48VFloat.AutoSize = true;
			this.lblForce48VFloat.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.lblForce48VFloat.Location = new Point(505, 105);
			this.lblForce48VFloat.Name = "lblForce48VFloat";
			this.lblForce48VFloat.Size = new Size(383, 18);
			this.lblForce48VFloat.TabIndex = 386;
			this.lblForce48VFloat.Text = "Force 48V Float Logic VS (Applies only when generating 48V):";
			// 
			// cbChangeOverCircuitEnableVS
			// 
			this.cbChangeOverCircuitEnableVS.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbChangeOverCircuitEnableVS.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.cbChangeOverCircuitEnableVS.FormattingEnabled = true;
			this.cbChangeOverCircuitEnableVS.Items.AddRange(new object[] { "House Battery Charged AND Low Generator Load" });
			this.cbChangeOverCircuitEnableVS.Location = new Point(16, 501);
			this.cbChangeOverCircuitEnableVS.Name = "cbChangeOverCircuitEnableVS";
			this.cbChangeOverCircuitEnableVS.Size = new Size(446, 26);
			this.cbChangeOverCircuitEnableVS.TabIndex = 389;
			// 
			// lblAlternatorChangeOverCircuitEnableVS
			// 
			this.lblAlternatorChangeOverCircuitEnableVS.AutoSize = true;
			this.lblAlternatorChangeOverCircuitEnableVS.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.lblAlternatorChangeOverCircuitEnableVS.Location = new Point(13, 483);
			this.lblAlternatorChangeOverCircuitEnableVS.Name = "lblAlternatorChangeOverCircuitEnableVS";
			this.lblAlternatorChangeOverCircuitEnableVS.Size = new Size(260, 18);
			this.lblAlternatorChangeOverCircuitEnableVS.TabIndex = 390;
			this.lblAlternatorChangeOverCircuitEnableVS.Text = "Alternator Changeover Circuit Enable VS:";
			// 
			// cbAlternator12VCircuitStbd
			// 
			this.cbAlternator12VCircuitStbd.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbAlternator12VCircuitStbd.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.cbAlternator12VCircuitStbd.FormattingEnabled = true;
			this.cbAlternator12VCircuitStbd.Items.AddRange(new object[] { "House Battery Charged AND Low Generator Load" });
			this.cbAlternator12VCircuitStbd.Location = new Point(16, 560);
			this.cbAlternator12VCircuitStbd.Name = "cbAlternator12VCircuitStbd";
			this.cbAlternator12VCircuitStbd.Size = new Size(446, 26);
			this.cbAlternator12VCircuitStbd.TabIndex = 387;
			// 
			// lblAlternator12VCircuitStbd
			// 
			this.lblAlternator12VCircuitStbd.AutoSize = true;
			this.lblAlternator12VCircuitStbd.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.lblAlternator12VCircuitStbd.Location = new Point(13, 542);
			this.lblAlternator12VCircuitStbd.Name = "lblAlternator12VCircuitStbd";
			this.lblAlternator12VCircuitStbd.Size = new Size(253, 18);
			this.lblAlternator12VCircuitStbd.TabIndex = 388;
			this.lblAlternator12VCircuitStbd.Text = "Alternator 12V Changeover Circuit Stbd:";
			// 
			// cbAlternator12VCircuitPort
			// 
			this.cbAlternator12VCircuitPort.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbAlternator12VCircuitPort.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.cbAlternator12VCircuitPort.FormattingEnabled = true;
			this.cbAlternator12VCircuitPort.Items.AddRange(new object[] { "House Battery Charged AND Low Generator Load" });
			this.cbAlternator12VCircuitPort.Location = new Point(16, 619);
			this.cbAlternator12VCircuitPort.Name = "cbAlternator12VCircuitPort";
			this.cbAlternator12VCircuitPort.Size = new Size(446, 26);
			this.cbAlternator12VCircuitPort.TabIndex = 391;
			// 
			// lblAlternator12VCircuitPort
			// 
			this.lblAlternator12VCircuitPort.AutoSize = true;
			this.lblAlternator12VCircuitPort.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.lblAlternator12VCircuitPort.Location = new Point(13, 601);
			this.lblAlternator12VCircuitPort.Name = "lblAlternator12VCircuitPort";
			this.lblAlternator12VCircuitPort.Size = new Size(251, 18);
			this.lblAlternator12VCircuitPort.TabIndex = 392;
			this.lblAlternator12VCircuitPort.Text = "Alternator 12V Changeover Circuit Port:";
			// 
			// cbAlternator12VCircuitPortInner
			// 
			this.cbAlternator12VCircuitPortInner.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbAlternator12VCircuitPortInner.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.cbAlternator12VCircuitPortInner.FormattingEnabled = true;
			this.cbAlternator12VCircuitPortInner.Items.AddRange(new object[] { "House Battery Charged AND Low Generator Load" });
			this.cbAlternator12VCircuitPortInner.Location = new Point(508, 619);
			this.cbAlternator12VCircuitPortInner.Name = "cbAlternator12VCircuitPortInner";
			this.cbAlternator12VCircuitPortInner.Size = new Size(446, 26);
			this.cbAlternator12VCircuitPortInner.TabIndex = 395;
			// 
			// lblAlternator12VCircuitPortInner
			// 
			this.lblAlternator12VCircuitPortInner.AutoSize = true;
			this.lblAlternator12VCircuitPortInner.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.lblAlternator12VCircuitPortInner.Location = new Point(505, 601);
			this.lblAlternator12VCircuitPortInner.Name = "lblAlternator12VCircuitPortInner";
			this.lblAlternator12VCircuitPortInner.Size = new Size(287, 18);
			this.lblAlternator12VCircuitPortInner.TabIndex = 396;
			this.lblAlternator12VCircuitPortInner.Text = "Alternator 12V Changeover Circuit Port Inner:";
			// 
			// cbAlternator12VCircuitStbdInner
			// 
			this.cbAlternator12VCircuitStbdInner.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbAlternator12VCircuitStbdInner.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.cbAlternator12VCircuitStbdInner.FormattingEnabled = true;
			this.cbAlternator12VCircuitStbdInner.Items.AddRange(new object[] { "House Battery Charged AND Low Generator Load" });
			this.cbAlternator12VCircuitStbdInner.Location = new Point(508, 560);
			this.cbAlternator12VCircuitStbdInner.Name = "cbAlternator12VCircuitStbdInner";
			this.cbAlternator12VCircuitStbdInner.Size = new Size(446, 26);
			this.cbAlternator12VCircuitStbdInner.TabIndex = 393;
			// 
			// lblAlternator12VCircuitStbdInner
			// 
			this.lblAlternator12VCircuitStbdInner.AutoSize = true;
			this.lblAlternator12VCircuitStbdInner.Font = new Font("Calibri", 11F, FontStyle.Bold);
			this.lblAlternator12VCircuitStbdInner.Location = new Point(505, 542);
			this.lblAlternator12VCircuitStbdInner.Name = "lblAlternator12VCircuitStbdInner";
			this.lblAlternator12VCircuitStbdInner.Size = new Size(293, 18);
			this.lblAlternator12VCircuitStbdInner.TabIndex = 394;
			this.lblAlternator12VCircuitStbdInner.Text = "Alternator 12V Changeover Circuit Stbd. Inner:";
			// 
			// frmFathom2Advanced
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new Size(968, 732);
			this.Controls.Add(this.cbAlternator12VCircuitPortInner);
			this.Controls.Add(this.lblAlternator12VCircuitPortInner);
			this.Controls.Add(this.cbAlternator12VCircuitStbdInner);
			this.Controls.Add(this.lblAlternator12VCircuitStbdInner);
			this.Controls.Add(this.cbAlternator12VCircuitPort);
			this.Controls.Add(this.lblAlternator12VCircuitPort);
			this.Controls.Add(this.cbChangeOverCircuitEnableVS);
			this.Controls.Add(this.lblAlternatorChangeOverCircuitEnableVS);
			this.Controls.Add(this.cbAlternator12VCircuitStbd);
			this.Controls.Add(this.lblAlternator12VCircuitStbd);
			this.Controls.Add(this.cbForce48VFloat);
			this.Controls.Add(this.lblForce48VFloat);
			this.Controls.Add(this.lblForce12VEngineBatteryThresholdUnits);
			this.Controls.Add(this.lblForce12VEngineBatteryThreshold);
			this.Controls.Add(this.nbForce12VEngineBatteryThreshold);
			this.Controls.Add(this.cbForce12VVSPortInner);
			this.Controls.Add(this.lblForce12VVSPortInner);
			this.Controls.Add(this.cbForce12VVSStbdInner);
			this.Controls.Add(this.lblForce12VVSStbdInner);
			this.Controls.Add(this.cbForce12VVSPort);
			this.Controls.Add(this.lblForce12VVSPort);
			this.Controls.Add(this.lblMaxTrimHint);
			this.Controls.Add(this.lblMaxTrim);
			this.Controls.Add(this.nbMaxTrim);
			this.Controls.Add(this.cbBatteryProtectCircuit);
			this.Controls.Add(this.lblBatteryProtectCircuit);
			this.Controls.Add(this.cbBatteryProtectEnableVS);
			this.Controls.Add(this.lblBatteryProtectEnableVS);
			this.Controls.Add(this.btnFullAutoSettings);
			this.Controls.Add(this.lblChargingSetPointVoltagesSecondary48VNote);
			this.Controls.Add(this.lblChargingSetPointVoltagesPrimary12VNote);
			this.Controls.Add(this.lblChargingSetPointVoltagesSecondary48V);
			this.Controls.Add(this.nbChargingSetPointVoltagesSecondary48V);
			this.Controls.Add(this.lblChargingSetPointVoltages);
			this.Controls.Add(this.lblChargingSetPointVoltagesPrimary12V);
			this.Controls.Add(this.nbChargingSetPointVoltagesPrimary12V);
			this.Controls.Add(this.cbForce12VVSStbd);
			this.Controls.Add(this.lblForce12VVSStbd);
			this.Controls.Add(this.cbFathomEnableVS);
			this.Controls.Add(this.lblFathomEnableVS);
			this.Controls.Add(this.cbEmergencyLockout2Logic);
			this.Controls.Add(this.lblEmergencyLockout2Logic);
			this.Controls.Add(this.cbBoostModeRPMEnableVS);
			this.Controls.Add(this.lblBoostModeRPMEnableVS);
			this.Controls.Add(this.cbFuelEfficientAutoOffSOCEnableVS);
			this.Controls.Add(this.lblFuelEfficientAutoOffSOCEnableVS);
			this.Controls.Add(this.cbAutoStopEnableVS);
			this.Controls.Add(this.lblAutoStopEnableVS);
			this.Controls.Add(this.lblFullChargeAutoOffSOC);
			this.Controls.Add(this.nbFullChargeAutoOffSOC);
			this.Controls.Add(this.lblFuelEfficientAutoOffSOC);
			this.Controls.Add(this.nbFuelEfficientAutoOffSOC);
			this.Controls.Add(this.lblExtendedModeRPM);
			this.Controls.Add(this.nbExtendedModeRPM);
			this.Controls.Add(this.lblBoostModeRPM);
			this.Controls.Add(this.nbBoostModeRPM);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Icon = ((Icon) (componentResourceManager.GetObject("$this.Icon")));
			this.Name = "frmFathom2Advanced";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = SizeGripStyle.Hide;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Fathom Generator Advanced Settings";
			((ISupportInitialize) this.nbBoostModeRPM).EndInit();
			((ISupportInitialize) this.nbExtendedModeRPM).EndInit();
			((ISupportInitialize) this.nbFullChargeAutoOffSOC).EndInit();
			((ISupportInitialize) this.nbFuelEfficientAutoOffSOC).EndInit();
			((ISupportInitialize) this.nbChargingSetPointVoltagesPrimary12V).EndInit();
			((ISupportInitialize) this.nbMaxTrim).EndInit();
			((ISupportInitialize) this.nbChargingSetPointVoltagesSecondary48V).EndInit();
			((ISupportInitialize) this.nbForce12VEngineBatteryThreshold).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Setting DialogResult on a form shown with ShowDialog closes it, and ShowDialog in Edit
		/// returns this value.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// The sub-dialog gets the same logic list and reads the shared 240-byte block; only when
		/// its Edit returns true does its GetConfig overwrite that block, which is how GetConfig
		/// here later forwards those values. The using block disposes the sub-dialog either way.
		/// </summary>
		private unsafe void btnFullAutoSettings_Click(object sender, EventArgs e)
		{
			using (var fullAutoModeForm = new frmFathom2AdvancedFullAutoMode(m_available_logic))
			{
				fullAutoModeForm.SetConfig(m_fathom_generator_config);
				if (fullAutoModeForm.Edit(this))
				{
					fullAutoModeForm.GetConfig(m_fathom_generator_config);
				}
			}
		}

		/// <summary>
		/// Borrowed from the constructor's caller; its entries are indexed by combo SelectedIndex,
		/// and the stored id is read at byte 72 of an entry.
		/// </summary>
		protected unsafe std.sc* m_available_logic;
		protected unsafe tZoneMeterDcChannelConfig* m_dc_meter_config;
		protected unsafe tFathomGeneratorConfig* m_fathom_generator_config;
		/// <summary>
		/// Built in the constructor and indexed by circuit combo SelectedIndex in GetConfig; null
		/// when its allocation returned null.
		/// </summary>
		protected unsafe std.vh* m_circuit_ids;
		private ComboBox cbEmergencyLockout2Logic;
		private Label lblEmergencyLockout2Logic;
		private ComboBox cbFathomEnableVS;
		private Label lblFathomEnableVS;
		private Button btnCancel;
		private Button btnOk;
		private Label lblBoostModeRPM;
		private NumericUpDown nbBoostModeRPM;
		private Label lblExtendedModeRPM;
		private NumericUpDown nbExtendedModeRPM;
		private Label lblFullChargeAutoOffSOC;
		private NumericUpDown nbFullChargeAutoOffSOC;
		private Label lblFuelEfficientAutoOffSOC;
		private NumericUpDown nbFuelEfficientAutoOffSOC;
		private ComboBox cbAutoStopEnableVS;
		private Label lblAutoStopEnableVS;
		private ComboBox cbFuelEfficientAutoOffSOCEnableVS;
		private Label lblFuelEfficientAutoOffSOCEnableVS;
		private ComboBox cbBoostModeRPMEnableVS;
		private Label lblBoostModeRPMEnableVS;
		private ComboBox cbForce12VVSStbd;
		private Label lblForce12VVSStbd;
		private Label lblChargingSetPointVoltagesPrimary12V;
		private NumericUpDown nbChargingSetPointVoltagesPrimary12V;
		private Label lblChargingSetPointVoltages;
		private Label lblChargingSetPointVoltagesPrimary12VNote;
		private Button btnFullAutoSettings;
		private ComboBox cbBatteryProtectCircuit;
		private Label lblBatteryProtectCircuit;
		private ComboBox cbBatteryProtectEnableVS;
		private Label lblBatteryProtectEnableVS;
		private Label lblMaxTrim;
		private NumericUpDown nbMaxTrim;
		private Label lblMaxTrimHint;
		private ComboBox cbForce12VVSPort;
		private Label lblForce12VVSPort;
		private ComboBox cbForce12VVSStbdInner;
		private Label lblForce12VVSStbdInner;
		private ComboBox cbForce12VVSPortInner;
		private Label lblForce12VVSPortInner;
		private NumericUpDown nbChargingSetPointVoltagesSecondary48V;
		private Label lblChargingSetPointVoltagesSecondary48V;
		private Label lblChargingSetPointVoltagesSecondary48VNote;
		private Label lblForce12VEngineBatteryThresholdUnits;
		private Label lblForce12VEngineBatteryThreshold;
		private NumericUpDown nbForce12VEngineBatteryThreshold;
		private ComboBox cbForce48VFloat;
		private Label lblForce48VFloat;
		private ComboBox cbChangeOverCircuitEnableVS;
		private Label lblAlternatorChangeOverCircuitEnableVS;
		private ComboBox cbAlternator12VCircuitStbd;
		private Label lblAlternator12VCircuitStbd;
		private ComboBox cbAlternator12VCircuitPort;
		private Label lblAlternator12VCircuitPort;
		private ComboBox cbAlternator12VCircuitPortInner;
		private Label lblAlternator12VCircuitPortInner;
		private ComboBox cbAlternator12VCircuitStbdInner;
		private Label lblAlternator12VCircuitStbdInner;
		private Container components;
	}
}
