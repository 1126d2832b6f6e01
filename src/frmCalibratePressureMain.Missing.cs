/*
 * Builds the pressure calibration form with its point dialog and two native vectors, sets millibar
 * as the default units, and keeps the instance list and the point table in step with the user's
 * choices. The point vector is changed only through Module1 helpers. Live raw readings run from
 * the moment the form is shown until it starts closing.
 */
using System;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    // The constructor, point list and instance helpers and the live-reading handlers frmCalibratePressureMain's file lacks.
    public partial class frmCalibratePressureMain
    {
        public unsafe frmCalibratePressureMain()
        {
            bool initialised = false;
            try
            {
                InitializeComponent();
                m_FrmCalibratePressureModifyPoint = new frmCalibratePressureModifyPoint();
                // Each vector is a 12-byte native block from Module1.@new, constructed in place by
                // VectorBody.Construct.
                m_CalibrationPoints = (CalibrationPointVector*)VectorBody.Construct(Module1.@new(12u));
                m_AvailableInstances = (InstanceVector*)VectorBody.Construct(Module1.@new(12u));
                m_Units = _tDisplayUnits.DISPLAY_mBAR;
                pFrmCalibratePressureMain = this;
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

        // The instances free for the pressure type; the channel's own is kept when free, else the one
        // GetNmea2kFluidInstance picks.
        protected unsafe void UpdateNmea2kPressureInstance()
        {
            Module1.GetFreeNmea2kInstances(m_AvailableInstances, m_ExistingAdChannels, Calibration.kChannelConfigurationViewCalibratePressure, GetFluidType(), m_ModifiedAdChannel);
            byte picked = GetNmea2kFluidInstance(GetFluidType());
            int own = -1, pick = -1;
            cbNmea2kInstance.Items.Clear();
            // Each match overwrites the one before, so the last matching index wins.
            for (uint i = 0; i < InstanceVector.Size(m_AvailableInstances); i++)
            {
                byte instance = *InstanceVector.At(m_AvailableInstances, i);
                cbNmea2kInstance.Items.Add(instance.ToString());
                own = instance == m_Nmea2kPressureInstance ? (int)i : own;
                pick = instance == picked ? (int)i : pick;
            }
            // Priority is the channel's own instance, then the picked one, then the first item. An
            // empty list gives Math.Min(0, -1) = -1, so nothing is selected.
            cbNmea2kInstance.SelectedIndex = own >= 0 ? own : pick >= 0 ? pick : Math.Min(0, cbNmea2kInstance.Items.Count - 1);
        }

        protected unsafe void InsertCalibrationPoint(tAnalogueModuleCalibrationPoint* point)
        {
            Module1.InsertCalibrationPoint(m_CalibrationPoints, point);
        }

        protected unsafe void DeleteCalibrationPoints()
        {
            Module1.DeleteCalibrationPoints(m_CalibrationPoints, lvCalibratePressureMainPoints);
            // The selected rows decide which points go, so the list is rebuilt to match the
            // shortened vector.
            UpdateLvCalibrateFluidLevelMainPoints();
        }

        private void frmCalibratePressureMain_Shown(object sender, EventArgs e)
        {
            // Readings start here and stop in FormClosing, so they run only while the form is
            // open.
            Module1.StartLiveReadings(LiveReading.AdRaw, m_DipSwitch, m_ChannelIndex, m_AnalogueMode);
        }

        private void frmCalibratePressureMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            Module1.StopLiveReadings();
        }
    }
}
