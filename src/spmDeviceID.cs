/*
 * Maps device selectors to integer codes: small values select a whole device family, and large
 * values select one model. The Guid attribute gives the enum a fixed identity when it is exposed
 * to COM.
 */
namespace PIA.SpMikeCtrl
{
    using System.Runtime.InteropServices;

    [Guid("1CFE692C-06CA-4060-856B-12C511D1918E")]
    public enum spmDeviceID
    {
        /// <summary>
        /// Zero is also default(spmDeviceID), so an unset field or variable of this type selects
        /// all devices.
        /// </summary>
        spmAllDevices = 0,
        spmAllDpmDevices = 1,
        spmAllSpeechMike2Devices = 2,
        spmAllFootControlDevices = 3,
        spmAllSpeechMikeAirDevices = 4,
        spmAllSpeechMike3Devices = 5,
        /// <summary>
        /// Model codes are distinct whole values. They do not combine with family selectors as bit
        /// flags, because the enum carries no Flags attribute.
        /// </summary>
        spmSpeechMikeLFH6274 = 621938961,
        spmSpeechMikeLFH6284 = 411240721,
        spmFootControlLFH6212 = 407111953,
        spmFootControlLFH6220 = 407636241,
        spmFootControlVEC = 16713203,
        spmFootControlDVI = 16647667,
        spmSpeechMikeClassicLFH6264 = 410519825,
        spmSpeechMikeClassicLFH6264_52 = 410585361,
        spmSpeechMikeClassicLFH6294 = 412485905,
        spmSpeechMikeClassicLFH6294_52 = 412551441,
        spmSpeechMike2LFH5260 = 344721681,
        spmSpeechMike2LFH5262 = 344852753,
        spmSpeechMike2LFH5270 = 345377041,
        spmSpeechMike2LFH5272 = 345508113,
        spmSpeechMike2LFH5274 = 345639185,
        spmSpeechMike2LFH5276 = 345770257,
        spmSpeechMike2LFH5280 = 346032401,
        spmSpeechMike2LFH5282 = 346163473,
        spmSpeechMike2LFH5284 = 346294545,
        spmFootControlLFH2330 = 152701201,
        /// <summary>
        /// These four model codes are single powers of two (65536 = 2^16, 131072 = 2^17, 67108864 =
        /// 2^26, 134217728 = 2^27), unlike the other model codes.
        /// </summary>
        spmSpeechMikeLFH6170_LFH0210 = 65536,
        spmSpeechMikeLFH6173_LFH6174 = 131072,
        spmSpeechMikeLFH6164 = 67108864,
        spmSpeechMikeLFH6164_52 = 134217728,
        /// <summary>
        /// The serial selectors, 71 and 72, fall outside the 0–13 family range.
        /// </summary>
        spmAllSpeechMikeSerial = 71,
        spmAllFootControlSerial = 72,
        spmSpeechMikeAir3020 = 197921041,
        spmSpeechMikeAir3010 = 197265681,
        spmSpeechMikeAir3000 = 196610321,
        spmSpeechMikeIII3300 = 216271121,
        spmSpeechMikeIII3310 = 216926481,
        spmSpeechMikeIII3320 = 217581841,
        spmSpeechMikeIII3200 = 209717521,
        spmSpeechMikeIII3210 = 210372881,
        spmSpeechMikeIII3220 = 211028241,
        spmSpeechMikeIII3100 = 203163921,
        spmSpeechMikeIII3110 = 203819281,
        spmSpeechMikePremium3500 = 229378321,
        spmSpeechMikePremium3510 = 230033681,
        spmSpeechMikePremium3520 = 230689041,
        spmSpeechMikePremium3600 = 235931921,
        spmSpeechMikePremium3610 = 236587281,
        /// <summary>
        /// Family selectors are declared out of numeric order, and this one is 6 even though it
        /// comes after many model codes. Together they use 0–6, 8, 9, 10 and 13, leaving 7, 11 and
        /// 12 unused.
        /// </summary>
        spmAllSpeechMikePremiumDevices = 6,
        spmAllSpeechMikePremiumTouchDevices = 8,
        spmSpeechMikePremiumTouch3700 = 242485521,
        spmSpeechMikePremiumTouch3710 = 243140881,
        spmSpeechMikePremiumTouch3720 = 243796241,
        spmSpeechMikePremiumTouch3800 = 249039121,
        spmSpeechMikePremiumTouch3810 = 249694481,
        spmSpeechMikePremiumTouch3820 = 250349841,
        spmAllSpeechMikePremiumAirDevices = 9,
        spmSpeechMikePremiumAir4000 = 262146321,
        spmSpeechMikePremiumAir4010 = 262801681,
        spmAllSpeechOneDevices = 10,
        spmSpeechOne6000 = 393283857,
        spmAllSpeechMikeAmbientDevices = 13,
        spmSpeechMikeAmbient5000 = 251660561,
    }
}
