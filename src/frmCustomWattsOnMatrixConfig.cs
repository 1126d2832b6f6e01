namespace BeldaNo
{
    /// <summary>
    /// The custom watts-on matrix. The program uses only its element type: one watts-on circuit (an output
    /// and the bus it is listed on: 0 = 48V, 1 = 12V, 2 = AC), listed by frmFathom2UIConfig and edited by
    /// frmFathomUIWattsOnConfig.
    /// </summary>
    public partial class frmCustomWattsOnMatrixConfig
    {
        public class clsLoadTurnOnWatts
        {
            public tZoneCircuitOutputConfig m_output;
            public uint m_bus;
        }
    }
}
