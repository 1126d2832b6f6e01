/*
 * Fills the ATE dialog's module list from a native vector of module configs and sends ATE commands
 * to the chosen module. Each module adds one dipswitch to m_NetworkModules and one combo item in
 * the same loop, which lets a combo index pick the matching dipswitch.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AteHelper;

namespace BeldaNo
{
    public partial class frmATE
    {
        // Lists the modules by name and dipswitch and shows the dialog until the user closes it.
        public unsafe void ShowATEDialog(NetworkModuleConfigVector* modules)
        {
            for (uint i = 0; i < Module1.NetworkModuleConfigs_Count(modules); i++)
            {
                ref tModuleConfig module = ref Module1.NetworkModuleConfigs_Item(modules, i);
                m_NetworkModules.Add(module.dipswitch);
                cbModule.Items.Add(module.getName() + " / " + module.dipswitch);
            }
            // With no modules the combo box stays unselected, and sending is then refused.
            if (cbModule.Items.Count > 0)
                cbModule.SelectedIndex = 0;
            ShowDialog(m_Owner);
            // The form is disposed as soon as the modal loop returns.
            Dispose();
        }

        // Sends the chosen command with its arguments to the chosen module; the module's answer goes to the debug list.
        private void btnSendCommand_Click(object sender, EventArgs e)
        {
            AteType command = (AteType)cbATECommand.SelectedItem;
            // The text is split on commas and each piece trimmed; empty pieces are dropped, but a
            // blank piece such as the middle of "5, ,7" trims to "" and then fails the number
            // check below.
            string[] args = txtArgs.Text.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(a => a.Trim()).ToArray();
            if (cbModule.SelectedIndex < 0 || command == null)
            {
                frmDialog.ShowDialogForm(this, "Please select a module and an ATE command.", "Whoops!...", MessageBoxButtons.OK);
                return;
            }
            if (args.Length != command.GetCmdNumOfArgs() || !args.All(a => uint.TryParse(a, out _)))
            {
                frmDialog.ShowDialogForm(this, "\"" + command + "\" needs " + command.GetCmdNumOfArgs() + " argument(s):\nwhole numbers separated by commas.", "Whoops!...", MessageBoxButtons.OK);
                txtArgs.Focus();
                return;
            }
            byte dipswitch = (byte)m_NetworkModules[cbModule.SelectedIndex];
            // Each argument is sent as its own message; a command with no arguments is still sent
            // once, with "0".
            foreach (string arg in args.DefaultIfEmpty("0"))
            {
                // The first send that returns false stops the loop; any arguments before it were
                // already sent.
                if (!Module1.SendMessageAteCommand(dipswitch, command.GetCmd(), uint.Parse(arg)))
                {
                    frmDialog.ShowDialogForm(this, "No answer from the module with dipswitch " + dipswitch + ".", "Whoops!...", MessageBoxButtons.OK);
                    return;
                }
            }
        }
    }
}
