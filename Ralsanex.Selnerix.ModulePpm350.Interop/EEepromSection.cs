/*
 * EEPROM scopes where zero picks every area and 1 to 7 each pick one area, in EEepromCorrupted
 * order shifted up by one.
 */
namespace Ralsanex.Selnerix.ModulePpm350.Interop
{
    public enum EEepromSection
    {
        Eeprom_All = 0,
        Eeprom_ConfigurationOnly = 1,
        Eeprom_Channel_0_Only = 2,
        Eeprom_Channel_1_Only = 3,
        Eeprom_Channel_2_Only = 4,
        Eeprom_Threshold_Only = 5,
        Eeprom_PowerMeter_Only = 6,
        Eeprom_Storage_Only = 7,
    }
}
