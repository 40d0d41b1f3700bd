/*
 * Foot control buttons are numbered 1 to 4, so the default 0 names none. The values are plain
 * ordinals, not bit flags.
 */
namespace PIA.SpMikeCtrl
{
    using System.Runtime.InteropServices;

    [Guid("B7FA749B-3C10-4E61-8466-C2DCDAF11736")]
    public enum spmFootControlButtons
    {
        spmFootControlButtonLeft = 1,
        spmFootControlButtonRight = 2,
        spmFootControlButtonMiddle = 3,
        spmFootControlButtonCenter = 4,
    }
}
