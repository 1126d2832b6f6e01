using System;
using System.Windows.Forms;

namespace BeldaNo
{
    public partial class frmRGBLightingAdvanced
    {
        // OK keeps the values in the view controller; the zone's own OK commits them.
        private unsafe void btnOk_Click(object sender, EventArgs e)
        {
            *Module1.zxq(&this.m_VC->red) = (byte)this.nbRGBRed.Value;
            *Module1.zxq(&this.m_VC->green) = (byte)this.nbRGBGreen.Value;
            *Module1.zxq(&this.m_VC->blue) = (byte)this.nbRGBBlue.Value;
            *Module1.zxq(&this.m_VC->white) = (byte)this.nbRGBWhite.Value;
            *Module1.zxo(&this.m_VC->lowSideFrequency) = (ushort)this.nbLowSideFrequency.Value;
            this.DialogResult = DialogResult.OK;
        }
    }
}
