/*
 * Power units: raw count at zero, then watt, dBm and dB at 1 to 3.
 */
namespace Ralsanex.Selnerix.ModulePpm350.Interop
{
    public enum EPowerUnit
    {
        Unit_Count = 0,
        Unit_Watt = 1,
        Unit_dBm = 2,
        Unit_dB = 3,
    }
}
