/*
 * Validation result for a power value: zero valid, 1 under range, 2 over range.
 */
namespace Ralsanex.Selnerix.ModulePpm350.Interop
{
    public enum EPowerValidation
    {
        Power_Valid = 0,
        Power_Under_Range = 1,
        Power_Over_Range = 2,
    }
}
