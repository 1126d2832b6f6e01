/*
 * A modal dialog that collects a system name and, when its commissioning panel is shown, a
 * manufacturer, model, build number and destination country. Callers can preset the name with
 * SetSystemName and toggle the panel with SetCommissioning, then read each field back through the
 * Get methods, which return the controls' current text. The OK button and Enter in the name box
 * both go through TryExit, which closes the dialog only when the name is non-empty. Cancel closes
 * it directly.
 */
namespace BeldaNo
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class frmSystemModification : Form
    {
        private ComboBox cmbDestination;
        private Label lblManufacturer;
        private TextBox txtManufacturer;
        private TextBox txtModel;
        private TextBox txtBuildNumber;
        private Label lblModel;
        private Label lblBuildNumber;
        private Label lblDestination;
        private Panel pnlCommissioning;
        private Button btnCircuitModificationCancel;
        private Button btnCircuitModificationOk;
        private Label lblEnterSystemName;
        private TextBox tbSystemName;
        private Container components;

        public frmSystemModification()
        {
            // The flag stays false if InitializeComponent or SetCommissioning throws, so the
            // finally block disposes the half-built form before the exception propagates.
            bool flag = false;
            try
            {
                this.InitializeComponent();
                SetCommissioning(true);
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

        private void DisposeComponents()
        {
            if (this.components != null)
            {
                IDisposable disposable = this.components;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        public void SetSystemName(string systemName)
        {
            this.tbSystemName.Text = systemName;
        }

        /// <summary>
        /// The buttons are anchored to the bottom, so they follow the resize. The height of 364
        /// leaves room for the 214-pixel panel, and 151 keeps only the name box and buttons.
        /// </summary>
        public void SetCommissioning([MarshalAs(UnmanagedType.U1)] bool commissioning)
        {
            this.pnlCommissioning.Visible = commissioning;
            if (commissioning)
                this.Height = 364;
            else
                this.Height = 151;
        }

        public string GetSystemName()
        {
            string text = this.tbSystemName.Text;
            return text;
        }

        public string GetManufacturer()
        {
            string text = this.txtManufacturer.Text;
            return text;
        }

        public string GetModel()
        {
            string text = this.txtModel.Text;
            return text;
        }

        public string GetBuildNumber()
        {
            string text = this.txtBuildNumber.Text;
            return text;
        }

        /// <summary>
        /// The combo box allows free typing, so this can be text that is not in the country list,
        /// up to 32 characters.
        /// </summary>
        public string GetDestination()
        {
            string text = this.cmbDestination.Text;
            return text;
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSystemModification));
            this.btnCircuitModificationCancel = new Button();
            this.btnCircuitModificationOk = new Button();
            this.lblEnterSystemName = new Label();
            this.tbSystemName = new TextBox();
            this.cmbDestination = new ComboBox();
            this.lblManufacturer = new Label();
            this.txtManufacturer = new TextBox();
            this.txtModel = new TextBox();
            this.txtBuildNumber = new TextBox();
            this.lblModel = new Label();
            this.lblBuildNumber = new Label();
            this.lblDestination = new Label();
            this.pnlCommissioning = new Panel();
            this.pnlCommissioning.SuspendLayout();
            this.SuspendLayout();
            this.btnCircuitModificationCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCircuitModificationCancel.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnCircuitModificationCancel.Location = new Point(420, 74);
            this.btnCircuitModificationCancel.Name = "btnCircuitModificationCancel";
            this.btnCircuitModificationCancel.Size = new Size(80, 26);
            this.btnCircuitModificationCancel.TabIndex = 6;
            this.btnCircuitModificationCancel.Text = "Cancel";
            this.btnCircuitModificationCancel.UseVisualStyleBackColor = true;
            this.btnCircuitModificationCancel.Click += new EventHandler(btnCircuitModificationCancel_Click);
            this.btnCircuitModificationOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCircuitModificationOk.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnCircuitModificationOk.Location = new Point(334, 74);
            this.btnCircuitModificationOk.Name = "btnCircuitModificationOk";
            this.btnCircuitModificationOk.Size = new Size(80, 26);
            this.btnCircuitModificationOk.TabIndex = 5;
            this.btnCircuitModificationOk.Text = "OK";
            this.btnCircuitModificationOk.UseVisualStyleBackColor = true;
            this.btnCircuitModificationOk.Click += new EventHandler(btnCircuitModificationOk_Click);
            this.lblEnterSystemName.AutoSize = true;
            this.lblEnterSystemName.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblEnterSystemName.Location = new Point(17, 9);
            this.lblEnterSystemName.Name = "lblEnterSystemName";
            this.lblEnterSystemName.Size = new Size(203, 18);
            this.lblEnterSystemName.TabIndex = 5;
            this.lblEnterSystemName.Text = "Enter New JalneLor System Name";
            this.tbSystemName.Font = new Font("Calibri", 11f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            this.tbSystemName.Location = new Point(16, 29);
            this.tbSystemName.MaxLength = 40;
            this.tbSystemName.Name = "tbSystemName";
            this.tbSystemName.Size = new Size(481, 25);
            this.tbSystemName.TabIndex = 0;
            this.tbSystemName.KeyPress += new KeyPressEventHandler(tbSystemName_KeyPress);
            this.cmbDestination.AutoCompleteMode = AutoCompleteMode.Append;
            this.cmbDestination.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbDestination.Font = new Font("Calibri", 11.25f, FontStyle.Bold);
            this.cmbDestination.FormattingEnabled = true;
            object[] items = new object[233]
            {
                "Afghanistan",
                "Albania",
                "Algeria",
                "American Samoa",
                "Andorra",
                "Angola",
                "Anguilla",
                "Antigua and Barbuda",
                "Argentina",
                "Armenia",
                "Aruba",
                "Australia",
                "Austria",
                "Azerbaijan",
                "Bahamas",
                "Bahrain",
                "Bangladesh",
                "Barbados",
                "Belarus",
                "Belgium",
                "Belize",
                "Benin",
                "Bermuda",
                "Bhutan",
                "Bolivia",
                "Bosnia and Herzegovina",
                "Botswana",
                "Brazil",
                "British Virgin Islands",
                "Brunei",
                "Bulgaria",
                "Burkina Faso",
                "Burundi",
                "Cabo Verde",
                "Cambodia",
                "Cameroon",
                "Canada",
                "Caribbean Netherlands",
                "Cayman Islands",
                "Central African Republic",
                "Chad",
                "Channel Islands",
                "Chile",
                "China",
                "Colombia",
                "Comoros",
                "Congo",
                "Cook Islands",
                "Costa Rica",
                "Croatia",
                "Cuba",
                "Curaçao",
                "Cyprus",
                "Czech Republic",
                "Côte d'Ivoire",
                "Denmark",
                "Djibouti",
                "Dominica",
                "Dominican Republic",
                "DR Congo",
                "Ecuador",
                "Egypt",
                "El Salvador",
                "Equatorial Guinea",
                "Eritrea",
                "Estonia",
                "Ethiopia",
                "Faeroe Islands",
                "Falkland Islands",
                "Fiji",
                "Finland",
                "France",
                "French Guiana",
                "French Polynesia",
                "Gabon",
                "Gambia",
                "Georgia",
                "Germany",
                "Ghana",
                "Gibraltar",
                "Greece",
                "Greenland",
                "Grenada",
                "Guadeloupe",
                "Guam",
                "Guatemala",
                "Guinea",
                "Guinea-Bissau",
                "Guyana",
                "Haiti",
                "Holy See",
                "Honduras",
                "Hong Kong",
                "Hungary",
                "Iceland",
                "India",
                "Indonesia",
                "Iran",
                "Iraq",
                "Ireland",
                "Isle of Man",
                "Israel",
                "Italy",
                "Jamaica",
                "Japan",
                "Jordan",
                "Kazakhstan",
                "Kenya",
                "Kiribati",
                "Kuwait",
                "Kyrgyzstan",
                "Laos",
                "Latvia",
                "Lebanon",
                "Lesotho",
                "Liberia",
                "Libya",
                "Liechtenstein",
                "Lithuania",
                "Luxembourg",
                "Macao",
                "Madagascar",
                "Malawi",
                "Malaysia",
                "Maldives",
                "Mali",
                "Malta",
                "Marshall Islands",
                "Martinique",
                "Mauritania",
                "Mauritius",
                "Mayotte",
                "Mexico",
                "Micronesia",
                "Moldova",
                "Monaco",
                "Mongolia",
                "Montenegro",
                "Montserrat",
                "Morocco",
                "Mozambique",
                "Myanmar",
                "Namibia",
                "Nauru",
                "Nepal",
                "Netherlands",
                "New Caledonia",
                "New Zealand",
                "Nicaragua",
                "Niger",
                "Nigeria",
                "Niue",
                "North Korea",
                "Northern Mariana Islands",
                "Norway",
                "Oman",
                "Pakistan",
                "Palau",
                "Panama",
                "Papua New Guinea",
                "Paraguay",
                "Peru",
                "Philippines",
                "Poland",
                "Portugal",
                "Puerto Rico",
                "Qatar",
                "Romania",
                "Russia",
                "Rwanda",
                "Réunion",
                "Saint Helena",
                "Saint Kitts and Nevis",
                "Saint Lucia",
                "Saint Pierre and Miquelon",
                "Samoa",
                "San Marino",
                "Sao Tome and Principe",
                "Saudi Arabia",
                "Senegal",
                "Serbia",
                "Seychelles",
                "Sierra Leone",
                "Singapore",
                "Sint Maarten",
                "Slovakia",
                "Slovenia",
                "Solomon Islands",
                "Somalia",
                "South Africa",
                "South Korea",
                "South Sudan",
                "Spain",
                "Sri Lanka",
                "St. Vincent & Grenadines",
                "State of Palestine",
                "Sudan",
                "Suriname",
                "Swaziland",
                "Sweden",
                "Switzerland",
                "Syria",
                "Taiwan",
                "Tajikistan",
                "Tanzania",
                "TFYR Macedonia",
                "Thailand",
                "Timor-Leste",
                "Togo",
                "Tokelau",
                "Tonga",
                "Trinidad and Tobago",
                "Tunisia",
                "Turkey",
                "Turkmenistan",
                "Turks and Caicos Islands",
                "Tuvalu",
                "U.K.",
                "U.S.",
                "Uganda",
                "Ukraine",
                "United Arab Emirates",
                "United States Virgin Islands",
                "Uruguay",
                "Uzbekistan",
                "Vanuatu",
                "Venezuela",
                "Viet Nam",
                "Wallis and Futuna",
                "Western Sahara",
                "Yemen",
                "Zambia",
                "Zimbabwe"
            };
            this.cmbDestination.Items.AddRange(items);
            this.cmbDestination.Location = new Point(8, 183);
            this.cmbDestination.MaxLength = 32;
            this.cmbDestination.Name = "cmbDestination";
            this.cmbDestination.Size = new Size(477, 26);
            this.cmbDestination.TabIndex = 4;
            this.lblManufacturer.AutoSize = true;
            this.lblManufacturer.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblManufacturer.Location = new Point(9, 7);
            this.lblManufacturer.Name = "lblManufacturer";
            this.lblManufacturer.Size = new Size(93, 18);
            this.lblManufacturer.TabIndex = 17;
            this.lblManufacturer.Text = "Manufacturer";
            this.txtManufacturer.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtManufacturer.Location = new Point(7, 28);
            this.txtManufacturer.MaxLength = 32;
            this.txtManufacturer.Name = "txtManufacturer";
            this.txtManufacturer.Size = new Size(478, 26);
            this.txtManufacturer.TabIndex = 1;
            this.txtModel.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtModel.Location = new Point(8, 78);
            this.txtModel.MaxLength = 32;
            this.txtModel.Name = "txtModel";
            this.txtModel.Size = new Size(477, 26);
            this.txtModel.TabIndex = 2;
            this.txtBuildNumber.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtBuildNumber.Location = new Point(8, 129);
            this.txtBuildNumber.MaxLength = 32;
            this.txtBuildNumber.Name = "txtBuildNumber";
            this.txtBuildNumber.Size = new Size(477, 26);
            this.txtBuildNumber.TabIndex = 3;
            this.lblModel.AutoSize = true;
            this.lblModel.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblModel.Location = new Point(9, 57);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new Size(49, 18);
            this.lblModel.TabIndex = 18;
            this.lblModel.Text = "Model";
            this.lblBuildNumber.AutoSize = true;
            this.lblBuildNumber.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBuildNumber.Location = new Point(9, 107);
            this.lblBuildNumber.Name = "lblBuildNumber";
            this.lblBuildNumber.Size = new Size(94, 18);
            this.lblBuildNumber.TabIndex = 19;
            this.lblBuildNumber.Text = "Build Number";
            this.lblDestination.AutoSize = true;
            this.lblDestination.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblDestination.Location = new Point(9, 162);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Size = new Size(80, 18);
            this.lblDestination.TabIndex = 20;
            this.lblDestination.Text = "Destination";
            this.pnlCommissioning.Controls.Add(this.txtManufacturer);
            this.pnlCommissioning.Controls.Add(this.cmbDestination);
            this.pnlCommissioning.Controls.Add(this.lblDestination);
            this.pnlCommissioning.Controls.Add(this.lblManufacturer);
            this.pnlCommissioning.Controls.Add(this.lblBuildNumber);
            this.pnlCommissioning.Controls.Add(this.lblModel);
            this.pnlCommissioning.Controls.Add(this.txtModel);
            this.pnlCommissioning.Controls.Add(this.txtBuildNumber);
            this.pnlCommissioning.Location = new Point(12, 55);
            this.pnlCommissioning.Name = "pnlCommissioning";
            this.pnlCommissioning.Size = new Size(496, 214);
            this.pnlCommissioning.TabIndex = 21;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(512, 113);
            this.Controls.Add(this.btnCircuitModificationCancel);
            this.Controls.Add(this.btnCircuitModificationOk);
            this.Controls.Add(this.pnlCommissioning);
            this.Controls.Add(this.lblEnterSystemName);
            this.Controls.Add(this.tbSystemName);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "frmSystemModification";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "JalneLor System Modification:";
            this.Shown += new EventHandler(frmSystemModification_Shown);
            this.pnlCommissioning.ResumeLayout(false);
            this.pnlCommissioning.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Only a length of zero is rejected, so a name made only of spaces passes. Setting
        /// DialogResult closes the modal form.
        /// </summary>
        private void TryExit()
        {
            if (this.tbSystemName.Text.Length == 0)
            {
                frmDialog.ShowDialogForm(this, "Please specify a System Name. ", "Whoops!...", MessageBoxButtons.OK);
                this.tbSystemName.Focus();
            }
            else
                DialogResult = DialogResult.OK;
        }

        private void btnCircuitModificationOk_Click(object sender, EventArgs e)
        {
            TryExit();
        }

        private void btnCircuitModificationCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void tbSystemName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Marking the key handled stops the text box from processing the Enter character
                // itself.
                e.Handled = true;
                TryExit();
            }
        }

        private void cbVoltage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                TryExit();
        }

        private void frmSystemModification_Shown(object sender, EventArgs e)
        {
            // Selecting all the text lets typing replace a name preset by SetSystemName.
            this.tbSystemName.Focus();
            this.tbSystemName.SelectAll();
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // A true flag releases the components container before the base form; the base call
            // sits in finally so it still runs if that release throws.
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
