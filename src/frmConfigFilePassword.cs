using System.Windows.Forms;

namespace BeldaNo
{
    // Only the main window's field m_FrmConfigFilePassword names this dialog; no line shows it.
    public class frmConfigFilePassword : Form
    {
    }
}
