using System;
using System.Runtime.InteropServices;
using PIA.SpMikeCtrl;
using PIA.SpMikeCtrl.Stubs;

static class Program
{
    /// <summary>
    /// Device IDs the host assigns when plugging; each control call below names its device by one
    /// of them.
    /// </summary>
    const int Mike = 1, FootControl = 2;

    static void Main()
    {
        // The host's part: install the stand-in component.
        var standIn = SpeechMikeStandIn.Register();

        // The application's part.
        SpeechMikeControl control = new SpeechMikeControl();
        var events = new _DSpeechMikeControlEvents_EventProvider(control);
        events.SPMEventDeviceConnected += id => Console.WriteLine($"Event: device {id} connected");
        events.SPMEventButton += (id, e) => Console.WriteLine($"Event: device {id} button {e}");
        events.SPMEventFirmwareUpgradeProgress += (id, percent) => Console.WriteLine($"Event: device {id} firmware upgrade at {percent}%");
        control.Initialize(false);
        control.Activate();
        Console.WriteLine("Initialized and activated");

        // The host's part: two devices are plugged in.
        var mike = standIn.Plug(Mike, spmDeviceID.spmSpeechMikePremium3500);
        standIn.Plug(FootControl, spmDeviceID.spmFootControlLFH2330);

        control.SetButtonEvent(Mike, spmSpeechMikeButtons.spmButton1, spmConfigurationEvents.spmEventRecord);
        control.GetButtonEvent(Mike, spmSpeechMikeButtons.spmButton1, out spmConfigurationEvents buttonEvent);
        Console.WriteLine($"Button 1 of device {Mike}: {buttonEvent}");

        control.set_TrackballSensitivity(Mike, spmTrackballSensitivity.spmSensitivitySlow1);
        Console.WriteLine($"Trackball sensitivity of device {Mike}: {control.get_TrackballSensitivity(Mike)}");

        control.SetLED(Mike, 0, spmLEDColor.spmLEDRed, spmLEDState.spmLEDOn);
        Console.WriteLine($"LED 0 of device {Mike} is now {mike.Leds[0]}");

        // Each press also raises SPMEventButton, and the two presses leave spmRecordReleased as
        // last and spmRecordPressed before it.
        mike.Press(spmControlDeviceEvent.spmRecordPressed);
        mike.Press(spmControlDeviceEvent.spmRecordReleased);
        control.GetLastButtonEvents(Mike, out spmControlDeviceEvent last, out spmControlDeviceEvent beforeLast);
        Console.WriteLine($"Last button events of device {Mike}: {last}, before it {beforeLast}");

        Console.WriteLine($"Upgrading the firmware of device {Mike}");
        // The 1000-byte image goes out in 256-byte blocks, so progress prints 25, 51, 76 and 100
        // percent (256*100/1000 truncated gives 25).
        control.UpgradeFirmware(Mike, control.CreateFirmwareData(new byte[1000]));

        try
        {
            control.get_Trackball(99);
        }
        catch (COMException e)
        {
            Console.WriteLine($"Device 99: {(spmError)e.ErrorCode}");
        }

        control.Deactivate();
        control.Deinitialize();
        Console.WriteLine("Deactivated and deinitialized");
    }
}
