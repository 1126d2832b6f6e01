// The program's network layer: the functions the forms call to reach the modules on the NMEA 2000 / CAN
// bus, and the callbacks through which the bus reports back. It talks to the network interface device
// (stubs/NetworkInterfaceDevice.cs stands in for it); the module file the device reads is
// Module1.NetworkModuleFile (environment variable BELDANO_MODULE_FILE, else modules.txt beside the program).
// The main window registers its static receivers with RegisterNetworkCallback; replies and periodic
// readings arrive on the thread that connected, through a WinForms timer.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using BeldaNo.Stubs;
using std;

namespace BeldaNo
{
    /// <summary>
    /// Raised by ConnectNetwork, by LoadFirmwareFile after a package is stored, and by
    /// StartFirmwareUpdate once every block has gone out.
    /// </summary>
    public delegate void tUpdateFirmwareDeviceListDelegate();
    /// <summary>
    /// PollNetwork raises it each 500 ms tick with text such as " Usage: 12%", always in
    /// NetworkConnectedColour.
    /// </summary>
    public delegate void tUpdateBusLoadDelegate(string busLoad, Color colour);
    /// <summary>
    /// progress is a percentage from 0 to 100; total is the number of modules that took the last
    /// block; errors is 1 only with FirmwareError; errorDipswitch is always 0 from this file.
    /// </summary>
    public delegate void tUpdateFirmwareProgressDelegate(_tJalneLorFirmwareState firmwareState, float progress, int total, int errors, int totalBytes, int progressBytes, ushort productId, byte errorDipswitch);
    /// <summary>
    /// ConnectNetwork sends "Connected" in NetworkConnectedColour and DisconnectNetwork sends "NO
    /// CONNECTION" in red.
    /// </summary>
    public delegate void tUpdateNetworkStatusDelegate(string status, Color colour);
    /// <summary>
    /// ReportProgress sends 1 before a configuration transfer and 0 after it; no value in between
    /// is sent.
    /// </summary>
    public delegate void tUpdateNetworkStatusProgressBarDelegate(int progressPercent);
    public delegate void tUpdateConfigFileFromNetworkReadyDelegate();
    /// <summary>
    /// moduleType is the tModuleType cast to a byte, and moduleSpecificValue2 is always 0 from this
    /// file.
    /// </summary>
    public delegate void tAddNetworkModuleDelegate(byte moduleType, byte dipswitch, byte sourceAddress, byte moduleSpecificValue2);
    public delegate void tRemoveNetworkModuleDelegate(byte moduleType, byte dipswitch, byte sourceAddress, byte moduleSpecificValue2);
    public delegate void tReportNmea2kErrorDelegate(string errorString);
    /// <summary>
    /// index is the device's position in MasterBusDevices when it was appended.
    /// </summary>
    public delegate void tAddMasterbusModuleDelegate(byte index);
    public delegate void tUpdateDebugDeviceListDelegate(byte dipswitch, string message);
    public delegate void tRemoveMasterbusModuleDelegate(byte index);
    /// <summary>
    /// rawData is the 16-bit input count of the live channel; tempString is that count formatted by
    /// SenderOutputText for the analogue mode, or "No Data".
    /// </summary>
    public delegate void tAdUpdateRawCalibrationDataDelegate(string tempString, Color colour, byte analogueMode, ushort rawData);
    public delegate void tAcCurrentUpdateRawCalibrationDataDelegate(string tempString, Color colour, byte analogueMode, uint rawData);
    public delegate void tAcVoltageUpdateRawCalibrationDataDelegate(string tempString, Color colour, byte analogueMode, uint rawData);
    /// <summary>
    /// The raw variant for modules that do not calibrate their own current; rawData is 0 when the
    /// module is missing.
    /// </summary>
    public delegate void tDcCurrentUpdateRawCalibrationDataDelegate(string tempString, Color colour, byte analogueMode, int rawData);
    /// <summary>
    /// current is in tenths, from CalibratedCurrentX10, and current_adc is the raw count beside it.
    /// </summary>
    public delegate void tDcCurrentUpdateCurrentCalibrationDataDelegate(string tempString, short current, uint current_adc);
    public delegate void tDcVoltageUpdateRawCalibrationDataDelegate(string tempString, Color colour, byte analogueMode, uint rawData);
    /// <summary>
    /// voltage is in hundredths, from CalibratedVoltageX100, and voltage_adc is the raw count.
    /// </summary>
    public delegate void tDcVoltageUpdateVoltageCalibrationDataDelegate(string tempString, ushort voltage, uint voltage_adc);
    // No receiver of these two exists in the program; the bus never raises them.
    public delegate void tACMIModuleUpdateConfigDataDelegate();
    public delegate void tAccelCalibrationTiltAngleDataDelegate();
    /// <summary>
    /// validData is false, with current 0, when no module has the live dipswitch; otherwise current
    /// is in tenths.
    /// </summary>
    public delegate void tOutputModificationUpdateLiveCurrentDelegate(bool validData, short current);

