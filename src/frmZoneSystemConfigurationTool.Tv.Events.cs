/*
 * Rebuilds the meter or SI channel tree in the newly chosen display order and returns focus to
 * that tree.
 */
using System;
using System.Media;
using System.Windows.Forms;



namespace BeldaNo
{
    public partial class frmZoneSystemConfigurationTool : System.Windows.Forms.Form
    {

        private void cbMeterDisplayOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Focused limits the rebuild to user choices, not to code setting the index.
            if (cbMeterDisplayOrder.Focused)
            {
                UpdateTvMeters();
                tvPowerMetering.Focus();
            }
        }

        private void cbSiDisplayOrdering_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSiDisplayOrdering.Focused)
            {
                UpdateTvSiChannels();
                tvSignals.Focus();
            }
        }






    }
}
