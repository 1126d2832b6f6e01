// Names the files use for one type each (see the containers).
global using vh = std.vh;
global using ee = std.ee;
global using tFluidCalibrationPointVector = std.CalibrationPointVector;
global using AdChannelVector = std.AdChannelList;
global using tAllLocalRemoteCircuits = std.awg;
global using ConfigFileBytesVector = std.ByteVector;
global using tNmea2000InstanceInfo = BeldaNo.InstanceVector;
global using t_available_input = BeldaNo.t_available_output;
global using t_module_available_outputs = BeldaNo.tModuleConfig;
global using CopiedCircuitLoadVector = std.LoadVector;
global using tJalneLorCustomPGNSwitchFieldConfig = BeldaNo.tCZoneCustomPGNSwitchFieldConfig;
global using d_EventConfigList = std.MasterBusDeviceVector; // frmACMIContactorConfig's MasterBus device list
