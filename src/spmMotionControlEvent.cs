/*
 * Picked up is 0 and therefore the default, even though it is listed second.
 */
namespace PIA.SpMikeCtrl
{
    using System.Runtime.InteropServices;

    [Guid("FC69CB6D-1536-4927-997C-CA8B40627D47")]
    public enum spmMotionControlEvent
    {
        spmMotionControlLaidDown = 1,
        spmMotionControlPickedUp = 0,
    }
}
