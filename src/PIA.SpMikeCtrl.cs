/*
 * Declares managed views of COM interfaces so .NET code can drive a device-control object and the
 * helper objects it returns. Every method is marked InternalCall with runtime code type, so none
 * has a managed body and the runtime forwards each call to the underlying COM object. Most calls
 * take a device id that picks one connected device. Foot-control and capability calls instead take
 * a button, pedal or device type. Objects flow back into the control: CreateFirmwareData builds
 * the value that UpgradeFirmware consumes, and get_DeviceConfiguration returns an object that
 * exposes UploadConfiguration.
 */
namespace PIA.SpMikeCtrl {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The interface is dual and dispatchable, so callers can bind early through the vtable or
    /// late through IDispatch. Members are called by their slot
    /// position, so their declaration order must not change.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("D153FC68-6086-4AC4-BB4D-B2E042988A41")]
    [ComImport()]
    public interface ISpeechMikeControl {
        
        /// <summary>
        /// PreserveSig is not set, so each method's HRESULT is hidden from callers. A failing
        /// HRESULT surfaces as a managed exception, and a non-void return type stands for the
        /// trailing retval parameter. The bool argument crosses as a VARIANT_BOOL, the default for
        /// COM interfaces.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Initialize([In()] bool bDPMSupport);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Deinitialize();
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Activate();
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Deactivate();
        
        /// <summary>
        /// Button events are set per device and per button. GetButtonEvent takes the same device
        /// and button pair and returns the event through an out parameter.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetButtonEvent([In()] int lDeviceID, [In()] spmSpeechMikeButtons cbButtonNumber, [In()] spmConfigurationEvents ceButtonEvent);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetButtonEvent([In()] int lDeviceID, [In()] spmSpeechMikeButtons cbButtonNumber, out spmConfigurationEvents ceButtonEvent);
        
        /// <summary>
        /// The barcode trigger setting is a bool kept per device and per button.
        /// GetBarcodeTriggerButton reads it back through an out bool for the same pair.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetBarcodeTriggerButton([In()] int lDeviceID, [In()] spmSpeechMikeButtons cbButtonNumber, [In()] bool bEnable);
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetBarcodeTriggerButton([In()] int lDeviceID, [In()] spmSpeechMikeButtons cbButtonNumber, out bool bEnabled);
        
        /// <summary>
        /// Unlike the calls above, these foot-control button mappings take no device id. The
        /// type-specific variants further down add an spmDeviceID to choose the kind of foot
        /// control.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetFootControlButtonMessage([In()] spmFootControlButtons button, [In()] spmControlDeviceEvent message);
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetFootControlButtonMessage([In()] spmFootControlButtons button, out spmControlDeviceEvent message);
        
        /// <summary>
        /// lIndex chooses an LED on the given device. Color and state are passed as two separate
        /// enum values rather than one combined code.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetLED([In()] int lDeviceID, [In()] int lIndex, [In()] spmLEDColor LEDColor, [In()] spmLEDState LEDState);
        
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DisplayState([In()] int lDeviceID, [In()] spmDisplayState spmDisplayMode);
        
        /// <summary>
        /// Each property is a get_/set_ pair sharing one DispId. Late-bound callers therefore see a
        /// single indexed property per id, with the device id as its index. Early-bound callers use
        /// the two vtable slots in declaration order.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_Trackball([In()] int lDeviceID);
        
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Trackball([In()] int lDeviceID, [In()] bool pVal);
        
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_SwitchClicks([In()] int lDeviceID);
        
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_SwitchClicks([In()] int lDeviceID, [In()] bool pVal);
        
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_ScrollWheel([In()] int lDeviceID);
        
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_ScrollWheel([In()] int lDeviceID, [In()] bool pVal);
        
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_ScrollWheelVolume([In()] int lDeviceID);
        
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_ScrollWheelVolume([In()] int lDeviceID, [In()] bool pVal);
        
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_Lock([In()] int lDeviceID);
        
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Lock([In()] int lDeviceID, [In()] bool pVal);
        
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        spmBarcodeMode get_BarcodeMode([In()] int lDeviceID);
        
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_BarcodeMode([In()] int lDeviceID, [In()] spmBarcodeMode pVal);
        
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_LowPowerMode([In()] int lDeviceID);
        
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_LowPowerMode([In()] int lDeviceID, [In()] bool pVal);
        
        /// <summary>
        /// get_DeviceInfo takes a position index, while get_DeviceInfoFromId takes a device id.
        /// Both return the same memberless CSpmDeviceInfo, marshaled as a COM interface pointer.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSpmDeviceInfo get_DeviceInfo([In()] int index);
        
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSpmDeviceInfo get_DeviceInfoFromId([In()] int lDeviceID);
        
        /// <summary>
        /// Capabilities are looked up by spmDeviceID, a device type, not by the int id of a
        /// connected device.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSpmDeviceCapabilities get_Capabilities([In()] spmDeviceID devID);
        
