/*
 * Power meter modulation choices; only the zero value PowerMeterModulation_None is defined.
 */
namespace Ralsanex.Selnerix.ModulePpm350.Interop
{
    public enum EPowerMeterModulation
    {
        PowerMeterModulation_None = 0,
    }
}
