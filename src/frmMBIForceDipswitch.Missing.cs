/*
 * Sends a force-dipswitch message for a module: ForceDipswitch keeps the module's dipswitch and
 * fills m_Addresses and cbAddress side by side, and btnOk_Click sends to the address at the chosen
 * index, closing the dialog only when the send reports success.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    public partial class frmMBIForceDipswitch
    {
        // Offers the NMEA 2000 addresses of the devices of the module's type on the network; OK forces the module's dipswitch on the one chosen.
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool ForceDipswitch(IWin32Window owner, tModuleConfig* module)
        {
            m_Dipswitch = module->dipswitch;
            // Eight binary digits: dipswitch 5 shows 00000101.
            lblDipswitch.Text = "Desired Dipswitch: " + Convert.ToString(m_Dipswitch, 2).PadLeft(8, '0');
            VectorBody.Clear(m_Addresses);
            cbAddress.Items.Clear();
            foreach (NetworkModule device in Module1.NetworkModules)
            {
                if (device.Type != module->getModuleType())
                    continue;
                byte address = device.SourceAddress;
                VectorBody.PushBack(m_Addresses, &address, 1);
                // Added in the same order as m_Addresses, so the combo index reads its address
                // there.
                cbAddress.Items.Add(address);
            }
            if (cbAddress.Items.Count > 0)
                cbAddress.SelectedIndex = 0;
            return ShowDialog(owner) == DialogResult.OK;
        }

        private unsafe void btnOk_Click(object sender, EventArgs e)
        {
            // No selection or a failed send shows a message and keeps the dialog open for another
            // try.
            if (cbAddress.SelectedIndex < 0 || !Module1.SendMessageForceDipswitch(*Module1.jid(m_Addresses, (uint)cbAddress.SelectedIndex), m_Dipswitch))
            {
                frmDialog.ShowDialogForm(this, "No MBI found at this address on the network.", "Whoops!...", MessageBoxButtons.OK);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
