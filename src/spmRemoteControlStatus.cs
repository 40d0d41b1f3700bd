/*
 * Remote control connection status: 0 is disconnected (the default) and 1 is connected.
 */
namespace PIA.SpMikeCtrl
{
    using System.Runtime.InteropServices;

    [Guid("60B2C58D-CC72-4868-9573-67C71A949B9F")]
    public enum spmRemoteControlStatus
    {
        spmRemoteControlStatusDisconnected = 0,
        spmRemoteControlStatusConnected = 1,
    }
}
