/*
 * Each button handler sends an on, off or PWM command for m_pCircuitConfig and records in
 * m_LastCommandOn whether that command left the circuit driven; the closing handler reads this
 * flag.
 */
using System;
using System.Windows.Forms;

namespace BeldaNo
{
    // The circuit test's commands go to the network; a circuit left on by the last command is switched off on closing.
    public partial class frmCircuitTest
    {
        private unsafe void btnSetOn_Click(object sender, EventArgs e)
        {
            Module1.SendMessageCircuitOnOff(m_pCircuitConfig, true);
            m_LastCommandOn = true;
        }

        private unsafe void btnSetOff_Click(object sender, EventArgs e)
        {
            Module1.SendMessageCircuitOnOff(m_pCircuitConfig, false);
            m_LastCommandOn = false;
        }

        private unsafe void btnSetPWM_Click(object sender, EventArgs e)
        {
            Module1.SendMessageCircuitPwm(m_pCircuitConfig, (byte)nbPwmValue.Value);
            // A PWM value of 0 counts as off, so closing after it sends no off command.
            m_LastCommandOn = nbPwmValue.Value > 0;
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private unsafe void frmCircuitTest_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Reusing the off handler also clears the flag, so nothing more is sent afterwards.
            if (m_LastCommandOn)
                btnSetOff_Click(sender, e);
        }
    }
}
