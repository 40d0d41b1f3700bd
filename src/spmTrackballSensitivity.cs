/*
 * Sensitivity counts down as it slows: normal is 3, and the slowest, spmSensitivitySlow3, is 0 and
 * the default.
 */
namespace PIA.SpMikeCtrl
{
    using System.Runtime.InteropServices;

    [Guid("E29EBA58-6BBA-11DA-8BDE-F66BAD1E3F3A")]
    public enum spmTrackballSensitivity
    {
        spmSensitivityNormal = 3,
        spmSensitivitySlow1 = 2,
        spmSensitivitySlow2 = 1,
        spmSensitivitySlow3 = 0,
    }
}