    // The live readings a calibration dialog asks for while it is shown.
    public enum LiveReading
    {
        /// <summary>
        /// Only one kind is live at a time; StartLiveReadings replaces the kind, the module and the
        /// channel together.
        /// </summary>
        AdRaw, AcCurrent, AcVoltage, DcCurrent, DcVoltage, OutputCurrent
    }

    // A firmware package: first line "<module type> <version>", then the image bytes.
    public sealed class FirmwarePackage
    {
        /// <summary>
        /// Parsed from the header's first word; LoadFirmwareFile keeps at most one package per
        /// type.
        /// </summary>
        public tModuleType Type;
        public string Version;
        /// <summary>
        /// Every byte after the first newline; it can be empty.
        /// </summary>
        public byte[] Image;
    }

    public unsafe partial class Module1
    {
        public static readonly Color NetworkConnectedColour = Color.FromArgb(50, 176, 50);
        /// <summary>
        /// One block goes out per 20 ms tick, so a 1000-byte image takes (1000 + 255) / 256 = 4
        /// ticks.
        /// </summary>
        const int FirmwareBlockSize = 256;

        /// <summary>
        /// Read once when the class is first used; setting it later changes the file that the next
        /// ConnectNetwork looks for.
        /// </summary>
        public static string NetworkModuleFile = Environment.GetEnvironmentVariable("BELDANO_MODULE_FILE")
            ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "modules.txt");

        // The interface device while connected, else null.
        public static NetworkInterfaceDevice NetworkInterface { get; private set; }

        public static readonly MasterBusDeviceVector* MasterBusDevices = (MasterBusDeviceVector*)VectorBody.Construct(@new(12u));
        public static readonly List<FirmwarePackage> LoadedFirmware = new List<FirmwarePackage>();

        /// <summary>
        /// Keyed by the receiver's exact delegate type, so each t...Delegate type holds one
        /// receiver.
        /// </summary>
        static readonly Dictionary<Type, Delegate> networkCallbacks = new Dictionary<Type, Delegate>();
        static System.Windows.Forms.Timer networkPoll;
        /// <summary>
        /// These fields are shared by StartLiveReadings, StopLiveReadings and the poll tick, all on
        /// the UI thread.
        /// </summary>
        static LiveReading liveReading;
        static byte liveDipswitch, liveChannel, liveAnalogueMode;
        static bool liveReadings;

        // The main window hands each of its t...Delegate receivers here once; a later one of the same type replaces it.
        public static void RegisterNetworkCallback(Delegate callback) => networkCallbacks[callback.GetType()] = callback;

        /// <summary>
        /// Null when no receiver of that type is registered; every caller uses ?. so a missing
        /// receiver just skips the report.
        /// </summary>
        static T Callback<T>() where T : Delegate => networkCallbacks.TryGetValue(typeof(T), out Delegate d) ? (T)d : null;

        /// <summary>
        /// An empty list while disconnected, so callers can enumerate without a null check.
        /// </summary>
        public static IReadOnlyList<NetworkModule> NetworkModules => NetworkInterface?.Modules ?? new List<NetworkModule>();

