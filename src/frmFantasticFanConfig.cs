/*
 * A modal dialog edits a fan record reached through an unmanaged pointer. Edit stores the pointer,
 * calls UpdateFromConfig, shows the form, and calls UpdateToConfig only when the dialog returns
 * OK. The five circuit combo boxes share one SelectedIndexChanged handler that reruns the
 * OK-button check on every change. That check reads m_CircuitComboBoxes and m_CircuitIds together,
 * so the two must stay index-aligned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
    public partial class frmFantasticFanConfig : Form
    {
        /// <summary>
        /// Slot i pairs with m_CircuitIds[i]: the inner list holds one id per item of box i, and
        /// the box's SelectedIndex indexes it.
        /// </summary>
        private ComboBox[] m_CircuitComboBoxes = new ComboBox[5];
        private List<List<uint>> m_CircuitIds = null;
        /// <summary>
        /// Holds the caller's record only from Edit until ReleaseResources clears it; the form does
        /// not own the memory.
        /// </summary>
        private unsafe tFantasticFan* m_FantasticFanConfig = null;
        private List<tFantasticFanConfig_Config> m_AvailableInstances = null;

        private Label lblNoteCircuit;
        private ComboBox cbDirectionInOnOff;
        private Label lblTiltLeftOnOff;
        private ComboBox cbOpenOnOff;
        private Label lblCloseOnOff;
        private ComboBox cbCloseOnOff;
        private Label lblOpenOnOff;
        private ComboBox cbDirectionOutOnOff;
        private Label lblTiltRightOnOff;
        private Label lblFanDirectionOutCircuit;
        private Label lblLidCloseCircuit;
        private Label lblLidOpenCircuit;
        private Label lblFanDirectionInCircuit;
        private Label lblFanSpeedCircuit;
        private ComboBox cbFanDirectionOutCircuit;
        private ComboBox cbFanDirectionInCircuit;
        private ComboBox cbLidOpenCircuit;
        private ComboBox cbLidCloseCircuit;
        private ComboBox cbFanSpeedCircuit;
        private Button btnOk;
        private Button btnCancel;
        private ComboBox cbName;
        private Label lblName;
        private ComboBox cbInstance;
        private Label lblInstance;
        private Container components;

        /// <summary>
        /// A null pointer shows an error and returns false without opening the dialog. Otherwise it
        /// returns true only after OK, once the record has been written back.
        /// </summary>
        public unsafe bool Edit(IWin32Window owner, tFantasticFan* fantasticFan)
        {
            if (fantasticFan != null)
            {
                m_FantasticFanConfig = fantasticFan;
                UpdateFromConfig();
                if (ShowDialog(owner) == DialogResult.OK)
                {
                    UpdateToConfig();
                    return true;
                }
                else
                    return false;
            }
            else
            {
                frmDialog.ShowDialogForm(this, "Error: 'Edit' Called with 'fantasticFan == nullptr' !!", "Whoops!...", MessageBoxButtons.OK);
                return false;
            }
        }
        private unsafe void ReleaseResources()
        {
            if (components != null)
                components.Dispose();
            m_FantasticFanConfig = null;
            if (m_CircuitIds != null)
                m_CircuitIds = null;
            if (m_AvailableInstances != null)
                m_AvailableInstances = null;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // ReleaseResources runs inside try so that base.Dispose still runs if it throws.
                try
                {
                    ReleaseResources();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
        /// <summary>
        /// Bit i of circuitMask is set when box i has an in-range selection whose id is not 65535
        /// and matches no other box's selected id. For example, boxes 2, 3 and 4 on ids 7, 8 and 9
        /// with boxes 0 and 1 empty give mask 28, so OK is enabled. If box 4 also picks 7, boxes 2
        /// and 4 both lose their bits and the mask drops to 8.
        /// </summary>
        void UpdateOkButtonEnable()
        {
            ulong circuitMask = 0;
            bool showHelp = false;

            // Check that all Control circuits are configured...
            for (int i = 0; i < 5; ++i)
            {
                if (m_CircuitComboBoxes[i].Items.Count <= 0)
                    continue;
                if (m_CircuitComboBoxes[i].SelectedIndex < 0 || m_CircuitComboBoxes[i].SelectedIndex >= m_CircuitComboBoxes[i].Items.Count)
                    continue;
                if (m_CircuitIds[i][m_CircuitComboBoxes[i].SelectedIndex] == 65535)
                    continue;
                // Check circuit is not already used...
                int j;
                for (j = 0; j < 5; ++j)
                {
                    if (i == j)
                        continue;
                    if (m_CircuitComboBoxes[j].Items.Count <= 0)
                        continue;
                    if (m_CircuitComboBoxes[j].SelectedIndex < 0 || m_CircuitComboBoxes[j].SelectedIndex >= m_CircuitComboBoxes[j].Items.Count)
                        continue;
                    if (m_CircuitIds[i][m_CircuitComboBoxes[i].SelectedIndex] == m_CircuitIds[j][m_CircuitComboBoxes[j].SelectedIndex])
                        break;
                }
                // j below 5 means the inner loop broke on a shared id, so this box stays unset.
                if (j < 5)
                    continue;
                circuitMask |= (uint)(1 << i);
            }
            bool enableOk = true;
            switch (circuitMask)
            {
                // Only two masks pass: 28 (boxes 2 to 4) and 31 (all five boxes); any other mask
                // disables OK and shows the help text.
                case (1 << 2) | (1 << 3) | (1 << 4) :
                case (1 << 0) | (1 << 1) | (1 << 2) | (1 << 3) | (1 << 4) :
                    break;
                default:
                    showHelp = true;
                    enableOk = false;
                    break;
            }
            btnOk.Enabled = enableOk;
            if (showHelp)
                lblNoteCircuit.Text = "Select a different configured Circuit for each of the below:";
            else
                lblNoteCircuit.Text = "Control Circuits:";
        }
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmFantasticFanConfig));
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.cbName = new ComboBox();
            this.lblName = new Label();
            this.lblFanDirectionOutCircuit = new Label();
            this.lblLidCloseCircuit = new Label();
            this.lblLidOpenCircuit = new Label();
            this.lblFanDirectionInCircuit = new Label();
            this.cbFanDirectionOutCircuit = new ComboBox();
            this.cbFanDirectionInCircuit = new ComboBox();
            this.cbLidOpenCircuit = new ComboBox();
            this.cbLidCloseCircuit = new ComboBox();
            this.cbFanSpeedCircuit = new ComboBox();
            this.lblFanSpeedCircuit = new Label();
            this.cbInstance = new ComboBox();
            this.lblInstance = new Label();
            this.lblNoteCircuit = new Label();
            this.cbDirectionInOnOff = new ComboBox();
            this.lblTiltLeftOnOff = new Label();
            this.cbOpenOnOff = new ComboBox();
            this.lblCloseOnOff = new Label();
            this.cbCloseOnOff = new ComboBox();
            this.lblOpenOnOff = new Label();
            this.cbDirectionOutOnOff = new ComboBox();
            this.lblTiltRightOnOff = new Label();
            this.SuspendLayout();
            //
            // btnOk
            //
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnOk.Location = new Point(212, 492);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(85, 26);
            this.btnOk.TabIndex = 36;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            //
            // btnCancel
            //
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnCancel.Location = new Point(312, 492);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(85, 26);
            this.btnCancel.TabIndex = 37;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            //
            // cbName
            //
            this.cbName.AutoCompleteCustomSource.AddRange(new string[] { "n1", "n2", "n3", "n4", "n5", "n6" });
            this.cbName.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.cbName.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cbName.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.cbName.FormattingEnabled = true;
            this.cbName.Items.AddRange(new object[] { "n1", "n2", "n3", "n4", "n5", "n6" });
            this.cbName.Location = new Point(15, 32);
            this.cbName.MaxLength = 32;
            this.cbName.Name = "cbName";
            this.cbName.Size = new Size(385, 26);
            this.cbName.TabIndex = 35;
            //
            // lblName
            //
            this.lblName.AutoSize = true;
            this.lblName.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblName.Location = new Point(15, 14);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(49, 18);
            this.lblName.TabIndex = 38;
            this.lblName.Text = "Name:";
            //
            // lblFanDirectionOutCircuit
            //
            this.lblFanDirectionOutCircuit.AutoSize = true;
            this.lblFanDirectionOutCircuit.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblFanDirectionOutCircuit.Location = new Point(12, 347);
            this.lblFanDirectionOutCircuit.Name = "lblFanDirectionOutCircuit";
            this.lblFanDirectionOutCircuit.Size = new Size(161, 18);
            this.lblFanDirectionOutCircuit.TabIndex = 187;
            this.lblFanDirectionOutCircuit.Text = "Fan Direction Out circuit:";
            //
            // lblLidCloseCircuit
            //
            this.lblLidCloseCircuit.AutoSize = true;
            this.lblLidCloseCircuit.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblLidCloseCircuit.Location = new Point(14, 226);
            this.lblLidCloseCircuit.Name = "lblLidCloseCircuit";
            this.lblLidCloseCircuit.Size = new Size(110, 18);
            this.lblLidCloseCircuit.TabIndex = 189;
            this.lblLidCloseCircuit.Text = "Lid Close Circuit:";
            //
            // lblLidOpenCircuit
            //
            this.lblLidOpenCircuit.AutoSize = true;
            this.lblLidOpenCircuit.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblLidOpenCircuit.Location = new Point(12, 166);
            this.lblLidOpenCircuit.Name = "lblLidOpenCircuit";
            this.lblLidOpenCircuit.Size = new Size(110, 18);
            this.lblLidOpenCircuit.TabIndex = 191;
            this.lblLidOpenCircuit.Text = "Lid Open Circuit:";
            //
            // lblFanDirectionInCircuit
            //
            this.lblFanDirectionInCircuit.AutoSize = true;
            this.lblFanDirectionInCircuit.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblFanDirectionInCircuit.Location = new Point(14, 286);
            this.lblFanDirectionInCircuit.Name = "lblFanDirectionInCircuit";
            this.lblFanDirectionInCircuit.Size = new Size(152, 18);
            this.lblFanDirectionInCircuit.TabIndex = 193;
            this.lblFanDirectionInCircuit.Text = "Fan Direction In Circuit:";
            //
            // cbFanDirectionOutCircuit
            //
            this.cbFanDirectionOutCircuit.AutoCompleteCustomSource.AddRange(new string[] { "n1", "n2", "n3", "n4", "n5", "n6" });
            this.cbFanDirectionOutCircuit.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cbFanDirectionOutCircuit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbFanDirectionOutCircuit.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.cbFanDirectionOutCircuit.FormattingEnabled = true;
            this.cbFanDirectionOutCircuit.Items.AddRange(new object[] { "n1", "n2", "n3", "n4", "n5", "n6" });
            this.cbFanDirectionOutCircuit.Location = new Point(15, 368);
            this.cbFanDirectionOutCircuit.Name = "cbFanDirectionOutCircuit";
            this.cbFanDirectionOutCircuit.Size = new Size(186, 26);
            this.cbFanDirectionOutCircuit.TabIndex = 197;
            this.cbFanDirectionOutCircuit.SelectedIndexChanged += new EventHandler(this.cbLidOpenCircuit_SelectedIndexChanged);
            //
            // cbFanDirectionInCircuit
            //
            this.cbFanDirectionInCircuit.AutoCompleteCustomSource.AddRange(new string[] { "n1", "n2", "n3", "n4", "n5", "n6" });
            this.cbFanDirectionInCircuit.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cbFanDirectionInCircuit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbFanDirectionInCircuit.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.cbFanDirectionInCircuit.FormattingEnabled = true;
            this.cbFanDirectionInCircuit.Items.AddRange(new object[] { "n1", "n2", "n3", "n4", "n5", "n6" });
            this.cbFanDirectionInCircuit.Location = new Point(15, 307);
            this.cbFanDirectionInCircuit.Name = "cbFanDirectionInCircuit";
            this.cbFanDirectionInCircuit.Size = new Size(186, 26);
            this.cbFanDirectionInCircuit.TabIndex = 198;
            this.cbFanDirectionInCircuit.SelectedIndexChanged += new EventHandler(this.cbLidOpenCircuit_SelectedIndexChanged);
            //
            // cbLidOpenCircuit
            //
            this.cbLidOpenCircuit.AutoCompleteCustomSource.AddRange(new string[] { "n1", "n2", "n3", "n4", "n5", "n6" });
            this.cbLidOpenCircuit.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cbLidOpenCircuit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbLidOpenCircuit.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.cbLidOpenCircuit.FormattingEnabled = true;
            this.cbLidOpenCircuit.Items.AddRange(new object[] { "n1", "n2", "n3", "n4", "n5", "n6" });
            this.cbLidOpenCircuit.Location = new Point(15, 187);
            this.cbLidOpenCircuit.Name = "cbLidOpenCircuit";
            this.cbLidOpenCircuit.Size = new Size(186, 26);
            this.cbLidOpenCircuit.TabIndex = 199;
            this.cbLidOpenCircuit.SelectedIndexChanged += new EventHandler(this.cbLidOpenCircuit_SelectedIndexChanged);
            //
            // cbLidCloseCircuit
            //
            this.cbLidCloseCircuit.AutoCompleteCustomSource.AddRange(new string[] { "n1", "n2", "n3", "n4", "n5", "n6" });
            this.cbLidCloseCircuit.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cbLidCloseCircuit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbLidCloseCircuit.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.cbLidCloseCircuit.FormattingEnabled = true;
            this.cbLidCloseCircuit.Items.AddRange(new object[] { "n1", "n2", "n3", "n4", "n5", "n6" });
            this.cbLidCloseCircuit.Location = new Point(15, 247);
            this.cbLidCloseCircuit.Name = "cbLidCloseCircuit";
            this.cbLidCloseCircuit.Size = new Size(186, 26);
            this.cbLidCloseCircuit.TabIndex = 200;
            this.cbLidCloseCircuit.SelectedIndexChanged += new EventHandler(this.cbLidOpenCircuit_SelectedIndexChanged);
            //
            // cbFanSpeedCircuit
            //
            this.cbFanSpeedCircuit.AutoCompleteCustomSource.AddRange(new string[] { "n1", "n2", "n3", "n4", "n5", "n6" });
            this.cbFanSpeedCircuit.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cbFanSpeedCircuit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbFanSpeedCircuit.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.cbFanSpeedCircuit.FormattingEnabled = true;
            this.cbFanSpeedCircuit.Items.AddRange(new object[] { "n1", "n2", "n3", "n4", "n5", "n6" });
            this.cbFanSpeedCircuit.Location = new Point(15, 432);
            this.cbFanSpeedCircuit.Name = "cbFanSpeedCircuit";
            this.cbFanSpeedCircuit.Size = new Size(186, 26);
            this.cbFanSpeedCircuit.TabIndex = 202;
            this.cbFanSpeedCircuit.SelectedIndexChanged += new EventHandler(this.cbLidOpenCircuit_SelectedIndexChanged);
            //
            // lblFanSpeedCircuit
            //
            this.lblFanSpeedCircuit.AutoSize = true;
            this.lblFanSpeedCircuit.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblFanSpeedCircuit.Location = new Point(14, 411);
            this.lblFanSpeedCircuit.Name = "lblFanSpeedCircuit";
            this.lblFanSpeedCircuit.Size = new Size(119, 18);
            this.lblFanSpeedCircuit.TabIndex = 201;
            this.lblFanSpeedCircuit.Text = "Fan Speed Circuit:";
            //
            // cbInstance
            //
            this.cbInstance.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbInstance.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.cbInstance.Location = new Point(15, 92);
            this.cbInstance.Name = "cbInstance";
            this.cbInstance.Size = new Size(186, 26);
            this.cbInstance.TabIndex = 209;
            //
            // lblInstance
            //
            this.lblInstance.AutoSize = true;
            this.lblInstance.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblInstance.Location = new Point(12, 71);
            this.lblInstance.Name = "lblInstance";
            this.lblInstance.Size = new Size(89, 18);
            this.lblInstance.TabIndex = 210;
            this.lblInstance.Text = "Fan Instance:";
            //
            // lblNoteCircuit
            //
            this.lblNoteCircuit.AutoSize = true;
            this.lblNoteCircuit.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblNoteCircuit.Location = new Point(12, 143);
            this.lblNoteCircuit.Name = "lblNoteCircuit";
            this.lblNoteCircuit.Size = new Size(307, 18);
            this.lblNoteCircuit.TabIndex = 211;
            this.lblNoteCircuit.Text = "Select a configured Circuit for each of the below:";
            //
            // cbDirectionInOnOff
            //
            this.cbDirectionInOnOff.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDirectionInOnOff.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.cbDirectionInOnOff.Items.AddRange(new object[] { "On", "On/Off" });
            this.cbDirectionInOnOff.Location = new Point(207, 307);
            this.cbDirectionInOnOff.Name = "cbDirectionInOnOff";
            this.cbDirectionInOnOff.Size = new Size(186, 26);
            this.cbDirectionInOnOff.TabIndex = 232;
            //
            // lblTiltLeftOnOff
            //
            this.lblTiltLeftOnOff.AutoSize = true;
            this.lblTiltLeftOnOff.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblTiltLeftOnOff.Location = new Point(204, 286);
            this.lblTiltLeftOnOff.Name = "lblTiltLeftOnOff";
            this.lblTiltLeftOnOff.Size = new Size(111, 18);
            this.lblTiltLeftOnOff.TabIndex = 233;
            this.lblTiltLeftOnOff.Text = "Button Function:";
            //
            // cbOpenOnOff
            //
            this.cbOpenOnOff.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbOpenOnOff.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.cbOpenOnOff.Items.AddRange(new object[] { "On", "On/Off" });
            this.cbOpenOnOff.Location = new Point(207, 187);
            this.cbOpenOnOff.Name = "cbOpenOnOff";
            this.cbOpenOnOff.Size = new Size(186, 26);
            this.cbOpenOnOff.TabIndex = 230;
            //
            // lblCloseOnOff
            //
            this.lblCloseOnOff.AutoSize = true;
            this.lblCloseOnOff.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblCloseOnOff.Location = new Point(204, 226);
            this.lblCloseOnOff.Name = "lblCloseOnOff";
            this.lblCloseOnOff.Size = new Size(111, 18);
            this.lblCloseOnOff.TabIndex = 231;
            this.lblCloseOnOff.Text = "Button Function:";
            //
            // cbCloseOnOff
            //
            this.cbCloseOnOff.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCloseOnOff.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.cbCloseOnOff.Items.AddRange(new object[] { "On", "On/Off" });
            this.cbCloseOnOff.Location = new Point(207, 247);
            this.cbCloseOnOff.Name = "cbCloseOnOff";
            this.cbCloseOnOff.Size = new Size(186, 26);
            this.cbCloseOnOff.TabIndex = 228;
            //
            // lblOpenOnOff
            //
            this.lblOpenOnOff.AutoSize = true;
            this.lblOpenOnOff.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblOpenOnOff.Location = new Point(204, 166);
            this.lblOpenOnOff.Name = "lblOpenOnOff";
            this.lblOpenOnOff.Size = new Size(111, 18);
            this.lblOpenOnOff.TabIndex = 229;
            this.lblOpenOnOff.Text = "Button Function:";
            //
            // cbDirectionOutOnOff
            //
            this.cbDirectionOutOnOff.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDirectionOutOnOff.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.cbDirectionOutOnOff.Items.AddRange(new object[] { "On", "On/Off" });
            this.cbDirectionOutOnOff.Location = new Point(207, 368);
            this.cbDirectionOutOnOff.Name = "cbDirectionOutOnOff";
            this.cbDirectionOutOnOff.Size = new Size(186, 26);
            this.cbDirectionOutOnOff.TabIndex = 226;
            //
            // lblTiltRightOnOff
            //
            this.lblTiltRightOnOff.AutoSize = true;
            this.lblTiltRightOnOff.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblTiltRightOnOff.Location = new Point(204, 347);
            this.lblTiltRightOnOff.Name = "lblTiltRightOnOff";
            this.lblTiltRightOnOff.Size = new Size(111, 18);
            this.lblTiltRightOnOff.TabIndex = 227;
            this.lblTiltRightOnOff.Text = "Button Function:";
            //
            // frmFantasticFanConfig
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(409, 530);
            this.Controls.Add(this.cbDirectionInOnOff);
            this.Controls.Add(this.lblTiltLeftOnOff);
            this.Controls.Add(this.cbOpenOnOff);
            this.Controls.Add(this.lblCloseOnOff);
            this.Controls.Add(this.cbCloseOnOff);
            this.Controls.Add(this.lblOpenOnOff);
            this.Controls.Add(this.cbDirectionOutOnOff);
            this.Controls.Add(this.lblTiltRightOnOff);
            this.Controls.Add(this.lblNoteCircuit);
            this.Controls.Add(this.cbInstance);
            this.Controls.Add(this.lblInstance);
            this.Controls.Add(this.cbFanSpeedCircuit);
            this.Controls.Add(this.lblFanSpeedCircuit);
            this.Controls.Add(this.cbLidCloseCircuit);
            this.Controls.Add(this.cbLidOpenCircuit);
            this.Controls.Add(this.cbFanDirectionInCircuit);
            this.Controls.Add(this.cbFanDirectionOutCircuit);
            this.Controls.Add(this.lblFanDirectionInCircuit);
            this.Controls.Add(this.lblLidOpenCircuit);
            this.Controls.Add(this.lblLidCloseCircuit);
            this.Controls.Add(this.lblFanDirectionOutCircuit);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.cbName);
            this.Controls.Add(this.lblName);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "frmFantasticFanConfig";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Fantastic Fan Configuration";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form, so ShowDialog in Edit returns Cancel and
            // nothing is written back.
            DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// All five circuit boxes route here, so any circuit change rechecks the OK button.
        /// </summary>
        private void cbLidOpenCircuit_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateOkButtonEnable();
        }
    }
}
