/*
 * Declares the managed side of a COM component's device events and the enumerations passed through
 * those events and through the control methods. The native event source calls the dispatch
 * interface _DSpeechMikeControlEvents by DispId. Each of its thirteen methods has a delegate
 * declared here with the same parameter list, and that delegate is how a managed handler receives
 * the device ID and the event value. Enum values cross the COM boundary as plain integers, so the
 * native side sees each member's number, never its name. Changing a number silently changes the
 * meaning on the other side.
 */
using System;
using System.Runtime.InteropServices;

namespace PIA.SpMikeCtrl
{


    /// <summary>
    /// ComVisible(false) hides these delegate types from COM clients, so only managed subscribers
    /// use them. Each one takes the device ID first and then the value that its matching event
    /// method delivers.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSpeechMikeControlEvents_SPMEventBatteryStatusChangedEventHandler([In] int lDeviceID, [In] spmBatteryStatus enBatteryStatus);

    [ComVisible(false)]
    public delegate void _DSpeechMikeControlEvents_SPMEventButtonEventHandler([In] int lDeviceID, [In] spmControlDeviceEvent EventId);

    /// <summary>
    /// The barcode text arrives as a BSTR passed by reference. The [In] attribute limits marshaling
    /// to the direction into the handler.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSpeechMikeControlEvents_SPMEventBarcodeEventHandler([In] int lDeviceID, [In, MarshalAs(UnmanagedType.BStr)] ref string lPtr);

    [ComVisible(false)]
    public delegate void _DSpeechMikeControlEvents_SPMEventDeviceConnectedEventHandler([In] int lDeviceID);

    [ComVisible(false)]
    public delegate void _DSpeechMikeControlEvents_SPMEventDeviceDisconnectedEventHandler([In] int lDeviceID);

    [ComVisible(false)]
    public delegate void _DSpeechMikeControlEvents_SPMEventFirmwareUpgradeProgressEventHandler([In] int lDeviceID, [In] int lPercent);

    [ComVisible(false)]
    public delegate void _DSpeechMikeControlEvents_SPMEventFirmwareTransferErrorEventHandler([In] int lDeviceID, [In] spmFirmwareTransferError enFirmwareTransferError);

    [ComVisible(false)]
    public delegate void _DSpeechMikeControlEvents_SPMEventDockStatusChangedEventHandler([In] int lDeviceID, [In] spmDockStatus enDockStatus);

    [ComVisible(false)]
    public delegate void _DSpeechMikeControlEvents_SPMEventUSBGapDetectedEventHandler([In] int lDeviceID);

    [ComVisible(false)]
    public delegate void _DSpeechMikeControlEvents_SPMEventWirelessStatusChangedEventHandler([In] int lDeviceID, [In] spmWirelessStatus enWirelessStatus);

    /// <summary>
    /// Members take implicit values starting at 0: Beeps is 0, VoicePrompts is 1 and Off is 2.
    /// Inserting a member before an existing one renumbers every later member and changes what the
    /// native side receives.
    /// </summary>
    [Guid("8B5EC4FD-AAA0-460F-A037-36175B432950")]
    public enum spmAudibleFeedback
    {
        spmAudibleFeedbackBeeps,
        spmAudibleFeedbackVoicePrompts,
        spmAudibleFeedbackOff
    }

    [Guid("2EA5E1A0-98AE-4882-ADC6-21BAD16C2E30")]
    public enum spmAudioMode
    {
        spmAudioModeMonoWithNoiseCancelling,
        spmAudioModeMonoWithoutNoiseCancelling,
        spmAudioModeStereo,
        spmAudioModeTwoChannelMono
    }

    /// <summary>
    /// This handler carries a second integer, lGaps, after the device ID, which makes it the
    /// two-int signature of DispId 11. Its sibling USBGapDetected carries the device ID alone.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSpeechMikeControlEvents_SPMEventUSBGapEventHandler(int lDeviceID, int lGaps);

    [ComVisible(false)]
    public delegate void _DSpeechMikeControlEvents_SPMEventMotionControlEventHandler([In] int lDeviceID, [In] spmMotionControlEvent enMotionControl);

    [ComVisible(false)]
    public delegate void _DSpeechMikeControlEvents_SPMEventRemoteControlStatusChangedEventHandler([In] int lDeviceID, [In] spmRemoteControlStatus enRemoteControlStatus);

    /// <summary>
    /// spmKeyboard is 0 and spmBarcodeEvent is 1. This is the value type of the get_BarcodeMode and
    /// set_BarcodeMode pair on SpeechMikeControlClass.
    /// </summary>
    [Guid("2EE8A893-934E-4F7C-9592-824AF946148D")]
    public enum spmBarcodeMode
    {
        spmKeyboard,
        spmBarcodeEvent
    }

