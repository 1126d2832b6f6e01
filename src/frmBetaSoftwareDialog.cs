using System.Windows.Forms;

namespace BeldaNo
{
    // Only the main window's field m_FrmBetaSoftwareDialog names this dialog; no line shows it.
    public class frmBetaSoftwareDialog : Form
    {
    }
}
