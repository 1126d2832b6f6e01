using System.Windows.Forms;

namespace BeldaNo
{
    // The main window holds one (m_FrmCircuitOutputTable) and calls none of its members.
    public class frmCircuitOutputTable : Form
    {
    }
}
