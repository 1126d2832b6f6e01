namespace BeldaNo
{
    /// <summary>The module-type dialog of a MegaBox module: its name.</summary>
    public class frmMegaBoxModuleConfig : frmModuleNameConfiguration
    {
        public frmMegaBoxModuleConfig() : base("MegaBox Configuration:")
        {
        }
    }
}
