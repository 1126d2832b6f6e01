using System;
using System.Windows.Forms;

namespace BeldaNo
{
    // The Add buttons of the main window's lists: each opens the dialog its Edit opens on a new record, and
    // only the dialog's OK adds it.
    public partial class frmZoneSystemConfigurationTool : Form
    {
        // A new record of the database container at this offset: the dialog edits a zeroed record (the
        // database's defaults, as a new configuration has them), and OK adds a copy of it.
        private unsafe bool AddRecordThroughDialog(int databaseOffset, Func<IntPtr, bool> modify)
        {
            byte* record = (byte*)Module1.@new((uint)Module1.DatabaseElementSize(databaseOffset));
            bool added = modify((IntPtr)record);
            if (added)
                Module1.AddRecord(databaseOffset, record);
            Module1.FreeNestedContainers(databaseOffset, record);
            Module1.delete(record);
            return added;
        }
    }
}
