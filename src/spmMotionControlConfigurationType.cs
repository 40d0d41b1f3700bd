/*
 * Motion control settings, where 0 turns it off and 1 and 2 choose what happens to microphone
 * input.
 */
namespace PIA.SpMikeCtrl
{
    using System.Runtime.InteropServices;

    [Guid("5FA84FD8-494F-4155-9801-56971F8CBC20")]
    public enum spmMotionControlConfigurationType
    {
        spmMotionControlOff = 0,
        spmMotionControlReduceInputLevel = 1,
        spmMotionControlMuteMicrophone = 2,
    }
}
