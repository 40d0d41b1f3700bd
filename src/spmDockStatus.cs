/*
 * Two-value dock status, where 0 means undocked and is also the default value.
 */
namespace PIA.SpMikeCtrl
{
    using System.Runtime.InteropServices;

    [Guid("3EF16B7D-DF41-4AE2-A46D-434DAE195597")]
    public enum spmDockStatus
    {
        spmDockStatusUndocked = 0,
        spmDockStatusDocked = 1,
    }
}
