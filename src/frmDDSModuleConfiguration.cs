namespace BeldaNo
{
    /// <summary>The module-type dialog of a DDS module: its name.</summary>
    public class frmDDSModuleConfiguration : frmModuleNameConfiguration
    {
        public frmDDSModuleConfiguration() : base("DDS Configuration:")
        {
        }
    }
}
