/*
 * A modal dialog for editing a block of detail text per alarm, chosen through three cascading
 * lists: module, then channel, then alarm type. Each selection handler first calls
 * UpdateCurrentAlarm with the previous alarm index and only then repopulates the next list or
 * loads the newly chosen alarm's text. The shared m_Updating flag stops the change events raised
 * by that repopulation from re-entering the handlers. Edits to the text set m_Modified, which
 * drives the save prompt on OK, and the unmanaged config buffers are released when the form is
 * disposed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    public partial class frmAlarmDetailsEditor : Form
    {
        /// <summary>
        /// Combo box item that pairs a display name with an index and one of the static type codes.
        /// </summary>
        protected class tComboDataStore
        {
            /// <summary>
            /// Four static type codes, valued 0 through 3; they are plain static fields, not
            /// constants.
            /// </summary>
            public static int Meter = 0;

            public static int ACMIContactor = 1;

            public static int SIChannel = 2;

            public static int OIChannel = 3;

            public int Index;

            public int Type;

            private string Name;

            public tComboDataStore(string name, int index, int type)
            {
                Index = index;
                Type = type;
                Name = name;
            }

            /// <summary>
            /// Returns the name given to the constructor, which a ComboBox shows as the item text
            /// when no DisplayMember is set.
            /// </summary>
            public override string ToString()
            {
                string name = Name;
                return name;
            }
        }

        /// <summary>
        /// Static, so its value is shared by every editor instance in the process.
        /// </summary>
        private static string m_AlarmDetailsFileStartFolder = "";

        private unsafe tAlarmDetailsFile* m_AlarmDetailsFile;

        private unsafe ej* g_ModuleConfigs;

        private unsafe ed* g_MeterConfigs;

        private unsafe du* g_ACMIContactorConfigs;

        private unsafe ee* g_SIChannelConfigs;

        private unsafe ef* g_OIChannelConfigs;

        private unsafe bfl* g_AlarmInfo;

        /// <summary>
        /// Index of the alarm whose text the box shows; handlers pass it to UpdateCurrentAlarm
        /// before any selection change moves it elsewhere.
        /// </summary>
        private uint m_LastAlarmIndex;

        private bool m_Modified;

        /// <summary>
        /// Set while a handler repopulates lists or loads text, so the selection and TextChanged
        /// events this raises are ignored instead of recursing.
        /// </summary>
        private bool m_Updating;

        private ComboBox cbSelectedChannel;

        private Label lblSelectedChannel;

        private Label lblOutputModule;

        private ComboBox cbModules;

        private Label lblAlarmType;

        private ComboBox cbAlarmType;

        private TextBox txtBoxAlarmDetails;

        private Label lblAlarmDetails;

        private Button btnOk;

        private Button btnCancel;

        private Button btnSave;

        private Button btnLoad;

        private Button btnClear;

        private Container components;

        /// <summary>
        /// Clears the modified flag and fills the module list before the dialog opens; returns true
        /// only when the dialog ends with DialogResult.OK.
        /// </summary>
        public bool Start(IWin32Window owner)
        {
            m_Modified = false;
            PopulateModules();
            return ShowDialog(owner) == DialogResult.OK;
        }

        /// <summary>
        /// Disposes the designer components, then hands each non-null unmanaged pointer to its
        /// matching Module1 routine with the argument 1u.
        /// </summary>
        private unsafe void ReleaseResources()
        {
            IDisposable disposable;
            if (components != null)
            {
                disposable = components;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            if (g_ModuleConfigs != null)
            {
                ej* moduleConfigs = g_ModuleConfigs;
                if (moduleConfigs != null)
                {
                    Module1.aanz(moduleConfigs, 1u);
                }
            }
            if (g_MeterConfigs != null)
            {
                ed* meterConfigs = g_MeterConfigs;
                if (meterConfigs != null)
                {
                    Module1.aaoa(meterConfigs, 1u);
                }
            }
            if (g_ACMIContactorConfigs != null)
            {
                du* contactorConfigs = g_ACMIContactorConfigs;
                if (contactorConfigs != null)
                {
                    Module1.aaob(contactorConfigs, 1u);
                }
            }
            if (g_SIChannelConfigs != null)
            {
                ee* siChannelConfigs = g_SIChannelConfigs;
                if (siChannelConfigs != null)
                {
                    Module1.aaoc(siChannelConfigs, 1u);
                }
            }
            if (g_OIChannelConfigs != null)
            {
                ef* oiChannelConfigs = g_OIChannelConfigs;
                if (oiChannelConfigs != null)
                {
                    Module1.aaod(oiChannelConfigs, 1u);
                }
            }

            if (g_AlarmInfo != null)
            {
                bfl* alarmInfo = g_AlarmInfo;
                if (alarmInfo != null)
                {
                    Module1.aaoe(alarmInfo, 1u);
                }
            }
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAlarmDetailsEditor));
            cbSelectedChannel = new ComboBox();
            lblSelectedChannel = new Label();
            lblOutputModule = new Label();
            cbModules = new ComboBox();
            lblAlarmType = new Label();
            cbAlarmType = new ComboBox();
            txtBoxAlarmDetails = new TextBox();
            lblAlarmDetails = new Label();
            btnOk = new Button();
            btnCancel = new Button();
            btnClear = new Button();
            btnSave = new Button();
            btnLoad = new Button();
            SuspendLayout();
            cbSelectedChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSelectedChannel.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbSelectedChannel.Location = new Point(276, 44);
            cbSelectedChannel.Name = "cbSelectedChannel";
            cbSelectedChannel.Size = new Size(120, 26);
            cbSelectedChannel.TabIndex = 34;
            cbSelectedChannel.SelectedValueChanged += cbSelectedChannel_SelectedValueChanged;
            lblSelectedChannel.AutoSize = true;
            lblSelectedChannel.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblSelectedChannel.Location = new Point(285, 26);
            lblSelectedChannel.Name = "lblSelectedChannel";
            lblSelectedChannel.Size = new Size(63, 18);
            lblSelectedChannel.TabIndex = 36;
            lblSelectedChannel.Text = "Channel:";
            lblOutputModule.AutoSize = true;
            lblOutputModule.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblOutputModule.Location = new Point(11, 26);
            lblOutputModule.Name = "lblOutputModule";
            lblOutputModule.Size = new Size(61, 18);
            lblOutputModule.TabIndex = 35;
            lblOutputModule.Text = "Module:";
            cbModules.DropDownStyle = ComboBoxStyle.DropDownList;
            cbModules.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbModules.FormattingEnabled = true;
            cbModules.Location = new Point(11, 44);
            cbModules.MaxLength = 32;
            cbModules.Name = "cbModules";
            cbModules.Size = new Size(259, 26);
            cbModules.TabIndex = 33;
            cbModules.SelectedValueChanged += cbModules_SelectedValueChanged;
            lblAlarmType.AutoSize = true;
            lblAlarmType.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblAlarmType.Location = new Point(11, 88);
            lblAlarmType.Name = "lblAlarmType";
            lblAlarmType.Size = new Size(49, 18);
            lblAlarmType.TabIndex = 38;
            lblAlarmType.Text = "Alarm:";
            cbAlarmType.DropDownStyle = ComboBoxStyle.DropDownList;
            cbAlarmType.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbAlarmType.FormattingEnabled = true;
            cbAlarmType.Location = new Point(11, 106);
            cbAlarmType.MaxLength = 32;
            cbAlarmType.Name = "cbAlarmType";
            cbAlarmType.Size = new Size(259, 26);
            cbAlarmType.TabIndex = 37;
            cbAlarmType.SelectedIndexChanged += cbAlarmType_SelectedIndexChanged;
            txtBoxAlarmDetails.Location = new Point(14, 210);
            txtBoxAlarmDetails.Multiline = true;
            txtBoxAlarmDetails.Name = "txtBoxAlarmDetails";
            txtBoxAlarmDetails.Size = new Size(382, 219);
            txtBoxAlarmDetails.TabIndex = 39;
            txtBoxAlarmDetails.TextChanged += txtBoxAlarmDetails_TextChanged;
            lblAlarmDetails.AutoSize = true;
            lblAlarmDetails.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblAlarmDetails.Location = new Point(14, 189);
            lblAlarmDetails.Name = "lblAlarmDetails";
            lblAlarmDetails.Size = new Size(95, 18);
            lblAlarmDetails.TabIndex = 41;
            lblAlarmDetails.Text = "Alarm Details:";
            btnOk.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnOk.Location = new Point(240, 498);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(75, 26);
            btnOk.TabIndex = 42;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += btnOk_Click;
            btnCancel.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnCancel.Location = new Point(321, 498);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 26);
            btnCancel.TabIndex = 43;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            btnClear.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnClear.Location = new Point(321, 445);
            btnClear.Name = "btnClear";
            btnClear.Size = new Size(75, 26);
            btnClear.TabIndex = 44;
            btnClear.Text = "Clear";
            btnClear.UseVisualStyleBackColor = true;
            btnClear.Click += btnClear_Click;
            btnSave.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnSave.Location = new Point(92, 498);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(75, 26);
            btnSave.TabIndex = 45;
            btnSave.Text = "Save";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            btnLoad.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnLoad.Location = new Point(11, 498);
            btnLoad.Name = "btnLoad";
            btnLoad.Size = new Size(75, 26);
            btnLoad.TabIndex = 46;
            btnLoad.Text = "Load";
            btnLoad.UseVisualStyleBackColor = true;
            btnLoad.Click += btnLoad_Click;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(408, 536);
            Controls.Add(btnLoad);
            Controls.Add(btnSave);
            Controls.Add(btnClear);
            Controls.Add(btnCancel);
            Controls.Add(btnOk);
            Controls.Add(lblAlarmDetails);
            Controls.Add(txtBoxAlarmDetails);
            Controls.Add(lblAlarmType);
            Controls.Add(cbAlarmType);
            Controls.Add(cbSelectedChannel);
            Controls.Add(lblSelectedChannel);
            Controls.Add(lblOutputModule);
            Controls.Add(cbModules);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frmAlarmDetailsEditor";
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Alarm Details Editor";
            ResumeLayout(false);
            PerformLayout();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            txtBoxAlarmDetails.Clear();
            // Runs after Clear so UpdateCurrentAlarm sees the emptied box; Clear also raises
            // TextChanged, which marks the form modified when not updating.
            UpdateCurrentAlarm(m_LastAlarmIndex);
        }

        private void cbModules_SelectedValueChanged(object sender, EventArgs e)
        {
            // Ignores selection changes caused by the editor's own repopulation.
            bool updating = m_Updating;
            if (!updating)
            {
                m_Updating = true;
                // Called before PopulateChannels changes the channel list, so it still acts on the
                // alarm that was showing.
                UpdateCurrentAlarm(m_LastAlarmIndex);
                PopulateChannels();
                m_Updating = false;
            }
        }

        private void cbSelectedChannel_SelectedValueChanged(object sender, EventArgs e)
        {
            bool updating = m_Updating;
            if (!updating)
            {
                m_Updating = true;
                UpdateCurrentAlarm(m_LastAlarmIndex);
                PopulateAlarmType();
                m_Updating = false;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            UpdateCurrentAlarm(m_LastAlarmIndex);
            SaveAlarmDetailsFile();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The && short-circuits, so the save prompt appears only when something was edited;
            // choosing Cancel there closes without saving.
            bool flag = m_Modified && frmDialog.ShowDialogForm(this, "Save Alarm Details File?", "Whoops!...", MessageBoxButtons.OKCancel) == DialogResult.OK;
            if (flag)
            {
                UpdateCurrentAlarm(m_LastAlarmIndex);
                SaveAlarmDetailsFile();
            }
            Close();
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void txtBoxAlarmDetails_TextChanged(object sender, EventArgs e)
        {
            bool updating = m_Updating;
            if (!updating)
            {
                m_Modified = true;
            }
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            LoadAlarmDetailsFile();
        }

        private void cbAlarmType_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool updating = m_Updating;
            if (!updating)
            {
                m_Updating = true;
                UpdateCurrentAlarm(m_LastAlarmIndex);
                // An empty selection gives SelectedIndex -1, which this cast turns into
                // 4294967295.
                m_LastAlarmIndex = (uint)cbAlarmType.SelectedIndex;
                UpdateFromAlarmDetailsFile(m_LastAlarmIndex);
                m_Updating = false;
            }
        }

        protected unsafe override void Dispose(bool disposing)
        {
            // In the finally block base.Dispose still runs if ReleaseResources throws; when
            // disposing is false the unmanaged buffers are not released here.
            if (disposing)
            {
                try
                {
                    ReleaseResources();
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
    }
}