        // Opens the interface, reports the status and every module and MasterBus device found on the bus.
        public static bool ConnectNetwork()
        {
            // Disconnecting first reports the old modules removed and empties MasterBusDevices, so
            // a reconnect does not report or append them twice.
            DisconnectNetwork();
            // The module file's existence is the only test for an interface; without it nothing is
            // opened and no timer starts.
            if (!File.Exists(NetworkModuleFile))
            {
                Callback<tReportNmea2kErrorDelegate>()?.Invoke("No network interface found (" + NetworkModuleFile + ").");
                return false;
            }
            NetworkInterface = new NetworkInterfaceDevice(NetworkModuleFile);
            Callback<tUpdateNetworkStatusDelegate>()?.Invoke("Connected", NetworkConnectedColour);
            foreach (NetworkModule module in NetworkInterface.Modules)
                Callback<tAddNetworkModuleDelegate>()?.Invoke((byte)module.Type, module.Dipswitch, module.SourceAddress, 0);
            foreach (NetworkInterfaceDevice.MasterBusDevice device in NetworkInterface.MasterBusDevices)
            {
                // Appends a new record and fills it below; the index reported is size - 1, its
                // position.
                tMasterBusDevice* record = (tMasterBusDevice*)VectorBody.PushBack(MasterBusDevices, null, sizeof(tMasterBusDevice));
                record->dwuSerialNumber = device.SerialNumber;
                // At most 32 characters go in and the rest of those 32 bytes are zeroed; the 33rd
                // byte of each field is not written.
                WriteChars(device.ProductName, record->m_ShortProductName, 32u);
                WriteChars(device.ModelName, record->m_ModelName, 32u);
                WriteChars(device.FirmwareVersion, record->m_FirmwareVersion, 32u);
                Callback<tAddMasterbusModuleDelegate>()?.Invoke((byte)(MasterBusDeviceVectorSize(MasterBusDevices) - 1));
            }
            Callback<tUpdateFirmwareDeviceListDelegate>()?.Invoke();
            // A WinForms timer, so ticks run on the thread that connected.
            networkPoll = new System.Windows.Forms.Timer { Interval = 500 };
            networkPoll.Tick += (s, e) => PollNetwork();
            networkPoll.Start();
            return true;
        }

        public static void DisconnectNetwork()
        {
            // Stopped first, so no tick polls while the modules are being removed.
            networkPoll?.Dispose();
            networkPoll = null;
            // When never connected only the timer stops; no removals or status are reported.
            if (NetworkInterface == null)
                return;
            foreach (NetworkModule module in NetworkInterface.Modules)
                Callback<tRemoveNetworkModuleDelegate>()?.Invoke((byte)module.Type, module.Dipswitch, module.SourceAddress, 0);
            // Counting down removes the last index each time, so a receiver that deletes entries
            // by position never shifts an index still to come.
            for (int i = (int)MasterBusDeviceVectorSize(MasterBusDevices) - 1; i >= 0; i--)
                Callback<tRemoveMasterbusModuleDelegate>()?.Invoke((byte)i);
            VectorBody.Clear(MasterBusDevices);
            NetworkInterface = null;
            Callback<tUpdateNetworkStatusDelegate>()?.Invoke("NO CONNECTION", Color.Red);
        }

        static void PollNetwork()
        {
            if (NetworkInterface == null)
                return;
            Callback<tUpdateBusLoadDelegate>()?.Invoke(" Usage: " + NetworkInterface.BusLoadPercent() + "%", NetworkConnectedColour);
            if (liveReadings)
                SendLiveReading();
        }

        static void ReportProgress(int percent) => Callback<tUpdateNetworkStatusProgressBarDelegate>()?.Invoke(percent);

        // Sends the configuration bytes to the modules on the bus; false when none is there to take them.
        public static bool WriteConfigurationToNetwork(ConfigFileBytesVector* bytes)
        {
            // The unmanaged bytes are copied to a managed array; the copy is skipped for an empty
            // vector.
            byte[] data = new byte[ByteVectorSize(bytes)];
            if (data.Length > 0)
                Marshal.Copy((IntPtr)((VectorBody*)bytes)->first, data, 0, data.Length);
            ReportProgress(1);
            // False both when disconnected and when the device does not take the data.
            bool written = NetworkInterface != null && NetworkInterface.WriteConfiguration(data);
            ReportProgress(0);
            return written;
        }

