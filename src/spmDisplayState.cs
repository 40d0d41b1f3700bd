/*
 * Display states for playback, recording and command modes, numbered 1 to 13.
 */
namespace PIA.SpMikeCtrl
{
    using System.Runtime.InteropServices;

    [Guid("601F8AE8-ABAC-4269-9829-00A2072F5024")]
    public enum spmDisplayState
    {
        /// <summary>
        /// Numbering starts at 1, so default(spmDisplayState) is 0, which names no member. Check
        /// with Enum.IsDefined before trusting a cast or unset value.
        /// </summary>
        spmDisplayStateStop = 1,
        spmDisplayStatePlay = 2,
        spmDisplayStateFastForward = 3,
        spmDisplayStateFastRewind = 4,
        spmDisplayStateVorStop = 5,
        spmDisplayStateRecordInsert = 6,
        spmDisplayStateRecordOverwrite = 7,
        spmDisplayStateRecordStandbyInsert = 8,
        spmDisplayStateRecordStandbyOverwrite = 9,
        spmDisplayStateCommand = 10,
        spmDisplayStateRecordStandbyCommand = 11,
        spmDisplayStateInstruction = 12,
        spmDisplayStateIdentifyDevice = 13,
    }
}
