/*
 * Wireless range status: 0 is in range (the default) and 1 is out of range.
 */
namespace PIA.SpMikeCtrl
{
    using System.Runtime.InteropServices;

    [Guid("520658BD-1F73-4D38-BCA2-D2059FA26A83")]
    public enum spmWirelessStatus
    {
        spmWirelessStatusInRange = 0,
        spmWirelessStatusOutOfRange = 1,
    }
}
