/*
 * Wraps a native device control component as a creatable COM class. Constructing it creates the
 * COM object named by the class Guid, and every method is an extern stub whose body the runtime
 * supplies by dispatching to that object. Calls are matched by DispId, and settings that take a
 * device ID appear as get_ and set_ method pairs. Results come back as return values, out
 * parameters or further COM objects such as device info, capabilities, configuration, barcode
 * keyboard settings and firmware data. Notifications flow the other way, through events declared
 * as coming from _DSpeechMikeControlEvents.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PIA.SpMikeCtrl
{


    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so members are reached
    /// through this class or the interfaces it lists. ComSourceInterfaces names the event source as
    /// a null-separated list that ends in a double null. TypeLibTypeFlags.FCanCreate marks the
    /// class as one that can be instantiated.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("AAA44754-CC81-4692-91AF-7064E58EB22A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("PIA.SpMikeCtrl._DSpeechMikeControlEvents\0\0")]
    public class SpeechMikeControlClass : ISpeechMikeControl, SpeechMikeControl, _DSpeechMikeControlEvents_Event
    {
        /// <summary>
        /// No method here sets PreserveSig, so an error HRESULT from the component surfaces as an
        /// exception rather than a return code. The DispIds on these methods belong to the control
        /// interface, not the event interface, so numbers repeated between the two do not clash.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Initialize([In] bool bDPMSupport);

        /// <summary>
        /// Deinitialize, Activate and Deactivate take no arguments, and nothing in this class
        /// tracks state or enforces an order among them and Initialize. Any ordering rule is left
        /// to the component.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Deinitialize();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Activate();

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Deactivate();

        /// <summary>
        /// The device ID chooses the device, the spmSpeechMikeButtons value chooses the button, and
        /// the spmConfigurationEvents value is stored for that button. GetButtonEvent takes the
        /// same first two arguments and returns the stored value through its out parameter.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void SetButtonEvent([In] int lDeviceID, [In] spmSpeechMikeButtons cbButtonNumber, [In] spmConfigurationEvents ceButtonEvent);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void GetButtonEvent([In] int lDeviceID, [In] spmSpeechMikeButtons cbButtonNumber, out spmConfigurationEvents ceButtonEvent);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void SetBarcodeTriggerButton([In] int lDeviceID, [In] spmSpeechMikeButtons cbButtonNumber, [In] bool bEnable);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void GetBarcodeTriggerButton([In] int lDeviceID, [In] spmSpeechMikeButtons cbButtonNumber, out bool bEnabled);

        /// <summary>
        /// These two foot control calls take no device ID, unlike the per-device calls around them.
        /// The pair at DispIds 25 and 26 does the same job but adds an spmDeviceID argument, and
        /// DispIds 28 and 29 address pedals by int.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void SetFootControlButtonMessage([In] spmFootControlButtons button, [In] spmControlDeviceEvent message);

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void GetFootControlButtonMessage([In] spmFootControlButtons button, out spmControlDeviceEvent message);

        /// <summary>
        /// lIndex is passed through unchecked, so its valid range is whatever the component
        /// accepts.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void SetLED([In] int lDeviceID, [In] int lIndex, [In] spmLEDColor LEDColor, [In] spmLEDState LEDState);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void DisplayState([In] int lDeviceID, [In] spmDisplayState spmDisplayMode);

        /// <summary>
        /// The getter and setter share DispId 14 because IDispatch gives a property's get and put
        /// the same dispatch ID and tells them apart by invoke kind. C# has no named property that
        /// takes an argument, so this property keyed by device ID appears as two plain methods. The
        /// same pattern holds for DispIds 15 to 20, 24, 27 and 34.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool get_Trackball([In] int lDeviceID);

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void set_Trackball([In] int lDeviceID, [In] bool pVal);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool get_SwitchClicks([In] int lDeviceID);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void set_SwitchClicks([In] int lDeviceID, [In] bool pVal);

        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool get_ScrollWheel([In] int lDeviceID);

        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void set_ScrollWheel([In] int lDeviceID, [In] bool pVal);

        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool get_ScrollWheelVolume([In] int lDeviceID);

        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void set_ScrollWheelVolume([In] int lDeviceID, [In] bool pVal);

        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool get_Lock([In] int lDeviceID);

        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void set_Lock([In] int lDeviceID, [In] bool pVal);

        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual spmBarcodeMode get_BarcodeMode([In] int lDeviceID);

        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void set_BarcodeMode([In] int lDeviceID, [In] spmBarcodeMode pVal);

        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool get_LowPowerMode([In] int lDeviceID);

        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void set_LowPowerMode([In] int lDeviceID, [In] bool pVal);

        /// <summary>
        /// DeviceInfo takes a parameter named index, while DeviceInfoFromId takes a device ID. Both
        /// return a native interface marshaled as UnmanagedType.Interface, which the caller
        /// receives as a runtime wrapper.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual CSpmDeviceInfo get_DeviceInfo([In] int index);

        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual CSpmDeviceInfo get_DeviceInfoFromId([In] int lDeviceID);

        /// <summary>
        /// Capabilities is keyed by an spmDeviceID value rather than the int device ID that most
        /// calls here take.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual CSpmDeviceCapabilities get_Capabilities([In] spmDeviceID devID);

        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual spmTrackballSensitivity get_TrackballSensitivity(int lDeviceID);

        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void set_TrackballSensitivity(int lDeviceID, [In] spmTrackballSensitivity pVal);

        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void GetFootControlTypeButtonMessage([In] spmDeviceID type, [In] spmFootControlButtons button, out spmControlDeviceEvent message);

        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void SetFootControlTypeButtonMessage([In] spmDeviceID type, [In] spmFootControlButtons button, [In] spmControlDeviceEvent message);

        /// <summary>
        /// The setter takes the same interface type that the getter returns. A settings object read
        /// for one device ID can therefore be handed back to the setter.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual CBarcodeKeyboardSettings get_BarcodeKeyboardSettings(int lDeviceID);

        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void set_BarcodeKeyboardSettings(int lDeviceID, [In, MarshalAs(UnmanagedType.Interface)] CBarcodeKeyboardSettings pVal);

        /// <summary>
        /// Pedals are addressed by a plain int rather than an spmFootControlButtons value, and are
        /// grouped by spmDeviceID type rather than by device ID.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void GetFootControlPedalMessage([In] spmDeviceID type, [In] int pedal, out spmControlDeviceEvent message);

        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void SetFootControlPedalMessage([In] spmDeviceID type, [In] int pedal, [In] spmControlDeviceEvent message);

        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual CSpmDeviceConfiguration get_DeviceConfiguration([In] int lDeviceID);

        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so buffer may hold
        /// any value that the interop layer can convert to one. The returned CFirmwareData is
        /// exactly the type UpgradeFirmware takes together with a device ID.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual CFirmwareData CreateFirmwareData([In, MarshalAs(UnmanagedType.Struct)] object buffer);

        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void UpgradeFirmware([In] int lDeviceID, [In, MarshalAs(UnmanagedType.Interface)] CFirmwareData firmwareData);

        /// <summary>
        /// Both results come back through out parameters as spmControlDeviceEvent values: the
        /// latest button event and the one before it.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void GetLastButtonEvents([In] int lDeviceID, out spmControlDeviceEvent lastButtonEvent, out spmControlDeviceEvent buttonEventBeforeLast);

        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual spmEventMode get_EventMode(int lDeviceID);

        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void set_EventMode(int lDeviceID, [In] spmEventMode pVal);

        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void ResetToFactoryDefaults([In] int lDeviceID);

        /// <summary>
        /// The events carry no MethodImpl attribute: under Mono, which has no ComEventInterface
        /// support, that attribute makes the runtime abort when a handler is added here. Subscribe
        /// through _DSpeechMikeControlEvents_EventProvider instead.
        /// </summary>
        public extern virtual event _DSpeechMikeControlEvents_SPMEventDeviceConnectedEventHandler SPMEventDeviceConnected;

        /// <summary>
        /// Each event uses the delegate whose name ends with the event's name, and its parameters
        /// match the like-named method of _DSpeechMikeControlEvents. That method's DispId is what
        /// the native source invokes, so a handler gets exactly those arguments.
        /// </summary>
        public extern virtual event _DSpeechMikeControlEvents_SPMEventDeviceDisconnectedEventHandler SPMEventDeviceDisconnected;

        public extern virtual event _DSpeechMikeControlEvents_SPMEventButtonEventHandler SPMEventButton;

        /// <summary>
        /// A handler receives the barcode string by reference, matching DispId 4 on the event
        /// interface.
        /// </summary>
        public extern virtual event _DSpeechMikeControlEvents_SPMEventBarcodeEventHandler SPMEventBarcode;

        public extern virtual event _DSpeechMikeControlEvents_SPMEventBatteryStatusChangedEventHandler SPMEventBatteryStatusChanged;

        public extern virtual event _DSpeechMikeControlEvents_SPMEventUSBGapDetectedEventHandler SPMEventUSBGapDetected;

        public extern virtual event _DSpeechMikeControlEvents_SPMEventWirelessStatusChangedEventHandler SPMEventWirelessStatusChanged;

        public extern virtual event _DSpeechMikeControlEvents_SPMEventDockStatusChangedEventHandler SPMEventDockStatusChanged;

        /// <summary>
        /// lPercent arrives as a plain int. Nothing in this class clamps it to a percentage range.
        /// </summary>
        public extern virtual event _DSpeechMikeControlEvents_SPMEventFirmwareUpgradeProgressEventHandler SPMEventFirmwareUpgradeProgress;

        public extern virtual event _DSpeechMikeControlEvents_SPMEventFirmwareTransferErrorEventHandler SPMEventFirmwareTransferError;

        /// <summary>
        /// Two events relate to USB gaps. SPMEventUSBGapDetected carries only the device ID, while
        /// this one adds lGaps, the second int of DispId 11.
        /// </summary>
        public extern virtual event _DSpeechMikeControlEvents_SPMEventUSBGapEventHandler SPMEventUSBGap;

        public extern virtual event _DSpeechMikeControlEvents_SPMEventMotionControlEventHandler SPMEventMotionControl;

        /// <summary>
        /// This is the last event declared, and it matches DispId 13 on the event interface. The
        /// control methods above reach no member at 13 through this class.
        /// </summary>
        public extern virtual event _DSpeechMikeControlEvents_SPMEventRemoteControlStatusChangedEventHandler SPMEventRemoteControlStatusChanged;
    }
}
