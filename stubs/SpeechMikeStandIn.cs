// Stand-in for the native control component and the devices it drives, neither of which can be
// had here. Register() does what installing the component does on Windows: it registers a class
// factory for SpeechMikeControlClass's CLSID, so that `new SpeechMikeControl()` reaches this
// object through COM. The host (the example or a test) plugs and unplugs devices and acts on them;
// while the control is active, what happens on a device reaches every advised event sink.
namespace PIA.SpMikeCtrl.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class SpeechMikeStandIn : ISpeechMikeControl, IConnectionPointContainer, IConnectionPoint
    {
        const int FirmwareBlockSize = 256;
        readonly List<StandInDevice> devices = new List<StandInDevice>();
        readonly Dictionary<string, object> footControls = new Dictionary<string, object>();
        readonly Dictionary<int, _DSpeechMikeControlEvents> sinks = new Dictionary<int, _DSpeechMikeControlEvents>();
        int lastCookie;
        bool initialized, active;

        public static SpeechMikeStandIn Register()
        {
            var standIn = new SpeechMikeStandIn();
            Guid clsid = typeof(SpeechMikeControlClass).GUID;
            Marshal.ThrowExceptionForHR(CoRegisterClassObject(ref clsid, new ClassFactory(standIn), 4, 1, out _));
            return standIn;
        }

        public StandInDevice Plug(int lDeviceID, spmDeviceID model)
        {
            var device = new StandInDevice(this, lDeviceID, model);
            devices.Add(device);
            Send(sink => sink.SPMEventDeviceConnected(lDeviceID));
            return device;
        }

        public void Unplug(int lDeviceID)
        {
            if (devices.RemoveAll(d => d.Id == lDeviceID) > 0)
                Send(sink => sink.SPMEventDeviceDisconnected(lDeviceID));
        }

        internal void Send(Action<_DSpeechMikeControlEvents> send)
        {
            if (active)
                foreach (var sink in sinks.Values.ToList())
                    send(sink);
        }

        static COMException Fail(spmError error) => new COMException(error.ToString(), (int)error);

        void CheckInitialized()
        {
            if (!initialized)
                throw Fail(spmError.spmErrNotInitialized);
        }

        StandInDevice Device(int lDeviceID)
        {
            CheckInitialized();
            return devices.FirstOrDefault(d => d.Id == lDeviceID) ?? throw Fail(spmError.spmErrInvalidDeviceID);
        }

        Dictionary<string, object> Settings(int lDeviceID) => Device(lDeviceID).Settings;

        Dictionary<string, object> FootControls()
        {
            CheckInitialized();
            return footControls;
        }

        static T Read<T>(Dictionary<string, object> store, string key) => store.TryGetValue(key, out object value) ? (T)value : default(T);

        public void Initialize(bool bDPMSupport) => initialized = true;

        public void Deinitialize()
        {
            CheckInitialized();
            initialized = active = false;
        }

        public void Activate()
        {
            CheckInitialized();
            active = true;
        }

        public void Deactivate()
        {
            CheckInitialized();
            active = false;
        }

        public void SetButtonEvent(int lDeviceID, spmSpeechMikeButtons cbButtonNumber, spmConfigurationEvents ceButtonEvent) => Settings(lDeviceID)["ButtonEvent" + cbButtonNumber] = ceButtonEvent;
        public void GetButtonEvent(int lDeviceID, spmSpeechMikeButtons cbButtonNumber, out spmConfigurationEvents ceButtonEvent) => ceButtonEvent = Read<spmConfigurationEvents>(Settings(lDeviceID), "ButtonEvent" + cbButtonNumber);
        public void SetBarcodeTriggerButton(int lDeviceID, spmSpeechMikeButtons cbButtonNumber, bool bEnable) => Settings(lDeviceID)["BarcodeTrigger" + cbButtonNumber] = bEnable;
        public void GetBarcodeTriggerButton(int lDeviceID, spmSpeechMikeButtons cbButtonNumber, out bool bEnabled) => bEnabled = Read<bool>(Settings(lDeviceID), "BarcodeTrigger" + cbButtonNumber);

        public void SetFootControlButtonMessage(spmFootControlButtons button, spmControlDeviceEvent message) => FootControls()["Button" + button] = message;
        public void GetFootControlButtonMessage(spmFootControlButtons button, out spmControlDeviceEvent message) => message = Read<spmControlDeviceEvent>(FootControls(), "Button" + button);
        public void SetFootControlTypeButtonMessage(spmDeviceID type, spmFootControlButtons button, spmControlDeviceEvent message) => FootControls()[type + "Button" + button] = message;
        public void GetFootControlTypeButtonMessage(spmDeviceID type, spmFootControlButtons button, out spmControlDeviceEvent message) => message = Read<spmControlDeviceEvent>(FootControls(), type + "Button" + button);
        public void SetFootControlPedalMessage(spmDeviceID type, int pedal, spmControlDeviceEvent message) => FootControls()[type + "Pedal" + pedal] = message;
        public void GetFootControlPedalMessage(spmDeviceID type, int pedal, out spmControlDeviceEvent message) => message = Read<spmControlDeviceEvent>(FootControls(), type + "Pedal" + pedal);

        public void SetLED(int lDeviceID, int lIndex, spmLEDColor LEDColor, spmLEDState LEDState)
        {
            var leds = Device(lDeviceID).Leds;
            if (LEDState != spmLEDState.spmAllLEDsOff)
                leds[lIndex] = (LEDColor, LEDState);
            else
                foreach (int index in leds.Keys.ToList())
                    leds[index] = (leds[index].Color, spmLEDState.spmLEDOff);
        }

        public void DisplayState(int lDeviceID, spmDisplayState spmDisplayMode) => Device(lDeviceID).Display = spmDisplayMode;

        public bool get_Trackball(int lDeviceID) => Read<bool>(Settings(lDeviceID), "Trackball");
        public void set_Trackball(int lDeviceID, bool pVal) => Settings(lDeviceID)["Trackball"] = pVal;
        public bool get_SwitchClicks(int lDeviceID) => Read<bool>(Settings(lDeviceID), "SwitchClicks");
        public void set_SwitchClicks(int lDeviceID, bool pVal) => Settings(lDeviceID)["SwitchClicks"] = pVal;
        public bool get_ScrollWheel(int lDeviceID) => Read<bool>(Settings(lDeviceID), "ScrollWheel");
        public void set_ScrollWheel(int lDeviceID, bool pVal) => Settings(lDeviceID)["ScrollWheel"] = pVal;
        public bool get_ScrollWheelVolume(int lDeviceID) => Read<bool>(Settings(lDeviceID), "ScrollWheelVolume");
        public void set_ScrollWheelVolume(int lDeviceID, bool pVal) => Settings(lDeviceID)["ScrollWheelVolume"] = pVal;
        public bool get_Lock(int lDeviceID) => Read<bool>(Settings(lDeviceID), "Lock");
        public void set_Lock(int lDeviceID, bool pVal) => Settings(lDeviceID)["Lock"] = pVal;
        public spmBarcodeMode get_BarcodeMode(int lDeviceID) => Read<spmBarcodeMode>(Settings(lDeviceID), "BarcodeMode");
        public void set_BarcodeMode(int lDeviceID, spmBarcodeMode pVal) => Settings(lDeviceID)["BarcodeMode"] = pVal;
        public bool get_LowPowerMode(int lDeviceID) => Read<bool>(Settings(lDeviceID), "LowPowerMode");
        public void set_LowPowerMode(int lDeviceID, bool pVal) => Settings(lDeviceID)["LowPowerMode"] = pVal;
        public spmTrackballSensitivity get_TrackballSensitivity(int lDeviceID) => Read<spmTrackballSensitivity>(Settings(lDeviceID), "TrackballSensitivity");
        public void set_TrackballSensitivity(int lDeviceID, spmTrackballSensitivity pVal) => Settings(lDeviceID)["TrackballSensitivity"] = pVal;
        public spmEventMode get_EventMode(int lDeviceID) => Read<spmEventMode>(Settings(lDeviceID), "EventMode");
        public void set_EventMode(int lDeviceID, spmEventMode pVal) => Settings(lDeviceID)["EventMode"] = pVal;
        public CBarcodeKeyboardSettings get_BarcodeKeyboardSettings(int lDeviceID) => Read<CBarcodeKeyboardSettings>(Settings(lDeviceID), "BarcodeKeyboardSettings");
        public void set_BarcodeKeyboardSettings(int lDeviceID, CBarcodeKeyboardSettings pVal) => Settings(lDeviceID)["BarcodeKeyboardSettings"] = pVal;

        public CSpmDeviceInfo get_DeviceInfo(int index)
        {
            CheckInitialized();
            if (index < 0 || index >= devices.Count)
                throw Fail(spmError.spmErrInvalidParameter);
            return devices[index];
        }

        public CSpmDeviceInfo get_DeviceInfoFromId(int lDeviceID) => Device(lDeviceID);

        public CSpmDeviceCapabilities get_Capabilities(spmDeviceID devID)
        {
            CheckInitialized();
            return new StandInCapabilities { Model = devID };
        }

        public CSpmDeviceConfiguration get_DeviceConfiguration(int lDeviceID) => new StandInConfiguration { Device = Device(lDeviceID) };

        public CFirmwareData CreateFirmwareData(object buffer)
        {
            CheckInitialized();
            return new StandInFirmwareData { Image = buffer as byte[] ?? throw Fail(spmError.spmErrInvalidParameter) };
        }

        public void UpgradeFirmware(int lDeviceID, CFirmwareData firmwareData)
        {
            Device(lDeviceID); // fails for a device that is not plugged
            byte[] image = ((StandInFirmwareData)firmwareData).Image;
            if (image.Length == 0)
                Send(sink => sink.SPMEventFirmwareTransferError(lDeviceID, spmFirmwareTransferError.spmFirmwareTransferErrorCorrupt));
            for (long sent = 0; sent < image.Length; )
            {
                sent = Math.Min(image.Length, sent + FirmwareBlockSize);
                int percent = (int)(sent * 100 / image.Length);
                Send(sink => sink.SPMEventFirmwareUpgradeProgress(lDeviceID, percent));
            }
        }

        public void GetLastButtonEvents(int lDeviceID, out spmControlDeviceEvent lastButtonEvent, out spmControlDeviceEvent buttonEventBeforeLast)
        {
            var device = Device(lDeviceID);
            lastButtonEvent = device.LastButtonEvent;
            buttonEventBeforeLast = device.ButtonEventBeforeLast;
        }

        public void ResetToFactoryDefaults(int lDeviceID) => Settings(lDeviceID).Clear();

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DSpeechMikeControlEvents).GUID)
                throw new COMException("CONNECT_E_NOCONNECTION", unchecked((int)0x80040200));
            ppCP = this;
        }

        /// <summary>
        /// The sink is cast directly, so one lacking _DSpeechMikeControlEvents throws
        /// InvalidCastException; a COM connection point queries the sink for the interface and
        /// returns CONNECT_E_CANNOTCONNECT instead.
        /// </summary>
        public void Advise(object pUnkSink, out int pdwCookie)
        {
            sinks.Add(++lastCookie, (_DSpeechMikeControlEvents)pUnkSink);
            pdwCookie = lastCookie;
        }

        /// <summary>
        /// An unknown cookie is silently ignored here, while IConnectionPoint.Unadvise returns
        /// CONNECT_E_NOCONNECTION for it.
        /// </summary>
        public void Unadvise(int dwCookie) => sinks.Remove(dwCookie);

        /// <summary>
        /// These four members throw NotImplementedException, whereas the COM interfaces return an
        /// enumerator, the source IID or the owning container; only FindConnectionPoint, Advise and
        /// Unadvise work here.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();
        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();
        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();

        [DllImport("ole32.dll")]
        static extern int CoRegisterClassObject(ref Guid clsid, [MarshalAs(UnmanagedType.IUnknown)] object factory, int ctx, int flags, out int cookie);

        [ComImport, Guid("00000001-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        interface IClassFactory
        {
            [PreserveSig] int CreateInstance(IntPtr outer, ref Guid iid, out IntPtr obj);
            [PreserveSig] int LockServer(bool fLock);
        }

        sealed class ClassFactory : IClassFactory
        {
            readonly SpeechMikeStandIn standIn;

            public ClassFactory(SpeechMikeStandIn standIn) => this.standIn = standIn;

            public int CreateInstance(IntPtr outer, ref Guid iid, out IntPtr obj)
            {
                IntPtr unknown = Marshal.GetIUnknownForObject(standIn);
                int hr = Marshal.QueryInterface(unknown, ref iid, out obj);
                Marshal.Release(unknown);
                return hr;
            }

            /// <summary>
            /// Does nothing and reports success; IClassFactory.LockServer keeps a lock count that
            /// holds the server in memory.
            /// </summary>
            public int LockServer(bool fLock) => 0;
        }
    }

    /// <summary>A plugged device, and the device-info object that the control hands out for it.</summary>
    public sealed class StandInDevice : CSpmDeviceInfo
    {
        public readonly int Id;
        public readonly spmDeviceID Model;
        public readonly Dictionary<int, (spmLEDColor Color, spmLEDState State)> Leds = new Dictionary<int, (spmLEDColor, spmLEDState)>();
        public spmDisplayState Display;
        public int Uploads;
        internal readonly Dictionary<string, object> Settings = new Dictionary<string, object>();
        internal spmControlDeviceEvent LastButtonEvent, ButtonEventBeforeLast;

        readonly SpeechMikeStandIn standIn;

        internal StandInDevice(SpeechMikeStandIn standIn, int id, spmDeviceID model)
        {
            this.standIn = standIn;
            Id = id;
            Model = model;
        }

        public void Press(spmControlDeviceEvent buttonEvent)
        {
            ButtonEventBeforeLast = LastButtonEvent;
            LastButtonEvent = buttonEvent;
            Send((sink, id) => sink.SPMEventButton(id, buttonEvent));
        }

        /// <summary>Sends any device event, given this device's ID, to the advised sinks.</summary>
        public void Send(Action<_DSpeechMikeControlEvents, int> send) => standIn.Send(sink => send(sink, Id));
    }

    public sealed class StandInCapabilities : CSpmDeviceCapabilities
    {
        public spmDeviceID Model;
    }

    public sealed class StandInConfiguration : CSpmDeviceConfiguration
    {
        public StandInDevice Device;

        public void UploadConfiguration() => Device.Uploads++;
    }

    public sealed class StandInFirmwareData : CFirmwareData
    {
        public byte[] Image;
    }
}
