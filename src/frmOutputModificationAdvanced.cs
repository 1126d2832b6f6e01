namespace BeldaNo
{
    // Held by frmOutputModification beside frmOutputAdvancedDC and disposed with it; nothing else of it is called.
    public class frmOutputModificationAdvanced : System.Windows.Forms.Form
    {
    }
}
