/*
 * Gap detection settings, where 0 disables it and 1 and 2 select the two listed intervals.
 */
namespace PIA.SpMikeCtrl
{
    using System.Runtime.InteropServices;

    [Guid("9139A2AF-9724-49B9-A2DF-0F50670339AE")]
    public enum spmGapDetection
    {
        spmGapDetectionDisabled = 0,
        spmGapDetection2ms = 1,
        spmGapDetection100ms = 2,
    }
}
