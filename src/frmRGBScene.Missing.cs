using System;

namespace BeldaNo
{
    public partial class frmRGBScene
    {
        // The name, then the program, duration (shown in seconds, kept in ms) and intensity.
        private unsafe bool ValidateAndCommit()
        {
            if (!this.wNameControl.ValidateAndCommit())
                return false;
            this.m_VC->sequence.selected = this.cbProgram.SelectedIndex;
            *Module1.zyy(&this.m_VC->duration) = (uint)Math.Round(this.nbDuration.Value * 1000m);
            *Module1.zxq(&this.m_VC->intensity) = (byte)this.nbIntensity.Value;
            Module1.CommitRGBScene(this.m_VC);
            return true;
        }
    }
}
