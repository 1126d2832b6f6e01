using System.Windows.Forms;

namespace BeldaNo
{
    // The missing half of frmCircuitModification: its constructor and the name rules of TryExitOk.
    public unsafe partial class frmCircuitModification
    {
        public frmCircuitModification()
        {
            bool initialised = false;
            try
            {
                InitializeComponent();
                this.g_pNewCircuitConfig = (tCircuitConfig*)Module1.@new((uint)sizeof(tCircuitConfig));
                // Bit i of displayCategories is box i (the order of frmModifyDisplayGroups, then the
                // two categories only circuits have).
                this.m_CheckBoxes = new CheckBox[]
                {
                    chkbHouseHabitat, chkbVesselCritical, chkbNavigation, chkbElectronics, chkb24HourCircuits,
                    chkbCommunications, chkbAccessories, chkbIndicatorsAndAlarms, chkbEngineManagement, chkbFansVentilation,
                    chkbLighting, chkbVesselManagement, chkbPumps, chkbPropulsionManagement, chkbPower,
                    chkbRefrigeration, chkbEntertainment, chkbClimate, chkbAppliances, chkbOther,
                    chkbFavourites, chkbDC, chkbAC, chkbUserCategory1, chkbUserCategory2,
                    chkbUserCategory3, chkbUserCategory4, chkbUserCategory5, chkbBilgePumps, chkbShoreFuse
                };
                this.m_original_height = this.Height;
                initialised = true;
            }
            finally
            {
                if (!initialised)
                {
                    base.Dispose(true);
                }
            }
        }

        private uint GetNextNumberOfStandardCircuit() => NextFreeNumber("Circuit ", false);

        private uint GetNextNumberOfModeOfOperationCircuitType() => NextFreeNumber("Mode ", true);

        // One above the number of circuits of the kind, raised past any name already taken.
        private uint NextFreeNumber(string prefix, bool modes)
        {
            uint number = 1;
            for (uint i = 0; i < Module1.CircuitCount(); i++)
                if ((Module1.CircuitAt(i)->circuitType != (byte)enum_bec.bec_standard) == modes)
                    number++;
            while (CheckCircuitNameExist(prefix + number))
                number++;
            return number;
        }

        // Another circuit of the configuration already has this name.
        private bool CheckCircuitNameExist(string name)
        {
            for (uint i = 0; i < Module1.CircuitCount(); i++)
                if (Module1.CircuitAt(i) != this.g_pModifiedCircuitConfig && Module1.CircuitAt(i)->getName() == name)
                    return true;
            return false;
        }
    }
}
