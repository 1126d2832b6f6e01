/*
 * Builds the fluid level calibration form, its three child dialogs and its two native vectors, and
 * keeps the NMEA 2000 instance list and the point table in step with the user's choices. The free
 * instances are recomputed from the chosen fluid type. The point vector is changed only through
 * Module1 helpers. Live raw readings run from the moment the form is shown until it starts
 * closing.
 */
using System;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    // The constructor, point list and instance helpers and the live-reading handlers frmCalibrateFluidLevelMain's file lacks.
    public partial class frmCalibrateFluidLevelMain
    {
        public unsafe frmCalibrateFluidLevelMain()
        {
            bool initialised = false;
            try
            {
                InitializeComponent();
                m_FrmCalibrateFluidLevelModifyPoint = new frmCalibrateFluidLevelModifyPoint();
                m_FrmCalibrateFluidLevelAutoTableMain = new frmCalibrateFluidLevelAutoTableMain();
                m_FrmCalibrateFluidLevelAutoTableStart = new frmCalibrateFluidLevelAutoTableStart();
                // Each vector lives in a 12-byte native block from Module1.@new and is constructed
                // in place by VectorBody.Construct.
                m_CalibrationPoints = (tFluidCalibrationPointVector*)VectorBody.Construct(Module1.@new(12u));
                m_AvailableInstances = (tNmea2000InstanceInfo*)VectorBody.Construct(Module1.@new(12u));
                pFrmCalibrateFluidLevelMain = this;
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

        // The fluid level instances free for the fluid type; the channel's own is kept when free, else
        // the one GetNmea2kFluidInstance picks.
        protected unsafe void UpdateNmea2kFluidInstance()
        {
            // No selection (-1) is read as fluid type 0.
            byte fluidType = (byte)Math.Max(cbFluidType.SelectedIndex, 0);
            Module1.GetFreeNmea2kInstances(m_AvailableInstances, m_ConfigData == null ? null : &m_ConfigData->m_AdChannels, Calibration.kChannelConfigurationViewCalibrateFluidLevel, fluidType, m_ModifiedAdChannel);
            byte picked = GetNmea2kFluidInstance(fluidType);
            int own = -1, pick = -1;
            cbNmea2kInstance.Items.Clear();
            for (uint i = 0; i < m_AvailableInstances->Count; i++)
            {
                byte instance = *m_AvailableInstances->At(i);
                cbNmea2kInstance.Items.Add(instance.ToString());
                // Each match overwrites the one before, so the last matching index wins.
                own = instance == m_Nmea2kFluidInstance ? (int)i : own;
                pick = instance == picked ? (int)i : pick;
            }
            // Priority is the channel's own instance, then the picked one, then the first item.
            // With an empty list Math.Min(0, -1) gives -1, so nothing is selected. Example: items
            // 0, 1, 2, 3 with own 2 and picked 3 select index 2.
            cbNmea2kInstance.SelectedIndex = own >= 0 ? own : pick >= 0 ? pick : Math.Min(0, cbNmea2kInstance.Items.Count - 1);
        }

        protected unsafe void InsertCalibrationPoint(tAnalogueModuleCalibrationPoint* point)
        {
            Module1.InsertCalibrationPoint(m_CalibrationPoints, point);
        }

        protected unsafe void DeleteCalibrationPoints()
        {
            Module1.DeleteCalibrationPoints(m_CalibrationPoints, lvCalibrateFluidLevelMainPoints);
            // The selected rows decide which points go, so the view is rebuilt afterwards to match
            // the shortened vector.
            UpdateLvCalibrateFluidLevelMainPoints();
        }

        private void frmCalibrateFluidLevelMain_Shown(object sender, EventArgs e)
        {
            // Readings are tied to the form's visible life: they start here and stop in
            // FormClosing.
            Module1.StartLiveReadings(LiveReading.AdRaw, m_DipSwitch, m_ChannelIndex, m_AnalogueMode);
        }

        private void frmCalibrateFluidLevelMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            Module1.StopLiveReadings();
        }
    }
}
