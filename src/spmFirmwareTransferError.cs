/*
 * Two firmware transfer failure kinds: write (0, also the default) and corrupt (1).
 */
namespace PIA.SpMikeCtrl
{
    using System.Runtime.InteropServices;

    [Guid("EF3DC9E6-68DA-4424-B2AC-69ECEDBEEB18")]
    public enum spmFirmwareTransferError
    {
        spmFirmwareTransferErrorWrite = 0,
        spmFirmwareTransferErrorCorrupt = 1,
    }
}
