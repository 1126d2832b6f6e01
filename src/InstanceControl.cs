/*
 * A WinForms control that shows an instance drop-down, fills it from a view controller reached
 * through a raw pointer, and commits the chosen index back to that controller's inst field.
 * SetViewController must run before Populate or ValidateAndCommit, because both dereference m_VC.
 */
using configuration_tool;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
    public unsafe class InstanceControl : UserControl
    {
        #region Member Variables

        /// <summary>
        /// The pointer is kept but never freed here, so the controller it points to has to outlive
        /// this control.
        /// </summary>
        protected ViewController* m_VC;

        private Label lblInstance;
        private ComboBox cbInstance;
        private Container components;

        #endregion

        public InstanceControl()
        {
            InitializeComponent();
        }

        public void SetViewController(ViewController* vc) 
        {
            this.m_VC = vc;
        }

        public void Populate()
        {
            ViewUtils_c.PopulateInstance(cbInstance, &m_VC->inst);
        }

        public bool ValidateAndCommit()
        {
            // A disabled list is reported as having no instances; focus returns to it and nothing
            // is committed.
            if (!cbInstance.Enabled)
            {
                frmDialog.ShowDialogForm(this,
                                              "No available instances",
                                              "Whoops!...",
                                              MessageBoxButtons.OK);
                cbInstance.Focus();
                return false;
            }
            else
            {
                ViewUtils_c.CommitInstance(&m_VC->inst, cbInstance.SelectedIndex);
                return true;
            }
        }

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
                    // Sits in finally so the base control is released even if disposing components
                    // throws.
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        private void InitializeComponent()
        {
            this.lblInstance = new Label();
            this.cbInstance = new ComboBox();
            this.SuspendLayout();
            // 
            // lblInstance
            // 
            this.lblInstance.AutoSize = true;
            this.lblInstance.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblInstance.Location = new Point(3, 0);
            this.lblInstance.Name = "lblInstance";
            this.lblInstance.Size = new Size(64, 18);
            this.lblInstance.TabIndex = 45;
            this.lblInstance.Text = "Instance:";
            // 
            // cbInstance
            // 
            this.cbInstance.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbInstance.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cbInstance.Location = new Point(0, 21);
            this.cbInstance.Name = "cbInstance";
            this.cbInstance.Size = new Size(120, 26);
            this.cbInstance.TabIndex = 219;
            // 
            // InstanceControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.cbInstance);
            this.Controls.Add(this.lblInstance);
            this.Name = "InstanceControl";
            this.Size = new Size(120, 60);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
