/*
 * Button identifiers are contiguous codes from 0 to 19, so they can index an array of length 20.
 */
namespace PIA.SpMikeCtrl
{
    using System.Runtime.InteropServices;

    [Guid("65D41CAD-CC9D-46CF-A812-B53F03FB58FD")]
    public enum spmSpeechMikeButtons
    {
        spmButton1 = 0,
        spmButton2 = 1,
        spmButton3 = 2,
        spmButton4 = 3,
        spmButton5 = 4,
        spmButton6 = 5,
        spmButtonUnderneath1 = 6,
        spmButtonUnderneath2 = 7,
        spm4PositionSwitch1 = 8,
        spm4PositionSwitch2 = 9,
        spm4PositionSwitch3 = 10,
        spm4PositionSwitch4 = 11,
        spmFunctionButton1 = 12,
        spmFunctionButton2 = 13,
        spmFunctionButton3 = 14,
        spmFunctionButton4 = 15,
        spmMouseButtonLeft = 16,
        spmMouseButtonRight = 17,
        spmScrollWheelButton = 18,
        /// <summary>
        /// spmButton7 takes 19, the last code, so it sits after the mouse and scroll wheel entries
        /// rather than beside spmButton6.
        /// </summary>
        spmButton7 = 19,
    }
}