        // Fills bytes with the configuration the bus holds; false (bytes unchanged) when it holds none.
        public static bool ReadConfigurationFromNetwork(ConfigFileBytesVector* bytes)
        {
            ReportProgress(1);
            byte[] data = NetworkInterface?.ReadConfiguration();
            ReportProgress(0);
            if (data == null)
                return false;
            // The old contents go first; the new buffer gets at least 1 byte, so an empty
            // configuration still has an allocated pointer with count 0.
            VectorBody.Clear(bytes);
            ((VectorBody*)bytes)->first = (byte*)Marshal.AllocHGlobal(Math.Max(1, data.Length));
            ((VectorBody*)bytes)->count = data.Length;
            Marshal.Copy(data, 0, (IntPtr)((VectorBody*)bytes)->first, data.Length);
            Callback<tUpdateConfigFileFromNetworkReadyDelegate>()?.Invoke();
            return true;
        }

        /// <summary>
        /// A null percent makes each load use its own configured level.
        /// </summary>
        public static void SendMessageCircuitOnOff(tCircuitConfig* circuit, bool on) => SendCircuitCommand(circuit, on, null);

        /// <summary>
        /// A percent of 0 sends the circuit off, with each load's level at 0.
        /// </summary>
        public static void SendMessageCircuitPwm(tCircuitConfig* circuit, byte percent) => SendCircuitCommand(circuit, percent > 0, percent);

        // The circuit's id and the output channels (module address << 8 | channel) its loads drive, each at the
        // PWM level or else at its load's configured level (bits 0-9, in 0.1 %).
        static void SendCircuitCommand(tCircuitConfig* circuit, bool on, byte? percent)
        {
            Dictionary<ushort, byte> outputs = new Dictionary<ushort, byte>();
            // Loads that share a CircuitOutput keep the last one's level.
            for (uint i = 0; i < VectorBody.Size(&circuit->m_Loads); i++)
            {
                tZoneCircuitOutputConfig* load = (tZoneCircuitOutputConfig*)VectorBody.At(&circuit->m_Loads, i, LoadVector.ElementSize);
                // Without a PWM percent, a load with m_VoltageData low bits 750 (75.0 %) gets 750
                // / 10 = 75.
                outputs[(ushort)load->CircuitOutput] = percent ?? (byte)((load->m_VoltageData & 0x3FF) / 10);
            }
            // Nothing is sent while disconnected, and no error is reported for that.
            NetworkInterface?.SetCircuit(circuit->m_CircuitId, on, outputs);
        }

        public static void SendMessageCZoneCalibrationRequest(byte dipswitch, int command, byte channelIndex, int argument1, int argument2, int argument3)
        {
            // Both a missing interface and a refused request produce the same error text.
            if (NetworkInterface == null || !NetworkInterface.Calibrate(dipswitch, command, channelIndex, argument1))
                Callback<tReportNmea2kErrorDelegate>()?.Invoke("No module with dipswitch " + dipswitch + " on the network.");
        }

        // A manufacturer test command; the module's answer goes to the debug list.
        public static bool SendMessageAteCommand(byte dipswitch, byte command, uint argument)
        {
            // A null reply, from a disconnected bus or no answer, adds nothing to the debug list
            // and returns false.
            string reply = NetworkInterface?.AteCommand(dipswitch, command, argument);
            if (reply != null)
                Callback<tUpdateDebugDeviceListDelegate>()?.Invoke(dipswitch, reply);
            return reply != null;
        }

        // A calibration dialog's Shown starts the readings of one channel, its FormClosing stops them.
        public static void StartLiveReadings(LiveReading reading, byte dipswitch, byte channelIndex, byte analogueMode = 0)
        {
            liveReading = reading;
            liveDipswitch = dipswitch;
            liveChannel = channelIndex;
            liveAnalogueMode = analogueMode;
            liveReadings = true;
            // The first reading goes out at once; PollNetwork sends the next every 500 ms while
            // liveReadings stays true.
            SendLiveReading();
        }

        /// <summary>
        /// The kind and channel are kept; only the poll stops sending.
        /// </summary>
        public static void StopLiveReadings() => liveReadings = false;

