using System.Windows.Forms;

namespace BeldaNo
{
    /// <summary>
    /// A remote control: its name and NMEA 2000 instance, edited as a level control's are.
    /// </summary>
    public class frmRemoteControl : frmLevelControl
    {
        public frmRemoteControl()
        {
            lblInstance.Text = "Remote Control Instance:";
            Name = "frmRemoteControl";
            Text = "Remote Control Configuration";
        }

        public unsafe bool Edit(IWin32Window owner, tRemoteControl* remoteControl) =>
            remoteControl == null ? NoRecord("Edit", "remoteControl") : EditNameAndInstance(owner, &remoteControl->nameLength, remoteControl->name, &remoteControl->instance);
    }
}
