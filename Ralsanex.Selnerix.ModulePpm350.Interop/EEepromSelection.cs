/*
 * Chooses between the data and calibration EEPROM, with data as the zero default.
 */
namespace Ralsanex.Selnerix.ModulePpm350.Interop
{
    public enum EEepromSelection
    {
        Eeprom_Data = 0,
        Eeprom_Calibration = 1,
    }
}
