/*
 * LED states run from 0 to 3, and spmAllLEDsOff at 101 stands outside that range.
 */
namespace PIA.SpMikeCtrl
{
    using System.Runtime.InteropServices;

    [Guid("B6DDF747-DCA1-46E0-9301-06FE82D4F2D3")]
    public enum spmLEDState
    {
        spmLEDOff = 0,
        spmLEDBlinkSlow = 1,
        spmLEDBlinkFast = 2,
        spmLEDOn = 3,
        spmAllLEDsOff = 101,
    }
}