        // One reading of the live channel, computed by the device; modules that calibrate themselves report calibrated values.
        static void SendLiveReading()
        {
            NetworkInterfaceDevice bus = NetworkInterface;
            NetworkModule module = bus?.Find(liveDipswitch);
            // Dipswitch 3, channel 2 gives 0x0302, the same address layout ExtractChannelNumber
            // and ExtractBitPosition split.
            ushort channel = (ushort)(liveDipswitch << 8 | liveChannel);
            // With no module, every branch reports "No Data" in red and zero values; with one, the
            // text is empty in black except for AdRaw.
            bool data = module != null;
            string text = data ? "" : "No Data";
            Color colour = data ? Color.Black : Color.Red;
            switch (liveReading)
            {
                case LiveReading.AdRaw:
                    ushort raw = data ? (ushort)bus.InputCounts(channel) : (ushort)0;
                    Callback<tAdUpdateRawCalibrationDataDelegate>()?.Invoke(data ? SenderOutputText(liveAnalogueMode, raw) : text, colour, liveAnalogueMode, raw);
                    break;
                case LiveReading.AcCurrent:
                    Callback<tAcCurrentUpdateRawCalibrationDataDelegate>()?.Invoke(text, colour, 0, data ? (uint)bus.AcCurrentCounts(channel) : 0u);
                    break;
                case LiveReading.AcVoltage:
                    Callback<tAcVoltageUpdateRawCalibrationDataDelegate>()?.Invoke(text, colour, 0, data ? (uint)bus.AcVoltageCounts() : 0u);
                    break;
                case LiveReading.DcCurrent:
                    // These four module types report calibrated current, which goes with its raw
                    // count; every other type reports raw counts only.
                    if (data && (module.Type == tModuleType.eM_IOM44 || module.Type == tModuleType.eM_UIO88 || module.Type == tModuleType.eM_UIO22 || module.Type == tModuleType.eM_DCM44))
                        Callback<tDcCurrentUpdateCurrentCalibrationDataDelegate>()?.Invoke(text, (short)bus.CalibratedCurrentX10(channel), (uint)bus.CurrentCounts(channel));
                    else
                        Callback<tDcCurrentUpdateRawCalibrationDataDelegate>()?.Invoke(text, colour, 0, data ? bus.CurrentCounts(channel) : 0);
                    break;
                case LiveReading.DcVoltage:
                    // Only this module type reports a calibrated voltage; the voltage count takes
                    // no channel.
                    if (data && module.Type == tModuleType.WTMI_MODTYPE_MCZ1CH20A)
                        Callback<tDcVoltageUpdateVoltageCalibrationDataDelegate>()?.Invoke(text, (ushort)bus.CalibratedVoltageX100(channel), (uint)bus.VoltageCounts());
                    else
                        Callback<tDcVoltageUpdateRawCalibrationDataDelegate>()?.Invoke(text, colour, 0, data ? (uint)bus.VoltageCounts() : 0u);
                    break;
                case LiveReading.OutputCurrent:
                    Callback<tOutputModificationUpdateLiveCurrentDelegate>()?.Invoke(data, data ? (short)bus.CalibratedCurrentX10(channel) : (short)0);
                    break;
            }
        }

        // Reads a firmware package file; null when loaded, else the error to show.
        public static string LoadFirmwareFile(string path)
        {
            // File.ReadAllBytes throws for a missing or unreadable file, and nothing here catches
            // it.
            byte[] file = File.ReadAllBytes(path);
            int end = Array.IndexOf(file, (byte)'\n');
            // Only the bytes before the first newline are read, trimmed and split on single
            // spaces; "eM_DCM44 2.1" gives type eM_DCM44 and version "2.1", while two spaces give
            // three parts and fail.
            string[] header = Encoding.ASCII.GetString(file, 0, end < 0 ? file.Length : end).Trim().Split(' ');
            // Enum.TryParse also accepts plain numbers, so IsDefined rejects a number that names
            // no tModuleType member.
            if (end < 0 || header.Length != 2 || !Enum.TryParse(header[0], out tModuleType type) || !Enum.IsDefined(typeof(tModuleType), type))
                return "Not a firmware file: " + Path.GetFileName(path);
            // A newer file for the same type replaces the loaded package.
            LoadedFirmware.RemoveAll(p => p.Type == type);
            LoadedFirmware.Add(new FirmwarePackage { Type = type, Version = header[1], Image = file.Skip(end + 1).ToArray() });
            Callback<tUpdateFirmwareDeviceListDelegate>()?.Invoke();
            return null;
        }

