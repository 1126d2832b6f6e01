namespace BeldaNo
{
    /// <summary>The module-type dialog of a Cypress 2 module: its name.</summary>
    public class frmCypress2ModuleConfig : frmModuleNameConfiguration
    {
        public frmCypress2ModuleConfig() : base("Cypress 2 Configuration:")
        {
        }
    }
}
