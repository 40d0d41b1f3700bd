using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PIA.SpMikeCtrl;
using PIA.SpMikeCtrl.Stubs;
using Xunit;

// Each test registers its own stand-in component, which replaces the one before it.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ControlTests
{
    const int Mike = 1, FootControl = 2;
    readonly SpeechMikeStandIn standIn = SpeechMikeStandIn.Register();
    readonly StandInDevice mike;
    readonly SpeechMikeControl control;

    public ControlTests()
    {
        // Plug order fixes the indices get_DeviceInfo uses: index 0 is Mike, index 1 FootControl.
        mike = standIn.Plug(Mike, spmDeviceID.spmSpeechMikePremium3500);
        standIn.Plug(FootControl, spmDeviceID.spmFootControlLFH2330);
        control = new SpeechMikeControl();
        control.Initialize(false);
    }

    /// <summary>
    /// Assert.Throws demands exactly COMException, not a subclass, and its ErrorCode is compared
    /// with the spmError value as an int.
    /// </summary>
    static void AssertFails(spmError error, Action call) => Assert.Equal((int)error, Assert.Throws<COMException>(call).ErrorCode);

    [Fact]
    public void StartsAndStops()
    {
        control.Activate();
        control.Deactivate();
        control.Deinitialize();
        AssertFails(spmError.spmErrNotInitialized, () => control.Activate());
        control.Initialize(true);
        control.Activate();
    }

    [Fact]
    public void CallsBeforeInitializeOrAfterDeinitializeFail()
    {
        var fresh = new SpeechMikeControl();
        control.Deinitialize();
        // Each of these paths calls CheckInitialized before any device lookup, so even device 1,
        // which exists, gives spmErrNotInitialized.
        AssertFails(spmError.spmErrNotInitialized, () => fresh.get_Trackball(Mike));
        AssertFails(spmError.spmErrNotInitialized, () => fresh.SetFootControlButtonMessage(spmFootControlButtons.spmFootControlButtonLeft, spmControlDeviceEvent.spmPlayPressed));
        AssertFails(spmError.spmErrNotInitialized, () => fresh.get_DeviceInfo(0));
        AssertFails(spmError.spmErrNotInitialized, () => fresh.Deinitialize());
    }

    [Fact]
    public void UnknownDeviceIdOrIndexFails()
    {
        AssertFails(spmError.spmErrInvalidDeviceID, () => control.SetButtonEvent(99, spmSpeechMikeButtons.spmButton1, spmConfigurationEvents.spmEventPlay));
        AssertFails(spmError.spmErrInvalidDeviceID, () => control.SetLED(99, 0, spmLEDColor.spmLEDRed, spmLEDState.spmLEDOn));
        AssertFails(spmError.spmErrInvalidDeviceID, () => control.get_DeviceConfiguration(99));
        // get_DeviceInfo takes an index, not an ID: with two devices only 0 and 1 are valid, so 2
        // fails with spmErrInvalidParameter.
        AssertFails(spmError.spmErrInvalidParameter, () => control.get_DeviceInfo(2));
        standIn.Unplug(FootControl);
        AssertFails(spmError.spmErrInvalidDeviceID, () => control.get_DeviceInfoFromId(FootControl));
    }

    [Fact]
    public void ConfiguresButtons()
    {
        control.SetButtonEvent(Mike, spmSpeechMikeButtons.spmButton7, spmConfigurationEvents.spmEventInsert);
        control.SetBarcodeTriggerButton(Mike, spmSpeechMikeButtons.spmButton2, true);
        control.GetButtonEvent(Mike, spmSpeechMikeButtons.spmButton7, out spmConfigurationEvents set);
        // A button never set has no stored key and reads as default(T), which the assertion below
        // expects to be spmEventNoEvent.
        control.GetButtonEvent(Mike, spmSpeechMikeButtons.spmButton1, out spmConfigurationEvents unset);
        control.GetBarcodeTriggerButton(Mike, spmSpeechMikeButtons.spmButton2, out bool trigger);
        // Settings are stored per device, so the trigger set on Mike is not seen on the foot
        // control.
        control.GetBarcodeTriggerButton(FootControl, spmSpeechMikeButtons.spmButton2, out bool otherDevice);
        Assert.Equal(spmConfigurationEvents.spmEventInsert, set);
        Assert.Equal(spmConfigurationEvents.spmEventNoEvent, unset);
        Assert.True(trigger);
        Assert.False(otherDevice);
    }

    [Fact]
    public void MapsFootControls()
    {
        var type = spmDeviceID.spmFootControlLFH2330;
        // Foot-control mappings share one store keyed by text rather than by device, e.g.
        // "ButtonspmFootControlButtonLeft" here and
        // "spmFootControlLFH2330ButtonspmFootControlButtonLeft" next, so the type-specific set
        // does not overwrite this one.
        control.SetFootControlButtonMessage(spmFootControlButtons.spmFootControlButtonLeft, spmControlDeviceEvent.spmFastRewindPressed);
        control.SetFootControlTypeButtonMessage(type, spmFootControlButtons.spmFootControlButtonLeft, spmControlDeviceEvent.spmPlayPressed);
        control.SetFootControlPedalMessage(type, 2, spmControlDeviceEvent.spmFastForwardPressed);
        control.GetFootControlButtonMessage(spmFootControlButtons.spmFootControlButtonLeft, out spmControlDeviceEvent button);
        control.GetFootControlTypeButtonMessage(type, spmFootControlButtons.spmFootControlButtonLeft, out spmControlDeviceEvent typeButton);
        // Another type builds a different key, and pedal 1 gives "spmFootControlLFH2330Pedal1"
        // instead of "...Pedal2", so both read as unset.
        control.GetFootControlTypeButtonMessage(spmDeviceID.spmFootControlLFH6212, spmFootControlButtons.spmFootControlButtonLeft, out spmControlDeviceEvent otherType);
        control.GetFootControlPedalMessage(type, 2, out spmControlDeviceEvent pedal);
        control.GetFootControlPedalMessage(type, 1, out spmControlDeviceEvent otherPedal);
        Assert.Equal(spmControlDeviceEvent.spmFastRewindPressed, button);
        Assert.Equal(spmControlDeviceEvent.spmPlayPressed, typeButton);
        Assert.Equal(spmControlDeviceEvent.spmNoEvent, otherType);
        Assert.Equal(spmControlDeviceEvent.spmFastForwardPressed, pedal);
        Assert.Equal(spmControlDeviceEvent.spmNoEvent, otherPedal);
    }

    [Fact]
    public void SetsLedsAndDisplay()
    {
        control.SetLED(Mike, 0, spmLEDColor.spmLEDRed, spmLEDState.spmLEDOn);
        control.SetLED(Mike, 1, spmLEDColor.spmLEDBlue, spmLEDState.spmLEDBlinkFast);
        control.DisplayState(Mike, spmDisplayState.spmDisplayStateRecordInsert);
        Assert.Equal((spmLEDColor.spmLEDBlue, spmLEDState.spmLEDBlinkFast), mike.Leds[1]);
        Assert.Equal(spmDisplayState.spmDisplayStateRecordInsert, mike.Display);
        // spmAllLEDsOff ignores the index and color: every LED in the dictionary keeps its color
        // and turns Off, so green is never stored.
        control.SetLED(Mike, 0, spmLEDColor.spmLEDGreen, spmLEDState.spmAllLEDsOff);
        Assert.Equal((spmLEDColor.spmLEDRed, spmLEDState.spmLEDOff), mike.Leds[0]);
        Assert.Equal((spmLEDColor.spmLEDBlue, spmLEDState.spmLEDOff), mike.Leds[1]);
    }

    /// <summary>
    /// Only used to check that the same instance comes back (Assert.Same).
    /// </summary>
    class KeyboardSettings : CBarcodeKeyboardSettings { }

    [Fact]
    public void SetsAndReadsDeviceOptions()
    {
        Assert.False(control.get_Trackball(Mike));
        // Unset values read as default(T): false for the bools, the sensitivity's zero value
        // (expected here to be spmSensitivitySlow3) and null for the settings object.
        Assert.Equal(spmTrackballSensitivity.spmSensitivitySlow3, control.get_TrackballSensitivity(Mike));
        Assert.Null(control.get_BarcodeKeyboardSettings(Mike));
        var settings = new KeyboardSettings();
        control.set_Trackball(Mike, true);
        control.set_SwitchClicks(Mike, true);
        control.set_ScrollWheel(Mike, true);
        control.set_ScrollWheelVolume(Mike, true);
        control.set_Lock(Mike, true);
        control.set_BarcodeMode(Mike, spmBarcodeMode.spmBarcodeEvent);
        control.set_LowPowerMode(Mike, true);
        control.set_TrackballSensitivity(Mike, spmTrackballSensitivity.spmSensitivityNormal);
        control.set_EventMode(Mike, spmEventMode.spmEventModeBrowser);
        control.set_BarcodeKeyboardSettings(Mike, settings);
        Assert.True(control.get_Trackball(Mike) && control.get_SwitchClicks(Mike) && control.get_ScrollWheel(Mike)
            && control.get_ScrollWheelVolume(Mike) && control.get_Lock(Mike) && control.get_LowPowerMode(Mike));
        Assert.Equal(spmBarcodeMode.spmBarcodeEvent, control.get_BarcodeMode(Mike));
        Assert.Equal(spmTrackballSensitivity.spmSensitivityNormal, control.get_TrackballSensitivity(Mike));
        Assert.Equal(spmEventMode.spmEventModeBrowser, control.get_EventMode(Mike));
        Assert.Same(settings, control.get_BarcodeKeyboardSettings(Mike));
        // Lock was set on Mike only, so the foot control's own store still reads false.
        Assert.False(control.get_Lock(FootControl));
    }

    [Fact]
    public void ReadsDeviceInfoAndCapabilities()
    {
        var second = (StandInDevice)control.get_DeviceInfo(1);
        Assert.Equal(FootControl, second.Id);
        Assert.Equal(spmDeviceID.spmFootControlLFH2330, second.Model);
        Assert.Same(mike, control.get_DeviceInfoFromId(Mike));
        Assert.Equal(spmDeviceID.spmSpeechMikeAir3000, ((StandInCapabilities)control.get_Capabilities(spmDeviceID.spmSpeechMikeAir3000)).Model);
    }

    [Fact]
    public void UploadsDeviceConfiguration()
    {
        // Each get_DeviceConfiguration call builds a new object pointing at the device, and
        // uploading increments that device's counter.
        control.get_DeviceConfiguration(Mike).UploadConfiguration();
        Assert.Equal(1, mike.Uploads);
    }

    [Fact]
    public void ReportsLastButtonEventsAndResetsToFactoryDefaults()
    {
        // Each press moves last to before-last, so after three presses spmPlayPressed is gone.
        mike.Press(spmControlDeviceEvent.spmPlayPressed);
        mike.Press(spmControlDeviceEvent.spmPlayReleased);
        mike.Press(spmControlDeviceEvent.spmStopPressed);
        control.GetLastButtonEvents(Mike, out spmControlDeviceEvent last, out spmControlDeviceEvent beforeLast);
        Assert.Equal(spmControlDeviceEvent.spmStopPressed, last);
        Assert.Equal(spmControlDeviceEvent.spmPlayReleased, beforeLast);

        control.set_Lock(Mike, true);
        control.set_Lock(FootControl, true);
        // Only Mike's settings store is cleared; the foot control's lock and Mike's last button
        // events stay.
        control.ResetToFactoryDefaults(Mike);
        Assert.False(control.get_Lock(Mike));
        Assert.True(control.get_Lock(FootControl));
    }

    [Fact]
    public void DeliversDeviceEventsToHandlers()
    {
        var events = new _DSpeechMikeControlEvents_EventProvider(control);
        var log = new List<string>();
        _DSpeechMikeControlEvents_SPMEventButtonEventHandler first = (id, e) => log.Add($"button {id} {e}");
        // Sinks can be advised while inactive; nothing is delivered until the Activate call below.
        events.SPMEventButton += first;
        events.SPMEventButton += (id, e) => log.Add($"second {e}");
        events.SPMEventDeviceConnected += id => log.Add($"connected {id}");
        events.SPMEventDeviceDisconnected += id => log.Add($"disconnected {id}");
        // The handler changes the text through its ref parameter; the final assertion checks that
        // the change reaches the caller's variable.
        events.SPMEventBarcode += (int id, ref string text) => { log.Add($"barcode {text}"); text = "read"; };
        events.SPMEventBatteryStatusChanged += (id, status) => log.Add($"battery {status}");
        events.SPMEventUSBGapDetected += id => log.Add($"gap detected {id}");
        events.SPMEventWirelessStatusChanged += (id, status) => log.Add($"wireless {status}");
        events.SPMEventDockStatusChanged += (id, status) => log.Add($"dock {status}");
        events.SPMEventUSBGap += (id, gaps) => log.Add($"gaps {gaps}");
        events.SPMEventMotionControl += (id, motion) => log.Add($"motion {motion}");
        events.SPMEventRemoteControlStatusChanged += (id, status) => log.Add($"remote {status}");
        control.Activate();

        // Plugging and unplugging while active raise the connected and disconnected events for
        // device 3.
        standIn.Plug(3, spmDeviceID.spmSpeechMikeAir3000);
        // Both button handlers log this press, first then second in the expected log.
        mike.Press(spmControlDeviceEvent.spmRecordPressed);
        string barcode = "4711";
        // The block runs once for each of the twelve advised sinks with Mike's ID 1, and the
        // expected log still has one entry per event.
        mike.Send((sink, id) =>
        {
            sink.SPMEventBarcode(id, ref barcode);
            sink.SPMEventBatteryStatusChanged(id, spmBatteryStatus.spmBatteryStatusLow);
            sink.SPMEventUSBGapDetected(id);
            sink.SPMEventWirelessStatusChanged(id, spmWirelessStatus.spmWirelessStatusOutOfRange);
            sink.SPMEventDockStatusChanged(id, spmDockStatus.spmDockStatusDocked);
            sink.SPMEventUSBGap(id, 7);
            sink.SPMEventMotionControl(id, spmMotionControlEvent.spmMotionControlLaidDown);
            sink.SPMEventRemoteControlStatusChanged(id, spmRemoteControlStatus.spmRemoteControlStatusConnected);
        });
        standIn.Unplug(3);
        // Removing `first` unadvises only its sink, so the release reaches just the second
        // handler.
        events.SPMEventButton -= first;
        mike.Press(spmControlDeviceEvent.spmRecordReleased);

        Assert.Equal(new[] { "connected 3", "button 1 spmRecordPressed", "second spmRecordPressed", "barcode 4711",
            "battery spmBatteryStatusLow", "gap detected 1", "wireless spmWirelessStatusOutOfRange", "dock spmDockStatusDocked",
            "gaps 7", "motion spmMotionControlLaidDown", "remote spmRemoteControlStatusConnected", "disconnected 3",
            "second spmRecordReleased" }, log);
        Assert.Equal("read", barcode);
    }

    [Fact]
    public void UpgradesFirmwareWithProgress()
    {
        var events = new _DSpeechMikeControlEvents_EventProvider(control);
        var progress = new List<string>();
        events.SPMEventFirmwareUpgradeProgress += (id, percent) => progress.Add($"{id} {percent}%");
        events.SPMEventFirmwareTransferError += (id, error) => progress.Add($"{id} {error}");
        control.Activate();

        // 600 bytes go in 256-byte blocks: 256*100/600 truncates to 42, 512*100/600 to 85, and the
        // last 88 bytes give 100.
        control.UpgradeFirmware(Mike, control.CreateFirmwareData(new byte[600]));
        // An empty image reports a transfer error, and the loop never runs, so no progress
        // follows.
        control.UpgradeFirmware(Mike, control.CreateFirmwareData(new byte[0]));
        Assert.Equal(new[] { "1 42%", "1 85%", "1 100%", "1 spmFirmwareTransferErrorCorrupt" }, progress);
        // CreateFirmwareData accepts only a byte array, so a string fails with
        // spmErrInvalidParameter.
        AssertFails(spmError.spmErrInvalidParameter, () => control.CreateFirmwareData("image"));
    }
}