        // Sends the loaded firmware for a module type to every module of that type, one block a timer tick,
        // stepping the firmware progress callback to FirmwareComplete (or FirmwareError when no module takes it).
        public static bool StartFirmwareUpdate(tModuleType type)
        {
            FirmwarePackage package = LoadedFirmware.FirstOrDefault(p => p.Type == type);
            if (package == null || NetworkInterface == null)
                return false;
            // Rounded up and at least 1, so a 600-byte image is (600 + 255) / 256 = 3 blocks and
            // an empty one still sends one.
            int blocks = Math.Max(1, (package.Image.Length + FirmwareBlockSize - 1) / FirmwareBlockSize), block = 0;
            ushort productId = (ushort)type;
            tUpdateFirmwareProgressDelegate progress = Callback<tUpdateFirmwareProgressDelegate>();
            // Reported once before the first tick, with nothing sent yet.
            progress?.Invoke(_tJalneLorFirmwareState.FirmwareWaitingForDevices, 0f, 0, 0, package.Image.Length, 0, productId, 0);
            System.Windows.Forms.Timer transfer = new System.Windows.Forms.Timer { Interval = 20 };
            transfer.Tick += (s, e) =>
            {
                // Sends block number block (0-based) and counts the modules that took it; a
                // disconnect mid-transfer counts 0.
                int targets = NetworkInterface == null ? 0 : NetworkInterface.FirmwareBlock(type, block, blocks, package.Version).Count;
                // Bytes through this block, capped at the image size: 256, 512, then 600 for a
                // 600-byte image.
                int sent = Math.Min(package.Image.Length, ++block * FirmwareBlockSize);
                if (targets == 0)
                {
                    transfer.Dispose();
                    // The percentage counts only the blocks before the failed one, and errors is
                    // 1.
                    progress?.Invoke(_tJalneLorFirmwareState.FirmwareError, 100f * (block - 1) / blocks, 0, 1, package.Image.Length, sent, productId, 0);
                }
                else if (block == blocks)
                {
                    transfer.Dispose();
                    // Every block was taken, so the full size is reported with the last block's
                    // target count.
                    progress?.Invoke(_tJalneLorFirmwareState.FirmwareComplete, 100f, targets, 0, package.Image.Length, package.Image.Length, productId, 0);
                    Callback<tUpdateFirmwareDeviceListDelegate>()?.Invoke();
                }
                else
                    progress?.Invoke(_tJalneLorFirmwareState.FirmwareTransferring, 100f * block / blocks, targets, 0, package.Image.Length, sent, productId, 0);
            };
            transfer.Start();
            return true;
        }

        /// <summary>
        /// Element i of the 0-based vector, each element sizeof(tMasterBusDevice) bytes.
        /// </summary>
        public static tMasterBusDevice* MasterBusDeviceVectorAt(MasterBusDeviceVector* v, uint i) => (tMasterBusDevice*)VectorBody.At(v, i, sizeof(tMasterBusDevice));
    }

    // A module as the bus reports it.
    public sealed class NetworkModule
    {
        public tModuleType Type;
        /// <summary>
        /// SendMessageForceDipswitch finds a module by SourceAddress and re-reports it under the
        /// forced Dipswitch.
        /// </summary>
        public byte Dipswitch, SourceAddress;
        public string FirmwareVersion;
    }

    public unsafe partial struct tMasterBusDevice
    {
        /// <summary>
        /// Each name is 33 bytes, laid back to back from offset 4 (4 + 33 = 37, 37 + 33 = 70, up to
        /// 169 + 33 = 202), with m_DeleteModule right after the last.
        /// </summary>
        [FieldOffset(4)] public fixed sbyte m_ShortProductName[33];
        [FieldOffset(37)] public fixed sbyte m_ModelName[33];
        [FieldOffset(70)] public fixed sbyte m_CompanyName[33];
        [FieldOffset(103)] public fixed sbyte m_ProductVersion[33];
        [FieldOffset(136)] public fixed sbyte m_FirmwareVersion[33];
        [FieldOffset(169)] public fixed sbyte m_FirmwareVersionBootLoader[33];
        [FieldOffset(202)] public byte m_DeleteModule;
    }
}
