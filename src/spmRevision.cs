/*
 * Revision numbers 1 and 2; the default 0 names neither.
 */
namespace PIA.SpMikeCtrl
{
    using System.Runtime.InteropServices;

    [Guid("CD2CA50B-56F0-4DD3-8C88-04D83A43EC77")]
    public enum spmRevision
    {
        spmRevision1 = 1,
        spmRevision2 = 2,
    }
}
