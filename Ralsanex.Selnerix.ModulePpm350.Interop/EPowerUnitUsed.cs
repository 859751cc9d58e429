/*
 * Holds only dBm and dB, at the same numbers 2 and 3 as in EPowerUnit, so casting between them
 * keeps the unit.
 */
namespace Ralsanex.Selnerix.ModulePpm350.Interop
{
    public enum EPowerUnitUsed
    {
        UnitUsed_dBm = 2,
        UnitUsed_dB = 3,
    }
}
