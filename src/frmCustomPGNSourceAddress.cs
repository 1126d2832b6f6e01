/*
 * Shows a fixed-size dialog for editing the device class, device function, instance, manufacturer
 * ID and unique ID of a custom PGN message owned by a view controller that is reached through a
 * raw pointer. The caller sets the controller with SetViewController and then calls Populate,
 * which formats each field into its box in decimal or hex according to cbHex. Every text box and
 * check box handler first detaches all the change handlers through EnableUI(false), then calls its
 * matching change method, then reattaches them with EnableUI(true), so control updates made during
 * that call raise no further change events. Ok validates the number boxes in a fixed order and
 * sets DialogResult only when all of them pass; Cancel sets DialogResult directly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BeldaNo
{
    public unsafe partial class frmCustomPGNSourceAddress : Form
    {
        /// <summary>
        /// Raw pointer to the controlling view controller, dereferenced by Populate and
        /// UniqueIdCheckChanged; it stays null until SetViewController runs, so it must be set
        /// before Populate is called or the Use unique ID check box is toggled.
        /// </summary>
        protected CustomPGNViewController* m_VC;
        private TextBox tbDeviceClass;
        private Label lblDeviceClass;
        private TextBox tbInstance;
        private TextBox tbDeviceFunction;
        private Button btnCancel;
        private Button btnOk;
        private Label lblDeviceFunction;
        private Label lblInstance;
        private TextBox tbManufacturerId;
        private Label lblManufacturerId;
        private TextBox tbUniqueId;
        private Label lblUniqueId;
        private CheckBox cbUserUniqueId;
        private CheckBox cbHex;
        /// <summary>
        /// Left null by InitializeComponent; DisposeComponents checks it for null before disposing
        /// it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public frmCustomPGNSourceAddress()
        {
            // Set only after InitializeComponent returns, so an exception part way through control
            // creation leaves it false.
            bool allocationSucceeded = false;

            try
            {
                InitializeComponent();
                allocationSucceeded = true;
            }
            finally
            {
                // On a failed build the finally block disposes the partly constructed form through
                // base.Dispose(true); with no catch, the original exception still propagates out
                // of the constructor.
                if (!allocationSucceeded)
                {
                    base.Dispose(true);
                }

            }
        }

        #region PUBLIC METHODS

        /* Reference to the viewcontroller that is controlling this screen */
        public void SetViewController(CustomPGNViewController* vc)
        {
            // Only the pointer is stored and nothing in this form frees it, so the controller must
            // stay alive for as long as this form can read or write through it.
            this.m_VC = vc;
        }

        /* populate controls with data */
        public void Populate()
        {
            // Each field is read by dereferencing what the Module1 helper returns for the field's
            // address, then formatted with the current cbHex state; the TextChanged handlers are
            // attached from InitializeComponent, so each assignment that changes a box's text also
            // raises that box's handler unless EnableUI(false) was called first.
            this.tbDeviceClass.Text = Module1.FormatNumber(*Module1.zxq(&this.m_VC->m_CustomPGNViewControllerMessage.m_DeviceClass), this.cbHex.Checked);
            this.tbDeviceFunction.Text = Module1.FormatNumber(*Module1.zxq(&this.m_VC->m_CustomPGNViewControllerMessage.m_DeviceFunction), this.cbHex.Checked);
            this.tbInstance.Text = Module1.FormatNumber(*Module1.zxq(&this.m_VC->m_CustomPGNViewControllerMessage.m_Instance), this.cbHex.Checked);
            this.tbManufacturerId.Text = Module1.FormatNumber(*Module1.zxo(&this.m_VC->m_CustomPGNViewControllerMessage.m_ManufacturerID), this.cbHex.Checked);
            // The value is read as a signed int and cast to uint, so a stored -1 reaches
            // FormatNumber as 4294967295 rather than as a negative number.
            this.tbUniqueId.Text = Module1.FormatNumber((uint)*(int*)Module1.zyy(&this.m_VC->m_CustomPGNViewControllerMessage.m_UniqueID), this.cbHex.Checked);
            // Assigning a different Checked value raises cbUserUniqueId_CheckedChanged, which
            // writes the same state back through Module1.aaao before this method continues.
            this.cbUserUniqueId.Checked = Module1.aaap(&this.m_VC->m_CustomPGNViewControllerMessage.m_UniqueID);
            // The unique ID box is editable only while the check box is checked;
            // UniqueIdCheckChanged keeps the same rule when the user toggles it.
            this.tbUniqueId.Enabled = this.cbUserUniqueId.Checked;
        }

        #endregion /* PUBLIC METHODS */

        #region Component Designer generated code

        /* 
         * Clean up any resources being used.
         */
        private void DisposeComponents()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }

        #endregion /* end of Designer-generated code */

        #region PROTECTED METHODS

        protected void UniqueIdCheckChanged()
        {
            // The check box state is written into the message's unique ID field first, and only
            // then is the text box enabled or disabled to match it.
            Module1.aaao(&this.m_VC->m_CustomPGNViewControllerMessage.m_UniqueID, this.cbUserUniqueId.Checked);
            this.tbUniqueId.Enabled = this.cbUserUniqueId.Checked;
        }

        /// <summary>
        /// Adds or removes all seven change handlers as a group; delegate removal matches by target
        /// and method, so a newly created delegate unhooks the one added earlier. Calls must
        /// alternate: InitializeComponent already attaches each handler once, so EnableUI(true)
        /// without a preceding EnableUI(false) would attach a second copy and every later event
        /// would run its handler twice.
        /// </summary>
        protected void EnableUI([MarshalAs(UnmanagedType.U1)] bool enabled)
        {
            if (enabled)
            {
                this.tbDeviceClass.TextChanged += new System.EventHandler(this.tbDeviceClass_TextChanged);
                this.tbInstance.TextChanged += new System.EventHandler(this.tbInstance_TextChanged);
                this.tbDeviceFunction.TextChanged += new System.EventHandler(this.tbDeviceFunction_TextChanged);
                this.tbManufacturerId.TextChanged += new System.EventHandler(this.tbManufacturerId_TextChanged);
                this.tbUniqueId.TextChanged += new System.EventHandler(this.tbUniqueId_TextChanged);
                this.cbUserUniqueId.CheckedChanged += new System.EventHandler(this.cbUserUniqueId_CheckedChanged);
                this.cbHex.CheckedChanged += new System.EventHandler(this.cbHex_CheckedChanged);
            }
            else
            {
                // Removing a handler that is not attached does nothing, so a repeated
                // EnableUI(false) leaves the handlers detached without error.
                this.tbDeviceClass.TextChanged -= new System.EventHandler(this.tbDeviceClass_TextChanged);
                this.tbInstance.TextChanged -= new System.EventHandler(this.tbInstance_TextChanged);
                this.tbDeviceFunction.TextChanged -= new System.EventHandler(this.tbDeviceFunction_TextChanged);
                this.tbManufacturerId.TextChanged -= new System.EventHandler(this.tbManufacturerId_TextChanged);
                this.tbUniqueId.TextChanged -= new System.EventHandler(this.tbUniqueId_TextChanged);
                this.cbUserUniqueId.CheckedChanged -= new System.EventHandler(this.cbUserUniqueId_CheckedChanged);
                this.cbHex.CheckedChanged -= new System.EventHandler(this.cbHex_CheckedChanged);
            }
        }

        private void InitializeComponent ()
        {
            this.tbDeviceClass = new TextBox();
            this.lblDeviceClass = new Label();
            this.tbInstance = new TextBox();
            this.tbDeviceFunction = new TextBox();
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.lblDeviceFunction = new Label();
            this.lblInstance = new Label();
            this.tbManufacturerId = new TextBox();
            this.lblManufacturerId = new Label();
            this.tbUniqueId = new TextBox();
            this.lblUniqueId = new Label();
            this.cbUserUniqueId = new CheckBox();
            this.cbHex = new CheckBox();
            // Layout is deferred until ResumeLayout(false) and PerformLayout at the end, so
            // setting many positions and sizes here costs one layout pass.
            this.SuspendLayout ();
            // 
            // tbDeviceClass
            // 
            this.tbDeviceClass.Font = new Font("Calibri", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tbDeviceClass.Location = new Point(206, 16);
            this.tbDeviceClass.Name = "tbDeviceClass";
            this.tbDeviceClass.Size = new Size(124, 26);
            // Tab order follows TabIndex ascending, not screen position: Ok (291), Cancel (292),
            // Device Function (294), Instance (295), Device Class (297), Manufacturer Id (299),
            // unique ID box (301), Use unique ID (302), then the hex check box (304).
            this.tbDeviceClass.TabIndex = 297;
            this.tbDeviceClass.Text = "0";
            // Handlers are wired here, so they are live as soon as the constructor returns; this
            // single attached copy is the state that EnableUI(false) and EnableUI(true) toggle
            // away from and back to.
            this.tbDeviceClass.TextChanged += new System.EventHandler(this.tbDeviceClass_TextChanged);
            // 
            // lblDeviceClass
            // 
            this.lblDeviceClass.AutoSize = true;
            this.lblDeviceClass.Font = new Font("Calibri", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDeviceClass.Location = new Point(12, 19);
            this.lblDeviceClass.Name = "lblDeviceClass";
            this.lblDeviceClass.Size = new Size(84, 18);
            this.lblDeviceClass.TabIndex = 296;
            this.lblDeviceClass.Text = "Device Class";
            // 
            // tbInstance
            // 
            this.tbInstance.Font = new Font("Calibri", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            // Instance sits below Device Function on screen (y 79 against 48) even though it is
            // created first.
            this.tbInstance.Location = new Point(206, 79);
            this.tbInstance.Name = "tbInstance";
            this.tbInstance.Size = new Size(124, 26);
            this.tbInstance.TabIndex = 295;
            this.tbInstance.Text = "0";
            this.tbInstance.TextChanged += new System.EventHandler(this.tbInstance_TextChanged);
            // 
            // tbDeviceFunction
            // 
            this.tbDeviceFunction.Font = new Font("Calibri", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tbDeviceFunction.Location = new Point(206, 48);
            this.tbDeviceFunction.Name = "tbDeviceFunction";
            this.tbDeviceFunction.Size = new Size(124, 26);
            this.tbDeviceFunction.TabIndex = 294;
            this.tbDeviceFunction.Text = "0";
            this.tbDeviceFunction.TextChanged += new System.EventHandler(this.tbDeviceFunction_TextChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnCancel.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new Point(242, 337);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(90, 27);
            this.btnCancel.TabIndex = 292;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnOk.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new Point(146, 337);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(90, 27);
            this.btnOk.TabIndex = 291;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblDeviceFunction
            // 
            this.lblDeviceFunction.AutoSize = true;
            this.lblDeviceFunction.Font = new Font("Calibri", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDeviceFunction.Location = new Point(12, 51);
            this.lblDeviceFunction.Name = "lblDeviceFunction";
            this.lblDeviceFunction.Size = new Size(107, 18);
            this.lblDeviceFunction.TabIndex = 290;
            this.lblDeviceFunction.Text = "Device Function";
            // 
            // lblInstance
            // 
            this.lblInstance.AutoSize = true;
            this.lblInstance.Font = new Font("Calibri", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblInstance.Location = new Point(12, 82);
            this.lblInstance.Name = "lblInstance";
            this.lblInstance.Size = new Size(105, 18);
            this.lblInstance.TabIndex = 289;
            this.lblInstance.Text = "Device Instance";
            // 
            // tbManufacturerId
            // 
            this.tbManufacturerId.Font = new Font("Calibri", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tbManufacturerId.Location = new Point(206, 111);
            this.tbManufacturerId.Name = "tbManufacturerId";
            this.tbManufacturerId.Size = new Size(124, 26);
            this.tbManufacturerId.TabIndex = 299;
            this.tbManufacturerId.Text = "0";
            this.tbManufacturerId.TextChanged += new System.EventHandler(this.tbManufacturerId_TextChanged);
            // 
            // lblManufacturerId
            // 
            this.lblManufacturerId.AutoSize = true;
            this.lblManufacturerId.Font = new Font("Calibri", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblManufacturerId.Location = new Point(12, 114);
            this.lblManufacturerId.Name = "lblManufacturerId";
            this.lblManufacturerId.Size = new Size(108, 18);
            this.lblManufacturerId.TabIndex = 298;
            this.lblManufacturerId.Text = "Manufacturer Id";
            // 
            // tbUniqueId
            // 
            this.tbUniqueId.Font = new Font("Calibri", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            // Starts enabled; Populate and UniqueIdCheckChanged set Enabled from cbUserUniqueId.
            this.tbUniqueId.Location = new Point(206, 199);
            this.tbUniqueId.Name = "tbUniqueId";
            this.tbUniqueId.Size = new Size(124, 26);
            this.tbUniqueId.TabIndex = 301;
            this.tbUniqueId.Text = "0";
            this.tbUniqueId.TextChanged += new System.EventHandler(this.tbUniqueId_TextChanged);
            // 
            // lblUniqueId
            // 
            this.lblUniqueId.AutoSize = true;
            this.lblUniqueId.Font = new Font("Calibri", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblUniqueId.Location = new Point(12, 202);
            this.lblUniqueId.Name = "lblUniqueId";
            this.lblUniqueId.Size = new Size(69, 18);
            this.lblUniqueId.TabIndex = 300;
            this.lblUniqueId.Text = "Unique ID";
            // 
            // cbUserUniqueId
            // 
            this.cbUserUniqueId.AutoSize = true;
            this.cbUserUniqueId.Font = new Font("Calibri", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            // Placed above the unique ID box it controls (y 171 against 199) but later in tab
            // order.
            this.cbUserUniqueId.Location = new Point(15, 171);
            this.cbUserUniqueId.Name = "cbUserUniqueId";
            this.cbUserUniqueId.Size = new Size(113, 22);
            this.cbUserUniqueId.TabIndex = 302;
            this.cbUserUniqueId.Text = "Use unique ID";
            this.cbUserUniqueId.UseVisualStyleBackColor = true;
            this.cbUserUniqueId.CheckedChanged += new System.EventHandler(this.cbUserUniqueId_CheckedChanged);
            // 
            // cbHex
            // 
            this.cbHex.AutoSize = true;
            this.cbHex.Font = new Font("Calibri", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            // Starts unchecked, so Populate shows decimal values until the user checks it.
            this.cbHex.Location = new Point(15, 272);
            this.cbHex.Name = "cbHex";
            this.cbHex.Size = new Size(201, 22);
            this.cbHex.TabIndex = 304;
            this.cbHex.Text = "Enter values as hexadecimal";
            this.cbHex.UseVisualStyleBackColor = true;
            this.cbHex.CheckedChanged += new System.EventHandler(this.cbHex_CheckedChanged);
            // 
            // frmCustomPGNSourceAddress
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(344, 376);
            this.Controls.Add(this.cbHex);
            this.Controls.Add(this.cbUserUniqueId);
            this.Controls.Add(this.tbUniqueId);
            this.Controls.Add(this.lblUniqueId);
            this.Controls.Add(this.tbManufacturerId);
            this.Controls.Add(this.lblManufacturerId);
            this.Controls.Add(this.tbDeviceClass);
            this.Controls.Add(this.lblDeviceClass);
            this.Controls.Add(this.tbInstance);
            this.Controls.Add(this.tbDeviceFunction);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblDeviceFunction);
            this.Controls.Add(this.lblInstance);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "frmCustomPGNSourceAddress";
            this.ShowInTaskbar = false;
            // CenterParent centres the dialog over its owner when it is shown with ShowDialog.
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Custom PGN Source Address";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion /* end of INITIALIZE COMPONENT */

        #region INTERNAL EVENTS

        /// <summary>
        /// With every handler detached, any text that DeviceClassTextChanged writes into the boxes
        /// raises no change event; EnableUI(true) then restores exactly one attached copy of each
        /// handler.
        /// </summary>
        private void tbDeviceClass_TextChanged(object sender, EventArgs e)
        {
            this.EnableUI(false);
            DeviceClassTextChanged();
            this.EnableUI(true);
        }

        /// <summary>
        /// Same detach, call and reattach order as the Device Class handler.
        /// </summary>
        private void tbDeviceFunction_TextChanged(object sender, EventArgs e)
        {
            this.EnableUI(false);
            DeviceFunctionTextChanged();
            this.EnableUI(true);
        }

        /// <summary>
        /// Same detach, call and reattach order as the Device Class handler.
        /// </summary>
        private void tbInstance_TextChanged(object sender, EventArgs e)
        {
            this.EnableUI(false);
            DeviceInstanceTextChanged();
            this.EnableUI(true);
        }

        /// <summary>
        /// Same detach, call and reattach order as the Device Class handler.
        /// </summary>
        private void tbManufacturerId_TextChanged(object sender, EventArgs e)
        {
            this.EnableUI(false);
            ManufacturerTextChanged();
            this.EnableUI(true);
        }

        /// <summary>
        /// With handlers detached, UniqueIdCheckChanged can change the box's Enabled state without
        /// raising any change events of its own.
        /// </summary>
        private void cbUserUniqueId_CheckedChanged(object sender, EventArgs e)
        {
            this.EnableUI(false);
            UniqueIdCheckChanged();
            this.EnableUI(true);
        }

        /// <summary>
        /// Same detach, call and reattach order as the Device Class handler.
        /// </summary>
        private void tbUniqueId_TextChanged(object sender, EventArgs e)
        {
            this.EnableUI(false);
            UniqueIdTextChanged();
            this.EnableUI(true);
        }

        /// <summary>
        /// Same detach, call and reattach order, applied when the hex check box is toggled.
        /// </summary>
        private void cbHex_CheckedChanged(object sender, EventArgs e)
        {
            this.EnableUI(false);
            HexCheckChanged();
            this.EnableUI(true);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The || chain short-circuits, so checking stops at the first box that fails, in the
            // order Device Class, Instance, Device Function, Manufacturer ID; on any failure
            // DialogResult is left unset and the dialog stays open.
            if (!Module1.ValidateNumber(this, tbDeviceClass, "Device Class") ||
                !Module1.ValidateNumber(this, tbInstance, "Instance") ||
                !Module1.ValidateNumber(this, tbDeviceFunction, "Device Function") ||
                !Module1.ValidateNumber(this, tbManufacturerId, "Manufacturer ID"))
            {
                return;
            }

            // The unique ID is validated only when its check box is checked; while unchecked its
            // text is not passed to ValidateNumber at all.
            if (cbUserUniqueId.Checked && !Module1.ValidateNumber(this, tbUniqueId, "Unique ID"))
            {
                return;
            }

            // Setting DialogResult on a form shown with ShowDialog closes it and returns OK to the
            // caller.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes a dialog shown with ShowDialog and returns Cancel to the caller.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        #endregion /* end of INTERNAL EVENTS */

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // On the explicit disposal path the finally block makes sure base.Dispose(true) runs
            // even if DisposeComponents throws.
            if (disposing)
            {
                try
                {
                    DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // On the finalizer path the container is not touched and only the base class
                // cleans up.
                base.Dispose(false);
            }
        }
    }
}