        /// <summary>
        /// lDeviceID has no [In] attribute here, which changes nothing, because by-value parameters
        /// are marshaled in only by default.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        spmTrackballSensitivity get_TrackballSensitivity(int lDeviceID);
        
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_TrackballSensitivity(int lDeviceID, [In()] spmTrackballSensitivity pVal);
        
        /// <summary>
        /// Get is declared before Set here, the reverse of the earlier pairs. Reordering them to
        /// match would shift every later vtable slot.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetFootControlTypeButtonMessage([In()] spmDeviceID type, [In()] spmFootControlButtons button, out spmControlDeviceEvent message);
        
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetFootControlTypeButtonMessage([In()] spmDeviceID type, [In()] spmFootControlButtons button, [In()] spmControlDeviceEvent message);
        
        /// <summary>
        /// Barcode keyboard settings travel as one CBarcodeKeyboardSettings interface pointer in
        /// both directions rather than field by field. The getter returns such a pointer and the
        /// setter takes one.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CBarcodeKeyboardSettings get_BarcodeKeyboardSettings(int lDeviceID);
        
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_BarcodeKeyboardSettings(int lDeviceID, [In()] [MarshalAs(UnmanagedType.Interface)] CBarcodeKeyboardSettings pVal);
        
        /// <summary>
        /// Pedal messages are keyed by device type and an int pedal number instead of an
        /// spmFootControlButtons value.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetFootControlPedalMessage([In()] spmDeviceID type, [In()] int pedal, out spmControlDeviceEvent message);
        
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetFootControlPedalMessage([In()] spmDeviceID type, [In()] int pedal, [In()] spmControlDeviceEvent message);
        
        /// <summary>
        /// The returned object derives from ISpmDeviceConfiguration, so UploadConfiguration can be
        /// called on it directly.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSpmDeviceConfiguration get_DeviceConfiguration([In()] int lDeviceID);
        
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals buffer as a VARIANT, so any
        /// automation-compatible value, such as an array, can be passed. The resulting
        /// CFirmwareData is the type UpgradeFirmware takes.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CFirmwareData CreateFirmwareData([In()] [MarshalAs(UnmanagedType.Struct)] object buffer);
        
        /// <summary>
        /// The firmware data is passed as an interface pointer. In this file, CreateFirmwareData is
        /// the only method that produces a CFirmwareData.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UpgradeFirmware([In()] int lDeviceID, [In()] [MarshalAs(UnmanagedType.Interface)] CFirmwareData firmwareData);
        
        /// <summary>
        /// Two out parameters return the most recent button event and the one before it, both as
        /// spmControlDeviceEvent values.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetLastButtonEvents([In()] int lDeviceID, out spmControlDeviceEvent lastButtonEvent, out spmControlDeviceEvent buttonEventBeforeLast);
        
        /// <summary>
        /// Event mode is a per-device indexed property with the same get_/set_ pairing as the
        /// properties above.
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        spmEventMode get_EventMode(int lDeviceID);
        
        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_EventMode(int lDeviceID, [In()] spmEventMode pVal);
        
        /// <summary>
        /// Takes only a device id; no value describing the defaults is passed in.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResetToFactoryDefaults([In()] int lDeviceID);
    }
    
    /// <summary>
    /// ISpmDeviceConfiguration is also dual, so its one member can be called through the vtable or
    /// through IDispatch by DispId 9.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("4EF5A22A-BEEB-406C-ACD2-3E10D7D63B55")]
    [ComImport()]
    public interface ISpmDeviceConfiguration {
        
        /// <summary>
        /// Takes no arguments and returns nothing, so a failure can only come back as an exception
        /// raised from its HRESULT.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UploadConfiguration();
    }
    
    /// <summary>
    /// The objects below are handed out by the control. The first four are passed on as they
    /// are, so they declare no members; CSpmDeviceConfiguration is reached through
    /// ISpmDeviceConfiguration and carries its Guid.
    /// </summary>
    [Guid("E7101F67-35B3-4B55-8189-0B450802BB69")]
    [ComImport()]
    public interface CSpmDeviceInfo {
    }
    
    [Guid("1982469E-DB6B-4FA3-9792-5F38723F2FD5")]
    [ComImport()]
    public interface CSpmDeviceCapabilities {
    }
    
    [Guid("EC4F2F5D-7EC0-4F37-A18C-ECD216046D01")]
    [ComImport()]
    public interface CBarcodeKeyboardSettings {
    }
    
    [Guid("E1FAF2B8-EAF9-410A-8E4B-817C52246071")]
    [ComImport()]
    public interface CFirmwareData {
    }
    
    /// <summary>
    /// Inheriting ISpmDeviceConfiguration lets code call UploadConfiguration on the value
    /// get_DeviceConfiguration returns without a cast.
    /// </summary>
    [Guid("4EF5A22A-BEEB-406C-ACD2-3E10D7D63B55")]
    [ComImport()]
    public interface CSpmDeviceConfiguration : ISpmDeviceConfiguration {
    }
}
