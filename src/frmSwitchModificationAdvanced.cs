/*
 * Shows a switch's advanced options in a small modal form whose controls are built in code.
 * NewCheckBox and NewComboBox each create a control at a given top offset, add it to the form and
 * return it, and InitializeComponent stacks these controls down the form. The Set and Get pairs
 * are its whole interface: a caller sets values, shows the form and reads the values back. The OK
 * and Cancel handlers only set DialogResult, which closes the modal form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
    /// <summary>
    /// The advanced options of a circuit switch (commander): invert, AND with systems on, override of
    /// the output's timer, priority (0-3), confirmation dialog (0-3), exponential dimming and fast
    /// timeout. frmSwitchModification sets them from the switch's bit fields and reads them back after OK.
    /// </summary>
    public class frmSwitchModificationAdvanced : Form
    {
        private CheckBox chkbInvert;
        private CheckBox chkbSystemsOnAnd;
        private CheckBox chkbOverrideTimerFunction;
        private CheckBox chkbExponentialDimming;
        private CheckBox chkbFastTimeout;
        private Label lblCommanderPriority;
        private ComboBox cbCommanderPriority;
        private Label lblConfirmationDialog;
        private ComboBox cbConfirmationDialog;
        private Button btnCancel;
        private Button btnOk;
        private Container components;

        public frmSwitchModificationAdvanced()
        {
            // If InitializeComponent throws, the flag stays false and the finally block disposes
            // the partly built form before the exception propagates.
            bool initialised = false;
            try
            {
                InitializeComponent();
                initialised = true;
            }
            finally
            {
                if (!initialised)
                {
                    base.Dispose(true);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on the disposing path, and the finally makes sure the
            // base disposal runs even if that release throws.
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
                    base.Dispose(true);
                }
            }
            else
            {
                // On the finalizer path, only the base class cleans up.
                base.Dispose(false);
            }
        }

        // A display's buttons cannot be inverted.
        public void SetDisplay(bool display) { chkbInvert.Enabled = !display; }
        public void SetInvert(bool invert) { chkbInvert.Checked = invert; }
        public bool GetInvert() { return chkbInvert.Checked; }
        public void SetSystemsOnAnd(bool systemsOnAnd) { chkbSystemsOnAnd.Checked = systemsOnAnd; }
        public bool GetSystemsOnAnd() { return chkbSystemsOnAnd.Checked; }
        public void SetOverrideTimerFunction(bool overrideTimer) { chkbOverrideTimerFunction.Checked = overrideTimer; }
        public bool GetOverrideTimerFunction() { return chkbOverrideTimerFunction.Checked; }
        /// <summary>
        /// Masking with 3 keeps any byte in 0-3, one index per priority entry; for example, 6
        /// selects index 2, Priority 2.
        /// </summary>
        public void SetCommanderPriority(byte priority) { cbCommanderPriority.SelectedIndex = priority & 3; }
        /// <summary>
        /// With nothing selected, SelectedIndex is -1, which Max turns into 0, Normal.
        /// </summary>
        public byte GetCommanderPriority() { return (byte)Math.Max(cbCommanderPriority.SelectedIndex, 0); }
        /// <summary>
        /// Uses the same masking as priority; for example, 7 selects index 3, Confirm On and Off.
        /// </summary>
        public void SetConfirmationDialog(byte confirmation) { cbConfirmationDialog.SelectedIndex = confirmation & 3; }
        /// <summary>
        /// With no selection, -1 reads back as 0, None.
        /// </summary>
        public byte GetConfirmationDialog() { return (byte)Math.Max(cbConfirmationDialog.SelectedIndex, 0); }
        /// <summary>
        /// Hiding a box does not clear it: a hidden box keeps its Checked value, so its Get method
        /// still returns that value.
        /// </summary>
        public void SetExponentialDimmingVisible(bool visible) { chkbExponentialDimming.Visible = visible; }
        public void SetExponentialDimming(bool exponential) { chkbExponentialDimming.Checked = exponential; }
        public bool GetExponentialDimming() { return chkbExponentialDimming.Checked; }
        public void SetFastTimeoutVisible(bool visible) { chkbFastTimeout.Visible = visible; }
        public void SetFastTimeout(bool fastTimeout) { chkbFastTimeout.Checked = fastTimeout; }
        public bool GetFastTimeout() { return chkbFastTimeout.Checked; }

        /// <summary>
        /// Every check box sits at x 15 in the same bold font, and callers space them 28 units
        /// apart.
        /// </summary>
        private CheckBox NewCheckBox(string name, string text, int top)
        {
            CheckBox box = new CheckBox();
            box.AutoSize = true;
            box.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            box.Location = new Point(15, top);
            box.Name = name;
            box.Text = text;
            box.UseVisualStyleBackColor = true;
            Controls.Add(box);
            return box;
        }

        /// <summary>
        /// The caption sits at the given top and the box 21 units below it, so each label and combo
        /// pair takes 52 units of the layout (96, then 148).
        /// </summary>
        private ComboBox NewComboBox(string name, string label, int top, Label caption, object[] items)
        {
            caption.AutoSize = true;
            caption.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            caption.Location = new Point(12, top);
            caption.Text = label;
            ComboBox box = new ComboBox();
            // DropDownList forbids typed text, so SelectedIndex is always one of the four items or
            // -1.
            box.DropDownStyle = ComboBoxStyle.DropDownList;
            box.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            box.Items.AddRange(items);
            box.Location = new Point(15, top + 21);
            box.Name = name;
            box.Size = new Size(221, 26);
            Controls.Add(caption);
            Controls.Add(box);
            return box;
        }

        /// <summary>
        /// SuspendLayout and ResumeLayout bracket the build so the form lays out once; controls go
        /// in top to bottom from 12 to 228, and the buttons sit at 264.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmSwitchModificationAdvanced));
            base.SuspendLayout();
            this.chkbInvert = NewCheckBox("chkbInvert", "Invert Switch Input", 12);
            this.chkbSystemsOnAnd = NewCheckBox("chkbSystemsOnAnd", "Only With Systems On", 40);
            this.chkbOverrideTimerFunction = NewCheckBox("chkbOverrideTimerFunction", "Override Timer Function", 68);
            this.lblCommanderPriority = new Label();
            this.cbCommanderPriority = NewComboBox("cbCommanderPriority", "Switch Priority:", 96, this.lblCommanderPriority, new object[] { "Normal", "Priority 1", "Priority 2", "Priority 3" });
            this.lblConfirmationDialog = new Label();
            this.cbConfirmationDialog = NewComboBox("cbConfirmationDialog", "Confirmation Dialog:", 148, this.lblConfirmationDialog, new object[] { "None", "Confirm On", "Confirm Off", "Confirm On and Off" });
            this.chkbExponentialDimming = NewCheckBox("chkbExponentialDimming", "Exponential Dimming", 200);
            this.chkbFastTimeout = NewCheckBox("chkbFastTimeout", "Fast Timeout", 228);
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.btnCancel.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnCancel.Location = new Point(146, 264);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(90, 26);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += btnCancel_Click;
            this.btnOk.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnOk.Location = new Point(50, 264);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(90, 26);
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += btnOk_Click;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(252, 302);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            base.Name = "frmSwitchModificationAdvanced";
            base.ShowInTaskbar = false;
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Advanced Switch Settings:";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// On a modal form, setting DialogResult closes it and is the value ShowDialog returns.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
