namespace BeldaNo
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmAdChannelModification : System.Windows.Forms.Form
    {
        #region Abstract

        protected static void OnUpdateRawData(
                string tempString, Color colour, byte analogueMode, UInt16 rawData)
        {
            switch (m_CurrentAnalogueDataType)
            {
                case Calibration.kChannelConfigurationViewCalibrateFluidLevel:
                    frmCalibrateFluidLevelMain.OnUpdateRawData(tempString, colour, rawData);
                    break;
                case Calibration.kChannelConfigurationViewCalibratePressure:
                    frmCalibratePressureMain.OnUpdateRawData(tempString, colour, rawData);
                    break;
                case Calibration.kChannelConfigurationViewCalibrateTemperature:
                    frmCalibrateTemperatureMain.OnUpdateRawData(tempString, colour, rawData);
                    break;
                case Calibration.kChannelConfigurationViewCalibrateGenericPercentageLevel:
                    frmCalibrateFluidLevelMain.OnUpdateRawData(tempString, colour, rawData);
                    break;
                case Calibration.kChannelConfigurationViewCalibrateTrimLevel:
                    frmCalibrateFluidLevelMain.OnUpdateRawData(tempString, colour, rawData);
                    break;
            }
        }

        protected unsafe void UpdateTrimAvailability()
        {
            if ((m_AdConfig == null) || (Globals.ModuleChannel == null))
                return;

            const int MaxTrims = 2;
            uint tempAvailableTrims;

            if ((cbAdModules.SelectedIndex >= 0) &&
                (cbAdModules.SelectedIndex < (int)Globals.GetDataSiteCount(m_AllAvailableChannels)) &&
                Globals.GetDataSiteMetadata(m_AllAvailableChannels, (uint)cbAdModules.SelectedIndex)->analogue_count != 8)
            {
                tempAvailableTrims = (1u << MaxTrims) - 1;

                for (uint tempInstance = 0;
                    tempInstance < Globals.GetZoneAdChannelCount(&Globals.ModuleChannel->configuration); tempInstance++)
                {
                    tZoneAdChannelConfig* tempConfig =
                        Globals.GetZoneAdChannel(&Globals.ModuleChannel->configuration, tempInstance);

                    if (tempConfig == m_AdConfig)
                        continue;

                    if ((tempConfig->analogue_config.mode & 0x07)
                        != (int)tAnalogueType.DataProvided_AnalogueTrim)
                        continue;

                    if (((tempConfig->zone_id & 0xFF00) == (Globals.GetDataSiteMetadata(m_AllAvailableChannels,
                        (uint)cbAdModules.SelectedIndex)->zone_id << 8)) &&
                        (tempConfig->analogue_config.trim_no < MaxTrims))
                    {
                        tempAvailableTrims &= ~(1u << tempConfig->analogue_config.trim_no);
                    }
                }
            }
            else
            {
                const  uint NoTrimChannelSelected = 0;

                tempAvailableTrims = NoTrimChannelSelected;
            }

            g_FrmCalibrateFluidLevelMain.SetAvailableTrims(tempAvailableTrims);
        }

        protected void DisableCalibrationSwitchThresholds()
        {
            lblTypeOfData.Visible          = false;
            cbDataType.Visible             = false;
            btnCalibrateData.Visible       = false;
            btnCalibrateData.Enabled       = false;
            btnOnTimePulseCountSettings.Visible = true;
        }

        protected void EnableCalibrationSwitchThresholds()
        {
            lblTypeOfData.Visible               = true;
            cbDataType.Visible                  = true;
            btnCalibrateData.Visible            = true;
            btnCalibrateData.Enabled            = true;
            btnOnTimePulseCountSettings.Visible = false;
        }

        protected void SetAnalogueMode(byte analogueMode)
        {
            cbInterfaceType.SelectedValue = (int)analogueMode;

            if (cbInterfaceType.SelectedIndex < 0)
            {
                cbInterfaceType.SelectedIndex = 0;
            }
        }

        protected byte GetAnalogueMode()
        {
            // If the cbInterfaceType is not populated then return 0.
            // Otherwise return the value cast as a byte.

            if ((cbInterfaceType.ValueMember != "") &&
                (cbInterfaceType.ValueMember != "") &&
                (cbInterfaceType.SelectedValue != null))
            {
                int selectedInterfaceType = (int) cbInterfaceType.SelectedValue;

                if (selectedInterfaceType < 0)
                {
                    return (byte) ((byte) 0);
                }

                if (selectedInterfaceType < (0xFF + 1))
                {
                    return (byte) selectedInterfaceType;
                }

                return (byte) 0;
            }

            return (byte) 0;
        }

        protected byte GetAnalogueDataType()
        {
            // Five data types are offered for LVEC modules, four otherwise.
            if (cbDataType.Items.Count == 5)
            {
                switch (cbDataType.SelectedIndex)
                {
                    // case 0: Fluid Level
                    case 0:
                        return Calibration.kChannelConfigurationViewCalibrateFluidLevel;
                    // case 1: Pressure
                    case 1:
                        return Calibration.kChannelConfigurationViewCalibratePressure;
                    // case 2: Temperature
                    case 2:
                        return Calibration.kChannelConfigurationViewCalibrateTemperature;
                    // case 3: Generic %aga
                    case 3:
                        return Calibration.kChannelConfigurationViewCalibrateGenericPercentageLevel;
                    // case 4: Trim
                    case 4:
                        return Calibration.kChannelConfigurationViewCalibrateTrimLevel;
                    default:
                        return Calibration.kChannelConfigurationViewUndefined;
                }
            }
            else if (cbDataType.Items.Count == 4)
            {
                switch (cbDataType.SelectedIndex)
                {
                    // case 0: Fluid Level
                    case 0:
                        return Calibration.kChannelConfigurationViewCalibrateFluidLevel;
                    // case 1: Pressure
                    case 1:
                        return Calibration.kChannelConfigurationViewCalibratePressure;
                    // case 2: Temperature
                    case 2:
                        return Calibration.kChannelConfigurationViewCalibrateTemperature;
                    // case 3: Generic %aga
                    case 3:
                        return Calibration.kChannelConfigurationViewCalibrateGenericPercentageLevel;
                    default:
                        return Calibration.kChannelConfigurationViewUndefined;
                }
            }

            return (byte)Calibration.kChannelConfigurationViewUndefined;
        }
        protected void SetAnalogueDataType(byte analogueDataType)
        {
            if (cbDataType.Items.Count == 5)
            {
                switch (analogueDataType)
                {
                    case Calibration.kChannelConfigurationViewCalibrateFluidLevel:
                        cbDataType.SelectedIndex = 0;
                        break;

                    case Calibration.kChannelConfigurationViewCalibratePressure:
                        cbDataType.SelectedIndex = 1;
                        break;

                    case Calibration.kChannelConfigurationViewCalibrateTemperature:
                        cbDataType.SelectedIndex = 2;
                        break;

                    case Calibration.kChannelConfigurationViewCalibrateGenericPercentageLevel:
                        cbDataType.SelectedIndex = 3;
                        break;

                    case Calibration.kChannelConfigurationViewCalibrateTrimLevel:
                        cbDataType.SelectedIndex = 4;
                        break;

                    default:
                        cbDataType.SelectedIndex = 0;
                        break;
                }
            }
            else if (cbDataType.Items.Count == 4)
            {
                switch (analogueDataType)
                {
                    case Calibration.kChannelConfigurationViewCalibrateFluidLevel:
                        cbDataType.SelectedIndex = 0;
                        break;

                    case Calibration.kChannelConfigurationViewCalibratePressure:
                        cbDataType.SelectedIndex = 1;
                        break;

                    case Calibration.kChannelConfigurationViewCalibrateTemperature:
                        cbDataType.SelectedIndex = 2;
                        break;

                    case Calibration.kChannelConfigurationViewCalibrateGenericPercentageLevel:
                        cbDataType.SelectedIndex = 3;
                        break;

                    default:
                        cbDataType.SelectedIndex = 0;
                        break;
                }
            }
        }

        protected unsafe void UpdateFluidInstance()
        {
            Globals.SetInstanceListType((AdInstanceList*) ((ulong) m_AdVC + 176), tAnalogueType.DataProvided_AnalogueFluid);
            UpdateInstanceLists(
                cbMBIFluidType,
                (StringCollection*) ((ulong) m_AdVC + 308),
                cbMBIFluidType,
                Globals.GetInstanceListData((AdInstanceList*) ((ulong) m_AdVC + 176)));
        }

        protected unsafe void UpdateThirdPartyOptions()
        {
            UpdateInstanceLists(
                cbThirdPartyAnalogueType,
                (StringCollection*) ((ulong) m_AdVC + 1744),
                cbThirdPartyInstanceType,
                Globals.GetInstanceListData((AdInstanceList*) ((ulong) m_AdVC + 1676)));
        }

        protected unsafe void UpdateTemperatureInstance()
        {
            Globals.SetInstanceListType((AdInstanceList*) ((ulong) m_AdVC + 676), tAnalogueType.DataProvided_AnalogueTemperature);
            UpdateInstanceLists(
                cbHvacTemperatureType,
                (StringCollection*) ((ulong) m_AdVC + 808),
                cbHvacTemperatureType,
                Globals.GetInstanceListData((AdInstanceList*) ((ulong) m_AdVC + 676)));
        }

        protected unsafe void UpdateThermistorInstance()
        {
            Globals.SetInstanceListType((AdInstanceList*) ((ulong) m_AdVC + 1176), tAnalogueType.DataProvided_AnalogueTemperature);

            UpdateInstanceLists(
                cbThermistorTemperatureType,
                (StringCollection*) ((ulong) m_AdVC + 1308),
                cbThermistorTemperatureType,
                Globals.GetInstanceListData((AdInstanceList*) ((ulong) m_AdVC + 1176)));

            UpdateInstanceLists(
                cbMegaboxTemperatureType,
                (StringCollection*) ((ulong) m_AdVC + 1308),
                cbMegaboxTemperatureType,
                Globals.GetInstanceListData((AdInstanceList*) ((ulong) m_AdVC + 1176)));
        }

        protected unsafe void GetAvailableModules()
        {
            const uint DataSiteNameLength = 32;

            cbAdModules.Items.Clear();

            for (uint tempInstance = 0;
                 tempInstance < Globals.GetDataSiteCount(m_AllAvailableChannels);
                 tempInstance++)
            {
                string tempName = Globals.ToManagedString(
                    Globals.GetDataSiteMetadata(m_AllAvailableChannels, tempInstance)->instance_name, DataSiteNameLength);

                cbAdModules.Items.Add(tempName);
            }

            if (cbAdModules.Items.Count == 0)
            {
                cbAdModules.DropDownStyle      = System.Windows.Forms.ComboBoxStyle.DropDown;
                cbAdModules.Text               = "No Signal Interfaces Configured";
                cbAdModules.Enabled            = false;
                cbSelectedChannel.Enabled      = false;
                cbInterfaceType.Enabled        = false;
                cbDataType.Enabled             = false;
                tbChannelName.Enabled          = false;
                btnCalibrateData.Enabled       = false;
                btnOnTimePulseCountSettings.Enabled    = false;
                btnSetSwitchingThresholds.Enabled      = false;
                btnAdChannelConfigurationOk.Enabled = false;
            }
            else
            {
                cbAdModules.DropDownStyle      = System.Windows.Forms.ComboBoxStyle.DropDownList;
                cbAdModules.Enabled            = true;
                cbSelectedChannel.Enabled      = true;
                cbInterfaceType.Visible        = true;
                cbInterfaceType.Enabled        = true;
                cbDataType.Enabled             = true;
                tbChannelName.Enabled          = true;
                btnCalibrateData.Enabled       = true;
                btnOnTimePulseCountSettings.Enabled    = true;
                btnAdChannelConfigurationOk.Enabled = true;
            }
        }

        /// <summary>
        /// Member function used to update the contents of the Data Type combo box given a
        /// particular configuration module type.
        /// </summary>
        protected void UpdateCbDataTypeForModule()
        {
            cbDataType.Items.Clear();

            if (Globals.IsLVECConfigurationModule(m_ModuleType))
            {
                object[] tempDataTypes = new object[5];

                tempDataTypes[0] = "Fluid Level";
                tempDataTypes[1] = "Pressure";
                tempDataTypes[2] = "Temperature";
                tempDataTypes[3] = "Generic Percentage Level";
                tempDataTypes[4] = "Trim";

                cbDataType.Items.AddRange(tempDataTypes);
            }
            else
            {
                object[] tempDataTypes = new object[4];

                tempDataTypes[0] = "Fluid Level";
                tempDataTypes[1] = "Pressure";
                tempDataTypes[2] = "Temperature";
                tempDataTypes[3] = "Generic Percentage Level";

                cbDataType.Items.AddRange(tempDataTypes);
            }

            // Force the selected item to be Fluid Level always.
            cbDataType.SelectedIndex = 0;
    }

    #endregion
}
}
