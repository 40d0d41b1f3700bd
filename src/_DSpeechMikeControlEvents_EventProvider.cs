/*
 * Turns handler additions and removals on the thirteen managed events into Advise and Unadvise
 * calls on the control's connection point for _DSpeechMikeControlEvents. Add finds that connection
 * point on first use and caches it, then advises a new sink helper for each handler, stores the
 * handler in that sink's field for the event and keeps the sink in a list. Remove looks the
 * handler up in that list by delegate equality and unadvises the matching sink with its cookie.
 * The provider holds every sink it advised, and events reach a handler only through the sink made
 * for it.
 */
namespace PIA.SpMikeCtrl
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Connects handlers to the control's _DSpeechMikeControlEvents connection point. Each handler
    /// added gets a sink of its own, advised on the control; removing the handler unadvises that
    /// sink. Under Mono, which has no ComEventInterface support, applications subscribe here:
    /// new _DSpeechMikeControlEvents_EventProvider(control).SPMEventButton += ...
    /// </summary>
    public sealed class _DSpeechMikeControlEvents_EventProvider : _DSpeechMikeControlEvents_Event
    {
        /// <summary>
        /// The control as passed to the constructor; the cast there makes an object that is no
        /// connection-point container fail at construction, not at the first subscription.
        /// </summary>
        private readonly IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One entry per handler currently added, in order of addition; Remove searches it front to
        /// back.
        /// </summary>
        private readonly List<_DSpeechMikeControlEvents_SinkHelper> m_aEventSinkHelpers = new List<_DSpeechMikeControlEvents_SinkHelper>();
        /// <summary>
        /// Null until the first handler is added; Remove on a provider that never added anything
        /// finds no sink and so never reads it.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        public _DSpeechMikeControlEvents_EventProvider(object pointContainer)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)pointContainer;
        }

        /// <summary>
        /// assign writes the handler into the one delegate field of the new sink that belongs to
        /// the event being subscribed.
        /// </summary>
        private void Add(Action<_DSpeechMikeControlEvents_SinkHelper> assign)
        {
            if (this.m_ConnectionPoint == null)
            {
                Guid iid = typeof(_DSpeechMikeControlEvents).GUID;
                this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out this.m_ConnectionPoint);
            }
            _DSpeechMikeControlEvents_SinkHelper sink = new _DSpeechMikeControlEvents_SinkHelper();
            // The cookie is stored on the sink because Unadvise needs it later; if Advise throws,
            // the handler is neither set nor kept.
            this.m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
            assign(sink);
            this.m_aEventSinkHelpers.Add(sink);
        }

        /// <summary>
        /// Unadvises the first kept sink that holds the handler; a handler never added is ignored.
        /// </summary>
        private void Remove(Predicate<_DSpeechMikeControlEvents_SinkHelper> holdsHandler)
        {
            // Delegate equality means same method and target: a handler kept in a variable, like
            // the tests' `first`, is found, but a second, separately written lambda never matches.
            _DSpeechMikeControlEvents_SinkHelper sink = this.m_aEventSinkHelpers.Find(holdsHandler);
            if (sink != null)
            {
                // Unadvise runs before the list removal, so if it throws the sink stays kept and
                // can be removed again.
                this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                this.m_aEventSinkHelpers.Remove(sink);
            }
        }

        /// <summary>
        /// Each event below follows this pattern: add writes the handler into its own field on a
        /// new sink and remove matches on that same field, so a handler can only be removed through
        /// the event it was added to.
        /// </summary>
        public event _DSpeechMikeControlEvents_SPMEventDeviceConnectedEventHandler SPMEventDeviceConnected
        {
            add { this.Add(sink => sink.m_SPMEventDeviceConnectedDelegate = value); }
            remove { this.Remove(sink => sink.m_SPMEventDeviceConnectedDelegate == value); }
        }

        public event _DSpeechMikeControlEvents_SPMEventDeviceDisconnectedEventHandler SPMEventDeviceDisconnected
        {
            add { this.Add(sink => sink.m_SPMEventDeviceDisconnectedDelegate = value); }
            remove { this.Remove(sink => sink.m_SPMEventDeviceDisconnectedDelegate == value); }
        }

        /// <summary>
        /// Adding one handler twice advises two sinks, so each button event calls it twice; one
        /// removal then unadvises only the older sink.
        /// </summary>
        public event _DSpeechMikeControlEvents_SPMEventButtonEventHandler SPMEventButton
        {
            add { this.Add(sink => sink.m_SPMEventButtonDelegate = value); }
            remove { this.Remove(sink => sink.m_SPMEventButtonDelegate == value); }
        }

        public event _DSpeechMikeControlEvents_SPMEventBarcodeEventHandler SPMEventBarcode
        {
            add { this.Add(sink => sink.m_SPMEventBarcodeDelegate = value); }
            remove { this.Remove(sink => sink.m_SPMEventBarcodeDelegate == value); }
        }

        public event _DSpeechMikeControlEvents_SPMEventBatteryStatusChangedEventHandler SPMEventBatteryStatusChanged
        {
            add { this.Add(sink => sink.m_SPMEventBatteryStatusChangedDelegate = value); }
            remove { this.Remove(sink => sink.m_SPMEventBatteryStatusChangedDelegate == value); }
        }

        public event _DSpeechMikeControlEvents_SPMEventUSBGapDetectedEventHandler SPMEventUSBGapDetected
        {
            add { this.Add(sink => sink.m_SPMEventUSBGapDetectedDelegate = value); }
            remove { this.Remove(sink => sink.m_SPMEventUSBGapDetectedDelegate == value); }
        }

        public event _DSpeechMikeControlEvents_SPMEventWirelessStatusChangedEventHandler SPMEventWirelessStatusChanged
        {
            add { this.Add(sink => sink.m_SPMEventWirelessStatusChangedDelegate = value); }
            remove { this.Remove(sink => sink.m_SPMEventWirelessStatusChangedDelegate == value); }
        }

        public event _DSpeechMikeControlEvents_SPMEventDockStatusChangedEventHandler SPMEventDockStatusChanged
        {
            add { this.Add(sink => sink.m_SPMEventDockStatusChangedDelegate = value); }
            remove { this.Remove(sink => sink.m_SPMEventDockStatusChangedDelegate == value); }
        }

        public event _DSpeechMikeControlEvents_SPMEventFirmwareUpgradeProgressEventHandler SPMEventFirmwareUpgradeProgress
        {
            add { this.Add(sink => sink.m_SPMEventFirmwareUpgradeProgressDelegate = value); }
            remove { this.Remove(sink => sink.m_SPMEventFirmwareUpgradeProgressDelegate == value); }
        }

        public event _DSpeechMikeControlEvents_SPMEventFirmwareTransferErrorEventHandler SPMEventFirmwareTransferError
        {
            add { this.Add(sink => sink.m_SPMEventFirmwareTransferErrorDelegate = value); }
            remove { this.Remove(sink => sink.m_SPMEventFirmwareTransferErrorDelegate == value); }
        }

        public event _DSpeechMikeControlEvents_SPMEventUSBGapEventHandler SPMEventUSBGap
        {
            add { this.Add(sink => sink.m_SPMEventUSBGapDelegate = value); }
            remove { this.Remove(sink => sink.m_SPMEventUSBGapDelegate == value); }
        }

        public event _DSpeechMikeControlEvents_SPMEventMotionControlEventHandler SPMEventMotionControl
        {
            add { this.Add(sink => sink.m_SPMEventMotionControlDelegate = value); }
            remove { this.Remove(sink => sink.m_SPMEventMotionControlDelegate == value); }
        }

        public event _DSpeechMikeControlEvents_SPMEventRemoteControlStatusChangedEventHandler SPMEventRemoteControlStatusChanged
        {
            add { this.Add(sink => sink.m_SPMEventRemoteControlStatusChangedDelegate = value); }
            remove { this.Remove(sink => sink.m_SPMEventRemoteControlStatusChangedDelegate == value); }
        }
    }
}
