namespace BeldaNo
{
    /// <summary>The module-type dialog of a Europa module: its name.</summary>
    public class frmEuropaModuleConfig : frmModuleNameConfiguration
    {
        public frmEuropaModuleConfig() : base("Europa Configuration:")
        {
        }
    }
}
