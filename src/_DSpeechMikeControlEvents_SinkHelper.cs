/*
 * Relays device events to caller-supplied handlers: each event method checks its matching public
 * delegate field and invokes it with the same arguments, or does nothing when the field is null.
 * The class implements the _DSpeechMikeControlEvents interface, and its code never assigns the
 * delegate fields, so code outside the class sets them before events arrive. The handlers' return
 * values, if any, are discarded.
 */
namespace PIA.SpMikeCtrl
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// ClassInterfaceType.None stops a class interface from being generated, so COM clients see
    /// this object only through the interfaces it implements; FHidden marks the type as hidden in
    /// type-library terms.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _DSpeechMikeControlEvents_SinkHelper : _DSpeechMikeControlEvents
    {
        /// <summary>
        /// These fields are public and are assigned from outside the class. Each one serves exactly
        /// one event method below, and a null field means that event is silently dropped.
        /// </summary>
        public _DSpeechMikeControlEvents_SPMEventDeviceConnectedEventHandler m_SPMEventDeviceConnectedDelegate;
        public _DSpeechMikeControlEvents_SPMEventDeviceDisconnectedEventHandler m_SPMEventDeviceDisconnectedDelegate;
        public _DSpeechMikeControlEvents_SPMEventButtonEventHandler m_SPMEventButtonDelegate;
        public _DSpeechMikeControlEvents_SPMEventBarcodeEventHandler m_SPMEventBarcodeDelegate;
        public _DSpeechMikeControlEvents_SPMEventBatteryStatusChangedEventHandler m_SPMEventBatteryStatusChangedDelegate;
        public _DSpeechMikeControlEvents_SPMEventUSBGapDetectedEventHandler m_SPMEventUSBGapDetectedDelegate;
        public _DSpeechMikeControlEvents_SPMEventWirelessStatusChangedEventHandler m_SPMEventWirelessStatusChangedDelegate;
        public _DSpeechMikeControlEvents_SPMEventDockStatusChangedEventHandler m_SPMEventDockStatusChangedDelegate;
        public _DSpeechMikeControlEvents_SPMEventFirmwareUpgradeProgressEventHandler m_SPMEventFirmwareUpgradeProgressDelegate;
        public _DSpeechMikeControlEvents_SPMEventFirmwareTransferErrorEventHandler m_SPMEventFirmwareTransferErrorDelegate;
        public _DSpeechMikeControlEvents_SPMEventUSBGapEventHandler m_SPMEventUSBGapDelegate;
        public _DSpeechMikeControlEvents_SPMEventMotionControlEventHandler m_SPMEventMotionControlDelegate;
        public _DSpeechMikeControlEvents_SPMEventRemoteControlStatusChangedEventHandler m_SPMEventRemoteControlStatusChangedDelegate;
        /// <summary>
        /// Starts at 0 and is neither read nor written again inside this class, so whatever meaning
        /// it has comes from the code that holds the sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so sinks can only be created inside this assembly. The explicit assignments
        /// match the default field values, which leaves every event unhandled until a delegate is
        /// attached.
        /// </summary>
        internal _DSpeechMikeControlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_SPMEventDeviceConnectedDelegate = null;
            this.m_SPMEventDeviceDisconnectedDelegate = null;
            this.m_SPMEventButtonDelegate = null;
            this.m_SPMEventBarcodeDelegate = null;
            this.m_SPMEventBatteryStatusChangedDelegate = null;
            this.m_SPMEventUSBGapDetectedDelegate = null;
            this.m_SPMEventWirelessStatusChangedDelegate = null;
            this.m_SPMEventDockStatusChangedDelegate = null;
            this.m_SPMEventFirmwareUpgradeProgressDelegate = null;
            this.m_SPMEventFirmwareTransferErrorDelegate = null;
            this.m_SPMEventUSBGapDelegate = null;
            this.m_SPMEventMotionControlDelegate = null;
            this.m_SPMEventRemoteControlStatusChangedDelegate = null;
        }

        public void SPMEventDeviceConnected(int wDeviceId)
        {
            // Without this check, invoking an unset delegate would throw a NullReferenceException
            // back into whoever raised the event. Every event method below uses the same guard.
            if (this.m_SPMEventDeviceConnectedDelegate != null)
            {
                this.m_SPMEventDeviceConnectedDelegate(wDeviceId);
            }
        }

        public void SPMEventDeviceDisconnected(int wDeviceId)
        {
            if (this.m_SPMEventDeviceDisconnectedDelegate != null)
            {
                this.m_SPMEventDeviceDisconnectedDelegate(wDeviceId);
            }
        }

        /// <summary>
        /// The button event value is passed through untouched. This method does no filtering or
        /// mapping of spmControlDeviceEvent values.
        /// </summary>
        public void SPMEventButton(int wDeviceId, spmControlDeviceEvent eEvent)
        {
            if (this.m_SPMEventButtonDelegate != null)
            {
                this.m_SPMEventButtonDelegate(wDeviceId, eEvent);
            }
        }

        /// <summary>
        /// The string is passed by reference, so a handler may replace it, and the new value flows
        /// back out through bBarcodeStr. If the field holds a combined multicast delegate, the
        /// handlers run in order and each one sees the string as the previous handler left it.
        /// </summary>
        public void SPMEventBarcode(int wDeviceId, ref string bBarcodeStr)
        {
            if (this.m_SPMEventBarcodeDelegate != null)
            {
                this.m_SPMEventBarcodeDelegate(wDeviceId, ref bBarcodeStr);
            }
        }

        public void SPMEventBatteryStatusChanged(int wDeviceId, spmBatteryStatus eStatus)
        {
            if (this.m_SPMEventBatteryStatusChangedDelegate != null)
            {
                this.m_SPMEventBatteryStatusChangedDelegate(wDeviceId, eStatus);
            }
        }

        public void SPMEventUSBGapDetected(int wDeviceId)
        {
            if (this.m_SPMEventUSBGapDetectedDelegate != null)
            {
                this.m_SPMEventUSBGapDetectedDelegate(wDeviceId);
            }
        }

        public void SPMEventWirelessStatusChanged(int wDeviceId, spmWirelessStatus eStatus)
        {
            if (this.m_SPMEventWirelessStatusChangedDelegate != null)
            {
                this.m_SPMEventWirelessStatusChangedDelegate(wDeviceId, eStatus);
            }
        }

        public void SPMEventDockStatusChanged(int wDeviceId, spmDockStatus eStatus)
        {
            if (this.m_SPMEventDockStatusChangedDelegate != null)
            {
                this.m_SPMEventDockStatusChangedDelegate(wDeviceId, eStatus);
            }
        }

        /// <summary>
        /// No range check is done here. Whatever integer arrives, including values outside 0 to
        /// 100, reaches the handler unchanged.
        /// </summary>
        public void SPMEventFirmwareUpgradeProgress(int wDeviceId, int wProgressPercentage)
        {
            if (this.m_SPMEventFirmwareUpgradeProgressDelegate != null)
            {
                this.m_SPMEventFirmwareUpgradeProgressDelegate(wDeviceId, wProgressPercentage);
            }
        }

        public void SPMEventFirmwareTransferError(int wDeviceId, spmFirmwareTransferError eErrorType)
        {
            if (this.m_SPMEventFirmwareTransferErrorDelegate != null)
            {
                this.m_SPMEventFirmwareTransferErrorDelegate(wDeviceId, eErrorType);
            }
        }

        /// <summary>
        /// Unlike SPMEventUSBGapDetected, which carries only the device id, this event also passes
        /// a duration. The duration is forwarded as received, with no unit conversion.
        /// </summary>
        public void SPMEventUSBGap(int wDeviceId, int lGapDuration)
        {
            if (this.m_SPMEventUSBGapDelegate != null)
            {
                this.m_SPMEventUSBGapDelegate(wDeviceId, lGapDuration);
            }
        }

        public void SPMEventMotionControl(int wDeviceId, spmMotionControlEvent eEvent)
        {
            if (this.m_SPMEventMotionControlDelegate != null)
            {
                this.m_SPMEventMotionControlDelegate(wDeviceId, eEvent);
            }
        }

        /// <summary>
        /// This is the same guard-and-forward pattern used by every other event method. Adding a
        /// new event means adding a delegate field, resetting it in the constructor, and adding a
        /// method like this one.
        /// </summary>
        public void SPMEventRemoteControlStatusChanged(int wDeviceId, spmRemoteControlStatus eRemoteStatus)
        {
            if (this.m_SPMEventRemoteControlStatusChangedDelegate != null)
            {
                this.m_SPMEventRemoteControlStatusChangedDelegate(wDeviceId, eRemoteStatus);
            }
        }
    }
}
