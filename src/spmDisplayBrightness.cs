/*
 * Three display brightness levels, numbered 0 to 2 from low to high, so a larger value means
 * brighter.
 */
namespace PIA.SpMikeCtrl
{
    using System.Runtime.InteropServices;

    [Guid("8B30C4DA-CF14-48A3-9F02-691866CC4F13")]
    public enum spmDisplayBrightness
    {
        spmDisplayBrightnessLow = 0,
        spmDisplayBrightnessMedium = 1,
        spmDisplayBrightnessHigh = 2,
    }
}
