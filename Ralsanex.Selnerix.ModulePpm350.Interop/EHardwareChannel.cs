/*
 * Three hardware channels numbered 0 to 2, with Channel_0 as the zero default.
 */
namespace Ralsanex.Selnerix.ModulePpm350.Interop
{
    public enum EHardwareChannel
    {
        Channel_0 = 0,
        Channel_1 = 1,
        Channel_2 = 2,
    }
}
