/*
 * A fixed-size dialog that offers a module list, an ATE command list and a comma-separated
 * argument box, with a Send Command button wired to its click handler. The constructor builds the
 * controls, then fills the command list from AteHelper.AteType.GetListOfAteCmds(); Dispose
 * releases the designer container and the module list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
    public partial class frmATE : Form
    {
        private System.ComponentModel.Container components = null;
        private Label lblCommandData0;
        private Label lblModule;
        private Label lblATECommand;
        private ComboBox cbModule;
        private ComboBox cbATECommand;
        private Button btnSendCommand;
        private TextBox txtArgs;

        protected List<object> m_NetworkModules = null;
        protected IWin32Window m_Owner = null;

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmATE));
            this.cbModule = new ComboBox();
            this.lblModule = new Label();
            this.cbATECommand = new ComboBox();
            this.lblATECommand = new Label();
            this.lblCommandData0 = new Label();
            this.btnSendCommand = new Button();
            this.txtArgs = new TextBox();
            this.SuspendLayout();
            // 
            // cbModule
            // 
            this.cbModule.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbModule.Font = new Font("Calibri", 11F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.cbModule.FormattingEnabled = true;
            this.cbModule.Location = new Point(18, 58);
            this.cbModule.Margin = new Padding(4, 5, 4, 5);
            this.cbModule.Name = "cbModule";
            this.cbModule.Size = new Size(474, 35);
            this.cbModule.TabIndex = 50;
            // 
            // lblModule
            // 
            this.lblModule.AutoSize = true;
            this.lblModule.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblModule.Location = new Point(12, 28);
            this.lblModule.Margin = new Padding(4, 0, 4, 0);
            this.lblModule.Name = "lblModule";
            this.lblModule.Size = new Size(188, 27);
            this.lblModule.TabIndex = 51;
            this.lblModule.Text = "Module/Dipswitch:";
            // 
            // cbATECommand
            // 
            this.cbATECommand.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbATECommand.Font = new Font("Calibri", 11F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.cbATECommand.FormattingEnabled = true;
            this.cbATECommand.Items.AddRange(new object[] {
            "3 - CYP2/MBX Load Default Settings/Calibration"});
            this.cbATECommand.Location = new Point(18, 151);
            this.cbATECommand.Margin = new Padding(4, 5, 4, 5);
            this.cbATECommand.Name = "cbATECommand";
            this.cbATECommand.Size = new Size(474, 35);
            this.cbATECommand.TabIndex = 53;
            // 
            // lblATECommand
            // 
            this.lblATECommand.AutoSize = true;
            this.lblATECommand.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblATECommand.Location = new Point(12, 120);
            this.lblATECommand.Margin = new Padding(4, 0, 4, 0);
            this.lblATECommand.Name = "lblATECommand";
            this.lblATECommand.Size = new Size(151, 27);
            this.lblATECommand.TabIndex = 54;
            this.lblATECommand.Text = "ATE Command:";
            // 
            // lblCommandData0
            // 
            this.lblCommandData0.AutoSize = true;
            this.lblCommandData0.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCommandData0.Location = new Point(16, 212);
            this.lblCommandData0.Margin = new Padding(4, 0, 4, 0);
            this.lblCommandData0.Name = "lblCommandData0";
            this.lblCommandData0.Size = new Size(310, 27);
            this.lblCommandData0.TabIndex = 172;
            this.lblCommandData0.Text = "Arguments (Comma-Separated):";
            // 
            // btnSendCommand
            // 
            this.btnSendCommand.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSendCommand.Location = new Point(20, 335);
            this.btnSendCommand.Margin = new Padding(4, 5, 4, 5);
            this.btnSendCommand.Name = "btnSendCommand";
            this.btnSendCommand.Size = new Size(475, 40);
            this.btnSendCommand.TabIndex = 174;
            this.btnSendCommand.Text = "Send Command";
            this.btnSendCommand.UseVisualStyleBackColor = true;
            this.btnSendCommand.Click += new EventHandler(this.btnSendCommand_Click);
            // 
            // txtArgs
            // 
            this.txtArgs.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtArgs.Location = new Point(18, 242);
            this.txtArgs.Name = "txtArgs";
            this.txtArgs.Size = new Size(474, 34);
            this.txtArgs.TabIndex = 175;
            // 
            // frmATE
            // 
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(508, 389);
            this.Controls.Add(this.txtArgs);
            this.Controls.Add(this.btnSendCommand);
            this.Controls.Add(this.lblCommandData0);
            this.Controls.Add(this.cbATECommand);
            this.Controls.Add(this.lblATECommand);
            this.Controls.Add(this.cbModule);
            this.Controls.Add(this.lblModule);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmATE";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "CZone ATE";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void ClearUiComponents()
        {
            cbATECommand.Items.Clear();
        }

        private void PopulateUiComponents()
        {
            // Clearing first drops the one command entered in the designer, so the bound list is
            // the only content.
            cbATECommand.Items.Clear();
            cbATECommand.DataSource = new BindingSource(AteHelper.AteType.GetListOfAteCmds(), null);
        }

        public frmATE(IWin32Window owner)
        {
            m_Owner = owner;

            // The combo boxes exist only after this call, so the clear and populate steps must
            // follow it.
            InitializeComponent();
            m_NetworkModules = new List<object>();
            ClearUiComponents();
            PopulateUiComponents();
        }

        private void btnModuleModificationOk_Click(object sender, EventArgs e)
        {
            // On a dialog shown modally, setting DialogResult closes it and returns OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        private void ReleaseResources()
        {
            if (components != null)
            {
                components.Dispose();
            }

            if (m_NetworkModules != null)
            {
                m_NetworkModules.Clear();
                m_NetworkModules = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseResources();
                }
                finally
                {
                    // Inside finally, the base form is disposed even if releasing the container or
                    // list throws.
                    base.Dispose(true);
                }
            }
            else
            {
                // During finalization only the base runs; the container and list are not touched.
                base.Dispose(false);
            }
        }
    }
}
