/*
 * Copies two set-point limits between a tDometicHvacConfig and two spinners. SetAdvancedConfig
 * clamps the config's values into the spinners' ranges, and GetAdvancedConfig writes them back as
 * shorts. The minimum spinner's ValueChanged lifts the maximum spinner's lower bound to the
 * minimum's value, which is what keeps the maximum at or above the minimum. OK and Cancel only set
 * DialogResult; the caller reads the values through GetAdvancedConfig.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
    /// <summary>
    /// Advanced settings of a CZone HVAC: the absolute set-point range (degrees F) the main dialog
    /// keeps its set point in. The range stays inside the main dialog's 65..85 and the maximum never
    /// drops below the minimum.
    /// </summary>
    public class frmCzHvacAdvanced : Form
    {
        private NumericUpDown nbSetPointAbsoluteMinimum;
        private NumericUpDown nbSetPointAbsoluteMaximum;
        private Label lblSetPointAbsoluteMinimum;
        private Label lblSetPointAbsoluteMaximum;
        private Button btnOutputConfigurationOk;
        private Button btnOutputConfigurationCancel;
        private Container components;

        public frmCzHvacAdvanced()
        {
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

        public unsafe void SetAdvancedConfig(tDometicHvacConfig* config)
        {
            // The maximum's bound is reset first so that a bound left from an earlier load cannot
            // block a lower stored maximum. Setting the minimum then raises the bound again before
            // the maximum is clamped; for example, a config with minimum 70 and maximum 68 loads
            // as 70 and 70.
            nbSetPointAbsoluteMaximum.Minimum = nbSetPointAbsoluteMinimum.Minimum;
            nbSetPointAbsoluteMinimum.Value = Math.Min(Math.Max(config->setPointAbsoluteMinimum, nbSetPointAbsoluteMinimum.Minimum), nbSetPointAbsoluteMinimum.Maximum);
            nbSetPointAbsoluteMaximum.Value = Math.Min(Math.Max(config->setPointAbsoluteMaximum, nbSetPointAbsoluteMaximum.Minimum), nbSetPointAbsoluteMaximum.Maximum);
        }

        public unsafe void GetAdvancedConfig(tDometicHvacConfig* config)
        {
            config->setPointAbsoluteMinimum = (short)nbSetPointAbsoluteMinimum.Value;
            config->setPointAbsoluteMaximum = (short)nbSetPointAbsoluteMaximum.Value;
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCzHvacAdvanced));
            nbSetPointAbsoluteMinimum = new NumericUpDown();
            nbSetPointAbsoluteMaximum = new NumericUpDown();
            lblSetPointAbsoluteMinimum = new Label();
            lblSetPointAbsoluteMaximum = new Label();
            btnOutputConfigurationOk = new Button();
            btnOutputConfigurationCancel = new Button();
            ((ISupportInitialize)nbSetPointAbsoluteMinimum).BeginInit();
            ((ISupportInitialize)nbSetPointAbsoluteMaximum).BeginInit();
            SuspendLayout();
            lblSetPointAbsoluteMinimum.AutoSize = true;
            lblSetPointAbsoluteMinimum.Font = new Font("Calibri", 11F, FontStyle.Bold);
            lblSetPointAbsoluteMinimum.Location = new Point(22, 20);
            lblSetPointAbsoluteMinimum.Name = "lblSetPointAbsoluteMinimum";
            lblSetPointAbsoluteMinimum.Text = "Minimum Set-Point Temperature (°F):";
            nbSetPointAbsoluteMinimum.Font = new Font("Calibri", 11F, FontStyle.Bold);
            nbSetPointAbsoluteMinimum.Location = new Point(25, 41);
            nbSetPointAbsoluteMinimum.Minimum = 65;
            nbSetPointAbsoluteMinimum.Maximum = 85;
            nbSetPointAbsoluteMinimum.Name = "nbSetPointAbsoluteMinimum";
            nbSetPointAbsoluteMinimum.Size = new Size(90, 25);
            nbSetPointAbsoluteMinimum.TabIndex = 0;
            nbSetPointAbsoluteMinimum.ValueChanged += nbSetPointAbsoluteMinimum_ValueChanged;
            lblSetPointAbsoluteMaximum.AutoSize = true;
            lblSetPointAbsoluteMaximum.Font = new Font("Calibri", 11F, FontStyle.Bold);
            lblSetPointAbsoluteMaximum.Location = new Point(22, 76);
            lblSetPointAbsoluteMaximum.Name = "lblSetPointAbsoluteMaximum";
            lblSetPointAbsoluteMaximum.Text = "Maximum Set-Point Temperature (°F):";
            nbSetPointAbsoluteMaximum.Font = new Font("Calibri", 11F, FontStyle.Bold);
            nbSetPointAbsoluteMaximum.Location = new Point(25, 97);
            nbSetPointAbsoluteMaximum.Minimum = 65;
            nbSetPointAbsoluteMaximum.Maximum = 85;
            nbSetPointAbsoluteMaximum.Value = 85;
            nbSetPointAbsoluteMaximum.Name = "nbSetPointAbsoluteMaximum";
            nbSetPointAbsoluteMaximum.Size = new Size(90, 25);
            nbSetPointAbsoluteMaximum.TabIndex = 1;
            btnOutputConfigurationOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOutputConfigurationOk.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnOutputConfigurationOk.Location = new Point(161, 144);
            btnOutputConfigurationOk.Name = "btnOutputConfigurationOk";
            btnOutputConfigurationOk.Size = new Size(85, 26);
            btnOutputConfigurationOk.TabIndex = 2;
            btnOutputConfigurationOk.Text = "OK";
            btnOutputConfigurationOk.UseVisualStyleBackColor = true;
            btnOutputConfigurationOk.Click += btnOutputConfigurationOk_Click;
            btnOutputConfigurationCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOutputConfigurationCancel.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnOutputConfigurationCancel.Location = new Point(261, 144);
            btnOutputConfigurationCancel.Name = "btnOutputConfigurationCancel";
            btnOutputConfigurationCancel.Size = new Size(85, 26);
            btnOutputConfigurationCancel.TabIndex = 3;
            btnOutputConfigurationCancel.Text = "Cancel";
            btnOutputConfigurationCancel.UseVisualStyleBackColor = true;
            btnOutputConfigurationCancel.Click += btnOutputConfigurationCancel_Click;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(358, 182);
            Controls.Add(lblSetPointAbsoluteMinimum);
            Controls.Add(nbSetPointAbsoluteMinimum);
            Controls.Add(lblSetPointAbsoluteMaximum);
            Controls.Add(nbSetPointAbsoluteMaximum);
            Controls.Add(btnOutputConfigurationOk);
            Controls.Add(btnOutputConfigurationCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            Name = "frmCzHvacAdvanced";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "CZone HVAC Advanced Settings:";
            ((ISupportInitialize)nbSetPointAbsoluteMinimum).EndInit();
            ((ISupportInitialize)nbSetPointAbsoluteMaximum).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private void btnOutputConfigurationOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnOutputConfigurationCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void nbSetPointAbsoluteMinimum_ValueChanged(object sender, EventArgs e)
        {
            // If the new bound is above the maximum's current value, NumericUpDown raises that
            // value to the bound.
            nbSetPointAbsoluteMaximum.Minimum = nbSetPointAbsoluteMinimum.Value;
        }
    }
}
