/*
 * Event handlers for a Windows Forms settings dialog that holds two parallel sets of controls: an
 * unsuffixed set and a set suffixed "2". The OK and Cancel buttons set the dialog result. The
 * threshold and power-control checkboxes enable or disable their dependent numeric boxes and
 * labels. The charge-method combos show or hide the constant-voltage fields and move the controls
 * below them. The DC-instance drop-downs read both instance selections before refreshing a list.
 * Dispose runs ReleaseResources before the base Forms disposal.
 */
namespace BeldaNo {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Versioning;
    using System.ServiceProcess;
    using System.Windows.Forms;

    public partial class frmMacPlusAdvancedSettings48V : Form {
        /// <summary>
        /// Setting DialogResult to anything but None closes a form shown with ShowDialog, which
        /// then returns OK to the caller.
        /// </summary>
        private void btnModuleModificationOk_Click(object sender, EventArgs e) {
            base.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Closes a modal form the same way, returning Cancel.
        /// </summary>
        private void btnModuleModificationCancel_Click(object sender, EventArgs e) {
            base.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Reads both instance combos just before this list opens. UpdateDcInstance gets this
        /// combo's own selection first and the other combo's selection second, so it can rebuild
        /// the list knowing what the sibling holds.
        /// </summary>
        private void cbN2kDc_DropDown(object sender, EventArgs e) {
            int num = Module1.GetSelectedDcInstance(this.cbN2kDcInstance);
            int num2 = Module1.GetSelectedDcInstance(this.cbN2kDcInstance2);
            this.UpdateDcInstance(this.cbN2kDcInstance, num, num2);
        }

        /// <summary>
        /// Mirror of the first drop-down handler with the roles swapped: this combo's selection
        /// comes first and the first combo's selection second.
        /// </summary>
        private void cbN2kDc2_DropDown(object sender, EventArgs e) {
            int num = Module1.GetSelectedDcInstance(this.cbN2kDcInstance2);
            int num2 = Module1.GetSelectedDcInstance(this.cbN2kDcInstance);
            this.UpdateDcInstance(this.cbN2kDcInstance2, num, num2);
        }

        /// <summary>
        /// The cast throws if the handler is attached to anything but a NumericUpDown. Rewriting
        /// Text from the stored decimal Value makes the shown text match the committed value when
        /// focus leaves.
        /// </summary>
        private void nbUpdateText_OnLeave(object sender, EventArgs e) {
            NumericUpDown down = null;
            down = (NumericUpDown) sender;
            decimal num = down.Value;
            down.Text = num.ToString();
        }

        /// <summary>
        /// Every numeric box, caption and unit label of the first threshold group follows the
        /// checkbox's Checked state. Unchecking it greys the whole group, and checking it makes the
        /// group editable again.
        /// </summary>
        private void cbEnableInputThreshold_SelectedIndexChanged(object sender, EventArgs e) {
            this.nbEnableVoltage.Enabled = this.cbEnableInputThreshold.Checked;
            this.nbInstantDisable.Enabled = this.cbEnableInputThreshold.Checked;
            this.nbDisableVoltage.Enabled = this.cbEnableInputThreshold.Checked;
            this.nbEnableDelay.Enabled = this.cbEnableInputThreshold.Checked;
            this.nbDisableDelay.Enabled = this.cbEnableInputThreshold.Checked;
            this.nbSleepDelay.Enabled = this.cbEnableInputThreshold.Checked;
            this.lbEnableVoltage.Enabled = this.cbEnableInputThreshold.Checked;
            this.lbDisableVoltage.Enabled = this.cbEnableInputThreshold.Checked;
            this.lbInstantDisable.Enabled = this.cbEnableInputThreshold.Checked;
            this.lbEnableDelay.Enabled = this.cbEnableInputThreshold.Checked;
            this.lbDisableDelay.Enabled = this.cbEnableInputThreshold.Checked;
            this.lbSleepDelay.Enabled = this.cbEnableInputThreshold.Checked;
            this.lbEnableVoltageUnit.Enabled = this.cbEnableInputThreshold.Checked;
            this.lbInstantDisableUnit.Enabled = this.cbEnableInputThreshold.Checked;
            this.lbDisableVoltageUnit.Enabled = this.cbEnableInputThreshold.Checked;
            this.lbDisableDelayUnit.Enabled = this.cbEnableInputThreshold.Checked;
            this.lbSleepDelayUnit.Enabled = this.cbEnableInputThreshold.Checked;
            this.lbEnableDelayUnit.Enabled = this.cbEnableInputThreshold.Checked;
        }

        /// <summary>
        /// Same enable/disable rule for the second threshold group, driven by its own checkbox.
        /// </summary>
        private void cbEnableInputThreshold2_SelectedIndexChanged(object sender, EventArgs e) {
            this.nbEnableVoltage2.Enabled = this.cbEnableInputThreshold2.Checked;
            this.nbInstantDisable2.Enabled = this.cbEnableInputThreshold2.Checked;
            this.nbDisableVoltage2.Enabled = this.cbEnableInputThreshold2.Checked;
            this.nbEnableDelay2.Enabled = this.cbEnableInputThreshold2.Checked;
            this.nbDisableDelay2.Enabled = this.cbEnableInputThreshold2.Checked;
            this.nbSleepDelay2.Enabled = this.cbEnableInputThreshold2.Checked;
            this.lbEnableVoltage2.Enabled = this.cbEnableInputThreshold2.Checked;
            this.lbEnableDelay2.Enabled = this.cbEnableInputThreshold2.Checked;
            this.lbDisableVoltage2.Enabled = this.cbEnableInputThreshold2.Checked;
            this.lbDisableDelay2.Enabled = this.cbEnableInputThreshold2.Checked;
            this.lbInstantDisable2.Enabled = this.cbEnableInputThreshold2.Checked;
            this.lbSleepDelay2.Enabled = this.cbEnableInputThreshold2.Checked;
            this.lbEnableVoltageUnit2.Enabled = this.cbEnableInputThreshold2.Checked;
            this.lbInstantDisableUnit2.Enabled = this.cbEnableInputThreshold2.Checked;
            this.lbDisableVoltageUnit2.Enabled = this.cbEnableInputThreshold2.Checked;
            this.lbDisableDelayUnit2.Enabled = this.cbEnableInputThreshold2.Checked;
            this.lbSleepDelayUnit2.Enabled = this.cbEnableInputThreshold2.Checked;
            this.lbEnableDelayUnit2.Enabled = this.cbEnableInputThreshold2.Checked;
        }

        /// <summary>
        /// Index 1 shows the constant-voltage field. The power-control checkbox and setpoint
        /// controls then go below it at tops 200, 240, 260 and 265. Any other index hides that
        /// field and moves them up to 145, 185, 205 and 210 to close the gap.
        /// </summary>
        private void cbChargerMethod_SelectedIndexChanged(object sender, EventArgs e) {
            bool flag;
            if (this.cbChargeMethod.SelectedIndex == 1) {
                flag = true;
            } else {
                flag = false;
            }
            if (flag) {
                this.nbConstantVoltage.Visible = true;
                this.lbConstantVoltage.Visible = true;
                this.lbConstantVoltageUnit.Visible = true;
                this.cbCvPowerControl.Top = 200;
                this.lbInputSetpoint.Top = 240;
                this.nbInputSetpoint.Top = 260;
                this.lbInputSetpointUnit.Top = 265;
            } else {
                this.nbConstantVoltage.Visible = false;
                this.lbConstantVoltage.Visible = false;
                this.lbConstantVoltageUnit.Visible = false;
                this.cbCvPowerControl.Top = 0x91;
                this.lbInputSetpoint.Top = 0xb9;
                this.nbInputSetpoint.Top = 0xcd;
                this.lbInputSetpointUnit.Top = 210;
            }
        }

        /// <summary>
        /// The second set uses its own offsets. Index 1 puts the controls at 145, 185, 205 and 210,
        /// which matches the first set's collapsed layout. Any other index puts them at 90, 130,
        /// 150 and 155.
        /// </summary>
        private void cbChargerMethod2_SelectedIndexChanged(object sender, EventArgs e) {
            bool flag;
            if (this.cbChargeMethod2.SelectedIndex == 1) {
                flag = true;
            } else {
                flag = false;
            }
            if (flag) {
                this.nbConstantVoltage2.Visible = true;
                this.lbConstantVoltage2.Visible = true;
                this.lbConstantVoltageUnit2.Visible = true;
                this.cbCvPowerControl2.Top = 0x91;
                this.lbInputSetpoint2.Top = 0xb9;
                this.nbInputSetpoint2.Top = 0xcd;
                this.lbInputSetpointUnit2.Top = 210;
            } else {
                this.nbConstantVoltage2.Visible = false;
                this.lbConstantVoltage2.Visible = false;
                this.lbConstantVoltageUnit2.Visible = false;
                this.cbCvPowerControl2.Top = 90;
                this.lbInputSetpoint2.Top = 130;
                this.nbInputSetpoint2.Top = 150;
                this.lbInputSetpointUnit2.Top = 0x9b;
            }
        }

        /// <summary>
        /// Only the Enabled state of the setpoint caption, box and unit changes here. Their
        /// position is set by the charge-method handler, so the two handlers act independently.
        /// </summary>
        private void cbCvPowerControl_CheckedChanged(object sender, EventArgs e) {
            this.lbInputSetpoint.Enabled = this.cbCvPowerControl.Checked;
            this.nbInputSetpoint.Enabled = this.cbCvPowerControl.Checked;
            this.lbInputSetpointUnit.Enabled = this.cbCvPowerControl.Checked;
        }

        /// <summary>
        /// Same setpoint enabling for the second set.
        /// </summary>
        private void cbCvPowerControl2_CheckedChanged(object sender, EventArgs e) {
            this.lbInputSetpoint2.Enabled = this.cbCvPowerControl2.Checked;
            this.nbInputSetpoint2.Enabled = this.cbCvPowerControl2.Checked;
            this.lbInputSetpointUnit2.Enabled = this.cbCvPowerControl2.Checked;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) {
            // When disposing is true, the form's own resources are released before the base Form
            // disposes its components. When false, only the base disposal runs.
            if (A_0) {
                try {
                    this.ReleaseResources();
                } finally {
                    // Being in finally, base disposal still runs if ReleaseResources throws, and
                    // the exception then propagates.
                    base.Dispose(true);
                }
            } else {
                base.Dispose(false);
            }
        }
    }
}
