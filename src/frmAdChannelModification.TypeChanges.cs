/*
 * Two combo-box handlers keep the analogue channel form in step when the user changes the
 * interface type (the analogue mode) or the data output type. The interface handler always adjusts
 * the visible panels, the form height and whether calibration switch thresholds are enabled. Only
 * when one of the two combos has focus and the mode really changed does it confirm deletion of
 * calibration points, clear them, recompute the maximum resistance, and load default levels and
 * switch or alarm flags into g_FrmSetSwitchThresholds and the matching calibration form. The
 * data-type handler performs the same reset for a data type change. Both wrap their threshold
 * pushes in UpdatingForm(true) and UpdatingForm(false), and they share m_CurrentAnalogueMode,
 * m_CurrentAnalogueDataType, m_CalibrationPoints and the level fields with the rest of the class.
 */
using System;
using System.Windows.Forms;

namespace BeldaNo
{
	/// <summary>
	/// Summary description for frmAdChannelModification.
	/// </summary>
	public partial class frmAdChannelModification : Form
	{
    /// <summary>
    /// Runs for every index change, including ones made in code. The layout part always runs; the
    /// reset part is guarded further down.
    /// </summary>
    private unsafe void cbInterfaceType_SelectedIndexChanged(object sender, EventArgs e)
    {
      byte analogueMode;
      // The mode is read from the combo, not from m_CurrentAnalogueMode, so the layout follows
      // what is shown even when the stored mode is older.
      analogueMode = GetAnalogueMode();
      // Mode 18 shows only the thermistor panel and restores the form's original height.
      if (analogueMode == 18)
      {
        pnlThermistor.Visible = true;
        pnlMegaboxThermistor.Visible = false;
        pnlMultiplexSwitchParallel.Visible = false;
        pnlMultiplexSwitchSeries.Visible = false;
        Height = m_OriginalHeight;
      }
      else
      {
        switch (analogueMode)
        {
          // Modes 20, 21 and 25 share the second thermistor panel and keep the original height.
          case 20:
          case 21:
          case 25:
            {
              pnlThermistor.Visible = false;
              pnlMegaboxThermistor.Visible = true;
              pnlMultiplexSwitchParallel.Visible = false;
              pnlMultiplexSwitchSeries.Visible = false;
              Height = m_OriginalHeight;
              break;
            }
          // Mode 22 shows the parallel multiplex panel and grows the form to a fixed 610 pixels so
          // the extra resistor boxes fit.
          case 22:
            {
              pnlThermistor.Visible = false;
              pnlMegaboxThermistor.Visible = false;
              pnlMultiplexSwitchParallel.Visible = true;
              pnlMultiplexSwitchSeries.Visible = false;
              Height = 610;
              break;
            }
          // Mode 24 uses the series multiplex panel at the same fixed 610-pixel height.
          case 24:
            {
              pnlThermistor.Visible = false;
              pnlMegaboxThermistor.Visible = false;
              pnlMultiplexSwitchParallel.Visible = false;
              pnlMultiplexSwitchSeries.Visible = true;
              Height = 610;
              break;
            }
          // Any other mode hides all four panels and goes back to the original height.
          default:
            {
              pnlThermistor.Visible = false;
              pnlMegaboxThermistor.Visible = false;
              pnlMultiplexSwitchParallel.Visible = false;
              pnlMultiplexSwitchSeries.Visible = false;
              Height = m_OriginalHeight;
              break;
            }
        }
      }
      // Modes 4, 5, 22 and 24 turn calibration switch thresholds off, and every other mode turns
      // them on. This runs before the focus guard, so programmatic selections also update it.
      switch (analogueMode)
      {
        case 4:
        case 5:
        case 22:
        case 24:
          {
            DisableCalibrationSwitchThresholds();
            break;
          }
        default:
          {
            EnableCalibrationSwitchThresholds();
            break;
          }
      }
      // Changes made in code while neither combo has focus stop here, after the layout update, and
      // leave calibration data and levels untouched.
      if (!cbInterfaceType.Focused && !cbSelectedChannel.Focused)
        return;
      // Re-selecting the same mode does nothing further. This also makes the SetAnalogueMode call
      // on cancel harmless if it re-enters, because the combo then matches m_CurrentAnalogueMode
      // again.
      if (m_CurrentAnalogueMode != analogueMode)
      {
        // A stored mode of zero means there is no previous mode, so the confirmation is skipped on
        // the first real selection.
        if (m_CurrentAnalogueMode > 0)
        {
          // Because && binds tighter than ||, the prompt is skipped only when leaving mode 4 or 5
          // for a mode that is neither. For example, 4 to 18 skips it, 4 to 5 asks, and 18 to 22
          // asks. The points are still cleared further down in every case.
          if (m_CurrentAnalogueMode != 4 && m_CurrentAnalogueMode != 5 || (analogueMode == 4 || analogueMode == 5))
          {
            // The user is asked only if calibration points exist. On Cancel the combo is set back
            // to the stored mode and the method returns before any state is changed.
            if (Module1.GetCalibrationPointCount(m_CalibrationPoints) > 0U && frmDialog.ShowDialogForm((IWin32Window) this, "Changing the Input Type will cause all Calibration Data for this Channel to be Deleted.   \n\nAre You Sure You Want To Do This?", "Whoops!...", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
              SetAnalogueMode(m_CurrentAnalogueMode);
              return;
            }
          }
        }
        // Mode 18, like 20, 21 and 25 below, forces data type 3. Focus moves to cbDataType first
        // so the data-type handler's focus guard passes and its reset runs as if the user had
        // chosen the type, and then focus returns to cbInterfaceType.
        if (analogueMode == 18)
        {
          // This only happens when the interface combo itself has focus, not when the change was
          // reached through the channel combo.
          if (cbInterfaceType.Focused)
          {
            cbDataType.Focus();
            SetAnalogueDataType((byte) 3);
            cbInterfaceType.Focus();
          }
        }
        else
        {
          switch (analogueMode)
          {
            case 20:
            case 21:
            case 25:
              {
                if (cbInterfaceType.Focused)
                {
                  cbDataType.Focus();
                  SetAnalogueDataType((byte) 3);
                  cbInterfaceType.Focus();
                  break;
                }
                break;
              }
          }
        }
        // The combo is read again and stored as the new baseline. The data-type handler may have
        // just run and also written m_CurrentAnalogueMode from the same combo.
        m_CurrentAnalogueMode = GetAnalogueMode();
        // The maximum resistance depends on both the module type and the new mode. The calibration
        // forms below receive it as their calibration maximum.
        m_MaxResistance = Module1.GetMaxResistance(m_ModuleType, m_CurrentAnalogueMode);
        // Every confirmed mode change discards the channel's calibration points.
        Module1.ClearCalibrationPoints(m_CalibrationPoints);
        // Paired with UpdatingForm(false) at the end of this block. No branch in between returns,
        // so the pair is always closed.
        g_FrmSetSwitchThresholds.UpdatingForm(true);
        // Mode 22 has fixed resistances, so the threshold button is disabled. The level fields are
        // reused to carry the four switch resistances (499, 1000, 2000, 4020), and the very-high
        // pair supplies zero for the parallel and series boxes.
        if (m_CurrentAnalogueMode == 22)
        {
          btnSetSwitchingThresholds.Enabled = false;
          m_HighLevelOn = 499;
          m_HighLevelOff = 1000;
          m_LowLevelOn = 2000;
          m_LowLevelOff = 4020;
          m_VeryHighLevelOn = 0;
          m_VeryHighLevelOff = 0;
          m_VeryLowLevelOn = 0;
          m_VeryLowLevelOff = 0;
          Module1.SetNumericUpDownValue(nbMultiplexParallelRSwitch1, m_HighLevelOn);
          Module1.SetNumericUpDownValue(nbMultiplexParallelRSwitch2, m_HighLevelOff);
          Module1.SetNumericUpDownValue(nbMultiplexParallelRSwitch3, m_LowLevelOn);
          Module1.SetNumericUpDownValue(nbMultiplexParallelRSwitch4, m_LowLevelOff);
          Module1.SetNumericUpDownValue(nbMultiplexParallelRParallel, m_VeryHighLevelOn);
          Module1.SetNumericUpDownValue(nbMultiplexParallelRSeries, m_VeryHighLevelOff);
        }
        else if (m_CurrentAnalogueMode == 24)
        {
          btnSetSwitchingThresholds.Enabled = false;
          m_HighLevelOn = 0;
          m_HighLevelOff = 68;
          m_LowLevelOn = 68;
          m_LowLevelOff = 68;
          m_VeryHighLevelOn = 68;
          m_VeryHighLevelOff = 0;
          m_VeryLowLevelOn = 0;
          m_VeryLowLevelOff = 0;
          Module1.SetNumericUpDownValue(nbMultiplexSeriesR1, m_HighLevelOn);
          Module1.SetNumericUpDownValue(nbMultiplexSeriesR2, m_HighLevelOff);
          Module1.SetNumericUpDownValue(nbMultiplexSeriesR3, m_LowLevelOn);
          Module1.SetNumericUpDownValue(nbMultiplexSeriesR4, m_LowLevelOff);
          Module1.SetNumericUpDownValue(nbMultiplexSeriesR5, m_VeryHighLevelOn);
        }
        else if (m_CurrentAnalogueMode == 4 || m_CurrentAnalogueMode == 5)
        {
          btnSetSwitchingThresholds.Enabled = true;
          m_HighLevelOn = 8000;
          m_HighLevelOff = 7000;
          m_LowLevelOn = 15000;
          m_LowLevelOff = 20000;
          m_VeryHighLevelOn = 8000;
          m_VeryHighLevelOff = 7000;
          m_VeryLowLevelOn = 15000;
          m_VeryLowLevelOff = 20000;
          g_FrmSetSwitchThresholds.SetSwitchHighOn(m_HighLevelOn);
          g_FrmSetSwitchThresholds.SetSwitchHighOff(m_HighLevelOff);
          g_FrmSetSwitchThresholds.SetSwitchLowOn(m_LowLevelOn);
          g_FrmSetSwitchThresholds.SetSwitchLowOff(m_LowLevelOff);
          g_FrmSetSwitchThresholds.SetSwitchVeryHighOn(m_VeryHighLevelOn);
          g_FrmSetSwitchThresholds.SetSwitchVeryHighOff(m_VeryHighLevelOff);
          g_FrmSetSwitchThresholds.SetSwitchVeryLowOn(m_VeryLowLevelOn);
          g_FrmSetSwitchThresholds.SetSwitchVeryLowOff(m_VeryLowLevelOff);
          // Mode 4 enables only the high switch and mode 5 only the low switch. All alarms start
          // off.
          if (m_CurrentAnalogueMode == 4)
          {
            m_HighSwitchEnabled = true;
            m_VeryHighSwitchEnabled = false;
            m_LowSwitchEnabled = false;
            m_VeryLowSwitchEnabled = false;
            m_HighAlarmEnabled = false;
            m_VeryHighAlarmEnabled = false;
            m_LowAlarmEnabled = false;
            m_VeryLowAlarmEnabled = false;
          }
          else
          {
            m_HighSwitchEnabled = false;
            m_VeryHighSwitchEnabled = false;
            m_LowSwitchEnabled = true;
            m_VeryLowSwitchEnabled = false;
            m_HighAlarmEnabled = false;
            m_VeryHighAlarmEnabled = false;
            m_LowAlarmEnabled = false;
            m_VeryLowAlarmEnabled = false;
          }
          // The flags are pushed after the levels, all inside the UpdatingForm bracket.
          g_FrmSetSwitchThresholds.SetVeryHighSwitchEnabled(m_VeryHighSwitchEnabled);
          g_FrmSetSwitchThresholds.SetHighSwitchEnabled(m_HighSwitchEnabled);
          g_FrmSetSwitchThresholds.SetVeryLowSwitchEnabled(m_VeryLowSwitchEnabled);
          g_FrmSetSwitchThresholds.SetLowSwitchEnabled(m_LowSwitchEnabled);
          g_FrmSetSwitchThresholds.SetVeryHighAlarmEnabled(m_VeryHighAlarmEnabled);
          g_FrmSetSwitchThresholds.SetHighAlarmEnabled(m_HighAlarmEnabled);
          g_FrmSetSwitchThresholds.SetVeryLowAlarmEnabled(m_VeryLowAlarmEnabled);
          g_FrmSetSwitchThresholds.SetLowAlarmEnabled(m_LowAlarmEnabled);
        }
        else
        {
          // The remaining modes re-apply the stored data type to the combo and choose the
          // calibration form from it. Type 1 maps to case 0, and so on up to type 5. A stored type
          // of 0 gives -1 through int arithmetic and matches no case, so the level fields keep
          // their previous values.
          btnSetSwitchingThresholds.Enabled = true;
          SetAnalogueDataType(m_CurrentAnalogueDataType);
          switch (m_CurrentAnalogueDataType - 1)
          {
            case 0:
              {
                // Data type 1 configures the fluid-level calibration form with the channel's tank
                // capacity. It loads default levels of 18750/17500 high, 6250/7500 low,
                // 22500/21250 very high and 2500/3750 very low.
                g_FrmCalibrateFluidLevelMain.SetAdExistingChannels(Module1.g_ExistingAdChannels, m_AdConfig);
                g_FrmCalibrateFluidLevelMain.SetAdChannelCalibrationMax(m_MaxResistance);
                g_FrmCalibrateFluidLevelMain.SetAdChannelCalibration(m_CalibrationPoints, m_CurrentAnalogueMode, m_TankCapacity, m_ImperialUnits ? (byte) 1 : (byte) 0, m_FluidType, m_FluidInstance);
                m_HighLevelOn = 18750;
                m_HighLevelOff = 17500;
                m_LowLevelOn = 6250;
                m_LowLevelOff = 7500;
                m_VeryHighLevelOn = 22500;
                m_VeryHighLevelOff = 21250;
                m_VeryLowLevelOn = 2500;
                m_VeryLowLevelOff = 3750;
                g_FrmSetSwitchThresholds.SetSwitchHighOn(m_HighLevelOn);
                g_FrmSetSwitchThresholds.SetSwitchHighOff(m_HighLevelOff);
                g_FrmSetSwitchThresholds.SetSwitchLowOn(m_LowLevelOn);
                g_FrmSetSwitchThresholds.SetSwitchLowOff(m_LowLevelOff);
                g_FrmSetSwitchThresholds.SetSwitchVeryHighOn(m_VeryHighLevelOn);
                g_FrmSetSwitchThresholds.SetSwitchVeryHighOff(m_VeryHighLevelOff);
                g_FrmSetSwitchThresholds.SetSwitchVeryLowOn(m_VeryLowLevelOn);
                g_FrmSetSwitchThresholds.SetSwitchVeryLowOff(m_VeryLowLevelOff);
                break;
              }
            case 1:
              {
                // Data type 2 configures the pressure form. The pressure and temperature forms
                // receive the channel list at a fixed 396-byte offset from g_ExistingAdChannels,
                // while the fluid-level form receives the base pointer. This pointer arithmetic is
                // why the method is unsafe. All levels become zero.
                g_FrmCalibratePressureMain.SetAdExistingChannels((std.AdChannelList*) ((nint) Module1.g_ExistingAdChannels + (nint) 396), m_AdConfig);
                g_FrmCalibratePressureMain.SetAdChannelCalibrationMax(m_MaxResistance);
                g_FrmCalibratePressureMain.SetAdChannelCalibration(m_CalibrationPoints, m_CurrentAnalogueMode, m_TankCapacity, m_ImperialUnits ? (byte) 1 : (byte) 0, m_FluidType, m_FluidInstance);
                m_HighLevelOn = 0;
                m_HighLevelOff = 0;
                m_LowLevelOn = 0;
                m_LowLevelOff = 0;
                m_VeryHighLevelOn = 0;
                m_VeryHighLevelOff = 0;
                m_VeryLowLevelOn = 0;
                m_VeryLowLevelOff = 0;
                g_FrmSetSwitchThresholds.SetSwitchHighOn(m_HighLevelOn);
                g_FrmSetSwitchThresholds.SetSwitchHighOff(m_HighLevelOff);
                g_FrmSetSwitchThresholds.SetSwitchLowOn(m_LowLevelOn);
                g_FrmSetSwitchThresholds.SetSwitchLowOff(m_LowLevelOff);
                g_FrmSetSwitchThresholds.SetSwitchVeryHighOn(m_VeryHighLevelOn);
                g_FrmSetSwitchThresholds.SetSwitchVeryHighOff(m_VeryHighLevelOff);
                g_FrmSetSwitchThresholds.SetSwitchVeryLowOn(m_VeryLowLevelOn);
                g_FrmSetSwitchThresholds.SetSwitchVeryLowOff(m_VeryLowLevelOff);
                break;
              }
            case 2:
              {
                // Data type 3 configures the temperature form, which also takes m_ExtendedRange.
                g_FrmCalibrateTemperatureMain.SetAdExistingChannels((std.AdChannelList*) ((nint) Module1.g_ExistingAdChannels + (nint) 396), m_AdConfig);
                g_FrmCalibrateTemperatureMain.SetAdChannelCalibrationMax(m_MaxResistance);
                g_FrmCalibrateTemperatureMain.SetAdChannelCalibration(m_CalibrationPoints, m_CurrentAnalogueMode, m_TankCapacity, m_ImperialUnits ? (byte) 1 : (byte) 0, m_FluidType, m_FluidInstance, m_ExtendedRange);
                m_HighLevelOn = 0;
                m_HighLevelOff = 0;
                m_LowLevelOn = 0;
                m_LowLevelOff = 0;
                m_VeryHighLevelOn = 0;
                m_VeryHighLevelOff = 0;
                m_VeryLowLevelOn = 0;
                m_VeryLowLevelOff = 0;
                // This call comes after the zeroing and before the pushes, so any level it writes
                // replaces the zeros sent to the threshold form.
                ResetSwitchLevels(m_CurrentAnalogueDataType);
                g_FrmSetSwitchThresholds.SetSwitchHighOn(m_HighLevelOn);
                g_FrmSetSwitchThresholds.SetSwitchHighOff(m_HighLevelOff);
                g_FrmSetSwitchThresholds.SetSwitchLowOn(m_LowLevelOn);
                g_FrmSetSwitchThresholds.SetSwitchLowOff(m_LowLevelOff);
                g_FrmSetSwitchThresholds.SetSwitchVeryHighOn(m_VeryHighLevelOn);
                g_FrmSetSwitchThresholds.SetSwitchVeryHighOff(m_VeryHighLevelOff);
                g_FrmSetSwitchThresholds.SetSwitchVeryLowOn(m_VeryLowLevelOn);
                g_FrmSetSwitchThresholds.SetSwitchVeryLowOff(m_VeryLowLevelOff);
                break;
              }
            case 3:
            case 4:
              {
                // Data types 4 and 5 use the fluid-level form and its default levels, but pass a
                // fixed capacity of 10000 in place of m_TankCapacity.
                g_FrmCalibrateFluidLevelMain.SetAdExistingChannels(Module1.g_ExistingAdChannels, m_AdConfig);
                g_FrmCalibrateFluidLevelMain.SetAdChannelCalibrationMax(m_MaxResistance);
                g_FrmCalibrateFluidLevelMain.SetAdChannelCalibration(m_CalibrationPoints, m_CurrentAnalogueMode, 10000U, m_ImperialUnits ? (byte) 1 : (byte) 0, m_FluidType, m_FluidInstance);
                m_HighLevelOn = 18750;
                m_HighLevelOff = 17500;
                m_LowLevelOn = 6250;
                m_LowLevelOff = 7500;
                m_VeryHighLevelOn = 22500;
                m_VeryHighLevelOff = 21250;
                m_VeryLowLevelOn = 2500;
                m_VeryLowLevelOff = 3750;
                g_FrmSetSwitchThresholds.SetSwitchHighOn(m_HighLevelOn);
                g_FrmSetSwitchThresholds.SetSwitchHighOff(m_HighLevelOff);
                g_FrmSetSwitchThresholds.SetSwitchLowOn(m_LowLevelOn);
                g_FrmSetSwitchThresholds.SetSwitchLowOff(m_LowLevelOff);
                g_FrmSetSwitchThresholds.SetSwitchVeryHighOn(m_VeryHighLevelOn);
                g_FrmSetSwitchThresholds.SetSwitchVeryHighOff(m_VeryHighLevelOff);
                g_FrmSetSwitchThresholds.SetSwitchVeryLowOn(m_VeryLowLevelOn);
                g_FrmSetSwitchThresholds.SetSwitchVeryLowOff(m_VeryLowLevelOff);
                break;
              }
          }
          // For all these modes every switch and alarm starts disabled, whatever data type was
          // chosen.
          m_HighSwitchEnabled = false;
          m_VeryHighSwitchEnabled = false;
          m_LowSwitchEnabled = false;
          m_VeryLowSwitchEnabled = false;
          m_HighAlarmEnabled = false;
          m_VeryHighAlarmEnabled = false;
          m_LowAlarmEnabled = false;
          m_VeryLowAlarmEnabled = false;
          g_FrmSetSwitchThresholds.SetVeryHighSwitchEnabled(m_VeryHighSwitchEnabled);
          g_FrmSetSwitchThresholds.SetHighSwitchEnabled(m_HighSwitchEnabled);
          g_FrmSetSwitchThresholds.SetVeryLowSwitchEnabled(m_VeryLowSwitchEnabled);
          g_FrmSetSwitchThresholds.SetLowSwitchEnabled(m_LowSwitchEnabled);
          g_FrmSetSwitchThresholds.SetVeryHighAlarmEnabled(m_VeryHighAlarmEnabled);
          g_FrmSetSwitchThresholds.SetHighAlarmEnabled(m_HighAlarmEnabled);
          g_FrmSetSwitchThresholds.SetVeryLowAlarmEnabled(m_VeryLowAlarmEnabled);
          g_FrmSetSwitchThresholds.SetLowAlarmEnabled(m_LowAlarmEnabled);
        }
        // Ends the batch update begun at 130.
        g_FrmSetSwitchThresholds.UpdatingForm(false);
      }
    }

    /// <summary>
    /// Acts only while cbDataType has focus, either from the user or from the programmatic focus
    /// move in the interface handler. Changes made in code elsewhere fall through with no effect.
    /// </summary>
    private unsafe void cbDataType_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!cbDataType.Focused)
        return;
      // The new selection is read before the prompt so the calibration points are not touched if
      // the user cancels.
      byte analogueDataType = GetAnalogueDataType();
      // The user is asked only when calibration points exist. With none, the change is accepted
      // silently.
      if (Module1.GetCalibrationPointCount(m_CalibrationPoints) > 0U && frmDialog.ShowDialogForm((IWin32Window) this, "Changing the Data Output Type will cause all Calibration Data for this Channel to be Deleted.   \n\nAre You Sure You Want To Do This?", "Whoops!...", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
      {
        // On Cancel, focus moves to the next control so the restoring SetAnalogueDataType fails
        // this handler's focus guard and does not re-run the reset. Focus then moves back to the
        // previous control.
        SelectNextControl(ActiveControl, true, false, true, true);
        SetAnalogueDataType(m_CurrentAnalogueDataType);
        SelectNextControl(ActiveControl, false, false, true, true);
      }
      else
      {
        // Both the type and the mode are re-read from the combos so the stored pair matches the
        // screen before anything is rebuilt.
        m_CurrentAnalogueDataType = GetAnalogueDataType();
        m_CurrentAnalogueMode = GetAnalogueMode();
        // Points are cleared and the fluid type and instance are reset to 0 before they are passed
        // to the calibration forms below.
        Module1.ClearCalibrationPoints(m_CalibrationPoints);
        m_FluidType = (byte) 0;
        m_FluidInstance = (byte) 0;
        g_FrmSetSwitchThresholds.UpdatingForm(true);
        // The maximum resistance is recomputed from the module type and the current mode for the
        // calibration form chosen below.
        m_MaxResistance = Module1.GetMaxResistance(m_ModuleType, m_CurrentAnalogueMode);
          // The cases are indexed by data type minus one, so type 1 maps to case 0. Types outside
          // 1 to 5 match no case, and only the switch and alarm reset below happens.
          switch (m_CurrentAnalogueDataType - (byte) 1)
          {
              case 0:
                  {
                      // Type 1 uses the same fluid-level default levels as the interface handler
                      // and zeroes all four delays. Of the delays, only the low and high ones are
                      // sent to the threshold form.
                      m_HighLevelOn = 18750;
                      m_HighLevelOff = 17500;
                      m_LowLevelOn = 6250;
                      m_LowLevelOff = 7500;
                      m_VeryHighLevelOn = 22500;
                      m_VeryHighLevelOff = 21250;
                      m_VeryLowLevelOn = 2500;
                      m_VeryLowLevelOff = 3750;
                      m_VeryLowLevelDelay = (ushort)0;
                      m_VeryHighLevelDelay = (ushort)0;
                      m_LowLevelDelay = (ushort)0;
                      m_HighLevelDelay = (ushort)0;
                      g_FrmSetSwitchThresholds.SetSwitchHighOn(m_HighLevelOn);
                      g_FrmSetSwitchThresholds.SetSwitchHighOff(m_HighLevelOff);
                      g_FrmSetSwitchThresholds.SetSwitchLowOn(m_LowLevelOn);
                      g_FrmSetSwitchThresholds.SetSwitchLowOff(m_LowLevelOff);
                      g_FrmSetSwitchThresholds.SetLowDelay((int)m_LowLevelDelay);
                      g_FrmSetSwitchThresholds.SetHighDelay((int)m_HighLevelDelay);
                      g_FrmSetSwitchThresholds.SetSwitchVeryHighOn(m_VeryHighLevelOn);
                      g_FrmSetSwitchThresholds.SetSwitchVeryHighOff(m_VeryHighLevelOff);
                      g_FrmSetSwitchThresholds.SetSwitchVeryLowOn(m_VeryLowLevelOn);
                      g_FrmSetSwitchThresholds.SetSwitchVeryLowOff(m_VeryLowLevelOff);
                      // The calibration form is set up last, after the thresholds, using the
                      // channel's tank capacity.
                      g_FrmCalibrateFluidLevelMain.SetAdExistingChannels(Module1.g_ExistingAdChannels, m_AdConfig);
                      g_FrmCalibrateFluidLevelMain.SetAdChannelCalibrationMax(m_MaxResistance);
                      g_FrmCalibrateFluidLevelMain.SetAdChannelCalibration(m_CalibrationPoints, m_CurrentAnalogueMode, m_TankCapacity, m_ImperialUnits ? (byte)1 : (byte)0, m_FluidType, m_FluidInstance);
                      break;
                  }
              case 1:
                  {
                      // Type 2 zeroes every level and delay field and configures the pressure form
                      // with the channel list at the 396-byte offset.
                      m_HighLevelOn = 0;
                      m_HighLevelOff = 0;
                      m_LowLevelOn = 0;
                      m_LowLevelOff = 0;
                      m_VeryHighLevelOn = 0;
                      m_VeryHighLevelOff = 0;
                      m_VeryLowLevelOn = 0;
                      m_VeryLowLevelOff = 0;
                      m_VeryLowLevelDelay = (ushort)0;
                      m_VeryHighLevelDelay = (ushort)0;
                      m_LowLevelDelay = (ushort)0;
                      m_HighLevelDelay = (ushort)0;
                      g_FrmCalibratePressureMain.SetAdExistingChannels((std.AdChannelList*)((nint)Module1.g_ExistingAdChannels + (nint)396), m_AdConfig);
                      g_FrmCalibratePressureMain.SetAdChannelCalibrationMax(m_MaxResistance);
                      g_FrmCalibratePressureMain.SetAdChannelCalibration(m_CalibrationPoints, m_CurrentAnalogueMode, m_TankCapacity, m_ImperialUnits ? (byte)1 : (byte)0, m_FluidType, m_FluidInstance);


                      break;
                  }
              case 2:
                  {
                      // Type 3 does the same for the temperature form, which also takes
                      // m_ExtendedRange.
                      m_HighLevelOn = 0;
                      m_HighLevelOff = 0;
                      m_LowLevelOn = 0;
                      m_LowLevelOff = 0;
                      m_VeryHighLevelOn = 0;
                      m_VeryHighLevelOff = 0;
                      m_VeryLowLevelOn = 0;
                      m_VeryLowLevelOff = 0;
                      m_VeryLowLevelDelay = (ushort)0;
                      m_VeryHighLevelDelay = (ushort)0;
                      m_LowLevelDelay = (ushort)0;
                      m_HighLevelDelay = (ushort)0;
                      g_FrmCalibrateTemperatureMain.SetAdExistingChannels((std.AdChannelList*)((nint)Module1.g_ExistingAdChannels + (nint)396), m_AdConfig);
                      g_FrmCalibrateTemperatureMain.SetAdChannelCalibrationMax(m_MaxResistance);
                      g_FrmCalibrateTemperatureMain.SetAdChannelCalibration(m_CalibrationPoints, m_CurrentAnalogueMode, m_TankCapacity, m_ImperialUnits ? (byte)1 : (byte)0, m_FluidType, m_FluidInstance, m_ExtendedRange);


                      break;
                  }
              case 3:
                  {
                      // Type 4 matches type 1 except that the fluid-level form receives a fixed
                      // capacity of 10000.
                      m_HighLevelOn = 18750;
                      m_HighLevelOff = 17500;
                      m_LowLevelOn = 6250;
                      m_LowLevelOff = 7500;
                      m_VeryHighLevelOn = 22500;
                      m_VeryHighLevelOff = 21250;
                      m_VeryLowLevelOn = 2500;
                      m_VeryLowLevelOff = 3750;
                      m_VeryLowLevelDelay = (ushort)0;
                      m_VeryHighLevelDelay = (ushort)0;
                      m_LowLevelDelay = (ushort)0;
                      m_HighLevelDelay = (ushort)0;
                      g_FrmSetSwitchThresholds.SetSwitchHighOn(m_HighLevelOn);
                      g_FrmSetSwitchThresholds.SetSwitchHighOff(m_HighLevelOff);
                      g_FrmSetSwitchThresholds.SetSwitchLowOn(m_LowLevelOn);
                      g_FrmSetSwitchThresholds.SetSwitchLowOff(m_LowLevelOff);
                      g_FrmSetSwitchThresholds.SetLowDelay((int)m_LowLevelDelay);
                      g_FrmSetSwitchThresholds.SetHighDelay((int)m_HighLevelDelay);
                      g_FrmSetSwitchThresholds.SetSwitchVeryHighOn(m_VeryHighLevelOn);
                      g_FrmSetSwitchThresholds.SetSwitchVeryHighOff(m_VeryHighLevelOff);
                      g_FrmSetSwitchThresholds.SetSwitchVeryLowOn(m_VeryLowLevelOn);
                      g_FrmSetSwitchThresholds.SetSwitchVeryLowOff(m_VeryLowLevelOff);
                      g_FrmCalibrateFluidLevelMain.SetAdExistingChannels(Module1.g_ExistingAdChannels, m_AdConfig);
                      g_FrmCalibrateFluidLevelMain.SetAdChannelCalibrationMax(m_MaxResistance);
                      g_FrmCalibrateFluidLevelMain.SetAdChannelCalibration(m_CalibrationPoints, m_CurrentAnalogueMode, 10000u, m_ImperialUnits ? (byte)1 : (byte)0, m_FluidType, m_FluidInstance);


                      break;
                  }
              case 4:
                  {
                      // Type 5 repeats type 4 exactly, including the 10000 capacity.
                      m_HighLevelOn = 18750;
                      m_HighLevelOff = 17500;
                      m_LowLevelOn = 6250;
                      m_LowLevelOff = 7500;
                      m_VeryHighLevelOn = 22500;
                      m_VeryHighLevelOff = 21250;
                      m_VeryLowLevelOn = 2500;
                      m_VeryLowLevelOff = 3750;
                      m_VeryLowLevelDelay = (ushort)0;
                      m_VeryHighLevelDelay = (ushort)0;
                      m_LowLevelDelay = (ushort)0;
                      m_HighLevelDelay = (ushort)0;
                      g_FrmSetSwitchThresholds.SetSwitchHighOn(m_HighLevelOn);
                      g_FrmSetSwitchThresholds.SetSwitchHighOff(m_HighLevelOff);
                      g_FrmSetSwitchThresholds.SetSwitchLowOn(m_LowLevelOn);
                      g_FrmSetSwitchThresholds.SetSwitchLowOff(m_LowLevelOff);
                      g_FrmSetSwitchThresholds.SetLowDelay((int)m_LowLevelDelay);
                      g_FrmSetSwitchThresholds.SetHighDelay((int)m_HighLevelDelay);
                      g_FrmSetSwitchThresholds.SetSwitchVeryHighOn(m_VeryHighLevelOn);
                      g_FrmSetSwitchThresholds.SetSwitchVeryHighOff(m_VeryHighLevelOff);
                      g_FrmSetSwitchThresholds.SetSwitchVeryLowOn(m_VeryLowLevelOn);
                      g_FrmSetSwitchThresholds.SetSwitchVeryLowOff(m_VeryLowLevelOff);
                      g_FrmCalibrateFluidLevelMain.SetAdExistingChannels(Module1.g_ExistingAdChannels, m_AdConfig);
                      g_FrmCalibrateFluidLevelMain.SetAdChannelCalibrationMax(m_MaxResistance);
                      g_FrmCalibrateFluidLevelMain.SetAdChannelCalibration(m_CalibrationPoints, m_CurrentAnalogueMode, 10000u, m_ImperialUnits ? (byte)1 : (byte)0, m_FluidType, m_FluidInstance);
                      break;
                  }


          }
        // For every accepted data type change, all switches and alarms are disabled and pushed to
        // the threshold form.
        m_HighSwitchEnabled = false;
        m_VeryHighSwitchEnabled = false;
        m_LowSwitchEnabled = false;
        m_VeryLowSwitchEnabled = false;
        m_HighAlarmEnabled = false;
        m_VeryHighAlarmEnabled = false;
        m_LowAlarmEnabled = false;
        m_VeryLowAlarmEnabled = false;
        g_FrmSetSwitchThresholds.SetVeryHighSwitchEnabled(m_VeryHighSwitchEnabled);
        g_FrmSetSwitchThresholds.SetHighSwitchEnabled(m_HighSwitchEnabled);
        g_FrmSetSwitchThresholds.SetVeryLowSwitchEnabled(m_VeryLowSwitchEnabled);
        g_FrmSetSwitchThresholds.SetLowSwitchEnabled(m_LowSwitchEnabled);
        g_FrmSetSwitchThresholds.SetVeryHighAlarmEnabled(m_VeryHighAlarmEnabled);
        g_FrmSetSwitchThresholds.SetHighAlarmEnabled(m_HighAlarmEnabled);
        g_FrmSetSwitchThresholds.SetVeryLowAlarmEnabled(m_VeryLowAlarmEnabled);
        g_FrmSetSwitchThresholds.SetLowAlarmEnabled(m_LowAlarmEnabled);
        // Closes the batch update opened at 356. The cancel path never opens one, so it needs no
        // close.
        g_FrmSetSwitchThresholds.UpdatingForm(false);
      }
    }
  }
}
