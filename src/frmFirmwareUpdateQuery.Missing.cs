using System.Windows.Forms;

namespace BeldaNo
{
    public partial class frmFirmwareUpdateQuery
    {
        public frmFirmwareUpdateQuery()
        {
            bool constructed = false;
            try
            {
                InitializeComponent();
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    base.Dispose(true);
            }
        }

        // Lists the devices that can be updated; true when OK is pressed with one of them checked.
        public bool Query(IWin32Window owner, string[] items)
        {
            cbkbbUpdateableItems.Items.Clear();
            cbkbbUpdateableItems.Items.AddRange(items);
            return ShowDialog(owner) == DialogResult.OK && SomethingSelected();
        }

        public bool Selected(int index)
        {
            return cbkbbUpdateableItems.GetItemChecked(index);
        }
    }
}
