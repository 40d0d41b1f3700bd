/*
 * Event modes are numbered 0 to 5, and spmEventModeHid at 0 is also the default value of the type.
 */
namespace PIA.SpMikeCtrl
{
    using System.Runtime.InteropServices;

    [Guid("87ED9049-C834-4C99-A437-DBD25BD326CB")]
    public enum spmEventMode
    {
        spmEventModeHid = 0,
        spmEventModeKeyboard = 1,
        spmEventModeBrowser = 2,
        spmEventModeWindowsSpeechRecognition = 3,
        spmEventModeDragonForMac = 4,
        spmEventModeDragonForWindows = 5,
    }
}
