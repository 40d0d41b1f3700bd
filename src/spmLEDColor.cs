/*
 * LED colors numbered 0 to 2, with green at 0 as the default.
 */
namespace PIA.SpMikeCtrl
{
    using System.Runtime.InteropServices;

    [Guid("BF161793-A7E8-4982-8B2E-B1743978598C")]
    public enum spmLEDColor
    {
        spmLEDGreen = 0,
        spmLEDRed = 1,
        spmLEDBlue = 2,
    }
}
