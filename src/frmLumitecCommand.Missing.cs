using System;
using System.Globalization;

namespace BeldaNo
{
    public partial class frmLumitecCommand
    {
        // The 26 command bits with a Hamming parity word in bits 26-30: parity bit i is the XOR of the
        // command bits whose code position (1-31, the powers of two left for the parity bits) has bit i set.
        private uint AddParity(uint command)
        {
            command &= 0x3ffffff;
            uint parity = 0;
            int position = 1;
            for (int bit = 0; bit < 26; bit++)
            {
                while ((position & (position - 1)) == 0)
                    position++;
                if ((command & (1u << bit)) != 0)
                    parity ^= (uint)position;
                position++;
            }
            return command | (parity << 26);
        }

        // The hex text is the command as SetLumitecCode writes it: bits reversed, flag in bit 0. OK is
        // enabled only when the flag is set and the parity matches the command bits.
        private void tbHexInput_TextChanged(object sender, EventArgs e)
        {
            if (!uint.TryParse(tbHexInput.Text, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out uint reversed))
            {
                if (tbHexInput.Text != "")
                {
                    tbHexInput.Text = m_PreviousString;
                    tbHexInput.SelectionStart = tbHexInput.Text.Length;
                    return;
                }
                reversed = 0;
            }
            m_PreviousString = tbHexInput.Text;
            uint value = 0;
            for (int index = 0; index < 32; index++)
                if ((reversed & (1u << index)) != 0)
                    value |= 1u << (31 - index);
            m_Command = value & 0x3ffffff;
            m_GoodData = (value & 0x80000000) != 0 && AddParity(m_Command) == (value & 0x7fffffff);
            btnOk.Enabled = m_GoodData;
            lblBits.Text = "Command Bits: " + Convert.ToString(m_Command, 2).PadLeft(26, '0') + "\r\nParity: " + Convert.ToString(value >> 26, 2).PadLeft(6, '0');
        }
    }
}
