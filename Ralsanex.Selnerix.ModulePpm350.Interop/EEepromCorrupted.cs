/*
 * Seven EEPROM areas numbered 0 to 6; each equals the matching EEepromSection value minus one,
 * e.g. Channel0 is 1 against Eeprom_Channel_0_Only at 2.
 */
namespace Ralsanex.Selnerix.ModulePpm350.Interop
{
    public enum EEepromCorrupted
    {
        EepromCorrupted_Configuration = 0,
        EepromCorrupted_Channel0 = 1,
        EepromCorrupted_Channel1 = 2,
        EepromCorrupted_Channel2 = 3,
        EepromCorrupted_Threshold = 4,
        EepromCorrupted_PowerMeter = 5,
        EepromCorrupted_Storage = 6,
    }
}
