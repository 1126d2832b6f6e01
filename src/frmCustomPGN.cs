/*
 * Modal dialog for adding, editing or importing one custom PGN, built from a name control, a
 * module and channel selector and nine CustomPGNField widgets that all read and write through one
 * native view controller. SetViewController must be called first: it binds every widget to that
 * controller and subscribes to selector changes. AddEditCustomPGN then prepares the controller for
 * an add or an edit, refreshes every widget from it and shows the dialog. While the dialog is
 * open, selector and PGN sub-form events refresh the memory and channel figures, and the channel
 * check decides whether OK can be pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ConfigurationDatClasses.Generated_Files;
using System.Runtime.InteropServices;

namespace BeldaNo
{
    /// <summary>
    /// frmCustomPGN Class 
    /// </summary>
    public partial class frmCustomPGN : Form
    {
        /// <summary>
        /// Native controller pointer shared by all child widgets; it is null until
        /// SetViewController runs.
        /// </summary>
        protected unsafe CustomPGNViewController* m_VC;

        public frmCustomPGN()
        {
            InitializeComponent();

            wNameControl = new NameControl();
            wModuleAndChannelSelect = new ModuleAndChannelSelect();
            wPGN = new CustomPGNField("PGN");
            wOnThrow = new CustomPGNField("On Throw Pressed");
            wOnThrowHeld = new CustomPGNField("On Throw Held Down");
            wOnThrowReleased = new CustomPGNField("On Throw Released");
            wOffThrow = new CustomPGNField("Off Throw Pressed");
            wOffThrowHeld = new CustomPGNField("Off Throw Held Down");
            wOffThrowReleased = new CustomPGNField("Off Throw Released");
            wHeartbeat = new CustomPGNField("Heartbeat");
            wFeedback = new CustomPGNField("Feedback");

            this.SuspendLayout();
            this.Controls.Add(wNameControl);
            this.Controls.Add(wModuleAndChannelSelect);
            this.Controls.Add(wPGN);
            this.Controls.Add(wOnThrow);
            this.Controls.Add(wOnThrowHeld);
            this.Controls.Add(wOnThrowReleased);
            this.Controls.Add(wOffThrow);
            this.Controls.Add(wOffThrowHeld);
            this.Controls.Add(wOffThrowReleased);
            this.Controls.Add(wHeartbeat);
            this.Controls.Add(wFeedback);
            wNameControl.Location = new Point(9, 0);
            wModuleAndChannelSelect.Location = new Point(12, 70);
            // Fields are stacked in 50-pixel steps, from y=150 for PGN down to y=550 for Feedback,
            // above the OK and Cancel row at y=613.
            wPGN.Location = new Point(9, 150);
            wOnThrow.Location = new Point(9, 200);
            wOnThrowHeld.Location = new Point(9, 250);
            wOnThrowReleased.Location = new Point(9, 300);
            wOffThrow.Location = new Point(9, 350);
            wOffThrowHeld.Location = new Point(9, 400);
            wOffThrowReleased.Location = new Point(9, 450);
            wHeartbeat.Location = new Point(9, 500);
            wFeedback.Location = new Point(9, 550);
            this.ResumeLayout(true);
        }

        public unsafe void SetViewController(CustomPGNViewController* vc)
        {
            m_VC = vc;

            // The name control sees the controller through a ViewController* cast, while the
            // selector gets a pointer converted by to_module_and_channel_select_view_controller.
            wNameControl.SetViewController((ViewController*)m_VC);
            wModuleAndChannelSelect.SetViewController((ModuleAndChannelSelectViewController*)to_module_and_channel_select_view_controller(m_VC));

            // Every field is bound to the same controller and given the tCustomPGNThrow slot it
            // shows; the PGN field uses CPN_OUT_THROW.
            wPGN.SetViewController(tCustomPGNThrow.CPN_OUT_THROW, m_VC);
            wOnThrow.SetViewController(tCustomPGNThrow.CPN_ON_THROW, m_VC);
            wOnThrowHeld.SetViewController(tCustomPGNThrow.CPN_ON_THROW_HELD, m_VC);
            wOnThrowReleased.SetViewController(tCustomPGNThrow.CPN_ON_THROW_RELEASED, m_VC);
            wOffThrow.SetViewController(tCustomPGNThrow.CPN_OFF_THROW, m_VC);
            wOffThrowHeld.SetViewController(tCustomPGNThrow.CPN_OFF_THROW_HELD, m_VC);
            wOffThrowReleased.SetViewController(tCustomPGNThrow.CPN_OFF_THROW_RELEASED, m_VC);
            wHeartbeat.SetViewController(tCustomPGNThrow.CPN_HEARTBEAT, m_VC);
            wFeedback.SetViewController(tCustomPGNThrow.CPN_FEEDBACK, m_VC);

            wModuleAndChannelSelect.ModuleOrChannelUpdatedEvent += this.ModulesOrChannelUpdated;
            UpdateMemoryConsumption();
        }

        // determine whether this is an existing Custom PGN (being edited) or a new one (being added)
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AddEditCustomPGN(IWin32Window owner, [MarshalAs(UnmanagedType.U1)] bool add, [MarshalAs(UnmanagedType.U1)] bool import, int index)
        {
            // On import no add or edit preparation is done, so the widgets show whatever the
            // controller already holds.
            if (!import)
            {
                if (add)
                {
                    wrap_view_configure_add_custom_pgn(m_VC);
                }
                else
                {
                    // index picks the existing entry to edit; the add and import paths do not use
                    // it.
                    wrap_view_configure_edit_custom_pgn(m_VC, index);
                }
            }

            // pass the data to be shown on the Edit PGN screen
            wNameControl.Populate();
            wModuleAndChannelSelect.Populate();
            wPGN.Populate();
            wOnThrow.Populate();
            wOnThrowHeld.Populate();
            wOnThrowReleased.Populate();
            wOffThrow.Populate();
            wOffThrowHeld.Populate();
            wOffThrowReleased.Populate();
            wHeartbeat.Populate();
            wFeedback.Populate();

            // Figures are recomputed after populating so they match the loaded entry;
            // UpdateChannelConsumption also sets whether OK is enabled.
            UpdateMemoryConsumption();
            UpdateChannelConsumption();

            // Only the PGN and Heartbeat fields report sub-form changes back to this dialog.
            wPGN.PGNFormClosed += this.PGNFormClosed;
            wHeartbeat.PGNFormClosed += this.PGNFormClosed;
            wHeartbeat.PGNFormEnabledChanged += this.PGNFormEnabledhanged;

            // Returns true only when the dialog ends with OK, which the shown handlers set only
            // after ValidateAndCommit succeeds.
            return (ShowDialog(owner) == DialogResult.OK);
        }

        public unsafe void UpdateMemoryConsumption()
        {
            lblMemoryConsumed.Text = "Memory:";

            int numAllocatedCustomPGN;
            int eepromBytes = (int)wrap_view_configure_eeprom_size(m_VC);

            numAllocatedCustomPGN = wrap_view_configure_num_allocated_custom_pgn(m_VC);

            // Shows allocated entries, then EEPROM size: 3 allocated and 120 bytes gives "3 : 120
            // Bytes".
            lblMemoryConsumedValue.Text = numAllocatedCustomPGN.ToString() + " : " + eepromBytes.ToString() + " Bytes";
        }

        #region channel_calculation

        public unsafe void UpdateChannelConsumption()
        {   
            int numUsedChannels;
            int numAvailableChannels = wrap_view_configure_get_num_resources(m_VC);

            numUsedChannels = wrap_view_configure_get_num_used_resources(m_VC);

            lblChannelsConsumed.Text = "Channels:";
            lblChannelsConsumedValue.Text = numUsedChannels.ToString() + " : " + numAvailableChannels.ToString();

            // Equal counts still pass: 8 used of 8 keeps OK enabled, while 9 of 8 disables it and
            // shows "9 : 8".
            btnOk.Enabled = (numUsedChannels <= numAvailableChannels);
        }

        #endregion channel_calculation

        #region button_and_event_handlers

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (ValidateAndCommit())
            {
                // A failed ValidateAndCommit leaves DialogResult unset, so the dialog stays open.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, so AddEditCustomPGN returns false.
            this.DialogResult = DialogResult.Cancel;
        }

        void ModulesOrChannelUpdated(object sender, EventArgs e)
        {
            // Refreshes both figures, so the OK button state follows the new channel count.
            UpdateMemoryConsumption();
            UpdateChannelConsumption();
        }

        void PGNFormClosed(object sender, FormClosedEventArgs e)
        {
            // Sub-form events refresh only the memory figure; the channel figures and OK state
            // stay as they were.
            UpdateMemoryConsumption();
        }

        void PGNFormEnabledhanged(object sender, EventArgs e)
        {
            UpdateMemoryConsumption();
        }

        #endregion

    }
}
