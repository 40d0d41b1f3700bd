/*
 * Result codes where spmOK is zero and every other member is a negative 32-bit value. For the
 * listed members, a result is an error exactly when it is below zero.
 */
namespace PIA.SpMikeCtrl
{
    using System.Runtime.InteropServices;

    [Guid("DF4A7748-0E5D-42D8-AD74-3E3BD8BD644B")]
    public enum spmError
    {
        spmOK = 0,
        spmPOINTER = -2147467261,
        spmNOTIMPL = -2147467263,
        spmINVALIDARG = -2147024809,
        spmFAIL = -2147467259,
        spmOUTOFMEMORY = -2147024882,
        /// <summary>
        /// Codes run upward by one from spmErrUnknown through spmErrSaveConfiguration and then
        /// jump. spmErrWrongFirmwareType and spmErrDisconnected are declared last although their
        /// values lie between earlier ones, so compare by member, not by position or range.
        /// </summary>
        spmErrUnknown = -2147221493,
        spmErrNotSupported = -2147221492,
        spmErrNotInitialized = -2147221491,
        spmErrInitDevice = -2147221490,
        spmErrInitAllDevices = -2147221489,
        spmErrInvalidDeviceID = -2147221488,
        spmErrReadFromDevice = -2147221487,
        spmErrWriteToDevice = -2147221486,
        spmErrMaxDeviceLimitReached = -2147221485,
        spmErrDevice = -2147221484,
        spmErrAllDevices = -2147221483,
        spmErrInvalidParameter = -2147221482,
        spmErrLoadConfiguration = -2147221481,
        spmErrSaveConfiguration = -2147221480,
        spmErrNoDeviceConnected = -2147221474,
        spmErrUSBError = -2147221473,
        spmErrFwTransferNotAllowed = -2147221469,
        spmErrSMANotAccessible = -2147221468,
        spmErrReinitialize = -2147221404,
        spmErrInternalError = -2147221403,
        /// <summary>
        /// The spmErrMCI group is a contiguous run of 16 values, from -2147221402 to -2147221387.
        /// </summary>
        spmErrMCIError = -2147221402,
        spmErrMCISetDriverData = -2147221401,
        spmErrMCIGetDriverData = -2147221400,
        spmErrMCINoDriver = -2147221399,
        spmErrMCIOpen = -2147221398,
        spmErrMCIClose = -2147221397,
        spmErrMCIActivate = -2147221396,
        spmErrMCIDeactivate = -2147221395,
        spmErrMCIConfigure = -2147221394,
        spmErrMCIDisplay = -2147221393,
        spmErrMCIDevConnected = -2147221392,
        spmErrMCINotInstalled = -2147221391,
        spmErrMCISetSerialPortNr = -2147221390,
        spmErrMCIGetSerialPortNr = -2147221389,
        spmErrMCISetDirectMode = -2147221388,
        spmErrMCIGetDirectMode = -2147221387,
        spmErrWrongFirmwareType = -2147221466,
        spmErrDisconnected = -2147221460,
    }
}
