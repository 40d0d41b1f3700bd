/*
 * Firmware device families. Values 4, 5, 6, 8, 9, 10 and 13 equal the matching family selectors in
 * spmDeviceID, while the combined types 11 and 12 have no selector there.
 */
namespace PIA.SpMikeCtrl
{
    using System.Runtime.InteropServices;

    [Guid("2B88EAC9-F2C0-442A-841C-ECE3126F205B")]
    public enum spmFirmwareDeviceType
    {
        spmSpeechMikeAir = 4,
        spmSpeechMike3 = 5,
        spmSpeechMikePremium = 6,
        spmSpeechMikePremiumTouch = 8,
        spmSpeechMikePremiumAir = 9,
        spmSpeechOne = 10,
        spmWirelessCombined = 11,
        spmSpeechMike3SpeechMikePremiumCombined = 12,
        spmSpeechMikeAmbient = 13,
    }
}