    /// <summary>
    /// Dispatch-only interface (InterfaceIsIDispatch). Events are matched by DispId, not by order or
    /// name, so the DispIds 1 to 13 here are the wire contract with the native event source.
    /// </summary>
    [ComImport]
    [Guid("D7540EDE-E5D5-422C-AD4A-A7324431F640")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DSpeechMikeControlEvents
    {
        [DispId(1)]
        void SPMEventDeviceConnected([In] int lDeviceID);

        [DispId(2)]
        void SPMEventDeviceDisconnected([In] int lDeviceID);

        [DispId(3)]
        void SPMEventButton([In] int lDeviceID, [In] spmControlDeviceEvent EventId);

        [DispId(4)]
        void SPMEventBarcode([In] int lDeviceID, [In, MarshalAs(UnmanagedType.BStr)] ref string lPtr);

        [DispId(5)]
        void SPMEventBatteryStatusChanged([In] int lDeviceID, [In] spmBatteryStatus enBatteryStatus);

        [DispId(6)]
        void SPMEventUSBGapDetected([In] int lDeviceID);

        [DispId(7)]
        void SPMEventWirelessStatusChanged([In] int lDeviceID, [In] spmWirelessStatus enWirelessStatus);

        [DispId(8)]
        void SPMEventDockStatusChanged([In] int lDeviceID, [In] spmDockStatus enDockStatus);

        [DispId(9)]
        void SPMEventFirmwareUpgradeProgress([In] int lDeviceID, [In] int lPercent);

        [DispId(10)]
        void SPMEventFirmwareTransferError([In] int lDeviceID, [In] spmFirmwareTransferError enFirmwareTransferError);

        [DispId(11)]
        void SPMEventUSBGap(int lDeviceID, int lGaps);

        [DispId(12)]
        void SPMEventMotionControl([In] int lDeviceID, [In] spmMotionControlEvent enMotionControl);

        [DispId(13)]
        void SPMEventRemoteControlStatusChanged([In] int lDeviceID, [In] spmRemoteControlStatus enRemoteControlStatus);
    }

    [Guid("2CBABBAE-9409-4DF7-B838-37770F344C05")]
    public enum spmBatteryStatus
    {
        spmBatteryStatusHigh,
        spmBatteryStatusMedium,
        spmBatteryStatusLow,
        spmBatteryStatusOff
    }

    [Guid("B1CF71E4-3C2C-4A66-B266-75067D67F615")]
    public enum spmConnectionMode
    {
        spmConnectedViaDockingStation,
        spmConnectedViaAirBridge
    }

    /// <summary>
    /// spmEventNoEvent is 0, and the list runs without gaps up to spmEventScrollWheelButton at 16.
    /// This is the type SetButtonEvent takes and GetButtonEvent returns through its out parameter.
    /// </summary>
    [Guid("76D6CC75-E8FC-42BD-B2E5-E488141F40B6")]
    public enum spmConfigurationEvents
    {
        spmEventNoEvent,
        spmEventRecord,
        spmEventStop,
        spmEventPlay,
        spmEventFastForward,
        spmEventFastRewind,
        spmEventEOL,
        spmEventInsert,
        spmEventInstruction,
        spmEventCommand,
        spmEventFunction1,
        spmEventFunction2,
        spmEventFunction3,
        spmEventFunction4,
        spmEventMouseButtonLeft,
        spmEventMouseButtonRight,
        spmEventScrollWheelButton
    }

    /// <summary>
    /// Three explicit values mean declaration order is not numeric order. The first block runs from
    /// 0 to 23, ending at spmTriggerReleased. The Instruction and Function block is 42 to 51, the
    /// Menu block declared after it is 34 to 39, and the last block is 52 to 59. No two members
    /// share a value, and 24 to 33 and 40 to 41 have no member.
    /// </summary>
    [Guid("196CD9BE-01C4-4ECD-B3A4-5D855EFCF6EB")]
    public enum spmControlDeviceEvent
    {
        spmNoEvent,
        spmCmdError,
        /// <summary>
        /// In every press and release pair in this enum, the Pressed value is even and its Released
        /// value is the next odd number. For example, spmStopPressed is 2 and spmStopReleased is 3.
        /// </summary>
        spmStopPressed,
        spmStopReleased,
        spmPlayPressed,
        spmPlayReleased,
        spmRecordPressed,
        spmRecordReleased,
        spmInsertPressed,
        spmInsertReleased,
        spmEOLPressed,
        spmEOLReleased,
        spmFastRewindPressed,
        spmFastRewindReleased,
        spmFastForwardPressed,
        spmFastForwardReleased,
        spmPriorityPressed,
        spmPriorityReleased,
        spmCommandPressed,
        spmCommandReleased,
        spmPlayStopTogglePressed,
        spmPlayStopToggleReleased,
        spmTriggerPressed,
        spmTriggerReleased,
        /// <summary>
        /// Pinning 42 here makes the following members continue from it. spmInstructionReleased is
        /// 43, spmFunction1Pressed is 44, and so on up to spmFunction4Released at 51.
        /// </summary>
        spmInstructionPressed = 42,
        spmInstructionReleased,
        spmFunction1Pressed,
        spmFunction1Released,
        spmFunction2Pressed,
        spmFunction2Released,
        spmFunction3Pressed,
        spmFunction3Released,
        spmFunction4Pressed,
        spmFunction4Released,
        /// <summary>
        /// Resetting to 34 places this block numerically below the block declared just above it.
        /// spmMenuUpReleased is 35 and spmMenuReleased ends at 39, so it stays clear of 42.
        /// </summary>
        spmMenuUpPressed = 34,
        spmMenuUpReleased,
        spmMenuDownPressed,
        spmMenuDownReleased,
        spmMenuPressed,
        spmMenuReleased,
        /// <summary>
        /// The value 52 sits right after spmFunction4Released at 51. From there,
        /// spmProgrammable1Pressed lands on 56 and spmSmart3Released on 59.
        /// </summary>
        spmSmart1Pressed = 52,
        spmSmart1Released,
        spmSmart2Pressed,
        spmSmart2Released,
        spmProgrammable1Pressed,
        spmProgrammable1Released,
        spmSmart3Pressed,
        spmSmart3Released
    }
}
