/*
 * Collects a commissioning report's system details, inspector name and notes, copies the devices
 * of the report's firmware list into its own list, and on OK writes a configuration file and a
 * JSON report into the folder the user picks. The constructor loads four details from the
 * CommissioningReport into the text boxes. PopulateFirmwareList rebuilds both the report's device
 * entries and this dialog's list from the report's lvFirmware rows. OK copies the boxes back into
 * the report, rebuilds its report info, notes and attachment, writes the configuration bytes and
 * then the JSON, and closes with OK only when both writes succeed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BeldaNo
{
    // The commissioning report dialog: the report's system details, inspector and notes, with the devices of the
    // main window's firmware list. OK asks where to save the report and writes, in that folder, the
    // configuration (<name>.zcf, the report's configuration bytes) and the report (JSON) that lists it.
    public class frmCommissioningWizardX : Form
    {
        /// <summary>
        /// Shared with the caller and changed in place, so edits made before a failed write stay on
        /// the report.
        /// </summary>
        private readonly CommissioningReport m_Report;
        private Label lblManufacturer;
        private TextBox txtManufacturer;
        private Label lblModel;
        private TextBox txtModel;
        private Label lblBuildNumber;
        private TextBox txtBuildNumber;
        private Label lblDestination;
        private TextBox txtDestination;
        private Label lblInspectedBy;
        private TextBox txtInspectedBy;
        private Label lblDevices;
        private ListView lvDevices;
        private Label lblNotes;
        private TextBox txtNotes;
        private Button btnOk;
        private Button btnCancel;

        public frmCommissioningWizardX(CommissioningReport report)
        {
            // Set only as the last step, so if InitializeComponent or reading the report throws
            // (for example a null report at report.configName), the finally disposes the
            // half-built form before the exception leaves the constructor.
            bool constructed = false;
            try
            {
                InitializeComponent();
                m_Report = report;
                Text = "Commissioning Report: " + report.configName;
                txtManufacturer.Text = report.manufacturer;
                txtModel.Text = report.model;
                txtBuildNumber.Text = report.buildNumber;
                txtDestination.Text = report.destination;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        // The firmware list's column (type, dipswitch, network address, config name, firmware version,
        // hardware build, serial number, update) of each report field, in the report's order: type, version,
        // dipswitch, configured name, serial number, hardware revision, address, note.
        private static readonly int[] s_FirmwareColumns = { 0, 4, 1, 3, 6, 5, 2, 7 };

        // One device a row of the firmware list.
        public void PopulateFirmwareList()
        {
            // Both lists are cleared first, so calling this again replaces the devices instead of
            // adding them a second time.
            lvDevices.Items.Clear();
            m_Report.clearDeviceInfos();
            foreach (ListViewItem item in m_Report.lvFirmware.Items)
            {
                List<string> device = new List<string>();
                foreach (int column in s_FirmwareColumns)
                {
                    // A row with too few subitems gets empty strings, so every device still has
                    // eight entries; for example, a row with subitems 0..4 gives type, version,
                    // dipswitch and name, then "" for columns 6 and 5, the network address from
                    // column 2, and "" for column 7.
                    device.Add(column < item.SubItems.Count ? item.SubItems[column].Text : "");
                }
                m_Report.addDeviceInfo(device);
                // The entries are in the same order as the lvDevices columns built in
                // InitializeComponent.
                lvDevices.Items.Add(new ListViewItem(device.ToArray()));
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.InitialDirectory = m_Report.localFolder;
            dlg.Filter = "Commissioning reports (*.json)|*.json";
            dlg.FileName = m_Report.configName + " Commissioning Report.json";
            // Cancelling the save dialog returns before anything on the report is changed.
            if (dlg.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            // The trailing backslash is kept, and the next save dialog opens in this folder.
            m_Report.localFolder = Path.GetDirectoryName(dlg.FileName) + "\\";
            m_Report.manufacturer = txtManufacturer.Text;
            m_Report.model = txtModel.Text;
            m_Report.buildNumber = txtBuildNumber.Text;
            m_Report.destination = txtDestination.Text;
            // The info list is cleared first, so pressing OK again after a failed write does not
            // repeat the entries.
            m_Report.clearReportInfo();
            m_Report.addReportInfo("System Name", m_Report.configName);
            m_Report.addReportInfo("Manufacturer", m_Report.manufacturer);
            m_Report.addReportInfo("Model", m_Report.model);
            m_Report.addReportInfo("Build Number", m_Report.buildNumber);
            m_Report.addReportInfo("Destination", m_Report.destination);
            m_Report.addReportInfo("Inspected By", txtInspectedBy.Text);
            // The inspector and the date are added only to the report info; the date is taken when
            // OK is pressed, as year-month-day.
            m_Report.addReportInfo("Inspected On", DateTime.Now.ToString("yyyy-MM-dd"));
            m_Report.addReportInfo("Config Tool Version", Application.ProductVersion);
            m_Report.addNotes(txtNotes.Text);
            // The configuration file goes next to the JSON file and is named after configName,
            // whatever name was typed for the report.
            string configPath = Path.Combine(Path.GetDirectoryName(dlg.FileName), m_Report.configName + ".zcf");
            m_Report.clearAttachments();
            m_Report.addAttachment(configPath);
            try
            {
                // The configuration is written before the JSON, so a failed write shows a message
                // and leaves the dialog open without writing any report.
                File.WriteAllBytes(configPath, m_Report.configBytes);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                frmDialog.ShowDialogForm(this, ex.Message, "Whoops!...", MessageBoxButtons.OK);
                return;
            }
            // When the JSON fails, the .zcf file written above stays on disk and the dialog stays
            // open.
            if (!m_Report.GenerateJSONFile(dlg.FileName))
            {
                frmDialog.ShowDialogForm(this, "Error!!! Commissioning report NOT saved!?.", "Whoops!...", MessageBoxButtons.OK);
                return;
            }
            // Setting DialogResult closes the modal dialog.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The five label and box pairs sit 32 pixels apart, with tab order 0 to 4; the box names
        /// drop the spaces, as in txtBuildNumber. The device list, notes, OK and Cancel take tab
        /// stops 5 to 8.
        /// </summary>
        private void InitializeComponent()
        {
            Font font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblManufacturer = new Label();
            this.txtManufacturer = new TextBox();
            this.lblModel = new Label();
            this.txtModel = new TextBox();
            this.lblBuildNumber = new Label();
            this.txtBuildNumber = new TextBox();
            this.lblDestination = new Label();
            this.txtDestination = new TextBox();
            this.lblInspectedBy = new Label();
            this.txtInspectedBy = new TextBox();
            this.lblDevices = new Label();
            this.lvDevices = new ListView();
            this.lblNotes = new Label();
            this.txtNotes = new TextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            Label[] labels = { lblManufacturer, lblModel, lblBuildNumber, lblDestination, lblInspectedBy };
            TextBox[] boxes = { txtManufacturer, txtModel, txtBuildNumber, txtDestination, txtInspectedBy };
            string[] names = { "Manufacturer", "Model", "Build Number", "Destination", "Inspected By" };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].AutoSize = true;
                labels[i].Font = font;
                labels[i].Location = new Point(12, 12 + i * 32);
                labels[i].Text = names[i];
                boxes[i].Font = font;
                boxes[i].Location = new Point(130, 9 + i * 32);
                boxes[i].MaxLength = 32;
                boxes[i].Name = "txt" + names[i].Replace(" ", "");
                boxes[i].Size = new Size(360, 26);
                boxes[i].TabIndex = i;
                this.Controls.Add(labels[i]);
                this.Controls.Add(boxes[i]);
            }
            this.lblDevices.AutoSize = true;
            this.lblDevices.Font = font;
            this.lblDevices.Location = new Point(12, 172);
            this.lblDevices.Text = "Devices";
            this.lvDevices.Location = new Point(12, 192);
            this.lvDevices.Name = "lvDevices";
            this.lvDevices.Size = new Size(760, 150);
            this.lvDevices.TabIndex = 5;
            this.lvDevices.View = View.Details;
            foreach (string column in new[] { "Type", "Version", "Dipswitch", "Configured Name", "Serial Number", "Hardware Revision", "Address", "Note" })
            {
                this.lvDevices.Columns.Add(column, 94);
            }
            this.lblNotes.AutoSize = true;
            this.lblNotes.Font = font;
            this.lblNotes.Location = new Point(12, 350);
            this.lblNotes.Text = "Notes";
            this.txtNotes.Location = new Point(12, 370);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new Size(760, 80);
            this.txtNotes.TabIndex = 6;
            this.btnOk.Font = font;
            this.btnOk.Location = new Point(616, 462);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 26);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(btnOk_Click);
            this.btnCancel.Font = font;
            this.btnCancel.Location = new Point(697, 462);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 26);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 500);
            this.Controls.Add(this.lblDevices);
            this.Controls.Add(this.lvDevices);
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "frmCommissioningWizardX";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
