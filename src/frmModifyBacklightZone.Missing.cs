/*
 * Checks and applies a backlight zone's new name and colour. The constructor adds an RGB picker to
 * its panel and allocates a native zone buffer and an empty zone vector. The OK handler rejects an
 * empty or duplicate name, then writes the name and picked colour into g_ModifiedBacklightZone,
 * sets g_ExitOk and closes. The duplicate check reads names from g_BacklightZones, so that list
 * must be filled before OK is pressed.
 */
using System.Windows.Forms;

namespace BeldaNo
{
    public unsafe partial class frmModifyBacklightZone
    {
        public frmModifyBacklightZone()
        {
            bool flag = false;
            try
            {
                InitializeComponent();
                rgbColorPicker = new RGBColourPicker();
                rgbColorPicker.Name = "rgbColorPicker";
                panelRgbColorPicker.Controls.Add(rgbColorPicker);
                g_NewBacklightZone = (tBacklightZone*)Module1.@new(37u);
                g_BacklightZones = (std.ei*)std.VectorBody.Construct(Module1.@new(12u));
                // Set last, so a throw from any earlier step disposes the form in the finally
                // before the exception propagates.
                flag = true;
            }
            finally
            {
                if (!flag)
                    base.Dispose(true);
            }
        }

        // Another zone in the list holds this name; the zone being edited may keep its own.
        private bool CheckBacklightZoneNameExist(string name)
        {
            // ownName is null outside edit mode, so every matching name counts; names must match
            // exactly, including case.
            string ownName = isEditMode ? Module1.ReadChars((sbyte*)g_ModifiedBacklightZone->blzName, 32u) : null;
            for (uint i = 0; i < std.VectorBody.Size(g_BacklightZones); i++)
                if (Module1.ReadChars((sbyte*)((tBacklightZone*)std.VectorBody.At(g_BacklightZones, i, std.ei.ElementSize))->blzName, 32u) == name && name != ownName)
                    return true;
            return false;
        }

        private void btnBacklightZoneNameModificationOk_Click(object sender, System.EventArgs e)
        {
            // Trimming first makes a name of only spaces count as empty.
            string name = tbBacklightZoneName.Text.Trim();
            if (name.Length == 0)
            {
                frmDialog.ShowDialogForm(this, "No Name Entered for Backlight Zone.", "Whoops!...", MessageBoxButtons.OK);
                tbBacklightZoneName.Focus();
                return;
            }
            if (CheckBacklightZoneNameExist(name))
            {
                frmDialog.ShowDialogForm(this, "A Backlight Zone with the Name \"" + name + "\" already exists.\n Please Modify the Name.", "Whoops!...", MessageBoxButtons.OK);
                tbBacklightZoneName.Focus();
                return;
            }
            // The buffer is zeroed first so a shorter new name leaves no tail of the old one;
            // WriteChars stops at 32 characters and its count becomes nameLength.
            Module1.memset(g_ModifiedBacklightZone->blzName, 0, 33);
            g_ModifiedBacklightZone->nameLength = (byte)Module1.WriteChars(name, (sbyte*)g_ModifiedBacklightZone->blzName, 32u);
            System.Drawing.Color color = rgbColorPicker.SelectedColor();
            // Only the first entry of each LED colour array is set.
            g_ModifiedBacklightZone->ledRed[0] = color.R;
            g_ModifiedBacklightZone->ledGreen[0] = color.G;
            g_ModifiedBacklightZone->ledBlue[0] = color.B;
            g_ExitOk = true;
            Close();
        }
    }
}
