/*
 * Power meter scale where zero means automatic and 1 and 2 name explicit scales.
 */
namespace Ralsanex.Selnerix.ModulePpm350.Interop
{
    public enum EPowerMeterScale
    {
        Scale_Auto = 0,
        Scale_1 = 1,
        Scale_2 = 2,
    }
}
