/*
 * Declares the interface applications instantiate. Its ComImport and CoClass attributes let `new
 * SpeechMikeControl()` activate SpeechMikeControlClass through COM, and it inherits both the
 * method interface ISpeechMikeControl and the managed event interface. That event interface lists
 * thirteen events, and its ComEventInterface attribute ties them to the _DSpeechMikeControlEvents
 * source interface and to _DSpeechMikeControlEvents_EventProvider, which does the subscribing.
 */
using System;
using System.Runtime.InteropServices;

namespace PIA.SpMikeCtrl
{


    /// <summary>
    /// The type applications create: `new SpeechMikeControl()` activates the coclass
    /// SpeechMikeControlClass through COM and returns it behind this interface.
    /// </summary>
    [ComImport]
    [Guid("D153FC68-6086-4AC4-BB4D-B2E042988A41")]
    [CoClass(typeof(SpeechMikeControlClass))]
    public interface SpeechMikeControl : ISpeechMikeControl, _DSpeechMikeControlEvents_Event
    {
    }

    /// <summary>
    /// Managed face of the _DSpeechMikeControlEvents source interface: one event for each sink
    /// method, named as that method.
    /// </summary>
    [ComEventInterface(typeof(_DSpeechMikeControlEvents), typeof(_DSpeechMikeControlEvents_EventProvider))]
    [ComVisible(false)]
    public interface _DSpeechMikeControlEvents_Event
    {
        event _DSpeechMikeControlEvents_SPMEventDeviceConnectedEventHandler SPMEventDeviceConnected;
        event _DSpeechMikeControlEvents_SPMEventDeviceDisconnectedEventHandler SPMEventDeviceDisconnected;
        event _DSpeechMikeControlEvents_SPMEventButtonEventHandler SPMEventButton;
        /// <summary>
        /// The barcode handler gets the text by ref, so a value it assigns goes back to the code
        /// that raised the event; in the tests "4711" comes back as "read".
        /// </summary>
        event _DSpeechMikeControlEvents_SPMEventBarcodeEventHandler SPMEventBarcode;
        event _DSpeechMikeControlEvents_SPMEventBatteryStatusChangedEventHandler SPMEventBatteryStatusChanged;
        event _DSpeechMikeControlEvents_SPMEventUSBGapDetectedEventHandler SPMEventUSBGapDetected;
        event _DSpeechMikeControlEvents_SPMEventWirelessStatusChangedEventHandler SPMEventWirelessStatusChanged;
        event _DSpeechMikeControlEvents_SPMEventDockStatusChangedEventHandler SPMEventDockStatusChanged;
        event _DSpeechMikeControlEvents_SPMEventFirmwareUpgradeProgressEventHandler SPMEventFirmwareUpgradeProgress;
        event _DSpeechMikeControlEvents_SPMEventFirmwareTransferErrorEventHandler SPMEventFirmwareTransferError;
        event _DSpeechMikeControlEvents_SPMEventUSBGapEventHandler SPMEventUSBGap;
        event _DSpeechMikeControlEvents_SPMEventMotionControlEventHandler SPMEventMotionControl;
        event _DSpeechMikeControlEvents_SPMEventRemoteControlStatusChangedEventHandler SPMEventRemoteControlStatusChanged;
    }
}
