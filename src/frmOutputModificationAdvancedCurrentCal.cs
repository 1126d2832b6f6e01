/*
 * Provides a fixed dialog for calibrating a load current reading, holding the channel index, the
 * module type and a cap for the non-zero current entry. The constructor stores the form in a
 * static field, and live readings reach it through the static UpdateLiveCurrent, which posts
 * OnUpdateLiveCurrent to the UI thread. Typing into the non-zero box is filtered by
 * TextInputHelper on key press, on text change against the cap, and on leave. OK sets
 * DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace BeldaNo
{
	public partial class frmOutputModificationAdvancedCurrentCal : Form
	{
		/// <summary>
		/// Assigned by the constructor; the static live-current methods reach the form only through
		/// this field, so a form must be built before they run.
		/// </summary>
		public static frmOutputModificationAdvancedCurrentCal pFrmOutputModificationAdvancedCurrentCal = null;
		
public frmOutputModificationAdvancedCurrentCal()
		{
			bool constructed = false;
			try
			{
				InitializeComponent();

				this.g_ChannelIndex = (ushort)0;
				this.m_ModuleType = tModuleType.MODULETYPE_0;
				// Formatted with "F1", 25.5 becomes "25.5", which TextChanged uses as the highest
				// value allowed in the entry box.
				float defaultCurrent = 25.5f;
				g_MaxNonZeroText = defaultCurrent.ToString("F1");

				pFrmOutputModificationAdvancedCurrentCal = this;
				constructed = true;
			}
			finally
			{
				// If InitializeComponent or a later step throws, this disposes whatever was
				// already created.
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		string g_MaxNonZeroText;
		ushort g_ChannelIndex;
		tModuleType m_ModuleType;
		ushort g_AmpsX10;

		private System.Windows.Forms.Button btnSetZeroCurrent;
		private System.Windows.Forms.TextBox tbExistingCurrentMeasurement;
		private System.Windows.Forms.Label lblCurrentMeasurementInfo;
		private System.Windows.Forms.Button btnSetCorrectNonZeroCurrent;
		private System.Windows.Forms.TextBox tbCorrectNonZeroCurrent;
		private System.Windows.Forms.Label lblEnterCorrectCurrent;
		private System.Windows.Forms.Button btnCalibrationOk;
		private System.Windows.Forms.Button button1;
		private System.ComponentModel.Container components;
		
public void SetChannelIndex(ushort channelIndex)
		{
			g_ChannelIndex = channelIndex;
		}


		public void SetModuleType(tModuleType moduleType) 
		{
			m_ModuleType = moduleType;
		}


		#region Live current handling

		public delegate void DelegateOnUpdateLiveCurrent([MarshalAs(UnmanagedType.U1)] bool validData, short current);

		public static void UpdateLiveCurrent([MarshalAs(UnmanagedType.U1)] bool validData, short current)
		{
			// BeginInvoke needs a window handle, so readings that arrive before the handle is
			// created are dropped rather than queued.
			if (pFrmOutputModificationAdvancedCurrentCal.IsHandleCreated)
			{
				object[] args = new object[] { validData, current };
				pFrmOutputModificationAdvancedCurrentCal.BeginInvoke(new DelegateOnUpdateLiveCurrent(OnUpdateLiveCurrent), args);
			}
		}


		public static void OnUpdateLiveCurrent([MarshalAs(UnmanagedType.U1)] bool validData, short current)
		{
			if (validData)
			{
				Color col = Color.Black;
				pFrmOutputModificationAdvancedCurrentCal.tbExistingCurrentMeasurement.ForeColor = col;
				// The value is in tenths of an amp; for example, 253 is shown as "25.3".
				float amps = (float)((float)current / 10.0);
				pFrmOutputModificationAdvancedCurrentCal.tbExistingCurrentMeasurement.Text = amps.ToString("F1");
			}
			else
			{
				Color col = Color.Red;
				pFrmOutputModificationAdvancedCurrentCal.tbExistingCurrentMeasurement.ForeColor = col;
				pFrmOutputModificationAdvancedCurrentCal.tbExistingCurrentMeasurement.Text = "No Data";
			}
		}
		#endregion //Live current handling


protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (components != null)
					{
						components.Dispose();
					}
				}
				finally
				{
					base.Dispose(disposing);
				}
			}
			else
			{
				base.Dispose(disposing);
			}
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOutputModificationAdvancedCurrentCal));
			this.btnSetZeroCurrent = new System.Windows.Forms.Button();
			this.tbExistingCurrentMeasurement = new System.Windows.Forms.TextBox();
			this.lblCurrentMeasurementInfo = new System.Windows.Forms.Label();
			this.btnSetCorrectNonZeroCurrent = new System.Windows.Forms.Button();
			this.tbCorrectNonZeroCurrent = new System.Windows.Forms.TextBox();
			this.lblEnterCorrectCurrent = new System.Windows.Forms.Label();
			this.btnCalibrationOk = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// btnSetZeroCurrent
			// 
			this.btnSetZeroCurrent.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSetZeroCurrent.Location = new System.Drawing.Point(32, 66);
			this.btnSetZeroCurrent.Name = "btnSetZeroCurrent";
			this.btnSetZeroCurrent.Size = new System.Drawing.Size(180, 26);
			this.btnSetZeroCurrent.TabIndex = 76;
			this.btnSetZeroCurrent.Text = "Set Zero Current";
			this.btnSetZeroCurrent.UseVisualStyleBackColor = true;
			this.btnSetZeroCurrent.Click += new System.EventHandler(this.btnSetZeroCurrent_Click);
			// 
			// tbExistingCurrentMeasurement
			// 
			this.tbExistingCurrentMeasurement.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbExistingCurrentMeasurement.ForeColor = System.Drawing.Color.Red;
			this.tbExistingCurrentMeasurement.Location = new System.Drawing.Point(33, 29);
			this.tbExistingCurrentMeasurement.Name = "tbExistingCurrentMeasurement";
			this.tbExistingCurrentMeasurement.ReadOnly = true;
			this.tbExistingCurrentMeasurement.Size = new System.Drawing.Size(180, 25);
			this.tbExistingCurrentMeasurement.TabIndex = 75;
			this.tbExistingCurrentMeasurement.Text = "No Data";
			// 
			// lblCurrentMeasurementInfo
			// 
			this.lblCurrentMeasurementInfo.AutoSize = true;
			this.lblCurrentMeasurementInfo.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCurrentMeasurementInfo.Location = new System.Drawing.Point(30, 9);
			this.lblCurrentMeasurementInfo.Name = "lblCurrentMeasurementInfo";
			this.lblCurrentMeasurementInfo.Size = new System.Drawing.Size(126, 18);
			this.lblCurrentMeasurementInfo.TabIndex = 74;
			this.lblCurrentMeasurementInfo.Text = "Calibrated Current:";
			// 
			// btnSetCorrectNonZeroCurrent
			// 
			this.btnSetCorrectNonZeroCurrent.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSetCorrectNonZeroCurrent.Location = new System.Drawing.Point(32, 151);
			this.btnSetCorrectNonZeroCurrent.Name = "btnSetCorrectNonZeroCurrent";
			this.btnSetCorrectNonZeroCurrent.Size = new System.Drawing.Size(180, 26);
			this.btnSetCorrectNonZeroCurrent.TabIndex = 73;
			this.btnSetCorrectNonZeroCurrent.Text = "Set Non-Zero Amps";
			this.btnSetCorrectNonZeroCurrent.UseVisualStyleBackColor = true;
			this.btnSetCorrectNonZeroCurrent.Click += new System.EventHandler(this.btnSetCorrectNonZeroCurrent_Click);
			// 
			// tbCorrectNonZeroCurrent
			// 
			this.tbCorrectNonZeroCurrent.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCorrectNonZeroCurrent.Location = new System.Drawing.Point(32, 122);
			this.tbCorrectNonZeroCurrent.Name = "tbCorrectNonZeroCurrent";
			this.tbCorrectNonZeroCurrent.Size = new System.Drawing.Size(180, 25);
			this.tbCorrectNonZeroCurrent.TabIndex = 71;
			this.tbCorrectNonZeroCurrent.TextChanged += new System.EventHandler(this.tbCorrectNonZeroCurrent_TextChanged);
			this.tbCorrectNonZeroCurrent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbCorrectNonZeroCurrent_KeyPress);
			this.tbCorrectNonZeroCurrent.Leave += new System.EventHandler(this.tbCorrectNonZeroCurrent_Leave);
			// 
			// lblEnterCorrectCurrent
			// 
			this.lblEnterCorrectCurrent.AutoSize = true;
			this.lblEnterCorrectCurrent.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEnterCorrectCurrent.Location = new System.Drawing.Point(28, 103);
			this.lblEnterCorrectCurrent.Name = "lblEnterCorrectCurrent";
			this.lblEnterCorrectCurrent.Size = new System.Drawing.Size(157, 18);
			this.lblEnterCorrectCurrent.TabIndex = 72;
			this.lblEnterCorrectCurrent.Text = "Enter Non-Zero Current:";
			// 
			// btnCalibrationOk
			// 
			this.btnCalibrationOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCalibrationOk.Location = new System.Drawing.Point(132, 241);
			this.btnCalibrationOk.Name = "btnCalibrationOk";
			this.btnCalibrationOk.Size = new System.Drawing.Size(80, 26);
			this.btnCalibrationOk.TabIndex = 69;
			this.btnCalibrationOk.Text = "OK";
			this.btnCalibrationOk.UseVisualStyleBackColor = true;
			this.btnCalibrationOk.Click += new System.EventHandler(this.btnCalibrationOk_Click);
			// 
			// button1
			// 
			this.button1.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button1.Location = new System.Drawing.Point(32, 200);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(180, 26);
			this.button1.TabIndex = 77;
			this.button1.Text = "Set Default Calibration";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// frmOutputModificationAdvancedCurrentCal
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(254, 284);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.btnSetZeroCurrent);
			this.Controls.Add(this.tbExistingCurrentMeasurement);
			this.Controls.Add(this.lblCurrentMeasurementInfo);
			this.Controls.Add(this.btnSetCorrectNonZeroCurrent);
			this.Controls.Add(this.tbCorrectNonZeroCurrent);
			this.Controls.Add(this.lblEnterCorrectCurrent);
			this.Controls.Add(this.btnCalibrationOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmOutputModificationAdvancedCurrentCal";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Load Current Calibration:";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOutputModificationAdvancedCurrentCal_FormClosing);
			this.Shown += new System.EventHandler(this.frmOutputModificationAdvancedCurrentCal_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}


		private void tbCorrectNonZeroCurrent_KeyPress(object sender, KeyPressEventArgs e)
		{
			TextBox senderBox = null;
			senderBox = null;
			senderBox = sender as TextBox;
			if (senderBox != null)
			{
				// The helper decides whether the key is accepted; Enter is then always swallowed
				// and moves focus to the next control, which fires Leave.
				e.Handled = !TextInputHelper.validateText(e.KeyChar, senderBox, 1U, false);
				if (e.KeyChar == 13)
				{
					e.Handled = true;
					base.SelectNextControl(base.ActiveControl, true, false, true, true);
				}
			}
		}

		private void tbCorrectNonZeroCurrent_Leave(object sender, EventArgs e)
		{
			TextBox senderBox = null;
			senderBox = null;
			senderBox = sender as TextBox;
			if (senderBox != null)
			{
				senderBox.Text = TextInputHelper.checkText(senderBox.Text, 1U, false);
			}
		}

		private void tbCorrectNonZeroCurrent_TextChanged(object sender, EventArgs e)
		{
			TextBox senderBox = null;
			senderBox = null;
			senderBox = sender as TextBox;
			// Text is rewritten only when maxText changes it, and the caret is then moved to the
			// end, because assigning Text puts it back at the start.
			if (senderBox != null && TextInputHelper.maxText(senderBox.Text, g_MaxNonZeroText, false) != senderBox.Text)
			{
				senderBox.Text = TextInputHelper.maxText(senderBox.Text, g_MaxNonZeroText, false);
				senderBox.SelectionStart = senderBox.Text.Length;
			}
		}



		private void btnCalibrationOk_Click(object sender, EventArgs e)
		{
			// On a form shown modally, setting DialogResult closes it and returns OK to the
			// caller.
			DialogResult = DialogResult.OK;
		}
	}
}
