using System.Windows.Forms;
using std;

namespace BeldaNo
{
    // The missing half of frmDisplayOptions: its constructor and its entry point.
    public unsafe partial class frmDisplayOptions
    {
        // The display categories by bit number (the order of frmModifyDisplayGroups); bits 23-27 are
        // the user's categories, listed only when the configuration names them.
        internal static readonly string[] s_CategoryNames =
        {
            "House/Habitat", "Vessel Critical", "Navigation", "Electronics", "24-Hour Circuits",
            "Communications", "Accessories", "Indicators and Alarms", "Engine Management", "Fans/Ventilation",
            "Lighting", "Vessel Management", "Pumps", "Propulsion Management", "Power",
            "Refrigeration", "Entertainment", "Climate", "Appliances", "Other",
            "Favourites", "DC", "AC"
        };

        public frmDisplayOptions()
        {
            bool success = false;
            try
            {
                InitializeComponent();
                m_CheckBoxIndexes = (ago*)VectorBody.Construct(Module1.@new(12u));
                success = true;
            }
            finally
            {
                if (!success)
                    base.Dispose(true);
            }
        }

        // Lists the categories with the ones in displayCategories ticked; true when closed with OK
        // (GetDisplayCategories then gives the new set).
        public bool ModifyDisplayOptions(IWin32Window owner, tDisplayGlobalConfig* display, uint displayCategories)
        {
            cbkbbItems.Items.Clear();
            VectorBody.Clear(m_CheckBoxIndexes);
            for (int bit = 0; bit < s_CategoryNames.Length + 5; bit++)
            {
                int user = bit - s_CategoryNames.Length;
                if (user >= 0 && (&display->custCat_1_usage)[user] == 0)
                    continue;
                string name = user < 0 ? s_CategoryNames[bit] : Module1.ReadChars(&display->custCat_1_name + 33 * user, (&display->custCat_1_usage)[user]);
                cbkbbItems.Items.Add(name, (displayCategories & (1u << bit)) != 0);
                VectorBody.PushBack(m_CheckBoxIndexes, &bit, 4);
            }
            cbkbbItems.Height = btnOk.Top - cbkbbItems.Top - 6;
            return ShowDialog(owner) == DialogResult.OK;
        }
    }
}
