/*
 * Sampling rate codes are not in rate order: 0 is 22050, 1 is 44100 and 2 is 16000.
 */
namespace PIA.SpMikeCtrl
{
    using System.Runtime.InteropServices;

    [Guid("0B61BB73-0F91-4345-92EE-774A0EA6EDA4")]
    public enum spmSamplingRate
    {
        spmSamplingRate22050 = 0,
        spmSamplingRate44100 = 1,
        spmSamplingRate16000 = 2,
    }
}
